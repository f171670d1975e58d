/*
 * Presents an editor for the hardware I/O configuration of expansion modules and exposes it to COM
 * hosts as a WinForms control. The host calls set_GetLogicPrjManager first and then
 * set_EmbeddedMode(true). MyInit then parses cfg.csv into per-channel arrays (types, scales,
 * offsets, filters) and reads testi.csv and testiDefault.csv into the shared dictionary
 * VarGlo.vp.elencoVarsCfgHw, which holds the name, decimal places and unit of each address.
 * Picking a slot on busComplete1 writes the previous slot's editor values back into the arrays and
 * loads the new slot's channels into one reused set of row editors. A 10 ms timer turns the global
 * modification flag into save and sync flags, and on a host save request it rebuilds cfg.csv and
 * testi.csv from the arrays and the dictionary, keeping a backup of each file.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Windows.Forms;
using System.Drawing;
using System.Text;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using Microsoft.Win32;

namespace Cfg_x850
{
    /// <summary>
    /// ClassInterfaceType.None means no class interface is generated, so COM clients reach this
    /// control only through ICfgHwUserControl and IObjectSafety; the fixed Guid keeps the same
    /// CLSID every time the assembly is registered.
    /// </summary>
    [ProgId("GetLogic_190.CfgHwUserControl")]       // .Net implementa una classe per usa interfaccia a COM "come se fosse c++" si deve mettere questo per vederla nel regedit
    [ComVisible(true)]      // obbligatorio
    [ClassInterface(ClassInterfaceType.None)]       // indica a .net non a COM 
    [Guid("4964DFF7-F4FF-445D-976B-0B800AF7C0B8")]
    public class CfgHwUserControl : UserControl, ICfgHwUserControl, IObjectSafety
    {
        //---------------------------------------------------------- Memoria variabili
        GetLogicPrjManager project;

        /// <summary>
        /// Raw lines of cfg.csv from the last load; each one is passed through elabora, which sorts
        /// it into the arrays or into notModifiedHwCfgCsv.
        /// </summary>
        string[] contentsCfgCsv;
        /// <summary>
        /// Lines of testi.csv as read by LoadVars; SaveCfgHwToFile renames hardware addresses in
        /// place through elaboraModVars and writes this same array back to disk.
        /// </summary>
        string[] contentsFileTesti;
        /// <summary>
        /// Lines of testiDefault.csv; they are only fed to elaboraVars with tipo 1 and are never
        /// written back.
        /// </summary>
        string[] contentsFileTestiDefault;

        //====================================================================  costanti
        private const int SEL_SLOT_NULL = 0;
        private const int SEL_SLOT_FMIX = 1;
        private const int SEL_SLOT_FEU16 = 2;

        /// <summary>
        /// Values stored in SelectedSubSlotType for the F-MIX tab control: 0 to 4 match tabC_FMIX
        /// page indexes General, IN analog, OUT analog, IN digital and OUT digital.
        /// </summary>
        private const int SEL_FMIX_NULL__ = 0;
        private const int SEL_FMIX_ANAINP = 1;
        private const int SEL_FMIX_ANAOUT = 2;
        private const int SEL_FMIX_DIGINP = 3;
        private const int SEL_FMIX_DIGOUT = 4;

        /// <summary>
        /// The F-EU16 sub-types start at 5, so they never collide with the F-MIX values 0–4; one
        /// field can remember the last sub-tab chosen on either tab control.
        /// </summary>
        private const int SEL_FEU16_NULL__ = 5;
        private const int SEL_FEU16_DIGINP = 6;
        private const int SEL_FEU16_DIGOUT = 7;

        /// <summary>
        /// Numerically identical to SEL_FMIX_*; tabC_FMIX_SelectedIndexChanged mixes both sets, so
        /// the two must stay equal.
        /// </summary>
        private const int SLOT_FMIX_NULL__ = 0;
        private const int SLOT_FMIX_ANAINP = 1;
        private const int SLOT_FMIX_ANAOUT = 2;
        private const int SLOT_FMIX_DIGINP = 3;
        private const int SLOT_FMIX_DIGOUT = 4;

        private const int SLOT_FEU16_NULL__ = 0;
        private const int SLOT_FEU16_DIGINP = 1;
        private const int SLOT_FEU16_DIGOUT = 2;

        /// <summary>
        /// Compared with busComplete1.TypeSelected in busComplete1_SlotSelected; only TYPE_F_MIX
        /// and TYPE_FEU16 open a module page, and every other value shows the empty page 0.
        /// </summary>
        private const int TYPE_FNULL = -1;
        private const int TYPE_FGCAN = 0;
        private const int TYPE_F_MIX = 1;
        private const int TYPE_FEU16 = 2;

        //====================================================================  controlli
        private System.Windows.Forms.Timer timer1;
        /// <summary>
        /// Public so the host can reach it; it only carries the yellow "modified" label that
        /// ManageModification shows or hides.
        /// </summary>
        public System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel programModifiedToolStripStatusLabel;
        /// <summary>
        /// Slot selector: it raises SlotSelected with a 1-based slot number and exposes the module
        /// type of that slot through TypeSelected.
        /// </summary>
        private BusComplete busComplete1;
        /// <summary>
        /// Page 0 is empty, page 1 holds the F-MIX editors, page 2 the F-EU16 editors; its tab
        /// headers are drawn one pixel high, so only busComplete1_SlotSelected changes the page.
        /// </summary>
        private System.Windows.Forms.TabControl tabC_Scheda;
        private System.Windows.Forms.TabPage tabP_F_MIX;
        private System.Windows.Forms.TabPage tabP_F_EU16;
        /// <summary>
        /// Page order General, IN analog, OUT analog, IN digital, OUT digital gives indexes 0–4,
        /// which the sub-type switches rely on.
        /// </summary>
        private System.Windows.Forms.TabControl tabC_FMIX;
        private System.Windows.Forms.TabPage tabP_M_Gen;
        private System.Windows.Forms.TabPage tabP_M_AnaInp;
        /// <summary>
        /// Page order General, IN digital, OUT digital gives indexes 0–2.
        /// </summary>
        private System.Windows.Forms.TabControl tabC_FEU16;
        private System.Windows.Forms.TabPage tabP_EU_Gen;
        private System.Windows.Forms.TabPage tabP_EU_DigInp;
        private System.Windows.Forms.TabPage tabP_M_AnaOut;
        private System.Windows.Forms.TabPage tabP_M_DigInp;
        private System.Windows.Forms.TabPage tabP_M_DigOut;
        private System.Windows.Forms.TabPage tabP_EU_DigOut;
        private System.Windows.Forms.PictureBox pictureBoxMIX1;
        private System.Windows.Forms.PictureBox pictureBoxMIX2;
        private System.Windows.Forms.PictureBox pictureBoxEU16;
        private System.Windows.Forms.TabPage tabP_F_NULL;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelMInAna;
        /// <summary>
        /// One row editor per channel: four analog inputs, two temperature inputs and two analog
        /// outputs serve every F-MIX slot; SetParameters loads them from the arrays and
        /// GetParameters copies them back, both at the current initialOffset* values.
        /// </summary>
        private CfgHwAnalogTitle cfgHwMAnalogINTitle;
        public CfgHwAnalog cfgHwMAnalogIN1;
        public CfgHwAnalog cfgHwMAnalogIN2;
        public CfgHwAnalog cfgHwMAnalogIN3;
        public CfgHwAnalog cfgHwMAnalogIN4;
        private CfgHwAnalogTitle cfgHwMAnalogTATitle;
        public CfgHwAnalog cfgHwMAnalogTA1;
        public CfgHwAnalog cfgHwMAnalogTA2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelMOutAna;
        private CfgHwAnalogTitle cfgHwMAnalogOUTTitle;
        public CfgHwAnalog cfgHwMAnalogOUT1;
        public CfgHwAnalog cfgHwMAnalogOUT2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelMInDig;
        /// <summary>
        /// Digital rows only receive Project, ClampCategory, ClampCategoryIndex and Address; no
        /// value is read back from them when saving.
        /// </summary>
        private CfgHwDigital cfgHwMDigitalIN1;
        private CfgHwDigital cfgHwMDigitalIN2;
        private CfgHwDigital cfgHwMDigitalIN3;
        private CfgHwDigital cfgHwMDigitalIN4;
        private CfgHwDigital cfgHwMDigitalIN5;
        private CfgHwDigital cfgHwMDigitalIN6;
        private CfgHwDigital cfgHwMDigitalIN7;
        private CfgHwDigital cfgHwMDigitalIN8;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelMOutDig;
        private CfgHwDigital cfgHwMDigitalOUT1;
        private CfgHwDigital cfgHwMDigitalOUT2;
        private CfgHwDigital cfgHwMDigitalOUT3;
        private CfgHwDigital cfgHwMDigitalOUT4;
        private CfgHwDigital cfgHwMDigitalOUT5;
        private CfgHwDigital cfgHwMDigitalOUT6;
        private CfgHwDigital cfgHwMDigitalOUT7;
        private CfgHwDigital cfgHwMDigitalOUT8;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelEUInDig;
        private CfgHwDigital cfgHwEUDigitalIN1;
        private CfgHwDigital cfgHwEUDigitalIN2;
        private CfgHwDigital cfgHwEUDigitalIN3;
        private CfgHwDigital cfgHwEUDigitalIN4;
        private CfgHwDigital cfgHwEUDigitalIN5;
        private CfgHwDigital cfgHwEUDigitalIN6;
        private CfgHwDigital cfgHwEUDigitalIN7;
        private CfgHwDigital cfgHwEUDigitalIN8;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelEUOutDig;
        private CfgHwDigital cfgHwEUDigitalOUT1;
        private CfgHwDigital cfgHwEUDigitalOUT2;
        private CfgHwDigital cfgHwEUDigitalOUT3;
        private CfgHwDigital cfgHwEUDigitalOUT4;
        private CfgHwDigital cfgHwEUDigitalOUT5;
        private CfgHwDigital cfgHwEUDigitalOUT6;
        private CfgHwDigital cfgHwEUDigitalOUT7;
        private CfgHwDigital cfgHwEUDigitalOUT8;
        private System.Windows.Forms.Panel panelMImage;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelMGen;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.GroupBox groupB_Temp;
        private System.Windows.Forms.RadioButton radioB_Temp2;
        private System.Windows.Forms.RadioButton radioB_Temp1;
        /// <summary>
        /// One-pixel button whose only job is to take the focus in ChangeFocus, so that the editor
        /// the user was typing in loses it before values are read for saving.
        /// </summary>
        private System.Windows.Forms.Button bGhost;
        /// <summary>
        /// htmlFrame and its child userObject are handed to project.vp.Relocate on init and on
        /// every resize.
        /// </summary>
        private System.Windows.Forms.Panel htmlFrame;
        private System.Windows.Forms.Panel userObject;

        /// <summary>
        /// Owns the timer so that Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        //====================================================================  variabili

        private enum ObjectSafetyOptions : int
        {
            INTERFACESAFE_FOR_UNTRUSTED_CALLER = 0x00000001, // Caller of interface is not trusted
            INTERFACESAFE_FOR_UNTRUSTED_DATA = 0x00000002, // Data passed into interface is not trusted
            INTERFACE_USES_DISPEX = 0x00000004, // Object knows to use IDispatchEX
            INTERFACE_USES_SECURITY_MANAGER = 0x00000008, // Object knows to use IInternetHostSecurityManager
        }

        /// <summary>
        /// Zero, so no safety option is reported as supported or enabled and
        /// SetInterfaceSafetyOptions rejects any request to enable one.
        /// </summary>
        private ObjectSafetyOptions m_options = 0;

        private List<string> originalHwCfgCsv = new List<string>();
        /// <summary>
        /// Lines written first and verbatim on save: every record this control does not regenerate,
        /// plus the rewritten records 1 and 2 and every line of a variable section other than comma
        /// or unit; records 122, 126, 130, 131, 174, 215 and 241 are kept out so they are not
        /// written twice.
        /// </summary>
        private List<string> notModifiedHwCfgCsv = new List<string>();

        /// <summary>
        /// Parser state for elabora: a 125 record turns isComma on and a 127 record turns isUnit on
        /// (each clears the other); from then on every line with id &gt;= 4096 goes into the
        /// matching list until the other header appears. LoadConfigurationForHardware clears both
        /// before each parse.
        /// </summary>
        private Boolean isComma = false;
        private Boolean isUnit = false;

        /// <summary>
        /// Keyed by variable id, the value is the text of the second field; SortedList.Add throws
        /// ArgumentException if the same id appears twice, so each id may occur only once per
        /// section.
        /// </summary>
        private SortedList<int, string> commaLines = new SortedList<int, string>();  // ordina la collection in sequenza di chiave
        private SortedList<int, string> unitLines = new SortedList<int, string>();  // ordina la collection in sequenza di chiave

        /// <summary>
        /// True only after a 241 record has been parsed; it gates loading of the text files, the
        /// enabling of the editors, slot selection and saving. LoadVars sets it back to false if
        /// either text file is missing.
        /// </summary>
        private Boolean CfgHwIn241 = false;
        /// <summary>
        /// Kept false while loading, so that setting the radio buttons from the file does not mark
        /// the configuration as modified.
        /// </summary>
        private Boolean enableModifingTrace = false;

        /// <summary>
        /// 1-based slot whose values are in the editors; 0 means nothing has been selected yet, so
        /// there is nothing to copy back with GetParameters.
        /// </summary>
        private int SelectedSlotIndex = 0;
        /// <summary>
        /// Last sub-tab chosen on either module tab control, using the SEL_* and SLOT_* values; it
        /// is used to open the same kind of page when another slot is picked.
        /// </summary>
        private int SelectedSubSlotType = 0;

        /// <summary>
        /// Set by ManageModification when a global change is seen and cleared by ExitAndSave just
        /// before writing, so each batch of changes is written once.
        /// </summary>
        private bool LocalDatiCfghModificati = false;

        private uint initialIndexAO = 0;
        private uint initialIndexAI = 0;
        private uint initialIndexTA = 0;
        private uint initialIndexDO = 0;
        private uint initialIndexDI = 0;

        /// <summary>
        /// Index in the elenco* arrays of the first channel of the selected slot; for F-MIX slot 3,
        /// offset 2 gives AI 8, AO 4, TA 4, and DO and DI 16.
        /// </summary>
        private int initialOffsetAO = 0;
        private int initialOffsetAI = 0;
        private int initialOffsetTA = 0;
        private int initialOffsetDO = 0;
        private int initialOffsetDI = 0;


        /// <summary>
        /// Channel type per analog input (16, four per F-MIX module) and per analog output (8, two
        /// per module); saved as the 24 values of record 241.
        /// </summary>
        private int[] elencoTypeClampAI = new int[16];
        private int[] elencoTypeClampAO = new int[8];
        /// <summary>
        /// MinP, MaxP, MinE and MaxE per channel, filled from records 122 (inputs), 174 (outputs)
        /// and 130 (temperature) and written back to the same records.
        /// </summary>
        private FourPoint[] elencoScaleAnInp = new FourPoint[16];
        private FourPoint[] elencoScaleAnOut = new FourPoint[8];
        private FourPoint[] elencoScaleTa = new FourPoint[8];
        /// <summary>
        /// Offset per analog input, written as record 126 only when it is not zero; filters come
        /// from records 215 (inputs) and 131 (temperature).
        /// </summary>
        private int[] elencoOffsetAninp = new int[16];
        private int[] elencoFilterAninp = new int[16];
        private int[] elencoFilterTa = new int[8];
        /// <summary>
        /// Unit per channel, kept in step with the unita field of the matching entry in
        /// VarGlo.vp.elencoVarsCfgHw.
        /// </summary>
        private string[] elencoUnitAninp = { "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", }; //16
        private string[] elencoUnitAnout = { "", "", "", "", "", "", "", "" };   //8
        /// <summary>
        /// Decimal places per channel, mirrored into the comma field of the dictionary entry.
        /// </summary>
        private int[] elencoDpAninp = new int[16];
        private int[] elencoDpAnout = new int[8];

        /// <summary>
        /// Dictionary key per channel, filled in InitVars: AI 0x3000+i, AO 0x2000+i, TA 0x3040+i,
        /// DI 0x6000+i and DO 0x1000+i; DI and DO hold 48 entries each.
        /// </summary>
        private uint[] elencoIndirizziAninp = new uint[16];
        private uint[] elencoIndirizziAnout = new uint[8];
        private uint[] elencoIndirizziTA = new uint[8];
        private uint[] elencoIndirizziDiginp = new uint[48];
        private uint[] elencoIndirizziDigout = new uint[48];

        /// <summary>
        /// 0 selects °C and 1 selects °F, as SetUnitOnAnalogInput and record 124 use it.
        /// </summary>
        private int unitaTemperatura = 0;

        //--------------------------------------------------------********************************--------------------------------------------------------
        //-------------------------------------------------------- Inizializzazioni controllo esterno --------------------------------------------------------
        //--------------------------------------------------------********************************--------------------------------------------------------
        // costruttore
        public CfgHwUserControl()
        {
            // Only builds the controls; project is still null, so MyInit must not run before
            // set_GetLogicPrjManager.
            InitializeComponent();
        }

        #region ••••••••  COM  ••••••••

        /// <summary>
        /// Runs during COM registration: the key arrives as a full path starting with
        /// HKEY_CLASSES_ROOT\, so the prefix is stripped to open it under Registry.ClassesRoot. It
        /// adds the Control subkey so hosts list the class as a control, and stores the assembly
        /// location as CodeBase so COM can find the file.
        /// </summary>
        [ComRegisterFunction]
        public static void RegisterClass(string key)
        {
            StringBuilder sb = new StringBuilder(key);
            sb.Replace("HKEY_CLASSES_ROOT\\", "");
            RegistryKey k = Registry.ClassesRoot.OpenSubKey(sb.ToString(), true);
            RegistryKey ctrl = k.CreateSubKey("Control");
            ctrl.Close();
            RegistryKey inprocServer32 = k.OpenSubKey("InprocServer32", true);
            inprocServer32.SetValue("CodeBase", Assembly.GetExecutingAssembly().CodeBase);
            inprocServer32.Close();
            k.Close();
        }

        /// <summary>
        /// Reverses RegisterClass; passing false makes DeleteSubKey and DeleteValue do nothing when
        /// the entry is already gone.
        /// </summary>
        [ComUnregisterFunction]
        public static void UnregisterClass(string key)
        {
            StringBuilder sb = new StringBuilder(key);
            sb.Replace("HKEY_CLASSES_ROOT\\", "");
            RegistryKey k = Registry.ClassesRoot.OpenSubKey(sb.ToString(), true);
            k.DeleteSubKey("Control", false);
            RegistryKey inprocServer32 = k.OpenSubKey("InprocServer32", true);
            inprocServer32.DeleteValue("CodeBase", false);
            k.Close();
        }

        /// <summary>
        /// Reports m_options as both supported and enabled whatever iid is asked for; 0 is S_OK.
        /// </summary>
        public long GetInterfaceSafetyOptions(ref Guid iid, out int pdwSupportedOptions, out int pdwEnabledOptions)
        {
            pdwSupportedOptions = (int)m_options;
            pdwEnabledOptions = (int)m_options;
            return 0;
        }

        /// <summary>
        /// Fails with E_FAIL when the caller masks and enables any bit outside m_options. With
        /// m_options 0, a mask of 3 with enabled 1 gives 3 &amp; 1 &amp; ~0 = 1, which fails, while
        /// a mask of 3 with enabled 0 gives 0, which succeeds.
        /// </summary>
        public long SetInterfaceSafetyOptions(ref Guid iid, int dwOptionSetMask, int dwEnabledOptions)
        {
            if ((dwOptionSetMask & dwEnabledOptions & ~(int)m_options) != 0)
            {
                return unchecked((int)0x80004005);
            }
            return 0;
        }

        #endregion

        //------------------------------------
        #region ••••••••  set iniziali  •••••••• 

        // ----------------------------------------------------------    Utility
        ///set classe principale
        public void set_GetLogicPrjManager(GetLogicPrjManager prj)
        {
            // Also publishes this instance through VarGlo so other code can reach the control.
            project = prj;
            VarGlo.cfgHardwareUserControl = this;
        }
        ///comunica la modalità embedded
        public void set_EmbeddedMode(Boolean emb)
        {
            // Relies on project set by set_GetLogicPrjManager; the mode is stored first and read
            // back, and MyInit runs only when embedded.
            project.vp.StandaloneMode(!emb);  // qui non serve a niente...

            if (project.vp.EmbeddedMode())
            {
                MyInit();
            }
        }
        /// <summary>
        /// Reads the global flag that ManageModification raises when any change is seen.
        /// </summary>
        public bool IsToSave()
        {
            return VarGlo.CfghIsToSave;
        }


        // ----------------------------------------------------------    Init
        /// <summary>
        /// boot up del programma nel form
        /// si chiama solo in modalita IE
        /// </summary> 
        public void MyInit()
        {
            project.WriteString(project.vp.temporaryUserPathAndFolderName + "\\Log.txt", "CfgHwUserControl - MyInit()", false);
            // comando che identifica a quale modello di User Control appartiene il control
            project.vp.UserControlOnVideo = 5;

            // collego le variabili locali a quelle globali
            project.vp.Relocate(htmlFrame, userObject);

            // Both shared maps are cleared before loading because elaboraVars keeps the first
            // entry it sees for an id or name, so stale entries would otherwise hide the values in
            // the files.
            VarGlo.vp.elencoVarsCfgHw.Clear();                             // per contenere:    ID variabile, InfoVarsForCfg
            VarGlo.vp.elencoVarsCfgHwIndexedForName.Clear();           // per contenere:    Name variabile, id variabile

            // The texts are translated before Starting loads the data, and the timer starts only
            // after loading, so save polling never sees a half-loaded state.
            TranslateComponents();
            Starting();

            // faccio partire il timer
            timer1.Interval = 10;
            // At each 10 ms tick timer1_Tick checks the save request and the modification flags.
            timer1.Start();
        }
        /// <summary>
        /// effettuo la traduzione di tutti i componeti di questo user control in base alla lingua
        /// </summary> 
        public void TranslateComponents()
        {
            groupB_Temp.Text = project.vp.getString("hardware.temperature");
        }
        /// <summary>
        /// funzione di partenza dell'user control, chima la lettura del file cfg.hw
        /// </summary>
        public void Starting()
        {
            // InitVars must run first: it creates the FourPoint objects that the record 122, 130
            // and 174 parsers write into, and builds the address tables that AggiornaElenchi uses.
            InitVars();
            LoadConfigurationForHardware();
        }
        /// <summary>
        /// per non bloccare il programma alla chiusura
        /// </summary>
        protected override void OnHandleDestroyed(EventArgs e)
        {
            // Closes the simulator only on a final handle destroy; RecreatingHandle is true when
            // WinForms rebuilds the handle for a style change, and closing then would end the
            // simulator too early.
            if (!RecreatingHandle && project != null && project.simulatore != null)
            {
                project.simulatore.Close();
            }
            base.OnHandleDestroyed(e);
        }
        #endregion

        #region ••••••••  Initial configuration  ••••••••
        /// <summary>
        /// Realizza l'inizializzazione delle variabili interne
        /// </summary> 
        private void InitVars()
        {
            int i;

            this.BackColor = System.Drawing.ColorTranslator.FromHtml("#D6E2F2");

            this.tabP_F_NULL.BackColor = System.Drawing.ColorTranslator.FromHtml("#D6E2F2");
            this.tabP_F_MIX.BackColor = System.Drawing.ColorTranslator.FromHtml("#D6E2F2");
            this.tabP_F_EU16.BackColor = System.Drawing.ColorTranslator.FromHtml("#D6E2F2");

            this.tabP_M_Gen.BackColor = System.Drawing.ColorTranslator.FromHtml("#D6E2F2");
            this.tabP_M_AnaInp.BackColor = System.Drawing.ColorTranslator.FromHtml("#D6E2F2");
            this.tabP_M_AnaOut.BackColor = System.Drawing.ColorTranslator.FromHtml("#D6E2F2");
            this.tabP_M_DigInp.BackColor = System.Drawing.ColorTranslator.FromHtml("#D6E2F2");
            this.tabP_M_DigOut.BackColor = System.Drawing.ColorTranslator.FromHtml("#D6E2F2");

            this.tabP_EU_Gen.BackColor = System.Drawing.ColorTranslator.FromHtml("#D6E2F2");
            this.tabP_EU_DigInp.BackColor = System.Drawing.ColorTranslator.FromHtml("#D6E2F2");
            this.tabP_EU_DigOut.BackColor = System.Drawing.ColorTranslator.FromHtml("#D6E2F2");

            // Creates a scale for all 16 inputs and, for the first 8, also for the outputs and
            // temperature inputs; output scales start at MinP -32767 and MaxP 32767 with both
            // engineering limits 0, and these are written as record 174 when the file supplies
            // none.
            for (i = 0; i < 16; i++)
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
            // Tells the slot selector how many F-MIX and F-EU16 modules are configured.
            busComplete1.setCfgHardware(VarGlo.vp.CFG_NMIX, VarGlo.vp.CFG_NEU16);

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

            // Groups as the code sets them: 1 for analog inputs, 2 for temperature inputs, 0 for
            // analog outputs, 9 for digital inputs and 8 for digital outputs; the index set
            // further down numbers the rows within each group from 1.
            cfgHwMAnalogINTitle.SetClampCategory(1);        // indica a quale gruppo di covenzione appartiene la tabella, per questo gruppo ha  ai+tai
            cfgHwMAnalogIN1.ClampCategory = 1;
            cfgHwMAnalogIN2.ClampCategory = 1;
            cfgHwMAnalogIN3.ClampCategory = 1;
            cfgHwMAnalogIN4.ClampCategory = 1;

            cfgHwMAnalogTATitle.SetClampCategory(2);        // indica a quale gruppo di covenzione appartiene la tabella, quelli di temperatura
            cfgHwMAnalogTA1.ClampCategory = 2;
            cfgHwMAnalogTA2.ClampCategory = 2;

            cfgHwMAnalogOUTTitle.SetClampCategory(0);       // indica a quale gruppo di covenzione appartiene la tabella, quelli di output analogici
            cfgHwMAnalogOUT1.ClampCategory = 0;
            cfgHwMAnalogOUT2.ClampCategory = 0;

            cfgHwMDigitalIN1.ClampCategory = 9;             // indica a quale gruppo di covenzione appartiene la tabella, quelli di inputdigitale
            cfgHwMDigitalIN2.ClampCategory = 9;
            cfgHwMDigitalIN3.ClampCategory = 9;
            cfgHwMDigitalIN4.ClampCategory = 9;
            cfgHwMDigitalIN5.ClampCategory = 9;
            cfgHwMDigitalIN6.ClampCategory = 9;
            cfgHwMDigitalIN7.ClampCategory = 9;
            cfgHwMDigitalIN8.ClampCategory = 9;

            cfgHwMDigitalOUT1.ClampCategory = 8;            // indica a quale gruppo di covenzione appartiene la tabella, quelli di inputdigitale
            cfgHwMDigitalOUT2.ClampCategory = 8;
            cfgHwMDigitalOUT3.ClampCategory = 8;
            cfgHwMDigitalOUT4.ClampCategory = 8;
            cfgHwMDigitalOUT5.ClampCategory = 8;
            cfgHwMDigitalOUT6.ClampCategory = 8;
            cfgHwMDigitalOUT7.ClampCategory = 8;
            cfgHwMDigitalOUT8.ClampCategory = 8;

            cfgHwEUDigitalIN1.ClampCategory = 9;            // indica a quale gruppo di covenzione appartiene la tabella, quelli di inputdigitale
            cfgHwEUDigitalIN2.ClampCategory = 9;
            cfgHwEUDigitalIN3.ClampCategory = 9;
            cfgHwEUDigitalIN4.ClampCategory = 9;
            cfgHwEUDigitalIN5.ClampCategory = 9;
            cfgHwEUDigitalIN6.ClampCategory = 9;
            cfgHwEUDigitalIN7.ClampCategory = 9;
            cfgHwEUDigitalIN8.ClampCategory = 9;

            cfgHwEUDigitalOUT1.ClampCategory = 8;        // indica a quale gruppo di covenzione appartiene la tabella, quelli di inputdigitale
            cfgHwEUDigitalOUT2.ClampCategory = 8;
            cfgHwEUDigitalOUT3.ClampCategory = 8;
            cfgHwEUDigitalOUT4.ClampCategory = 8;
            cfgHwEUDigitalOUT5.ClampCategory = 8;
            cfgHwEUDigitalOUT6.ClampCategory = 8;
            cfgHwEUDigitalOUT7.ClampCategory = 8;
            cfgHwEUDigitalOUT8.ClampCategory = 8;

            // ------
            // imposto l'indice di organizzazione dei 16 ingressi, perche non sono tutti sslo ai+tai
            cfgHwMAnalogIN1.ClampCategoryIndex = 1;
            // Fixed row positions 1–4, 1–2 and 1–8 within each category; they stay the same
            // whichever slot is shown.
            cfgHwMAnalogIN2.ClampCategoryIndex = 2;
            cfgHwMAnalogIN3.ClampCategoryIndex = 3;
            cfgHwMAnalogIN4.ClampCategoryIndex = 4;
            cfgHwMAnalogTA1.ClampCategoryIndex = 1;
            cfgHwMAnalogTA2.ClampCategoryIndex = 2;

            // imposto l'indice di organizzazione dei 8 uscite, perche non sono tutti sslo ao+tao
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

            // imposto il valore di convenzione DEFAULT dei 16 ingressi, perche non sono tutti sslo ai+tai
            cfgHwMAnalogIN1.ClampType = 1;
            // These default types only last until the first slot selection, when SetParameters
            // overwrites them from elencoTypeClampAI and elencoTypeClampAO.
            cfgHwMAnalogIN2.ClampType = 2;
            cfgHwMAnalogIN3.ClampType = 3;
            cfgHwMAnalogIN4.ClampType = 4;
            cfgHwMAnalogTA1.ClampType = 1;
            cfgHwMAnalogTA2.ClampType = 2;

            // imposto il valore di convenzione DEFAULT dei 16 ingressi, perche non sono tutti sslo ai+tai
            cfgHwMAnalogOUT1.ClampType = 1;
            cfgHwMAnalogOUT2.ClampType = 2;

            // Each position fills only the tables long enough for it: i below 8 fills all five,
            // 8–15 only the analog inputs, 16–47 only digital in and out. For example i = 10 gives
            // AI 0x300A, and i = 20 gives DI 0x6014 and DO 0x1014.
            for (i = 0; i < 48; i++)
            {
                if (i < 8)
                {
                    elencoIndirizziTA[i] = (uint)(0x3040 + i);
                    elencoIndirizziAnout[i] = (uint)(0x2000 + i);
                    elencoIndirizziAninp[i] = (uint)(0x3000 + i);
                    elencoIndirizziDiginp[i] = (uint)(0X6000 + i);
                    elencoIndirizziDigout[i] = (uint)(0X1000 + i);
                }
                else if (i < 16)
                {
                    elencoIndirizziAninp[i] = (uint)(0x3000 + i);
                }
                else
                {
                    elencoIndirizziDiginp[i] = (uint)(0X6000 + i);
                    elencoIndirizziDigout[i] = (uint)(0X1000 + i);
                }
            }
        }

        #endregion  //  set iniziali

        #region ••••••••  Utility  ••••••••


        /// <summary>
        /// Rebuilds cfg.csv as the unchanged lines followed by records 124, 125, 127, 126 with 122,
        /// 130, 174, 215, 131 and 241, then renames hardware variables in testi.csv; each file is
        /// first copied to its .bck twin and then overwritten in ISO-8859-1.
        /// </summary>
        private void SaveCfgHwToFile()
        {
            string f_bck0 = @"\.working\retained\cfg.bck";
            string f_cfg_csv = @"\.working\retained\cfg.csv";
            string m_temporaryUserPathAndFolderName = VarGlo.vp.temporaryUserPathAndFolderName;
            string[] elencoVars;
            List<string> csInfo = new List<string>();

            // trasferia modifiche da controlli a elenchi
            if (SelectedSlotIndex > 0)
            {
                // Copies the visible slot's editors into the arrays first; otherwise edits made
                // since the last slot change would be missing from the file.
                GetParameters(SelectedSlotIndex);
            }

            // The unchanged lines come first, so the regenerated records always follow them in the
            // written file.
            csInfo.AddRange(notModifiedHwCfgCsv);

            uint indice = 0;
            string testo = "";

            //       ---   124 ---
            //---------------  TEMPERATURE -----------------
            if (unitaTemperatura == 1)
            {
                // Written only for Fahrenheit; when the line is absent, set214_Temperature is
                // never called on reload.
                csInfo.Add("124;FAHRENHEIT;" + unitaTemperatura);     // gradi Fahreneit in 124
            }


            //       ---   125 ---
            // ********** COMMA ************
            Boolean prima = true;
            uint indirizzo;
            uint valore2 = 0;
            // Emits the "125;COMMA" header once, just before the first variable with non-zero
            // decimals, followed by one "id;decimals" line per variable, for example "12288;2"; if
            // every value is 0, neither the header nor any line is written.
            foreach (KeyValuePair<uint, InfoVarsForCfg> idp in VarGlo.vp.elencoVarsCfgHw)
            {
                KeyValuePair<uint, InfoVarsForCfg> x = idp;
                indice = x.Value.id;
                valore2 = x.Value.comma;
                if (valore2 != 0)
                {
                    if (prima)
                    {
                        prima = false;
                        csInfo.Add("125;COMMA");    // inizio comma
                    }
                    csInfo.Add(indice + ";" + valore2);
                }
            }

            //       ---   127 ---
            // ------------- UNIT --------------
            prima = true;
            string asd = "";
            // Same pattern for units: header "127;MEASURE UNIT" before the first non-empty unit,
            // then "id;unit" lines; variables with an empty unit are skipped.
            foreach (KeyValuePair<uint, InfoVarsForCfg> idp in VarGlo.vp.elencoVarsCfgHw)
            {
                KeyValuePair<uint, InfoVarsForCfg> x = idp;
                indice = x.Value.id;
                asd = x.Value.unita;
                if (asd != "")
                {
                    if (prima)
                    {
                        prima = false;
                        csInfo.Add("127;MEASURE UNIT"); // inizio unit
                    }
                    csInfo.Add(indice + ";" + asd);
                }
            }

            //           ---   126 ---
            // ************* OFFSET  *****************     
            int indiceFisico = 0;
            int nMix;
            int Ai;

            //           ---   122 ---
            // ********* PARAMETRI SCALA INPUT *****************
            for (nMix = 0; nMix < VarGlo.vp.CFG_NMIX; nMix++)
            {
                for (Ai = 0; Ai < 4; Ai++)
                {
                    // Four inputs per module, so module nMix = 1 with Ai = 3 maps to channel 7;
                    // only the first CFG_NMIX modules are written, and channels beyond them are
                    // not saved.
                    indiceFisico = nMix * 4 + Ai;
                    // --------- offset --------- 
                    if (elencoOffsetAninp[indiceFisico] != 0)
                    {
                        // Example output for channel 7 with offset -15: "126;ANINP SCALE
                        // OFFSET;7;-15;". Record 122 follows for every channel, zero offset or
                        // not.
                        csInfo.Add("126;ANINP SCALE OFFSET;" + indiceFisico + ";" + elencoOffsetAninp[indiceFisico] + ";");    // stato di default
                    }

                    // -------- scala -----------
                    csInfo.Add("122;ANINP SCALE PAR;" + indiceFisico
                                                   + ";" + elencoScaleAnInp[indiceFisico].MinP
                                                   + ";" + elencoScaleAnInp[indiceFisico].MaxP
                                                   + ";" + elencoScaleAnInp[indiceFisico].MinE
                                                   + ";" + elencoScaleAnInp[indiceFisico].MaxE
                                                   + ";");    // 5 parametri in totale, DEL 130
                }
            }

            // **************  TEMPERATURE ******************
            //           ---   130 ---
            for (nMix = 0; nMix < VarGlo.vp.CFG_NMIX; nMix++)
            {
                for (Ai = 0; Ai < 2; Ai++)
                {
                    // Two temperature inputs per module: module 1 gives channels 2 and 3.
                    indiceFisico = nMix * 2 + Ai;
                    csInfo.Add("130;TARATURA TA;" + indiceFisico
                                                   + ";" + elencoScaleTa[indiceFisico].MinP
                                                   + ";" + elencoScaleTa[indiceFisico].MaxP
                                                   + ";" + elencoScaleTa[indiceFisico].MinE
                                                   + ";" + elencoScaleTa[indiceFisico].MaxE
                                                   + ";");    // stati di default
                }
            }

            // * *********** PARAMETRI SCALA OUTPUT ************
            for (nMix = 0; nMix < VarGlo.vp.CFG_NMIX; nMix++)
            {
                for (Ai = 0; Ai < 2; Ai++)
                {
                    // Two analog outputs per module, indexed the same way as the temperature
                    // inputs.
                    indiceFisico = nMix * 2 + Ai;
                    csInfo.Add("174;ANOUT UNSCALE PAR;" + indiceFisico
                                                   + ";" + elencoScaleAnOut[indiceFisico].MinP
                                                   + ";" + elencoScaleAnOut[indiceFisico].MaxP
                                                   + ";" + elencoScaleAnOut[indiceFisico].MinE
                                                   + ";" + elencoScaleAnOut[indiceFisico].MaxE
                                                   + ";");    // stato di default
                }
            }

            //           ---   215 ---
            // ************* INGRESSI FILTRO  *****************
            testo = "215;AI_FILTER;";
            // Always 16 filter values: inputs up to CFG_NMIX*4 come from the array and the rest
            // are written as 0, so with two modules eight real values are followed by eight zeros.
            for (int i = 0; i < 16; i++)
            {
                if (i < VarGlo.vp.CFG_NMIX * 4)
                {
                    testo += elencoFilterAninp[i] + ";";
                }
                else
                {
                    testo += "0;";
                }

            }
            csInfo.Add(testo);

            //           ---   131 ---
            // ************* INGRESSI FILTRO TEMPERATURA  *****************
            testo = "131;AI_FILTER_TA;";
            // Eight values follow the prefix; with CFG_NMIX of 1 or more, every one of them comes
            // from elencoFilterTa.
            for (int i = 0; i < 8; i++)
            {
                if (i < VarGlo.vp.CFG_NMIX * 8)
                {
                    testo += elencoFilterTa[i] + ";";
                }
                else
                {
                    testo += "0;";
                }

            }
            csInfo.Add(testo);

            //  ---   241 ---
            // ************ TIPO I/O ************
            testo = "241;IO_CONFIG;";
            // Always 24 values, 16 input types then 8 output types, which matches the s[2..17] and
            // s[18..25] layout that set241_CanOpen reads back.
            for (int i = 0; i < 16; i++)
            {
                testo += elencoTypeClampAI[i] + ";";
            }
            for (int i = 0; i < 8; i++)
            {
                testo += elencoTypeClampAO[i] + ";";
            }
            csInfo.Add(testo);

            // ---------------------------

            if (File.Exists(m_temporaryUserPathAndFolderName + f_bck0))
            {
                // The old backup is removed first because File.Copy without overwrite throws when
                // the target exists; cfg.csv itself must exist, or the Copy throws before anything
                // is written.
                File.Delete(m_temporaryUserPathAndFolderName + f_bck0);
            }

            File.Copy(m_temporaryUserPathAndFolderName + f_cfg_csv, m_temporaryUserPathAndFolderName + f_bck0);
            // Written with the same Latin-1 encoding used to read it, so non-ASCII units such as
            // °C survive the round trip.
            File.WriteAllLines(m_temporaryUserPathAndFolderName + f_cfg_csv, csInfo.ToArray(), System.Text.Encoding.GetEncoding("iso-8859-1"));// il gateway va in latin  

            f_bck0 = @"\.working\retained\testi.bck";
            f_cfg_csv = @"\.working\retained\testi.csv";

            // Rewrites contentsFileTesti in place, so the array in memory matches what is written
            // to testi.csv.
            for (int i = 0; i < contentsFileTesti.Length; i++)
            {
                contentsFileTesti[i] = elaboraModVars(contentsFileTesti[i]);
            }

            if (File.Exists(m_temporaryUserPathAndFolderName + f_bck0))
            {
                File.Delete(m_temporaryUserPathAndFolderName + f_bck0);
            }

            File.Copy(m_temporaryUserPathAndFolderName + f_cfg_csv, m_temporaryUserPathAndFolderName + f_bck0);
            File.WriteAllLines(m_temporaryUserPathAndFolderName + f_cfg_csv, contentsFileTesti, System.Text.Encoding.GetEncoding("iso-8859-1"));// il gateway va in latino


        }
        private string GetCfgHwToPanel()
        {
            string buffer = "";

            return buffer;
        }

        /// <summary>
        /// Parses the files, fills the editors' data and sets which parts of the UI are enabled,
        /// with modification tracking off for the whole load.
        /// </summary>
        private void LoadConfigurationForHardware()
        {
            // Switched off so that the radio button update below does not raise
            // VarGlo.DatiCfghModificati.
            enableModifingTrace = false;

            isComma = false;
            isUnit = false;
            CfgHwIn241 = false;

            // Sets CfgHwIn241 if a 241 record is present and fills the arrays and the comma and
            // unit lists.
            LoadCfgHwFromFile();  // il file *cfg.csv* deve già esistere
            if (CfgHwIn241)
            {
                LoadVars();  // non considera isComma e isUnit
            }
            // Checked again because LoadVars clears the flag when either text file is missing, and
            // the comma, unit and list updates need the loaded variables.
            if (CfgHwIn241)
            {
                AggiungiCommaUnit();
                AggiornaElenchi();
            }
            // With tracing off, the radio handler only updates unitaTemperatura and the units; any
            // value other than 0 or 1 leaves the buttons as they were.
            switch (unitaTemperatura)
            {
                case 0:
                    radioB_Temp1.Checked = true;
                    break;
                case 1:
                    radioB_Temp2.Checked = true;
                    break;
            }
            // Applies the current °C or °F to temperature-type inputs, which may have been added
            // after AggiornaElenchi copied the units.
            SetUnitOnAnalogInput();

            // Without a 241 record the module pages, the selector and the unit choice are all
            // disabled.
            tabC_Scheda.Enabled = CfgHwIn241;
            busComplete1.setHardwareDetected(CfgHwIn241);

            radioB_Temp1.Enabled = CfgHwIn241;
            radioB_Temp2.Enabled = CfgHwIn241;

            // From here on, user edits made through the radio handler mark the configuration as
            // modified.
            enableModifingTrace = true;
        }
        /// <summary>
        /// Does nothing when cfg.csv is missing, so CfgHwIn241 stays false and the editor remains
        /// disabled.
        /// </summary>
        private void LoadCfgHwFromFile()   // cfg.csv contiene tutto il necessario
        {
            String directory;
            String f;

            directory = VarGlo.vp.temporaryUserPathAndFolderName;
            f = "\\.working\\retained\\cfg.csv";

            if (System.IO.File.Exists(directory + f))
            {
                contentsCfgCsv = System.IO.File.ReadAllLines(directory + f, System.Text.Encoding.GetEncoding("iso-8859-1"));
                // Both lists are cleared so a reload does not append a second copy of every line.
                originalHwCfgCsv.Clear();
                notModifiedHwCfgCsv.Clear();
                for (int i = 0; i < contentsCfgCsv.Length; i++)
                {
                    elabora(contentsCfgCsv[i]);
                }
            }
        }
        /// <summary>
        /// testi.csv is parsed with tipo 0 before testiDefault.csv with tipo 1; since elaboraVars
        /// keeps the first entry per id, entries in testi.csv win over the defaults.
        /// </summary>
        private void LoadVars()  // testi.csv contiene tutto il necessario, testiDefault.csv unisce, ma se mancanti, non abilita
        {
            String directory;
            String f;

            int i;

            directory = VarGlo.vp.temporaryUserPathAndFolderName;
            f = "\\.working\\retained\\testi.csv";
            if (System.IO.File.Exists(directory + f))
            {
                contentsFileTesti = System.IO.File.ReadAllLines(directory + f, System.Text.Encoding.GetEncoding("iso-8859-1"));
                for (i = 0; i < contentsFileTesti.Length; i++)
                {
                    // If testi.csv is absent, contentsFileTesti keeps whatever it held before.
                    elaboraVars(contentsFileTesti[i], 0);
                }
            }
            else
            {
                CfgHwIn241 = false;
            }

            f = "\\.working\\retained\\testiDefault.csv";
            if (System.IO.File.Exists(directory + f))
            {
                contentsFileTestiDefault = System.IO.File.ReadAllLines(directory + f, System.Text.Encoding.GetEncoding("iso-8859-1"));
                for (i = 0; i < contentsFileTestiDefault.Length; i++)
                {
                    elaboraVars(contentsFileTestiDefault[i], 1);
                }
            }
            else
            {
                CfgHwIn241 = false;
            }
        }

        /// <summary>
        /// Routes one cfg.csv line by its first field: ids of 4096 and above are variable lines
        /// sent to the current section, lower ids are record codes. A first field that is not a
        /// number parses as 0 and is kept unchanged through the default branch.
        /// </summary>
        public void elabora(String linea)
        {
            String[] s = linea.Split(';');
            int id = 0;
            Int32.TryParse(s[0], out id);
            // For example "12288;2" inside the comma section becomes commaLines[12288] = "2",
            // while "215;AI_FILTER;..." goes to the switch.
            if (!(id < 4096))
            {
                if (this.isComma)
                {
                    commaLines.Add(id, s[1]);
                }
                else if (this.isUnit)
                {
                    unitLines.Add(id, s[1]);
                }
                else
                {
                    notModifiedHwCfgCsv.Add(linea);
                }
            }
            else
            {
                // Records handled below are recomputed on save; every other code keeps its
                // original line.
                int indice = id;
                switch (indice)
                {

                    //------------
                    case 1:
                        // The version line is always replaced with VarGlo.vp.targetMaxVersion,
                        // whatever the file held.
                        linea = "1;VERSION;" + VarGlo.vp.targetMaxVersion + ";";
                        notModifiedHwCfgCsv.Add(linea);
                        break;
                    //------------
                    case 2:
                        // The MAC line is replaced with a fixed text whatever the file held.
                        linea = "2;MAC;00:00:00:00:00:00;";
                        notModifiedHwCfgCsv.Add(linea);
                        break;
                    //------------
                    case 125:
                        // The header lines themselves are not kept; SaveCfgHwToFile writes them
                        // again when the section has entries.
                        this.isComma = true;
                        this.isUnit = false;
                        break;
                    //------------
                    case 127:
                        this.isComma = false;
                        this.isUnit = true;
                        break;
                    //------------
                    case 124:
                        // Record 124 carries the temperature unit in its third field.
                        set214_Temperature(s);
                        break;

                    case 126:
                        originalHwCfgCsv.Add(linea);
                        set126_Aninp_Offset(s);
                        break;
                    case 122:
                        originalHwCfgCsv.Add(linea);
                        set122_Aninp_Par(s);
                        break;
                    case 130:
                        originalHwCfgCsv.Add(linea);
                        set130_Tarat_Par(s);
                        break;
                    // Only the presence of this record enables editing, even if the line is too
                    // short for set241_CanOpen to read.
                    case 241:
                        originalHwCfgCsv.Add(linea);
                        set241_CanOpen(s);
                        CfgHwIn241 = true;
                        break;
                    case 174:
                        originalHwCfgCsv.Add(linea);
                        set174_Anout_Par(s);
                        break;
                    case 215:
                        originalHwCfgCsv.Add(linea);
                        set215_Aninp_Filter(s);
                        break;
                    case 131:
                        originalHwCfgCsv.Add(linea);
                        set131_Ta_Filter(s);
                        break;

                    // Unknown record codes pass through to the saved file unchanged.
                    default:
                        notModifiedHwCfgCsv.Add(linea);
                        break;
                }
            }
        }
        /// <summary>
        /// "124;FAHRENHEIT;1" gives 1; text that does not parse gives 0, meaning Celsius.
        /// </summary>
        private void set214_Temperature(String[] s)
        {
            Int32.TryParse(s[2], out unitaTemperatura);   // 0 indicizzato
        }
        /// <summary>
        /// Reads nothing unless the line has at least 26 fields; fields 2–17 are the 16 input types
        /// and fields 18–25 the 8 output types, so "241;IO_CONFIG;" followed by 24 values fills
        /// both arrays.
        /// </summary>
        private void set241_CanOpen(String[] s)
        {
            int count = s.Length;

            int primo = 0; // indice dichiarazione modello

            if (!(count < 26))
            {
                primo = 2;
                for (int i = primo; i < (16 + primo); i++)
                {
                    Int32.TryParse(s[i], out elencoTypeClampAI[i - primo]);
                }
                primo = 18;
                for (int i = primo; i < (8 + primo); i++)
                {
                    Int32.TryParse(s[i], out elencoTypeClampAO[i - primo]);
                }
            }
        }
        /// <summary>
        /// Field 2 is the channel (0-based) and field 3 the offset; the channel must be 0–15 or the
        /// array write throws.
        /// </summary>
        private void set126_Aninp_Offset(String[] s)
        {
            int ingresso;
            int par1 = 0;
            Int32.TryParse(s[2], out ingresso);  // 0 indicizzato
            Int32.TryParse(s[3], out par1);

            elencoOffsetAninp[ingresso] = par1;

        }
        /// <summary>
        /// Field 2 is the input channel 0–15 and fields 3–6 are MinP, MaxP, MinE and MaxE; the line
        /// needs at least 7 fields, and the values go into the FourPoint created by InitVars.
        /// </summary>
        private void set122_Aninp_Par(String[] s)
        {
            int ingresso, par1, par2, par3, par4 = 0;
            int counter = 3;
            Int32.TryParse(s[2], out ingresso);  // 0 indicizzato
            Int32.TryParse(s[counter], out par1);
            Int32.TryParse(s[counter + 1], out par2);
            Int32.TryParse(s[counter + 2], out par3);
            Int32.TryParse(s[counter + 3], out par4);

            elencoScaleAnInp[ingresso].MinP = par1;
            elencoScaleAnInp[ingresso].MaxP = par2;
            elencoScaleAnInp[ingresso].MinE = par3;
            elencoScaleAnInp[ingresso].MaxE = par4;

        }
        /// <summary>
        /// Same layout as record 122, but the channel indexes the 8 analog outputs.
        /// </summary>
        private void set174_Anout_Par(String[] s)
        {
            int ingresso, par1, par2, par3, par4 = 0;
            int counter = 3;

            Int32.TryParse(s[2], out ingresso);   // 0 indicizzato
            Int32.TryParse(s[counter], out par1);
            Int32.TryParse(s[counter + 1], out par2);
            Int32.TryParse(s[counter + 2], out par3);
            Int32.TryParse(s[counter + 3], out par4);

            elencoScaleAnOut[ingresso].MinP = par1;
            elencoScaleAnOut[ingresso].MaxP = par2;
            elencoScaleAnOut[ingresso].MinE = par3;
            elencoScaleAnOut[ingresso].MaxE = par4;
        }
        /// <summary>
        /// Same layout again, with the channel indexing the 8 temperature inputs.
        /// </summary>
        private void set130_Tarat_Par(String[] s)
        {
            int ingresso, par1, par2, par3, par4 = 0;
            int counter = 3;


            Int32.TryParse(s[2], out ingresso); // 0 indicizzato
            Int32.TryParse(s[counter], out par1);
            Int32.TryParse(s[counter + 1], out par2);
            Int32.TryParse(s[counter + 2], out par3);
            Int32.TryParse(s[counter + 3], out par4);

            elencoScaleTa[ingresso].MinP = par1;
            elencoScaleTa[ingresso].MaxP = par2;
            elencoScaleTa[ingresso].MinE = par3;
            elencoScaleTa[ingresso].MaxE = par4;
        }
        /// <summary>
        /// Reads fields 2 to 17 as the 16 input filters, so the line needs at least 18 fields; the
        /// saved form ends in ";" and so has 19.
        /// </summary>
        private void set215_Aninp_Filter(String[] s)
        {
            int par1;
            int primo = 2;
            for (int i = primo; i < (16 + primo); i++)
            {
                par1 = 0;
                Int32.TryParse(s[i], out par1);
                elencoFilterAninp[i - primo] = par1;
            }
        }
        /// <summary>
        /// Fields missing at the end of the line are read as 0 thanks to the length check, so a
        /// short 131 record is accepted.
        /// </summary>
        private void set131_Ta_Filter(String[] s)
        {
            int par1;
            int primo = 2;
            for (int i = primo; i < (8 + primo); i++)
            {
                par1 = 0;
                if (i < s.Length)
                {
                    Int32.TryParse(s[i], out par1);
                }
                elencoFilterTa[i - primo] = par1;
            }
        }

        /// <summary>
        /// Adds one variable from a text file: only ids of 4096 and above are kept, and the line
        /// needs at least four fields (id, name, mod, text). Comma and unit start empty and are
        /// filled later by AggiungiCommaUnit.
        /// </summary>
        private void elaboraVars(String linea, int tipo)
        {
            String[] s = linea.Split(';');
            uint id = 0;
            uint.TryParse(s[0], out id);
            if (!(id < 4096))
            {
                InfoVarsForCfg infoVars = new InfoVarsForCfg();
                infoVars.id = id;
                infoVars.nome = s[1];
                infoVars.comma = 0;
                infoVars.unita = "";
                infoVars.mod = s[2];
                infoVars.testo = s[3];
                infoVars.fileApp = tipo;
                // The first entry for an id wins, so a later duplicate or the same id in the
                // defaults file is ignored.
                if (!(VarGlo.vp.elencoVarsCfgHw.ContainsKey(id)))
                {
                    VarGlo.vp.elencoVarsCfgHw.Add(id, infoVars);
                }

                // The name index also keeps only the first id seen for each name.
                if (!(VarGlo.vp.elencoVarsCfgHwIndexedForName.ContainsKey(infoVars.nome)))
                {
                    VarGlo.vp.elencoVarsCfgHwIndexedForName.Add(infoVars.nome, infoVars.id);
                }
            }
        }

        /// <summary>
        /// Brings the name in a testi.csv line up to date with the dictionary for hardware
        /// addresses only; all other lines are rejoined with ";" unchanged.
        /// </summary>
        private string elaboraModVars(String linea)
        {
            String[] s = linea.Split(';');
            uint id = 0;
            uint.TryParse(s[0], out id);
            // Ranges: analog inputs 0x3000–0x300F, temperature 0x3040–0x3047, analog outputs
            // 0x2000–0x2007, and digital in and out 0x6000–0x602F and 0x1000–0x102F; a line
            // "12289;x;..." with a dictionary name "Pressure" becomes "12289;Pressure;...".
            if ((id >= 0x3000 && id < 0x3010) || (id >= 0x3040 && id < 0x3048) || (id >= 0x2000 && id < 0x2008) || (id >= 0x6000 && id < 0x6030) || (id >= 0X1000 && id < 0X1030))
            {
                if (VarGlo.vp.elencoVarsCfgHw.ContainsKey(id))
                {
                    s[1] = VarGlo.vp.elencoVarsCfgHw[id].nome;
                }
            }
            return String.Join(";", s);
        }

        /// <summary>
        /// Copies the parsed comma and unit sections onto the dictionary entries; only the objects'
        /// fields change, not the collection, so enumerating while writing is allowed.
        /// </summary>
        private void AggiungiCommaUnit()
        {
            uint id = 0;
            uint tempComma = 0;
            string tempUnit = "";
            foreach (KeyValuePair<uint, InfoVarsForCfg> idp in VarGlo.vp.elencoVarsCfgHw)
            {
                id = idp.Key;
                // The lists are keyed by int and the dictionary by uint; ids from the file fit
                // both.
                if (commaLines.ContainsKey((int)id))
                {
                    // A decimal count that does not parse sets comma to 0.
                    UInt32.TryParse(commaLines[(int)id], out tempComma);
                    VarGlo.vp.elencoVarsCfgHw[id].comma = tempComma;
                }
                if (unitLines.ContainsKey((int)id))
                {
                    tempUnit = unitLines[(int)id];
                    VarGlo.vp.elencoVarsCfgHw[id].unita = tempUnit;
                }
            }
        }
        /// <summary>
        /// Walks the 48 channel positions: for analog inputs (first 16) and outputs (first 8) it
        /// copies unit and decimals from the dictionary into the arrays, and for every hardware
        /// address missing from the dictionary it adds a placeholder entry. GetParameters indexes
        /// the dictionary directly, so every analog address must exist after this.
        /// </summary>
        private void AggiornaElenchi()
        {
            uint aiFisico = 0;
            for (int i = 0; i < 48; i++)
            {

                if (i < 16)
                {
                    aiFisico = elencoIndirizziAninp[i];
                    if (VarGlo.vp.elencoVarsCfgHw.ContainsKey(aiFisico))
                    {
                        elencoUnitAninp[i] = VarGlo.vp.elencoVarsCfgHw[aiFisico].unita;
                        elencoDpAninp[i] = (int)VarGlo.vp.elencoVarsCfgHw[aiFisico].comma;
                    }
                    else
                    {
                        // The placeholder keeps the array's current unit and decimals, so they are
                        // saved in the 125 and 127 sections like any other variable.
                        InfoVarsForCfg infoVars = new InfoVarsForCfg();
                        infoVars.id = aiFisico;
                        // The suffix is twice the position, so input 3 gets the name "addedAI_6".
                        infoVars.nome = "addedAI_" + (2 * i);
                        infoVars.mod = "";
                        infoVars.testo = "";
                        infoVars.unita = elencoUnitAninp[i];
                        infoVars.comma = (uint)elencoDpAninp[i];

                        VarGlo.vp.elencoVarsCfgHw.Add(aiFisico, infoVars);
                    }
                }

                if (i < 8)
                {
                    aiFisico = elencoIndirizziAnout[i];
                    if (VarGlo.vp.elencoVarsCfgHw.ContainsKey(aiFisico))
                    {
                        elencoUnitAnout[i] = VarGlo.vp.elencoVarsCfgHw[aiFisico].unita;
                        elencoDpAnout[i] = (int)VarGlo.vp.elencoVarsCfgHw[aiFisico].comma;
                    }
                    else
                    {
                        InfoVarsForCfg infoVars = new InfoVarsForCfg();
                        infoVars.id = aiFisico;
                        infoVars.nome = "addedAO_" + (2 * i);
                        infoVars.mod = "";
                        infoVars.testo = "";
                        infoVars.unita = elencoUnitAnout[i];
                        infoVars.comma = (uint)elencoDpAnout[i];

                        VarGlo.vp.elencoVarsCfgHw.Add(aiFisico, infoVars);
                    }
                }

                // Digital addresses only get placeholders; their units and decimals are never
                // copied to arrays.
                aiFisico = elencoIndirizziDiginp[i];
                if (!VarGlo.vp.elencoVarsCfgHw.ContainsKey(aiFisico))
                {
                    InfoVarsForCfg infoVars = new InfoVarsForCfg();
                    infoVars.id = aiFisico;
                    infoVars.nome = "addedDI_" + (2 * i);
                    infoVars.mod = "";
                    infoVars.testo = "";
                    infoVars.unita = "";
                    infoVars.comma = 0;
                    VarGlo.vp.elencoVarsCfgHw.Add(aiFisico, infoVars);
                }

                aiFisico = elencoIndirizziDigout[i];
                if (!VarGlo.vp.elencoVarsCfgHw.ContainsKey(aiFisico))
                {
                    InfoVarsForCfg infoVars = new InfoVarsForCfg();
                    infoVars.id = aiFisico;
                    infoVars.nome = "addedDO_" + (2 * i);
                    infoVars.mod = "";
                    infoVars.testo = "";
                    infoVars.unita = "";
                    infoVars.comma = 0;
                    VarGlo.vp.elencoVarsCfgHw.Add(aiFisico, infoVars);
                }
            }
        }


        // evento di timer tick
        private void timer1_Tick(object sender, EventArgs e)
        {
            // Works only in embedded mode; the host asks for a save through saveRequest and learns
            // it is done from saveExecuted and saveTerminated.
            if (project.vp.EmbeddedMode())
            {
                if (project.vp.saveRequest == true)
                {
                    // Cleared before saving so that later ticks do not run the same request again.
                    project.vp.saveRequest = false;
                    ExitAndSave();
                    project.vp.saveExecuted = true;
                    project.vp.saveTerminated = true;
                }
                ManageModification();
            }
        }
        /// <summary>
        /// viene chiamato al salvataggio del programma per sicurezza per salvare la configurazione in memoria
        /// </summary>
        private void ExitAndSave()
        {
            // Focus moves first so the editor being typed in loses it, and ManageModification then
            // picks up any change this caused before the save decision.
            ChangeFocus();
            ManageModification();
            // Writes only when a 241 record exists, this control has seen a change since its last
            // save, and the global sync flag is set.
            if (CfgHwIn241)
            {
                if (LocalDatiCfghModificati)
                {
                    if (VarGlo.CfghIsToSync)
                    {
                        LocalDatiCfghModificati = false;
                        SaveCfgHwToFile();
                    }
                }
            }
        }
        /// <summary>
        /// funzione di gestione delle variabili modificate. qui si fa lustessa cosa di from1 ma applicata ad ogni caso
        /// </summary>  
        private void ManageModification()
        {
            // Turns the one-shot VarGlo.DatiCfghModificati into the lasting save and sync flags
            // and the local flag used by ExitAndSave.
            if (VarGlo.DatiCfghModificati)
            {
                VarGlo.DatiCfghModificati = false;
                VarGlo.CfghIsToSave = true;
                VarGlo.CfghIsToSync = true;
                LocalDatiCfghModificati = true;
                programModifiedToolStripStatusLabel.Visible = true;
            }
            // The label follows CfghIsToSync, so it stays visible until that flag is cleared
            // elsewhere.
            if (VarGlo.CfghIsToSync)
            {
                programModifiedToolStripStatusLabel.Visible = true;
            }
            else
            {
                programModifiedToolStripStatusLabel.Visible = false;
            }
        }
        #endregion

        #region ••••••••  User interface  ••••••••

        /// <summary>
        /// funzione di uscita, toglie il focus dalla pagina spostandolo sul pulsante nascosto
        /// </summary> 
        private void ChangeFocus()
        {
            // scambio il focus
            bGhost.Focus();
        }
        /// <summary>
        /// Only radioB_Temp1 has a handler; choosing °F unchecks it, which raises the same event,
        /// so both choices pass through here.
        /// </summary>
        private void radioB_Temp1_CheckedChanged(object sender, EventArgs e)
        {
            // Checked means Celsius (0); unchecked means Fahrenheit (1).
            unitaTemperatura = (radioB_Temp1.Checked) ? 0 : 1;
            if (enableModifingTrace)
            {
                VarGlo.DatiCfghModificati = true;
            }
            SetUnitOnAnalogInput();
        }
        /// <summary>
        /// Sends the unit choice to the four input editors and sets the unit of every input whose
        /// type is above 8 to °C or °F, in both the array and the dictionary.
        /// </summary>
        private void SetUnitOnAnalogInput()
        {
            cfgHwMAnalogIN1.CF = unitaTemperatura;
            cfgHwMAnalogIN2.CF = unitaTemperatura;
            cfgHwMAnalogIN3.CF = unitaTemperatura;
            cfgHwMAnalogIN4.CF = unitaTemperatura;
            int tipolongita = 0;
            // The unit text depends only on unitaTemperatura: 0 gives "°C" and 1 gives "°F".
            String unita = (unitaTemperatura == 0) ? "°C" : "°F";
            for (int i = 0; i < 16; i++)
            {
                tipolongita = elencoTypeClampAI[i];
                // For example a channel of type 9 gets "°F" while unitaTemperatura is 1; types 8
                // and below keep their unit.
                if (tipolongita > 8)
                {
                    elencoUnitAninp[i] = unita;
                    if (VarGlo.vp.elencoVarsCfgHw.ContainsKey(elencoIndirizziAninp[i]))
                    {
                        VarGlo.vp.elencoVarsCfgHw[elencoIndirizziAninp[i]].unita = unita;
                    }
                }
            }
        }


        /// <summary>
        /// Runs when a slot is clicked, with i the 1-based slot number; it does nothing unless a
        /// 241 record was loaded.
        /// </summary>
        private void busComplete1_SlotSelected(int i)     // salvare e impostare
        {
            // i piu 1
            int j = busComplete1.TypeSelected;
            if (CfgHwIn241)
            {
                // GetParameters is called before the offsets below are recomputed, so it saves the
                // editors into the previous slot's positions; the argument itself is not used.
                if (i != SelectedSlotIndex)
                {
                    if (SelectedSlotIndex > 0)
                    {
                        GetParameters(i);
                    }
                    SelectedSlotIndex = i;
                }

                // The absolute start indexes are reset for every call; the offsets are only
                // recomputed for the module type that uses them.
                int page = 0;
                initialIndexAO = 0;
                initialIndexAI = 0;
                initialIndexTA = 0;
                initialIndexDO = 0;
                initialIndexDI = 0;
                // Slot 1 gives offset 0, slot 2 gives offset 1, and so on.
                uint offset = (uint)(i - 1);
                switch (j)
                {
                    case TYPE_F_MIX:
                        // ---------------------------------------------------
                        // characterize indexes
                        // ---------------------------------------------------

                        page = 1; // 1 is F_MIX, 2 is F_EU16

                        // 8192, 12288, 12352, 4096 and 24576 are 0x2000, 0x3000, 0x3040, 0x1000
                        // and 0x6000; slot 2 gives an analog input start of 12292, which is
                        // 0x3004.
                        initialIndexAO = 8192 + (2 * offset);
                        initialIndexAI = 12288 + (4 * offset);
                        initialIndexTA = 12352 + (2 * offset);

                        initialIndexDO = 4096 + (8 * offset);
                        initialIndexDI = 24576 + (8 * offset);

                        // Array offsets per module: 2 outputs, 4 inputs, 2 temperature inputs and
                        // 8 digital each way, so slot 2 uses AI 4–7, TA 2–3, AO 2–3 and DI/DO
                        // 8–15.
                        initialOffsetAO = 2 * (int)offset;
                        initialOffsetAI = 4 * (int)offset;
                        initialOffsetTA = 2 * (int)offset;

                        initialOffsetDO = 8 * (int)offset;
                        initialOffsetDI = 8 * (int)offset;

                        // sottomenù di pagina da farsi puntare sulla corretta scheda
                        switch (SelectedSubSlotType)
                        {
                            // F-EU16 sub-types 5–7 map to General, IN digital and OUT digital;
                            // setting SelectedIndex fires tabC_FMIX_SelectedIndexChanged when the
                            // index changes, which rewrites SelectedSubSlotType in F-MIX terms.
                            case 0:
                                this.tabC_FMIX.SelectedIndex = 0;
                                break;
                            case 1:
                                this.tabC_FMIX.SelectedIndex = 1;
                                break;
                            case 2:
                                this.tabC_FMIX.SelectedIndex = 2;
                                break;
                            case 3:
                                this.tabC_FMIX.SelectedIndex = 3;
                                break;
                            case 4:
                                this.tabC_FMIX.SelectedIndex = 4;
                                break;
                            // impostare le visualizzazioni a seconda della configurazione

                            case 5:
                                this.tabC_FMIX.SelectedIndex = 0;
                                break;
                            case 6:
                                this.tabC_FMIX.SelectedIndex = 3;
                                break;
                            case 7:
                                this.tabC_FMIX.SelectedIndex = 4;
                                break;
                        }

                        /**
                         * 
                         *    visualizzazione        indirizzo         subindice
                        F-MIX INPUT ANALOG         3000 + indice    subindice = indice di slot
                        F-MIX INPUT TEMP         3040 + indice    subindice = indice di slot
                        F-MIX OUT ANALOG        2000 + indice    subindice = indice di slot

                        per la matrice ai piani serve 
                        F-MIX OUTPUT DIGITALI 1000 + indice      subindice = indice di slot
                        F-MIX IN DIGITALI 6000 + indice        subindice = indice di slot

                         */

                        break;


                    // Only the digital offsets change; the analog offsets keep their previous
                    // values because the F-EU16 page has no analog editors.
                    case TYPE_FEU16:
                        // ---------------------------------------------------
                        // characterize indexes
                        // ---------------------------------------------------

                        page = 2; // 1 is F_MIX, 2 is F_EU16

                        // Same digital ranges as F-MIX: eight channels per slot each way.
                        initialIndexDO = 4096 + (8 * offset);
                        initialIndexDI = 24576 + (8 * offset);

                        initialOffsetDO = 8 * (int)offset;
                        initialOffsetDI = 8 * (int)offset;

                        // sottomenù di pagina da farsi puntare sulla corretta scheda
                        switch (SelectedSubSlotType)
                        {
                            // F-MIX analog sub-types 1 and 2 have no F-EU16 counterpart and fall
                            // back to the General page.
                            case 0:
                                this.tabC_FEU16.SelectedIndex = 0;
                                break;
                            case 1:
                                this.tabC_FEU16.SelectedIndex = 0;
                                break;
                            case 2:
                                this.tabC_FEU16.SelectedIndex = 0;
                                break;
                            case 3:
                                this.tabC_FEU16.SelectedIndex = 1;
                                break;
                            case 4:
                                this.tabC_FEU16.SelectedIndex = 2;
                                break;
                            // impostare le visualizzazioni a seconda della configurazione
                            case 5:
                                this.tabC_FEU16.SelectedIndex = 0;
                                break;
                            case 6:
                                this.tabC_FEU16.SelectedIndex = 1;
                                break;
                            case 7:
                                this.tabC_FEU16.SelectedIndex = 2;
                                break;
                        }

                        /**
                         * 
                         *    visualizzazione            indirizzo       subindice
                        F-MIX OUTPUT DIGITALI 1000 + indice      subindice = indice di slot
                        F-MIX IN DIGITALI 6000 + indice        subindice = indice di slot

                         */


                        break;
                    // Any other type shows the empty page, and the editors are still reloaded
                    // below from the current offsets.
                    default:
                        page = 0; // 0 is none
                        break;
                }
                // When the editor is disabled, the empty page is shown whatever module was
                // selected.
                if (tabC_Scheda.Enabled == false)
                {
                    page = 0;
                }
                // Editors are filled before the page is shown, so the new slot never appears with
                // the previous slot's values.
                SetParameters();
                tabC_Scheda.SelectedIndex = page;
            }
        }
        /// <summary>
        /// Loads the reused row editors for the current slot: addresses are the range base plus the
        /// slot offset plus the row, and values are read from the arrays at the same offsets.
        /// </summary>
        private void SetParameters()
        {
            // assegno gli indirizzi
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

            // Outputs use initialOffsetDI, which busComplete1_SlotSelected always sets equal to
            // initialOffsetDO.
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

            // Switch address to implement
            cfgHwMAnalogIN1.ClampType = elencoTypeClampAI[initialOffsetAI];
            // The input types come from record 241; the temperature rows always show type 0.
            cfgHwMAnalogIN2.ClampType = elencoTypeClampAI[initialOffsetAI + 1];
            cfgHwMAnalogIN3.ClampType = elencoTypeClampAI[initialOffsetAI + 2];
            cfgHwMAnalogIN4.ClampType = elencoTypeClampAI[initialOffsetAI + 3];
            // Temperature rows also show fixed 0 offset, empty unit and 0 decimals, and analog
            // outputs fixed 0 filter and offset, since none of these are stored per channel.
            cfgHwMAnalogTA1.ClampType = 0;
            cfgHwMAnalogTA2.ClampType = 0;
            cfgHwMAnalogOUT1.ClampType = elencoTypeClampAO[initialOffsetAO];
            cfgHwMAnalogOUT2.ClampType = elencoTypeClampAO[initialOffsetAO + 1];

            cfgHwMAnalogIN1.FourPoint = elencoScaleAnInp[initialOffsetAI];
            cfgHwMAnalogIN2.FourPoint = elencoScaleAnInp[initialOffsetAI + 1];
            cfgHwMAnalogIN3.FourPoint = elencoScaleAnInp[initialOffsetAI + 2];
            cfgHwMAnalogIN4.FourPoint = elencoScaleAnInp[initialOffsetAI + 3];
            cfgHwMAnalogTA1.FourPoint = elencoScaleTa[initialOffsetTA];
            cfgHwMAnalogTA2.FourPoint = elencoScaleTa[initialOffsetTA + 1];
            cfgHwMAnalogOUT1.FourPoint = elencoScaleAnOut[initialOffsetAO];
            cfgHwMAnalogOUT2.FourPoint = elencoScaleAnOut[initialOffsetAO + 1];

            // Temperature filters come from record 131, input filters from record 215.
            cfgHwMAnalogIN1.Filter = elencoFilterAninp[initialOffsetAI];
            cfgHwMAnalogIN2.Filter = elencoFilterAninp[initialOffsetAI + 1];
            cfgHwMAnalogIN3.Filter = elencoFilterAninp[initialOffsetAI + 2];
            cfgHwMAnalogIN4.Filter = elencoFilterAninp[initialOffsetAI + 3];
            cfgHwMAnalogTA1.Filter = elencoFilterTa[initialOffsetTA];
            cfgHwMAnalogTA2.Filter = elencoFilterTa[initialOffsetTA + 1];
            cfgHwMAnalogOUT1.Filter = 0;
            cfgHwMAnalogOUT2.Filter = 0;

            cfgHwMAnalogIN1.Offset = elencoOffsetAninp[initialOffsetAI];
            cfgHwMAnalogIN2.Offset = elencoOffsetAninp[initialOffsetAI + 1];
            cfgHwMAnalogIN3.Offset = elencoOffsetAninp[initialOffsetAI + 2];
            cfgHwMAnalogIN4.Offset = elencoOffsetAninp[initialOffsetAI + 3];
            cfgHwMAnalogTA1.Offset = 0;
            cfgHwMAnalogTA2.Offset = 0;
            cfgHwMAnalogOUT1.Offset = 0;
            cfgHwMAnalogOUT2.Offset = 0;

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
            cfgHwMAnalogTA1.Dp = 0;//
            cfgHwMAnalogTA2.Dp = 0;//
            cfgHwMAnalogOUT1.Dp = elencoDpAnout[initialOffsetAO];
            cfgHwMAnalogOUT2.Dp = elencoDpAnout[initialOffsetAO + 1];
        }
        /// <summary>
        /// Copies the editors back into the arrays at the current offsets and mirrors units and
        /// decimals into the dictionary entries of the same addresses.
        /// </summary>
        private void GetParameters(int i)
        {
            // Types are read back only for analog rows; temperature and digital rows keep their
            // array values.
            elencoTypeClampAI[initialOffsetAI] = cfgHwMAnalogIN1.ClampType;
            elencoTypeClampAI[initialOffsetAI + 1] = cfgHwMAnalogIN2.ClampType;
            elencoTypeClampAI[initialOffsetAI + 2] = cfgHwMAnalogIN3.ClampType;
            elencoTypeClampAI[initialOffsetAI + 3] = cfgHwMAnalogIN4.ClampType;
            elencoTypeClampAO[initialOffsetAO] = cfgHwMAnalogOUT1.ClampType;
            elencoTypeClampAO[initialOffsetAO + 1] = cfgHwMAnalogOUT2.ClampType;

            elencoScaleAnInp[initialOffsetAI] = cfgHwMAnalogIN1.FourPoint;
            elencoScaleAnInp[initialOffsetAI + 1] = cfgHwMAnalogIN2.FourPoint;
            elencoScaleAnInp[initialOffsetAI + 2] = cfgHwMAnalogIN3.FourPoint;
            elencoScaleAnInp[initialOffsetAI + 3] = cfgHwMAnalogIN4.FourPoint;
            elencoScaleTa[initialOffsetTA] = cfgHwMAnalogTA1.FourPoint;
            elencoScaleTa[initialOffsetTA + 1] = cfgHwMAnalogTA2.FourPoint;
            elencoScaleAnOut[initialOffsetAO] = cfgHwMAnalogOUT1.FourPoint;
            elencoScaleAnOut[initialOffsetAO + 1] = cfgHwMAnalogOUT2.FourPoint;

            elencoFilterAninp[initialOffsetAI] = cfgHwMAnalogIN1.Filter;
            elencoFilterAninp[initialOffsetAI + 1] = cfgHwMAnalogIN2.Filter;
            elencoFilterAninp[initialOffsetAI + 2] = cfgHwMAnalogIN3.Filter;
            elencoFilterAninp[initialOffsetAI + 3] = cfgHwMAnalogIN4.Filter;
            elencoFilterTa[initialOffsetTA] = cfgHwMAnalogTA1.Filter;
            elencoFilterTa[initialOffsetTA + 1] = cfgHwMAnalogTA2.Filter;

            elencoOffsetAninp[initialOffsetAI] = cfgHwMAnalogIN1.Offset;
            elencoOffsetAninp[initialOffsetAI + 1] = cfgHwMAnalogIN2.Offset;
            elencoOffsetAninp[initialOffsetAI + 2] = cfgHwMAnalogIN3.Offset;
            elencoOffsetAninp[initialOffsetAI + 3] = cfgHwMAnalogIN4.Offset;

            elencoUnitAninp[initialOffsetAI] = cfgHwMAnalogIN1.Unit;
            elencoUnitAninp[initialOffsetAI + 1] = cfgHwMAnalogIN2.Unit;
            elencoUnitAninp[initialOffsetAI + 2] = cfgHwMAnalogIN3.Unit;
            elencoUnitAninp[initialOffsetAI + 3] = cfgHwMAnalogIN4.Unit;
            // The dictionary indexer throws KeyNotFoundException for a missing address;
            // AggiornaElenchi adds placeholders so all 16 input and 8 output addresses exist.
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
            VarGlo.vp.elencoVarsCfgHw[elencoIndirizziAnout[initialOffsetAO + 1]].comma = (uint)elencoDpAnout[initialOffsetAO + 1];
        }

        /// <summary>
        /// Stores the chosen F-MIX page as its sub-type 0–4; busComplete1_SlotSelected also
        /// triggers this handler when it sets SelectedIndex.
        /// </summary>
        private void tabC_FMIX_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (tabC_FMIX.SelectedIndex)
            {
                case 0:
                    this.SelectedSubSlotType = SEL_FMIX_NULL__;
                    break;

                case 1:
                    this.SelectedSubSlotType = SLOT_FMIX_ANAINP;
                    break;

                case 2:
                    this.SelectedSubSlotType = SLOT_FMIX_ANAOUT;
                    break;

                case 3:
                    this.SelectedSubSlotType = SLOT_FMIX_DIGINP;
                    break;

                case 4:
                    this.SelectedSubSlotType = SLOT_FMIX_DIGOUT;
                    break;

                default:
                    this.SelectedSubSlotType = SEL_FMIX_NULL__;
                    break;
            }
        }
        /// <summary>
        /// Stores the chosen F-EU16 page as sub-type 5–7, so that F-MIX can later map it to its own
        /// digital pages.
        /// </summary>
        private void tabC_FEU16_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (tabC_FEU16.SelectedIndex)
            {
                case 0:
                    this.SelectedSubSlotType = SEL_FEU16_NULL__;
                    break;

                case 1:
                    this.SelectedSubSlotType = SEL_FEU16_DIGINP;
                    break;

                case 2:
                    this.SelectedSubSlotType = SEL_FEU16_DIGOUT;
                    break;

                default:
                    this.SelectedSubSlotType = SEL_FEU16_NULL__;
                    break;
            }
        }

        /// <summary>
        /// project is null until set_GetLogicPrjManager, and a resize before then would throw; any
        /// exception from Relocate is swallowed.
        /// </summary>
        private void CfgHwUserControl_Resize(object sender, EventArgs e)
        {
            // Keeps the htmlFrame and userObject layout in step with the control's size.
            try
            {
                project.vp.Relocate(htmlFrame, userObject);
            }
            catch { }
        }
        #endregion  //  user interface

        #region ••••••••  Designer  ••••••••

        /// <summary>
        /// The components container holds the timer, so disposing it stops the timer as well.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the control tree and wires the events this class handles: timer Tick,
        /// SelectedIndexChanged on both module tab controls, CheckedChanged on radioB_Temp1 only,
        /// busComplete1.SlotSelected and Resize.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            FourPoint fourPoint1 = new FourPoint();
            FourPoint fourPoint2 = new FourPoint();
            FourPoint fourPoint3 = new FourPoint();
            FourPoint fourPoint4 = new FourPoint();
            FourPoint fourPoint5 = new FourPoint();
            FourPoint fourPoint6 = new FourPoint();
            FourPoint fourPoint7 = new FourPoint();
            FourPoint fourPoint8 = new FourPoint();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.programModifiedToolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.tabC_Scheda = new System.Windows.Forms.TabControl();
            this.tabP_F_NULL = new System.Windows.Forms.TabPage();
            this.tabP_F_MIX = new System.Windows.Forms.TabPage();
            this.tabC_FMIX = new System.Windows.Forms.TabControl();
            this.tabP_M_Gen = new System.Windows.Forms.TabPage();
            this.tableLayoutPanelMGen = new System.Windows.Forms.TableLayoutPanel();
            this.panelMImage = new System.Windows.Forms.Panel();
            this.pictureBoxMIX1 = new System.Windows.Forms.PictureBox();
            this.pictureBoxMIX2 = new System.Windows.Forms.PictureBox();
            this.tabP_M_AnaInp = new System.Windows.Forms.TabPage();
            this.tableLayoutPanelMInAna = new System.Windows.Forms.TableLayoutPanel();
            this.cfgHwMAnalogINTitle = new CfgHwAnalogTitle();
            this.cfgHwMAnalogIN1 = new CfgHwAnalog();
            this.cfgHwMAnalogIN2 = new CfgHwAnalog();
            this.cfgHwMAnalogIN3 = new CfgHwAnalog();
            this.cfgHwMAnalogIN4 = new CfgHwAnalog();
            this.cfgHwMAnalogTATitle = new CfgHwAnalogTitle();
            this.cfgHwMAnalogTA1 = new CfgHwAnalog();
            this.cfgHwMAnalogTA2 = new CfgHwAnalog();
            this.tabP_M_AnaOut = new System.Windows.Forms.TabPage();
            this.tableLayoutPanelMOutAna = new System.Windows.Forms.TableLayoutPanel();
            this.cfgHwMAnalogOUT2 = new CfgHwAnalog();
            this.cfgHwMAnalogOUTTitle = new CfgHwAnalogTitle();
            this.cfgHwMAnalogOUT1 = new CfgHwAnalog();
            this.tabP_M_DigInp = new System.Windows.Forms.TabPage();
            this.tableLayoutPanelMInDig = new System.Windows.Forms.TableLayoutPanel();
            this.cfgHwMDigitalIN1 = new CfgHwDigital();
            this.cfgHwMDigitalIN2 = new CfgHwDigital();
            this.cfgHwMDigitalIN3 = new CfgHwDigital();
            this.cfgHwMDigitalIN4 = new CfgHwDigital();
            this.cfgHwMDigitalIN5 = new CfgHwDigital();
            this.cfgHwMDigitalIN6 = new CfgHwDigital();
            this.cfgHwMDigitalIN7 = new CfgHwDigital();
            this.cfgHwMDigitalIN8 = new CfgHwDigital();
            this.tabP_M_DigOut = new System.Windows.Forms.TabPage();
            this.tableLayoutPanelMOutDig = new System.Windows.Forms.TableLayoutPanel();
            this.cfgHwMDigitalOUT1 = new CfgHwDigital();
            this.cfgHwMDigitalOUT2 = new CfgHwDigital();
            this.cfgHwMDigitalOUT3 = new CfgHwDigital();
            this.cfgHwMDigitalOUT4 = new CfgHwDigital();
            this.cfgHwMDigitalOUT5 = new CfgHwDigital();
            this.cfgHwMDigitalOUT6 = new CfgHwDigital();
            this.cfgHwMDigitalOUT7 = new CfgHwDigital();
            this.cfgHwMDigitalOUT8 = new CfgHwDigital();
            this.tabP_F_EU16 = new System.Windows.Forms.TabPage();
            this.tabC_FEU16 = new System.Windows.Forms.TabControl();
            this.tabP_EU_Gen = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.pictureBoxEU16 = new System.Windows.Forms.PictureBox();
            this.tabP_EU_DigInp = new System.Windows.Forms.TabPage();
            this.tableLayoutPanelEUInDig = new System.Windows.Forms.TableLayoutPanel();
            this.cfgHwEUDigitalIN1 = new CfgHwDigital();
            this.cfgHwEUDigitalIN2 = new CfgHwDigital();
            this.cfgHwEUDigitalIN3 = new CfgHwDigital();
            this.cfgHwEUDigitalIN4 = new CfgHwDigital();
            this.cfgHwEUDigitalIN5 = new CfgHwDigital();
            this.cfgHwEUDigitalIN6 = new CfgHwDigital();
            this.cfgHwEUDigitalIN7 = new CfgHwDigital();
            this.cfgHwEUDigitalIN8 = new CfgHwDigital();
            this.tabP_EU_DigOut = new System.Windows.Forms.TabPage();
            this.tableLayoutPanelEUOutDig = new System.Windows.Forms.TableLayoutPanel();
            this.cfgHwEUDigitalOUT1 = new CfgHwDigital();
            this.cfgHwEUDigitalOUT2 = new CfgHwDigital();
            this.cfgHwEUDigitalOUT3 = new CfgHwDigital();
            this.cfgHwEUDigitalOUT4 = new CfgHwDigital();
            this.cfgHwEUDigitalOUT5 = new CfgHwDigital();
            this.cfgHwEUDigitalOUT6 = new CfgHwDigital();
            this.cfgHwEUDigitalOUT7 = new CfgHwDigital();
            this.cfgHwEUDigitalOUT8 = new CfgHwDigital();
            this.groupB_Temp = new System.Windows.Forms.GroupBox();
            this.radioB_Temp2 = new System.Windows.Forms.RadioButton();
            this.radioB_Temp1 = new System.Windows.Forms.RadioButton();
            this.bGhost = new System.Windows.Forms.Button();
            this.htmlFrame = new System.Windows.Forms.Panel();
            this.userObject = new System.Windows.Forms.Panel();
            this.busComplete1 = new BusComplete();
            this.statusStrip1.SuspendLayout();
            this.tabC_Scheda.SuspendLayout();
            this.tabP_F_MIX.SuspendLayout();
            this.tabC_FMIX.SuspendLayout();
            this.tabP_M_Gen.SuspendLayout();
            this.tableLayoutPanelMGen.SuspendLayout();
            this.panelMImage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxMIX1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxMIX2)).BeginInit();
            this.tabP_M_AnaInp.SuspendLayout();
            this.tableLayoutPanelMInAna.SuspendLayout();
            this.tabP_M_AnaOut.SuspendLayout();
            this.tableLayoutPanelMOutAna.SuspendLayout();
            this.tabP_M_DigInp.SuspendLayout();
            this.tableLayoutPanelMInDig.SuspendLayout();
            this.tabP_M_DigOut.SuspendLayout();
            this.tableLayoutPanelMOutDig.SuspendLayout();
            this.tabP_F_EU16.SuspendLayout();
            this.tabC_FEU16.SuspendLayout();
            this.tabP_EU_Gen.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxEU16)).BeginInit();
            this.tabP_EU_DigInp.SuspendLayout();
            this.tableLayoutPanelEUInDig.SuspendLayout();
            this.tabP_EU_DigOut.SuspendLayout();
            this.tableLayoutPanelEUOutDig.SuspendLayout();
            this.groupB_Temp.SuspendLayout();
            this.htmlFrame.SuspendLayout();
            this.userObject.SuspendLayout();
            this.SuspendLayout();
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // statusStrip1
            // 
            this.statusStrip1.AutoSize = false;
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.programModifiedToolStripStatusLabel});
            this.statusStrip1.Location = new System.Drawing.Point(0, 683);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.statusStrip1.Size = new System.Drawing.Size(950, 22);
            this.statusStrip1.TabIndex = 0;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // programModifiedToolStripStatusLabel
            // 
            this.programModifiedToolStripStatusLabel.ActiveLinkColor = System.Drawing.Color.White;
            this.programModifiedToolStripStatusLabel.BackColor = System.Drawing.Color.Yellow;
            this.programModifiedToolStripStatusLabel.LinkColor = System.Drawing.Color.Black;
            this.programModifiedToolStripStatusLabel.Name = "programModifiedToolStripStatusLabel";
            this.programModifiedToolStripStatusLabel.Size = new System.Drawing.Size(101, 17);
            this.programModifiedToolStripStatusLabel.Text = "ProgramModified";
            // 
            // tabC_Scheda
            // 
            this.tabC_Scheda.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.tabC_Scheda.Controls.Add(this.tabP_F_NULL);
            this.tabC_Scheda.Controls.Add(this.tabP_F_MIX);
            this.tabC_Scheda.Controls.Add(this.tabP_F_EU16);
            this.tabC_Scheda.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.tabC_Scheda.ItemSize = new System.Drawing.Size(0, 1);
            this.tabC_Scheda.Location = new System.Drawing.Point(0, 180);
            this.tabC_Scheda.Name = "tabC_Scheda";
            this.tabC_Scheda.SelectedIndex = 0;
            this.tabC_Scheda.Size = new System.Drawing.Size(950, 500);
            this.tabC_Scheda.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabC_Scheda.TabIndex = 3;
            // 
            // tabP_F_NULL
            // 
            this.tabP_F_NULL.Location = new System.Drawing.Point(4, 24);
            this.tabP_F_NULL.Name = "tabP_F_NULL";
            this.tabP_F_NULL.Size = new System.Drawing.Size(942, 472);
            this.tabP_F_NULL.TabIndex = 2;
            this.tabP_F_NULL.UseVisualStyleBackColor = true;
            // 
            // tabP_F_MIX
            // 
            this.tabP_F_MIX.Controls.Add(this.tabC_FMIX);
            this.tabP_F_MIX.Location = new System.Drawing.Point(4, 5);
            this.tabP_F_MIX.Name = "tabP_F_MIX";
            this.tabP_F_MIX.Padding = new System.Windows.Forms.Padding(3);
            this.tabP_F_MIX.Size = new System.Drawing.Size(942, 491);
            this.tabP_F_MIX.TabIndex = 0;
            // 
            // tabC_FMIX
            // 
            this.tabC_FMIX.Controls.Add(this.tabP_M_Gen);
            this.tabC_FMIX.Controls.Add(this.tabP_M_AnaInp);
            this.tabC_FMIX.Controls.Add(this.tabP_M_AnaOut);
            this.tabC_FMIX.Controls.Add(this.tabP_M_DigInp);
            this.tabC_FMIX.Controls.Add(this.tabP_M_DigOut);
            this.tabC_FMIX.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabC_FMIX.ItemSize = new System.Drawing.Size(90, 18);
            this.tabC_FMIX.Location = new System.Drawing.Point(3, 3);
            this.tabC_FMIX.Name = "tabC_FMIX";
            this.tabC_FMIX.SelectedIndex = 0;
            this.tabC_FMIX.Size = new System.Drawing.Size(936, 485);
            this.tabC_FMIX.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabC_FMIX.TabIndex = 0;
            this.tabC_FMIX.SelectedIndexChanged += new System.EventHandler(this.tabC_FMIX_SelectedIndexChanged);
            // 
            // tabP_M_Gen
            // 
            this.tabP_M_Gen.Controls.Add(this.tableLayoutPanelMGen);
            this.tabP_M_Gen.Location = new System.Drawing.Point(4, 22);
            this.tabP_M_Gen.Name = "tabP_M_Gen";
            this.tabP_M_Gen.Padding = new System.Windows.Forms.Padding(3);
            this.tabP_M_Gen.Size = new System.Drawing.Size(928, 459);
            this.tabP_M_Gen.TabIndex = 0;
            this.tabP_M_Gen.Text = "General";
            // 
            // tableLayoutPanelMGen
            // 
            this.tableLayoutPanelMGen.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanelMGen.AutoScroll = true;
            this.tableLayoutPanelMGen.ColumnCount = 2;
            this.tableLayoutPanelMGen.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 630F));
            this.tableLayoutPanelMGen.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelMGen.Controls.Add(this.panelMImage, 0, 0);
            this.tableLayoutPanelMGen.Controls.Add(this.pictureBoxMIX2, 1, 0);
            this.tableLayoutPanelMGen.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            this.tableLayoutPanelMGen.Location = new System.Drawing.Point(5, 5);
            this.tableLayoutPanelMGen.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelMGen.Name = "tableLayoutPanelMGen";
            this.tableLayoutPanelMGen.RowCount = 2;
            this.tableLayoutPanelMGen.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 430F));
            this.tableLayoutPanelMGen.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelMGen.Size = new System.Drawing.Size(920, 445);
            this.tableLayoutPanelMGen.TabIndex = 3;
            // 
            // panelMImage
            // 
            this.panelMImage.Controls.Add(this.pictureBoxMIX1);
            this.panelMImage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMImage.Location = new System.Drawing.Point(0, 0);
            this.panelMImage.Margin = new System.Windows.Forms.Padding(0);
            this.panelMImage.Name = "panelMImage";
            this.panelMImage.Size = new System.Drawing.Size(630, 430);
            this.panelMImage.TabIndex = 2;
            // 
            // pictureBoxMIX1
            // 
            this.pictureBoxMIX1.ErrorImage = null;
            this.pictureBoxMIX1.Image = global::Cfg_x850.Properties.Resources.Info_FMIX_1_50;
            this.pictureBoxMIX1.InitialImage = null;
            this.pictureBoxMIX1.Location = new System.Drawing.Point(3, 3);
            this.pictureBoxMIX1.Name = "pictureBoxMIX1";
            this.pictureBoxMIX1.Size = new System.Drawing.Size(542, 406);
            this.pictureBoxMIX1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBoxMIX1.TabIndex = 0;
            this.pictureBoxMIX1.TabStop = false;
            // 
            // pictureBoxMIX2
            // 
            this.pictureBoxMIX2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureBoxMIX2.ErrorImage = null;
            this.pictureBoxMIX2.Image = global::Cfg_x850.Properties.Resources.Info_FMIX_2_50;
            this.pictureBoxMIX2.InitialImage = null;
            this.pictureBoxMIX2.Location = new System.Drawing.Point(633, 3);
            this.pictureBoxMIX2.Name = "pictureBoxMIX2";
            this.pictureBoxMIX2.Size = new System.Drawing.Size(184, 393);
            this.pictureBoxMIX2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBoxMIX2.TabIndex = 1;
            this.pictureBoxMIX2.TabStop = false;
            // 
            // tabP_M_AnaInp
            // 
            this.tabP_M_AnaInp.BackColor = System.Drawing.SystemColors.Control;
            this.tabP_M_AnaInp.Controls.Add(this.tableLayoutPanelMInAna);
            this.tabP_M_AnaInp.Location = new System.Drawing.Point(4, 22);
            this.tabP_M_AnaInp.Name = "tabP_M_AnaInp";
            this.tabP_M_AnaInp.Padding = new System.Windows.Forms.Padding(3);
            this.tabP_M_AnaInp.Size = new System.Drawing.Size(928, 440);
            this.tabP_M_AnaInp.TabIndex = 1;
            this.tabP_M_AnaInp.Text = "IN analog";
            // 
            // tableLayoutPanelMInAna
            // 
            this.tableLayoutPanelMInAna.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanelMInAna.AutoScroll = true;
            this.tableLayoutPanelMInAna.ColumnCount = 1;
            this.tableLayoutPanelMInAna.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelMInAna.Controls.Add(this.cfgHwMAnalogINTitle, 0, 0);
            this.tableLayoutPanelMInAna.Controls.Add(this.cfgHwMAnalogIN1, 0, 1);
            this.tableLayoutPanelMInAna.Controls.Add(this.cfgHwMAnalogIN2, 0, 2);
            this.tableLayoutPanelMInAna.Controls.Add(this.cfgHwMAnalogIN3, 0, 3);
            this.tableLayoutPanelMInAna.Controls.Add(this.cfgHwMAnalogIN4, 0, 4);
            this.tableLayoutPanelMInAna.Controls.Add(this.cfgHwMAnalogTATitle, 0, 6);
            this.tableLayoutPanelMInAna.Controls.Add(this.cfgHwMAnalogTA1, 0, 7);
            this.tableLayoutPanelMInAna.Controls.Add(this.cfgHwMAnalogTA2, 0, 8);
            this.tableLayoutPanelMInAna.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            this.tableLayoutPanelMInAna.Location = new System.Drawing.Point(5, 5);
            this.tableLayoutPanelMInAna.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelMInAna.Name = "tableLayoutPanelMInAna";
            this.tableLayoutPanelMInAna.RowCount = 9;
            this.tableLayoutPanelMInAna.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelMInAna.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelMInAna.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelMInAna.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelMInAna.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanelMInAna.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelMInAna.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanelMInAna.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelMInAna.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelMInAna.Size = new System.Drawing.Size(920, 426);
            this.tableLayoutPanelMInAna.TabIndex = 0;
            // 
            // cfgHwMAnalogINTitle
            // 
            this.cfgHwMAnalogINTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cfgHwMAnalogINTitle.Location = new System.Drawing.Point(0, 0);
            this.cfgHwMAnalogINTitle.Margin = new System.Windows.Forms.Padding(0);
            this.cfgHwMAnalogINTitle.MaximumSize = new System.Drawing.Size(890, 28);
            this.cfgHwMAnalogINTitle.MinimumSize = new System.Drawing.Size(890, 28);
            this.cfgHwMAnalogINTitle.Name = "cfgHwMAnalogINTitle";
            this.cfgHwMAnalogINTitle.Size = new System.Drawing.Size(890, 28);
            this.cfgHwMAnalogINTitle.TabIndex = 6;
            // 
            // cfgHwMAnalogIN1
            // 
            this.cfgHwMAnalogIN1.Address = ((uint)(0u));
            this.cfgHwMAnalogIN1.CF = 0;
            this.cfgHwMAnalogIN1.ClampCategory = 1;
            this.cfgHwMAnalogIN1.ClampCategoryIndex = 1;
            this.cfgHwMAnalogIN1.ClampType = 0;
            this.cfgHwMAnalogIN1.Dp = 0;
            this.cfgHwMAnalogIN1.Filter = 0;
            this.cfgHwMAnalogIN1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            fourPoint1.MaxE = 0;
            fourPoint1.MaxP = 0;
            fourPoint1.MinE = 0;
            fourPoint1.MinP = 0;
            this.cfgHwMAnalogIN1.FourPoint = fourPoint1;
            this.cfgHwMAnalogIN1.Location = new System.Drawing.Point(0, 30);
            this.cfgHwMAnalogIN1.Margin = new System.Windows.Forms.Padding(0);
            this.cfgHwMAnalogIN1.MaximumSize = new System.Drawing.Size(910, 28);
            this.cfgHwMAnalogIN1.MinimumSize = new System.Drawing.Size(910, 28);
            this.cfgHwMAnalogIN1.Name = "cfgHwMAnalogIN1";
            this.cfgHwMAnalogIN1.Offset = 0;
            this.cfgHwMAnalogIN1.Project = null;
            this.cfgHwMAnalogIN1.Size = new System.Drawing.Size(910, 28);
            this.cfgHwMAnalogIN1.TabIndex = 0;
            this.cfgHwMAnalogIN1.Unit = "";
            // 
            // cfgHwMAnalogIN2
            // 
            this.cfgHwMAnalogIN2.Address = ((uint)(0u));
            this.cfgHwMAnalogIN2.CF = 0;
            this.cfgHwMAnalogIN2.ClampCategory = 1;
            this.cfgHwMAnalogIN2.ClampCategoryIndex = 2;
            this.cfgHwMAnalogIN2.ClampType = 0;
            this.cfgHwMAnalogIN2.Dp = 0;
            this.cfgHwMAnalogIN2.Filter = 0;
            this.cfgHwMAnalogIN2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            fourPoint2.MaxE = 0;
            fourPoint2.MaxP = 0;
            fourPoint2.MinE = 0;
            fourPoint2.MinP = 0;
            this.cfgHwMAnalogIN2.FourPoint = fourPoint2;
            this.cfgHwMAnalogIN2.Location = new System.Drawing.Point(0, 60);
            this.cfgHwMAnalogIN2.Margin = new System.Windows.Forms.Padding(0);
            this.cfgHwMAnalogIN2.MaximumSize = new System.Drawing.Size(910, 28);
            this.cfgHwMAnalogIN2.MinimumSize = new System.Drawing.Size(910, 28);
            this.cfgHwMAnalogIN2.Name = "cfgHwMAnalogIN2";
            this.cfgHwMAnalogIN2.Offset = 0;
            this.cfgHwMAnalogIN2.Project = null;
            this.cfgHwMAnalogIN2.Size = new System.Drawing.Size(910, 28);
            this.cfgHwMAnalogIN2.TabIndex = 1;
            this.cfgHwMAnalogIN2.Unit = "";
            // 
            // cfgHwMAnalogIN3
            // 
            this.cfgHwMAnalogIN3.Address = ((uint)(0u));
            this.cfgHwMAnalogIN3.CF = 0;
            this.cfgHwMAnalogIN3.ClampCategory = 1;
            this.cfgHwMAnalogIN3.ClampCategoryIndex = 3;
            this.cfgHwMAnalogIN3.ClampType = 0;
            this.cfgHwMAnalogIN3.Dp = 0;
            this.cfgHwMAnalogIN3.Filter = 0;
            this.cfgHwMAnalogIN3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            fourPoint3.MaxE = 0;
            fourPoint3.MaxP = 0;
            fourPoint3.MinE = 0;
            fourPoint3.MinP = 0;
            this.cfgHwMAnalogIN3.FourPoint = fourPoint3;
            this.cfgHwMAnalogIN3.Location = new System.Drawing.Point(0, 90);
            this.cfgHwMAnalogIN3.Margin = new System.Windows.Forms.Padding(0);
            this.cfgHwMAnalogIN3.MaximumSize = new System.Drawing.Size(910, 28);
            this.cfgHwMAnalogIN3.MinimumSize = new System.Drawing.Size(910, 28);
            this.cfgHwMAnalogIN3.Name = "cfgHwMAnalogIN3";
            this.cfgHwMAnalogIN3.Offset = 0;
            this.cfgHwMAnalogIN3.Project = null;
            this.cfgHwMAnalogIN3.Size = new System.Drawing.Size(910, 28);
            this.cfgHwMAnalogIN3.TabIndex = 2;
            this.cfgHwMAnalogIN3.Unit = "";
            // 
            // cfgHwMAnalogIN4
            // 
            this.cfgHwMAnalogIN4.Address = ((uint)(0u));
            this.cfgHwMAnalogIN4.CF = 0;
            this.cfgHwMAnalogIN4.ClampCategory = 1;
            this.cfgHwMAnalogIN4.ClampCategoryIndex = 4;
            this.cfgHwMAnalogIN4.ClampType = 0;
            this.cfgHwMAnalogIN4.Dp = 0;
            this.cfgHwMAnalogIN4.Filter = 0;
            this.cfgHwMAnalogIN4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            fourPoint4.MaxE = 0;
            fourPoint4.MaxP = 0;
            fourPoint4.MinE = 0;
            fourPoint4.MinP = 0;
            this.cfgHwMAnalogIN4.FourPoint = fourPoint4;
            this.cfgHwMAnalogIN4.Location = new System.Drawing.Point(0, 120);
            this.cfgHwMAnalogIN4.Margin = new System.Windows.Forms.Padding(0);
            this.cfgHwMAnalogIN4.MaximumSize = new System.Drawing.Size(910, 28);
            this.cfgHwMAnalogIN4.MinimumSize = new System.Drawing.Size(910, 28);
            this.cfgHwMAnalogIN4.Name = "cfgHwMAnalogIN4";
            this.cfgHwMAnalogIN4.Offset = 0;
            this.cfgHwMAnalogIN4.Project = null;
            this.cfgHwMAnalogIN4.Size = new System.Drawing.Size(910, 28);
            this.cfgHwMAnalogIN4.TabIndex = 3;
            this.cfgHwMAnalogIN4.Unit = "";
            // 
            // cfgHwMAnalogTATitle
            // 
            this.cfgHwMAnalogTATitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cfgHwMAnalogTATitle.Location = new System.Drawing.Point(0, 160);
            this.cfgHwMAnalogTATitle.Margin = new System.Windows.Forms.Padding(0);
            this.cfgHwMAnalogTATitle.MaximumSize = new System.Drawing.Size(890, 28);
            this.cfgHwMAnalogTATitle.MinimumSize = new System.Drawing.Size(890, 28);
            this.cfgHwMAnalogTATitle.Name = "cfgHwMAnalogTATitle";
            this.cfgHwMAnalogTATitle.Size = new System.Drawing.Size(890, 28);
            this.cfgHwMAnalogTATitle.TabIndex = 7;
            // 
            // cfgHwMAnalogTA1
            // 
            this.cfgHwMAnalogTA1.Address = ((uint)(0u));
            this.cfgHwMAnalogTA1.CF = 0;
            this.cfgHwMAnalogTA1.ClampCategory = 2;
            this.cfgHwMAnalogTA1.ClampCategoryIndex = 1;
            this.cfgHwMAnalogTA1.ClampType = 0;
            this.cfgHwMAnalogTA1.Dp = 0;
            this.cfgHwMAnalogTA1.Filter = 0;
            this.cfgHwMAnalogTA1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            fourPoint5.MaxE = 0;
            fourPoint5.MaxP = 0;
            fourPoint5.MinE = 0;
            fourPoint5.MinP = 0;
            this.cfgHwMAnalogTA1.FourPoint = fourPoint5;
            this.cfgHwMAnalogTA1.Location = new System.Drawing.Point(0, 210);
            this.cfgHwMAnalogTA1.Margin = new System.Windows.Forms.Padding(0);
            this.cfgHwMAnalogTA1.MaximumSize = new System.Drawing.Size(910, 28);
            this.cfgHwMAnalogTA1.MinimumSize = new System.Drawing.Size(910, 28);
            this.cfgHwMAnalogTA1.Name = "cfgHwMAnalogTA1";
            this.cfgHwMAnalogTA1.Offset = 0;
            this.cfgHwMAnalogTA1.Project = null;
            this.cfgHwMAnalogTA1.Size = new System.Drawing.Size(910, 28);
            this.cfgHwMAnalogTA1.TabIndex = 4;
            this.cfgHwMAnalogTA1.Unit = "";
            // 
            // cfgHwMAnalogTA2
            // 
            this.cfgHwMAnalogTA2.Address = ((uint)(0u));
            this.cfgHwMAnalogTA2.CF = 0;
            this.cfgHwMAnalogTA2.ClampCategory = 2;
            this.cfgHwMAnalogTA2.ClampCategoryIndex = 2;
            this.cfgHwMAnalogTA2.ClampType = 0;
            this.cfgHwMAnalogTA2.Dp = 0;
            this.cfgHwMAnalogTA2.Filter = 0;
            this.cfgHwMAnalogTA2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            fourPoint6.MaxE = 0;
            fourPoint6.MaxP = 0;
            fourPoint6.MinE = 0;
            fourPoint6.MinP = 0;
            this.cfgHwMAnalogTA2.FourPoint = fourPoint6;
            this.cfgHwMAnalogTA2.Location = new System.Drawing.Point(0, 240);
            this.cfgHwMAnalogTA2.Margin = new System.Windows.Forms.Padding(0);
            this.cfgHwMAnalogTA2.MaximumSize = new System.Drawing.Size(910, 28);
            this.cfgHwMAnalogTA2.MinimumSize = new System.Drawing.Size(910, 28);
            this.cfgHwMAnalogTA2.Name = "cfgHwMAnalogTA2";
            this.cfgHwMAnalogTA2.Offset = 0;
            this.cfgHwMAnalogTA2.Project = null;
            this.cfgHwMAnalogTA2.Size = new System.Drawing.Size(910, 28);
            this.cfgHwMAnalogTA2.TabIndex = 5;
            this.cfgHwMAnalogTA2.Unit = "";
            // 
            // tabP_M_AnaOut
            // 
            this.tabP_M_AnaOut.BackColor = System.Drawing.SystemColors.Control;
            this.tabP_M_AnaOut.Controls.Add(this.tableLayoutPanelMOutAna);
            this.tabP_M_AnaOut.Location = new System.Drawing.Point(4, 22);
            this.tabP_M_AnaOut.Name = "tabP_M_AnaOut";
            this.tabP_M_AnaOut.Padding = new System.Windows.Forms.Padding(3);
            this.tabP_M_AnaOut.Size = new System.Drawing.Size(928, 440);
            this.tabP_M_AnaOut.TabIndex = 2;
            this.tabP_M_AnaOut.Text = "OUT analog";
            // 
            // tableLayoutPanelMOutAna
            // 
            this.tableLayoutPanelMOutAna.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanelMOutAna.AutoScroll = true;
            this.tableLayoutPanelMOutAna.ColumnCount = 1;
            this.tableLayoutPanelMOutAna.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelMOutAna.Controls.Add(this.cfgHwMAnalogOUT2, 0, 2);
            this.tableLayoutPanelMOutAna.Controls.Add(this.cfgHwMAnalogOUTTitle, 0, 0);
            this.tableLayoutPanelMOutAna.Controls.Add(this.cfgHwMAnalogOUT1, 0, 1);
            this.tableLayoutPanelMOutAna.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            this.tableLayoutPanelMOutAna.Location = new System.Drawing.Point(5, 5);
            this.tableLayoutPanelMOutAna.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelMOutAna.Name = "tableLayoutPanelMOutAna";
            this.tableLayoutPanelMOutAna.RowCount = 3;
            this.tableLayoutPanelMOutAna.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelMOutAna.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelMOutAna.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelMOutAna.Size = new System.Drawing.Size(914, 420);
            this.tableLayoutPanelMOutAna.TabIndex = 1;
            // 
            // cfgHwMAnalogOUT2
            // 
            this.cfgHwMAnalogOUT2.Address = ((uint)(0u));
            this.cfgHwMAnalogOUT2.CF = 0;
            this.cfgHwMAnalogOUT2.ClampCategory = 0;
            this.cfgHwMAnalogOUT2.ClampCategoryIndex = 2;
            this.cfgHwMAnalogOUT2.ClampType = 0;
            this.cfgHwMAnalogOUT2.Dp = 0;
            this.cfgHwMAnalogOUT2.Filter = 0;
            this.cfgHwMAnalogOUT2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            fourPoint7.MaxE = 0;
            fourPoint7.MaxP = 0;
            fourPoint7.MinE = 0;
            fourPoint7.MinP = 0;
            this.cfgHwMAnalogOUT2.FourPoint = fourPoint7;
            this.cfgHwMAnalogOUT2.Location = new System.Drawing.Point(0, 60);
            this.cfgHwMAnalogOUT2.Margin = new System.Windows.Forms.Padding(0);
            this.cfgHwMAnalogOUT2.MaximumSize = new System.Drawing.Size(910, 28);
            this.cfgHwMAnalogOUT2.MinimumSize = new System.Drawing.Size(910, 28);
            this.cfgHwMAnalogOUT2.Name = "cfgHwMAnalogOUT2";
            this.cfgHwMAnalogOUT2.Offset = 0;
            this.cfgHwMAnalogOUT2.Project = null;
            this.cfgHwMAnalogOUT2.Size = new System.Drawing.Size(910, 28);
            this.cfgHwMAnalogOUT2.TabIndex = 1;
            this.cfgHwMAnalogOUT2.Unit = "";
            // 
            // cfgHwMAnalogOUTTitle
            // 
            this.cfgHwMAnalogOUTTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cfgHwMAnalogOUTTitle.Location = new System.Drawing.Point(0, 0);
            this.cfgHwMAnalogOUTTitle.Margin = new System.Windows.Forms.Padding(0);
            this.cfgHwMAnalogOUTTitle.MaximumSize = new System.Drawing.Size(890, 28);
            this.cfgHwMAnalogOUTTitle.MinimumSize = new System.Drawing.Size(890, 28);
            this.cfgHwMAnalogOUTTitle.Name = "cfgHwMAnalogOUTTitle";
            this.cfgHwMAnalogOUTTitle.Size = new System.Drawing.Size(890, 28);
            this.cfgHwMAnalogOUTTitle.TabIndex = 2;
            // 
            // cfgHwMAnalogOUT1
            // 
            this.cfgHwMAnalogOUT1.Address = ((uint)(0u));
            this.cfgHwMAnalogOUT1.CF = 0;
            this.cfgHwMAnalogOUT1.ClampCategory = 0;
            this.cfgHwMAnalogOUT1.ClampCategoryIndex = 1;
            this.cfgHwMAnalogOUT1.ClampType = 0;
            this.cfgHwMAnalogOUT1.Dp = 0;
            this.cfgHwMAnalogOUT1.Filter = 0;
            this.cfgHwMAnalogOUT1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            fourPoint8.MaxE = 0;
            fourPoint8.MaxP = 0;
            fourPoint8.MinE = 0;
            fourPoint8.MinP = 0;
            this.cfgHwMAnalogOUT1.FourPoint = fourPoint8;
            this.cfgHwMAnalogOUT1.Location = new System.Drawing.Point(0, 30);
            this.cfgHwMAnalogOUT1.Margin = new System.Windows.Forms.Padding(0);
            this.cfgHwMAnalogOUT1.MaximumSize = new System.Drawing.Size(910, 28);
            this.cfgHwMAnalogOUT1.MinimumSize = new System.Drawing.Size(910, 28);
            this.cfgHwMAnalogOUT1.Name = "cfgHwMAnalogOUT1";
            this.cfgHwMAnalogOUT1.Offset = 0;
            this.cfgHwMAnalogOUT1.Project = null;
            this.cfgHwMAnalogOUT1.Size = new System.Drawing.Size(910, 28);
            this.cfgHwMAnalogOUT1.TabIndex = 0;
            this.cfgHwMAnalogOUT1.Unit = "";
            // 
            // tabP_M_DigInp
            // 
            this.tabP_M_DigInp.BackColor = System.Drawing.SystemColors.Control;
            this.tabP_M_DigInp.Controls.Add(this.tableLayoutPanelMInDig);
            this.tabP_M_DigInp.Location = new System.Drawing.Point(4, 22);
            this.tabP_M_DigInp.Name = "tabP_M_DigInp";
            this.tabP_M_DigInp.Size = new System.Drawing.Size(928, 440);
            this.tabP_M_DigInp.TabIndex = 3;
            this.tabP_M_DigInp.Text = "IN digital";
            // 
            // tableLayoutPanelMInDig
            // 
            this.tableLayoutPanelMInDig.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanelMInDig.AutoScroll = true;
            this.tableLayoutPanelMInDig.ColumnCount = 1;
            this.tableLayoutPanelMInDig.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelMInDig.Controls.Add(this.cfgHwMDigitalIN1, 0, 0);
            this.tableLayoutPanelMInDig.Controls.Add(this.cfgHwMDigitalIN2, 0, 1);
            this.tableLayoutPanelMInDig.Controls.Add(this.cfgHwMDigitalIN3, 0, 2);
            this.tableLayoutPanelMInDig.Controls.Add(this.cfgHwMDigitalIN4, 0, 3);
            this.tableLayoutPanelMInDig.Controls.Add(this.cfgHwMDigitalIN5, 0, 4);
            this.tableLayoutPanelMInDig.Controls.Add(this.cfgHwMDigitalIN6, 0, 5);
            this.tableLayoutPanelMInDig.Controls.Add(this.cfgHwMDigitalIN7, 0, 6);
            this.tableLayoutPanelMInDig.Controls.Add(this.cfgHwMDigitalIN8, 0, 7);
            this.tableLayoutPanelMInDig.Location = new System.Drawing.Point(292, 5);
            this.tableLayoutPanelMInDig.Name = "tableLayoutPanelMInDig";
            this.tableLayoutPanelMInDig.RowCount = 8;
            this.tableLayoutPanelMInDig.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelMInDig.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelMInDig.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelMInDig.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelMInDig.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelMInDig.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelMInDig.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelMInDig.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelMInDig.Size = new System.Drawing.Size(345, 426);
            this.tableLayoutPanelMInDig.TabIndex = 0;
            // 
            // cfgHwMDigitalIN1
            // 
            this.cfgHwMDigitalIN1.Address = ((uint)(0u));
            this.cfgHwMDigitalIN1.ClampCategory = 0;
            this.cfgHwMDigitalIN1.ClampCategoryIndex = 0;
            this.cfgHwMDigitalIN1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cfgHwMDigitalIN1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cfgHwMDigitalIN1.Location = new System.Drawing.Point(0, 0);
            this.cfgHwMDigitalIN1.Margin = new System.Windows.Forms.Padding(0);
            this.cfgHwMDigitalIN1.MaximumSize = new System.Drawing.Size(325, 28);
            this.cfgHwMDigitalIN1.MinimumSize = new System.Drawing.Size(325, 28);
            this.cfgHwMDigitalIN1.Name = "cfgHwMDigitalIN1";
            this.cfgHwMDigitalIN1.Project = null;
            this.cfgHwMDigitalIN1.Size = new System.Drawing.Size(325, 28);
            this.cfgHwMDigitalIN1.TabIndex = 0;
            // 
            // cfgHwMDigitalIN2
            // 
            this.cfgHwMDigitalIN2.Address = ((uint)(0u));
            this.cfgHwMDigitalIN2.ClampCategory = 0;
            this.cfgHwMDigitalIN2.ClampCategoryIndex = 0;
            this.cfgHwMDigitalIN2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cfgHwMDigitalIN2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cfgHwMDigitalIN2.Location = new System.Drawing.Point(0, 30);
            this.cfgHwMDigitalIN2.Margin = new System.Windows.Forms.Padding(0);
            this.cfgHwMDigitalIN2.MaximumSize = new System.Drawing.Size(325, 28);
            this.cfgHwMDigitalIN2.MinimumSize = new System.Drawing.Size(325, 28);
            this.cfgHwMDigitalIN2.Name = "cfgHwMDigitalIN2";
            this.cfgHwMDigitalIN2.Project = null;
            this.cfgHwMDigitalIN2.Size = new System.Drawing.Size(325, 28);
            this.cfgHwMDigitalIN2.TabIndex = 1;
            // 
            // cfgHwMDigitalIN3
            // 
            this.cfgHwMDigitalIN3.Address = ((uint)(0u));
            this.cfgHwMDigitalIN3.ClampCategory = 0;
            this.cfgHwMDigitalIN3.ClampCategoryIndex = 0;
            this.cfgHwMDigitalIN3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cfgHwMDigitalIN3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cfgHwMDigitalIN3.Location = new System.Drawing.Point(0, 60);
            this.cfgHwMDigitalIN3.Margin = new System.Windows.Forms.Padding(0);
            this.cfgHwMDigitalIN3.MaximumSize = new System.Drawing.Size(325, 28);
            this.cfgHwMDigitalIN3.MinimumSize = new System.Drawing.Size(325, 28);
            this.cfgHwMDigitalIN3.Name = "cfgHwMDigitalIN3";
            this.cfgHwMDigitalIN3.Project = null;
            this.cfgHwMDigitalIN3.Size = new System.Drawing.Size(325, 28);
            this.cfgHwMDigitalIN3.TabIndex = 2;
            // 
            // cfgHwMDigitalIN4
            // 
            this.cfgHwMDigitalIN4.Address = ((uint)(0u));
            this.cfgHwMDigitalIN4.ClampCategory = 0;
            this.cfgHwMDigitalIN4.ClampCategoryIndex = 0;
            this.cfgHwMDigitalIN4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cfgHwMDigitalIN4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cfgHwMDigitalIN4.Location = new System.Drawing.Point(0, 90);
            this.cfgHwMDigitalIN4.Margin = new System.Windows.Forms.Padding(0);
            this.cfgHwMDigitalIN4.MaximumSize = new System.Drawing.Size(325, 28);
            this.cfgHwMDigitalIN4.MinimumSize = new System.Drawing.Size(325, 28);
            this.cfgHwMDigitalIN4.Name = "cfgHwMDigitalIN4";
            this.cfgHwMDigitalIN4.Project = null;
            this.cfgHwMDigitalIN4.Size = new System.Drawing.Size(325, 28);
            this.cfgHwMDigitalIN4.TabIndex = 3;
            // 
            // cfgHwMDigitalIN5
            // 
            this.cfgHwMDigitalIN5.Address = ((uint)(0u));
            this.cfgHwMDigitalIN5.ClampCategory = 0;
            this.cfgHwMDigitalIN5.ClampCategoryIndex = 0;
            this.cfgHwMDigitalIN5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cfgHwMDigitalIN5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cfgHwMDigitalIN5.Location = new System.Drawing.Point(0, 120);
            this.cfgHwMDigitalIN5.Margin = new System.Windows.Forms.Padding(0);
            this.cfgHwMDigitalIN5.MaximumSize = new System.Drawing.Size(325, 28);
            this.cfgHwMDigitalIN5.MinimumSize = new System.Drawing.Size(325, 28);
            this.cfgHwMDigitalIN5.Name = "cfgHwMDigitalIN5";
            this.cfgHwMDigitalIN5.Project = null;
            this.cfgHwMDigitalIN5.Size = new System.Drawing.Size(325, 28);
            this.cfgHwMDigitalIN5.TabIndex = 4;
            // 
            // cfgHwMDigitalIN6
            // 
            this.cfgHwMDigitalIN6.Address = ((uint)(0u));
            this.cfgHwMDigitalIN6.ClampCategory = 0;
            this.cfgHwMDigitalIN6.ClampCategoryIndex = 0;
            this.cfgHwMDigitalIN6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cfgHwMDigitalIN6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cfgHwMDigitalIN6.Location = new System.Drawing.Point(0, 150);
            this.cfgHwMDigitalIN6.Margin = new System.Windows.Forms.Padding(0);
            this.cfgHwMDigitalIN6.MaximumSize = new System.Drawing.Size(325, 28);
            this.cfgHwMDigitalIN6.MinimumSize = new System.Drawing.Size(325, 28);
            this.cfgHwMDigitalIN6.Name = "cfgHwMDigitalIN6";
            this.cfgHwMDigitalIN6.Project = null;
            this.cfgHwMDigitalIN6.Size = new System.Drawing.Size(325, 28);
            this.cfgHwMDigitalIN6.TabIndex = 5;
            // 
            // cfgHwMDigitalIN7
            // 
            this.cfgHwMDigitalIN7.Address = ((uint)(0u));
            this.cfgHwMDigitalIN7.ClampCategory = 0;
            this.cfgHwMDigitalIN7.ClampCategoryIndex = 0;
            this.cfgHwMDigitalIN7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cfgHwMDigitalIN7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cfgHwMDigitalIN7.Location = new System.Drawing.Point(0, 180);
            this.cfgHwMDigitalIN7.Margin = new System.Windows.Forms.Padding(0);
            this.cfgHwMDigitalIN7.MaximumSize = new System.Drawing.Size(325, 28);
            this.cfgHwMDigitalIN7.MinimumSize = new System.Drawing.Size(325, 28);
            this.cfgHwMDigitalIN7.Name = "cfgHwMDigitalIN7";
            this.cfgHwMDigitalIN7.Project = null;
            this.cfgHwMDigitalIN7.Size = new System.Drawing.Size(325, 28);
            this.cfgHwMDigitalIN7.TabIndex = 6;
            // 
            // cfgHwMDigitalIN8
            // 
            this.cfgHwMDigitalIN8.Address = ((uint)(0u));
            this.cfgHwMDigitalIN8.ClampCategory = 0;
            this.cfgHwMDigitalIN8.ClampCategoryIndex = 0;
            this.cfgHwMDigitalIN8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cfgHwMDigitalIN8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cfgHwMDigitalIN8.Location = new System.Drawing.Point(0, 210);
            this.cfgHwMDigitalIN8.Margin = new System.Windows.Forms.Padding(0);
            this.cfgHwMDigitalIN8.MaximumSize = new System.Drawing.Size(325, 28);
            this.cfgHwMDigitalIN8.MinimumSize = new System.Drawing.Size(325, 28);
            this.cfgHwMDigitalIN8.Name = "cfgHwMDigitalIN8";
            this.cfgHwMDigitalIN8.Project = null;
            this.cfgHwMDigitalIN8.Size = new System.Drawing.Size(325, 28);
            this.cfgHwMDigitalIN8.TabIndex = 7;
            // 
            // tabP_M_DigOut
            // 
            this.tabP_M_DigOut.BackColor = System.Drawing.SystemColors.Control;
            this.tabP_M_DigOut.Controls.Add(this.tableLayoutPanelMOutDig);
            this.tabP_M_DigOut.Location = new System.Drawing.Point(4, 22);
            this.tabP_M_DigOut.Name = "tabP_M_DigOut";
            this.tabP_M_DigOut.Size = new System.Drawing.Size(928, 440);
            this.tabP_M_DigOut.TabIndex = 4;
            this.tabP_M_DigOut.Text = "OUT digital";
            // 
            // tableLayoutPanelMOutDig
            // 
            this.tableLayoutPanelMOutDig.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanelMOutDig.AutoScroll = true;
            this.tableLayoutPanelMOutDig.ColumnCount = 1;
            this.tableLayoutPanelMOutDig.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelMOutDig.Controls.Add(this.cfgHwMDigitalOUT1, 0, 0);
            this.tableLayoutPanelMOutDig.Controls.Add(this.cfgHwMDigitalOUT2, 0, 1);
            this.tableLayoutPanelMOutDig.Controls.Add(this.cfgHwMDigitalOUT3, 0, 2);
            this.tableLayoutPanelMOutDig.Controls.Add(this.cfgHwMDigitalOUT4, 0, 3);
            this.tableLayoutPanelMOutDig.Controls.Add(this.cfgHwMDigitalOUT5, 0, 4);
            this.tableLayoutPanelMOutDig.Controls.Add(this.cfgHwMDigitalOUT6, 0, 5);
            this.tableLayoutPanelMOutDig.Controls.Add(this.cfgHwMDigitalOUT7, 0, 6);
            this.tableLayoutPanelMOutDig.Controls.Add(this.cfgHwMDigitalOUT8, 0, 7);
            this.tableLayoutPanelMOutDig.Location = new System.Drawing.Point(292, 5);
            this.tableLayoutPanelMOutDig.Name = "tableLayoutPanelMOutDig";
            this.tableLayoutPanelMOutDig.RowCount = 8;
            this.tableLayoutPanelMOutDig.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelMOutDig.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelMOutDig.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelMOutDig.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelMOutDig.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelMOutDig.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelMOutDig.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelMOutDig.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelMOutDig.Size = new System.Drawing.Size(345, 426);
            this.tableLayoutPanelMOutDig.TabIndex = 0;
            // 
            // cfgHwMDigitalOUT1
            // 
            this.cfgHwMDigitalOUT1.Address = ((uint)(0u));
            this.cfgHwMDigitalOUT1.ClampCategory = 0;
            this.cfgHwMDigitalOUT1.ClampCategoryIndex = 0;
            this.cfgHwMDigitalOUT1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cfgHwMDigitalOUT1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cfgHwMDigitalOUT1.Location = new System.Drawing.Point(0, 0);
            this.cfgHwMDigitalOUT1.Margin = new System.Windows.Forms.Padding(0);
            this.cfgHwMDigitalOUT1.MaximumSize = new System.Drawing.Size(325, 28);
            this.cfgHwMDigitalOUT1.MinimumSize = new System.Drawing.Size(325, 28);
            this.cfgHwMDigitalOUT1.Name = "cfgHwMDigitalOUT1";
            this.cfgHwMDigitalOUT1.Project = null;
            this.cfgHwMDigitalOUT1.Size = new System.Drawing.Size(325, 28);
            this.cfgHwMDigitalOUT1.TabIndex = 0;
            // 
            // cfgHwMDigitalOUT2
            // 
            this.cfgHwMDigitalOUT2.Address = ((uint)(0u));
            this.cfgHwMDigitalOUT2.ClampCategory = 0;
            this.cfgHwMDigitalOUT2.ClampCategoryIndex = 0;
            this.cfgHwMDigitalOUT2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cfgHwMDigitalOUT2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cfgHwMDigitalOUT2.Location = new System.Drawing.Point(0, 30);
            this.cfgHwMDigitalOUT2.Margin = new System.Windows.Forms.Padding(0);
            this.cfgHwMDigitalOUT2.MaximumSize = new System.Drawing.Size(325, 28);
            this.cfgHwMDigitalOUT2.MinimumSize = new System.Drawing.Size(325, 28);
            this.cfgHwMDigitalOUT2.Name = "cfgHwMDigitalOUT2";
            this.cfgHwMDigitalOUT2.Project = null;
            this.cfgHwMDigitalOUT2.Size = new System.Drawing.Size(325, 28);
            this.cfgHwMDigitalOUT2.TabIndex = 1;
            // 
            // cfgHwMDigitalOUT3
            // 
            this.cfgHwMDigitalOUT3.Address = ((uint)(0u));
            this.cfgHwMDigitalOUT3.ClampCategory = 0;
            this.cfgHwMDigitalOUT3.ClampCategoryIndex = 0;
            this.cfgHwMDigitalOUT3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cfgHwMDigitalOUT3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cfgHwMDigitalOUT3.Location = new System.Drawing.Point(0, 60);
            this.cfgHwMDigitalOUT3.Margin = new System.Windows.Forms.Padding(0);
            this.cfgHwMDigitalOUT3.MaximumSize = new System.Drawing.Size(325, 28);
            this.cfgHwMDigitalOUT3.MinimumSize = new System.Drawing.Size(325, 28);
            this.cfgHwMDigitalOUT3.Name = "cfgHwMDigitalOUT3";
            this.cfgHwMDigitalOUT3.Project = null;
            this.cfgHwMDigitalOUT3.Size = new System.Drawing.Size(325, 28);
            this.cfgHwMDigitalOUT3.TabIndex = 2;
            // 
            // cfgHwMDigitalOUT4
            // 
            this.cfgHwMDigitalOUT4.Address = ((uint)(0u));
            this.cfgHwMDigitalOUT4.ClampCategory = 0;
            this.cfgHwMDigitalOUT4.ClampCategoryIndex = 0;
            this.cfgHwMDigitalOUT4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cfgHwMDigitalOUT4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cfgHwMDigitalOUT4.Location = new System.Drawing.Point(0, 90);
            this.cfgHwMDigitalOUT4.Margin = new System.Windows.Forms.Padding(0);
            this.cfgHwMDigitalOUT4.MaximumSize = new System.Drawing.Size(325, 28);
            this.cfgHwMDigitalOUT4.MinimumSize = new System.Drawing.Size(325, 28);
            this.cfgHwMDigitalOUT4.Name = "cfgHwMDigitalOUT4";
            this.cfgHwMDigitalOUT4.Project = null;
            this.cfgHwMDigitalOUT4.Size = new System.Drawing.Size(325, 28);
            this.cfgHwMDigitalOUT4.TabIndex = 3;
            // 
            // cfgHwMDigitalOUT5
            // 
            this.cfgHwMDigitalOUT5.Address = ((uint)(0u));
            this.cfgHwMDigitalOUT5.ClampCategory = 0;
            this.cfgHwMDigitalOUT5.ClampCategoryIndex = 0;
            this.cfgHwMDigitalOUT5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cfgHwMDigitalOUT5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cfgHwMDigitalOUT5.Location = new System.Drawing.Point(0, 120);
            this.cfgHwMDigitalOUT5.Margin = new System.Windows.Forms.Padding(0);
            this.cfgHwMDigitalOUT5.MaximumSize = new System.Drawing.Size(325, 28);
            this.cfgHwMDigitalOUT5.MinimumSize = new System.Drawing.Size(325, 28);
            this.cfgHwMDigitalOUT5.Name = "cfgHwMDigitalOUT5";
            this.cfgHwMDigitalOUT5.Project = null;
            this.cfgHwMDigitalOUT5.Size = new System.Drawing.Size(325, 28);
            this.cfgHwMDigitalOUT5.TabIndex = 4;
            // 
            // cfgHwMDigitalOUT6
            // 
            this.cfgHwMDigitalOUT6.Address = ((uint)(0u));
            this.cfgHwMDigitalOUT6.ClampCategory = 0;
            this.cfgHwMDigitalOUT6.ClampCategoryIndex = 0;
            this.cfgHwMDigitalOUT6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cfgHwMDigitalOUT6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cfgHwMDigitalOUT6.Location = new System.Drawing.Point(0, 150);
            this.cfgHwMDigitalOUT6.Margin = new System.Windows.Forms.Padding(0);
            this.cfgHwMDigitalOUT6.MaximumSize = new System.Drawing.Size(325, 28);
            this.cfgHwMDigitalOUT6.MinimumSize = new System.Drawing.Size(325, 28);
            this.cfgHwMDigitalOUT6.Name = "cfgHwMDigitalOUT6";
            this.cfgHwMDigitalOUT6.Project = null;
            this.cfgHwMDigitalOUT6.Size = new System.Drawing.Size(325, 28);
            this.cfgHwMDigitalOUT6.TabIndex = 5;
            // 
            // cfgHwMDigitalOUT7
            // 
            this.cfgHwMDigitalOUT7.Address = ((uint)(0u));
            this.cfgHwMDigitalOUT7.ClampCategory = 0;
            this.cfgHwMDigitalOUT7.ClampCategoryIndex = 0;
            this.cfgHwMDigitalOUT7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cfgHwMDigitalOUT7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cfgHwMDigitalOUT7.Location = new System.Drawing.Point(0, 180);
            this.cfgHwMDigitalOUT7.Margin = new System.Windows.Forms.Padding(0);
            this.cfgHwMDigitalOUT7.MaximumSize = new System.Drawing.Size(325, 28);
            this.cfgHwMDigitalOUT7.MinimumSize = new System.Drawing.Size(325, 28);
            this.cfgHwMDigitalOUT7.Name = "cfgHwMDigitalOUT7";
            this.cfgHwMDigitalOUT7.Project = null;
            this.cfgHwMDigitalOUT7.Size = new System.Drawing.Size(325, 28);
            this.cfgHwMDigitalOUT7.TabIndex = 6;
            // 
            // cfgHwMDigitalOUT8
            // 
            this.cfgHwMDigitalOUT8.Address = ((uint)(0u));
            this.cfgHwMDigitalOUT8.ClampCategory = 0;
            this.cfgHwMDigitalOUT8.ClampCategoryIndex = 0;
            this.cfgHwMDigitalOUT8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cfgHwMDigitalOUT8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cfgHwMDigitalOUT8.Location = new System.Drawing.Point(0, 210);
            this.cfgHwMDigitalOUT8.Margin = new System.Windows.Forms.Padding(0);
            this.cfgHwMDigitalOUT8.MaximumSize = new System.Drawing.Size(325, 28);
            this.cfgHwMDigitalOUT8.MinimumSize = new System.Drawing.Size(325, 28);
            this.cfgHwMDigitalOUT8.Name = "cfgHwMDigitalOUT8";
            this.cfgHwMDigitalOUT8.Project = null;
            this.cfgHwMDigitalOUT8.Size = new System.Drawing.Size(325, 28);
            this.cfgHwMDigitalOUT8.TabIndex = 7;
            // 
            // tabP_F_EU16
            // 
            this.tabP_F_EU16.Controls.Add(this.tabC_FEU16);
            this.tabP_F_EU16.Location = new System.Drawing.Point(4, 24);
            this.tabP_F_EU16.Name = "tabP_F_EU16";
            this.tabP_F_EU16.Padding = new System.Windows.Forms.Padding(3);
            this.tabP_F_EU16.Size = new System.Drawing.Size(942, 472);
            this.tabP_F_EU16.TabIndex = 1;
            this.tabP_F_EU16.UseVisualStyleBackColor = true;
            // 
            // tabC_FEU16
            // 
            this.tabC_FEU16.Controls.Add(this.tabP_EU_Gen);
            this.tabC_FEU16.Controls.Add(this.tabP_EU_DigInp);
            this.tabC_FEU16.Controls.Add(this.tabP_EU_DigOut);
            this.tabC_FEU16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabC_FEU16.ItemSize = new System.Drawing.Size(90, 18);
            this.tabC_FEU16.Location = new System.Drawing.Point(3, 3);
            this.tabC_FEU16.Name = "tabC_FEU16";
            this.tabC_FEU16.SelectedIndex = 0;
            this.tabC_FEU16.Size = new System.Drawing.Size(936, 466);
            this.tabC_FEU16.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabC_FEU16.TabIndex = 2;
            this.tabC_FEU16.SelectedIndexChanged += new System.EventHandler(this.tabC_FEU16_SelectedIndexChanged);
            // 
            // tabP_EU_Gen
            // 
            this.tabP_EU_Gen.Controls.Add(this.tableLayoutPanel1);
            this.tabP_EU_Gen.Location = new System.Drawing.Point(4, 22);
            this.tabP_EU_Gen.Name = "tabP_EU_Gen";
            this.tabP_EU_Gen.Padding = new System.Windows.Forms.Padding(3);
            this.tabP_EU_Gen.Size = new System.Drawing.Size(928, 440);
            this.tabP_EU_Gen.TabIndex = 0;
            this.tabP_EU_Gen.Text = "General";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.AutoScroll = true;
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 479F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.pictureBoxEU16, 1, 1);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 383F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(928, 440);
            this.tableLayoutPanel1.TabIndex = 3;
            // 
            // pictureBoxEU16
            // 
            this.pictureBoxEU16.Image = global::Cfg_x850.Properties.Resources.Info_FEU16_50;
            this.pictureBoxEU16.Location = new System.Drawing.Point(28, 43);
            this.pictureBoxEU16.Name = "pictureBoxEU16";
            this.pictureBoxEU16.Size = new System.Drawing.Size(473, 377);
            this.pictureBoxEU16.TabIndex = 1;
            this.pictureBoxEU16.TabStop = false;
            // 
            // tabP_EU_DigInp
            // 
            this.tabP_EU_DigInp.BackColor = System.Drawing.SystemColors.Control;
            this.tabP_EU_DigInp.Controls.Add(this.tableLayoutPanelEUInDig);
            this.tabP_EU_DigInp.Location = new System.Drawing.Point(4, 22);
            this.tabP_EU_DigInp.Name = "tabP_EU_DigInp";
            this.tabP_EU_DigInp.Padding = new System.Windows.Forms.Padding(3);
            this.tabP_EU_DigInp.Size = new System.Drawing.Size(928, 459);
            this.tabP_EU_DigInp.TabIndex = 1;
            this.tabP_EU_DigInp.Text = "IN digital";
            // 
            // tableLayoutPanelEUInDig
            // 
            this.tableLayoutPanelEUInDig.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanelEUInDig.AutoScroll = true;
            this.tableLayoutPanelEUInDig.ColumnCount = 1;
            this.tableLayoutPanelEUInDig.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelEUInDig.Controls.Add(this.cfgHwEUDigitalIN1, 0, 0);
            this.tableLayoutPanelEUInDig.Controls.Add(this.cfgHwEUDigitalIN2, 0, 1);
            this.tableLayoutPanelEUInDig.Controls.Add(this.cfgHwEUDigitalIN3, 0, 2);
            this.tableLayoutPanelEUInDig.Controls.Add(this.cfgHwEUDigitalIN4, 0, 3);
            this.tableLayoutPanelEUInDig.Controls.Add(this.cfgHwEUDigitalIN5, 0, 4);
            this.tableLayoutPanelEUInDig.Controls.Add(this.cfgHwEUDigitalIN6, 0, 5);
            this.tableLayoutPanelEUInDig.Controls.Add(this.cfgHwEUDigitalIN7, 0, 6);
            this.tableLayoutPanelEUInDig.Controls.Add(this.cfgHwEUDigitalIN8, 0, 7);
            this.tableLayoutPanelEUInDig.Location = new System.Drawing.Point(275, 5);
            this.tableLayoutPanelEUInDig.Name = "tableLayoutPanelEUInDig";
            this.tableLayoutPanelEUInDig.RowCount = 8;
            this.tableLayoutPanelEUInDig.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelEUInDig.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelEUInDig.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelEUInDig.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelEUInDig.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelEUInDig.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelEUInDig.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelEUInDig.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelEUInDig.Size = new System.Drawing.Size(370, 460);
            this.tableLayoutPanelEUInDig.TabIndex = 1;
            // 
            // cfgHwEUDigitalIN1
            // 
            this.cfgHwEUDigitalIN1.Address = ((uint)(0u));
            this.cfgHwEUDigitalIN1.ClampCategory = 0;
            this.cfgHwEUDigitalIN1.ClampCategoryIndex = 0;
            this.cfgHwEUDigitalIN1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cfgHwEUDigitalIN1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cfgHwEUDigitalIN1.Location = new System.Drawing.Point(0, 0);
            this.cfgHwEUDigitalIN1.Margin = new System.Windows.Forms.Padding(0);
            this.cfgHwEUDigitalIN1.MaximumSize = new System.Drawing.Size(325, 28);
            this.cfgHwEUDigitalIN1.MinimumSize = new System.Drawing.Size(325, 28);
            this.cfgHwEUDigitalIN1.Name = "cfgHwEUDigitalIN1";
            this.cfgHwEUDigitalIN1.Project = null;
            this.cfgHwEUDigitalIN1.Size = new System.Drawing.Size(325, 28);
            this.cfgHwEUDigitalIN1.TabIndex = 0;
            // 
            // cfgHwEUDigitalIN2
            // 
            this.cfgHwEUDigitalIN2.Address = ((uint)(0u));
            this.cfgHwEUDigitalIN2.ClampCategory = 0;
            this.cfgHwEUDigitalIN2.ClampCategoryIndex = 0;
            this.cfgHwEUDigitalIN2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cfgHwEUDigitalIN2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cfgHwEUDigitalIN2.Location = new System.Drawing.Point(0, 30);
            this.cfgHwEUDigitalIN2.Margin = new System.Windows.Forms.Padding(0);
            this.cfgHwEUDigitalIN2.MaximumSize = new System.Drawing.Size(325, 28);
            this.cfgHwEUDigitalIN2.MinimumSize = new System.Drawing.Size(325, 28);
            this.cfgHwEUDigitalIN2.Name = "cfgHwEUDigitalIN2";
            this.cfgHwEUDigitalIN2.Project = null;
            this.cfgHwEUDigitalIN2.Size = new System.Drawing.Size(325, 28);
            this.cfgHwEUDigitalIN2.TabIndex = 1;
            // 
            // cfgHwEUDigitalIN3
            // 
            this.cfgHwEUDigitalIN3.Address = ((uint)(0u));
            this.cfgHwEUDigitalIN3.ClampCategory = 0;
            this.cfgHwEUDigitalIN3.ClampCategoryIndex = 0;
            this.cfgHwEUDigitalIN3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cfgHwEUDigitalIN3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cfgHwEUDigitalIN3.Location = new System.Drawing.Point(0, 60);
            this.cfgHwEUDigitalIN3.Margin = new System.Windows.Forms.Padding(0);
            this.cfgHwEUDigitalIN3.MaximumSize = new System.Drawing.Size(325, 28);
            this.cfgHwEUDigitalIN3.MinimumSize = new System.Drawing.Size(325, 28);
            this.cfgHwEUDigitalIN3.Name = "cfgHwEUDigitalIN3";
            this.cfgHwEUDigitalIN3.Project = null;
            this.cfgHwEUDigitalIN3.Size = new System.Drawing.Size(325, 28);
            this.cfgHwEUDigitalIN3.TabIndex = 2;
            // 
            // cfgHwEUDigitalIN4
            // 
            this.cfgHwEUDigitalIN4.Address = ((uint)(0u));
            this.cfgHwEUDigitalIN4.ClampCategory = 0;
            this.cfgHwEUDigitalIN4.ClampCategoryIndex = 0;
            this.cfgHwEUDigitalIN4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cfgHwEUDigitalIN4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cfgHwEUDigitalIN4.Location = new System.Drawing.Point(0, 90);
            this.cfgHwEUDigitalIN4.Margin = new System.Windows.Forms.Padding(0);
            this.cfgHwEUDigitalIN4.MaximumSize = new System.Drawing.Size(325, 28);
            this.cfgHwEUDigitalIN4.MinimumSize = new System.Drawing.Size(325, 28);
            this.cfgHwEUDigitalIN4.Name = "cfgHwEUDigitalIN4";
            this.cfgHwEUDigitalIN4.Project = null;
            this.cfgHwEUDigitalIN4.Size = new System.Drawing.Size(325, 28);
            this.cfgHwEUDigitalIN4.TabIndex = 3;
            // 
            // cfgHwEUDigitalIN5
            // 
            this.cfgHwEUDigitalIN5.Address = ((uint)(0u));
            this.cfgHwEUDigitalIN5.ClampCategory = 0;
            this.cfgHwEUDigitalIN5.ClampCategoryIndex = 0;
            this.cfgHwEUDigitalIN5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cfgHwEUDigitalIN5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cfgHwEUDigitalIN5.Location = new System.Drawing.Point(0, 120);
            this.cfgHwEUDigitalIN5.Margin = new System.Windows.Forms.Padding(0);
            this.cfgHwEUDigitalIN5.MaximumSize = new System.Drawing.Size(325, 28);
            this.cfgHwEUDigitalIN5.MinimumSize = new System.Drawing.Size(325, 28);
            this.cfgHwEUDigitalIN5.Name = "cfgHwEUDigitalIN5";
            this.cfgHwEUDigitalIN5.Project = null;
            this.cfgHwEUDigitalIN5.Size = new System.Drawing.Size(325, 28);
            this.cfgHwEUDigitalIN5.TabIndex = 4;
            // 
            // cfgHwEUDigitalIN6
            // 
            this.cfgHwEUDigitalIN6.Address = ((uint)(0u));
            this.cfgHwEUDigitalIN6.ClampCategory = 0;
            this.cfgHwEUDigitalIN6.ClampCategoryIndex = 0;
            this.cfgHwEUDigitalIN6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cfgHwEUDigitalIN6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cfgHwEUDigitalIN6.Location = new System.Drawing.Point(0, 150);
            this.cfgHwEUDigitalIN6.Margin = new System.Windows.Forms.Padding(0);
            this.cfgHwEUDigitalIN6.MaximumSize = new System.Drawing.Size(325, 28);
            this.cfgHwEUDigitalIN6.MinimumSize = new System.Drawing.Size(325, 28);
            this.cfgHwEUDigitalIN6.Name = "cfgHwEUDigitalIN6";
            this.cfgHwEUDigitalIN6.Project = null;
            this.cfgHwEUDigitalIN6.Size = new System.Drawing.Size(325, 28);
            this.cfgHwEUDigitalIN6.TabIndex = 5;
            // 
            // cfgHwEUDigitalIN7
            // 
            this.cfgHwEUDigitalIN7.Address = ((uint)(0u));
            this.cfgHwEUDigitalIN7.ClampCategory = 0;
            this.cfgHwEUDigitalIN7.ClampCategoryIndex = 0;
            this.cfgHwEUDigitalIN7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cfgHwEUDigitalIN7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cfgHwEUDigitalIN7.Location = new System.Drawing.Point(0, 180);
            this.cfgHwEUDigitalIN7.Margin = new System.Windows.Forms.Padding(0);
            this.cfgHwEUDigitalIN7.MaximumSize = new System.Drawing.Size(325, 28);
            this.cfgHwEUDigitalIN7.MinimumSize = new System.Drawing.Size(325, 28);
            this.cfgHwEUDigitalIN7.Name = "cfgHwEUDigitalIN7";
            this.cfgHwEUDigitalIN7.Project = null;
            this.cfgHwEUDigitalIN7.Size = new System.Drawing.Size(325, 28);
            this.cfgHwEUDigitalIN7.TabIndex = 6;
            // 
            // cfgHwEUDigitalIN8
            // 
            this.cfgHwEUDigitalIN8.Address = ((uint)(0u));
            this.cfgHwEUDigitalIN8.ClampCategory = 0;
            this.cfgHwEUDigitalIN8.ClampCategoryIndex = 0;
            this.cfgHwEUDigitalIN8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cfgHwEUDigitalIN8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cfgHwEUDigitalIN8.Location = new System.Drawing.Point(0, 210);
            this.cfgHwEUDigitalIN8.Margin = new System.Windows.Forms.Padding(0);
            this.cfgHwEUDigitalIN8.MaximumSize = new System.Drawing.Size(325, 28);
            this.cfgHwEUDigitalIN8.MinimumSize = new System.Drawing.Size(325, 28);
            this.cfgHwEUDigitalIN8.Name = "cfgHwEUDigitalIN8";
            this.cfgHwEUDigitalIN8.Project = null;
            this.cfgHwEUDigitalIN8.Size = new System.Drawing.Size(325, 28);
            this.cfgHwEUDigitalIN8.TabIndex = 7;
            // 
            // tabP_EU_DigOut
            // 
            this.tabP_EU_DigOut.BackColor = System.Drawing.SystemColors.Control;
            this.tabP_EU_DigOut.Controls.Add(this.tableLayoutPanelEUOutDig);
            this.tabP_EU_DigOut.Location = new System.Drawing.Point(4, 22);
            this.tabP_EU_DigOut.Name = "tabP_EU_DigOut";
            this.tabP_EU_DigOut.Size = new System.Drawing.Size(928, 459);
            this.tabP_EU_DigOut.TabIndex = 2;
            this.tabP_EU_DigOut.Text = "OUT digital";
            // 
            // tableLayoutPanelEUOutDig
            // 
            this.tableLayoutPanelEUOutDig.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanelEUOutDig.AutoScroll = true;
            this.tableLayoutPanelEUOutDig.ColumnCount = 1;
            this.tableLayoutPanelEUOutDig.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelEUOutDig.Controls.Add(this.cfgHwEUDigitalOUT1, 0, 0);
            this.tableLayoutPanelEUOutDig.Controls.Add(this.cfgHwEUDigitalOUT2, 0, 1);
            this.tableLayoutPanelEUOutDig.Controls.Add(this.cfgHwEUDigitalOUT3, 0, 2);
            this.tableLayoutPanelEUOutDig.Controls.Add(this.cfgHwEUDigitalOUT4, 0, 3);
            this.tableLayoutPanelEUOutDig.Controls.Add(this.cfgHwEUDigitalOUT5, 0, 4);
            this.tableLayoutPanelEUOutDig.Controls.Add(this.cfgHwEUDigitalOUT6, 0, 5);
            this.tableLayoutPanelEUOutDig.Controls.Add(this.cfgHwEUDigitalOUT7, 0, 6);
            this.tableLayoutPanelEUOutDig.Controls.Add(this.cfgHwEUDigitalOUT8, 0, 7);
            this.tableLayoutPanelEUOutDig.Location = new System.Drawing.Point(275, 5);
            this.tableLayoutPanelEUOutDig.Name = "tableLayoutPanelEUOutDig";
            this.tableLayoutPanelEUOutDig.RowCount = 8;
            this.tableLayoutPanelEUOutDig.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelEUOutDig.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelEUOutDig.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelEUOutDig.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelEUOutDig.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelEUOutDig.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelEUOutDig.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelEUOutDig.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelEUOutDig.Size = new System.Drawing.Size(370, 460);
            this.tableLayoutPanelEUOutDig.TabIndex = 1;
            // 
            // cfgHwEUDigitalOUT1
            // 
            this.cfgHwEUDigitalOUT1.Address = ((uint)(0u));
            this.cfgHwEUDigitalOUT1.ClampCategory = 0;
            this.cfgHwEUDigitalOUT1.ClampCategoryIndex = 0;
            this.cfgHwEUDigitalOUT1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cfgHwEUDigitalOUT1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cfgHwEUDigitalOUT1.Location = new System.Drawing.Point(0, 0);
            this.cfgHwEUDigitalOUT1.Margin = new System.Windows.Forms.Padding(0);
            this.cfgHwEUDigitalOUT1.MaximumSize = new System.Drawing.Size(325, 28);
            this.cfgHwEUDigitalOUT1.MinimumSize = new System.Drawing.Size(325, 28);
            this.cfgHwEUDigitalOUT1.Name = "cfgHwEUDigitalOUT1";
            this.cfgHwEUDigitalOUT1.Project = null;
            this.cfgHwEUDigitalOUT1.Size = new System.Drawing.Size(325, 28);
            this.cfgHwEUDigitalOUT1.TabIndex = 0;
            // 
            // cfgHwEUDigitalOUT2
            // 
            this.cfgHwEUDigitalOUT2.Address = ((uint)(0u));
            this.cfgHwEUDigitalOUT2.ClampCategory = 0;
            this.cfgHwEUDigitalOUT2.ClampCategoryIndex = 0;
            this.cfgHwEUDigitalOUT2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cfgHwEUDigitalOUT2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cfgHwEUDigitalOUT2.Location = new System.Drawing.Point(0, 30);
            this.cfgHwEUDigitalOUT2.Margin = new System.Windows.Forms.Padding(0);
            this.cfgHwEUDigitalOUT2.MaximumSize = new System.Drawing.Size(325, 28);
            this.cfgHwEUDigitalOUT2.MinimumSize = new System.Drawing.Size(325, 28);
            this.cfgHwEUDigitalOUT2.Name = "cfgHwEUDigitalOUT2";
            this.cfgHwEUDigitalOUT2.Project = null;
            this.cfgHwEUDigitalOUT2.Size = new System.Drawing.Size(325, 28);
            this.cfgHwEUDigitalOUT2.TabIndex = 1;
            // 
            // cfgHwEUDigitalOUT3
            // 
            this.cfgHwEUDigitalOUT3.Address = ((uint)(0u));
            this.cfgHwEUDigitalOUT3.ClampCategory = 0;
            this.cfgHwEUDigitalOUT3.ClampCategoryIndex = 0;
            this.cfgHwEUDigitalOUT3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cfgHwEUDigitalOUT3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cfgHwEUDigitalOUT3.Location = new System.Drawing.Point(0, 60);
            this.cfgHwEUDigitalOUT3.Margin = new System.Windows.Forms.Padding(0);
            this.cfgHwEUDigitalOUT3.MaximumSize = new System.Drawing.Size(325, 28);
            this.cfgHwEUDigitalOUT3.MinimumSize = new System.Drawing.Size(325, 28);
            this.cfgHwEUDigitalOUT3.Name = "cfgHwEUDigitalOUT3";
            this.cfgHwEUDigitalOUT3.Project = null;
            this.cfgHwEUDigitalOUT3.Size = new System.Drawing.Size(325, 28);
            this.cfgHwEUDigitalOUT3.TabIndex = 2;
            // 
            // cfgHwEUDigitalOUT4
            // 
            this.cfgHwEUDigitalOUT4.Address = ((uint)(0u));
            this.cfgHwEUDigitalOUT4.ClampCategory = 0;
            this.cfgHwEUDigitalOUT4.ClampCategoryIndex = 0;
            this.cfgHwEUDigitalOUT4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cfgHwEUDigitalOUT4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cfgHwEUDigitalOUT4.Location = new System.Drawing.Point(0, 90);
            this.cfgHwEUDigitalOUT4.Margin = new System.Windows.Forms.Padding(0);
            this.cfgHwEUDigitalOUT4.MaximumSize = new System.Drawing.Size(325, 28);
            this.cfgHwEUDigitalOUT4.MinimumSize = new System.Drawing.Size(325, 28);
            this.cfgHwEUDigitalOUT4.Name = "cfgHwEUDigitalOUT4";
            this.cfgHwEUDigitalOUT4.Project = null;
            this.cfgHwEUDigitalOUT4.Size = new System.Drawing.Size(325, 28);
            this.cfgHwEUDigitalOUT4.TabIndex = 3;
            // 
            // cfgHwEUDigitalOUT5
            // 
            this.cfgHwEUDigitalOUT5.Address = ((uint)(0u));
            this.cfgHwEUDigitalOUT5.ClampCategory = 0;
            this.cfgHwEUDigitalOUT5.ClampCategoryIndex = 0;
            this.cfgHwEUDigitalOUT5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cfgHwEUDigitalOUT5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cfgHwEUDigitalOUT5.Location = new System.Drawing.Point(0, 120);
            this.cfgHwEUDigitalOUT5.Margin = new System.Windows.Forms.Padding(0);
            this.cfgHwEUDigitalOUT5.MaximumSize = new System.Drawing.Size(325, 28);
            this.cfgHwEUDigitalOUT5.MinimumSize = new System.Drawing.Size(325, 28);
            this.cfgHwEUDigitalOUT5.Name = "cfgHwEUDigitalOUT5";
            this.cfgHwEUDigitalOUT5.Project = null;
            this.cfgHwEUDigitalOUT5.Size = new System.Drawing.Size(325, 28);
            this.cfgHwEUDigitalOUT5.TabIndex = 4;
            // 
            // cfgHwEUDigitalOUT6
            // 
            this.cfgHwEUDigitalOUT6.Address = ((uint)(0u));
            this.cfgHwEUDigitalOUT6.ClampCategory = 0;
            this.cfgHwEUDigitalOUT6.ClampCategoryIndex = 0;
            this.cfgHwEUDigitalOUT6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cfgHwEUDigitalOUT6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cfgHwEUDigitalOUT6.Location = new System.Drawing.Point(0, 150);
            this.cfgHwEUDigitalOUT6.Margin = new System.Windows.Forms.Padding(0);
            this.cfgHwEUDigitalOUT6.MaximumSize = new System.Drawing.Size(325, 28);
            this.cfgHwEUDigitalOUT6.MinimumSize = new System.Drawing.Size(325, 28);
            this.cfgHwEUDigitalOUT6.Name = "cfgHwEUDigitalOUT6";
            this.cfgHwEUDigitalOUT6.Project = null;
            this.cfgHwEUDigitalOUT6.Size = new System.Drawing.Size(325, 28);
            this.cfgHwEUDigitalOUT6.TabIndex = 5;
            // 
            // cfgHwEUDigitalOUT7
            // 
            this.cfgHwEUDigitalOUT7.Address = ((uint)(0u));
            this.cfgHwEUDigitalOUT7.ClampCategory = 0;
            this.cfgHwEUDigitalOUT7.ClampCategoryIndex = 0;
            this.cfgHwEUDigitalOUT7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cfgHwEUDigitalOUT7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cfgHwEUDigitalOUT7.Location = new System.Drawing.Point(0, 180);
            this.cfgHwEUDigitalOUT7.Margin = new System.Windows.Forms.Padding(0);
            this.cfgHwEUDigitalOUT7.MaximumSize = new System.Drawing.Size(325, 28);
            this.cfgHwEUDigitalOUT7.MinimumSize = new System.Drawing.Size(325, 28);
            this.cfgHwEUDigitalOUT7.Name = "cfgHwEUDigitalOUT7";
            this.cfgHwEUDigitalOUT7.Project = null;
            this.cfgHwEUDigitalOUT7.Size = new System.Drawing.Size(325, 28);
            this.cfgHwEUDigitalOUT7.TabIndex = 6;
            // 
            // cfgHwEUDigitalOUT8
            // 
            this.cfgHwEUDigitalOUT8.Address = ((uint)(0u));
            this.cfgHwEUDigitalOUT8.ClampCategory = 0;
            this.cfgHwEUDigitalOUT8.ClampCategoryIndex = 0;
            this.cfgHwEUDigitalOUT8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cfgHwEUDigitalOUT8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cfgHwEUDigitalOUT8.Location = new System.Drawing.Point(0, 210);
            this.cfgHwEUDigitalOUT8.Margin = new System.Windows.Forms.Padding(0);
            this.cfgHwEUDigitalOUT8.MaximumSize = new System.Drawing.Size(325, 28);
            this.cfgHwEUDigitalOUT8.MinimumSize = new System.Drawing.Size(325, 28);
            this.cfgHwEUDigitalOUT8.Name = "cfgHwEUDigitalOUT8";
            this.cfgHwEUDigitalOUT8.Project = null;
            this.cfgHwEUDigitalOUT8.Size = new System.Drawing.Size(325, 28);
            this.cfgHwEUDigitalOUT8.TabIndex = 7;
            // 
            // groupB_Temp
            // 
            this.groupB_Temp.Controls.Add(this.radioB_Temp2);
            this.groupB_Temp.Controls.Add(this.radioB_Temp1);
            this.groupB_Temp.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupB_Temp.Location = new System.Drawing.Point(130, 90);
            this.groupB_Temp.Name = "groupB_Temp";
            this.groupB_Temp.Size = new System.Drawing.Size(100, 90);
            this.groupB_Temp.TabIndex = 4;
            this.groupB_Temp.TabStop = false;
            this.groupB_Temp.Text = "Temperature";
            // 
            // radioB_Temp2
            // 
            this.radioB_Temp2.Location = new System.Drawing.Point(15, 60);
            this.radioB_Temp2.Name = "radioB_Temp2";
            this.radioB_Temp2.Size = new System.Drawing.Size(40, 20);
            this.radioB_Temp2.TabIndex = 1;
            this.radioB_Temp2.TabStop = true;
            this.radioB_Temp2.Text = "°F";
            this.radioB_Temp2.UseVisualStyleBackColor = true;
            // 
            // radioB_Temp1
            // 
            this.radioB_Temp1.Checked = true;
            this.radioB_Temp1.Location = new System.Drawing.Point(15, 30);
            this.radioB_Temp1.Name = "radioB_Temp1";
            this.radioB_Temp1.Size = new System.Drawing.Size(40, 20);
            this.radioB_Temp1.TabIndex = 0;
            this.radioB_Temp1.TabStop = true;
            this.radioB_Temp1.Text = "°C";
            this.radioB_Temp1.UseVisualStyleBackColor = true;
            this.radioB_Temp1.CheckedChanged += new System.EventHandler(this.radioB_Temp1_CheckedChanged);
            // 
            // bGhost
            // 
            this.bGhost.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bGhost.ForeColor = System.Drawing.SystemColors.Control;
            this.bGhost.Location = new System.Drawing.Point(0, 0);
            this.bGhost.Name = "bGhost";
            this.bGhost.Size = new System.Drawing.Size(1, 1);
            this.bGhost.TabIndex = 81;
            this.bGhost.UseVisualStyleBackColor = true;
            // 
            // htmlFrame
            // 
            this.htmlFrame.AutoScroll = true;
            this.htmlFrame.Controls.Add(this.userObject);
            this.htmlFrame.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htmlFrame.Location = new System.Drawing.Point(0, 0);
            this.htmlFrame.Name = "htmlFrame";
            this.htmlFrame.Size = new System.Drawing.Size(950, 683);
            this.htmlFrame.TabIndex = 82;
            // 
            // userObject
            // 
            this.userObject.Controls.Add(this.busComplete1);
            this.userObject.Controls.Add(this.tabC_Scheda);
            this.userObject.Controls.Add(this.groupB_Temp);
            this.userObject.Location = new System.Drawing.Point(0, 0);
            this.userObject.Name = "userObject";
            this.userObject.Size = new System.Drawing.Size(950, 680);
            this.userObject.TabIndex = 0;
            // 
            // busComplete1
            // 
            this.busComplete1.IndexSelected = 0;
            this.busComplete1.Location = new System.Drawing.Point(240, 5);
            this.busComplete1.Margin = new System.Windows.Forms.Padding(0);
            this.busComplete1.Name = "busComplete1";
            this.busComplete1.Size = new System.Drawing.Size(360, 175);
            this.busComplete1.TabIndex = 2;
            this.busComplete1.TypeSelected = 0;
            this.busComplete1.SlotSelected += new BusComplete.SlotSelectedEventHandler(this.busComplete1_SlotSelected);
            // 
            // CfgHwUserControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.htmlFrame);
            this.Controls.Add(this.bGhost);
            this.Controls.Add(this.statusStrip1);
            this.Name = "CfgHwUserControl";
            this.Size = new System.Drawing.Size(950, 705);
            this.Resize += new System.EventHandler(this.CfgHwUserControl_Resize);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.tabC_Scheda.ResumeLayout(false);
            this.tabP_F_MIX.ResumeLayout(false);
            this.tabC_FMIX.ResumeLayout(false);
            this.tabP_M_Gen.ResumeLayout(false);
            this.tableLayoutPanelMGen.ResumeLayout(false);
            this.panelMImage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxMIX1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxMIX2)).EndInit();
            this.tabP_M_AnaInp.ResumeLayout(false);
            this.tableLayoutPanelMInAna.ResumeLayout(false);
            this.tabP_M_AnaOut.ResumeLayout(false);
            this.tableLayoutPanelMOutAna.ResumeLayout(false);
            this.tabP_M_DigInp.ResumeLayout(false);
            this.tableLayoutPanelMInDig.ResumeLayout(false);
            this.tabP_M_DigOut.ResumeLayout(false);
            this.tableLayoutPanelMOutDig.ResumeLayout(false);
            this.tabP_F_EU16.ResumeLayout(false);
            this.tabC_FEU16.ResumeLayout(false);
            this.tabP_EU_Gen.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxEU16)).EndInit();
            this.tabP_EU_DigInp.ResumeLayout(false);
            this.tableLayoutPanelEUInDig.ResumeLayout(false);
            this.tabP_EU_DigOut.ResumeLayout(false);
            this.tableLayoutPanelEUOutDig.ResumeLayout(false);
            this.groupB_Temp.ResumeLayout(false);
            this.htmlFrame.ResumeLayout(false);
            this.userObject.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
