/*
 * Runs a project session for a COM host: it keeps the shared VarPublic state, builds the project's
 * .working folder tree, and moves its files to and from a target device over FTP. Entry points
 * such as New, Load, SetHardware, Upload and Download set the local CFG_* or target TGT_* hardware
 * fields on vp, then drive creaProgramma to regenerate files and rewrite hw.info. Program CSV
 * files are merged from the editor with rows kept from disk, renumbered against the target's
 * execprog2.csv and reconciled with files under delayed. The constructor publishes this instance
 * and vp through VarGlo, so other code shares the same state.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using System.Text;
using System.IO;
using System.Resources;
using System.Globalization;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.Runtime.InteropServices;

using Cfg_x850.Dialogs;

namespace Cfg_x850 {
    /// <summary>
    /// Exposed to COM with a fixed class id and an AutoDual class interface, so COM clients bind
    /// directly to the public methods and fields below. Adding, removing or reordering public
    /// members changes the dual interface that early-bound clients were built against.
    /// </summary>
    [Guid("DD2D88CA-9D79-4CCF-AD51-F448C5B34354")]
    [ProgId("GetLogic_230.GetLogicPrjManager")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [ComVisible(true)]
    public class GetLogicPrjManager {

        /// <summary>
        /// Public and never assigned inside this class, so callers set and read it directly.
        /// </summary>
        public Simulator simulatore;
        /// <summary>
        /// Recreated by startGestioneImpostazioni on every New and Load. GestisciParametri reads
        /// the ini through it, so it stays null until one of those has run.
        /// </summary>
        public Impostazioni impostazione;
        
        /// <summary>
        /// Page handler bound to this project by Import_ViewConversion. DownloadAllFromPCToTarget
        /// also uses it to send used images when VarGlo has no page manager.
        /// </summary>
        private GestorePagine gestoreLocPagine;
        /// <summary>
        /// Result of the last impostazione.LeggiIni call. When it is null, GestisciParametri leaves
        /// every option at its current value.
        /// </summary>
        private IniFile IniFileCfg;

        /// <summary>
        /// Session state for paths, hardware fields, program lists and the save handshake flags.
        /// The constructor assigns it to VarGlo.vp, so vp and VarGlo.vp name the same object until
        /// another manager is constructed.
        /// </summary>
        public VarPublic vp = new VarPublic();
        /// <summary>
        /// Logic editor state. getFlagModificato copies the stored modified flag into
        /// programma.modificato, and Download and CompareExecute clear it after saving.
        /// </summary>
        public Logiche logiche = new Logiche();
        /// <summary>
        /// Program and default-file generator. Every sequence here calls setWorkingPath and
        /// setCfgHardware before elabora, so the generator works on this project's .working folder
        /// with the intended size.
        /// </summary>
        public CreaProgramma creaProgramma = new CreaProgramma();
        /// <summary>
        /// Used only by Import_ViewConversion, and only when the GET_V option is set.
        /// </summary>
        private ResizeCustomPages resizeCP = new ResizeCustomPages();
        /// <summary>
        /// Modal synchronisation dialog shown by Sincronizza. Infos also forwards file names to it
        /// as progress text during transfers.
        /// </summary>
        private Sync sync = new Sync();
        /// <summary>
        /// Connected to this instance in the constructor, configured by AfterCompareParameters and
        /// run by CompareExecute and ForcedCompareExecute.
        /// </summary>
        private Compare compare = new Compare();

        /// <summary>
        /// Both globals are assigned before anything else, so compare.connectPrj and any later
        /// VarGlo user see this instance. Constructing a second manager replaces both globals.
        /// </summary>
        public GetLogicPrjManager() {
            VarGlo.getLogicPrjManager = this;
            VarGlo.vp = vp;
            compare.connectPrj(this);
            gestoreLocPagine = new GestorePagine();
        }

        #region "PERMANENTE"

        /// <summary>
        /// Creates the getLogic tree under local application data. Any exception is logged and
        /// reported as false, so every getter below then returns an empty string.
        /// </summary>
        private bool creaCartellaDatiPermanenti() {
            // ris becomes true only when the try block finishes with every level present. A level
            // that is still missing after CreateDirectory sets errore, and any exception leaves
            // ris false.
            bool ris = false;
            bool errore = false;
            try {
                DirectoryInfo di;
                //cartella utente
                string userFolder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData);
                // Levels are checked from the root down. CreateDirectory would also build missing
                // parents, but checking each level lets a failure at any depth set errore.
                if (!Directory.Exists(userFolder + "/getLogic")) {
                    di = Directory.CreateDirectory(userFolder + "/getLogic");
                    if (!di.Exists) errore = true;
                }
                if (!Directory.Exists(userFolder + "/getLogic/immagini")) {
                    di = Directory.CreateDirectory(userFolder + "/getLogic/immagini");
                    if (!di.Exists) errore = true;
                }
                if (!Directory.Exists(userFolder + "/getLogic/immagini/originali")) {
                    di = Directory.CreateDirectory(userFolder + "/getLogic/immagini/originali");
                    if (!di.Exists) errore = true;
                }
                if (!Directory.Exists(userFolder + "/getLogic/immagini/plk")) {
                    di = Directory.CreateDirectory(userFolder + "/getLogic/immagini/plk");
                    if (!di.Exists) errore = true;
                }
                if (!Directory.Exists(userFolder + "/getLogic/modbus")) {
                    di = Directory.CreateDirectory(userFolder + "/getLogic/modbus");
                    if (!di.Exists) errore = true;
                }
                if (!Directory.Exists(userFolder + "/getLogic/preferenze")) {
                    di = Directory.CreateDirectory(userFolder + "/getLogic/preferenze");
                    if (!di.Exists) errore = true;
                }
                if (!errore) ris = true;
            } catch {
                VarGlo.tracciaEccezioni("creaCartellaDatiPermanenti\r\n");
            }
            return ris;
        }

        /// <summary>
        /// The whole folder tree is checked, and created where missing, on every call. An empty
        /// string signals failure, so callers must test it before building paths on it.
        /// </summary>
        public string getCartellaDatiPermanenti() {
            //cartella utente
            string userFolder = "";
            // Returns the local application data root, not the getLogic folder.
            if (creaCartellaDatiPermanenti()) userFolder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData);
            return userFolder;
        }

        /// <summary>
        /// Same pattern as the other getters: the full tree is ensured first, and an empty string
        /// comes back if that failed.
        /// </summary>
        public string getCartellaDatiModbus() {
            string folder = "";
            if (creaCartellaDatiPermanenti()) {
                folder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData) + "/getLogic/modbus";
            }
            return folder;
        }

        /// <summary>
        /// Returns the images root. The originali and plk folders below it have their own getters.
        /// </summary>
        public string getCartellaImmagini() {
            string folder = "";
            if (creaCartellaDatiPermanenti()) {
                folder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData) + "/getLogic/immagini";
            }
            return folder;
        }

        /// <summary>
        /// Returns the originali subfolder of images, or an empty string if the tree could not be
        /// created.
        /// </summary>
        public string getCartellaImmaginiOriginali() {
            string folder = "";
            if (creaCartellaDatiPermanenti()) {
                folder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData) + "/getLogic/immagini/originali";
            }
            return folder;
        }

        /// <summary>
        /// Returns the plk subfolder of images, or an empty string if the tree could not be
        /// created.
        /// </summary>
        public string getCartellaImmaginiPlk() {
            string folder = "";
            if (creaCartellaDatiPermanenti()) {
                folder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData) + "/getLogic/immagini/plk";
            }
            return folder;
        }

        /// <summary>
        /// Returns the preferenze folder, or an empty string if the tree could not be created.
        /// </summary>
        public string getCartellaPreferenze() {
            string folder = "";
            if (creaCartellaDatiPermanenti()) {
                folder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData) + "/getLogic/preferenze";
            }
            return folder;
        }

        #endregion

        #region "EXPORT"

        //se chiamato esternamente è G., altrimenti X. per il Wizard e la scelta scheda
        public void setFirst() {
            // Once this flag is set, ConnectToTarget no longer overwrites the local hardware with
            // the target's. Load sets the same flag.
            vp.initWizard = true;
        }

        /// <summary>
        /// The device type is stored and the wizard flag set before InitVars empties the page list.
        /// Only param "PYRO" has an effect; any other value leaves IsPyroTool as it was, since it
        /// is never reset here.
        /// </summary>
        public void SetType(int t, string param) {
            if (param == "PYRO") {
                //si può personalizzare per tipo di metodo, se PYRO NULL tutti gli altri dovranno impostarlo
                vp.IsPyroTool = true;
            }
            // CFG_TYPE decides the 2850 clamping in ModifySingleDataCfg and
            // ModifySingleTestiDefault, and it is the type written to hw.info.
            vp.CFG_TYPE = t;
            setFirst();
            // InitVars dereferences VarGlo.gestoreVarGloPagine, so a page manager must exist
            // before SetType is called.
            InitVars();
        }

        /// <summary>
        /// LANG_GF_EXPRESS must be stored before LanguagesManagement, because languageLoadSelected
        /// reads it to choose the table.
        /// </summary>
        public void SetLanguage(string lang, string pathGft) {
            WriteString(vp.temporaryUserPathAndFolderName + "\\Log.txt", "SetLanguage(" + lang + ")", false);
            vp.LANG_GF_EXPRESS = lang;
            LanguagesManagement(pathGft);
        }

        /// <summary>
        /// Records hardware reported for either the device or the local project, then regenerates
        /// variables and hw.info. The log line at the end shows both sides so differences can be
        /// spotted.
        /// </summary>
        public void InfoHardware(uint mix, uint u16, bool rec, bool pid, bool prg, bool getl, bool getv, uint codesw, bool tgt) {

            // An open variable grid is flushed first, so its edits are not lost when variables are
            // reloaded below.
            if (VarGlo.vp.gridVar_IS_ACTIVE || VarGlo.vp.gridVar_InLogic_IS_ACTIVE) {
                in_VarGrid_SaveData();
            }

            WriteString(vp.temporaryUserPathAndFolderName + "\\Log.txt", "InfoHardware(" + mix + "," + u16 + "|" + rec + "," + pid + "," + prg + "|" + getl + "," + getv + "|" + tgt + "|" + codesw + ")", false);
            // tgt selects whether the values describe the connected device or the local project.
            // Both paths then rebuild the program generator and variables from the local CFG size.
            if (tgt) {
                vp.TGT_NMIX = mix; vp.TGT_NEU16 = u16; vp.TGT_REC = rec; vp.TGT_PID = pid; vp.TGT_PRG = prg; vp.TGT_GET_L = getl; vp.TGT_GET_V = getv; vp.TGT_CODE_SW = codesw;
            } else {
                vp.CFG_NMIX = mix; vp.CFG_NEU16 = u16; vp.CFG_REC = rec; vp.CFG_PID = pid; vp.CFG_PRG = prg; vp.CFG_GET_L = getl; vp.CFG_GET_V = getv; vp.CFG_CODE_SW = codesw;
            }
            // The generator receives the incoming mix and u16 arguments here, whichever side tgt
            // selected, together with the local device type.
            creaProgramma.setCfgHardware(mix, u16, vp.CFG_TYPE);
            // codeSwActivation reads CFG_CODE_SW, so with tgt set the activation flag still
            // follows the local code.
            codeSwActivation();
            // The variable store is connected to this project before the retained folder is
            // analysed and before cfgVarReload runs.
            VarGlo.variabili().connectProject(this);
            VarGlo.programma.analizzaVariabili(vp.temporaryUserPathAndFolderName + "\\.working\\retained");
            // Here setWorkingPath comes after the retained analysis, which uses its own explicit
            // path. It still precedes cfgVarReload.
            creaProgramma.setWorkingPath(vp.temporaryUserPathAndFolderName + "\\.working");
            creaProgramma.cfgVarReload();
            // hw.info is always written from the CFG fields, so a call with tgt set rewrites it
            // with the unchanged local values.
            WriteInfoFile(vp.temporaryUserPathAndFolderName);
            WriteString(vp.temporaryUserPathAndFolderName + "\\Log.txt", "   LOC:" + vp.CFG_NMIX + "-" + vp.CFG_NEU16 + " <>  TGT:" + vp.TGT_NMIX + "-" + vp.TGT_NEU16 + "\n   LOC:" + vp.CFG_REC + "-" + vp.CFG_PID + "-" + vp.CFG_PRG + " <>  TGT:" + vp.TGT_REC + "-" + vp.TGT_PID + "-" + vp.TGT_PRG + "\n   LOC:" + vp.CFG_GET_L + "-" + vp.CFG_GET_V + " <>  TGT:" + vp.TGT_GET_L + "-" + vp.TGT_GET_V + "\n   LOC:" + vp.CFG_CODE_SW + " <>  TGT:" + vp.TGT_CODE_SW, false);
        }


        /// <summary>
        /// Applies a new local hardware layout and converts the project's files from the previous
        /// one. Example: going from 1 MIX to 2 passes oldMix 1 to modificaDefault and modificaFile
        /// while CFG_NMIX is already 2.
        /// </summary>
        public void SetHardware(uint mix, uint u16, bool opt_rec, bool opt_pid, bool opt_prg, bool opt_get_l, bool opt_get_v, uint codeSoftware) {

            WriteString(vp.temporaryUserPathAndFolderName + "\\Log.txt", "SetHardware(" + mix + "," + u16 + "," + opt_rec + "|" + opt_pid + "," + opt_prg + "|" + opt_get_l + "," + opt_get_v + ")", false);

            // The old mix, EU16, PID and code values are kept because modificaDefault and
            // modificaFile rewrite files from the old layout to the new one. They must be captured
            // before the fields are overwritten.
            uint oldMix = vp.CFG_NMIX;
            uint oldU16 = vp.CFG_NEU16;

            bool oldPID = vp.CFG_PID;
            vp.CFG_NMIX = mix;
            vp.CFG_NEU16 = u16;
            bool oldRec = vp.CFG_REC;
            bool oldPid = vp.CFG_PID;
            bool oldPrg = vp.CFG_PRG;
            vp.CFG_REC = opt_rec;
            vp.CFG_PID = opt_pid;
            vp.CFG_PRG = opt_prg;

            bool oldGetl = vp.CFG_GET_L;
            bool oldGetv = vp.CFG_GET_V;
            vp.CFG_GET_L = opt_get_l;
            vp.CFG_GET_V = opt_get_v;

            uint oldCodeSw = vp.CFG_CODE_SW;
            vp.CFG_CODE_SW = codeSoftware;

            // The working path and new size are set first, so elabora and both rewrites act on
            // this project's .working folder.
            creaProgramma.setWorkingPath(vp.temporaryUserPathAndFolderName + "/.working");
            creaProgramma.setCfgHardware(mix, u16, vp.CFG_TYPE);
            // elabora runs with the new size before modificaDefault and modificaFile convert the
            // existing files from the old layout.
            creaProgramma.elabora();
            creaProgramma.modificaDefault(oldMix, oldU16);
            // modificaFile receives the old and new MIX, EU16 and code values, the new option
            // flags and the old PID flag alongside the new one.
            creaProgramma.modificaFile(oldMix, oldU16, vp.CFG_NMIX, vp.CFG_NEU16, vp.CFG_PID, vp.CFG_GET_V, vp.CFG_REC, vp.CFG_GET_L, vp.CFG_PRG, oldPID, oldCodeSw, vp.CFG_CODE_SW);
            // Variables are re-analysed only after the files are rewritten, then custom-page
            // variables are rebuilt for the new MIX count.
            VarGlo.programma.analizzaVariabili(vp.temporaryUserPathAndFolderName + "\\.working\\retained");
            VarGlo.variabili().creaVariabiliPagineCustom(vp.CFG_NMIX);
            // The activation flag is refreshed from the new code before hw.info records the new
            // layout.
            codeSwActivation();
            WriteInfoFile(vp.temporaryUserPathAndFolderName);
            WriteString(vp.temporaryUserPathAndFolderName + "\\Log.txt", "   LOC:" + vp.CFG_NMIX + "-" + vp.CFG_NEU16 + " <>  TGT:" + vp.TGT_NMIX + "-" + vp.TGT_NEU16 + "\n   LOC:" + vp.CFG_REC + "-" + vp.CFG_PID + "-" + vp.CFG_PRG + " <>  TGT:" + vp.TGT_REC + "-" + vp.TGT_PID + "-" + vp.TGT_PRG + "\n   LOC:" + vp.CFG_GET_L + "-" + vp.CFG_GET_V + " <>  TGT:" + vp.TGT_GET_L + "-" + vp.TGT_GET_V + "\n   LOC:" + vp.CFG_CODE_SW + " <>  TGT:" + vp.TGT_CODE_SW, false);
        }

        /// <summary>
        /// Only codeSwActivated[0] is ever written. Any other slots keep whatever values they had.
        /// </summary>
        public void codeSwActivation() {
            for (uint i = 0; i < 1; i++) {
                // Only bit 0 is tested, since the loop runs once with i + 1 = 1. For example,
                // CFG_CODE_SW = 3 sets codeSwActivated[0], and 2 clears it.
                if ((vp.CFG_CODE_SW & (i + 1)) == 1) {
                    vp.codeSwActivated[i] = true;
                } else {
                    vp.codeSwActivated[i] = false;
                }
            }
        }

        /// <summary>
        /// Any value other than exactly "CFG", including "cfg" or null, returns the target fields.
        /// </summary>
        public InfoHW GetHardware(string quale) {
            InfoHW ihw = new InfoHW();
            if (quale == "CFG") {
                ihw.mix = vp.CFG_NMIX;
                ihw.u16 = vp.CFG_NEU16;
                ihw.rec = vp.CFG_REC;
                ihw.pid = vp.CFG_PID;
                ihw.prg = vp.CFG_PRG;
                ihw.getl = vp.CFG_GET_L;
                ihw.getv = vp.CFG_GET_V;
                ihw.codesw = vp.CFG_CODE_SW;
            } else {
                ihw.mix = vp.TGT_NMIX;
                ihw.u16 = vp.TGT_NEU16;
                ihw.rec = vp.TGT_REC;
                ihw.pid = vp.TGT_PID;
                ihw.prg = vp.TGT_PRG;
                ihw.getl = vp.TGT_GET_L;
                ihw.getv = vp.TGT_GET_V;
                ihw.codesw = vp.TGT_CODE_SW;
            }
            WriteString(vp.temporaryUserPathAndFolderName + "\\Log.txt", "GetHardware(" + quale + "," + ihw.mix + "," + ihw.u16 + " | " + ihw.rec + "," + ihw.pid + "," + ihw.prg + " | " + ihw.getl + "," + ihw.getv + " | " + ihw.codesw + ")", false);
            return ihw;
        }

        /// <summary>
        /// Copies every target field onto the matching local one through a temporary InfoHW and
        /// refreshes the activation flag. No files are regenerated, so callers such as
        /// duringUploadAllFromTargetToPc run elabora themselves.
        /// </summary>
        public void SyncHardware() {
            InfoHW ihw = new InfoHW();
            ihw.mix = vp.TGT_NMIX;
            ihw.u16 = vp.TGT_NEU16;
            ihw.rec = vp.TGT_REC;
            ihw.pid = vp.TGT_PID;
            ihw.prg = vp.TGT_PRG;
            ihw.getl = vp.TGT_GET_L;
            ihw.getv = vp.TGT_GET_V;
            ihw.codesw = vp.TGT_CODE_SW;
            vp.CFG_NMIX = ihw.mix;
            vp.CFG_NEU16 = ihw.u16;
            vp.CFG_REC = ihw.rec;
            vp.CFG_PID = ihw.pid;
            vp.CFG_PRG = ihw.prg;
            vp.CFG_GET_L = ihw.getl;
            vp.CFG_GET_V = ihw.getv;
            vp.CFG_CODE_SW = ihw.codesw;
            codeSwActivation();
            WriteString(vp.temporaryUserPathAndFolderName + "\\Log.txt", "SyncHardware(" + ihw.mix + "," + ihw.u16 + " | " + ihw.rec + "," + ihw.pid + "," + ihw.prg + " | " + ihw.getl + "," + ihw.getv + " | " + ihw.codesw + ")", false);
        }

        /// <summary>
        /// Throws if hw.info is missing. Keys not present keep the InfoHWExtended defaults, unknown
        /// keys are ignored, and a later line with the same key overwrites an earlier one.
        /// </summary>
        public InfoHWExtended ReadHardwareFromInfo(string path) {
            InfoHWExtended ihwe = new InfoHWExtended();
            string[] dati = System.IO.File.ReadAllLines(path + "\\.working\\hw.info", System.Text.Encoding.GetEncoding("iso-8859-1"));
            string[] r;
            string riga;
            foreach (string rigaTxt in dati) {
                riga = rigaTxt;
                // Only r[1] is read, so a value containing '=' keeps just the text before its
                // second '='. A line without '=' throws at r[1] only when its text matches one of
                // the keys.
                r = riga.Split('=');
                switch (r[0]) {
                    // TryParse writes 0 or false when a value does not parse, so a malformed line
                    // clears that field rather than skipping it.
                    case "type": Int32.TryParse(r[1], out ihwe.type); break;
                    case "mix": UInt32.TryParse(r[1], out ihwe.info.mix); break;
                    case "u16": UInt32.TryParse(r[1], out ihwe.info.u16); break;
                    case "rec": Boolean.TryParse(r[1], out ihwe.info.rec); break;
                    case "pid": Boolean.TryParse(r[1], out ihwe.info.pid); break;
                    case "prg": Boolean.TryParse(r[1], out ihwe.info.prg); break;
                    case "getl": Boolean.TryParse(r[1], out ihwe.info.getl); break;
                    case "getv": Boolean.TryParse(r[1], out ihwe.info.getv); break;
                    case "codesw": UInt32.TryParse(r[1], out ihwe.info.codesw); break;
                }
            }
            return ihwe;
        }

        /// <summary>
        /// Switches the recorded device type between the two supported values. Only the type line
        /// changes; every other line is written back unchanged and in the same order.
        /// </summary>
        public void TrasformTypeHardwareInInfo(string path) {
            string[] dati = System.IO.File.ReadAllLines(path + "\\.working\\hw.info", System.Text.Encoding.GetEncoding("iso-8859-1"));
            string[] r;
            string rigaTxt;
            string type = "";
            for (int i = 0; i < dati.Length; i++) {
                rigaTxt = dati[i];
                r = rigaTxt.Split('=');
                switch (r[0]) {
                    case "type":
                        type = r[1];
                        // The stored type flips. "2850" becomes "3850", and any other value,
                        // "3850" included, becomes "2850".
                        if (type == "2850") {
                            type = "3850";
                        } else {
                            type = "2850";
                        }
                        dati[i] = "type=" + type;
                    break;
                }
            }
            // The file is rewritten in place with the same ISO-8859-1 encoding it was read with.
            System.IO.File.WriteAllLines(path + "\\.working\\hw.info", dati, System.Text.Encoding.GetEncoding("iso-8859-1"));
        }

        public void SetIPAddress(string ipAddress) {
            WriteString(vp.temporaryUserPathAndFolderName + "\\Log.txt", "SetIPAddress(" + ipAddress + ")", false);
            // An address set here takes the session out of standalone mode. GestisciParametri then
            // stops taking the target address from the ini file.
            vp.addressIPtarget = ipAddress;
            //connetti ftp
            vp.StandaloneMode(false);
        }

        /// <summary>
        /// Read-and-clear: the renaming flag is reported once and then reset.
        /// </summary>
        public bool isProgramRenamed() {
            // vp.renaming is set by DownloadAllFromPCToTarget when the user accepts renumbering,
            // so a caller sees one true per accepted renumbering.
            bool t = vp.renaming;
            vp.renaming = false;
            return t;
        }

        /// <summary>
        /// elementoSelezionato must be set before getFlagModificato, which looks the program up by
        /// that name.
        /// </summary>
        public void SetProgram(string program) {
            WriteString(vp.temporaryUserPathAndFolderName + "\\Log.txt", "SetProgram - " + program, false);
            vp.elementoSelezionato = program;
            getFlagModificato();
            string nomeProgramma = System.IO.Path.GetFileNameWithoutExtension(vp.elementoSelezionato);
            // Example: program "program_3_PUMP.csv" gives loadedProgramPath equal to the project
            // folder plus "\program_3_PUMP".
            vp.loadedProgramPath = vp.temporaryUserPathAndFolderName + "\\" + nomeProgramma;
        }

        public bool isModified(string programma) {
            bool ris = false;
            int index = -1;
            // Registering the name here also lets later setFlagModificato calls for it be stored.
            if (!vp.progModificato.ContainsKey(programma)) {
                vp.progModificato.Add(programma, false);
            }
            index = vp.progModificato.IndexOfKey(programma);
            // An unknown program is registered as unmodified and reported as false.
            ris = (bool)vp.progModificato.GetByIndex(index);
            return ris;
        }

        /// <summary>
        /// Codes outside 0 to 9 return false.
        /// </summary>
        public bool IsModuleToSync(int chi) {
            bool ris = false;
            switch (chi) {
                case 0: ris = VarGlo.LogiIsToSync; break;
                case 1: ris = VarGlo.LoopIsToSync; break;
                case 2: ris = VarGlo.ViewIsToSync; break;
                // Module 3 counts as needing sync when either user or level data does.
                case 3: ris = VarGlo.UserIsToSync || VarGlo.LevlIsToSync; break;
                case 4: ris = VarGlo.CfghIsToSync; break;
                case 5: ris = VarGlo.SetpIsToSync; break;
                case 6: ris = VarGlo.EnrgIsToSync; break;
                case 7: ris = VarGlo.ClokIsToSync; break;
                case 8: ris = VarGlo.TrndIsToSync; break;
                case 9: ris = VarGlo.FTPcIsToSync; break;
            }
            return ris;
        }

        public void SetUserControlMultiple(int chi) {
            vp.UserControlMultipleIs = chi;
        }

        //parametri di configurazione

        public uint GetSplitZeroMode() {
            // Returns the mode last applied to cfg.csv, not a pending value stored by
            // SetSplitZeroMode.
            WriteString(vp.temporaryUserPathAndFolderName + "\\Log.txt", "GetSplitZeroMode - " + vp.cfgFile_arc_split_zero_mode, false);
            return vp.cfgFile_arc_split_zero_mode;
        }

        /// <summary>
        /// Only records the requested mode. SaveCfg writes it into cfg.csv during Download,
        /// CompareExecute or ExitFromReport, and only if it differs from the current mode.
        /// </summary>
        public void SetSplitZeroMode(uint szm) {
            WriteString(vp.temporaryUserPathAndFolderName + "\\Log.txt", "SetSplitZeroMode - " + szm, false);
            vp.cfgFile_arc_split_zero_mode_new = szm;
        }

        #endregion

        #region "IHM"

        /// <summary>
        /// Resets the error flag, optionally aligns local hardware with the target, then runs the
        /// modal sync dialog. The returned value is the sync mode the dialog left.
        /// </summary>
        public int ConnectToTarget(bool OldVersionToUpdate) {
            vp.GFExpressConnectionError = false;
            WriteString(vp.temporaryUserPathAndFolderName + "\\Log.txt", "ConnectToTarget(" + OldVersionToUpdate + ")", false);
            int ris = 0;
            // Outside the wizard, the local hardware is overwritten with the target's before
            // syncing.
            if (!vp.initWizard) {
                //sincronizza hw loc ed hw tgt
                SetHardware(vp.TGT_NMIX, vp.TGT_NEU16, vp.TGT_REC, vp.TGT_PID, vp.TGT_PRG, vp.TGT_GET_L, vp.TGT_GET_V, vp.TGT_CODE_SW);
            }
            WriteString(vp.temporaryUserPathAndFolderName + "\\Log.txt", "   LOC:" + vp.CFG_NMIX + "-" + vp.CFG_NEU16 + " <>  TGT:" + vp.TGT_NMIX + "-" + vp.TGT_NEU16 + "\n   LOC:" + vp.CFG_REC + "-" + vp.CFG_PID + "-" + vp.CFG_PRG + " <>  TGT:" + vp.TGT_REC + "-" + vp.TGT_PID + "-" + vp.TGT_PRG + "\n   LOC:" + vp.CFG_GET_L + "-" + vp.CFG_GET_V + " <>  TGT:" + vp.TGT_GET_L + "-" + vp.TGT_GET_V + "\n   LOC:" + vp.CFG_CODE_SW + " <>  TGT:" + vp.TGT_CODE_SW, false);
            // The program status lists are emptied before the sync dialog runs.
            ClearStatusPrograms();
            // Sincronizza blocks on the modal dialog and leaves its result in
            // vp.SyncronizationMode.
            Sincronizza(OldVersionToUpdate);
            // Modes -1 and 1 count as connected. The mode is also returned to the caller.
            if (vp.SyncronizationMode == -1 || vp.SyncronizationMode == 1) {
                // In this class GFExpressConnection is set true only here. A mode of 0 leaves any
                // earlier value in place, and only DisconnectToTarget clears it.
                vp.GFExpressConnection = true;
            }
            ris = vp.SyncronizationMode;
            return ris;
        }

        /// <summary>
        /// Always returns true. It only sets flags, asks the Modbus task to stop through
        /// spegniTaskModbus and clears program status.
        /// </summary>
        public bool DisconnectToTarget() {
            vp.GFExpressConnectionError = false;
            vp.GFExpressConnection = false;
            vp.spegniTaskModbus = true;
            ClearStatusPrograms();
            return true;
        }

        /// <summary>
        /// Unlike New, ExtractPath is called with memPath false, so temporaryUserPathAndFolderName
        /// keeps its old value and the existence check tests that stored path, not workPath.
        /// </summary>
        public bool NewDefault(string workPath) {
            bool ris = false;
            ris = ExtractPath(workPath, false);
            if (ris) {
                ris = CreateWorkingFolders(workPath, true);
                if (ris) {
                    creaProgramma.setWorkingPath(workPath + "/.working");
                    creaProgramma.setCfgHardware(vp.CFG_NMIX, vp.CFG_NEU16, vp.CFG_TYPE);
                    creaProgramma.elabora();
                    // The generator uses the current CFG size, and no hw.info is written here,
                    // unlike New.
                    creaProgramma.creaFile();
                }
            }
            return ris;
        }

        /// <summary>
        /// Loops over the length of selectedLogic_Num. firstLogic_Showed_Idx, lastLogic_Showed_Idx
        /// and logic_Draw_Dir_Buf must be at least as long, or this throws.
        /// </summary>
        public void logic_Indexes_Init() {
            for (int i = 0; i < vp.selectedLogic_Num.Count(); i++) {
                vp.firstLogic_Showed_Idx[i] = 0;
                vp.lastLogic_Showed_Idx[i] = 0;
                vp.selectedLogic_Num[i] = 0;
                vp.logic_Draw_Dir_Buf[i] = 0;
            }
        }

        public void set_Cutom_FONTS() {
            // Fonts are loaded once. The flag stops repeated additions.
            if (!VarGlo.vp.customFonts_InitDone) {
                Byte[] data = Cfg_x850.Properties.Resources.BIG_MMM_5;
                // AddMemoryFont takes a pointer to unmanaged memory, so each font resource is
                // first copied into a CoTaskMem block.
                IntPtr p = Marshal.AllocCoTaskMem(data.Length);
                Marshal.Copy(data, 0, p, data.Length);
                VarGlo.vp.custom_Fonts.AddMemoryFont(p, data.Length);
                Marshal.FreeCoTaskMem(p);

                data = Cfg_x850.Properties.Resources.rb_mono;
                p = Marshal.AllocCoTaskMem(data.Length);
                Marshal.Copy(data, 0, p, data.Length);
                VarGlo.vp.custom_Fonts.AddMemoryFont(p, data.Length);
                Marshal.FreeCoTaskMem(p);

                // The families collected from both resources decide the panel fonts: entry 0 goes
                // to panel_50_Font and entry 1 to panel_36_Font.
                vp.customFont_Families = vp.custom_Fonts.Families;

                // At least two families must have been added, or indexing entry 1 throws.
                vp.panel_50_Font = vp.customFont_Families[0];
                vp.panel_36_Font = vp.customFont_Families[1];

                VarGlo.vp.customFonts_InitDone = true;
            }
        }

        public bool New(string workPath) {
            bool ris = false;
            // With memPath true, workPath becomes the project path before the existence check, so
            // ExtractPath succeeds only if workPath exists.
            ris = ExtractPath(workPath, true);
            if (ris) {
                // Clear true empties .working and deletes every other subfolder of the project.
                ris = CreateWorkingFolders(workPath, true);
                if (ris) {
                    creaProgramma.setWorkingPath(workPath + "/.working");
                    if (vp.StandaloneMode()) {
                        // In standalone mode the size comes from the configuration. Otherwise a 1
                        // MIX, 0 EU16 project is created.
                        creaProgramma.setCfgHardware(vp.configurazione.numero_MIX(), vp.configurazione.numero_EU16(), vp.CFG_TYPE);
                    } else {
                        creaProgramma.setCfgHardware(1, 0, vp.CFG_TYPE);
                    }
                    creaProgramma.elabora();
                    creaProgramma.creaFile();
                }
            }
            // hw.info and the page store request are written only on success. The log lines, image
            // list, settings and index reset below run either way.
            if (ris) WriteInfoFile(vp.temporaryUserPathAndFolderName);
            if (ris) VarGlo.gestoreVarGloPagine.save_CP_Store_Request_OnRead();

            WriteString(vp.temporaryUserPathAndFolderName + "\\Log.txt", "New(" + workPath + ")", false);
            WriteString(vp.temporaryUserPathAndFolderName + "\\Log.txt", "Type is " + vp.CFG_TYPE, false);
            WriteString(vp.temporaryUserPathAndFolderName + "\\Log.txt", "   LOC:" + vp.CFG_NMIX + "-" + vp.CFG_NEU16 + " <>  TGT:" + vp.TGT_NMIX + "-" + vp.TGT_NEU16 + "\n   LOC:" + vp.CFG_REC + "-" + vp.CFG_PID + "-" + vp.CFG_PRG + " <>  TGT:" + vp.TGT_REC + "-" + vp.TGT_PID + "-" + vp.TGT_PRG + "\n   LOC:" + vp.CFG_GET_L + "-" + vp.CFG_GET_V + " <>  TGT:" + vp.TGT_GET_L + "-" + vp.TGT_GET_V + "\n   LOC:" + vp.CFG_CODE_SW + " <>  TGT:" + vp.TGT_CODE_SW, false);

            // The user image list and the ini settings are reloaded for the new project.
            VarGlo.creationListImage();
            startGestioneImpostazioni();
            logic_Indexes_Init();
            return ris;
        }

        public bool Load(string workPath) {
            bool ris = true;

            string[] excludedFolder = { ".working" };
            // Everything in the project folder except .working is removed before loading.
            CleanPath(workPath, excludedFolder);

            // ExtractPath runs after the cleaning. Its result is what Load returns, but the steps
            // below run even when it fails.
            ris = ExtractPath(workPath, true);

            // Missing subfolders are recreated without clearing, so the program and retained files
            // in .working are kept. Its result is not used.
            RestoreWorkingFolders(workPath);
            VarGlo.gestoreVarGloPagine.save_CP_Store_Request_OnRead();

            // After a load the project counts as initialised, so a later ConnectToTarget keeps
            // local hardware.
            vp.initWizard = true;

            WriteString(vp.temporaryUserPathAndFolderName + "\\Log.txt", "Load(" + workPath + ")", false);
            WriteString(vp.temporaryUserPathAndFolderName + "\\Log.txt", "Type is " + vp.CFG_TYPE, false);

            //LEGGO CARTELLA IMMAGINI UTENTE
            VarGlo.creationListImage();
            //LEGGO IMPOSTAZIONI
            startGestioneImpostazioni();
            // Logic view indexes start from zero for the loaded project.
            logic_Indexes_Init();
            return ris;
        }

        public bool Save() {
            bool ris = true;                       

            if (VarGlo.gestoreVarGloPagine != null) {
                VarGlo.gestoreVarGloPagine.scriviPagine(true, false);
                VarGlo.ViewIsToSave = false;
            }

            // For editors 1 and 3 to 8 a save is requested, and the UI thread pumps messages with
            // Application.DoEvents until the editor sets saveTerminated. Values 0 and 2, and any
            // other value, skip this step.
            switch (vp.UserControlOnVideo) {
                case 0: break; //niente
                case 1:
                case 3:
                case 4:
                case 5:
                case 6:
                case 7:
                case 8:
                    vp.saveRequest = true;
                    vp.saveTerminated = false;
                    //Attende che il salvataggio si concluda
                    while (!vp.saveTerminated) {
                        Application.DoEvents();
                    }
                    break;
                case 2: break;  //trend
            }

            // Eight save flags are cleared here. ViewIsToSave was cleared above only when a page
            // manager exists, and TrndIsToSave and FTPcIsToSave are left as they are.
            VarGlo.LogiIsToSave = false;
            VarGlo.LoopIsToSave = false;
            VarGlo.UserIsToSave = false;
            VarGlo.LevlIsToSave = false;
            VarGlo.CfghIsToSave = false;
            VarGlo.SetpIsToSave = false;
            VarGlo.EnrgIsToSave = false;
            VarGlo.ClokIsToSave = false;

            // Always returns true.
            return ris;
        }

        public bool Upload() {
            VarGlo.StartSplash(vp.getString("splash.upload.from.target"));
            // uploadInCorso stays set for the whole transfer and the hardware resync that follows.
            VarGlo.uploadInCorso = true;
            WriteString(vp.temporaryUserPathAndFolderName + "\\Log.txt", "From GF_eXpress - Upload From Target ()", false);
            // Files are fetched into the current project folder. The hardware resync runs only
            // after a successful transfer, while afterUploadAllFromTargetToPc and closing the
            // splash always run.
            bool ris = uploadAllFromTargetToPc(vp.temporaryUserPathAndFolderName);

            if (ris) {
                duringUploadAllFromTargetToPc(vp.temporaryUserPathAndFolderName);
            }
            afterUploadAllFromTargetToPc();

            VarGlo.CloseSplash();
            VarGlo.uploadInCorso = false;
            return ris;
        }

        public bool Download() {
            VarGlo.StartSplash(vp.getString("splash.download.to.target"));
            string s = vp.programFolder();
            // programFolder may start with a backslash. It is dropped so the program file name is
            // built as "name.csv".
            if (s.StartsWith("\\")) s = s.Substring(1);
            WriteString(vp.temporaryUserPathAndFolderName + "\\Log.txt", "From GF_eXpress - Download To Target ()", false);
            WriteString(vp.temporaryUserPathAndFolderName + "\\Log.txt", "Programma selezionato : " + s, false);
            // A non-empty program folder means a program editor is open. Its file is selected as
            // "name.csv", saved, and the flags are set so the logic view refreshes.
            if (vp.programFolder() != "") {
                vp.elementoSelezionato = s + ".csv";
                SaveAndExit();
                logiche.programma.modificato = false;
                vp.modificato = true;
                logiche.aggiornaLogiche = true;
            } else {
                // With no program open, only editors 3 to 8 are saved. Any other value skips
                // SaveAndExit.
                if (vp.UserControlOnVideo == 3) {
                    //da Fb
                    SaveAndExit();
                } else if (vp.UserControlOnVideo == 4) {
                    //da Clock
                    SaveAndExit();
                } else if (vp.UserControlOnVideo == 5) {
                    //da StPoint
                    SaveAndExit();
                } else if (vp.UserControlOnVideo == 6) {
                    //da TotalizerClock
                    SaveAndExit();
                } else if (vp.UserControlOnVideo == 7) {
                    //da PID
                    SaveAndExit();
                } else if (vp.UserControlOnVideo == 8) {
                    //da PID
                    SaveAndExit();
                }
            }

            // SaveCfg applies a pending split-zero mode to cfg.csv before the files are sent.
            SaveCfg();
            // false is passed because this method already shows its own splash.
            bool ris = DownloadAllFromPCToTarget(false);
            WriteString(vp.temporaryUserPathAndFolderName + "\\Log.txt", "close splash", false);
            VarGlo.CloseSplash();
            return ris;
        }

        /// <summary>
        /// Only compWhat 0 starts a comparison. Any other value just writes the log lines.
        /// </summary>
        public void AfterCompareParameters(string fileName, int compWhat, int compWith, string compFolder) {
            WriteString(vp.temporaryUserPathAndFolderName + "\\Log.txt", "AfterCompareParameters()", false);
            string towhat = "", towith = "";
            switch(compWhat) {
                case 0: towhat = "all parameters"; break;
                case 1: towhat = "menu parameters"; break;
            }
            switch (compWith) {
                case 0: towith = "target"; break;
                case 1: towith = "gfe"; break;
                case 2: towith = "default"; break;
            }
            WriteString(vp.temporaryUserPathAndFolderName + "\\Log.txt", "  - Report File       : " + fileName, false);
            WriteString(vp.temporaryUserPathAndFolderName + "\\Log.txt", "  - Folder Comparison : " + compFolder, false);
            WriteString(vp.temporaryUserPathAndFolderName + "\\Log.txt", "  -                   : " + towith, false);

            // The compare object receives the report file, the comparison source and the folder
            // before CompareExecute runs it.
            if (compWhat == 0) {
                compare.SetParameters(fileName, compWith, compFolder);
                CompareExecute();
            }
        }

        public bool Import_IsHardwareOK(string path) {
            bool ris = false;
            // Reads hw.info from the folder being imported, so that folder's .working\hw.info must
            // exist or this throws.
            InfoHWExtended ihwe = ReadHardwareFromInfo(path);
            // A 3850 project is accepted only with at most 2 MIX. Anything else is accepted as is.
            if (ihwe.type == 3850) { // 3850 è migliore di 2850
                if (ihwe.info.mix > 2) { //2850 ha solo 2 MIX max
                    ris = false;
                } else {
                    ris = true;
                }
            } else { //2850
                ris = true;
            }
            return ris;
        }

        public bool Import_IsProgramsOK(string path) {
            bool ris = false;
            InfoHWExtended ihwe = ReadHardwareFromInfo(path);
            System.IO.DirectoryInfo di = new System.IO.DirectoryInfo(path + "\\.working\\program\\");
            // The listing runs before the type check, so a missing .working\program folder throws
            // for any type.
            System.IO.FileInfo[] fi = di.GetFiles("program_*.csv");
            if (ihwe.type == 3850) { // 3850 è migliore di 2850
                // A 3850 project is accepted only with at most 200 program_*.csv files.
                if (fi.Length > 200) {
                    ris = false;
                } else {
                    ris = true;
                }
            } else { //2850
                ris = true;
            }
            return ris;
        }

        /// <summary>
        /// The copied project's pages are converted only if the copy step succeeded.
        /// </summary>
        public bool Import_Execution(string path) {
            bool ris = false;
            ris = Import_CopyContents(path);
            if (ris) {
                Import_ViewConversion();
            }
            return ris;
        }

        /// <summary>
        /// Returns null when the dialog is cancelled.
        /// </summary>
        public string import_Browse_For_GFE() {
            string path = null;
            //Open File from PC
            OpenFileDialog diagFile = new System.Windows.Forms.OpenFileDialog();
            diagFile.Title = VarGlo.vp.getString("import.browseFile");
            diagFile.Filter = "GFE configuration files (*.gfe)|*.gfe|All files (*.*)|*.*";
            diagFile.FilterIndex = 1;
            if (diagFile.ShowDialog() == DialogResult.OK) {
                path = diagFile.FileName;
            }
            return path;
        }

        public bool Import_CopyContents(string path) {
            // The working folder is recreated, and its siblings cleared, before copying in the
            // imported tree.
            bool ris = CreateWorkingFolders(vp.temporaryUserPathAndFolderName, true);
            if (ris) {
                // The imported project folder is copied into the current project folder with its
                // third argument set to true.
                VarGlo.DirectoryCopy(path, vp.temporaryUserPathAndFolderName, true);
                // The imported type, when it is not the session's, is flipped before it is read
                // back into CFG. The two clamping steps then follow vp.CFG_TYPE, not the file.
                if (ReadHardwareFromInfo(vp.temporaryUserPathAndFolderName).type != vp.CFG_TYPE) TrasformTypeHardwareInInfo(vp.temporaryUserPathAndFolderName);
                InfoHWExtended ihwe = ReadHardwareFromInfo(vp.temporaryUserPathAndFolderName);
                vp.CFG_NMIX = ihwe.info.mix;
                vp.CFG_NEU16 = ihwe.info.u16;
                vp.CFG_REC = ihwe.info.rec;
                vp.CFG_PID = ihwe.info.pid;
                vp.CFG_PRG = ihwe.info.prg;
                vp.CFG_GET_L = ihwe.info.getl;
                vp.CFG_GET_V = ihwe.info.getv;
                vp.CFG_CODE_SW = ihwe.info.codesw;
                // Both rewrites read vp.CFG_TYPE and need retained\cfg.csv and
                // retained\testiDefault.csv to exist, or they throw.
                ModifySingleDataCfg(vp.temporaryUserPathAndFolderName);
                ModifySingleTestiDefault(vp.temporaryUserPathAndFolderName);
            }
            return ris;
        }

        public void ModifySingleDataCfg(string path) {
            string[] dati = System.IO.File.ReadAllLines(path + "\\.working\\retained\\cfg.csv", System.Text.Encoding.GetEncoding("iso-8859-1"));
            string[] r;
            int num = 0;
            for (int i = 0; i < dati.Length; i++) {
                if (dati[i].Contains(";")) {
                    // Matched rows are split on ';' and rejoined, so their other columns keep
                    // their text. Example: with type 2850, "164;X;9" becomes "164;X;4". A matched
                    // row with fewer than three columns throws at r[2].
                    r = dati[i].Split(';');
                    switch (r[0]) {
                        // For a 2850 device, column 2 is clamped to 4 for code 164 and to 6 for
                        // code 165. Non-numeric values are left as they are.
                        case /*"PANEL_LOGOUT_TIMEOUT"*/ "164":
                            if (Int32.TryParse(r[2], out num)) {
                                if (num > 4) {
                                    if (vp.CFG_TYPE == 2850) {
                                        r[2] = "4";
                                        dati[i] = String.Join(";", r);
                                    }
                                }
                            }
                            break;
                        case /*"PANEL_SAVER_TIMEOUT"*/ "165":
                            if (Int32.TryParse(r[2], out num)) {
                                if (num > 6) {
                                    if (vp.CFG_TYPE == 2850) {
                                        r[2] = "6";
                                        dati[i] = String.Join(";", r);
                                    }
                                }
                            }
                            break;
                    }
                }
            }
            System.IO.File.WriteAllLines(path + "\\.working\\retained\\cfg.csv", dati, System.Text.Encoding.GetEncoding("iso-8859-1"));
        }

        public void ModifySingleTestiDefault(string path) {
            string[] dati = System.IO.File.ReadAllLines(path + "\\.working\\retained\\testiDefault.csv", System.Text.Encoding.GetEncoding("iso-8859-1"));
            List<string> nuovo = new List<string>();
            string[] r;
            int c = 0;
            for (int i = 0; i < dati.Length; i++) {
                if (dati[i].Contains(";")) {
                    r = dati[i].Split(';');
                    // A code that does not parse becomes 0 and the line is kept.
                    Int32.TryParse(r[0], out c);
                    // For a 2850 device, text codes 8340 to 8355 are dropped. Lines without ';'
                    // and with other codes are kept.
                    if (c >= 8340 &&  c <= 8355 && vp.CFG_TYPE == 2850) {
                        continue;
                    } else {
                        nuovo.Add(dati[i]);
                    }
                } else {
                    nuovo.Add(dati[i]);
                }
            }
            string[] res = nuovo.ToArray();
            System.IO.File.WriteAllLines(path + "\\.working\\retained\\testiDefault.csv", res, System.Text.Encoding.GetEncoding("iso-8859-1"));
        }

        /// <summary>
        /// collegaProject runs first so the page handler is bound to this project. With GET_V set
        /// the imported pages are converted; without it default pages are generated in the project
        /// folder.
        /// </summary>
        public void Import_ViewConversion() {
            gestoreLocPagine.collegaProject(this);
            if (vp.CFG_GET_V) {
                resizeCP.connectPrj(this);
                resizeCP.ConversionView();
            } else {
                creaProgramma.cfgPagineDefault(vp.temporaryUserPathAndFolderName);
            }
        }

        /// <summary>
        /// programID is the full file name, extension included. A file that does not exist is
        /// ignored.
        /// </summary>
        public void DeleteProgram(string programID) {
            WriteString(vp.temporaryUserPathAndFolderName + "\\Log.txt", "Delete(" + programID + ")", false);
            string programName = vp.temporaryUserPathAndFolderName + "\\.working\\program\\" + programID;
            if (System.IO.File.Exists(programName)) {
                System.IO.File.Delete(programName);
            }
        }

        public string[] GetProgramsList() {
            WriteString(vp.temporaryUserPathAndFolderName + "\\Log.txt", "GetProgramsList()", false);
            string[] res = null;
            string dir = "";
            // The template and zone programs are generated before listing whenever their files are
            // missing.
            checkFor_Dflt_TMP_Program();
            checkFor_Dflt_ZONE_Programs();
            // Process the list of files found in the directory.
            string path = vp.temporaryUserPathAndFolderName + "/.working/program";
            if (System.IO.Directory.Exists(path)) {
                res = System.IO.Directory.GetFiles(path);
                // Full paths are replaced by bare file names in place. Returns null when the
                // program folder does not exist, and an empty array when it is empty.
                if (res.Count() > 0) {
                    for (int i = 0; i < res.Count(); i++) {
                        dir = System.IO.Path.GetFileName(res[i]);
                        res[i] = dir;
                        WriteString(vp.temporaryUserPathAndFolderName + "\\Log.txt", "  - " + dir, false);
                    }
                }
            }
            return res;
        }

        /// <summary>
        /// Only checks for existence; an existing template file is never regenerated.
        /// </summary>
        public void checkFor_Dflt_TMP_Program() {
            string path = vp.temporaryUserPathAndFolderName + "/.working/program";
            if (!System.IO.File.Exists(path + "/program_1_TEMPLATE.csv")) {
                creaProgramma.generate_DfltProgram_Tmp(path);
            }
        }

        public void checkFor_Dflt_ZONE_Programs() {
            string path = vp.temporaryUserPathAndFolderName + "/.working/program";

            // Each zone program has a fixed file name and its own generator, and only missing
            // files are regenerated. The numbers do not follow zone order: zone 1 is program 11,
            // zone 7 is program 7.
            if (!System.IO.File.Exists(path + "/program_11_ZONE_CFG_1.csv")) {
                creaProgramma.generate_DfltProgram_1(path);
            }

            if (!System.IO.File.Exists(path + "/program_9_ZONE_CFG_2.csv")) {
                creaProgramma.generate_DfltProgram_2(path);
            }

            if (!System.IO.File.Exists(path + "/program_10_ZONE_CFG_3.csv")) {
                creaProgramma.generate_DfltProgram_3(path);
            }

            if (!System.IO.File.Exists(path + "/program_12_ZONE_CFG_4.csv")) {
                creaProgramma.generate_DfltProgram_4(path);
            }

            if (!System.IO.File.Exists(path + "/program_13_ZONE_CFG_5.csv")) {
                creaProgramma.generate_DfltProgram_5(path);
            }

            if (!System.IO.File.Exists(path + "/program_14_ZONE_CFG_6.csv")) {
                creaProgramma.generate_DfltProgram_6(path);
            }

            if (!System.IO.File.Exists(path + "/program_7_ZONE_CFG_7.csv")) {
                creaProgramma.generate_DfltProgram_7(path);
            }

            if (!System.IO.File.Exists(path + "/program_8_ZONE_CFG_8.csv")) {
                creaProgramma.generate_DfltProgram_8(path);
            }
        }

        /// <summary>
        /// Reads the generator through VarGlo.getLogicPrjManager, the most recently constructed
        /// manager. The match is by substring, so any name containing "1_TEMPLATE", such as
        /// program_21_TEMPLATE.csv, is treated as the template.
        /// </summary>
        public bool check_Program_VisibleForEdit(string prgName) {
            bool res = false;

            if (prgName.Contains("1_TEMPLATE")) {
                if (VarGlo.getLogicPrjManager.creaProgramma.CONFIG_USE_TEMPLATE) {
                    res = true;
                }
            } else if (prgName.Contains("ZONE_CFG_")) {
                if (VarGlo.getLogicPrjManager.creaProgramma.PROGRAM_SIMPLE_READ_MODE != 0) {
                    res = true;
                }
            } else {
                res = true;
            }

            return res;
        }

        /// <summary>
        /// runningPrograms is filled by CheckStatusPrograms. The result is an empty array when
        /// nothing runs, never null.
        /// </summary>
        public string[] GetExecPrograms() {
            WriteString(vp.temporaryUserPathAndFolderName + "\\Log.txt", "GetExecPrograms()", false);
            string[] res = null;

            if (vp.runningPrograms.Count > 0) {
                WriteString(vp.temporaryUserPathAndFolderName + "\\Log.txt", "  .Prog in running -> Creo List", false);
                res = vp.runningPrograms.ToArray();
                foreach (string st in res) {
                    WriteString(vp.temporaryUserPathAndFolderName + "\\Log.txt","                       " + st, false);
                }
            } else {
                res = new string[] { };
            }
            return res;
        }

        /// <summary>
        /// Each entry has the form "name|oldId|newId" built by CheckStatusPrograms.
        /// </summary>
        public string[] GetRenumeratingPrograms() {
            WriteString(vp.temporaryUserPathAndFolderName + "\\Log.txt", "GetRenumeratingPrograms()", false);
            string[] res = null;

            if (vp.renumeringPrograms.Count > 0) {
                WriteString(vp.temporaryUserPathAndFolderName + "\\Log.txt", "  .Prog da rinominare -> Creo List", false);
                res = vp.renumeringPrograms.ToArray();
            } else {
                res = new string[] { };
            }
            return res;
        }

        public string[] GetProgramData(string programID) {
            WriteString(vp.temporaryUserPathAndFolderName + "\\Log.txt", "GetProgramData - " + programID, false);
            if (vp.fileReadForDebug != null) {
                Array.Clear(vp.fileReadForDebug, 0, vp.fileReadForDebug.Length);
            }
            // A missing file yields a single empty line.
            string[] res = getLinesProgram(programID);
            vp.fileReadForDebug = res;
            return res;
        }

        public bool SetProgramData(string programID, string programData) {
            WriteString(vp.temporaryUserPathAndFolderName + "\\Log.txt", "SetProgramData - " + programID, false);
            // res is never assigned afterwards, so the method returns false. The file is written
            // inside mergeProgram.
            bool res = false;
            if (programID == "OnlyVariables") {
                vp.isOnlyVariables = true;
            } else {
                vp.isOnlyVariables = false;
            }
            // Editor lines are split on '\n' only. A trailing '\r' is removed later by Trim inside
            // mergeProgram.
            string[] programEditor = programData.Split('\n');
            // The stored copy is read before the merge overwrites the file, because function-block
            // and constant rows are taken from it.
            string[] programRead = GetProgramData(programID);

            vp.elementoSelezionato = programID;
            getFlagModificato();

            mergeProgram(programID, programRead, programEditor);

            //scritto dentro la funzione
            return res;
        }

        /// <summary>
        /// File names are built as program_&lt;code&gt;_&lt;name&gt;.csv. Returns the new path, or
        /// an empty string when the source does not exist. WriteAllLines replaces any existing
        /// destination.
        /// </summary>
        public string DuplicateProgram(string destinationName, string destinationCode, string sourceName, string sourceCode) {
            string newFile = "";
            string dName = vp.temporaryUserPathAndFolderName + "\\.working\\program\\program_" + destinationCode + "_" + destinationName + ".csv";
            string origin = vp.temporaryUserPathAndFolderName + "\\.working\\program\\program_" + sourceCode + "_" + sourceName + ".csv";
            if (System.IO.File.Exists(origin)) {
                string[] lines = System.IO.File.ReadAllLines(origin, System.Text.Encoding.GetEncoding("iso-8859-1"));
                string[] r;
                for (int i = 0; i < lines.Length; i++) {
                    if (lines[i].Contains(";")) {
                        // Example: duplicating to code 5 and name PUMP2 rewrites rows 1, 2 and 11
                        // as "1;PROGRAM_NUMBER;5", "2;NAME;PUMP2" and "11;MAC;00:00:00:00:00:00;".
                        // Every other line is copied as it is.
                        r = lines[i].Split(';');
                        // The copy gets a zero MAC and the destination name and number.
                        switch (r[0]) {
                            //"MAC_ADDR_0"
                            case "11": lines[i] = "11;MAC;00:00:00:00:00:00;"; break;
                            //NAME
                            case "2": lines[i] = "2;NAME;" + destinationName; break;
                            //PROGRAM_NUMBER
                            case "1": lines[i] = "1;PROGRAM_NUMBER;" + destinationCode; break;
                        }
                    }
                }
                System.IO.File.WriteAllLines(dName, lines, System.Text.Encoding.GetEncoding("iso-8859-1"));
                newFile = dName;
            }

            return newFile;
        }

        /// <summary>
        /// elaborateFilesVars rebuilds listVarsProject from the text files, then each entry is
        /// logged and the list is returned as an array.
        /// </summary>
        public InfoVars[] GetVariableList() {
            elaborateFilesVars();
            WriteString(vp.temporaryUserPathAndFolderName + "\\Log.txt", "========== VARS ==========", false);
            WriteString(vp.temporaryUserPathAndFolderName + "\\Log_vars.txt", "========== VARS ==========", false);
            //scrivo il file
            foreach (InfoVars v in vp.listVarsProject) {
                WriteString(vp.temporaryUserPathAndFolderName + "\\Log_vars.txt", "= " + v.id + " " + v.nome + " (" + v.descr + ") comma=" + v.comma + " (" + v.unita + ") " + v.pid, false);
            }
            WriteString(vp.temporaryUserPathAndFolderName + "\\Log_vars.txt", "========== VARS ==========", false);
            return vp.listVarsProject.ToArray();
        }

        /// <summary>
        /// Returns vp.LOL itself, not a copy, so changes made by a caller are seen by the session.
        /// </summary>
        public string[] GetLol() {
            WriteString(vp.temporaryUserPathAndFolderName + "\\Log.txt", "========== LOL ==========", false);
            WriteString(vp.temporaryUserPathAndFolderName + "\\Log_vars.txt", "========== LOL ==========", false);
            for (int i = 0; i < vp.LOL.Length; i++) {
                WriteString(vp.temporaryUserPathAndFolderName + "\\Log_vars.txt", "= LOL: " + i.ToString("00") + " = " + vp.LOL[i], false);
            }
            return vp.LOL;
        }

        /// <summary>
        /// Returns vp.HIL itself, not a copy, so changes made by a caller are seen by the session.
        /// </summary>
        public string[] GetHil() {
            WriteString(vp.temporaryUserPathAndFolderName + "\\Log.txt", "========== HIL ==========", false);
            WriteString(vp.temporaryUserPathAndFolderName + "\\Log_vars.txt", "========== HIL ==========", false);
            for (int i = 0; i < vp.HIL.Length; i++) {
                WriteString(vp.temporaryUserPathAndFolderName + "\\Log_vars.txt", "= HIL: " + i.ToString("00") + " = " + vp.HIL[i], false);
            }
            return vp.HIL;
        }

        /// <summary>
        /// Saves the open editor and clears the program folder. For the logic editor (1) it also
        /// drops the loaded instructions, then records that no editor is on screen.
        /// </summary>
        public bool ExitFromUserControl() {
            WriteString(vp.temporaryUserPathAndFolderName + "\\Log.txt", "ExitFromUserControl()", false);
            bool ris = true;
            SaveAndExit();
            vp.programFolder("");
            if (vp.UserControlOnVideo == 1) {
                logiche.programma.istruzioni.Clear();
            }
            vp.UserControlOnVideo = 0;
            return ris;
        }

        /// <summary>
        /// Only applies a pending split-zero mode to cfg.csv. Always returns true.
        /// </summary>
        public bool ExitFromReport() {
            WriteString(vp.temporaryUserPathAndFolderName + "\\Log.txt", "ExitFromReport()", false);
            bool ris = true;
            SaveCfg();
            return ris;
        }

        #endregion

        #region "DEBUGF"
        
        /// <summary>
        /// Every category list and both indexes are cleared before vp.vars is catalogued again, so
        /// a rebuild never doubles entries. The decimal vvvv values in the trailing notes are block
        /// bases, for example 4096 = 0x1000 and 5120 = 0x1400.
        /// </summary>
        public void CatalogVars() {
            vp.vars_Undefined.Clear();
            vp.vars_Digital_OUT.Clear(); //vvvv=4096
            vp.vars_Analog_OUT.Clear(); //vvvv=8192
            vp.vars_Analog_IN.Clear(); //vvvv=12288
            vp.vars_Marker.Clear(); //vvvv=16384
            vp.vars_Register.Clear(); //vvvv=20480
            vp.vars_Digital_IN.Clear(); //vvvv=24576
            vp.vars_String.Clear(); //vvvv=28672
            vp.vars_FuncRO.Clear(); //VVVV=32768
            vp.vars_FuncRW.Clear(); //VVVV=32768
            vp.vars_FuncRO_2.Clear(); //VVVV=33792
            vp.vars_FuncRW_2.Clear(); //VVVV=33792
            vp.vars_Ret_Marker.Clear(); //vvvv=36864
            vp.vars_Ret_RegisterRO.Clear(); //vvvv=40960
            vp.vars_Ret_RegisterRW.Clear(); //vvvv=40960
            vp.vars_Alarm.Clear(); //vvvv=45056
            vp.vars_Real.Clear(); //vvvv=49152
            vp.vars_Ret_Real.Clear(); //vvvv=53248
            vp.vars_Program.Clear(); //vvvv=57344
            vp.vars_Image.Clear(); //vvvv=61440
            vp.vars_Ret_Func.Clear(); //vvvv=5120
            vp.vars_Ret_Func_2.Clear(); //vvvv=17408
            vp.vars_Fw_Alarm.Clear();
            //sorted
            vp.vars_sorted.Clear();
            vp.vars_sorted_by_name.Clear();
            foreach (InfoVars v in vp.vars) {
                AddToCatalogVars_InfoVars(v);
            }
        }

        public void AddToCatalogVars_InfoVars(InfoVars v) {
            //catalog
            uint vvvv = (v.id & 0xFC00);
            // The mask keeps bits 10 to 15, so each case covers a 1024-address block. Example: id
            // 0x1405 masks to 0x1400 and goes to vars_Ret_Func, while 0x13FF masks to 0x1000.
            // Masks with no case, such as 0x1800, join no category list but are still indexed
            // below.
            switch (vvvv) {
                case 0x1000: vp.vars_Digital_OUT.Add(v); break;
                case 0x2000: vp.vars_Analog_OUT.Add(v); break;
                case 0x3000: vp.vars_Analog_IN.Add(v); break;
                case 0x4000: vp.vars_Marker.Add(v); break;
                case 0x5000: vp.vars_Register.Add(v); break;
                case 0x6000: vp.vars_Digital_IN.Add(v); break;
                case 0x7000: vp.vars_String.Add(v); break;
                case 0x8000:
                    // A true result files the variable as read-only and false as read-write.
                    if (VarGlo.variabili().manageFuncRoRw(v.id)) {
                        vp.vars_FuncRO.Add(v);
                    } else {
                        vp.vars_FuncRW.Add(v);
                    }
                    break;
                case 0x8400:
                    // Same split for the second function block, read-only on true.
                    if (VarGlo.variabili().manageFuncRoRw2(v.id)) {
                        vp.vars_FuncRO_2.Add(v);
                    } else {
                        vp.vars_FuncRW_2.Add(v);
                    }
                    break;
                case 0x9000: vp.vars_Ret_Marker.Add(v); break;
                case 0xA000:
                    // Retained registers are split the same way, read-only on true.
                    if (VarGlo.variabili().manageRetRegisterRoRw(v.id)) {
                        vp.vars_Ret_RegisterRO.Add(v);
                    } else {
                        vp.vars_Ret_RegisterRW.Add(v);
                    }
                    break;
                case 0xB000:
                    // Inside the 0xB000 block, only these three ids go to the firmware-alarm list.
                    // Every other id in the block is an ordinary alarm.
                    if (v.id == 0xB0FB || v.id == 0xB0FC || v.id == 0xB0FD) {
                        vp.vars_Fw_Alarm.Add(v);
                    } else {
                        vp.vars_Alarm.Add(v);
                    }
                    break;
                case 0xC000: vp.vars_Real.Add(v); break;
                case 0xD000: vp.vars_Ret_Real.Add(v); break;
                case 0xE000: vp.vars_Program.Add(v); break;
                //vvvv=0xF000 //custom pages
                case 0xF000: vp.vars_Image.Add(v); break;
                // 0x1400, 0x4400 and 0x2400 are sub-blocks sitting right after 0x1000, 0x4000 and
                // 0x2000. The 0xFC00 mask is what separates them. A 0xF000 mask would fold them
                // into their parent blocks.
                case 0x1400: vp.vars_Ret_Func.Add(v); break;
                case 0x4400: vp.vars_Ret_Func_2.Add(v); break;
                case 0x2400: vp.vars_Fw_Alarm.Add(v); break;
                case 0x0000: vp.vars_Undefined.Add(v); break;
            }

            // In standalone mode a repeated id is skipped. In the other mode Add is called
            // unconditionally, so the collection's own duplicate-key behaviour applies.
            if (VarGlo.vp.StandaloneMode()) {
                if (!vp.vars_sorted.Contains(v.id)) vp.vars_sorted.Add(v.id, v);
            } else {
                vp.vars_sorted.Add(v.id, v);
            }
            // The first variable to claim a name keeps it. A later variable with the same name is
            // reachable by id only.
            if (!vp.vars_sorted_by_name.ContainsKey(v.nome)) {
                vp.vars_sorted_by_name.Add(v.nome, v.id);
            }
        }

        /// <summary>
        /// Copies address, name, description, decimals and unit into a fresh InfoVars with an empty
        /// pid tag, then catalogues that copy.
        /// </summary>
        public void AddToCatalogVars_Variabile(Variabile v) {
            InfoVars iv = new InfoVars();
            iv.id = v.indirizzo_assoluto;
            iv.nome = v.nome;
            iv.descr = v.descrizione;
            iv.comma = v.comma();
            iv.unita = v.unit;
            iv.pid = "";
            AddToCatalogVars_InfoVars(iv);
        }

        public void ModifyInCatalogVars(string indirizzo, string oldName, string newName, string comma) {
            uint iInd = 0;
            // An address that does not parse becomes 0. The record is changed in place, so every
            // category list holding the same object sees the new name and decimals.
            UInt32.TryParse(indirizzo, out iInd);
            uint iVirg = 0;
            UInt32.TryParse(comma, out iVirg);
            // The name index is updated only if the old name was indexed. Otherwise only the
            // record changes.
            if (vp.vars_sorted.ContainsKey(iInd)) {
                ((InfoVars)vp.vars_sorted[iInd]).nome = newName;
                ((InfoVars)vp.vars_sorted[iInd]).comma = iVirg;
                InfoVars iv = (InfoVars)vp.vars_sorted[iInd];
                if (vp.vars_sorted_by_name.ContainsKey(oldName)) {
                    vp.vars_sorted_by_name.Remove(oldName);
                    vp.vars_sorted_by_name.Add(iv.nome, iv.id);
                }
            }
        }

        /// <summary>
        /// An address that does not parse becomes 0, and an address not in the index does nothing.
        /// </summary>
        public void DeleteFromCatalogVars(string indirizzo) {
            uint iInd;
            string nome = "";
            UInt32.TryParse(indirizzo, out iInd);
            // The variable is removed from every category list, since its category is not
            // recomputed here.
            if (vp.vars_sorted.ContainsKey(iInd)) {
                InfoVars iv = (InfoVars)vp.vars_sorted[iInd];
                nome = iv.nome;
                vp.vars_sorted.Remove(iInd);
                vp.vars_sorted_by_name.Remove(nome);
                vp.vars_Undefined.Remove(iv);
                vp.vars_Digital_OUT.Remove(iv);
                vp.vars_Analog_OUT.Remove(iv);
                vp.vars_Analog_IN.Remove(iv);
                vp.vars_Marker.Remove(iv);
                vp.vars_Register.Remove(iv);
                vp.vars_Digital_IN.Remove(iv);
                vp.vars_String.Remove(iv);
                vp.vars_FuncRO.Remove(iv);
                vp.vars_FuncRW.Remove(iv);
                vp.vars_FuncRO_2.Remove(iv);
                vp.vars_FuncRW_2.Remove(iv);
                vp.vars_Ret_Marker.Remove(iv);
                vp.vars_Ret_RegisterRO.Remove(iv);
                vp.vars_Ret_RegisterRW.Remove(iv);
                vp.vars_Alarm.Remove(iv);
                vp.vars_Real.Remove(iv);
                vp.vars_Ret_Real.Remove(iv);
                vp.vars_Program.Remove(iv);
                vp.vars_Image.Remove(iv);
                vp.vars_Ret_Func.Remove(iv);
                vp.vars_Ret_Func_2.Remove(iv);
                vp.vars_Fw_Alarm.Remove(iv);
            }
        }

        #endregion

        #region "PRIVATE METHOD"

        #region "RIQUADRI CARTELLA MANAGEMENT"
        
        /// <summary>
        /// With memPath false only the folder name and parent fields change. Example: workPath
        /// C:\P\Proj gives folder name Proj and parent C:\P\.
        /// </summary>
        private bool ExtractPath(string workPath, bool memPath) {
            bool ris = false;
            if (memPath) {
                vp.temporaryUserPathAndFolderName = workPath;
            }
            //NomeCartella e Percorso
            vp.temporaryFolderName = Path.GetFileName(workPath);
            // Recomputes the parent path from the folder name. The existence check uses the stored
            // full path, not workPath.
            vp.temporaryUserPath = workPath.Replace(vp.temporaryFolderName,"");
            if (Directory.Exists(vp.temporaryUserPathAndFolderName)) {
                ris = true;
            }
            return ris;
        }

        public bool CreateWorkingFolders(string CompletePath, bool Clear) {
            bool ris = false;
            bool res1, res2, res3, res4, res5, res6, res7, res8 = false;
            // Clear only decides whether an existing .working is emptied. Its seven subfolders are
            // always emptied, so program and retained files are removed even with Clear false.
            res1 = CreateFolder(CompletePath, ".working", Clear);
            if (res1) {
                res2 = CreateFolder(CompletePath, ".working/program", true);
                res3 = CreateFolder(CompletePath, ".working/retained", true);
                res4 = CreateFolder(CompletePath, ".working/bitmaps", true);
                res5 = CreateFolder(CompletePath, ".working/user", true);
                res6 = CreateFolder(CompletePath, ".working/images", true);
                res7 = CreateFolder(CompletePath, ".working/configuration", true);
                //user
                res8 = CreateFolder(CompletePath, ".working/delayed", true);
                // With Clear set, every other folder beside .working is deleted as well.
                if ((res2 && res3 && res4 && res5 && res6 && res7) && res8) {
                    if (Clear) ClearOtherFolder(CompletePath);
                    ris = true;
                }
            }
            return ris;
        }

        /// <summary>
        /// Creates any missing subfolder and leaves existing contents untouched. Returns true only
        /// when all eight folders are present.
        /// </summary>
        public bool RestoreWorkingFolders(string CompletePath) {
            bool ris = false;
            bool res1, res2, res3, res4, res5, res6, res7, res8 = false;
            res1 = CreateFolder(CompletePath, ".working", false);
            if (res1) {
                res2 = CreateFolder(CompletePath, ".working/program", false);
                res3 = CreateFolder(CompletePath, ".working/retained", false);
                res4 = CreateFolder(CompletePath, ".working/bitmaps", false);
                res5 = CreateFolder(CompletePath, ".working/user", false);
                res6 = CreateFolder(CompletePath, ".working/images", false);
                res7 = CreateFolder(CompletePath, ".working/configuration", false);
                //user
                res8 = CreateFolder(CompletePath, ".working/delayed", false);
                if ((res2 && res3 && res4 && res5 && res6 && res7) && res8) {
                    ris = true;
                }
            }
            return ris;
        }

        /// <summary>
        /// Only subfolders are deleted; files lying directly in the project folder stay.
        /// </summary>
        private void ClearOtherFolder(string CompletePath) {
            string[] allfolders = Directory.GetDirectories(CompletePath);
            for (int i = 0; i < allfolders.Length; i++) {
                WriteString(vp.temporaryUserPathAndFolderName + "\\Log.txt", " - dir[" + i + "]=" + allfolders[i], false);
                // Any folder whose path ends in ".working" is kept.
                if (!allfolders[i].EndsWith(".working")) {
                    DirectoryInfo dirinf = new DirectoryInfo(allfolders[i]);
                    dirinf.Delete(true);
                }
            }
        }

        //(con eventuale cancellazione)
        public bool CreateFolder(string CompletePath, string folderName, bool clear) {
            // An empty folderName does nothing and returns true. A newly created folder also
            // returns true, while an existing folder returns the result of its cleaning when clear
            // is set.
            bool ris = true;
            if (folderName != "") {
                string folder = CompletePath + "/" + folderName;
                if (!Directory.Exists(folder)) {
                    DirectoryInfo di = Directory.CreateDirectory(folder);
                } else {
                    // An existing folder is emptied only when clear is set.
                    if (clear) ris = cleanGenericFolder(folder, null);
                }
            }
            return ris;
        }

        #endregion

        #region "RIQUADRI FILE MANAGEMENT"
        
        /// <summary>
        /// name is a file name inside .working\program, extension included.
        /// </summary>
        private string[] getLinesProgram(string name) {
            string[] ris = null;
            string path = GetPathAndName(name);
            if (File.Exists(path)) {
                ris = File.ReadAllLines(path, System.Text.Encoding.GetEncoding("iso-8859-1"));
            } else {
                ris = new string[] { "" };
            }
            // A missing file yields one empty line, not null.
            return ris;
        }

        /// <summary>
        /// Rewrites the program file in place and marks logic as needing save and sync. Example:
        /// "202;SAMPLE TIME;5" becomes "202;SAMPLE TIME;50", followed by the two new rows; a value
        /// of "0" stays "0".
        /// </summary>
        private string[] updateVersion_1_2(string name, string[] r) {
            MessageBox.Show(name + vp.getString("msgbox.prog.updating"));
            string[] res;
            string path = GetPathAndName(name);
            List<string> l = r.ToList();
            string[] s;
            int i = 0;
            foreach (string k in l) {
                // Only the header and the first "202;SAMPLE TIME;" row change. A non-zero sample
                // time gets a "0" appended, and rows 249 and 250 are inserted after it. The loop
                // stops there so the inserts do not disturb the enumeration.
                if (k.StartsWith(";PROGRAM VER")) {
                    l[i] = ";PROGRAM VER 2";
                } else if (k.StartsWith("202;SAMPLE TIME;")) {
                    s = k.Split(';');
                    if (s[2] != "0") {
                        l[i] = k + "0";
                    }
                    l.Insert((i + 1), "249;SAMPLE TIME 2;0");
                    l.Insert((i + 2), "250;SAMPLE ACTIVATION ADDRESS;0");
                    break;
                }
                i++;
            }
            res = l.ToArray();
            File.WriteAllLines(path, res, System.Text.Encoding.GetEncoding("iso-8859-1"));
            VarGlo.LogiIsToSave = true;
            VarGlo.LogiIsToSync = true;
            return res;
        }

        /// <summary>
        /// Example: "program_12_X.csv" gives 12.
        /// </summary>
        private int getProgramNumber(string name) {
            int ris = -1;
            string[] tmp = name.Split('_');
            // Returns -1 when there is no underscore, and 0 when the segment after it is not
            // numeric.
            if (tmp.Length > 1) {
                Int32.TryParse(tmp[1], out ris);
            }
            return ris;
        }

        private string GetPathAndName(string name) {
            return vp.temporaryUserPathAndFolderName + "\\.working\\program\\" + name;
        }

        /// <summary>
        /// Overwrites the file with the given lines, without merging. Returns true when the file
        /// exists afterwards; a failed write throws instead of returning false.
        /// </summary>
        public bool setLinesProgram(string programID, string[] programData) {
            string[] text = null;
            bool ris = false;
            string path = GetPathAndName(programID);

            text = programData;
            File.WriteAllLines(path, text,System.Text.Encoding.GetEncoding("iso-8859-1"));

            if (File.Exists(path)) {
                ris = true;
            }

            return ris;
        }

        #endregion

        #region "CLEAN FOLDER"

        /// <summary>
        /// folderName is relative to the project folder. Only direct subfolders whose names appear
        /// in excludeFolder are kept.
        /// </summary>
        public bool CleanFolder(string folderName, string[] excludeFolder) {
            string path = vp.temporaryUserPathAndFolderName + "/" + folderName;
            return cleanGenericFolder(path, excludeFolder);
        }

        public bool cleanGenericFolder(string path, string[] excludeFolder) {
            bool res = true;
            DirectoryInfo dirInfo = new DirectoryInfo(path);
            // Each file and folder is deleted in its own try block, so one failure is logged and
            // the rest are still attempted.
            foreach (FileInfo file in dirInfo.GetFiles()) {
                try {
                    file.Delete();
                } catch {
                    VarGlo.tracciaEccezioni("GetLogicPrjManager:cleanGenericFolder 1 path = " + path + " excludeFolder = " + excludeFolder + "\r\n");
                }
            }
            foreach (DirectoryInfo dir in dirInfo.GetDirectories()) {
                try {
                    // Exclusion compares the bare folder name with ordinal, case-sensitive string
                    // equality.
                    if (excludeFolder == null || !excludeFolder.Contains(dir.Name)) {
                        dir.Delete(true);
                    }
                } catch {
                    VarGlo.tracciaEccezioni("GetLogicPrjManager:cleanGenericFolder 2 path = " + path + " excludeFolder = " + excludeFolder + "\r\n");
                }
            }
            // Returns false if anything is left, for example an excluded folder or an entry that
            // failed to delete. This also holds for a folder that already contained only excluded
            // items.
            if ((dirInfo.GetFiles().Length + dirInfo.GetDirectories().Length) > 0) {
                res = false;
            }
            return res;
        }

        /// <summary>
        /// Same steps and result as cleanGenericFolder with a different log tag. Load uses it to
        /// keep only .working and ignores the result.
        /// </summary>
        private bool CleanPath(string path, string[] excludeFolder) {
            bool res = true;
            DirectoryInfo dirInfo = new DirectoryInfo(path);
            foreach (FileInfo file in dirInfo.GetFiles()) {
                try {
                    file.Delete();
                } catch {
                    VarGlo.tracciaEccezioni("Page Page:CleanPath 1 path = " + path + " excludeFolder = " + excludeFolder + "\r\n");
                }
            }
            foreach (DirectoryInfo dir in dirInfo.GetDirectories()) {
                try {
                    if (excludeFolder == null || !excludeFolder.Contains(dir.Name)) {
                        dir.Delete(true);
                    }
                } catch {
                    VarGlo.tracciaEccezioni("Page Page:CleanPath 2 path = " + path + " excludeFolder = " + excludeFolder + "\r\n");
                }
            }
            if ((dirInfo.GetFiles().Length + dirInfo.GetDirectories().Length) > 0) {
                res = false;
            }
            return res;
        }

        #endregion

        #region "COMPARE"

        /// <summary>
        /// Runs the comparison with a fixed report file, mode -1 and an empty folder, without the
        /// save steps CompareExecute performs first.
        /// </summary>
        public void ForcedCompareExecute() {
            WriteString(vp.temporaryUserPathAndFolderName + "\\Log.txt", "ForcedCompareExecute()", false);
            compare.SetParameters("d:\\ZZZ\\ReD\\2_Tools\\003 - Cfg_x850\\16 - Compare\\ReportCompare_18.04.2018_09.45.03.xml", -1, "");
            compare.Main();
        }

        public void CompareExecute() {
            WriteString(vp.temporaryUserPathAndFolderName + "\\Log.txt", "CompareExecute()", false);
            //gestisco pagina per compare (salva modifiche su pagina in edit altrimenti perse)
            try {
                // The selected page is recorded as the active custom page. Any exception, for
                // example when no page manager exists, is swallowed.
                VarGlo.gestoreVarGloPagine.customPage_ActNum = VarGlo.gestoreVarGloPagine.paginaSelezionata;
            } catch { }
            //salvataggio come da funzione Save()
            string s = vp.programFolder();
            // The same save block as Download, so edits in an open editor reach disk before the
            // comparison reads them.
            if (s.StartsWith("\\")) s = s.Substring(1);
            if (vp.programFolder() != "") {
                vp.elementoSelezionato = s + ".csv";
                SaveAndExit();
                logiche.programma.modificato = false;
                vp.modificato = true;
                logiche.aggiornaLogiche = true;
            } else {
                if (vp.UserControlOnVideo == 3) {
                    //da Fb
                    SaveAndExit();
                } else if (vp.UserControlOnVideo == 4) {
                    //da Clock
                    SaveAndExit();
                } else if (vp.UserControlOnVideo == 5) {
                    //da StPoint
                    SaveAndExit();
                } else if (vp.UserControlOnVideo == 6) {
                    //da TotalizerClock
                    SaveAndExit();
                } else if (vp.UserControlOnVideo == 7) {
                    //da PID
                    SaveAndExit();
                } else if (vp.UserControlOnVideo == 8) {
                    //da PID
                    SaveAndExit();
                }
            }

            SaveCfg();
            try {
                // The pages are saved to a temporary file and skipStore_ForCompare is set, so an
                // upload started by the comparison skips its page store once.
                VarGlo.gestoreVarGloPagine.saveTempFile_customPage_onPC();
                VarGlo.gestoreVarGloPagine.skipStore_ForCompare = true;
            } catch { }
            compare.Main();
            //gestisco pagina per compare (salva modifiche su pagina in edit altrimenti perse)
            try {
                // The selected page is refreshed after the comparison; any exception is swallowed.
                VarGlo.gestoreVarGloPagine.refresh_Selected_Page();
            } catch { }
        }

        #endregion

        #region "STATO PROGRAMMI"

        public bool ExistExecPrograms(string ProgramName) {
            string nome = ProgramName;
            int n = -1;
            string id = "";
            string name = "";
            if (ProgramName.StartsWith("program_") && ProgramName.EndsWith(".csv")) {
                // Strips "program_" (8 chars) and ".csv" (4 chars). For example,
                // "program_12_ZONE_CFG_4.csv" gives id "12" and name "ZONE_CFG_4", since the split
                // is at the first underscore only.
                nome = nome.Substring(8);
                nome = nome.Substring(0, nome.Length - 4);
                n = nome.IndexOf("_");
                if (n > -1) {
                    id = nome.Substring(0, n);
                    name = nome.Substring(n + 1);
                    nome = id + "|" + name;
                }
            }
            bool ris = false;
            // The order is required: CheckStatusPrograms compares the local list against the exec
            // list that the first two calls fill.
            ReadExecPrograms();
            ReadLocalPrograms();
            CheckStatusPrograms();
            // nome is empty only when the argument was empty. Any real program name therefore
            // returns false, after refreshing the exec, local and status lists as a side effect.
            if (nome == "") {
                if (vp.renumeringPrograms.Count > 0) {
                    ris = true;
                } else {
                    ris = false;
                }
            } else {
                ris = false;
            }
            return ris;
        }

        /// <summary>
        /// Fetches the target's program status file and splits its rows into running programs and
        /// the p, d and c lists.
        /// </summary>
        public void ReadExecPrograms() {
            WriteString(vp.temporaryUserPathAndFolderName + "\\Log.txt", "Lettura execprog2.csv", false);
            Ftp ftpClient = new Ftp("ftp://" + vp.addressIPtarget, vp.defaultValueUser, vp.defaultValuePassword, this);
            string[] r;
            string fileName = "execprog2.csv";
            string cartellaTarget = "data/service";
            string remotePath = cartellaTarget + "/" + fileName;
            string cartellaLocale = vp.temporaryUserPathAndFolderName + "\\.working";
            string localPath = cartellaLocale + "\\" + fileName;
            WriteString(vp.temporaryUserPathAndFolderName + "\\Log_Transfer.txt", "  (Service) Trasferimento in corso di execprog2.csv", false);
            // The file is fetched only in embedded mode or for target version 150 and above.
            // Otherwise a copy of execprog2.csv already in .working is read, if one exists.
            if (VarGlo.vp.EmbeddedMode() || VarGlo.versioneDelTarget >= 150) ftpClient.uploadFileFromTarget(remotePath, localPath);
            // All seven lists are cleared even when the fetch was skipped or failed, so entries
            // from an earlier read do not remain.
            vp.listaProgramsP.Clear();
            vp.listaProgramsD.Clear();
            vp.listaProgramsC.Clear();
            vp.listaExecNumbPrograms.Clear();
            vp.listaExecNamePrograms.Clear();
            vp.listaExecStatPrograms.Clear();
            vp.listaExecPrograms.Clear();
            if (File.Exists(localPath)) {
                string[] righe = File.ReadAllLines(localPath, System.Text.Encoding.GetEncoding("iso-8859-1"));
                foreach (string riga in righe) {
                    r = riga.Split(';');
                    // Four-column rows describe running programs. Rows whose id is empty, whose
                    // name is empty or whose id is "0" are ignored. Rows of any other width are
                    // routed by their first column to the p, d or c list.
                    if (r.Length == 4) {
                        if (r[1] != "" && r[2] != "" && r[1] != "0") {
                            vp.listaExecNumbPrograms.Add(r[1]);
                            vp.listaExecNamePrograms.Add(r[2]);
                            vp.listaExecStatPrograms.Add(r[3]);
                            // listaExecPrograms holds display strings such as "PUMP code 3".
                            // Matching elsewhere uses the separate name, number and status lists.
                            vp.listaExecPrograms.Add(r[2] + " code " + r[1]);
                            WriteString(vp.temporaryUserPathAndFolderName + "\\Log.txt", "  .Programma " + r[1] + " - " + r[2] + " in esecuzione", false);
                        }
                    } else {
                        // Rows of any other width are read at r[1] and r[2], so such a row must
                        // have at least three columns.
                        Program p = new Program();
                        p.id = r[1];
                        p.name = r[2];
                        switch (r[0]) {
                            case "p": vp.listaProgramsP.Add(p); break;
                            case "d": vp.listaProgramsD.Add(p); break;
                            case "c": vp.listaProgramsC.Add(p); break;
                        }
                    }
                }
            } else {
                WriteString(vp.temporaryUserPathAndFolderName + "\\Log.txt", "  File execprog2.csv non trovato in [.working]", false);
            }
        }

        public void ReadLocalPrograms() {
            WriteString(vp.temporaryUserPathAndFolderName + "\\Log.txt", "ReadLocalPrograms()", false);
            int n = -1;
            string nome = "";
            string id = "";
            string name = "";
            string path = vp.temporaryUserPathAndFolderName + "/.working/program";
            vp.listaMemNumbPrograms.Clear();
            vp.listaMemNumNPrograms.Clear();
            vp.listaMemNamePrograms.Clear();
            vp.listaMemPrograms.Clear();
            if (Directory.Exists(path)) {
                foreach (string fileLocal in Directory.GetFiles(path)) {
                    id = "";
                    name = "";
                    nome = Path.GetFileName(fileLocal);
                    // Files not shaped program_<id>_<name>.csv are skipped. Example:
                    // "program_4_MIXER.csv" gives id "4" and name "MIXER".
                    if (nome.StartsWith("program_") && nome.EndsWith(".csv")) {
                        nome = nome.Substring(8);
                        nome = nome.Substring(0, nome.Length - 4);
                        n = nome.IndexOf("_");
                        if (n > -1) {
                            id = nome.Substring(0, n);
                            name = nome.Substring(n + 1);
                            vp.listaMemNumbPrograms.Add(id);
                            // The aligned id starts empty at the same index; CheckStatusPrograms
                            // fills it.
                            vp.listaMemNumNPrograms.Add("");
                            vp.listaMemNamePrograms.Add(name);
                            vp.listaMemPrograms.Add(name + " code " + id);
                            WriteString(vp.temporaryUserPathAndFolderName + "\\Log.txt", "  .Programma " + id + " - " + name + " in locale", false);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// First pass: a local program whose name also runs on the target takes the target's id.
        /// Second pass: the rest keep their id, or get a new one if that id was already claimed in
        /// the first pass. Any id change is queued for renumbering as "name|old|new".
        /// </summary>
        public void CheckStatusPrograms() {
            WriteString(vp.temporaryUserPathAndFolderName + "\\Log.txt", "CheckStatusPrograms()", false);
            vp.warningInfoExecPrograms.Clear();
            vp.renumeringPrograms.Clear();
            vp.runningPrograms.Clear();
            string id = "";
            string name = "";
            int index = -1;
            bool running = false;
            //assegna l'ID del target ai programmi con lo stesso nome
            for (int i = 0; i < vp.listaMemPrograms.Count; i++) {
                name = vp.listaMemNamePrograms[i];
                index = -1;
                if (vp.listaExecNamePrograms.Contains(name)) {
                    // IndexOf gives the first entry with that name, so a name running twice on the
                    // target resolves to its first id.
                    index = vp.listaExecNamePrograms.IndexOf(name);
                    vp.listaMemNumNPrograms[i] = vp.listaExecNumbPrograms[index];
                }
            }
            for (int i = 0; i < vp.listaMemPrograms.Count; i++) {
                name = vp.listaMemNamePrograms[i];
                if (vp.listaMemNumNPrograms[i] == "") {
                    id = vp.listaMemNumbPrograms[i];
                    // Example: local A and B both have id 3, and the target runs A as 3. A takes 3
                    // in the first pass; B then finds 3 claimed and gets AssignNewID("3").
                    if (vp.listaMemNumNPrograms.Contains(id)) {
                        vp.listaMemNumNPrograms[i] = AssignNewID(id);
                    } else {
                        vp.listaMemNumNPrograms[i] = id;
                    }
                }
                if (vp.listaMemNumbPrograms[i] != vp.listaMemNumNPrograms[i]) {
                    vp.warningInfoExecPrograms.Add("[" + name + "] allign ID to target.");
                    // Example: local 4_MIXER aligned to target id 9 queues "MIXER|4|9" together
                    // with a warning.
                    vp.renumeringPrograms.Add(name + "|" + vp.listaMemNumbPrograms[i] + "|" + vp.listaMemNumNPrograms[i]);
                }
                name = vp.listaMemNamePrograms[i];
                id = vp.listaMemNumNPrograms[i];
                running = false;
                if (vp.listaExecNamePrograms.Contains(name)) {
                    index = vp.listaExecNamePrograms.IndexOf(name);
                    // A program counts as running if its name is running, or if its aligned id is
                    // running with status "1". Either match is enough.
                    if (vp.listaExecStatPrograms[index] == "1") {
                        running = true;
                    }
                }
                if (vp.listaExecNumbPrograms.Contains(id)) {
                    index = vp.listaExecNumbPrograms.IndexOf(id);
                    if (vp.listaExecStatPrograms[index] == "1") {
                        running = true;
                    }
                }
                if (running) {
                    vp.runningPrograms.Add(name);
                    vp.warningInfoExecPrograms.Add("[" + name + "] is Running on target.");
                }
            }
        }

        /// <summary>
        /// Finds the lowest free program id, starting at 2. Ids 7 to 14 are never returned. For
        /// example, with 2 to 6 taken the result is 15. With only 2 and 3 taken it is 4.
        /// </summary>
        public string AssignNewID(string oldID) {
            int id = 2;
            int oldId = 0;
            // An old id that does not parse becomes 0, which no candidate equals, so the own-id
            // exception never applies.
            Int32.TryParse(oldID, out oldId);
            bool occupato = true;
            while (occupato) {
                // An id is free if no target-aligned id uses it. It must also not be another local
                // program's id, unless it is the caller's own old id.
                if (!vp.listaMemNumNPrograms.Contains(id.ToString()) && (!vp.listaMemNumbPrograms.Contains(id.ToString()) || id == oldId)) {
                    //gli ID da 7 a 14 sono riservati
                    occupato = id > 6 && id < 15;
                } else {
                    occupato = true;
                }
                if (occupato) id++;
            }
            return id.ToString();
        }

        /// <summary>
        /// Leaves listaExecStatPrograms, listaMemNumNPrograms and the p, d and c lists alone.
        /// ReadExecPrograms and ReadLocalPrograms clear those themselves.
        /// </summary>
        public void ClearStatusPrograms() {
            WriteString(vp.temporaryUserPathAndFolderName + "\\Log.txt", "ClearStatusPrograms()", false);
            vp.listaExecNumbPrograms.Clear();
            vp.listaExecNamePrograms.Clear();
            vp.listaExecPrograms.Clear();
            vp.listaMemNumbPrograms.Clear();
            vp.listaMemNamePrograms.Clear();
            vp.listaMemPrograms.Clear();
            vp.warningInfoExecPrograms.Clear();
            vp.runningPrograms.Clear();
            vp.renumeringPrograms.Clear();
        }

        /// <summary>
        /// Same as DeleteProgram without the log line.
        /// </summary>
        public void deleteProgram(string program) {
            string programName = vp.temporaryUserPathAndFolderName + "\\.working\\program\\" + program;
            if (File.Exists(programName)) {
                File.Delete(programName);
            }
        }

        public void RenumeratingPrograms() {
            string name = "";
            string num1 = "";
            string num2 = "";
            if (vp.renumeringPrograms.Count > 0) {
                string[] r;
                foreach (string item in vp.renumeringPrograms) {
                    // Entries are applied in list order. An entry with fewer than two '|'
                    // separators throws at r[2].
                    r = item.Split('|');
                    name = r[0];
                    num1 = r[1];
                    num2 = r[2];
                    Renumerate(name, num1, num2);
                }
            }
        }

        /// <summary>
        /// Example: Renumerate("PUMP", "3", "15") turns program_3_PUMP.csv into program_15_PUMP.csv
        /// with its number row set to 15. A missing old file does nothing.
        /// </summary>
        public void Renumerate(string name, string num1, string num2) {
            string oldName = "program_" + num1 + "_" + name + ".csv";
            string newName = "program_" + num2 + "_" + name + ".csv";
            string oldPath = vp.temporaryUserPathAndFolderName + "\\.working\\program\\" + oldName;
            string newPath = vp.temporaryUserPathAndFolderName + "\\.working\\program\\" + newName;
            if (File.Exists(oldPath)) {
                string[] righe = File.ReadAllLines(oldPath, System.Text.Encoding.GetEncoding("iso-8859-1"));
                // An existing destination is never overwritten. The rename is logged and skipped,
                // and the old file stays.
                if (File.Exists(newPath)) {
                    WriteString(vp.temporaryUserPathAndFolderName + "\\Log.txt", "Error to renumerating " + oldName + ". " + newName + " already exist!", false);
                } else {
                    StreamWriter sw = new StreamWriter(newPath, false, System.Text.Encoding.GetEncoding("iso-8859-1"));
                    for (int i = 0; i < righe.Length; i++) {
                        // Every line starting with the program-number prefix is replaced; all
                        // other lines are copied as read.
                        if (righe[i].StartsWith("1;PROGRAM_NUMBER;")) {
                            sw.WriteLine("1;PROGRAM_NUMBER;" + num2);
                        } else {
                            sw.WriteLine(righe[i]);
                        }
                    }
                    // The old file is deleted only after the new one is fully written and closed.
                    sw.Close();
                    File.Delete(oldPath);
                }
            }
        }

        /// <summary>
        /// Application.DoEvents processes pending window messages, so the dialog can show the new
        /// text during long transfers on the UI thread.
        /// </summary>
        public void Infos(string txt) {
            sync.SetInfos(txt);
            Application.DoEvents();
        }

        #endregion

        #region "IMMAGINI"

        /// <summary>
        /// Original images go to images and panel bitmaps to bitmaps under the given folder.
        /// </summary>
        public void uploadFromTargetToPc_Images(Ftp ftpClient, string CartellaDestinazione) {
            uploadFromTargetToPc_Images_Org(ftpClient, CartellaDestinazione);
            uploadFromTargetToPc_Images_Plk(ftpClient, CartellaDestinazione);
        }

        public void uploadFromTargetToPc_Images_Org(Ftp ftpClient, string CartellaDestinazione) {
            SortedList files = new SortedList();
            SortedList dirs = new SortedList();
            string cartellaLocale = CartellaDestinazione + "/images/";
            Directory.CreateDirectory(cartellaLocale);
            ftpClient.listDir("/data/plc_current/Customer/images/", ref files, ref dirs);
            int n = -1;
            string nome = "";
            string remotePath = "";
            string localPath = "";
            for (int i = 0; i < files.Count; i++) {
                nome = (string)files.GetByIndex(i);
                n = nome.LastIndexOf('.');
                // n > 0 requires a dot after the first character, so names without an extension or
                // starting with a dot are skipped.
                if (n > 0 && isNomeFileLocale(nome)) {
                    Infos(nome);
                    remotePath = "/data/plc_current/Customer/images/" + nome;
                    localPath = cartellaLocale + "/" + nome;
                    if (ftpClient.uploadFileFromTarget(remotePath, localPath)) {
                        // The user image list is rebuilt after each file that arrives, not once at
                        // the end.
                        VarGlo.creationListImage();
                    }
                }
            }
        }

        public void uploadFromTargetToPc_Images_Plk(Ftp ftpClient, string CartellaDestinazione) {
            SortedList files = new SortedList();
            SortedList dirs = new SortedList();
            string cartellaLocale = CartellaDestinazione + "/bitmaps/";
            Directory.CreateDirectory(cartellaLocale);
            ftpClient.listDir("/data/plc_current/Customer/bitmaps/", ref files, ref dirs);
            int n = -1;
            string nome = "";
            string remotePath = "";
            string localPath = "";
            for (int i = 0; i < files.Count; i++) {
                nome = (string)files.GetByIndex(i);
                n = nome.LastIndexOf('.');
                // Bitmaps named from "Bmp" are not fetched.
                if (n > 0 && !nome.StartsWith("Bmp") && isNomeFileLocale(nome)) {
                    Infos(nome);
                    remotePath = "/data/plc_current/Customer/bitmaps/" + nome;
                    localPath = cartellaLocale + "/" + nome;
                    // The result of each fetch is not checked.
                    ftpClient.uploadFileFromTarget(remotePath, localPath);
                }
            }
        }

        private static bool isNomeFileLocale(string nome) {
            // Rejects empty names, "." and "..", and anything with characters invalid in a file
            // name, path separators included. This keeps each remote name a single file inside the
            // local folder.
            return !string.IsNullOrEmpty(nome) && nome != "." && nome != ".." && nome.IndexOfAny(Path.GetInvalidFileNameChars()) < 0;
        }

        public bool leggiFileCfgDaTarget(Ftp ftpClient, string destination) {
            bool ris = false;
            Directory.CreateDirectory(destination);
            Infos("cript.cry");
            // destination is joined to "configuration/cript.cry" without a separator, so it must
            // already end with one.
            if (ftpClient.uploadFileFromTarget("/data/configuration/cript.cry", destination + "configuration/cript.cry")) ris = true;
            return ris;
        }

        public bool trasferisciPagine(Ftp ftpClient, string locale) {
            Infos("custom_page.csv");
            return ftpClient.downloadFileToTarget("/data/transfer/custom_page.csv", locale);
        }

        #endregion

        #region "DOWNLOAD"

        /// <summary>
        /// Sends program, retained and user files from .working to data/transfer on the target,
        /// then writes the reload command. When renumbering is pending the user is asked first;
        /// answering No only skips renumbering, and the transfer continues.
        /// </summary>
        public bool DownloadAllFromPCToTarget(bool finestraMessaggio) {
            bool ris = false;

            bool res1 = false;
            bool rimettiInMonitor = false;
            string newNameSource = "";
            string newNameDestination = "";
            string name = "";

            WriteString(vp.temporaryUserPathAndFolderName + "\\Log.txt", "UploadAll() - ping to " + vp.addressIPtarget, false);
            // The target must answer both a ping and an FTP request. Otherwise nothing is sent and
            // false is returned.
            if (Pinga.ping(vp.addressIPtarget) && new Ftp("ftp://" + vp.addressIPtarget, vp.defaultValueUser, vp.defaultValuePassword, this).risponde()) {
                // Called with an empty name, ExistExecPrograms refreshes the exec, local and
                // status lists and is true only when renumbering is pending.
                if (ExistExecPrograms("")) {
                    StringBuilder sb = new StringBuilder();
                    if (vp.renumeringPrograms.Count > 0) {
                        sb.AppendLine("Target programs have different IDs:\n");
                        foreach (string item in vp.renumeringPrograms) {
                            sb.AppendLine(" - " + item);
                        }
                        sb.AppendLine("\nDo you want automaticaly renumerating?");
                        DialogResult answer = MessageBox.Show(sb.ToString(), "Attention!", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                        if (answer == System.Windows.Forms.DialogResult.Yes) {
                            //procede a rinominare
                            vp.renaming = true;
                        } else {
                            //ferma il download
                            vp.renaming = false;
                        }
                    }
                } else {
                    vp.renaming = false;
                }
                if (vp.renaming) {
                    RenumeratingPrograms();
                }

                if (finestraMessaggio) {
                    try {
                        VarGlo.StartSplash("Download");
                    } catch {
                        VarGlo.tracciaEccezioni("DownloadAllFromPCToTarget\r\n");
                    }
                }
                WriteString(vp.temporaryUserPathAndFolderName + "\\Log.txt", "  Ping OK - trasferimento in corso ? " + vp.uploadAllRun, false);
                // A call made while a transfer is marked as running sends nothing and returns
                // false.
                if (!vp.uploadAllRun) {
                    WriteString(vp.temporaryUserPathAndFolderName + "\\Log.txt", "  Trasferimento in esecuzione", false);
                    vp.uploadAllRun = true;

                    var ftpClient = new Ftp("ftp://" + vp.addressIPtarget, vp.defaultValueUser, vp.defaultValuePassword, this);
                    string billetPath = vp.temporaryUserPathAndFolderName + "\\.working\\program\\";
                    if (Directory.Exists(billetPath)) {
                        foreach (string fileLocal in Directory.GetFiles(billetPath)) {
                            name = fileLocal;
                            newNameSource = name;
                            // Template and zone programs are sent only when
                            // check_Program_VisibleForEdit allows them.
                            newNameDestination = Path.GetFileName(name);
                            //controllo non esista 1_TEMPLATE
                            if (check_Program_VisibleForEdit(newNameDestination)) {
                                Console.WriteLine(name + " > data/transfer/" + newNameDestination);
                                newNameDestination = "data/transfer/" + newNameDestination;
                                WriteString(vp.temporaryUserPathAndFolderName + "\\Log.txt", "    P [" + newNameSource + "]  >>  [" + newNameDestination + "]", false);
                                Infos(Path.GetFileName(name));
                                ftpClient.downloadFileToTarget(newNameDestination, newNameSource);
                            }
                        }
                    }
                    //aggiorna i file in memoria ed elabora cfg.default, testiDefault con eventuale modifica
                    if (VarGlo.gestoreVarGloPagine != null) {
                        // If writing the pages fails, user files, the reload command and the flag
                        // reset are skipped, and the result is false.
                        if (!VarGlo.gestoreVarGloPagine.scriviPagine(true, true)) {
                            res1 = true;
                            VarGlo.CloseSplash();
                            FormMessaggio msg = new FormMessaggio("Error on preparing page, Download aborted");
                            DialogResult res = msg.ShowDialog();
                        }
                    } else {
                        // Without a page manager, used images are sent through the local page
                        // handler, and only when both image folders exist.
                        string imgLocalPath = vp.temporaryUserPathAndFolderName + "\\.working\\bitmaps\\";
                        string imgLocalPathO = vp.temporaryUserPathAndFolderName + "\\.working\\images\\";
                        if (Directory.Exists(imgLocalPath) && Directory.Exists(imgLocalPathO)) {
                            ftpClient.createDirectory("data/transfer/images");
                            gestoreLocPagine.uploadToTarget_UsedImages(ftpClient, "/data/transfer/images/", "/data/transfer/");
                        }
                    }
                    // Retained files are sent even when page preparation failed.
                    billetPath = vp.temporaryUserPathAndFolderName + "\\.working\\retained\\";
                    if (Directory.Exists(billetPath)) {
                        foreach (string fileLocal in Directory.GetFiles(billetPath)) {
                            name = fileLocal;
                            newNameSource = name;
                            newNameDestination = Path.GetFileName(name);
                            Console.WriteLine(name + " > data/transfer/" + newNameDestination);
                            newNameDestination = "data/transfer/" + newNameDestination;
                            WriteString(vp.temporaryUserPathAndFolderName + "\\Log.txt", "    R [" + newNameSource + "]  >>  [" + newNameDestination + "]", false);
                            Infos(Path.GetFileName(name));
                            ftpClient.downloadFileToTarget(newNameDestination, newNameSource);
                        }
                    }
                    // Only when pages were prepared are user files sent, the reload command
                    // written and the flags cleared.
                    if (!res1) {
                        billetPath = vp.temporaryUserPathAndFolderName + "\\.working\\user\\";
                        if (Directory.Exists(billetPath)) {
                            foreach (string fileLocal in Directory.GetFiles(billetPath)) {
                                name = fileLocal;
                                newNameSource = name;
                                newNameDestination = Path.GetFileName(name);
                                Console.WriteLine(name + " > data/transfer/" + newNameDestination);
                                newNameDestination = "data/transfer/" + newNameDestination;
                                WriteString(vp.temporaryUserPathAndFolderName + "\\Log.txt", "    U [" + newNameSource + "]  >>  [" + newNameDestination + "]", false);
                                Infos(Path.GetFileName(name));
                                ftpClient.downloadFileToTarget(newNameDestination, newNameSource);
                            }
                        }
                        //upload all
                        comandaRiletturaProgrammaATarget();
                        // Every stored modified flag and every sync flag is cleared only after a
                        // complete transfer.
                        resetAllFlagModificato();
                        VarGlo.ViewIsToSync = false;
                        VarGlo.LoopIsToSync = false;
                        VarGlo.LogiIsToSync = false;
                        VarGlo.UserIsToSync = false;
                        VarGlo.LevlIsToSync = false;
                        VarGlo.CfghIsToSync = false;
                        VarGlo.SetpIsToSync = false;
                        VarGlo.EnrgIsToSync = false;
                        VarGlo.ClokIsToSync = false;
                        VarGlo.TrndIsToSync = false;
                        VarGlo.FTPcIsToSync = false;
                        ris = true;
                    }
                    if (finestraMessaggio) {
                        try {
                            VarGlo.CloseSplash();
                        } catch {
                            VarGlo.tracciaEccezioni("DownloadAllFromPCToTarget\r\n");
                        }
                    }                    
                }
            } else {
                WriteString(vp.temporaryUserPathAndFolderName + "\\Log.txt", "UploadAll() - Errore " , false);
                ris = false;
            }
            // Cleared on every path, so a failed transfer does not block the next one.
            vp.uploadAllRun = false;
            WriteString(vp.temporaryUserPathAndFolderName + "\\Log.txt", "Risultato UploadAll: " + ris, false);
            if (ris) {
                // Runs only after success. The grid focus check must stay after the store request.
                VarGlo.gestoreVarGloPagine.save_CP_Store_Request_OnWrite();
                VarGlo.gestoreVarGloPagine.checkFor_GridValue_Focus();  //lasciato dopo save_CP_Store_Request
            }
            return ris;
        }

        /// <summary>
        /// Sends the reload command with its default argument.
        /// </summary>
        public void comandaRiletturaProgrammaATarget() { comandaRiletturaProgrammaATarget("0x2348"); }

        public void comandaRiletturaProgrammaATarget(string comando) {
            string fileName; string cartellaDestinazione; string remotePath; string fileNameLoc; string cartellaLocale; string localPath;
            // The default command value is "0x2348", written as "PROGRAM_RELOAD_PROGRAM;0x2348"
            // into command.txt.
            string localPathAndName = vp.temporaryUserPathAndFolderName + "\\.working";
            fileName = "command.txt";
            cartellaDestinazione = "data/transfer";
            remotePath = cartellaDestinazione + "/" + fileName;
            fileNameLoc = "command.txt";
            cartellaLocale = localPathAndName;
            localPath = cartellaLocale + "\\" + fileNameLoc;
            Ftp ftpClient;
            // The command file is written locally in .working, then sent as
            // data/transfer/command.txt.
            System.IO.StreamWriter commandoScritta = new System.IO.StreamWriter(localPath, false, System.Text.Encoding.GetEncoding("iso-8859-1"));
            //ProgramArg=2348: reload all
            commandoScritta.WriteLine("PROGRAM_RELOAD_PROGRAM;"+comando);
            commandoScritta.Close();
            ftpClient = new Ftp("ftp://" + vp.addressIPtarget, vp.defaultValueUser, vp.defaultValuePassword, this);
            WriteString(vp.temporaryUserPathAndFolderName + "\\Log.txt", "    T [" + localPath + "]  >>  [" + remotePath + "]", false);
            ftpClient.downloadFileToTarget(remotePath, localPath);
            // The local command file is deleted once sent, so a stale command is never re-sent.
            File.Delete(localPath);
        }

        #endregion

        #region "UPLOAD"

        /// <summary>
        /// Fetches programs, delayed programs, retained files, images, user.db and Database.conf
        /// from the target into the given project folder, replacing its .working contents.
        /// </summary>
        public bool uploadAllFromTargetToPc(string UserPathAnFolderName) {
            bool ris = false;
            string fileName = "";
            string cartellaTarget = "";
            string cartellaDestinazione = "";
            string remotePath = "";
            string fileNameLoc = "";
            string cartellaLocale = "";
            string localPath = "";
            bool res1 = false;
            WriteString(UserPathAnFolderName + "\\Log.txt", "DownloadAll() - ping to " + vp.addressIPtarget, false);
            // The target must answer a ping and FTP, and its data/retained folder must list
            // cfg.csv. Otherwise nothing local is cleared and false is returned.
            if (Pinga.ping(vp.addressIPtarget) && new Ftp("ftp://" + vp.addressIPtarget, vp.defaultValueUser, vp.defaultValuePassword, this).risponde()
                && new Ftp("ftp://" + vp.addressIPtarget, vp.defaultValueUser, vp.defaultValuePassword, this).directoryListSimple("/data/retained/").Contains("cfg.csv")) {
                WriteString(UserPathAnFolderName + "\\Log.txt", "  Ping OK - trasferimento in corso ? " + vp.downloadAllRun, false);
                // A call made while a fetch is marked as running does nothing and returns false.
                if (!vp.downloadAllRun) {
                    vp.downloadAllRun = true;
                    // Clear true empties .working and deletes every sibling folder before
                    // fetching, so the local files are replaced by the target's.
                    res1 = CreateWorkingFolders(UserPathAnFolderName, true);
                    if (res1) {
                        WriteString(UserPathAnFolderName + "\\Log.txt", "  Trasferimento in esecuzione", false);
                        var ftpClient = new Ftp("ftp://" + vp.addressIPtarget, vp.defaultValueUser, vp.defaultValuePassword, this);
                        Console.WriteLine("======================================");
                        Console.WriteLine("== IP : " + vp.addressIPtarget);
                        Console.WriteLine("======================================");
                        //data/program
                        cartellaTarget = "data/program";
                        Console.WriteLine("------- " + cartellaTarget);
                        vp.absoluteTargetPath = cartellaTarget;
                        // An empty argument lists the folder in absoluteTargetPath and fills
                        // vp.listFile and vp.listDir.
                        leggiCartellaHmi("");
                        foreach (object file in vp.listFile) {
                            string fileL = (string)file;
                            // Listing entries that are not plain file names are skipped.
                            if (!isNomeFileLocale(fileL)) continue;
                            WriteString(UserPathAnFolderName + "\\Log_Transfer.txt", "  (Program) Trasferimento in corso di " + fileL, false);
                            fileName = fileL;
                            cartellaDestinazione = cartellaTarget;
                            remotePath = cartellaDestinazione + "/" + fileName;
                            fileNameLoc = fileL;
                            cartellaLocale = UserPathAnFolderName + "\\.working\\program";
                            localPath = cartellaLocale + "\\" + fileNameLoc;
                            Infos(fileNameLoc);
                            ftpClient.uploadFileFromTarget(remotePath, localPath);
                        }
                        //data/delayed
                        cartellaTarget = "data/delayed";
                        Console.WriteLine("------- " + cartellaTarget);
                        vp.absoluteTargetPath = cartellaTarget;
                        leggiCartellaHmi("");
                        foreach (object file in vp.listFile) {
                            string fileL = (string)file;
                            if (!isNomeFileLocale(fileL)) continue;
                            WriteString(UserPathAnFolderName + "\\Log_Transfer.txt", "  (Program) Trasferimento in corso di " + fileL, false);
                            fileName = fileL;
                            cartellaDestinazione = cartellaTarget;
                            remotePath = cartellaDestinazione + "/" + fileName;
                            fileNameLoc = fileL;
                            cartellaLocale = UserPathAnFolderName + "\\.working\\delayed";
                            localPath = cartellaLocale + "\\" + fileNameLoc;
                            Infos(fileNameLoc);
                            ftpClient.uploadFileFromTarget(remotePath, localPath);
                        }
                        //ribilda la lista dei programmi
                        UpdatePrograms();

                        //data/retained
                        cartellaTarget = "data/retained";
                        Console.WriteLine("------- " + cartellaTarget);
                        vp.absoluteTargetPath = cartellaTarget;
                        leggiCartellaHmi("");
                        foreach (object file in vp.listFile) {
                            string fileL = (string)file;
                            if (!isNomeFileLocale(fileL)) continue;
                            WriteString(UserPathAnFolderName + "\\Log_Transfer.txt", "  (Retained) Trasferimento in corso di " + fileL, false);
                            fileName = fileL;
                            cartellaDestinazione = cartellaTarget;
                            remotePath = cartellaDestinazione + "/" + fileName;
                            fileNameLoc = fileL;
                            cartellaLocale = UserPathAnFolderName + "\\.working\\retained";
                            localPath = cartellaLocale + "\\" + fileNameLoc;
                            Infos(fileNameLoc);
                            ftpClient.uploadFileFromTarget(remotePath, localPath);
                        }
                        //data/plc_current/..../bitmaps
                        cartellaTarget = "data/plc_current/Customer/bitmaps";
                        Console.WriteLine("------- " + cartellaTarget);
                        WriteString(UserPathAnFolderName + "\\Log_Transfer.txt", "  (Bitmaps) Trasferimento in corso di tutte le immagini", false);
                        // Images and bitmaps are fetched into .working through their own listings.
                        uploadFromTargetToPc_Images(ftpClient, UserPathAnFolderName + "\\.working");
                        Console.WriteLine("------- " + cartellaTarget);

                        //data/user.db
                        fileName = "user.db";
                        cartellaLocale = UserPathAnFolderName + "\\.working\\user";
                        localPath = cartellaLocale + "\\" + fileName;
                        cartellaDestinazione = "data/user";
                        remotePath = cartellaDestinazione + "/" + fileName;
                        Infos(fileName);
                        // The result of this fetch is not checked.
                        ftpClient.uploadFileFromTarget(remotePath, localPath);

                        // The 70CT folder is checked before 35CT. Only the first Database.conf
                        // found is fetched.
                        System.Collections.ArrayList dbPath = ftpClient.directoryListSimple("/data/plc_current/GF_VEDO_SL_70CT/");
                        Infos("Database.conf");
                        if (dbPath.Contains("Database.conf")) {
                            cartellaDestinazione = "data/plc_current/GF_VEDO_SL_70CT/Database.conf";
                            localPath = UserPathAnFolderName + "\\.working\\Database.conf";
                            ftpClient.uploadFileFromTarget(cartellaDestinazione, localPath);
                        } else {
                            dbPath = ftpClient.directoryListSimple("/data/plc_current/GF_VEDO_SL_35CT/");
                            if (dbPath.Contains("Database.conf")) {
                                cartellaDestinazione = "data/plc_current/GF_VEDO_SL_35CT/Database.conf";
                                localPath = UserPathAnFolderName + "\\.working\\Database.conf";
                                ftpClient.uploadFileFromTarget(cartellaDestinazione, localPath);
                            }
                        }

                        // ris becomes true once the sequence has run, whatever the individual file
                        // results were.
                        ris = true;
                    }
                }
            } else {
                ris = false;
            }
            // After a successful fetch nothing needs sync and everything is marked to save, since
            // the local files now come from the target.
            if (ris) {
                VarGlo.ViewIsToSync = false;
                VarGlo.LoopIsToSync = false;
                VarGlo.LogiIsToSync = false;
                VarGlo.UserIsToSync = false;
                VarGlo.LevlIsToSync = false;
                VarGlo.CfghIsToSync = false;
                VarGlo.SetpIsToSync = false;
                VarGlo.EnrgIsToSync = false;
                VarGlo.ClokIsToSync = false;
                VarGlo.TrndIsToSync = false;
                VarGlo.FTPcIsToSync = false;
                VarGlo.ViewIsToSave = true;
                VarGlo.LoopIsToSave = true;
                VarGlo.LogiIsToSave = true;
                VarGlo.UserIsToSave = true;
                VarGlo.LevlIsToSave = true;
                VarGlo.CfghIsToSave = true;
                VarGlo.SetpIsToSave = true;
                VarGlo.EnrgIsToSave = true;
                VarGlo.ClokIsToSave = true;
                VarGlo.TrndIsToSave = true;
                VarGlo.FTPcIsToSave = true;
            }
            // Cleared on every path, so a failed fetch does not block the next one.
            vp.downloadAllRun = false;
            WriteString(UserPathAnFolderName + "\\Log.txt", "Risultato DownloadAll: " + ris, false);
            if (ris) {
                // skipStore_ForCompare is one-shot. A compare-triggered upload skips the store
                // once and clears the flag.
                if (!VarGlo.gestoreVarGloPagine.skipStore_ForCompare) VarGlo.gestoreVarGloPagine.save_CP_Store_Request_OnRead(); else VarGlo.gestoreVarGloPagine.skipStore_ForCompare = false;
            }
            return ris;
        }

        /// <summary>
        /// Regenerates defaults for the target size without copying target fields into CFG, unlike
        /// duringUploadAllFromTargetToPc. aggiornaFileDefault receives the local PID flag.
        /// </summary>
        public void duringUploadAllFromTargetToPcCompare(string CompletePath) {
            creaProgramma.setWorkingPath(CompletePath + "/.working");

            WriteString(vp.temporaryUserPathAndFolderName + "\\Log.txt", "   DEBUG=============================================================\n   LOC:" + vp.CFG_NMIX + "-" + vp.CFG_NEU16 + " <>  TGT:" + vp.TGT_NMIX + "-" + vp.TGT_NEU16 + "\n   LOC:" + vp.CFG_REC + "-" + vp.CFG_PID + "-" + vp.CFG_PRG + " <>  TGT:" + vp.TGT_REC + "-" + vp.TGT_PID + "-" + vp.TGT_PRG + "\n   LOC:" + vp.CFG_GET_L + "-" + vp.CFG_GET_V + " <>  TGT:" + vp.TGT_GET_L + "-" + vp.TGT_GET_V + "\n   LOC:" + vp.CFG_CODE_SW + " <>  TGT:" + vp.TGT_CODE_SW, false);

            creaProgramma.setCfgHardware(vp.TGT_NMIX, vp.TGT_NEU16, vp.CFG_TYPE);
            creaProgramma.elabora();
            creaProgramma.aggiornaFileDefault(vp.CFG_PID);
        }

        public void duringUploadAllFromTargetToPc(string CompletePath) {
            creaProgramma.setWorkingPath(CompletePath + "/.working");
            // The generator size comes from TGT before SyncHardware copies TGT into CFG.
            creaProgramma.setCfgHardware(vp.TGT_NMIX, vp.TGT_NEU16, vp.CFG_TYPE);

            //deve risincronizzare
            SyncHardware();
            // elabora, the default update and the variable reload run after the CFG fields match
            // the target.
            creaProgramma.elabora();
            creaProgramma.aggiornaFileDefault(vp.TGT_PID);
            creaProgramma.cfgVarReload();
            VarGlo.variabili().creaVariabiliPagineCustom(vp.CFG_NMIX);
            // Every stored modified flag is cleared, since the files now match the target.
            resetAllFlagModificato();
        }

        public void afterUploadAllFromTargetToPc() {
            // Both the logic program and the variable store are connected to this project before
            // the retained folder is analysed.
            logiche.programma.connectProject(this);
            VarGlo.variabili().connectProject(this);
            logiche.programma.analizzaVariabili(vp.temporaryUserPathAndFolderName + "\\.working\\retained");
            // The update marker is written before hw.info. Both use the current project folder.
            SetInfoOldVersionToUpdate();
            //scrivo il file con tipo macchina, mix,16u, ecc
            WriteInfoFile(vp.temporaryUserPathAndFolderName);
        }

        public void UpdatePrograms() {
            WriteString(vp.temporaryUserPathAndFolderName + "\\Log.txt", "==========================================", false);
            WriteString(vp.temporaryUserPathAndFolderName + "\\Log.txt", "UpdatePrograms from Delayed to Programs", false);
            // The status lists are cleared here; this method only reconciles files.
            ClearStatusPrograms();
            List<Program> programsDelayed = new List<Program>();
            List<Program> programsDeleted = new List<Program>();
            SortedList<string, Program> programsInFolder = new SortedList<string, Program>();
            SortedList<string, Program> programsInFolderN = new SortedList<string, Program>();
            string pathDestination = "";
            string remotePDe = "";
            string remotePDs = "";
            string localI = "";
            string driveLocalN = "";
            bool isDeleted = false;
            int n = -1;
            string n1 = "", n2 = "", n1lc = "", n2lc = "";
            string st = "", st2 = "";
            bool run = false;
            bool trovaDelayed;
            bool trovaProgram;
            bool trovaDelayedN;
            bool trovaProgramN;
            bool copia;
            //1 scorro cartella delayed
            localI = vp.temporaryUserPathAndFolderName + "\\.working\\delayed\\";
            // Step 1 parses the delayed folder. Files ending .del mark programs to delete, and
            // files ending .csv carry program contents to bring into the program folder.
            driveLocalN = localI;
            WriteString(vp.temporaryUserPathAndFolderName + "\\Log.txt", "------------------------------------------", false);
            if (Directory.Exists(driveLocalN)) {
                foreach (string fileLocal in Directory.GetFiles(driveLocalN)) {
                    st = fileLocal;
                    n1 = Path.GetFileName(st);
                    if (n1.StartsWith("program_") && (n1.EndsWith(".csv") || n1.EndsWith(".del"))) {
                        n1 = n1.Substring(8);
                        isDeleted = false;
                        if (n1.EndsWith(".del")) {
                            isDeleted = true;
                        }
                        n1 = n1.Substring(0, n1.Length - 4);
                        n = n1.IndexOf("_");
                        if (n > -1) {
                            Program p = new Program();
                            p.id = n1.Substring(0, n);
                            p.name = n1.Substring(n + 1);
                            if (isDeleted) {
                                programsDeleted.Add(p);
                                WriteString(vp.temporaryUserPathAndFolderName + "\\Log.txt", "  .Deleted " + p.id + " - " + p.name, false);
                            } else {
                                programsDelayed.Add(p);
                                WriteString(vp.temporaryUserPathAndFolderName + "\\Log.txt", "  .Delayed " + p.id + " - " + p.name, false);
                            }
                        }
                        // run becomes true for any program_ file ending .csv or .del, even one
                        // without a second underscore. Without such files, steps 3 and 4 are
                        // skipped.
                        run = true;
                    }
                }
            }
            //2 scorro cartella program
            pathDestination = vp.temporaryUserPathAndFolderName + "\\.working\\program\\";
            // Step 2 indexes the local programs by id and by name.
            driveLocalN = pathDestination;
            WriteString(vp.temporaryUserPathAndFolderName + "\\Log.txt", "------------------------------------------", false);
            if (Directory.Exists(driveLocalN)) {
                foreach (string fileLocal in Directory.GetFiles(driveLocalN)) {
                    st = fileLocal;
                    n1 = Path.GetFileName(st);
                    if (n1.StartsWith("program_") && n1.EndsWith(".csv")) {
                        n1 = n1.Substring(8);
                        n1 = n1.Substring(0, n1.Length - 4);
                        n = n1.IndexOf("_");
                        if (n > -1) {
                            Program p = new Program();
                            p.id = n1.Substring(0, n);
                            p.name = n1.Substring(n + 1);
                            // The id and name indexes are keyed uniquely. Two local files sharing
                            // an id or a name would make Add throw here.
                            programsInFolderN.Add(p.id, p);
                            programsInFolder.Add(p.name, p);
                            WriteString(vp.temporaryUserPathAndFolderName + "\\Log.txt", "  .Program " + p.id + " - " + p.name, false);
                        }
                    }
                }
            }
            //test delayed
            if (run) {
                //3 compare
                foreach (Program pds in programsDelayed) {
                    // For each delayed program, st and st2 hold the local program found by its id,
                    // and n1lc and n2lc the one found by its name.
                    isDeleted = false;
                    trovaProgramN=false;
                    trovaDelayedN = false;
                    st = "";
                    st2 = "";
                    // The lookup by id and the lookup by name may find the same local program, two
                    // different ones, or none.
                    if (programsInFolderN.ContainsKey(pds.id)) {
                        trovaProgramN = true;
                        st = programsInFolderN[pds.id].id;
                        st2 = programsInFolderN[pds.id].name;
                    }
                    if (programsInFolder.ContainsKey(pds.name)) {
                        trovaDelayedN = true;
                        n1lc = programsInFolder[pds.name].id;
                        n2lc = programsInFolder[pds.name].name;
                    }
                    // The delayed program's id and its name each resolve to a program-folder
                    // entry. When both resolve to the same entry, the delayed copy simply
                    // overwrites that file.
                    if (trovaProgramN && trovaDelayedN && st == n1lc && st2 == n2lc) {
                        isDeleted = true;
                    }
                    // Example: delayed 5_PUMP with local 5_PUMP. The file is overwritten and both
                    // index entries removed, so later delayed entries cannot match it.
                    if (isDeleted) {
                        n1 = pds.id;
                        n2 = pds.name;
                        n1 = "program_" + n1 + "_" + n2 + ".csv";
                        remotePDe = pathDestination + n1;
                        remotePDs = localI + n1;
                        //copio il programa in delayed sopra quello cche era in program
                        File.Copy(remotePDs, remotePDe, true);
                        //rimuovo il programma duplicato
                        if (programsInFolderN.ContainsKey(pds.id)) programsInFolderN.Remove(pds.id);
                        if (programsInFolder.ContainsKey(n2)) programsInFolder.Remove(n2);
                    } else {
                        //rinomino i programmi
                        trovaProgram=false;
                        trovaDelayed = false;
                        copia = false;

                        if (trovaProgramN) {
                            trovaProgram = true;
                        }
                        if (trovaDelayedN) {
                            trovaDelayed = true;
                        }
                        // The id points to one local file and the name to another. The delayed
                        // file is copied in and both older files are deleted, so only the delayed
                        // one is left under that id and name.
                        if(trovaProgram && trovaDelayed) {
                            copia = true;
                        }
                        // Example: delayed 5_PUMP with local 5_FAN and 7_PUMP. program_5_PUMP.csv
                        // is copied in, then program_5_FAN.csv and program_7_PUMP.csv are deleted.
                        if(copia) {
                            n1 = pds.id;
                            n2 = pds.name;
                            n1 = "program_" + n1 + "_" + n2 + ".csv";
                            remotePDe = pathDestination + n1;
                            remotePDs = localI + n1;
                            File.Copy(remotePDs, remotePDe, true);
                            n1 = programsInFolderN[pds.id].id;
                            n2 = programsInFolderN[pds.id].name;
                            n1 = "program_" + n1 + "_" + n2 + ".csv";
                            remotePDe = pathDestination + n1;
                            if(File.Exists(remotePDe)) File.Delete(remotePDe);
                            n1lc = programsInFolder[pds.name].id;
                            n2lc = programsInFolder[pds.name].name;
                            n1 = "program_" + n1lc + "_" + n2lc + ".csv";
                            remotePDe = pathDestination + n1;
                            if (File.Exists(remotePDe)) File.Delete(remotePDe);
                            //rimuovo il programma duplicato
                            if (programsInFolderN.ContainsKey(st)) programsInFolderN.Remove(st);
                            if (programsInFolder.ContainsKey(st2)) programsInFolder.Remove(st2);
                            if (programsInFolderN.ContainsKey(n1lc)) programsInFolderN.Remove(n1lc);
                            if (programsInFolder.ContainsKey(st2)) programsInFolder.Remove(n2lc);
                        } else {
                            // Only the id matches a local program, under a different name. That
                            // older file is deleted after the delayed copy lands.
                            if (trovaProgram) {
                                // Example: delayed 5_PUMP with only local 5_FAN. The copy lands
                                // first, then program_5_FAN.csv is deleted.
                                n1 = pds.id;
                                n2 = pds.name;
                                n1 = "program_" + n1 + "_" + n2 + ".csv";
                                remotePDe = pathDestination + n1;
                                remotePDs = localI + n1;
                                File.Copy(remotePDs, remotePDe, true);
                                n1 = programsInFolderN[pds.id].id;
                                n2 = programsInFolderN[pds.id].name;
                                n1 = "program_" + n1 + "_" + n2 + ".csv";
                                remotePDe = pathDestination + n1;
                                if (File.Exists(remotePDe)) File.Delete(remotePDe);
                                //rimuovo il programma duplicato
                                if (programsInFolderN.ContainsKey(st)) programsInFolderN.Remove(st);
                                if (programsInFolder.ContainsKey(st2)) programsInFolder.Remove(st2);
                            } else {
                                // Only the name matches, under a different id. That older file is
                                // deleted after the delayed copy lands.
                                if (trovaDelayed) {
                                    // Example: delayed 5_PUMP with only local 7_PUMP. The copy
                                    // lands first, then program_7_PUMP.csv is deleted.
                                    n1 = pds.id;
                                    n2 = pds.name;
                                    n1 = "program_" + n1 + "_" + n2 + ".csv";
                                    remotePDe = pathDestination + n1;
                                    remotePDs = localI + n1;
                                    File.Copy(remotePDs, remotePDe, true);
                                    n1 = programsInFolder[pds.name].id;
                                    n2 = programsInFolder[pds.name].name;
                                    n1 = "program_" + n1 + "_" + n2 + ".csv";
                                    remotePDe = pathDestination + n1;
                                    if (File.Exists(remotePDe)) File.Delete(remotePDe);
                                    //rimuovo il programma duplicato
                                    if (programsInFolderN.ContainsKey(n1lc)) programsInFolderN.Remove(n1lc);
                                    if (programsInFolder.ContainsKey(n2lc)) programsInFolder.Remove(n2lc);
                                } else {
                                    // Neither id nor name exists locally, so the delayed program
                                    // is just added.
                                    n1 = pds.id;
                                    n2 = pds.name;
                                    n1 = "program_" + n1 + "_" + n2 + ".csv";
                                    remotePDe = pathDestination + n1;
                                    remotePDs = localI + n1;
                                    File.Copy(remotePDs, remotePDe, true);
                                }
                            }
                        }
                    }
                }
                //4 scorro i programmi cancellati
                foreach (Program pds in programsDeleted) {
                    // Step 4 deletes the local files named by .del entries, ignoring missing ones.
                    // It runs after step 3, so a program both delayed and deleted ends up deleted.
                    n1 = pds.id;
                    n2 = pds.name;
                    n1 = "program_" + n1 + "_" + n2 + ".csv";
                    remotePDe = pathDestination + n1;
                    if (File.Exists(remotePDe)) File.Delete(remotePDe);
                }
            }
        }

        public void SetInfoOldVersionToUpdate() {
            if (vp.isOldVersionToUpdate) {
                string localPathAndNameUpdate = vp.temporaryUserPathAndFolderName + "\\.working\\retained\\ToUpdate.txt";
                // Dispose releases the handle at once. The file only marks that an update is
                // needed.
                File.Create(localPathAndNameUpdate).Dispose();
            }
        }

        /// <summary>
        /// Only the marker's presence matters; its content is never read.
        /// </summary>
        public bool GetInfoOldVersionToUpdate() {
            bool ris = false;
            string localPathAndNameUpdate = vp.temporaryUserPathAndFolderName + "\\.working\\retained\\ToUpdate.txt";
            ris = File.Exists(localPathAndNameUpdate);
            return ris;
        }

        /// <summary>
        /// Lists a target folder relative to absoluteTargetPath, sorting its entries into
        /// vp.listFile and vp.listDir, and makes the listed folder the new current folder.
        /// </summary>
        public void leggiCartellaHmi(string path) {
            string path1 = "";
            int x;
            // ".." moves up one segment of absoluteTargetPath, and an empty path lists the current
            // folder. The resolved path becomes the new current folder.
            if (path.CompareTo("..") == 0) {
                x = vp.absoluteTargetPath.LastIndexOf("/");
                if (x >= 0) {
                    path1 = vp.absoluteTargetPath.Substring(0, x);
                }
            } else {
                if (vp.absoluteTargetPath.CompareTo("") == 0) {
                    path1 = path;
                } else {
                    if (path.CompareTo("") == 0) {
                        path1 = vp.absoluteTargetPath;
                    } else {
                        path1 = vp.absoluteTargetPath + "/" + path;
                    }
                }
            }
            // Two listings are fetched: plain names, and detailed lines used to tell folders from
            // files.
            var ftpClient = new Ftp("ftp://" + vp.addressIPtarget, vp.defaultValueUser, vp.defaultValuePassword, this);
            System.Collections.ArrayList flHmi = ftpClient.directoryListSimple("/" + path1);
            System.Collections.ArrayList flHmiD = ftpClient.directoryListDetailed("/" + path1);
            string[] r;
            string strTmp = "";
            string res = "";
            vp.listDir.Clear();
            vp.listFile.Clear();
            for (int i = 0; i < flHmi.Count; i++) {
                strTmp = ((String[])flHmi.ToArray(typeof(String)))[i];
                x = -1;
                foreach (string fl in flHmiD) {
                    r = fl.Split(" ".ToArray(), StringSplitOptions.RemoveEmptyEntries);
                    if (r.Length > 6) {
                        // The detailed listing line is matched to the simple name by taking
                        // everything from its seventh whitespace-separated field onward. This
                        // keeps names that contain spaces intact. A matched line is removed so
                        // that it cannot be matched twice.
                        if (strTmp.CompareTo(fl.Substring(fl.IndexOf(r[6]))) == 0) {
                            x = flHmiD.IndexOf(fl);
                        }
                    }
                    if (x > -1) {
                        res = fl;
                        flHmiD.RemoveAt(x);
                        break;
                    }
                }
                // A listing line starting with "d" marks a directory, which is stored bracketed.
                // If no detailed line matched, res still holds the previous entry's line, so the
                // classification carries over.
                if (res.StartsWith("d")) {
                    vp.listDir.Add("[" + strTmp + "]");
                } else {
                    vp.listFile.Add(strTmp);
                }
                // Both lists are re-sorted on every pass, so they are always sorted when the loop
                // ends.
                vp.listDir.Sort();
                vp.listFile.Sort();
            }
            // The current folder is updated after listing. Example: from "data/program", ".."
            // lists "data" and leaves absoluteTargetPath at "data".
            vp.absoluteTargetPath = path1;
        }

        #endregion

        #region "SYNC"

        /// <summary>
        /// The mode is reset to 0 before the dialog opens, so a dialog that sets nothing leaves 0.
        /// </summary>
        private void Sincronizza(bool OldVersionToUpdate) {
            vp.SyncronizationMode = 0;
            sync.connectPrj(this);
            sync.isOldVersion(OldVersionToUpdate);
            // ShowDialog blocks until the user closes the sync dialog.
            sync.ShowDialog();
            WriteString(vp.temporaryUserPathAndFolderName + "\\Log.txt", "Sincronizza=" + vp.SyncronizationMode, false);
            // When the dialog reports no sync state, the mode is forced to 0, whatever the dialog
            // set.
            if (!vp.SyncronizationState) {
                vp.SyncronizationMode = 0;
            }
        }

        #endregion

        #region "VARS"

        /// <summary>
        /// Rebuilds listVarsProject from the retained text files and then fills each entry's
        /// decimals, unit and PID tag from cfg.csv.
        /// </summary>
        private void elaborateFilesVars() {
            string path = "";
            vp.listVarsProject.Clear();
            path = vp.temporaryUserPathAndFolderName + "\\.working\\retained\\testiDefault.csv";
            if (File.Exists(path)) {
                // testiDefault, testi and lingua are loaded in that order and each result is
                // appended. TestiExist ends with the result of the last file loaded.
                vp.TestiExist = VarGlo.variabili().LoadNameFromFile(path, false);
                vp.listVarsProject.AddRange(VarGlo.variabili().getListInfoVars());
            }
            path = vp.temporaryUserPathAndFolderName + "\\.working\\retained\\testi.csv";
            if (File.Exists(path)) {
                vp.TestiExist = VarGlo.variabili().LoadNameFromFile(path, false);
                vp.listVarsProject.AddRange(VarGlo.variabili().getListInfoVars());
            }
            path = vp.temporaryUserPathAndFolderName + "\\.working\\retained\\lingua.csv";
            if (File.Exists(path)) {
                vp.TestiExist = VarGlo.variabili().LoadNameFromFile(path, false);
                vp.listVarsProject.AddRange(VarGlo.variabili().getListInfoVars());
            }
            uint vvvv = 0;
            string sVvvv = "";
            int elCom = 0;
            SortedList elencoComma;
            SortedList elencoUnita;
            string pid = "";
            // Decimals and units are cleared before cfg.csv is read, so none remain from an
            // earlier project.
            VarGlo.variabili().elencoComma.Clear();
            VarGlo.variabili().elencoUnita.Clear();
            path = vp.temporaryUserPathAndFolderName + "\\.working\\retained\\cfg.csv";
            if (File.Exists(path)) {
                // Decimals and units are applied only when cfg.csv exists. Otherwise the values
                // from the text files stay.
                VarGlo.variabili().LoadUnitCommaFromFile(path);
                elencoComma = VarGlo.variabili().getElencoComma();
                elencoUnita = VarGlo.variabili().getElencoUnita();
                for (int i = 0; i < vp.listVarsProject.Count; i++) {
                    // InfoVars is a reference type, so writing through ToArray()[i] changes the
                    // same object held in the list.
                    vvvv = vp.listVarsProject.ToArray()[i].id;
                    sVvvv = vvvv.ToString();
                    // Keys are the decimal id as a string. Example: id 0x5003 is looked up as
                    // "20483".
                    if (elencoComma.ContainsKey(sVvvv)) {
                        elCom = elencoComma.IndexOfKey(sVvvv);
                        // Ids missing from cfg.csv get 0 decimals and an empty unit.
                        vp.listVarsProject.ToArray()[i].comma = (uint)elencoComma.GetByIndex(elCom);
                    } else {
                        vp.listVarsProject.ToArray()[i].comma = 0;
                    }
                    if (elencoUnita.ContainsKey(sVvvv)) {
                        elCom = elencoUnita.IndexOfKey(sVvvv);
                        vp.listVarsProject.ToArray()[i].unita = (string)elencoUnita.GetByIndex(elCom);
                    } else {
                        vp.listVarsProject.ToArray()[i].unita = "";
                    }
                    // Outputs tied to a PID are tagged "!OUT PID n!". All others get "!!".
                    if (VarGlo.elencoUsciteCollegateAPid.verificaImpegnoUscita(vvvv)) {
                        pid = "!OUT PID " + VarGlo.elencoUsciteCollegateAPid.getNumeroPid(vvvv) + "!";
                    } else {
                        pid = "!!";
                    }
                    vp.listVarsProject.ToArray()[i].pid = pid;
                }
            }
        }

        #endregion

        #region "PROGRAMS"

        //unisce le modifiche dell'editor con le parti FB e CONST del programma letto e riscrive il file .csv
        private void mergeProgram(string programID, string[] programRead, string[] programEditor) {
            // The merged result overwrites the program file named by programID.
            string programName = vp.temporaryUserPathAndFolderName + "//.working//program//" + programID;
            string backupFile = programName + ".bck";
            string programWrite = programName + ".txt";
            List<string> programNew = new List<string>();
            // The header is always written as version 2, whatever the editor or stored file said.
            programNew.Add(";PROGRAM VER 2");
            string programFirstCols = "";
            string programSecondCols = "";
            int programFirst = -1;
            int programSecond = -1;
            string[] r;
            bool FBwritten = false;
            bool CONSTwritten = false;
            bool modificato = false;
            string s = "";
            // originalRow is a read cursor into programRead that InsertFB and InsertCONST share.
            // It is reset here so each merge scans the stored program from the top. CONST scanning
            // then starts after the last FB row copied.
            vp.originalRow = 0;

            // Template and zone programs are exempt from the purge of timing fields below.
            bool doPurge = true;
            //verifico se templated oppure no
            switch (programID) {
                case "program_1_TEMPLATE.csv":
                case "program_11_ZONE_CFG_1.csv":
                case "program_9_ZONE_CFG_2.csv":
                case "program_10_ZONE_CFG_3.csv":
                case "program_12_ZONE_CFG_4.csv":
                case "program_13_ZONE_CFG_5.csv":
                case "program_14_ZONE_CFG_6.csv":
                case "program_7_ZONE_CFG_7.csv":
                case "program_8_ZONE_CFG_8.csv":
                doPurge = false;
                    break;
                default:
                    doPurge = true;
                    break;
            }

            // Blank lines are skipped. Every other line is trimmed and classified by its first two
            // fields parsed as numbers.
            foreach (string riga in programEditor) {
                s = riga.Trim();
                if (s != "") {
                    if (s.Contains(';')) {
                        r = s.Split(';');
                        programFirstCols = r[0];
                        programSecondCols = r[1];
                    } else {
                        programFirstCols = s;
                        programSecondCols = "";
                    }
                    programFirst = -1;
                    programSecond = -1;
                    if (!Int32.TryParse(programFirstCols, out programFirst)) programFirst = -1;
                    Int32.TryParse(programSecondCols, out programSecond);
                    // Rows whose first field is not numeric are dropped. This includes the stored
                    // ";PROGRAM VER" header, which is always re-added at the top.
                    if (programFirst != -1) {
                        // Rows 0 to 100 come from the editor as they are, except the MAC row and
                        // the four timing rows.
                        if (programFirst <= 100) {
                            switch (programFirst) {
                                case 0:
                                    programNew.Add(s);
                                    // Every row 0 is followed by a MAC row reset to all zeros. The
                                    // MAC row the editor sends is dropped, so the file keeps one.
                                    programNew.Add("11;MAC;00:00:00:00:00:00;");
                                    break;
                                case 11: //MAC;
                                    break;
                                case 13: //BASE TIMEOUT;
                                case 14: //INTEGRAL TIMEOUT;
                                case 15: //DERIVATIVE TIMEOUT;
                                case 40: //DERIVATIVE TIME;
                                    // Without the PRG option, columns 2 to 5 of rows 13, 14, 15
                                    // and 40 are forced to "0". These rows must have at least six
                                    // columns. Once modificato is set it stays set, so later rows
                                    // are rejoined too.
                                    if (!vp.CFG_PRG && doPurge) {
                                        r = s.Split(';');
                                        if (r[2] != "0") {
                                            r[2] = "0";
                                            modificato = true;
                                        }
                                        if (r[3] != "0") {
                                            r[3] = "0";
                                            modificato = true;
                                        }
                                        if (r[4] != "0") {
                                            r[4] = "0";
                                            modificato = true;
                                        }
                                        if (r[5] != "0") {
                                            r[5] = "0";
                                            modificato = true;
                                        }
                                        if (modificato) {
                                            s = String.Join(";", r);
                                        }
                                    }
                                    programNew.Add(s);
                                    break;
                                default:
                                    programNew.Add(s);
                                    break;
                            }
                        } else {
                            // Row 102 and 101 rows other than 101/2 pass through. The first 101/2
                            // row pulls the FB rows from disk in just before it. Example: editor
                            // rows 101;1, 101;2, 200 give 101;1, FB rows, 101;2, CONST rows, 200.
                            if (programFirst == 102) {
                                programNew.Add(s);
                            } else if (programFirst == 101) {
                                if (programSecond == 2) {
                                    if (FBwritten) {
                                        programNew.Add(s);
                                    } else {
                                        FBwritten = true;
                                        programNew = InsertFB(programRead, programNew);
                                        programNew.Add(s);
                                    }
                                } else {
                                    programNew.Add(s);
                                }
                            } else if (programFirst == 200) {
                                // Row 200 guarantees that FB rows precede CONST rows, even when no
                                // 101/2 row appeared before it.
                                if (FBwritten) {
                                    if (CONSTwritten) {
                                        programNew.Add(s);
                                    } else {
                                        CONSTwritten = true;
                                        programNew = InsertCONST(programRead, programNew);
                                        programNew.Add(s);
                                    }
                                } else {
                                    FBwritten = true;
                                    programNew = InsertFB(programRead, programNew);
                                    if (CONSTwritten) {
                                        programNew.Add(s);
                                    } else {
                                        CONSTwritten = true;
                                        programNew = InsertCONST(programRead, programNew);
                                        programNew.Add(s);
                                    }
                                }
                            } else {
                                programNew.Add(s);
                            }
                        }
                    }
                }
            }
            // The merged list replaces the program file. Apart from FB and CONST rows taken from
            // disk, only rows the editor sent are kept.
            File.WriteAllLines(programName, programNew.ToArray(),System.Text.Encoding.GetEncoding("iso-8859-1"));
        }

        private List<string> InsertFB(string[] programRead, List<string> programNew) {
            int max = programRead.Length;
            string riga;
            string s = "";
            string programFirstCols = "";
            string programSecondCols = "";
            int programFirst = -1;
            int programSecond = -1;
            string[] r;
            // Copies every FB-type row from the cursor to the end, not just a contiguous block.
            // The cursor moves past the last row copied.
            for (int i = vp.originalRow; i < max; i++) {
                riga = programRead[i];
                s = riga.Trim();
                if (s != "") {
                    if (s.Contains(';')) {
                        r = s.Split(';');
                        programFirstCols = r[0];
                        programSecondCols = r[1];
                    } else {
                        programFirstCols = s;
                        programSecondCols = "";
                    }
                    programFirst = -1;
                    programSecond = -1;
                    Int32.TryParse(programFirstCols, out programFirst);
                    Int32.TryParse(programSecondCols, out programSecond);
                    // FB rows are 101/1, 111/1, 112, 113 and 121. Example: "111;1;..." is copied
                    // and "111;2;..." is not.
                    if (((programFirst == 101 || programFirst == 111) && programSecond == 1) || programFirst == 112 || programFirst == 113 || programFirst == 121) {
                        programNew.Add(s);
                        vp.originalRow = i + 1;
                    }
                }
            }
            return programNew;
        }

        private List<string> InsertCONST(string[] programRead, List<string> programNew) {
            int max = programRead.Length;
            string riga;
            string s = "";
            string programFirstCols = "";
            string programSecondCols = "";
            int programFirst = -1;
            int programSecond = -1;
            string[] r;
            // When InsertFB copied nothing, the cursor is still 0 and the whole stored file is
            // scanned.
            for (int i = vp.originalRow; i < max; i++) {
                riga = programRead[i];
                s = riga.Trim();
                if (s != "") {
                    if (s.Contains(';')) {
                        r = s.Split(';');
                        programFirstCols = r[0];
                        programSecondCols = r[1];
                    } else {
                        programFirstCols = s;
                        programSecondCols = "";
                    }
                    programFirst = -1;
                    programSecond = -1;
                    Int32.TryParse(programFirstCols, out programFirst);
                    Int32.TryParse(programSecondCols, out programSecond);
                    // Only rows with first field 130 are constant rows. They are copied from
                    // wherever the FB scan left off.
                    if (programFirst == 130) {
                        programNew.Add(s);
                        vp.originalRow = i + 1;
                    }
                }
            }
            return programNew;
        }

        #endregion

        #region "SAVE / EXIT"

        private void SaveAndExit() {
            //stampa di debug
            if (vp.temporaryUserPathAndFolderName != "") {
                // An empty project path means nothing is open, so saveTerminated is set directly
                // and no editor is asked to save.
                WriteString(vp.temporaryUserPathAndFolderName + "\\Log.txt", "SaveAndExit()", false);
                // saveExecuted and saveTerminated are cleared before saveRequest is raised, so the
                // wait loop ends only when this save completes.
                vp.saveExecuted = false;
                vp.saveTerminated = false;
                vp.saveRequest = true;
                //Attende che il salvataggio si concluda
                while (!vp.saveTerminated) {
                    Application.DoEvents();
                }
                // The selected program's modified flag is stored only after the editor has
                // finished saving.
                setFlagModificato();
            } else {
                //non serve salvare se non sto in modalità online (AUTO), ma solo per FILE o OFFLINE
                vp.saveTerminated = true;
            }
        }

        /// <summary>
        /// Applies the requested split-zero mode to row 180 of cfg.csv and marks the program as
        /// modified. Nothing happens when cfg.csv is missing.
        /// </summary>
        private void SaveCfg() {
            WriteString(vp.temporaryUserPathAndFolderName + "\\Log.txt", "SaveCfg()", false);
            string fileN = vp.temporaryUserPathAndFolderName + "\\.working\\retained\\cfg.csv";
            if (File.Exists(fileN)) {
                // cfg.csv is rewritten only when the split-zero mode changed. The in-memory value
                // is updated only if row 180 exists.
                if (vp.cfgFile_arc_split_zero_mode != vp.cfgFile_arc_split_zero_mode_new) {
                    string[] dataCfg = File.ReadAllLines(fileN, System.Text.Encoding.GetEncoding("iso-8859-1"));
                    for (int i = 0; i < dataCfg.Length; i++) {
                        if (dataCfg[i].StartsWith("180;ARC_SPLIT_ZERO_MODE;")) {
                            vp.cfgFile_arc_split_zero_mode = vp.cfgFile_arc_split_zero_mode_new;
                            vp.modificato = true;
                            // Example: mode 2 writes "180;ARC_SPLIT_ZERO_MODE;2". Only the first
                            // matching row is changed.
                            dataCfg[i] = "180;ARC_SPLIT_ZERO_MODE;" + vp.cfgFile_arc_split_zero_mode;
                            break;
                        }
                    }
                    // The file is written back even when row 180 was absent, unchanged in that
                    // case.
                    File.WriteAllLines(fileN, dataCfg, System.Text.Encoding.GetEncoding("iso-8859-1"));
                    setFlagModificato();
                }
            }
        }

        /// <summary>
        /// The stored flag of the selected program goes into the logic editor. vp.modificato is
        /// then cleared, so it tracks only edits made from now on.
        /// </summary>
        private void getFlagModificato() {
            string name = vp.elementoSelezionato;
            int index = -1;
            if (!vp.progModificato.ContainsKey(name)) {
                vp.progModificato.Add(name, false);
            }
            index = vp.progModificato.IndexOfKey(name);
            vp.modificato = (bool)vp.progModificato.GetByIndex(index);
            logiche.programma.modificato = vp.modificato;
            vp.modificato = false;
        }

        private void setFlagModificato() {
            string name = vp.elementoSelezionato;
            bool val = vp.modificato;
            // A program never registered through getFlagModificato is not stored.
            int index = vp.progModificato.IndexOfKey(name);
            if (index >= 0) {
                vp.progModificato.SetByIndex(index, val);
            }
        }

        /// <summary>
        /// Sets every stored flag to false. The keys stay, so isModified still knows every program.
        /// </summary>
        private void resetAllFlagModificato() {
            int i = vp.progModificato.Count;
            string s = "";
            bool val = false;
            int index = 0;
            for (int k = 0; k < i; k++) {
                s = (string)vp.progModificato.GetKey(k);
                index = vp.progModificato.IndexOfKey(s);
                val = (bool)vp.progModificato.GetByIndex(index);
                vp.progModificato.SetByIndex(index, false);
            }
        }

        #endregion

        #region "LINGUE"

        /// <summary>
        /// The custom path must be set before languagesConfigure scans it, and the lists it builds
        /// are what languageLoadSelected checks.
        /// </summary>
        public void LanguagesManagement(string pathGft) {
            languageSetCustomPath(pathGft);
            languagesConfigure();
            languageLoadDefault();
            languageLoadSelected();
        }

        public void languageSetCustomPath(string pathGft) {
            WriteString(vp.temporaryUserPathAndFolderName + "\\Log.txt", "Path: " + pathGft, false);
            if (isPathCorrect(pathGft)) {
                // The dictionary folder is two levels above the .gft file. For example,
                // C:\A\B\x.gft gives C:\Dict.
                vp.CustomLangPath = Directory.GetParent(Directory.GetParent(pathGft).FullName).FullName + "\\Dict";
                // The compare stylesheet path is set only for a valid path. An invalid path clears
                // CustomLangPath but keeps the previous stylesheet path.
                vp.pathXslCompare = Directory.GetParent(Directory.GetParent(pathGft).FullName).FullName + "\\GetLogic\\Compare.xsl";
            } else {
                vp.CustomLangPath = "";
            }
        }

        /// <summary>
        /// The extension test is case-insensitive. Example: C:\A\x.gft splits into three parts on
        /// '\' and passes, while x.gft alone fails.
        /// </summary>
        public bool isPathCorrect(string path) {
            bool res = false;
            string pathMemory = path;
            if (path.ToLower().EndsWith(".gft")) {
                // The path must end in .gft and have at least two separators, so that two parent
                // directories exist.
                if((path.Split('\\').Length > 2) || (path.Split('/').Length > 2)) {
                    res = true;
                }
            }
            return res;
        }

        public void languagesConfigure() {
            string nomeCorrente = "";
            string nomeFileC = "";
            string estensioneC = "";
            string LanguageTmp = "";
            // Every string resource whose key starts with messages_ is treated as one built-in
            // language table.
            ResourceSet resourceSet = Cfg_x850.Properties.Resources.ResourceManager.GetResourceSet(CultureInfo.CurrentCulture, true, true);
            List<DictionaryEntry> res = resourceSet.Cast<DictionaryEntry>().Select(obj => obj).ToList();
            CultureInfo c;
            vp.Languages.Clear();
            vp.LanguagesRes.Clear();
            vp.LanguagesCustom.Clear();
            vp.LanguagesCustomRes.Clear();
            foreach (DictionaryEntry v in res) {
                nomeCorrente = (string)v.Key;
                if ((v.Value is string) && (nomeCorrente.StartsWith("messages_"))) {
                    // A resource key such as "messages_en_US" becomes culture "en-US" for the
                    // display name.
                    LanguageTmp = nomeCorrente.Replace("messages_", "");
                    LanguageTmp = LanguageTmp.Replace("_", "-");
                    // GetCultureInfo throws for a suffix that is not a known culture name.
                    c = CultureInfo.GetCultureInfo(LanguageTmp);
                    vp.Languages.Add(c.NativeName + " [" + LanguageTmp + "]");
                    vp.LanguagesRes.Add(nomeCorrente);
                    WriteString(vp.temporaryUserPathAndFolderName + "\\Log.txt", " - Lang: " + nomeCorrente, false);
                }
            }
            if (Directory.Exists(vp.CustomLangPath)) {
                foreach (string flName in Directory.GetFiles(vp.CustomLangPath)) {
                    nomeFileC = Path.GetFileNameWithoutExtension(flName);
                    estensioneC = Path.GetExtension(flName);
                    // Custom dictionaries must be named lang_*.dic in the Dict folder. The file
                    // name with its extension is what languageLoadSelected matches.
                    if ((nomeFileC.StartsWith("lang_")) && (estensioneC == ".dic")) {
                        vp.LanguagesCustom.Add(nomeFileC + estensioneC);
                        vp.LanguagesCustomRes.Add(nomeFileC + estensioneC);
                        languageOverwrite(nomeFileC);
                    }
                }
            }
        }

        //eventualmente abilitare overwrite delle versioni Ingl-Customizzate se il tool è aggiornato
        public void languageOverwrite(string nomeFile) {
        }

        /// <summary>
        /// LanguageDefault is not cleared first and existing keys are kept, so repeated calls keep
        /// the values loaded first.
        /// </summary>
        public void languageLoadDefault() {
            // English is always loaded into the default table, separately from the active
            // language.
            languageElaboration(Cfg_x850.Properties.Resources.messages_en_US.ToString(), vp.LanguageDefault);
        }

        public void languageLoadSelected() {
            string sLanguage = vp.LANG_GF_EXPRESS;
            string sCustomLanguage = "";
            // Two-letter codes map to a resource key and a custom file name. Any other code, null
            // included, falls back to English.
            switch (vp.LANG_GF_EXPRESS) {
                case "DE": sLanguage = "messages_de_DE"; sCustomLanguage = "lang_DE.dic"; break;
                case "ES": sLanguage = "messages_es_ES"; sCustomLanguage = "lang_ES.dic"; break;
                case "FR": sLanguage = "messages_fr_FR"; sCustomLanguage = "lang_FR.dic"; break;
                case "IT": sLanguage = "messages_it_IT"; sCustomLanguage = "lang_IT.dic"; break;
                case "TU": sLanguage = "messages_tu_TU"; sCustomLanguage = "lang_TU.dic"; break;
                case "EN": sLanguage = "messages_en_US"; sCustomLanguage = "lang_US.dic"; break;
                default: sLanguage = "messages_en_US"; sCustomLanguage = "lang_US.dic"; break;
            }
            WriteString(vp.temporaryUserPathAndFolderName + "\\Log.txt", "languageLoadSelected(" + sLanguage + ")", false);
            // A custom dictionary for the language wins over the built-in resource. An unknown
            // language falls back to English.
            if (vp.LanguagesCustomRes.Contains(sCustomLanguage)) {
                sLanguage = sCustomLanguage;
            } else if (!vp.LanguagesRes.Contains(sLanguage)) {
                sLanguage = "messages_en_US";
            }
            languageLoad(sLanguage);
        }

        public void languageLoad(string language) {
            WriteString(vp.temporaryUserPathAndFolderName + "\\Log.txt", "languageLoad(" + language + ")", false);
            string flLang = "";
            string nomeC = "";
            string righeLanguageTmp = "";
            // Names starting with messages_ are looked up among the string resources; any other
            // name is read as a file from CustomLangPath. A resource name that is not found leaves
            // an empty text and so an empty table.
            if (language.StartsWith("messages_")) {
                ResourceSet resourceSet = Cfg_x850.Properties.Resources.ResourceManager.GetResourceSet(CultureInfo.CurrentCulture, true, true);
                List<DictionaryEntry> res = resourceSet.Cast<DictionaryEntry>().Select(obj => obj).ToList();
                foreach (DictionaryEntry v in res) {
                    nomeC = (string)v.Key;
                    if ((v.Value is string) && (nomeC == language)) {
                        righeLanguageTmp = (string)v.Value;
                        break;
                    }
                }
            } else {
                flLang = vp.CustomLangPath + "\\" + language;
                righeLanguageTmp = File.ReadAllText(flLang);
            }
            // LanguageActive is cleared before parsing so keys from a previous language do not
            // remain.
            vp.LanguageActive.Clear();
            languageElaboration(righeLanguageTmp, vp.LanguageActive);
        }

        public void languageElaboration(string riga, SortedList<string, string> sl) {
            // Lines are separated by "\r\n" only.
            string[] righe = Regex.Split(riga, "\r\n");
            string[] t;
            string chiave = "";
            string valore = "";
            for (int i = 0; i < righe.Length; i++) {
                righe[i].TrimStart();
                if (rigaValida(righe[i])) {
                    // Splitting at the first '=' only, so values may contain '='. The key is
                    // trimmed but the value is not.
                    t = righe[i].Split(new[] { '=' }, 2);
                    // Example: "  menu.open = Open =x" gives key "menu.open" and value " Open =x".
                    chiave = t[0].Trim();
                    valore = t[1];
                    if (chiave != "") {
                        // The first definition of a key wins and later duplicates are ignored.
                        if (!sl.ContainsKey(chiave)) {
                            sl.Add(chiave, valore);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Lines that are empty, start with '#' or ';', or have no '=' are skipped.
        /// </summary>
        public bool rigaValida(string riga) {
            bool ris = false;
            if (riga.Length > 0) {
                if (!riga.StartsWith("#")) {
                    if (!riga.StartsWith(";")) {
                        if (riga.Contains("=")) {
                            ris = true;
                        }
                    }
                }
            }
            return ris;
        }
        #endregion

        #endregion

        public void WriteInfoFile(string path) {
            WriteString(vp.temporaryUserPathAndFolderName + "\\Log.txt", "InfoFile()", false);
            string file = path + "\\.working\\hw.info";
            // The key=value lines written here are the ones ReadHardwareFromInfo parses. Booleans
            // are written as True or False.
            using (System.IO.StreamWriter infoFile = new System.IO.StreamWriter(file, false, System.Text.Encoding.GetEncoding("iso-8859-1"))) {
                // Example: a 2850 project with 2 MIX and PID on writes lines such as "type=2850",
                // "mix=2" and "pid=True".
                infoFile.WriteLine("type=" + vp.CFG_TYPE);
                infoFile.WriteLine("mix=" + vp.CFG_NMIX);
                infoFile.WriteLine("u16=" + vp.CFG_NEU16);
                infoFile.WriteLine("rec=" + vp.CFG_REC);
                infoFile.WriteLine("pid=" + vp.CFG_PID);
                infoFile.WriteLine("prg=" + vp.CFG_PRG);
                infoFile.WriteLine("getl=" + vp.CFG_GET_L);
                infoFile.WriteLine("getv=" + vp.CFG_GET_V);
                infoFile.WriteLine("codesw=" + vp.CFG_CODE_SW);
            }
        }

        /// <summary>
        /// Writes a 1 MIX, 0 EU16 layout with every option True and code 0, keeping only the
        /// current device type.
        /// </summary>
        public void WriteInfoFileDefault(string path) {
            WriteString(vp.temporaryUserPathAndFolderName + "\\Log.txt", "InfoFile()", false);
            string file = path + "\\.working\\hw.info";
            using (System.IO.StreamWriter infoFile = new System.IO.StreamWriter(file, false, System.Text.Encoding.GetEncoding("iso-8859-1"))) {
                infoFile.WriteLine("type=" + vp.CFG_TYPE);
                infoFile.WriteLine("mix=1");
                infoFile.WriteLine("u16=0");
                infoFile.WriteLine("rec=True");
                infoFile.WriteLine("pid=True");
                infoFile.WriteLine("prg=True");
                infoFile.WriteLine("getl=True");
                infoFile.WriteLine("getv=True");
                infoFile.WriteLine("codesw=0");
            }
        }

        public void WriteString(string PathAndName, string toWrite, bool newFile) {
            if (vp.opt_debug_log_file) {
                // The header is written only when the file is new or newFile is set. Everything is
                // skipped unless debug logging is on.
                if (!File.Exists(PathAndName) || newFile) {
                    // Opening with append false truncates the file, so newFile true starts the log
                    // over.
                    StreamWriter sw = new StreamWriter(PathAndName, false, System.Text.Encoding.GetEncoding("iso-8859-1"));
                    sw.WriteLine("=======================");
                    sw.WriteLine("=     File create     =");
                    sw.WriteLine("=======================");
                    sw.Close();
                }
                // Each call opens, appends one line and closes the file, so nothing stays buffered
                // between calls.
                StreamWriter sr = new StreamWriter(PathAndName, true, System.Text.Encoding.GetEncoding("iso-8859-1"));
                sr.WriteLine(toWrite);
                sr.Close();
            }
        }

        /// <summary>
        /// Overwrites the whole file, and only when debug logging is on.
        /// </summary>
        public void WriteArrayString(string PathAndName, string[] toWrite) {
            if (vp.opt_debug_log_file) {
                File.WriteAllLines(PathAndName, toWrite, System.Text.Encoding.GetEncoding("iso-8859-1"));
            }
        }

        /// <summary>
        /// Wraps after max. With max = 3, v goes 1, 2, 3, 0.
        /// </summary>
        public void execCount(ref uint v, uint max) {
            v = v + 1;
            if (v > max) v = 0;
        }

        #region "WIZARD"

        /// <summary>
        /// Empties the custom page list. SetType calls it after storing the type.
        /// </summary>
        public void InitVars() {
            VarGlo.gestoreVarGloPagine.elencoPagine.Clear();
        }

        #endregion

        #region "IMPOSTAZIONI // DEBUG"

        /// <summary>
        /// A new settings object is built on each call, then the ini values are applied.
        /// </summary>
        public void startGestioneImpostazioni() {
            impostazione = new Impostazioni(this);
            GestisciParametri();
        }

        public void GestisciParametri() {
            // tmp starts at the current maximum, but TryParse overwrites it, so a forced version
            // that is not a number sets targetMaxVersion to 0. When the key is absent, its default
            // is the current maximum, which leaves it unchanged.
            UInt32 tmp = vp.targetMaxVersion;
            IniFileCfg = impostazione.LeggiIni();
            if (IniFileCfg != null) {
                VarGlo.vp.vistaLadder = IniFileCfg.ReadBoolean("LOGIC", "vista_ladder", VarGlo.vp.defaultProxy);
                VarGlo.vp.finestraMessaggiNascosta = IniFileCfg.ReadBoolean("LOGIC", "finestra_messaggi_nascosta", VarGlo.vp.finestraMessaggiNascosta);
                VarGlo.vp.logiche_shortDescription = IniFileCfg.ReadBoolean("LOGIC", "logiche_shortDescription", VarGlo.vp.defaultProxy);
                // The message panel follows the ini setting only when the logic control exists.
                if (VarGlo.getlogicUserControl != null) VarGlo.getlogicUserControl.controllaVisibilityPannelloMessaggi(VarGlo.vp.finestraMessaggiNascosta);
                // The target address is read from the ini only in standalone mode. The forced
                // version is applied only outside it.
                if (vp.StandaloneMode()) {
                    vp.addressIPtarget = IniFileCfg.ReadString("TARGET", "ip", vp.addressIPtarget);
                }
                // The proxy option is read in both modes, after the options above that use its
                // earlier value as their default.
                vp.defaultProxy = IniFileCfg.ReadBoolean("TARGET", "proxy", vp.defaultProxy);
                if (!vp.StandaloneMode()) {
                    vp.defaultForceVersion = IniFileCfg.ReadString("DEBUG", "forceversion", vp.targetMaxVersion.ToString());
                    if (vp.defaultForceVersion != "") {
                        UInt32.TryParse(vp.defaultForceVersion.Trim(), out tmp);
                        vp.targetMaxVersion = tmp;
                    }
                }
                // The default is the current level, so an absent key keeps it.
                string sTmp = IniFileCfg.ReadString("DEBUG", "level", vp.LevelDebug.ToString());
                // A non-numeric level leaves LevelDebug as 0.
                UInt32.TryParse(sTmp.Trim(), out vp.LevelDebug);
                vp.opt_debug_log_file = IniFileCfg.ReadBoolean("DEBUG", "opt_debug_log_file", vp.opt_debug_log_file);

                vp.opt_print_ladder = IniFileCfg.ReadBoolean("PRINT", "opt_print_ladder", vp.opt_print_ladder);
                vp.opt_print_ladder_comment = IniFileCfg.ReadBoolean("PRINT", "opt_print_ladder_comment", vp.opt_print_ladder_comment);
                vp.opt_print_ladder_description = IniFileCfg.ReadBoolean("PRINT", "opt_print_ladder_description", vp.opt_print_ladder_description);
                vp.opt_print_crossreference = IniFileCfg.ReadBoolean("PRINT", "opt_print_crossreference", vp.opt_print_crossreference);

            }
            Console.WriteLine("LEVEL DEBUG IS " + vp.LevelDebug);
        }

        #endregion

        #region "CUSTOM PAGES FUNCTION"

        /// <summary>
        /// Forwards to the page manager, which must exist.
        /// </summary>
        public void getView_Wizard_Enter() {
            VarGlo.gestoreVarGloPagine.view_Wizard_Enter();
        }

        /// <summary>
        /// Forwards to the page manager, which must exist.
        /// </summary>
        public void getView_Wizard_Exit() {
            VarGlo.gestoreVarGloPagine.view_Wizard_Exit();
        }

        #endregion

        #region "CHECK FOR VVVV IN CUSTOM PID INTERVALS"

        //in creaProgramma_upd.creaVarVVVV viene definito il valore di ogni vvvv di offset

        private int checkFor_CFG_PID_PROCESS_VALUE_ADDRESS(uint vvvvAddr) {
            int idx = -1;
            // The scan stops at the first match among 16 entries. -1 means the address is not in
            // the table.
            for (int i = 0; idx < 0 && i < 16; i++) {
                if (vvvvAddr == creaProgramma.CFG_PID_PROCESS_VALUE_ADDRESS[i]) {
                    idx = i;
                }
            }
            return idx;
        }

        /// <summary>
        /// Same first-match scan over the 16 analog output addresses.
        /// </summary>
        private int checkFor_CFG_PID_ANALOG_OUT_ADDRESS(uint vvvvAddr) {
            int idx = -1;
            for (int i = 0; idx < 0 && i < 16; i++) {
                if (vvvvAddr == creaProgramma.CFG_PID_ANALOG_OUT_ADDRESS[i]) {
                    idx = i;
                }
            }
            return idx;
        }

        /// <summary>
        /// Same first-match scan over the 16 ratio value addresses.
        /// </summary>
        private int checkFor_CFG_PID_PROCESS_RATIO_VALUE_ADDRESS(uint vvvvAddr) {
            int idx = -1;
            for (int i = 0; idx < 0 && i < 16; i++) {
                if (vvvvAddr == creaProgramma.CFG_PID_PROCESS_RATIO_VALUE_ADDRESS[i]) {
                    idx = i;
                }
            }
            return idx;
        }

        private int checkFor_VVVV_PID_SP_Interval(uint vvvvAddr) {
            int idx = -1;

            uint addr_first = creaProgramma.get_VVVV_PID_SP();
            // The first range covers 10 addresses and the second range 6.
            uint addr_last = addr_first + 9;

            if (vvvvAddr >= addr_first && vvvvAddr <= addr_last) {
                idx = Convert.ToInt32((vvvvAddr - addr_first));
            }

            //------------------------------------------------

            if (idx < 0) {
                addr_first = creaProgramma.get_VVVV_PID_SP11();
                addr_last = addr_first + 5;
                if (vvvvAddr >= addr_first && vvvvAddr <= addr_last) {
                    // The second range continues the index. Offsets 0 to 9 of the first block give
                    // 0 to 9, and offsets 0 to 5 of this block give 10 to 15.
                    idx = Convert.ToInt32(10 + ((vvvvAddr - addr_first)));
                }
            }

            return idx;
        }

        /// <summary>
        /// A 16-address block where the offset is the loop index. Example: base + 5 gives 5, and
        /// base + 16 is outside the block.
        /// </summary>
        private int checkFor_VVVV_VT_PV_ADDRESS_Interval(uint vvvvAddr) {
            int idx = -1;

            uint addr_first = creaProgramma.get_VVVV_VT_PV_ADDRESS();
            uint addr_last = addr_first + (16 * 1) - 1; //addr_first + 0x000F;

            if (vvvvAddr >= addr_first && vvvvAddr <= addr_last) {
                idx = Convert.ToInt32((vvvvAddr - addr_first));
            }
            return idx;
        }

        /// <summary>
        /// Same 16-address block mapping for the manual power values.
        /// </summary>
        private int checkFor_VVVV_THERMO_HT_PID_MANUAL_POWER_Interval(uint vvvvAddr) {
            int idx = -1;

            uint addr_first = creaProgramma.get_VVVV_THERMO_HT_PID_MANUAL_POWER();
            uint addr_last = addr_first + (16 * 1) - 1; //addr_first + 0x000F;

            if (vvvvAddr >= addr_first && vvvvAddr <= addr_last) {
                idx = Convert.ToInt32((vvvvAddr - addr_first));
            }
            return idx;
        }

        private int checkFor_VVVV_PID_SOGLIA_ALLARME_Interval(uint vvvvAddr) {
            int idx = -1;

            uint addr_first = creaProgramma.get_VVVV_PID_SOGLIA_ALLARME();
            uint addr_last = addr_first + 8 * 8 - 1;//addr_first + 0x003F;

            if (vvvvAddr >= addr_first && vvvvAddr <= addr_last) {
                // 64 addresses map four per loop. For example, offset 13 gives 13 / 4 = 3, and
                // offsets 0 to 63 give 0 to 15.
                idx = Convert.ToInt32(((vvvvAddr - addr_first) / 4));
            }

            return idx;
        }

        /// <summary>
        /// Same 16-address block mapping for the active setpoints.
        /// </summary>
        private int checkFor_VVVV_ACTIVE_SP_Interval(uint vvvvAddr) {
            int idx = -1;

            uint addr_first = creaProgramma.get_VVVV_ACTIVE_SP();
            uint addr_last = addr_first + (16 * 1) - 1; //addr_first + 0x000F;

            if (vvvvAddr >= addr_first && vvvvAddr <= addr_last) {
                idx = Convert.ToInt32((vvvvAddr - addr_first));
            }

            return idx;
        }

        /// <summary>
        /// Same 16-address block mapping for one energy counter block.
        /// </summary>
        private int checkFor_VVVV_CONTATORE_ENERGIA_EROGATA_PID_H_Interval(uint vvvvAddr) {
            int idx = -1;

            uint addr_first = creaProgramma.get_VVVV_CONTATORE_ENERGIA_EROGATA_PID_H();
            uint addr_last = addr_first + (16 * 1) - 1; //addr_first + 0x000F;

            if (vvvvAddr >= addr_first && vvvvAddr <= addr_last) {
                idx = Convert.ToInt32((vvvvAddr - addr_first));
            }

            return idx;
        }

        /// <summary>
        /// Same 16-address block mapping for the second energy counter block.
        /// </summary>
        private int checkFor_VVVV_CONTATORE_ENERGIA_EROGATA_PID_C_Interval(uint vvvvAddr) {
            int idx = -1;
            uint addr_first = creaProgramma.get_VVVV_CONTATORE_ENERGIA_EROGATA_PID_C();
            uint addr_last = addr_first + (16 * 1) - 1; //addr_first + 0x000F;

            if (vvvvAddr >= addr_first && vvvvAddr <= addr_last) {
                idx = Convert.ToInt32((vvvvAddr - addr_first));
            }

            return idx;
        }

        private int checkFor_VVVV_VT_DIGITAL_IN_ADDRESS_Interval(uint vvvvAddr) {
            int idx = -1;

            // Only offsets 192 to 255 of this block count, four per loop. For example, base + 200
            // gives (200 - 192) / 4 = 2.
            uint addr_first = creaProgramma.get_VVVV_VT_DIGITAL_IN_ADDRESS() + 192;
            uint addr_last = creaProgramma.get_VVVV_VT_DIGITAL_IN_ADDRESS() + 255;

            if (vvvvAddr >= addr_first && vvvvAddr <= addr_last) {
                idx = Convert.ToInt32((vvvvAddr - addr_first) / 4);
            }

            return idx;
        }

        /// <summary>
        /// Same 16-address block mapping for the out-of-range alarms.
        /// </summary>
        private int checkFor_VVVV_VT_ALARM_PID_OUT_RANGE_Interval(uint vvvvAddr) {
            int idx = -1;

            uint addr_first = creaProgramma.get_VVVV_VT_ALARM_PID_OUT_RANGE();
            uint addr_last = addr_first + (16 * 1) - 1; //addr_first + 0x000F;

            if (vvvvAddr >= addr_first && vvvvAddr <= addr_last) {
                idx = Convert.ToInt32((vvvvAddr - addr_first));
            }

            return idx;
        }

        /// <summary>
        /// Same 16-address block mapping for the manual mode flags.
        /// </summary>
        private int checkFor_VVVV_FUNCTIONALITY_PID_MANUAL_Interval(uint vvvvAddr) {
            int idx = -1;

            uint addr_first = creaProgramma.get_VVVV_FUNCTIONALITY_PID_MANUAL();
            uint addr_last = addr_first + (16 * 1) - 1; //addr_first + 0x000F;

            if (vvvvAddr >= addr_first && vvvvAddr <= addr_last) {
                idx = Convert.ToInt32((vvvvAddr - addr_first));
            }

            return idx;
        }

        public void varObj_LoopName_Addition(InfoVars iVar) {
            //questo discorso è vero in molti altri esempi:
            // se da una ClockC => Variabile è la variabile di sistema, va mostrata quella
            // se da PageC => InfoVars è stata assegnata da InfoVars quindi mostro quella

            int iTmp = checkFor_CFG_PID_PROCESS_VALUE_ADDRESS(iVar.id);
            // The tables are tried in a fixed order and the first match wins. An address in none
            // of them leaves the description unchanged.
            if (iTmp < 0) iTmp = checkFor_CFG_PID_ANALOG_OUT_ADDRESS(iVar.id);
            if (iTmp < 0) iTmp = checkFor_CFG_PID_PROCESS_RATIO_VALUE_ADDRESS(iVar.id);
            if (iTmp < 0) iTmp = checkFor_VVVV_PID_SP_Interval(iVar.id);
            if (iTmp < 0) iTmp = checkFor_VVVV_VT_PV_ADDRESS_Interval(iVar.id);
            if (iTmp < 0) iTmp = checkFor_VVVV_THERMO_HT_PID_MANUAL_POWER_Interval(iVar.id);
            if (iTmp < 0) iTmp = checkFor_VVVV_PID_SOGLIA_ALLARME_Interval(iVar.id);
            if (iTmp < 0) iTmp = checkFor_VVVV_ACTIVE_SP_Interval(iVar.id);
            if (iTmp < 0) iTmp = checkFor_VVVV_CONTATORE_ENERGIA_EROGATA_PID_H_Interval(iVar.id);
            if (iTmp < 0) iTmp = checkFor_VVVV_CONTATORE_ENERGIA_EROGATA_PID_C_Interval(iVar.id);
            if (iTmp < 0) iTmp = checkFor_VVVV_VT_DIGITAL_IN_ADDRESS_Interval(iVar.id);
            if (iTmp < 0) iTmp = checkFor_VVVV_VT_ALARM_PID_OUT_RANGE_Interval(iVar.id);
            if (iTmp < 0) iTmp = checkFor_VVVV_FUNCTIONALITY_PID_MANUAL_Interval(iVar.id);

            // The index selects a loop name. Both the shared variable record, when found by name,
            // and this InfoVars get that name as their description.
            if (iTmp >= 0) {
                Variabile v = VarGlo.variabiliDB.get(iVar.nome);
                if (v != null) {
                    // Every check returns an index from 0 to 15, so I261_LOOP_NAME_STR must hold
                    // at least 16 names.
                    v.descrizione = vp.I261_LOOP_NAME_STR[iTmp];
                }
                iVar.descr = vp.I261_LOOP_NAME_STR[iTmp];
            }

        }

        /// <summary>
        /// Each entry is updated in place; the list itself is not changed.
        /// </summary>
        public void varList_LoopNames_Add(List<InfoVars> list_Ref) {
            foreach (InfoVars iVar in list_Ref) {
                varObj_LoopName_Addition(iVar);
            }
        }
        #endregion

        /// <summary>
        /// The same save handshake as SaveAndExit, without storing the modified flag. With no
        /// project path it returns at once and leaves saveTerminated as it was.
        /// </summary>
        private void in_VarGrid_SaveData() {
            if (vp.temporaryUserPathAndFolderName != "") {
                vp.saveExecuted = false;
                vp.saveTerminated = false;
                vp.saveRequest = true;
                //Attende che il salvataggio si concluda
                while (!vp.saveTerminated) {
                    Application.DoEvents();
                }
            }
        }


        /// <summary>
        /// While set, InfoHardware flushes the grid before reloading variables.
        /// </summary>
        public void set_gridVar_IS_ACTIVE() {
            VarGlo.vp.gridVar_IS_ACTIVE = true;
        }

        /// <summary>
        /// Clears the flag InfoHardware checks before flushing the grid.
        /// </summary>
        public void reset_gridVar_IS_ACTIVE() {
            VarGlo.vp.gridVar_IS_ACTIVE = false;
        }

        /// <summary>
        /// Clears the in-logic grid flag that InfoHardware also checks.
        /// </summary>
        public void reset_gridVar_InLogic_IS_ACTIVE() {
            VarGlo.vp.gridVar_InLogic_IS_ACTIVE = false;
        }

        
    }
}
