/*
 * Edits and saves a device configuration through a COM-visible WinForms control with three pages:
 * general setup, a 24-channel trend table and an FTP client. Loading goes through MyInit and
 * Starting, which read the retained cfg.csv and ftp_config.csv into option holders and then push
 * those values into the controls. Control events raise shared "modified" flags in VarGlo, which a
 * 10 ms timer turns into save and sync flags while embedded. When the host sets a save request,
 * the active page's controls are read back and each original file line is rewritten in place with
 * the new values. The previous file is kept as a .bck copy.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.Runtime.InteropServices;
using System.Reflection;


namespace Cfg_x850
{
    /// <summary>
    /// Registered for COM with no automatic class interface. Callers reach it through
    /// ISetupUserControl and IObjectSafety, and the static register and unregister functions add
    /// the extra registry entries the host needs.
    /// </summary>
    [ProgId("GetLogic_300.SetupUserControl")]
    [Guid("66499C97-B487-4D3E-BA28-3196AFFCE9A6")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public class SetupUserControl  : System.Windows.Forms.UserControl, ISetupUserControl, IObjectSafety
    {

        #region safety
        /// <summary>
        /// Starts at zero, so the safety query reports no supported options and the setter refuses
        /// every request to enable one.
        /// </summary>
        private ObjectSafetyOptions m_options = 0;

        /// <summary>
        /// Bit flags as used by the IObjectSafety interface; each member holds one distinct bit so
        /// they can be combined.
        /// </summary>
        private enum ObjectSafetyOptions
        {
            INTERFACESAFE_FOR_UNTRUSTED_CALLER = 0x00000001,
            INTERFACESAFE_FOR_UNTRUSTED_DATA = 0x00000002,
            INTERFACE_USES_DISPEX = 0x00000004,
            INTERFACE_USES_SECURITY_MANAGER = 0x00000008
        }



        /// <summary>
        /// Runs during COM registration with the full registry path of the class key. It adds a
        /// "Control" subkey, which marks the class as an ActiveX control, and stores this
        /// assembly's CodeBase under InprocServer32 so the host can find the assembly file.
        /// </summary>
        [ComRegisterFunction()]
        public static void RegisterClass(string key)
        {
            // Strip off HKEY_CLASSES_ROOT\ from the passed key, as
            // we don't need it
            System.Text.StringBuilder regKey;
            regKey = new System.Text.StringBuilder(key);
            // The key arrives with its hive name in front. OpenSubKey on ClassesRoot needs the
            // path relative to that hive, so the prefix is removed first.
            regKey.Replace(@"HKEY_CLASSES_ROOT\", "");

            // Open the key, and add a 'Control' subkey
            Microsoft.Win32.RegistryKey k;
            k = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey(regKey.ToString(), true);
            // CreateSubKey opens the subkey if it already exists, so registering twice leaves a
            // single "Control" subkey.
            Microsoft.Win32.RegistryKey sk = k.CreateSubKey("Control");
            sk.Close();

            // Next open up InprocServer32
            Microsoft.Win32.RegistryKey ip = k.OpenSubKey("InprocServer32", true);

            // And set the CodeBase of this assembly
            ip.SetValue("CodeBase", Assembly.GetExecutingAssembly().CodeBase);

            ip.Close();
            k.Close();
        }

        /// <summary>
        /// Runs during COM unregistration and undoes RegisterClass on the same class key. The false
        /// argument makes DeleteSubKey skip a missing subkey without throwing.
        /// </summary>
        [ComUnregisterFunction()]
        public static void UnregisterClass(string key)
        {
            // Again, strip off HKEY_CLASSES_ROOT\
            StringBuilder regKey;
            regKey = new System.Text.StringBuilder(key);
            regKey.Replace(@"HKEY_CLASSES_ROOT\", "");

            Microsoft.Win32.RegistryKey k;
            k = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey(regKey.ToString(), true);

            // Remove the 'Control' SubKey
            k.DeleteSubKey("Control", false);

            // Open up InprocServer32
            Microsoft.Win32.RegistryKey ip = k.OpenSubKey("InprocServer32", true);
            ip.DeleteSubKey("CodeBase", false);

            k.Close();
        }

        /// <summary>
        /// Reports m_options as both the supported and the enabled set, whatever interface id is
        /// asked about, and returns 0 (S_OK).
        /// </summary>
        public Int64 GetInterfaceSafetyOptions(ref System.Guid iid,
                       out Int32 pdwSupportedOptions,
                       out Int32 pdwEnabledOptions)
        {
            pdwSupportedOptions = (Int32)m_options;
            pdwEnabledOptions = (Int32)m_options;
            return 0;
        }

        /// <summary>
        /// Refuses to enable any option that is not in m_options. Because m_options is 0, a request
        /// with mask 1 and enabled 1 gives 1 &amp; 1 &amp; ~0 = 1, so the call returns the failure
        /// HRESULT. A request that enables nothing still returns 0.
        /// </summary>
        public Int64 SetInterfaceSafetyOptions(ref System.Guid iid,
                       Int32 dwOptionSetMask,
                       Int32 dwEnabledOptions)
        {
            // Only bits that are both in the mask and requested as enabled are checked against the
            // allowed set. Bits that are only being cleared are never refused.
            if ((dwOptionSetMask & dwEnabledOptions & ~(Int32)m_options) != 0)
            {
                return unchecked((int)0x80004005);
            }
            return 0;
        }
        #endregion


        #region var_page
        private const int PAGE_DEFAULT   = 0;
        private const int PAGE_MENU      = 1234;
        private const int PAGE_STARTPRG  = 5678;
        private const int PAGE_RECORDER  = 2401;
        private const int PAGE_PID_2     = 2100;
        private const int PAGE_PID_1     = 2200;
        private const int PAGE_TREND     = 3100;
        private const int PAGE_ALARM     = 5500;
        private const int PAGE_USBEXP    = 3200;
        private const int PAGE_PROG      = 4000;
        private const int PAGE_STEP      = 4805;
        private const int PAGE_WCLOCK    = 5300;
        private const int PAGE_CUSTOM    = 6600;
        #endregion

        #region var_gblobali
        /// <summary>
        /// Project manager given by the host. Nearly every method reads project.vp, so
        /// set_GetLogicPrjManager must run before any other entry point.
        /// </summary>
        GetLogicPrjManager project;
        /// <summary>
        /// cfg.csv as read by LoadCfg. SaveCfg rebuilds the file from these same lines in the same
        /// order, changing only the codes it knows.
        /// </summary>
        string[] contentsCfgCsv;
        /// <summary>
        /// ftp_config.csv as read by LoadFTPClient. SaveFTP rewrites it line by line through
        /// AggiornaFTP.
        /// </summary>
        string[] contentsFTPCsv;
        #endregion

        #region var_cfg
        /// <summary>
        /// Holds the setup options. They are parsed from cfg lines, copied to and from the panel,
        /// and read by Aggiorna when the file is written.
        /// </summary>
        CfgSetup cfgSetup         = new CfgSetup();
        FtpClientSetup ftpClientSetup = new FtpClientSetup();
        /// <summary>
        /// Set by Aggiorna whenever it meets a 221 line, kept or dropped. SaveCfg then adds a new
        /// 221 line only when none was in the file.
        /// </summary>
        bool Line221Inserted = false;

        /// <summary>
        /// Per-instance copies of the "modified" state. ExitAndSave saves a page only when its
        /// local flag and the matching VarGlo sync flag are both set.
        /// </summary>
        bool LocalDatiSetpModificati = false;
        bool LocalDatiTrndModificati = false;
        bool LocalDatiFTPcModificati = false;

        /// <summary>
        /// Gates that stop control change events from marking data as modified. Starting clears
        /// them while it fills the controls from the files and sets them again at the end.
        /// </summary>
        bool EnableLatchModifySetup  = true;
        bool EnableLatchModifyTrend  = true;
        bool EnableLatchModifyFTPcl  = true;
        #endregion

        #region var_startpage
        /// <summary>
        /// A single dialog instance reused for every start-page choice. It is connected to the
        /// project in set_GetLogicPrjManager.
        /// </summary>
        SelectStartPage selectStartPage = new SelectStartPage();
        /// <summary>
        /// Dialog position of the start page, from 1 upward. Positions 11 to 20 stand for the
        /// custom page plus a sub-page offset.
        /// </summary>
        int OriginalIndexStartPage = 1;
        #endregion

        #region var_trend
        int trendSelected = 0;
        #endregion

        /// <summary>
        /// Password length and complexity as loaded. SetRequiredUpdateUsers compares the panel
        /// against these to decide whether stored users must be updated.
        /// </summary>
        int latchOriginalMinLength = 0;
        bool latchOriginalComplex = false;
        /// <summary>
        /// True when bit 1 of CFG_CODE_SW is set. It controls whether the password panel is shown.
        /// </summary>
        bool CFR_Active = false;

        #region trend
        /// <summary>
        /// One title row per column of the trend table: index 0 heads channels 0 to 11 and index 1
        /// heads channels 12 to 23.
        /// </summary>
        TrendDataTitle[] trendDataTitle = new TrendDataTitle[2];
        TrendData[] trendDataArray = new TrendData[24];

        int[] trendAddress = new int[24];
        int[] trendMin = new int[24];
        int[] trendMax = new int[24];
        int trendSample = 1;
        #endregion

        /// <summary>
        /// Only builds the designer controls. Files and project data are loaded later by MyInit
        /// once a project is attached.
        /// </summary>
        public SetupUserControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// RecreatingHandle is true when WinForms rebuilds the window handle for a style change. In
        /// that case the simulator stays open; it is closed only when the handle goes away for
        /// good.
        /// </summary>
        protected override void OnHandleDestroyed(EventArgs e)
        {
            if (!RecreatingHandle && project != null && project.simulatore != null)
            {
                project.simulatore.Close();
            }
            base.OnHandleDestroyed(e);
        }

        /// <summary>
        /// Must be called before set_EmbeddedMode or MyInit. It also publishes this instance
        /// through VarGlo.setupUserControl so other code can reach it.
        /// </summary>
        public void set_GetLogicPrjManager(GetLogicPrjManager prj)
        {
            project = prj;
            selectStartPage.connectPrj(project);

            VarGlo.setupUserControl = this;
        }

        /// <summary>
        /// Tells the project whether it runs standalone (the inverse of emb) and then initializes
        /// only if the project reports embedded mode. Passing false leaves the control unloaded.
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
        /// True while any of the three pages has changes that ManageModification has marked to
        /// save.
        /// </summary>
        public bool IsToSave()
        {
            return VarGlo.SetpIsToSave || VarGlo.TrndIsToSave || VarGlo.FTPcIsToSave;
        }

        #region my_f
        /// <summary>
        /// Loads the whole control. It sizes and centers the panels, translates texts, shows
        /// features by configuration, picks the page for the current mode, builds the trend table,
        /// loads both files through Starting and finally starts the polling timer.
        /// </summary>
        public void MyInit()
        {

            // Appends a trace line to Log.txt in the temporary user folder.
            project.WriteString(project.vp.temporaryUserPathAndFolderName + "\\Log.txt", "SetupUserControl - MyInit()", false);
            project.vp.UserControlOnVideo = (int)UserControlVideo.U_SETUP;

            #region enlarge
            //Enlarge form and center all panels
            userObject.Width = (int)UserObjectWidth.W_40;
            // Centers the panel horizontally inside userObject and keeps its Y. For example, a
            // width of 1000 and the panel's width of 540 give X = 500 - 270 = 230.
            panelSetup.Location = new Point((userObject.Width / 2) - (panelSetup.Width / 2), panelSetup.Location.Y);
            tablessControlPages.Width = (int)UserObjectWidth.W_38;
            tablessControlPages.Location = new Point((userObject.Width / 2) - (tablessControlPages.Width / 2), tablessControlPages.Location.Y);

            tabPageTrend.Width = (int)UserObjectWidth.W_37;
            tLP_Trend.Width = (int)UserObjectWidth.W_36;
            tLP_Trend.Location = new Point((tabPageTrend.Width / 2) - (tLP_Trend.Width / 2), tLP_Trend.Location.Y);
            numTB_TrendSample.Location = new Point((tabPageTrend.Width / 2) - (numTB_TrendSample.Width / 2), numTB_TrendSample.Location.Y);
            // The sample label and the seconds label are placed at fixed offsets from the centered
            // sample box, so they move with it.
            lbl_TrendSample.Location = new Point(numTB_TrendSample.Location.X - 125, lbl_TrendSample.Location.Y);
            lbl_TrendSec.Location = new Point(numTB_TrendSample.Location.X + 45, lbl_TrendSec.Location.Y);
            #endregion
            #region htmlframe
            //Load HTML handling into panel htmlFrame
            project.vp.Relocate(htmlFrame, userObject);
            #endregion
            #region translate

            // Runs before the visibility and page choices so that every label already has its
            // translated text.
            TranslateComponents();


            #region menu_hide_to_conf
            // Each group of controls is shown only when the matching configuration flag is set:
            // recording, PID, program or the key-disable feature.
            cButt_SDSave.Visible = project.vp.CFG_REC;
            cButt_CommaFormat.Visible = project.vp.CFG_REC;
            lbl_NumberProgram.Visible = project.vp.CFG_REC;
            lbl_NumberProgramVis.Visible = project.vp.CFG_REC;
            numUD_NumberProgram.Visible = project.vp.CFG_REC;

            cButt_PBScale.Visible = project.vp.CFG_PID;

            cButt_PrgRead.Visible = project.vp.CFG_PRG;
            cButt_Template.Visible = project.vp.CFG_PRG;
            cButt_PrgCommand.Visible = project.vp.CFG_PRG;

            cButt_StopRecorder.Visible = project.vp.CFG_PRG;

            lbl_Disable.Visible = project.vp.CFG_GET_V;
            numTB_Disable.Visible = project.vp.CFG_GET_V;
            #endregion

            // Type 3850 allows up to 8 programs and every other type up to 4. The designer default
            // maximum is 8.
            if (project.vp.CFG_TYPE == 3850)
            {
                numUD_NumberProgram.Maximum = 8;
            }
            else
            {
                numUD_NumberProgram.Maximum = 4;
            }

            // The host's mode decides which page is shown. Trend and FTP client get their own
            // page, and any other mode falls back to the setup page.
            if (project.vp.UserControlMultipleIs == (int)ModalityMultipleControls.trend)
            {
                userObject.BorderStyle = BorderStyle.FixedSingle;
                tablessControlPages.SelectedTab = tabPageTrend;
            }
            else if (project.vp.UserControlMultipleIs == (int)ModalityMultipleControls.FTP_client)
            {
                tablessControlPages.SelectedTab = tabPageFTP;
            }

            else
            {
                tablessControlPages.SelectedTab = tabPageSetup;
            }

            #endregion




            #region trend
            // Column of the trend table, 0 or 1. It is recomputed only on the two rows that create
            // a title.
            int s = 0;
            for (int i = 0; i < trendDataArray.Length; i++)
            {
                trendDataArray[i] = new TrendData();
                trendDataArray[i].Project = project;
                trendDataArray[i].Index = i;
                // Each row raises Selected with its own index. TrendSelection uses that index to
                // uncheck every other row, so the rows act like one radio group.
                trendDataArray[i].Selected += (sender, e, index) => TrendSelection(sender, e, index);

                // Rows 0 and 12 start a column, so each creates that column's title. s = i / 12
                // gives 0 or 1.
                if (i == 0 || i == 12)
                {
                    s = i / 12;
                    trendDataTitle[s] = new TrendDataTitle();
                    trendDataTitle[s].set_GetLogicPrjManager(project);

                    // The second column's title labels are moved 12 px to the right so they line
                    // up with the shifted editors below them.
                    if (i == 12)
                    {
                        System.Windows.Forms.Control.ControlCollection cs;

                        cs = trendDataTitle[s].Controls;

                            Control[] tmp;
                        tmp = cs.Find("lbl_Scale", false);
                        if (tmp[0] != null)
                        {
                            tmp[0].Location = new System.Drawing.Point(tmp[0].Location.X + 12, tmp[0].Location.Y);
                        }
                        tmp = cs.Find("lbl_Name", false);
                        if (tmp[0] != null)
                        {
                            tmp[0].Location = new System.Drawing.Point(tmp[0].Location.X + 12, tmp[0].Location.Y);
                        }
                        tmp = cs.Find("lbl_Min", false);
                        if (tmp[0] != null)
                        {
                            tmp[0].Location = new System.Drawing.Point(tmp[0].Location.X + 12, tmp[0].Location.Y);
                        }
                        tmp = cs.Find("lbl_Max", false);
                        if (tmp[0] != null)
                        {
                            tmp[0].Location = new System.Drawing.Point(tmp[0].Location.X + 12, tmp[0].Location.Y);
                        }
                    }

                    // Titles always go in row 0 of their column.
                    tLP_Trend.Controls.Add(trendDataTitle[s], s, 0);
                }

                // Rows 12 to 23 fill the right column, and their inner editors are moved 10 px
                // right. Both branches turn on custom loop names in the variable picker.
                if (i >= 12)
                {
                    //setup custom
                    System.Windows.Forms.Control.ControlCollection cs;
                        cs = trendDataArray[i].Controls;

                        Control[] tmp;
                        tmp = cs.Find("numTB_MaxTrend", false);
                        if (tmp[0] != null)
                        {
                            tmp[0].Location = new System.Drawing.Point(tmp[0].Location.X + 10, tmp[0].Location.Y);
                        }
                        tmp = cs.Find("numTB_MinTrend", false);
                        if (tmp[0] != null)
                        {
                            tmp[0].Location = new System.Drawing.Point(tmp[0].Location.X + 10, tmp[0].Location.Y);
                        }
                        tmp = cs.Find("vS_TrendVar", false);
                        if (tmp[0] != null)
                        {
                            tmp[0].Location = new System.Drawing.Point(tmp[0].Location.X + 10, tmp[0].Location.Y);
                            VariableSelect vs= (VariableSelect)tmp[0];
                            vs.enable_CustomLoopNames();
                        }
                        tmp = cs.Find("rB_Index", false);
                        if (tmp[0] != null)
                        {
                            tmp[0].Location = new System.Drawing.Point(tmp[0].Location.X + 10, tmp[0].Location.Y);
                        }
                }
                else
                {
                    System.Windows.Forms.Control.ControlCollection cs;
                    cs = trendDataArray[i].Controls;

                    Control[] tmp;
                    tmp = cs.Find("vS_TrendVar", false);
                    if (tmp[0] != null)
                    {
                        VariableSelect vs = (VariableSelect)tmp[0];
                        vs.enable_CustomLoopNames();
                    }
                }

                // Column is i / 12 and row is i % 12 + 1, leaving row 0 for the title. For
                // example, channel 13 lands in column 1, row 2.
                tLP_Trend.Controls.Add(trendDataArray[i], i/12, (i%12) + 1);
            }
            #endregion



            // Runs after the trend rows exist, because SetCfgToPanel writes into trendDataArray.
            Starting();

            // Polls every 10 ms for host save requests and changes; see timer1_Tick.
            timer1.Interval = 10;
            timer1.Start();

        }

        /// <summary>
        /// Sets every visible text from project.vp.getString keys. The FTP cycle list gets eight
        /// entries each time this runs, and the stored cycle value is an index into that list.
        /// </summary>
        public void TranslateComponents()
        {
            #region start_page

            butt_StartPage.Text = project.vp.getString("setup.page.startpage");
            #endregion
            #region clock_nr
            lbl_ClockNumber.Text = project.vp.getString("setup.page.clocknumber");
            #endregion
            #region key_disable
            lbl_Disable.Text = project.vp.getString("setup.page.disable");
            
            #endregion
            #region idle_time
            lbl_IdleTime.Text = project.vp.getString("setup.page.idletime");

            #endregion
            #region program_nr
            // The program-count label uses a different text key depending on whether program
            // features are enabled.
            if (project.vp.CFG_PRG)
            {
                lbl_NumberProgram.Text = project.vp.getString("setup.page.numberprog.1");
            }
            else
            {
                lbl_NumberProgram.Text = project.vp.getString("setup.page.numberprog.2");
            }

            lbl_NumberProgramVis.Text = project.vp.getString("setup.page.numberprog.vis");
            #endregion
            #region trend_sample
            
            lbl_TrendSample.Text = project.vp.getString("trend.sample");
            lbl_TrendSec.Text = project.vp.getString("trend.sec");
            #endregion
            #region  cfr_password
            lblPasswordLen.Text = project.vp.getString("setup.page.password.len");
            lblPasswordTry.Text = project.vp.getString("setup.page.password.try");
            lblPasswordDay.Text = project.vp.getString("setup.page.password.day");
            cButt_PassReset.Text = project.vp.getString("setup.page.password.reset");
            // Text, OffText and OnText share the same key, so the label stays the same in both
            // checked states.
            cButt_PassReset.OffText = project.vp.getString("setup.page.password.reset");
            cButt_PassReset.OnText = project.vp.getString("setup.page.password.reset");
            cButt_PassComplex.Text = project.vp.getString("setup.page.password.strong");
            cButt_PassComplex.OffText = project.vp.getString("setup.page.password.strong");
            cButt_PassComplex.OnText = project.vp.getString("setup.page.password.strong");

            #endregion
            #region buttons

            cButt_AckAlarm.OffText = project.vp.getString("setup.page.butt.ackalarm.off");
            cButt_AckAlarm.OnText = project.vp.getString("setup.page.butt.ackalarm.on");

            cButt_SDSave.OffText = project.vp.getString("setup.page.butt.savesd.off");
            cButt_SDSave.OnText = project.vp.getString("setup.page.butt.savesd.on");

            cButt_DisableStartupPopup.OffText = project.vp.getString("setup.page.butt.disablepopup.off");
            cButt_DisableStartupPopup.OnText = project.vp.getString("setup.page.butt.disablepopup.on");

            cButt_PBScale.OffText = project.vp.getString("setup.page.butt.unitpb.off");
            cButt_PBScale.OnText = project.vp.getString("setup.page.butt.unitpb.on");

            cButt_PrgRead.OffText = project.vp.getString("setup.page.butt.progread.off");
            cButt_PrgRead.OnText = project.vp.getString("setup.page.butt.progread.on");

            cButt_Template.OffText = project.vp.getString("setup.page.butt.template.off");
            cButt_Template.OnText = project.vp.getString("setup.page.butt.template.on");

            cButt_CommaFormat.OffText = project.vp.getString("setup.page.butt.comma.off");
            cButt_CommaFormat.OnText = project.vp.getString("setup.page.butt.comma.on");

            cButt_PrgCommand.OffText = project.vp.getString("setup.page.butt.progcommand.off");
            cButt_PrgCommand.OnText = project.vp.getString("setup.page.butt.progcommand.on");

            cButt_DatalogHide.OffText = project.vp.getString("setup.page.butt.datalog.off");
            cButt_DatalogHide.OnText = project.vp.getString("setup.page.butt.datalog.on");

            cButt_StopRecorder.OffText = project.vp.getString("setup.page.butt.stoprecorder.off");
            cButt_StopRecorder.OnText = project.vp.getString("setup.page.butt.stoprecorder.on");


            #endregion
            #region FTP client

            // The positions 0 to 7 match the values stored as ftpOpt_Cycle_Value; SetFTPToPanel
            // and GetFTPFromPanel move SelectedIndex to and from that option.
            cB_FTP_Cycle.Items.Add(project.vp.getString("ftp.client.data.time.0"));
            cB_FTP_Cycle.Items.Add(project.vp.getString("ftp.client.data.time.1"));
            cB_FTP_Cycle.Items.Add(project.vp.getString("ftp.client.data.time.2"));
            cB_FTP_Cycle.Items.Add(project.vp.getString("ftp.client.data.time.3"));
            cB_FTP_Cycle.Items.Add(project.vp.getString("ftp.client.data.time.4"));
            cB_FTP_Cycle.Items.Add(project.vp.getString("ftp.client.data.time.5"));
            cB_FTP_Cycle.Items.Add(project.vp.getString("ftp.client.data.time.6"));
            cB_FTP_Cycle.Items.Add(project.vp.getString("ftp.client.data.time.7"));

            chkBox_FTP_Report.Text = project.vp.getString("ftp.client.data.type.rep");
            chkBox_FTP_Hystory.Text = project.vp.getString("ftp.client.data.type.his");
            chkBox_FTP_Audit.Text = project.vp.getString("ftp.client.data.type.aud");

            chkBut_Report.Text = project.vp.getString("ftp.client.data.copy");
            chkBut_Report.OffText = project.vp.getString("ftp.client.data.copy");
            chkBut_Report.OnText = project.vp.getString("ftp.client.data.move");

            chkBut_History.Text = project.vp.getString("ftp.client.data.copy");
            chkBut_History.OffText = project.vp.getString("ftp.client.data.copy");
            chkBut_History.OnText = project.vp.getString("ftp.client.data.move");

            chkBut_Audit.Text = project.vp.getString("ftp.client.data.copy");
            chkBut_Audit.OffText = project.vp.getString("ftp.client.data.copy");
            chkBut_Audit.OnText = project.vp.getString("ftp.client.data.move");

            chkBut_FTP_Enable.Text = project.vp.getString("ftp.client.data.disabled");
            chkBut_FTP_Enable.OffText = project.vp.getString("ftp.client.data.disabled");
            chkBut_FTP_Enable.OnText = project.vp.getString("ftp.client.data.enabled");


            lbl_Title.Text = project.vp.getString("ftp.client.title");
            lbl_IP1.Text = project.vp.getString("ftp.client.data.ip");
            lbl_IP2.Text = project.vp.getString("ftp.client.data.io2");
            lbl_Port.Text = project.vp.getString("ftp.client.data.port");
            lbl_User.Text = project.vp.getString("ftp.client.data.user.pasw");
            lbl_Path.Text = project.vp.getString("ftp.client.data.path");
            lbl_Alias.Text = project.vp.getString("ftp.client.data.alias");
            lbl_Every_Hours.Text = project.vp.getString("ftp.client.data.every");
            lbl_Every_Cycle.Text = project.vp.getString("ftp.client.data.every");
            lbl_Hours.Text = project.vp.getString("ftp.client.data.hours");
            lbl_At.Text = project.vp.getString("ftp.client.data.at");
            lbl_Cycle_hh.Text = project.vp.getString("ftp.client.data.hh");
            lbl_Cycle_mm.Text = project.vp.getString("ftp.client.data.mm");
            chkBox_FTP_Report.Text = project.vp.getString("ftp.client.data.type.rep");
            chkBox_FTP_Hystory.Text = project.vp.getString("ftp.client.data.type.his");
            chkBox_FTP_Audit.Text = project.vp.getString("ftp.client.data.type.aud");

            #endregion
        }



        /// <summary>
        /// Reads both files into the option holders and fills the controls. The modify gates are
        /// off during the whole fill, so the change events fired by setting control values do not
        /// mark any page as changed.
        /// </summary>
        public void Starting()
        {

            
            InitVars();
            LoadCfg();
            // Must come before SetCfgToPanel and SetFTPToPanel; otherwise loading would look like
            // user edits.
            EnableLatchModifySetup = false;
            EnableLatchModifyTrend = false;
            EnableLatchModifyFTPcl = false;

            // Tests bit 1 (value 2) of CFG_CODE_SW. For example, 6 & 2 = 2 turns it on, and 5 & 2
            // = 0 turns it off.
            if (((project.vp.CFG_CODE_SW & (uint)(1u << 1)) == (uint)(1u << 1)))
            {
                CFR_Active = true;
            }
            else
            {
                CFR_Active = false;
            }

            panelPassword.Visible = CFR_Active;

            

            // Uses the values LoadCfg just parsed, so the two calls must stay in this order.
            SetCfgToPanel();

            LoadFTPClient();

            SetFTPToPanel();
            // From here on, user edits raise the modified flags again.
            EnableLatchModifySetup = true;
            EnableLatchModifyTrend = true;
            EnableLatchModifyFTPcl = true;
        }
        #endregion
        #region load_save

        #region inits
        /// <summary>
        /// Sets background colors, applies the key-disable visibility, clears both option holders
        /// and reloads the variable list. This leaves no values from an earlier load before LoadCfg
        /// runs.
        /// </summary>
        private void InitVars()
        {
            
            this.BackColor = ColorTranslator.FromHtml("#D6E2F2");
            selectStartPage.BackColor  = ColorTranslator.FromHtml("#D6E2F2");

            tabPageHide.BackColor = ColorTranslator.FromHtml("#D6E2F2");
            tabPageSetup.BackColor = ColorTranslator.FromHtml("#D6E2F2");
            tabPageTrend.BackColor = ColorTranslator.FromHtml("#D6E2F2");

            lbl_Disable.Visible = project.vp.CFG_GET_V;
            numTB_Disable.Visible = project.vp.CFG_GET_V;

            // Clearing first means that options missing from the file keep whatever defaults Clear
            // sets rather than values from an earlier load.
            ClearOptions();
            CfgVars();
        }

        /// <summary>
        /// Replaces the project's variable list with a fresh copy and re-catalogs it. Later trend
        /// and loop-name steps use that catalog.
        /// </summary>
        private void CfgVars()
        {
            project.vp.vars.Clear();
            project.vp.vars = project.GetVariableList().ToList();
            project.CatalogVars();
        }

        

        private void ClearOptions()
        {
            cfgSetup.Clear();

            ftpClientSetup.Clear();


        }
        #endregion

        /*MAC 3800(string) / 3850(cfg_00_param_3_value)*/


        #region action_file
        private void LoadCfg()
        {
            // LoadCfg reads cfg.csv from the retained folder under the temporary user path. If the
            // file is missing, nothing is parsed and contentsCfgCsv keeps its earlier value.
            string name;
            string path;

            path = VarGlo.vp.temporaryUserPathAndFolderName; 

            name = @"\.working\retained\cfg.csv";
            if (System.IO.File.Exists(path + name))
            {
                // ISO-8859-1 maps each byte to one character. Reading and writing with it keeps
                // every byte of the file intact when it is saved again.
                contentsCfgCsv  = System.IO.File.ReadAllLines(path + name, Encoding.GetEncoding("iso-8859-1"));

                // Every line goes through all three parsers, and each one acts only on the codes
                // it knows. Setup options, trend rows and loop names therefore come from one pass.
                for (int i = 0; i < contentsCfgCsv.Length; i++)
                {
                    elaboraSetup(contentsCfgCsv[i]);
                    elaboraTrend(contentsCfgCsv[i]);
                    loopNames_ReadLine(contentsCfgCsv[i]);
                }
            }
        }


        /// <summary>
        /// Reads ftp_config.csv the same way as LoadCfg and passes each line to the FTP option
        /// parser. It does nothing if the file is missing.
        /// </summary>
        private void LoadFTPClient()
        {
            string name;
            string path;

            path = VarGlo.vp.temporaryUserPathAndFolderName; 

            name = @"\.working\retained\ftp_config.csv";
            if (System.IO.File.Exists(path + name))
            {
                contentsFTPCsv = System.IO.File.ReadAllLines(path + name, Encoding.GetEncoding("iso-8859-1"));

                for (int i = 0; i < contentsFTPCsv.Length; i++)
                {
                    elaboraFTPClient(contentsFTPCsv[i]);
                }
                
                
            }
        }
        
        /// <summary>
        /// Fills the project's loop-name table from a line whose first field is 261. Fields 2 to 17
        /// become entries 0 to 15, so such a line needs at least 18 fields.
        /// </summary>
        private void loopNames_ReadLine(string in_Line)
        {
            string[] tmpTable;
            int pos = 2;
            int dim = 18;
            tmpTable = in_Line.Split(new char[] { ';' });
            if (tmpTable[0] == "261")
            {
                for (int i = pos; i < dim; i++)
                {
                    project.vp.I261_LOOP_NAME_STR[i - pos] = tmpTable[i];
                }
            }
        }


        private void SaveCfg()
        {
            string nameBck = @"\.working\retained\cfg.bck";
            string nameCsv = @"\.working\retained\cfg.csv";
            string path;
            List<string> newContents = new List<string>();
            string tmp = "";

            path = VarGlo.vp.temporaryUserPathAndFolderName; 

            // Reset here because Aggiorna sets it again if the pass meets a 221 line.
            Line221Inserted = false;

            // -1 means no SD_SAVE line has been seen yet.
            cfgSetup.index173 = -1;
            for (int i = 0; i < contentsCfgCsv.Length; i++)
            {
                tmp = Aggiorna(contentsCfgCsv[i]);
                

                // An empty result means Aggiorna dropped the line: 226 always, and 221 when the
                // datalog option is 0.
                if (tmp != "")
                {
                    newContents.Add(tmp);

                    if (tmp.StartsWith("173;" + "SD_SAVE"))
                    {
                        // Count right after the Add is the position just after the 173 line. For
                        // example, if the 173 line is the sixth kept line, index173 is 6 and the
                        // insert goes at position 6.
                        cfgSetup.index173 = newContents.Count();
                    }
                }
            }
            if (cfgSetup.index173 > 0)
            {
                if (cfgSetup.cfgOpt_KeyDisable.Value > 0 || contentsCfgCsv.Any(l => l.StartsWith("226;")))
                {
                    newContents.Insert(cfgSetup.index173, "226" + ";" + "CONFIG_TIME_KEY_DISABLE" + ";" + cfgSetup.cfgOpt_KeyDisable.Value);
                    cfgSetup.index173 = cfgSetup.index173 + 1;
                }

                // Adds a 221 line only if the file had none and the datalog option is on. An
                // existing 221 line was already kept or dropped by Aggiorna.
                if (Line221Inserted == false)
                {
                    if (cfgSetup.cfgOpt_DatalogHide.Value > 0)
                    {
                        newContents.Insert(cfgSetup.index173, "221" + ";" + "CONFIG_NASCONDI_DATALOG" + ";");
                    }
                }
            }
            else
            {

                newContents.Add("226" + ";" + "CONFIG_TIME_KEY_DISABLE" + ";" + cfgSetup.cfgOpt_KeyDisable.Value);
                if (Line221Inserted == false)
                {
                    if (cfgSetup.cfgOpt_DatalogHide.Value > 0)
                    {
                        newContents.Add("221" + ";" + "CONFIG_NASCONDI_DATALOG" + ";");
                    }
                }
            }



            // Any old backup is deleted first because File.Copy without overwrite throws if the
            // target exists. Then the current file becomes the new backup before it is
            // overwritten.
            if (System.IO.File.Exists(path + nameBck))
                System.IO.File.Delete(path + nameBck);
            System.IO.File.Copy(path + nameCsv, path + nameBck);
            System.IO.File.WriteAllLines(path + nameCsv, newContents.ToArray(), Encoding.GetEncoding("iso-8859-1"));

           


        }


        /// <summary>
        /// Rewrites ftp_config.csv line by line through AggiornaFTP, leaving out lines that come
        /// back empty. It keeps a backup the same way as SaveCfg, but never inserts new lines.
        /// </summary>
        private void SaveFTP()
        {
            string nameBck = @"\.working\retained\ftp_config.bck";
            string nameCsv = @"\.working\retained\ftp_config.csv";
            string path;
            List<string> newContents = new List<string>();
            string tmp = "";

            path = VarGlo.vp.temporaryUserPathAndFolderName; 

            for (int i = 0; i < contentsFTPCsv.Length; i++)
            {
                tmp = AggiornaFTP(contentsFTPCsv[i]);
                if (tmp != "")
                {
                    newContents.Add(tmp);
                }
            }

            if (System.IO.File.Exists(path + nameBck))
                System.IO.File.Delete(path + nameBck);
            System.IO.File.Copy(path + nameCsv, path + nameBck);
            System.IO.File.WriteAllLines(path + nameCsv, newContents.ToArray(), Encoding.GetEncoding("iso-8859-1"));



        }
        #endregion

        #region pass_ereditate_down

        /// <summary>
        /// Sets requestUpdateUsers when the complexity toggle or the minimum length differs from
        /// the loaded values. For example, loaded 6 and false with the panel at 8 gives true;
        /// moving back to 6 gives false.
        /// </summary>
        private void SetRequiredUpdateUsers()
        {
            bool reqCmp = false;
            bool reqLen = false;

                if (cButt_PassComplex.Checked != latchOriginalComplex) reqCmp = true;
                if (numUD_PassLen.Value != latchOriginalMinLength) reqLen = true;

                if (reqCmp || reqLen)
                {
                    project.vp.requestUpdateUsers = true;
                }
                else
                {
                    project.vp.requestUpdateUsers = false;
                }
        }

        /// <summary>
        /// Pushes the new minimum length and complexity to the user store only when
        /// SetRequiredUpdateUsers asked for it.
        /// </summary>
        private void UpdateUsers()
        {
            if (project.vp.requestUpdateUsers)
            {
                project.vp.UpdateUsersOnDb((int)numUD_PassLen.Value,cButt_PassComplex.Checked);
            }
        }
        #endregion


        #region elabora_change

        /// <summary>
        /// Passes the line to cfgSetup, which picks out the setup codes it knows.
        /// </summary>
        public void elaboraSetup(string linea)
        {
            cfgSetup.elabora(linea);
        }


        /// <summary>
        /// Reads the trend codes: 242 gives addresses in fields 2 to 25, the sample time in 26 and
        /// the selected channel in 27; 181 gives maximums and 182 gives minimums. A field that does
        /// not parse sets that entry to 0. Lines with these codes need 26 or 28 fields.
        /// </summary>
        public void elaboraTrend(string linea)
        {
            string[] tmp;
            tmp = linea.Split(new char[] { ';' });
            int code = 0;
            // An empty or non-numeric first field gives code 0, which matches no case, so the line
            // is ignored.
            int.TryParse(tmp[0], out code);
            
            switch (code)
            {
                case 242: 
                    { //trendSelected
                        int t = 0;
                        for (t = 0; t < 24; t++)
                        {
                            int.TryParse(tmp[2 + t], out trendAddress[t]);
                        }
                        // Field 27 must hold a value from 0 to 23, because SetCfgToPanel uses it
                        // to index trendDataArray.
                        int.TryParse(tmp[26], out trendSample);
                        int.TryParse(tmp[27], out trendSelected);
                    }; break;
                case 181: 
                    {
                        int t = 0;
                        for (t = 0; t < 24; t++)
                        {
                            int.TryParse(tmp[2 + t], out trendMax[t]);
                            

                        }
                    } break;
                case 182: 
                    {
                        int t = 0;
                        for (t = 0; t < 24; t++)
                        {
                            int.TryParse(tmp[2 + t], out trendMin[t]);
                        }
                    } break;
            }
        }

        /// <summary>
        /// Passes the line to ftpClientSetup, which picks out the FTP codes it knows.
        /// </summary>
        public void elaboraFTPClient(string linea)
        {
            ftpClientSetup.elabora(linea);
        }

        #endregion

        #region aggiorna_save_file_changed

        /// <summary>
        /// Returns the line to write for one cfg.csv line. Known codes get their fields replaced
        /// from cfgSetup or the trend controls and are joined again with ';', so any fields not
        /// touched stay as they were. Lines whose code is not handled come back unchanged.
        /// </summary>
        public string Aggiorna(string linea)
        {
            string[] tmp;
            tmp = linea.Split(new char[] { ';' });
            int code = 0;
            int.TryParse(tmp[0], out code);
            int t = 0;
            switch (code)
            {
                // The version and MAC lines are rebuilt whole, with a trailing ';', instead of
                // being patched field by field.
                case 1: linea = "1" + ";" + "VERSION" + ";" + VarGlo.vp.targetMaxVersion + ";"; break;
                case 2: linea = "2" + ";" + "MAC" + ";" + "00:00:00:00:00:00" + ";"; break;
                // Field 2 gets the start-page code. Field 4 gets the sub-page only for the custom
                // page and "0" for any other page, so no stale sub-page is left behind.
                case 128: {

                    tmp[2] = cfgSetup.cfgOpt_PageStart.Value.ToString();
                    if (cfgSetup.cfgOpt_PageStart.Value == PAGE_CUSTOM)
                    {
                        tmp[4] = cfgSetup.cfgOpt_SubPageStart.Value.ToString();
                    }
                    else
                    {
                        tmp[4] = "0";
                    }
                    
                    linea = string.Join(";", tmp); } break;
                case 170: {


                    tmp[2] = cfgSetup.cfgOpt_AckAlarm.Value.ToString();
                    linea = string.Join(";", tmp); } break;
                case 173: {


                    tmp[2] = cfgSetup.cfgOpt_SDSave.Value.ToString();
                    linea = string.Join(";", tmp); } break;
                case 120: {


                    tmp[2] = cfgSetup.cfgOpt_DisableStartupPopup.Value.ToString();
                    linea = string.Join(";", tmp); } break;
                case 178: {


                    tmp[2] = cfgSetup.cfgOpt_PBScale.Value.ToString();
                    linea = string.Join(";", tmp); } break;
                case 129: {


                    tmp[2] = cfgSetup.cfgOpt_PrgRead.Value.ToString();
                    linea = string.Join(";", tmp); } break;
                case 167: {


                    tmp[2] = cfgSetup.cfgOpt_Template.Value.ToString();
                    linea = string.Join(";", tmp); } break;
                case 163: {


                    tmp[2] = cfgSetup.cfgOpt_PrgCommand.Value.ToString();
                    linea = string.Join(";", tmp); } break;

                case 168: {


                    tmp[2] = cfgSetup.cfgOpt_SPSegment.Value.ToString();
                    linea = string.Join(";", tmp); } break;

                case 169: {


                    tmp[2] = cfgSetup.cfgOpt_ClockNumber.Value.ToString();
                    linea = string.Join(";", tmp); } break;

                case 164: {


                    tmp[2] = cfgSetup.cfgOpt_NumberProgram.Value.ToString();
                    linea = string.Join(";", tmp); } break;

                case 165: {


                    // Split and then joined again with ';', so the text comes back the same as it
                    // was read.
                    linea = string.Join(";", tmp); } break;

                // Returns an empty string to drop the line when the datalog option is off.
                // Line221Inserted is set either way, so SaveCfg does not add the line again.
                case 221: { //this line and the ones concerning datalog has to be added only near CFG_NASCONDI_DATALOG

                    if (cfgSetup.cfgOpt_DatalogHide.Value == 0)
                    {
                        linea = "";
                    }

                    Line221Inserted = true;
                }; break;

                case 301: {

                    
                    tmp[2] = cfgSetup.cfgOpt_CommaFormat.Value.ToString();
                    linea = string.Join(";", tmp); } break;

                // Always dropped here. SaveCfg writes it again next to the 173 line with the
                // current value.
                case 226: {

                    linea = "";
                }; break;
                case 160: {

                    // The panel value is multiplied by 60000 before it is written. For example, 5
                    // is written as 300000.
                    tmp[2] = (cfgSetup.cfgOpt_IdleTime.Value * 60000).ToString();
                    linea = string.Join(";", tmp); 
                } break;
                // Values come from the live trend rows rather than from trendMin and trendMax, so
                // edits on the trend page are saved.
                case 181: {
                    for (t = 0; t < 24; t++)
                    {
                        tmp[2 + t] = trendDataArray[t].Max.ToString();
                    }
                    linea = string.Join(";", tmp); } break;
                case 182: {
                    for (t = 0; t < 24; t++)
                    {
                        tmp[2 + t] = trendDataArray[t].Min.ToString();
                    }
                    linea = string.Join(";", tmp); } break;
                // The sample time comes from the sample box and the selected channel from
                // trendSelected. The line must have at least 28 fields.
                case 242: {
                    for (t = 0; t < 24; t++)
                    {
                        tmp[2 + t] = trendDataArray[t].Address.ToString();
                    }
                    tmp[26] = numTB_TrendSample.NumericValue.ToString();
                    tmp[27] = trendSelected.ToString();
                    
                    linea = string.Join(";", tmp); } break;
                // The password options sit in the odd fields 3, 5, 7, 9 and 11. The even fields
                // between them are left as read.
                case 193: {
                    tmp[3] = cfgSetup.cfgOpt_PasswordLen.Value.ToString();
                    tmp[5] = cfgSetup.cfgOpt_PasswordTry.Value.ToString();
                    tmp[7] = cfgSetup.cfgOpt_PasswordDay.Value.ToString();
                    tmp[9] = cfgSetup.cfgOpt_PasswordRes.Value.ToString();
                    tmp[11] = cfgSetup.cfgOpt_PasswordCpx.Value.ToString();
                    linea = string.Join(";", tmp); } break;
                case 251: {
                        tmp[2] = cfgSetup.cfgOpt_StopRecorder.Value.ToString();
                        linea = string.Join(";", tmp);
                    };break;
                    
                default: ; break;
            }

            return linea;
        }

        /// <summary>
        /// Does the same job as Aggiorna for ftp_config.csv, using ftpClientSetup values. Lines
        /// with unhandled codes come back as read. A first field that does not parse also gives
        /// code 0 and takes the first case.
        /// </summary>
        public string AggiornaFTP(string linea)
        {
            string[] tmp;
            tmp = linea.Split(new char[] { ';' });
            int code = 0;
            int.TryParse(tmp[0], out code);
            switch (code)
            {
                case 0:     linea = "0" + ";" + "PROGRAM VER 1"; break;
                case 1:     linea = "1" + ";" + "VERSION" + ";" + VarGlo.vp.targetMaxVersion; break;
                case 2:     linea = "2" + ";" + "MAC" + ";" + "00:00:00:00:00:00"; break;

                case 11:    tmp[2] =    ftpClientSetup.ftpOpt_IP1_1.Value.ToString() + "." +
                                        ftpClientSetup.ftpOpt_IP1_2.Value.ToString() + "." +
                                        ftpClientSetup.ftpOpt_IP1_3.Value.ToString() + "." +
                                        ftpClientSetup.ftpOpt_IP1_4.Value.ToString();
                            linea = string.Join(";", tmp);
                            break;
                case 12:    tmp[2] =    ftpClientSetup.ftpOpt_IP2_1.Value.ToString() + "." +
                                        ftpClientSetup.ftpOpt_IP2_2.Value.ToString() + "." +
                                        ftpClientSetup.ftpOpt_IP2_3.Value.ToString() + "." +
                                        ftpClientSetup.ftpOpt_IP2_4.Value.ToString();
                            linea = string.Join(";", tmp);
                            break;
                case 13:    tmp[2] = ftpClientSetup.ftpOpt_Port.Value.ToString();
                            linea = string.Join(";", tmp);
                            break;
                case 14:    tmp[2] = ftpClientSetup.ftpOpt_User.Value.ToString();
                            linea = string.Join(";", tmp);
                            break;
                case 15:    tmp[2] = ftpClientSetup.ftpOpt_Pasw.Value.ToString();
                            linea = string.Join(";", tmp);
                            break;
                case 16:    tmp[2] = ftpClientSetup.ftpOpt_Path.Value.ToString();
                            linea = string.Join(";", tmp);
                            break;
                case 17:    tmp[2] = ftpClientSetup.ftpOpt_Alias.Value.ToString();
                            linea = string.Join(";", tmp);
                            break;

                case 20:    tmp[2] = ftpClientSetup.ftpOpt_Cycle_Check.Value.ToString();
                            linea = string.Join(";", tmp);
                            break;
                case 21:    tmp[2] = ftpClientSetup.ftpOpt_Hours_Value.Value.ToString();
                            linea = string.Join(";", tmp);
                            break;
                case 22:    tmp[2] = ftpClientSetup.ftpOpt_Cycle_Value.Value.ToString();
                            // Hour and minute are joined with ':' without zero padding. For
                            // example, 7 and 5 give "7:5".
                            tmp[3] = ftpClientSetup.ftpOpt_Cycle_Value_H.Value.ToString() + ":" + ftpClientSetup.ftpOpt_Cycle_Value_M.Value.ToString();
                            linea = string.Join(";", tmp);
                            break;

                case 30:    tmp[2] = ftpClientSetup.ftpOpt_Report_Check.Value.ToString();
                            tmp[3] = ftpClientSetup.ftpOpt_Report_Value.Value.ToString();
                            linea = string.Join(";", tmp);
                            break;
                case 31:    tmp[2] = ftpClientSetup.ftpOpt_History_Check.Value.ToString();
                            tmp[3] = ftpClientSetup.ftpOpt_History_Value.Value.ToString();
                            linea = string.Join(";", tmp);
                            break;
                case 32:    tmp[2] = ftpClientSetup.ftpOpt_Audit_Check.Value.ToString();
                            tmp[3] = ftpClientSetup.ftpOpt_Audit_Value.Value.ToString();
                            linea = string.Join(";", tmp);
                            break;

                case 100:   tmp[2] = ftpClientSetup.ftpOpt_Enable.Value.ToString();
                            linea = string.Join(";", tmp);
                            break;
            }
                
            return linea;
        }
        #endregion

        #region panel_load

        /// <summary>
        /// Copies cfgSetup and the parsed trend arrays into the controls. It also records the
        /// loaded password settings and the start-page index so later edits can be compared with
        /// them. Starting calls it while the modify gates are off.
        /// </summary>
        public void SetCfgToPanel()
        {
            // Moves focus to the hidden button so no control is left in the middle of an edit
            // while its value is overwritten.
            ChangeFocus();
            cButt_AckAlarm.Checked = BoolValue(cfgSetup.cfgOpt_AckAlarm.Value);
            cButt_SDSave.Checked = BoolValue(cfgSetup.cfgOpt_SDSave.Value);
            cButt_DisableStartupPopup.Checked = BoolValue(cfgSetup.cfgOpt_DisableStartupPopup.Value);
            cButt_PBScale.Checked = BoolValue(cfgSetup.cfgOpt_PBScale.Value);
            cButt_PrgRead.Checked = BoolValue(cfgSetup.cfgOpt_PrgRead.Value);
            // The program-read and template options are also pushed into the program builder, the
            // same way their CheckedChanged handlers do.
            if (cButt_PrgRead.Checked == true)
            {
                project.creaProgramma.PROGRAM_SIMPLE_READ_MODE = 1;
            }
            else
            {
                project.creaProgramma.PROGRAM_SIMPLE_READ_MODE = 0;
            }

            cButt_Template.Checked = BoolValue(cfgSetup.cfgOpt_Template.Value);
            project.creaProgramma.CONFIG_USE_TEMPLATE = cButt_Template.Checked;
            
            cButt_CommaFormat.Checked = BoolValue(cfgSetup.cfgOpt_CommaFormat.Value);
            // This toggle is stored inverted: a value of 1 shows unchecked and 0 shows checked.
            // GetCfgFromPanel inverts it back.
            cButt_PrgCommand.Checked = !BoolValue(cfgSetup.cfgOpt_PrgCommand.Value);
            cButt_DatalogHide.Checked = BoolValue(cfgSetup.cfgOpt_DatalogHide.Value);

            cButt_StopRecorder.Checked = BoolValue(cfgSetup.cfgOpt_StopRecorder.Value);
            numUD_ClockNumbbr.Value = cfgSetup.cfgOpt_ClockNumber.Value;
            numUD_NumberProgram.Value = cfgSetup.cfgOpt_NumberProgram.Value;

            numTB_IdleTime.NumericValue = cfgSetup.cfgOpt_IdleTime.Value;
            numTB_Disable.NumericValue = cfgSetup.cfgOpt_KeyDisable.Value;

            numUD_PassLen.Value = cfgSetup.cfgOpt_PasswordLen.Value;
            // These loaded values are the baseline for SetRequiredUpdateUsers.
            latchOriginalMinLength = cfgSetup.cfgOpt_PasswordLen.Value;
            numUD_PassTry.Value = cfgSetup.cfgOpt_PasswordTry.Value;
            numUD_PassDay.Value = cfgSetup.cfgOpt_PasswordDay.Value;
            cButt_PassReset.Checked = BoolValue(cfgSetup.cfgOpt_PasswordRes.Value);
            cButt_PassComplex .Checked = BoolValue(cfgSetup.cfgOpt_PasswordCpx.Value);
            latchOriginalComplex = BoolValue(cfgSetup.cfgOpt_PasswordCpx.Value);
            // Turns the stored start-page code into the dialog position and then shows the
            // matching label.
            OriginalIndexStartPage = IndexFromValue();
            SetStartPage();

            for (int i = 0; i < VarGlo.vp.vars_sorted.Count; i++)
            {
                project.varObj_LoopName_Addition((InfoVars)VarGlo.vp.vars_sorted.GetByIndex(i));
            }

            // Addresses are stored as int but the rows take uint, so each one is cast.
            for(int i = 0; i< trendDataArray.Length; i++)
            {
                trendDataArray[i].Min = trendMin[i];
                trendDataArray[i].Max = trendMax[i];
                trendDataArray[i].Address = (uint)trendAddress[i];
            }
            // trendSelected must lie from 0 to 23 here. Checking this row raises its Selected
            // event, which unchecks all the others.
            trendDataArray[trendSelected].Checked = true;
            numTB_TrendSample.NumericValue = trendSample;

        }


        /// <summary>
        /// Copies the FTP options into the FTP page controls. The user name and password go to the
        /// user picker as a pair.
        /// </summary>
        public void SetFTPToPanel()
        {
            numTB_FTP_IP1_1.NumericValue = ftpClientSetup.ftpOpt_IP1_1.Value;
            numTB_FTP_IP1_2.NumericValue = ftpClientSetup.ftpOpt_IP1_2.Value;
            numTB_FTP_IP1_3.NumericValue = ftpClientSetup.ftpOpt_IP1_3.Value;
            numTB_FTP_IP1_4.NumericValue = ftpClientSetup.ftpOpt_IP1_4.Value;
            numTB_FTP_IP2_1.NumericValue = ftpClientSetup.ftpOpt_IP2_1.Value;
            numTB_FTP_IP2_2.NumericValue = ftpClientSetup.ftpOpt_IP2_2.Value;
            numTB_FTP_IP2_3.NumericValue = ftpClientSetup.ftpOpt_IP2_3.Value;
            numTB_FTP_IP2_4.NumericValue = ftpClientSetup.ftpOpt_IP2_4.Value;
            numTB_FTP_Port.NumericValue = ftpClientSetup.ftpOpt_Port.Value;
            tB_FTP_Path.Text = ftpClientSetup.ftpOpt_Path.Value;
            tB_FTP_Alias.Text = ftpClientSetup.ftpOpt_Alias.Value;
            userFTP.SetFromValues(ftpClientSetup.ftpOpt_User.Value, ftpClientSetup.ftpOpt_Pasw.Value, 0);
            chkBut_FTP_Hours.Checked = BoolValue(ftpClientSetup.ftpOpt_Hours_Check.Value);
            numTB_FTP_Hours.NumericValue = ftpClientSetup.ftpOpt_Hours_Value.Value;
            chkBut_FTP_Cycle.Checked = BoolValue(ftpClientSetup.ftpOpt_Cycle_Check.Value);
            // The stored cycle value is used directly as a list position, so it must be from 0 to
            // 7 to match the eight translated entries.
            cB_FTP_Cycle.SelectedIndex = ftpClientSetup.ftpOpt_Cycle_Value.Value;
            numTB_FTP_Cycle_H.NumericValue = ftpClientSetup.ftpOpt_Cycle_Value_H.Value;
            numTB_FTP_Cycle_M.NumericValue = ftpClientSetup.ftpOpt_Cycle_Value_M.Value;

            chkBox_FTP_Report.Checked = BoolValue(ftpClientSetup.ftpOpt_Report_Check.Value);
            chkBox_FTP_Hystory.Checked = BoolValue(ftpClientSetup.ftpOpt_History_Check.Value);
            chkBox_FTP_Audit.Checked = BoolValue(ftpClientSetup.ftpOpt_Audit_Check.Value);

            chkBut_Report.Checked = BoolValue(ftpClientSetup.ftpOpt_Report_Value.Value);
            chkBut_History.Checked = BoolValue(ftpClientSetup.ftpOpt_History_Value.Value);
            chkBut_Audit.Checked = BoolValue(ftpClientSetup.ftpOpt_Audit_Value.Value);

            chkBut_FTP_Enable.Checked = BoolValue(ftpClientSetup.ftpOpt_Enable.Value);

        }




        /// <summary>
        /// Reads the setup controls back into cfgSetup so Aggiorna can write them. It ends by
        /// turning the start-page index into its code.
        /// </summary>
        public void GetCfgFromPanel()
        {
            cfgSetup.cfgOpt_AckAlarm.Value = IntValue(cButt_AckAlarm.Checked);
            cfgSetup.cfgOpt_SDSave.Value = IntValue(cButt_SDSave.Checked);
            cfgSetup.cfgOpt_DisableStartupPopup.Value = IntValue(cButt_DisableStartupPopup.Checked);
            cfgSetup.cfgOpt_PBScale.Value = IntValue(cButt_PBScale.Checked);
            cfgSetup.cfgOpt_PrgRead.Value = IntValue(cButt_PrgRead.Checked);
            cfgSetup.cfgOpt_Template.Value = IntValue(cButt_Template.Checked);
            cfgSetup.cfgOpt_CommaFormat.Value = IntValue(cButt_CommaFormat.Checked);
            // Inverted again to undo the inversion in SetCfgToPanel.
            cfgSetup.cfgOpt_PrgCommand.Value = IntValue(!cButt_PrgCommand.Checked);
            cfgSetup.cfgOpt_DatalogHide.Value = IntValue(cButt_DatalogHide.Checked);
            cfgSetup.cfgOpt_StopRecorder.Value = IntValue(cButt_StopRecorder.Checked);

            cfgSetup.cfgOpt_ClockNumber.Value = (int)numUD_ClockNumbbr.Value;
            cfgSetup.cfgOpt_NumberProgram.Value = (int)numUD_NumberProgram.Value;

            // The idle time is stored as typed here; Aggiorna multiplies it by 60000 when writing.
            cfgSetup.cfgOpt_IdleTime.Value = numTB_IdleTime.NumericValue;
            
            cfgSetup.cfgOpt_KeyDisable.Value = numTB_Disable.NumericValue;
            
            cfgSetup.cfgOpt_PasswordLen.Value = (int)numUD_PassLen.Value;
            cfgSetup.cfgOpt_PasswordTry.Value = (int)numUD_PassTry.Value;
            cfgSetup.cfgOpt_PasswordDay.Value = (int)numUD_PassDay.Value;
            cfgSetup.cfgOpt_PasswordRes.Value = IntValue(cButt_PassReset.Checked);
            cfgSetup.cfgOpt_PasswordCpx.Value = IntValue(cButt_PassComplex.Checked);

            // Must run last, because it overwrites the page and sub-page options from
            // OriginalIndexStartPage.
            CfgOpt_FromIndex();
        }

        /// <summary>
        /// Reads the FTP page controls back into ftpClientSetup before SaveFTP writes them.
        /// </summary>
        public void GetFTPFromPanel()
        {
            ftpClientSetup.ftpOpt_IP1_1.Value = numTB_FTP_IP1_1.NumericValue;
            ftpClientSetup.ftpOpt_IP1_2.Value = numTB_FTP_IP1_2.NumericValue;
            ftpClientSetup.ftpOpt_IP1_3.Value = numTB_FTP_IP1_3.NumericValue;
            ftpClientSetup.ftpOpt_IP1_4.Value = numTB_FTP_IP1_4.NumericValue;
            ftpClientSetup.ftpOpt_IP2_1.Value = numTB_FTP_IP2_1.NumericValue;
            ftpClientSetup.ftpOpt_IP2_2.Value = numTB_FTP_IP2_2.NumericValue;
            ftpClientSetup.ftpOpt_IP2_3.Value = numTB_FTP_IP2_3.NumericValue;
            ftpClientSetup.ftpOpt_IP2_4.Value = numTB_FTP_IP2_4.NumericValue;
            ftpClientSetup.ftpOpt_Port.Value = numTB_FTP_Port.NumericValue;
            ftpClientSetup.ftpOpt_Path.Value = tB_FTP_Path.Text;
            ftpClientSetup.ftpOpt_Alias.Value = tB_FTP_Alias.Text;
            // The user name and password come from the picker's current selection.
            ftpClientSetup.ftpOpt_User.Value = userFTP.UserSelected.name;
            ftpClientSetup.ftpOpt_Pasw.Value = userFTP.UserSelected.password;

            ftpClientSetup.ftpOpt_Hours_Check.Value = IntValue(chkBut_FTP_Hours.Checked);
            ftpClientSetup.ftpOpt_Hours_Value.Value = numTB_FTP_Hours.NumericValue;
            ftpClientSetup.ftpOpt_Cycle_Check.Value = IntValue(chkBut_FTP_Cycle.Checked);
            // Stored as the list position; see TranslateComponents.
            ftpClientSetup.ftpOpt_Cycle_Value.Value = cB_FTP_Cycle.SelectedIndex;
            ftpClientSetup.ftpOpt_Cycle_Value_H.Value = numTB_FTP_Cycle_H.NumericValue;
            ftpClientSetup.ftpOpt_Cycle_Value_M.Value = numTB_FTP_Cycle_M.NumericValue;

            ftpClientSetup.ftpOpt_Report_Check.Value = IntValue(chkBox_FTP_Report.Checked);
            ftpClientSetup.ftpOpt_History_Check.Value = IntValue(chkBox_FTP_Hystory.Checked);
            ftpClientSetup.ftpOpt_Audit_Check.Value = IntValue(chkBox_FTP_Audit.Checked);

            ftpClientSetup.ftpOpt_Report_Value.Value = IntValue(chkBut_Report.Checked);
            ftpClientSetup.ftpOpt_History_Value.Value = IntValue(chkBut_History.Checked);
            ftpClientSetup.ftpOpt_Audit_Value.Value = IntValue(chkBut_Audit.Checked);

            ftpClientSetup.ftpOpt_Enable.Value = IntValue(chkBut_FTP_Enable.Checked);
        }
        #endregion

        #region bool_int
        /// <summary>
        /// Any value other than 0 counts as true. For example, 2 gives true.
        /// </summary>
        public bool BoolValue(int v)
        {
            
            if (v == 0)
            {
                return false;
            }
            else
            {
                return true;
            }
        }
        /// <summary>
        /// Maps true to 1 and false to 0, the form these options take in the files.
        /// </summary>
        public int IntValue(bool v)
        {
            if (v == true)
            {
                return 1;
            }
            else
            {
                return 0;
            }
        }
        #endregion




        #endregion


        #region start_page

        /// <summary>
        /// Turns the stored start-page code into a dialog position. Codes 0 and 1234 share position
        /// 1 and codes 5678 and 2401 share position 2. The custom page maps to 11 plus the
        /// sub-page, so sub-page 3 gives 14. Unknown codes give 0.
        /// </summary>
        private int IndexFromValue()
        {
            int t = 0;
            switch (cfgSetup.cfgOpt_PageStart.Value)
            {
                case PAGE_DEFAULT: t = 1; break;
                case PAGE_MENU: t = 1; break;
                case PAGE_STARTPRG: t = 2; break;
                case PAGE_RECORDER: t = 2; break;
                case PAGE_PID_2: t = 3; break;
                case PAGE_PID_1: t = 4; break;
                case PAGE_TREND: t = 5; break;
                case PAGE_ALARM: t = 6; break;
                case PAGE_USBEXP: t = 7; break;
                case PAGE_PROG: t = 8; break;
                case PAGE_STEP: t = 9; break;
                case PAGE_WCLOCK: t = 10; break;
                case PAGE_CUSTOM:
                    t = 11 + cfgSetup.cfgOpt_SubPageStart.Value; break;

            }
            return t;
        }

        /// <summary>
        /// Turns OriginalIndexStartPage back into a code. Position 1 always gives 1234, so a stored
        /// 0 is written back as 1234. Position 2 depends on CFG_PRG. Positions 11 to 20 give the
        /// custom page with sub-page index - 11; for example, 13 gives sub-page 2. Any other
        /// position leaves the page code as it was.
        /// </summary>
        private void CfgOpt_FromIndex()
        {
            // Cleared first so that only the custom branch leaves a nonzero sub-page.
            cfgSetup.cfgOpt_SubPageStart.Value = 0;
            switch (OriginalIndexStartPage)
            {
                case 1: cfgSetup.cfgOpt_PageStart.Value = PAGE_MENU; break;
                case 2: 
                    if (project.vp.CFG_PRG == true)
                    {
                        cfgSetup.cfgOpt_PageStart.Value = PAGE_STARTPRG;
                    }
                    else
                    {
                        cfgSetup.cfgOpt_PageStart.Value = PAGE_RECORDER;
                    }
                        
                    break;
                case 3: cfgSetup.cfgOpt_PageStart.Value = PAGE_PID_2; break;
                case 4: cfgSetup.cfgOpt_PageStart.Value = PAGE_PID_1; break;
                case 5: cfgSetup.cfgOpt_PageStart.Value = PAGE_TREND; break;
                case 6: cfgSetup.cfgOpt_PageStart.Value = PAGE_ALARM; break;
                case 7: cfgSetup.cfgOpt_PageStart.Value = PAGE_USBEXP; break;
                case 8: cfgSetup.cfgOpt_PageStart.Value = PAGE_PROG; break;
                case 9: cfgSetup.cfgOpt_PageStart.Value = PAGE_STEP; break;
                case 10: cfgSetup.cfgOpt_PageStart.Value = PAGE_WCLOCK; break;
                default: if (OriginalIndexStartPage >=11 && OriginalIndexStartPage <= 20) {
                        cfgSetup.cfgOpt_PageStart.Value = PAGE_CUSTOM;
                        cfgSetup.cfgOpt_SubPageStart.Value = OriginalIndexStartPage - 11;
                    }; break;
            }
        }

        /// <summary>
        /// Builds the translation key for the start-page label from a variant number and the
        /// position padded to two digits. For example, position 5 gives
        /// "setup.startpage.selected.1.page05".
        /// </summary>
        public void SetStartPage()
        {


            int l = 1;
            // Positions 2 and 8 use variant 2 when program features are off. For example, position
            // 8 without CFG_PRG gives "setup.startpage.selected.2.page08".
            if (OriginalIndexStartPage == 2 || OriginalIndexStartPage == 8)
            {
                if (project.vp.CFG_PRG == true)
                {
                    l = 1; // = "Programmi";
                }
                else
                {
                    l = 2;// = "Bande";
                }
            }
            else  
            {
                l = 1;
            }

            lbl_StartPage.Text =project.vp.getString("setup.startpage.selected." + l + ".page" + OriginalIndexStartPage.ToString("00"));
        }
        #endregion





        /// <summary>
        /// Keeps cfgSetup and the program builder in step with the toggle as soon as it changes,
        /// not only at save time.
        /// </summary>
        private void cButt_Template_CheckedChanged(object sender, EventArgs e)
        {

            cfgSetup.cfgOpt_Template.Value = IntValue(cButt_Template.Checked);
            project.creaProgramma.CONFIG_USE_TEMPLATE = cButt_Template.Checked;
            
        }

        /// <summary>
        /// Mirrors the read-mode toggle into cfgSetup and into the program builder's read mode,
        /// using 1 for checked and 0 for unchecked.
        /// </summary>
        private void cButt_PrgRead_CheckedChanged(object sender, EventArgs e)
        {
            cfgSetup.cfgOpt_PrgRead.Value = IntValue(cButt_PrgRead.Checked);
            if (cButt_PrgRead.Checked == true)
            {
                project.creaProgramma.PROGRAM_SIMPLE_READ_MODE = 1;
            }
            else
            {
                project.creaProgramma.PROGRAM_SIMPLE_READ_MODE = 0;
            }
        }
        #region timer
        /// <summary>
        /// Does nothing unless the project is in embedded mode. Then it serves any pending save
        /// request and refreshes the modification state on every tick.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            {
                if (project.vp.EmbeddedMode())
                {
                    // The request flag is cleared before saving so the next tick cannot start a
                    // second save. The two done flags are set only after ExitAndSave returns.
                    if (project.vp.saveRequest == true)
                    {
                        project.vp.saveRequest = false;
                        ExitAndSave();
                        project.vp.saveExecuted = true;
                        project.vp.saveTerminated = true;
                    }
                    ManageModification();
                }
            }
        }

        /// <summary>
        /// Saves only the page for the current mode, and only when that page has local changes that
        /// are also marked to sync. The setup page also updates stored users first. The trend page
        /// writes cfg.csv too, because the trend lines live in that file.
        /// </summary>
        private void ExitAndSave()
        {

            // Focus leaves the control being edited, and ManageModification then picks up any flag
            // raised by that edit before the checks below.
            ChangeFocus();
            ManageModification();

            //possible problems if user don't go on anther page
            if (project.vp.UserControlMultipleIs == (int)ModalityMultipleControls.setup)
            {
                // The local flag is cleared before saving, so a later change sets it again and
                // causes another save.
                if (LocalDatiSetpModificati == true && VarGlo.SetpIsToSync == true)
                {
                    if (LocalDatiSetpModificati == true)
                    {
                        LocalDatiSetpModificati = false;
                    }
                    // Runs before the panel is read, using the password controls and the baseline
                    // recorded at load.
                    UpdateUsers();
                    GetCfgFromPanel();
                    SaveCfg();
                }
            }
            else if (project.vp.UserControlMultipleIs == (int)ModalityMultipleControls.trend)
            {
                if (LocalDatiTrndModificati == true && VarGlo.TrndIsToSync == true)
                {
                    if (LocalDatiTrndModificati == true)
                    {
                        LocalDatiTrndModificati = false;
                    }
                    GetCfgFromPanel();
                    SaveCfg();
                }
            }
            else if (project.vp.UserControlMultipleIs == (int)ModalityMultipleControls.FTP_client)
            {
                if (LocalDatiFTPcModificati == true && VarGlo.FTPcIsToSync == true)
                {
                    if (LocalDatiFTPcModificati == true)
                    {
                        LocalDatiFTPcModificati = false;
                    }
                    GetFTPFromPanel();
                    SaveFTP();
                }
            }

        }

        /// <summary>
        /// Turns the one-shot "modified" flag for the current mode into the persistent save and
        /// sync flags and the local flag. The status label then follows the sync flag. Only the
        /// branch for the current mode runs.
        /// </summary>
        private void ManageModification()
        {

            if (project.vp.UserControlMultipleIs == (int)ModalityMultipleControls.setup)
            {

                // The shared flag is cleared once it has been read, so each edit is counted once.
                // The save flag stays set until something else clears it.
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
            }
            else if (project.vp.UserControlMultipleIs == (int)ModalityMultipleControls.trend)
            {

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

            }
            else if (project.vp.UserControlMultipleIs == (int)ModalityMultipleControls.FTP_client)
            {
                if (VarGlo.DatiFTPcModificati)
                {
                    VarGlo.DatiFTPcModificati = false;
                    VarGlo.FTPcIsToSave = true;
                    VarGlo.FTPcIsToSync = true;
                    LocalDatiFTPcModificati = true;
                    programModifiedToolStripStatusLabel.Visible = true;
                }
                if (VarGlo.FTPcIsToSync)
                {
                    programModifiedToolStripStatusLabel.Visible = true;
                }
                else
                {
                    programModifiedToolStripStatusLabel.Visible = false;
                }
            }

        }

        #endregion
        /// <summary>
        /// The 1x1 button only serves to take focus away from the other controls.
        /// </summary>
        private void ChangeFocus()
        {
            bGhost.Focus();
        }

        /// <summary>
        /// Opens the start-page dialog below its button with the current position selected.
        /// Choosing OK with a different position marks the setup page as changed; OK with the same
        /// position only refreshes the label, and Cancel changes nothing.
        /// </summary>
        private void butt_StartPage_Click(object sender, EventArgs e)
        {
            selectStartPage.IndexSelected = OriginalIndexStartPage;
            CalcolaPosizione();
            switch (selectStartPage.ShowDialog(this))
            {
                case System.Windows.Forms.DialogResult.Cancel:

                    selectStartPage.Hide();
                    break;

                case System.Windows.Forms.DialogResult.OK:
                    if (OriginalIndexStartPage != selectStartPage.IndexSelected) 
                    {
                        OriginalIndexStartPage = selectStartPage.IndexSelected;
                        VarGlo.DatiSetpModificati = true;
                    }
                    SetStartPage();
                    break;
            }



        }

        /// <summary>
        /// Places the dialog just below the start-page label. The vertical gap is the label's
        /// offset from the button plus its height: 40 - 7 + 18 = 51 px with the designer positions.
        /// The dialog is centered horizontally on the point returned by PointToScreen.
        /// </summary>
        private void CalcolaPosizione()
        {

            int l = lbl_StartPage.Location.Y - butt_StartPage.Location.Y + lbl_StartPage.Height;

            Point userclik = butt_StartPage.PointToScreen(butt_StartPage.Location);

            Point fin = new Point(userclik.X - selectStartPage.Width / 2, userclik.Y + l);

            // Manual start position is needed or ShowDialog would ignore the Location set here.
            selectStartPage.StartPosition = FormStartPosition.Manual;
            selectStartPage.Location = fin;
        }

        /// <summary>
        /// The numeric boxes and password toggles all route through LatchModifySetup, which decides
        /// from the current mode which page becomes changed.
        /// </summary>
        private void numUD_ClockNumbbr_ValueChanged(object sender, EventArgs e)
        {
            LatchModifySetup();
        }

        private void numUD_NumberProgram_ValueChanged(object sender, EventArgs e)
        {
            LatchModifySetup();
        }

        private void numUD_PassLen_ValueChanged(object sender, EventArgs e)
        {
            LatchModifySetup();
        }

        private void numUD_PassTry_ValueChanged(object sender, EventArgs e)
        {
            LatchModifySetup();
        }

        private void numUD_PassDay_ValueChanged(object sender, EventArgs e)
        {
            LatchModifySetup();
        }

        private void cButt_PassComplex_CheckedChanged(object sender, EventArgs e)
        {
            LatchModifySetup();
        }

        private void cButt_PassReset_CheckedChanged(object sender, EventArgs e)
        {
            LatchModifySetup();
        }





        #region trend
        /// <summary>
        /// Records the newly selected channel and unchecks every other row so only one stays
        /// checked. It marks the trend page as changed only when the trend gate is open, so the
        /// selection made during Starting is not counted.
        /// </summary>
        private void TrendSelection(object sender, EventArgs e, int index)
        {
            trendSelected = index;
            for (int i = 0; i < trendDataArray.Length; i++)
            {
                if (i != index)
                {
                    trendDataArray[i].Checked = false;
                }
            }
            if (EnableLatchModifyTrend)
            {
                VarGlo.DatiTrndModificati = true;
            }
        }
        #endregion

        /// <summary>
        /// Raises the "modified" flag of the current mode's page, but only while that page's gate
        /// is open. On the setup page it also re-checks whether stored users need updating.
        /// </summary>
        private void LatchModifySetup()
        {
            if (EnableLatchModifySetup == true && project.vp.UserControlMultipleIs == (int)ModalityMultipleControls.setup)
            {
                VarGlo.DatiSetpModificati = true;
                SetRequiredUpdateUsers();
            }
            else if (EnableLatchModifyTrend == true && project.vp.UserControlMultipleIs == (int)ModalityMultipleControls.trend)
            {
                VarGlo.DatiTrndModificati = true;
            }
            else if (EnableLatchModifyFTPcl == true && project.vp.UserControlMultipleIs == (int)ModalityMultipleControls.FTP_client)
            {
                VarGlo.DatiFTPcModificati = true;
            }
        }

        /// <summary>
        /// The FTP file-type boxes and the cycle list mark the page as changed through the same
        /// mode-routed path.
        /// </summary>
        private void chkBox_FTP_Report_CheckStateChanged(object sender, EventArgs e)
        {
            LatchModifySetup();
        }

        private void chkBox_FTP_Hystory_CheckStateChanged(object sender, EventArgs e)
        {
            LatchModifySetup();
        }

        private void chkBox_FTP_Audit_CheckStateChanged(object sender, EventArgs e)
        {
            LatchModifySetup();
        }

        private void cB_FTP_Cycle_SelectedIndexChanged(object sender, EventArgs e)
        {
            LatchModifySetup();
        }

        /// <summary>
        /// Clicking one schedule toggle sets the other to the opposite state. For example, turning
        /// Hours on turns Cycle off, so one schedule is chosen at a time.
        /// </summary>
        private void chkBut_FTP_Hours_Click(object sender, EventArgs e)
        {
            chkBut_FTP_Cycle.Checked = !((CheckButton)sender).Checked;
        }

        private void chkBut_FTP_Cycle_Click(object sender, EventArgs e)
        {
            chkBut_FTP_Hours.Checked = !((CheckButton)sender).Checked;
        }

        /// <summary>
        /// Limits the path to 32 characters and to letters, digits, '-', '/' and '_'. A key is
        /// still accepted at the limit if text is selected, since the selection will be replaced,
        /// or if it is backspace. Every key press, accepted or not, sets the FTP modified flag
        /// directly, bypassing the gate and mode check.
        /// </summary>
        private void tB_FTP_Path_KeyPress(object sender, KeyPressEventArgs e)
        {
            int selLen = tB_FTP_Path.SelectionLength;
            int textLen = tB_FTP_Path.Text.Length;

            
            if (textLen < 32 || selLen > 0 || e.KeyChar == (char)Keys.Back)  //'A'..'Z', 'a'..'z', '0'..'9',  '-', '_', '/'
            {
                // Setting Handled to true stops the character from reaching the text box.
                if (!isCharAdmitted(e.KeyChar,1))
                {
                    e.Handled = true;
                }
                
            }
            else
            {
                e.Handled = true;
            }

            VarGlo.DatiFTPcModificati = true;
        }

        /// <summary>
        /// Same rules as the path box, with a 16-character limit and no '/'.
        /// </summary>
        private void tB_FTP_Alias_KeyPress(object sender, KeyPressEventArgs e)
        {
            int selLen = tB_FTP_Alias.SelectionLength;
            int textLen = tB_FTP_Alias.Text.Length;


            if (textLen < 16 || selLen > 0 || e.KeyChar == (char)Keys.Back)  //'A'..'Z', 'a'..'z', '0'..'9',  '-', '_'
            {
                if (!isCharAdmitted(e.KeyChar,2))
                {
                    e.Handled = true;
                }

            }
            else
            {
                e.Handled = true;
            }

            VarGlo.DatiFTPcModificati = true;
        }

        /// <summary>
        /// Checks character codes directly: 65 to 90, 97 to 122 and 48 to 57 are the ASCII letters
        /// and digits. Type 1 also allows backspace (8), '-', '/' and '_', and type 2 the same
        /// without '/'. Any other type allows only letters and digits.
        /// </summary>
        private bool isCharAdmitted(char c, int type)
        {
            int t = (int)c;

            if (t >= 65 && t <= 90)//'A'..Z
            {
                return true;
            }
            else if (t >= 97 && t <= 122)//'a'..'z'
            {
                return true;
            }
            else if (t >= 48 && t <= 57)//'0'..'9'
            {
                return true;
            }
            else if (type == 1 && (t == 8 || t == 45 || t == 47 || t == 95))//'-' '/' '_'
            {
                return true;

            }
            else if (type == 2 && (t == 8 ||t == 45 || t == 95))//'-' '_'
            {
                
                return true;

            }
            else
            {
                return false;
            }

        }
        #region view_cntrl


        #region size
        /// <summary>
        /// Recenters the content on every resize. Exceptions are swallowed, which covers resizes
        /// that arrive before a project is attached.
        /// </summary>
        private void SetupUserControl_Resize(object sender, EventArgs e)
        {
            try
            {
                project.vp.Relocate(htmlFrame, userObject);
            }
            catch
            {

            }
        }
        #endregion

        #endregion





        #region designer




        /// <summary>
        /// Disposes the designer container, which owns the timer and tooltip, and then lets the
        /// base class dispose the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Creates and places every designer control and wires its events. Because the event
        /// handlers are attached here, changing a control's value at load time raises them; that is
        /// why Starting closes the modify gates.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SetupUserControl));
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.bGhost = new System.Windows.Forms.Button();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.programModifiedToolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.htmlFrame = new System.Windows.Forms.Panel();
            this.userObject = new System.Windows.Forms.Panel();
            this.tablessControlPages = new Cfg_x850.TablessControl();
            this.tabPageHide = new System.Windows.Forms.TabPage();
            this.tabPageSetup = new System.Windows.Forms.TabPage();
            this.panelSetup = new System.Windows.Forms.Panel();
            this.panelPassword = new System.Windows.Forms.Panel();
            this.cButt_PassComplex = new Cfg_x850.CheckButton();
            this.cButt_PassReset = new Cfg_x850.CheckButton();
            this.numUD_PassDay = new System.Windows.Forms.NumericUpDown();
            this.lblPasswordDay = new System.Windows.Forms.Label();
            this.numUD_PassTry = new System.Windows.Forms.NumericUpDown();
            this.lblPasswordTry = new System.Windows.Forms.Label();
            this.numUD_PassLen = new System.Windows.Forms.NumericUpDown();
            this.lblPasswordLen = new System.Windows.Forms.Label();
            this.panelValue = new System.Windows.Forms.Panel();
            this.lbl_StartPage = new System.Windows.Forms.Label();
            this.butt_StartPage = new System.Windows.Forms.Button();
            this.panelButton = new System.Windows.Forms.Panel();
            this.cButt_StopRecorder = new Cfg_x850.CheckButton();
            this.cButt_AckAlarm = new Cfg_x850.CheckButton();
            this.cButt_SDSave = new Cfg_x850.CheckButton();
            this.cButt_PBScale = new Cfg_x850.CheckButton();
            this.cButt_PrgRead = new Cfg_x850.CheckButton();
            this.cButt_Template = new Cfg_x850.CheckButton();
            this.cButt_CommaFormat = new Cfg_x850.CheckButton();
            this.cButt_PrgCommand = new Cfg_x850.CheckButton();
            this.cButt_DatalogHide = new Cfg_x850.CheckButton();
            this.cButt_DisableStartupPopup = new Cfg_x850.CheckButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lbl_IdleTime = new System.Windows.Forms.Label();
            this.numTB_IdleTime = new Cfg_x850.NumericTextBox();
            this.lbl_ClockNumber = new System.Windows.Forms.Label();
            this.numUD_ClockNumbbr = new System.Windows.Forms.NumericUpDown();
            this.lbl_NumberProgram = new System.Windows.Forms.Label();
            this.lbl_NumberProgramVis = new System.Windows.Forms.Label();
            this.numUD_NumberProgram = new System.Windows.Forms.NumericUpDown();
            this.lbl_Disable = new System.Windows.Forms.Label();
            this.numTB_Disable = new Cfg_x850.NumericTextBox();
            this.tabPageTrend = new System.Windows.Forms.TabPage();
            this.lbl_TrendSec = new System.Windows.Forms.Label();
            this.numTB_TrendSample = new Cfg_x850.NumericTextBox();
            this.lbl_TrendSample = new System.Windows.Forms.Label();
            this.tLP_Trend = new System.Windows.Forms.TableLayoutPanel();
            this.tabPageFTP = new System.Windows.Forms.TabPage();
            this.lbl_Title = new System.Windows.Forms.Label();
            this.lbl_IP1 = new System.Windows.Forms.Label();
            this.numTB_FTP_IP1_1 = new Cfg_x850.NumericTextBox();
            this.lbl_point1_1 = new System.Windows.Forms.Label();
            this.numTB_FTP_IP1_2 = new Cfg_x850.NumericTextBox();
            this.lbl_point1_2 = new System.Windows.Forms.Label();
            this.numTB_FTP_IP1_3 = new Cfg_x850.NumericTextBox();
            this.lbl_point1_3 = new System.Windows.Forms.Label();
            this.numTB_FTP_IP1_4 = new Cfg_x850.NumericTextBox();
            this.lbl_IP2 = new System.Windows.Forms.Label();
            this.numTB_FTP_IP2_1 = new Cfg_x850.NumericTextBox();
            this.lbl_point2_1 = new System.Windows.Forms.Label();
            this.numTB_FTP_IP2_2 = new Cfg_x850.NumericTextBox();
            this.lbl_point2_2 = new System.Windows.Forms.Label();
            this.numTB_FTP_IP2_3 = new Cfg_x850.NumericTextBox();
            this.lbl_point2_3 = new System.Windows.Forms.Label();
            this.numTB_FTP_IP2_4 = new Cfg_x850.NumericTextBox();
            this.lbl_Port = new System.Windows.Forms.Label();
            this.numTB_FTP_Port = new Cfg_x850.NumericTextBox();
            this.lbl_User = new System.Windows.Forms.Label();
            this.userFTP = new Cfg_x850.UserValuesOnly();
            this.lbl_Path = new System.Windows.Forms.Label();
            this.tB_FTP_Path = new System.Windows.Forms.TextBox();
            this.lbl_Alias = new System.Windows.Forms.Label();
            this.tB_FTP_Alias = new System.Windows.Forms.TextBox();
            this.chkBut_FTP_Hours = new Cfg_x850.CheckButton();
            this.lbl_Every_Hours = new System.Windows.Forms.Label();
            this.numTB_FTP_Hours = new Cfg_x850.NumericTextBox();
            this.lbl_Hours = new System.Windows.Forms.Label();
            this.chkBut_FTP_Cycle = new Cfg_x850.CheckButton();
            this.lbl_Every_Cycle = new System.Windows.Forms.Label();
            this.cB_FTP_Cycle = new System.Windows.Forms.ComboBox();
            this.lbl_At = new System.Windows.Forms.Label();
            this.numTB_FTP_Cycle_H = new Cfg_x850.NumericTextBox();
            this.lbl_Cycle_hh = new System.Windows.Forms.Label();
            this.lbl_dpoint = new System.Windows.Forms.Label();
            this.numTB_FTP_Cycle_M = new Cfg_x850.NumericTextBox();
            this.lbl_Cycle_mm = new System.Windows.Forms.Label();
            this.chkBox_FTP_Report = new System.Windows.Forms.CheckBox();
            this.chkBut_Report = new Cfg_x850.CheckButton();
            this.chkBox_FTP_Hystory = new System.Windows.Forms.CheckBox();
            this.chkBut_History = new Cfg_x850.CheckButton();
            this.chkBox_FTP_Audit = new System.Windows.Forms.CheckBox();
            this.chkBut_Audit = new Cfg_x850.CheckButton();
            this.chkBut_FTP_Enable = new Cfg_x850.CheckButton();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
            this.statusStrip1.SuspendLayout();
            this.htmlFrame.SuspendLayout();
            this.userObject.SuspendLayout();
            this.tablessControlPages.SuspendLayout();
            this.tabPageSetup.SuspendLayout();
            this.panelSetup.SuspendLayout();
            this.panelPassword.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_PassDay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_PassTry)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_PassLen)).BeginInit();
            this.panelValue.SuspendLayout();
            this.panelButton.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_ClockNumbbr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_NumberProgram)).BeginInit();
            this.tabPageTrend.SuspendLayout();
            this.tabPageFTP.SuspendLayout();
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
            this.statusStrip1.Location = new System.Drawing.Point(0, 508);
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
            this.htmlFrame.Size = new System.Drawing.Size(820, 508);
            this.htmlFrame.TabIndex = 52;
            // 
            // userObject
            // 
            this.userObject.Controls.Add(this.tablessControlPages);
            this.userObject.Controls.Add(this.bGhost);
            this.userObject.Location = new System.Drawing.Point(0, 0);
            this.userObject.Name = "userObject";
            this.userObject.Size = new System.Drawing.Size(820, 508);
            this.userObject.TabIndex = 0;
            // 
            // tablessControlPages
            // 
            this.tablessControlPages.Controls.Add(this.tabPageHide);
            this.tablessControlPages.Controls.Add(this.tabPageSetup);
            this.tablessControlPages.Controls.Add(this.tabPageTrend);
            this.tablessControlPages.Controls.Add(this.tabPageFTP);
            this.tablessControlPages.Location = new System.Drawing.Point(0, 0);
            this.tablessControlPages.Name = "tablessControlPages";
            this.tablessControlPages.SelectedIndex = 0;
            this.tablessControlPages.Size = new System.Drawing.Size(820, 508);
            this.tablessControlPages.TabIndex = 84;
            // 
            // tabPageHide
            // 
            this.tabPageHide.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(226)))), ((int)(((byte)(242)))));
            this.tabPageHide.Location = new System.Drawing.Point(4, 24);
            this.tabPageHide.Name = "tabPageHide";
            this.tabPageHide.Size = new System.Drawing.Size(812, 480);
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
            this.tabPageSetup.Size = new System.Drawing.Size(812, 480);
            this.tabPageSetup.TabIndex = 0;
            this.tabPageSetup.Text = "tabPageSetup";
            // 
            // panelSetup
            // 
            this.panelSetup.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelSetup.Controls.Add(this.panelPassword);
            this.panelSetup.Controls.Add(this.panelValue);
            this.panelSetup.Controls.Add(this.panelButton);
            this.panelSetup.Controls.Add(this.panel2);
            this.panelSetup.Location = new System.Drawing.Point(150, 10);
            this.panelSetup.Name = "panelSetup";
            this.panelSetup.Size = new System.Drawing.Size(540, 455);
            this.panelSetup.TabIndex = 71;
            // 
            // panelPassword
            // 
            this.panelPassword.Controls.Add(this.cButt_PassComplex);
            this.panelPassword.Controls.Add(this.cButt_PassReset);
            this.panelPassword.Controls.Add(this.numUD_PassDay);
            this.panelPassword.Controls.Add(this.lblPasswordDay);
            this.panelPassword.Controls.Add(this.numUD_PassTry);
            this.panelPassword.Controls.Add(this.lblPasswordTry);
            this.panelPassword.Controls.Add(this.numUD_PassLen);
            this.panelPassword.Controls.Add(this.lblPasswordLen);
            this.panelPassword.Location = new System.Drawing.Point(5, 205);
            this.panelPassword.Name = "panelPassword";
            this.panelPassword.Size = new System.Drawing.Size(260, 150);
            this.panelPassword.TabIndex = 71;
            // 
            // cButt_PassComplex
            // 
            this.cButt_PassComplex.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(226)))), ((int)(((byte)(242)))));
            this.cButt_PassComplex.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_PassComplex.IntValue = 0;
            this.cButt_PassComplex.Location = new System.Drawing.Point(5, 95);
            this.cButt_PassComplex.Name = "cButt_PassComplex";
            this.cButt_PassComplex.OffBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(226)))), ((int)(((byte)(242)))));
            this.cButt_PassComplex.OffForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_PassComplex.OffText = "Complex Format Password";
            this.cButt_PassComplex.OffValue = 0;
            this.cButt_PassComplex.OnBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(226)))), ((int)(((byte)(242)))));
            this.cButt_PassComplex.OnForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_PassComplex.OnText = "Complex Format Password";
            this.cButt_PassComplex.OnValue = 1;
            this.cButt_PassComplex.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cButt_PassComplex.Size = new System.Drawing.Size(255, 25);
            this.cButt_PassComplex.TabIndex = 78;
            this.cButt_PassComplex.Text = "Complex Format Password";
            this.cButt_PassComplex.UseVisualStyleBackColor = false;
            this.cButt_PassComplex.CheckedChanged += new System.EventHandler(this.cButt_PassComplex_CheckedChanged);
            // 
            // cButt_PassReset
            // 
            this.cButt_PassReset.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(226)))), ((int)(((byte)(242)))));
            this.cButt_PassReset.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_PassReset.IntValue = 0;
            this.cButt_PassReset.Location = new System.Drawing.Point(5, 125);
            this.cButt_PassReset.Name = "cButt_PassReset";
            this.cButt_PassReset.OffBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(226)))), ((int)(((byte)(242)))));
            this.cButt_PassReset.OffForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_PassReset.OffText = "Reset Try Memory on Deploy";
            this.cButt_PassReset.OffValue = 0;
            this.cButt_PassReset.OnBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(226)))), ((int)(((byte)(242)))));
            this.cButt_PassReset.OnForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_PassReset.OnText = "Reset Try Memory on Deploy";
            this.cButt_PassReset.OnValue = 1;
            this.cButt_PassReset.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cButt_PassReset.Size = new System.Drawing.Size(255, 25);
            this.cButt_PassReset.TabIndex = 77;
            this.cButt_PassReset.Text = "Reset Try Memory on Deploy";
            this.cButt_PassReset.UseVisualStyleBackColor = false;
            this.cButt_PassReset.CheckedChanged += new System.EventHandler(this.cButt_PassReset_CheckedChanged);
            // 
            // numUD_PassDay
            // 
            this.numUD_PassDay.Location = new System.Drawing.Point(215, 65);
            this.numUD_PassDay.Maximum = new decimal(new int[] {
            365,
            0,
            0,
            0});
            this.numUD_PassDay.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numUD_PassDay.Name = "numUD_PassDay";
            this.numUD_PassDay.Size = new System.Drawing.Size(45, 21);
            this.numUD_PassDay.TabIndex = 76;
            this.numUD_PassDay.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numUD_PassDay.ValueChanged += new System.EventHandler(this.numUD_PassDay_ValueChanged);
            // 
            // lblPasswordDay
            // 
            this.lblPasswordDay.Location = new System.Drawing.Point(5, 65);
            this.lblPasswordDay.Name = "lblPasswordDay";
            this.lblPasswordDay.Size = new System.Drawing.Size(210, 18);
            this.lblPasswordDay.TabIndex = 75;
            this.lblPasswordDay.Tag = "";
            this.lblPasswordDay.Text = "Password Expire Days";
            // 
            // numUD_PassTry
            // 
            this.numUD_PassTry.Location = new System.Drawing.Point(215, 35);
            this.numUD_PassTry.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numUD_PassTry.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numUD_PassTry.Name = "numUD_PassTry";
            this.numUD_PassTry.Size = new System.Drawing.Size(45, 21);
            this.numUD_PassTry.TabIndex = 74;
            this.numUD_PassTry.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numUD_PassTry.ValueChanged += new System.EventHandler(this.numUD_PassTry_ValueChanged);
            // 
            // lblPasswordTry
            // 
            this.lblPasswordTry.Location = new System.Drawing.Point(5, 35);
            this.lblPasswordTry.Name = "lblPasswordTry";
            this.lblPasswordTry.Size = new System.Drawing.Size(210, 18);
            this.lblPasswordTry.TabIndex = 73;
            this.lblPasswordTry.Tag = "";
            this.lblPasswordTry.Text = "Password Attempts";
            // 
            // numUD_PassLen
            // 
            this.numUD_PassLen.Location = new System.Drawing.Point(215, 5);
            this.numUD_PassLen.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numUD_PassLen.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numUD_PassLen.Name = "numUD_PassLen";
            this.numUD_PassLen.Size = new System.Drawing.Size(45, 21);
            this.numUD_PassLen.TabIndex = 72;
            this.numUD_PassLen.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numUD_PassLen.ValueChanged += new System.EventHandler(this.numUD_PassLen_ValueChanged);
            // 
            // lblPasswordLen
            // 
            this.lblPasswordLen.Location = new System.Drawing.Point(5, 5);
            this.lblPasswordLen.Name = "lblPasswordLen";
            this.lblPasswordLen.Size = new System.Drawing.Size(210, 18);
            this.lblPasswordLen.TabIndex = 71;
            this.lblPasswordLen.Tag = "";
            this.lblPasswordLen.Text = "Password Length";
            // 
            // panelValue
            // 
            this.panelValue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelValue.Controls.Add(this.lbl_StartPage);
            this.panelValue.Controls.Add(this.butt_StartPage);
            this.panelValue.Location = new System.Drawing.Point(5, 5);
            this.panelValue.Name = "panelValue";
            this.panelValue.Size = new System.Drawing.Size(260, 65);
            this.panelValue.TabIndex = 1;
            // 
            // lbl_StartPage
            // 
            this.lbl_StartPage.Location = new System.Drawing.Point(35, 40);
            this.lbl_StartPage.Name = "lbl_StartPage";
            this.lbl_StartPage.Size = new System.Drawing.Size(190, 18);
            this.lbl_StartPage.TabIndex = 41;
            this.lbl_StartPage.Text = "First page";
            this.lbl_StartPage.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // butt_StartPage
            // 
            this.butt_StartPage.Location = new System.Drawing.Point(70, 7);
            this.butt_StartPage.Name = "butt_StartPage";
            this.butt_StartPage.Size = new System.Drawing.Size(100, 30);
            this.butt_StartPage.TabIndex = 40;
            this.butt_StartPage.Text = "Start page";
            this.butt_StartPage.UseVisualStyleBackColor = true;
            this.butt_StartPage.Click += new System.EventHandler(this.butt_StartPage_Click);
            // 
            // panelButton
            // 
            this.panelButton.Controls.Add(this.cButt_StopRecorder);
            this.panelButton.Controls.Add(this.cButt_AckAlarm);
            this.panelButton.Controls.Add(this.cButt_SDSave);
            this.panelButton.Controls.Add(this.cButt_PBScale);
            this.panelButton.Controls.Add(this.cButt_PrgRead);
            this.panelButton.Controls.Add(this.cButt_Template);
            this.panelButton.Controls.Add(this.cButt_CommaFormat);
            this.panelButton.Controls.Add(this.cButt_PrgCommand);
            this.panelButton.Controls.Add(this.cButt_DatalogHide);
            this.panelButton.Controls.Add(this.cButt_DisableStartupPopup);
            this.panelButton.Location = new System.Drawing.Point(285, 5);
            this.panelButton.Name = "panelButton";
            this.panelButton.Size = new System.Drawing.Size(250, 430);
            this.panelButton.TabIndex = 70;
            // 
            // cButt_StopRecorder
            // 
            this.cButt_StopRecorder.Appearance = System.Windows.Forms.Appearance.Button;
            this.cButt_StopRecorder.BackColor = System.Drawing.Color.Lime;
            this.cButt_StopRecorder.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_StopRecorder.IntValue = 0;
            this.cButt_StopRecorder.Location = new System.Drawing.Point(0, 400);
            this.cButt_StopRecorder.Name = "cButt_StopRecorder";
            this.cButt_StopRecorder.OffBackColor = System.Drawing.Color.Lime;
            this.cButt_StopRecorder.OffForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_StopRecorder.OffText = "Stop Profile and Recorder";
            this.cButt_StopRecorder.OffValue = 0;
            this.cButt_StopRecorder.OnBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.cButt_StopRecorder.OnForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_StopRecorder.OnText = "Stop Only Profile";
            this.cButt_StopRecorder.OnValue = 1;
            this.cButt_StopRecorder.Size = new System.Drawing.Size(250, 30);
            this.cButt_StopRecorder.TabIndex = 53;
            this.cButt_StopRecorder.Text = "Stop Profile and Recorder";
            this.cButt_StopRecorder.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cButt_StopRecorder.UseVisualStyleBackColor = false;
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
            // cButt_DisableStartupPopup
            // 
            this.cButt_DisableStartupPopup.Appearance = System.Windows.Forms.Appearance.Button;
            this.cButt_DisableStartupPopup.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.cButt_DisableStartupPopup.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_DisableStartupPopup.IntValue = 0;
            this.cButt_DisableStartupPopup.Location = new System.Drawing.Point(0, 360);
            this.cButt_DisableStartupPopup.Name = "cButt_DisableStartupPopup";
            this.cButt_DisableStartupPopup.OffBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.cButt_DisableStartupPopup.OffForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_DisableStartupPopup.OffText = "Startup Popup Disabled";
            this.cButt_DisableStartupPopup.OffValue = 0;
            this.cButt_DisableStartupPopup.OnBackColor = System.Drawing.Color.Lime;
            this.cButt_DisableStartupPopup.OnForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_DisableStartupPopup.OnText = "Startup Popup Enabled";
            this.cButt_DisableStartupPopup.OnValue = 1;
            this.cButt_DisableStartupPopup.Size = new System.Drawing.Size(250, 30);
            this.cButt_DisableStartupPopup.TabIndex = 52;
            this.cButt_DisableStartupPopup.Text = "Startup Popup Disabled";
            this.cButt_DisableStartupPopup.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cButt_DisableStartupPopup.UseVisualStyleBackColor = false;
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
            this.panel2.Location = new System.Drawing.Point(5, 70);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(260, 135);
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
            this.numUD_ClockNumbbr.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numUD_ClockNumbbr.Name = "numUD_ClockNumbbr";
            this.numUD_ClockNumbbr.Size = new System.Drawing.Size(45, 21);
            this.numUD_ClockNumbbr.TabIndex = 43;
            this.numUD_ClockNumbbr.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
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
            // tabPageTrend
            // 
            this.tabPageTrend.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(226)))), ((int)(((byte)(242)))));
            this.tabPageTrend.Controls.Add(this.lbl_TrendSec);
            this.tabPageTrend.Controls.Add(this.numTB_TrendSample);
            this.tabPageTrend.Controls.Add(this.lbl_TrendSample);
            this.tabPageTrend.Controls.Add(this.tLP_Trend);
            this.tabPageTrend.Location = new System.Drawing.Point(4, 22);
            this.tabPageTrend.Name = "tabPageTrend";
            this.tabPageTrend.Size = new System.Drawing.Size(812, 482);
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
            this.numTB_TrendSample.Tag = "numTB_TrendSample Min,Max = [1|999] - Comma = 0";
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
            // tabPageFTP
            // 
            this.tabPageFTP.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(226)))), ((int)(((byte)(242)))));
            this.tabPageFTP.Controls.Add(this.lbl_Title);
            this.tabPageFTP.Controls.Add(this.lbl_IP1);
            this.tabPageFTP.Controls.Add(this.numTB_FTP_IP1_1);
            this.tabPageFTP.Controls.Add(this.lbl_point1_1);
            this.tabPageFTP.Controls.Add(this.numTB_FTP_IP1_2);
            this.tabPageFTP.Controls.Add(this.lbl_point1_2);
            this.tabPageFTP.Controls.Add(this.numTB_FTP_IP1_3);
            this.tabPageFTP.Controls.Add(this.lbl_point1_3);
            this.tabPageFTP.Controls.Add(this.numTB_FTP_IP1_4);
            this.tabPageFTP.Controls.Add(this.lbl_IP2);
            this.tabPageFTP.Controls.Add(this.numTB_FTP_IP2_1);
            this.tabPageFTP.Controls.Add(this.lbl_point2_1);
            this.tabPageFTP.Controls.Add(this.numTB_FTP_IP2_2);
            this.tabPageFTP.Controls.Add(this.lbl_point2_2);
            this.tabPageFTP.Controls.Add(this.numTB_FTP_IP2_3);
            this.tabPageFTP.Controls.Add(this.lbl_point2_3);
            this.tabPageFTP.Controls.Add(this.numTB_FTP_IP2_4);
            this.tabPageFTP.Controls.Add(this.lbl_Port);
            this.tabPageFTP.Controls.Add(this.numTB_FTP_Port);
            this.tabPageFTP.Controls.Add(this.lbl_User);
            this.tabPageFTP.Controls.Add(this.userFTP);
            this.tabPageFTP.Controls.Add(this.lbl_Path);
            this.tabPageFTP.Controls.Add(this.tB_FTP_Path);
            this.tabPageFTP.Controls.Add(this.lbl_Alias);
            this.tabPageFTP.Controls.Add(this.tB_FTP_Alias);
            this.tabPageFTP.Controls.Add(this.chkBut_FTP_Hours);
            this.tabPageFTP.Controls.Add(this.lbl_Every_Hours);
            this.tabPageFTP.Controls.Add(this.numTB_FTP_Hours);
            this.tabPageFTP.Controls.Add(this.lbl_Hours);
            this.tabPageFTP.Controls.Add(this.chkBut_FTP_Cycle);
            this.tabPageFTP.Controls.Add(this.lbl_Every_Cycle);
            this.tabPageFTP.Controls.Add(this.cB_FTP_Cycle);
            this.tabPageFTP.Controls.Add(this.lbl_At);
            this.tabPageFTP.Controls.Add(this.numTB_FTP_Cycle_H);
            this.tabPageFTP.Controls.Add(this.lbl_Cycle_hh);
            this.tabPageFTP.Controls.Add(this.lbl_dpoint);
            this.tabPageFTP.Controls.Add(this.numTB_FTP_Cycle_M);
            this.tabPageFTP.Controls.Add(this.lbl_Cycle_mm);
            this.tabPageFTP.Controls.Add(this.chkBox_FTP_Report);
            this.tabPageFTP.Controls.Add(this.chkBut_Report);
            this.tabPageFTP.Controls.Add(this.chkBox_FTP_Hystory);
            this.tabPageFTP.Controls.Add(this.chkBut_History);
            this.tabPageFTP.Controls.Add(this.chkBox_FTP_Audit);
            this.tabPageFTP.Controls.Add(this.chkBut_Audit);
            this.tabPageFTP.Controls.Add(this.chkBut_FTP_Enable);
            this.tabPageFTP.Location = new System.Drawing.Point(4, 22);
            this.tabPageFTP.Name = "tabPageFTP";
            this.tabPageFTP.Size = new System.Drawing.Size(812, 482);
            this.tabPageFTP.TabIndex = 3;
            this.tabPageFTP.Text = "tabPageFTP";
            // 
            // lbl_Title
            // 
            this.lbl_Title.AutoSize = true;
            this.lbl_Title.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Title.Location = new System.Drawing.Point(126, 19);
            this.lbl_Title.Name = "lbl_Title";
            this.lbl_Title.Size = new System.Drawing.Size(211, 24);
            this.lbl_Title.TabIndex = 67;
            this.lbl_Title.Text = "FTP Client configuration";
            // 
            // lbl_IP1
            // 
            this.lbl_IP1.Location = new System.Drawing.Point(60, 60);
            this.lbl_IP1.Name = "lbl_IP1";
            this.lbl_IP1.Size = new System.Drawing.Size(150, 20);
            this.lbl_IP1.TabIndex = 68;
            this.lbl_IP1.Text = "FTP Server IP";
            this.lbl_IP1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numTB_FTP_IP1_1
            // 
            this.numTB_FTP_IP1_1.AllowSpace = false;
            this.numTB_FTP_IP1_1.Comma = ((uint)(0u));
            this.numTB_FTP_IP1_1.ForeColor = System.Drawing.Color.Black;
            this.numTB_FTP_IP1_1.LimitControl = true;
            this.numTB_FTP_IP1_1.Location = new System.Drawing.Point(220, 60);
            this.numTB_FTP_IP1_1.Max = 255;
            this.numTB_FTP_IP1_1.Min = 0;
            this.numTB_FTP_IP1_1.Name = "numTB_FTP_IP1_1";
            this.numTB_FTP_IP1_1.NumericValue = 0;
            this.numTB_FTP_IP1_1.Size = new System.Drawing.Size(35, 21);
            this.numTB_FTP_IP1_1.TabIndex = 9;
            this.numTB_FTP_IP1_1.Tag = "numTB_FTP_IP1_1 Min,Max = [Not Used] - Comma = 0";
            this.numTB_FTP_IP1_1.Text = "0";
            // 
            // lbl_point1_1
            // 
            this.lbl_point1_1.Location = new System.Drawing.Point(255, 60);
            this.lbl_point1_1.Name = "lbl_point1_1";
            this.lbl_point1_1.Size = new System.Drawing.Size(10, 20);
            this.lbl_point1_1.TabIndex = 77;
            this.lbl_point1_1.Text = ".";
            this.lbl_point1_1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numTB_FTP_IP1_2
            // 
            this.numTB_FTP_IP1_2.AllowSpace = false;
            this.numTB_FTP_IP1_2.Comma = ((uint)(0u));
            this.numTB_FTP_IP1_2.ForeColor = System.Drawing.Color.Black;
            this.numTB_FTP_IP1_2.LimitControl = true;
            this.numTB_FTP_IP1_2.Location = new System.Drawing.Point(265, 60);
            this.numTB_FTP_IP1_2.Max = 255;
            this.numTB_FTP_IP1_2.Min = 0;
            this.numTB_FTP_IP1_2.Name = "numTB_FTP_IP1_2";
            this.numTB_FTP_IP1_2.NumericValue = 0;
            this.numTB_FTP_IP1_2.Size = new System.Drawing.Size(35, 21);
            this.numTB_FTP_IP1_2.TabIndex = 10;
            this.numTB_FTP_IP1_2.Tag = "numTB_FTP_IP1_1 Min,Max = [Not Used] - Comma = 0";
            this.numTB_FTP_IP1_2.Text = "0";
            // 
            // lbl_point1_2
            // 
            this.lbl_point1_2.Location = new System.Drawing.Point(300, 62);
            this.lbl_point1_2.Name = "lbl_point1_2";
            this.lbl_point1_2.Size = new System.Drawing.Size(10, 20);
            this.lbl_point1_2.TabIndex = 78;
            this.lbl_point1_2.Text = ".";
            this.lbl_point1_2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numTB_FTP_IP1_3
            // 
            this.numTB_FTP_IP1_3.AllowSpace = false;
            this.numTB_FTP_IP1_3.Comma = ((uint)(0u));
            this.numTB_FTP_IP1_3.ForeColor = System.Drawing.Color.Black;
            this.numTB_FTP_IP1_3.LimitControl = true;
            this.numTB_FTP_IP1_3.Location = new System.Drawing.Point(310, 60);
            this.numTB_FTP_IP1_3.Max = 255;
            this.numTB_FTP_IP1_3.Min = 0;
            this.numTB_FTP_IP1_3.Name = "numTB_FTP_IP1_3";
            this.numTB_FTP_IP1_3.NumericValue = 0;
            this.numTB_FTP_IP1_3.Size = new System.Drawing.Size(35, 21);
            this.numTB_FTP_IP1_3.TabIndex = 11;
            this.numTB_FTP_IP1_3.Tag = "numTB_FTP_IP1_1 Min,Max = [Not Used] - Comma = 0";
            this.numTB_FTP_IP1_3.Text = "0";
            // 
            // lbl_point1_3
            // 
            this.lbl_point1_3.Location = new System.Drawing.Point(345, 62);
            this.lbl_point1_3.Name = "lbl_point1_3";
            this.lbl_point1_3.Size = new System.Drawing.Size(10, 20);
            this.lbl_point1_3.TabIndex = 79;
            this.lbl_point1_3.Text = ".";
            this.lbl_point1_3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numTB_FTP_IP1_4
            // 
            this.numTB_FTP_IP1_4.AllowSpace = false;
            this.numTB_FTP_IP1_4.Comma = ((uint)(0u));
            this.numTB_FTP_IP1_4.ForeColor = System.Drawing.Color.Black;
            this.numTB_FTP_IP1_4.LimitControl = true;
            this.numTB_FTP_IP1_4.Location = new System.Drawing.Point(355, 60);
            this.numTB_FTP_IP1_4.Max = 255;
            this.numTB_FTP_IP1_4.Min = 0;
            this.numTB_FTP_IP1_4.Name = "numTB_FTP_IP1_4";
            this.numTB_FTP_IP1_4.NumericValue = 0;
            this.numTB_FTP_IP1_4.Size = new System.Drawing.Size(35, 21);
            this.numTB_FTP_IP1_4.TabIndex = 12;
            this.numTB_FTP_IP1_4.Tag = "numTB_FTP_IP1_1 Min,Max = [Not Used] - Comma = 0";
            this.numTB_FTP_IP1_4.Text = "0";
            // 
            // lbl_IP2
            // 
            this.lbl_IP2.Location = new System.Drawing.Point(60, 85);
            this.lbl_IP2.Name = "lbl_IP2";
            this.lbl_IP2.Size = new System.Drawing.Size(150, 20);
            this.lbl_IP2.TabIndex = 69;
            this.lbl_IP2.Text = "Secondary IP";
            this.lbl_IP2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numTB_FTP_IP2_1
            // 
            this.numTB_FTP_IP2_1.AllowSpace = false;
            this.numTB_FTP_IP2_1.Comma = ((uint)(0u));
            this.numTB_FTP_IP2_1.ForeColor = System.Drawing.Color.Black;
            this.numTB_FTP_IP2_1.LimitControl = true;
            this.numTB_FTP_IP2_1.Location = new System.Drawing.Point(220, 85);
            this.numTB_FTP_IP2_1.Max = 255;
            this.numTB_FTP_IP2_1.Min = 0;
            this.numTB_FTP_IP2_1.Name = "numTB_FTP_IP2_1";
            this.numTB_FTP_IP2_1.NumericValue = 0;
            this.numTB_FTP_IP2_1.Size = new System.Drawing.Size(35, 21);
            this.numTB_FTP_IP2_1.TabIndex = 13;
            this.numTB_FTP_IP2_1.Tag = "numTB_FTP_IP1_1 Min,Max = [Not Used] - Comma = 0";
            this.numTB_FTP_IP2_1.Text = "0";
            // 
            // lbl_point2_1
            // 
            this.lbl_point2_1.Location = new System.Drawing.Point(255, 85);
            this.lbl_point2_1.Name = "lbl_point2_1";
            this.lbl_point2_1.Size = new System.Drawing.Size(10, 20);
            this.lbl_point2_1.TabIndex = 80;
            this.lbl_point2_1.Text = ".";
            this.lbl_point2_1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numTB_FTP_IP2_2
            // 
            this.numTB_FTP_IP2_2.AllowSpace = false;
            this.numTB_FTP_IP2_2.Comma = ((uint)(0u));
            this.numTB_FTP_IP2_2.ForeColor = System.Drawing.Color.Black;
            this.numTB_FTP_IP2_2.LimitControl = true;
            this.numTB_FTP_IP2_2.Location = new System.Drawing.Point(265, 85);
            this.numTB_FTP_IP2_2.Max = 255;
            this.numTB_FTP_IP2_2.Min = 0;
            this.numTB_FTP_IP2_2.Name = "numTB_FTP_IP2_2";
            this.numTB_FTP_IP2_2.NumericValue = 0;
            this.numTB_FTP_IP2_2.Size = new System.Drawing.Size(35, 21);
            this.numTB_FTP_IP2_2.TabIndex = 14;
            this.numTB_FTP_IP2_2.Tag = "numTB_FTP_IP1_1 Min,Max = [Not Used] - Comma = 0";
            this.numTB_FTP_IP2_2.Text = "0";
            // 
            // lbl_point2_2
            // 
            this.lbl_point2_2.Location = new System.Drawing.Point(300, 85);
            this.lbl_point2_2.Name = "lbl_point2_2";
            this.lbl_point2_2.Size = new System.Drawing.Size(10, 20);
            this.lbl_point2_2.TabIndex = 81;
            this.lbl_point2_2.Text = ".";
            this.lbl_point2_2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numTB_FTP_IP2_3
            // 
            this.numTB_FTP_IP2_3.AllowSpace = false;
            this.numTB_FTP_IP2_3.Comma = ((uint)(0u));
            this.numTB_FTP_IP2_3.ForeColor = System.Drawing.Color.Black;
            this.numTB_FTP_IP2_3.LimitControl = true;
            this.numTB_FTP_IP2_3.Location = new System.Drawing.Point(310, 85);
            this.numTB_FTP_IP2_3.Max = 255;
            this.numTB_FTP_IP2_3.Min = 0;
            this.numTB_FTP_IP2_3.Name = "numTB_FTP_IP2_3";
            this.numTB_FTP_IP2_3.NumericValue = 0;
            this.numTB_FTP_IP2_3.Size = new System.Drawing.Size(35, 21);
            this.numTB_FTP_IP2_3.TabIndex = 15;
            this.numTB_FTP_IP2_3.Tag = "numTB_FTP_IP1_1 Min,Max = [Not Used] - Comma = 0";
            this.numTB_FTP_IP2_3.Text = "0";
            // 
            // lbl_point2_3
            // 
            this.lbl_point2_3.Location = new System.Drawing.Point(345, 85);
            this.lbl_point2_3.Name = "lbl_point2_3";
            this.lbl_point2_3.Size = new System.Drawing.Size(10, 20);
            this.lbl_point2_3.TabIndex = 82;
            this.lbl_point2_3.Text = ".";
            this.lbl_point2_3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numTB_FTP_IP2_4
            // 
            this.numTB_FTP_IP2_4.AllowSpace = false;
            this.numTB_FTP_IP2_4.Comma = ((uint)(0u));
            this.numTB_FTP_IP2_4.ForeColor = System.Drawing.Color.Black;
            this.numTB_FTP_IP2_4.LimitControl = true;
            this.numTB_FTP_IP2_4.Location = new System.Drawing.Point(355, 85);
            this.numTB_FTP_IP2_4.Max = 255;
            this.numTB_FTP_IP2_4.Min = 0;
            this.numTB_FTP_IP2_4.Name = "numTB_FTP_IP2_4";
            this.numTB_FTP_IP2_4.NumericValue = 0;
            this.numTB_FTP_IP2_4.Size = new System.Drawing.Size(35, 21);
            this.numTB_FTP_IP2_4.TabIndex = 16;
            this.numTB_FTP_IP2_4.Tag = "numTB_FTP_IP1_1 Min,Max = [Not Used] - Comma = 0";
            this.numTB_FTP_IP2_4.Text = "0";
            // 
            // lbl_Port
            // 
            this.lbl_Port.Location = new System.Drawing.Point(60, 110);
            this.lbl_Port.Name = "lbl_Port";
            this.lbl_Port.Size = new System.Drawing.Size(150, 20);
            this.lbl_Port.TabIndex = 70;
            this.lbl_Port.Text = "FTP Port";
            this.lbl_Port.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numTB_FTP_Port
            // 
            this.numTB_FTP_Port.AllowSpace = false;
            this.numTB_FTP_Port.Comma = ((uint)(0u));
            this.numTB_FTP_Port.ForeColor = System.Drawing.Color.Black;
            this.numTB_FTP_Port.LimitControl = true;
            this.numTB_FTP_Port.Location = new System.Drawing.Point(220, 110);
            this.numTB_FTP_Port.Max = 999;
            this.numTB_FTP_Port.Min = 0;
            this.numTB_FTP_Port.Name = "numTB_FTP_Port";
            this.numTB_FTP_Port.NumericValue = 0;
            this.numTB_FTP_Port.Size = new System.Drawing.Size(50, 21);
            this.numTB_FTP_Port.TabIndex = 17;
            this.numTB_FTP_Port.Tag = "numericTextBox1 Min,Max = [0|999] - Comma = 0";
            this.numTB_FTP_Port.Text = "0";
            // 
            // lbl_User
            // 
            this.lbl_User.Location = new System.Drawing.Point(60, 139);
            this.lbl_User.Name = "lbl_User";
            this.lbl_User.Size = new System.Drawing.Size(300, 20);
            this.lbl_User.TabIndex = 71;
            this.lbl_User.Text = "Username and password";
            // 
            // userFTP
            // 
            this.userFTP.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.userFTP.LevelVisible = false;
            this.userFTP.Location = new System.Drawing.Point(65, 157);
            this.userFTP.Margin = new System.Windows.Forms.Padding(0);
            this.userFTP.MaximumSize = new System.Drawing.Size(475, 35);
            this.userFTP.MinimumSize = new System.Drawing.Size(475, 35);
            this.userFTP.Name = "userFTP";
            this.userFTP.ReadOnly = false;
            this.userFTP.Size = new System.Drawing.Size(475, 35);
            this.userFTP.TabIndex = 66;
            // 
            // lbl_Path
            // 
            this.lbl_Path.Location = new System.Drawing.Point(60, 195);
            this.lbl_Path.Name = "lbl_Path";
            this.lbl_Path.Size = new System.Drawing.Size(140, 20);
            this.lbl_Path.TabIndex = 72;
            this.lbl_Path.Text = "Save Path";
            this.lbl_Path.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tB_FTP_Path
            // 
            this.tB_FTP_Path.Location = new System.Drawing.Point(200, 195);
            this.tB_FTP_Path.Name = "tB_FTP_Path";
            this.tB_FTP_Path.Size = new System.Drawing.Size(361, 21);
            this.tB_FTP_Path.TabIndex = 7;
            this.tB_FTP_Path.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tB_FTP_Path_KeyPress);
            // 
            // lbl_Alias
            // 
            this.lbl_Alias.Location = new System.Drawing.Point(60, 220);
            this.lbl_Alias.Name = "lbl_Alias";
            this.lbl_Alias.Size = new System.Drawing.Size(130, 20);
            this.lbl_Alias.TabIndex = 73;
            this.lbl_Alias.Text = "Alias";
            this.lbl_Alias.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tB_FTP_Alias
            // 
            this.tB_FTP_Alias.Location = new System.Drawing.Point(200, 220);
            this.tB_FTP_Alias.Name = "tB_FTP_Alias";
            this.tB_FTP_Alias.Size = new System.Drawing.Size(183, 21);
            this.tB_FTP_Alias.TabIndex = 8;
            this.tB_FTP_Alias.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tB_FTP_Alias_KeyPress);
            // 
            // chkBut_FTP_Hours
            // 
            this.chkBut_FTP_Hours.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkBut_FTP_Hours.BackColor = System.Drawing.Color.Silver;
            this.chkBut_FTP_Hours.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkBut_FTP_Hours.IntValue = 0;
            this.chkBut_FTP_Hours.Location = new System.Drawing.Point(60, 271);
            this.chkBut_FTP_Hours.Name = "chkBut_FTP_Hours";
            this.chkBut_FTP_Hours.OffBackColor = System.Drawing.Color.Silver;
            this.chkBut_FTP_Hours.OffForeColor = System.Drawing.SystemColors.ControlText;
            this.chkBut_FTP_Hours.OffText = "";
            this.chkBut_FTP_Hours.OffValue = 0;
            this.chkBut_FTP_Hours.OnBackColor = System.Drawing.Color.Lime;
            this.chkBut_FTP_Hours.OnForeColor = System.Drawing.SystemColors.ControlText;
            this.chkBut_FTP_Hours.OnText = "";
            this.chkBut_FTP_Hours.OnValue = 1;
            this.chkBut_FTP_Hours.Size = new System.Drawing.Size(20, 20);
            this.chkBut_FTP_Hours.TabIndex = 53;
            this.chkBut_FTP_Hours.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkBut_FTP_Hours.UseVisualStyleBackColor = false;
            this.chkBut_FTP_Hours.Click += new System.EventHandler(this.chkBut_FTP_Hours_Click);
            // 
            // lbl_Every_Hours
            // 
            this.lbl_Every_Hours.Location = new System.Drawing.Point(85, 270);
            this.lbl_Every_Hours.Name = "lbl_Every_Hours";
            this.lbl_Every_Hours.Size = new System.Drawing.Size(50, 20);
            this.lbl_Every_Hours.TabIndex = 74;
            this.lbl_Every_Hours.Text = "Every";
            this.lbl_Every_Hours.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // numTB_FTP_Hours
            // 
            this.numTB_FTP_Hours.AllowSpace = false;
            this.numTB_FTP_Hours.Comma = ((uint)(0u));
            this.numTB_FTP_Hours.ForeColor = System.Drawing.Color.Black;
            this.numTB_FTP_Hours.LimitControl = true;
            this.numTB_FTP_Hours.Location = new System.Drawing.Point(140, 270);
            this.numTB_FTP_Hours.Max = 999;
            this.numTB_FTP_Hours.Min = 0;
            this.numTB_FTP_Hours.Name = "numTB_FTP_Hours";
            this.numTB_FTP_Hours.NumericValue = 0;
            this.numTB_FTP_Hours.Size = new System.Drawing.Size(40, 21);
            this.numTB_FTP_Hours.TabIndex = 65;
            this.numTB_FTP_Hours.Tag = "numericTextBox1 Min,Max = [0|999] - Comma = 0";
            this.numTB_FTP_Hours.Text = "0";
            // 
            // lbl_Hours
            // 
            this.lbl_Hours.Location = new System.Drawing.Point(185, 270);
            this.lbl_Hours.Name = "lbl_Hours";
            this.lbl_Hours.Size = new System.Drawing.Size(50, 20);
            this.lbl_Hours.TabIndex = 86;
            this.lbl_Hours.Text = "Hours";
            this.lbl_Hours.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkBut_FTP_Cycle
            // 
            this.chkBut_FTP_Cycle.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkBut_FTP_Cycle.BackColor = System.Drawing.Color.Silver;
            this.chkBut_FTP_Cycle.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkBut_FTP_Cycle.IntValue = 0;
            this.chkBut_FTP_Cycle.Location = new System.Drawing.Point(60, 311);
            this.chkBut_FTP_Cycle.Name = "chkBut_FTP_Cycle";
            this.chkBut_FTP_Cycle.OffBackColor = System.Drawing.Color.Silver;
            this.chkBut_FTP_Cycle.OffForeColor = System.Drawing.SystemColors.ControlText;
            this.chkBut_FTP_Cycle.OffText = "";
            this.chkBut_FTP_Cycle.OffValue = 0;
            this.chkBut_FTP_Cycle.OnBackColor = System.Drawing.Color.Lime;
            this.chkBut_FTP_Cycle.OnForeColor = System.Drawing.SystemColors.ControlText;
            this.chkBut_FTP_Cycle.OnText = "";
            this.chkBut_FTP_Cycle.OnValue = 1;
            this.chkBut_FTP_Cycle.Size = new System.Drawing.Size(20, 20);
            this.chkBut_FTP_Cycle.TabIndex = 54;
            this.chkBut_FTP_Cycle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkBut_FTP_Cycle.UseVisualStyleBackColor = false;
            this.chkBut_FTP_Cycle.Click += new System.EventHandler(this.chkBut_FTP_Cycle_Click);
            // 
            // lbl_Every_Cycle
            // 
            this.lbl_Every_Cycle.Location = new System.Drawing.Point(85, 310);
            this.lbl_Every_Cycle.Name = "lbl_Every_Cycle";
            this.lbl_Every_Cycle.Size = new System.Drawing.Size(50, 20);
            this.lbl_Every_Cycle.TabIndex = 75;
            this.lbl_Every_Cycle.Text = "Every";
            this.lbl_Every_Cycle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cB_FTP_Cycle
            // 
            this.cB_FTP_Cycle.FormattingEnabled = true;
            this.cB_FTP_Cycle.Location = new System.Drawing.Point(140, 310);
            this.cB_FTP_Cycle.Name = "cB_FTP_Cycle";
            this.cB_FTP_Cycle.Size = new System.Drawing.Size(123, 23);
            this.cB_FTP_Cycle.TabIndex = 55;
            this.cB_FTP_Cycle.SelectedIndexChanged += new System.EventHandler(this.cB_FTP_Cycle_SelectedIndexChanged);
            // 
            // lbl_At
            // 
            this.lbl_At.Location = new System.Drawing.Point(265, 312);
            this.lbl_At.Name = "lbl_At";
            this.lbl_At.Size = new System.Drawing.Size(40, 20);
            this.lbl_At.TabIndex = 76;
            this.lbl_At.Text = "at";
            this.lbl_At.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // numTB_FTP_Cycle_H
            // 
            this.numTB_FTP_Cycle_H.AllowSpace = false;
            this.numTB_FTP_Cycle_H.Comma = ((uint)(0u));
            this.numTB_FTP_Cycle_H.ForeColor = System.Drawing.Color.Black;
            this.numTB_FTP_Cycle_H.LimitControl = true;
            this.numTB_FTP_Cycle_H.Location = new System.Drawing.Point(310, 310);
            this.numTB_FTP_Cycle_H.Max = 999;
            this.numTB_FTP_Cycle_H.Min = 0;
            this.numTB_FTP_Cycle_H.Name = "numTB_FTP_Cycle_H";
            this.numTB_FTP_Cycle_H.NumericValue = 0;
            this.numTB_FTP_Cycle_H.Size = new System.Drawing.Size(35, 21);
            this.numTB_FTP_Cycle_H.TabIndex = 56;
            this.numTB_FTP_Cycle_H.Tag = "numericTextBox1 Min,Max = [0|999] - Comma = 0";
            this.numTB_FTP_Cycle_H.Text = "0";
            // 
            // lbl_Cycle_hh
            // 
            this.lbl_Cycle_hh.Location = new System.Drawing.Point(310, 290);
            this.lbl_Cycle_hh.Name = "lbl_Cycle_hh";
            this.lbl_Cycle_hh.Size = new System.Drawing.Size(30, 20);
            this.lbl_Cycle_hh.TabIndex = 84;
            this.lbl_Cycle_hh.Text = "hh";
            this.lbl_Cycle_hh.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_dpoint
            // 
            this.lbl_dpoint.Location = new System.Drawing.Point(345, 310);
            this.lbl_dpoint.Name = "lbl_dpoint";
            this.lbl_dpoint.Size = new System.Drawing.Size(10, 20);
            this.lbl_dpoint.TabIndex = 83;
            this.lbl_dpoint.Text = ":";
            this.lbl_dpoint.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numTB_FTP_Cycle_M
            // 
            this.numTB_FTP_Cycle_M.AllowSpace = false;
            this.numTB_FTP_Cycle_M.Comma = ((uint)(0u));
            this.numTB_FTP_Cycle_M.ForeColor = System.Drawing.Color.Black;
            this.numTB_FTP_Cycle_M.LimitControl = true;
            this.numTB_FTP_Cycle_M.Location = new System.Drawing.Point(355, 310);
            this.numTB_FTP_Cycle_M.Max = 999;
            this.numTB_FTP_Cycle_M.Min = 0;
            this.numTB_FTP_Cycle_M.Name = "numTB_FTP_Cycle_M";
            this.numTB_FTP_Cycle_M.NumericValue = 0;
            this.numTB_FTP_Cycle_M.Size = new System.Drawing.Size(35, 21);
            this.numTB_FTP_Cycle_M.TabIndex = 57;
            this.numTB_FTP_Cycle_M.Tag = "numericTextBox1 Min,Max = [0|999] - Comma = 0";
            this.numTB_FTP_Cycle_M.Text = "0";
            // 
            // lbl_Cycle_mm
            // 
            this.lbl_Cycle_mm.Location = new System.Drawing.Point(355, 290);
            this.lbl_Cycle_mm.Name = "lbl_Cycle_mm";
            this.lbl_Cycle_mm.Size = new System.Drawing.Size(30, 20);
            this.lbl_Cycle_mm.TabIndex = 85;
            this.lbl_Cycle_mm.Text = "mm";
            this.lbl_Cycle_mm.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // chkBox_FTP_Report
            // 
            this.chkBox_FTP_Report.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkBox_FTP_Report.Location = new System.Drawing.Point(430, 260);
            this.chkBox_FTP_Report.Name = "chkBox_FTP_Report";
            this.chkBox_FTP_Report.Size = new System.Drawing.Size(150, 20);
            this.chkBox_FTP_Report.TabIndex = 58;
            this.chkBox_FTP_Report.Text = "Report files";
            this.chkBox_FTP_Report.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkBox_FTP_Report.UseVisualStyleBackColor = true;
            this.chkBox_FTP_Report.CheckStateChanged += new System.EventHandler(this.chkBox_FTP_Report_CheckStateChanged);
            // 
            // chkBut_Report
            // 
            this.chkBut_Report.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkBut_Report.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(248)))));
            this.chkBut_Report.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkBut_Report.IntValue = 0;
            this.chkBut_Report.Location = new System.Drawing.Point(585, 255);
            this.chkBut_Report.Name = "chkBut_Report";
            this.chkBut_Report.OffBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(248)))));
            this.chkBut_Report.OffForeColor = System.Drawing.SystemColors.ControlText;
            this.chkBut_Report.OffText = "Copy";
            this.chkBut_Report.OffValue = 0;
            this.chkBut_Report.OnBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.chkBut_Report.OnForeColor = System.Drawing.SystemColors.ControlText;
            this.chkBut_Report.OnText = "Move";
            this.chkBut_Report.OnValue = 1;
            this.chkBut_Report.Size = new System.Drawing.Size(80, 30);
            this.chkBut_Report.TabIndex = 61;
            this.chkBut_Report.Text = "Copy";
            this.chkBut_Report.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkBut_Report.UseVisualStyleBackColor = false;
            // 
            // chkBox_FTP_Hystory
            // 
            this.chkBox_FTP_Hystory.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkBox_FTP_Hystory.Location = new System.Drawing.Point(430, 290);
            this.chkBox_FTP_Hystory.Name = "chkBox_FTP_Hystory";
            this.chkBox_FTP_Hystory.Size = new System.Drawing.Size(150, 20);
            this.chkBox_FTP_Hystory.TabIndex = 59;
            this.chkBox_FTP_Hystory.Text = "History alarm file";
            this.chkBox_FTP_Hystory.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkBox_FTP_Hystory.UseVisualStyleBackColor = true;
            this.chkBox_FTP_Hystory.CheckStateChanged += new System.EventHandler(this.chkBox_FTP_Hystory_CheckStateChanged);
            // 
            // chkBut_History
            // 
            this.chkBut_History.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkBut_History.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(248)))));
            this.chkBut_History.Enabled = false;
            this.chkBut_History.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkBut_History.IntValue = 0;
            this.chkBut_History.Location = new System.Drawing.Point(585, 285);
            this.chkBut_History.Name = "chkBut_History";
            this.chkBut_History.OffBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(248)))));
            this.chkBut_History.OffForeColor = System.Drawing.SystemColors.ControlText;
            this.chkBut_History.OffText = "Copy";
            this.chkBut_History.OffValue = 0;
            this.chkBut_History.OnBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.chkBut_History.OnForeColor = System.Drawing.SystemColors.ControlText;
            this.chkBut_History.OnText = "Move";
            this.chkBut_History.OnValue = 1;
            this.chkBut_History.Size = new System.Drawing.Size(80, 30);
            this.chkBut_History.TabIndex = 62;
            this.chkBut_History.Text = "Copy";
            this.chkBut_History.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkBut_History.UseVisualStyleBackColor = false;
            // 
            // chkBox_FTP_Audit
            // 
            this.chkBox_FTP_Audit.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkBox_FTP_Audit.Location = new System.Drawing.Point(430, 320);
            this.chkBox_FTP_Audit.Name = "chkBox_FTP_Audit";
            this.chkBox_FTP_Audit.Size = new System.Drawing.Size(150, 20);
            this.chkBox_FTP_Audit.TabIndex = 60;
            this.chkBox_FTP_Audit.Text = "Audit trail files";
            this.chkBox_FTP_Audit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkBox_FTP_Audit.UseVisualStyleBackColor = true;
            this.chkBox_FTP_Audit.CheckStateChanged += new System.EventHandler(this.chkBox_FTP_Audit_CheckStateChanged);
            // 
            // chkBut_Audit
            // 
            this.chkBut_Audit.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkBut_Audit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(248)))));
            this.chkBut_Audit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkBut_Audit.IntValue = 0;
            this.chkBut_Audit.Location = new System.Drawing.Point(585, 315);
            this.chkBut_Audit.Name = "chkBut_Audit";
            this.chkBut_Audit.OffBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(248)))));
            this.chkBut_Audit.OffForeColor = System.Drawing.SystemColors.ControlText;
            this.chkBut_Audit.OffText = "Copy";
            this.chkBut_Audit.OffValue = 0;
            this.chkBut_Audit.OnBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.chkBut_Audit.OnForeColor = System.Drawing.SystemColors.ControlText;
            this.chkBut_Audit.OnText = "Move";
            this.chkBut_Audit.OnValue = 1;
            this.chkBut_Audit.Size = new System.Drawing.Size(80, 30);
            this.chkBut_Audit.TabIndex = 63;
            this.chkBut_Audit.Text = "Copy";
            this.chkBut_Audit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkBut_Audit.UseVisualStyleBackColor = false;
            // 
            // chkBut_FTP_Enable
            // 
            this.chkBut_FTP_Enable.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkBut_FTP_Enable.BackColor = System.Drawing.Color.Silver;
            this.chkBut_FTP_Enable.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkBut_FTP_Enable.IntValue = 0;
            this.chkBut_FTP_Enable.Location = new System.Drawing.Point(60, 360);
            this.chkBut_FTP_Enable.Name = "chkBut_FTP_Enable";
            this.chkBut_FTP_Enable.OffBackColor = System.Drawing.Color.Silver;
            this.chkBut_FTP_Enable.OffForeColor = System.Drawing.SystemColors.ControlText;
            this.chkBut_FTP_Enable.OffText = "Disabled";
            this.chkBut_FTP_Enable.OffValue = 0;
            this.chkBut_FTP_Enable.OnBackColor = System.Drawing.Color.Lime;
            this.chkBut_FTP_Enable.OnForeColor = System.Drawing.SystemColors.ControlText;
            this.chkBut_FTP_Enable.OnText = "Enabled";
            this.chkBut_FTP_Enable.OnValue = 1;
            this.chkBut_FTP_Enable.Size = new System.Drawing.Size(300, 30);
            this.chkBut_FTP_Enable.TabIndex = 64;
            this.chkBut_FTP_Enable.Text = "Disabled";
            this.chkBut_FTP_Enable.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkBut_FTP_Enable.UseVisualStyleBackColor = false;
            // 
            // printPreviewDialog1
            // 
            this.printPreviewDialog1.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.ClientSize = new System.Drawing.Size(400, 300);
            this.printPreviewDialog1.Enabled = true;
            this.printPreviewDialog1.Icon = ((System.Drawing.Icon)(resources.GetObject("printPreviewDialog1.Icon")));
            this.printPreviewDialog1.Name = "printPreviewDialog1";
            this.printPreviewDialog1.Visible = false;
            // 
            // SetupUserControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.htmlFrame);
            this.Controls.Add(this.statusStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "SetupUserControl";
            this.Size = new System.Drawing.Size(820, 530);
            this.Resize += new System.EventHandler(this.SetupUserControl_Resize);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.htmlFrame.ResumeLayout(false);
            this.userObject.ResumeLayout(false);
            this.tablessControlPages.ResumeLayout(false);
            this.tabPageSetup.ResumeLayout(false);
            this.panelSetup.ResumeLayout(false);
            this.panelPassword.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numUD_PassDay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_PassTry)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_PassLen)).EndInit();
            this.panelValue.ResumeLayout(false);
            this.panelButton.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_ClockNumbbr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_NumberProgram)).EndInit();
            this.tabPageTrend.ResumeLayout(false);
            this.tabPageTrend.PerformLayout();
            this.tabPageFTP.ResumeLayout(false);
            this.tabPageFTP.PerformLayout();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Drives the 10 ms polling in timer1_Tick. It is started at the end of MyInit.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        public System.Windows.Forms.StatusStrip statusStrip1;
        /// <summary>
        /// Shown while the current mode's sync flag is set; see ManageModification.
        /// </summary>
        private System.Windows.Forms.ToolStripStatusLabel programModifiedToolStripStatusLabel;
        /// <summary>
        /// Focus sink used by ChangeFocus before values are written to or read from the controls.
        /// </summary>
        private System.Windows.Forms.Button bGhost;
        private System.Windows.Forms.Panel htmlFrame;
        private System.Windows.Forms.Panel userObject;
        /// <summary>
        /// Holds the hidden, setup, trend and FTP pages. MyInit picks one of them from the host's
        /// mode.
        /// </summary>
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
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label lbl_ClockNumber;
        private System.Windows.Forms.NumericUpDown numUD_ClockNumbbr;
        private System.Windows.Forms.Label lbl_NumberProgram;
        private System.Windows.Forms.Label lbl_NumberProgramVis;
        private System.Windows.Forms.NumericUpDown numUD_NumberProgram;
        private System.Windows.Forms.Label lbl_Disable;
        private NumericTextBox numTB_Disable;
        private System.Windows.Forms.TabPage tabPageTrend;
        private System.Windows.Forms.TabPage tabPageHide;
        /// <summary>
        /// Two columns of 13 rows each: row 0 holds the column title and rows 1 to 12 hold the
        /// channel rows placed by MyInit.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tLP_Trend;
        private NumericTextBox numTB_TrendSample;
        private System.Windows.Forms.Label lbl_TrendSample;
        private System.Windows.Forms.Label lbl_TrendSec;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label lbl_IdleTime;
        private NumericTextBox numTB_IdleTime;
        private CheckButton cButt_DisableStartupPopup;
        private System.Windows.Forms.TabPage tabPageFTP;
        private CheckButton chkBut_FTP_Enable;
        private CheckButton chkBut_Audit;
        private CheckButton chkBut_History;
        private CheckButton chkBut_Report;
        private System.Windows.Forms.CheckBox chkBox_FTP_Audit;
        private System.Windows.Forms.CheckBox chkBox_FTP_Hystory;
        private System.Windows.Forms.CheckBox chkBox_FTP_Report;
        private NumericTextBox numTB_FTP_Cycle_M;
        private NumericTextBox numTB_FTP_Cycle_H;
        /// <summary>
        /// Filled with eight translated entries; its SelectedIndex is the stored cycle value.
        /// </summary>
        private System.Windows.Forms.ComboBox cB_FTP_Cycle;
        private CheckButton chkBut_FTP_Cycle;
        private CheckButton chkBut_FTP_Hours;
        private NumericTextBox numTB_FTP_IP1_1;
        private NumericTextBox numTB_FTP_IP1_2;
        private NumericTextBox numTB_FTP_IP1_3;
        private NumericTextBox numTB_FTP_IP1_4;
        private NumericTextBox numTB_FTP_IP2_1;
        private NumericTextBox numTB_FTP_IP2_2;
        private NumericTextBox numTB_FTP_IP2_3;
        private NumericTextBox numTB_FTP_IP2_4;
        private NumericTextBox numTB_FTP_Port;
        private System.Windows.Forms.TextBox tB_FTP_Path;
        private System.Windows.Forms.TextBox tB_FTP_Alias;
        private NumericTextBox numTB_FTP_Hours;
        /// <summary>
        /// Supplies the FTP user name and password as one selection, which is read through
        /// UserSelected.
        /// </summary>
        private UserValuesOnly userFTP;
        private System.Windows.Forms.Label lbl_Title;
        private System.Windows.Forms.Label lbl_IP1;
        private System.Windows.Forms.Label lbl_point1_1;
        private System.Windows.Forms.Label lbl_point1_2;
        private System.Windows.Forms.Label lbl_point1_3;
        private System.Windows.Forms.Label lbl_IP2;
        private System.Windows.Forms.Label lbl_point2_1;
        private System.Windows.Forms.Label lbl_point2_2;
        private System.Windows.Forms.Label lbl_point2_3;
        private System.Windows.Forms.Label lbl_Port;
        private System.Windows.Forms.Label lbl_User;
        private System.Windows.Forms.Label lbl_Path;
        private System.Windows.Forms.Label lbl_Alias;
        private System.Windows.Forms.Label lbl_Every_Hours;
        private System.Windows.Forms.Label lbl_Every_Cycle;
        private System.Windows.Forms.Label lbl_At;
        private System.Windows.Forms.Label lbl_Cycle_hh;
        private System.Windows.Forms.Label lbl_dpoint;
        private System.Windows.Forms.Label lbl_Cycle_mm;
        private System.Windows.Forms.Label lbl_Hours;
        private CheckButton cButt_StopRecorder;
        /// <summary>
        /// Holds the password controls. It is shown only when CFR_Active is true.
        /// </summary>
        private System.Windows.Forms.Panel panelPassword;
        private System.Windows.Forms.Label lblPasswordDay;
        private System.Windows.Forms.NumericUpDown numUD_PassTry;
        private System.Windows.Forms.Label lblPasswordTry;
        private System.Windows.Forms.NumericUpDown numUD_PassLen;
        private System.Windows.Forms.Label lblPasswordLen;
        private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;
        private System.Windows.Forms.NumericUpDown numUD_PassDay;
        private CheckButton cButt_PassReset;
        private CheckButton cButt_PassComplex;



        #endregion
    }

}
