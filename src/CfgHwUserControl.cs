/*
 * Edits a hardware I/O configuration kept in CSV files under the project's temporary folder, as a
 * COM-visible WinForms control that can be embedded in a host panel. Loading reads cfg.csv,
 * user_ret_var.csv, testi.csv and testiDefault.csv into per-channel arrays and into the shared
 * dictionary VarGlo.vp.elencoVarsCfgHw. Lines it does not edit are kept verbatim so they can be
 * written back. Selecting a bus slot first copies the edited values of the previous slot back from
 * the child editors (GetParameters), then pushes the new slot's values into them (SetParameters).
 * A 10 ms timer watches the global modification and save-request flags; on a save request the
 * arrays are written back to the CSV files, and each old file is first copied to a .bck file. The
 * host must call set_GetLogicPrjManager before set_EmbeddedMode, because set_EmbeddedMode and
 * MyInit use project.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using Microsoft.Win32;

namespace Cfg_x850
{
	[ProgId("GetLogic_300.CfgHwUserControl")]
	[Guid("56687CFB-1DB3-4208-B623-000CFBC10FB3")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComVisible(true)]
	public partial class CfgHwUserControl : UserControl, ICfgHwUserControl, IObjectSafety
	{
		#region Variabili

		#region Variabili Costanti

		/// <summary>
		/// SEL_SLOT_* values are compared with SelectedSlotIndex. SEL_SLOT_NULL means no slot is
		/// loaded in the editors yet, and it stops GetParameters from reading values back.
		/// </summary>
		private const int SEL_SLOT_NULL =       0;
		private const int SEL_SLOT_FMIX =       1;
		private const int SEL_SLOT_FEU16 =      2;

		/// <summary>
		/// The FMIX and FEU16 sub-tab codes share one numbering from 0 to 7. This lets
		/// SelectedSubSlotType remember the last sub-tab across both board types, and
		/// busComplete1_SlotSelected maps a code from either family to a tab page of the board now
		/// shown.
		/// </summary>
		private const int SEL_FMIX_NULL__ =     0;
		private const int SEL_FMIX_ANAINP =     1;
		private const int SEL_FMIX_ANAOUT =     2;
		private const int SEL_FMIX_DIGINP =     3;
		private const int SEL_FMIX_DIGOUT =     4;
		private const int SEL_FEU16_NULL__ =    5;
		private const int SEL_FEU16_DIGINP =    6;
		private const int SEL_FEU16_DIGOUT =    7;

		/// <summary>
		/// SLOT_* values are tab page indexes inside tabC_FMIX and tabC_FEU16. The FEU16 indexes
		/// restart at 0 because that tab control has its own pages. The two SelectedIndexChanged
		/// handlers translate these indexes into the SEL_* numbering.
		/// </summary>
		private const int SLOT_FMIX_NULL__ =    0;
		private const int SLOT_FMIX_ANAINP =    1;
		private const int SLOT_FMIX_ANAOUT =    2;
		private const int SLOT_FMIX_DIGINP =    3;
		private const int SLOT_FMIX_DIGOUT =    4;
		private const int SLOT_FEU16_NULL__ =   0;
		private const int SLOT_FEU16_DIGINP =   1;
		private const int SLOT_FEU16_DIGOUT =   2;

		/// <summary>
		/// These are matched against busComplete1.TypeSelected. Only TYPE_F_MIX and TYPE_FEU16 open
		/// an editing page; any other type shows page 0 of tabC_Scheda.
		/// </summary>
		private const int TYPE_FNULL =         -1;
		private const int TYPE_FGCAN =           0;
		private const int TYPE_F_MIX =           1;
		private const int TYPE_FEU16 =           2;

		#endregion
		#region Variabili di Riferimento

		private GetLogicPrjManager project = null;

		#endregion
		#region Variabili CSV

		/// <summary>
		/// Raw lines of the loaded files. contentsFileTesti is also rewritten and saved by
		/// SaveCfgCsv, so LoadVars must have filled it before any save.
		/// </summary>
		string[] contentsCfgCsv;
		string[] contentsUrvCsv;
		string[] contentsFileTesti;
		string[] contentsFileTestiDefault;

		#endregion
		#region Variabili di processo

		/// <summary>
		/// formUpLimits is the dialog that DataModification shows when changed clamp types would
		/// alter channel limits. limitToUpdate marks which of the 16 analog-input channels the
		/// dialog offers, and updateButton holds the ones the user accepted.
		/// </summary>
		private FormUpdateLimits    formUpLimits = new FormUpdateLimits();

		private bool[]              limitToUpdate = new bool[16];
		private bool[]              updateButton = new bool[16];
		private bool                formUpdateVisible = false;

		private List<NumericTextBox> listNTB = new List<NumericTextBox>();

		/// <summary>
		/// SelectedSlotIndex is the 1-based bus slot whose values are currently in the child
		/// editors, with 0 meaning none. SelectedSubSlotType is the last sub-tab chosen, stored in
		/// SEL_* numbering.
		/// </summary>
		private int     SelectedSlotIndex = SEL_SLOT_NULL;
		private int     SelectedSubSlotType = SEL_FMIX_NULL__;

		/// <summary>
		/// ManageModification sets this when it consumes the global modified flag. ExitAndSave
		/// writes files only while it is true, and clears it when it saves.
		/// </summary>
		bool            LocalDatiCfghModificati = false;

		/// <summary>
		/// initialIndex* hold the register address of the first channel of each kind in the
		/// selected slot. initialOffset* hold the same channel as an index into the elenco* arrays,
		/// and only the offsets are used by SetParameters and GetParameters.
		/// </summary>
		uint            initialIndexAO = 0;
		uint            initialIndexAI = 0;
		uint            initialIndexTA = 0;
		uint            initialIndexDO = 0;
		uint            initialIndexDI = 0;

		int             initialOffsetAO = 0;
		int             initialOffsetAI = 0;
		int             initialOffsetTA = 0;
		int             initialOffsetDO = 0;
		int             initialOffsetDI = 0;

		/// <summary>
		/// The per-channel arrays are sized for 16 analog inputs, 8 analog outputs, 8 TA channels,
		/// and 48 digital inputs and outputs. Index k of an analog-input array belongs to address
		/// elencoIndirizziAninp[k].
		/// </summary>
		int[]           elencoTypeClampAI = new int[16];
		/// <summary>
		/// Clamp types as read from the IO_CONFIG record. DataModification compares them with
		/// elencoTypeClampAI to find channels whose type was changed in this session.
		/// </summary>
		int[]           elencoTypeClampAIoriginal = new int[16];
		int[]           elencoTypeClampAO = new int[ 8];

		FourPoint[]     elencoScaleAnInp = new FourPoint[16];
		FourPoint[]     elencoScaleAnOut = new FourPoint[ 8];
		FourPoint[]     elencoScaleTa = new FourPoint[ 8];

		int[]           elencoOffsetAninp = new int[16];

		int[]           elencoFilterAninp = new int[16];
		int[]           elencoFilterTa = new int[ 8];

		string[]        elencoUnitAninp = { "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "" };
		string[]        elencoUnitAnout = { "", "", "", "", "", "", "", "" };

		int[]           elencoDpAninp = new int[16];
		int[]           elencoDpAnout = new int[ 8];

		uint[]          elencoIndirizziAninp = new uint[16];
		uint[]          elencoIndirizziAnout = new uint[ 8];
		uint[]          elencoIndirizziTA = new uint[ 8];
		uint[]          elencoIndirizziDiginp = new uint[48];
		uint[]          elencoIndirizziDigout = new uint[48];

		int             unitaTemperatura = 0; // 0=°C 1=°F
		/// <summary>
		/// Set together with unitaTemperatura by set214_Temperature, so it holds the unit that was
		/// read from cfg.csv.
		/// </summary>
		int             unitaTemperaturaOriginale = 0;

		/// <summary>
		/// Address held by each of the 16 PV slots, read from record 101. A slot whose address
		/// equals 12288+k is linked to analog input k by CommaLinesModifing and DataModification.
		/// </summary>
		uint[]          elencoIndirizziPV = new uint[16];

		/// <summary>
		/// LOS, LOL, HIS and HIL are the saved per-channel limits. The *new arrays hold candidate
		/// limits computed by DataModification; at load they are seeded equal to the current
		/// values.
		/// </summary>
		int[]           elencoLOS = new int[16];
		int[]           elencoLOL = new int[16];
		int[]           elencoHIS = new int[16];
		int[]           elencoHIL = new int[16];
		int[]           elencoLOSnew = new int[16];
		int[]           elencoLOLnew = new int[16];
		int[]           elencoHISnew = new int[16];
		int[]           elencoHILnew = new int[16];

		/// <summary>
		/// There are 26 trend addresses but only 24 minimum/maximum pairs, and ForceConversion
		/// examines only the first 24 addresses.
		/// </summary>
		uint[]          elencoTrendAddress = new uint[26];
		int[]           elencoTrendMin = new int[24];
		int[]           elencoTrendMax = new int[24];
		/// <summary>
		/// The 16 set points from user_ret_var.csv. Indexes 0–9 map to ids 40970–40979 and indexes
		/// 10–15 to ids 5120–5125, both when loading and when saving.
		/// </summary>
		int[]           elencoSP = new int[16];

		int[]           elencoGradI = new int[16];
		int[]           elencoGradD = new int[16];

		/// <summary>
		/// False for analog inputs whose clamp type is between 9 and 23, true otherwise.
		/// SetParameters passes it to the editors as LimitControl.
		/// </summary>
		bool[]          elencoLimitControl = { true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true };

		#endregion

		#endregion
		#region COM Register

		/// <summary>
		/// COM registration calls this with the full registry path of the class's CLSID key. It
		/// adds the Control subkey and a CodeBase value under InprocServer32. OpenSubKey returns
		/// null when a key is missing, so both keys must already exist when this runs.
		/// </summary>
		[ComRegisterFunction]
		public static void RegisterClass(string key)
		{
			// Strip off HKEY_CLASSES_ROOT\ from the passed key as I don't need it
			StringBuilder sb = new StringBuilder(key);
			// The prefix is removed because the remaining path is opened relative to
			// Registry.ClassesRoot.
			sb.Replace(@"HKEY_CLASSES_ROOT\", "");

			// Open the CLSID\{guid} key for write access
			RegistryKey k = Registry.ClassesRoot.OpenSubKey(sb.ToString(), true);  

			// And create the 'Control' key - this allows it to show up in 
			// the ActiveX control container 
			RegistryKey ctrl = k.CreateSubKey("Control");
			ctrl.Close();

			// Next create the CodeBase entry - needed if not string named and GACced.
			RegistryKey inprocServer32 = k.OpenSubKey("InprocServer32", true);
			// Assembly.CodeBase is the location the assembly was loaded from, written as a URI.
			inprocServer32.SetValue("CodeBase", Assembly.GetExecutingAssembly().CodeBase);
			inprocServer32.Close();

			// Finally close the main key
			k.Close();
		}

		/// <summary>
		/// Reverses RegisterClass. The delete calls pass false so that missing entries do not
		/// throw, but the CLSID key and InprocServer32 themselves must still exist.
		/// </summary>
		[ComUnregisterFunction]
		public static void UnregisterClass(string key)
		{
			// Strip off HKEY_CLASSES_ROOT\ from the passed key as I don't need it
			StringBuilder sb = new StringBuilder(key);
			sb.Replace(@"HKEY_CLASSES_ROOT\", "");

			// Open the CLSID\{guid} key for write access
			RegistryKey k = Registry.ClassesRoot.OpenSubKey(sb.ToString(), true);

			// Delete the 'Control' key, but don't throw an exception if it does not exist
			k.DeleteSubKey("Control", false);

			// Next open up InprocServer32
			RegistryKey inprocServer32 = k.OpenSubKey("InprocServer32", true);

			// And delete the CodeBase value, again not throwing if missing
			inprocServer32.DeleteValue("CodeBase", false);

			// Finally close the main key
			k.Close();
		}
		#region IObjectSafety Members

		/// <summary>
		/// Flag values of the IObjectSafety options. m_options below combines none of them.
		/// </summary>
		private enum ObjectSafetyOptions
		{
			INTERFACESAFE_FOR_UNTRUSTED_CALLER = 0x00000001,
			INTERFACESAFE_FOR_UNTRUSTED_DATA = 0x00000002,
			INTERFACE_USES_DISPEX = 0x00000004,
			INTERFACE_USES_SECURITY_MANAGER = 0x00000008
		}

		/// <summary>
		/// Reports m_options as both the supported and the enabled options, whatever interface id
		/// is asked for, and returns 0. With m_options at 0, no option is reported.
		/// </summary>
		public long GetInterfaceSafetyOptions(ref System.Guid iid, out int pdwSupportedOptions, out int pdwEnabledOptions)
		{
			pdwSupportedOptions = (int)m_options;
			pdwEnabledOptions = (int)m_options;

			return 0;
		}

		/// <summary>
		/// Accepts a request only if every option it asks to enable is in m_options, that is, when
		/// mask AND enabled AND NOT m_options is zero. Example: mask 0x3 with enabled 0x1 gives 0x1
		/// &amp; ~0 = 0x1, which is non-zero, so the failure code is returned. A request that
		/// enables nothing returns 0.
		/// </summary>
		public long SetInterfaceSafetyOptions(ref System.Guid iid, int dwOptionSetMask, int dwEnabledOptions)
		{
			if ((dwOptionSetMask & dwEnabledOptions & ~(int)m_options) != 0)
			{
				return unchecked((int)0x80004005);
			}
			return 0;
		}

		private ObjectSafetyOptions m_options = 0;
		/// <summary>
		/// Low and high pair used by DataModification to carry the limits chosen for a clamp type.
		/// </summary>
		public class MinMax
		{
			public int min;
			public int max;
			public MinMax(int mi, int ma)
			{
				this.min = mi;
				this.max = ma;
			}
		}

		#endregion
		#endregion

		#region Variabili per Verifica differenze con Retain

		/// <summary>
		/// originalHwCfgCsv collects the cfg.csv lines this control parses and regenerates.
		/// notModifiedHwCfgCsv holds the lines written back verbatim. originalHwUrvCsv holds the
		/// user_ret_var.csv lines other than set points.
		/// </summary>
		private List<string> originalHwCfgCsv = new List<string>();
		private List<string> originalHwUrvCsv = new List<string>();

		private List<string> notModifiedHwCfgCsv = new List<string>();

		/// <summary>
		/// isComma and isUnit tell elabora which section it is in. After a 125 header, ids of 4096
		/// or more go to commaLines; after a 127 header they go to unitLines. Both are SortedLists
		/// keyed by id, so a duplicate id within one section throws on Add.
		/// </summary>
		private bool isComma = false;
		private bool isUnit = false;
		private SortedList<int, string> commaLines = new SortedList<int, string>();
		private SortedList<int, string> unitLines = new SortedList<int, string>();
		#endregion
		#region Variabili di Abilitazione Trace

		/// <summary>
		/// True only when cfg.csv had an IO_CONFIG (241) record and both text files exist. It gates
		/// text loading, the editing tabs, slot selection and saving.
		/// </summary>
		private bool CfgHwIn241 = false;

		/// <summary>
		/// Kept false while LoadConfigurationForHardware sets up the controls, so that the
		/// radio-button change it triggers is not taken as a user edit.
		/// </summary>
		private bool enableModifingTrace = false;

		#endregion


		public CfgHwUserControl()
		{
			InitializeComponent();
		}

		#region Servizi


		/// <summary>
		/// Must be called first. It stores the project, publishes this control through
		/// VarGlo.cfgHardwareUserControl, and connects the limits dialog to the same project.
		/// </summary>
		public void set_GetLogicPrjManager(GetLogicPrjManager prj)
		{
			// riferimenti al progetto principale
			project = prj;
			VarGlo.cfgHardwareUserControl = (ICfgHwUserControl)this;

			formUpLimits.connect(prj);
		}

		/// <summary>
		/// Tells the project whether it runs embedded. MyInit, and with it all loading, runs only
		/// if the project then reports embedded mode, which is also the only mode in which the
		/// timer acts.
		/// </summary>
		public void set_EmbeddedMode(bool emb)
		{
			// Modo integrato in Pannello
			project.vp.StandaloneMode(!emb);

			if (project.vp.EmbeddedMode())
			{
				// Inizializzazione
				MyInit();
			}
		}

		/// <summary>
		/// Mirrors the global flag that ManageModification sets when an edit is detected.
		/// </summary>
		public bool IsToSave()
		{
			return (VarGlo.CfghIsToSave);
		}

		#endregion
		#region Init

		public void MyInit()
		{
			project.WriteString(
				project.vp.temporaryUserPathAndFolderName + "\\Log.txt",
				"CfgHwUserControl - MyInit()",
				false);

			// Disabilita Pannelli di edit
			project.vp.UserControlOnVideo = 5;

			// Disposiziona i componenti dell'htmlPage negli oggetti corrispondenti
			project.vp.Relocate(htmlFrame, userObject);

			// The shared dictionaries are emptied before Starting refills them, so that entries
			// from an earlier load do not survive a reinitialisation.
			VarGlo.vp.elencoVarsCfgHw.Clear();
			VarGlo.vp.elencoVarsCfgHwIndexedForName.Clear();

			TranslateComponents();
			Starting();

			// Inizializza e abilita il Timer
			timer1.Interval = 10;
			timer1.Start();
		}

		public void TranslateComponents()
		{
			groupB_Temp.Text = project.vp.getString("hardware.temperature");
		}

		/// <summary>
        /// Inizializza e carica le variabili
        /// </summary>
		public void Starting()
		{
			// InitVars must run before loading, because it creates the FourPoint objects and the
			// address tables that the parsers and AggiornaElenchi index into.
			InitVars();

			LoadConfigurationForHardware();

			// Lista TextBox per tooltip
			listNTB.Clear();
			// Collected after loading, so every NumericTextBox in the control tree gets a tooltip.
			ElencaNumericTextBox(this);
			InizializzaToolTipLoop();
		}

		/// <summary>
        /// Inizializza le variabili
        /// </summary>
		private void InitVars()
        {
			this.BackColor              = ColorTranslator.FromHtml("#D6E2F2");

			tabP_F_NULL.BackColor       = ColorTranslator.FromHtml("#D6E2F2");

			tabP_F_MIX.BackColor        = ColorTranslator.FromHtml("#D6E2F2");
			tabP_F_EU16.BackColor       = ColorTranslator.FromHtml("#D6E2F2");

			tabP_M_Gen.BackColor        = ColorTranslator.FromHtml("#D6E2F2");
			tabP_M_AnaInp.BackColor     = ColorTranslator.FromHtml("#D6E2F2");
			tabP_M_AnaOut.BackColor     = ColorTranslator.FromHtml("#D6E2F2");
			tabP_M_DigInp.BackColor     = ColorTranslator.FromHtml("#D6E2F2");
			tabP_M_DigOut.BackColor     = ColorTranslator.FromHtml("#D6E2F2");

			tabP_EU_Gen.BackColor       = ColorTranslator.FromHtml("#D6E2F2");
			tabP_EU_DigInp.BackColor    = ColorTranslator.FromHtml("#D6E2F2");
			tabP_EU_DigOut.BackColor    = ColorTranslator.FromHtml("#D6E2F2");

			// All 16 analog-input and 8 TA scales start empty. The 8 analog-output scales start
			// with MinP/MaxP at -32767..32767 and MinE/MaxE at 0. Records 122, 130 and 174 in
			// cfg.csv overwrite these defaults.
			for (int  i = 0; i < 16; i++)
            {
				elencoScaleAnInp[i] = new FourPoint();

                if (i < 8)
				{
					elencoScaleAnOut[i] = new FourPoint();
					elencoScaleAnOut[i].MinP = -32767;
					elencoScaleAnOut[i].MaxP = 32767;
					elencoScaleAnOut[i].MinE = 0;
					elencoScaleAnOut[i].MaxE = 0;
					elencoScaleTa[i] = new FourPoint();
				}
            }

			// Gives the bus selector the module counts CFG_NMIX and CFG_NEU16 from the project
			// variables.
			busComplete1.setCfgHardware(
                VarGlo.vp.CFG_NMIX,
                VarGlo.vp.CFG_NEU16);

			cfgHwMAnalogINTitle.set_GetLogicPrjManager(project);
			cfgHwMAnalogIN1.Project = project;
			cfgHwMAnalogIN2.Project = project;
			cfgHwMAnalogIN3.Project = project;
			cfgHwMAnalogIN4.Project = project;

			cfgHwMAnalogTATitle.set_GetLogicPrjManager(project);
			cfgHwMAnalogTA1.Project = project;
			cfgHwMAnalogTA2.Project = project;

			cfgHwMAnalogOUTTitle.set_GetLogicPrjManager(project);
			cfgHwMAnalogOUT1.Project = project;
			cfgHwMAnalogOUT2.Project = project;

			cfgHwMDigitalIN1.Project = project;
			cfgHwMDigitalIN2.Project = project;
			cfgHwMDigitalIN3.Project = project;
			cfgHwMDigitalIN4.Project = project;
			cfgHwMDigitalIN5.Project = project;
			cfgHwMDigitalIN6.Project = project;
			cfgHwMDigitalIN7.Project = project;
			cfgHwMDigitalIN8.Project = project;

			cfgHwMDigitalOUT1.Project = project;
			cfgHwMDigitalOUT2.Project = project;
			cfgHwMDigitalOUT3.Project = project;
			cfgHwMDigitalOUT4.Project = project;
			cfgHwMDigitalOUT5.Project = project;
			cfgHwMDigitalOUT6.Project = project;
			cfgHwMDigitalOUT7.Project = project;
			cfgHwMDigitalOUT8.Project = project;

			cfgHwEUDigitalIN1.Project = project;
			cfgHwEUDigitalIN2.Project = project;
			cfgHwEUDigitalIN3.Project = project;
			cfgHwEUDigitalIN4.Project = project;
			cfgHwEUDigitalIN5.Project = project;
			cfgHwEUDigitalIN6.Project = project;
			cfgHwEUDigitalIN7.Project = project;
			cfgHwEUDigitalIN8.Project = project;

			cfgHwEUDigitalOUT1.Project = project;
			cfgHwEUDigitalOUT2.Project = project;
			cfgHwEUDigitalOUT3.Project = project;
			cfgHwEUDigitalOUT4.Project = project;
			cfgHwEUDigitalOUT5.Project = project;
			cfgHwEUDigitalOUT6.Project = project;
			cfgHwEUDigitalOUT7.Project = project;
			cfgHwEUDigitalOUT8.Project = project;

			// Each editor group gets a category number (1 analog in, 2 TA, 0 analog out, 9 digital
			// in, 8 digital out) and, below, a 1-based index inside the slot. The numbers are
			// passed through to the editors unchanged.
			cfgHwMAnalogINTitle.SetClampCategory(1);
			cfgHwMAnalogIN1.ClampCategory = 1;
			cfgHwMAnalogIN2.ClampCategory = 1;
			cfgHwMAnalogIN3.ClampCategory = 1;
			cfgHwMAnalogIN4.ClampCategory = 1;

			cfgHwMAnalogTATitle.SetClampCategory(2);
			cfgHwMAnalogTA1.ClampCategory = 2;
			cfgHwMAnalogTA2.ClampCategory = 2;

			cfgHwMAnalogOUTTitle.SetClampCategory(0);
			cfgHwMAnalogOUT1.ClampCategory = 0;
			cfgHwMAnalogOUT2.ClampCategory = 0;

			cfgHwMDigitalIN1.ClampCategory = 9;
			cfgHwMDigitalIN2.ClampCategory = 9;
			cfgHwMDigitalIN3.ClampCategory = 9;
			cfgHwMDigitalIN4.ClampCategory = 9;
			cfgHwMDigitalIN5.ClampCategory = 9;
			cfgHwMDigitalIN6.ClampCategory = 9;
			cfgHwMDigitalIN7.ClampCategory = 9;
			cfgHwMDigitalIN8.ClampCategory = 9;

			cfgHwMDigitalOUT1.ClampCategory = 8;
			cfgHwMDigitalOUT2.ClampCategory = 8;
			cfgHwMDigitalOUT3.ClampCategory = 8;
			cfgHwMDigitalOUT4.ClampCategory = 8;
			cfgHwMDigitalOUT5.ClampCategory = 8;
			cfgHwMDigitalOUT6.ClampCategory = 8;
			cfgHwMDigitalOUT7.ClampCategory = 8;
			cfgHwMDigitalOUT8.ClampCategory = 8;

			cfgHwEUDigitalIN1.ClampCategory = 9;
			cfgHwEUDigitalIN2.ClampCategory = 9;
			cfgHwEUDigitalIN3.ClampCategory = 9;
			cfgHwEUDigitalIN4.ClampCategory = 9;
			cfgHwEUDigitalIN5.ClampCategory = 9;
			cfgHwEUDigitalIN6.ClampCategory = 9;
			cfgHwEUDigitalIN7.ClampCategory = 9;
			cfgHwEUDigitalIN8.ClampCategory = 9;

			cfgHwEUDigitalOUT1.ClampCategory = 8;
			cfgHwEUDigitalOUT2.ClampCategory = 8;
			cfgHwEUDigitalOUT3.ClampCategory = 8;
			cfgHwEUDigitalOUT4.ClampCategory = 8;
			cfgHwEUDigitalOUT5.ClampCategory = 8;
			cfgHwEUDigitalOUT6.ClampCategory = 8;
			cfgHwEUDigitalOUT7.ClampCategory = 8;
			cfgHwEUDigitalOUT8.ClampCategory = 8;

			cfgHwMAnalogIN1.ClampCategoryIndex = 1;
			cfgHwMAnalogIN2.ClampCategoryIndex = 2;
			cfgHwMAnalogIN3.ClampCategoryIndex = 3;
			cfgHwMAnalogIN4.ClampCategoryIndex = 4;

			cfgHwMAnalogTA1.ClampCategoryIndex = 1;
			cfgHwMAnalogTA2.ClampCategoryIndex = 2;

			cfgHwMAnalogOUT1.ClampCategoryIndex = 1;
			cfgHwMAnalogOUT2.ClampCategoryIndex = 2;

			cfgHwMDigitalIN1.ClampCategoryIndex = 1;
			cfgHwMDigitalIN2.ClampCategoryIndex = 2;
			cfgHwMDigitalIN3.ClampCategoryIndex = 3;
			cfgHwMDigitalIN4.ClampCategoryIndex = 4;
			cfgHwMDigitalIN5.ClampCategoryIndex = 5;
			cfgHwMDigitalIN6.ClampCategoryIndex = 6;
			cfgHwMDigitalIN7.ClampCategoryIndex = 7;
			cfgHwMDigitalIN8.ClampCategoryIndex = 8;

			cfgHwMDigitalOUT1.ClampCategoryIndex = 1;
			cfgHwMDigitalOUT2.ClampCategoryIndex = 2;
			cfgHwMDigitalOUT3.ClampCategoryIndex = 3;
			cfgHwMDigitalOUT4.ClampCategoryIndex = 4;
			cfgHwMDigitalOUT5.ClampCategoryIndex = 5;
			cfgHwMDigitalOUT6.ClampCategoryIndex = 6;
			cfgHwMDigitalOUT7.ClampCategoryIndex = 7;
			cfgHwMDigitalOUT8.ClampCategoryIndex = 8;

			cfgHwEUDigitalIN1.ClampCategoryIndex = 1;
			cfgHwEUDigitalIN2.ClampCategoryIndex = 2;
			cfgHwEUDigitalIN3.ClampCategoryIndex = 3;
			cfgHwEUDigitalIN4.ClampCategoryIndex = 4;
			cfgHwEUDigitalIN5.ClampCategoryIndex = 5;
			cfgHwEUDigitalIN6.ClampCategoryIndex = 6;
			cfgHwEUDigitalIN7.ClampCategoryIndex = 7;
			cfgHwEUDigitalIN8.ClampCategoryIndex = 8;

			cfgHwEUDigitalOUT1.ClampCategoryIndex = 1;
			cfgHwEUDigitalOUT2.ClampCategoryIndex = 2;
			cfgHwEUDigitalOUT3.ClampCategoryIndex = 3;
			cfgHwEUDigitalOUT4.ClampCategoryIndex = 4;
			cfgHwEUDigitalOUT5.ClampCategoryIndex = 5;
			cfgHwEUDigitalOUT6.ClampCategoryIndex = 6;
			cfgHwEUDigitalOUT7.ClampCategoryIndex = 7;
			cfgHwEUDigitalOUT8.ClampCategoryIndex = 8;

			// Analog inputs start at clamp type 99, and TA channels and analog outputs start at 0.
			// SetParameters later loads each slot's stored types.
			cfgHwMAnalogIN1.ClampType = 99;
			cfgHwMAnalogIN2.ClampType = 99;
			cfgHwMAnalogIN3.ClampType = 99;
			cfgHwMAnalogIN4.ClampType = 99;

			cfgHwMAnalogTA1.ClampType = 0;
			cfgHwMAnalogTA2.ClampType = 0;

			cfgHwMAnalogOUT1.ClampType = 0;
			cfgHwMAnalogOUT2.ClampType = 0;

			// Fills the fixed address tables: analog in 12288+i (16), TA 12352+i (8), analog out
			// 8192+i (8), digital in 24576+i and digital out 4096+i (48 each). Example: i = 20
			// reaches only the last branch and gives 24596 and 4116.
			for (int i = 0; i < 48; i++)
            {

				if (i < 8)
				{
					elencoIndirizziTA[i] = (uint)(12352 + i);

					elencoIndirizziAnout[i] = (uint)(8192 + i);

					elencoIndirizziAninp[i] = (uint)(12288 + i);

					elencoIndirizziDiginp[i] = (uint)(24576 + i);
					elencoIndirizziDigout[i] = (uint)(4096 + i);
				}
				else
				if (i < 16)
                { 
					elencoIndirizziAninp[i] = (uint)(12288 + i);
				}
				else
				{
					elencoIndirizziDiginp[i] = (uint)(24576 + i);
					elencoIndirizziDigout[i] = (uint)(4096 + i);
				}
            }
		}

		/// <summary>
        /// Elenca i TextBox con limiti
        /// </summary>
        /// <param name="padre"></param>
		private void ElencaNumericTextBox(Control padre)
		{
			// Recurses only into controls that are not NumericTextBox and have children, so each
			// box is listed once.
			foreach (Control ctrl in padre.Controls)
			{
				if (ctrl is NumericTextBox)
				{
					listNTB.Add((NumericTextBox)ctrl);
				}
				else
				{
					if (ctrl.HasChildren)
						ElencaNumericTextBox(ctrl);
				}
			}
		}

		/// <summary>
        /// Init tooltip con limiti
        /// </summary>
		private void InizializzaToolTipLoop()
		{
			foreach (NumericTextBox ntb in listNTB)
			{
				// A single space gives each box non-empty tooltip text, so the tooltip can pop up.
				// The real text is set when it pops up, in toolTipCfgHw_Popup.
				toolTipCfgHw.SetToolTip(ntb, " ");
			}
		}

		#endregion
		#region Salvataggio

		/// <summary>
        /// Salvataggio On Close
        /// </summary>
		private void SaveCfgHwToFile()
        {
			// cfg.csv and testi.csv are written before user_ret_var.csv. The first step may clamp
			// set points inside DataModification, and this order puts the clamped values into the
			// second file.
			SaveCfgCsv();
			SaveUserRetVarCsv();
		}

		private void SaveCfgCsv()
		{
			string currPath;
			string docsPath;

			string completeLine;

			// Linee costanti
			string rowLos =  "149;LOS;";
			string rowHis =  "150;HIS;";
			string rowLol =  "151;LOL;";
			string rowHil =  "152;HIL;";
			string rowGradI =  "229;CFG_PID_GRAD_I;";
			string rowGradD =  "230;CFG_PID_GRAD_D;";

			// These paths are relative and are prefixed with the project temporary folder just
			// before use.
			docsPath				= "\\.working\\retained\\cfg.bck";
			currPath				= "\\.working\\retained\\cfg.csv";

			string strVersioneLocale = VarGlo.vp.temporaryUserPathAndFolderName;

			List<string> newContents = new List<string>();

			uint id = 0;

			// Pulls the values still shown in the editors for the selected slot back into the
			// arrays. With no slot selected, it does nothing.
			GetParameters(SelectedSlotIndex);

			// Output order is: verbatim lines, the optional Fahrenheit record, the COMMA section,
			// the MEASURE UNIT section, then the rebuilt parameter rows. When the file is read
			// back, elabora files every id of 4096 or more that follows the 127 header as a unit
			// line.
			newContents.AddRange(notModifiedHwCfgCsv);

			// The 124 record is written only for Fahrenheit. With Celsius the file has no such
			// record, so set214_Temperature is not called at the next load.
			if (unitaTemperatura == 1)
			{
				newContents.Add($"124;FAHRENHEIT;{unitaTemperatura}");
			}

			// Copies analog-input decimals to the linked set-point variables before the COMMA
			// section is built from the dictionary.
			CommaLinesModifing();

			string s = "";

			// The 125 header is emitted once, just before the first variable with non-zero
			// decimals; if there is none, neither the header nor the section is written. The order
			// of lines follows the dictionary enumeration.
			Boolean sbottona1 = true;
			uint id3 = 0;
			foreach (KeyValuePair<uint, InfoVarsForCfg> keyValue in VarGlo.vp.elencoVarsCfgHw)
			{
				InfoVarsForCfg info = keyValue.Value;
				id = info.id;
				id3 = info.comma;
				if (id3 != 0)
				{
					if(sbottona1)
                    {
						sbottona1 = false;
						newContents.Add("125;COMMA");
					}
					completeLine = id.ToString() + ";" + id3.ToString();
					newContents.Add(completeLine);
				}
			}

			// Units follow the same pattern. Variables with an empty unit are left out, and the
			// 127 header appears only if at least one unit exists.
			Boolean sbottona2 = true;
			string unitLast = "";
			foreach (KeyValuePair<uint, InfoVarsForCfg> keyValue in VarGlo.vp.elencoVarsCfgHw)
			{
				InfoVarsForCfg info = keyValue.Value;
				id = info.id;
				unitLast = info.unita;
				if (unitLast != "")
				{
					if (sbottona2)
					{
						sbottona2 = false;
						newContents.Add("127;MEASURE UNIT");
					}
					completeLine = id.ToString() + ";" + unitLast;
					newContents.Add(completeLine);
				}
			}

			// This may show the modal limits dialog. It must run before the limit rows are built,
			// because it rewrites LOS, HIS, LOL, HIL and elencoSP.
			DataModification();

			for (int i=0;i<16;i++)
            {
				rowLos = rowLos + elencoLOS[i].ToString() + ";";
				rowHis = rowHis + elencoHIS[i].ToString() + ";";
				rowLol = rowLol + elencoLOL[i].ToString() + ";";
				rowHil = rowHil + elencoHIL[i].ToString() + ";";
				rowGradI = rowGradI + elencoGradI[i].ToString() + ";";
				rowGradD = rowGradD + elencoGradD[i].ToString() + ";";
			}

			newContents.Add(rowLos);
			newContents.Add(rowHis);
			newContents.Add(rowLol);
			newContents.Add(rowHil);
			newContents.Add(rowGradI);
			newContents.Add(rowGradD);

			// 26 trend addresses are written, then 24 trend maximums and 24 trend minimums, each
			// as a single row.
			s = "242;TREND_TRACK_ADDRESS;";
			for (int i = 0; i < 26; i++)
			{
				s += ($"{ elencoTrendAddress[i] };");
			}
			newContents.Add(s);

			s = "181;TRACK_PAGE_MAX;";
			for (int i = 0; i < 24; i++)
			{
				s += ($"{elencoTrendMax[i]};");
			}
			newContents.Add(s);

			s = "182;TRACK_PAGE_MIN;";
			for (int i = 0; i < 24; i++)
			{
				s += ($"{elencoTrendMin[i]};");
			}
			newContents.Add(s);

			// Valori Limite
			int y = 0;
			// Scale rows are written only for the 4*CFG_NMIX analog inputs of installed modules,
			// and an offset row is written only when the offset is non-zero. Example: CFG_NMIX = 2
			// writes rows for y = 0..7.
			for (int i = 0; i < VarGlo.vp.CFG_NMIX; i++)
			{
				for (int j = 0; j < 4; j++)
				{
					y = i * 4 + j;
					if (elencoOffsetAninp[y] != 0)
					{
						newContents.Add($"126;ANINP SCALE OFFSET;{y};{elencoOffsetAninp[y]};");
					}
					{
						newContents.Add($"122;ANINP SCALE PAR;{y};{elencoScaleAnInp[y].MinP};{elencoScaleAnInp[y].MaxP};{elencoScaleAnInp[y].MinE};{elencoScaleAnInp[y].MaxE};");
					}
				}
			}

			// Taratura
			for (int i = 0; i < VarGlo.vp.CFG_NMIX; i++)
			{
				// TA and analog-output rows use two channels per module, so y = i*2 + j. Example:
				// module 1, channel 1 gives y = 3.
				for (int j = 0; j < 2; j++)
				{
					y = i * 2 + j;
					{
						newContents.Add($"130;TARATURA TA;{y};{elencoScaleTa[y].MinP};{elencoScaleTa[y].MaxP};{elencoScaleTa[y].MinE};{elencoScaleTa[y].MaxE};");
					}
				}
			}

			for (int i = 0; i < VarGlo.vp.CFG_NMIX; i++)
			{
				for (int j = 0; j < 2; j++)
				{
					y = i * 2 + j;
					{
						newContents.Add($"174;ANOUT UNSCALE PAR;{y};{elencoScaleAnOut[y].MinP};{elencoScaleAnOut[y].MaxP};{elencoScaleAnOut[y].MinE};{elencoScaleAnOut[y].MaxE};");
					}
				}
			}

			// Filtro Ingressi Analogici
			s = "215;AI_FILTER;";
			// The row always holds 16 values, and channels at or beyond 4*CFG_NMIX are written as
			// 0.
			for (int i = 0; i < 16; i++)
            {
				if (i < 4 * VarGlo.vp.CFG_NMIX)
				{
					s += ($"{elencoFilterAninp[i]};");
				}
				else
				{
					s += ("0;");
				}
			}
			newContents.Add(s);

			// Filtro Temperatura
			s = "131;AI_FILTER_CT;";
			for (int i = 0; i < 8; i++)
			{
				// With at least one module, 8*CFG_NMIX is at least 8, so all eight TA filters are
				// written. With CFG_NMIX at 0, all eight are written as 0.
				if (i < 8 * VarGlo.vp.CFG_NMIX)
				{
					s += ($"{elencoFilterTa[i]};");
				}
				else
				{
					s += ("0;");
				}
			}
			newContents.Add(s);

			// Tipo clamp canopen
			s = "241;IO_CONFIG;";
			// 16 analog-input types followed by 8 analog-output types. Together with the id and
			// name fields this makes 26 fields, the minimum that set241_CanOpen accepts.
			for (int i = 0; i < 16; i++)
			{
				s += ($"{elencoTypeClampAI[i]};");
			}
			for (int i = 0; i < 8; i++)
			{
				s += ($"{elencoTypeClampAO[i]};");
			}
			newContents.Add(s);

			docsPath = strVersioneLocale + docsPath;
			currPath = strVersioneLocale + currPath;
			// Any old backup is deleted, the current file is copied to the backup, and then the
			// new content is written, so the .bck holds the previous save. File.Copy throws if the
			// current file does not exist.
			if (File.Exists(docsPath))
			{
				File.Delete(docsPath);
			}
			File.Copy(currPath, docsPath);
			File.WriteAllLines(currPath, newContents.ToArray(), Encoding.GetEncoding("iso-8859-1"));


			docsPath = "\\.working\\retained\\testi.bck";
			currPath = "\\.working\\retained\\testi.csv";

			// In each hardware-address line of testi.csv, the name column is replaced with the
			// name from the shared dictionary before the file is rewritten.
			for (int i = 0; i < contentsFileTesti.Length; i++)
			{
				contentsFileTesti[i] = elaboraModVars(contentsFileTesti[i]);
			}

			docsPath = strVersioneLocale + docsPath;
			currPath = strVersioneLocale + currPath;

			if (File.Exists(docsPath))
			{
				File.Delete(docsPath);
			}
			File.Copy(currPath, docsPath);
			File.WriteAllLines(currPath, contentsFileTesti, Encoding.GetEncoding("iso-8859-1"));
		}

		private void SaveUserRetVarCsv()
		{
			string currPath;
			string docsPath;

			docsPath = "\\.working\\retained\\user_ret_var.bck";
			currPath = "\\.working\\retained\\user_ret_var.csv";

			string strVersioneLocale = VarGlo.vp.temporaryUserPathAndFolderName;

			List<string> newContents = new List<string>();

			int i;
			// Lines that are not set points come first, in their original order, and the 16
			// set-point lines are appended after them. Example: elencoSP[12] is written as "5122;"
			// followed by its value.
			for (i = 0; i < originalHwUrvCsv.Count; i++)
			{
				newContents.Add(originalHwUrvCsv[i]);
			}

			int id = 0;
			for (i = 0; i < 10; i++)
			{
				id = 40970 + i;
				newContents.Add(id.ToString() + ";" + elencoSP[i].ToString());
			}
			for (i = 10; i < 16; i++)
			{
				id = 5120 + (i - 10);
				newContents.Add(id.ToString() + ";" + elencoSP[i].ToString());
			}

			docsPath = strVersioneLocale + docsPath;
			currPath = strVersioneLocale + currPath;

			if (File.Exists(docsPath))
			{
				File.Delete(docsPath);
			}
			File.Copy(currPath, docsPath);

			File.WriteAllLines(currPath, newContents, Encoding.GetEncoding("iso-8859-1"));
		}

		/// <summary>
		/// Copies the decimals of each analog input i (address 12288+i) to every variable linked to
		/// it through a PV slot j whose address equals it. The linked variables are the set-point
		/// id (40970+j for j &lt; 10, otherwise 5120+j-10) and id 12384+j. Existing entries are
		/// overwritten, including with 0; missing entries are created only for non-zero decimals.
		/// Example: elencoIndirizziPV[11] = 12290 links input 2 to ids 5121 and 12395.
		/// </summary>
		private void CommaLinesModifing()
        {
			uint commaPrevious = 0;
			uint commaPrevious2 = 0;

			uint initial = 12288;
			uint addr = 0;

			for (uint i = 0; i < 16; i++)
			{
				addr = initial + i;
				if (VarGlo.vp.elencoVarsCfgHw.ContainsKey(addr))
				{
					commaPrevious = VarGlo.vp.elencoVarsCfgHw[addr].comma;
				}
				else
				{
					commaPrevious = 0;
				}

				for (uint j = 0; j < 16; j++)
				{
					if (addr == this.elencoIndirizziPV[j])
					{
						if (j < 10)
                        {
							commaPrevious2 = 40970 + j;
						}
                        else
                        {
							commaPrevious2 = 5120 + (j - 10);
                        }

						if (VarGlo.vp.elencoVarsCfgHw.ContainsKey(commaPrevious2))
						{
							if (commaPrevious != 0)
							{
								VarGlo.vp.elencoVarsCfgHw[commaPrevious2].comma = commaPrevious;
							}
							else
							{
								VarGlo.vp.elencoVarsCfgHw[commaPrevious2].comma = 0;
							}
						}
						else
						{
							if (commaPrevious != 0)
							{
								InfoVarsForCfg info = new InfoVarsForCfg();
								info.id = commaPrevious2;
								info.nome = "addedPV_" + (i + i).ToString();
								info.mod = "";
								info.testo = "";
								info.unita = "";
								info.comma = commaPrevious;
								VarGlo.vp.elencoVarsCfgHw.Add(commaPrevious2, info);
							}
						}

						commaPrevious2 = 12384 + j;
						if (VarGlo.vp.elencoVarsCfgHw.ContainsKey(commaPrevious2))
						{
							if (commaPrevious != 0)
							{
								VarGlo.vp.elencoVarsCfgHw[commaPrevious2].comma = commaPrevious;
							}
							else
							{
								VarGlo.vp.elencoVarsCfgHw[commaPrevious2].comma = 0;
							}
						}
						else
						{
							if (commaPrevious != 0)
							{
								InfoVarsForCfg info = new InfoVarsForCfg();
								info.id = commaPrevious2;
								info.nome = "addedPV_" + (i + i).ToString();
								info.mod = "";
								info.testo = "";
								info.unita = "";
								info.comma = commaPrevious;
								VarGlo.vp.elencoVarsCfgHw.Add(commaPrevious2, info);
							}
						}
					}
				}
			}
		}

		#endregion

		#region Caricamento

		/// <summary>
		/// Always returns an empty string and is not called in this file.
		/// </summary>
		private string GetCfgHwToPanel()
        {
			return "";
		}

		/// <summary>
		/// Looks for analog inputs whose clamp type changed since load and whose PV slot of the
		/// same index points at that input (address 12288+i). For each one it picks candidate
		/// limits for the new type in the current temperature unit and marks the channel. If any
		/// channel is marked, the dialog asks which ones to apply; accepted channels get their
		/// limits narrowed and their set point clamped.
		/// </summary>
		private void DataModification()
        {
			uint initial = 12288;

			MinMax currMinMax;

			uint currId = 0;

			formUpdateVisible = false;
			for (uint i = 0; i < 16; i++)
			{
				currId = initial + i;
				limitToUpdate[i] = false;
				if (this.elencoTypeClampAIoriginal[i] != this.elencoTypeClampAI[i])
				{
					if (currId == this.elencoIndirizziPV[i])
					{
						limitToUpdate[i] = true;
						formUpdateVisible = true;
						if (this.unitaTemperatura == 1)
						{
							// Fixed low/high pairs per clamp type, Fahrenheit table. A type
							// without an entry falls back to the input's engineering scale
							// MinE/MaxE. Type 99 gets the same pair in both units.
							switch(this.elencoTypeClampAI[i])
                            {
								case 13: currMinMax = new MinMax(-3460, 21920); break;
								case 14: currMinMax = new MinMax(-4540, 25010); break;
								case 15: currMinMax = new MinMax(320, 31820); break;
								case 16: currMinMax = new MinMax(-580, 32140); break;
								case 17: currMinMax = new MinMax(-4540, 7520); break;
								case 18: currMinMax = new MinMax(-4540, 23702); break;
								case 19: currMinMax = new MinMax(-4540, 18320); break;
								case 20: currMinMax = new MinMax(320, 41720); break;
								case 21: currMinMax = new MinMax(320, 45230); break;
								case 22: currMinMax = new MinMax(320, 32720); break;
								case 23: currMinMax = new MinMax(-3280, 16520); break;
								case 9: currMinMax = new MinMax(-3280, 15620); break;
								case 11: currMinMax = new MinMax(-3280, 15620); break;
								case 10: currMinMax = new MinMax(-3280, 15620); break;
								case 12: currMinMax = new MinMax(-3280, 15620); break;

								case 99: currMinMax = new MinMax(-1000, 9000); break;
								default: currMinMax = new MinMax(this.elencoScaleAnInp[i].MinE, this.elencoScaleAnInp[i].MaxE); break;
							}

							// The candidate high and low are stored for both the S pair and the L
							// pair.
							this.elencoHILnew[i] = currMinMax.max;
							this.elencoLOLnew[i] = currMinMax.min;
							this.elencoHISnew[i] = currMinMax.max;
							this.elencoLOSnew[i] = currMinMax.min;

						}
						else
						{
							// Same lookup for Celsius, with its own fixed pairs and the same scale
							// fallback.
							switch (this.elencoTypeClampAI[i])
							{
								case 13: currMinMax = new MinMax(-2100, 12000); break;
								case 14: currMinMax = new MinMax(-2700, 13720); break;
								case 15: currMinMax = new MinMax(-500, 17680); break;
								case 16: currMinMax = new MinMax(-500, 17680); break;
								case 17: currMinMax = new MinMax(-2700, 4000); break;
								case 18: currMinMax = new MinMax(-2700, 13000); break;
								case 19: currMinMax = new MinMax(-2700, 10000); break;
								case 20: currMinMax = new MinMax(0, 23000); break;
								case 21: currMinMax = new MinMax(0, 23000); break;
								case 22: currMinMax = new MinMax(440, 18000); break;
								case 23: currMinMax = new MinMax(-2000, 9000); break;
								case 9: currMinMax = new MinMax(-2000, 8500); break;
								case 11: currMinMax = new MinMax(-2000, 8500); break;
								case 10: currMinMax = new MinMax(-2000, 8500); break;
								case 12: currMinMax = new MinMax(-2000, 8500); break;

								case 99: currMinMax = new MinMax(-1000, 9000); break;
								default: currMinMax = new MinMax(this.elencoScaleAnInp[i].MinE, this.elencoScaleAnInp[i].MaxE); break;
							}

							this.elencoHILnew[i] = currMinMax.max;
							this.elencoLOLnew[i] = currMinMax.min;
							this.elencoHISnew[i] = currMinMax.max;
							this.elencoLOSnew[i] = currMinMax.min;

						}
					}
				}
			}
			if (formUpdateVisible)
			{
				CalcolaPosizione();
				formUpLimits.setAbilButton(this.limitToUpdate);
				formUpLimits.ShowDialog();
				// The dialog reports acceptance per channel. When no dialog is shown, every entry
				// is false and no limit changes.
				this.updateButton = formUpLimits.getUpdateButton();
			}
			else
            {
				for (uint i = 0; i < 16; i++)
				{
					updateButton[i] = false;
				}
			}

			for (int i = 0; i < 16; i++)
			{
				// Limits only narrow. HIS and HIL drop to the new high only if it is lower, and
				// LOS and LOL rise to the new low only if it is higher; type 99 takes the new
				// values unconditionally. HIL is compared with the HIS candidate. Example: HIS
				// 5000 with new high 12000 stays 5000, while LOS -3000 with new low -2100 becomes
				// -2100.
				if (this.updateButton[i])
				{
					int hisNew = this.elencoHISnew[i];
					int losNew = this.elencoLOSnew[i];
					if (hisNew < this.elencoHIS[i] || this.elencoTypeClampAI[i] == 99)
					{
						this.elencoHIS[i] = hisNew;
					}
					if (hisNew < this.elencoHIL[i] || this.elencoTypeClampAI[i] == 99)
					{
						this.elencoHIL[i] = hisNew;
					}
					if (losNew > this.elencoLOS[i] || this.elencoTypeClampAI[i] == 99)
					{
						this.elencoLOS[i] = losNew;
					}
					if (losNew > this.elencoLOL[i] || this.elencoTypeClampAI[i] == 99)
					{
						this.elencoLOL[i] = losNew;
					}

					// The set point is then forced into the range from LOL to HIL.
					if (this.elencoSP[i] < this.elencoLOL[i])
					{
						this.elencoSP[i] = this.elencoLOL[i];
					}
					else if (this.elencoSP[i] > this.elencoHIL[i])
					{
						this.elencoSP[i] = this.elencoHIL[i];
					}
				}
			}
		}

		/// <summary>
		/// Positions the dialog manually, before ShowDialog. It is centred horizontally on
		/// tabC_Scheda's width, and its top is the Y of a screen point computed through
		/// tabC_Scheda.
		/// </summary>
		private void CalcolaPosizione()
		{
			Point pnt = tabC_Scheda.PointToScreen(this.Location);

			Point pnt2 = new Point(
				pnt.X - this.tabC_Scheda.Location.X + this.tabC_Scheda.Width / 2 - formUpLimits.Width / 2,
				pnt.Y
				);

			formUpLimits.StartPosition = FormStartPosition.Manual;
			formUpLimits.Location = pnt2;
		}

		/// <summary>
        /// Caricamento di tutto
        /// </summary>
		private void LoadConfigurationForHardware()
		{
			// The order of steps matters. Reading cfg.csv sets CfgHwIn241, LoadVars fills the
			// dictionary and may clear the flag, and the comma/unit merge and list sync need that
			// dictionary, so the flag is checked again.
			enableModifingTrace = false;

			isComma = false;
			isUnit = false;

			CfgHwIn241 = false;

			LoadCfgHwFromFile();
			LoadUserRetVarFromFile();

			if (CfgHwIn241)
			{
				LoadVars();
			}
			if (CfgHwIn241)
			{
				AggiungiCommaUnit();
				AggiornaElenchi();
			}

			// Setting Checked raises radioB_Temp1_CheckedChanged. Because enableModifingTrace is
			// still false, that handler only updates units: nothing is marked modified and no
			// value is converted. A value other than 0 or 1 leaves both buttons as they are.
			switch (this.unitaTemperatura)
			{
				case 0:
					radioB_Temp1.Checked = true;
					break;
				case 1:
					radioB_Temp2.Checked = true;
					break;
			}

			SetUnitOnAnalogInput();

            // Editing, slot detection and the unit buttons are all enabled only when CfgHwIn241 is
            // true.
            tabC_Scheda.Enabled = CfgHwIn241;
			busComplete1.setHardwareDetected(CfgHwIn241);

			radioB_Temp1.Enabled = CfgHwIn241;
			radioB_Temp2.Enabled = CfgHwIn241;

			enableModifingTrace = true;
		}

		/// <summary>
		/// Lines go through elabora in file order, which matters because the 125 and 127 headers
		/// switch sections. If cfg.csv is missing nothing is parsed, CfgHwIn241 stays false and
		/// editing stays disabled.
		/// </summary>
		private void LoadCfgHwFromFile()
		{
			string currPath;
			string strVersioneLocale = VarGlo.vp.temporaryUserPathAndFolderName;

			currPath = "\\.working\\retained\\cfg.csv";
			if (File.Exists(strVersioneLocale + currPath))
			{
				contentsCfgCsv = File.ReadAllLines(strVersioneLocale + currPath, Encoding.GetEncoding("iso-8859-1"));
				originalHwCfgCsv.Clear();
				notModifiedHwCfgCsv.Clear();
				for (int i = 0; i < contentsCfgCsv.Length; i++)
				{
					elabora(contentsCfgCsv[i]);
				}
			}
		}

		/// <summary>
		/// Every line goes through elaboraUrv. A missing file leaves the set points and
		/// originalHwUrvCsv untouched.
		/// </summary>
		private void LoadUserRetVarFromFile()
		{
			string currPath;
			string strVersioneLocale = VarGlo.vp.temporaryUserPathAndFolderName;

			currPath = "\\.working\\retained\\user_ret_var.csv";
			string linea = "";
			if (File.Exists(strVersioneLocale + currPath))
			{
				contentsUrvCsv = File.ReadAllLines(strVersioneLocale + currPath, Encoding.GetEncoding("iso-8859-1"));

				originalHwUrvCsv.Clear();
				for (int i = 0; i < contentsUrvCsv.Length; i++)
				{
					linea = contentsUrvCsv[i];
					elaboraUrv(linea);
				}
			}
		}

		/// <summary>
		/// Entries from testi.csv are added first (fileApp 0), then those from testiDefault.csv
		/// (fileApp 1). Because elaboraVars adds only ids and names that are not yet present,
		/// testi.csv wins on duplicates. If either file is missing, CfgHwIn241 is cleared.
		/// </summary>
		private void LoadVars()
		{
			string currPath;
			string strVersioneLocale = VarGlo.vp.temporaryUserPathAndFolderName;

			currPath = "\\.working\\retained\\testi.csv";
			if (File.Exists(strVersioneLocale + currPath))
			{
				contentsFileTesti = File.ReadAllLines(
										strVersioneLocale + currPath,
										Encoding.GetEncoding("iso-8859-1"));
				for (int i = 0; i < contentsFileTesti.Length; i++)
				{
					elaboraVars(contentsFileTesti[i], 0);
				}
			}
			else
			{
				CfgHwIn241 = false;
			}

			currPath = "\\.working\\retained\\testiDefault.csv";
			if (File.Exists(strVersioneLocale + currPath))
			{
				contentsFileTestiDefault = File.ReadAllLines(
										strVersioneLocale + currPath,
										Encoding.GetEncoding("iso-8859-1"));
				for (int i = 0; i < contentsFileTestiDefault.Length; i++)
				{
					elaboraVars(contentsFileTestiDefault[i], 1);
				}
			}
			else
			{
				CfgHwIn241 = false;
			}
		}

		#endregion
		#region Elaborazione dei dati

		#region Config

		/// <summary>
        /// Analisi delle linee
        /// </summary>
        /// <param name="linea"></param>
		public void elabora(string linea)
		{
			// ""1;VERSION;101;""
			string[] csvItemContents = linea.Split(new char[] { ';' });

			// An empty or non-numeric first field parses to 0 and falls to the default case, so
			// such a line is kept verbatim.
			int num = 0;
			int.TryParse(csvItemContents[0], out num);
			// Ids of 4096 or more are per-variable entries. Inside a section only field 1 is kept,
			// so "12288;1" stores "1" under 12288. Outside any section the line is kept verbatim.
			if (num >= 4096)
            {
				if (this.isComma)
				{
					commaLines.Add(num, csvItemContents[1]);
				}
				else if (this.isUnit)
				{
					unitLines.Add(num, csvItemContents[1]);
				}
				else
                {
					notModifiedHwCfgCsv.Add(linea);
				}
			}
			else
            {
				// Known ids below 4096 are parsed into arrays and recorded in originalHwCfgCsv,
				// not kept verbatim, because SaveCfgCsv regenerates them. The 124, 125 and 127
				// lines are dropped too.
				switch (num)
				{
					// Versione
					case 1:
						// The version record is rewritten with targetMaxVersion.
						linea = String.Concat(new object[] { "1;VERSION;", VarGlo.vp.targetMaxVersion, ";" });
						notModifiedHwCfgCsv.Add(linea);
						break;
					// MAC
					case 2:
						// The MAC record is replaced by a fixed string.
						linea = "2;MAC;00:00:00:00:00:00;";
						notModifiedHwCfgCsv.Add(linea);
						break;
					// Comma
					case 125:
						isComma = true;
						isUnit = false;
						break;
					// Unit
					case 127:
						isComma = false;
						isUnit = true;
						break;
					// Temperatura
					case 124:
						// set214_Temperature reads only field 2 of the record.
						this.set214_Temperature(csvItemContents);
						break;

					// Valori Limite
					case 126:
						// Aggiungo alla lista delle linee originali e di salvataggio
						this.originalHwCfgCsv.Add(linea);
						this.set126_Aninp_Offset(csvItemContents);
						break;
					case 122:
						// Aggiungo alla lista delle linee originali e di salvataggio
						this.originalHwCfgCsv.Add(linea);
						this.set122_Aninp_Par(csvItemContents);
						break;

					// Valori Limite
					case 174:
						// Aggiungo alla lista delle linee originali e di salvataggio
						this.originalHwCfgCsv.Add(linea);
						this.set174_Anout_Par(csvItemContents);
						break;

					// Taratura TA
					case 130:
						// Aggiungo alla lista delle linee originali e di salvataggio
						this.originalHwCfgCsv.Add(linea);
						this.set130_Tarat_Par(csvItemContents);
						break;

					// Filtro Ingressi Analogici
					case 215:
						// Aggiungo alla lista delle linee originali e di salvataggio
						this.originalHwCfgCsv.Add(linea);
						this.set215_Aninp_Filter(csvItemContents);
						break;

					// Filtro TA
					case 131:
						// Aggiungo alla lista delle linee originali e di salvataggio
						this.originalHwCfgCsv.Add(linea);
						this.set131_Ta_Filter(csvItemContents);
						break;

					// Valori Limite
					case 149:
						// Aggiungo alla lista delle linee originali e di salvataggio
						this.originalHwCfgCsv.Add(linea);
						this.set149_LOS(csvItemContents);
						break;
					case 150:
						// Aggiungo alla lista delle linee originali e di salvataggio
						this.originalHwCfgCsv.Add(linea);
						this.set150_HIS(csvItemContents);
						break;
					case 151:
						// Aggiungo alla lista delle linee originali e di salvataggio
						this.originalHwCfgCsv.Add(linea);
						this.set151_LOL(csvItemContents);
						break;
					case 152:
						// Aggiungo alla lista delle linee originali e di salvataggio
						this.originalHwCfgCsv.Add(linea);
						this.set152_HIL(csvItemContents);
						break;

					// Trend
					case 181:
						// Aggiungo alla lista delle linee originali e di salvataggio
						this.originalHwCfgCsv.Add(linea);
						this.set181_Trend_Max(csvItemContents);
						break;
					case 182:
						// Aggiungo alla lista delle linee originali e di salvataggio
						this.originalHwCfgCsv.Add(linea);
						this.set182_Trend_Min(csvItemContents);
						break;

					// Gradini
					case 229:
						// Aggiungo alla lista delle linee originali e di salvataggio
						this.originalHwCfgCsv.Add(linea);
						this.set229_Grad_Inc(csvItemContents);
						break;
					case 230:
						// Aggiungo alla lista delle linee originali e di salvataggio
						this.originalHwCfgCsv.Add(linea);
						this.set230_Grad_Dec(csvItemContents);
						break;

					// Trend Address
					case 242:
						// Aggiungo alla lista delle linee originali e di salvataggio
						this.originalHwCfgCsv.Add(linea);
						this.set242_Trend_Address(csvItemContents);
						break;

					// Tipo Clamp Canopen
					case 241:
						// Aggiungo alla lista delle linee originali e di salvataggio
						this.originalHwCfgCsv.Add(linea);
						this.set241_CanOpen(csvItemContents);
						// This record is the only thing that turns CfgHwIn241 on. The flag is set
						// even when set241_CanOpen ignores a line shorter than 26 fields.
						this.CfgHwIn241 = true;
						break;

					default:
						notModifiedHwCfgCsv.Add(linea);
						// Record 101 is both kept verbatim and parsed for the 16 PV slot
						// addresses.
						if (num == 101)
						{
							this.set101_PV_Addresss(csvItemContents);
						}
						break;
				}
			}
		}

		public void elaboraUrv(string linea)
		{
			string[] csvItemContents;

			int num = 0;
			int msk = 0;

			// A line without ';' is kept as it is. Otherwise a non-numeric id or value parses to
			// 0, so a non-numeric set-point value is stored as 0.
			if(linea.Contains(';'))
            {
				csvItemContents = linea.Split(new char[] { ';' });

				int.TryParse(csvItemContents[0], out num);
				int.TryParse(csvItemContents[1], out msk);

				// Set-point ids go only into elencoSP, because SaveUserRetVarCsv appends them
				// afresh. Every other id is kept in originalHwUrvCsv.
				switch (num)
				{
					case 40970: elencoSP[0] = msk; break;
					case 40971: elencoSP[1] = msk; break;
					case 40972: elencoSP[2] = msk; break;
					case 40973: elencoSP[3] = msk; break;
					case 40974: elencoSP[4] = msk; break;
					case 40975: elencoSP[5] = msk; break;
					case 40976: elencoSP[6] = msk; break;
					case 40977: elencoSP[7] = msk; break;
					case 40978: elencoSP[8] = msk; break;
					case 40979: elencoSP[9] = msk; break;
					case 5120: elencoSP[10] = msk; break;
					case 5121: elencoSP[11] = msk; break;
					case 5122: elencoSP[12] = msk; break;
					case 5123: elencoSP[13] = msk; break;
					case 5124: elencoSP[14] = msk; break;
					case 5125: elencoSP[15] = msk; break;

					default: this.originalHwUrvCsv.Add(linea); break;
				}
			}
            else
            {
				this.originalHwUrvCsv.Add(linea);
			}

		}

		private void set214_Temperature(string[] s)
        {
			int.TryParse(s[2], out this.unitaTemperatura);
			unitaTemperaturaOriginale = unitaTemperatura;
		}

		/// <summary>
		/// Fields 2..17 are the 16 analog-input clamp types and fields 18..25 the 8 analog-output
		/// types. Types 9 to 23 turn LimitControl off. A line with fewer than 26 fields leaves all
		/// three arrays unchanged, and a non-numeric field gives type 0.
		/// </summary>
		private void set241_CanOpen(string[] s)
        {
			int num = s.Length;
			int n = 0;

			if (num >= 26)
			{
				n = 2;

				int i;

				for (i = n; i < 16 + n; i++)
				{
					int.TryParse(s[i], out this.elencoTypeClampAI[i - n]);
					this.elencoTypeClampAIoriginal[i - n] = elencoTypeClampAI[i - n];
					this.elencoLimitControl[i - n] = true;
					if (this.elencoTypeClampAI[i - n] > 8 && this.elencoTypeClampAI[i - n] < 24)
                    {
						this.elencoLimitControl[i - n] = false;
					}
				}

				n = 16 + n;

				for (i = n; i < 8 + n; i++)
				{
					int.TryParse(s[i], out this.elencoTypeClampAO[i - n]);
				}
			}
		}

		private void set126_Aninp_Offset(string[] s)
		{
			int index;
			int val = 0;

			// Field 2 is the channel index and field 3 the offset. The index must be within 0..15,
			// which is the range SaveCfgCsv writes.
			int.TryParse(s[2], out index);
			int.TryParse(s[3], out val);

			this.elencoOffsetAninp[index] = val;
		}

		/// <summary>
		/// Record layout is "122;name;index;MinP;MaxP;MinE;MaxE;". Fields 2 to 6 must exist, and
		/// the index must fall inside the 16-entry array.
		/// </summary>
		private void set122_Aninp_Par(string[] s)
		{
			int index, val0, val1, val2;
			int val3 = 0;
			int n = 3;

			int.TryParse(s[2], out index);
			int.TryParse(s[n + 0], out val0);
			int.TryParse(s[n + 1], out val1);
			int.TryParse(s[n + 2], out val2);
			int.TryParse(s[n + 3], out val3);

			this.elencoScaleAnInp[index].MinP = val0;
			this.elencoScaleAnInp[index].MaxP = val1;
			this.elencoScaleAnInp[index].MinE = val2;
			this.elencoScaleAnInp[index].MaxE = val3;
		}

		/// <summary>
		/// Same layout as record 122, for the 8 analog-output scales. The index must be 0..7.
		/// </summary>
		private void set174_Anout_Par(string[] s)
		{
			int index, val0, val1, val2;
			int val3 = 0;
			int n = 3;

			int.TryParse(s[2], out index);
			int.TryParse(s[n + 0], out val0);
			int.TryParse(s[n + 1], out val1);
			int.TryParse(s[n + 2], out val2);
			int.TryParse(s[n + 3], out val3);

			this.elencoScaleAnOut[index].MinP = val0;
			this.elencoScaleAnOut[index].MaxP = val1;
			this.elencoScaleAnOut[index].MinE = val2;
			this.elencoScaleAnOut[index].MaxE = val3;
		}

		/// <summary>
		/// Same layout again, for the 8 TA scales.
		/// </summary>
		private void set130_Tarat_Par(string[] s)
		{
			int index, val0, val1, val2;
			int val3 = 0;
			int n = 3;

			int.TryParse(s[2], out index);
			int.TryParse(s[n + 0], out val0);
			int.TryParse(s[n + 1], out val1);
			int.TryParse(s[n + 2], out val2);
			int.TryParse(s[n + 3], out val3);

			this.elencoScaleTa[index].MinP = val0;
			this.elencoScaleTa[index].MaxP = val1;
			this.elencoScaleTa[index].MinE = val2;
			this.elencoScaleTa[index].MaxE = val3;
		}

		/// <summary>
		/// Needs fields 2..17; a shorter line throws IndexOutOfRangeException.
		/// </summary>
		private void set215_Aninp_Filter(string[] s)
		{
			int val = 0;
			int n = 2;
			for (int i = n; i < n + 16; i++)
			{
				val = 0;
				int.TryParse(s[i], out val);
				this.elencoFilterAninp[i - n] = val;
			}
		}

		private void set131_Ta_Filter(string[] s)
		{
			int val = 0;
			int n = 2;
			// Unlike the other readers this one checks the line length and stores 0 for missing
			// fields. Example: "131;AI_FILTER_CT;5;" gives 5 followed by seven zeros.
			for (int i = n; i < n + 8; i++)
			{
				val = 0;
				if (i < s.Length)
					int.TryParse(s[i], out val);
				this.elencoFilterTa[i - n] = val;
			}
		}

		private void set101_PV_Addresss(string[] s)
		{
			uint val = 0;
			int n = 2;

			// Fields 2..17 hold the 16 PV slot addresses, and a non-numeric field gives 0.
			for (int i = n; i < n + 16; i++)
			{
				val = 0;
				uint.TryParse(s[i], out val);
				this.elencoIndirizziPV[i - n] = val;
			}
		}

		// Valori Limite

		private void set149_LOS(string[] s)
		{
			// Each loaded limit is also copied into the *new array, so DataModification's
			// candidates start from the saved value. The HIS, LOL and HIL readers below do the
			// same.
			int val = 0;
			int n = 2;

			for (int i = n; i < n + 16; i++)
			{
				val = 0;
				int.TryParse(s[i], out val);
				this.elencoLOS[i - n] = val;
				this.elencoLOSnew[i - n] = val;
			}
		}
		private void set150_HIS(string[] s)
		{
			int val = 0;
			int n = 2;

			for (int i = n; i < n + 16; i++)
			{
				val = 0;
				int.TryParse(s[i], out val);
				this.elencoHIS[i - n] = val;
				this.elencoHISnew[i - n] = val;
			}
		}
		private void set151_LOL(string[] s)
		{
			int val = 0;
			int n = 2;

			for (int i = n; i < n + 16; i++)
			{
				val = 0;
				int.TryParse(s[i], out val);
				this.elencoLOL[i - n] = val;
				this.elencoLOLnew[i - n] = val;
			}
		}
		private void set152_HIL(string[] s)
		{
			int val = 0;
			int n = 2;

			for (int i = n; i < n + 16; i++)
			{
				val = 0;
				int.TryParse(s[i], out val);
				this.elencoHIL[i - n] = val;
				this.elencoHILnew[i - n] = val;
			}
		}

		/// <summary>
		/// Needs fields 2..27, for 26 addresses.
		/// </summary>
		private void set242_Trend_Address(string[] s)
        {
			uint val = 0;
			int n = 2;

			for (int i = n; i < n + 26; i++)
			{
				val = 0;
				uint.TryParse(s[i], out val);
				this.elencoTrendAddress[i - n] = val;
			}
		}

		/// <summary>
		/// Fields 2..25 hold 24 values. The minimum reader below has the same layout.
		/// </summary>
		private void set181_Trend_Max(string[] s)
        {
			int val = 0;
			int n = 2;

			for (int i = n; i < n + 24; i++)
			{
				val = 0;
				int.TryParse(s[i], out val);
				this.elencoTrendMax[i - n] = val;
			}
		}

		private void set182_Trend_Min(string[] s)
		{
			int val = 0;
			int n = 2;

			for (int i = n; i < n + 24; i++)
			{
				val = 0;
				int.TryParse(s[i], out val);
				this.elencoTrendMin[i - n] = val;
			}
		}

		// Gradini

		private void set229_Grad_Inc(string[] s)
        {
			// Fields 2..17 hold the 16 values. The decrement reader below has the same layout.
			int val = 0;
			int n = 2;

			for (int i = n; i < n + 16; i++)
			{
				val = 0;
				int.TryParse(s[i], out val);
				this.elencoGradI[i - n] = val;
			}
		}
		
		private void set230_Grad_Dec(string[] s)
		{
			int val = 0;
			int n = 2;

			for (int i = n; i < n + 16; i++)
			{
				val = 0;
				int.TryParse(s[i], out val);
				this.elencoGradD[i - n] = val;
			}
		}

        #endregion
        #region Options

        private void elaboraVars(string linea, int tipo)
		{
			// Lines with an id of 4096 or more must have at least four fields: id, name, mod and
			// text. Decimals and unit start empty and are filled later by AggiungiCommaUnit. tipo
			// records which file the entry came from.
			string[] csvItemContents = linea.Split(new char[] { ';' });

			uint num = 0;
			uint.TryParse(csvItemContents[0], out num);
			if (num >= 4096)
			{
				InfoVarsForCfg info = new InfoVarsForCfg();
				info.id = num;
				info.nome = csvItemContents[1];
				info.comma = 0;
				info.unita = "";
				info.mod = csvItemContents[2];
				info.testo = csvItemContents[3];
				info.fileApp = tipo;
				if (!VarGlo.vp.elencoVarsCfgHw.ContainsKey(num))
				{
					VarGlo.vp.elencoVarsCfgHw.Add(num, info);
				}
				// The name index maps each name to its first id. A later line with the same name
				// but another id still gets its own id entry.
				if (!VarGlo.vp.elencoVarsCfgHwIndexedForName.ContainsKey(info.nome))
				{
					VarGlo.vp.elencoVarsCfgHwIndexedForName.Add(info.nome, info.id);
				}
			}
		}

		private string elaboraModVars(string linea)
		{
			string[] csvItemContents = linea.Split(new char[] { ';' });

			uint num = 0;
			uint.TryParse(csvItemContents[0], out num);
			// The hardware address ranges are: 16 analog inputs from 12288, 8 TA from 12352, 8
			// analog outputs from 8192, 48 digital inputs from 24576 and 48 digital outputs from
			// 4096. Splitting and joining keep every other field exactly as it was.
			if (
					( (num >= 12288) && (num < 12304) ) ||
					( (num >= 12352) && (num < 12360) ) ||
					( (num >= 8192) && (num < 8200) ) ||
					( (num >= 24576) && (num < 24624) ) ||
					( (num >= 4096) && (num < 4144) )
				)
			{ 
				if (VarGlo.vp.elencoVarsCfgHw.ContainsKey(num))
				{
					csvItemContents[1] = VarGlo.vp.elencoVarsCfgHw[num].nome;
				}
			}
			return String.Join(";", csvItemContents);
		}

		#endregion

		#region Aggiornamento Unit & Comma

		/// <summary>
        /// Inserimento Unit in variabile csv
        /// </summary>
		private void AggiungiCommaUnit()
        {
			// Copies the decimals and units gathered from the cfg.csv sections into the dictionary
			// entries with the same id. Section ids that have no entry are ignored, and a
			// non-numeric decimals value becomes 0.
			uint id;
			uint comma = 0;
			string unit;
			foreach (KeyValuePair<uint, InfoVarsForCfg> keyValue in VarGlo.vp.elencoVarsCfgHw)
			{
				id = keyValue.Key;
				if (this.commaLines.ContainsKey((int)id))
                {
					uint.TryParse(this.commaLines[(int)id], out comma);
					VarGlo.vp.elencoVarsCfgHw[id].comma = comma;
				}
				if (this.unitLines.ContainsKey((int)id))
				{
					unit = this.unitLines[(int)id];
					VarGlo.vp.elencoVarsCfgHw[id].unita = unit;
				}
            }
		}

		private void AggiornaElenchi()
        {

			// For every analog channel, an existing entry supplies the unit and decimals to the
			// arrays. A missing entry is created from the arrays instead. Digital addresses only
			// get an entry when missing. Afterwards every analog address has an entry, which the
			// dictionary indexer in GetParameters relies on.
			uint id = 0;
			InfoVarsForCfg info;
			for (int i = 0; i < 48; i++)
			{
				if(i < 16)
                {
					id = elencoIndirizziAninp[i];
					if (VarGlo.vp.elencoVarsCfgHw.ContainsKey(id))
					{
						this.elencoUnitAninp[i] = VarGlo.vp.elencoVarsCfgHw[id].unita;
						this.elencoDpAninp[i] = (int)VarGlo.vp.elencoVarsCfgHw[id].comma;
					}
					else
					{
						info = new InfoVarsForCfg();
						info.id = id;
						info.nome = "addedAI_" + (i + i).ToString();
						info.mod = "";
						info.testo = "";
						info.unita = this.elencoUnitAninp[i];
						info.comma = (uint)this.elencoDpAninp[i];
						VarGlo.vp.elencoVarsCfgHw.Add(id, info);
					}
				}

				if (i < 8)
				{
					id = elencoIndirizziAnout[i];
					if (VarGlo.vp.elencoVarsCfgHw.ContainsKey(id))
					{
						this.elencoUnitAnout[i] = VarGlo.vp.elencoVarsCfgHw[id].unita;
						this.elencoDpAnout[i] = (int)VarGlo.vp.elencoVarsCfgHw[id].comma;
					}
					else
					{
						info = new InfoVarsForCfg();
						info.id = id;
						info.nome = "addedAO_" + (i + i).ToString();
						info.mod = "";
						info.testo = "";
						info.unita = this.elencoUnitAnout[i];
						info.comma = (uint)this.elencoDpAnout[i];
						VarGlo.vp.elencoVarsCfgHw.Add(id, info);
					}
				}

				id = elencoIndirizziDiginp[i];
				if (!VarGlo.vp.elencoVarsCfgHw.ContainsKey(id))
				{
					info = new InfoVarsForCfg();
					info.id = id;
					info.nome = "addedDI_" + (i + i).ToString();
					info.mod = "";
					info.testo = "";
					info.unita = "";
					info.comma = 0;
					VarGlo.vp.elencoVarsCfgHw.Add(id, info);
				}
				id = elencoIndirizziDigout[i];
				if (!VarGlo.vp.elencoVarsCfgHw.ContainsKey(id))
				{
					info = new InfoVarsForCfg();
					info.id = id;
					info.nome = "addedDO_" + (i + i).ToString();
					info.mod = "";
					info.testo = "";
					info.unita = "";
					info.comma = 0;
					VarGlo.vp.elencoVarsCfgHw.Add(id, info);        
				}
			}
		}

        #endregion

        #endregion
        #region Timer

        // ***************** Timer
        private void timer1_Tick(object sender, EventArgs e)
		{
			// Runs every 10 ms. A save request is consumed by clearing saveRequest before the
			// save, and the executed and terminated flags are raised after it returns, so the host
			// sees completion only once the files are written.
			if (project.vp.EmbeddedMode())
			{
				if (project.vp.saveRequest)
				{
					project.vp.saveRequest = false;
					this.ExitAndSave();

					project.vp.saveExecuted = true;
					project.vp.saveTerminated = true;
				}

				ManageModification();
			}
		}
        #endregion

        #region Gestione dati
		private void ExitAndSave()
		{
			// Moving focus away first lets the focused editor raise its leave and validation
			// events, so its pending value is committed before the flags are checked and the
			// values read.
			ChangeFocus();
			ManageModification();

			if (this.CfgHwIn241)
            {
				// Memorizzazione dei VALORI DI CONFIGURAZIONE richiesti
				if (LocalDatiCfghModificati && VarGlo.CfghIsToSync)
				{
					LocalDatiCfghModificati = false;

					SaveCfgHwToFile();
                }
			}

		}

		/// <summary>
        /// Controlla modifiche a variabili
        /// </summary>
		private void ManageModification()
		{
			// Consumes the global modified flag exactly once. It turns into the save and sync
			// flags plus LocalDatiCfghModificati. The status label then simply follows
			// CfghIsToSync.
			if (VarGlo.DatiCfghModificati)
			{
				VarGlo.DatiCfghModificati = false;
				VarGlo.CfghIsToSave = true;
				VarGlo.CfghIsToSync = true;

				LocalDatiCfghModificati = true;
				this.programModifiedToolStripStatusLabel.Visible = true;
			}

			if (VarGlo.CfghIsToSync)
			{
				this.programModifiedToolStripStatusLabel.Visible = true;
			}
			else
			{
				this.programModifiedToolStripStatusLabel.Visible = false;
			}
		}

		/// <summary>
        /// Utilizzare per togliere il focus
        /// </summary>
		private void ChangeFocus()
        {
			bGhost.Focus();
        }
		#endregion

		#region Radio button

		private void radioB_Temp1_CheckedChanged(object sender, EventArgs e)
		{
			// Both radio buttons share the group, so checking either one raises this handler on
			// radioB_Temp1. The unit is derived from radioB_Temp1 alone.
			this.unitaTemperatura = radioB_Temp1.Checked ?
                0 // 0=°C
				:1; // 1=°F

			if (enableModifingTrace)
			{
				VarGlo.DatiCfghModificati = true;
				// Conversion runs only for user changes, after unitaTemperatura already holds the
				// new unit, which getTemperature uses as the direction.
				ForceConversion();
			}

			SetUnitOnAnalogInput();
		}

		/// <summary>
		/// Clamp types 9 to 23 get "°C" or "°F" as their unit, both in the array and in the
		/// dictionary entry, if there is one. Units of other input types are left unchanged.
		/// </summary>
		private void SetUnitOnAnalogInput()
        {
			// Aggiorna unità di misura sul Selettore ingressi
			cfgHwMAnalogIN1.CF = unitaTemperatura;
			cfgHwMAnalogIN2.CF = unitaTemperatura;
			cfgHwMAnalogIN3.CF = unitaTemperatura;
			cfgHwMAnalogIN4.CF = unitaTemperatura;

			// Aggiorna unità di misura TA
			int clampType = 0;
			string s = this.unitaTemperatura == 0 ? "°C" : "°F";
			for (int i = 0; i < 16; i++)
			{
				clampType = this.elencoTypeClampAI[i];
				if (clampType >= 9 && clampType <= 23)
				{
					this.elencoUnitAninp[i] = s;
					if (VarGlo.vp.elencoVarsCfgHw.ContainsKey(this.elencoIndirizziAninp[i]))
						VarGlo.vp.elencoVarsCfgHw[this.elencoIndirizziAninp[i]].unita = s;
				}
			}
		}
		#endregion

		#region Selettore Slot 

		private void busComplete1_SlotSelected(int i)
		{
			int slotType = this.busComplete1.TypeSelected;

			if (this.CfgHwIn241)
			{
				// GetParameters runs while the offsets still describe the old slot, so the old
				// slot's edits are saved before the offsets are recomputed for the new one.
				if (i != this.SelectedSlotIndex)
				{
					if (this.SelectedSlotIndex > SEL_SLOT_NULL)
					{
						this.GetParameters(i);
					}

					SelectedSlotIndex = i;
				}

				int newSel = SLOT_FMIX_NULL__;

				initialIndexAI = 0;
				initialIndexTA = 0;
				initialIndexAO = 0;
				initialIndexDI = 0;
				initialIndexDO = 0;

				// Slot numbers are 1-based. Example: an F_MIX in slot 3 gives currentI 2, analog
				// inputs at offset 8 (address 12296), TA and analog outputs at offset 4, and
				// digital channels at offset 16.
				uint currentI = (uint)(i - 1);

				switch (slotType)
				{
					case TYPE_F_MIX:
						newSel = 1;
						initialIndexAI = 12288    + (currentI * 4);
						initialIndexTA = 12352    + (currentI * 2);
						initialIndexAO = 8192     + (currentI * 2);
						initialIndexDI = 24576    + (currentI * 8);
						initialIndexDO = 4096     + (currentI * 8);
						initialOffsetAI = 0 + ((int)currentI * 4);
						initialOffsetTA = 0 + ((int)currentI * 2);
						initialOffsetAO = 0 + ((int)currentI * 2);
						initialOffsetDI = 0 + ((int)currentI * 8);
						initialOffsetDO = 0 + ((int)currentI * 8);

						// The last chosen sub-tab is kept across slots. A code from the other
						// board family maps to the matching page, or to page 0 when there is none.
						switch (this.SelectedSubSlotType)
						{
							case SEL_FMIX_NULL__:
								tabC_FMIX.SelectedIndex = 0;
								break;
							case SEL_FMIX_ANAINP:
								tabC_FMIX.SelectedIndex = 1;
								break;
							case SEL_FMIX_ANAOUT:
								tabC_FMIX.SelectedIndex = 2;
								break;
							case SEL_FMIX_DIGINP:
								tabC_FMIX.SelectedIndex = 3;
								break;
							case SEL_FMIX_DIGOUT:
								tabC_FMIX.SelectedIndex = 4;
								break;
							// with Removed slot
							case SEL_FEU16_NULL__:
								tabC_FMIX.SelectedIndex = 0;
								break;
							case SEL_FEU16_DIGINP:
								tabC_FMIX.SelectedIndex = 3;
								break;
							case SEL_FEU16_DIGOUT:
								tabC_FMIX.SelectedIndex = 4;
								break;
						}


						break;
					case TYPE_FEU16:
						newSel = 2;
						initialIndexDO = 4096      + (currentI * 8);
						initialIndexDI = 24576     + (currentI * 8);

						initialOffsetDO = 0 + ((int)currentI * 8);
						initialOffsetDI = 0 + ((int)currentI * 8);

						switch (this.SelectedSubSlotType)
						{
							case SEL_FEU16_NULL__:
								tabC_FEU16.SelectedIndex = 0;
								break;
							case SEL_FEU16_DIGINP:
								tabC_FEU16.SelectedIndex = 1;
								break;
							case SEL_FEU16_DIGOUT:
								tabC_FEU16.SelectedIndex = 2;
								break;
							// with Removed slot
							case SEL_FMIX_NULL__:
							case SEL_FMIX_ANAINP:
							case SEL_FMIX_ANAOUT:
								tabC_FEU16.SelectedIndex = 0;
								break;
							case SEL_FMIX_DIGINP:
								tabC_FEU16.SelectedIndex = 1;
								break;
							case SEL_FMIX_DIGOUT:
								tabC_FEU16.SelectedIndex = 2;
								break;
						}

						break;
					default:
						newSel = 0;
						break;
				}

				// When editing is disabled the general page is shown, but the editors are still
				// loaded.
				if (!tabC_Scheda.Enabled)
				{
					newSel = 0;
				}
				SetParameters();

				this.tabC_Scheda.SelectedIndex = newSel;
			}
		}

		/// <summary>
		/// Copies the selected slot's array values into the editors, using the offsets. TA and
		/// analog-output fields that have no stored array (clamp type for TA, offset, TA unit and
		/// decimals, output filter) are set to 0 or empty.
		/// </summary>
		private void SetParameters()
        {
			// Address
			cfgHwMAnalogIN1.Address = (uint)(initialOffsetAI + 12288);
			cfgHwMAnalogIN2.Address = (uint)(initialOffsetAI + 12288 + 1);
			cfgHwMAnalogIN3.Address = (uint)(initialOffsetAI + 12288 + 2);
			cfgHwMAnalogIN4.Address = (uint)(initialOffsetAI + 12288 + 3);

			cfgHwMAnalogTA1.Address = (uint)(initialOffsetTA + 12352);
			cfgHwMAnalogTA2.Address = (uint)(initialOffsetTA + 12352 + 1);

			cfgHwMAnalogOUT1.Address = (uint)(initialOffsetAO + 8192);
			cfgHwMAnalogOUT2.Address = (uint)(initialOffsetAO + 8192 + 1);

			cfgHwMDigitalIN1.Address = (uint)(initialOffsetDI + 24576);
			cfgHwMDigitalIN2.Address = (uint)(initialOffsetDI + 24576 + 1);
			cfgHwMDigitalIN3.Address = (uint)(initialOffsetDI + 24576 + 2);
			cfgHwMDigitalIN4.Address = (uint)(initialOffsetDI + 24576 + 3);
			cfgHwMDigitalIN5.Address = (uint)(initialOffsetDI + 24576 + 4);
			cfgHwMDigitalIN6.Address = (uint)(initialOffsetDI + 24576 + 5);
			cfgHwMDigitalIN7.Address = (uint)(initialOffsetDI + 24576 + 6);
			cfgHwMDigitalIN8.Address = (uint)(initialOffsetDI + 24576 + 7);

			cfgHwMDigitalOUT1.Address = (uint)(initialOffsetDI + 4096);
			cfgHwMDigitalOUT2.Address = (uint)(initialOffsetDI + 4096 + 1);
			cfgHwMDigitalOUT3.Address = (uint)(initialOffsetDI + 4096 + 2);
			cfgHwMDigitalOUT4.Address = (uint)(initialOffsetDI + 4096 + 3);
			cfgHwMDigitalOUT5.Address = (uint)(initialOffsetDI + 4096 + 4);
			cfgHwMDigitalOUT6.Address = (uint)(initialOffsetDI + 4096 + 5);
			cfgHwMDigitalOUT7.Address = (uint)(initialOffsetDI + 4096 + 6);
			cfgHwMDigitalOUT8.Address = (uint)(initialOffsetDI + 4096 + 7);

			cfgHwEUDigitalIN1.Address = (uint)(initialOffsetDI + 24576);
			cfgHwEUDigitalIN2.Address = (uint)(initialOffsetDI + 24576 + 1);
			cfgHwEUDigitalIN3.Address = (uint)(initialOffsetDI + 24576 + 2);
			cfgHwEUDigitalIN4.Address = (uint)(initialOffsetDI + 24576 + 3);
			cfgHwEUDigitalIN5.Address = (uint)(initialOffsetDI + 24576 + 4);
			cfgHwEUDigitalIN6.Address = (uint)(initialOffsetDI + 24576 + 5);
			cfgHwEUDigitalIN7.Address = (uint)(initialOffsetDI + 24576 + 6);
			cfgHwEUDigitalIN8.Address = (uint)(initialOffsetDI + 24576 + 7);

			cfgHwEUDigitalOUT1.Address = (uint)(initialOffsetDI + 4096);
			cfgHwEUDigitalOUT2.Address = (uint)(initialOffsetDI + 4096 + 1);
			cfgHwEUDigitalOUT3.Address = (uint)(initialOffsetDI + 4096 + 2);
			cfgHwEUDigitalOUT4.Address = (uint)(initialOffsetDI + 4096 + 3);
			cfgHwEUDigitalOUT5.Address = (uint)(initialOffsetDI + 4096 + 4);
			cfgHwEUDigitalOUT6.Address = (uint)(initialOffsetDI + 4096 + 5);
			cfgHwEUDigitalOUT7.Address = (uint)(initialOffsetDI + 4096 + 6);
			cfgHwEUDigitalOUT8.Address = (uint)(initialOffsetDI + 4096 + 7);

			// ClampType
			cfgHwMAnalogIN1.ClampType = elencoTypeClampAI[initialOffsetAI];
			cfgHwMAnalogIN2.ClampType = elencoTypeClampAI[initialOffsetAI + 1];
			cfgHwMAnalogIN3.ClampType = elencoTypeClampAI[initialOffsetAI + 2];
			cfgHwMAnalogIN4.ClampType = elencoTypeClampAI[initialOffsetAI + 3];

			cfgHwMAnalogTA1.ClampType = 0;
			cfgHwMAnalogTA2.ClampType = 0;

			cfgHwMAnalogOUT1.ClampType = elencoTypeClampAO[initialOffsetAO];
			cfgHwMAnalogOUT2.ClampType = elencoTypeClampAO[initialOffsetAO + 1];

			cfgHwMAnalogIN1.LimitControl = elencoLimitControl[initialOffsetAI];
			cfgHwMAnalogIN2.LimitControl = elencoLimitControl[initialOffsetAI + 1];
			cfgHwMAnalogIN3.LimitControl = elencoLimitControl[initialOffsetAI + 2];
			cfgHwMAnalogIN4.LimitControl = elencoLimitControl[initialOffsetAI + 3];

			// Scale
			cfgHwMAnalogIN1.FourPoint = elencoScaleAnInp[initialOffsetAI];
			cfgHwMAnalogIN2.FourPoint = elencoScaleAnInp[initialOffsetAI + 1];
			cfgHwMAnalogIN3.FourPoint = elencoScaleAnInp[initialOffsetAI + 2];
			cfgHwMAnalogIN4.FourPoint = elencoScaleAnInp[initialOffsetAI + 3];

			cfgHwMAnalogTA1.FourPoint = elencoScaleTa[initialOffsetTA];
			cfgHwMAnalogTA2.FourPoint = elencoScaleTa[initialOffsetTA + 1];

			cfgHwMAnalogOUT1.FourPoint = elencoScaleAnOut[initialOffsetAO];
			cfgHwMAnalogOUT2.FourPoint = elencoScaleAnOut[initialOffsetAO + 1];

			// Filter
			cfgHwMAnalogIN1.Filter = elencoFilterAninp[initialOffsetAI];
			cfgHwMAnalogIN2.Filter = elencoFilterAninp[initialOffsetAI + 1];
			cfgHwMAnalogIN3.Filter = elencoFilterAninp[initialOffsetAI + 2];
			cfgHwMAnalogIN4.Filter = elencoFilterAninp[initialOffsetAI + 3];

			cfgHwMAnalogTA1.Filter = elencoFilterTa[initialOffsetTA];
			cfgHwMAnalogTA2.Filter = elencoFilterTa[initialOffsetTA + 1];

			cfgHwMAnalogOUT1.Filter = 0;
			cfgHwMAnalogOUT2.Filter = 0;

			// Offset
			cfgHwMAnalogIN1.Offset = elencoOffsetAninp[initialOffsetAI];
			cfgHwMAnalogIN2.Offset = elencoOffsetAninp[initialOffsetAI + 1];
			cfgHwMAnalogIN3.Offset = elencoOffsetAninp[initialOffsetAI + 2];
			cfgHwMAnalogIN4.Offset = elencoOffsetAninp[initialOffsetAI + 3];

			cfgHwMAnalogTA1.Offset = 0;
			cfgHwMAnalogTA2.Offset = 0;
			cfgHwMAnalogOUT1.Offset = 0;
			cfgHwMAnalogOUT2.Offset = 0;

			// Unit
			cfgHwMAnalogIN1.Unit = elencoUnitAninp[initialOffsetAI];
			cfgHwMAnalogIN2.Unit = elencoUnitAninp[initialOffsetAI + 1];
			cfgHwMAnalogIN3.Unit = elencoUnitAninp[initialOffsetAI + 2];
			cfgHwMAnalogIN4.Unit = elencoUnitAninp[initialOffsetAI + 3];

			cfgHwMAnalogTA1.Unit = "";
			cfgHwMAnalogTA2.Unit = "";

			cfgHwMAnalogOUT1.Unit = elencoUnitAnout[initialOffsetAO];
			cfgHwMAnalogOUT2.Unit = elencoUnitAnout[initialOffsetAO + 1];

			cfgHwMAnalogIN1.Dp = elencoDpAninp[initialOffsetAI];
			cfgHwMAnalogIN2.Dp = elencoDpAninp[initialOffsetAI + 1];
			cfgHwMAnalogIN3.Dp = elencoDpAninp[initialOffsetAI + 2];
			cfgHwMAnalogIN4.Dp = elencoDpAninp[initialOffsetAI + 3];

			cfgHwMAnalogTA1.Dp = 0;
			cfgHwMAnalogTA2.Dp = 0;

			cfgHwMAnalogOUT1.Dp = elencoDpAnout[initialOffsetAO];
			cfgHwMAnalogOUT2.Dp = elencoDpAnout[initialOffsetAO + 1];
		}

		private void GetParameters(int i)
        {
            // The argument is only tested against SEL_SLOT_NULL. Which channels are written
            // depends on the current initialOffset* values.
            if (i > SEL_SLOT_NULL)
            {
				// ClampType
				elencoTypeClampAI[initialOffsetAI] = cfgHwMAnalogIN1.ClampType;
				elencoTypeClampAI[initialOffsetAI + 1] = cfgHwMAnalogIN2.ClampType;
				elencoTypeClampAI[initialOffsetAI + 2] = cfgHwMAnalogIN3.ClampType;
				elencoTypeClampAI[initialOffsetAI + 3] = cfgHwMAnalogIN4.ClampType;

				elencoLimitControl[initialOffsetAI] = true;
                if (cfgHwMAnalogIN1.ClampType > 8 && cfgHwMAnalogIN1.ClampType < 24) 
					elencoLimitControl[initialOffsetAI] = false;
				elencoLimitControl[initialOffsetAI + 1] = true;
				if (cfgHwMAnalogIN2.ClampType > 8 && cfgHwMAnalogIN2.ClampType < 24) 
					elencoLimitControl[initialOffsetAI + 1] = false;
				elencoLimitControl[initialOffsetAI + 2] = true;
				if (cfgHwMAnalogIN3.ClampType > 8 && cfgHwMAnalogIN3.ClampType < 24)
					elencoLimitControl[initialOffsetAI + 2] = false;
				elencoLimitControl[initialOffsetAI + 3] = true;
				if (cfgHwMAnalogIN4.ClampType > 8 && cfgHwMAnalogIN4.ClampType < 24)
					elencoLimitControl[initialOffsetAI + 3] = false;

				elencoTypeClampAO[initialOffsetAO] = cfgHwMAnalogOUT1.ClampType;
				elencoTypeClampAO[initialOffsetAO + 1] = cfgHwMAnalogOUT2.ClampType;

				elencoLimitControl[initialOffsetAI] = cfgHwMAnalogIN1.LimitControl;
				elencoLimitControl[initialOffsetAI + 1] = cfgHwMAnalogIN2.LimitControl;
				elencoLimitControl[initialOffsetAI + 2] = cfgHwMAnalogIN3.LimitControl;
				elencoLimitControl[initialOffsetAI + 3] = cfgHwMAnalogIN4.LimitControl;

				// Scale
				elencoScaleAnInp[initialOffsetAI] = cfgHwMAnalogIN1.FourPoint;
				elencoScaleAnInp[initialOffsetAI + 1] = cfgHwMAnalogIN2.FourPoint;
				elencoScaleAnInp[initialOffsetAI + 2] = cfgHwMAnalogIN3.FourPoint;
				elencoScaleAnInp[initialOffsetAI + 3] = cfgHwMAnalogIN4.FourPoint;

				elencoScaleTa[initialOffsetTA] = cfgHwMAnalogTA1.FourPoint;
				elencoScaleTa[initialOffsetTA + 1] = cfgHwMAnalogTA2.FourPoint;

				elencoScaleAnOut[initialOffsetAO] = cfgHwMAnalogOUT1.FourPoint;
				elencoScaleAnOut[initialOffsetAO + 1] = cfgHwMAnalogOUT2.FourPoint;

				// Filter
				elencoFilterAninp[initialOffsetAI] = cfgHwMAnalogIN1.Filter;
				elencoFilterAninp[initialOffsetAI + 1] = cfgHwMAnalogIN2.Filter;
				elencoFilterAninp[initialOffsetAI + 2] = cfgHwMAnalogIN3.Filter;
				elencoFilterAninp[initialOffsetAI + 3] = cfgHwMAnalogIN4.Filter;

				elencoFilterTa[initialOffsetTA] = cfgHwMAnalogTA1.Filter;
				elencoFilterTa[initialOffsetTA + 1] = cfgHwMAnalogTA2.Filter;

				// Offset
				elencoOffsetAninp[initialOffsetAI] = cfgHwMAnalogIN1.Offset;
				elencoOffsetAninp[initialOffsetAI + 1] = cfgHwMAnalogIN2.Offset;
				elencoOffsetAninp[initialOffsetAI + 2] = cfgHwMAnalogIN3.Offset;
				elencoOffsetAninp[initialOffsetAI + 3] = cfgHwMAnalogIN4.Offset;

				// Unit
				elencoUnitAninp[initialOffsetAI] = cfgHwMAnalogIN1.Unit;
				elencoUnitAninp[initialOffsetAI + 1] = cfgHwMAnalogIN2.Unit;
				elencoUnitAninp[initialOffsetAI + 2] = cfgHwMAnalogIN3.Unit;
				elencoUnitAninp[initialOffsetAI + 3] = cfgHwMAnalogIN4.Unit;
				// The dictionary indexer throws when an address is missing. AggiornaElenchi adds
				// every analog address at load, so this must run after it.
				VarGlo.vp.elencoVarsCfgHw[elencoIndirizziAninp[initialOffsetAI]].unita = elencoUnitAninp[initialOffsetAI];
				VarGlo.vp.elencoVarsCfgHw[elencoIndirizziAninp[initialOffsetAI + 1]].unita = elencoUnitAninp[initialOffsetAI + 1];
				VarGlo.vp.elencoVarsCfgHw[elencoIndirizziAninp[initialOffsetAI + 2]].unita = elencoUnitAninp[initialOffsetAI + 2];
				VarGlo.vp.elencoVarsCfgHw[elencoIndirizziAninp[initialOffsetAI + 3]].unita = elencoUnitAninp[initialOffsetAI + 3];

				elencoUnitAnout[initialOffsetAO] = cfgHwMAnalogOUT1.Unit;
				elencoUnitAnout[initialOffsetAO + 1] = cfgHwMAnalogOUT2.Unit;
				VarGlo.vp.elencoVarsCfgHw[elencoIndirizziAnout[initialOffsetAO]].unita = elencoUnitAnout[initialOffsetAO];
				VarGlo.vp.elencoVarsCfgHw[elencoIndirizziAnout[initialOffsetAO + 1]].unita = elencoUnitAnout[initialOffsetAO + 1];

				elencoDpAninp[initialOffsetAI] = cfgHwMAnalogIN1.Dp;
				elencoDpAninp[initialOffsetAI + 1] = cfgHwMAnalogIN2.Dp;
				elencoDpAninp[initialOffsetAI + 2] = cfgHwMAnalogIN3.Dp;
				elencoDpAninp[initialOffsetAI + 3] = cfgHwMAnalogIN4.Dp;
				VarGlo.vp.elencoVarsCfgHw[elencoIndirizziAninp[initialOffsetAI]].comma = (uint)elencoDpAninp[initialOffsetAI];
				VarGlo.vp.elencoVarsCfgHw[elencoIndirizziAninp[initialOffsetAI + 1]].comma = (uint)elencoDpAninp[initialOffsetAI + 1];
				VarGlo.vp.elencoVarsCfgHw[elencoIndirizziAninp[initialOffsetAI + 2]].comma = (uint)elencoDpAninp[initialOffsetAI + 2];
				VarGlo.vp.elencoVarsCfgHw[elencoIndirizziAninp[initialOffsetAI + 3]].comma = (uint)elencoDpAninp[initialOffsetAI + 3];

				elencoDpAnout[initialOffsetAO] = cfgHwMAnalogOUT1.Dp;
				elencoDpAnout[initialOffsetAO + 1] = cfgHwMAnalogOUT2.Dp;
				VarGlo.vp.elencoVarsCfgHw[elencoIndirizziAnout[initialOffsetAO]].comma = (uint)elencoDpAnout[initialOffsetAO];
				VarGlo.vp.elencoVarsCfgHw[elencoIndirizziAnout[initialOffsetAO+1]].comma = (uint)elencoDpAnout[initialOffsetAO+1];
			}
		}

		#endregion

		/// <summary>
        /// Forza le conversioni in base alla nuova unità di misura
        /// </summary>
        private void ForceConversion()
        {
			// Converts every stored value of temperature-type inputs (types 9 to 23, excluding 99)
			// into the new unit. GetParameters runs first so the shown slot's edits are converted
			// too. Absolute values use getTemperature: trend bounds and scales unclamped, limits
			// and set point clamped. Gradients and offsets are differences and use
			// getTemperatureSemplificated.
			uint initial = 12288;
			uint addr = 0;

			int comma;

			GetParameters(SelectedSlotIndex);

			for (uint i = 0; i < 16; i++)
			{
				addr = initial + i;
				comma = this.elencoDpAninp[i];

				if (this.elencoTypeClampAI[i] != 99)
				{
					if (this.elencoTypeClampAI[i] >= 9 && this.elencoTypeClampAI[i] <= 23)
					{

						for (int j = 0; j < 24; j++)
                        {
							// A trend slot matches only when it holds this input's address, and
							// address 0 never matches.
							if (addr == this.elencoTrendAddress[j] && this.elencoTrendAddress[j] != 0)
                            {
								this.elencoTrendMin[j] = getTemperature(unitaTemperatura, this.elencoTrendMin[j], comma, false);
								this.elencoTrendMax[j] = getTemperature(unitaTemperatura, this.elencoTrendMax[j], comma, false);
							}
                        }


						// A scale whose four values are all 0 is left unconverted.
						if (this.elencoScaleAnInp[i].MinP != 0 || this.elencoScaleAnInp[i].MaxP != 0 || this.elencoScaleAnInp[i].MinE != 0 || this.elencoScaleAnInp[i].MaxE != 0)
						{
							this.elencoScaleAnInp[i].MinP = getTemperature(unitaTemperatura, this.elencoScaleAnInp[i].MinP, comma, false);
							this.elencoScaleAnInp[i].MaxP = getTemperature(unitaTemperatura, this.elencoScaleAnInp[i].MaxP, comma, false);
							this.elencoScaleAnInp[i].MinE = getTemperature(unitaTemperatura, this.elencoScaleAnInp[i].MinE, comma, false);
							this.elencoScaleAnInp[i].MaxE = getTemperature(unitaTemperatura, this.elencoScaleAnInp[i].MaxE, comma, false);
						}
						this.elencoHIS[i] = getTemperature(unitaTemperatura, this.elencoHIS[i], comma, true);
						this.elencoHIL[i] = getTemperature(unitaTemperatura, this.elencoHIL[i], comma, true);
						this.elencoLOS[i] = getTemperature(unitaTemperatura, this.elencoLOS[i], comma, true);
						this.elencoLOL[i] = getTemperature(unitaTemperatura, this.elencoLOL[i], comma, true);
						this.elencoSP[i] = getTemperature(unitaTemperatura, this.elencoSP[i], comma, true);
						this.elencoGradI[i] = getTemperatureSemplificated(unitaTemperatura, this.elencoGradI[i], true);
						this.elencoGradD[i] = getTemperatureSemplificated(unitaTemperatura, this.elencoGradD[i], true);

						this.elencoOffsetAninp[i] = getTemperatureSemplificated(unitaTemperatura, this.elencoOffsetAninp[i], false);
					}
				}
			}

			// Only scales and offsets are pushed back into the editors; the other converted values
			// live only in the arrays until the next save.
			cfgHwMAnalogIN1.FourPoint = elencoScaleAnInp[initialOffsetAI];
			cfgHwMAnalogIN2.FourPoint = elencoScaleAnInp[initialOffsetAI + 1];
			cfgHwMAnalogIN3.FourPoint = elencoScaleAnInp[initialOffsetAI + 2];
			cfgHwMAnalogIN4.FourPoint = elencoScaleAnInp[initialOffsetAI + 3];

			cfgHwMAnalogIN1.Offset = elencoOffsetAninp[initialOffsetAI];
			cfgHwMAnalogIN2.Offset = elencoOffsetAninp[initialOffsetAI + 1];
			cfgHwMAnalogIN3.Offset = elencoOffsetAninp[initialOffsetAI + 2];
			cfgHwMAnalogIN4.Offset = elencoOffsetAninp[initialOffsetAI + 3];
		}

		private void tabC_FMIX_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Stores the chosen FMIX page as an SEL_* code. An unexpected index counts as the
			// general page.
			switch (tabC_FMIX.SelectedIndex)
			{
				case SLOT_FMIX_NULL__:
					SelectedSubSlotType = SEL_FMIX_NULL__;
					break;
				case SLOT_FMIX_ANAINP:
					SelectedSubSlotType = SEL_FMIX_ANAINP;
					break;
				case SLOT_FMIX_ANAOUT:
					SelectedSubSlotType = SEL_FMIX_ANAOUT;
					break;
				case SLOT_FMIX_DIGINP:
					SelectedSubSlotType = SEL_FMIX_DIGINP;
					break;
				case SLOT_FMIX_DIGOUT:
					SelectedSubSlotType = SEL_FMIX_DIGOUT;
					break;
				default:
					SelectedSubSlotType = SEL_FMIX_NULL__;
					break;
			}
		}

		private void tabC_FEU16_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Same mapping for FEU16 pages, using the FEU16 codes.
			switch (tabC_FEU16.SelectedIndex)
			{
				case SLOT_FEU16_NULL__:
					SelectedSubSlotType = SEL_FEU16_NULL__;
					break;
				case SLOT_FEU16_DIGINP:
					SelectedSubSlotType = SEL_FEU16_DIGINP;
					break;
				case SLOT_FEU16_DIGOUT:
					SelectedSubSlotType = SEL_FEU16_DIGOUT;
					break;
				default:
					SelectedSubSlotType = SEL_FEU16_NULL__;
					break;
			}
		}

		private void CfgHwUserControl_Resize(object sender, EventArgs e)
        {
			try
            {
				// Any exception is ignored. The resize event can come before
				// set_GetLogicPrjManager has set project.
				project.vp.Relocate(htmlFrame, userObject);
			}
            catch
            {
            }
        }

		#region Conversioni
		/// <summary>
        /// Converte e arrotonda temperatura da una scala all'altra
        /// </summary>
        /// <param name="type">0=Celsius >>> 1=Farhenheit, 1=Farhenheit >>> 0=Celsius</param>
        /// <param name="oltTemp">Temperatura Arrotondata</param>
        /// <returns></returns>
        public int getTemperature(int type, int oltTemp, int comma, bool limit)
		{
			// Absolute conversion for values stored with comma decimal digits. The 32 offset is
			// scaled to match: comma 1 gives 320. Example: 250 (25.0 °C) gives 250*9/5+320 = 770,
			// and back (770-320)*5/9 = 250. Integer division truncates.
			int newTemp = 0;
			int precision = 32;
			for (int i = 0; i < comma; i++)
            {
				precision = precision * 10;
			}

			if (type == 1)
			{
				newTemp = oltTemp * 9 / 5 + precision;
				// When limit is set, only the Celsius-to-Fahrenheit result is clamped to the
				// 16-bit signed range.
				if (limit)
				{
					if (newTemp > 32767)
					{
						newTemp = 32767;
					}
					else if (newTemp < -32768)
					{
						newTemp = -32768;
					}
				}
			}
			else
			{
				newTemp = (oltTemp - precision) * 5 / 9;
			}

			return newTemp;
		}

		/// <summary>
        /// Converte la differenza di temperatura da una scala all'altra
        /// </summary>
        /// <param name="type">0=Celsius >>> 1=Farhenheit, 1=Farhenheit >>> 0=Celsius</param>
        /// <param name="oltTemp">Temperatura Arrotondata</param>
        /// <returns></returns>
        public int getTemperatureSemplificated(int type, int oltTemp, bool noSign)
		{
			// Converts a difference, so there is no 32 offset. Example: 10 gives 18 going to
			// Fahrenheit and 18*5/9 = 10 going back. Clamping applies only toward Fahrenheit:
			// 0..65535 when noSign is set, otherwise the 16-bit signed range.
			int newTemp = 0;
			if (type == 1)
			{
				newTemp = oltTemp * 9 / 5;
				if (noSign)
				{
					if (newTemp > 65535)
					{
						newTemp = 65535;
					}
					else if (newTemp < 0)
					{
						newTemp = 0;
					}
				}
				else
				{
					if (newTemp > 32767)
					{
						newTemp = 32767;
					}
					else if (newTemp < -32768)
					{
						newTemp = -32768;
					}
				}
			}
			else
			{
				newTemp = oltTemp * 5 / 9;
			}

			return newTemp;
		}
		#endregion

		#region Tooltip
		private void toolTipCfgHw_Popup(object sender, PopupEventArgs e)
		{
			Control ctrl = e.AssociatedControl;
			string testoFinale = "";
			string stringa = "";
			if(ctrl is NumericTextBox)
            {
				// ControllaLimiti runs before the Tag is read, and the tooltip is reset only when
				// the Tag text differs. A null Tag would throw here.
				stringa = toolTipCfgHw.GetToolTip(ctrl);
				((NumericTextBox)ctrl).ControllaLimiti();
				testoFinale = ((NumericTextBox)ctrl).Tag.ToString();
				if (stringa != testoFinale)
				{
					toolTipCfgHw.SetToolTip(ctrl, testoFinale);
				}
			}
		}

        #endregion

        #region Chiamate

        // ***************** Chiamate
        protected override void OnHandleDestroyed(EventArgs e)
		{
			// RecreatingHandle is true while WinForms rebuilds the handle, so the simulator is
			// closed only on real destruction.
			if (!RecreatingHandle && project != null && project.simulatore != null)
			{
				project.simulatore.Close();
			}
			base.OnHandleDestroyed(e);
		}
		#endregion
	}
}
