/*
 * A COM-visible Windows Forms user control for editing the settings of control loops (PID, limits,
 * alarms, variables and a 16-loop overview). It also registers itself for COM hosting and answers
 * IObjectSafety queries from a single options field. A host first passes the project through
 * set_GetLogicPrjManager, which stores it and publishes the control in VarGlo. It then calls
 * set_EmbeddedMode, which reads that project and so depends on the earlier call. When the window
 * is destroyed for good, rather than recreated, the project's simulator is closed. The rest of the
 * class is the designer field set: tab pages, per-page panels, numeric boxes, alarm blocks 1–4 and
 * the overview pictures and buttons for loops 01–16.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Threading;
using System.Diagnostics.CodeAnalysis;

namespace Cfg_x850
{
	[System.Runtime.InteropServices.GuidAttribute("8F29045B-AB5B-4206-99DE-0EE98DC93E1E"), ProgId("GetLogic_300.LoopUserControl")]
	[System.Runtime.InteropServices.ComVisible(true), ClassInterface(ClassInterfaceType.None)]
	public partial class LoopUserControl: UserControl, ILoopUserControl,IObjectSafety {	//UserControl

		#region CLSID
		/// <summary>
		/// Runs during COM registration with the full CLSID key path. It marks the class as an
		/// ActiveX control and records where the assembly lives. It expects the CLSID key and its
		/// InprocServer32 subkey to exist already, because OpenSubKey returns null for a missing
		/// key.
		/// </summary>
		[ComRegisterFunction]
		public static void RegisterClass(string key) {
			// Strips the hive prefix so the path is relative to Registry.ClassesRoot. For example,
			// "HKEY_CLASSES_ROOT\CLSID\{8F29045B-AB5B-4206-99DE-0EE98DC93E1E}" becomes
			// "CLSID\{8F29045B-AB5B-4206-99DE-0EE98DC93E1E}". StringBuilder.Replace is
			// case-sensitive, so a prefix written in other casing would stay in place.
			StringBuilder sk = new StringBuilder(key);

			sk.Replace(@"HKEY_CLASSES_ROOT\", "");

			// Opens the key writable (second argument true), since subkeys and values are added
			// below it.
			Microsoft.Win32.RegistryKey rk =
			   Microsoft.Win32.Registry.ClassesRoot.OpenSubKey(sk.ToString(), true);

			//  To build the control's subkey under HKCR\CLSID, 
			//  create a subkey that specifies that the control 
			//  is "insertable."
			Microsoft.Win32.RegistryKey ctrl = rk.CreateSubKey("Control");

			// The empty "Control" subkey is only a marker, so no value is written before it is
			// closed.
			ctrl.Close();

			Microsoft.Win32.RegistryKey inprocServer32 =
			   rk.OpenSubKey("InprocServer32", true);

			// CodeBase stores the assembly's file URI. This lets the COM runtime load the assembly
			// from its own folder instead of searching only the global assembly cache.
			inprocServer32.SetValue("CodeBase",
                                       System.Reflection.Assembly.GetExecutingAssembly().CodeBase);

			// Closes the subkey before its parent key, releasing both registry handles opened
			// above.
			inprocServer32.Close();
			rk.Close();
		}

		/// <summary>
		/// Mirrors RegisterClass when the class is unregistered. It takes the same full key path
		/// and removes the "Control" marker before touching InprocServer32.
		/// </summary>
		[ComUnregisterFunction]
		public static void UnregisterClass(string key) {
			// Same prefix stripping as in RegisterClass, so both methods resolve the identical
			// relative path.
			StringBuilder sk = new StringBuilder(key);

			sk.Replace(@"HKEY_CLASSES_ROOT\", "");

			// Opened writable because DeleteSubKey below needs write access to the parent key.
			Microsoft.Win32.RegistryKey rk =
			   Microsoft.Win32.Registry.ClassesRoot.OpenSubKey(sk.ToString(), true);

			// Delete the 'Insertable' key...
			rk.DeleteSubKey("Control", false);

			// Also opened writable so that entries under InprocServer32 can be removed.
			Microsoft.Win32.RegistryKey inprocServer32 =
			   rk.OpenSubKey("InprocServer32", true);

			inprocServer32.DeleteSubKey("CodeBase", false);
			// Closes the CLSID key opened at the start of the method.
			rk.Close();
		}
		#endregion

		#region COM visibile control's source safety

		/// <summary>
		/// Bit flags of the IObjectSafety interface: 1 means safe for untrusted callers, 2 safe for
		/// untrusted data, 4 uses IDispatchEx, 8 uses a security manager. The values are powers of
		/// two, so any combination fits in one Int32.
		/// </summary>
		[Flags]
		private enum ObjectSafetyOptions { INTERFACESAFE_FOR_UNTRUSTED_CALLER = 0x00000001, INTERFACESAFE_FOR_UNTRUSTED_DATA = 0x00000002, INTERFACE_USES_DISPEX = 0x00000004, INTERFACE_USES_SECURITY_MANAGER = 0x00000008 }

		/// <summary>
		/// Starts at zero, meaning no safety option is supported or enabled. Both IObjectSafety
		/// methods below read only this field.
		/// </summary>
		private ObjectSafetyOptions m_options = 0;

		/// <summary>
		/// Reports the same value as both supported and enabled, ignoring which interface iid is
		/// asked about. It always returns 0 (S_OK). With m_options at 0, both out values are 0.
		/// </summary>
		public long GetInterfaceSafetyOptions(ref Guid iid,
							   out Int32 pdwSupportedOptions,
							   out Int32 pdwEnabledOptions) {
			pdwSupportedOptions = (Int32)m_options;
			pdwEnabledOptions = (Int32)m_options;
			return 0;
		}

		/// <summary>
		/// Rejects a request only when it would turn on a bit that m_options lacks. Bits the caller
		/// clears or leaves out of the mask pass. Nothing is stored, so the result depends only on
		/// the arguments and m_options. Example with m_options 0: mask 3 and enabled 3 gives 3
		/// &amp; 3 &amp; ~0 = 3, which fails. Mask 3 and enabled 0 gives 0, which returns S_OK.
		/// </summary>
		public long SetInterfaceSafetyOptions(ref Guid iid,
							   Int32 dwOptionSetMask,
							   Int32 dwEnabledOptions) {
			if ((dwOptionSetMask & dwEnabledOptions & ~(Int32)m_options) != 0) {
				// 0x80004005 is the E_FAIL HRESULT. As a literal it exceeds int.MaxValue, so
				// unchecked is required to reinterpret the bits as a negative int, which is then
				// widened to the long return type.
				return unchecked((int)0x80004005);
			}
			return 0;
		}

		#endregion
		#region inizializzazione

		/// <summary>
		/// Only builds the designer controls. The project field stays null until
		/// set_GetLogicPrjManager is called.
		/// </summary>
		public LoopUserControl() {
			InitializeComponent();
		}

		/// <summary>
		/// RecreatingHandle is true while Windows Forms rebuilds the window, for example after a
		/// style change. The simulator is therefore closed only on final destruction. Both null
		/// checks cover a control destroyed before any project or simulator was attached.
		/// </summary>
		protected override void OnHandleDestroyed(EventArgs e) {    //window destroyed, not recreated
			if (!RecreatingHandle && project != null && project.simulatore != null) {
				project.simulatore.Close();
			}
			// The base call comes last, so the simulator closes before the standard
			// handle-destroyed handlers run.
			base.OnHandleDestroyed(e);
		}

		/// <summary>
		/// Entry point for the host to attach a project. Order matters: the field is set, then
		/// SetProject and SetBinding run, and only after that does VarGlo.loopUserControl point at
		/// this instance.
		/// </summary>
		public void set_GetLogicPrjManager(GetLogicPrjManager prj) {
			project = prj;
			SetProject();
			SetBinding();
			VarGlo.loopUserControl = this;
		}

		/// <summary>
		/// Reads project and project.vp directly, so set_GetLogicPrjManager must have run first.
		/// Otherwise this throws a NullReferenceException. Each call appends a line such as
		/// "set_EmbeddedMode(True)" to Log.txt in the temporary user folder.
		/// </summary>
		public void set_EmbeddedMode(bool emb) {
            project.WriteString(project.vp.temporaryUserPathAndFolderName + @"\Log.txt", "set_EmbeddedMode(" + emb + ")", false);
            // Embedded and standalone are opposites, so emb is inverted. For example, emb true
            // calls StandaloneMode(false).
            project.vp.StandaloneMode(!emb);
			// The mode is read back from project.vp rather than trusting emb. MyInit runs only
			// when vp itself reports embedded mode after the switch.
			if (project.vp.EmbeddedMode()) {
				MyInit();
			}
		}

		/// <summary>
		/// BindingSource.Position is zero-based, so 1 is added to give a one-based number: position
		/// 0 returns 1, position 15 returns 16. An empty binding source has Position -1, so this
		/// returns 0.
		/// </summary>
		public int get_CurrentPid() {
			return bsLoop.Position + 1;
		}

		/// <summary>
		/// Returns the shared VarGlo flag, so the answer reflects state held outside this instance.
		/// </summary>
		public bool IsToSave() {
			return VarGlo.LoopIsToSave;
		}
		#endregion

        #region variabili di progetto
        #region Page 1
        #region lista loop pagine superiori
        // flag per distinguere i tab di interesse
        private const int TAB_BASE = 0;
        /// <summary>
        /// Tab indices 0–3 for the base, alarm, variable and overview pages, in that order,
        /// continuing from TAB_BASE = 0.
        /// </summary>
        private const int TAB_ALARM = 1;
        private const int TAB_VARIABLE = 2;
        private const int TAB_OVERVIEW = 3;
        #endregion

        #region lista limiti alarms & visibility
        /// <summary>
        /// Indices 0–3 address the four alarm blocks, whose field suffixes _1.._4 are one higher:
        /// LIMIT_ALARM_4 = 3 goes with nTB_Alarm_4.
        /// </summary>
        private const int LIMIT_ALARM_1 = 0;
        private const int LIMIT_ALARM_2 = 1;
        private const int LIMIT_ALARM_3 = 2;
        private const int LIMIT_ALARM_4 = 3;
        /// <summary>
        /// These reuse the values 0–3 of the LIMIT_ALARM constants, so a bare index does not show
        /// which of the two groups it belongs to.
        /// </summary>
        private const int VISIBILITY_REF_REL_1 = 0;
        private const int VISIBILITY_REF_REL_2 = 1;
        private const int VISIBILITY_REF_REL_3 = 2;
        private const int VISIBILITY_REF_REL_4 = 3;
        /// <summary>
        /// Continues after the four alarm slots with 4–7, giving eight positions 0–7 in the LIMIT_
        /// sequence.
        /// </summary>
        private const int LIMIT_HPH = 4;
        private const int LIMIT_CPH = 5;
        private const int LIMIT_HB_HIG_ON = 6;
        private const int LIMIT_HB_LOW_ON = 7;
        #endregion

        #region valori e flag sui loop
        /// <summary>
        /// Null until set_GetLogicPrjManager assigns it, which is why OnHandleDestroyed checks it
        /// before use.
        /// </summary>
        private GetLogicPrjManager project;
        private Loop loopSelected;
        //  l'indice corrisponde alla posizione zero based nella lista, non deve quindi essere modificato quando si cambia il group,
        private int indexSelected;
        #endregion
        #endregion

        #region Page 5
        #region valori e flag sui loop x Alarm x Var & Overview
        /// <summary>
        /// Sized for 16 loops, the same count as panOverViewLoop, the sixteen cButt_Overview
        /// buttons and panLoop01..panLoop16.
        /// </summary>
        public MultiLoop multiLoop = new MultiLoop(16);
        List<Image> listaImma1 = new List<Image>();
		List<Image> listaImma2 = new List<Image>();
		List<Image> listaImmaC = new List<Image>();
		List<Image> listaImmaV = new List<Image>();

        //sono le informazioni che salvo al salvataggio dell'xml
        private int MaxLoop = 4;
        /// <summary>
        /// Two TA entry boxes, nTB_TA1 and nTB_TA2, are declared below, the same number as this
        /// initial value.
        /// </summary>
        private int MaxTA = 2;

        /// <summary>
        /// Sixteen loop panels but eight cascade panels: cascade pictures exist only for odd loops
        /// (pB_Casc01, 03 … 15), and loops are grouped in eight pairs (panLoop01_02 …
        /// panLoop15_16).
        /// </summary>
        private Panel[] panOverViewLoop = new Panel[16];
        private Panel[] panOverViewCascade = new Panel[8];
        private List<NumericTextBox> listNTB = new List<NumericTextBox>();
        #endregion
        #endregion
        #endregion

        #region Microsoft

        /// <summary>
        /// Designer container for components that need disposal together with the control.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        //---------------------------------------------------------
        private System.Windows.Forms.BindingSource bsMultiLoop;
		/// <summary>
		/// Its Position is the zero-based current loop that get_CurrentPid converts to a one-based
		/// number.
		/// </summary>
		private System.Windows.Forms.BindingSource bsLoop;

		private System.Windows.Forms.ToolStrip toolStrip1;
		private System.Windows.Forms.ToolStripButton loop_toolStripButtonAbout;
		private System.Windows.Forms.TabControl tabControl_Tabs;
		private System.Windows.Forms.TabPage tabPageO1;
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabPageS1;
		private System.Windows.Forms.TabPage tabPageS2;
		private System.Windows.Forms.TabPage tabPageS3;
		private System.Windows.Forms.Panel panelTop;
		private System.Windows.Forms.TabPage tabPageO2;
		#endregion

		#region pagina 3 controlli PV
		private System.Windows.Forms.Panel panPage1;
		private System.Windows.Forms.Label lbl_PBUM;
		private System.Windows.Forms.Label lbl_PV;
		/// <summary>
		/// Unlike most value boxes, which are NumericTextBox, the ratio uses NumericTextBoxNeg, as
		/// does nTB_In2_Ratio further down.
		/// </summary>
		private Cfg_x850.NumericTextBoxNeg nTB_Ratio;
		private System.Windows.Forms.Label lbl_Ratio;
		private Cfg_x850.NumericTextBox nTB_SP;
		private System.Windows.Forms.Label lbl_SP;
		private System.Windows.Forms.Label label_SP_Unit;
		private Cfg_x850.CheckButton cButt_PID;
		private System.Windows.Forms.Label lbl_PB;
		private System.Windows.Forms.Label lbl_Mode;
		private System.Windows.Forms.Label lbl_Heat;
		private Cfg_x850.NumericTextBox nTB_Cool_DT;
		private System.Windows.Forms.Label lbl_Cool;
		private Cfg_x850.NumericTextBox nTB_Cool_IT;
		private Cfg_x850.NumericTextBox nTB_Heat_CT;
		private Cfg_x850.NumericTextBox nTB_Cool_PB;
		private System.Windows.Forms.Label lbl_CT;
		private Cfg_x850.NumericTextBox nTB_Cool_CT;
		private System.Windows.Forms.Label lbl_IT;
		private Cfg_x850.NumericTextBox nTB_Heat_DT;
		private System.Windows.Forms.Label lbl_DT;
		private Cfg_x850.NumericTextBox nTB_Heat_IT;
		private Cfg_x850.NumericTextBox nTB_Heat_PB;
		private System.Windows.Forms.Panel panelTopPid;
		private Cfg_x850.CheckButton cButt_LoopEnable;
		private System.Windows.Forms.Label lbl_Loop;
		/// <summary>
		/// Loop number selector. The field comment on indexSelected says the zero-based list
		/// position must not change when the group selector below changes.
		/// </summary>
		private System.Windows.Forms.NumericUpDown numUpDownLoop;
		private System.Windows.Forms.NumericUpDown nUpDown_Group;
		private System.Windows.Forms.Label lbl_Group;
		/// <summary>
		/// Two indexed picture boxes for the mode display of the PID page.
		/// </summary>
		private PictureBoxIndexed pPBIMode2;
		private PictureBoxIndexed pPBIMode1;
		#endregion

		#region pagina 2 controlli PV
		private System.Windows.Forms.Panel panPage2;
		private System.Windows.Forms.Label lbl_BandaMortaUM;
		private Cfg_x850.NumericTextBox nTB_BandaMorta;
		private System.Windows.Forms.Label lbl_BandaMorta;
		private System.Windows.Forms.Label lbl_SoftStartUM;
		private Cfg_x850.NumericTextBox nTB_SoftStart;
		private System.Windows.Forms.Label lbl_SoftStart;
		private System.Windows.Forms.Label lbl_SpikeUM;
		private Cfg_x850.NumericTextBox nTB_Spike;
		private System.Windows.Forms.Label lbl_Spike;
		#endregion

		#region pagina 1 controlli PV
		private System.Windows.Forms.Panel panPage3;
		#endregion

		#region pagina 3 limiti PV
		private System.Windows.Forms.Label lbl_LOLUM;
		private System.Windows.Forms.Label lbl_HILUM;
		private System.Windows.Forms.Label lbl_LOSUM;
		private System.Windows.Forms.Label lbl_HISUM;
		private Cfg_x850.CheckButton cButt_Comma;
		private System.Windows.Forms.Label lbl_CPLUM;
		private System.Windows.Forms.Label lbl_CPHUM;
		private System.Windows.Forms.Label lbl_HPLUM;
		private System.Windows.Forms.Label lbl_HPHUM;
		private System.Windows.Forms.Label lbl_CPL;
		private System.Windows.Forms.Label lbl_CPH;
		private System.Windows.Forms.Label lbl_HPL;
		private System.Windows.Forms.Label lbl_HPH;
		private System.Windows.Forms.Label lbl_LOL;
		private System.Windows.Forms.Label lbl_HIL;
		private System.Windows.Forms.Label lbl_LOS;
		private System.Windows.Forms.Label lbl_HIS;
		private Cfg_x850.NumericTextBox nTB_CPL;
		private Cfg_x850.NumericTextBox nTB_CPH;
		private Cfg_x850.NumericTextBox nTB_HPL;
		private Cfg_x850.NumericTextBox nTB_HPH;
		private Cfg_x850.NumericTextBox nTB_LOL;
		private Cfg_x850.NumericTextBox nTB_HIL;
		private Cfg_x850.NumericTextBox nTB_LOS;
		private Cfg_x850.NumericTextBox nTB_HIS;
		#endregion

		#region pagina 3 limiti PV
		private System.Windows.Forms.Panel panPage5;
		private System.Windows.Forms.Label lbl_Volo;
		private Cfg_x850.NumericTextBox nTB_Volo;
		private System.Windows.Forms.Label lbl_TVolo;
		private Cfg_x850.CheckButton cButt_HeatCool;
		private Cfg_x850.NumericTextBox nTB_TOF;
		private Cfg_x850.NumericTextBox nTB_TON;
		private Cfg_x850.NumericTextBox nTB_THI;
		private Cfg_x850.NumericTextBox nTB_TLO;
		private System.Windows.Forms.Label lbl_TOFUM;
		private System.Windows.Forms.Label lbl_TONUM;
		private System.Windows.Forms.Label lbl_THIUM;
		private System.Windows.Forms.Label lbl_TLOUM;
		private System.Windows.Forms.Label lbl_TOF;
		private System.Windows.Forms.Label lbl_TON;
		private System.Windows.Forms.Label lbl_THI;
		private System.Windows.Forms.Label lbl_TLO;
		#endregion

		#region pagina 2 gradiente ed out 2
		private System.Windows.Forms.Panel panPage4;
		private Cfg_x850.CheckButton cButt_GradUM;
		private System.Windows.Forms.Label lbl_GRAD_UM;
		private System.Windows.Forms.Label lbl_GradOutUM;
		private System.Windows.Forms.Label labelOUT;
		private System.Windows.Forms.Label labelDEC;
		private System.Windows.Forms.Label labelINC;
		private Cfg_x850.NumericTextBox nTB_GradOut;
		private Cfg_x850.NumericTextBox nTB_GradDec;
		private Cfg_x850.NumericTextBox nTB_GradInc;
		private System.Windows.Forms.Label lbl_Grad;
		/// <summary>
		/// Indexed picture boxes for the cascade/ratio and valve choices, with plain PictureBox
		/// pairs (pictBValv1/2, pictBRapp1/2) beside them.
		/// </summary>
		private PictureBoxIndexed pBI_CascadeRatio;
		private PictureBoxIndexed pBI_Valve;
		private System.Windows.Forms.Label lbl_Trim_line2;
		private System.Windows.Forms.Label lbl_Trim_line1;
		private System.Windows.Forms.Label lbl_PID2_Overview;
		private System.Windows.Forms.NumericUpDown nUpDown_PID_Overview;
		private System.Windows.Forms.Label lbl_PID2;
		private System.Windows.Forms.Label lbl_PID1;
		private System.Windows.Forms.Label lbl_Trim;
		private Cfg_x850.NumericTextBox nTB_Trim;
		private Cfg_x850.CheckButton cButt_Cascata;
		private System.Windows.Forms.PictureBox pictBValv2;
		private System.Windows.Forms.PictureBox pictBValv1;
		private System.Windows.Forms.PictureBox pictBRapp2;
		private System.Windows.Forms.PictureBox pictBRapp1;
		private Cfg_x850.CheckButton cButt_Rapporto2;
		private Cfg_x850.CheckButton cButt_Valvola2;
		private Cfg_x850.CheckButton cButt_Rapporto1;
		private Cfg_x850.CheckButton cButt_Valvola1;
        private Cfg_x850.NumericTextBox nTB_In2;
        /// <summary>
        /// The second input has both a value box and a ratio box, the ratio again being the
        /// NumericTextBoxNeg type.
        /// </summary>
        private Cfg_x850.NumericTextBoxNeg nTB_In2_Ratio;
		#endregion

		#region controlli IN e OUT comuni pagina 1
		private System.Windows.Forms.Label lbl_InUM4;
		private System.Windows.Forms.Label lbl_InUM3;
		private System.Windows.Forms.Label lbl_InUM2;
		private System.Windows.Forms.Label lbl_InUM1;
		private System.Windows.Forms.Label lbl_Out3;
		private System.Windows.Forms.Label lbl_Out2;
		private System.Windows.Forms.Label lbl_Out1;
		private System.Windows.Forms.Label lbl_OutUM1;
		#endregion

		#region pagina 4
		/// <summary>
		/// Alarm blocks 4 down to 1 declare the same field set: enable, value, hysteresis, delay in
		/// minutes and seconds, and four option buttons. Only the numeric suffix differs, so a
		/// change to one block usually has to be repeated in the other three.
		/// </summary>
		private System.Windows.Forms.Panel panAlarm4;
		private Cfg_x850.CheckButton cButt_AlarmEnable4;
		private System.Windows.Forms.Label lbl_AlarmHyst_4UM;
		private System.Windows.Forms.Label lbl_Alarm4UM;
		private System.Windows.Forms.Label lbl_Alarm_4;
		private System.Windows.Forms.Label lbl_AlarmRef_4;
		private System.Windows.Forms.Label lbl_AlarmHyst_4;
		private System.Windows.Forms.Label lbl_AlarmDelay_4;
		private System.Windows.Forms.Label lbl_AlarmAL_4;
		private System.Windows.Forms.Label lbl_AlarmOut_4;
		private Cfg_x850.NumericTextBox nTB_Alarm_4;
		private Cfg_x850.NumericTextBox nTB_Hyst_4;
		private Cfg_x850.NumericTextBox nTB_AlarmDelayM_4;
		private System.Windows.Forms.Label lbl_AlarmDelayM_4;
		private Cfg_x850.NumericTextBox nTB_AlarmDelayS_4;
		private System.Windows.Forms.Label lbl_AlarmDelayS_4;
		private Cfg_x850.CheckButton cButt_ON_4;
		private Cfg_x850.CheckButton cButt_DirInv_4;
		private Cfg_x850.CheckButton cButt_AssRel_4;
		private Cfg_x850.CheckButton cButt_NormSimm_4;
		#endregion

		#region pagina 3
		private System.Windows.Forms.Panel panAlarm3;
		private Cfg_x850.CheckButton cButt_AlarmEnable3;
		private System.Windows.Forms.Label lbl_AlarmHyst_3UM;
		private System.Windows.Forms.Label lbl_Alarm3UM;
		private System.Windows.Forms.Label lbl_Alarm_3;
		private System.Windows.Forms.Label lbl_AlarmRef_3;
		private System.Windows.Forms.Label lbl_AlarmHyst_3;
		private System.Windows.Forms.Label lbl_AlarmDelay_3;
		private System.Windows.Forms.Label lbl_AlarmAL_3;
		private System.Windows.Forms.Label lbl_AlarmOut_3;
		private Cfg_x850.NumericTextBox nTB_Alarm_3;
		private Cfg_x850.NumericTextBox nTB_Hyst_3;
		private Cfg_x850.NumericTextBox nTB_AlarmDelayM_3;
		private System.Windows.Forms.Label lbl_AlarmDelayM_3;
		private Cfg_x850.NumericTextBox nTB_AlarmDelayS_3;
		private System.Windows.Forms.Label lbl_AlarmDelayS_3;
		private Cfg_x850.CheckButton cButt_ON_3;
		private Cfg_x850.CheckButton cButt_DirInv_3;
		private Cfg_x850.CheckButton cButt_AssRel_3;
		private Cfg_x850.CheckButton cButt_NormSimm_3;
		#endregion

		#region pagina 2
		private System.Windows.Forms.Panel panAlarm2;
		private Cfg_x850.CheckButton cButt_AlarmEnable2;
		private System.Windows.Forms.Label lbl_AlarmHyst_2UM;
		private System.Windows.Forms.Label lbl_Alarm2UM;
		private System.Windows.Forms.Label lbl_Alarm_2;
		private System.Windows.Forms.Label lbl_AlarmRef_2;
		private System.Windows.Forms.Label lbl_AlarmHyst_2;
		private System.Windows.Forms.Label lbl_AlarmDelay_2;
		private System.Windows.Forms.Label lbl_AlarmAL_2;
		private System.Windows.Forms.Label lbl_AlarmOut_2;
		private Cfg_x850.NumericTextBox nTB_Alarm_2;
		private Cfg_x850.NumericTextBox nTB_Hyst_2;
		private Cfg_x850.NumericTextBox nTB_AlarmDelayM_2;
		private System.Windows.Forms.Label lbl_AlarmDelayM_2;
		private Cfg_x850.NumericTextBox nTB_AlarmDelayS_2;
		private System.Windows.Forms.Label lbl_AlarmDelayS_2;
		private Cfg_x850.CheckButton cButt_ON_2;
		private Cfg_x850.CheckButton cButt_DirInv_2;
		private Cfg_x850.CheckButton cButt_AssRel_2;
		private Cfg_x850.CheckButton cButt_NormSimm_2;
		#endregion

		#region pagina 1
		private System.Windows.Forms.Panel panAlarm1;
		private Cfg_x850.CheckButton cButt_AlarmEnable1;
		private System.Windows.Forms.Label lbl_AlarmHyst_1UM;
		private System.Windows.Forms.Label lbl_Alarm1UM;
		private System.Windows.Forms.Label lbl_Alarm_1;
		private System.Windows.Forms.Label lbl_AlarmRef_1;
		private System.Windows.Forms.Label lbl_AlarmHyst_1;
		private System.Windows.Forms.Label lbl_AlarmDelay_1;
		private System.Windows.Forms.Label lbl_AlarmAL_1;
		private System.Windows.Forms.Label lbl_AlarmOut_1;
		private Cfg_x850.NumericTextBox nTB_Alarm_1;
		private Cfg_x850.NumericTextBox nTB_Hyst_1;
		private Cfg_x850.NumericTextBox nTB_AlarmDelayM_1;
		private System.Windows.Forms.Label lbl_AlarmDelayM_1;
		private Cfg_x850.NumericTextBox nTB_AlarmDelayS_1;
		private System.Windows.Forms.Label lbl_AlarmDelayS_1;
		private Cfg_x850.CheckButton cButt_ON_1;
		private Cfg_x850.CheckButton cButt_DirInv_1;
		private Cfg_x850.CheckButton cButt_AssRel_1;
		private Cfg_x850.CheckButton cButt_NormSimm_1;
		#endregion

		#region pagina 5
		/// <summary>
		/// Each loop pair has ratio and valve pictures for both loops plus one cascade picture for
		/// the odd loop: 5 per pair, 40 in all for eight pairs.
		/// </summary>
		private PictureBox pB_Ratio16, pB_Valve16, pB_Casc15, pB_Ratio15, pB_Valve15;
		private PictureBox pB_Ratio14, pB_Valve14, pB_Casc13, pB_Ratio13, pB_Valve13;
		private PictureBox pB_Ratio08, pB_Valve08, pB_Casc07, pB_Ratio07, pB_Valve07;
		private PictureBox pB_Ratio06, pB_Valve06, pB_Casc05, pB_Ratio05, pB_Valve05;
		private PictureBox pB_Ratio12, pB_Valve12, pB_Casc11, pB_Ratio11, pB_Valve11;
		private PictureBox pB_Ratio10, pB_Valve10, pB_Casc09, pB_Ratio09, pB_Valve09;
		private PictureBox pB_Ratio04, pB_Valve04, pB_Casc03, pB_Ratio03, pB_Valve03;
		private PictureBox pB_Ratio02, pB_Valve02, pB_Casc01, pB_Ratio01, pB_Valve01;

		/// <summary>
		/// One overview button per loop, 01 to 16.
		/// </summary>
		private CheckButton cButt_Overview16, cButt_Overview15, cButt_Overview14, cButt_Overview13;
		private CheckButton cButt_Overview08, cButt_Overview07, cButt_Overview06, cButt_Overview05;
		private CheckButton cButt_Overview12, cButt_Overview11, cButt_Overview10, cButt_Overview09;
		private CheckButton cButt_Overview04, cButt_Overview03, cButt_Overview02, cButt_Overview01;
		#endregion

        //---------------------------------------------------------

		private System.Windows.Forms.Panel panelAlarmTop;
		private System.Windows.Forms.Panel panelAlarmBottom;
		private System.Windows.Forms.Label lbl_AlarmVarOut;
		private System.Windows.Forms.Label lbl_AlarmVarAL;
		private System.Windows.Forms.Label lbl_Alarm04UM;
		private System.Windows.Forms.Label lbl_Alarm03UM;
		private System.Windows.Forms.Label lbl_Alarm04;
		private System.Windows.Forms.Label lbl_Alarm03;
		private System.Windows.Forms.Label lbl_Alarm02UM;
		private System.Windows.Forms.Label lbl_Alarm01UM;
		private System.Windows.Forms.Label lbl_Alarm02;
		private System.Windows.Forms.Label lbl_Alarm01;
		private System.Windows.Forms.Label lbl_TA2;
		private System.Windows.Forms.Label lbl_TA1;
		private Cfg_x850.NumericTextBox nTB_Alarm04;
		private Cfg_x850.NumericTextBox nTB_Alarm03;
		private Cfg_x850.NumericTextBox nTB_Alarm02;
		private Cfg_x850.NumericTextBox nTB_Alarm01;
		private Cfg_x850.NumericTextBox nTB_TA2;
		private Cfg_x850.NumericTextBox nTB_TA1;
		private System.Windows.Forms.Label lbl_HBAlarm;
		/// <summary>
		/// Panel for the heater-break alarm, whose selectors are svlbl_AlarmHBAl and
		/// svlbl_AlarmHBOut.
		/// </summary>
		private System.Windows.Forms.Panel panelHBAlarm;

		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Panel panelBaseLeft;
		private System.Windows.Forms.Panel panelTopGroup;
		private System.Windows.Forms.Panel panelVariables;
		private System.Windows.Forms.Panel panelOverviewGlobal;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.PictureBox pictBCascade2;
		private System.Windows.Forms.PictureBox pictBCascade1;

		private System.Windows.Forms.Label lbl_GRAD_UM_UM;

        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ToolTip toolTipLoop;
		/// <summary>
		/// Heat and cool use CheckButtonHC, while the bottom-panel heat and cool buttons are plain
		/// CheckButton.
		/// </summary>
		private Cfg_x850.CheckButtonHC cButt_HEAT;
		private Cfg_x850.CheckButtonHC cButt_COOL;
		private System.Windows.Forms.Panel panelBottom;
		private System.Windows.Forms.Panel panelBottomGeneric;
		private System.Windows.Forms.Label lbl_PowerUM;
		private System.Windows.Forms.Label lbl_PowerValue;
		private System.Windows.Forms.Label lbl_Power;
		private Cfg_x850.CheckButton cButt_ST;
		private Cfg_x850.CheckButton cButt_AM;
		private Cfg_x850.CheckButton cButt_All4;
		private Cfg_x850.CheckButton cButt_All3;
		private Cfg_x850.CheckButton cButt_All2;
		private Cfg_x850.CheckButton cButt_All1;
		private System.Windows.Forms.Label lbl_PVValue;
		private System.Windows.Forms.Label lbl_SPValue;
		private System.Windows.Forms.Label lbl_PV_Bottom;
		private System.Windows.Forms.Label lbl_SP_Bottom;
		private Cfg_x850.CheckButton cButt_CoolBottom;
		private Cfg_x850.CheckButton cButt_HeatBottom;
		private System.Windows.Forms.Label lbl_PBUMpercento;
		private CheckButton cButt_AllHb;
		/// <summary>
		/// The only control field declared public here; every other control is private.
		/// </summary>
		public System.Windows.Forms.StatusStrip statusStrip1;
		private System.Windows.Forms.ToolStripStatusLabel programModifiedToolStripStatusLabel;
		private Cfg_x850.CheckButton cButt_OnOff;
		private System.Windows.Forms.Panel htmlFrame;
		private System.Windows.Forms.Panel userObject;

		/// <summary>
		/// Variable pickers: reference, AL and output for each of alarms 1–4, the heater-break
		/// pair, inputs, outputs 1–4 and the PV name.
		/// </summary>
		private VariableSelect svlbl_AlarmRef1;
		private VariableSelect svlbl_AlarmRef2;
		private VariableSelect svlbl_AlarmRef4;
		private VariableSelect svlbl_AlarmRef3;
		private VariableSelect svlbl_AlarmAL1;
		private VariableSelect svlbl_AlarmAL2;
		private VariableSelect svlbl_AlarmAL4;
		private VariableSelect svlbl_AlarmAL3;
		private VariableSelect svlbl_AlarmOut1;
		private VariableSelect svlbl_AlarmOut2;
		private VariableSelect svlbl_AlarmOut4;
		private VariableSelect svlbl_AlarmOut3;
		private VariableSelect svlbl_AlarmHBAl;
		private VariableSelect svlbl_AlarmHBOut;
		private VariableSelect svlbl_In1;
		private VariableSelect svlbl_In3;
		private VariableSelect svlbl_In4;
		private VariableSelect svlbl_Out3;
		private VariableSelect svlbl_Out2;
		private VariableSelect svlbl_Out1;
		private VariableSelect svlbl_PVName;
		private System.Windows.Forms.ContextMenuStrip cMS_CopyPaste;

        #region Pannelli Controlli PID 16 loop
        /// <summary>
        /// One panel per loop, 01 to 16, matching the sixteen-element panOverViewLoop array.
        /// </summary>
        private Panel panLoop01, panLoop02, panLoop03, panLoop04, panLoop05, panLoop06, panLoop07, panLoop08;
        private Panel panLoop09, panLoop10, panLoop11, panLoop12, panLoop13, panLoop14, panLoop15, panLoop16;

        /// <summary>
        /// Eight panels, each grouping two consecutive loops, the same count as panOverViewCascade.
        /// </summary>
        private Panel panLoop01_02, panLoop03_04, panLoop05_06, panLoop07_08;
        private Panel panLoop09_10, panLoop11_12, panLoop13_14, panLoop15_16;
        #endregion
        
        /// <summary>
        /// Copy and paste entries of the cMS_CopyPaste context menu.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem toolSMI_Copy;
		private System.Windows.Forms.ToolStripMenuItem toolSMI_Paste;

		private System.Windows.Forms.Label labelLoopName;
		private System.Windows.Forms.TextBox textBox_LoopName;
		/// <summary>
		/// Picture shown next to the loop name box, named for an error indication.
		/// </summary>
		private System.Windows.Forms.PictureBox LoopName_ErrImg;
		private System.Windows.Forms.Label lbl_OutUM2;
		private VariableSelect svlbl_Out4;
		private System.Windows.Forms.Label lbl_Out4;

        //  split out
        private CheckButton btn_EnDis_SplitOut;

        /// <summary>
        /// Loop-break alarm block: status button, alarm and output selectors, and delay in minutes
        /// and seconds.
        /// </summary>
        private System.Windows.Forms.Panel panel_LBA_Alarm;
		private System.Windows.Forms.Label lbl_LBA_Alarm;
		private VariableSelect svlbl_LBA_Out;
		private System.Windows.Forms.Label label2;
		private VariableSelect svlbl_LBA_Alm;
		private NumericTextBox nTB_LB_AlmSec;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label lbl_LB_AlmTime;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label11;
		private NumericTextBox numericTextBox6;
		private NumericTextBox nTB_LB_AlmMin;
		private NumericTextBox numericTextBox1;
		private CheckButton cButt_LBA_Status;
		private System.Windows.Forms.Label label1;
		/// <summary>
		/// Third binding source after bsMultiLoop and bsLoop, paired with the numUpDownAlrmPrcs
		/// selector below.
		/// </summary>
		private System.Windows.Forms.BindingSource bsAlarmPrcs;
		private System.Windows.Forms.NumericUpDown numUpDownAlrmPrcs;
		private System.Windows.Forms.Label lbl_AlrmPrcs;
		/// <summary>
		/// Four relative-reference selectors, one for each alarm block, with labels
		/// lbl_AlarmRefRel_1..4 and index labels lbl_AlarmIndex1..4.
		/// </summary>
		private VariableSelect svlbl_AlarmRelRef1;
		private VariableSelect svlbl_AlarmRelRef2;
		private VariableSelect svlbl_AlarmRelRef3;
		private VariableSelect svlbl_AlarmRelRef4;
		private System.Windows.Forms.Label lbl_AlarmRefRel_1;
		private System.Windows.Forms.Label lbl_AlarmRefRel_2;
		private System.Windows.Forms.Label lbl_AlarmRefRel_3;
		private System.Windows.Forms.Label lbl_AlarmRefRel_4;
		private System.Windows.Forms.Label lbl_AlarmIndex1;
		private System.Windows.Forms.Label lbl_AlarmIndex2;
		private System.Windows.Forms.Label lbl_AlarmIndex3;
		private System.Windows.Forms.Label lbl_AlarmIndex4;
		/// <summary>
		/// Unit label, value box and caption for the CSP setting.
		/// </summary>
		private Label lbl_CSPUM;
		private NumericTextBox nTB_CSP;
		private Label lbl_CSP;
	}
}
