/*
 * Edits the setup options and the 24 trend channels kept in the retained cfg.csv, as a WinForms
 * control that is also exposed to COM. The host calls set_GetLogicPrjManager, then
 * set_EmbeddedMode. In embedded mode MyInit lays out the page, builds the trend rows and runs
 * Starting. Starting parses the file into cfgSetup and the trend arrays, then pushes those values
 * into the controls. Edits raise one-shot flags in VarGlo, which a 10 ms timer turns into
 * persistent save and sync flags. When the host sets saveRequest, ExitAndSave reads the panel back
 * and SaveCfg rewrites the file line by line through Aggiorna, keeping a cfg.bck copy.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using System.Reflection;
using Microsoft.Win32;
using System.Runtime.InteropServices;
using System.IO;

namespace Cfg_x850
{
    /// <summary>
    /// ClassInterfaceType.None means COM clients see only the interfaces the class implements,
    /// ISetupUserControl and IObjectSafety, under the fixed Guid and ProgId given here.
    /// </summary>
    [ComVisible(true), Guid("8EA5E414-A75E-4E02-AF6D-C0B16121DEFD"), ClassInterface(ClassInterfaceType.None), ProgId("GetLogic_190.SetupUserControl")]
    public class SetupUserControl : UserControl, ISetupUserControl, IObjectSafety
    {
        private const int PAGE_DEFAULT = 0;
        private const int PAGE_MENU = 1234;
        private const int PAGE_STARTPRG = 5678;
        private const int PAGE_RECORDER = 2401;
        private const int PAGE_PID_2 = 2100;
        private const int PAGE_PID_1 = 2200;
        private const int PAGE_TREND = 3100;
        private const int PAGE_ALARM = 5500;
        private const int PAGE_USBEXP = 3200;
        private const int PAGE_PROG = 4000;
        private const int PAGE_STEP = 4805;
        private const int PAGE_WCLOCK = 5300;
        private const int PAGE_CUSTOM = 6600;

        #region MemberVariables
        /// <summary>
        /// Set by set_GetLogicPrjManager. Almost every method dereferences project.vp, so it must
        /// be set before set_EmbeddedMode or MyInit is called.
        /// </summary>
        private GetLogicPrjManager project;
        /// <summary>
        /// Raw lines of cfg.csv as LoadCfg read them. SaveCfg passes each line through Aggiorna, so
        /// lines whose code Aggiorna does not handle are written back unchanged.
        /// </summary>
        private string[] contentsCfgCsv;
        private int trendSelected;

        /// <summary>
        /// Bit flags of the IObjectSafety protocol. Only their combination with m_options is ever
        /// used.
        /// </summary>
        private enum ObjectSafetyOptions
        {
            INTERFACESAFE_FOR_UNTRUSTED_CALLER = 0x00000001,
            INTERFACESAFE_FOR_UNTRUSTED_DATA = 0x00000002,
            INTERFACE_USES_DISPEX = 0x00000004,
            INTERFACE_USES_SECURITY_MANAGER = 0x00000008
        }
        /// <summary>
        /// Because this is zero, GetInterfaceSafetyOptions reports no supported or enabled option,
        /// and SetInterfaceSafetyOptions refuses any request that turns a bit on.
        /// </summary>
        private ObjectSafetyOptions m_options = 0;


        /// <summary>
        /// Holds every setup option. It is filled from the file through elabora and from the
        /// controls by GetCfgFromPanel. It also carries index173, the insertion point SaveCfg uses
        /// for the access-level lines.
        /// </summary>
        private CfgSetup cfgSetup = new CfgSetup();
        /// <summary>
        /// Set by Aggiorna when the file already holds a 221 line, so that SaveCfg does not add a
        /// second one.
        /// </summary>
        private bool Line221Inserted = false;

        /// <summary>
        /// Local copies of the modified state, set by ManageModification. ExitAndSave saves a page
        /// only when its local flag and the matching VarGlo sync flag are both true, then clears
        /// the local flag.
        /// </summary>
        private bool LocalDatiSetpModificati = false;
        private bool LocalDatiTrndModificati = false;

        /// <summary>
        /// While false, ValueChanged and selection events caused by SetCfgToPanel filling the
        /// controls do not mark the data as modified. SetCfgToPanel turns them off at its start and
        /// back on at its end.
        /// </summary>
        private bool EnableLatchModifySetup = true;
        private bool EnableLatchModifyTrend = true;

        /// <summary>
        /// One dialog instance is reused for every click on the start-page button. It is connected
        /// to the project in set_GetLogicPrjManager.
        /// </summary>
        private SelectStartPage selectStartPage = new SelectStartPage();
        /// <summary>
        /// Start page as a dialog index from 1 to 20. IndexFromValue derives it from cfgSetup, the
        /// dialog can change it, and CfgOpt_FromIndex turns it back into page and sub-page codes on
        /// save.
        /// </summary>
        private int OriginalIndexStartPage = 1;

        /// <summary>
        /// One header per column of twelve trend rows: index 0 heads rows 0 to 11 and index 1 heads
        /// rows 12 to 23.
        /// </summary>
        private TrendDataTitle[] trendDataTitle = new TrendDataTitle[2];
        /// <summary>
        /// Row i sits in layout column i / 12 and row (i % 12) + 1, because row 0 holds the
        /// headers.
        /// </summary>
        private TrendData[] trendDataArray = new TrendData[24];

        private int[] trendAddress = new int[24];
        private int[] trendMin = new int[24];
        private int[] trendMax = new int[24];
        /// <summary>
        /// Stays 1 when the file has no 242 line, which matches the sample box's designer value and
        /// minimum.
        /// </summary>
        private int trendSample = 1;

        #endregion MemberVariables

        #region Register
        /// <summary>
        /// Register this class as a control to the registry
        /// </summary>
        /// <param name="key">The registry key being handed to the fuction.</param>
        [ComRegisterFunction]
        public static void RegisterClass(String key)
        {
            // Strip off HKEY_CLASSES_ROOT\ from the passed key as I don't need it
            StringBuilder sb = new StringBuilder(key);
            // The key arrives as a full path under HKEY_CLASSES_ROOT. Removing that prefix leaves
            // a path relative to Registry.ClassesRoot, for example CLSID\{guid}.
            sb.Replace(@"HKEY_CLASSES_ROOT\", "");
            
            // Open the CLSID\{guid} key for write access
            RegistryKey k = Registry.ClassesRoot.OpenSubKey(sb.ToString(), true);
            // And create the 'Control' key - this allows it to show up in
            // the ActiveX control container 
            RegistryKey ctrl = k.CreateSubKey("Control");
            // The Control subkey stays empty; containers look for its presence only.
            ctrl.Close();
            // Next create the CodeBase entry - needed if not string named and GAC'd 
            RegistryKey inprocServer32 = k.OpenSubKey("InprocServer32", true);
            // CodeBase records the assembly's file location so COM can load it from that path.
            inprocServer32.SetValue("CodeBase", Assembly.GetExecutingAssembly().CodeBase);
            inprocServer32.Close();
            // Finally close the main key 
            k.Close();
        }

        /// <summary>
        /// Called to unregister the control.
        /// </summary>
        /// <param name="key">The registry key.</param>
        [ComUnregisterFunction]
        public static void UnregisterClass(String key)
        {
            // Same prefix removal as in RegisterClass, so the path can be opened under
            // Registry.ClassesRoot.
            StringBuilder sb = new StringBuilder(key);
            sb.Replace(@"HKEY_CLASSES_ROOT\", "");
            // Open HKCR\CLSID\{guid} for write access 
            RegistryKey k = Registry.ClassesRoot.OpenSubKey(sb.ToString(), true);
            // Delete the 'Control' key, but don't throw an exception if it does not exist 
            k.DeleteSubKey("Control", false);
            // Next open up InprocServer32 
            RegistryKey inprocServer32 = k.OpenSubKey("InprocServer32", true);
            // And delete the CodeBase key, again not throwing if missing 
            inprocServer32.DeleteSubKey("CodeBase", false);
            // Finally close the main key 
            k.Close();
        }
        #endregion Register

        #region IObjectSafety Members   
        
        /// <summary>
        /// Both out values are m_options, which is zero, and the return value 0 is S_OK.
        /// </summary>
        public long GetInterfaceSafetyOptions(ref Guid iid, out int pdwSupportedOptions, out int pdwEnabledOptions)
        {
            pdwSupportedOptions = (int)m_options;
            pdwEnabledOptions = (int)m_options;

            return 0;
        }

        /// <summary>
        /// Interface to Object Safety, stating that we use this method for making sure everything is alright before we invoke script methods.
        /// </summary>
        /// <param name="iid">from com-object</param>
        /// <param name="dwOptionSetMask">from com-object</param>
        /// <param name="dwEnabledOptions">from com-object</param>
        /// <returns>zero, or E_FAIL when an option that is not supported is requested</returns>
        public long SetInterfaceSafetyOptions(ref Guid iid, int dwOptionSetMask, int dwEnabledOptions)
        {
            // A request fails only for bits that are both in the mask and enabled but missing from
            // m_options. With m_options at 0, mask 1 with enabled 1 gives 1 & 1 & ~0 = 1 and
            // fails, while mask 1 with enabled 0 gives 0 and succeeds.
            if ((dwOptionSetMask & dwEnabledOptions & ~(int)m_options) != 0)
            {
                return unchecked((int)0x80004005);
            }
            return 0;
        }
        #endregion IObjectSafety Members 
     


        /// <summary>
        /// Only builds the designer controls; no configuration is read until MyInit.
        /// </summary>
        public SetupUserControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Besides storing the project, this publishes this instance in VarGlo.setupUserControl, so
        /// it has to run before anything reads that field.
        /// </summary>
        public void set_GetLogicPrjManager(GetLogicPrjManager prj)
        {
            project = prj;
            selectStartPage.connectPrj(project);
            VarGlo.setupUserControl = this;
        }

        
        /// <summary>
        /// The flag is passed inverted to StandaloneMode. MyInit runs only when EmbeddedMode() then
        /// reports true; otherwise the control keeps its designer layout, loads nothing and never
        /// starts the timer.
        /// </summary>
        public void set_EmbeddedMode(bool emb)
        {
            project.vp.StandaloneMode(!emb);
            if (project.vp.EmbeddedMode())
            {
                MyInit();
            }
        }

        /// <summary>
        /// Reports the VarGlo flags that ManageModification raises. Nothing in this class sets them
        /// back to false.
        /// </summary>
        public bool IsToSave()
        {
            return VarGlo.SetpIsToSave || VarGlo.TrndIsToSave;
        }

        public void MyInit()
        {
            // Writes a trace line to Log.txt under the temporary user folder before any layout
            // work.
            project.WriteString(project.vp.temporaryUserPathAndFolderName + "\\Log.txt", "SetupUserControl - MyInit()", false);
            project.vp.UserControlOnVideo = 6;
            // The width is fixed, then each child is centred with x = parent width / 2 − child
            // width / 2. For example, the 1064-wide page control inside 1096 gets x = 548 − 532 =
            // 16.
            userObject.Width = 1096;
            panelSetup.Location = new Point(userObject.Width / 2 - panelSetup.Width / 2, panelSetup.Location.Y);
            tablessControlPages.Width = 1064;
            tablessControlPages.Location = new Point(userObject.Width / 2 - tablessControlPages.Width / 2, tablessControlPages.Location.Y);
            tabPageTrend.Width = 1048;
            tLP_Trend.Width = 1032;
            // The 1032-wide grid inside the 1048-wide tab page gets x = 524 − 516 = 8.
            tLP_Trend.Location = new Point(tabPageTrend.Width / 2 - tLP_Trend.Width / 2, tLP_Trend.Location.Y);
            // With the designer width of 40, the sample box sits at x = 524 − 20 = 504. Its label
            // is placed 125 px to the left (379) and the seconds label 45 px to the right (549).
            numTB_TrendSample.Location = new Point(tabPageTrend.Width / 2 - numTB_TrendSample.Width / 2, numTB_TrendSample.Location.Y);
            lbl_TrendSample.Location = new Point(numTB_TrendSample.Location.X - 125, lbl_TrendSample.Location.Y);
            lbl_TrendSec.Location = new Point(numTB_TrendSample.Location.X + 45, lbl_TrendSec.Location.Y);
            // The same Relocate call runs again on every Resize of the control.
            project.vp.Relocate(htmlFrame, userObject);
            TranslateComponents();
            // Visibility follows the project.vp flags CFG_REC, CFG_PID, CFG_PRG and CFG_GET_V.
            // Hidden controls keep their values, and GetCfgFromPanel still reads and saves them.
            cButt_SDSave.Visible = project.vp.CFG_REC;
            cButt_CommaFormat.Visible = project.vp.CFG_REC;
            lbl_NumberProgram.Visible = project.vp.CFG_REC;
            lbl_NumberProgramVis.Visible = project.vp.CFG_REC;
            numUD_NumberProgram.Visible = project.vp.CFG_REC;
            lbl_Descrizione2.Visible = project.vp.CFG_REC;
            lbl_Read.Visible = project.vp.CFG_REC;
            lbl_Creation.Visible = project.vp.CFG_REC;
            numUD_Read.Visible = project.vp.CFG_REC;
            numUD_Creation.Visible = project.vp.CFG_REC;
            cButt_PBScale.Visible = project.vp.CFG_PID;
            cButt_PrgRead.Visible = project.vp.CFG_PRG;
            cButt_Template.Visible = project.vp.CFG_PRG;
            cButt_PrgCommand.Visible = project.vp.CFG_PRG;
            cButt_SPSegment.Visible = project.vp.CFG_PRG;
            lbl_Disable.Visible = project.vp.CFG_GET_V;
            numTB_Disable.Visible = project.vp.CFG_GET_V;
            // DYNAMIC MAX SET
            if (project.vp.CFG_TYPE == 3850)
            {
                // SetCfgToPanel later assigns the stored program count to this control, so that
                // value has to lie between the designer minimum of 1 and the maximum chosen here.
                numUD_NumberProgram.Maximum = new decimal(8);
            }
            else
            {
                numUD_NumberProgram.Maximum = new decimal(4);
            }
            // Which tab is shown depends on which page the host asked for. Only the trend view
            // also gets a single border around userObject.
            if (project.vp.UserControlMultipleIs == (int)VariablePool.Page_Multiple_Ind.TRND)
            {
                userObject.BorderStyle = BorderStyle.FixedSingle;
                tablessControlPages.SelectedTab = tabPageTrend;
            }
            else
            {
                tablessControlPages.SelectedTab = tabPageSetup;
            }
            
            // Each pass creates one trend row and, at the first row of each column, that column's
            // header.
            int trendDataTitle_Index = 0;
            for (int i = 0; i < trendDataArray.Length; i++)
            {
                trendDataArray[i] = new TrendData();
                trendDataArray[i].Project = project;
                trendDataArray[i].Index = i;
                // The lambda forwards the row's Selected event, together with the row's index, to
                // TrendSelection, which keeps only one row checked.
                trendDataArray[i].Selected += (sender, e, index) => TrendSelection(sender, e, index);
                // The header index is i / 12, so i = 0 creates header 0 and i = 12 creates header
                // 1.
                if (i == 0 || i == 12)
                {
                    trendDataTitle_Index = i / 12;
                    trendDataTitle[trendDataTitle_Index] = new TrendDataTitle();
                    trendDataTitle[trendDataTitle_Index].set_GetLogicPrjManager(project);
                    if (i == 12)
                    {
                        #region Changing_TrendSecondPart_UI
                        // TrendSecondPart UI Change
                        Control.ControlCollection ctrlColl = trendDataTitle[trendDataTitle_Index].Controls;
                        Control[] ctrlArr;
                        ctrlArr = ctrlColl.Find("lbl_Scale", false);
                        // In the second column's header, the four labels are shifted 12 px to the
                        // right.
                        if (ctrlArr[0] != null) { ctrlArr[0].Location = new Point(ctrlArr[0].Location.X + 12, ctrlArr[0].Location.Y); }                        
                        ctrlArr = ctrlColl.Find("lbl_Name", false);
                        if (ctrlArr[0] != null) { ctrlArr[0].Location = new Point(ctrlArr[0].Location.X + 12, ctrlArr[0].Location.Y); }
                        ctrlArr = ctrlColl.Find("lbl_Min", false);
                        if (ctrlArr[0] != null) { ctrlArr[0].Location = new Point(ctrlArr[0].Location.X + 12, ctrlArr[0].Location.Y); }
                        ctrlArr = ctrlColl.Find("lbl_Max", false);
                        if (ctrlArr[0] != null) { ctrlArr[0].Location = new Point(ctrlArr[0].Location.X + 12, ctrlArr[0].Location.Y); }
                        #endregion Changing_TrendSecondPart_UI
                    }
                    // Each header goes in row 0 of its own column.
                    tLP_Trend.Controls.Add(trendDataTitle[trendDataTitle_Index], trendDataTitle_Index, 0);                
                }
                // Rows in the second column shift their four fields 10 px right. Every row, in
                // either column, has enable_CustomLoopNames called on its variable selector.
                if (i >= 12)
                {
                    #region Changing_TrendSecondPart_UI
                    // TrendSecondPart UI Change
                    Control.ControlCollection ctrlColl = trendDataArray[i].Controls;
                    Control[] ctrlArr;
                    ctrlArr = ctrlColl.Find("numTB_MaxTrend", false);
                    if (ctrlArr[0] != null) { ctrlArr[0].Location = new Point(ctrlArr[0].Location.X + 10, ctrlArr[0].Location.Y); }
                    ctrlArr = ctrlColl.Find("numTB_MinTrend", false);
                    if (ctrlArr[0] != null) { ctrlArr[0].Location = new Point(ctrlArr[0].Location.X + 10, ctrlArr[0].Location.Y); }
                    ctrlArr = ctrlColl.Find("vS_TrendVar", false);
                    if (ctrlArr[0] != null) 
                    { 
                        ctrlArr[0].Location = new Point(ctrlArr[0].Location.X + 10, ctrlArr[0].Location.Y);
                        VariableSelect vS = (VariableSelect)ctrlArr[0];
                        vS.enable_CustomLoopNames();
                    }
                    ctrlArr = ctrlColl.Find("rB_Index", false);
                    if (ctrlArr[0] != null) { ctrlArr[0].Location = new Point(ctrlArr[0].Location.X + 10, ctrlArr[0].Location.Y); }            
                    #endregion Changing_TrendSecondPart_UI
                }
                else
                {
                    #region Changing_TrendFirstPart
                    Control.ControlCollection ctrlColl = trendDataArray[i].Controls;
                    Control[] ctrlArr;
                    ctrlArr = ctrlColl.Find("vS_TrendVar", false);
                    if (ctrlArr[0] != null) 
                    {
                        VariableSelect vS = (VariableSelect)ctrlArr[0];
                        vS.enable_CustomLoopNames();
                    }
                    #endregion Changing_TrendFirstPart
                }
                // For example, i = 17 goes to column 17 / 12 = 1 and row (17 % 12) + 1 = 6.
                tLP_Trend.Controls.Add(trendDataArray[i], i / 12, (i % 12) + 1); // 12:ROWS
            }
            // Starting must come after the loop, because SetCfgToPanel writes into the trend rows
            // created above.
            Starting();
            // Every 10 ms tick polls the save request and the modification flags; see timer1_Tick.
            timer1.Interval = 10;
            timer1.Start();
        }

        #region t_Subroutines
        /// <summary>
        /// Every text comes from project.vp.getString by key. The trailing comments give the
        /// default English wording of each key.
        /// </summary>
        public void TranslateComponents()
        {
            // Page Setup
            butt_StartPage.Text     = project.vp.getString("setup.page.startpage"); // Start page
            lbl_ClockNumber.Text    = project.vp.getString("setup.page.clocknumber"); // Clock number:
            lbl_Disable.Text        = project.vp.getString("setup.page.disable"); // Key disable
            lbl_IdleTime.Text       = project.vp.getString("setup.page.idletime"); // Inactive time
            // The label key depends on CFG_PRG: the .1 key when it is set, the .2 key otherwise.
            if (project.vp.CFG_PRG) { lbl_NumberProgram.Text = project.vp.getString("setup.page.numberprog.1"); } 
            else                    { lbl_NumberProgram.Text = project.vp.getString("setup.page.numberprog.2"); }// Number Program
            lbl_NumberProgramVis.Text   = project.vp.getString("setup.page.numberprog.vis"); // Vis
            lbl_Descrizione1.Text   = project.vp.getString("setup.page.access.level"); // Access level
            lbl_Descrizione2.Text   = project.vp.getString("setup.page.level"); // Level
            lbl_Monitor.Text        = project.vp.getString("setup.page.monitor"); // Monitor
            lbl_Service.Text        = project.vp.getString("setup.page.service"); // Service
            lbl_Setup.Text          = project.vp.getString("setup.page.setup"); // Setup
            lbl_Read.Text           = project.vp.getString("setup.page.readlev"); // Read lev
            lbl_Creation.Text       = project.vp.getString("setup.page.creationlev"); // Creation lev
            // Page Trend
            lbl_TrendSample.Text    = project.vp.getString("trend.sample"); // Sample:
            lbl_TrendSec.Text       = project.vp.getString("trend.sec"); //  seconds
            // -- Changing ButtonText cButt
            cButt_AckAlarm.OffText    = project.vp.getString("setup.page.butt.ackalarm.off"); //cButt_AckAlarm.OFF
            cButt_AckAlarm.OnText     = project.vp.getString("setup.page.butt.ackalarm.on"); //cButt_AckAlarm.ON
            cButt_SDSave.OffText      = project.vp.getString("setup.page.butt.savesd.off"); //cButt_SDSave.OFF
            cButt_SDSave.OnText       = project.vp.getString("setup.page.butt.savesd.on"); //cButt_SDSave.ON
            cButt_PBScale.OffText     = project.vp.getString("setup.page.butt.unitpb.off"); //cButt_PBScale.OFF
            cButt_PBScale.OnText      = project.vp.getString("setup.page.butt.unitpb.on"); //cButt_PBScale.ON
            cButt_PrgRead.OffText     = project.vp.getString("setup.page.butt.progread.off"); //cButt_PrgRead.OFF
            cButt_PrgRead.OnText      = project.vp.getString("setup.page.butt.progread.on"); //cButt_PrgRead.ON
            cButt_Template.OffText    = project.vp.getString("setup.page.butt.template.off"); //cButt_Template.OFF
            cButt_Template.OnText     = project.vp.getString("setup.page.butt.template.on"); //cButt_Template.ON
            cButt_CommaFormat.OffText = project.vp.getString("setup.page.butt.comma.off"); //cButt_CommaFormat.OFF
            cButt_CommaFormat.OnText  = project.vp.getString("setup.page.butt.comma.on"); //cButt_CommaFormat.ON
            cButt_PrgCommand.OffText  = project.vp.getString("setup.page.butt.progcommand.off"); //cButt_PrgCommand.OFF
            cButt_PrgCommand.OnText   = project.vp.getString("setup.page.butt.progcommand.on"); //cButt_PrgCommand.ON
            cButt_DatalogHide.OffText = project.vp.getString("setup.page.butt.datalog.off"); //cButt_DatalogHide.OFF
            cButt_DatalogHide.OnText  = project.vp.getString("setup.page.butt.datalog.on"); //cButt_DatalogHide.ON
            cButt_SPSegment.OffText   = project.vp.getString("setup.page.butt.segmentsp.off"); //cButt_SPSegment.OFF
            cButt_SPSegment.OnText    = project.vp.getString("setup.page.butt.segmentsp.on"); //cButt_SPSegment.ON
        }
        #endregion t_Subroutines

        #region Init_Methods
        /// <summary>
        /// The order matters. InitVars clears cfgSetup and reloads the variable list, LoadCfg
        /// refills cfgSetup and the trend arrays, and SetCfgToPanel shows the result.
        /// </summary>
        public void Starting()
        {
            InitVars();
            LoadCfg();
            SetCfgToPanel();
        }//Starting

        private void InitVars()
        {
            // The same background colour is applied to the control, the start-page dialog and all
            // three tab pages.
            this.BackColor = System.Drawing.ColorTranslator.FromHtml("#D6E2F2");
            selectStartPage.BackColor = System.Drawing.ColorTranslator.FromHtml("#D6E2F2");
            tabPageHide.BackColor = System.Drawing.ColorTranslator.FromHtml("#D6E2F2");  
            tabPageSetup.BackColor = System.Drawing.ColorTranslator.FromHtml("#D6E2F2");  
            tabPageTrend.BackColor = System.Drawing.ColorTranslator.FromHtml("#D6E2F2");
            lbl_Disable.Visible = project.vp.CFG_GET_V;
            numTB_Disable.Visible = project.vp.CFG_GET_V;
            // cfgSetup is emptied here, so codes missing from the file keep whatever value Clear
            // leaves.
            ClearOptions();
            CfgVars();
        }

        private void CfgVars()
        {
            // The variable list is replaced with a fresh copy from the project, then catalogued
            // again.
            project.vp.vars.Clear();
            project.vp.vars = project.GetVariableList().ToList();
            project.CatalogVars();
        }

        /// <summary>
        /// Clear the CvrSetup Object
        /// </summary>
        private void ClearOptions()
        {
            cfgSetup.Clear();
        }

        /// <summary>
        /// Each line of the retained file is offered to every parser, and each parser ignores line
        /// codes it does not handle. If the file is missing, nothing is read and contentsCfgCsv
        /// stays unset, which SaveCfg then takes as an empty file.
        /// </summary>
        private void LoadCfg()
        {
            // The file is read as ISO-8859-1, the same encoding SaveCfg writes. Each byte maps to
            // one character, so the text survives a load and save unchanged.
            string workingFolder = VarGlo.vp.temporaryUserPathAndFolderName; // Path POOL
            string lastElem = "\\.working\\retained\\cfg.csv";
            if (File.Exists(workingFolder + lastElem))
            {
                contentsCfgCsv = System.IO.File.ReadAllLines(workingFolder + lastElem, System.Text.Encoding.GetEncoding("iso-8859-1"));
                for (int i = 0; i < contentsCfgCsv.Length; i++)
                {
                    elaboraSetup(contentsCfgCsv[i]);
                    elaboraTrend(contentsCfgCsv[i]);
                    loopNames_ReadLine(contentsCfgCsv[i]);
                }
            }
        }
        /// <summary>
        /// For code 261, fields 2 to 17 (the loop runs while the index is below 0x12 = 18) are
        /// copied into I261_LOOP_NAME_STR[0] to [15]. For example, field 2 goes to entry 0 and
        /// field 17 to entry 15.
        /// </summary>
        private void loopNames_ReadLine(string in_Line)
        {
            string[] lineValues;
            int arrayLimit;
            int lineArrayLimit = 0x02;
            int lineValueIndex = 0x12;
        
            lineValues = in_Line.Split(';');
            if (lineValues[0] == "261") 
            {
                arrayLimit = lineArrayLimit;
                while (arrayLimit < lineValueIndex)
                {
                    VarGlo.vp.I261_LOOP_NAME_STR[arrayLimit - lineArrayLimit] 
                        = lineValues[arrayLimit];
                    arrayLimit += 0x01;
                }
            }
        }//loopNames_ReadLine

        /// <summary>
        /// Builds the new file from the old lines rewritten by Aggiorna, then places the
        /// access-level lines. It rotates the current file to cfg.bck before writing.
        /// </summary>
        private void SaveCfg()
        {
            string contentsCfgBck = "\\.working\\retained\\cfg.bck";
            string contentsCfgCsv = "\\.working\\retained\\cfg.csv";
            string cktFolder = VarGlo.vp.temporaryUserPathAndFolderName; // Path POOL
            List<string> newContents = new List<string>();
            string outLine = "";
            // These are reset before the pass: Aggiorna sets Line221Inserted again, and an
            // index173 of −1 means no 173 line has been kept yet.
            Line221Inserted = false;
            cfgSetup.index173 = -1;
            // When the file was missing at load time, this empty array makes the output hold only
            // the lines added below.
            if (this.contentsCfgCsv == null) { this.contentsCfgCsv = new string[0]; }
            for (int index = 0; index < this.contentsCfgCsv.Length; index++)
            {
                // Aggiorna returns an empty string for lines that must be dropped, such as the old
                // 222 to 226 lines.
                outLine = Aggiorna(this.contentsCfgCsv[index]);
                if (outLine != "")
                {
                    newContents.Add(outLine);
                    if (outLine.StartsWith("173;SD_SAVE"))
                    {
                        // Count after the Add is the position just after the 173 line. If that
                        // line is the fifth kept line, index173 becomes 5, and inserting at 5
                        // places a line right behind it.
                        cfgSetup.index173 = newContents.Count();
                    }
                }
            }
            // Each access line is inserted only when its value is above zero, at index173, which
            // then moves on by one. They therefore follow 173 in the order 226, 224, 223, 222. For
            // example, setup 2 and monitor 1 with key-disable 0 give 224;…;2 then 222;…;1.
            if (cfgSetup.index173 > 0)
            {
                int idx;
                //Optionals
                if (cfgSetup.cfgOpt_KeyDisable.Value > 0)   { idx = cfgSetup.index173;     cfgSetup.index173 = idx + 1; newContents.Insert(idx, "226;CONFIG_TIME_KEY_DISABLE;" + cfgSetup.cfgOpt_KeyDisable.Value); }
                if (cfgSetup.cfgOpt_LevelSetup.Value > 0)   { idx = cfgSetup.index173;     cfgSetup.index173 = idx + 1; newContents.Insert(idx, "224;CONFIG_LIV_ACC_SETUP;" + cfgSetup.cfgOpt_LevelSetup.Value); }
                if (cfgSetup.cfgOpt_LevelService.Value > 0) { idx = cfgSetup.index173;     cfgSetup.index173 = idx + 1; newContents.Insert(idx, "223;CONFIG_LIV_ACC_SERVICE;" + cfgSetup.cfgOpt_LevelService.Value); }
                if (cfgSetup.cfgOpt_LevelMonitor.Value > 0) { idx = cfgSetup.index173;     cfgSetup.index173 = idx + 1; newContents.Insert(idx, "222;CONFIG_LIV_ACC_MONITOR;" + cfgSetup.cfgOpt_LevelMonitor.Value); }
                // Inserted at the already advanced index173, so the 221 line lands after the last
                // access line. It is added only if the file had no 221 line and DatalogHide is
                // non-zero.
                if (!Line221Inserted)                       { if (cfgSetup.cfgOpt_DatalogHide.Value > 0) { newContents.Insert(cfgSetup.index173, "221;CONFIG_NASCONDI_DATALOG;"); } }
            }
            else
            {
                //Obligatories
                newContents.Add("226;CONFIG_TIME_KEY_DISABLE;" + cfgSetup.cfgOpt_KeyDisable.Value);
                // Without a 173 line, all four access lines are appended at the end, starting with
                // 226 above, even when their values are zero.
                newContents.Add("224;CONFIG_LIV_ACC_SETUP;" + cfgSetup.cfgOpt_LevelSetup.Value);
                newContents.Add("223;CONFIG_LIV_ACC_SERVICE;" + cfgSetup.cfgOpt_LevelService.Value);
                newContents.Add("222;CONFIG_LIV_ACC_MONITOR;" + cfgSetup.cfgOpt_LevelMonitor.Value);
                //Optionals
                if (!Line221Inserted)                       { if (cfgSetup.cfgOpt_DatalogHide.Value > 0) { newContents.Add("221;CONFIG_NASCONDI_DATALOG;"); } }
            }

            // File.Copy without overwrite throws if the target exists, so the old backup is
            // deleted first. The current file is then copied to cfg.bck before being overwritten.
            if (File.Exists(cktFolder + contentsCfgBck))    { File.Delete(cktFolder + contentsCfgBck); }
            if (File.Exists(cktFolder + contentsCfgCsv))    { File.Copy(cktFolder + contentsCfgCsv, cktFolder + contentsCfgBck); }
            File.WriteAllLines(cktFolder + contentsCfgCsv, newContents.ToArray(), System.Text.Encoding.GetEncoding("iso-8859-1"));
        }//SaveCfg
        #endregion Init_Methods

        #region ElabAggiorno
        /// <summary>
        /// Setup parsing is left entirely to cfgSetup.elabora, which receives every line of the
        /// file.
        /// </summary>
        public void elaboraSetup(string linea)
        {
            cfgSetup.elabora(linea);
        }

        public void elaboraTrend(string linea)
        {
            string[] vals = linea.Split(';');
            int n = 0;
            int.TryParse(vals[0], out n);
            switch (n)
            {
                case 242:
                    {
                        for (int i = 0; i < 24; i++)
                        {
                            int.TryParse(vals[2 + i], out trendAddress[i]);
                        }
                        int.TryParse(vals[26], out trendSample);
                        int.TryParse(vals[27], out trendSelected);
                        break;
                    }
                case 181:
                    {
                        for (int i = 0; i < 24; i++)
                        {
                            int.TryParse(vals[2 + i], out trendMax[i]);
                        }
                        break;
                    }
                case 182:
                    {
                        for (int i = 0; i < 24; i++)
                        {
                            int.TryParse(vals[2 + i], out trendMin[i]);
                        }
                        break;
                    }
            }
        }

        /// <summary>
        /// Returns the line rebuilt from the current option values, or an empty string to drop it.
        /// Codes without a case pass through unchanged.
        /// </summary>
        public string Aggiorna(string linea)
        {
            string[] vals = linea.Split(';');
            int n = 0;
            int.TryParse(vals[0], out n);
            switch (n)
            {
                case 1:
                    linea = "1;VERSION;" + VarGlo.vp.targetMaxVersion + ";";
                    break;
                case 2:
                    linea = "2;MAC;00:00:00:00:00:00;";
                    break;
                case 128:
                    // Field 2 holds the page code, and field 4 holds the sub-page only for
                    // PAGE_CUSTOM, otherwise 0. For example, dialog index 13 is saved as page 6600
                    // with sub-page 2.
                    vals[2] = cfgSetup.cfgOpt_PageStart.Value.ToString();
                    vals[4] = "0"; 
                    if (cfgSetup.cfgOpt_PageStart.Value 
                        == (int)PAGE_CUSTOM)
                    {
                        vals[4] = cfgSetup.cfgOpt_SubPageStart.Value.ToString();
                    }
                    
                    linea = String.Join(";", vals);
                    break;
                case 170:
                    vals[2] = cfgSetup.cfgOpt_AckAlarm.Value.ToString();
                    linea = String.Join(";", vals);
                    break;
                case 173:
                    vals[2] = cfgSetup.cfgOpt_SDSave.Value.ToString();
                    linea = String.Join(";", vals);
                    break;
                case 178:
                    vals[2] = cfgSetup.cfgOpt_PBScale.Value.ToString();
                    vals[1] = (cfgSetup.cfgOpt_PBScale.Value == 0 ? "Pb °" : "Pb %");
                    linea = String.Join(";", vals);
                    break;
                case 129:
                    vals[2] = cfgSetup.cfgOpt_PrgRead.Value.ToString();
                    linea = String.Join(";", vals);
                    break;
                case 167:
                    vals[2] = cfgSetup.cfgOpt_Template.Value.ToString();
                    linea = String.Join(";", vals);
                    break;
                case 301:
                    vals[2] = cfgSetup.cfgOpt_CommaFormat.Value.ToString();
                    linea = String.Join(";", vals);
                    break;
                case 163:
                    vals[2] = cfgSetup.cfgOpt_PrgCommand.Value.ToString();
                    linea = String.Join(";", vals);
                    break;
                case 221:
                    if (cfgSetup.cfgOpt_DatalogHide.Value == 0) {
                        linea = "";
                    }
                    // A 221 line is kept as it was when DatalogHide is non-zero and dropped when
                    // it is zero. In both cases the flag tells SaveCfg not to add another one.
                    Line221Inserted = true;
                    break;
                case 168:
                    vals[2] = cfgSetup.cfgOpt_SPSegment.Value.ToString();
                    linea = String.Join(";", vals);
                    break;
                case 169:
                    vals[2] = cfgSetup.cfgOpt_ClockNumber.Value.ToString();
                    linea = String.Join(";", vals);
                    break;
                case 164:
                    vals[2] = cfgSetup.cfgOpt_NumberProgram.Value.ToString();
                    linea = String.Join(";", vals);
                    break;
                case 165:
                    vals[2] = (cfgSetup.cfgOpt_NumberProgram.Value + 2).ToString();
                    linea = String.Join(";", vals);
                    break;
                case 160:
                    // The idle time from the text box is multiplied by 60000, so 5 is written as
                    // 300000.
                    vals[2] = (cfgSetup.cfgOpt_IdleTime.Value * 60000).ToString();
                    linea = String.Join(";", vals);
                    break;
                case 161:
                    vals[2] = cfgSetup.cfgOpt_LevelRead.Value.ToString();
                    linea = String.Join(";", vals);
                    break;
                case 162:
                    vals[2] = cfgSetup.cfgOpt_LevelCreation.Value.ToString();
                    linea = String.Join(";", vals);
                    break;
                case 181:
                    {
                        for (int i = 0; i < 24; i++)
                        {
                            // The channel values come from the live trend rows, not from the
                            // trendMax and trendMin staging arrays.
                            vals[2 + i] = trendDataArray[i].Max.ToString();
                        }
                        linea = String.Join(";", vals);
                        break;
                    }
                case 182:
                    {
                        for (int i = 0; i < 24; i++)
                        {
                            vals[2 + i] = trendDataArray[i].Min.ToString();
                        }
                        linea = String.Join(";", vals);
                        break;
                    }
                case 242:
                    {
                        for (int i = 0; i < 24; i++)
                        {
                            vals[2 + i] = trendDataArray[i].Address.ToString();
                        }
                        // The sample time is taken straight from its text box. The selected index
                        // is the one TrendSelection last set.
                        vals[26] = numTB_TrendSample.NumericValue.ToString();
                        vals[27] = trendSelected.ToString();
                        linea = String.Join(";", vals);
                        break;
                    }

                // The old 222 to 226 lines are removed here, and SaveCfg puts the current values
                // back after 173 according to its own rules.
                case 222:
                case 223:
                case 224:
                case 226:
                    {
                        linea = "";
                        break;
                    }
                case 225:
                    {
                        //Free POSITION
                        break;
                    }
                default:
                    break;
            }
            return linea;
        }

        /// <summary>
        /// Both latches are switched off first, so control events raised while filling the panel do
        /// not mark the setup or trend data as modified.
        /// </summary>
        public void SetCfgToPanel()
        {
            EnableLatchModifySetup = false;
            EnableLatchModifyTrend = false;
            // Focus moves to the 1×1 bGhost button before the values are written into the
            // controls.
            ChangeFocus();
            cButt_AckAlarm.Checked = BoolValue(cfgSetup.cfgOpt_AckAlarm.Value);
            cButt_SDSave.Checked = BoolValue(cfgSetup.cfgOpt_SDSave.Value);
            cButt_PBScale.Checked = BoolValue(cfgSetup.cfgOpt_PBScale.Value);
            cButt_PrgRead.Checked = BoolValue(cfgSetup.cfgOpt_PrgRead.Value);
            if (cButt_PrgRead.Checked)
            {
                // Read mode and template use are also pushed into creaProgramma here, the same way
                // their CheckedChanged handlers do it.
                VarGlo.getLogicPrjManager.creaProgramma.PROGRAM_SIMPLE_READ_MODE = 1;
            }
            else
            {
                VarGlo.getLogicPrjManager.creaProgramma.PROGRAM_SIMPLE_READ_MODE = 0;
            }
            cButt_Template.Checked = BoolValue(cfgSetup.cfgOpt_Template.Value);
            VarGlo.getLogicPrjManager.creaProgramma.CONFIG_USE_TEMPLATE = cButt_Template.Checked;
            cButt_CommaFormat.Checked = BoolValue(cfgSetup.cfgOpt_CommaFormat.Value);
            // PrgCommand and SPSegment are shown inverted: a stored 1 leaves the button unchecked.
            // GetCfgFromPanel inverts them again, so the stored value survives a round trip.
            cButt_PrgCommand.Checked = !BoolValue(cfgSetup.cfgOpt_PrgCommand.Value);
            cButt_DatalogHide.Checked = BoolValue(cfgSetup.cfgOpt_DatalogHide.Value);
            cButt_SPSegment.Checked = !BoolValue(cfgSetup.cfgOpt_SPSegment.Value);
            numUD_ClockNumbbr.Value = cfgSetup.cfgOpt_ClockNumber.Value;
            numUD_NumberProgram.Value = cfgSetup.cfgOpt_NumberProgram.Value;
            numTB_IdleTime.NumericValue = cfgSetup.cfgOpt_IdleTime.Value;
            numUD_Read.Value = cfgSetup.cfgOpt_LevelRead.Value;
            numUD_Creation.Value = cfgSetup.cfgOpt_LevelCreation.Value;
            numUD_Monitor.Value = cfgSetup.cfgOpt_LevelMonitor.Value;
            numUD_Service.Value = cfgSetup.cfgOpt_LevelService.Value;
            numUD_Setup.Value = cfgSetup.cfgOpt_LevelSetup.Value;
            numTB_Disable.NumericValue = cfgSetup.cfgOpt_KeyDisable.Value;
            // The start page is turned from its stored code into a dialog index, then its label is
            // refreshed.
            OriginalIndexStartPage = IndexFromValue();
            SetStartPage();
            // varObj_LoopName_Addition is called once for each entry of VarGlo.vp.vars_sorted, in
            // sorted order.
            for (int i = 0; i < VarGlo.vp.vars_sorted.Count; i++)
            {
                VarGlo.getLogicPrjManager.varObj_LoopName_Addition(
                    (InfoVars)VarGlo.vp.vars_sorted.GetByIndex(i));
            }
            for (int i = 0; i < trendDataArray.Length; i++)
            {
                trendDataArray[i].Min = trendMin[i];
                trendDataArray[i].Max = trendMax[i];
                trendDataArray[i].Address = (uint)trendAddress[i];
            }
            // The latches are still off here, so any TrendSelection this triggers leaves the trend
            // data unmarked.
            trendDataArray[trendSelected].Checked = true;
            numTB_TrendSample.NumericValue = trendSample;
            EnableLatchModifySetup = true;
            EnableLatchModifyTrend = true;
        }

        /// <summary>
        /// Copies the controls back into cfgSetup. Trend values are not copied, because Aggiorna
        /// reads them from the rows directly. The call at the end turns the start-page index back
        /// into page codes.
        /// </summary>
        public void GetCfgFromPanel()
        {
            cfgSetup.cfgOpt_AckAlarm.Value = IntValue(cButt_AckAlarm.Checked);
            cfgSetup.cfgOpt_SDSave.Value = IntValue(cButt_SDSave.Checked);
            cfgSetup.cfgOpt_PBScale.Value = IntValue(cButt_PBScale.Checked);
            cfgSetup.cfgOpt_PrgRead.Value = IntValue(cButt_PrgRead.Checked);
            cfgSetup.cfgOpt_Template.Value = IntValue(cButt_Template.Checked);
            cfgSetup.cfgOpt_CommaFormat.Value = IntValue(cButt_CommaFormat.Checked);
            cfgSetup.cfgOpt_PrgCommand.Value = IntValue(!cButt_PrgCommand.Checked);
            cfgSetup.cfgOpt_DatalogHide.Value = IntValue(cButt_DatalogHide.Checked);
            cfgSetup.cfgOpt_SPSegment.Value = IntValue(!cButt_SPSegment.Checked);
            cfgSetup.cfgOpt_ClockNumber.Value = (int)numUD_ClockNumbbr.Value;
            cfgSetup.cfgOpt_NumberProgram.Value = (int)numUD_NumberProgram.Value;
            // Idle time and key-disable come from text boxes, not numeric up-downs, so no decimal
            // conversion is needed.
            cfgSetup.cfgOpt_IdleTime.Value = numTB_IdleTime.NumericValue;
            cfgSetup.cfgOpt_LevelRead.Value = (int)numUD_Read.Value;
            cfgSetup.cfgOpt_LevelCreation.Value = (int)numUD_Creation.Value;
            cfgSetup.cfgOpt_LevelMonitor.Value = (int)numUD_Monitor.Value;
            cfgSetup.cfgOpt_LevelService.Value = (int)numUD_Service.Value;
            cfgSetup.cfgOpt_LevelSetup.Value = (int)numUD_Setup.Value;
            cfgSetup.cfgOpt_KeyDisable.Value = numTB_Disable.NumericValue;
            CfgOpt_FromIndex();
        }

        #region InnerMethods
        //Parameters - Boolean->Int - Int->Boolean
        public bool BoolValue(int v)
        {
            // Any non-zero value counts as true. A stored 2 therefore shows as checked and is
            // saved back as 1 by IntValue.
            if (v == 0) { return false; } else { return true; }
        }

        //Parameters - Boolean->Int - Int->Boolean
        public int IntValue(bool v)
        {
            if (v) { return 1; } else { return 0; }
        }
        #endregion InnerMethods
        #endregion ElabAggiorno

        #region pageStartManageMethods
        /// <summary>
        /// PAGE_DEFAULT and PAGE_MENU both give 1, and PAGE_STARTPRG and PAGE_RECORDER both give 2.
        /// PAGE_CUSTOM gives 11 plus the sub-page, so sub-page 3 gives 14. An unknown code gives 0.
        /// </summary>
        private int IndexFromValue()
        {
            int index = 0;
            switch (cfgSetup.cfgOpt_PageStart.Value)
            {
                case PAGE_DEFAULT:  { index = 1; break; }
                case PAGE_MENU:     { index = 1; break; }
                case PAGE_STARTPRG: { index = 2; break; }
                case PAGE_RECORDER: { index = 2; break; }
                case PAGE_PID_2:    { index = 3; break; }
                case PAGE_PID_1:    { index = 4; break; }
                case PAGE_TREND:    { index = 5; break; }
                case PAGE_ALARM:    { index = 6; break; }
                case PAGE_USBEXP:   { index = 7; break; }
                case PAGE_PROG:     { index = 8; break; }
                case PAGE_STEP:     { index = 9; break; }
                case PAGE_WCLOCK:   { index = 10; break; }
                case PAGE_CUSTOM:   { index = 11 + cfgSetup.cfgOpt_SubPageStart.Value; break; }
                default: break;
            }
            return index;
        }
        
        /// <summary>
        /// Inverse of IndexFromValue. Index 2 becomes PAGE_STARTPRG or PAGE_RECORDER depending on
        /// CFG_PRG, and a loaded PAGE_DEFAULT is saved as PAGE_MENU. Indexes 11 to 20 give
        /// PAGE_CUSTOM with sub-page 0 to 9. Any other index leaves the page unchanged but the
        /// sub-page at 0.
        /// </summary>
        private void CfgOpt_FromIndex()
        {
            cfgSetup.cfgOpt_SubPageStart.Value = 0;
            switch (OriginalIndexStartPage)
            {
                case 1: { cfgSetup.cfgOpt_PageStart.Value = (int)PAGE_MENU; break; }
                case 2: { if (project.vp.CFG_PRG) { cfgSetup.cfgOpt_PageStart.Value = (int)PAGE_STARTPRG; } else { cfgSetup.cfgOpt_PageStart.Value = (int)PAGE_RECORDER; } break; }
                case 3: { cfgSetup.cfgOpt_PageStart.Value = (int)PAGE_PID_2; break; }
                case 4: { cfgSetup.cfgOpt_PageStart.Value = (int)PAGE_PID_1; break; }
                case 5: { cfgSetup.cfgOpt_PageStart.Value = (int)PAGE_TREND; break; }
                case 6: { cfgSetup.cfgOpt_PageStart.Value = (int)PAGE_ALARM; break; }
                case 7: { cfgSetup.cfgOpt_PageStart.Value = (int)PAGE_USBEXP; break; }
                case 8: { cfgSetup.cfgOpt_PageStart.Value = (int)PAGE_PROG; break; }
				case 9: { cfgSetup.cfgOpt_PageStart.Value = (int)PAGE_STEP; break; }
                case 10: { cfgSetup.cfgOpt_PageStart.Value = (int)PAGE_WCLOCK; break; }
                default:
                    {
                        if (OriginalIndexStartPage >= 11 && OriginalIndexStartPage <= 20)
                        {
                            cfgSetup.cfgOpt_PageStart.Value = (int)PAGE_CUSTOM; cfgSetup.cfgOpt_SubPageStart.Value = OriginalIndexStartPage - 11;
                        }
                        break;
                    }
            }
        }
        /// <summary>
        /// Translate Startpage.
        /// </summary>
        public void SetStartPage()
        {
            // The string key is setup.startpage.selected.{i}.page{NN}. i is 2 only for indexes 2
            // and 8 when CFG_PRG is off. For example, index 8 without CFG_PRG uses
            // setup.startpage.selected.2.page08, and index 5 uses
            // setup.startpage.selected.1.page05.
            int i = 1;
            if (OriginalIndexStartPage == 2 || OriginalIndexStartPage == 8)
            {
                if (project.vp.CFG_PRG) { i = 1; }
                else { i = 2; }
            }
            lbl_StartPage.Text = project.vp.getString("setup.startpage.selected." + i + ".page" + OriginalIndexStartPage.ToString("00"));
        }
        #endregion pageStartManageMethods

        #region EventsAndMethods
        /// <summary>
        /// Runs only in embedded mode. The request flag is cleared before saving, and both
        /// completion flags are set afterwards even when ExitAndSave found nothing to save.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (project.vp.EmbeddedMode())
            {
                if (project.vp.saveRequest)
                {
                    project.vp.saveRequest = false;
                    ExitAndSave();
                    project.vp.saveExecuted = true;
                    project.vp.saveTerminated = true;
                }
                ManageModification();
            }
        }

        /// <summary>
        /// Focus is moved away from any control being edited and the modification flags are
        /// refreshed before the values are read. Only the page the host shows is saved, and only
        /// when it has both its local and VarGlo sync flags.
        /// </summary>
        private void ExitAndSave()
        {
            ChangeFocus();
            ManageModification();
            if (project.vp.UserControlMultipleIs == (int)VariablePool.Page_Multiple_Ind.SETUP)
            {
                if (LocalDatiSetpModificati && VarGlo.SetpIsToSync)
                {
                    if (LocalDatiSetpModificati) { LocalDatiSetpModificati = false; }
                    GetCfgFromPanel();
                    SaveCfg();
                }
                
            }
            else if (project.vp.UserControlMultipleIs == (int)VariablePool.Page_Multiple_Ind.TRND)
            {
                if (LocalDatiTrndModificati && VarGlo.TrndIsToSync)
                {
                    if (LocalDatiTrndModificati) { LocalDatiTrndModificati = false; }
                    GetCfgFromPanel();
                    SaveCfg();
                }
            }

        }

        /// <summary>
        /// Turns the one-shot VarGlo.Dati*Modificati flag of the shown page into persistent save
        /// and sync flags plus the local flag. The modified label then follows the sync flag on
        /// every tick.
        /// </summary>
        private void ManageModification()
        {
            if (project.vp.UserControlMultipleIs == (int)VariablePool.Page_Multiple_Ind.SETUP)
            {
                #region Modification_SETUP
                if (VarGlo.DatiSetpModificati)
                {
                    VarGlo.DatiSetpModificati = false;                    
                    VarGlo.SetpIsToSave = true;
                    VarGlo.SetpIsToSync = true;
                    LocalDatiSetpModificati = true;
                    programModifiedToolStripStatusLabel.Visible = true;
                }
                if (VarGlo.SetpIsToSync)
                { 
                    programModifiedToolStripStatusLabel.Visible = true;
                }
                else
                {
                    programModifiedToolStripStatusLabel.Visible = false;
                }
                #endregion Modification_SETUP
            }
            else if (project.vp.UserControlMultipleIs == (int)VariablePool.Page_Multiple_Ind.TRND)
            {
                #region Modification_TRND
                if (VarGlo.DatiTrndModificati)
                {
                    VarGlo.DatiTrndModificati = false;
                    VarGlo.TrndIsToSave = true;
                    VarGlo.TrndIsToSync = true;
                    LocalDatiTrndModificati = true;
                    programModifiedToolStripStatusLabel.Visible = true;
                }
                if (VarGlo.TrndIsToSync)
                {
                    programModifiedToolStripStatusLabel.Visible = true;
                }
                else
                {
                    programModifiedToolStripStatusLabel.Visible = false;
                }
                #endregion Modification_TRND

            }
            
        }

        /// <summary>
        /// The target is the 1×1 bGhost button placed at the origin of userObject.
        /// </summary>
        private void ChangeFocus()
        {
            bGhost.Focus();
        }

        /// <summary>
        /// The dialog opens modally on the current index. Only OK with a different index marks the
        /// setup modified; the label is refreshed on every OK.
        /// </summary>
        private void butt_StartPage_Click(object sender, EventArgs e)
        {
            selectStartPage.IndexSelected = OriginalIndexStartPage;
            CalcolaPosizione();
            switch (selectStartPage.ShowDialog(this))
            {
                case DialogResult.Cancel:
                    {
                        selectStartPage.Hide();
                    }
                    break;
                case DialogResult.OK:
                    {
                        if (OriginalIndexStartPage != selectStartPage.IndexSelected) 
                        {
                            OriginalIndexStartPage = selectStartPage.IndexSelected;
                            VarGlo.DatiSetpModificati = true;
                        } 
                        SetStartPage();
                    }
                    break;
            }
        }

        /// <summary>
        /// With the designer positions, height = 40 − 7 + 18 = 51. The dialog is centred
        /// horizontally on the button's screen point and placed that far below it.
        /// </summary>
        private void CalcolaPosizione()
        {
            int height = lbl_StartPage.Location.Y - butt_StartPage.Location.Y + lbl_StartPage.Height;
            Point posPulsante = butt_StartPage.PointToScreen(butt_StartPage.Location);
            Point pos = new Point(posPulsante.X - selectStartPage.Width / 2, posPulsante.Y + height);
            selectStartPage.StartPosition = FormStartPosition.Manual;
            selectStartPage.Location = pos;
        }

        /// <summary>
        /// Makes the rows behave like one radio group: every row except the chosen one is
        /// unchecked. The trend data is marked modified only when the trend latch is on.
        /// </summary>
        private void TrendSelection(object sender, EventArgs e, int index)
        {
            trendSelected = index;
            for (int i = 0; i < trendDataArray.Length; i++)
            {
                if (i != index) { trendDataArray[i].Checked = false; }
            }
            if (EnableLatchModifyTrend) { VarGlo.DatiTrndModificati = true; }
        }

        #region Cfg_Latch
        /// <summary>
        /// Every numeric up-down on the setup page routes its ValueChanged event through this
        /// method, so the latch decides whether a change counts as a user edit.
        /// </summary>
        private void LatchModifySetup()
        {
            if (EnableLatchModifySetup) 
            { 
                VarGlo.DatiSetpModificati = true; 
            }
            else if (EnableLatchModifyTrend)
            {
                VarGlo.DatiTrndModificati = true;
            }
        }

        private void numUD_ClockNumbbr_ValueChanged(object sender, EventArgs e)
        {
            LatchModifySetup();
        }

        private void numUD_NumberProgram_ValueChanged(object sender, EventArgs e)
        {
            LatchModifySetup();
        }

        private void numUD_Monitor_ValueChanged(object sender, EventArgs e)
        {
            LatchModifySetup();
        }

        private void numUD_Service_ValueChanged(object sender, EventArgs e)
        {
            LatchModifySetup();
        }

        private void numUD_Setup_ValueChanged(object sender, EventArgs e)
        {
            LatchModifySetup();
        }

        private void numUD_Read_ValueChanged(object sender, EventArgs e)
        {
            LatchModifySetup();
        }

        private void numUD_Creation_ValueChanged(object sender, EventArgs e)
        {
            LatchModifySetup();
        }

        #endregion Cfg_Latch
        #endregion EventsAndMethods

        #region SetupControlMethods
        /// <summary>
        /// A Resize raised before set_GetLogicPrjManager would throw on the null project; the empty
        /// catch ignores such failures.
        /// </summary>
        private void SetupUserControl_Resize(object sender, EventArgs e)
        {
            try { project.vp.Relocate(htmlFrame, userObject); }
            catch { }
        }

        /// <summary>
        /// Template and read mode go to cfgSetup and creaProgramma as soon as they are toggled.
        /// Neither handler calls LatchModifySetup.
        /// </summary>
        private void cButt_Template_CheckedChanged(object sender, EventArgs e)
        {
            cfgSetup.cfgOpt_Template.Value = IntValue(cButt_Template.Checked);
            VarGlo.getLogicPrjManager.creaProgramma.CONFIG_USE_TEMPLATE = cButt_Template.Checked;
        }

        private void cButt_PrgRead_CheckedChanged(object sender, EventArgs e)
        {
            cfgSetup.cfgOpt_PrgRead.Value = IntValue(cButt_PrgRead.Checked);
            if (cButt_PrgRead.Checked)
            {
                VarGlo.getLogicPrjManager.creaProgramma.PROGRAM_SIMPLE_READ_MODE = 1;
            }
            else
            {
                VarGlo.getLogicPrjManager.creaProgramma.PROGRAM_SIMPLE_READ_MODE = 0;
            }
        }
        #endregion SetupContolMethods

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        protected override void OnHandleDestroyed(EventArgs e)
        {
            // This closes the project's simulator when the control's window is destroyed, not only recreated.
            if (!RecreatingHandle && project != null && project.simulatore != null) { project.simulatore.Close(); }
            base.OnHandleDestroyed(e);
        }

        #region Component Designer generated code

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Timer timer1;
        public System.Windows.Forms.StatusStrip statusStrip1;
        /// <summary>
        /// Shown and hidden by ManageModification according to the sync flag of the page being
        /// shown.
        /// </summary>
        private System.Windows.Forms.ToolStripStatusLabel programModifiedToolStripStatusLabel;
        /// <summary>
        /// A 1×1 flat button with no visible caption; ChangeFocus sends focus to it.
        /// </summary>
        private System.Windows.Forms.Button bGhost;
        private System.Windows.Forms.Panel htmlFrame;
        private System.Windows.Forms.Panel userObject;
        private TablessControl tablessControlPages;
        private System.Windows.Forms.TabPage tabPageSetup;
        private System.Windows.Forms.Panel panelSetup;
        private System.Windows.Forms.Panel panelValue;
        private System.Windows.Forms.Label lbl_StartPage;
        private System.Windows.Forms.Button butt_StartPage;
        private System.Windows.Forms.Panel panelButton;
        private CheckButton cButt_AckAlarm;
        private CheckButton cButt_SDSave;
        private CheckButton cButt_PBScale;
        private CheckButton cButt_PrgRead;
        private CheckButton cButt_Template;
        private CheckButton cButt_CommaFormat;
        private CheckButton cButt_PrgCommand;
        private CheckButton cButt_DatalogHide;
        private CheckButton cButt_SPSegment;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label lbl_ClockNumber;
        private System.Windows.Forms.NumericUpDown numUD_ClockNumbbr;
        private System.Windows.Forms.Label lbl_NumberProgram;
        private System.Windows.Forms.Label lbl_NumberProgramVis;
        private System.Windows.Forms.NumericUpDown numUD_NumberProgram;
        private System.Windows.Forms.Label lbl_Disable;
        private NumericTextBox numTB_Disable;
        private System.Windows.Forms.Label lbl_Descrizione1;
        private System.Windows.Forms.Label lbl_Monitor;
        private System.Windows.Forms.NumericUpDown numUD_Monitor;
        private System.Windows.Forms.Label lbl_Service;
        private System.Windows.Forms.NumericUpDown numUD_Service;
        private System.Windows.Forms.Label lbl_Setup;
        private System.Windows.Forms.NumericUpDown numUD_Setup;
        private System.Windows.Forms.Label lbl_Descrizione2;
        private System.Windows.Forms.Label lbl_Read;
        private System.Windows.Forms.NumericUpDown numUD_Read;
        private System.Windows.Forms.Label lbl_Creation;
        private System.Windows.Forms.NumericUpDown numUD_Creation;
        private System.Windows.Forms.TabPage tabPageTrend;
        private System.Windows.Forms.TabPage tabPageHide;
        private System.Windows.Forms.TableLayoutPanel tLP_Trend;
        private NumericTextBox numTB_TrendSample;
        private System.Windows.Forms.Label lbl_TrendSample;
        private System.Windows.Forms.Label lbl_TrendSec;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label lbl_IdleTime;
        private NumericTextBox numTB_IdleTime;

        /// <summary>
        /// Wires the timer, the click, the two CheckedChanged handlers and the seven ValueChanged
        /// handlers. It fixes the ranges: monitor, service, setup and read levels 0 to 2, creation
        /// level 1 to 2, clock number 0 to 4, program count from 1, and a sample time of 1 to 999.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.bGhost = new System.Windows.Forms.Button();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.programModifiedToolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.htmlFrame = new System.Windows.Forms.Panel();
            this.userObject = new System.Windows.Forms.Panel();
            this.tablessControlPages = new TablessControl();
            this.tabPageHide = new System.Windows.Forms.TabPage();
            this.tabPageSetup = new System.Windows.Forms.TabPage();
            this.panelSetup = new System.Windows.Forms.Panel();
            this.panelValue = new System.Windows.Forms.Panel();
            this.lbl_StartPage = new System.Windows.Forms.Label();
            this.butt_StartPage = new System.Windows.Forms.Button();
            this.panelButton = new System.Windows.Forms.Panel();
            this.cButt_AckAlarm = new CheckButton();
            this.cButt_SDSave = new CheckButton();
            this.cButt_PBScale = new CheckButton();
            this.cButt_PrgRead = new CheckButton();
            this.cButt_Template = new CheckButton();
            this.cButt_CommaFormat = new CheckButton();
            this.cButt_PrgCommand = new CheckButton();
            this.cButt_DatalogHide = new CheckButton();
            this.cButt_SPSegment = new CheckButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lbl_IdleTime = new System.Windows.Forms.Label();
            this.numTB_IdleTime = new NumericTextBox();
            this.lbl_ClockNumber = new System.Windows.Forms.Label();
            this.numUD_ClockNumbbr = new System.Windows.Forms.NumericUpDown();
            this.lbl_NumberProgram = new System.Windows.Forms.Label();
            this.lbl_NumberProgramVis = new System.Windows.Forms.Label();
            this.numUD_NumberProgram = new System.Windows.Forms.NumericUpDown();
            this.lbl_Disable = new System.Windows.Forms.Label();
            this.numTB_Disable = new NumericTextBox();
            this.lbl_Descrizione1 = new System.Windows.Forms.Label();
            this.lbl_Monitor = new System.Windows.Forms.Label();
            this.numUD_Monitor = new System.Windows.Forms.NumericUpDown();
            this.lbl_Service = new System.Windows.Forms.Label();
            this.numUD_Service = new System.Windows.Forms.NumericUpDown();
            this.lbl_Setup = new System.Windows.Forms.Label();
            this.numUD_Setup = new System.Windows.Forms.NumericUpDown();
            this.lbl_Descrizione2 = new System.Windows.Forms.Label();
            this.lbl_Read = new System.Windows.Forms.Label();
            this.numUD_Read = new System.Windows.Forms.NumericUpDown();
            this.lbl_Creation = new System.Windows.Forms.Label();
            this.numUD_Creation = new System.Windows.Forms.NumericUpDown();
            this.tabPageTrend = new System.Windows.Forms.TabPage();
            this.lbl_TrendSec = new System.Windows.Forms.Label();
            this.numTB_TrendSample = new NumericTextBox();
            this.lbl_TrendSample = new System.Windows.Forms.Label();
            this.tLP_Trend = new System.Windows.Forms.TableLayoutPanel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.statusStrip1.SuspendLayout();
            this.htmlFrame.SuspendLayout();
            this.userObject.SuspendLayout();
            this.tablessControlPages.SuspendLayout();
            this.tabPageSetup.SuspendLayout();
            this.panelSetup.SuspendLayout();
            this.panelValue.SuspendLayout();
            this.panelButton.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_ClockNumbbr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_NumberProgram)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_Monitor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_Service)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_Setup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_Read)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_Creation)).BeginInit();
            this.tabPageTrend.SuspendLayout();
            this.SuspendLayout();
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // bGhost
            // 
            this.bGhost.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bGhost.ForeColor = System.Drawing.SystemColors.Control;
            this.bGhost.Location = new System.Drawing.Point(0, 0);
            this.bGhost.Name = "bGhost";
            this.bGhost.Size = new System.Drawing.Size(1, 1);
            this.bGhost.TabIndex = 82;
            this.bGhost.UseVisualStyleBackColor = true;
            // 
            // statusStrip1
            // 
            this.statusStrip1.AutoSize = false;
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.programModifiedToolStripStatusLabel});
            this.statusStrip1.Location = new System.Drawing.Point(0, 428);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.statusStrip1.Size = new System.Drawing.Size(820, 22);
            this.statusStrip1.TabIndex = 72;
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
            // htmlFrame
            // 
            this.htmlFrame.AutoScroll = true;
            this.htmlFrame.Controls.Add(this.userObject);
            this.htmlFrame.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htmlFrame.Location = new System.Drawing.Point(0, 0);
            this.htmlFrame.Name = "htmlFrame";
            this.htmlFrame.Size = new System.Drawing.Size(820, 428);
            this.htmlFrame.TabIndex = 52;
            // 
            // userObject
            // 
            this.userObject.Controls.Add(this.tablessControlPages);
            this.userObject.Controls.Add(this.bGhost);
            this.userObject.Location = new System.Drawing.Point(0, 0);
            this.userObject.Name = "userObject";
            this.userObject.Size = new System.Drawing.Size(820, 428);
            this.userObject.TabIndex = 0;
            // 
            // tablessControlPages
            // 
            this.tablessControlPages.Controls.Add(this.tabPageHide);
            this.tablessControlPages.Controls.Add(this.tabPageSetup);
            this.tablessControlPages.Controls.Add(this.tabPageTrend);
            this.tablessControlPages.Location = new System.Drawing.Point(0, 0);
            this.tablessControlPages.Name = "tablessControlPages";
            this.tablessControlPages.SelectedIndex = 0;
            this.tablessControlPages.Size = new System.Drawing.Size(820, 428);
            this.tablessControlPages.TabIndex = 84;
            // 
            // tabPageHide
            // 
            this.tabPageHide.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(226)))), ((int)(((byte)(242)))));
            this.tabPageHide.Location = new System.Drawing.Point(4, 24);
            this.tabPageHide.Name = "tabPageHide";
            this.tabPageHide.Size = new System.Drawing.Size(812, 400);
            this.tabPageHide.TabIndex = 2;
            this.tabPageHide.Text = "tabPageHide";
            // 
            // tabPageSetup
            // 
            this.tabPageSetup.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(226)))), ((int)(((byte)(242)))));
            this.tabPageSetup.Controls.Add(this.panelSetup);
            this.tabPageSetup.Location = new System.Drawing.Point(4, 24);
            this.tabPageSetup.Name = "tabPageSetup";
            this.tabPageSetup.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageSetup.Size = new System.Drawing.Size(812, 400);
            this.tabPageSetup.TabIndex = 0;
            this.tabPageSetup.Text = "tabPageSetup";
            // 
            // panelSetup
            // 
            this.panelSetup.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelSetup.Controls.Add(this.panelValue);
            this.panelSetup.Controls.Add(this.panelButton);
            this.panelSetup.Controls.Add(this.panel2);
            this.panelSetup.Location = new System.Drawing.Point(150, 10);
            this.panelSetup.Name = "panelSetup";
            this.panelSetup.Size = new System.Drawing.Size(490, 375);
            this.panelSetup.TabIndex = 71;
            // 
            // panelValue
            // 
            this.panelValue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelValue.Controls.Add(this.lbl_StartPage);
            this.panelValue.Controls.Add(this.butt_StartPage);
            this.panelValue.Location = new System.Drawing.Point(5, 5);
            this.panelValue.Name = "panelValue";
            this.panelValue.Size = new System.Drawing.Size(210, 65);
            this.panelValue.TabIndex = 1;
            // 
            // lbl_StartPage
            // 
            this.lbl_StartPage.Location = new System.Drawing.Point(10, 40);
            this.lbl_StartPage.Name = "lbl_StartPage";
            this.lbl_StartPage.Size = new System.Drawing.Size(190, 18);
            this.lbl_StartPage.TabIndex = 41;
            this.lbl_StartPage.Text = "First page";
            this.lbl_StartPage.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // butt_StartPage
            // 
            this.butt_StartPage.Location = new System.Drawing.Point(55, 7);
            this.butt_StartPage.Name = "butt_StartPage";
            this.butt_StartPage.Size = new System.Drawing.Size(100, 30);
            this.butt_StartPage.TabIndex = 40;
            this.butt_StartPage.Text = "Start page";
            this.butt_StartPage.UseVisualStyleBackColor = true;
            this.butt_StartPage.Click += new System.EventHandler(this.butt_StartPage_Click);
            // 
            // panelButton
            // 
            this.panelButton.Controls.Add(this.cButt_AckAlarm);
            this.panelButton.Controls.Add(this.cButt_SDSave);
            this.panelButton.Controls.Add(this.cButt_PBScale);
            this.panelButton.Controls.Add(this.cButt_PrgRead);
            this.panelButton.Controls.Add(this.cButt_Template);
            this.panelButton.Controls.Add(this.cButt_CommaFormat);
            this.panelButton.Controls.Add(this.cButt_PrgCommand);
            this.panelButton.Controls.Add(this.cButt_DatalogHide);
            this.panelButton.Controls.Add(this.cButt_SPSegment);
            this.panelButton.Location = new System.Drawing.Point(235, 5);
            this.panelButton.Name = "panelButton";
            this.panelButton.Size = new System.Drawing.Size(250, 350);
            this.panelButton.TabIndex = 70;
            // 
            // cButt_AckAlarm
            // 
            this.cButt_AckAlarm.Appearance = System.Windows.Forms.Appearance.Button;
            this.cButt_AckAlarm.BackColor = System.Drawing.Color.Lime;
            this.cButt_AckAlarm.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_AckAlarm.IntValue = 0;
            this.cButt_AckAlarm.Location = new System.Drawing.Point(0, 0);
            this.cButt_AckAlarm.Name = "cButt_AckAlarm";
            this.cButt_AckAlarm.OffBackColor = System.Drawing.Color.Lime;
            this.cButt_AckAlarm.OffForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_AckAlarm.OffText = "ACK only without alarm";
            this.cButt_AckAlarm.OffValue = 0;
            this.cButt_AckAlarm.OnBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.cButt_AckAlarm.OnForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_AckAlarm.OnText = "ACK always possible";
            this.cButt_AckAlarm.OnValue = 1;
            this.cButt_AckAlarm.Size = new System.Drawing.Size(250, 30);
            this.cButt_AckAlarm.TabIndex = 39;
            this.cButt_AckAlarm.Text = "ACK only without alarm";
            this.cButt_AckAlarm.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cButt_AckAlarm.UseVisualStyleBackColor = false;
            // 
            // cButt_SDSave
            // 
            this.cButt_SDSave.Appearance = System.Windows.Forms.Appearance.Button;
            this.cButt_SDSave.BackColor = System.Drawing.Color.Lime;
            this.cButt_SDSave.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_SDSave.IntValue = 0;
            this.cButt_SDSave.Location = new System.Drawing.Point(0, 40);
            this.cButt_SDSave.Name = "cButt_SDSave";
            this.cButt_SDSave.OffBackColor = System.Drawing.Color.Lime;
            this.cButt_SDSave.OffForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_SDSave.OffText = "Save on SD and internal disk";
            this.cButt_SDSave.OffValue = 0;
            this.cButt_SDSave.OnBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.cButt_SDSave.OnForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_SDSave.OnText = "Save on SD only";
            this.cButt_SDSave.OnValue = 1;
            this.cButt_SDSave.Size = new System.Drawing.Size(250, 30);
            this.cButt_SDSave.TabIndex = 44;
            this.cButt_SDSave.Text = "Save on SD and internal disk";
            this.cButt_SDSave.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cButt_SDSave.UseVisualStyleBackColor = false;
            // 
            // cButt_PBScale
            // 
            this.cButt_PBScale.Appearance = System.Windows.Forms.Appearance.Button;
            this.cButt_PBScale.BackColor = System.Drawing.Color.Lime;
            this.cButt_PBScale.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_PBScale.IntValue = 0;
            this.cButt_PBScale.Location = new System.Drawing.Point(0, 80);
            this.cButt_PBScale.Name = "cButt_PBScale";
            this.cButt_PBScale.OffBackColor = System.Drawing.Color.Lime;
            this.cButt_PBScale.OffForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_PBScale.OffText = "Engineering unit PB";
            this.cButt_PBScale.OffValue = 0;
            this.cButt_PBScale.OnBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.cButt_PBScale.OnForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_PBScale.OnText = "% of fullscale PB";
            this.cButt_PBScale.OnValue = 1;
            this.cButt_PBScale.Size = new System.Drawing.Size(250, 30);
            this.cButt_PBScale.TabIndex = 45;
            this.cButt_PBScale.Text = "Engineering unit PB";
            this.cButt_PBScale.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cButt_PBScale.UseVisualStyleBackColor = false;
            // 
            // cButt_PrgRead
            // 
            this.cButt_PrgRead.Appearance = System.Windows.Forms.Appearance.Button;
            this.cButt_PrgRead.BackColor = System.Drawing.Color.Lime;
            this.cButt_PrgRead.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_PrgRead.IntValue = 0;
            this.cButt_PrgRead.Location = new System.Drawing.Point(0, 120);
            this.cButt_PrgRead.Name = "cButt_PrgRead";
            this.cButt_PrgRead.OffBackColor = System.Drawing.Color.Lime;
            this.cButt_PrgRead.OffForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_PrgRead.OffText = "Full program reading";
            this.cButt_PrgRead.OffValue = 0;
            this.cButt_PrgRead.OnBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.cButt_PrgRead.OnForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_PrgRead.OnText = "Partial program reading";
            this.cButt_PrgRead.OnValue = 1;
            this.cButt_PrgRead.Size = new System.Drawing.Size(250, 30);
            this.cButt_PrgRead.TabIndex = 46;
            this.cButt_PrgRead.Text = "Full program reading";
            this.cButt_PrgRead.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cButt_PrgRead.UseVisualStyleBackColor = false;
            this.cButt_PrgRead.CheckedChanged += new System.EventHandler(this.cButt_PrgRead_CheckedChanged);
            // 
            // cButt_Template
            // 
            this.cButt_Template.Appearance = System.Windows.Forms.Appearance.Button;
            this.cButt_Template.BackColor = System.Drawing.Color.Lime;
            this.cButt_Template.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_Template.IntValue = 0;
            this.cButt_Template.Location = new System.Drawing.Point(0, 160);
            this.cButt_Template.Name = "cButt_Template";
            this.cButt_Template.OffBackColor = System.Drawing.Color.Lime;
            this.cButt_Template.OffForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_Template.OffText = "Template OFF";
            this.cButt_Template.OffValue = 0;
            this.cButt_Template.OnBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.cButt_Template.OnForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_Template.OnText = "Template ON";
            this.cButt_Template.OnValue = 1;
            this.cButt_Template.Size = new System.Drawing.Size(250, 30);
            this.cButt_Template.TabIndex = 47;
            this.cButt_Template.Text = "Template OFF";
            this.cButt_Template.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cButt_Template.UseVisualStyleBackColor = false;
            this.cButt_Template.CheckedChanged += new System.EventHandler(this.cButt_Template_CheckedChanged);
            // 
            // cButt_CommaFormat
            // 
            this.cButt_CommaFormat.Appearance = System.Windows.Forms.Appearance.Button;
            this.cButt_CommaFormat.BackColor = System.Drawing.Color.Lime;
            this.cButt_CommaFormat.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_CommaFormat.IntValue = 0;
            this.cButt_CommaFormat.Location = new System.Drawing.Point(0, 200);
            this.cButt_CommaFormat.Name = "cButt_CommaFormat";
            this.cButt_CommaFormat.OffBackColor = System.Drawing.Color.Lime;
            this.cButt_CommaFormat.OffForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_CommaFormat.OffText = "Mark: comma";
            this.cButt_CommaFormat.OffValue = 0;
            this.cButt_CommaFormat.OnBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.cButt_CommaFormat.OnForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_CommaFormat.OnText = "Mark: dot";
            this.cButt_CommaFormat.OnValue = 1;
            this.cButt_CommaFormat.Size = new System.Drawing.Size(250, 30);
            this.cButt_CommaFormat.TabIndex = 48;
            this.cButt_CommaFormat.Text = "Mark: comma";
            this.cButt_CommaFormat.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cButt_CommaFormat.UseVisualStyleBackColor = false;
            // 
            // cButt_PrgCommand
            // 
            this.cButt_PrgCommand.Appearance = System.Windows.Forms.Appearance.Button;
            this.cButt_PrgCommand.BackColor = System.Drawing.Color.Lime;
            this.cButt_PrgCommand.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_PrgCommand.IntValue = 0;
            this.cButt_PrgCommand.Location = new System.Drawing.Point(0, 240);
            this.cButt_PrgCommand.Name = "cButt_PrgCommand";
            this.cButt_PrgCommand.OffBackColor = System.Drawing.Color.Lime;
            this.cButt_PrgCommand.OffForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_PrgCommand.OffText = "Program command VIS ON";
            this.cButt_PrgCommand.OffValue = 0;
            this.cButt_PrgCommand.OnBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.cButt_PrgCommand.OnForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_PrgCommand.OnText = "Program command VIS OFF";
            this.cButt_PrgCommand.OnValue = 1;
            this.cButt_PrgCommand.Size = new System.Drawing.Size(250, 30);
            this.cButt_PrgCommand.TabIndex = 49;
            this.cButt_PrgCommand.Text = "Program command VIS ON";
            this.cButt_PrgCommand.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cButt_PrgCommand.UseVisualStyleBackColor = false;
            // 
            // cButt_DatalogHide
            // 
            this.cButt_DatalogHide.Appearance = System.Windows.Forms.Appearance.Button;
            this.cButt_DatalogHide.BackColor = System.Drawing.Color.Lime;
            this.cButt_DatalogHide.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_DatalogHide.IntValue = 0;
            this.cButt_DatalogHide.Location = new System.Drawing.Point(0, 280);
            this.cButt_DatalogHide.Name = "cButt_DatalogHide";
            this.cButt_DatalogHide.OffBackColor = System.Drawing.Color.Lime;
            this.cButt_DatalogHide.OffForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_DatalogHide.OffText = "Controller: datalog VIS ON";
            this.cButt_DatalogHide.OffValue = 0;
            this.cButt_DatalogHide.OnBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.cButt_DatalogHide.OnForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_DatalogHide.OnText = "Controller: datalog VIS L2";
            this.cButt_DatalogHide.OnValue = 1;
            this.cButt_DatalogHide.Size = new System.Drawing.Size(250, 30);
            this.cButt_DatalogHide.TabIndex = 50;
            this.cButt_DatalogHide.Text = "Controller: datalog VIS ON";
            this.cButt_DatalogHide.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cButt_DatalogHide.UseVisualStyleBackColor = false;
            // 
            // cButt_SPSegment
            // 
            this.cButt_SPSegment.Appearance = System.Windows.Forms.Appearance.Button;
            this.cButt_SPSegment.BackColor = System.Drawing.Color.Lime;
            this.cButt_SPSegment.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_SPSegment.IntValue = 0;
            this.cButt_SPSegment.Location = new System.Drawing.Point(0, 320);
            this.cButt_SPSegment.Name = "cButt_SPSegment";
            this.cButt_SPSegment.OffBackColor = System.Drawing.Color.Lime;
            this.cButt_SPSegment.OffForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_SPSegment.OffText = "Segment SP VIS ON";
            this.cButt_SPSegment.OffValue = 0;
            this.cButt_SPSegment.OnBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.cButt_SPSegment.OnForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_SPSegment.OnText = "Segment SP VIS OFF";
            this.cButt_SPSegment.OnValue = 1;
            this.cButt_SPSegment.Size = new System.Drawing.Size(250, 30);
            this.cButt_SPSegment.TabIndex = 51;
            this.cButt_SPSegment.Text = "Segment SP VIS ON";
            this.cButt_SPSegment.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cButt_SPSegment.UseVisualStyleBackColor = false;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.lbl_IdleTime);
            this.panel2.Controls.Add(this.numTB_IdleTime);
            this.panel2.Controls.Add(this.lbl_ClockNumber);
            this.panel2.Controls.Add(this.numUD_ClockNumbbr);
            this.panel2.Controls.Add(this.lbl_NumberProgram);
            this.panel2.Controls.Add(this.lbl_NumberProgramVis);
            this.panel2.Controls.Add(this.numUD_NumberProgram);
            this.panel2.Controls.Add(this.lbl_Disable);
            this.panel2.Controls.Add(this.numTB_Disable);
            this.panel2.Controls.Add(this.lbl_Descrizione1);
            this.panel2.Controls.Add(this.lbl_Monitor);
            this.panel2.Controls.Add(this.numUD_Monitor);
            this.panel2.Controls.Add(this.lbl_Service);
            this.panel2.Controls.Add(this.numUD_Service);
            this.panel2.Controls.Add(this.lbl_Setup);
            this.panel2.Controls.Add(this.numUD_Setup);
            this.panel2.Controls.Add(this.lbl_Descrizione2);
            this.panel2.Controls.Add(this.lbl_Read);
            this.panel2.Controls.Add(this.numUD_Read);
            this.panel2.Controls.Add(this.lbl_Creation);
            this.panel2.Controls.Add(this.numUD_Creation);
            this.panel2.Location = new System.Drawing.Point(5, 70);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(210, 305);
            this.panel2.TabIndex = 69;
            // 
            // lbl_IdleTime
            // 
            this.lbl_IdleTime.Location = new System.Drawing.Point(5, 95);
            this.lbl_IdleTime.Name = "lbl_IdleTime";
            this.lbl_IdleTime.Size = new System.Drawing.Size(130, 18);
            this.lbl_IdleTime.TabIndex = 70;
            this.lbl_IdleTime.Tag = "";
            this.lbl_IdleTime.Text = "Inactive time";
            this.toolTip1.SetToolTip(this.lbl_IdleTime, "Questa è la chiave");
            // 
            // numTB_IdleTime
            // 
            this.numTB_IdleTime.AllowSpace = false;
            this.numTB_IdleTime.Comma = ((uint)(0u));
            this.numTB_IdleTime.ForeColor = System.Drawing.Color.Black;
            this.numTB_IdleTime.LimitControl = false;
            this.numTB_IdleTime.Location = new System.Drawing.Point(160, 95);
            this.numTB_IdleTime.Max = 65535;
            this.numTB_IdleTime.Min = 0;
            this.numTB_IdleTime.Name = "numTB_IdleTime";
            this.numTB_IdleTime.NumericValue = 0;
            this.numTB_IdleTime.Size = new System.Drawing.Size(45, 21);
            this.numTB_IdleTime.TabIndex = 69;
            this.numTB_IdleTime.Tag = "numTB_Disable Min,Max = [Not Used] - Comma = 0";
            this.numTB_IdleTime.Text = "0";
            // 
            // lbl_ClockNumber
            // 
            this.lbl_ClockNumber.Location = new System.Drawing.Point(5, 5);
            this.lbl_ClockNumber.Name = "lbl_ClockNumber";
            this.lbl_ClockNumber.Size = new System.Drawing.Size(120, 18);
            this.lbl_ClockNumber.TabIndex = 42;
            this.lbl_ClockNumber.Text = "Clock number";
            // 
            // numUD_ClockNumbbr
            // 
            this.numUD_ClockNumbbr.Location = new System.Drawing.Point(160, 5);
            this.numUD_ClockNumbbr.Maximum = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.numUD_ClockNumbbr.Name = "numUD_ClockNumbbr";
            this.numUD_ClockNumbbr.Size = new System.Drawing.Size(45, 21);
            this.numUD_ClockNumbbr.TabIndex = 43;
            this.numUD_ClockNumbbr.ValueChanged += new System.EventHandler(this.numUD_ClockNumbbr_ValueChanged);
            // 
            // lbl_NumberProgram
            // 
            this.lbl_NumberProgram.Location = new System.Drawing.Point(5, 35);
            this.lbl_NumberProgram.Name = "lbl_NumberProgram";
            this.lbl_NumberProgram.Size = new System.Drawing.Size(120, 18);
            this.lbl_NumberProgram.TabIndex = 52;
            this.lbl_NumberProgram.Text = "Number Program";
            // 
            // lbl_NumberProgramVis
            // 
            this.lbl_NumberProgramVis.Location = new System.Drawing.Point(125, 35);
            this.lbl_NumberProgramVis.Name = "lbl_NumberProgramVis";
            this.lbl_NumberProgramVis.Size = new System.Drawing.Size(30, 18);
            this.lbl_NumberProgramVis.TabIndex = 59;
            this.lbl_NumberProgramVis.Text = "vis";
            // 
            // numUD_NumberProgram
            // 
            this.numUD_NumberProgram.Location = new System.Drawing.Point(160, 35);
            this.numUD_NumberProgram.Maximum = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.numUD_NumberProgram.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numUD_NumberProgram.Name = "numUD_NumberProgram";
            this.numUD_NumberProgram.Size = new System.Drawing.Size(45, 21);
            this.numUD_NumberProgram.TabIndex = 62;
            this.numUD_NumberProgram.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numUD_NumberProgram.ValueChanged += new System.EventHandler(this.numUD_NumberProgram_ValueChanged);
            // 
            // lbl_Disable
            // 
            this.lbl_Disable.Location = new System.Drawing.Point(5, 65);
            this.lbl_Disable.Name = "lbl_Disable";
            this.lbl_Disable.Size = new System.Drawing.Size(130, 18);
            this.lbl_Disable.TabIndex = 58;
            this.lbl_Disable.Tag = "";
            this.lbl_Disable.Text = "Key disable";
            this.toolTip1.SetToolTip(this.lbl_Disable, "Questa è la chiave");
            // 
            // numTB_Disable
            // 
            this.numTB_Disable.AllowSpace = false;
            this.numTB_Disable.Comma = ((uint)(0u));
            this.numTB_Disable.ForeColor = System.Drawing.Color.Black;
            this.numTB_Disable.LimitControl = false;
            this.numTB_Disable.Location = new System.Drawing.Point(160, 65);
            this.numTB_Disable.Max = 65535;
            this.numTB_Disable.Min = 0;
            this.numTB_Disable.Name = "numTB_Disable";
            this.numTB_Disable.NumericValue = 0;
            this.numTB_Disable.Size = new System.Drawing.Size(45, 21);
            this.numTB_Disable.TabIndex = 63;
            this.numTB_Disable.Tag = "numTB_Disable Min,Max = [Not Used] - Comma = 0";
            this.numTB_Disable.Text = "0";
            // 
            // lbl_Descrizione1
            // 
            this.lbl_Descrizione1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_Descrizione1.Location = new System.Drawing.Point(5, 125);
            this.lbl_Descrizione1.Name = "lbl_Descrizione1";
            this.lbl_Descrizione1.Size = new System.Drawing.Size(200, 18);
            this.lbl_Descrizione1.TabIndex = 60;
            this.lbl_Descrizione1.Text = "Access level";
            // 
            // lbl_Monitor
            // 
            this.lbl_Monitor.Location = new System.Drawing.Point(5, 150);
            this.lbl_Monitor.Name = "lbl_Monitor";
            this.lbl_Monitor.Size = new System.Drawing.Size(150, 18);
            this.lbl_Monitor.TabIndex = 53;
            this.lbl_Monitor.Text = "Monitor";
            // 
            // numUD_Monitor
            // 
            this.numUD_Monitor.Location = new System.Drawing.Point(160, 150);
            this.numUD_Monitor.Maximum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.numUD_Monitor.Name = "numUD_Monitor";
            this.numUD_Monitor.Size = new System.Drawing.Size(45, 21);
            this.numUD_Monitor.TabIndex = 64;
            this.numUD_Monitor.ValueChanged += new System.EventHandler(this.numUD_Monitor_ValueChanged);
            // 
            // lbl_Service
            // 
            this.lbl_Service.Location = new System.Drawing.Point(5, 175);
            this.lbl_Service.Name = "lbl_Service";
            this.lbl_Service.Size = new System.Drawing.Size(150, 18);
            this.lbl_Service.TabIndex = 54;
            this.lbl_Service.Text = "Service";
            // 
            // numUD_Service
            // 
            this.numUD_Service.Location = new System.Drawing.Point(160, 175);
            this.numUD_Service.Maximum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.numUD_Service.Name = "numUD_Service";
            this.numUD_Service.Size = new System.Drawing.Size(45, 21);
            this.numUD_Service.TabIndex = 65;
            this.numUD_Service.ValueChanged += new System.EventHandler(this.numUD_Service_ValueChanged);
            // 
            // lbl_Setup
            // 
            this.lbl_Setup.Location = new System.Drawing.Point(5, 200);
            this.lbl_Setup.Name = "lbl_Setup";
            this.lbl_Setup.Size = new System.Drawing.Size(150, 18);
            this.lbl_Setup.TabIndex = 55;
            this.lbl_Setup.Text = "Setup";
            // 
            // numUD_Setup
            // 
            this.numUD_Setup.Location = new System.Drawing.Point(160, 200);
            this.numUD_Setup.Maximum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.numUD_Setup.Name = "numUD_Setup";
            this.numUD_Setup.Size = new System.Drawing.Size(45, 21);
            this.numUD_Setup.TabIndex = 66;
            this.numUD_Setup.ValueChanged += new System.EventHandler(this.numUD_Setup_ValueChanged);
            // 
            // lbl_Descrizione2
            // 
            this.lbl_Descrizione2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_Descrizione2.ForeColor = System.Drawing.Color.Black;
            this.lbl_Descrizione2.Location = new System.Drawing.Point(5, 230);
            this.lbl_Descrizione2.Name = "lbl_Descrizione2";
            this.lbl_Descrizione2.Size = new System.Drawing.Size(200, 18);
            this.lbl_Descrizione2.TabIndex = 61;
            this.lbl_Descrizione2.Text = "Level";
            // 
            // lbl_Read
            // 
            this.lbl_Read.Location = new System.Drawing.Point(5, 255);
            this.lbl_Read.Name = "lbl_Read";
            this.lbl_Read.Size = new System.Drawing.Size(150, 18);
            this.lbl_Read.TabIndex = 56;
            this.lbl_Read.Text = "Read lev";
            // 
            // numUD_Read
            // 
            this.numUD_Read.Location = new System.Drawing.Point(160, 255);
            this.numUD_Read.Maximum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.numUD_Read.Name = "numUD_Read";
            this.numUD_Read.Size = new System.Drawing.Size(45, 21);
            this.numUD_Read.TabIndex = 67;
            this.numUD_Read.ValueChanged += new System.EventHandler(this.numUD_Read_ValueChanged);
            // 
            // lbl_Creation
            // 
            this.lbl_Creation.Location = new System.Drawing.Point(5, 280);
            this.lbl_Creation.Name = "lbl_Creation";
            this.lbl_Creation.Size = new System.Drawing.Size(150, 18);
            this.lbl_Creation.TabIndex = 57;
            this.lbl_Creation.Text = "Creation lev";
            // 
            // numUD_Creation
            // 
            this.numUD_Creation.Location = new System.Drawing.Point(160, 280);
            this.numUD_Creation.Maximum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.numUD_Creation.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numUD_Creation.Name = "numUD_Creation";
            this.numUD_Creation.Size = new System.Drawing.Size(45, 21);
            this.numUD_Creation.TabIndex = 68;
            this.numUD_Creation.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numUD_Creation.ValueChanged += new System.EventHandler(this.numUD_Creation_ValueChanged);
            // 
            // tabPageTrend
            // 
            this.tabPageTrend.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(226)))), ((int)(((byte)(242)))));
            this.tabPageTrend.Controls.Add(this.lbl_TrendSec);
            this.tabPageTrend.Controls.Add(this.numTB_TrendSample);
            this.tabPageTrend.Controls.Add(this.lbl_TrendSample);
            this.tabPageTrend.Controls.Add(this.tLP_Trend);
            this.tabPageTrend.Location = new System.Drawing.Point(4, 22);
            this.tabPageTrend.Name = "tabPageTrend";
            this.tabPageTrend.Size = new System.Drawing.Size(812, 402);
            this.tabPageTrend.TabIndex = 1;
            this.tabPageTrend.Text = "tabPageTrend";
            // 
            // lbl_TrendSec
            // 
            this.lbl_TrendSec.Location = new System.Drawing.Point(430, 10);
            this.lbl_TrendSec.Name = "lbl_TrendSec";
            this.lbl_TrendSec.Size = new System.Drawing.Size(70, 21);
            this.lbl_TrendSec.TabIndex = 4;
            this.lbl_TrendSec.Text = "seconds";
            this.lbl_TrendSec.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numTB_TrendSample
            // 
            this.numTB_TrendSample.AllowSpace = false;
            this.numTB_TrendSample.Comma = ((uint)(0u));
            this.numTB_TrendSample.ForeColor = System.Drawing.Color.Black;
            this.numTB_TrendSample.LimitControl = true;
            this.numTB_TrendSample.Location = new System.Drawing.Point(385, 10);
            this.numTB_TrendSample.Max = 999;
            this.numTB_TrendSample.Min = 1;
            this.numTB_TrendSample.Name = "numTB_TrendSample";
            this.numTB_TrendSample.NumericValue = 1;
            this.numTB_TrendSample.Size = new System.Drawing.Size(40, 21);
            this.numTB_TrendSample.TabIndex = 3;
            this.numTB_TrendSample.Tag = "numTB_TrendSample Min,Max = [1|100] - Comma = 0";
            this.numTB_TrendSample.Text = "1";
            this.numTB_TrendSample.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lbl_TrendSample
            // 
            this.lbl_TrendSample.Location = new System.Drawing.Point(260, 10);
            this.lbl_TrendSample.Name = "lbl_TrendSample";
            this.lbl_TrendSample.Size = new System.Drawing.Size(120, 21);
            this.lbl_TrendSample.TabIndex = 2;
            this.lbl_TrendSample.Text = "Sample";
            this.lbl_TrendSample.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tLP_Trend
            // 
            this.tLP_Trend.ColumnCount = 2;
            this.tLP_Trend.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tLP_Trend.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tLP_Trend.Location = new System.Drawing.Point(0, 40);
            this.tLP_Trend.Name = "tLP_Trend";
            this.tLP_Trend.RowCount = 13;
            this.tLP_Trend.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tLP_Trend.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tLP_Trend.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tLP_Trend.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tLP_Trend.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tLP_Trend.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tLP_Trend.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tLP_Trend.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tLP_Trend.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tLP_Trend.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tLP_Trend.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tLP_Trend.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tLP_Trend.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tLP_Trend.Size = new System.Drawing.Size(810, 355);
            this.tLP_Trend.TabIndex = 1;
            // 
            // SetupUserControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.htmlFrame);
            this.Controls.Add(this.statusStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "SetupUserControl";
            this.Size = new System.Drawing.Size(820, 450);
            this.Resize += new System.EventHandler(this.SetupUserControl_Resize);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.htmlFrame.ResumeLayout(false);
            this.userObject.ResumeLayout(false);
            this.tablessControlPages.ResumeLayout(false);
            this.tabPageSetup.ResumeLayout(false);
            this.panelSetup.ResumeLayout(false);
            this.panelValue.ResumeLayout(false);
            this.panelButton.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_ClockNumbbr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_NumberProgram)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_Monitor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_Service)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_Setup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_Read)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_Creation)).EndInit();
            this.tabPageTrend.ResumeLayout(false);
            this.tabPageTrend.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
