/*
 * A COM-visible Windows Forms user control for editing a set of sixteen control loops, hosted as
 * an ActiveX control. A host first binds a GetLogicPrjManager through set_GetLogicPrjManager,
 * which stores it, runs SetProject and SetBinding, and publishes the instance in
 * VarGlo.loopUserControl. set_EmbeddedMode is called after that, because it reads the stored
 * project. The host then queries the current loop through get_CurrentPid and the pending-save flag
 * through IsToSave. The static register and unregister hooks add or remove the registry entries
 * that let containers list the class. The object-safety methods report and check against the
 * single options value held in m_options.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.Reflection;
using System.Runtime.InteropServices;
using Microsoft.Win32;
using System.Threading;

namespace Cfg_x850
{
    [GuidAttribute("F7D31934-F7A9-4AB2-8EA2-625080EE1A62")]
    [ProgId("GetLogic_190.LoopUserControl")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public partial class LoopUserControl : System.Windows.Forms.UserControl, ILoopUserControl, IObjectSafety
    {
        /// <summary>
        /// Null until set_GetLogicPrjManager runs. set_EmbeddedMode reads it without a null check,
        /// so a host must bind the project before switching the mode. OnHandleDestroyed checks it
        /// for null before reaching the simulator.
        /// </summary>
        GetLogicPrjManager project;
        /// <summary>
        /// Public so code outside the control can reach the loop data. The argument 16 matches the
        /// sixteen slots of panOverViewLoop and the panels panLoop01 to panLoop16.
        /// </summary>
        public MultiLoop multiLoop = new MultiLoop(16);

        /// <summary>
        /// Starts at 0. While it stays 0, both outputs of GetInterfaceSafetyOptions are 0, and
        /// SetInterfaceSafetyOptions refuses any request that enables a bit.
        /// </summary>
        private ObjectSafetyOptions m_options = 0;

        /// <summary>
        /// The arrays are allocated here, but every slot is null until code assigns a panel. The 16
        /// loop slots and 8 cascade slots match the sixteen panLoopNN panels and the eight paired
        /// panLoopNN_MM panels declared below.
        /// </summary>
        private System.Windows.Forms.Panel[] panOverViewLoop = new System.Windows.Forms.Panel[16];
        private System.Windows.Forms.Panel[] panOverViewCascade = new System.Windows.Forms.Panel[8];
        /// <summary>
        /// Starts empty, so any loop over it does nothing until boxes are added.
        /// </summary>
        private List<NumericTextBox> listNTB = new List<NumericTextBox>();
        /// <summary>
        /// Designer container for components. It stays null until the designer code assigns it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// After InitializeComponent builds the child controls, the control has no project. Members
        /// that read project need set_GetLogicPrjManager to have run first.
        /// </summary>
        public LoopUserControl()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
        }

        /// <summary>
        /// This runs on the UI thread when the control's window is destroyed, but not when it is only
        /// being recreated. It closes the simulator only if a project was bound through
        /// set_GetLogicPrjManager. A control that was never bound leaves nothing to close.
        /// </summary>
        protected override void OnHandleDestroyed(EventArgs e)
        {
            if (!RecreatingHandle && project != null && project.simulatore != null)
            {
                project.simulatore.Close();
            }
            // The simulator is closed before the base call, so HandleDestroyed subscribers run
            // after the close has been attempted.
            base.OnHandleDestroyed(e);
        }

        #region ActiveX
        /// <summary>
        /// The COM registration hook. It receives the full class key text, beginning with the
        /// HKEY_CLASSES_ROOT\ prefix and ending with the CLSID and the GUID given in the attribute
        /// above.
        /// </summary>
        [ComRegisterFunction]
        public static void RegisterClass(string key)
        {
            // Strip off HKEY_CLASSES_ROOT\ from the passed key as I don't need it
            StringBuilder sb = new StringBuilder(key);
            // Replace removes every occurrence of the prefix, not only a leading one. OpenSubKey
            // resolves the rest relative to Registry.ClassesRoot, so the prefix must be gone or
            // the lookup would look for a nested key with that literal name. For example,
            // HKEY_CLASSES_ROOT\CLSID\{F7D31934-F7A9-4AB2-8EA2-625080EE1A62} becomes
            // CLSID\{F7D31934-F7A9-4AB2-8EA2-625080EE1A62}.
            sb.Replace(@"HKEY_CLASSES_ROOT\", "");

            // Open the CLSID\{guid} key for write access
            RegistryKey k = Registry.ClassesRoot.OpenSubKey(sb.ToString(), true);

            // And create the 'Control' key - this allows it to show up in 
            // the ActiveX control container 
            RegistryKey ctrl = k.CreateSubKey("Control");
            // The Control subkey carries no values. Only its presence matters, so it is closed at
            // once.
            ctrl.Close();

            // Next create the CodeBase entry - needed if not string named and GACced.
            RegistryKey inprocServer32 = k.OpenSubKey("InprocServer32", true);
            // Assembly.CodeBase is a file URI for the assembly's location. It is written as a
            // value named CodeBase under the InprocServer32 key, which must already exist beneath
            // the class key for OpenSubKey to return it.
            inprocServer32.SetValue("CodeBase", Assembly.GetExecutingAssembly().CodeBase);
            inprocServer32.Close();

            // Finally close the main key
            k.Close();
        }

        /// <summary>
        /// The COM unregistration hook. It gets the same key text as RegisterClass and strips the
        /// prefix the same way, so both methods act on the same CLSID key.
        /// </summary>
        [ComUnregisterFunction]
        public static void UnregisterClass(string key)
        {
            // Strip off HKEY_CLASSES_ROOT\ from the passed key as I don't need it
            StringBuilder sb = new StringBuilder(key);
            sb.Replace(@"HKEY_CLASSES_ROOT\", "");

            // Open HKCR\CLSID\{guid} for write access
            RegistryKey k = Registry.ClassesRoot.OpenSubKey(sb.ToString(), true);

            // Delete the 'Control' key, but don't throw an exception if it does not exist
            k.DeleteSubKey("Control", false);

            // Next open up InprocServer32
            RegistryKey inprocServer32 = k.OpenSubKey("InprocServer32", true);
            // Delete the CodeBase key, but don't throw an exception if it does not exist
            inprocServer32.DeleteSubKey("CodeBase", false);

            // Finally close the main key
            k.Close();
        }
        #endregion

        /// <summary>
        /// Entry point for the host. The order matters. The project is stored before SetProject and
        /// SetBinding run. VarGlo.loopUserControl is assigned only after both return, so if either
        /// throws, the global keeps whatever instance it held before. Calling it again replaces the
        /// project and repeats the setup.
        /// </summary>
        public void set_GetLogicPrjManager(GetLogicPrjManager prj)
        {
            project = prj;
            SetProject();
            SetBinding();
            VarGlo.loopUserControl = this;
        }

        public void set_EmbeddedMode(bool emb)
        {
            // Records each mode change by writing a line such as set_EmbeddedMode(True) to Log.txt
            // in the project's temporary user folder. This happens before the mode is applied.
            project.WriteString(project.vp.temporaryUserPathAndFolderName + "\\Log.txt", "set_EmbeddedMode(" + emb + ")", false);
            // The flag is inverted because vp stores standalone mode. emb true becomes
            // StandaloneMode(false).
            project.vp.StandaloneMode(!emb);
            // The test reads the mode back from vp instead of trusting emb, so MyInit runs only
            // when vp reports embedded mode after the change. For example, emb true leads to
            // StandaloneMode(false); if EmbeddedMode() then returns true, MyInit runs. emb false
            // never reaches MyInit through this path.
            if (project.vp.EmbeddedMode())
            {
                MyInit();
            }
        }

        /// <summary>
        /// Turns the zero-based position of bsLoop into a one-based number. Position 0 gives 1, and
        /// position 15 gives 16. When the binding source has no items its Position is -1, so the
        /// result is 0.
        /// </summary>
        public int get_CurrentPid()
        {
            return bsLoop.Position + 1;
        }

        /// <summary>
        /// Reads a global flag in VarGlo instead of a field of this control, so every instance
        /// reports the same value.
        /// </summary>
        public bool IsToSave()
        {
            return VarGlo.LoopIsToSave;
        }

        #region IObjectSafety Members
        /// <summary>
        /// The iid argument is ignored, so every interface gets the same answer. Supported and
        /// enabled options are both m_options, and the return value 0 is S_OK.
        /// </summary>
        public long GetInterfaceSafetyOptions(ref System.Guid iid, out Int32 pdwSupportedOptions, out Int32 pdwEnabledOptions)
        {
            pdwSupportedOptions = (int)m_options;
            pdwEnabledOptions = (int)m_options;
            return 0;
        }

        /// <summary>
        /// A request to enable an option outside the mask fails with E_FAIL; anything else returns
        /// S_OK, so the options reported by GetInterfaceSafetyOptions never change.
        /// </summary>
        public long SetInterfaceSafetyOptions(ref System.Guid iid, Int32 dwOptionSetMask, Int32 dwEnabledOptions)
        {
            // The bits the caller wants to enable are those in both the mask and the enabled set.
            // Any such bit missing from m_options fails the call. With m_options at 0: a mask of 1
            // with enabled 1 gives 1 & 1 & ~0 = 1, so the call fails. A mask of 1 with enabled 0
            // gives 0, so a request that only disables is accepted.
            if ((dwOptionSetMask & dwEnabledOptions & ~(Int32)m_options) != 0)
                return unchecked((int)0x80004005);
            return 0;
        }
        #endregion

        /// <summary>
        /// Four consecutive constants from 0. As const values they are copied into each place that
        /// uses them.
        /// </summary>
        private const int TAB_BASE = 0;
        private const int TAB_ALARM = 1;
        private const int TAB_VARIABLE = 2;
        private const int TAB_OVERVIEW = 3;

        /// <summary>
        /// Eight consecutive constants from 0 to 7. The first four are named for alarms 1 to 4, in
        /// step with the four alarm panels panAlarm1 to panAlarm4.
        /// </summary>
        private const int LIMIT_ALARM_1 = 0;
        private const int LIMIT_ALARM_2 = 1;
        private const int LIMIT_ALARM_3 = 2;
        private const int LIMIT_ALARM_4 = 3;
        private const int LIMIT_HPH = 4;
        private const int LIMIT_CPH = 5;
        private const int LIMIT_HB_HIG_ON = 6;
        private const int LIMIT_HB_LOW_ON = 7;

        /// <summary>
        /// Unlike the constants above, these are instance fields with starting values, so they can
        /// be changed while the control runs. MaxTA starts at 2, the same count as the two boxes
        /// nTB_TA1 and nTB_TA2.
        /// </summary>
        private int MaxLoop = 4;
        private int MaxTA = 2;
        /// <summary>
        /// Defaults to 0 until code assigns a selection.
        /// </summary>
        private int indexSelected;

        /// <summary>
        /// Four image lists, all empty at construction. Anything indexing into them needs images
        /// added first.
        /// </summary>
        List<System.Drawing.Image> listaImma1 = new List<Image>();
        List<System.Drawing.Image> listaImma2 = new List<Image>();
        List<System.Drawing.Image> listaImmaC = new List<Image>();
        List<System.Drawing.Image> listaImmaV = new List<Image>();

        /// <summary>
        /// Null until code selects a loop. Code that reads it must first be sure a selection has
        /// been made.
        /// </summary>
        private Loop loopSelected;
        /// <summary>
        /// Two binding sources. The position of bsLoop is what get_CurrentPid reports to the host,
        /// so moving it changes the loop the host sees as current.
        /// </summary>
        private System.Windows.Forms.BindingSource bsMultiLoop;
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
        private System.Windows.Forms.Panel panPage1;
        private System.Windows.Forms.Label lbl_PBUM;
        private System.Windows.Forms.Label lbl_PV;
        /// <summary>
        /// Declared as NumericTextBoxNeg, a different type from the NumericTextBox fields around
        /// it. The same holds for nTB_In2_Ratio further down.
        /// </summary>
        private NumericTextBoxNeg nTB_Ratio;
        private System.Windows.Forms.Label lbl_Ratio;
        private NumericTextBox nTB_SP;
        private System.Windows.Forms.Label lbl_SP;
        private System.Windows.Forms.Label label_SP_Unit;
        /// <summary>
        /// CheckButton is used for toggles throughout the control, separate from the CheckButtonHC
        /// type used for cButt_HEAT and cButt_COOL.
        /// </summary>
        private CheckButton cButt_PID;
        private System.Windows.Forms.Label lbl_PB;
        private System.Windows.Forms.Label lbl_Mode;
        private System.Windows.Forms.Label lbl_Heat;
        private NumericTextBox nTB_Cool_DT;
        private System.Windows.Forms.Label lbl_Cool;
        private NumericTextBox nTB_Cool_IT;
        private NumericTextBox nTB_Heat_CT;
        private NumericTextBox nTB_Cool_PB;
        private System.Windows.Forms.Label lbl_CT;
        private NumericTextBox nTB_Cool_CT;
        private System.Windows.Forms.Label lbl_IT;
        private NumericTextBox nTB_Heat_DT;
        private System.Windows.Forms.Label lbl_DT;
        private NumericTextBox nTB_Heat_IT;
        private NumericTextBox nTB_Heat_PB;
        private System.Windows.Forms.Panel panelTopPid;
        private CheckButton cButt_LoopEnable;
        private System.Windows.Forms.Label lbl_Loop;
        private System.Windows.Forms.NumericUpDown numUpDownLoop;
        private System.Windows.Forms.NumericUpDown nUpDown_Group;
        private System.Windows.Forms.Label lbl_Group;
        private System.Windows.Forms.Panel panPage2;
        private System.Windows.Forms.Label lbl_BandaMortaUM;
        private NumericTextBox nTB_BandaMorta;
        private System.Windows.Forms.Label lbl_BandaMorta;
        private System.Windows.Forms.Label lbl_SoftStartUM;
        private NumericTextBox nTB_SoftStart;
        private System.Windows.Forms.Label lbl_SoftStart;
        private System.Windows.Forms.Label lbl_SpikeUM;
        private NumericTextBox nTB_Spike;
        private System.Windows.Forms.Label lbl_Spike;
        private System.Windows.Forms.Panel panPage3;
        private System.Windows.Forms.Label lbl_LOLUM;
        private System.Windows.Forms.Label lbl_HILUM;
        private System.Windows.Forms.Label lbl_LOSUM;
        private System.Windows.Forms.Label lbl_HISUM;
        private CheckButton cButt_Comma;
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
        private NumericTextBox nTB_CPL;
        private NumericTextBox nTB_CPH;
        private NumericTextBox nTB_HPL;
        private NumericTextBox nTB_HPH;
        private NumericTextBox nTB_LOL;
        private NumericTextBox nTB_HIL;
        private NumericTextBox nTB_LOS;
        private NumericTextBox nTB_HIS;
        private System.Windows.Forms.Panel panPage5;
        private System.Windows.Forms.Label lbl_Volo;
        private NumericTextBox nTB_Volo;
        private System.Windows.Forms.Label lbl_TVolo;
        private CheckButton cButt_HeatCool;
        private NumericTextBox nTB_TOF;
        private NumericTextBox nTB_TON;
        private NumericTextBox nTB_THI;
        private NumericTextBox nTB_TLO;
        private System.Windows.Forms.Label lbl_TOFUM;
        private System.Windows.Forms.Label lbl_TONUM;
        private System.Windows.Forms.Label lbl_THIUM;
        private System.Windows.Forms.Label lbl_TLOUM;
        private System.Windows.Forms.Label lbl_TOF;
        private System.Windows.Forms.Label lbl_TON;
        private System.Windows.Forms.Label lbl_THI;
        private System.Windows.Forms.Label lbl_TLO;
        private System.Windows.Forms.Panel panPage4;
        private CheckButton cButt_GradUM;
        private System.Windows.Forms.Label lbl_GRAD_UM;
        private System.Windows.Forms.Label lbl_GradOutUM;
        private System.Windows.Forms.Label labelOUT;
        private System.Windows.Forms.Label labelDEC;
        private System.Windows.Forms.Label labelINC;
        private NumericTextBox nTB_GradOut;
        private NumericTextBox nTB_GradDec;
        private NumericTextBox nTB_GradInc;
        private System.Windows.Forms.Label lbl_Grad;
        private System.Windows.Forms.Label lbl_Trim_line2;
        private System.Windows.Forms.Label lbl_Trim_line1;
        private System.Windows.Forms.Label lbl_PID2_Overview;
        private System.Windows.Forms.NumericUpDown nUpDown_PID_Overview;
        private System.Windows.Forms.Label lbl_PID2;
        private System.Windows.Forms.Label lbl_PID1;
        private System.Windows.Forms.Label lbl_Trim;
        private System.Windows.Forms.PictureBox pictBValv2;
        private System.Windows.Forms.PictureBox pictBValv1;
        private System.Windows.Forms.PictureBox pictBRapp2;
        private System.Windows.Forms.PictureBox pictBRapp1;
        private CheckButton cButt_Rapporto2;
        private CheckButton cButt_Valvola2;
        private CheckButton cButt_Rapporto1;
        private CheckButton cButt_Valvola1;
        private NumericTextBox nTB_Trim;
        private CheckButton cButt_Cascata;
        private PictureBoxIndexed pPBIMode2;
        private PictureBoxIndexed pPBIMode1;
        /// <summary>
        /// Input 2 is held in numeric boxes (this one, and nTB_In2_Ratio below), while inputs 1, 3
        /// and 4 use the VariableSelect fields svlbl_In1, svlbl_In3 and svlbl_In4.
        /// </summary>
        private NumericTextBox nTB_In2;
        private System.Windows.Forms.Label lbl_InUM4;
        private System.Windows.Forms.Label lbl_InUM3;
        private System.Windows.Forms.Label lbl_InUM2;
        private System.Windows.Forms.Label lbl_InUM1;
        private System.Windows.Forms.Label lbl_Out3;
        private System.Windows.Forms.Label lbl_Out2;
        private System.Windows.Forms.Label lbl_Out1;
        private System.Windows.Forms.Label lbl_OutUM1;
        /// <summary>
        /// Each of panAlarm4 down to panAlarm1 holds the same set of controls with a matching
        /// suffix. Any layout or behavior change to one alarm block needs the same change in the
        /// other three.
        /// </summary>
        private System.Windows.Forms.Panel panAlarm4;
        private CheckButton cButt_AlarmEnable4;
        private System.Windows.Forms.Label lbl_AlarmHyst_4UM;
        private System.Windows.Forms.Label lbl_Alarm4UM;
        private System.Windows.Forms.Label lbl_Alarm_4;
        private System.Windows.Forms.Label lbl_AlarmRef_4;
        private System.Windows.Forms.Label lbl_AlarmHyst_4;
        private System.Windows.Forms.Label lbl_AlarmDelay_4;
        private System.Windows.Forms.Label lbl_AlarmAL_4;
        private System.Windows.Forms.Label lbl_AlarmOut_4;
        private NumericTextBox nTB_Alarm_4;
        private NumericTextBox nTB_Hyst_4;
        private NumericTextBox nTB_AlarmDelayM_4;
        private System.Windows.Forms.Label lbl_AlarmDelayM_4;
        private NumericTextBox nTB_AlarmDelayS_4;
        private System.Windows.Forms.Label lbl_AlarmDelayS_4;
        private CheckButton cButt_ON_4;
        private CheckButton cButt_DirInv_4;
        private CheckButton cButt_AssRel_4;
        private CheckButton cButt_NormSimm_4;
        private System.Windows.Forms.Panel panAlarm3;
        private CheckButton cButt_AlarmEnable3;
        private System.Windows.Forms.Label lbl_AlarmHyst_3UM;
        private System.Windows.Forms.Label lbl_Alarm3UM;
        private System.Windows.Forms.Label lbl_Alarm_3;
        private System.Windows.Forms.Label lbl_AlarmRef_3;
        private System.Windows.Forms.Label lbl_AlarmHyst_3;
        private System.Windows.Forms.Label lbl_AlarmDelay_3;
        private System.Windows.Forms.Label lbl_AlarmAL_3;
        private System.Windows.Forms.Label lbl_AlarmOut_3;
        private NumericTextBox nTB_Alarm_3;
        private NumericTextBox nTB_Hyst_3;
        private NumericTextBox nTB_AlarmDelayM_3;
        private System.Windows.Forms.Label lbl_AlarmDelayM_3;
        private NumericTextBox nTB_AlarmDelayS_3;
        private System.Windows.Forms.Label lbl_AlarmDelayS_3;
        private CheckButton cButt_ON_3;
        private CheckButton cButt_DirInv_3;
        private CheckButton cButt_AssRel_3;
        private CheckButton cButt_NormSimm_3;
        private System.Windows.Forms.Panel panAlarm2;
        private CheckButton cButt_AlarmEnable2;
        private System.Windows.Forms.Label lbl_AlarmHyst_2UM;
        private System.Windows.Forms.Label lbl_Alarm2UM;
        private System.Windows.Forms.Label lbl_Alarm_2;
        private System.Windows.Forms.Label lbl_AlarmRef_2;
        private System.Windows.Forms.Label lbl_AlarmHyst_2;
        private System.Windows.Forms.Label lbl_AlarmDelay_2;
        private System.Windows.Forms.Label lbl_AlarmAL_2;
        private System.Windows.Forms.Label lbl_AlarmOut_2;
        private NumericTextBox nTB_Alarm_2;
        private NumericTextBox nTB_Hyst_2;
        private NumericTextBox nTB_AlarmDelayM_2;
        private System.Windows.Forms.Label lbl_AlarmDelayM_2;
        private NumericTextBox nTB_AlarmDelayS_2;
        private System.Windows.Forms.Label lbl_AlarmDelayS_2;
        private CheckButton cButt_ON_2;
        private CheckButton cButt_DirInv_2;
        private CheckButton cButt_AssRel_2;
        private CheckButton cButt_NormSimm_2;
        private System.Windows.Forms.Panel panAlarm1;
        private CheckButton cButt_AlarmEnable1;
        private System.Windows.Forms.Label lbl_AlarmHyst_1UM;
        private System.Windows.Forms.Label lbl_Alarm1UM;
        private System.Windows.Forms.Label lbl_Alarm_1;
        private System.Windows.Forms.Label lbl_AlarmRef_1;
        private System.Windows.Forms.Label lbl_AlarmHyst_1;
        private System.Windows.Forms.Label lbl_AlarmDelay_1;
        private System.Windows.Forms.Label lbl_AlarmAL_1;
        private System.Windows.Forms.Label lbl_AlarmOut_1;
        private NumericTextBox nTB_Alarm_1;
        private NumericTextBox nTB_Hyst_1;
        private NumericTextBox nTB_AlarmDelayM_1;
        private System.Windows.Forms.Label lbl_AlarmDelayM_1;
        private NumericTextBox nTB_AlarmDelayS_1;
        private System.Windows.Forms.Label lbl_AlarmDelayS_1;
        private CheckButton cButt_ON_1;
        private CheckButton cButt_DirInv_1;
        private CheckButton cButt_AssRel_1;
        private CheckButton cButt_NormSimm_1;
        /// <summary>
        /// Every loop number from 01 to 16 has a Valve and a Ratio picture. Casc pictures exist
        /// only for the odd numbers 01 to 15, eight in all, matching the eight paired panels and
        /// the eight panOverViewCascade slots.
        /// </summary>
        private System.Windows.Forms.PictureBox pB_Ratio16;
        private System.Windows.Forms.PictureBox pB_Valve16;
        private System.Windows.Forms.PictureBox pB_Casc15;
        private System.Windows.Forms.PictureBox pB_Ratio15;
        private System.Windows.Forms.PictureBox pB_Valve15;
        private System.Windows.Forms.PictureBox pB_Ratio14;
        private System.Windows.Forms.PictureBox pB_Valve14;
        private System.Windows.Forms.PictureBox pB_Casc13;
        private System.Windows.Forms.PictureBox pB_Ratio13;
        private System.Windows.Forms.PictureBox pB_Valve13;
        private System.Windows.Forms.PictureBox pB_Ratio08;
        private System.Windows.Forms.PictureBox pB_Valve08;
        private System.Windows.Forms.PictureBox pB_Casc07;
        private System.Windows.Forms.PictureBox pB_Ratio07;
        private System.Windows.Forms.PictureBox pB_Valve07;
        private System.Windows.Forms.PictureBox pB_Ratio06;
        private System.Windows.Forms.PictureBox pB_Valve06;
        private System.Windows.Forms.PictureBox pB_Casc05;
        private System.Windows.Forms.PictureBox pB_Ratio05;
        private System.Windows.Forms.PictureBox pB_Valve05;
        private System.Windows.Forms.PictureBox pB_Ratio12;
        private System.Windows.Forms.PictureBox pB_Valve12;
        private System.Windows.Forms.PictureBox pB_Casc11;
        private System.Windows.Forms.PictureBox pB_Ratio11;
        private System.Windows.Forms.PictureBox pB_Valve11;
        private System.Windows.Forms.PictureBox pB_Ratio10;
        private System.Windows.Forms.PictureBox pB_Valve10;
        private System.Windows.Forms.PictureBox pB_Casc09;
        private System.Windows.Forms.PictureBox pB_Ratio09;
        private System.Windows.Forms.PictureBox pB_Valve09;
        private System.Windows.Forms.PictureBox pB_Ratio04;
        private System.Windows.Forms.PictureBox pB_Valve04;
        private System.Windows.Forms.PictureBox pB_Casc03;
        private System.Windows.Forms.PictureBox pB_Ratio03;
        private System.Windows.Forms.PictureBox pB_Valve03;
        private System.Windows.Forms.PictureBox pB_Ratio02;
        private System.Windows.Forms.PictureBox pB_Valve02;
        private System.Windows.Forms.PictureBox pB_Casc01;
        private System.Windows.Forms.PictureBox pB_Ratio01;
        private System.Windows.Forms.PictureBox pB_Valve01;
        /// <summary>
        /// Sixteen overview buttons, one for each loop from 01 to 16, though they are not declared
        /// in numeric order.
        /// </summary>
        private CheckButton cButt_Overview16;
        private CheckButton cButt_Overview15;
        private CheckButton cButt_Overview14;
        private CheckButton cButt_Overview13;
        private CheckButton cButt_Overview08;
        private CheckButton cButt_Overview07;
        private CheckButton cButt_Overview06;
        private CheckButton cButt_Overview05;
        private CheckButton cButt_Overview12;
        private CheckButton cButt_Overview11;
        private CheckButton cButt_Overview10;
        private CheckButton cButt_Overview09;
        private CheckButton cButt_Overview04;
        private CheckButton cButt_Overview03;
        private CheckButton cButt_Overview02;
        private CheckButton cButt_Overview01;
        /// <summary>
        /// PictureBoxIndexed is also the type of pPBIMode1 and pPBIMode2, separate from the plain
        /// PictureBox fields used in the overview grid.
        /// </summary>
        private PictureBoxIndexed pBI_CascadeRatio;
        private PictureBoxIndexed pBI_Valve;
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
        private NumericTextBox nTB_Alarm04;
        private NumericTextBox nTB_Alarm03;
        private NumericTextBox nTB_Alarm02;
        private NumericTextBox nTB_Alarm01;
        private NumericTextBox nTB_TA2;
        private NumericTextBox nTB_TA1;
        private System.Windows.Forms.Label lbl_HBAlarm;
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
        /// <summary>
        /// A System.Windows.Forms.Timer raises Tick on the UI thread, so its handler can touch
        /// these controls directly without marshalling.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ToolTip toolTipLoop;
        /// <summary>
        /// The heat and cool buttons use CheckButtonHC, while cButt_HeatBottom and cButt_CoolBottom
        /// below use plain CheckButton.
        /// </summary>
        private CheckButtonHC cButt_HEAT;
        private CheckButtonHC cButt_COOL;
        private System.Windows.Forms.Panel panelBottom;
        private System.Windows.Forms.Panel panelBottomGeneric;
        private System.Windows.Forms.Label lbl_PowerUM;
        private System.Windows.Forms.Label lbl_PowerValue;
        private System.Windows.Forms.Label lbl_Power;
        private CheckButton cButt_ST;
        private CheckButton cButt_AM;
        /// <summary>
        /// One button for each of the four alarms, plus cButt_AllHb further down.
        /// </summary>
        private CheckButton cButt_All4;
        private CheckButton cButt_All3;
        private CheckButton cButt_All2;
        private CheckButton cButt_All1;
        private System.Windows.Forms.Label lbl_PVValue;
        private System.Windows.Forms.Label lbl_SPValue;
        private System.Windows.Forms.Label lbl_PV_Bottom;
        private System.Windows.Forms.Label lbl_SP_Bottom;
        private CheckButton cButt_CoolBottom;
        private CheckButton cButt_HeatBottom;
        private System.Windows.Forms.Label lbl_PBUMpercento;
        private NumericTextBoxNeg nTB_In2_Ratio;
        private CheckButton cButt_AllHb;
        /// <summary>
        /// The only public control field in this list, so code outside the class can reach the
        /// status strip directly.
        /// </summary>
        public System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel programModifiedToolStripStatusLabel;
        private CheckButton cButt_OnOff;
        private System.Windows.Forms.Panel htmlFrame;
        private System.Windows.Forms.Panel userObject;
        /// <summary>
        /// Three selectors for each of the four alarms (Ref, AL and Out), twelve in all. They are
        /// declared in the order 1, 2, 4, 3 within each group.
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

        /// <summary>
        /// A selector pair for the HB alarm, alongside the panelHBAlarm controls.
        /// </summary>
        private VariableSelect svlbl_AlarmHBAl;
        private VariableSelect svlbl_AlarmHBOut;

        private VariableSelect svlbl_In1;
        private VariableSelect svlbl_In3;
        private VariableSelect svlbl_In4;


        /// <summary>
        /// Outputs 1 to 3 are here. svlbl_Out4 appears further down with lbl_Out4 and lbl_OutUM2.
        /// </summary>
        private VariableSelect svlbl_Out3;
        private VariableSelect svlbl_Out2;
        private VariableSelect svlbl_Out1;
        private VariableSelect svlbl_PVName;
        /// <summary>
        /// The context menu whose items are toolSMI_Copy and toolSMI_Paste.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip cMS_CopyPaste;
        /// <summary>
        /// Sixteen single-loop panels, followed by eight panels each named for a consecutive pair
        /// (01_02 through 15_16). The pairs follow the same split of sixteen into eight as the two
        /// panOverView arrays.
        /// </summary>
        private System.Windows.Forms.Panel panLoop01;
        private System.Windows.Forms.Panel panLoop02;
        private System.Windows.Forms.Panel panLoop03;
        private System.Windows.Forms.Panel panLoop04;
        private System.Windows.Forms.Panel panLoop05;
        private System.Windows.Forms.Panel panLoop06;
        private System.Windows.Forms.Panel panLoop07;
        private System.Windows.Forms.Panel panLoop08;
        private System.Windows.Forms.Panel panLoop09;
        private System.Windows.Forms.Panel panLoop10;
        private System.Windows.Forms.Panel panLoop11;
        private System.Windows.Forms.Panel panLoop12;
        private System.Windows.Forms.Panel panLoop13;
        private System.Windows.Forms.Panel panLoop14;
        private System.Windows.Forms.Panel panLoop15;
        private System.Windows.Forms.Panel panLoop16;
        private System.Windows.Forms.Panel panLoop01_02;
        private System.Windows.Forms.Panel panLoop03_04;
        private System.Windows.Forms.Panel panLoop05_06;
        private System.Windows.Forms.Panel panLoop07_08;
        private System.Windows.Forms.Panel panLoop09_10;
        private System.Windows.Forms.Panel panLoop11_12;
        private System.Windows.Forms.Panel panLoop13_14;
        private System.Windows.Forms.Panel panLoop15_16;
        private System.Windows.Forms.ToolStripMenuItem toolSMI_Copy;
        private System.Windows.Forms.ToolStripMenuItem toolSMI_Paste;
        private System.Windows.Forms.Label labelLoopName;
        /// <summary>
        /// Text entry for the loop name. LoopName_ErrImg sits beside it as a separate picture box.
        /// </summary>
        private System.Windows.Forms.TextBox textBox_LoopName;
        private System.Windows.Forms.PictureBox LoopName_ErrImg;
        private System.Windows.Forms.Label lbl_OutUM2;
        private VariableSelect svlbl_Out4;
        private System.Windows.Forms.Label lbl_Out4;
        /// <summary>
        /// A CheckButton toggle, declared next to the output 4 fields.
        /// </summary>
        private CheckButton btn_EnDis_SplitOut;

        /// <summary>
        /// A panel grouping one alarm block: two selectors (svlbl_LBA_Out and svlbl_LBA_Alm),
        /// minute and second boxes (nTB_LB_AlmMin and nTB_LB_AlmSec), and the cButt_LBA_Status
        /// toggle.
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
        /// <summary>
        /// These fields and the numbered labels keep generic names. Their placement and text come
        /// from the designer setup.
        /// </summary>
        private NumericTextBox numericTextBox6;
        private NumericTextBox nTB_LB_AlmMin;
        private NumericTextBox numericTextBox1;
        /// <summary>
        /// The status toggle for the alarm block grouped under panel_LBA_Alarm.
        /// </summary>
        private CheckButton cButt_LBA_Status;
        private System.Windows.Forms.Label label1;
    }
}
