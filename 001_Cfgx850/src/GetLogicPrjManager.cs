/*
 * Exposes to COM clients a project manager that keeps a project folder's .working tree, the shared
 * VarPublic settings and a target device in step. The constructor publishes itself and vp through
 * VarGlo, so other classes read and write the same hardware values, paths, program lists and
 * flags. ExtractPath, reached through New, NewDefault or Load, fixes the project path first, and
 * nearly every later method builds its file names from that path. Transfers run over FTP: Upload
 * fetches target folders into a cleared .working and regenerates defaults, while Download flushes
 * open editors, checks running programs and sends everything back before asking for a reload.
 * Saving relies on a handshake with the on-screen control through saveRequest and saveTerminated
 * while this class pumps Windows messages.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Text;
using System.Linq;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Resources;
using System.Drawing;

using System.Runtime.InteropServices;

namespace Cfg_x850

{

    //
    // gestione riconoscimento oggetto per COM
    //

    [Guid("DA8A351D-3AF6-4F3C-BF95-F5F69687FA65")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [ProgId("GetLogic_160.GetLogicPrjManager")]
    [ComVisible(true)]
    public class GetLogicPrjManager
    {

        public Simulator simulatore;
        /// <summary>
        /// Created anew by startGestioneImpostazioni, which New and Load call, and used by
        /// GestisciParametri to read the settings file; it stays null until then.
        /// </summary>
        public Impostazioni impostazione;
        /// <summary>
        /// The constructor also stores this instance in VarGlo.vp, so code elsewhere reaches it
        /// there; assigning a new VarPublic to this field later would leave the two references
        /// pointing at different objects.
        /// </summary>
        public VarPublic vp = new VarPublic();
        /// <summary>
        /// Its programma member carries the modified flag of the selected logic program and is
        /// reconnected to this manager after each fetch from the target.
        /// </summary>
        public Logiche logiche = new Logiche();
        /// <summary>
        /// Wherever files are generated, setWorkingPath and setCfgHardware come first and elabora
        /// runs before creaFile, modificaDefault or aggiornaFileDefault.
        /// </summary>
        public CreaProgramma creaProgramma = new CreaProgramma();
        /// <summary>
        /// One dialog instance for the object's whole life: Sincronizza shows it modally on each
        /// connection and Infos writes progress text into it during transfers.
        /// </summary>
        private Sync sync = new Sync();
        /// <summary>
        /// Connected to this manager in the constructor; AfterCompareParameters sets its parameters
        /// before CompareExecute runs Main.
        /// </summary>
        private Compare compare = new Compare();
        /// <summary>
        /// Created by the constructor only when VarGlo has no page manager yet; otherwise it stays
        /// null.
        /// </summary>
        private GestorePagine gestoreLocPagine;
        /// <summary>
        /// Settings file read by GestisciParametri; it stays null when impostazione.LeggiIni
        /// returns null, and every key read is then skipped.
        /// </summary>
        private IniFile IniFileCfg;

        //------------------------------------------------------------------------
        // SEZIONE INIZIALIZZAZIONE DEL PROGETTO
        //------------------------------------------------------------------------

        public GetLogicPrjManager()
        {
            // Registration comes first, so code reached from compare.connectPrj through VarGlo
            // already sees this instance and its vp.
            VarGlo.getLogicPrjManager = this;
            VarGlo.vp = vp;
            compare.connectPrj(this);
            if (VarGlo.gestoreVarGloPagine == null) gestoreLocPagine = new GestorePagine();   
        }

        /// <summary>
        /// Makes sure a fixed folder under local application data exists together with its images
        /// (with originali and plk), modbus and preferenze subfolders, creating only the missing
        /// ones, parent before child. Returns true when no freshly created folder reported itself
        /// missing and nothing threw; an exception is logged through VarGlo.tracciaEccezioni and
        /// gives false. Every folder getter below calls this on each use, so a folder deleted while
        /// the program runs is recreated on the next request.
        /// </summary>
        private Boolean creaCartellaDatiPermanenti()
        {
            Boolean ris = false;
            bool ex = false;
            try
            {
                DirectoryInfo di;
                String localAppData = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
                if (!Directory.Exists(localAppData + "/getLogic")) { di = Directory.CreateDirectory(localAppData + "/getLogic"); if (!di.Exists) ex = true; }
                if (!Directory.Exists(localAppData + "/getLogic/immagini")) { di = Directory.CreateDirectory(localAppData + "/getLogic/immagini"); if (!di.Exists) ex = true; }
                if (!Directory.Exists(localAppData + "/getLogic/immagini/originali")) { di = Directory.CreateDirectory(localAppData + "/getLogic/immagini/originali"); if (!di.Exists) ex = true; }
                if (!Directory.Exists(localAppData + "/getLogic/immagini/plk")) { di = Directory.CreateDirectory(localAppData + "/getLogic/immagini/plk"); if (!di.Exists) ex = true; }
                if (!Directory.Exists(localAppData + "/getLogic/modbus")) { di = Directory.CreateDirectory(localAppData + "/getLogic/modbus"); if (!di.Exists) ex = true; }
                if (!Directory.Exists(localAppData + "/getLogic/preferenze")) { di = Directory.CreateDirectory(localAppData + "/getLogic/preferenze"); if (!di.Exists) ex = true; }
                // ex flips only when a CreateDirectory result reports its folder missing, so ex
                // still false here means each level either existed already or was created.
                if (!ex)  ris = true;
                
            }
            catch { VarGlo.tracciaEccezioni("creaCartellaDatiPermanenti\r\n"); }
            return ris;
        }

        /// <summary>
        /// Returns the local application data root itself, not the subfolder inside it, after
        /// making sure the subfolder tree exists; on failure the result is "", so a caller that
        /// appends a relative part without checking ends up with a relative path.
        /// </summary>
        public String getCartellaDatiPermanenti()
        {
            String localAppData = "";
            if (creaCartellaDatiPermanenti())
                localAppData = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
            return localAppData;
        }

        /// <summary>
        /// Like the other getters below, this re-runs the folder check on every call and returns ""
        /// when it fails. The fixed part is appended with forward slashes to a backslash-separated
        /// Windows root, which Windows file APIs accept as one path.
        /// </summary>
        public String getCartellaDatiModbus()
        {
            String localAppDataModbus = "";
            if (creaCartellaDatiPermanenti())
            {
                localAppDataModbus = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "/getLogic/modbus";
            }
            return localAppDataModbus;
        }
         
        /// <summary>
        /// Returns the images folder, the parent of the originali and plk folders returned by the
        /// next two getters.
        /// </summary>
        public String getCartellaImmagini()
        {
            String localAppDataImmagini = "";
            if (creaCartellaDatiPermanenti())
            {
                localAppDataImmagini = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "/getLogic/immagini";
            }
            return localAppDataImmagini;
        }

        public String getCartellaImmaginiOriginali()
        {
            String localAppDataImmaginiOriginali = "";
            if (creaCartellaDatiPermanenti())
            {
                localAppDataImmaginiOriginali = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "/getLogic/immagini/originali";
            }
            return localAppDataImmaginiOriginali;
        }

        public String getCartellaImmaginiPlk()
        {
            String localAppDataImmaginiPlk = "";
            if (creaCartellaDatiPermanenti())
            {
                localAppDataImmaginiPlk = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "/getLogic/immagini/plk";
            }
            return localAppDataImmaginiPlk;
        }

        /// <summary>
        /// Returns the preferences folder; as with the others, a result of "" means the folder tree
        /// could not be created.
        /// </summary>
        public String getCartellaPreferenze()
        {
            String localAppDataPreferenze = "";
            if (creaCartellaDatiPermanenti())
            {
                localAppDataPreferenze = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "/getLogic/preferenze";
            }
            return localAppDataPreferenze;
        }


        //------------------------------------------------------------------------
        // SEZIONE INIZIALIZZAZIONE DEL PROGETTO TRAMITE WIZARD
        //------------------------------------------------------------------------

        // Impostazione per primo caricamento da wizard
        public void setFirst()
        {
            // With initWizard true, ConnectToTarget skips its SetHardware call, so the hardware
            // chosen in the wizard is not replaced by the target's TGT_ values; Load sets the same
            // flag for opened projects.
            vp.initWizard = true;
        }

        // Imposta il tipo di strumento
        // 5 = mixval compact
        // 6 = mixval flash
        public void SetType(int t)
        {
            // The type is stored before InitVars runs, and InitVars clears
            // VarGlo.gestoreVarGloPagine.elencoPagine without a null check, so a global page
            // manager has to exist before SetType is called.
            vp.CFG_TYPE = t;
            setFirst();
            InitVars();
        }




        /// <summary>
        /// Stores the two-letter code and rebuilds the language tables; pathGft also decides where
        /// custom dictionaries and the compare stylesheet are looked for.
        /// </summary>
        public void SetLanguage(string lang, string pathGft)
        {
            WriteString(vp.temporaryUserPathAndFolderName() + "\\Log.txt", "SetLanguage(" + lang + ")", false);
            vp.LANG_GF_EXPRESS = lang;
            LanguagesManagement(pathGft);
        }

        // Imposta HW = NMIX - NEU16 - PID - PRG
        public void InfoHardware(uint mix, uint u16, Boolean rec, Boolean pid, Boolean prg, Boolean getl, Boolean getv, Boolean tgt)
        {
            // tgt chooses the set to fill: true writes the TGT_ fields, false the CFG_ fields, and
            // the other set keeps its values, so the log line at the end shows both side by side.
            // Example: InfoHardware(2, 1, true, false, true, true, false, true) records a target
            // with mix count 2 and EU16 count 1 while the local project stays as it was.
            WriteString(vp.temporaryUserPathAndFolderName() + "\\Log.txt", "InfoHardware(" + mix + "," + u16 + "|" + rec + "," + pid + "," + prg + "|" + getl +","+ getv +"|"+ tgt + ")", false);

            if (tgt)
            {
                vp.TGT_NMIX = mix;
                vp.TGT_NEU16 = u16;
      
                vp.TGT_REC = rec;
                vp.TGT_PID = pid;
                vp.TGT_PRG = prg;
                
                vp.TGT_GET_L = getl;
                vp.TGT_GET_V = getv;
            }
            else
            {
                vp.CFG_NMIX = mix;
                vp.CFG_NEU16 = u16;

                vp.CFG_REC = rec;
                vp.CFG_PID = pid;
                vp.CFG_PRG = prg;
                
                vp.CFG_GET_L = getl;
                vp.CFG_GET_V = getv;
            }

            // Runs after either branch: retained variables are re-analysed and creaProgramma
            // reloads configuration variables from .working. hw.info is then written from CFG_
            // only, so a call with tgt true rewrites it with the unchanged local values.
            VarGlo.programma.analizzaVariabili(vp.temporaryUserPathAndFolderName() + "\\.working\\retained");
            creaProgramma.setWorkingPath(vp.temporaryUserPathAndFolderName() + "\\.working");
            creaProgramma.cfgVarReload();

            WriteInfoFile(vp.temporaryUserPathAndFolderName());
            WriteString(vp.temporaryUserPathAndFolderName() + "\\Log.txt", "   LOC:" + vp.CFG_NMIX + "-" + vp.CFG_NEU16 + " <>  TGT:" + vp.TGT_NMIX + "-" + vp.TGT_NEU16 + "\n   LOC:" + vp.CFG_REC + "-" + vp.CFG_PID + "-" + vp.CFG_PRG + " <>  TGT:" + vp.TGT_REC + "-" + vp.TGT_PID + "-" + vp.TGT_PRG + "\n   LOC:" + vp.CFG_GET_L + "-" + vp.CFG_GET_V + " <>  TGT:" + vp.TGT_GET_L + "-" + vp.TGT_GET_V, false);
        }

        // RECEZIONE - Imposta HW dal form Wizard = return NMIX - NEU16 - PID - PRG
        public void SetHardware(uint mix, uint u16, Boolean opt_rec, Boolean opt_pid, Boolean opt_prg, Boolean opt_get_l, Boolean opt_get_v)
        {
            // Applies wizard choices to the local CFG_ set and regenerates the project files to
            // match them.
            WriteString(vp.temporaryUserPathAndFolderName() + "\\Log.txt", "SetHardware(" + mix + "," + u16 + "," + opt_rec + "|" + opt_pid + "," + opt_prg + "|" + opt_get_l + "," + opt_get_v + ")", false);

            // The old mix count, EU16 count and PID flag are captured before the fields are
            // overwritten because modificaDefault and modificaFile need both the previous and the
            // new layout to adjust files that already exist.
            uint omix = vp.CFG_NMIX; uint ou16 = vp.CFG_NEU16; Boolean oPID = vp.CFG_PID;

            vp.CFG_NMIX = mix;
            vp.CFG_NEU16 = u16;

            Boolean oREC = vp.CFG_REC; Boolean oPIDOLD = vp.CFG_PID; Boolean oPRG = vp.CFG_PRG;
            vp.CFG_REC = opt_rec;
            vp.CFG_PID = opt_pid;
            vp.CFG_PRG = opt_prg;
            Boolean oGET_L = vp.CFG_GET_L; Boolean oGET_V = vp.CFG_GET_V;
            vp.CFG_GET_L = opt_get_l;
            vp.CFG_GET_V = opt_get_v;

            // *************************************
            // Setta file da default e modifica il programma
            creaProgramma.setWorkingPath(vp.temporaryUserPathAndFolderName() + "/.working");
            // setCfgHardware takes the new counts and the stored type, elabora processes them, and
            // only then are default and program files changed from the old counts to the new ones;
            // modificaFile also receives every new option flag and the old PID flag.
            creaProgramma.setCfgHardware(mix, u16, vp.CFG_TYPE);
            creaProgramma.elabora();
            creaProgramma.modificaDefault(omix, ou16);
            creaProgramma.modificaFile(omix, ou16, vp.CFG_NMIX, vp.CFG_NEU16, vp.CFG_PID, vp.CFG_GET_V, vp.CFG_REC, vp.CFG_GET_L, vp.CFG_PRG, oPID);
            // *************************************
            
            VarGlo.programma.analizzaVariabili(vp.temporaryUserPathAndFolderName() + "\\.working\\retained");
            // Custom page variables are rebuilt for the new mix count after the retained variables
            // have been re-analysed, and hw.info then records the new CFG_ values, which
            // ReadHardwareFromInfo can read back later.
            VarGlo.variabili().creaVariabiliPagineCustom( vp.CFG_NMIX);

            WriteInfoFile(vp.temporaryUserPathAndFolderName());
            WriteString(vp.temporaryUserPathAndFolderName() + "\\Log.txt", "   LOC:" + vp.CFG_NMIX + "-" + vp.CFG_NEU16 + " <>  TGT:" + vp.TGT_NMIX + "-" + vp.TGT_NEU16 + "\n   LOC:" + vp.CFG_REC + "-" + vp.CFG_PID + "-" + vp.CFG_PRG + " <>  TGT:" + vp.TGT_REC + "-" + vp.TGT_PID + "-" + vp.TGT_PRG + "\n   LOC:" + vp.CFG_GET_L + "-" + vp.CFG_GET_V + " <>  TGT:" + vp.TGT_GET_L + "-" + vp.TGT_GET_V, false);
        }

        // INVIO - Imposta HW dal form Wizard = return NMIX - NEU16 - PID - PRG
        public InfoHW GetHardware()
        {
            // Returns the local CFG_ set only; the target's TGT_ values are not part of the
            // result.
            InfoHW hw = new InfoHW();
            hw.mix = vp.CFG_NMIX;
            hw.u16 = vp.CFG_NEU16;
            hw.rec = vp.CFG_REC;
            hw.pid = vp.CFG_PID;
            hw.prg = vp.CFG_PRG;
            hw.getl = vp.CFG_GET_L;
            hw.getv = vp.CFG_GET_V;
            WriteString(vp.temporaryUserPathAndFolderName() + "\\Log.txt", "GetHardware(" + hw.mix + "," + hw.u16 + " | " + hw.rec + "," + hw.pid + "," + hw.prg + " | " + hw.getl + "," + hw.getv + ")", false);
            return hw;
        }

        /// <summary>
        /// Copies every TGT_ value into its CFG_ field through a temporary InfoHW, so the local
        /// project then describes the connected device. It writes no files itself;
        /// afterUploadAllFromTargetToPc follows it with WriteInfoFile.
        /// </summary>
        public void SyncHardware()
        {
            InfoHW hw = new InfoHW();
            hw.mix = vp.TGT_NMIX;
            hw.u16 = vp.TGT_NEU16;
            hw.rec = vp.TGT_REC;
            hw.pid = vp.TGT_PID;
            hw.prg = vp.TGT_PRG;
            hw.getl = vp.TGT_GET_L;
            hw.getv = vp.TGT_GET_V;
            
            vp.CFG_NMIX = hw.mix;
            vp.CFG_NEU16 = hw.u16;
            vp.CFG_REC = hw.rec;
            vp.CFG_PID = hw.pid;
            vp.CFG_PRG = hw.prg;
            vp.CFG_GET_L = hw.getl;
            vp.CFG_GET_V = hw.getv;

            WriteString(vp.temporaryUserPathAndFolderName() + "\\Log.txt", "SyncHardware(" + hw.mix + "," + hw.u16 + " | " + hw.rec + "," + hw.pid + "," + hw.prg + " | " + hw.getl + "," + hw.getv + ")", false);
        }

        /// <summary>
        /// Parses path\.working\hw.info, the key=value text WriteInfoFile writes; keys it does not
        /// know are skipped, and a missing file makes File.ReadAllLines throw.
        /// </summary>
        public InfoHWExtended ReadHardwareFromInfo(string path)
        {
            InfoHWExtended hw = new InfoHWExtended();

            string[] letture = File.ReadAllLines(path + "\\.working\\hw.info", Encoding.GetEncoding("iso-8859-1"));

            string[] rettifica;
            foreach (string riga in letture)
            {
                rettifica = riga.Split('=');
                // Each value goes through TryParse, which stores 0 or false when parsing fails, so
                // "mix=abc" yields mix 0, while "pid=True" yields true because Boolean.TryParse
                // ignores letter case.
                switch (rettifica[0])
                {
                    case "type": int.TryParse(rettifica[1], out hw.type); break;
                    case "mix": uint.TryParse(rettifica[1], out hw.info.mix); break;
                    case "u16": uint.TryParse(rettifica[1], out hw.info.u16); break;
                    case "rec": Boolean.TryParse(rettifica[1], out hw.info.rec); break;
                    case "pid": Boolean.TryParse(rettifica[1], out hw.info.pid); break;
                    case "prg": Boolean.TryParse(rettifica[1], out hw.info.prg); break;
                    case "getl": Boolean.TryParse(rettifica[1], out hw.info.getl); break;
                    case "getv": Boolean.TryParse(rettifica[1], out hw.info.getv); break;
                }
            }

            return hw;
        }

        /// <summary>
        /// Records the target address and leaves standalone mode; GestisciParametri reads an ip
        /// from the settings file only in standalone mode, so after this call the address given
        /// here is kept.
        /// </summary>
        public void SetIPAddress(string ipAddress)
        {
            WriteString(vp.temporaryUserPathAndFolderName() + "\\Log.txt", "SetIPAddress(" + ipAddress + ")", false);
            vp.addressIPtarget = ipAddress;
            vp.StandaloneMode(false);
        }

        //------------------------------------------------------------------------
        // SEZIONE GESTIONE PROGRAMMI / PAGINE
        //------------------------------------------------------------------------

        // imposta il programma su cui sta lavorando
        // file del programma
        public void SetProgram(string program)
        {
            // Selecting a program also loads its stored modified flag into logiche.programma
            // through getFlagModificato.
            WriteString(vp.temporaryUserPathAndFolderName() + "\\Log.txt", "SetProgram - " + program, false);
            vp.elementoSelezionato = program;
            getFlagModificato();
            // loadedProgramPath becomes a folder named after the program file without extension:
            // program_3_mix.csv gives <project>\program_3_mix.
            string file_name = System.IO.Path.GetFileNameWithoutExtension(vp.elementoSelezionato);
            vp.loadedProgramPath = vp.temporaryUserPathAndFolderName() + "\\" + file_name;
        }

        // vrifica stato modificato del programma
        public Boolean isModified(String programma)
        {
            // Unknown programs are registered with false on their first query, so asking about a
            // name adds it to progModificato, which later lets setFlagModificato store its flag.
            Boolean mod = false;
            int index = -1;
            if (!vp.progModificato.ContainsKey(programma))
            {
                vp.progModificato.Add(programma, false);
            }
            index = vp.progModificato.IndexOfKey(programma);
            mod = (Boolean)vp.progModificato.GetByIndex(index);
            return mod;
        }

        /// <summary>
        /// Maps module index 0 to 7 onto the matching VarGlo sync flag; any other index gives
        /// false. All eight flags are cleared together after a complete transfer in either
        /// direction.
        /// </summary>
        public Boolean IsModuleToSync(int chi)
        {
            Boolean ris = false;

            switch (chi)
            {
                case 0:
                    ris = VarGlo.LogiIsToSync;
                    break;
                case 1:
                    ris = VarGlo.LoopIsToSync;
                    break;
                case 2:
                    ris = VarGlo.ViewIsToSync;
                    break;
                case 3:
                    ris = VarGlo.UserIsToSync;
                    break;
                case 4:
                    ris = VarGlo.CfghIsToSync;
                    break;
                case 5:
                    ris = VarGlo.SetpIsToSync;
                    break;
                case 6:
                    ris = VarGlo.EnrgIsToSync;
                    break;
                case 7:
                    ris = VarGlo.ClokIsToSync;
                    break;
            }

            return ris;
        }

        public uint GetSplitZeroMode()
        {
            WriteString(vp.temporaryUserPathAndFolderName() + "\\Log.txt", "GetSplitZeroMode - " + vp.cfgFile_arc_split_zero_mode, false);
            return ((uint)vp.cfgFile_arc_split_zero_mode);
        }

        /// <summary>
        /// Only the pending value changes here; cfg.csv and cfgFile_arc_split_zero_mode change when
        /// SaveCfg later sees the two differ, so GetSplitZeroMode keeps returning the old value
        /// until then.
        /// </summary>
        public void SetSplitZeroMode(uint szm)
        {
            WriteString(vp.temporaryUserPathAndFolderName() + "\\Log.txt", "SetSplitZeroMode - " + szm, false);
            vp.cfgFile_arc_split_zero_mode_new = szm;

            return;
        }

        //------------------------------------------------------------------------------
        // SEZIONE PER LE FUNZIONALITA PRINCIPALI AGGANCIATE AGLI EVENTI DEL MENU
        //------------------------------------------------------------------------------
        // AREA MENU HARDWARE
        //

        // Connessione con lo strumento
        // 0 - problema di connessione o timeout
        // 1 - è possibile sincronizzare i due strumenti
        // 2 - è possibile forzare la sincronizzazione, in quanto è presente il file di modifica prioritaria
        public int ConnectToTarget(bool OldVersionToUpdate)
        {
            // The error flag is cleared and, outside wizard mode, the target hardware is pushed
            // into the local project through SetHardware, so files are regenerated for the device
            // before the sync dialog opens.
            vp.GFExpressConnectionError = false;
            WriteString(vp.temporaryUserPathAndFolderName() + "\\Log.txt", "ConnectToTarget(" +OldVersionToUpdate+")", false);
            int result = 0;

            // test per verificare se il sw è in modalità wizard
            if (!vp.initWizard)
            {
                SetHardware(vp.TGT_NMIX, vp.TGT_NEU16, vp.TGT_REC, vp.TGT_PID, vp.TGT_PRG, vp.TGT_GET_L, vp.TGT_GET_V);
            }

            WriteString(vp.temporaryUserPathAndFolderName() + "\\Log.txt", "   LOC:" + vp.CFG_NMIX + "-" + vp.CFG_NEU16 + " <>  TGT:" + vp.TGT_NMIX + "-" + vp.TGT_NEU16 + "\n   LOC:" + vp.CFG_REC + "-" + vp.CFG_PID + "-" + vp.CFG_PRG + " <>  TGT:" + vp.TGT_REC + "-" + vp.TGT_PID + "-" + vp.TGT_PRG + "\n   LOC:" + vp.CFG_GET_L + "-" + vp.CFG_GET_V + " <>  TGT:" + vp.TGT_GET_L + "-" + vp.TGT_GET_V, false);

            // Program status lists from an earlier check are emptied so the sync dialog starts
            // without stale running-program data.
            ClearStatusPrograms();

            //Sincronizzazione
            Sincronizza(OldVersionToUpdate);
            // Any non-zero mode left by the dialog counts as connected; 0, which Sincronizza also
            // forces when the sync state is false, leaves the connection flag as it was.
            if (vp.SyncronizationMode != 0)
            {
                vp.GFExpressConnection = true;
            }
            result = vp.SyncronizationMode;

            // result indica se è aperto in sola lettura o meno  // sola lettura vp.SyncronizationMode = 10
            return result;
        }

        /// <summary>
        /// Only changes flags and clears status lists; it sets spegniTaskModbus for other code to
        /// act on and returns true in every case.
        /// </summary>
        public Boolean DisconnectToTarget()
        {
            vp.GFExpressConnectionError = false;
            vp.GFExpressConnection = false;
            vp.spegniTaskModbus = true;
            ClearStatusPrograms();
            return true;
        }

        // Copia il file* di default all'interno del progetto
        public Boolean NewDefault(string workPath)
        {
            // ExtractPath records the path and fails when the folder is missing.
            // CreateWorkingFolders with Clear true then empties .working and deletes every other
            // subfolder of workPath, and creaProgramma generates default files for the current
            // CFG_ counts and type. Unlike New, this writes no hw.info and does not read the
            // settings file.
            Boolean ris = false;

            ris = ExtractPath(workPath);

            if (ris)
            {
                ris = CreateWorkingFolders(workPath, true);
                if (ris)
                {
                    creaProgramma.setWorkingPath(workPath + "/.working");
                    creaProgramma.setCfgHardware(vp.CFG_NMIX, vp.CFG_NEU16, vp.CFG_TYPE);
                    creaProgramma.elabora();
                    creaProgramma.creaFile();
                }
            }

            return ris;
        }

        // Crea il programma aprendo in WIZARD
        public Boolean New(string workPath)
        {
            // Same folder preparation as NewDefault, with the generated layout depending on the
            // mode.
            Boolean ris = false;

            ris = ExtractPath(workPath);

            if (ris)
            {
                ris = CreateWorkingFolders(workPath, true);
                if (ris)
                {
                    creaProgramma.setWorkingPath(workPath + "/.working");

                    // In standalone mode the counts come from vp.configurazione; with a target, a
                    // minimal layout of one mix and no EU16 is generated.
                    if (vp.StandaloneMode())
                    {
                        creaProgramma.setCfgHardware(vp.configurazione.numero_MIX(), vp.configurazione.numero_EU16(), vp.CFG_TYPE);

                    }
                    else
                    {
                        creaProgramma.setCfgHardware(1, 0, vp.CFG_TYPE);
                    }
                    creaProgramma.elabora();
                    creaProgramma.creaFile();

                }
            }

            // hw.info, the log lines and the settings read run even when path extraction or folder
            // creation failed; hw.info is written from CFG_, not from the counts just used for
            // generation.
            WriteInfoFile(vp.temporaryUserPathAndFolderName());
            WriteString(vp.temporaryUserPathAndFolderName() + "\\Log.txt", "New(" + workPath + ")", false);
            WriteString(vp.temporaryUserPathAndFolderName() + "\\Log.txt", "Type is " + vp.CFG_TYPE, false);
            WriteString(vp.temporaryUserPathAndFolderName() + "\\Log.txt", "   LOC:" + vp.CFG_NMIX + "-" + vp.CFG_NEU16 + " <>  TGT:" + vp.TGT_NMIX + "-" + vp.TGT_NEU16 + "\n   LOC:" + vp.CFG_REC + "-" + vp.CFG_PID + "-" + vp.CFG_PRG + " <>  TGT:" + vp.TGT_REC + "-" + vp.TGT_PID + "-" + vp.TGT_PRG + "\n   LOC:" + vp.CFG_GET_L + "-" + vp.CFG_GET_V + " <>  TGT:" + vp.TGT_GET_L + "-" + vp.TGT_GET_V, false);

            startGestioneImpostazioni();

            return ris;

        }

        // Apre il programma senza WIZARD
        public Boolean Load(string workPath)
        {
            // Opens an existing project. Every file and every subfolder of workPath except
            // .working is deleted first, so anything kept beside .working is lost. The path is
            // then recorded, missing .working subfolders are recreated without clearing, and only
            // ExtractPath's result is returned.
            Boolean ris = true;
            string[] excludeFolder = new[] { ".working" };
            ris = CleanPath(workPath, excludeFolder);
            ris = ExtractPath(workPath);

            RestoreWorkingFolders(workPath);
            // Wizard mode makes ConnectToTarget keep the loaded hardware rather than copying the
            // target's values over it.
            vp.initWizard = true;
            WriteString(vp.temporaryUserPathAndFolderName() + "\\Log.txt", "Load(" + workPath + ")", false);
            WriteString(vp.temporaryUserPathAndFolderName() + "\\Log.txt", "Type is " + vp.CFG_TYPE, false);

            // The image index is rebuilt from files already in .working\images before the settings
            // file is read.
            VarGlo.getLogicPrjManager.creaElencoImmaginiOriginali(vp.temporaryUserPathAndFolderName() + "\\.working\\images\\");
            startGestioneImpostazioni();

            return ris;
        }

        // Salva il programma
        public Boolean Save()
        {
            // Pages are written through the global page manager when one exists, then the
            // on-screen control is asked to save; values 0 and 2 of UserControlOnVideo need no
            // handshake. Afterwards every module's to-save flag is cleared whatever was saved, and
            // the result is always true.
            Boolean ris = true;

            if (VarGlo.gestoreVarGloPagine != null)
            {
                VarGlo.gestoreVarGloPagine.scriviPagine(true, false);
                VarGlo.gestoreVarGloPagine.spostaImmaginiNonUsate();
                VarGlo.ViewIsToSave = false;
            }

            // Resetting saveTerminated matters: a true value left by an earlier save would end the
            // wait loop at once.
            vp.saveExecuted = false;
            vp.saveTerminated = false;
            switch (vp.UserControlOnVideo)
            {
                case 0:
                    // c'è nulla da salvare
                    break;
                // Each case raises saveRequest and pumps Windows messages until the open control
                // sets saveTerminated. This blocks the caller and must run on the UI thread, or
                // the loop never ends. Both flags are reset before the switch, as in SaveAndExit.
                case 1:
                    // programma logiche
                    vp.saveRequest = true;
                    while (!vp.saveTerminated)
                    {
                        Application.DoEvents();
                    }
                    break;
                case 2:
                    // programma pagine
                    break;
                case 3:
                    // configurazione e on load == setpoint setpoint
                    vp.saveRequest = true;
                    while (!vp.saveTerminated)
                    {
                        Application.DoEvents();
                    }
                    break;
                case 4:
                    // configurazione e on load == off line setpoint
                    vp.saveRequest = true;
                    while (!vp.saveTerminated)
                    {
                        Application.DoEvents();
                    }
                    break;
                case 5:
                    // configurazione e on load == oem mode
                    vp.saveRequest = true;
                    while (!vp.saveTerminated)
                    {
                        Application.DoEvents();
                    }
                    break;
                case 6:
                    // configurazione e on load == operator mode
                    vp.saveRequest = true;
                    while (!vp.saveTerminated)

                    {
                        Application.DoEvents();
                    }
                    break;
                case 7:
                    // text & language
                    vp.saveRequest = true;
                    while (!vp.saveTerminated)
                    {
                        Application.DoEvents();
                    }
                    break;
                case 8:
                    // report
                    vp.saveRequest = true;
                    while (!vp.saveTerminated)
                    {
                        Application.DoEvents();
                    }
                    break;
            }

            // The view flag is not among these; it is cleared above, and only when the page
            // manager exists.
            VarGlo.LogiIsToSave = false;
            VarGlo.LoopIsToSave = false;
            VarGlo.UserIsToSave = false;
            VarGlo.CfghIsToSave = false;
            VarGlo.SetpIsToSave = false;
            VarGlo.EnrgIsToSave = false;
            VarGlo.ClokIsToSave = false;

            return ris;
        }



        // Upload
        public Boolean Upload()
        {
            // The splash and uploadInCorso bracket the whole run and are reset at the end whatever
            // the result; uploadInCorso stays true while Infos pumps messages during the transfer.
            VarGlo.StartSplash(vp.getString("splash.upload.from.target"));
            VarGlo.uploadInCorso = true;
            WriteString(vp.temporaryUserPathAndFolderName() + "\\Log.txt", "From GF_eXpress - Upload From Target ()", false);

            // The post-processing runs only when the copy succeeded, but afterUpload always runs.
            // The page reload runs only when the global page manager exists.
            Boolean ris = uploadAllFromTargetToPc(vp.temporaryUserPathAndFolderName());
            if (ris)
            {
                duringUploadAllFromTargetToPc(vp.temporaryUserPathAndFolderName());
            }
            afterUploadAllFromTargetToPc();
            // The pages file is reloaded from .working\retained even after a failed copy, so the
            // editor shows whatever that folder now holds.
            if (VarGlo.gestoreVarGloPagine != null) VarGlo.gestoreVarGloPagine.leggiPagine(VarGlo.vp.temporaryUserPathAndFolderName() + "\\.working" + @"\retained/custom_page.csv");
            VarGlo.CloseSplash();
            VarGlo.uploadInCorso = false;

            return ris;
        }

        // Download
        public Boolean Download()
        {

            // Open editors are flushed first so the files sent match what was last edited on
            // screen.
            VarGlo.StartSplash(vp.getString("splash.download.to.target"));

            string Program = vp.programFolder();
            // A leading backslash is dropped: programFolder "\program_2_mix" gives
            // "program_2_mix", which becomes "program_2_mix.csv" below.
            if (Program.StartsWith("\\")) { Program = Program.Substring(1); }
            WriteString(vp.temporaryUserPathAndFolderName() + "\\Log.txt", "From GF_eXpress - Download To Target ()", false);
            WriteString(vp.temporaryUserPathAndFolderName() + "\\Log.txt", "Programma selezionato : " + Program, false);

            // With a logic program selected, it becomes the selected element, SaveAndExit waits
            // for the save, the program's own flag is cleared and vp.modificato and
            // aggiornaLogiche are set; without one, only controls 3 to 8 are saved, each the same
            // way.
            if (vp.programFolder() != "")
            {
                vp.elementoSelezionato = Program + ".csv";
                SaveAndExit();
                logiche.programma.modificato = false;
                vp.modificato = true;
                logiche.aggiornaLogiche = true;
            }
            else
            {
                switch (vp.UserControlOnVideo)
                {
                    case 3:
                        SaveAndExit();
                        break;
                    case 4:
                        SaveAndExit();
                        break;
                    case 5:
                        SaveAndExit();
                        break;
                    case 6:
                        SaveAndExit();
                        break;
                    case 7:   // text e language
                        SaveAndExit();
                        break;
                    case 8:   // report
                        SaveAndExit();
                        break;
                }
            }
            // SaveCfg writes a pending split-zero mode into cfg.csv before the retained folder,
            // which holds cfg.csv, is sent.
            SaveCfg();
            // false keeps DownloadAllFromPCToTarget from opening its own splash, since this method
            // already shows one.
            Boolean result = DownloadAllFromPCToTarget(false);
            WriteString(vp.temporaryUserPathAndFolderName() + "\\Log.txt", "close splash", false);
            VarGlo.CloseSplash();
            return result;
        }

        // comparare i parametri tra i due strumenti, quello collegato ed il target, con i parametri di ingresso passati dal form
        public void AfterCompareParameters(string fileName, int compWhat, int compWith, string compFolder)
        {
            // The two codes are turned into log text only; unknown codes log an empty string, and
            // compWith reaches compare.SetParameters unchanged.
            WriteString(vp.temporaryUserPathAndFolderName() + "\\Log.txt", "AfterCompareParameters()", false);
            string what = "";
            string with = "";
            switch (compWhat)
            {
                case 0: what = "all parameters"; break;
                case 1: what = "menu parameters"; break;
            }
            switch (compWith)
            {
                case 0: with = "target"; break;
                case 1: with = "gfe"; break;
                case 2: with = "default"; break;
            }
            WriteString(vp.temporaryUserPathAndFolderName() + "\\Log.txt", "  - Report File       : " + fileName, false);
            WriteString(vp.temporaryUserPathAndFolderName() + "\\Log.txt", "  - Folder Comparison : " + compFolder, false);
            WriteString(vp.temporaryUserPathAndFolderName() + "\\Log.txt", "  -                   : " + with, false);

            // Only compWhat 0 starts a comparison, which first flushes open editors and cfg.csv
            // through CompareExecute.
            if (compWhat == 0)
            {
                compare.SetParameters(fileName, compWith, compFolder);
                CompareExecute();
            }
        }

        //Delete
        public void DeleteProgram(string programID)
        {
            // A missing file is ignored; deleteProgram further down has the same effect without
            // logging.
            WriteString(vp.temporaryUserPathAndFolderName() + "\\Log.txt", "Delete(" + programID + ")", false);
            string nomeFile = vp.temporaryUserPathAndFolderName() + @"\.working\program\" + programID;
            if (File.Exists(nomeFile))
            {
                File.Delete(nomeFile);
            }
        }

        //GetProgramsList
        public string[] GetProgramsList()
        {
            // Returns bare file names from .working\program, or null, not an empty array, when the
            // folder does not exist; an existing empty folder gives an empty array.
            WriteString(vp.temporaryUserPathAndFolderName() + "\\Log.txt", "GetProgramsList()", false);
            string[] progs = null;
            int dati = 0;
            string dirs = vp.temporaryUserPathAndFolderName() + "/.working/program";
            if (Directory.Exists(dirs))
            {
                progs = System.IO.Directory.GetFiles(dirs);
                dati = progs.Length;
                if (dati > 0)
                {
                    for (int i = 0; i < dati; i++)
                    {
                        progs[i] = System.IO.Path.GetFileName(progs[i]);
                        WriteString(vp.temporaryUserPathAndFolderName() + "\\Log.txt", "  - " + progs[i], false);
                    }
                }
            }
            return progs;
        }

        //GetExecPrograms
        public string[] GetExecPrograms()
        {
            // Returns the names that the last CheckStatusPrograms run put in problemPrograms, or
            // an empty array; the lists are not refreshed here, so ExistExecPrograms or a download
            // check has to run first for current data.
            WriteString(vp.temporaryUserPathAndFolderName() + "\\Log.txt", "GetExecPrograms()", false);
            string[] execs = null;
            if (vp.problemPrograms.Count > 0)
            {
                WriteString(vp.temporaryUserPathAndFolderName() + "\\Log.txt", "  .Prog con problemi -> Creo List", false);
                execs = vp.problemPrograms.ToArray();
                foreach (string s in execs)
                {
                    WriteString(vp.temporaryUserPathAndFolderName() + "\\Log.txt", "                       " + s, false);
                }
            }
            else
            {
                execs = new String[0];
            }
            return execs;
        }

        //GetRenumeratingPrograms
        public string[] GetRenumeratingPrograms()
        {
            // Entries read name|localNumber|targetNumber as CheckStatusPrograms builds them:
            // "mix|3|5" means program_3_mix.csv is to take number 5.
            WriteString(vp.temporaryUserPathAndFolderName() + "\\Log.txt", "GetRenumeratingPrograms()", false);
            string[] execs = null;
            if (vp.renumeringPrograms.Count > 0)
            {
                WriteString(vp.temporaryUserPathAndFolderName() + "\\Log.txt", "  .Prog da rinominare -> Creo List", false);
                execs = vp.renumeringPrograms.ToArray();
            }
            else
            {
                execs = new String[0];
            }
            return execs;
        }

        //GetProgramData
        public string[] GetProgramData(string programID)
        {
            // A missing program file yields one empty line rather than null.
            WriteString(vp.temporaryUserPathAndFolderName() + "\\Log.txt", "GetProgramData - " + programID, false);
            if (vp.fileReadForDebug != null)
            {
                // The previous array is cleared in place, so a caller still holding the array
                // returned by the last call sees its entries turn null.
                Array.Clear(vp.fileReadForDebug, 0, vp.fileReadForDebug.Length);
            }
            string[] lineeS = getLinesProgram(programID);
            // When logging is on, the lines are also dumped to Log_GetPD_<programID>.txt in the
            // project folder.
            WriteArrayString(vp.temporaryUserPathAndFolderName() + "\\Log_GetPD_" + programID + ".txt", lineeS);
            vp.fileReadForDebug = lineeS;
            return lineeS;
        }

        /// <summary>
        /// Merges editor text into the stored program file and makes programID the selected
        /// element.
        /// </summary>
        public Boolean SetProgramData(string programID, string programData)
        {
            WriteString(vp.temporaryUserPathAndFolderName() + "\\Log.txt", "SetProgramData - " + programID, false);
            Boolean result = false;
            // The special ID OnlyVariables sets vp.isOnlyVariables; any other ID clears it.
            if (programID == "OnlyVariables")
            {
                vp.isOnlyVariables = true;
            }
            else
            {
                vp.isOnlyVariables = false;
            }

            // Splitting on '\n' alone leaves '\r' at line ends; mergeProgram trims every line,
            // which removes it.
            string[] newProgram = programData.Split('\n');
            // The stored version is read first because mergeProgram copies records from it that
            // the editor text does not carry.
            string[] oldProgram = GetProgramData(programID);
            WriteArrayString(vp.temporaryUserPathAndFolderName() + "\\Log_SetPD_" + programID + ".txt", newProgram);
            vp.elementoSelezionato = programID;
            getFlagModificato();
            // The selected element and its flag are updated before the merge, which overwrites the
            // program file.
            mergeProgram(programID, oldProgram, newProgram);

            return result;
        }

        //GetVariableList
        public InfoVars[] GetVariableList()
        {
            // Rebuilds vp.listVarsProject from the retained files, logs each entry to
            // Log_vars.txt, and returns an array copy of the list.
            elaborateFilesVars();
            WriteString(vp.temporaryUserPathAndFolderName() + "\\Log.txt", "========== VARS ==========", false);
            WriteString(vp.temporaryUserPathAndFolderName() + "\\Log_vars.txt", "========== VARS ==========", false);
            foreach (InfoVars var in vp.listVarsProject)
            {
                WriteString(vp.temporaryUserPathAndFolderName() + "\\Log_vars.txt", "= " + var.id + " " + var.nome + " (" + var.descr + ") comma=" + var.comma + " (" + var.unita + ") " + var.pid, false);
            }
            WriteString(vp.temporaryUserPathAndFolderName() + "\\Log_vars.txt", "========== VARS ==========", false);
            return vp.listVarsProject.ToArray();
        }

        /// <summary>
        /// Returns vp.LOL itself, not a copy, after logging each entry with a two-digit index such
        /// as "= LOL: 07 = ...".
        /// </summary>
        public string[] GetLol()
        {
            WriteString(vp.temporaryUserPathAndFolderName() + "\\Log.txt", "========== LOL ==========", false);
            WriteString(vp.temporaryUserPathAndFolderName() + "\\Log_vars.txt", "========== LOL ==========", false);
            for (int i = 0; i < vp.LOL.Length; i++)
            {
                WriteString(vp.temporaryUserPathAndFolderName() + "\\Log_vars.txt", "= LOL: " + (i.ToString("00")) + " = " + vp.LOL[i], false);
            }
            return vp.LOL;
        }

        /// <summary>
        /// Same as GetLol, for vp.HIL.
        /// </summary>
        public string[] GetHil()
        {
            WriteString(vp.temporaryUserPathAndFolderName() + "\\Log.txt", "========== HIL ==========", false);
            WriteString(vp.temporaryUserPathAndFolderName() + "\\Log_vars.txt", "========== HIL ==========", false);
            for (int i = 0; i < vp.HIL.Length; i++)
            {
                WriteString(vp.temporaryUserPathAndFolderName() + "\\Log_vars.txt", "= HIL: " + (i.ToString("00")) + " = " + vp.HIL[i], false);
            }
            return vp.HIL;
        }

        /// <summary>
        /// The open control saves through the handshake before the selected program folder is
        /// cleared; only the logic editor, control 1, has its loaded instructions emptied.
        /// </summary>
        public Boolean ExitFromUserControl()
        {
            WriteString(vp.temporaryUserPathAndFolderName() + "\\Log.txt", "ExitFromUserControl()", false);
            Boolean result = true;
            SaveAndExit();
            vp.programFolder("");
            if (vp.UserControlOnVideo == 1)
            {
                logiche.programma.istruzioni.Clear();
            }
            // With UserControlOnVideo back at 0, a later Save has nothing to hand to a control.
            vp.UserControlOnVideo = 0;
            return result;
        }


        /// <summary>
        /// Writes only a pending split-zero mode; no save handshake is used and the result is
        /// always true.
        /// </summary>
        public Boolean ExitFromReport()
        {
            WriteString(vp.temporaryUserPathAndFolderName() + "\\Log.txt", "ExitFromReport()", false);
            Boolean result = true;
            SaveCfg();
            return result;
        }

        // FINE AREA MENU FILE
        //----------------------------------------------------
        // AREA DI SUPPORTO
        //----------------------------------------------------

        // Estrae Path, filename ed extension dal path passato in input
        // conseguente assegnazione alla libreria condivisa
        private Boolean ExtractPath(string workPath)
        {
            // Sets the three shared path values even when the folder is missing, then reports
            // whether it exists. temporaryUserPath is workPath with the last name removed:
            // C:\p\proj gives folder proj and path C:\p\.
            Boolean result = false;

            vp.temporaryUserPathAndFolderName(workPath);
            vp.temporaryFolderName = System.IO.Path.GetFileName(workPath);
            vp.temporaryUserPath = workPath.Replace(vp.temporaryFolderName, "");
            if (Directory.Exists(vp.temporaryUserPathAndFolderName()))
            {
                result = true;
            }
            return result;
        }

        // Crea all'interno del progetto la cartella di Working (se non presente)
        // Bitmaps, Program, User, Retained
        public Boolean CreateWorkingFolders(string CompletePath, Boolean Clear)
        {
            // Clear only decides whether an existing .working is emptied; the six subfolders are
            // always emptied when they already exist because each CreateFolder call below passes
            // true.
            Boolean result = false;
            Boolean res_wrk = false;
            Boolean res_prg = false;
            Boolean res_rtd = false;
            Boolean res_bmp = false;
            Boolean res_usr = false;
            Boolean res_img = false;
            Boolean res_cfg = false;

            res_wrk = CreateFolder(CompletePath, ".working", Clear);
            if (res_wrk)
            {
                res_prg = CreateFolder(CompletePath, ".working/program", true);
                res_rtd = CreateFolder(CompletePath, ".working/retained", true);
                res_bmp = CreateFolder(CompletePath, ".working/bitmaps", true);
                res_usr = CreateFolder(CompletePath, ".working/user", true);
                res_img = CreateFolder(CompletePath, ".working/images", true);
                res_cfg = CreateFolder(CompletePath, ".working/configuration", true);
                if (res_prg && res_rtd && res_bmp && res_usr && res_img && res_cfg)
                {
                    // Clear also deletes every other subfolder of the project folder. The result
                    // is true only when .working and all six subfolders succeeded, and if .working
                    // itself fails nothing else is created.
                    if (Clear) { ClearOtherFolder(CompletePath); }
                    result = true;
                }
            }

            return result;
        }

        /// <summary>
        /// Creates missing folders and keeps existing content; Load ignores the result.
        /// </summary>
        public Boolean RestoreWorkingFolders(string CompletePath)
        {
            Boolean result = false;
            Boolean res_wrk = false;
            Boolean res_prg = false;
            Boolean res_rtd = false;
            Boolean res_bmp = false;
            Boolean res_usr = false;
            Boolean res_img = false;
            Boolean res_cfg = false;

            res_wrk = CreateFolder(CompletePath, ".working", false);
            if (res_wrk)
            {
                res_prg = CreateFolder(CompletePath, ".working/program", false);
                res_rtd = CreateFolder(CompletePath, ".working/retained", false);
                res_bmp = CreateFolder(CompletePath, ".working/bitmaps", false);
                res_usr = CreateFolder(CompletePath, ".working/user", false);
                res_img = CreateFolder(CompletePath, ".working/images", false);
                res_cfg = CreateFolder(CompletePath, ".working/configuration", false);
                if (res_prg && res_rtd && res_bmp && res_usr && res_img && res_cfg)
                {
                    result = true;
                }
            }

            return result;
        }

        //
        // Pulisce tutte le cartelle all'interno del path ad eccezione della cartella .working
        //
        private void ClearOtherFolder(string CompletePath)
        {
            // Recursively deletes each direct subfolder whose path does not end in .working, so a
            // folder named x.working is kept too; files directly in CompletePath stay. Deletion
            // failures are not caught here and reach the caller.
            string[] versions;
            System.IO.DirectoryInfo di;
            versions = System.IO.Directory.GetDirectories(CompletePath);
            for (int i = 0; i < versions.Length; i++)
            {
                WriteString(vp.temporaryUserPathAndFolderName() + "\\Log.txt", " - dir[" + i + "]=" + versions[i], false);
                if (!versions[i].EndsWith(".working"))
                {
                    di = new System.IO.DirectoryInfo(versions[i]);
                    di.Delete(true);
                }
            }
        }

        // Crea all'interno del progetto una cartella con un nome specificato se non esiste già
        // permette di svuotare la cartella in oggetto
        public Boolean CreateFolder(string CompletePath, string folderName, Boolean clear)
        {
            // Returns true when the folder was created, or existed and was not cleared; with clear
            // set and the folder present it returns whether cleanGenericFolder emptied it. An
            // empty folderName does nothing and counts as success, and a failing CreateDirectory
            // throws instead of returning false.
            Boolean result = true;
            if (folderName != "")
            {
                string tempPath = CompletePath + "/" + folderName;
                if (!System.IO.Directory.Exists(tempPath))
                {
                    System.IO.DirectoryInfo di = System.IO.Directory.CreateDirectory(tempPath);
                }
                else
                {
                    if (clear)
                    {
                        result = cleanGenericFolder(tempPath, null);
                    }
                }
            }
            return result;
        }

        // Ritorna i dati di un file in un vettore
        //
        // name -> nome del file sul target
        //
        private string[] getLinesProgram(string name)
        {
            // Files are read as ISO-8859-1, the encoding every program-file read and write in this
            // class uses, so accented characters keep their bytes.
            string[] letture = null;
            string nomeFile = GetPathAndName(name);
            if (System.IO.File.Exists(nomeFile))
            {
                letture = System.IO.File.ReadAllLines(nomeFile, Encoding.GetEncoding("iso-8859-1"));
            }
            else
            {
                letture = new String[] { "" };
            }

            return letture;
        }

        /// <summary>
        /// Takes the text between the first and second underscore: "program_12_mix.csv" gives 12. A
        /// name without underscore gives -1, and a non-numeric second part gives 0 because TryParse
        /// overwrites result when it fails.
        /// </summary>
        private int getProgramNumber(string name)
        {
            int result = -1;
            string[] nome = name.Split('_');
            if (nome.Length > 1)
            {
                int.TryParse(nome[1], out result);
            }
            return result;
        }

        private string GetPathAndName(string name)
        {
            return vp.temporaryUserPathAndFolderName() + "\\.working\\program\\" + name;
        }

        //
        // Il nome del file deve essere completo di folder se diverso da quello del programma
        public Boolean setLinesProgram(string programID, string[] programData)
        {
            // Overwrites the program file and reports success by checking that the file exists
            // afterwards; a failing write throws rather than returning false.
            string[] currentVersion = null;
            Boolean result = false;

            string b = GetPathAndName(programID);

            currentVersion = programData;

            File.WriteAllLines(b, currentVersion, Encoding.GetEncoding("iso-8859-1"));

            if (System.IO.File.Exists(b))
            {
                result = true;
            }

            return result;
        }

        // pulisce una cartella del progetto
        // restituendo true/false in base all'eliminazione o meno del contenuto
        //
        private Boolean CleanFolder(string folderName, string[] excludeFolder)
        {
            // folderName is taken relative to the project folder; subfolders named in
            // excludeFolder survive.
            string targetPath = vp.temporaryUserPathAndFolderName() + "/" + folderName;
            return cleanGenericFolder(targetPath, excludeFolder);
        }

        /// <summary>
        /// Deletes every file, then every subfolder whose name is not in excludeFolder, logging
        /// each failure through VarGlo.tracciaEccezioni and going on with the rest. Returns true
        /// only when the folder is empty afterwards, so a call that keeps an excluded subfolder
        /// returns false even when everything else was removed.
        /// </summary>
        public Boolean cleanGenericFolder(string path, string[] excludeFolder)
        {
            Boolean result = true;
            System.IO.DirectoryInfo di = new System.IO.DirectoryInfo(path);
            foreach (System.IO.FileInfo file in di.GetFiles())
            {
                try
                {
                    file.Delete();
                }
                catch
                {
                    VarGlo.tracciaEccezioni("GetLogicPrjManager:cleanGenericFolder 1 path = " + path + " excludeFolder = " + excludeFolder + "\r\n");
                }
            }

            foreach (System.IO.DirectoryInfo dir in di.GetDirectories())
            {
                try
                {
                    // Exclusions match the folder's own name exactly, with case, not a path:
                    // {".working"} keeps .working.
                    if (excludeFolder == null || !excludeFolder.Contains(dir.Name))
                    {
                        dir.Delete(true);
                    }
                }
                catch
                {
                    VarGlo.tracciaEccezioni("GetLogicPrjManager:cleanGenericFolder 2 path = " + path + " excludeFolder = " + excludeFolder + "\r\n");
                }
            }
            if ((di.GetFiles().Length + di.GetDirectories().Length) > 0) { result = false; }
            return result;
        }

        /// <summary>
        /// Same steps and result as cleanGenericFolder with different log text; Load uses it to
        /// empty the project folder while keeping .working.
        /// </summary>
        private Boolean CleanPath(string path, string[] excludeFolder)
        {
            Boolean result = true;
            System.IO.DirectoryInfo di = new System.IO.DirectoryInfo(path);
            foreach (System.IO.FileInfo file in di.GetFiles())
            {
                try
                {
                    file.Delete();
                }
                catch
                {
                    VarGlo.tracciaEccezioni("Page Page:CleanPath 1 path = " + path + " excludeFolder = " + excludeFolder + "\r\n");
                }
            }

            foreach (System.IO.DirectoryInfo dir in di.GetDirectories())
            {
                try
                {
                    if (excludeFolder == null || !excludeFolder.Contains(dir.Name))
                    {
                        dir.Delete(true);
                    }
                }
                catch
                {
                    VarGlo.tracciaEccezioni("Page Page:CleanPath 2 path = " + path + " excludeFolder = " + excludeFolder + "\r\n");
                }
            }
            if ((di.GetFiles().Length + di.GetDirectories().Length) > 0) { result = false; }
            return result;
        }

        /// <summary>
        /// Runs the comparison with a fixed report file and compWith -1, without the editor and
        /// cfg.csv flush that CompareExecute does first.
        /// </summary>
        public void ForcedCompareExecute()
        {
            WriteString(vp.temporaryUserPathAndFolderName() + "\\Log.txt", "ForcedCompareExecute()", false);
            compare.SetParameters(@"d:\ZZZ\ReD\2_Tools\003 - Cfg_x850\16 - Compare\ReportCompare_18.04.2018_09.45.03.xml", -1, "");
            compare.Main();
        }

        /// <summary>
        /// Flushes open editors and the pending split-zero mode exactly as Download does, so the
        /// comparison reads the files as last edited; the parameters come from an earlier
        /// SetParameters call.
        /// </summary>
        public void CompareExecute()
        {
            WriteString(vp.temporaryUserPathAndFolderName() + "\\Log.txt", "CompareExecute()", false);
            string Program = vp.programFolder();
            if (Program.StartsWith("\\")) { Program = Program.Substring(1); }
            if (vp.programFolder() != "")
            {
                vp.elementoSelezionato = Program + ".csv";
                SaveAndExit();
                logiche.programma.modificato = false;
                vp.modificato = true;
                logiche.aggiornaLogiche = true;
            }
            else
            {
                switch (vp.UserControlOnVideo)
                {
                    case 3:
                        SaveAndExit();
                        break;
                    case 4:
                        SaveAndExit();
                        break;
                    case 5:
                        SaveAndExit();
                        break;
                    case 6:
                        SaveAndExit();
                        break;
                    case 7:   // text e language
                        SaveAndExit();
                        break;
                    case 8:   // report
                        SaveAndExit();
                        break;
                }
            }

            SaveCfg();
            compare.Main();
        }

        /// <summary>
        /// With an empty name, returns whether anything runs on the target. With a name like
        /// program_4_mix.csv, the prefix and extension are stripped, the rest is split at the first
        /// underscore into 4 and mix, and the result is whether mix is in problemPrograms; the
        /// number plays no part.
        /// </summary>
        public Boolean ExistExecPrograms(string ProgramName)
        {
            string nome = ProgramName;
            int sep = -1;
            string num = "";
            string nam = "";
            if (ProgramName.StartsWith("program_") && ProgramName.EndsWith(".csv"))
            {
                nome = nome.Substring(8);
                nome = nome.Substring(0, nome.Length - 4);
                sep = nome.IndexOf("_");
                if (sep > -1)
                {
                    num = nome.Substring(0, sep);
                    nam = nome.Substring(sep + 1);
                    nome = num + "|" + nam ;
                }
            }

            Boolean ris = false;

            // Order matters: CheckStatusPrograms compares the two lists the previous two calls
            // just refilled.
            ReadExecPrograms();
            ReadLocalPrograms();
            CheckStatusPrograms();

            if (nome == "")
            {
                if (vp.listaExecPrograms.Count > 0)
                {
                    ris = true;
                }
                else
                {
                    ris = false;
                }
            }
            else
            {
                // A name without the program_ and .csv shape leaves nam empty, which gives false,
                // because problemPrograms never holds an empty name.
                if (vp.problemPrograms.Contains(nam))
                {
                    ris = true;
                }
                else
                {
                    ris = false;
                }
            }

            return ris;
        }

        /// <summary>
        /// Refreshes the running-program lists from execprog.csv, fetched from data/service on the
        /// target into .working.
        /// </summary>
        public void ReadExecPrograms()
        {
            WriteString(vp.temporaryUserPathAndFolderName() + "\\Log.txt", "Lettura execprog.csv", false);

            // Legge il file execprog.csv
            Ftp FtpClient = new Ftp(@"ftp://" + vp.addressIPtarget, vp.defaultValueUser, vp.defaultValuePassword, this);
            
            string nomefile = "execprog.csv";
            
            string tgt_path = "data/service";
            string db_source = tgt_path + "/" + nomefile;

            string localPath = "execprog.csv";
            string progFolder = vp.temporaryUserPathAndFolderName() + "\\.working";
            string db_destination = progFolder + "\\" + localPath;

            WriteString(vp.temporaryUserPathAndFolderName() + "\\Log_Transfer.txt", "  (Service) Trasferimento in corso di " + nomefile, false);
            // The fetch happens only in embedded mode or when the target version is 150 or more;
            // otherwise a copy already in .working, if any, is parsed instead.
            if (VarGlo.vp.EmbeddedMode() || VarGlo.versioneDelTarget >= 150) FtpClient.uploadFileFromTarget(db_source, db_destination);

            // The three lists are cleared and filled together so one index names the same program
            // in each; CheckStatusPrograms relies on that pairing.
            vp.listaExecNumbPrograms.Clear();

            vp.listaExecNamePrograms.Clear();

            vp.listaExecPrograms.Clear();

            if (System.IO.File.Exists(db_destination))
            {
                string[] letture = System.IO.File.ReadAllLines(db_destination, Encoding.GetEncoding("iso-8859-1"));
                string val = "";
                string nam = "";
                string[] rettifica;
                foreach (string riga in letture)
                {
                    rettifica = riga.Split(';');
                    // Field 1 is the number and field 2 the name; a line counts when both are
                    // non-empty and the number is not "0". Example: ";5;mix" adds 5, mix and "mix
                    // code 5".
                    if (rettifica.Length > 1)
                    {
                        val = rettifica[1];
                        nam = rettifica[2];
                        if (val != "" && nam != "" && val != "0")
                        {
                            vp.listaExecNumbPrograms.Add(val);
                            vp.listaExecNamePrograms.Add(nam);
                            vp.listaExecPrograms.Add(nam + " code " + val);
                            WriteString(vp.temporaryUserPathAndFolderName() + "\\Log.txt", "  .Programma " + val+" - "+nam + " in esecuzione", false);
                        }
                    }
                }
            }
            else
            {
                WriteString(vp.temporaryUserPathAndFolderName() + "\\Log.txt", "  File execprog.csv non trovato in [.working]", false);
            }
        }

        /// <summary>
        /// Only names shaped program_&lt;number&gt;_&lt;name&gt;.csv count, and the part after the
        /// prefix is split at its first underscore, so program_3_mix_a.csv gives number 3 and name
        /// mix_a, while program_3.csv is skipped.
        /// </summary>
        public void ReadLocalPrograms()
        {
            WriteString(vp.temporaryUserPathAndFolderName() + "\\Log.txt", "ReadLocalPrograms()", false);

            List<string> campi = null;
            int sep = -1;
            string solonome = "";
            string num = "";
            string nam = "";
            string dirs = vp.temporaryUserPathAndFolderName() + "/.working/program";

            // svuoto l'elenco dei programmi memorizzati in locale
            vp.listaMemNumbPrograms.Clear();

            vp.listaMemNamePrograms.Clear();

            vp.listaMemPrograms.Clear();

            if (System.IO.Directory.Exists(dirs))
            {
                foreach (string progs in System.IO.Directory.GetFiles(dirs))
                {
                    num = "";
                    nam = "";
                    solonome = System.IO.Path.GetFileName(progs);
                    if (solonome.StartsWith("program_") && solonome.EndsWith(".csv"))
                    {
                        solonome = solonome.Substring(8);
                        solonome = solonome.Substring(0, solonome.Length - 4);
                        sep = solonome.IndexOf("_");
                        if (sep > -1)
                        {
                            num = solonome.Substring(0, sep);
                            nam = solonome.Substring(sep + 1);
                            vp.listaMemNumbPrograms.Add(num);
                            vp.listaMemNamePrograms.Add(nam);
                            vp.listaMemPrograms.Add(nam + " code " + num);
                            WriteString(vp.temporaryUserPathAndFolderName() + "\\Log.txt", "  .Programma " + num + " - " + nam + " in locale", false);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Compares each running program with the local files by name. Missing locally: it is
        /// listed for stopping, which makes a download refuse. Same number locally: edit blocked.
        /// Different number: also blocked, plus a renumbering entry, so a target running 5 mix
        /// against local program_3_mix.csv gives "mix|3|5".
        /// </summary>
        public void CheckStatusPrograms()
        {
            WriteString(vp.temporaryUserPathAndFolderName() + "\\Log.txt", "CheckStatusPrograms()", false);
            vp.warningInfoExecPrograms.Clear();
            vp.problemPrograms.Clear();
            vp.stoppingPrograms.Clear();
            vp.renumeringPrograms.Clear();
            string prog = "";
            string num0 = ""; string nam1 = "";
            int sep = -1;
            for (int i = 0; i<vp.listaExecPrograms.Count; i++)
            {
                nam1 = vp.listaExecNamePrograms[i];
                num0 = vp.listaExecNumbPrograms[i];
                prog = vp.listaExecPrograms[i];
                sep = -1;

                if (!vp.listaMemNamePrograms.Contains(nam1))
                {
                    // In questo caso il programma va fatto fermare
                    vp.stoppingPrograms.Add(nam1);
                    vp.warningInfoExecPrograms.Add("[" + nam1 + "] must be stopped.");
                    WriteString(vp.temporaryUserPathAndFolderName() + "\\Log.txt", "  .Programma (" + prog + ") " + nam1 + " deve essere fermato", false);
                }
                else
                {
                    // When several local files share a name, only the first in listing order is
                    // compared.
                    sep = vp.listaMemNamePrograms.IndexOf(nam1);
                    if (num0 == vp.listaMemNumbPrograms[sep])
                    {
                        // In questo caso il programma non si può modificare
                        vp.problemPrograms.Add(nam1);
                        vp.warningInfoExecPrograms.Add("[" + nam1 + "] edit blocked.");
                        WriteString(vp.temporaryUserPathAndFolderName() + "\\Log.txt", "  .Programma (" + prog + ") " + nam1 + " bloccato", false);
                    }
                    else
                    {
                        // In questo caso il programma si può modificare ma è da rinumerare
                        vp.renumeringPrograms.Add(nam1 + "|" + vp.listaMemNumbPrograms[sep] + "|" + num0);
                        vp.problemPrograms.Add(nam1);
                        vp.warningInfoExecPrograms.Add("[" + nam1 + "] edit blocked.");
                        WriteString(vp.temporaryUserPathAndFolderName() + "\\Log.txt", "  .Programma (" + prog + ") " + nam1 + " bloccato", false);
                    }
                }
            }
        }

        /// <summary>
        /// Empties every running, local and status list so results from an earlier check cannot
        /// trigger warnings or refusals for the next one.
        /// </summary>
        public void ClearStatusPrograms()
        {
            WriteString(vp.temporaryUserPathAndFolderName() + "\\Log.txt", "ClearStatusPrograms()", false);
            vp.listaExecNumbPrograms.Clear();
            vp.listaExecNamePrograms.Clear();
            vp.listaExecPrograms.Clear();
            vp.listaMemNumbPrograms.Clear();
            vp.listaMemNamePrograms.Clear();
            vp.listaMemPrograms.Clear();
            vp.warningInfoExecPrograms.Clear();
            vp.problemPrograms.Clear();
            vp.stoppingPrograms.Clear();
            vp.renumeringPrograms.Clear();
        }

        /// <summary>
        /// Same effect as DeleteProgram, without a log line.
        /// </summary>
        public void deleteProgram(string program)
        {
            string localPath = program;
            string progFolder = vp.temporaryUserPathAndFolderName() + "\\.working\\program";
            string db_destination = progFolder + "\\" + localPath;
            if (System.IO.File.Exists(db_destination))
            {
                System.IO.File.Delete(db_destination);
            }
        }

        /// <summary>
        /// Gives local files the numbers the target runs them under. If the target number already
        /// belongs to another local program, the two swap: "mix|3|5" with program_5_pump.csv
        /// present turns mix into 5 and pump into 3. Because the program name is part of each file
        /// name, the first rename does not overwrite the other file. The number lookup uses the
        /// lists as ReadLocalPrograms left them and is not updated between entries.
        /// </summary>
        public void RenumeratingPrograms()
        {
            string nam = "";
            string nu1 = "";
            string nu2 = "";
            string[] dati;
            int indice = -1;
            int indice1 = -1;
            string nam1 = "";

            if (vp.renumeringPrograms.Count > 0)
            {
                foreach(string R in vp.renumeringPrograms)
                {
                    dati = R.Split('|');
                    nam = dati[0];
                    nu1 = dati[1];
                    nu2 = dati[2];
                    // verifico se c'è il numero 2 in lista, in caso i due programmi si scambiano il numero
                    if (vp.listaMemNumbPrograms.Contains(nu2))
                    {
                        indice1 = vp.listaMemNumbPrograms.IndexOf(nu2);
                        nam1 = vp.listaMemNamePrograms[indice1];
                        Renumerate(nam, nu1, nu2);
                        Renumerate(nam1, nu2, nu1);
                    }
                    else
                    {
                        Renumerate(nam, nu1, nu2);
                    }
                }
            }
        }

        /// <summary>
        /// Copies program_&lt;num1&gt;_&lt;name&gt;.csv to the num2 name, rewriting any line that
        /// starts with 1;PROGRAM_NUMBER; so the stored number matches the new name, then deletes
        /// the old file. A missing source does nothing; an existing destination is overwritten.
        /// </summary>
        public void Renumerate(string name, string num1, string num2)
        {
            string filename1 = "program_" + num1 + "_" + name + ".csv";
            string filename2 = "program_" + num2 + "_" + name + ".csv";
            string path1 = vp.temporaryUserPathAndFolderName() + "\\.working\\program\\"+ filename1;
            string path2 = vp.temporaryUserPathAndFolderName() + "\\.working\\program\\"+ filename2;
            string[] data;

            if (System.IO.File.Exists(path1))
            {
                data = System.IO.File.ReadAllLines(path1, Encoding.GetEncoding("iso-8859-1"));
                using (StreamWriter outputFile = new StreamWriter(path2, false, Encoding.GetEncoding("iso-8859-1")))
                {
                    for (int i = 0; i < data.Length; i++)
                    {
                        if (data[i].StartsWith("1;PROGRAM_NUMBER;"))
                        {
                            outputFile.WriteLine("1;PROGRAM_NUMBER;" + num2);
                        }
                        else
                        {
                            outputFile.WriteLine(data[i]);
                        }
                    }
                }
                File.Delete(path1);
            }
        }

        /// <summary>
        /// Updating the dialog and pumping messages lets the text repaint while transfers run
        /// synchronously on the calling thread.
        /// </summary>
        public void Infos(string txt)
        {
            sync.SetInfos(txt);
            Application.DoEvents();
        }

        // Permette di leggere le immagini compresse sul target
        public void leggiImmagini(Ftp ftpClient, string CartellaDestinazione)
        {
            // Original images come first, which also clears the global image index, then the
            // bitmap files.
            leggiImmaginiOriginali(ftpClient,CartellaDestinazione);
            leggiImmaginiPlk(ftpClient, CartellaDestinazione);
        }

        /// <summary>
        /// Copies each listed entry of the target's bitmaps folder into &lt;dest&gt;/bitmaps. Names
        /// come from DiList as listDir fills it; FiList is not read.
        /// </summary>
        public void leggiImmaginiPlk(Ftp ftpClient, string CartellaDestinazione)
        {
            System.Collections.SortedList DiList = new System.Collections.SortedList();
            System.Collections.SortedList FiList = new System.Collections.SortedList();
            string cartella = CartellaDestinazione + "/bitmaps/";
            ftpClient.listDir("/data/plc_current/Customer/bitmaps/", ref DiList, ref FiList);
            for (int i = 0; i < DiList.Count; i++)
            {
                String file = (string)DiList.GetByIndex(i);
                // Skipped: names rejected by isNomeFileLocale, names starting with Bmp, and names
                // without a dot after the first character, so both "logo" and ".hidden" stay on
                // the target.
                if (!isNomeFileLocale(file)) continue;
                if (!file.StartsWith("Bmp"))
                {
                    int idx = file.LastIndexOf('.');
                    if (idx > 0)
                    {
                        Infos(file);
                        String nomea = cartella + "/" + file;
                        string fileName = VarGlo.pulisciNomeImmagine(file.Substring(0, idx));
                        ftpClient.uploadFileFromTarget("/data/plc_current/Customer/bitmaps/" + file, nomea);
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds the original-image index from files already on disk, keyed by name without
        /// extension and mapping to the file name; elencoImmaginiPLK.txt is left out. The index is
        /// cleared only when the folder exists, and vp.al_Image only gains names here.
        /// </summary>
        public void creaElencoImmaginiOriginali(string path)
        {
            string name = "";
            string estensione = "";
            if (System.IO.Directory.Exists(path))
            {
                VarGlo.al_ImmaginiOriginali.clear();
                foreach (string progs in System.IO.Directory.GetFiles(path))
                {
                    name = System.IO.Path.GetFileNameWithoutExtension(progs);
                    estensione = System.IO.Path.GetExtension(progs);
                    if ((name + estensione) != "elencoImmaginiPLK.txt")
                    {
                        VarGlo.al_ImmaginiOriginali.add(name, System.IO.Path.GetFileName(progs));

                        if (!VarGlo.vp.al_Image.Contains(name)) VarGlo.vp.al_Image.Add(name);
                    }
                }
            }
        }


        /// <summary>
        /// Downloads each listed image into &lt;dest&gt;/images and keeps only files
        /// VarGlo.leggiImmagineDaFile can open; an unreadable one is deleted again. A kept logo.png
        /// is indexed as logo. Unlike the bitmap pass, names starting with Bmp are accepted.
        /// </summary>
        public void leggiImmaginiOriginali(Ftp ftpClient, string CartellaDestinazione)
        {
            System.Collections.SortedList DiList = new System.Collections.SortedList();
            System.Collections.SortedList FiList = new System.Collections.SortedList();
            string cartella = CartellaDestinazione + "/images/";
            System.IO.Directory.CreateDirectory(cartella);
            ftpClient.listDir("/data/plc_current/Customer/images/", ref DiList, ref FiList);
            // Clearing the index before the loop means images no longer on the target drop out of
            // it, and failed transfers are simply absent.
            VarGlo.al_ImmaginiOriginali.clear();
            for (int i = 0; i < DiList.Count; i++)
            {
                String file = (string)DiList.GetByIndex(i);
                if (!isNomeFileLocale(file)) continue;
                int idx = file.LastIndexOf('.');
                if (idx > 0)
                {
                    string estensione = file.Substring(idx + 1, file.Length - idx - 1);
                    string name = file.Substring(0, idx);
                    Infos(file);
                    String nomea = "/data/plc_current/Customer/images/" + file;
                    String nomeb = cartella + "/" + file;
                    if (ftpClient.uploadFileFromTarget(nomea, nomeb))
                    {
                        Image Compr = VarGlo.leggiImmagineDaFile(nomeb);
                        if (Compr != null)
                        {
                            if (file != "elencoImmaginiPLK.txt")
                            {
                                VarGlo.al_ImmaginiOriginali.add(name, file);

                                if (!VarGlo.vp.al_Image.Contains(name)) VarGlo.vp.al_Image.Add(name);
                            }
                        }
                        else
                        {
                            System.IO.File.Delete(nomeb);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// destination is joined without a separator, so it has to end with one; only destination
        /// itself is created, not its configuration subfolder. Returns the copy result.
        /// </summary>
        public Boolean leggiFileCfgDaTarget(Ftp ftpClient, string destination)
        {
            Boolean result = false;

            System.IO.Directory.CreateDirectory(destination);
            Infos("cript.cry");
            if (ftpClient.uploadFileFromTarget("/data/configuration/cript.cry", destination + "configuration/cript.cry")) result = true;

            return result;
        }


        /// <summary>
        /// Sends the local file to data/transfer/custom_page.csv on the target and returns the
        /// transfer result.
        /// </summary>
        public Boolean trasferisciPagine(Ftp ftpClient, string locale)
        {
            Infos("custom_page.csv");
            Boolean result = ftpClient.downloadFileToTarget("/data/transfer/custom_page.csv", locale);

            return result;
        }

        //
        // Trasferisce tutti i files dal pc al target
        //
        public Boolean DownloadAllFromPCToTarget(Boolean finestraMessaggio)
        {
            // Sends the local project to data/transfer on the target. The log text calls this
            // UploadAll and the uploadAllRun flag guards it, while uploadAllFromTargetToPc logs
            // DownloadAll and uses downloadAllRun. After a ping, running programs are checked;
            // then program files, pages or image folders, retained files and, unless page writing
            // failed, user files go out, followed by the reload command and a reset of modified
            // and sync flags.
            Boolean result = false;
            Boolean uploadBloccato = false;
            Boolean uploadBloccato2 = false;
            string v = "";
            string dest = "";
            string nome = "";

            WriteString(vp.temporaryUserPathAndFolderName() + "\\Log.txt", "UploadAll() - ping to " + vp.addressIPtarget, false);
            // A failed ping skips every check and transfer and returns false.
            if (Pinga.ping(vp.addressIPtarget))
            {
                if (ExistExecPrograms(""))
                {
                    StringBuilder builder = new StringBuilder();
                    // A running program with no local file refuses the transfer; the message box
                    // offers only OK, whose result sets the block.
                    if (vp.stoppingPrograms.Count > 0)
                    {
                        builder.AppendLine("Runnings programs want to be deleted.\nOperation not permitted.\n");

                        foreach (string s in vp.warningInfoExecPrograms)
                        {
                            v = s;
                            builder.AppendLine(" - " + v);
                        }
                        builder.AppendLine("\nDownload denied.");
                        DialogResult dr = System.Windows.Forms.MessageBox.Show(builder.ToString(), "Attention!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                        
                        //Gestione utente selezione ok
                        if (dr == System.Windows.Forms.DialogResult.OK)
                        {
                            uploadBloccato2 = true;
                        }
                    }
                    else
                    {
                        // Programs running under a local name: Yes renumbers local files to the
                        // target's numbers before anything is sent, No aborts.
                        if (vp.problemPrograms.Count > 0)
                        {
                            builder.AppendLine("Target may be not synchronized with your download.\n\nRunning programs on target :");

                            foreach (string s in vp.warningInfoExecPrograms)
                            {
                                v = s;
                                builder.AppendLine(" - " + v);
                            }
                            builder.AppendLine("\nDo you want to continue with the operation?");
                            DialogResult dr = System.Windows.Forms.MessageBox.Show(builder.ToString(), "Attention!", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Exclamation);
                            if (dr == System.Windows.Forms.DialogResult.No)
                            {
                                uploadBloccato2 = true;
                            }
                            else
                            {
                                uploadBloccato2 = false;
                                RenumeratingPrograms();
                            }
                        }
                    }


                }
                else
                {
                    uploadBloccato2 = false;
                }

                // A refused transfer clears the status lists and returns false without sending
                // anything.
                if (uploadBloccato2)
                {
                    WriteString(vp.temporaryUserPathAndFolderName() + "\\Log.txt", "  Ping OK - trasferimento abortito ", false);
                    ClearStatusPrograms();
                    result = false;
                }
                else
                {
                    if (finestraMessaggio)
                    {
                        try
                        {
                            VarGlo.StartSplash("Download");
                        }
                        catch { VarGlo.tracciaEccezioni("DownloadAllFromPCToTarget\r\n"); }
                    }
                    WriteString(vp.temporaryUserPathAndFolderName() + "\\Log.txt", "  Ping OK - trasferimento in corso ? " + vp.uploadAllRun, false);
                    // uploadAllRun turns away a nested call that arrives while message pumping
                    // inside this transfer is still running.
                    if (!vp.uploadAllRun)
                    {
                        WriteString(vp.temporaryUserPathAndFolderName() + "\\Log.txt", "  Trasferimento in esecuzione", false);
                        vp.uploadAllRun = true;
                        Ftp FtpClient = new Ftp(@"ftp://" + vp.addressIPtarget, vp.defaultValueUser, vp.defaultValuePassword, this);

                        // Program files go first; each transfer's own result is not checked, so
                        // one failed file neither stops the run nor changes the result.
                        dest = vp.temporaryUserPathAndFolderName() + "\\.working\\program\\";
                        if (System.IO.Directory.Exists(dest))
                        {
                            var files = System.IO.Directory.GetFiles(dest);
                            foreach (String s in files)
                            {
                                String file = s;
                                v = file;
                                Console.WriteLine(file + " > data/transfer/" + System.IO.Path.GetFileName(file));
                                nome = System.IO.Path.GetFileName(file);
                                dest = "data/transfer/" + System.IO.Path.GetFileName(file);
                                WriteString(vp.temporaryUserPathAndFolderName() + "\\Log.txt", "    P [" + v + "]  >>  [" + dest + "]", false);
                                Infos(nome);
                                FtpClient.downloadFileToTarget(dest, v);
                            }
                        }
                        // With a global page manager, scriviPagine(true, true) prepares the pages,
                        // and a false result sets uploadBloccato, which later skips user files,
                        // the reload command and the flag reset and leaves the result false.
                        // Without one, the bitmaps and images folders are sent as they are.
                        if(VarGlo.gestoreVarGloPagine!=null)
                        {
                            // Elaborazione pagine su file
                            // continuo solo se è andata a buon fine l'elaborazione
                            if (!VarGlo.gestoreVarGloPagine.scriviPagine(true, true))
                            {
                                uploadBloccato = true;
                                VarGlo.CloseSplash();
                                Dialogs.FormMessaggio mess = new Dialogs.FormMessaggio("Error on preparing page, Download aborted");
                                DialogResult r = mess.ShowDialog();
                            }
                        }
                        else
                        {
                            dest = vp.temporaryUserPathAndFolderName() + "\\.working\\bitmaps\\";
                            if (System.IO.Directory.Exists(dest))
                            {
                                var files = System.IO.Directory.GetFiles(dest);
                                foreach (String s in files)
                                {
                                    String file = s;
                                    v = file;
                                    Console.WriteLine(file + " > data/transfer/" + System.IO.Path.GetFileName(file));
                                    nome = System.IO.Path.GetFileName(file);
                                    dest = "data/transfer/" + System.IO.Path.GetFileName(file);
                                    WriteString(vp.temporaryUserPathAndFolderName() + "\\Log.txt", "    R [" + v + "]  >>  [" + dest + "]", false);
                                    Infos(nome);
                                    FtpClient.downloadFileToTarget(dest, v);
                                }
                            }

                            // per le immagini originali bisogna prima creare la cartella
                            FtpClient.createDirectory("data/transfer/images");
                            dest = vp.temporaryUserPathAndFolderName() + "\\.working\\images\\";
                            if (System.IO.Directory.Exists(dest))
                            {
                                var files = System.IO.Directory.GetFiles(dest);
                                foreach (String s in files)
                                {
                                    String file = s;
                                    v = file;
                                    Console.WriteLine(file + " > data/transfer/images/" + System.IO.Path.GetFileName(file));
                                    nome = System.IO.Path.GetFileName(file);
                                    dest = "data/transfer/images/" + System.IO.Path.GetFileName(file);
                                    WriteString(vp.temporaryUserPathAndFolderName() + "\\Log.txt", "    R [" + v + "]  >>  [" + dest + "]", false);
                                    Infos(nome);
                                    FtpClient.downloadFileToTarget(dest, v);
                                }
                            }
                        }

                        // Retained files, cfg.csv among them, are sent in both branches, even
                        // after page preparation failed.
                        dest = vp.temporaryUserPathAndFolderName() + "\\.working\\retained\\";
                        if (System.IO.Directory.Exists(dest))
                        {
                            var files = System.IO.Directory.GetFiles(dest);
                            foreach (String s in files)
                            {
                                String file = s;
                                v = file;
                                Console.WriteLine(file + " > data/transfer/" + System.IO.Path.GetFileName(file));
                                
                                nome = System.IO.Path.GetFileName(file);
                                dest = "data/transfer/" + System.IO.Path.GetFileName(file);
                                WriteString(vp.temporaryUserPathAndFolderName() + "\\Log.txt", "    R [" + v + "]  >>  [" + dest + "]", false);
                                Infos(nome);
                                FtpClient.downloadFileToTarget(dest, v);
                            }
                        }
                        
                        // Se c'è errore nella gestione del file delle pagine non eseguo la copia del file
                        if (!uploadBloccato)
                        {
                            dest = vp.temporaryUserPathAndFolderName() + "\\.working\\user\\";
                            if (System.IO.Directory.Exists(dest))
                            {
                                var files = System.IO.Directory.GetFiles(dest);
                                foreach (String s in files)
                                {
                                    String file = s;
                                    v = file;
                                    Console.WriteLine(file + " > data/transfer/" + System.IO.Path.GetFileName(file));
                                    nome = System.IO.Path.GetFileName(file);
                                    dest = "data/transfer/" + System.IO.Path.GetFileName(file);
                                    WriteString(vp.temporaryUserPathAndFolderName() + "\\Log.txt", "    U [" + v + "]  >>  [" + dest + "]", false);
                                    Infos(nome);
                                    FtpClient.downloadFileToTarget(dest, v);
                                }
                            }
                            // The reload command goes only after every folder was sent, and the
                            // modified and sync flags are cleared only on this path.
                            comandaRiletturaProgrammaATarget();
                            resetAllFlagModificato();
                            VarGlo.ViewIsToSync = false;
                            VarGlo.LoopIsToSync = false;
                            VarGlo.LogiIsToSync = false;
                            VarGlo.UserIsToSync = false;
                            VarGlo.CfghIsToSync = false;
                            VarGlo.SetpIsToSync = false;
                            VarGlo.EnrgIsToSync = false;
                            VarGlo.ClokIsToSync = false;
                            result = true;
                        }
                        if (finestraMessaggio)
                        {
                            try
                            {
                                VarGlo.CloseSplash();
                            }
                            catch { VarGlo.tracciaEccezioni("DownloadAllFromPCToTarget\r\n"); }
                        }
                    }
                }
            }
            else
            {
                WriteString(vp.temporaryUserPathAndFolderName() + "\\Log.txt", "UploadAll() - Errore ", false);
                result = false;
            }
            // Reset on every path out, including a failed ping.
            vp.uploadAllRun = false;
            WriteString(vp.temporaryUserPathAndFolderName() + "\\Log.txt", "Risultato UploadAll: " + result, false);
            return result;
        }

        /// <summary>
        /// Sends the reload command with the fixed default argument.
        /// </summary>
        public void comandaRiletturaProgrammaATarget()
        {
            comandaRiletturaProgrammaATarget("0x2348");
        }

        /// <summary>
        /// Writes the single line PROGRAM_RELOAD_PROGRAM;&lt;comando&gt; to a temporary command.txt
        /// in .working, sends it to data/transfer/command.txt and deletes the local copy; comando
        /// "7" would send PROGRAM_RELOAD_PROGRAM;7.
        /// </summary>
        public void comandaRiletturaProgrammaATarget(string comando)
        {
            string comando_db_destination = "command.txt";
            string comando_tgt_path = "data/transfer";
            string comando_db_source = comando_tgt_path + "/" + comando_db_destination;

            string comando_localPath = "command.txt";
            string comando_progFolder = vp.temporaryUserPathAndFolderName() + "\\.working";
            string comando_dest = comando_progFolder + "\\" + comando_localPath;

            StreamWriter outputFile = new StreamWriter(comando_dest, false, Encoding.GetEncoding("iso-8859-1"));
            outputFile.WriteLine("PROGRAM_RELOAD_PROGRAM;" + comando);
            outputFile.Close();

            Ftp FtpClient = new Ftp(@"ftp://" + vp.addressIPtarget, vp.defaultValueUser, vp.defaultValuePassword, this);
            WriteString(vp.temporaryUserPathAndFolderName() + "\\Log.txt", "    T [" + comando_dest + "]  >>  [" + comando_db_source + "]", false);
            FtpClient.downloadFileToTarget(comando_db_source, comando_dest);
            
            File.Delete(comando_dest);
        }

        //
        // Trasferisce tutti i file da target al pc
        public Boolean uploadAllFromTargetToPc(string UserPathAnFolderName)
        {
            // Fetches data/program, data/retained, the images and bitmaps, user.db and
            // Database.conf into .working under UserPathAnFolderName. result turns true once the
            // sequence has run, whatever the single FTP results.
            Boolean result = false;
            string v = "";
            string source = "";
            string dest = "";
            string localPath = "";
            string db_destination = "";
            string nomefile = "";
            string prog_tgt_path = "";
            Boolean resultTemp = false;

            WriteString(UserPathAnFolderName + "\\Log.txt", "DownloadAll() - ping to " + vp.addressIPtarget, false);
            if (Pinga.ping(vp.addressIPtarget))
            {
                WriteString(UserPathAnFolderName + "\\Log.txt", "  Ping OK - trasferimento in corso ? " + vp.downloadAllRun, false);
                if (!vp.downloadAllRun)
                {
                    vp.downloadAllRun = true;
                    // Clearing happens before anything is fetched: .working is emptied and other
                    // project subfolders are deleted, so local edits not yet sent are gone even if
                    // the transfer later fails.
                    resultTemp = CreateWorkingFolders(UserPathAnFolderName, true);
                    if (resultTemp)
                    {
                        WriteString(UserPathAnFolderName + "\\Log.txt", "  Trasferimento in esecuzione", false);
                        Ftp FtpClient = new Ftp(@"ftp://" + vp.addressIPtarget, vp.defaultValueUser, vp.defaultValuePassword, this);

                        System.Console.WriteLine("======================================");
                        System.Console.WriteLine("== IP : " + vp.addressIPtarget);
                        System.Console.WriteLine("======================================");

                        // trasferimento del programma
                        prog_tgt_path = "data/program";
                        System.Console.WriteLine("------- " + prog_tgt_path);
                        vp.absoluteTargetPath = prog_tgt_path;
                        // Listing uses the path set just above and fills vp.listFile with files
                        // only; subfolders go to vp.listDir and are not fetched.
                        leggiCartellaHmi("");
                        foreach (Object o in vp.listFile)
                        {
                            string file = (string)o;
                            // Names listed by the target are checked before being joined to the
                            // local folder.
                            if (!isNomeFileLocale(file)) continue;
                            WriteString(UserPathAnFolderName + "\\Log_Transfer.txt", "  (Program) Trasferimento in corso di " + file, false);
                            nomefile = file;
                            v = prog_tgt_path;
                            source = v + "/" + nomefile;
                            dest = file;
                            localPath = UserPathAnFolderName + "\\.working\\program";
                            db_destination = localPath + "\\" + dest;
                            Infos(dest);
                            FtpClient.uploadFileFromTarget(source, db_destination);
                        }

                        // trasferimento delle pagine
                        prog_tgt_path = "data/retained";
                        System.Console.WriteLine("------- " + prog_tgt_path);
                        vp.absoluteTargetPath = prog_tgt_path;
                        leggiCartellaHmi("");
                        foreach (Object o in vp.listFile)
                        {
                            string file = (string)o;
                            if (!isNomeFileLocale(file)) continue;
                            WriteString(UserPathAnFolderName + "\\Log_Transfer.txt", "  (Retained) Trasferimento in corso di " + file, false);
                            nomefile = file;
                            v = prog_tgt_path;
                            source = v + "/" + nomefile;
                            dest = file;
                            localPath = UserPathAnFolderName + "\\.working\\retained";
                            db_destination = localPath + "\\" + dest;
                            Infos(dest);
                            FtpClient.uploadFileFromTarget(source, db_destination);
                        }

                        // trasferimento delle immagini
                        prog_tgt_path = "data/plc_current/Customer/bitmaps";
                        System.Console.WriteLine("------- " + prog_tgt_path);
                        WriteString(UserPathAnFolderName + "\\Log_Transfer.txt", "  (Bitmaps) Trasferimento in corso di tutte le immagini", false);
                        leggiImmagini(FtpClient, UserPathAnFolderName + "\\.working");
                        System.Console.WriteLine("------- " + prog_tgt_path);

                        // trasferimento del db
                        source = "data/user/user.db";
                        db_destination = UserPathAnFolderName + "\\.working\\user\\user.db";
                        Infos("user.db");
                        FtpClient.uploadFileFromTarget(source, db_destination);

                        // trasferimento della configurazione del database
                        ArrayList elenco = FtpClient.directoryListSimple("/data/plc_current/GF_VEDO_SL_70CT/");
                        Infos("Database.conf");
                        // Database.conf is taken from the first of two fixed plc_current folders
                        // that lists it; when neither does, nothing is copied and result is still
                        // true.
                        if (elenco.Contains("Database.conf"))
                        {
                            source = "data/plc_current/GF_VEDO_SL_70CT/Database.conf";
                            db_destination = UserPathAnFolderName + "\\.working\\Database.conf";
                            FtpClient.uploadFileFromTarget(source, db_destination);
                        }
                        else
                        {
                            elenco = FtpClient.directoryListSimple("/data/plc_current/GF_VEDO_SL_35CT/");
                            if (elenco.Contains("Database.conf"))
                            {
                                source = "data/plc_current/GF_VEDO_SL_35CT/Database.conf";
                                db_destination = UserPathAnFolderName + "\\.working\\Database.conf";
                                FtpClient.uploadFileFromTarget(source, db_destination);
                            }
                        }
                        result = true;
                    }
                }
            }
            else
            {
                result = false;
            }

            // After a full fetch, every module is marked as in sync with the target and as needing
            // a save.
            if (result)
            {
                VarGlo.ViewIsToSync = false;
                VarGlo.LoopIsToSync = false;
                VarGlo.LogiIsToSync = false;
                VarGlo.UserIsToSync = false;
                VarGlo.CfghIsToSync = false;
                VarGlo.SetpIsToSync = false;
                VarGlo.EnrgIsToSync = false;
                VarGlo.ClokIsToSync = false;
                VarGlo.ViewIsToSave = true;
                VarGlo.LoopIsToSave = true;
                VarGlo.LogiIsToSave = true;
                VarGlo.UserIsToSave = true;
                VarGlo.CfghIsToSave = true;
                VarGlo.SetpIsToSave = true;
                VarGlo.EnrgIsToSave = true;
                VarGlo.ClokIsToSave = true;
            }
            vp.downloadAllRun = false;
            WriteString(UserPathAnFolderName + "\\Log.txt", "Risultato DownloadAll: " + result, false);
            return result;
        }

        // verifica che il nome ricevuto dal target sia un semplice nome di file
        private static Boolean isNomeFileLocale(string nome)
        {
            // Accepts a non-empty name other than . or .. with none of the characters
            // Path.GetInvalidFileNameChars lists; that set includes the path separators on
            // Windows, so an accepted name stays one path segment when joined to a local folder.
            return !String.IsNullOrEmpty(nome) && nome != "." && nome != ".."
                && nome.IndexOfAny(Path.GetInvalidFileNameChars()) < 0;
        }

        /// <summary>
        /// Regenerates defaults from the target's counts like duringUploadAllFromTargetToPc but
        /// passes the local PID flag, and skips the variable reload, the page variables and the
        /// flag reset.
        /// </summary>
        public void duringUploadAllFromTargetToPcCompare(string CompletePath)
        {
            creaProgramma.setWorkingPath(CompletePath + "/.working");
            WriteString(vp.temporaryUserPathAndFolderName() + "\\Log.txt", "   DEBUG=============================================================\n   LOC:" + vp.CFG_NMIX + "-" + vp.CFG_NEU16 + " <>  TGT:" + vp.TGT_NMIX + "-" + vp.TGT_NEU16 + "\n   LOC:" + vp.CFG_REC + "-" + vp.CFG_PID + "-" + vp.CFG_PRG + " <>  TGT:" + vp.TGT_REC + "-" + vp.TGT_PID + "-" + vp.TGT_PRG + "\n   LOC:" + vp.CFG_GET_L + "-" + vp.CFG_GET_V + " <>  TGT:" + vp.TGT_GET_L + "-" + vp.TGT_GET_V, false);
            creaProgramma.setCfgHardware(vp.TGT_NMIX, vp.TGT_NEU16, vp.CFG_TYPE);
            creaProgramma.elabora();
            creaProgramma.aggiornaFileDefault(vp.CFG_PID);
        }

        /// <summary>
        /// Upload calls this only after a successful fetch: defaults are regenerated for the
        /// target's counts and PID option, configuration variables reloaded, custom page variables
        /// rebuilt and every program's modified flag cleared.
        /// </summary>
        public void duringUploadAllFromTargetToPc(string CompletePath)
        {
            creaProgramma.setWorkingPath(CompletePath + "/.working");
            creaProgramma.setCfgHardware(vp.TGT_NMIX, vp.TGT_NEU16, vp.CFG_TYPE);
            creaProgramma.elabora();
            creaProgramma.aggiornaFileDefault(vp.TGT_PID);
            creaProgramma.cfgVarReload();

            // vp.CFG_NMIX still holds the local count here; SyncHardware copies the target's
            // values only afterwards, in afterUploadAllFromTargetToPc.
            VarGlo.variabili().creaVariabiliPagineCustom(vp.CFG_NMIX);
            resetAllFlagModificato();
        }

        /// <summary>
        /// Upload runs this even when the fetch failed. The logic program and the variables are
        /// reconnected, retained variables analysed, TGT_ copied into CFG_, and hw.info written
        /// last so it records the target's hardware.
        /// </summary>
        public void afterUploadAllFromTargetToPc()
        {
            logiche.programma.connectProject(this);
            VarGlo.variabili().connectProject(this);
            logiche.programma.analizzaVariabili(vp.temporaryUserPathAndFolderName() + "\\.working\\retained");
            SyncHardware();
            SetInfoOldVersionToUpdate();
            WriteInfoFile(vp.temporaryUserPathAndFolderName());
        }
      
      
        /// <summary>
        /// Creates an empty ToUpdate.txt marker in retained; GetInfoOldVersionToUpdate tests only
        /// whether it exists. The next fetch empties retained, so the marker disappears unless this
        /// runs again with the flag still set.
        /// </summary>
        public void SetInfoOldVersionToUpdate()
        {
            if (vp.isOldVersionToUpdate)
            {
                string filePath = vp.temporaryUserPathAndFolderName() + "\\.working\\retained\\ToUpdate.txt";
                System.IO.File.Create(filePath).Dispose();
            }
        }

        public Boolean GetInfoOldVersionToUpdate()
        {
            Boolean result = false;
            string filePath = vp.temporaryUserPathAndFolderName() + "\\.working\\retained\\ToUpdate.txt";
            result = System.IO.File.Exists(filePath);

            return result;
        }

        /// <summary>
        /// Moves vp.absoluteTargetPath like a shell: ".." drops the last segment, "" stays in
        /// place, and a name is appended after a slash or replaces an empty path. From
        /// data/program, ".." gives data and "x" gives data/program/x; from data, ".." gives the
        /// empty root.
        /// </summary>
        public void leggiCartellaHmi(string path)
        {
            string nuovo = "";
            int posiz;
            if (path.CompareTo("..") == 0)
            {
                posiz = vp.absoluteTargetPath.LastIndexOf("/");
                if (posiz >= 0)
                {
                    nuovo = vp.absoluteTargetPath.Substring(0, posiz);
                }
            }
            else
            {
                if (vp.absoluteTargetPath.CompareTo("") == 0)
                {
                    nuovo = path;
                }
                else
                {
                    if (path.CompareTo("") == 0)
                    {
                        nuovo = vp.absoluteTargetPath;
                    }
                    else
                    {
                        nuovo = vp.absoluteTargetPath + "/" + path;
                    }
                }
            }
            Ftp ftpClient = new Ftp(@"ftp://" + vp.addressIPtarget, vp.defaultValueUser, vp.defaultValuePassword, this);

            // Both a simple and a detailed listing are taken, and each simple name is matched to a
            // detailed line to tell folders, whose line starts with d, from files.
            ArrayList fileNamesSimp = ftpClient.directoryListSimple("/" + nuovo);
            ArrayList fileNamesDetail = ftpClient.directoryListDetailed("/" + nuovo);
            string[] nomi;
            string nome = "";
            string risultato = "";
            vp.listDir.Clear();
            vp.listFile.Clear();

            for (int i = 0; i < fileNamesSimp.Count; i++)
            {
                nome = ((string[])fileNamesSimp.ToArray(typeof(string)))[i];
                posiz = -1;
                foreach (String p in fileNamesDetail)
                {
                    // A detailed line is split on spaces and compared from where its seventh field
                    // begins to the end of the line, so a name containing spaces is compared
                    // whole; lines with fewer than seven fields never match.
                    nomi = p.Split(" ".ToArray(), StringSplitOptions.RemoveEmptyEntries);
                    if (nomi.Length > 6)
                    {
                        if (nome.CompareTo(p.Substring(p.IndexOf(nomi[6]))) == 0)
                        {
                            posiz = fileNamesDetail.IndexOf(p);
                        }
                    }
                    if (posiz > -1)
                    {
                        risultato = p;
                        // A matched line is removed so the following names search fewer lines.
                        fileNamesDetail.RemoveAt(posiz);
                        break;
                    }

                }
                if (risultato.StartsWith("d"))
                {
                    vp.listDir.Add("[" + nome + "]");
                }
                else
                {
                    vp.listFile.Add(nome);
                }
                vp.listDir.Sort();
                vp.listFile.Sort();
            }

            // The new path is stored only after listing, and later relative calls build on it.
            vp.absoluteTargetPath = nuovo;
        }

        /// <summary>
        /// The mode starts at 0 and the dialog gets this manager and the old-version flag before
        /// being shown modally; a false vp.SyncronizationState afterwards forces the mode back to
        /// 0, which ConnectToTarget treats as not connected.
        /// </summary>
        private void Sincronizza(bool OldVersionToUpdate)
        {
            vp.SyncronizationMode = 0;
            sync.connectPrj(this);
            sync.isOldVersion(OldVersionToUpdate);
            sync.ShowDialog();
            WriteString(vp.temporaryUserPathAndFolderName() + "\\Log.txt", "Sincronizza=" + vp.SyncronizationMode, false);

            if (vp.SyncronizationState == false)
            {
                vp.SyncronizationMode = 0;
            }
        }

        /// <summary>
        /// Appends the variable list after loading each of testiDefault.csv, testi.csv and
        /// lingua.csv that exists, in that order, so one variable can appear once per file;
        /// TestiExist keeps the last load's result.
        /// </summary>
        private void elaborateFilesVars()
        {
            string fileName = "";

            vp.listVarsProject.Clear();

            fileName = vp.temporaryUserPathAndFolderName() + "\\.working\\retained\\testiDefault.csv";
            if (File.Exists(fileName))
            {
                vp.TestiExist = VarGlo.variabili().LoadNameFromFile(fileName, false);
                vp.listVarsProject.AddRange(VarGlo.variabili().getListInfoVars());
            }
            fileName = vp.temporaryUserPathAndFolderName() + "\\.working\\retained\\testi.csv";
            if (File.Exists(fileName))
            {
                vp.TestiExist = VarGlo.variabili().LoadNameFromFile(fileName, false);
                vp.listVarsProject.AddRange(VarGlo.variabili().getListInfoVars());
            }
            fileName = vp.temporaryUserPathAndFolderName() + "\\.working\\retained\\lingua.csv";
            if (File.Exists(fileName))
            {
                vp.TestiExist = VarGlo.variabili().LoadNameFromFile(fileName, false);
                vp.listVarsProject.AddRange(VarGlo.variabili().getListInfoVars());
            }

            uint id = 0;
            string idx = "";
            int index = 0;
            SortedList comma, unita;
            string pid = "";
            // Both lists are emptied first so a missing cfg.csv leaves no values from an earlier
            // run.
            VarGlo.variabili().elencoComma.Clear();
            VarGlo.variabili().elencoUnita.Clear();
            fileName = vp.temporaryUserPathAndFolderName() + "\\.working\\retained\\cfg.csv";
            if (File.Exists(fileName))
            {
                VarGlo.variabili().LoadUnitCommaFromFile(fileName);
                comma = VarGlo.variabili().getElencoComma();
                unita = VarGlo.variabili().getElencoUnita();
                // Each entry gets its comma and unita from cfg.csv, 0 and "" when absent, and a
                // pid marker: "!OUT PID 2!" when VarGlo.elencoUsciteCollegateAPid reports the id
                // in use with PID number 2, "!!" otherwise.
                for (int i = 0; i < vp.listVarsProject.Count; i++)
                {

                    id = vp.listVarsProject.ToArray()[i].id;
                    idx = id.ToString();
                    if (comma.ContainsKey(idx))
                    {
                        index = comma.IndexOfKey(idx);
                        vp.listVarsProject.ToArray()[i].comma = (uint)comma.GetByIndex(index);
                    }
                    else
                    {
                        vp.listVarsProject.ToArray()[i].comma = 0;
                    }
                    //
                    if (unita.ContainsKey(idx))
                    {
                        index = unita.IndexOfKey(idx);
                        vp.listVarsProject.ToArray()[i].unita = (string)unita.GetByIndex(index);
                    }
                    else
                    {
                        vp.listVarsProject.ToArray()[i].unita = "";
                    }
                    if (VarGlo.elencoUsciteCollegateAPid.verificaImpegnoUscita(id))
                    {
                        pid = "!OUT PID " + VarGlo.elencoUsciteCollegateAPid.getNumeroPid(id) + "!";
                    }
                    else
                    {
                        pid = "!!";
                    }
                    vp.listVarsProject.ToArray()[i].pid = pid;
                }
            }
        }

        /// <summary>
        /// Rebuilds the program file from the editor lines, putting back records of the stored
        /// version the editor does not send. Output starts with ;PROGRAM VER 1, and blank lines and
        /// lines whose first field is not an integer are dropped. Example: editor 0;X, 101;2;a,
        /// 200;b with stored 101;1;h and 130;c gives the header, 0;X, the fixed 11 line, 101;1;h,
        /// 101;2;a, 130;c, 200;b.
        /// </summary>
        private void mergeProgram(string programID, string[] programRead, string[] programEditor)
        {
            string percorso = vp.temporaryUserPathAndFolderName() + @"//.working//program//" + programID;
            string filebck = percorso + ".bck";
            string filecsv = percorso + ".txt";

            List<string> programNew = new List<string>();
            programNew.Add(";PROGRAM VER 1");
            // originalRow is shared with InsertFB and InsertCONST: it points after the last stored
            // line they copied, so the constants scan starts past the FB records.
            vp.originalRow = 0;


            // Propongo alcune variabili di base utili per i controlli necessari
            string primo = "";
            string secondo = "";
            int primoVal = -1;
            int secondoVal = -1;
            string[] campi;

            // Altre variabili per la gestione 
            Boolean isFirstFB = false;
            Boolean isFirstCONST = false;
            string dati = "";

            // Formattazione del nuovo programma
            foreach (string campo in programEditor)
            {
                dati = campo.Trim();
                if (dati != "")
                {
                    if (dati.Contains(';'))
                    {
                        campi = dati.Split(';');
                        primo = campi[0];
                        secondo = campi[1];
                    }
                    else
                    {
                        primo = dati;
                        secondo = "";
                    }
                    primoVal = -1;
                    secondoVal = -1;
                    if (!int.TryParse(primo, out primoVal)) primoVal = -1;
                    // The second field only matters for 101 lines; a failed parse leaves 0.
                    int.TryParse(secondo, out secondoVal);

                    if (primoVal != -1)
                    {
                        // Lines whose first field is 100 or less pass through unchanged, and a 0
                        // line is followed by the fixed 11 line.
                        if (primoVal <=100)
                        {
                            programNew.Add(dati);

                            // Dopo la riga 0 aggiungo la riga 11 con il MAC
                            if (primoVal==0)
                            {
                                programNew.Add("11;MAC;00:00:00:00:00:00;");
                            }
                        }
                        else
                        {
                            if (primoVal == 102) // PROGRAM HEADER
                            {
                                programNew.Add(dati);
                            }
                            else if (primoVal == 101) // FB
                            {
                                // Stored FB records are inserted once, just before the first 101
                                // line whose second field is 2; other 101 lines pass through.
                                if (secondoVal == 2)
                                {
                                    if (isFirstFB)
                                    {
                                        programNew.Add(dati);
                                    }
                                    else
                                    {
                                        isFirstFB = true;
                                        programNew = InsertFB(programRead, programNew);
                                        programNew.Add(dati);
                                    }
                                }
                                else
                                {
                                    programNew.Add(dati);
                                }
                                
                            }
                            else if (primoVal == 200) // OUTPUT NOW USE CONST
                            {
                                // Before the first 200 line, stored 130 lines are inserted,
                                // preceded by the FB records if no 101 line with second field 2
                                // came earlier.
                                if (isFirstFB)
                                {
                                    if (isFirstCONST)
                                    {
                                        programNew.Add(dati);
                                    }
                                    else
                                    {
                                        isFirstCONST = true;
                                        programNew = InsertCONST(programRead, programNew);
                                        programNew.Add(dati);
                                    }
                                }
                                else
                                {
                                    isFirstFB = true;
                                    programNew = InsertFB(programRead, programNew);
                                    if (isFirstCONST)
                                    {
                                        programNew.Add(dati);
                                    }
                                    else
                                    {
                                        isFirstCONST = true;
                                        programNew = InsertCONST(programRead, programNew);
                                        programNew.Add(dati);
                                    }
                                }
                            }
                            else
                            {
                                programNew.Add(dati);
                            }



                        }
                    }

                }
            }

            // The merged lines overwrite the program file at its own path.
            File.WriteAllLines(percorso, programNew.ToArray(), Encoding.GetEncoding("iso-8859-1"));
        }

        /// <summary>
        /// Copies, in stored order, each stored line from originalRow on that is 101 or 111 with
        /// second field 1, or 112, 113 or 121, and moves originalRow past the last one copied;
        /// other lines in between are skipped.
        /// </summary>
        private List<string> InsertFB(string[] programRead, List<string> programNew)
        {
            int totale = programRead.Length;
            string read = "";
            string dati = "";
            string primo = "";
            string secondo = "";
            int primoVal = -1;
            int secondoVal = -1;
            string[] campi;
            for (int i = vp.originalRow; i < totale; i++)
            {
                read = programRead[i];
                dati = read.Trim();
                if (dati != "")
                {
                    if (dati.Contains(';'))
                    {
                        campi = dati.Split(';');
                        primo = campi[0];
                        secondo = campi[1];
                    }
                    else
                    {
                        primo = dati;
                        secondo = "";
                    }
                    primoVal = -1;
                    secondoVal = -1;
                    int.TryParse(primo, out primoVal);
                    int.TryParse(secondo, out secondoVal);

                    if (((primoVal == 101 || primoVal == 111) && secondoVal == 1) || primoVal == 112 || primoVal == 113 || primoVal == 121)
                    {
                        programNew.Add(dati);
                        vp.originalRow = i + 1;
                    }
                }
            }

            return programNew;
        }

        /// <summary>
        /// Same scan as InsertFB, for 130 lines only.
        /// </summary>
        private List<string> InsertCONST(string[] programRead, List<string> programNew)
        {
            int totale = programRead.Length;
            string read = "";
            string dati = "";
            string primo = "";
            string secondo = "";
            int primoVal = -1;
            int secondoVal = -1;
            string[] campi;
            for (int i = vp.originalRow; i < totale; i++)
            {
                read = programRead[i];
                dati = read.Trim();
                if (dati != "")
                {
                    if (dati.Contains(';'))
                    {
                        campi = dati.Split(';');
                        primo = campi[0];
                        secondo = campi[1];
                    }
                    else
                    {
                        primo = dati;
                        secondo = "";
                    }
                    primoVal = -1;
                    secondoVal = -1;
                    int.TryParse(primo, out primoVal);
                    int.TryParse(secondo, out secondoVal);

                    if (primoVal == 130)
                    {
                        programNew.Add(dati);
                        vp.originalRow = i + 1;
                    }
                }
            }

            return programNew;
        }

        /// <summary>
        /// Raises saveRequest and pumps messages until a control sets saveTerminated, with no
        /// timeout, then stores vp.modificato as the selected program's flag. Without a project
        /// path it only marks the save finished.
        /// </summary>
        private void SaveAndExit()
        {
            if (vp.temporaryUserPathAndFolderName() != "")
            {
                WriteString(vp.temporaryUserPathAndFolderName() + "\\Log.txt", "SaveAndExit()", false);
                vp.saveExecuted = false;
                vp.saveTerminated = false;
                vp.saveRequest = true;
                while (!vp.saveTerminated)
                {
                    Application.DoEvents();
                }
                setFlagModificato();
            }
            else
            {
                vp.saveTerminated = true;
            }
        }

        /// <summary>
        /// Acts only when the pending split-zero mode differs from the current one. The first line
        /// starting with 180;ARC_SPLIT_ZERO_MODE; is replaced and the current value updated; with
        /// current 0 and pending 2 the line becomes 180;ARC_SPLIT_ZERO_MODE;2. Without such a line
        /// the file is rewritten unchanged and the two values stay different.
        /// </summary>
        private void SaveCfg()
        {
            WriteString(vp.temporaryUserPathAndFolderName() + "\\Log.txt", "SaveCfg()", false);

            // Modifica file di configurazione
            string nomeFile = vp.temporaryUserPathAndFolderName() + "\\.working\\retained\\cfg.csv";
            if (System.IO.File.Exists(nomeFile))
            {
                if (vp.cfgFile_arc_split_zero_mode != vp.cfgFile_arc_split_zero_mode_new)
                {
                    string[] letture = System.IO.File.ReadAllLines(nomeFile, Encoding.GetEncoding("iso-8859-1"));
                    for (int i = 0; i < letture.Length; i++)
                    {
                        if (letture[i].StartsWith("180;ARC_SPLIT_ZERO_MODE;"))
                        {
                            vp.cfgFile_arc_split_zero_mode = vp.cfgFile_arc_split_zero_mode_new;
                            // vp.modificato is set so the setFlagModificato call below marks the
                            // selected program as modified.
                            vp.modificato = true;
                            letture[i] = "180;ARC_SPLIT_ZERO_MODE;" + vp.cfgFile_arc_split_zero_mode;
                            break;
                        }
                    }
                    System.IO.File.WriteAllLines(nomeFile, letture, Encoding.GetEncoding("iso-8859-1"));
                    setFlagModificato();
                }

            }
        }

        /// <summary>
        /// Moves the selected program's stored flag into logiche.programma.modificato, adding the
        /// program with false on first use, then clears vp.modificato so it collects only changes
        /// made from now on; setFlagModificato writes it back.
        /// </summary>
        private void getFlagModificato()
        {
            string chiave = vp.elementoSelezionato;
            int posiz = -1;
            if (!vp.progModificato.ContainsKey(chiave))
            {
                vp.progModificato.Add(chiave, false);
            }
            posiz = vp.progModificato.IndexOfKey(chiave);
            vp.modificato = (Boolean)vp.progModificato.GetByIndex(posiz);
            logiche.programma.modificato = vp.modificato;
            vp.modificato = false;
        }

        /// <summary>
        /// A program never registered by getFlagModificato or isModified is not added, so its flag
        /// is not stored.
        /// </summary>
        private void setFlagModificato()
        {
            string chiave = vp.elementoSelezionato;
            Boolean ist = vp.modificato;
            int posiz = vp.progModificato.IndexOfKey(chiave);
            if (posiz > -1)
            {
                vp.progModificato.SetByIndex(posiz, ist);
            }
        }

        /// <summary>
        /// Sets every program's flag to false after a complete transfer, when local files and
        /// target agree.
        /// </summary>
        private void resetAllFlagModificato()
        {
            int totale = vp.progModificato.Count;
            string chiave = "";
            Boolean ist = false;
            int posiz = 0;

            for (int i = 0; i < totale; i++)
            {
                chiave = (string)vp.progModificato.GetKey(i);
                posiz = vp.progModificato.IndexOfKey(chiave);
                ist = (Boolean)vp.progModificato.GetByIndex(posiz);
                vp.progModificato.SetByIndex(posiz, false);
            }
        }

        //------------------------------------------------------------------------
        // SEZIONE LANGUAGES MANAGEMENT
        //------------------------------------------------------------------------
        public void LanguagesManagement(string pathGft)
        {
            // The custom path is set before languagesConfigure scans it, and English defaults load
            // before the selected language. languageElaboration never replaces an existing key, so
            // loading into tables that already hold entries keeps the first value.
            languageSetCustomPath(pathGft);
            languagesConfigure();
            languageLoadDefault();
            languageLoadSelected();
        }

        /// <summary>
        /// Resource folders are taken from the .gft file's grandparent: for C:\A\B\p.gft,
        /// CustomLangPath becomes C:\A\Dict and the compare stylesheet sits below C:\A. A rejected
        /// path clears CustomLangPath but keeps the previous stylesheet path.
        /// </summary>
        public void languageSetCustomPath(string pathGft)
        {
            WriteString(vp.temporaryUserPathAndFolderName() + "\\Log.txt", 
                "Path: " + pathGft,
                false);

            if (isPathCorrect(pathGft))
            {
                vp.CustomLangPath =
                    Directory.GetParent(
                        Directory.GetParent(pathGft).FullName).FullName + 
                        "\\Dict";

                vp.pathXslCompare =
                    Directory.GetParent(
                        Directory.GetParent(pathGft).FullName).FullName +
                        "\\GetLogic\\Compare.xsl";
            }
            else
            {
                vp.CustomLangPath = "";
            }
        }

        /// <summary>
        /// Requires a .gft ending in any letter case and at least two separators of one kind:
        /// C:\A\p.gft splits into three parts and passes, C:\p.gft into two and fails. Backslashes
        /// and slashes are counted separately.
        /// </summary>
        public Boolean isPathCorrect(string path)
        {
            Boolean result = false;
            string pathq = path;
            
            if(path.ToLower().EndsWith(".gft"))
            {
                if(path.Split('\\').Length > 2 || path.Split('/').Length > 2)
                { 
                    result = true;
                }
            }

            return result;
        }

        /// <summary>
        /// Built-in languages come from string resources named messages_&lt;culture&gt;:
        /// messages_de_DE becomes de-DE and is listed as "Deutsch (Deutschland) [de-DE]". Custom
        /// files named lang_*.dic in CustomLangPath are listed next; none of these lists is cleared
        /// first.
        /// </summary>
        public void languagesConfigure()
        {
            string keyname = "";
            string valkey = "";
            string tovis = "";
            ResourceSet resourceSet = Properties.Resources.ResourceManager.GetResourceSet(System.Globalization.CultureInfo.CurrentCulture, true, true);
            var resources = resourceSet.Cast<System.Collections.DictionaryEntry>().Select(obj => obj).ToList();

            foreach (System.Collections.DictionaryEntry item in resources)
            {
                keyname = (string)item.Key;
                if (item.Value is string && keyname.StartsWith("messages_"))
                {
                    tovis = keyname.Replace("messages_", "");
                    tovis = tovis.Replace("_", "-");
                    // confronto sulla base del codice internazionale
                    // es: de-DE o es-ES o fr-CA
                    this.vp.Languages.Add(System.Globalization.CultureInfo.GetCultureInfo(tovis).NativeName + " [" + tovis + "]");
                    this.vp.LanguagesRes.Add(keyname);

                     WriteString(vp.temporaryUserPathAndFolderName() + "\\Log.txt", 
                          " - Lang: " + keyname,
                          false);
                }
            }

            // An empty CustomLangPath makes Directory.Exists false, so no custom scan happens.
            if (Directory.Exists(this.vp.CustomLangPath))
            {
                foreach (string file_path in Directory.GetFiles(this.vp.CustomLangPath))
                {
                    keyname = Path.GetFileNameWithoutExtension(file_path);
                    valkey = Path.GetExtension(file_path);
                    if (keyname.StartsWith("lang_") && valkey == ".dic")
                    {
                        this.vp.LanguagesCustom.Add(keyname + valkey);
                        this.vp.LanguagesCustomRes.Add(keyname + valkey);

                        this.languageOverwrite(keyname);
                    }
                }

            }
        }

        public void languageOverwrite(string nomeFile)
        {
        }

        // Risorsa principale inglese e di default
        public void languageLoadDefault()
        {
            // Parses the built-in English resource into vp.LanguageDefault.
            languageElaboration(Properties.Resources.messages_en_US.ToString(), this.vp.LanguageDefault);
        }

        /// <summary>
        /// Maps the code to a built-in resource name and a custom file name, with unknown codes and
        /// EN both using English.
        /// </summary>
        public void languageLoadSelected()
        {
            // Recupero la lingua che corrisponda alla relativa del progetto
            // 
            string language = this.vp.LANG_GF_EXPRESS;
            string nomefile_dic = "";
            switch (this.vp.LANG_GF_EXPRESS)
            {
                case "DE":
                    language = "messages_de_DE";
                    nomefile_dic = "lang_DE.dic";
                    break;
                case "ES":
                    language = "messages_es_ES";
                    nomefile_dic = "lang_ES.dic";
                    break;
                case "FR":
                    language = "messages_fr_FR";
                    nomefile_dic = "lang_FR.dic";
                    break;
                case "IT":
                    language = "messages_it_IT";
                    nomefile_dic = "lang_IT.dic";
                    break;
                case "TU":
                    language = "messages_tu_TU";
                    nomefile_dic = "lang_TU.dic";
                    break;
                case "EN":
                    language = "messages_en_US";
                    nomefile_dic = "lang_US.dic";
                    break;
                default:
                    language = "messages_en_US";
                    nomefile_dic = "lang_US.dic";
                    break;
            }

            WriteString(vp.temporaryUserPathAndFolderName() + "\\Log.txt",
                          "languageLoadSelected(" + language+ ")",
                          false);


            // A custom file found by languagesConfigure wins over the built-in resource, and a
            // resource not listed there falls back to messages_en_US: IT with lang_IT.dic present
            // loads the file, otherwise messages_it_IT if listed.
            if (this.vp.LanguagesCustomRes.Contains(nomefile_dic))
            {
                language = nomefile_dic;
            }
            else if (!this.vp.LanguagesRes.Contains(language))
            {
                language = "messages_en_US";
            }
            languageLoad(language);
        }

        // verifica se esiste la stringa passata come parametro
        // se esiste carica la lingua
        // impostata di default la stringa di traduzione 'messages_en_US'
        public void languageLoad(string language)
        {
            // Names starting with messages_ are looked up among string resources, and a missing
            // one leaves content empty so nothing is added; any other name is read as a file from
            // CustomLangPath with File.ReadAllText, which decodes UTF-8 unless a byte-order mark
            // says otherwise.
            WriteString(vp.temporaryUserPathAndFolderName() + "\\Log.txt",
                          "languageLoad(" + language + ")",
                          false);

            string filePath = "";
            string keyname = "";
            string content = "";
            if (language.StartsWith("messages_"))
            {
                ResourceSet resourceSet = Properties.Resources.ResourceManager.GetResourceSet(System.Globalization.CultureInfo.CurrentCulture, true, true);
                var resources = resourceSet.Cast<System.Collections.DictionaryEntry>().Select(obj => obj).ToList();
                foreach (System.Collections.DictionaryEntry item in resources)
                {
                    keyname = (string)item.Key;
                    if (item.Value is string && keyname == language)
                    {
                        content = (string)item.Value;
                        break;
                    }
                }
            }
            else
            {
                filePath = this.vp.CustomLangPath + "\\" + language;
                content = File.ReadAllText(filePath);
            }
            languageElaboration(content, this.vp.LanguageActive);
        }

        /// <summary>
        /// Splits on CRLF only, so text using bare LF arrives as one line. Each valid line splits
        /// at its first '=' into a trimmed key and an untrimmed value: "title = Main" stores title
        /// with " Main". Empty and already present keys are skipped, so the first definition wins.
        /// </summary>
        public void languageElaboration(string riga, SortedList<string, string> sl)
        {
            string[] myArr =
                Regex.Split(riga, "\r\n");

            string[] linea;
            String keyname = "";
            String content = "";

            for (int k = 0; k < myArr.Length; k++)
            {
                myArr[k].TrimStart();
                if (rigaValida(myArr[k]) == true)
                {
                    linea = myArr[k].Split(new char[] { '=' }, 2);

                    keyname = linea[0].Trim();
                    content = linea[1];

                    if (keyname != "" && sl.ContainsKey(keyname) == false)
                    {
                        sl.Add(keyname, content);
                    }
                }
            }
        }

        /// <summary>
        /// A line counts when it is non-empty, does not start with # or ;, and contains '='.
        /// </summary>
        public Boolean rigaValida(string riga)
        {
            Boolean result = false;

            if (riga.Length > 0)
            {
                if (riga.StartsWith("#") == false)
                {
                    if (riga.StartsWith(";") == false)
                    {
                        if (riga.Contains("="))
                        {
                            result = true;
                        }

                    }
                }
            }

            return result;
        }

        //------------------------------------------------------------------------
        // SEZIONE INFOFILE
        //------------------------------------------------------------------------

        // scrive il file delle informazioni
        // aggiornamento del file hw.info perchè la sua assenza non permetterebbe 
        // l'apertura del programma
        public void WriteInfoFile(string path)
        {
            // Replaces hw.info with key=value lines from the CFG_ values, Booleans written as True
            // or False, in the layout ReadHardwareFromInfo parses.
            WriteString(vp.temporaryUserPathAndFolderName() + "\\Log.txt", "InfoFile()", false);

            string dat = path + @"\.working\hw.info";
            using (StreamWriter outputFile = new StreamWriter(dat, false, Encoding.GetEncoding("iso-8859-1")))
            {
                outputFile.WriteLine("type=" + vp.CFG_TYPE);
                outputFile.WriteLine("mix=" + vp.CFG_NMIX);
                outputFile.WriteLine("u16=" + vp.CFG_NEU16);
                outputFile.WriteLine("rec=" + vp.CFG_REC);
                outputFile.WriteLine("pid=" + vp.CFG_PID);
                outputFile.WriteLine("prg=" + vp.CFG_PRG);
                outputFile.WriteLine("getl=" + vp.CFG_GET_L);
                outputFile.WriteLine("getv=" + vp.CFG_GET_V);
            }
        }

        /// <summary>
        /// Same layout with fixed values: the current type, one mix, no EU16 and every option on.
        /// </summary>
        public void WriteInfoFileDefault(string path)
        {
            WriteString(vp.temporaryUserPathAndFolderName() + "\\Log.txt", "InfoFile()", false);

            string dat = path + @"\.working\hw.info";
            using (StreamWriter outputFile = new StreamWriter(dat, false, Encoding.GetEncoding("iso-8859-1")))
            {
                outputFile.WriteLine("type=" + vp.CFG_TYPE);
                outputFile.WriteLine("mix=1");
                outputFile.WriteLine("u16=0");
                outputFile.WriteLine("rec=True");
                outputFile.WriteLine("pid=True");
                outputFile.WriteLine("prg=True");
                outputFile.WriteLine("getl=True");
                outputFile.WriteLine("getv=True");
            }
        }

        /// <summary>
        /// Does nothing unless vp.opt_debug_log_file is set, which GestisciParametri reads from the
        /// settings file. A missing file, or newFile true, first gets a three-line banner that
        /// replaces any content; the text is then appended. The file is opened and closed on each
        /// call.
        /// </summary>
        public void WriteString(string PathAndName, string toWrite, Boolean newFile)
        {
            if (vp.opt_debug_log_file)
            {
                if (!File.Exists(PathAndName) || newFile)
                {
                    using (StreamWriter outputFile = new StreamWriter(PathAndName, false, Encoding.GetEncoding("iso-8859-1")))
                    {
                        outputFile.WriteLine("=======================");
                        outputFile.WriteLine("=     File create     =");
                        outputFile.WriteLine("=======================");
                    }
                }

                using (StreamWriter outputFile = new StreamWriter(PathAndName, true, Encoding.GetEncoding("iso-8859-1")))
                {
                    outputFile.WriteLine(toWrite);
                }
            }
        }

        /// <summary>
        /// Replaces the whole file with the lines, only when debug logging is on.
        /// </summary>
        public void WriteArrayString(string PathAndName, string[] toWrite)
        {
            if (vp.opt_debug_log_file)
            {
                File.WriteAllLines(PathAndName, toWrite, Encoding.GetEncoding("iso-8859-1"));
            }
        }

        /// <summary>
        /// Cycles v through 0 to max: with max 3, v goes 1, 2, 3, then 0. In an unchecked context
        /// uint.MaxValue wraps to 0 in the increment itself.
        /// </summary>
        public void execCount(ref uint v, uint max)
        {
            v++;
            if (v > max)
                v = 0;
        }

        public void InitVars()
        {
            VarGlo.gestoreVarGloPagine.elencoPagine.Clear();
        }

        /// <summary>
        /// A new settings object is created on each call; New and Load run this last.
        /// </summary>
        public void startGestioneImpostazioni()
        {
            impostazione = new Impostazioni(this);
            GestisciParametri();
        }

        /// <summary>
        /// Applies the settings file to vp, each key falling back to a current value when absent;
        /// nothing changes when LeggiIni returns null.
        /// </summary>
        public void GestisciParametri()
        {
            uint v = vp.targetMaxVersion;
            IniFileCfg = impostazione.LeggiIni();
            if (IniFileCfg != null)
            {
                VarGlo.vp.vistaLadder = IniFileCfg.ReadBoolean("LOGIC", "vista_ladder", VarGlo.vp.defaultProxy);
                VarGlo.vp.finestraMessaggiNascosta = IniFileCfg.ReadBoolean("LOGIC", "finestra_messaggi_nascosta", VarGlo.vp.finestraMessaggiNascosta);
                VarGlo.vp.logiche_shortDescription = IniFileCfg.ReadBoolean("LOGIC", "logiche_shortDescription", VarGlo.vp.defaultProxy);

                // The messages panel is updated at once when the user control is already
                // registered.
                if (VarGlo.getlogicUserControl != null) VarGlo.getlogicUserControl.controllaVisibilityPannelloMessaggi(VarGlo.vp.finestraMessaggiNascosta);

                // lettura dell'informazione
                if (vp.StandaloneMode())
                {
                    // The ip is read only in standalone mode, and forceversion only outside it.
                    vp.addressIPtarget = IniFileCfg.ReadString("TARGET", "ip", vp.addressIPtarget);
                }

                vp.defaultProxy = IniFileCfg.ReadBoolean("TARGET", "proxy", vp.defaultProxy);

                if (!vp.StandaloneMode())
                {
                    // Without the key, the current targetMaxVersion is reparsed unchanged; a
                    // non-numeric value makes TryParse leave 0 in v, which becomes
                    // targetMaxVersion.
                    vp.defaultForceVersion = IniFileCfg.ReadString("DEBUG", "forceversion", vp.targetMaxVersion.ToString());
                    if (vp.defaultForceVersion != "")
                    {
                        unchecked { uint.TryParse(vp.defaultForceVersion.Trim(), out v); }
                        vp.targetMaxVersion = v;
                    }
                }

                string level = IniFileCfg.ReadString("DEBUG", "level", vp.LevelDebug.ToString());
                // A non-numeric level likewise leaves 0 in LevelDebug.
                unchecked { uint.TryParse(level.Trim(), out vp.LevelDebug); }
                vp.opt_debug_log_file = IniFileCfg.ReadBoolean("DEBUG", "opt_debug_log_file", vp.opt_debug_log_file);

                vp.opt_print_ladder = IniFileCfg.ReadBoolean("PRINT", "opt_print_ladder", vp.opt_print_ladder);
                vp.opt_print_ladder_comment = IniFileCfg.ReadBoolean("PRINT", "opt_print_ladder_comment", vp.opt_print_ladder_comment);
                vp.opt_print_ladder_description = IniFileCfg.ReadBoolean("PRINT", "opt_print_ladder_description", vp.opt_print_ladder_description);
                vp.opt_print_crossreference = IniFileCfg.ReadBoolean("PRINT", "opt_print_crossreference", vp.opt_print_crossreference);
            }
            Console.WriteLine("LEVEL DEBUG IS " + vp.LevelDebug);
        }
    }


}
