/*
 * Shows a device configuration panel as a COM-visible ActiveX control and keeps its options in
 * cfg.csv under the temporary user folder. After set_GetLogicPrjManager and set_EmbeddedMode,
 * MyInit runs Starting: options are reset, read line by line from the file by elabora, and pushed
 * to the controls. Edits raise the global VarGlo.DatiSetpModificati latch through LatchModify or
 * the start-page dialog. ManageModification turns that latch into save and sync flags. A 10 ms
 * timer watches the project's saveRequest; ExitAndSave then reads the controls back and SaveCfg
 * rewrites the file line by line through Aggiorna, keeping one backup copy.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

using Microsoft.Win32;

using System.Drawing;
using System.Drawing.Drawing2D;
using System.Resources;
using System.Reflection;

using VarGlo = GetLogic_160.VarGlo;
using System.Linq;


using System.Diagnostics.Eventing;


namespace Cfg_x850
{
    [ComVisible(true), ProgId("GetLogic_160.SetupUserControl"), Guid("879184D1-3925-4DBA-AD95-3AE783E833A8"), ClassInterface(ClassInterfaceType.None)]
    public partial class SetupUserControl : System.Windows.Forms.UserControl, ISetupUserControl, IObjectSafety
    {
        #region variables

        //-----Metodi per cancellare o creare chiavi di registro----------------
        [ComRegisterFunction()]
        public static void RegisterClass(string key)
        {
            //Strip off HKCR and save just the key
            StringBuilder sb = new StringBuilder(key);
            // Registration passes the full key with the HKEY_CLASSES_ROOT\ prefix, but
            // Registry.ClassesRoot.OpenSubKey needs a path relative to that hive, so the prefix is
            // removed first; "HKEY_CLASSES_ROOT\CLSID\{...}" becomes "CLSID\{...}".
            sb.Replace(@"HKEY_CLASSES_ROOT\", "");

            //open the Key (CLSID...) as writeable
            RegistryKey regKey = Registry.ClassesRoot.OpenSubKey(sb.ToString(), true);

            //Create a new key for 'Cotrol'
            RegistryKey ctrl = regKey.CreateSubKey("Control");
            // An empty "Control" subkey under the CLSID is the usual marker by which ActiveX
            // containers list a class as a control; nothing is written to it, so its handle is
            // closed at once.
            ctrl.Close();

            //Get 'InProcServer32' key as writable
            RegistryKey inprocSvr32 = regKey.OpenSubKey("InprocServer32", true);

            //Get the current path of the executing assembly(i.e. our OCX)
            string pathKey = System.Reflection.Assembly.GetExecutingAssembly().CodeBase;
            //Set the 'codebase' key to the path of our Control
            inprocSvr32.SetValue("CodeBase", pathKey);


            // The CodeBase value written above holds the executing assembly's location as a URI,
            // so COM can find the assembly from its InprocServer32 entry.
            inprocSvr32.Close();
            regKey.Close();
        }
        [ComUnregisterFunction()]
        public static void UnregisterClass(string key)
        {
            //Strip HKCR\ to get just the key
            StringBuilder sb = new StringBuilder(key);
            sb.Replace(@"HKEY_CLASSES_ROOT\", "");

            //Open CLSID key with write access
            RegistryKey regKey = Registry.ClassesRoot.OpenSubKey(sb.ToString(), true);
            // With throwOnMissingSubKey false, a missing Control key raises no exception, so
            // unregistering twice does not fail.
            regKey.DeleteSubKey("Control", false);

            //Delete the (Codebase) entry from InprocServer key
            RegistryKey inprocSvr32 = regKey.OpenSubKey("InprocServer32", true);
            inprocSvr32.DeleteSubKey("CodeBase", false);

            regKey.Close();
        }
        //--------------------------------------------------------------------
        private ObjectSafetyOptions m_options = 0;
        /// <summary>
        /// Answers every interface id the same way: the supported and enabled masks both come from
        /// m_options. That field starts at 0 and nothing here changes it, so the control reports no
        /// safety options and returns S_OK.
        /// </summary>
        public long GetInterfaceSafetyOptions(ref System.Guid iid, out int pdwSupportedOptions, out int pdwEnabledOptions)
        {
            pdwSupportedOptions = (int)m_options;
            pdwEnabledOptions = (int)m_options;
            return 0;
        }
        public long SetInterfaceSafetyOptions(ref System.Guid iid, int dwOptionSetMask, int dwEnabledOptions)
        {
            // Fails only for a bit that is both in the mask and asked to be enabled but is missing
            // from m_options. With m_options 0: mask 1 and enabled 1 give 1 & 1 & ~0 = 1, which
            // returns the generic COM failure code; mask 1 and enabled 0 give 0, which returns
            // S_OK. So only requests that turn options off succeed.
            if ((dwOptionSetMask & dwEnabledOptions & ~(int)m_options) != 0)
                return unchecked((int)0x80004005);
            return 0; //returning anything other than S_OK(0) indicates failure. 
        }
        /// <summary>
        /// Bit values of the IObjectSafety options; they combine into m_options by OR.
        /// </summary>
        private enum ObjectSafetyOptions
        {
            INTERFACESAFE_FOR_UNTRUSTED_CALLER = 0x00000001,
            INTERFACESAFE_FOR_UNTRUSTED_DATA = 0x00000002,
            INTERFACE_USES_DISPEX = 0x00000004,
            INTERFACE_USES_SECURITY_MANAGER = 0x00000008
        }
        //--------------------------------------------------------------------
        private GetLogicPrjManager project = null;
        /// <summary>
        /// Lines of cfg.csv last read by LoadCfg. SaveCfg uses them as the template and passes each
        /// through Aggiorna, so lines whose ids are not handled here are written back unchanged.
        /// Stays null until a file has been read.
        /// </summary>
        string[] contentsCfgCsv = null;

        /// <summary>
        /// Ticks every 10 ms once MyInit starts it.
        /// </summary>
        private System.Windows.Forms.Timer timer1;

        #region memorizzazione opzioni di configurazione

        /// <summary>
        /// Options that mirror the cfg.csv lines, keyed by the id in the first field as handled in
        /// elabora and Aggiorna. Flags are 0 or 1; the others are levels, counts or times.
        /// ClearOptions overwrites these initial values before every load.
        /// </summary>
        private int cfgOpt_AckAlarm = 0;
        private int cfgOpt_SDSave = 0;
        private int cfgOpt_PBScale = 0;
        private int cfgOpt_PrgRead = 0;
        private int cfgOpt_Template = 0;
        private int cfgOpt_CommaFormat = 0;
        private int cfgOpt_PrgCommand = 1;
        private int cfgOpt_SPSegment = 1;
        private int cfgOpt_DatalogHide = 0;
        private int cfgOpt_ClockNumber = 0;
        private int cfgOpt_NumberProgram = 1;
        private int cfgOpt_LevelRead = 0;
        private int cfgOpt_LevelCreation = 1;
        private int cfgOpt_LevelMonitor = 0;
        private int cfgOpt_LevelService = 0;
        private int cfgOpt_LevelSetup = 0;
        private int cfgOpt_KeyDisable = 0;
        private int cfgOpt_PageStart = 0;
        private int cfgOpt_SubPageStart = 0;
        /// <summary>
        /// Position just after the "173;SD_SAVE" line in the list SaveCfg builds, where the 222–226
        /// lines are inserted; -1 until such a line has been seen.
        /// </summary>
        private int index173 = -1;
        /// <summary>
        /// Set by Aggiorna whenever the old file has a 221 line, whether it is kept or dropped, so
        /// SaveCfg does not add another one.
        /// </summary>
        private bool Line221Inserted = false;

        /// <summary>
        /// This control's own copy of the modification latch. ManageModification sets it;
        /// ExitAndSave clears it when it saves.
        /// </summary>
        private bool LocalDatiSetpModificati = false;

        #endregion

        /// <summary>
        /// Start page codes kept in the third field of the 128 line. IndexFromValue and
        /// CfgOpt_FromIndex map them to and from the 1-based list index used by the start page
        /// dialog.
        /// </summary>
        const int PAGE_DEFAULT = 0;
        const int PAGE_MENU = 1234;
        const int PAGE_STARTPRG = 5678;
        const int PAGE_RECORDER = 2401;
        const int PAGE_PID_2 = 2100;
        const int PAGE_PID_1 = 2200;
        const int PAGE_TREND = 3100;
        const int PAGE_ALARM = 5500;
        const int PAGE_USBEXP = 3200;
        const int PAGE_PROG = 4000;
        const int PAGE_STEP = 4805;
        const int PAGE_WCLOCK = 5300;
        const int PAGE_CUSTOM = 6600;
        #endregion

        /// <summary>
        /// Start page dialog. It is connected to the project in set_GetLogicPrjManager and placed
        /// by CalcolaPosizione before each ShowDialog.
        /// </summary>
        private SelectStartPage selectStartPage = new SelectStartPage();
        /// <summary>
        /// 1-based dialog index of the chosen start page: 1–10 are fixed pages, and 11–20 are
        /// custom subpages 0–9.
        /// </summary>
        int OriginalIndexStartPage = 1;

		// Disabilita l'abilitazione alla memorizzazione allo scaricamento del PopUp quando l'input è
		// temporaneo, getValue asincrono inviato all'esterno
		private bool EnableLatchModify = true;

        #region costruzione/distruzione pannello
        public SetupUserControl()
        {
            InitializeComponent();
        }

        // Il simulatore viene chiuso sul thread dell'interfaccia quando la finestra del controllo viene distrutta
        // e non solo ricreata.
        protected override void OnHandleDestroyed(EventArgs e)
        {
            if (!RecreatingHandle && project != null && project.simulatore != null) {
                project.simulatore.Close();
            }
            base.OnHandleDestroyed(e);
        }

        // questa funzione viene chiamata da uno script contenuto nella seguente pagina:
        // ##SCREENDIR##/PreProgress/progetto_preload_x850.htm
        // visualizzata quando si carica la pagina dell'oggetto in modalià EmbeddedMode

        // il codice sotto é stato scritto per il caso di utilizzo tramite IE11 che di default
        // esegue oggetti ActiveX in modalità sandbox
        // vedere [2014 05 27 - Management of the EmbeddedMode and the StandaloneMode]

        public void set_GetLogicPrjManager(GetLogicPrjManager prj)
        {
            //setta il managerprogetto ricevuto come parametro tra le proprietà del presente oggetto
            project = prj;
            
            // pilotato per il pannello di selezione pagina iniziale
            selectStartPage.connectPrj(project);
            VarGlo.setupUserControl = this;
        }

        //Non carichiamo più rtController e sim 
        public void set_EmbeddedMode(bool emb)
        {
            // Needs set_GetLogicPrjManager first, because project is used here without a null
            // check. Embedded mode is the inverse of standalone mode, and the panel is only
            // initialised when embedded.
            project.vp.StandaloneMode(!emb);

            if (project.vp.EmbeddedMode())
            {
                MyInit();
            }

        }

        public bool IsToSave()
        {
            return VarGlo.SetpIsToSave;
        }

        public void MyInit()
        {
            // Writes a trace line to Log.txt in the temporary user folder.
            project.WriteString(project.vp.temporaryUserPathAndFolderName() + @"\Log.txt", "SetupUserControl - MyInit()", false);
            project.vp.UserControlOnVideo = 6;
            // Places htmlFrame and userObject; the Resize handler repeats this call.
            project.vp.Relocate(htmlFrame, userObject);
            TranslateComponents();

            // Each group of controls is shown only when the project's matching feature flag is
            // set. CFG_REC covers recorder options, program count and read/creation levels;
            // CFG_PID covers the PB scale; CFG_PRG covers program options; CFG_GET_V covers the
            // key disable time.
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
            numTB_Disable.Visible  =project.vp.CFG_GET_V;

            // Maximum is set before Starting because SetCfgToPanel assigns cfgOpt_NumberProgram to
            // this NumericUpDown, and a value above Maximum throws ArgumentOutOfRangeException.
            // For example, 6 read from the file is accepted on type 3850 (max 8) but not on others
            // (max 4).
            if(project.vp.CFG_TYPE == 3850)
            {
                numUD_NumberProgram.Maximum = 8;
            }
            else
            {
                numUD_NumberProgram.Maximum = 4;
            }

            Starting();

            // The timer starts last, so its ticks, which may save, only run once the controls hold
            // the loaded configuration.
            timer1.Interval = 10;
            timer1.Start();
        }

        public void TranslateComponents()
        {

            // Texts are looked up by key in the project's string table; the program-count label
            // uses a different key depending on CFG_PRG.
            butt_StartPage.Text = project.vp.getString("setup.page.startpage");
            lbl_ClockNumber.Text = project.vp.getString("setup.page.clocknumber");
            lbl_Disable.Text = project.vp.getString("setup.page.disable");

            if(project.vp.CFG_PRG == true)
            {
                lbl_NumberProgram.Text = project.vp.getString("setup.page.numberprog.1");
            }
            else
            {
                lbl_NumberProgram.Text = project.vp.getString("setup.page.numberprog.2");
            }
            
            lbl_NumberProgramVis.Text = project.vp.getString("setup.page.numberprog.vis");
            lbl_Descrizione1.Text = project.vp.getString("setup.page.access.level");
            lbl_Descrizione2.Text = project.vp.getString("setup.page.level");
            lbl_Monitor.Text = project.vp.getString("setup.page.monitor");
            lbl_Service.Text = project.vp.getString("setup.page.service");
            lbl_Setup.Text = project.vp.getString("setup.page.setup");
            
            lbl_Read.Text = project.vp.getString("setup.page.readlev");
            lbl_Creation.Text = project.vp.getString("setup.page.creationlev");
        }

		
		public void Starting()
		{
		    // The order matters. InitVars resets every option to its default, LoadCfg overwrites
		    // the ones present in cfg.csv, and SetCfgToPanel copies the result to the controls.
		    // Ids missing from the file keep their defaults, not values from an earlier load.
		    InitVars();
		    LoadCfg();
		    SetCfgToPanel();
		}

		private void InitVars()
        {
            this.BackColor = System.Drawing.ColorTranslator.FromHtml("#D6E2F2");
            selectStartPage.BackColor = System.Drawing.ColorTranslator.FromHtml("#D6E2F2");

            lbl_Disable.Visible = project.vp.CFG_GET_V;
            numTB_Disable.Visible = project.vp.CFG_GET_V;

            ClearOptions();

		}
        #region caricamento e salvataggio configurazione

        /// <summary>
        /// Defaults for any id missing from cfg.csv: 0 for every option except NumberProgram and
        /// LevelCreation, which are 1. With PrgCommand and SPSegment at 0, their inverted check
        /// boxes come out checked.
        /// </summary>
        private void ClearOptions()
        {
            cfgOpt_AckAlarm = 0;
            cfgOpt_SDSave = 0;
            cfgOpt_PBScale = 0;
            cfgOpt_PrgRead = 0;
            cfgOpt_Template = 0;
            cfgOpt_CommaFormat = 0;
            cfgOpt_PrgCommand = 0;
            cfgOpt_SPSegment = 0;
            cfgOpt_DatalogHide = 0;
            cfgOpt_ClockNumber = 0;
            cfgOpt_NumberProgram = 1;
            cfgOpt_LevelRead = 0;
            cfgOpt_LevelCreation = 1;
            cfgOpt_LevelMonitor = 0;
            cfgOpt_LevelService = 0;
            cfgOpt_LevelSetup = 0;
            cfgOpt_KeyDisable = 0;
            cfgOpt_PageStart = 0;
            cfgOpt_SubPageStart = 0;
        }

        private void LoadCfg()
        {
            // If the file does not exist, contentsCfgCsv keeps what it held before and the options
            // stay at their defaults. ISO-8859-1 is used both here and in SaveCfg, so non-ASCII
            // text in lines passed through unchanged is written back byte for byte.
            string vs = VarGlo.vp.temporaryUserPathAndFolderName();
            string fn = @"\.working\retained\cfg.csv";

            if (File.Exists(vs + fn))
            {
                contentsCfgCsv = File.ReadAllLines(vs + fn, Encoding.GetEncoding("iso-8859-1"));
                for (int i = 0; i < contentsCfgCsv.Length; i++)
                {
                    elabora(contentsCfgCsv[i]);
                }
            }
        }

        private void SaveCfg()
        {
            string bck = @"\.working\retained\cfg.bck";
            string csv = @"\.working\retained\cfg.csv";
            string vs = VarGlo.vp.temporaryUserPathAndFolderName();
            List<string> fileCfgNew = new List<string>();
            string ns = "";

            // Cleared before the pass; Aggiorna sets it again if the old file has a 221 line.
            Line221Inserted = false;
            // With no file loaded, the loop adds nothing and the level lines are added by the
            // branch below.
            if (contentsCfgCsv == null)
                contentsCfgCsv = new string[0];
            for (int i = 0; i < contentsCfgCsv.Length; i++)
            {
                // Aggiorna returns "" for lines to drop: 222, 223, 224 and 226 always, and 221
                // when datalog hiding is off. The lines below rebuild them from the current
                // options.
                ns = Aggiorna(contentsCfgCsv[i]);
                if (ns != "")
                {
                    fileCfgNew.Add(ns);
                    // Count after Add is the index just past the 173 line. If that line is the
                    // fifth one kept, index173 is 5 and the insertions land at 5, 6 and so on.
                    if (ns.StartsWith("173;SD_SAVE"))
                        index173 = fileCfgNew.Count();
                }
            }

            // Each non-zero option is inserted at the advancing index, giving the order 226, 224,
            // 223, 222, then 221 after them. For example, with index173 = 5 and only setup = 2 and
            // monitor = 1, 224 goes to 5 and 222 to 6. Zero values are left out, and so is 221
            // when the old file already had one.
            if (index173 > 0)
            {
                if (cfgOpt_KeyDisable > 0)
                {
                    fileCfgNew.Insert(index173++, "226;CONFIG_TIME_KEY_DISABLE;" + cfgOpt_KeyDisable);
                }

                if (cfgOpt_LevelSetup > 0)
                {
                    fileCfgNew.Insert(index173++, "224;CONFIG_LIV_ACC_SETUP;" + cfgOpt_LevelSetup);
                }

                if (cfgOpt_LevelService > 0)
                {
                    fileCfgNew.Insert(index173++, "223;CONFIG_LIV_ACC_SERVICE;" + cfgOpt_LevelService);
                }

                if (cfgOpt_LevelMonitor > 0)
                {
                    fileCfgNew.Insert(index173++, "222;CONFIG_LIV_ACC_MONITOR;" + cfgOpt_LevelMonitor);
                }

                if (!Line221Inserted)
                {
                    if (cfgOpt_DatalogHide > 0)
                    {
                        fileCfgNew.Insert(index173, "221;CONFIG_NASCONDI_DATALOG;");
                    }
                }
            }
            else
            {
                // Without a 173 line, all four level lines are appended at the end even when zero,
                // followed by 221 when it is needed.
                fileCfgNew.Add("226;CONFIG_TIME_KEY_DISABLE;" + cfgOpt_KeyDisable);
                fileCfgNew.Add("224;CONFIG_LIV_ACC_SETUP;" + cfgOpt_LevelSetup);
                fileCfgNew.Add("223;CONFIG_LIV_ACC_SERVICE;" + cfgOpt_LevelService);
                fileCfgNew.Add("222;CONFIG_LIV_ACC_MONITOR;" + cfgOpt_LevelMonitor);

                if (!Line221Inserted)
                {
                    if (cfgOpt_DatalogHide > 0)
                    {
                        fileCfgNew.Add("221;CONFIG_NASCONDI_DATALOG;");
                    }
                }
            }

            // The old backup is deleted first because File.Copy without overwrite throws if the
            // target exists. The current csv is then copied to cfg.bck before being overwritten,
            // so exactly one earlier version is kept.
            if (File.Exists(vs + bck))
            {
                File.Delete(vs + bck);
            }

            if (File.Exists(vs + csv))
                File.Copy(vs + csv, vs + bck);

            File.WriteAllLines(vs + csv, fileCfgNew.ToArray(), Encoding.GetEncoding("iso-8859-1"));
        }

        /// <summary>
        /// Expects at least three ';'-separated fields (five for id 128), otherwise the index
        /// access throws. int.TryParse sets its out argument to 0 on failure, so a non-numeric
        /// value field resets that option to 0. A non-numeric or unknown id gives 0, which matches
        /// no case, so the line is ignored.
        /// </summary>
        public void elabora(string linea)
        {
            string[] twoWord = linea.Split(';');

            int value = 0;
            int.TryParse(twoWord[0], out value);

            switch (value)
            {
                case 128: 
                    {
                        int.TryParse(twoWord[2], out cfgOpt_PageStart);
                        int.TryParse(twoWord[4], out cfgOpt_SubPageStart);
                        break;
                    }
                case 129:
                    {
                        int.TryParse(twoWord[2], out cfgOpt_PrgRead);
                        break;
                    }
                case 161:
                    {
                        int.TryParse(twoWord[2], out cfgOpt_LevelRead);
                        break;
                    }
                case 162:
                    {
                        int.TryParse(twoWord[2], out cfgOpt_LevelCreation);
                        break;
                    }
                case 163:
                    {
                        int.TryParse(twoWord[2], out cfgOpt_PrgCommand);
                        break;
                    }
                case 164:
                    {
                        int.TryParse(twoWord[2], out cfgOpt_NumberProgram);
                        break;
                    }
                case 167:
                    {
                        int.TryParse(twoWord[2], out cfgOpt_Template);
                        break;
                    }
                case 168:
                    {
                        int.TryParse(twoWord[2], out cfgOpt_SPSegment);
                        break;
                    }                
                case 169:
                    {
                        int.TryParse(twoWord[2], out cfgOpt_ClockNumber);
                        break;
                    }                
                case 170:
                    {
                        int.TryParse(twoWord[2], out cfgOpt_AckAlarm);
                        break;
                    }                
                case 173:
                    {
                        int.TryParse(twoWord[2], out cfgOpt_SDSave);
                        break;
                    }
                case 178:
                    {
                        int.TryParse(twoWord[2], out cfgOpt_PBScale);
                        break;
                    }
                case 222:
                    {
                        int.TryParse(twoWord[2], out cfgOpt_LevelMonitor);
                        break;
                    }
                case 223:
                    {
                        int.TryParse(twoWord[2], out cfgOpt_LevelService);
                        break;
                    }
                case 224:
                    {
                        int.TryParse(twoWord[2], out cfgOpt_LevelSetup);
                        break;
                    }
                case 226:
                    {
                        int.TryParse(twoWord[2], out cfgOpt_KeyDisable);
                        break;
                    }
                case 301:
                    {
                        int.TryParse(twoWord[2], out cfgOpt_CommaFormat);
                        break;
                    }
                // Only the presence of a 221 line matters: any value in it turns datalog hiding
                // on.
                case 221:
                    {
                        cfgOpt_DatalogHide = 1;
                        break;
                    }
            }

        }

        /// <summary>
        /// Returns the line with its value field replaced by the current option and all other
        /// fields kept; unknown ids come back unchanged. Split followed by Join keeps trailing
        /// empty fields, so "129;X;0;" becomes "129;X;1;" when cfgOpt_PrgRead is 1.
        /// </summary>
        public string Aggiorna(string linea)
        {
            string[] twoWord = linea.Split(';');

            int value = 0;
            int.TryParse(twoWord[0], out value);

            switch (value)
            {
                case 1: { linea = "1;VERSION;" + VarGlo.vp.targetMaxVersion + ";"; break; }   // aggiorna la linea
                case 2: { linea = "2;MAC;00:00:00:00:00:00;"; break; }   // aggiorna la linea
                case 128: 
                    {
                        // The subpage is kept only for the custom start page; other pages write
                        // "0" in the fifth field. Page 6600 with subpage 3 writes 6600 and 3.
                        twoWord[2] = cfgOpt_PageStart.ToString();
                        if (cfgOpt_PageStart == PAGE_CUSTOM)
                        {
                            twoWord[4] = cfgOpt_SubPageStart.ToString();
                        }
                        else
                        {
                            twoWord[4] = "0";
                        }
                        linea = string.Join(";", twoWord);
                        break; 
                    }
                case 129:
                    {
                        twoWord[2] = cfgOpt_PrgRead.ToString();
                        linea = string.Join(";", twoWord);
                        break;
                    }
                case 161: 
                    {
                        twoWord[2] = cfgOpt_LevelRead.ToString();
                        linea = string.Join(";", twoWord);
                        break; 
                    }
                case 162: 
                    {
                        twoWord[2] = cfgOpt_LevelCreation.ToString();
                        linea = string.Join(";", twoWord);
                        break; 
                    }
                case 163:
                    {
                        twoWord[2] = cfgOpt_PrgCommand.ToString();
                        linea = string.Join(";", twoWord);
                        break;
                    }
                case 164:
                    {
                        twoWord[2] = cfgOpt_NumberProgram.ToString();
                        linea = string.Join(";", twoWord);
                        break;
                    }
                case 165:
                    {
                        // The value is derived from the program count plus two, so 4 programs
                        // write "6".
                        twoWord[2] = (cfgOpt_NumberProgram + 2).ToString();
                        linea = string.Join(";", twoWord);
                        break;
                    }
                case 167:
                    {
                        twoWord[2] = cfgOpt_Template.ToString();
                        linea = string.Join(";", twoWord);
                        break;
                    }
                case 168:
                    {
                        twoWord[2] = cfgOpt_SPSegment.ToString();
                        linea = string.Join(";", twoWord);
                        break;
                    }
                case 169:
                    {
                        twoWord[2] = cfgOpt_ClockNumber.ToString();
                        linea = string.Join(";", twoWord);
                        break;
                    }
                case 170:
                    {
                        twoWord[2] = cfgOpt_AckAlarm.ToString();
                        linea = string.Join(";", twoWord);
                        break;
                    }
                case 173:
                    {
                        twoWord[2] = cfgOpt_SDSave.ToString();
                        linea = string.Join(";", twoWord);
                        break;
                    }
                case 178:
                    {
                        twoWord[2] = cfgOpt_PBScale.ToString();
                        // The label field follows the flag: 0 writes "Pb °", any other value
                        // writes "Pb %".
                        twoWord[1] = (cfgOpt_PBScale == 0) ? "Pb °" : "Pb %";
                        linea = string.Join(";", twoWord);
                        break;
                    }
                case 222:
                case 223:
                case 224:
                case 226:
                    {
                        // Dropped here; SaveCfg inserts these lines again from the current values.
                        linea = "";
                        break;
                    }
                case 301:
                    {
                        twoWord[2] = cfgOpt_CommaFormat.ToString();
                        linea = string.Join(";", twoWord);
                        break;
                    }
                case 221:
                    {
                        // The 221 line is kept only while datalog hiding is on. The flag is set in
                        // both cases, so SaveCfg neither appends a second 221 line nor brings back
                        // one dropped here.
                        if (cfgOpt_DatalogHide == 0)
                        {
                            linea = "";
                        }

                        Line221Inserted = true;

                        break;
                    }
            }

            return linea;
        }

        public void SetCfgToPanel()
        {
			// Setting control values in code raises their ValueChanged events. Turning the latch
			// off keeps loading from counting as a user edit; it is turned back on at the end.
			EnableLatchModify = false;
            cButt_AckAlarm.Checked = BoolValue(cfgOpt_AckAlarm);
            cButt_SDSave.Checked = BoolValue(cfgOpt_SDSave);
            cButt_PBScale.Checked = BoolValue(cfgOpt_PBScale);

            cButt_PrgRead.Checked = BoolValue(cfgOpt_PrgRead);
            cButt_Template.Checked = BoolValue(cfgOpt_Template);
            cButt_CommaFormat.Checked = BoolValue(cfgOpt_CommaFormat);
            // These two mappings are inverted: a checked box means the stored option is 0. The
            // default PrgCommand of 1 shows unchecked, and GetCfgFromPanel inverts back the same
            // way.
            cButt_PrgCommand.Checked = !BoolValue(cfgOpt_PrgCommand);
            cButt_DatalogHide.Checked = BoolValue(cfgOpt_DatalogHide);
            cButt_SPSegment.Checked = !BoolValue(cfgOpt_SPSegment);

            // NumericUpDown throws if a value from the file lies outside the control's
            // Minimum..Maximum.
            numUD_ClockNumbbr.Value = cfgOpt_ClockNumber;
            numUD_NumberProgram.Value = cfgOpt_NumberProgram;
            numUD_Read.Value = cfgOpt_LevelRead;
            numUD_Creation.Value = cfgOpt_LevelCreation;
            numUD_Monitor.Value = cfgOpt_LevelMonitor;
            numUD_Service.Value = cfgOpt_LevelService;
            numUD_Setup.Value = cfgOpt_LevelSetup;
            numTB_Disable.NumericValue = cfgOpt_KeyDisable;

            // Converts the stored page code to a dialog index, then shows its text.
            OriginalIndexStartPage = IndexFromValue();
            SetStartPage();
			EnableLatchModify = true;
        }

        /// <summary>
        /// Reverse of SetCfgToPanel. The start page comes from OriginalIndexStartPage through
        /// CfgOpt_FromIndex, not from the label.
        /// </summary>
        public void GetCfgFromPanel()
        {
            cfgOpt_AckAlarm = IntValue( cButt_AckAlarm.Checked);
            cfgOpt_SDSave = IntValue( cButt_SDSave.Checked);
            cfgOpt_PBScale = IntValue(cButt_PBScale.Checked);

            cfgOpt_PrgRead = IntValue(cButt_PrgRead.Checked);
            cfgOpt_Template = IntValue(cButt_Template.Checked);
            cfgOpt_CommaFormat = IntValue(cButt_CommaFormat.Checked);
            cfgOpt_PrgCommand = IntValue(!cButt_PrgCommand.Checked);
            cfgOpt_DatalogHide = IntValue(cButt_DatalogHide.Checked);
            cfgOpt_SPSegment = IntValue(!cButt_SPSegment.Checked);

            cfgOpt_ClockNumber = (int)numUD_ClockNumbbr.Value;
            cfgOpt_NumberProgram = (int)numUD_NumberProgram.Value;
            cfgOpt_LevelRead = (int)numUD_Read.Value;
            cfgOpt_LevelCreation = (int)numUD_Creation.Value;
            cfgOpt_LevelMonitor = (int)numUD_Monitor.Value;
            cfgOpt_LevelService = (int)numUD_Service.Value;
            cfgOpt_LevelSetup = (int)numUD_Setup.Value;
            cfgOpt_KeyDisable = numTB_Disable.NumericValue;

            CfgOpt_FromIndex();
        }

        #endregion
        #region conversioni tra valori da file cfg e boolean, stringhe e interi da/per cffopt_

        /// <summary>
        /// Any non-zero value counts as true. IntValue only returns 0 or 1, so a flag stored as 2
        /// is saved back as 1.
        /// </summary>
        public bool BoolValue(int v)
        {
            if (v == 0)
            {
                return false;
            }

            return true;
        }

        public int IntValue(bool v)
        {
            if (v == true)
            {
                return 1;
            }

            return 0;
        }

        /// <summary>
        /// Maps the stored page code to a dialog index: 6600 with subpage 3 gives 14; 0 and 1234
        /// both give 1; 5678 and 2401 both give 2. An unknown code gives 0, which SetStartPage
        /// shows with the key ending in page00.
        /// </summary>
        private int IndexFromValue()
        {
            int rv = 0;

            switch (cfgOpt_PageStart)
            {
                case PAGE_DEFAULT: { rv = 1; break; }
                case PAGE_MENU: { rv = 1; break; }
                case PAGE_STARTPRG: { rv = 2; break; }
                case PAGE_RECORDER: { rv = 2; break; }
                case PAGE_PID_2: { rv = 3; break; }
                case PAGE_PID_1: { rv = 4; break; }
                case PAGE_TREND: { rv = 5; break; }
                case PAGE_ALARM: { rv = 6; break; }
                case PAGE_USBEXP: { rv = 7; break; }
                case PAGE_PROG: { rv = 8; break; }
                case PAGE_STEP: { rv = 9; break; }
                case PAGE_WCLOCK: { rv = 10; break; }
                case PAGE_CUSTOM: { rv = 11 + cfgOpt_SubPageStart; break; }
            }


            return rv;
        }

        /// <summary>
        /// Reverse of IndexFromValue: 14 gives 6600 with subpage 3, and 2 gives 5678 if CFG_PRG is
        /// set, else 2401. A page code of 0 that was loaded is therefore saved back as 1234. An
        /// index outside 1..20 leaves cfgOpt_PageStart as loaded, with subpage 0.
        /// </summary>
        private void CfgOpt_FromIndex()
        {
            cfgOpt_SubPageStart = 0;
            switch (OriginalIndexStartPage)
            {
                case 1: { cfgOpt_PageStart = PAGE_MENU; break; }
                case 2: {
                    if (project.vp.CFG_PRG)
                    {
                        cfgOpt_PageStart = PAGE_STARTPRG; 
                    }
                    else
                    {
                        cfgOpt_PageStart = PAGE_RECORDER;
                    }

                    break; 
                }
                case 3: { cfgOpt_PageStart = PAGE_PID_2; break; }
                case 4: { cfgOpt_PageStart = PAGE_PID_1; break; }
                case 5: { cfgOpt_PageStart = PAGE_TREND; break; }
                case 6: { cfgOpt_PageStart = PAGE_ALARM; break; }
                case 7: { cfgOpt_PageStart = PAGE_USBEXP; break; }
                case 8: { cfgOpt_PageStart = PAGE_PROG; break; }
                case 9: { cfgOpt_PageStart = PAGE_STEP; break; }
                case 10: { cfgOpt_PageStart = PAGE_WCLOCK; break; }
                default: {
                        if (OriginalIndexStartPage >= 11 && OriginalIndexStartPage <= 20)
                        {
                            cfgOpt_PageStart = PAGE_CUSTOM;
                            cfgOpt_SubPageStart = OriginalIndexStartPage-11;                            
                        }
                        break;
                    }
            }
        }

        #endregion

        #region selezione pagina di start
        /// <summary>
        /// Builds the resource key from a variant and the two-digit index. Index 2 without CFG_PRG
        /// gives "setup.startpage.selected.2.page02"; index 5 gives
        /// "setup.startpage.selected.1.page05".
        /// </summary>
        public void SetStartPage()
        {
            int i = 1;
            if (OriginalIndexStartPage == 2 || OriginalIndexStartPage == 8)
            {
                i = project.vp.CFG_PRG ? 1 : 2;
            }
            lbl_StartPage.Text = project.vp.getString("setup.startpage.selected." + i + ".page" +OriginalIndexStartPage.ToString("00"));
        }

        #endregion

        #endregion

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Save handshake: the request is cleared before saving so the next tick does not
            // repeat it, and both completion flags are set after ExitAndSave returns.
            // ManageModification runs on every tick to keep the modified label up to date.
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
        //--------------------------------------------------------------------------
        // metodo richiamato dal controller quando l'user control esce o viene cambiata la pagina        
        private void ExitAndSave()
        {
            // Focus moves to bGhost before the values are read, so an editor still being typed
            // into loses focus and can commit its value. The ManageModification call below then
            // picks up any change this raised.
            ChangeFocus();

            ManageModification();
            // Saves only when this control has seen a change and a sync is pending globally; the
            // local flag is cleared first.
            if (LocalDatiSetpModificati && VarGlo.SetpIsToSync)
            {
                LocalDatiSetpModificati = false;
                GetCfgFromPanel();
                SaveCfg();
            }
        }

        private void ManageModification()
        {
			// Turns the one-shot global latch, set by LatchModify or the start page dialog, into
			// lasting flags: SetpIsToSave (read by IsToSave), SetpIsToSync and the local flag. The
			// label then follows SetpIsToSync, which this method never clears.
			if (VarGlo.DatiSetpModificati) {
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
        //-- gestione 'ChangeFocus' ----------------------------------------------------------
        private void ChangeFocus()
        {
            bGhost.Focus();
        }

        #region gestione pulsanti pannello


        private void butt_StartPage_Click(object sender, EventArgs e)
        {
            // Opens with the current page preselected.
            selectStartPage.IndexSelected = OriginalIndexStartPage;
            CalcolaPosizione();
            switch (selectStartPage.ShowDialog(this))
            {
                case DialogResult.Cancel: { selectStartPage.Hide();  break; }
                case DialogResult.OK:
                    {
                        // Modification is flagged only when the index actually changes; confirming
                        // the same page sets no flags.
                        if (OriginalIndexStartPage != selectStartPage.IndexSelected)
                        { 
                            OriginalIndexStartPage = selectStartPage.IndexSelected;
                            VarGlo.DatiSetpModificati = true;
                        }
                        SetStartPage();
                        break;
                    }
            }
        }

        private void CalcolaPosizione()
        {
            // dx is the distance from the button's top to the label's bottom. The dialog is
            // centred horizontally on point p and shifted down by dx. Manual start position is
            // needed, otherwise ShowDialog ignores Location.
            int dx = lbl_StartPage.Location.Y - butt_StartPage.Location.Y + lbl_StartPage.Height;
            Point p = butt_StartPage.PointToScreen(butt_StartPage.Location);
            Point newPos = new System.Drawing.Point(p.X - selectStartPage.Width / 2, p.Y + dx);
            selectStartPage.StartPosition = FormStartPosition.Manual;
            selectStartPage.Location = newPos;
        }

        /// <summary>
        /// Ignored while SetCfgToPanel is loading values, so only user edits raise the global
        /// latch.
        /// </summary>
        private void LatchModify()
        {
		    if (EnableLatchModify)
		    {
                VarGlo.DatiSetpModificati = true;
		    }
        }

        /// <summary>
        /// Each numeric editor's ValueChanged event goes to LatchModify.
        /// </summary>
        private void numUD_ClockNumbbr_ValueChanged(object sender, EventArgs e)
        {
            LatchModify();
        }

        private void numUD_NumberProgram_ValueChanged(object sender, EventArgs e)
        {
            LatchModify();
        }

        private void numUD_Monitor_ValueChanged(object sender, EventArgs e)
        {
            LatchModify();
        }

        private void numUD_Service_ValueChanged(object sender, EventArgs e)
        {
            LatchModify();
        }

        private void numUD_Setup_ValueChanged(object sender, EventArgs e)
        {
            LatchModify();
        }

        private void numUD_Read_ValueChanged(object sender, EventArgs e)
        {
            LatchModify();
        }
        
        private void numUD_Creation_ValueChanged(object sender, EventArgs e)
        {
            LatchModify();
        }

        #endregion
        //Alla resize devo riposizionare control sul webbrowser 
        private void SetupUserControl_Resize(object sender, EventArgs e)
        {
            // The hosted controls are placed again on every size change.
            project.vp.Relocate(htmlFrame, userObject);
        }
    }
}
