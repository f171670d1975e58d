/*
 * Serves as the COM-visible entry point through which a host application drives one project,
 * keeping hardware settings, program lists and transfer flags in the VarPublic instance vp, which
 * the constructor also publishes through VarGlo. Work happens in a project folder whose .working
 * subtree holds program, retained, bitmaps, user, images and configuration folders. New,
 * NewDefault or Load fix that folder first. InfoHardware, SetHardware and SyncHardware then fill
 * the CFG_ or TGT_ values, regenerate files through creaProgramma and rewrite .working\hw.info.
 * Upload and Download move the tree between PC and target over FTP after a ping, and Download
 * first compares the programs running on the target with the local files. Editor text is merged
 * into program CSV files, variables are sorted by id range, and language texts are loaded from
 * resources or .dic files into key/value lists.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using Cfg_x850.Dialogs;
using Cfg_x850.Logics;
using Cfg_x850.Report.Compare;
using Cfg_x850.ResizePages;
using Cfg_x850.Services;
using Cfg_x850.Transfer;
using Cfg_x850.User;
using Cfg_x850.Wizard;
using System.IO;
using System.Text.RegularExpressions;
using Cfg_x850.Bitmap;

namespace Cfg_x850
{
    /// <summary>
    /// COM registration: the ProgId and fixed Guid identify the class to COM clients, and AutoDual
    /// builds a class interface from the public members in declaration order, so adding, removing
    /// or reordering public members changes the layout that already compiled COM clients rely on.
    /// </summary>
    [ProgId("GetLogic_190.GetLogicPrjManager")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("56C622E9-FE6A-445D-8E19-34F941EA6AD4")]
    [ComVisible(true)]
    /// <summary>
    /// Classe usata per creare le istanze della DLL
    /// </summary>
    public class GetLogicPrjManager
    {
        #region Variabili globali
        /// <summary>
        /// Shared state object: the constructor also stores it in VarGlo.vp, so code that reads
        /// VarGlo.vp sees the same configuration, flags and lists that this manager writes here.
        /// </summary>
        public VarPublic vp = new VarPublic();            // variabili per interazione esterna

        public Simulator simulatore;
        /// <summary>
        /// Recreated by startGestioneImpostazioni on each New or Load, and used by
        /// GestisciParametri to read the ini file.
        /// </summary>
        public Impostazioni impostazione;
        /// <summary>
        /// Logic editor state: getFlagModificato copies the selected program's modified flag into
        /// logiche.programma.modificato, and ExitFromUserControl clears its instruction list when
        /// the logic control was on screen.
        /// </summary>
        public Logiche logiche = new Logiche();
        /// <summary>
        /// File generator for the project: the flows in this class call setWorkingPath and
        /// setCfgHardware on it before elabora and the calls that write or update files.
        /// </summary>
        public CreaProgramma creaProgramma = new CreaProgramma();

        #region GestorePagine
        /// <summary>
        /// Page manager owned by this instance. Import_ViewConversion connects it to this manager,
        /// and DownloadAllFromPCToTarget uses it to send images when VarGlo.gestoreVarGloPagine is
        /// null.
        /// </summary>
        private GestorePagine gestoreLocPagine;
        #endregion
        #region Resize module
        /// <summary>
        /// Converts existing custom views during import when CFG_GET_V is true; it is connected to
        /// this manager just before each conversion.
        /// </summary>
        private ResizeCustomPages resizeCP = new ResizeCustomPages();
        #endregion
        #region Sync
        /// <summary>
        /// Synchronization dialog that Sincronizza shows modally; Infos also sends file names to it
        /// as transfer progress text.
        /// </summary>
        private Sync sync = new Sync();
        #endregion
        #region Compare
        /// <summary>
        /// Comparison engine: connected in the constructor, then given a report file, a comparison
        /// source and a folder by AfterCompareParameters or ForcedCompareExecute before Main runs.
        /// </summary>
        private Compare compare = new Compare();
        #endregion
        #region IniFile
        /// <summary>
        /// Last ini file returned by impostazione.LeggiIni; when it is null GestisciParametri
        /// leaves every vp setting as it was.
        /// </summary>
        private IniFile IniFileCfg;
        #endregion
        #endregion

        #region Inizializzazione
        /// <summary>
        /// Costruttore della classe
        /// </summary>
        public GetLogicPrjManager()
        {
            // This instance and vp are registered in VarGlo before compare and the page manager
            // are set up, so code reached during that setup that reads VarGlo finds this manager
            // and its state.
            VarGlo.getLogicPrjManager = this;
            VarGlo.vp = vp;
            compare.connectPrj(this);
            gestoreLocPagine = new GestorePagine();
        }

        /// <summary>
        /// creaCartellaDatiPermanenti - il SW necessita la creazione della cartella per la memorizzazione di dati permanenti
        /// 
        /// NB: il sw e' in esecuzione in ambiente utente standard, di conseguenza la cartella di lavoro non può 
        ///     essere creata nella cartella di installazione di GX
        /// </summary>
        /// <returns></returns>
        private bool creaCartellaDatiPermanenti()
        {
            // Ensures getLogic and its subfolders immagini, immagini/originali, immagini/plk,
            // modbus and preferenze under the per-user LocalApplicationData folder, creating only
            // the missing ones. An existing folder counts as success. The result is true only when
            // no creation failed and no exception was raised.
            bool risultato = false;
            // A failed creation sets this flag, but the remaining folders are still attempted; a
            // single failure makes the whole result false.
            bool problema = false;
            try
            {
                DirectoryInfo dir;

                // Creo le cartelle
                string appo = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
                // - cartella principale
                if (!Directory.Exists(appo + "/getLogic"))
                {
                    // Parents are created before their children (getLogic, then immagini before
                    // originali and plk); paths are joined with '/' onto the platform folder path,
                    // which Windows accepts alongside '\'.
                    dir = Directory.CreateDirectory(appo + "/getLogic");
                    if (!dir.Exists)
                        problema = true;
                }
                // - cartella delle immagini
                if (!Directory.Exists(appo + "/getLogic/immagini"))
                {
                    dir = Directory.CreateDirectory(appo + "/getLogic/immagini");
                    if (!dir.Exists)
                        problema = true;
                }
                // - cartella delle immagini originali
                if (!Directory.Exists(appo + "/getLogic/immagini/originali"))
                {
                    dir = Directory.CreateDirectory(appo + "/getLogic/immagini/originali");
                    if (!dir.Exists)
                        problema = true;
                }
                // - cartella delle immagini plc
                if (!Directory.Exists(appo + "/getLogic/immagini/plk"))
                {
                    dir = Directory.CreateDirectory(appo + "/getLogic/immagini/plk");
                    if (!dir.Exists)
                        problema = true;
                }
                // - cartella modbus
                if (!Directory.Exists(appo + "/getLogic/modbus"))
                {
                    dir = Directory.CreateDirectory(appo + "/getLogic/modbus");
                    if (!dir.Exists)
                        problema = true;
                }
                // - cartella delle preferenze
                if (!Directory.Exists(appo + "/getLogic/preferenze"))
                {
                    dir = Directory.CreateDirectory(appo + "/getLogic/preferenze");
                    if (!dir.Exists)
                        problema = true;
                }

                if (!problema)
                    risultato = true;
            }
            catch
            {
                // Any file system exception is only logged: risultato stays false, so every
                // getCartella getter below returns an empty string instead of a path.
                VarGlo.tracciaEccezioni("creaCartellaDatiPermanenti\r\n");
            }
            return risultato;
        }

        /// <summary>
        /// getCartellaDatiPermanenti - richiesta da org restituisce la cartella dei dati permanenti
        /// </summary>
        /// <returns></returns>
        public String getCartellaDatiPermanenti()
        {
            // Returns the LocalApplicationData root itself, not its getLogic folder, and only
            // after the whole tree was ensured; a failure gives an empty string, so callers must
            // check for "".
            string risultato = "";
            if (creaCartellaDatiPermanenti())
                risultato = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
            return risultato;
        }

        /// <summary>
        /// getCartellaDatiModbus - 
        /// </summary>
        /// <returns></returns>
        public String getCartellaDatiModbus()
        {
            string risultato = "";
            if (creaCartellaDatiPermanenti())
            {
                // The folder tree is checked again on every call, so a folder removed while the
                // program runs is recreated before its path is returned.
                risultato = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "/getLogic/modbus";
            }
            return risultato;
        }

        /// <summary>
        /// getCartellaImmagini - 
        /// </summary>
        /// <returns></returns>
        public String getCartellaImmagini()
        {
            string risultato = "";
            if (creaCartellaDatiPermanenti())
            {
                // Image folder path built with '/' separators after the platform folder path;
                // empty string when the tree could not be ensured.
                risultato = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "/getLogic/immagini";
            }
            return risultato;
        }

        /// <summary>
        /// getCartellaImmaginiOriginali - 
        /// </summary>
        /// <returns></returns>
        public String getCartellaImmaginiOriginali()
        {
            string risultato = "";
            if (creaCartellaDatiPermanenti())
            {
                // Folder for original images, nested inside the image folder; same empty-string
                // result on failure.
                risultato = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "/getLogic/immagini/originali";
            }
            return risultato;
        }

        /// <summary>
        /// getCartellaImmaginiPlk - 
        /// </summary>
        /// <returns></returns>
        public String getCartellaImmaginiPlk()
        {
            string risultato = "";
            if (creaCartellaDatiPermanenti())
            {
                // Folder for plk images, also nested inside the image folder; its existence
                // depends on the same creation pass as the others.
                risultato = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "/getLogic/immagini/plk";
            }
            return risultato;
        }

        /// <summary>
        /// getCartellaPreferenze - 
        /// </summary>
        /// <returns></returns>
        public String getCartellaPreferenze()
        {
            string risultato = "";
            if (creaCartellaDatiPermanenti())
            {
                // Preferences folder path; like the other getters it costs a full existence check
                // of all six folders on every call.
                risultato = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "/getLogic/preferenze";
            }
            return risultato;
        }
        #endregion

        #region Nuovo Imposta Tipo
        public void setFirst()
        {
            // Marks that the wizard has run; while it is set, ConnectToTarget does not copy the
            // target hardware into the local configuration.
            vp.initWizard = true;
        }

        /// <summary>
        /// SetType - Imposta il tipo di configurazione 
        /// </summary>
        /// <param name="t">tipo espresso in forma breve</param>
        public void SetType(int t, String param)
        {
            // Only "PYRO" changes IsPyroTool, and only to true: any other value keeps an earlier
            // true.
            if (param == "PYRO")
            {
                vp.IsPyroTool = true;
            }

            // The type is stored first; setFirst then stops ConnectToTarget from replacing the
            // local hardware, and InitVars empties the global page list, which needs
            // VarGlo.gestoreVarGloPagine to be set.
            vp.CFG_TYPE = t;
            setFirst();
            InitVars();
        }
        #endregion

        #region Nuova Imposta LANG
        /// <summary>
        /// SetLanguage
        /// </summary>
        /// <param name="lang">string</param>
        public void SetLanguage(String lang, String pathGft)
        {
            // The language code must be stored before LanguagesManagement runs, because
            // languageLoadSelected reads LANG_GF_EXPRESS to choose the resource or .dic file to
            // load.
            WriteString(vp.temporaryUserPathAndFolderName + "\\Log.txt", "SetLanguage(" + lang + ")", false);
            vp.LANG_GF_EXPRESS = lang;
            LanguagesManagement(pathGft);
        }
        #endregion

        /// <summary>
        /// Imposta la configurazione Hardware di un nuovo progetto
        /// </summary>
        /// <param name="mix">numero di MIX</param>
        /// <param name="u16">numero eu16</param>
        /// <param name="rec">true/false riceta abilitate</param>
        /// <param name="pid">true/false oppure true pid abilitati</param>
        /// <param name="prg">true/false oppure true programma abilitati</param>
        /// <param name="getl">true/false oppure true global alarm enabled</param>
        public void InfoHardware(uint mix, uint u16, bool rec, bool pid, bool prg, bool getl, bool getv, uint codesw, bool tgt)
        {
            // When a variable grid is active, its edits are saved through the save handshake
            // first, so they are written before the configuration files below are regenerated.
            if (VarGlo.vp.gridVar_IS_ACTIVE || VarGlo.vp.gridVar_InLogic_IS_ACTIVE)
            {
                in_VarGrid_SaveData();
            }
            
            WriteString(vp.temporaryUserPathAndFolderName + "\\Log.txt", "InfoHardware(" + mix + "," + u16 + "|" + rec + "," + pid + "," + prg + "|" + getl + "," + getv + "|" + tgt + "|" + codesw +")", false);
            // Memorizza quanto richiesto
            if (tgt)
            {
                // tgt chooses which set is filled: TGT_ values describe the target and are applied
                // later by ConnectToTarget or SyncHardware, while CFG_ values are the local
                // configuration used for the files.
                vp.TGT_NMIX = mix;
                vp.TGT_NEU16 = u16;
                vp.TGT_REC = rec;
                vp.TGT_PID = pid;
                vp.TGT_PRG = prg;
                vp.TGT_GET_L = getl;
                vp.TGT_GET_V = getv;
                vp.TGT_CODE_SW = codesw;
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
                vp.CFG_CODE_SW = codesw;
            }

            // creaProgramma gets the mix and eU16 passed in, whichever set was filled.
            // codeSwActivation reads CFG_CODE_SW, so with tgt true the activation still follows
            // the local code and not codesw.
            creaProgramma.setCfgHardware(mix, u16, vp.CFG_TYPE);
            codeSwActivation();

            // Variables are re-read from retained, creaProgramma is pointed at .working and
            // reloads its configuration variables, and hw.info is rewritten from the CFG_ values,
            // never from TGT_.
            VarGlo.programma.analizzaVariabili(vp.temporaryUserPathAndFolderName + "\\.working\\retained");
            creaProgramma.setWorkingPath(vp.temporaryUserPathAndFolderName + "\\.working");
            creaProgramma.cfgVarReload();
            WriteInfoFile(vp.temporaryUserPathAndFolderName);

            // The log lists local (LOC) and target (TGT) values side by side; the same four-line
            // block is written after every hardware change in this class.
            WriteString(vp.temporaryUserPathAndFolderName + "\\Log.txt", "   LOC:" + vp.CFG_NMIX + "-" + vp.CFG_NEU16 + " <>  TGT:" + vp.TGT_NMIX + "-" + vp.TGT_NEU16 + "\n" +
                                                                         "   LOC:" + vp.CFG_REC + "-" + vp.CFG_PID + "-" + vp.CFG_PRG + " <>  TGT:" + vp.TGT_REC + "-" + vp.TGT_PID + "-" + vp.TGT_PRG + "\n" +
                                                                         "   LOC:" + vp.CFG_GET_L + "-" + vp.CFG_GET_V + " <>  TGT:" + vp.TGT_GET_L + "-" + vp.TGT_GET_V + "\n" +
                                                                         "   LOC:" + vp.CFG_CODE_SW + " <>  TGT:" + vp.TGT_CODE_SW, false);
        }

        /// <summary>
        /// SetHardware - Imposta la configurazione Hardware nel caso di un progetto già aperto
        /// </summary>
        /// <param name="mix">numero di MIX</param>
        /// <param name="u16">numero eu16</param>
        /// <param name="opt_rec">true/false riceta abilitate</param>
        /// <param name="opt_pid">true/false oppure true pid abilitati</param>
        /// <param name="opt_prg">true/false oppure true programma abilitati</param>
        /// <param name="opt_get_l">true/false oppure true global alarm enabled</param>
        public void SetHardware(uint mix, uint u16, bool opt_rec, bool opt_pid, bool opt_prg, bool opt_get_l, bool opt_get_v, uint codeSoftware)
        {
            WriteString(vp.temporaryUserPathAndFolderName + "\\Log.txt", "SetHardware(" + mix + "," + u16 + "," + opt_rec + "|" + opt_pid + "," + opt_prg + "|" + opt_get_l + "," + opt_get_v + ")", false);
            // Memorizza vecchie configurazioni
            uint vecchioMix = vp.CFG_NMIX;  //       memorizzo valore Mix
            // The old mix, eU16 and PID values are saved before the new ones are stored, because
            // modificaDefault and modificaFile need both old and new values to adapt files that
            // already exist.
            uint vecchioU16 = vp.CFG_NEU16;  //     memorizzo valore eU16
            bool vecchioPID = vp.CFG_PID;    //     memorizzo valore PID   
            // Memorizza quanto richiesto
            vp.CFG_NMIX = mix;
            vp.CFG_NEU16 = u16;
            bool vecchioRec = vp.CFG_REC;
            bool vecchioPid = vp.CFG_PID;
            bool vecchioPrg = vp.CFG_PRG;
            vp.CFG_REC = opt_rec;
            vp.CFG_PID = opt_pid;
            vp.CFG_PRG = opt_prg;
            bool vecchioGetL = vp.CFG_GET_L;
            bool vecchioGetV = vp.CFG_GET_V;
            vp.CFG_GET_L = opt_get_l;
            vp.CFG_GET_V = opt_get_v;
            uint vecchioCodeSw = vp.CFG_CODE_SW;
            vp.CFG_CODE_SW = codeSoftware;

            // Order: working path, new hardware, elabora, then the rewrites of the default files
            // and config.csv. Example: going from mix 2 to mix 1 passes 2 as the old value and 1
            // as the new one to both rewrites.
            creaProgramma.setWorkingPath(vp.temporaryUserPathAndFolderName + "/.working");        // nel caso di import
            creaProgramma.setCfgHardware(mix, u16, vp.CFG_TYPE);
            creaProgramma.elabora();
            creaProgramma.modificaDefault(vecchioMix, vecchioU16);
            // Aggiorna config.csv
            creaProgramma.modificaFile(vecchioMix, vecchioU16, vp.CFG_NMIX, vp.CFG_NEU16, vp.CFG_PID, vp.CFG_GET_V, vp.CFG_REC, vp.CFG_GET_L, vp.CFG_PRG, vecchioPID, vp.CFG_CODE_SW);

            // Aggiorna varibili
            VarGlo.programma.analizzaVariabili(vp.temporaryUserPathAndFolderName + "\\.working\\retained");
            // Custom-page variables are rebuilt for the new mix count, the code-software flags are
            // recomputed and hw.info is rewritten so it matches the CFG_ values just stored.
            VarGlo.variabili().creaVariabiliPagineCustom(vp.CFG_NMIX);
            codeSwActivation();

            WriteInfoFile(vp.temporaryUserPathAndFolderName);

            WriteString(vp.temporaryUserPathAndFolderName + "\\Log.txt", "   LOC:" + vp.CFG_NMIX + "-" + vp.CFG_NEU16 + " <>  TGT:" + vp.TGT_NMIX + "-" + vp.TGT_NEU16 + "\n" +
                                                                         "   LOC:" + vp.CFG_REC + "-" + vp.CFG_PID + "-" + vp.CFG_PRG + " <>  TGT:" + vp.TGT_REC + "-" + vp.TGT_PID + "-" + vp.TGT_PRG + "\n" +
                                                                         "   LOC:" + vp.CFG_GET_L + "-" + vp.CFG_GET_V + " <>  TGT:" + vp.TGT_GET_L + "-" + vp.TGT_GET_V + "\n" +
                                                                         "   LOC:" + vp.CFG_CODE_SW + " <>  TGT:" + vp.TGT_CODE_SW, false);
        }

        public void codeSwActivation()
        {
            // Only index 0 is evaluated: bit 0 of CFG_CODE_SW sets codeSwActivated[0]. Example:
            // CFG_CODE_SW 5 gives 5 & 1 = 1, so true; CFG_CODE_SW 4 gives 0, so false.
            // codeSwActivated must have at least one element.
            for (uint i = 0; i < 1; i++)
            {
                if ((vp.CFG_CODE_SW & (i + 1)) == 1)
                {
                    vp.codeSwActivated[i] = true;
                }
                else
                {
                    vp.codeSwActivated[i] = false;
                }
            }
        }

        /// <summary>
        /// GetHardware -  Ritorna i dati hardware
        /// </summary>
        /// <returns></returns>
        public InfoHW GetHardware()
        {
            // Returns a new snapshot of the local CFG_ values, never the TGT_ ones. The fields are
            // plain numbers and flags copied one by one, so later changes to vp do not alter the
            // returned values.
            InfoHW info = new InfoHW();
            info.mix = vp.CFG_NMIX;
            info.u16 = vp.CFG_NEU16;
            info.rec = vp.CFG_REC;
            info.pid = vp.CFG_PID;
            info.prg = vp.CFG_PRG;
            info.getl = vp.CFG_GET_L;
            info.getv = vp.CFG_GET_V;
            info.codesw = vp.CFG_CODE_SW;
            WriteString(vp.temporaryUserPathAndFolderName + "\\Log.txt", "GetHardware(" + info.mix + "," + info.u16 + " | " + info.rec + "," + info.pid + "," + info.prg + " | " + info.getl + "," + info.getv+" | " + info.codesw + ")", false);
            return info;
        }

        /// <summary>
        /// SyncHardware - 
        /// </summary>
        public void SyncHardware()
        {
            // Copies each TGT_ value into its CFG_ counterpart through an InfoHW, so the log line
            // shows exactly what was applied. No files are regenerated here;
            // duringUploadAllFromTargetToPc calls elabora and the file updates afterwards.
            InfoHW info = new InfoHW();
            info.mix = vp.TGT_NMIX;
            info.u16 = vp.TGT_NEU16;
            info.rec = vp.TGT_REC;
            info.pid = vp.TGT_PID;
            info.prg = vp.TGT_PRG;
            info.getl = vp.TGT_GET_L;
            info.getv = vp.TGT_GET_V;
            info.codesw = vp.TGT_CODE_SW;

            vp.CFG_NMIX = info.mix;
            vp.CFG_NEU16 = info.u16;
            vp.CFG_REC = info.rec;
            vp.CFG_PID = info.pid;
            vp.CFG_PRG = info.prg;
            vp.CFG_GET_L = info.getl;
            vp.CFG_GET_V = info.getv;
            vp.CFG_CODE_SW = info.codesw;

            // Recomputed because CFG_CODE_SW may have changed with the copy.
            codeSwActivation();
            WriteString(vp.temporaryUserPathAndFolderName + "\\Log.txt", "SyncHardware(" + info.mix + "," + info.u16 + " | " + info.rec + "," + info.pid + "," + info.prg + " | " + info.getl + "," + info.getv + " | " + info.codesw + ")", false);
        }

        public InfoHWExtended ReadHardwareFromInfo(String path)
        {
            // Parses .working\hw.info, the key=value lines written by WriteInfoFile. Unknown keys
            // are ignored. A failed TryParse stores the type's default (0 or false) in that field.
            // Example: "mix=2" sets info.mix to 2 and "rec=True" sets rec to true. ReadAllLines
            // throws when the file does not exist.
            InfoHWExtended infoExt = new InfoHWExtended();
            string[] hardwareFile;
            // Read as ISO-8859-1, the encoding this class uses for every project file it reads or
            // writes.
            hardwareFile = System.IO.File.ReadAllLines(path + "\\.working\\hw.info", System.Text.Encoding.GetEncoding("iso-8859-1"));
            string[] rigaInfo;
            foreach (string riga in hardwareFile)
            {
                rigaInfo = riga.Split(new char[] { '=' });
                switch (rigaInfo[0])
                {
                    case "type":
                        Int32.TryParse(rigaInfo[1], out infoExt.type);
                        break;
                    case "mix":
                        UInt32.TryParse(rigaInfo[1], out infoExt.info.mix);
                        break;
                    case "u16":
                        UInt32.TryParse(rigaInfo[1], out infoExt.info.u16);
                        break;
                    case "rec":
                        Boolean.TryParse(rigaInfo[1], out infoExt.info.rec);
                        break;
                    case "pid":
                        Boolean.TryParse(rigaInfo[1], out infoExt.info.pid);
                        break;
                    case "prg":
                        Boolean.TryParse(rigaInfo[1], out infoExt.info.prg);
                        break;
                    case "getl":
                        Boolean.TryParse(rigaInfo[1], out infoExt.info.getl);
                        break;
                    case "getv":
                        Boolean.TryParse(rigaInfo[1], out infoExt.info.getv);
                        break;
                    case "codesw":
                        UInt32.TryParse(rigaInfo[1], out infoExt.info.codesw);
                        break;
                    default:
                        break;
                }
            }
            return infoExt;
        }

        public void TrasformTypeHardwareInInfo(String path)
        {
            // Switches the type line between the two models in place: "2850" becomes "3850", and
            // any other value, including "3850", becomes "2850". All other lines are written back
            // unchanged with the same encoding.
            string[] hardwareFile;
            hardwareFile = System.IO.File.ReadAllLines(path + "\\.working\\hw.info", System.Text.Encoding.GetEncoding("iso-8859-1"));
            string[] rigaInfo;
            string currentType = "";
            for (int i = 0; i < hardwareFile.Length; i++)
            {
                rigaInfo = hardwareFile[i].Split(new char[] { '=' });
                switch (rigaInfo[0])
                {
                    case "type":
                        currentType = rigaInfo[1];
                        if (currentType == "2850")
                            currentType = "3850";
                        else
                            currentType = "2850";
                        hardwareFile[i] = "type=" + currentType;
                        break;
                    default:
                        break;
                }
            }
            System.IO.File.WriteAllLines(path + "\\.working\\hw.info", hardwareFile, System.Text.Encoding.GetEncoding("iso-8859-1"));
        }

        public void SetIPAddress(String ipAddress)
        {
            // Setting a target address also turns standalone mode off, which changes how New,
            // CatalogVars and GestisciParametri behave afterwards.
            WriteString(vp.temporaryUserPathAndFolderName + "\\Log.txt", "SetIPAddress(" + ipAddress + ")", false);
            vp.addressIPtarget = ipAddress;
            vp.StandaloneMode(false);
        }

        public void SetProgram(String program)
        {
            WriteString(vp.temporaryUserPathAndFolderName + "\\Log.txt", "SetProgram - " + program, false);
            // The selected program becomes the key of the modified-flag table; getFlagModificato
            // loads its flag into logiche. loadedProgramPath is the project folder plus the name
            // without extension, e.g. "program_3_PUMP.csv" gives <project>\program_3_PUMP.
            vp.elementoSelezionato = program;
            getFlagModificato();
            String nomeProgram = System.IO.Path.GetFileNameWithoutExtension(vp.elementoSelezionato);
            vp.loadedProgramPath = vp.temporaryUserPathAndFolderName + "\\" + nomeProgram;
        }

        #region Addition Primary - Editor Logic
        /// <summary>
        /// isModified - ritorna lo stato di un determinato programma
        /// </summary>
        /// <param name="programma"></param>
        /// <returns></returns>
        public Boolean isModified(String programma)
        {
            // A program not seen before is registered with false before the lookup. The query
            // therefore has a side effect: every name asked about stays in progModificato.
            bool bRisultato = false;
            int i = -1;
            if (!vp.progModificato.ContainsKey(programma))
            {
                vp.progModificato.Add(programma, false);
            }
            // IndexOfKey cannot return -1 here, because the key was added just above if it was
            // missing.
            i = vp.progModificato.IndexOfKey(programma);
            bRisultato = (bool)vp.progModificato.GetByIndex(i);
            return bRisultato;
        }
        #endregion

        /// <summary>
        /// IsModuleToSync - interfaccia per chiedere se da sincronizzare
        /// </summary>
        /// <param name="chi">0..8</param>
        /// <returns></returns>
        public Boolean IsModuleToSync(int chi)
        {
            // Maps indexes 0..8 to the global to-sync flags in this order: LogiIsToSync,
            // LoopIsToSync, ViewIsToSync, UserIsToSync, CfghIsToSync, SetpIsToSync, EnrgIsToSync,
            // ClokIsToSync, TrndIsToSync. Any other index returns false.
            bool risultato = false;
            switch (chi)
            {
                case 0:
                    risultato = VarGlo.LogiIsToSync;
                    break;
                case 1:
                    risultato = VarGlo.LoopIsToSync;
                    break;
                case 2:
                    risultato = VarGlo.ViewIsToSync;
                    break;
                case 3:
                    risultato = VarGlo.UserIsToSync;
                    break;
                case 4:
                    risultato = VarGlo.CfghIsToSync;
                    break;
                case 5:
                    risultato = VarGlo.SetpIsToSync;
                    break;
                case 6:
                    risultato = VarGlo.EnrgIsToSync;
                    break;
                case 7:
                    risultato = VarGlo.ClokIsToSync;
                    break;
                case 8:
                    risultato = VarGlo.TrndIsToSync;
                    break;
                default:
                    break;
            }
            return risultato;
        }

        /// <summary>
        /// Setta il modulo Control in maniera permanente per tutta la durata dell'esecuzione del programma corrente
        /// </summary>
        /// <param name="chi">indicatore di attivazione single in caso di 0, multiple per tutto il resto</param>
        public void SetUserControlMultiple(int chi)
        {
            vp.UserControlMultipleIs = chi;
        }

        #region Configurazioni tipo di aggiornamento delle aree di archivio
        /// <summary>
        /// GetSplitZeroMode
        /// </summary>
        /// <returns></returns>
        public UInt32 GetSplitZeroMode()
        {
            // Returns the value already applied to cfg.csv. A value given to SetSplitZeroMode
            // shows up here only after SaveCfg has written it.
            WriteString(vp.temporaryUserPathAndFolderName + "\\Log.txt", "GetSplitZeroMode - " + vp.cfgFile_arc_split_zero_mode, false);
            return vp.cfgFile_arc_split_zero_mode;
        }

        /// <summary>
        /// SetSplitZeroMode
        /// </summary>
        /// <param name="szm"></param>
        public void SetSplitZeroMode(UInt32 szm)
        {
            WriteString(vp.temporaryUserPathAndFolderName + "\\Log.txt", "SetSplitZeroMode - " + szm, false);
            // Only the pending value changes here. SaveCfg compares it with the applied value and
            // rewrites the 180;ARC_SPLIT_ZERO_MODE line only when the two differ.
            vp.cfgFile_arc_split_zero_mode_new = szm;
        }
        #endregion

        #region Azioni principali da GFE
        /// <summary>
        /// ConnectToTarget - apre una sequenza di sincronizzazione con Target
        /// </summary>
        /// <returns></returns>
        public Int32 ConnectToTarget(bool OldVersionToUpdate)
        {
            // The previous connection error is cleared first. Then, unless the wizard flag is set,
            // the target hardware is applied to the local configuration through SetHardware, which
            // also regenerates the project files.
            vp.GFExpressConnectionError = false;
            WriteString(vp.temporaryUserPathAndFolderName + "\\Log.txt", "ConnectToTarget(" + OldVersionToUpdate + ")", false);
            Int32 risultato = 0;
            if (!vp.initWizard)
            {
                SetHardware(vp.TGT_NMIX, vp.TGT_NEU16, vp.TGT_REC, vp.TGT_PID, vp.TGT_PRG, vp.TGT_GET_L, vp.TGT_GET_V, vp.TGT_CODE_SW);
            }     // copio
            WriteString(vp.temporaryUserPathAndFolderName + "\\Log.txt", "   LOC:" + vp.CFG_NMIX + "-" + vp.CFG_NEU16 + " <>  TGT:" + vp.TGT_NMIX + "-" + vp.TGT_NEU16 + "\n" +
                                                                         "   LOC:" + vp.CFG_REC + "-" + vp.CFG_PID + "-" + vp.CFG_PRG + " <>  TGT:" + vp.TGT_REC + "-" + vp.TGT_PID + "-" + vp.TGT_PRG + "\n" +
                                                                         "   LOC:" + vp.CFG_GET_L + "-" + vp.CFG_GET_V + " <>  TGT:" + vp.TGT_GET_L + "-" + vp.TGT_GET_V + "\n" +
                                                                         "   LOC:" + vp.CFG_CODE_SW + " <>  TGT:" + vp.TGT_CODE_SW, false);
            // The running-program lists are emptied before the dialog, so state left from an
            // earlier connection cannot be reused.
            ClearStatusPrograms();
            // The modal dialog sets SyncronizationMode. A nonzero mode marks the connection as
            // open and is also returned; when the dialog's state is false, Sincronizza forces
            // eSyncro.NOTHING.
            Sincronizza(OldVersionToUpdate);
            if (vp.SyncronizationMode != 0)
            {    // Nel caso in cui ho una sync positiva
                vp.GFExpressConnection = true;
            }
            risultato = vp.SyncronizationMode;
            return risultato;
        }

        /// <summary>
        /// DisconnectToTarget - disconnessione da target se possibile
        /// </summary>
        /// <returns></returns>
        public Boolean DisconnectToTarget()
        {
            // Always returns true. It only clears the connection flags, asks the Modbus task to
            // stop through spegniTaskModbus and empties the program status lists; nothing is sent
            // to the target.
            vp.GFExpressConnectionError = false;
            vp.GFExpressConnection = false;
            vp.spegniTaskModbus = true;

            ClearStatusPrograms();
            return true;          
        }

        /// <summary>
        /// NewDefault
        /// </summary>
        /// <returns></returns>
        public Boolean NewDefault(String workPath)
        {
            // Unlike New, workPath is not stored as the project folder (memPath false).
            // ExtractPath still updates the folder name and parent path, but its existence check
            // tests the previously stored folder.
            Boolean risultato = false;

            risultato = ExtractPath(workPath, false);
            if (risultato)
            {
                // With Clear true, .working is emptied and every other subfolder of workPath is
                // deleted before default files are built from the current CFG_ mix and eU16.
                risultato = CreateWorkingFolders(workPath, true);
                if (risultato)
                {
                    creaProgramma.setWorkingPath(workPath + "/.working");
                    creaProgramma.setCfgHardware(vp.CFG_NMIX, vp.CFG_NEU16, vp.CFG_TYPE);
                    creaProgramma.elabora();
                    creaProgramma.creaFile();
                }
            }
            return risultato;
        }

        public void logic_Indexes_Init()
        {
            // Resets the displayed-logic positions to 0 for every index. The loop length comes
            // from selectedLogic_Num, so the other three arrays must be at least as long.
            for (int coreaModBus = 0; coreaModBus < vp.selectedLogic_Num.Count(); coreaModBus++)
            {
                vp.firstLogic_Showed_Idx[coreaModBus] = 0;
                vp.lastLogic_Showed_Idx[coreaModBus] = 0;
                vp.selectedLogic_Num[coreaModBus] = 0;
                vp.logic_Draw_Dir_Buf[coreaModBus] = 0;
            }
        }

        /// <summary>
        /// New
        /// </summary>
        /// <returns></returns>
        public Boolean New(String workPath)
        {
            Boolean risultato = false;
            
            // workPath becomes the project folder and must already exist. If it does, .working is
            // recreated empty and any other subfolder is deleted.
            risultato = ExtractPath(workPath, true);
            if (risultato)
            {
                risultato = CreateWorkingFolders(workPath, true);

                if (risultato)
                {
                    creaProgramma.setWorkingPath(workPath + "/.working");
                    
                    // In standalone mode mix and eU16 come from vp.configurazione; otherwise the
                    // files are generated for 1 mix and 0 eU16.
                    if(vp.StandaloneMode())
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
            
            // These steps run even when folder creation failed: hw.info, the image list, the ini
            // settings and the logic indexes are all refreshed. The return value reports only the
            // path and folder result.
            WriteInfoFile(vp.temporaryUserPathAndFolderName);  // Scrivi le cose dell'interfaccia
            WriteString(vp.temporaryUserPathAndFolderName + "\\Log.txt", "New(" + workPath + ")", false);
            WriteString(vp.temporaryUserPathAndFolderName + "\\Log.txt", "Type is " + vp.CFG_TYPE, false);
            WriteString(vp.temporaryUserPathAndFolderName + "\\Log.txt", "   LOC:" + vp.CFG_NMIX + "-" + vp.CFG_NEU16 + " <>  TGT:" + vp.TGT_NMIX + "-" + vp.TGT_NEU16 + "\n" +
                                                                         "   LOC:" + vp.CFG_REC + "-" + vp.CFG_PID + "-" + vp.CFG_PRG + " <>  TGT:" + vp.TGT_REC + "-" + vp.TGT_PID + "-" + vp.TGT_PRG + "\n" +
                                                                         "   LOC:" + vp.CFG_GET_L + "-" + vp.CFG_GET_V + " <>  TGT:" + vp.TGT_GET_L + "-" + vp.TGT_GET_V + "\n" +
                                                                         "   LOC:" + vp.CFG_CODE_SW + " <>  TGT:" + vp.TGT_CODE_SW, false);
            VarGlo.creationListImage();
            startGestioneImpostazioni();
            logic_Indexes_Init();
            return risultato;
        }       

        /// <summary>
        /// Load - carica la configurazione
        /// </summary>
        /// <returns></returns>
        public Boolean Load(String workPath)
        {
            Boolean risultato = true;
            // Every file and subfolder of workPath except .working is deleted first, so a loaded
            // project keeps only its working tree.
            var excludeFolders = new string[] { ".working" };

            CleanPath(workPath, excludeFolders);

            // The folder is stored and missing .working subfolders are recreated without clearing.
            // The result reflects only whether workPath exists, not the folder restore.
            risultato = ExtractPath(workPath, true);
            RestoreWorkingFolders(workPath);

            // Setting initWizard keeps ConnectToTarget from replacing the loaded hardware with the
            // target values.
            vp.initWizard = true;
            WriteString(vp.temporaryUserPathAndFolderName + "\\Log.txt", "Load(" + workPath + ")", false);
            WriteString(vp.temporaryUserPathAndFolderName + "\\Log.txt", "Type is " + vp.CFG_TYPE, false);
            
            VarGlo.creationListImage();
            startGestioneImpostazioni();
            logic_Indexes_Init();

            return risultato;
        }
        #endregion

        #region Azioni Utente sull'area controlli
        /// <summary>
        /// Save - 
        /// </summary>
        public Boolean Save()
        {
            Boolean risultato = true;
            // When a page manager exists, the pages are written first and the view save flag is
            // cleared.
            if (VarGlo.gestoreVarGloPagine != null)
            {
                VarGlo.gestoreVarGloPagine.scriviPagine(true, false);
                VarGlo.ViewIsToSave = false;
            }

            // For control-based screens, a save is requested through vp and this thread pumps
            // Application.DoEvents until saveTerminated becomes true, so the active control must
            // set that flag for the loop to end. The view and no-video cases need no handshake.
            switch (vp.UserControlOnVideo)
            {
                case (int)Function.Vista:
                    break;
                case (int)Function.Logiche:
                case (int)Function.User:
                case (int)Function.Config:
                case (int)Function.Setpoint:
                case (int)Function.Energia:
                case (int)Function.Clock:
                case (int)Function.Trend:
                    vp.saveExecuted = false;
                    vp.saveTerminated = false;
                    vp.saveRequest = true;
                    while (!vp.saveTerminated)
                    {
                        Application.DoEvents();
                    }
                    break;
                case (int)Function.NoVideo:
                    break;
            }
            // The save flags are cleared whichever branch ran, and the method returns true.
            VarGlo.LogiIsToSave = false;
            VarGlo.LoopIsToSave = false;
            VarGlo.UserIsToSave = false;
            VarGlo.CfghIsToSave = false;
            VarGlo.SetpIsToSave = false;
            VarGlo.EnrgIsToSave = false;
            VarGlo.ClokIsToSave = false;
            return risultato;
        }

        /// <summary>
        /// Upload - effettua un trasferimento dal target sul pc per l'intera gestione progetto
        /// </summary>
        /// <returns></returns>
        public Boolean Upload()
        {
            // Target-to-PC transfer wrapped in a splash and the uploadInCorso flag. Regeneration
            // with the target hardware runs only when the transfer succeeded; reconnecting
            // variables and rewriting hw.info run in both cases.
            VarGlo.StartSplash(vp.getString("splash.upload.from.target"));
            VarGlo.uploadInCorso = true;

            WriteString(vp.temporaryUserPathAndFolderName + "\\Log.txt", "From GF_eXpress - Upload From Target ()", false);
            Boolean risultato = uploadAllFromTargetToPc(vp.temporaryUserPathAndFolderName);
            if (risultato)
            {
                duringUploadAllFromTargetToPc(vp.temporaryUserPathAndFolderName);
            }
            afterUploadAllFromTargetToPc();
            VarGlo.CloseSplash();
            VarGlo.uploadInCorso = false;

            return risultato;
        }

        /// <summary>
        /// Download - effettua un trasferimento dal PC al target dell'intera gestione progetto
        /// </summary>
        /// <returns></returns>
        public Boolean Download()
        {
            VarGlo.StartSplash(vp.getString("splash.download.to.target"));

            // programFolder may start with a backslash; it is stripped so that the key becomes
            // e.g. "program_3_PUMP.csv" and not "\program_3_PUMP.csv".
            string programName = vp.programFolder();
            if (programName.StartsWith("\\"))
            {
                programName = programName.Substring(1);
            }

            WriteString(vp.temporaryUserPathAndFolderName + "\\Log.txt", "From GF_eXpress - Download To Target ()", false);
            WriteString(vp.temporaryUserPathAndFolderName + "\\Log.txt", "Programma selezionato : " + programName, false);

            // With a program open, it is saved through the control handshake and flags mark the
            // logic for refresh. Otherwise a save is requested only when the control on screen is
            // trend, clock, energy, setpoint, config or user.
            if (vp.programFolder() != "")
            {
                vp.elementoSelezionato = programName + ".csv";
                SaveAndExit();
                logiche.programma.modificato = false;
                vp.modificato = true;
                logiche.aggiornaLogiche = true;
            }
            else if (vp.UserControlOnVideo == (int)Function.Trend)
            {
                SaveAndExit();
            }
            else if (vp.UserControlOnVideo == (int)Function.Clock)
            {
                SaveAndExit();
            }
            else if (vp.UserControlOnVideo == (int)Function.Energia)
            {
                SaveAndExit();
            }
            else if (vp.UserControlOnVideo == (int)Function.Setpoint)
            {
                SaveAndExit();
            }
            else if (vp.UserControlOnVideo == (int)Function.Config)
            {
                SaveAndExit();
            }
            else if (vp.UserControlOnVideo == (int)Function.User)
            {
                SaveAndExit();
            }

            // SaveCfg writes any pending split-zero mode into cfg.csv before sending. The transfer
            // is called without its own splash because one is already shown.
            SaveCfg();
            Boolean risultato = DownloadAllFromPCToTarget(false);
            WriteString(vp.temporaryUserPathAndFolderName + "\\Log.txt", "close splash", false);
            VarGlo.CloseSplash();
            return risultato;
        }

        public void AfterCompareParameters(String fileName, Int32 compWhat, Int32 compWith, String compFolder)
        {
            WriteString(vp.temporaryUserPathAndFolderName + "\\Log.txt", "AfterCompareParameters()", false);
            // compWhat 0 and 1 and compWith 0..2 only choose log labels; any other value leaves
            // the label empty.
            String compWhatName = "";
            String compWithName = "";
            switch (compWhat)
            {
                case 0:
                    compWhatName = "all parameters";
                    break;
                case 1:
                    compWhatName = "menu parameters";
                    break;
            }
            switch (compWith)
            {
                case 0:
                    compWithName = "target";
                    break;
                case 1:
                    compWithName = "gfe";
                    break;
                case 2:
                    compWithName = "default";
                    break;
            }
            WriteString(vp.temporaryUserPathAndFolderName + "\\Log.txt", "  - Report File       : " + fileName, false);
            WriteString(vp.temporaryUserPathAndFolderName + "\\Log.txt", "  - Folder Comparison : " + compFolder, false);
            WriteString(vp.temporaryUserPathAndFolderName + "\\Log.txt", "  -                   : " + compWithName, false);

            // Only compWhat 0 starts a comparison. A request with compWhat 1 is logged and goes no
            // further.
            if (compWhat == 0)
            {                
                compare.SetParameters(fileName, compWith, compFolder);
                CompareExecute();
            }
        }
        #endregion

        #region Gestione Importazione Progetto
        public Boolean Import_IsHardwareOK(String path)
        {
            // Type 3850 projects are accepted with at most 2 mixes, e.g. mix 3 returns false. Any
            // other type is accepted whatever the mix count. hw.info must exist in the source
            // folder.
            Boolean risultato = false;
            InfoHWExtended info = this.ReadHardwareFromInfo(path);
            if (info.type == 3850)
            {
                if (info.info.mix > 2)
                {
                    risultato = false;
                }
                else
                {
                    risultato = true;
                }
            }
            else
            {
                risultato = true;
            }
            return risultato;
        }

        public Boolean Import_IsProgramsOK(String path)
        {
            // Counts program_*.csv files. For type 3850 more than 200 is rejected: 201 files
            // returns false, 200 returns true. Other types always pass. The program folder must
            // exist, or GetFiles throws.
            Boolean risultato = false;
            InfoHWExtended info = this.ReadHardwareFromInfo(path);
            System.IO.DirectoryInfo di = new System.IO.DirectoryInfo(path + "\\.working\\program\\");
            System.IO.FileInfo[] files = di.GetFiles("program_*.csv");
            if (info.type == 3850)
            {
                if (files.Length > 200)
                {
                    risultato = false;
                }
                else
                {
                    risultato = true;
                }
            }
            else
            {
                risultato = true;
            }
            return risultato;
        }

        /// <summary>
        /// Import_Execution - Importa la cartella selezionata
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public Boolean Import_Execution(String path)
        {
            // View conversion runs only after the copy succeeded, and the result reports only the
            // copy.
            Boolean risultato = false;

            risultato = Import_CopyContents(path);
            if (risultato)
            {
                Import_ViewConversion();
            }
            return risultato;
        }
        
        public String import_Browse_For_GFE()
        {
            // Returns null when the dialog is cancelled, otherwise the chosen file path; the
            // filter starts on the first entry.
            string fileSourcePath = null;

            OpenFileDialog dlgOpenProject = new OpenFileDialog();
            dlgOpenProject.Title = VarGlo.vp.getString("import.browseFile");
            dlgOpenProject.Filter = "GFE configuration files (*.gfe)|*.gfe|All files (*.*)|*.*";
            dlgOpenProject.FilterIndex = 1;

            if (dlgOpenProject.ShowDialog() == DialogResult.OK)
            {
                fileSourcePath = dlgOpenProject.FileName;
            }

            return fileSourcePath;
        }
        #endregion

        #region Gestione Importazione progetto 3850 2850
        /// <summary>
        /// importa una directory nella cartella di default di gestione del progetto
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public Boolean Import_CopyContents(String path)
        {
            // The project folder's .working is recreated empty and its other subfolders removed
            // before the source tree is copied over it. Then the type in hw.info is switched and
            // the CFG_ values are read back from that file.
            bool risultato = CreateWorkingFolders(vp.temporaryUserPathAndFolderName, true);

            if (risultato)
            {
                VarGlo.DirectoryCopy(path, vp.temporaryUserPathAndFolderName, true);
                // Switching the type converts between the two models: an imported 3850 project is
                // marked 2850 and vice versa. CFG_TYPE itself is not changed here.
                TrasformTypeHardwareInInfo(vp.temporaryUserPathAndFolderName);
                InfoHWExtended infoExt = this.ReadHardwareFromInfo(vp.temporaryUserPathAndFolderName);
                vp.CFG_NMIX = infoExt.info.mix;
                vp.CFG_NEU16 = infoExt.info.u16;
                vp.CFG_REC = infoExt.info.rec;
                vp.CFG_PID = infoExt.info.pid;
                vp.CFG_PRG = infoExt.info.prg;
                vp.CFG_GET_L = infoExt.info.getl;
                vp.CFG_GET_V = infoExt.info.getv;
                vp.CFG_CODE_SW = infoExt.info.codesw;
                // Entries 164 and 165 of cfg.csv are capped when the current CFG_TYPE is 2850.
                ModifySingleData(vp.temporaryUserPathAndFolderName);
            }

            return risultato;
        }

        public void ModifySingleData(String path)
        {
            // Rewrites retained\cfg.csv in place. Each line is split on ';' with the id in column
            // 0 and the value in column 2. Only ids 164 and 165 change, and only when CFG_TYPE is
            // 2850: 164 is capped at 4 and 165 at 6. Example: "164;X;7" becomes "164;X;4", while
            // "165;Y;5" stays.
            string[] cfgFile;
            cfgFile = System.IO.File.ReadAllLines(path + "\\.working\\retained\\cfg.csv", System.Text.Encoding.GetEncoding("iso-8859-1"));
            string[] rigaInfo = null;
            int ValueConvert = 0;
            for (int i = 0; i < cfgFile.Length; i++)
            {
                // Lines without ';' pass through unchanged, and so do values that fail TryParse.
                if (cfgFile[i].Contains(';'))
                {
                    rigaInfo = cfgFile[i].Split(new char[] { ';' });
                    switch (rigaInfo[0])
                    {
                        case "164":
                            if (Int32.TryParse(rigaInfo[2], out ValueConvert))
                            {
                                if (ValueConvert > 4)
                                {
                                    if (vp.CFG_TYPE == 2850)
                                    {
                                        rigaInfo[2] = "4";
                                        cfgFile[i] = String.Join(";", rigaInfo);
                                    }                                                    
                                }
                            }
                            break;
                        case "165":
                            if (Int32.TryParse(rigaInfo[2], out ValueConvert))
                            {
                                if (ValueConvert > 6)
                                {
                                    if (vp.CFG_TYPE == 2850)
                                    {
                                        rigaInfo[2] = "6";
                                        cfgFile[i] = String.Join(";", rigaInfo);
                                    }
                                }
                            }
                            break;
                        default:
                            break;
                    }
                }
            }
            System.IO.File.WriteAllLines(path + "\\.working\\retained\\cfg.csv", cfgFile, System.Text.Encoding.GetEncoding("iso-8859-1"));
        }

        public void Import_ViewConversion()
        {
            // Connects the local page manager, then converts the existing custom views when
            // CFG_GET_V is true, or writes the default page configuration into the project folder
            // when it is false.
            gestoreLocPagine.collegaProject(this);
            if (vp.CFG_GET_V)
            {                
                resizeCP.connectPrj(this);
                resizeCP.ConversionView();
            }
            else
            {
                creaProgramma.cfgPagineDefault(vp.temporaryUserPathAndFolderName);
            }
        }
        #endregion

        #region Gestione Programmi
        public void DeleteProgram(String programID)
        {
            WriteString(vp.temporaryUserPathAndFolderName + "\\Log.txt", "Delete(" + programID + ")", false);
            // programID is a file name inside .working\program; a missing file is ignored without
            // error.
            String percorso = vp.temporaryUserPathAndFolderName + "\\.working\\program\\" + programID;
            if (System.IO.File.Exists(percorso))
            {
                System.IO.File.Delete(percorso);
            }
        }

        public String[] GetProgramsList()
        {
            WriteString(vp.temporaryUserPathAndFolderName + "\\Log.txt", "GetProgramsList()", false);
            // Returns null when .working/program does not exist. Otherwise it returns bare file
            // names, including the default TEMPLATE and ZONE_CFG programs that the two checks
            // below create when they are missing.
            String[] elenco = null;
            string nome = "";
            // Defaults are generated before listing, so newly created ones appear in the same
            // result.
            checkFor_Dflt_TMP_Program();
            checkFor_Dflt_ZONE_Programs();
            var percorso = vp.temporaryUserPathAndFolderName + "/.working/program";
            if (System.IO.Directory.Exists(percorso))
            {
                elenco = System.IO.Directory.GetFiles(percorso);
                if (elenco.Count() > 0)
                {
                    for (int i = 0; i < elenco.Count(); i++)
                    {
                        nome = System.IO.Path.GetFileName(elenco[i]);
                        elenco[i] = nome;
                        WriteString(vp.temporaryUserPathAndFolderName + "\\Log.txt", "  - " + nome, false);
                    }
                }
            }
            return elenco;
        }

        public void checkFor_Dflt_TMP_Program()
        {
            // program_1_TEMPLATE.csv is generated only when absent, so an existing template file
            // is kept as it is.
            var workDir = vp.temporaryUserPathAndFolderName + "/.working/program";
            var path_TMPL_file = workDir + @"/program_1_TEMPLATE.csv";

            if (File.Exists(path_TMPL_file) != true)
            {
                creaProgramma.generate_DfltProgram_Tmp(workDir);
            }
        }

        public void checkFor_Dflt_ZONE_Programs()
        {
            // Each of the eight ZONE_CFG files is checked on its own and only the missing ones are
            // generated. The program number in the file name does not follow the ZONE_CFG index:
            // ZONE_CFG_1 is program 11, ZONE_CFG_2 is program 9, ZONE_CFG_7 is program 7.
            var workDir = vp.temporaryUserPathAndFolderName + "/.working/program";
            var path_ZONE_CFG_1_file = workDir + @"/program_11_ZONE_CFG_1.csv";
            var path_ZONE_CFG_2_file = workDir + @"/program_9_ZONE_CFG_2.csv";
            var path_ZONE_CFG_3_file = workDir + @"/program_10_ZONE_CFG_3.csv";
            var path_ZONE_CFG_4_file = workDir + @"/program_12_ZONE_CFG_4.csv";
            var path_ZONE_CFG_5_file = workDir + @"/program_13_ZONE_CFG_5.csv";
            var path_ZONE_CFG_6_file = workDir + @"/program_14_ZONE_CFG_6.csv";
            var path_ZONE_CFG_7_file = workDir + @"/program_7_ZONE_CFG_7.csv";
            var path_ZONE_CFG_8_file = workDir + @"/program_8_ZONE_CFG_8.csv";

            if (File.Exists(path_ZONE_CFG_1_file) != true)
            {
                // if file not exists
                creaProgramma.generate_DfltProgram_1(workDir);
            }
            if (File.Exists(path_ZONE_CFG_2_file) != true)
            {
                // if file not exists
                creaProgramma.generate_DfltProgram_2(workDir);
            }
            if (File.Exists(path_ZONE_CFG_3_file) != true)
            {
                // if file not exists
                creaProgramma.generate_DfltProgram_3(workDir);
            }
            if (File.Exists(path_ZONE_CFG_4_file) != true)
            {
                // if file not exists
                creaProgramma.generate_DfltProgram_4(workDir);
            }
            if (File.Exists(path_ZONE_CFG_5_file) != true)
            {
                // if file not exists
                creaProgramma.generate_DfltProgram_5(workDir);
            }
            if (File.Exists(path_ZONE_CFG_6_file) != true)
            {
                // if file not exists
                creaProgramma.generate_DfltProgram_6(workDir);
            }
            if (File.Exists(path_ZONE_CFG_7_file) != true)
            {
                // if file not exists
                creaProgramma.generate_DfltProgram_7(workDir);
            }
            if (File.Exists(path_ZONE_CFG_8_file) != true)
            {
                // if file not exists
                creaProgramma.generate_DfltProgram_8(workDir);
            }
        }

        public bool check_Program_VisibleForEdit(string prgName)
        {
            // Decides by substring: names containing 1_TEMPLATE need CONFIG_USE_TEMPLATE, names
            // containing ZONE_CFG_ need a nonzero PROGRAM_SIMPLE_READ_MODE, and all other names
            // are visible. DownloadAllFromPCToTarget uses it to skip programs that are hidden.
            bool retVal = false;

            if (prgName.Contains("1_TEMPLATE"))
            {
                // Only if it is TMPLT/ZONECFG activated
                if (VarGlo.getLogicPrjManager.creaProgramma.CONFIG_USE_TEMPLATE)
                {
                    retVal = true;
                } 
            }
            else if (prgName.Contains("ZONE_CFG_"))
            {
                // Only if it is TMPLT/ZONECFG activated
                if (VarGlo.getLogicPrjManager.creaProgramma.PROGRAM_SIMPLE_READ_MODE != 0)
                {
                    retVal = true;
                } 
            }
            else
            {
                // in every other case, it is always enabled
                retVal = true;
            }

            return retVal;
        }

        public String[] GetExecPrograms()
        {
            WriteString(vp.temporaryUserPathAndFolderName + "\\Log.txt", "GetExecPrograms()", false);
            // Returns the names that CheckStatusPrograms found running on the target with a local
            // copy, or an empty array, never null, when there are none.
            String[] elenco = null;

            if (vp.problemPrograms.Count > 0)
            {
                WriteString(vp.temporaryUserPathAndFolderName + "\\Log.txt", "  .Prog con problemi -> Creo List", false);
                elenco = vp.problemPrograms.ToArray();

                // DEBUG
                foreach (String linea in elenco)
                {
                    WriteString(vp.temporaryUserPathAndFolderName + "\\Log.txt", "                       " + linea, false);
                }
            }
            else
            {
                elenco = new String[0];
            }
            return elenco;
        }

        public String[] GetRenumeratingPrograms()
        {
            WriteString(vp.temporaryUserPathAndFolderName + "\\Log.txt", "GetRenumeratingPrograms()", false);
            // Each entry has the form name|localNumber|targetNumber, e.g. "PUMP|3|5" when the
            // target runs PUMP as program 5 but the local file is program_3_PUMP.csv.
            String[] elenco = null;

            if (vp.renumeringPrograms.Count > 0)
            {
                WriteString(vp.temporaryUserPathAndFolderName + "\\Log.txt", "  .Prog da rinominare -> Creo List", false);
                elenco = vp.renumeringPrograms.ToArray();
            }
            else
            {
                elenco = new String[0];
            }
            return elenco;
        }

        /// <summary>
        /// GetProgramData - 
        /// </summary>
        /// <param name="programID"></param>
        /// <returns></returns>
        public String[] GetProgramData(String programID)
        {
            WriteString(vp.temporaryUserPathAndFolderName + "\\Log.txt", "GetProgramData - " + programID, false);

            // The elements of the previous debug copy are set to null before it is replaced. A
            // missing program file yields a one-element array holding an empty string.
            if (vp.fileReadForDebug != null)
            {
                Array.Clear(vp.fileReadForDebug, 0, vp.fileReadForDebug.Length);
            }

            string[] text = getLinesProgram(programID);
            vp.fileReadForDebug = text;
            return text;
        }

        public Boolean SetProgramData(String programID, String programData)
        {
            WriteString(vp.temporaryUserPathAndFolderName + "\\Log.txt", "SetProgramData - " + programID, false);

            // The return value stays false whatever the merge does.
            bool risultato = false;

            // "OnlyVariables" is a special ID that sets isOnlyVariables; it is still read and
            // merged as a file name.
            if (programID == "OnlyVariables")
                vp.isOnlyVariables = true;
            else
                vp.isOnlyVariables = false;

            // Editor text is split on '\n' only; mergeProgram trims each line, which also removes
            // a trailing '\r'. The stored file is read first so InsertFB and InsertCONST can copy
            // its function-block and constant rows.
            string[] linesProgram = programData.Split(new char[] { '\n' });
            string[] startProgram = GetProgramData(programID);
            vp.elementoSelezionato = programID;
            getFlagModificato();
            mergeProgram(programID, startProgram, linesProgram);
            return risultato;
        }

        /// <summary>
        /// Duplica un programma
        /// </summary>
        /// <param name="sourceName"></param>
        /// <param name="sourceCode"></param>
        /// <param name="destinationName"></param>
        /// <param name="destinationCode"></param>
        /// <returns></returns>
        public string DuplicateProgram(string destinationName, string destinationCode, string sourceName, string sourceCode)
        {
            // Copies program_<sourceCode>_<sourceName>.csv to
            // program_<destinationCode>_<destinationName>.csv and rewrites three header rows by
            // their leading id: 1 gets the new number, 2 the new name, 11 a zeroed MAC. Returns
            // the new path, or an empty string when the source is missing; an existing destination
            // is overwritten.
            String risultato = "";
            String percorsoNuovo = vp.temporaryUserPathAndFolderName + "\\.working\\program\\" + "program_" + destinationCode + "_" + destinationName + ".csv";
            String percorsoOriginali = vp.temporaryUserPathAndFolderName + "\\.working\\program\\" + "program_" + sourceCode + "_" + sourceName + ".csv";
            if (System.IO.File.Exists(percorsoOriginali))
            {
                String[] lines;
                String[] riga;
                String appoBase = "";

                lines = System.IO.File.ReadAllLines(percorsoOriginali, Encoding.GetEncoding("iso-8859-1"));

                for (int i = 0; i < lines.Length; i++)
                {
                    // Only lines containing ';' are examined, with the id taken before the first
                    // ';'. Example: "2;NAME;OLD" becomes "2;NAME;COPY" for destinationName COPY.
                    if (lines[i].Contains(";"))
                    {
                        riga = lines[i].Split(new char[] { ';' });
                        appoBase = riga[0];
                        switch (appoBase)
                        {
                            case "11":
                                lines[i] = "11;MAC;00:00:00:00:00:00;";
                                break;
                            case "2":
                                lines[i] = "2;NAME;" + destinationName;
                                break;
                            case "1":
                                lines[i] = "1;PROGRAM_NUMBER;" + destinationCode;
                                break;
                            default:
                                break;
                        }
                    }
                }
                System.IO.File.WriteAllLines(percorsoNuovo, lines, Encoding.GetEncoding("iso-8859-1"));
                risultato = percorsoNuovo;
            }
            return risultato;
        }
        #endregion

        #region Gestione Variabili
        public InfoVars[] GetVariableList()
        {
            // Rebuilds listVarsProject from the text files and cfg.csv, writes it to Log_vars.txt
            // and returns a new array; the list itself stays in vp.
            elaborateFilesVars();
            WriteString(vp.temporaryUserPathAndFolderName + "\\Log.txt", "========== VARS ==========", false);

            WriteString(vp.temporaryUserPathAndFolderName + "\\Log_vars.txt", "========== VARS ==========", false);
            foreach (InfoVars v in vp.listVarsProject)
            {
                WriteString(vp.temporaryUserPathAndFolderName + "\\Log_vars.txt", "= " + v.id + " " + v.nome + " (" + v.descr + ") comma=" + v.comma + " (" + v.unita + ") " + v.pid, false);
            }
            WriteString(vp.temporaryUserPathAndFolderName + "\\Log_vars.txt", "========== VARS ==========", false);
            return vp.listVarsProject.ToArray();
        }

        public String[] GetLol()
        {
            // Logs each entry with a two-digit index (e.g. "= LOL: 03 = ...") and returns the
            // vp.LOL array itself, not a copy.
            WriteString(vp.temporaryUserPathAndFolderName + "\\Log.txt", "========== LOL ==========", false);

            WriteString(vp.temporaryUserPathAndFolderName + "\\Log_vars.txt", "========== LOL ==========", false);
            for (int i = 0; i < vp.LOL.Length; i++)
            {
                WriteString(vp.temporaryUserPathAndFolderName + "\\Log_vars.txt", "= LOL: " + i.ToString("00") + " = " + vp.LOL[i], false);
            }

            return vp.LOL;
        }

        public String[] GetHil()
        {
            // Same logging and return as GetLol, for the vp.HIL array.
            WriteString(vp.temporaryUserPathAndFolderName + "\\Log.txt", "========== HIL ==========", false);

            WriteString(vp.temporaryUserPathAndFolderName + "\\Log_vars.txt", "========== HIL ==========", false);
            for (int i = 0; i < vp.HIL.Length; i++)
            {
                WriteString(vp.temporaryUserPathAndFolderName + "\\Log_vars.txt", "= HIL: " + i.ToString("00") + " = " + vp.HIL[i], false);
            }

            return vp.HIL;
        }
        #endregion

        #region Gestione Uscita
        public Boolean ExitFromUserControl()
        {
            // The open control is saved through the handshake before the program folder is
            // cleared. The logic instruction list is emptied only when the logic control was on
            // screen, and afterwards no control is marked as shown.
            WriteString(vp.temporaryUserPathAndFolderName + "\\Log.txt", "ExitFromUserControl()", false);
            Boolean risultato = true;
            SaveAndExit();
            vp.programFolder("");            
            if (vp.UserControlOnVideo == (int)Function.Logiche)
            {
                logiche.programma.istruzioni.Clear();
            }
            vp.UserControlOnVideo = (int)Function.NoVideo;
            return risultato;
        }

        public Boolean ExitFromReport()
        {
            WriteString(vp.temporaryUserPathAndFolderName + "\\Log.txt", "ExitFromReport()", false);
            Boolean risultato = true;
            SaveCfg();          // Quando esco voglio di sicuro il valore del cfg salvato
            return risultato;
        }
        #endregion

        #region Carica Variabili
        /// <summary>
        /// caricaVariabili -
        /// </summary>
        public void CatalogVars()
        {
            // Rebuilds every per-category list and both lookup tables from vp.vars. Each list is
            // cleared first, so repeated calls do not accumulate entries.
            vp.vars_Undefined.Clear();
            vp.vars_Digital_OUT.Clear();
            vp.vars_Analog_OUT.Clear();
            vp.vars_Analog_IN.Clear();
            vp.vars_Marker.Clear();
            vp.vars_Register.Clear();
            vp.vars_Digital_IN.Clear();
            vp.vars_String.Clear();
            vp.vars_FuncRO.Clear();
            vp.vars_FuncRW.Clear();
            vp.vars_FuncRO_2.Clear();
            vp.vars_FuncRW_2.Clear();
            vp.vars_Ret_Marker.Clear();
            vp.vars_Ret_RegisterRO.Clear();
            vp.vars_Ret_RegisterRW.Clear();
            vp.vars_Alarm.Clear();
            vp.vars_Real.Clear();
            vp.vars_Ret_Real.Clear();
            vp.vars_Program.Clear();
            vp.vars_Image.Clear();
            vp.vars_Ret_Func.Clear();
            vp.vars_Ret_Func_2.Clear();
            vp.vars_Fw_Alarm.Clear();

            vp.vars_sorted.Clear();
            vp.vars_sorted_by_name.Clear();
            foreach (InfoVars i in vp.vars)
            {
                // The category is the id masked with 0xFC00, which keeps its top six bits.
                // Example: 0x1234 & 0xFC00 = 0x1000, a digital output; 0x8412 & 0xFC00 = 0x8400,
                // the second function group. An id whose masked value has no case joins no
                // category list but still enters the lookup tables.
                switch (i.id & 0xFC00)
                {
                    case 0x1000:
                        vp.vars_Digital_OUT.Add(i);
                        break;
                    case 0x2000:
                        vp.vars_Analog_OUT.Add(i);
                        break;
                    case 0x3000:
                        vp.vars_Analog_IN.Add(i);
                        break;
                    case 0x4000:
                        vp.vars_Marker.Add(i);
                        break;
                    case 0x5000:
                        vp.vars_Register.Add(i);
                        break;
                    case 0x6000:
                        vp.vars_Digital_IN.Add(i);
                        break;
                    case 0x7000:
                        vp.vars_String.Add(i);
                        break;
                    // The read-only or read-write split is delegated: manageFuncRoRw true puts the
                    // entry in vars_FuncRO, false in vars_FuncRW. 0x8400 does the same with
                    // manageFuncRoRw2, and 0xA000 with manageRetRegisterRoRw.
                    case 0x8000:
                        // Output - gestione funzioni (multilingua)
                        if (VarGlo.variabili().manageFuncRoRw(i.id))
                        {
                            vp.vars_FuncRO.Add(i);
                        }
                        else
                        {
                            vp.vars_FuncRW.Add(i);
                        }
                        break;
                    case 0x8400:
                        // Input - gestione funzioni (multilingua)
                        if (VarGlo.variabili().manageFuncRoRw2(i.id))
                        {
                            vp.vars_FuncRO_2.Add(i);
                        }
                        else
                        {
                            vp.vars_FuncRW_2.Add(i);
                        }
                        break;
                    case 0x9000:
                        vp.vars_Ret_Marker.Add(i);
                        break;
                    case 0xA000:
                        if (VarGlo.variabili().manageRetRegisterRoRw(i.id))
                        {
                            vp.vars_Ret_RegisterRO.Add(i);
                        }
                        else
                        {
                            vp.vars_Ret_RegisterRW.Add(i);
                        }
                        break;
                    case 0xB000:
                        // Three fixed ids inside the 0xB000 range go to vars_Fw_Alarm, like the
                        // whole 0x2400 range; the rest of 0xB000 goes to vars_Alarm.
                        if ((i.id == 0xB0FB) || (i.id == 0xB0FC) || (i.id == 0xB0FD)) // FW ALARM VAR
                        {
                            vp.vars_Fw_Alarm.Add(i);
                        }
                        else
                        {
                            vp.vars_Alarm.Add(i);
                        }
                        break;
                    case 0xC000:
                        vp.vars_Real.Add(i);
                        break;
                    case 0xD000:
                        vp.vars_Ret_Real.Add(i);
                        break;
                    case 0xE000:
                        vp.vars_Program.Add(i);
                        break;
                    case 0xF000:
                        vp.vars_Image.Add(i);
                        break;
                    // Masked values with bit 10 set (0x1400, 0x2400, 0x4400, 0x8400) are
                    // categories separate from their 0x1000, 0x2000, 0x4000 and 0x8000 neighbours.
                    case 0x1400:
                        vp.vars_Ret_Func.Add(i);
                        break;
                    case 0x4400:
                        vp.vars_Ret_Func_2.Add(i);
                        break;
                    case 0x2400:
                        // Fw Alarm
                        vp.vars_Fw_Alarm.Add(i);
                        break;
                    case 0x0:
                        // Undefined
                        vp.vars_Undefined.Add(i);
                        break;
                    default:
                        break;
                }
                // In standalone mode an id already indexed is skipped. Otherwise ids are added
                // without that check, so vp.vars is expected to hold each id once.
                if (VarGlo.vp.StandaloneMode())
                {
                    if (!vp.vars_sorted.Contains(i.id))
                        vp.vars_sorted.Add(i.id, i);
                }
                else
                {
                    vp.vars_sorted.Add(i.id, i);
                }
                // The name index keeps the first id seen for each name; later variables with the
                // same name are not indexed.
                if (!vp.vars_sorted_by_name.ContainsKey(i.nome))
                {
                    vp.vars_sorted_by_name.Add(i.nome, i.id);
                }
            }
        }

        private Boolean ExtractPath(String workPath, Boolean memPath)
        {
            // Splits workPath into folder name and parent path, e.g. C:\Proj\Demo gives folder
            // "Demo" and user path "C:\Proj\". The result tests the stored project folder, which
            // equals workPath only when memPath is true.
            Boolean risultato = false;

            if (memPath)
            {
                vp.temporaryUserPathAndFolderName = workPath;
            }
            vp.temporaryFolderName = System.IO.Path.GetFileName(workPath);
            vp.temporaryUserPath = workPath.Replace(vp.temporaryFolderName, "");
            if (System.IO.Directory.Exists(vp.temporaryUserPathAndFolderName))
            {
                risultato = true;
            }
            return risultato;
        }

        /// <summary>
        /// CreaCartelle - crea le cartelle necessarie al programma
        /// </summary>
        /// <returns></returns>
        public Boolean CreateWorkingFolders(String CompletePath, Boolean Clear)
        {
            // Creates .working or empties it when Clear is set, then ensures the six subfolders.
            // Those are passed true, so any that already exist are emptied even when Clear is
            // false. With Clear, every other subfolder of CompletePath is deleted. Returns true
            // only if every step succeeded.
            Boolean risultato = false;
            Boolean risultatoParziale;
            Boolean risultatoParzialeP = false;
            risultatoParziale = CreateFolder(CompletePath, ".working", Clear); 
            if (risultatoParziale)
            {
                bool risultatoParziale1 = CreateFolder(CompletePath, ".working/program", true);
                bool risultatoParziale2 = CreateFolder(CompletePath, ".working/retained", true);
                bool risultatoParziale3 = CreateFolder(CompletePath, ".working/bitmaps", true);
                bool risultatoParziale4 = CreateFolder(CompletePath, ".working/user", true);
                bool risultatoParziale5 = CreateFolder(CompletePath, ".working/images", true);
                risultatoParzialeP = CreateFolder(CompletePath, ".working/configuration", true);
                if (risultatoParziale1 && risultatoParziale2 && risultatoParziale3 && risultatoParziale4 && risultatoParziale5 && risultatoParzialeP)
                {
                    if (Clear)
                    {
                        // Ripulisco gli altri files
                        ClearOtherFolder(CompletePath);
                    }
                    risultato = true;
                }
            }
            return risultato;
        }

        /// <summary>
        /// RestoreWorkingFolders - ricrea le cartelle necessarie al programma senza ripulirle
        /// </summary>
        /// <returns></returns>
        public Boolean RestoreWorkingFolders(String CompletePath)
        {
            // Same folder set as CreateWorkingFolders, but false is passed throughout: existing
            // contents survive, only missing folders are created, and sibling folders are left
            // alone.
            Boolean risultato = false;
            Boolean risultatoParziale;
            Boolean risultatoParzialeP = false;
            risultatoParziale = CreateFolder(CompletePath, ".working", false); // In caso di Carica progetto ricreo solo
            if (risultatoParziale)
            {
                bool risultatoParziale1 = CreateFolder(CompletePath, ".working/program", false);
                bool risultatoParziale2 = CreateFolder(CompletePath, ".working/retained", false);
                bool risultatoParziale3 = CreateFolder(CompletePath, ".working/bitmaps", false);
                bool risultatoParziale4 = CreateFolder(CompletePath, ".working/user", false);
                bool risultatoParziale5 = CreateFolder(CompletePath, ".working/images", false);
                risultatoParzialeP = CreateFolder(CompletePath, ".working/configuration", false);
                if (risultatoParziale1 && risultatoParziale2 && risultatoParziale3 && risultatoParziale4 && risultatoParziale5 && risultatoParzialeP)
                {
                    risultato = true;
                }
            }
            return risultato;
        }

        /// <summary>
        /// ClearOtherFolder
        /// </summary>
        /// <param name="CompletePath"></param>
        private void ClearOtherFolder(String CompletePath)
        {
            // Recursively deletes each direct subfolder of CompletePath whose path does not end
            // with ".working"; files directly in CompletePath are kept. Each folder is logged
            // before the check.
            String[] dirList = System.IO.Directory.GetDirectories(CompletePath);

            for (int i=0; i<dirList.Length; i++)
            {
                WriteString(vp.temporaryUserPathAndFolderName + "\\Log.txt", " - dir[" + i + "]=" + dirList[i], false);
                if (!dirList[i].EndsWith(".working"))
                {
                    DirectoryInfo tempDir = new DirectoryInfo(dirList[i]);
                    tempDir.Delete(true);
                }
            }            
        }

        /// <summary>
        /// CreaCartelle - crea una sottocartella da quella corrente se non presente
        /// </summary>
        /// <param name="folderName"></param>
        /// <returns></returns>
        public Boolean CreateFolder(String CompletePath, String folderName, Boolean clear)
        {
            // An empty folderName does nothing and returns true. A missing folder is created and
            // counts as success. An existing folder is emptied only when clear is set, and the
            // result then reports whether it ended up empty.
            Boolean risultato = true;
            if (folderName != "")
            {
                // When clearing, the folder is cleaned under CompletePath.
                string percorso = CompletePath + "/" + folderName;
                if (!System.IO.Directory.Exists(percorso))
                {
                    DirectoryInfo di = Directory.CreateDirectory(percorso);
                }
                else
                {
                    if (clear)
                    {
                        // Ripulisco file e cartelle e passo 
                        risultato = cleanGenericFolder(percorso, null);
                    }
                }
            }
            return risultato;
        }

        private String[] getLinesProgram(String name)
        {
            // A missing file yields one empty line instead of null, so callers get an array with
            // at least one element.
            String[] risultato = null;
            String percorso = GetPathAndName(name);
            
            if (File.Exists(percorso))
            {
                risultato = File.ReadAllLines(percorso, Encoding.GetEncoding("iso-8859-1"));
            }
            else
            {
                risultato = new String[1];
                risultato[0] = ""; 
            }
            return risultato;
        }

        /// <summary>
        /// Legge il numero di programma dal nome del file
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        private int getProgramNumber(string name)
        {
            // Takes the second '_'-separated token: "program_12_ZONE" gives 12. A name without '_'
            // returns -1, but a non-numeric token returns 0, because TryParse writes 0 when it
            // fails.
            int risultato = -1;
            string[] temp = null;
            temp = name.Split(new char[] { '_' });
            if (temp.Length > 1)
            {
                int.TryParse(temp[1], out risultato);
            }
            return risultato;
        }

        /// <summary>
        /// GetPathAndName
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        private String GetPathAndName(String name)
        {
            // Builds <project>\.working\program\<name>, e.g.
            // <project>\.working\program\program_3_PUMP.csv.
            return vp.temporaryUserPathAndFolderName + "\\.working\\program\\" + name;
        }

        public bool setLinesProgram(String programID, String[] programData)
        {
            // Replaces the program file with the given lines and reports whether the file exists
            // afterwards; a write failure throws from WriteAllLines instead of returning false.
            String[] lines = null;
            bool retorno = false;
            
            var pathAndName = GetPathAndName(programID);
            
            lines = programData;
            System.IO.File.WriteAllLines(pathAndName, lines, Encoding.GetEncoding("iso-8859-1"));
            if (System.IO.File.Exists(pathAndName))
            {
                retorno = true;
            }
            return retorno;
        }

        /// <summary>
        /// CleanFolder - Elimina il contenuto al di sotto della cartella indicata
        /// </summary>
        /// <param name="folderName"></param>
        /// <returns></returns>
        private Boolean CleanFolder(String folderName, String[] excludeFolder)
        {
            // Resolves folderName against the stored project folder and empties it, keeping the
            // excluded subfolders.
            string percorso = vp.temporaryUserPathAndFolderName + "/" + folderName;
            return cleanGenericFolder(percorso, excludeFolder);
        }

        public Boolean cleanGenericFolder(String path, String[] excludeFolder)
        {
            // Deletes every file and every subfolder not named in excludeFolder (null excludes
            // nothing), logging each failure and going on. Returns false if anything is left,
            // which includes the excluded folders: excluding an existing folder always gives
            // false.
            Boolean risultato = true;

            DirectoryInfo directory = new DirectoryInfo(path);
            foreach (System.IO.FileInfo file in directory.GetFiles())
            {
                try
                {
                    file.Delete();
                }
                catch
                {
                    VarGlo.tracciaEccezioni("GetLogicPrjManager:cleanGenericFolder 1 " +
                        "path = " + path + " " +
                        "excludeFolder = " + excludeFolder + "\r\n");
                }
            }
            foreach (System.IO.DirectoryInfo subDirectory in directory.GetDirectories())
            {
                try
                {
                    if (excludeFolder == null || !excludeFolder.Contains(subDirectory.Name))
                    {
                        subDirectory.Delete(true);
                    }
                }
                catch
                {
                    VarGlo.tracciaEccezioni("GetLogicPrjManager:cleanGenericFolder 2 " +
                        "path = " + path + " " +
                        "excludeFolder = " + excludeFolder + "\r\n");
                }
            }

            if (directory.GetFiles().Length + directory.GetDirectories().Length > 0)
            {
                risultato = false;
            }
            return risultato;
        }

        private Boolean CleanPath(String path, String[] excludeFolder)
        {
            // Same algorithm as cleanGenericFolder with its own log tag. Load calls it with
            // ".working" excluded and does not use its result, which is false whenever .working
            // exists.
            Boolean risultato = true;

            DirectoryInfo directory = new DirectoryInfo(path);
            foreach (System.IO.FileInfo file in directory.GetFiles())
            {
                try
                {
                    file.Delete();
                }
                catch
                {
                    VarGlo.tracciaEccezioni("Page Page:CleanPath 1 " +
                        "path = " + path + " " +
                        "excludeFolder = " + excludeFolder + "\r\n");
                }
            }
            foreach (System.IO.DirectoryInfo subDirectory in directory.GetDirectories())
            {
                try
                {
                    if (excludeFolder == null || !excludeFolder.Contains(subDirectory.Name))
                    {
                        subDirectory.Delete(true);
                    }
                }
                catch
                {
                    VarGlo.tracciaEccezioni("Page Page:CleanPath 2 " +
                        "path = " + path + " " +
                        "excludeFolder = " + excludeFolder + "\r\n");
                }
            }

            if (directory.GetFiles().Length + directory.GetDirectories().Length > 0)
            {
                risultato = false;
            }
            return risultato;
        }
        #endregion

        #region Confronto Programmi
        public void ForcedCompareExecute()
        {
            // Runs the comparison against a fixed report file with compWith -1 and no folder,
            // without the saves that CompareExecute performs first.
            WriteString(vp.temporaryUserPathAndFolderName + "\\Log.txt", "ForcedCompareExecute()", false);
            compare.SetParameters("d:\\ZZZ\\ReD\\2_Tools\\003 - Cfg_x850\\16 - Compare\\ReportCompare_18.04.2018_09.45.03.xml", -1, "");
            compare.Main();
        }

        public void CompareExecute()
        {
            WriteString(vp.temporaryUserPathAndFolderName + "\\Log.txt", "CompareExecute()", false);
            // Remembers the selected custom page so it can be restored afterwards. Exceptions from
            // this and the other page-manager calls below are swallowed, including the one raised
            // when no page manager exists.
            try
            {
                VarGlo.gestoreVarGloPagine.customPage_ActNum = VarGlo.gestoreVarGloPagine.paginaSelezionata;
            }
            catch
            { }
            String programName = vp.programFolder();
            if (programName.StartsWith("\\"))
                programName = programName.Substring(1);
            // Same save sequence as Download: the open program or control, then cfg.csv, so the
            // comparison works on the files as currently edited.
            if (vp.programFolder() != "")
            {
                vp.elementoSelezionato = programName + ".csv";
                SaveAndExit();
                logiche.programma.modificato = false;
                vp.modificato = true;
                logiche.aggiornaLogiche = true;
            }
            else if (vp.UserControlOnVideo == (int)Function.Trend)
            {
                SaveAndExit();
            }
            else if (vp.UserControlOnVideo == (int)Function.Clock)
            {
                SaveAndExit();
            }
            else if (vp.UserControlOnVideo == (int)Function.Energia)
            {
                SaveAndExit();
            }
            else if (vp.UserControlOnVideo == (int)Function.Setpoint)
            {
                SaveAndExit();
            }
            else if (vp.UserControlOnVideo == (int)Function.Config)
            {
                SaveAndExit();
            }
            else if (vp.UserControlOnVideo == (int)Function.User)
            {
                SaveAndExit();
            }
            SaveCfg();
            try
            {
                // A temporary copy of the custom pages is saved and skipStore_ForCompare is set.
                // An upload that runs while it is set clears it instead of calling
                // save_CP_Store_Request_OnRead.
                VarGlo.gestoreVarGloPagine.saveTempFile_customPage_onPC();
                VarGlo.gestoreVarGloPagine.skipStore_ForCompare = true;
            }
            catch
            {}
            compare.Main();
            try
            {
                // After the comparison the selected page is refreshed.
                VarGlo.gestoreVarGloPagine.refresh_Selected_Page();
            }
            catch
            {}
        }
        #endregion

        #region Gestore Programmi avviati

        /// <summary>
        /// ExistExecPrograms - 
        /// </summary>
        /// <param name="ProgramName"></param>
        /// <returns></returns>
        public bool ExistExecPrograms(String ProgramName)
        {
            // A file name like "program_5_PUMP.csv" is reduced to "5|PUMP", with programName PUMP.
            // Any other string, including the empty one, is used as it is.
            string filterElement = ProgramName;
            int index = -1;
            string programCode = "";
            string programName = "";
            if (ProgramName.StartsWith("program_") && ProgramName.EndsWith(".csv"))
            {
                filterElement = filterElement.Substring(8);
                filterElement = filterElement.Substring(0, filterElement.Length - 4);
                index = filterElement.IndexOf("_");
                if (index > -1)
                {
                    programCode = filterElement.Substring(0, index);
                    programName = filterElement.Substring(index + 1);
                    filterElement = programCode + "|" + programName;
                }
            }

            bool risultato = false;
            // The target list, the local list and their comparison are refreshed on every call, so
            // each call performs an FTP transfer when the target supports it.
            ReadExecPrograms();
            ReadLocalPrograms();
            CheckStatusPrograms();
            // An empty argument asks whether anything runs on the target at all. Otherwise the
            // parsed name is looked up among running programs that also exist locally:
            // "program_5_PUMP.csv" returns true when PUMP runs and a local PUMP file exists,
            // whatever the numbers.
            if (filterElement == "")
            {
                if (vp.listaExecPrograms.Count > 0)
                {
                    risultato = true;
                }
                else
                {
                    risultato = false;
                }
            }
            else
            {
                if (vp.problemPrograms.Contains(programName))
                {
                    risultato = true;
                }
                else
                {
                    risultato = false;
                }
            }
            return risultato;
        }

        /// <summary>
        /// ReadExecPrograms - Estrae dalla scheda il file execprog.csv
        /// </summary>
        public void ReadExecPrograms()
        {
            WriteString(vp.temporaryUserPathAndFolderName + "\\Log.txt", "Lettura execprog.csv", false);

            // A new FTP client is created for each call with the default credentials held in vp.
            Ftp ftpClient = new Ftp("ftp://" + vp.addressIPtarget, vp.defaultValueUser, vp.defaultValuePassword, this);

            // Elemento del parsing REMOTO
            string Nome_file_cr = "execprog.csv";                                                       // Nome del file da trasferire
            string PercorsoVersoTarget = "data/service";                                                // Percorso di partenza del file desiderato
            String remoteFile = PercorsoVersoTarget + "/" + Nome_file_cr;                               // Tutto il percorso finale

            // Elemento del parsing LOCALE
            string Nome_file_plk = "execprog.csv";                                                      // Nome dello stesso file sul PC
            string ViewCustomPagesPath = vp.temporaryUserPathAndFolderName + @"\.working";             // dove posizionarlo sul PC
            String localFile = ViewCustomPagesPath + @"\" + Nome_file_plk;                             // Tutto il percorso finale

            WriteString(vp.temporaryUserPathAndFolderName + "\\Log_Transfer.txt", "  (Service) Trasferimento in corso di " + Nome_file_cr + "", false);
            // execprog.csv is fetched only in embedded mode or when the target version is at least
            // 150. Otherwise any copy left in .working by an earlier call is parsed.
            if (VarGlo.vp.EmbeddedMode() || VarGlo.versioneDelTarget >= 150)
                ftpClient.uploadFileFromTarget(remoteFile, localFile);
            vp.listaExecNumbPrograms.Clear();
            vp.listaExecNamePrograms.Clear();
            vp.listaExecPrograms.Clear();
            if (System.IO.File.Exists(localFile))
            {
                String[] lines = System.IO.File.ReadAllLines(localFile, Encoding.GetEncoding("iso-8859-1"));
                String programNumber = "";
                String programName = "";
                foreach (String riga in lines)
                {
                    // Each line is split on ';' with the number in column 1 and the name in column
                    // 2. Lines with an empty field or number "0" are skipped. Example: "x;5;PUMP"
                    // adds 5, PUMP and "PUMP code 5" at the same index of the three lists.
                    var splitStrign = riga.Split(new char[] { ';' });
                    if (splitStrign.Length>1)
                    {
                        programNumber = splitStrign[1];
                        programName = splitStrign[2];
                        if ((programNumber != "") && (programName != "") && (programNumber != "0"))
                        {
                            vp.listaExecNumbPrograms.Add(programNumber);
                            vp.listaExecNamePrograms.Add(programName);
                            vp.listaExecPrograms.Add(programName + " code " + programNumber);
                            WriteString(vp.temporaryUserPathAndFolderName + "\\Log.txt", "  .Programma " + programNumber + " - " + programName + " in esecuzione", false);
                        }
                    }
                }
            }
            else
            {
                WriteString(vp.temporaryUserPathAndFolderName + "\\Log.txt", "  File execprog.csv non trovato in [.working]", false);
            }
        }

        /// <summary>
        /// ReadLocalPrograms - legge localmente i programmi
        /// </summary>
        public void ReadLocalPrograms()
        {
            WriteString(vp.temporaryUserPathAndFolderName + "\\Log.txt", "ReadLocalPrograms()", false);
            int index = -1;
            String fileName = "";
            String programCode = "";
            String programName = "";
            // Parses local names of the form program_<code>_<name>.csv into three parallel lists.
            // Only the first '_' after the code splits, so the name may contain more:
            // "program_12_ZONE_CFG_4.csv" gives code 12 and name ZONE_CFG_4.
            var percorso = vp.temporaryUserPathAndFolderName + "/.working/program";
            vp.listaMemNumbPrograms.Clear();
            vp.listaMemNamePrograms.Clear();
            vp.listaMemPrograms.Clear();
            if (Directory.Exists(percorso))
            {
                String[] programmi = Directory.GetFiles(percorso);
                foreach (string fileProgramma in programmi)
                {
                    programCode = "";
                    programName = "";
                    fileName = System.IO.Path.GetFileName(fileProgramma);
                    if (fileName.StartsWith("program_") && fileName.EndsWith(".csv"))
                    {
                        fileName = fileName.Substring(8);
                        fileName = fileName.Substring(0, fileName.Length-4);
                        index = fileName.IndexOf("_");
                        if (index > -1)
                        {
                            programCode = fileName.Substring(0, index);
                            programName = fileName.Substring(index + 1);
                            vp.listaMemNumbPrograms.Add(programCode);
                            vp.listaMemNamePrograms.Add(programName);
                            vp.listaMemPrograms.Add(programName + " code " + programCode);
                            WriteString(vp.temporaryUserPathAndFolderName + "\\Log.txt", "  .Programma " + programCode + " - " + programName + " in locale", false);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// CheckStatusPrograms - 
        /// </summary>
        public void CheckStatusPrograms()
        {
            WriteString(vp.temporaryUserPathAndFolderName + "\\Log.txt", "CheckStatusPrograms()", false);
            // Sorts each running program by name against the local lists. No local file puts it in
            // stoppingPrograms. The same number puts it in problemPrograms. A different number
            // puts it in problemPrograms and also in renumeringPrograms as name|local|target. The
            // first local file with that name is the one used.
            vp.warningInfoExecPrograms.Clear();
            vp.problemPrograms.Clear();
            vp.stoppingPrograms.Clear();
            vp.renumeringPrograms.Clear();

            string info = "";
            string fileCode = "";
            string fileName = "";
            int index = -1;

            for (int i = 0; i < vp.listaExecPrograms.Count; i++)
            {
                fileName = vp.listaExecNamePrograms[i];
                fileCode = vp.listaExecNumbPrograms[i];
                info = vp.listaExecPrograms[(int)i];
                index = -1;
                if (!vp.listaMemNamePrograms.Contains(fileName))
                {
                    vp.stoppingPrograms.Add(fileName);
                    vp.warningInfoExecPrograms.Add("[" + fileName + "] must be stopped.");
                    WriteString(vp.temporaryUserPathAndFolderName + "\\Log.txt", "  .Programma (" + info + ") " + fileName + " deve essere fermato", false);
                }
                else
                {
                    index = vp.listaMemNamePrograms.IndexOf(fileName);
                    if (fileCode == vp.listaMemNumbPrograms[index])
                    {
                        vp.problemPrograms.Add(fileName);
                        vp.warningInfoExecPrograms.Add("[" + fileName + "] edit blocked.");
                        WriteString(vp.temporaryUserPathAndFolderName + "\\Log.txt", "  .Programma (" + info + ") " + fileName + " bloccato", false);
                    }
                    else
                    {
                        vp.renumeringPrograms.Add(fileName + "|" + vp.listaMemNumbPrograms[index] + "|" + fileCode);
                        vp.problemPrograms.Add(fileName);
                        vp.warningInfoExecPrograms.Add("[" + fileName + "] edit blocked.");
                        WriteString(vp.temporaryUserPathAndFolderName + "\\Log.txt", "  .Programma (" + info + ") " + fileName + " bloccato", false);
                    }
                }
            }
        }

        /// <summary>
        /// ClearStatusPrograms
        /// </summary>
        public void ClearStatusPrograms()
        {
            WriteString(vp.temporaryUserPathAndFolderName + "\\Log.txt", "ClearStatusPrograms()", false);
            // Empties all ten lists, so stale results cannot affect Download, GetExecPrograms or
            // RenumeratingPrograms.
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

        public void deleteProgram(String program)
        {
            // Same deletion as DeleteProgram but without the log entry.
            var percorso = vp.temporaryUserPathAndFolderName + "\\.working\\program\\" + program;
            if (System.IO.File.Exists(percorso))
            {
                System.IO.File.Delete(percorso);
            }
        }

        /// <summary>
        /// RenumeratingPrograms - Richiama creaProramma in modo da rinominare i programmi
        /// </summary>
        public void RenumeratingPrograms()
        {
            // Each name|local|target entry renumbers the local file to the target number. If
            // another local program already has that number the two swap: with PUMP|3|5 and local
            // FAN as program 5, program_3_PUMP becomes 5 and program_5_FAN becomes 3.
            String appoName = "";
            String appoNum1 = "";
            String appoNum2 = "";
            String[] app = null;
            int index = -1;
            String sn = "";
            if (vp.renumeringPrograms.Count > 0)
            {
                foreach(String pr in vp.renumeringPrograms)
                {
                    app = pr.Split(new char[] { '|' });
                    appoName = app[0];
                    appoNum1 = app[1];
                    appoNum2 = app[2];

                    if (vp.listaMemNumbPrograms.Contains(appoNum2))
                    {
                        index = vp.listaMemNumbPrograms.IndexOf(appoNum2);
                        sn = vp.listaMemNamePrograms[index];
                        Renumerate(appoName, appoNum1, appoNum2);
                        Renumerate(sn, appoNum2, appoNum1);
                    }
                    else
                    {
                        Renumerate(appoName, appoNum1, appoNum2);
                    }
                }
            }
        }

        /// <summary>
        ///  Renumerate - rinumera un singolo programma
        /// </summary>
        public void Renumerate(String name, String num1, String num2)
        {
            // Writes program_<num2>_<name>.csv with the "1;PROGRAM_NUMBER;" row replaced, then
            // deletes the num1 file. Example: Renumerate("PUMP","3","5") writes
            // "1;PROGRAM_NUMBER;5". Nothing happens when the num1 file is missing.
            String[] programmi = new String[] { "program_" + num1 + "_" + name + ".csv", "program_" + num2 + "_" + name + ".csv" };
            String app1 = vp.temporaryUserPathAndFolderName + @"\.working\program\" + programmi[0];
            String app2 = vp.temporaryUserPathAndFolderName + @"\.working\program\" + programmi[1];
            if (System.IO.File.Exists(app1))
            {
                String[] lines;
                System.IO.StreamWriter sw;

                lines = System.IO.File.ReadAllLines(app1, Encoding.GetEncoding("iso-8859-1"));
                sw = new System.IO.StreamWriter(app2, false, System.Text.Encoding.GetEncoding("iso-8859-1"));
                for (int i = 0; i < lines.Length; i++)
                {
                    if (lines[i].StartsWith("1;PROGRAM_NUMBER;"))
                    {
                        sw.WriteLine("1;PROGRAM_NUMBER;" + num2);
                    }
                    else
                    {
                        sw.WriteLine(lines[i]);
                    }
                }
                sw.Close();
                System.IO.File.Delete(app1);
            }
        }
        #endregion

        #region Function To GFE Organized
        /// <summary>
        /// Infos
        /// </summary>
        /// <param name="txt"></param>
        public void Infos(String txt)
        {
            // Shows the file name in the sync dialog and pumps the message loop, so the UI updates
            // during long FTP transfers.
            sync.SetInfos(txt);
            Application.DoEvents();
        }

        /// <summary>
        /// isNomeFileSemplice - verifica che il nome ricevuto dal target sia un semplice nome di file
        /// </summary>
        /// <param name="nome"></param>
        /// <returns></returns>
        private static bool isNomeFileSemplice(String nome)
        {
            // Accepts a plain file name only: not empty, no character from
            // Path.GetInvalidFileNameChars (which on Windows includes both '/' and '\'), and
            // neither "." nor "..". A listed name such as "../x" or "a/b" is skipped instead of
            // being joined into a local path.
            return !String.IsNullOrEmpty(nome)
                && nome.IndexOfAny(System.IO.Path.GetInvalidFileNameChars()) < 0
                && nome != "."
                && nome != "..";
        }

        /// <summary>
        /// transazioneImmaginiDaTargetAlloggio
        /// </summary>
        /// <param name="ftpClient"></param>
        /// <param name="CartellaDestinazione"></param>
        public void uploadFromTargetToPc_Images(Ftp ftpClient, String CartellaDestinazione)
        {
            // The images folder is fetched first, then the bitmaps folder, into the images and
            // bitmaps subfolders of the given destination.
            uploadFromTargetToPc_Images_Org(ftpClient, CartellaDestinazione);
            uploadFromTargetToPc_Images_Plk(ftpClient, CartellaDestinazione);
        }

        /// <summary>
        /// transazioneImmaginiDaTargetAlloggioBitmap
        /// </summary>
        /// <param name="ftpClient"></param>
        /// <param name="CartellaDestinazione"></param>
        public void uploadFromTargetToPc_Images_Org(Ftp ftpClient, String CartellaDestinazione)
        {
            // Lists the remote images folder and fetches each simple name whose last '.' is past
            // position 0, so ".hidden" and names without an extension are skipped. The image list
            // is rebuilt after every file fetched, not once at the end.
            SortedList files = new SortedList();
            SortedList dirs = new SortedList();
            String AlloggioPath = CartellaDestinazione + "/images/";
            System.IO.Directory.CreateDirectory(AlloggioPath);
            // Acquisisco prima le immagini
            ftpClient.listDir("/data/plc_current/Customer/images/", ref files, ref dirs);
            int pos = -1;
            String nomeCompletoFile = "";
            String estensioneFile = "";
            String nomeFileSenzaEstensione = "";
            String PercorsoImmagineTarget = "";
            String PercorsoImmaginePc = "";
            for (int i = 0; i < files.Count; i++)
            {
                nomeCompletoFile = ((String)files.GetByIndex(i));
                pos = nomeCompletoFile.LastIndexOf('.');
                if ((pos > 0) && isNomeFileSemplice(nomeCompletoFile))
                {
                    estensioneFile = nomeCompletoFile.Substring(pos + 1, nomeCompletoFile.Length - pos - 1);
                    nomeFileSenzaEstensione = nomeCompletoFile.Substring(0, pos);

                    Infos(nomeCompletoFile);

                    PercorsoImmagineTarget = "/data/plc_current/Customer/images/" + nomeCompletoFile;
                    PercorsoImmaginePc = AlloggioPath + "/" + nomeCompletoFile;

                    if (ftpClient.uploadFileFromTarget(PercorsoImmagineTarget, PercorsoImmaginePc))
                    {
                        VarGlo.creationListImage();
                    }
                }
            }
        }

        /// <summary>
        /// transazioneImmaginiDaTargetAlloggioBitmap
        /// </summary>
        /// <param name="ftpClient"></param>
        /// <param name="CartellaDestinazione"></param>
        public void uploadFromTargetToPc_Images_Plk(Ftp ftpClient, String CartellaDestinazione)
        {
            // Same as the images variant for the bitmaps folder, except that names starting with
            // "Bmp" are skipped and the image list is not rebuilt.
            SortedList files = new SortedList();
            SortedList dirs = new SortedList();
            String AlloggioPath = CartellaDestinazione + "/bitmaps/";
            System.IO.Directory.CreateDirectory(AlloggioPath);
            // Acquisisco prima le immagini
            ftpClient.listDir("/data/plc_current/Customer/bitmaps/", ref files, ref dirs);
            int pos = -1;
            String nomeCompletoFile = "";
            String estensioneFile = "";
            String nomeFileSenzaEstensione = "";
            String PercorsoImmagineTarget = "";
            String PercorsoImmaginePc = "";
            for (int i = 0; i < files.Count; i++)
            {
                nomeCompletoFile = ((String)files.GetByIndex(i));
                pos = nomeCompletoFile.LastIndexOf('.');
                if ((pos > 0) && (!nomeCompletoFile.StartsWith("Bmp")) && isNomeFileSemplice(nomeCompletoFile))
                {
                    estensioneFile = nomeCompletoFile.Substring(pos + 1, nomeCompletoFile.Length - pos - 1);
                    nomeFileSenzaEstensione = nomeCompletoFile.Substring(0, pos);

                    Infos(nomeCompletoFile);

                    PercorsoImmagineTarget = "/data/plc_current/Customer/bitmaps/" + nomeCompletoFile;
                    PercorsoImmaginePc = AlloggioPath + "/" + nomeCompletoFile;

                    ftpClient.uploadFileFromTarget(PercorsoImmagineTarget, PercorsoImmaginePc);
                }
            }
        }

        /// <summary>
        /// leggiFileCfgDaTarget - 
        /// </summary>
        /// <param name="ftpClient"></param>
        public Boolean leggiFileCfgDaTarget(Ftp ftpClient, String destination)
        {
            // Fetches configuration/cript.cry by joining the name directly onto destination, so
            // destination must end with a separator. Only destination itself is created here, so
            // its configuration subfolder must already exist. Returns the FTP result.
            Boolean risultato = false;
            System.IO.Directory.CreateDirectory(destination);
            Infos("cript.cry");
            if (ftpClient.uploadFileFromTarget("/data/configuration/cript.cry", destination + "configuration/cript.cry"))
                risultato = true;
            return risultato;
        }

        /// <summary>
        /// trasferisciPagine - 
        /// </summary>
        /// <param name="ftpClient"></param>
        /// <param name="locale"></param>
        public bool trasferisciPagine(Ftp ftpClient, String locale)
        {
            // In the Ftp calls of this class, "download" sends from PC to target and "upload"
            // fetches from target to PC; here the local page file given by locale goes to
            // data/transfer.
            string needFile = "custom_page.csv";
            Infos(needFile);
            return ftpClient.downloadFileToTarget("/data/transfer/" + needFile, locale);
        }

        /// <summary>
        /// transazioneDaPcVersoTarget
        /// </summary>
        /// <param name="finestraMessaggio"></param>
        public Boolean DownloadAllFromPCToTarget(bool finestraMessaggio)
        {
            // Sends the working tree to the target. Programs are checked against the target first:
            // running programs with no local file refuse the transfer, and others let the user
            // continue after local renumbering. Programs, pages or images, retained and user files
            // then go to data/transfer, followed by a reload command.
            Boolean risultato = false;
            Boolean stopDownload = false;
            Boolean materialAreaDefinitionError = false;
            string percorso = "";
            string percorsoTransfer = "";
            string file = "";
            string appoggio = "";

            WriteString(vp.temporaryUserPathAndFolderName + "\\Log.txt", "UploadAll() - ping to " + vp.addressIPtarget, false);
            // Without a ping reply nothing is sent and the result is false.
            if (Pinga.ping(vp.addressIPtarget))
            {
                // ExistExecPrograms("") refreshes the status lists and is true when at least one
                // program runs on the target.
                if (ExistExecPrograms(""))
                {
                    StringBuilder sbReport = new StringBuilder();

                    // A running program without a local file blocks the download. The OK-only box
                    // can only answer OK, so the download is stopped.
                    if (vp.stoppingPrograms.Count > 0)
                    {
                        sbReport.AppendLine("Runnings programs want to be deleted.\nOperation not permitted.\n");
                        foreach (String wip in vp.warningInfoExecPrograms)
                        {
                            String appoWip = wip;
                            sbReport.AppendLine(" - " + appoWip);
                        }
                        sbReport.AppendLine("\nDownload denied.");
                        DialogResult answerWarning = MessageBox.Show(sbReport.ToString(), "Attention!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        if (answerWarning == DialogResult.OK)
                        {
                            stopDownload = true;
                        }
                    }
                    else
                    {
                        // Running programs that exist locally only warn: No stops, while Yes
                        // renumbers local files to the target numbers and continues.
                        if (vp.problemPrograms.Count > 0)
                        {
                            sbReport.AppendLine("Target may be not synchronized with your download.\n\nRunning programs on target :");
                            foreach (String wip in vp.warningInfoExecPrograms)
                            {
                                String appoWip = wip;
                                sbReport.AppendLine(" - " + appoWip);
                            }
                            sbReport.AppendLine("\nDo you want to continue with the operation?");
                            DialogResult answerWarning = MessageBox.Show(sbReport.ToString(), "Attention!", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                            if (answerWarning == DialogResult.No)
                            {
                                stopDownload = true;
                            }
                            else
                            {
                                stopDownload = false;
                                RenumeratingPrograms();
                            }
                        }
                    }                    
                }
                else
                {
                    stopDownload = false;
                }

                if (stopDownload)
                {
                    WriteString(vp.temporaryUserPathAndFolderName + "\\Log.txt", "  Ping OK - trasferimento abortito ", false);
                    // A refused download clears the program status, so the next attempt reads it
                    // again.
                    ClearStatusPrograms();
                    risultato = false;
                }
                else
                {
                    if (finestraMessaggio)
                    {
                        try { VarGlo.StartSplash("Download"); }
                        catch {
                            VarGlo.tracciaEccezioni("DownloadAllFromPCToTarget\r\n");
                        }
                    }

                    // limitazioni introdotte per problema di trasferimenti simultanei
                    WriteString(vp.temporaryUserPathAndFolderName + "\\Log.txt", "  Ping OK - trasferimento in corso ? " + vp.uploadAllRun, false);
                    // uploadAllRun prevents overlapping PC-to-target transfers: a call that finds
                    // it set sends nothing and returns false.
                    if (!vp.uploadAllRun)
                    {
                        WriteString(vp.temporaryUserPathAndFolderName + "\\Log.txt", "  Trasferimento in esecuzione", false);
                        vp.uploadAllRun = true;
                        Ftp ftpClient = new Ftp("ftp://" + vp.addressIPtarget, vp.defaultValueUser, vp.defaultValuePassword, this);

                        // Download di tutti i programmi
                        percorso = vp.temporaryUserPathAndFolderName + @"\.working\program\";
                        if (System.IO.Directory.Exists(percorso))
                        {
                            String[] programmi = Directory.GetFiles(percorso);
                            foreach (String fileProgramma in programmi)
                            {
                                appoggio = fileProgramma;
                                percorso = appoggio;
                                file = System.IO.Path.GetFileName(fileProgramma);
                                // Programs hidden by check_Program_VisibleForEdit (template or
                                // zone files whose option is off) are not sent.
                                if (check_Program_VisibleForEdit(file) == true)
                                {
                                    Console.WriteLine(fileProgramma + @" > data/transfer/" + file);
                                    percorsoTransfer = @"data/transfer/" + file;
                                    // - Transazione
                                    WriteString(vp.temporaryUserPathAndFolderName + "\\Log.txt", "    P [" + percorso + "]  >>  [" + percorsoTransfer + "]", false);
                                    Infos(file);
                                    // The remote path comes first and the local file second. Each
                                    // result is ignored, so one failed file does not stop the
                                    // loop.
                                    ftpClient.downloadFileToTarget(percorsoTransfer, percorso);
                                }
                            }
                        }
                        
                        // Download del Database - se il progetto non ha errori
                        if (VarGlo.gestoreVarGloPagine != null)
                        {
                            // When a page manager exists it writes the pages. A false result shows
                            // an error and skips the user files, the reload and the success
                            // result, but retained files are still sent below.
                            if (!VarGlo.gestoreVarGloPagine.scriviPagine(true, true))
                            {
                                materialAreaDefinitionError = true;
                                VarGlo.CloseSplash();
                                FormMessaggio avviso = new FormMessaggio("Error on preparing page, Download aborted");
                                DialogResult ar = avviso.ShowDialog();
                            }
                        }                        
                        else
                        {
                            // This branch runs only when gestoreVarGloPagine is null, so the
                            // manager's own gestoreLocPagine sends the images.
                            String percorsoBitmaps = vp.temporaryUserPathAndFolderName + @"\.working\bitmaps\";
                            String percorsoImmagini = vp.temporaryUserPathAndFolderName + @"\.working\images\";
                            if (System.IO.Directory.Exists(percorsoBitmaps) && System.IO.Directory.Exists(percorsoImmagini))
                            {
                                ftpClient.createDirectory("data/transfer/images");
                                gestoreLocPagine.uploadToTarget_UsedImages(
                                    ftpClient, 
                                    "/data/transfer/images/", 
                                    "/data/transfer/");
                            }
                        }

                        // Every file in retained is sent, including cfg.csv as rewritten by
                        // SaveCfg and any ToUpdate.txt marker.
                        percorso = vp.temporaryUserPathAndFolderName + @"\.working\retained\";
                        if (Directory.Exists(percorso))
                        {
                            String[] programmi = Directory.GetFiles(percorso);
                            foreach (String fileProgramma in programmi)
                            {
                                appoggio = fileProgramma;
                                percorso = appoggio;
                                file = System.IO.Path.GetFileName(fileProgramma);
                                Console.WriteLine(fileProgramma + @" > data/transfer/" + file);
                                percorsoTransfer = @"data/transfer/" + file;
                                // - Transazione
                                WriteString(vp.temporaryUserPathAndFolderName + "\\Log.txt", "    R [" + percorso + "]  >>  [" + percorsoTransfer + "]", false);
                                Infos(file);
                                ftpClient.downloadFileToTarget(percorsoTransfer, percorso);
                            }
                        }

                        if (!materialAreaDefinitionError)
                        {
                            // User files are sent only when page preparation succeeded.
                            percorso = vp.temporaryUserPathAndFolderName + @"\.working\user\";
                            if (Directory.Exists(percorso))
                            {
                                String[] programmi = Directory.GetFiles(percorso);
                                foreach (String fileProgramma in programmi)
                                {
                                    appoggio = fileProgramma;
                                    percorso = appoggio;
                                    file = System.IO.Path.GetFileName(fileProgramma);
                                    Console.WriteLine(fileProgramma + @" > data/transfer/" + file);
                                    percorsoTransfer = @"data/transfer/" + file;
                                    // - Transazione
                                    WriteString(vp.temporaryUserPathAndFolderName + "\\Log.txt", "    U [" + percorso + "]  >>  [" + percorsoTransfer + "]", false);
                                    Infos(file);
                                    ftpClient.downloadFileToTarget(percorsoTransfer, percorso);
                                }
                            }

                            // Dopo che ho creato convertito i files dico al target di ricaricarsi (vuole l'<ENTER> sul target se no non funziona
                            comandaRiletturaProgrammaATarget();
                            // Re-Settaggio dei flag di modifica
                            resetAllFlagModificato();
                            // After the reload command and the reset of every program's modified
                            // flag, all nine to-sync flags are cleared and the download counts as
                            // successful.
                            VarGlo.ViewIsToSync = false;
                            VarGlo.LoopIsToSync = false;
                            VarGlo.LogiIsToSync = false;
                            VarGlo.UserIsToSync = false;
                            VarGlo.CfghIsToSync = false;
                            VarGlo.SetpIsToSync = false;
                            VarGlo.EnrgIsToSync = false;
                            VarGlo.ClokIsToSync = false;
                            VarGlo.TrndIsToSync = false;

                            risultato = true;
                        }

                        // The splash is closed here only when this call opened it.
                        if (finestraMessaggio)
                        {
                            try { VarGlo.CloseSplash(); }
                            catch {
                                VarGlo.tracciaEccezioni("DownloadAllFromPCToTarget\r\n");
                            }
                        }
                    }
                }
            }
            else
            {
                WriteString(vp.temporaryUserPathAndFolderName + "\\Log.txt", "UploadAll() - Errore ", false);
                risultato = false;
            }
            vp.uploadAllRun = false;
            WriteString(vp.temporaryUserPathAndFolderName + "\\Log.txt", "Risultato UploadAll: " + risultato, false);

            if (risultato && VarGlo.gestoreVarGloPagine != null)
            {
              // Runs only when a page manager exists.
              VarGlo.gestoreVarGloPagine.save_CP_Store_Request_OnWrite();
              VarGlo.gestoreVarGloPagine.checkFor_GridValue_Focus();
            }
            return risultato;
        }

        /// <summary>
        /// comandaRiletturaProgrammaATarget
        /// </summary>
        public void comandaRiletturaProgrammaATarget()
        {
            // Sends the fixed argument "0x2348" unchanged to the overload below.
            comandaRiletturaProgrammaATarget("0x2348");
        }

        /// <summary>
        /// comandaRiletturaProgrammaATarget - invia al target il comando indicato
        /// </summary>
        /// <param name="comando"></param>
        public void comandaRiletturaProgrammaATarget(String comando)
        {
            // Writes a one-line command.txt ("PROGRAM_RELOAD_PROGRAM;" plus the argument) into
            // .working, sends it to data/transfer on the target, then deletes the local copy
            // whatever the transfer call returned.
            string PercorsoPcFile;
            string PercorsoPcName;
            string PercorsoWorking;
            string Appoggio;
            string transferFile;
            string transferName;

            PercorsoWorking = vp.temporaryUserPathAndFolderName + @"\.working";
            Appoggio = "command.txt";
            transferName = "data/transfer";
            transferFile = transferName + "/" + Appoggio;
            PercorsoPcName = "command.txt";
            PercorsoPcFile = PercorsoWorking;
            PercorsoPcFile = PercorsoWorking + @"\" + PercorsoPcName;


            System.IO.StreamWriter sw = new System.IO.StreamWriter(PercorsoPcFile, false, System.Text.Encoding.GetEncoding("iso-8859-1"));

            sw.WriteLine("PROGRAM_RELOAD_PROGRAM;" + comando);
            sw.Close();

            // Invio il file
            Ftp ftpClient = new Ftp("ftp://" + vp.addressIPtarget, vp.defaultValueUser, vp.defaultValuePassword, this);
            WriteString(vp.temporaryUserPathAndFolderName + "\\Log.txt", "    T [" + PercorsoPcFile + "]  >>  [" + transferFile + "]", false);
            ftpClient.downloadFileToTarget(transferFile, PercorsoPcFile);

            // Cancello il file appena creato
            System.IO.File.Delete(PercorsoPcFile);
        }

        /// <summary>
        /// transazioneDaTargetVersoPc
        /// </summary>
        /// <param name="UserPathAnFolderName"></param>
        public Boolean uploadAllFromTargetToPc(String UserPathAnFolderName)
        {
            // Target-to-PC transfer: after a ping, and only if no such transfer is already
            // running, the working folders are recreated empty and filled with program and
            // retained files, images, user.db and one Database.conf. On success the to-sync flags
            // are cleared and the to-save flags set.
            Boolean risultato = false;
            string transferAppo;
            string transferName;
            string transferFile;        // finale
            string PcAppo;
            string PcFile;          // finale
            string PcName;
            string PcWorking;

            WriteString(UserPathAnFolderName + "\\Log.txt", "DownloadAll() - ping to " + vp.addressIPtarget, false);
            if (Pinga.ping(vp.addressIPtarget))
            {
                WriteString(UserPathAnFolderName + "\\Log.txt", "  Ping OK - trasferimento in corso ? " + vp.downloadAllRun, false);

                // limitazioni introdotte per problema di trasferimenti simultanei
                if (!vp.downloadAllRun)
                {
                    // downloadAllRun guards this direction and is reset at the end of every call.
                    vp.downloadAllRun = true;
                    // Ho potuto fare ping per cui creo le cartelle
                    if (CreateWorkingFolders(UserPathAnFolderName, true))
                    {
                        WriteString(UserPathAnFolderName + "\\Log.txt", "  Trasferimento in esecuzione", false);
                        Ftp ftpClient = new Ftp("ftp://" + vp.addressIPtarget, vp.defaultValueUser, vp.defaultValuePassword, this);
                        Console.WriteLine(@"======================================");
                        Console.WriteLine(@"== IP : " + vp.addressIPtarget);
                        Console.WriteLine(@"======================================");

                        // Leggo cartella Programs
                        transferName = "data/program";              // Percorso di partenza del file desiderato
                        Console.WriteLine(@"------- " + transferName);
                        vp.absoluteTargetPath = transferName;
                        // leggiCartellaHmi("") lists absoluteTargetPath itself into vp.listFile
                        // and vp.listDir; only files are fetched, and subfolders are not walked.
                        leggiCartellaHmi("");
                        foreach (var fileTransfer in vp.listFile)
                        {
                            transferFile = (String)fileTransfer;                                                       // Nome del file da trasferire
                            if (!isNomeFileSemplice(transferFile))
                                continue;
                            WriteString(UserPathAnFolderName + "\\Log_Transfer.txt", "  (Program) Trasferimento in corso di " + transferFile + "", false);
                            transferAppo = transferFile;                           // Nome del file da trasferire
                            PcAppo = transferName;                                              // Percorso di partenza del file desiderato
                            PcFile = PcAppo + "/" + transferAppo;                               // Tutto il percorso finale
                            PcName = transferFile;                                // Nome dello stesso file sul PC
                            PcWorking = UserPathAnFolderName + @"\.working\program";             // dove posizionarlo sul PC
                            PcAppo = PcWorking + @"\" + PcName;                            // Tutto il percorso finale

                            Infos(PcName);
                            ftpClient.uploadFileFromTarget(PcFile, PcAppo);
                        }

                        // Leggo cartella Retained
                        transferName = "data/retained";              // Percorso di partenza del file desiderato
                        Console.WriteLine(@"------- " + transferName);
                        vp.absoluteTargetPath = transferName;
                        leggiCartellaHmi("");
                        foreach (var retainedTransfer in vp.listFile)
                        {
                            transferFile = (String)retainedTransfer;                                                       // Nome del file da trasferire
                            if (!isNomeFileSemplice(transferFile))
                                continue;
                            WriteString(UserPathAnFolderName + "\\Log_Transfer.txt", "  (Retained) Trasferimento in corso di " + transferFile + "", false);
                            transferAppo = transferFile;                           // Nome del file da trasferire
                            PcAppo = transferName;                                              // Percorso di partenza del file desiderato
                            PcFile = PcAppo + "/" + transferAppo;                               // Tutto il percorso finale
                            PcName = transferFile;                                // Nome dello stesso file sul PC
                            PcWorking = UserPathAnFolderName + @"\.working\retained";             // dove posizionarlo sul PC
                            PcAppo = PcWorking + @"\" + PcName;                            // Tutto il percorso finale

                            Infos(PcName);
                            ftpClient.uploadFileFromTarget(PcFile, PcAppo);
                        }

                        // Leggo cartella Bitmaps
                        transferName = "data/plc_current/Customer/bitmaps";              // Percorso di partenza del file desiderato
                        Console.WriteLine(@"------- " + transferName);
                        WriteString(UserPathAnFolderName + "\\Log_Transfer.txt", "  (Bitmaps) Trasferimento in corso di tutte le immagini", false);
                        // Images land in .working\images and .working\bitmaps through the two
                        // image helpers.
                        uploadFromTargetToPc_Images(ftpClient, UserPathAnFolderName + @"\.working");
                        Console.WriteLine(@"------- " + transferName);

                        // Leggo FILE User.db
                        transferAppo = "data/user/user.db";                           // Nome del file da trasferire
                        PcWorking = UserPathAnFolderName + @"\.working\user";             // dove posizionarlo sul PC
                        PcAppo = PcWorking + @"\" + "user.db";                            // Tutto il percorso finale

                        Infos("user.db");
                        ftpClient.uploadFileFromTarget(transferAppo, PcAppo);

                        // Database.conf is looked for in the first of two device folders and, only
                        // when absent there, in the second. If neither lists it, nothing is
                        // fetched and the upload still succeeds.
                        var directory_content = ftpClient.directoryListSimple("/data/plc_current/GF_VEDO_SL_70CT/");

                        Infos("Database.conf");
                        if (directory_content.Contains("Database.conf"))
                        {
                            transferAppo = @"data/plc_current/GF_VEDO_SL_70CT/Database.conf";
                            PcWorking = UserPathAnFolderName + @"\.working";             // dove posizionarlo sul PC
                            PcAppo = PcWorking + @"\" + "Database.conf";                            // Tutto il percorso finale
                            ftpClient.uploadFileFromTarget(transferAppo, PcAppo);

                        }
                        else
                        {
                            directory_content = ftpClient.directoryListSimple("/data/plc_current/GF_VEDO_SL_35CT/");
                            if (directory_content.Contains("Database.conf"))
                            {
                                transferAppo = @"data/plc_current/GF_VEDO_SL_35CT/Database.conf";
                                PcWorking = UserPathAnFolderName + @"\.working";             // dove posizionarlo sul PC
                                PcAppo = PcWorking + @"\" + "Database.conf";                            // Tutto il percorso finale
                                ftpClient.uploadFileFromTarget(transferAppo, PcAppo);
                            }
                        }                                               

                        // Success here means the whole sequence ran; the individual FTP results
                        // are not examined.
                        risultato = true;
                    }
                    // risultato stays false when folder creation failed, so no sync flags are
                    // reset.
                }
            }
            else
            {
                risultato = false;
            }

            if (risultato)
            {
                VarGlo.ViewIsToSync = false;
                VarGlo.LoopIsToSync = false;
                VarGlo.LogiIsToSync = false;
                VarGlo.UserIsToSync = false;
                VarGlo.CfghIsToSync = false;
                VarGlo.SetpIsToSync = false;
                VarGlo.EnrgIsToSync = false;
                VarGlo.ClokIsToSync = false;
                VarGlo.TrndIsToSync = false;

                VarGlo.ViewIsToSave = true;
                VarGlo.LoopIsToSave = true;
                VarGlo.LogiIsToSave = true;
                VarGlo.UserIsToSave = true;
                VarGlo.CfghIsToSave = true;
                VarGlo.SetpIsToSave = true;
                VarGlo.EnrgIsToSave = true;
                VarGlo.ClokIsToSave = true;
                VarGlo.TrndIsToSave = true;
            }

            vp.downloadAllRun = false;
            WriteString(UserPathAnFolderName + "\\Log.txt", "Risultato DownloadAll: " + risultato, false);

            if (risultato && VarGlo.gestoreVarGloPagine != null)
            {
                // Set by CompareExecute, skipStore_ForCompare makes one upload clear the flag
                // instead of storing pages.
                if (!VarGlo.gestoreVarGloPagine.skipStore_ForCompare)
                {
                    VarGlo.gestoreVarGloPagine.save_CP_Store_Request_OnRead();
                }
                else
                {
                    VarGlo.gestoreVarGloPagine.skipStore_ForCompare = false;
                }
            }

            return risultato;
        }

        public void duringUploadAllFromTargetToPcCompare(String CompletePath)
        {
            // Regenerates files for a comparison with the target mix and eU16 but the local PID
            // option and, unlike duringUploadAllFromTargetToPc, leaves the CFG_ values untouched.
            creaProgramma.setWorkingPath(CompletePath + "/.working");
            WriteString(vp.temporaryUserPathAndFolderName + "\\Log.txt", "   DEBUG" + "=============================================================\n" +
                                                                         "   LOC:" + vp.CFG_NMIX + "-" + vp.CFG_NEU16 + " <>  TGT:" + vp.TGT_NMIX + "-" + vp.TGT_NEU16 + "\n" +
                                                                         "   LOC:" + vp.CFG_REC + "-" + vp.CFG_PID + "-" + vp.CFG_PRG + " <>  TGT:" + vp.TGT_REC + "-" + vp.TGT_PID + "-" + vp.TGT_PRG + "\n" +
                                                                         "   LOC:" + vp.CFG_GET_L + "-" + vp.CFG_GET_V + " <>  TGT:" + vp.TGT_GET_L + "-" + vp.TGT_GET_V + "\n" +
                                                                         "   LOC:" + vp.CFG_CODE_SW + " <>  TGT:" + vp.TGT_CODE_SW, false);
            creaProgramma.setCfgHardware(vp.TGT_NMIX, vp.TGT_NEU16, vp.CFG_TYPE);
            creaProgramma.elabora();
            creaProgramma.aggiornaFileDefault(vp.CFG_PID);
        }

        public void duringUploadAllFromTargetToPc(String CompletePath)
        {
            // Order: point creaProgramma at the tree, pass the target hardware, copy TGT_ into
            // CFG_ with SyncHardware, regenerate with the target PID option, reload the variables
            // and the custom-page variables for the new mix, then clear every modified flag.
            creaProgramma.setWorkingPath(CompletePath + "/.working");
            creaProgramma.setCfgHardware(vp.TGT_NMIX, vp.TGT_NEU16, vp.CFG_TYPE);
            SyncHardware();            
            creaProgramma.elabora();
            creaProgramma.aggiornaFileDefault(vp.TGT_PID);
            creaProgramma.cfgVarReload();
            VarGlo.variabili().creaVariabiliPagineCustom(vp.CFG_NMIX);
            
            resetAllFlagModificato();
        }

        public void afterUploadAllFromTargetToPc()
        {
            // Reconnects the logic and variable helpers to this manager, re-reads the retained
            // variables, writes the ToUpdate marker when needed and rewrites hw.info from CFG_.
            // Upload calls this even when the transfer failed.
            logiche.programma.connectProject(this);
            VarGlo.variabili().connectProject(this);
            logiche.programma.analizzaVariabili(vp.temporaryUserPathAndFolderName + @"\.working\retained");
            SetInfoOldVersionToUpdate();

            WriteInfoFile(vp.temporaryUserPathAndFolderName);
        }

        /// <summary>
        /// SetInfoOldVersionToUpdate
        /// </summary>
        public void SetInfoOldVersionToUpdate()
        {
            // Creates an empty retained\ToUpdate.txt marker when isOldVersionToUpdate is set. The
            // next download sends it with the other retained files, and GetInfoOldVersionToUpdate
            // tests whether it exists.
            if (vp.isOldVersionToUpdate)
            {
                String percorsoToUp = vp.temporaryUserPathAndFolderName + @"\.working\retained\ToUpdate.txt";
                System.IO.File.Create(percorsoToUp).Close();
            }
        }

        /// <summary>
        /// GetInfoOldVersionToUpdate
        /// </summary>
        /// <returns></returns>
        public Boolean GetInfoOldVersionToUpdate()
        {
            Boolean risultato = false;
            String percorsoToUp = vp.temporaryUserPathAndFolderName + @"\.working\retained\ToUpdate.txt";
            // True exactly when the marker file exists in the current project's retained folder.
            risultato = System.IO.File.Exists(percorsoToUp);
            return risultato;
        }

        /// <summary>
        /// leggiCartellaHmi - 
        /// </summary>
        /// <param name="path"></param>
        public void leggiCartellaHmi(String path)
        {
            // Resolves the remote path against absoluteTargetPath: ".." drops the last segment, ""
            // keeps the current path, and other names are appended with '/'. Example: with
            // "data/program", "x" gives "data/program/x" and ".." gives "data". The result is
            // stored for the next call.
            String appoPath = "";
            int last = -1;
            if (path.CompareTo("..") == 0)
            {
                last = vp.absoluteTargetPath.LastIndexOf("/");
                if (last < 0)
                {
                    appoPath = "";
                }
                else
                {
                    appoPath = vp.absoluteTargetPath.Substring(0, last);
                }
            }
            else
            {
                if (vp.absoluteTargetPath.CompareTo("") == 0)
                {
                    appoPath = path;
                }
                else
                {
                    if (path.CompareTo("") == 0)
                    {
                        appoPath = vp.absoluteTargetPath;
                    }
                    else
                    {
                        appoPath = vp.absoluteTargetPath + "/" + path;
                    }
                }
            }

            Ftp ftpClient = new Ftp("ftp://" + vp.addressIPtarget, vp.defaultValueUser, vp.defaultValuePassword, this);
            // Both a simple and a detailed listing are fetched. For each simple entry the matching
            // detailed row decides whether it is a directory (row starting with 'd', as in
            // Unix-style listings) or a file.
            System.Collections.ArrayList simpleListing = ftpClient.directoryListSimple("/" + appoPath);
            System.Collections.ArrayList detailListing = ftpClient.directoryListDetailed("/" + appoPath);
            String[] dettaglio;
            String riga = "";
            String elem = "";

            vp.listDir.Clear();
            vp.listFile.Clear();
            for (int i = 0; i < simpleListing.Count; i++)
            {
                riga = ((String[])simpleListing.ToArray(typeof(String)))[i];
                last = -1;
                foreach (string row in detailListing)
                {
                    // The text of a detailed row from the position of its seventh
                    // whitespace-separated field onward is compared with the simple name. A
                    // matched row is removed so it is not matched again.
                    dettaglio = row.Split(" ".ToArray(), StringSplitOptions.RemoveEmptyEntries);
                    if (dettaglio.Length > 6)
                    {
                        if (riga.CompareTo(row.Substring(row.IndexOf(dettaglio[6]))) == 0)
                        {
                            last = detailListing.IndexOf(row);
                        }
                    }
                    if (last > -1)
                    {
                        elem = row;
                        detailListing.RemoveAt(last);
                        break;
                    }
                }
                if (elem.StartsWith("d"))
                {
                    vp.listDir.Add("[" + riga + "]");
                }
                else
                {
                    vp.listFile.Add(riga);
                }
                vp.listDir.Sort();
                vp.listFile.Sort();
            }
            vp.absoluteTargetPath = appoPath;
        }
        #endregion

        #region Metodi per sincronizzazione
        /// <summary>
        /// Sincronizza - effettua una richiesta di sincronizzazione
        /// </summary>
        /// <param name="OldVersionToUpdate"></param>
        private void Sincronizza(bool OldVersionToUpdate)
        {
            // Resets the mode to 0, hands this manager and the old-version flag to the dialog and
            // shows it modally. When it closes, a false SyncronizationState forces mode
            // eSyncro.NOTHING.
            vp.SyncronizationMode = 0;
            sync.connectPrj(this);
            sync.isOldVersion(OldVersionToUpdate);
            sync.ShowDialog();
            WriteString(vp.temporaryUserPathAndFolderName + "\\Log.txt", "Sincronizza=" + vp.SyncronizationMode, false);
            if (vp.SyncronizationState == false)
            {
                vp.SyncronizationMode = (int)eSyncro.NOTHING;
            }
        }
        #endregion

        #region Metodi per gestione file
        /// <summary>
        /// elaborateFilesVars - ricava una lista di variabili da quella file
        /// </summary>
        private void elaborateFilesVars()
        {
            // Builds listVarsProject from up to three text files in retained, in the order
            // testiDefault, testi, lingua, appending the list returned after each load. TestiExist
            // keeps the result of the last file loaded. Comma, unit and PID data from cfg.csv are
            // then stamped on each entry.
            String file = "";
            vp.listVarsProject.Clear();
            {
                file = vp.temporaryUserPathAndFolderName + @"\.working\retained\testiDefault.csv";
                if (System.IO.File.Exists(file))
                {
                    vp.TestiExist = VarGlo.variabili().LoadNameFromFile(file, false);
                    vp.listVarsProject.AddRange(VarGlo.variabili().getListInfoVars());
                }
            }
            {
                file = vp.temporaryUserPathAndFolderName + @"\.working\retained\testi.csv";
                if (System.IO.File.Exists(file))
                {
                    vp.TestiExist = VarGlo.variabili().LoadNameFromFile(file, false);
                    vp.listVarsProject.AddRange(VarGlo.variabili().getListInfoVars());
                }
            }
            {
                file = vp.temporaryUserPathAndFolderName + @"\.working\retained\lingua.csv";
                if (System.IO.File.Exists(file))
                {
                    vp.TestiExist = VarGlo.variabili().LoadNameFromFile(file, false);
                    vp.listVarsProject.AddRange(VarGlo.variabili().getListInfoVars());
                }
            }
            UInt32 read = 0;
            String key = "";
            int pos = 0;
            System.Collections.SortedList commaValues;
            System.Collections.SortedList unitValues;
            String percInfo = "";
            VarGlo.variabili().elencoComma.Clear();
            VarGlo.variabili().elencoUnita.Clear();
            {
                file = vp.temporaryUserPathAndFolderName + @"\.working\retained\cfg.csv";
                if (System.IO.File.Exists(file))
                {
                    VarGlo.variabili().LoadUnitCommaFromFile(file);
                    commaValues = VarGlo.variabili().getElencoComma();
                    unitValues = VarGlo.variabili().getElencoUnita();
                    // The key is the id in decimal: id 0x4001 looks up "16385". Missing keys give
                    // comma 0 and unit "". pid becomes "!OUT PID n!" when the id is an output tied
                    // to PID n, otherwise "!!".
                    for (int i = 0; i < (vp.listVarsProject.Count); i++)
                    {
                        read = vp.listVarsProject.ToArray()[i].id;
                        key = read.ToString();
                        if (commaValues.ContainsKey(key))
                        {
                            pos = commaValues.IndexOfKey(key);
                            vp.listVarsProject.ToArray()[i].comma = (UInt32)commaValues.GetByIndex(pos);
                        }
                        else
                        {
                            vp.listVarsProject.ToArray()[i].comma = 0;
                        }
                        if (unitValues.ContainsKey(key))
                        {
                            pos = unitValues.IndexOfKey(key);
                            vp.listVarsProject.ToArray()[i].unita = (String)unitValues.GetByIndex(pos);
                        }
                        else
                        {
                            vp.listVarsProject.ToArray()[i].unita = "";
                        }

                        if (VarGlo.elencoUsciteCollegateAPid.verificaImpegnoUscita(read))
                        {
                            percInfo = "!OUT PID " + VarGlo.elencoUsciteCollegateAPid.getNumeroPid(read) + "!";
                        }
                        else
                        {
                            percInfo = "!!";
                        }

                        vp.listVarsProject.ToArray()[i].pid = percInfo;
                    }
                }
            }
        }

        /// <summary>
        /// mergeProgram - unisce il programma letto con quello proveniente dall'editor
        /// </summary>
        /// <param name="programID"></param>
        /// <param name="programRead"></param>
        /// <param name="programEditor"></param>
        private void mergeProgram(String programID, String[] programRead, String[] programEditor)
        {
            // Builds the stored CSV from editor rows, starting with ";PROGRAM VER 1". Rows 0..100
            // come from the editor, with row 11 replaced by a zeroed MAC written right after row
            // 0. The stored file's function-block and constant rows are inserted before the first
            // 101 row with column 2 and the first 200 row. Lines whose first field is not a number
            // are dropped.
            String percorso = vp.temporaryUserPathAndFolderName + @"//.working//program//" + programID;
            String percorsoRead = percorso + ".bck";             // è il programma originale getVar
            String percorsoName = percorso + ".txt";             // è il programma temporaneo (deve diventare .csv ma prima imposto i caratteri giusti)
            System.Collections.Generic.List<String> listaFinale = new System.Collections.Generic.List<String>();
            listaFinale.Add(";PROGRAM VER 1");
            String rigaApp = "";
            String rigaFinale = "";
            int valoreRiga = -1;
            int colonne = -1;
            String[] appo;
            Boolean uno = false;
            Boolean due = false;

            String rigaLetta = "";
            // originalRow is the scan start in programRead that InsertFB and InsertCONST share.
            // Each moves it past the last row it copied, so constants are searched only after the
            // function-block rows already copied.
            vp.originalRow = 0;
            foreach (String linea in programEditor)
            {
                rigaLetta = linea.Trim();
                if (rigaLetta != "")
                {
                    if (rigaLetta.Contains(';'))
                    {
                        appo = rigaLetta.Split(new char[] { ';' });
                        rigaApp = appo[0];
                        // Only the first two fields matter: field 0 is the row type and field 1
                        // the column, so "101;2;..." is a 101 row with column 2.
                        rigaFinale = appo[1];
                    }
                    else
                    {
                        rigaApp = rigaLetta;
                        rigaFinale = "";
                    }
                    valoreRiga = -1;
                    colonne = -1;
                    if (!int.TryParse(rigaApp, out valoreRiga)) valoreRiga = -1;
                    int.TryParse(rigaFinale, out colonne);

                    if (valoreRiga != -1)
                    {
                        // Rows numbered 0..100 pass through, but the editor's MAC row (11) is
                        // dropped: row 0 is followed by a blanked MAC row.
                        if (valoreRiga <= 100)
                        {
                            if (valoreRiga != 11) listaFinale.Add(rigaLetta);
                            if (valoreRiga == 0)
                            {
                                listaFinale.Add("11;MAC;00:00:00:00:00:00;");
                            }

                        }
                        else
                        {
                            if (valoreRiga == 102)
                            {
                                listaFinale.Add(rigaLetta);
                            }
                            else if (valoreRiga == 101)
                            {
                                // The first 101 row with column 2 triggers the one-time
                                // function-block insert just before it; later such rows are copied
                                // directly.
                                if (colonne == 2)
                                {
                                    if (uno)
                                    {
                                        listaFinale.Add(rigaLetta);
                                    }
                                    else
                                    {
                                        uno = true;
                                        listaFinale = InsertFB(programRead, listaFinale);
                                        listaFinale.Add(rigaLetta);

                                    }
                                }
                                else
                                {
                                    listaFinale.Add(rigaLetta);
                                }
                            }
                            else if (valoreRiga == 200)
                            {
                                // A 200 row makes sure both inserts have happened, function blocks
                                // first and then constants, each once, before the row itself is
                                // added.
                                if (uno)
                                {
                                    if (due)
                                    {
                                        listaFinale.Add(rigaLetta);
                                    }
                                    else
                                    {
                                        due = true;
                                        listaFinale = InsertCONST(programRead, listaFinale);
                                        listaFinale.Add(rigaLetta);
                                    }
                                }
                                else
                                {
                                    uno = true;
                                    listaFinale = InsertFB(programRead, listaFinale);
                                    if (due)
                                    {
                                        listaFinale.Add(rigaLetta);
                                    }
                                    else
                                    {
                                        due = true;
                                        listaFinale = InsertCONST(programRead, listaFinale);
                                        listaFinale.Add(rigaLetta);
                                    }

                                }
                            }
                            else
                            {
                                listaFinale.Add(rigaLetta);
                            }
                        }
                    }
                }
            }
            // The file is overwritten as a whole: of its old content only the rows copied by the
            // two inserts remain.
            System.IO.File.WriteAllLines(percorso, listaFinale.ToArray<String>(), Encoding.GetEncoding("iso-8859-1"));
        }

        /// <summary>
        /// Inserimento speciale dei blocchi di funzioni
        /// </summary>
        /// <param name="programRead"></param>
        /// <param name="programNew"></param>
        /// <returns></returns>
        private System.Collections.Generic.List<String> InsertFB(String[] programRead, System.Collections.Generic.List<String> programNew)
        {
            // Copies from programRead, starting at originalRow and in file order, every 101 or 111
            // row with column 1 and every 112, 113 or 121 row. Example: "111;1;..." is copied and
            // "111;2;..." is not. originalRow ends just past the last row copied, or stays
            // unchanged if none matched.
            int dim = programRead.Length;
            String linea;
            String rigaLetta = "";
            String rigaApp = "";
            String rigaFinale = "";
            int valoreRiga = -1;
            int colonne = -1;
            String[] appo;
            for (int riga = vp.originalRow; riga < dim; riga++)
            {
                linea = programRead[riga];
                rigaLetta = linea.Trim();
                if (rigaLetta != "")
                {
                    if (rigaLetta.Contains(';'))
                    {
                        appo = rigaLetta.Split(new char[] { ';' });
                        rigaApp = appo[0];
                        rigaFinale = appo[1];
                    }
                    else
                    {
                        rigaApp = rigaLetta;
                        rigaFinale = "";
                    }
                    valoreRiga = -1;
                    colonne = -1;
                    // A failed parse leaves 0, which matches none of the copied types.
                    int.TryParse(rigaApp, out valoreRiga);
                    int.TryParse(rigaFinale, out colonne);

                    if ((((valoreRiga == 101) || (valoreRiga == 111)) && (colonne == 1)) || (valoreRiga == 112) || (valoreRiga == 113) || (valoreRiga == 121))
                    {
                        programNew.Add(rigaLetta);
                        vp.originalRow = riga + 1;
                    }
                }
            }
            return programNew;

        }

        /// <summary>
        /// InsertCONST
        /// </summary>
        /// <param name="programRead"></param>
        /// <param name="programNew"></param>
        /// <returns></returns>
        private System.Collections.Generic.List<String> InsertCONST(String[] programRead, System.Collections.Generic.List<String> programNew)
        {
            // Copies every 130 row from originalRow onward and moves originalRow past the last
            // one; with no 130 rows nothing is added.
            int dim = programRead.Length;
            String linea;
            String rigaLetta = "";
            String rigaApp = "";
            String rigaFinale = "";
            int valoreRiga = -1;
            int colonne = -1;
            String[] appo;
            for (int riga = vp.originalRow; riga < dim; riga++)
            {
                linea = programRead[riga];
                rigaLetta = linea.Trim();
                if (rigaLetta != "")
                {
                    if (rigaLetta.Contains(';'))
                    {
                        appo = rigaLetta.Split(new char[] { ';' });
                        rigaApp = appo[0];
                        rigaFinale = appo[1];
                    }
                    else
                    {
                        rigaApp = rigaLetta;
                        rigaFinale = "";
                    }
                    valoreRiga = -1;
                    colonne = -1;
                    int.TryParse(rigaApp, out valoreRiga);
                    int.TryParse(rigaFinale, out colonne);
                    if (valoreRiga == 130)
                    {
                        programNew.Add(rigaLetta);
                        vp.originalRow = riga + 1;
                    }
                }
            }
            return programNew;
        }

        /// <summary>
        /// SaveAndExit - 
        /// </summary>
        private void SaveAndExit()
        {
            // With a project folder set, asks the control on screen to save, waits for
            // saveTerminated while pumping messages, then stores vp.modificato as the flag of
            // elementoSelezionato. Without a project it only marks the save as terminated.
            if (vp.temporaryUserPathAndFolderName != "")
            {
                WriteString(vp.temporaryUserPathAndFolderName + "\\Log.txt", "SaveAndExit()", false);
                vp.saveExecuted = false;
                vp.saveTerminated = false;
                vp.saveRequest = true;
                while (!vp.saveTerminated)
                {
                    Application.DoEvents();
                }
                // setFlagModificato updates only programs already in progModificato; a key not
                // registered there is not added.
                setFlagModificato();
            }
            else
            {
                vp.saveTerminated = true;
            }
        }

        /// <summary>
        /// SaveCfg - Riscrive il valore della configurazione
        /// </summary>
        private void SaveCfg()
        {
            WriteString(vp.temporaryUserPathAndFolderName + "\\Log.txt", "SaveCfg()", false);
            // cfg.csv is rewritten only when the pending split-zero mode differs from the applied
            // one. The first "180;ARC_SPLIT_ZERO_MODE;" line gets the new value, e.g. pending 2
            // gives "180;ARC_SPLIT_ZERO_MODE;2". If no such line exists, the file is written back
            // unchanged and the mode stays pending.
            string percorso = vp.temporaryUserPathAndFolderName + "\\.working\\retained\\cfg.csv";
            if (System.IO.File.Exists(percorso))
            {
                if (vp.cfgFile_arc_split_zero_mode != vp.cfgFile_arc_split_zero_mode_new)
                {
                    string[] righe = System.IO.File.ReadAllLines(percorso, Encoding.GetEncoding("iso-8859-1"));
                    for (int i = 0; i < righe.Length; i++)
                    {
                        if (righe[i].StartsWith("180;ARC_SPLIT_ZERO_MODE;"))
                        {
                            vp.cfgFile_arc_split_zero_mode = vp.cfgFile_arc_split_zero_mode_new;
                            vp.modificato = true;
                            righe[i] = "180;ARC_SPLIT_ZERO_MODE;" + vp.cfgFile_arc_split_zero_mode;
                            break;
                        }
                    }
                    System.IO.File.WriteAllLines(percorso, righe, Encoding.GetEncoding("iso-8859-1"));
                    setFlagModificato();
                }
            }
        }
        #endregion

        #region Gestione flag programmi modificati
        /// <summary>
        /// getFlagModificato - metto la variabile in modalita aggiornata
        /// </summary>
        private void getFlagModificato()
        {
            // Registers the selected program with false when it is new and copies its flag into
            // logiche.programma.modificato, leaving vp.modificato false; setFlagModificato later
            // stores whatever vp.modificato holds at that time.
            String chiave = vp.elementoSelezionato;
            int i = -1;
            if (!vp.progModificato.ContainsKey(chiave))
            {
                vp.progModificato.Add(chiave, false);
            }
            i = vp.progModificato.IndexOfKey(chiave);
            vp.modificato = (bool)vp.progModificato.GetByIndex(i);
            logiche.programma.modificato = vp.modificato;
            vp.modificato = false;
        }

        /// <summary>
        /// setFlagModificato - metto la variabile in modalita aggiornata
        /// </summary>
        private void setFlagModificato()
        {
            string chiave = vp.elementoSelezionato;
            bool memoria = vp.modificato;
            int i = vp.progModificato.IndexOfKey(chiave);
            if (i >= 0)
            {
                vp.progModificato.SetByIndex(i, memoria);
            }
        }

        /// <summary>
        /// resetAllFlagModificato - azzera i flag di modifica di tutti i programmi
        /// </summary>
        private void resetAllFlagModificato()
        {
            // Sets every program's flag to false by index; the keys stay registered.
            int dim = vp.progModificato.Count;
            string chiave = "";
            bool valore = false;
            int i = 0;
            for (int r = 0; r < dim; r++)
            {
                chiave = (String)vp.progModificato.GetKey(r);
                i = vp.progModificato.IndexOfKey(chiave);
                valore = (bool)vp.progModificato.GetByIndex(i);
                vp.progModificato.SetByIndex(i, false);
            }
        }
        #endregion

        #region Gestione lingua

        /// <summary>
        /// LanguagesManagement
        /// </summary>
        public void LanguagesManagement(String pathGft)
        {
            // Order matters: the dictionary folder must be known before .dic files are listed, and
            // the English defaults are loaded before the selected language, each into its own
            // list.
            languageSetCustomPath(pathGft);
            languagesConfigure();
            languageLoadDefault();
            languageLoadSelected();
        }

        /// <summary>
        /// languageSetCustomPath
        /// </summary>
        public void languageSetCustomPath(String pathGft)
        {
            WriteString(vp.temporaryUserPathAndFolderName + "\\Log.txt", "Path: " + pathGft, false);
            // For a valid path the dictionary folder is Dict beside the .gft file's own folder:
            // C:\A\B\C\p.gft gives C:\A\B\Dict and C:\A\B\GetLogic\Compare.xsl. An invalid path
            // empties CustomLangPath and leaves pathXslCompare as it was.
            if (isPathCorrect(pathGft))
            {
                vp.CustomLangPath = Directory.GetParent(Directory.GetParent(pathGft).FullName).FullName + @"\Dict";
                vp.pathXslCompare = Directory.GetParent(Directory.GetParent(pathGft).FullName).FullName + @"\GetLogic\Compare.xsl";
            }
            else
            {
                vp.CustomLangPath = "";
            }            
        }

        /// <summary>
        /// isPathCorrect - verifica che il percorso indichi un file .gft
        /// </summary>
        public Boolean isPathCorrect(String path)
        {
            // Requires a .gft ending in any case and more than two segments when split on '\' or
            // on '/': "C:\A\p.gft" splits into 3 and passes, "C:\p.gft" into 2 and fails. Whether
            // the file exists is not checked.
            Boolean risultato = false;
            String appo = path;
            if (path.ToLower().EndsWith(".gft"))
            {
                if ((path.Split(new char[] { '\\' }).Length > 2) ||
                    (path.Split(new char[] { '/' }).Length > 2))
                {
                    risultato = true;
                }
            }
            return risultato;
        }

        /// <summary>
        /// languagesConfigure - elenca le lingue delle risorse e dei dizionari personalizzati
        /// </summary>
        public void languagesConfigure()
        {
            // Resource strings whose key starts with messages_ become culture names, e.g.
            // messages_it_IT becomes it-IT, listed as the native name plus the code. Files named
            // lang_*.dic in the custom folder are added after them. The lists are appended to and
            // never cleared, so each call adds the same entries again.
            String lang = "";
            String file = "";
            String value = "";
            var rs = Cfg_x850.Properties.Resources.ResourceManager.GetResourceSet(System.Globalization.CultureInfo.CurrentCulture, true, true);
            List<DictionaryEntry> list = rs.Cast<DictionaryEntry>().Select(obj => obj).ToList();

            foreach (DictionaryEntry e in list)
            {
                lang = (String)e.Key;
                if (e.Value is string && lang.StartsWith("messages_"))
                {
                    value = lang.Replace("messages_", "");
                    value = value.Replace("_", "-");
                    var cultureInfo = System.Globalization.CultureInfo.GetCultureInfo(value);
                    vp.Languages.Add(cultureInfo.NativeName + " [" + value + "]");
                    vp.LanguagesRes.Add(lang);
                    WriteString(vp.temporaryUserPathAndFolderName + "\\Log.txt", " - Lang: " + lang, false);
                }
            }

            if (Directory.Exists(vp.CustomLangPath))
            {
                foreach (String ele in Directory.GetFiles(vp.CustomLangPath))
                {
                    lang = System.IO.Path.GetFileNameWithoutExtension(ele);
                    file = System.IO.Path.GetExtension(ele);
                    if (lang.StartsWith("lang_") && (file == ".dic"))
                    {
                        vp.LanguagesCustom.Add(lang + file);
                        vp.LanguagesCustomRes.Add(lang + file);
                        languageOverwrite(lang);
                    }
                }
            }
        }

        /// <summary>
        /// languageOverwrite
        /// </summary>
        /// <param name="nomeFile"></param>
        public void languageOverwrite(String nomeFile)
        {
        }

        /// <summary>
        /// languageLoadDefault
        /// </summary>
        public void languageLoadDefault()
        {
            // Fills LanguageDefault from the embedded English resource; since languageElaboration
            // never replaces keys, entries already present are kept.
            languageElaboration(Cfg_x850.Properties.Resources.messages_en_US.ToString(), vp.LanguageDefault);
        }

        /// <summary>
        /// languageLoadSelected
        /// </summary>
        public void languageLoadSelected()
        {
            // Maps the two-letter code to a resource name and a .dic name, falling back to English
            // for unknown codes. A listed custom .dic wins over the resource, and a resource not
            // in the list falls back to messages_en_US. Example: "FR" with lang_FR.dic present
            // loads that file.
            String lingua = vp.LANG_GF_EXPRESS;
            String file = "";
            switch (vp.LANG_GF_EXPRESS)
            {
                case "DE":
                    lingua = "messages_de_DE";
                    file = "lang_DE.dic";
                    break;
                case "ES":
                    lingua = "messages_es_ES";
                    file = "lang_ES.dic";
                    break;
                case "FR":
                    lingua = "messages_fr_FR";
                    file = "lang_FR.dic";
                    break;
                case "IT":
                    lingua = "messages_it_IT";
                    file = "lang_IT.dic";
                    break;
                case "TU":
                    lingua = "messages_tu_TU";
                    file = "lang_TU.dic";
                    break;
                case "EN":
                    lingua = "messages_en_US";
                    file = "lang_US.dic";
                    break;
                default:
                    lingua = "messages_en_US";
                    file = "lang_US.dic";
                    break;
            }
            WriteString(vp.temporaryUserPathAndFolderName + "\\Log.txt", "languageLoadSelected(" + lingua + ")", false);
            if (vp.LanguagesCustomRes.Contains(file))
            {
                lingua = file;
            }
            else if (!vp.LanguagesRes.Contains(lingua))
            {
                lingua = "messages_en_US";
            }
            languageLoad(lingua);
        }

        /// <summary>
        /// languageLoad
        /// </summary>
        public void languageLoad(String language)
        {
            // Resource names are looked up in the current culture's resource set; a name not found
            // leaves the text empty, so nothing is loaded. Any other name is read as a file from
            // CustomLangPath.
            WriteString(vp.temporaryUserPathAndFolderName + "\\Log.txt", "languageLoad(" + language + ")", false);
            String path = "";
            String language2 = "";
            String result = "";
            if (language.StartsWith("messages_"))
            {
                var rs = Cfg_x850.Properties.Resources.ResourceManager.GetResourceSet(System.Globalization.CultureInfo.CurrentCulture, true, true);
                List<DictionaryEntry> list = rs.Cast<DictionaryEntry>().Select(obj => obj).ToList();

                foreach (DictionaryEntry e in list)
                {
                    language2 = (String)e.Key;
                    if (e.Value is string && language2 == language)
                    {
                        result = (String)e.Value;
                        break;
                    }
                }
            }
            else
            {
                path = vp.CustomLangPath + @"\" + language;
                result = File.ReadAllText(path);
            }
            languageElaboration(result, vp.LanguageActive);
        }

        /// <summary>
        /// LanguageElaboration
        /// </summary>
        public void languageElaboration(String riga, SortedList<string, string> sl)
        {
            // Splits on CRLF only, so text with bare LF stays one line. Valid lines are split at
            // the first '=', the key trimmed and the value kept as is: "a.b = Hi" gives key "a.b"
            // and value " Hi". The first occurrence of a key wins.
            String[] lines = Regex.Split(riga, "\r\n");
            String[] parsing;
            String appoChiave = "";
            String appoValore = "";
            for (int i = 0; i < lines.Length; i++)
            {
                lines[i].TrimStart(new char[0]);
                if (rigaValida(lines[i]))
                {
                    parsing = lines[i].Split(new char[] { '=' }, 2);
                    appoChiave = parsing[0].Trim();
                    appoValore = parsing[1];
                    if (appoChiave != "")
                    {
                        if (!sl.ContainsKey(appoChiave))
                        {
                            sl.Add(appoChiave, appoValore);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// rigaValida - verifica che la riga sia una coppia chiave=valore
        /// </summary>
        /// <param name="riga"></param>
        /// <returns></returns>
        public Boolean rigaValida(String riga)
        {
            // Rejects empty lines and lines starting with '#' or ';', and needs an '=' somewhere:
            // "k=1" is accepted, "#k=1" and "k" are not.
            Boolean risultato = false;
            if (riga.Length > 0)
            {
                if (!riga.StartsWith("#"))
                {
                    if (!riga.StartsWith(";"))
                    {
                        if (riga.Contains("="))
                        {
                            risultato = true;
                        }
                    }
                }
            }
            return risultato;
        }
        #endregion

        #region Gestione Info File
        public void WriteInfoFile(String path)
        {
            // Overwrites .working\hw.info with the local CFG_ values as key=value lines that
            // ReadHardwareFromInfo parses back; booleans are written as True or False, which
            // Boolean.TryParse accepts.
            WriteString(vp.temporaryUserPathAndFolderName + "\\Log.txt", "InfoFile()", false);
            String percorso = path + @"\.working\hw.info";            
            using (System.IO.StreamWriter sw = new System.IO.StreamWriter(percorso, false, System.Text.Encoding.GetEncoding("iso-8859-1")))
            {
                sw.WriteLine("type=" + vp.CFG_TYPE);
                sw.WriteLine("mix=" + vp.CFG_NMIX);
                sw.WriteLine("u16=" + vp.CFG_NEU16);
                sw.WriteLine("rec=" + vp.CFG_REC);
                sw.WriteLine("pid=" + vp.CFG_PID);
                sw.WriteLine("prg=" + vp.CFG_PRG);
                sw.WriteLine("getl=" + vp.CFG_GET_L);
                sw.WriteLine("getv=" + vp.CFG_GET_V);
                sw.WriteLine("codesw=" + vp.CFG_CODE_SW);
            }
        }

        public void WriteInfoFileDefault(String path)
        {
            // Same file with the current type but fixed values: 1 mix, 0 eU16, every option True
            // and code 0. vp itself is not changed.
            WriteString(vp.temporaryUserPathAndFolderName + "\\Log.txt", "InfoFile()", false);
            String percorso = path + @"\.working\hw.info";
            using (System.IO.StreamWriter sw = new System.IO.StreamWriter(percorso, false, System.Text.Encoding.GetEncoding("iso-8859-1")))
            {
                sw.WriteLine("type=" + vp.CFG_TYPE);
                sw.WriteLine("mix=1");
                sw.WriteLine("u16=0");
                sw.WriteLine("rec=True");
                sw.WriteLine("pid=True");
                sw.WriteLine("prg=True");
                sw.WriteLine("getl=True");
                sw.WriteLine("getv=True");                
                sw.WriteLine("codesw=0");
            }

        }
        #endregion

        #region Metodi Logging

        /// <summary>
        /// WriteString
        /// </summary>
        /// <param name="PathAndName"></param>
        /// <param name="toWrite"></param>
        /// <param name="newFile"></param>
        public void WriteString(String PathAndName, String toWrite, Boolean newFile)
        {
            // Does nothing unless opt_debug_log_file is set. A new file, or one forced by newFile,
            // starts with a three-line banner, and the text is then appended. The file is opened
            // and closed on every call.
            if (vp.opt_debug_log_file == true)
            {
                if (!System.IO.File.Exists(PathAndName) || newFile)
                {
                    using (System.IO.StreamWriter sw = new System.IO.StreamWriter(PathAndName, false, System.Text.Encoding.GetEncoding("iso-8859-1")))
                    {
                        sw.WriteLine("=======================");
                        sw.WriteLine("=     File create     =");
                        sw.WriteLine("=======================");
                    }
                }

                using (System.IO.StreamWriter sw = new System.IO.StreamWriter(PathAndName, true, System.Text.Encoding.GetEncoding("iso-8859-1")))
                {
                    sw.WriteLine(toWrite);
                }
            }
        }

        /// <summary>
        /// WriteArrayString - scrive un array di stringhe sotto forma di files
        /// </summary>
        /// <param name="PathAndName"></param>
        /// <param name="toWrite"></param>
        public void WriteArrayString(String PathAndName, String[] toWrite)
        {
            // Unlike WriteString it replaces the whole file, and it also writes only when debug
            // logging is on.
            if (vp.opt_debug_log_file == true)
            {
                System.IO.File.WriteAllLines(PathAndName, toWrite, System.Text.Encoding.GetEncoding("iso-8859-1"));
            }
        }
        #endregion

        /// <summary>
        /// execCount
        /// </summary>
        /// <param name="v"></param>
        /// <param name="max"></param>
        public void execCount(ref uint v, uint max)
        {
            // Wrapping counter: v is incremented and reset to 0 once it exceeds max, so with max 3
            // and v starting at 0 successive calls give 1, 2, 3, 0.
            v++;
            if (v > max)
                v = 0;
        }

        /// <summary>
        /// InitVars - svuota l'elenco delle pagine
        /// </summary>
        public void InitVars()
        {
            // Needs VarGlo.gestoreVarGloPagine to be set; it only empties that manager's page
            // list.
            VarGlo.gestoreVarGloPagine.elencoPagine.Clear();
        }

        #region GESTIONE IMPOSTAZIONI
        /// <summary>
        /// startGestioneImpostazioni
        /// </summary>
        public void startGestioneImpostazioni()
        {
            // A new settings object is created on each call, so the ini file is read again on
            // every New or Load.
            impostazione = new Impostazioni(this);
            GestisciParametri();
        }

        /// <summary>
        /// GestisciParametri - estrae le impostazioni dal file ini
        /// </summary>
        public void GestisciParametri()
        {
            // When LeggiIni returns nothing, every setting keeps its value. Most reads fall back
            // to the current value, so a missing key keeps it; vista_ladder and
            // logiche_shortDescription fall back to defaultProxy instead.
            uint tmpMaxVersion = vp.targetMaxVersion;
            IniFileCfg = impostazione.LeggiIni();
            if (IniFileCfg != null)
            {
                VarGlo.vp.vistaLadder = IniFileCfg.ReadBoolean("LOGIC", "vista_ladder", VarGlo.vp.defaultProxy);
                VarGlo.vp.finestraMessaggiNascosta = IniFileCfg.ReadBoolean("LOGIC", "finestra_messaggi_nascosta", VarGlo.vp.finestraMessaggiNascosta);
                VarGlo.vp.logiche_shortDescription = IniFileCfg.ReadBoolean("LOGIC", "logiche_shortDescription", VarGlo.vp.defaultProxy);
                if (VarGlo.getlogicUserControl != null)
                    VarGlo.getlogicUserControl.controllaVisibilityPannelloMessaggi(VarGlo.vp.finestraMessaggiNascosta);
                // The target address comes from the ini only in standalone mode; otherwise the
                // address from SetIPAddress is kept.
                if (vp.StandaloneMode())
                {
                    vp.addressIPtarget = IniFileCfg.ReadString("TARGET", "ip", vp.addressIPtarget);
                }
                vp.defaultProxy = IniFileCfg.ReadBoolean("TARGET", "proxy", vp.defaultProxy);

                // Outside standalone mode DEBUG/forceversion sets targetMaxVersion, with the
                // current value as default; a non-numeric value makes TryParse store 0.
                if (!vp.StandaloneMode())
                {
                    vp.defaultForceVersion = IniFileCfg.ReadString("DEBUG", "forceversion", "" + vp.targetMaxVersion);
                    if (vp.defaultForceVersion != "")
                    {
                        UInt32.TryParse(vp.defaultForceVersion.Trim(), out tmpMaxVersion);
                        vp.targetMaxVersion = tmpMaxVersion;
                    }
                }

                String level1 = IniFileCfg.ReadString("DEBUG", "level", vp.LevelDebug.ToString());
                // A non-numeric debug level likewise becomes 0.
                UInt32.TryParse(level1.Trim(), out vp.LevelDebug);
                vp.opt_debug_log_file = IniFileCfg.ReadBoolean("DEBUG", "opt_debug_log_file", vp.opt_debug_log_file);
                vp.opt_print_ladder = IniFileCfg.ReadBoolean("PRINT", "opt_print_ladder", vp.opt_print_ladder);
                vp.opt_print_ladder_comment = IniFileCfg.ReadBoolean("PRINT", "opt_print_ladder_comment", vp.opt_print_ladder_comment);
                vp.opt_print_ladder_description = IniFileCfg.ReadBoolean("PRINT", "opt_print_ladder_description", vp.opt_print_ladder_description);
                vp.opt_print_crossreference = IniFileCfg.ReadBoolean("PRINT", "opt_print_crossreference", vp.opt_print_crossreference);
            }
            
            Console.WriteLine("LEVEL DEBUG IS " + vp.LevelDebug);
        }
        #endregion

        public void getView_Wizard_Enter()
        {
            // Swap tra view e wizard incorporato
            VarGlo.gestoreVarGloPagine.view_Wizard_Enter();
        }

        public void getView_Wizard_Exit()
        {
            // Swap tra view e wizard incorporato
            VarGlo.gestoreVarGloPagine.view_Wizard_Exit();
        }

        private int checkFor_CFG_PID_PROCESS_VALUE_ADDRESS(UInt32 vvvvAddr)
        {
            // Linear search of the 16 configured PID addresses, returning the first matching index
            // 0..15 or -1.
            int pidIdx = -1;
            for (int n = 0; (pidIdx < 0) && (n < 16); n++)
            {
                if (vvvvAddr == creaProgramma.CFG_PID_PROCESS_VALUE_ADDRESS[n])
                {
                    pidIdx = n;
                }
            }
            return pidIdx;
        }

        private int checkFor_CFG_PID_ANALOG_OUT_ADDRESS(UInt32 vvvvAddr)
        {
            // Same search over the 16 analog-output addresses.
            int pidIdx = -1;
            for (int n = 0; (pidIdx < 0) && (n < 16); n++)
            {
                if (vvvvAddr == creaProgramma.CFG_PID_ANALOG_OUT_ADDRESS[n])
                {
                    pidIdx = n;
                }
            }
            return pidIdx;
        }

        private int checkFor_CFG_PID_PROCESS_RATIO_VALUE_ADDRESS(UInt32 vvvvAddr)
        {
            // Same search over the 16 ratio-value addresses.
            int pidIdx = -1;
            for (int n = 0; (pidIdx < 0) && (n < 16); n++)
            {
                if (vvvvAddr == creaProgramma.CFG_PID_PROCESS_RATIO_VALUE_ADDRESS[n])
                {
                    pidIdx = n;
                }
            }
            return pidIdx;
        }

        /// <param name="vvvvAddr"></param>  
        /// <returns></returns>
        private int checkFor_VVVV_PID_SP_Interval(UInt32 vvvvAddr)
        {
            // Two windows: ten addresses from get_VVVV_PID_SP give 0..9 (start + 15 - 6 = start +
            // 9), and six from get_VVVV_PID_SP11 give 10..15. Example: SP11 start + 2 returns 12.
            int pidIdx = -1;

            UInt32 VVVV_PID_SP_start = creaProgramma.get_VVVV_PID_SP();
            UInt32 VVVV_PID_SP_end = VVVV_PID_SP_start + 15 - 6;

            if (vvvvAddr >= VVVV_PID_SP_start && vvvvAddr <= VVVV_PID_SP_end)
            {
                pidIdx = Convert.ToInt32(vvvvAddr - VVVV_PID_SP_start);
            }

            if (pidIdx < 0)
            {
                VVVV_PID_SP_start = creaProgramma.get_VVVV_PID_SP11();
                VVVV_PID_SP_end = VVVV_PID_SP_start + 5;

                if (vvvvAddr >= VVVV_PID_SP_start && vvvvAddr <= VVVV_PID_SP_end)
                {
                    pidIdx = Convert.ToInt32(10 + (vvvvAddr - VVVV_PID_SP_start));
                }
            }


            return pidIdx;
        }

        /// <param name="vvvvAddr"></param>  
        /// <returns></returns>
        private int checkFor_VVVV_VT_PV_ADDRESS_Interval(UInt32 vvvvAddr)
        {
            // Sixteen consecutive addresses map to indexes 0..15: start + 7 returns 7, start + 16
            // returns -1.
            int pidIdx = -1;

            UInt32 VVVV_VT_PV_ADDRESS_start = creaProgramma.get_VVVV_VT_PV_ADDRESS();
            UInt32 VVVV_VT_PV_ADDRESS_end = VVVV_VT_PV_ADDRESS_start + 15;

            if (vvvvAddr >= VVVV_VT_PV_ADDRESS_start && vvvvAddr <= VVVV_VT_PV_ADDRESS_end)
            {
                pidIdx = Convert.ToInt32(vvvvAddr - VVVV_VT_PV_ADDRESS_start);
            }

            return pidIdx;
        }

        /// <param name="vvvvAddr"></param>  
        /// <returns></returns>
        private int checkFor_VVVV_THERMO_HT_PID_MANUAL_POWER_Interval(UInt32 vvvvAddr)
        {
            // Same one-address-per-PID window of 16 for the manual power values.
            int pidIdx = -1;

            UInt32 VVVV_THERMO_HT_PID_MANUAL_POWER_start = creaProgramma.get_VVVV_THERMO_HT_PID_MANUAL_POWER();
            UInt32 VVVV_THERMO_HT_PID_MANUAL_POWER_end = VVVV_THERMO_HT_PID_MANUAL_POWER_start + 15;

            if (vvvvAddr >= VVVV_THERMO_HT_PID_MANUAL_POWER_start && vvvvAddr <= VVVV_THERMO_HT_PID_MANUAL_POWER_end)
            {
                pidIdx = Convert.ToInt32(vvvvAddr - VVVV_THERMO_HT_PID_MANUAL_POWER_start);
            }

            return pidIdx;
        }

        /// <param name="vvvvAddr"></param>  
        /// <returns></returns>
        private int checkFor_VVVV_PID_SOGLIA_ALLARME_Interval(UInt32 vvvvAddr)
        {
            // 64 addresses with four per PID; integer division gives the index: start + 13 returns
            // 13 / 4 = 3.
            int pidIdx = -1;

            UInt32 VVVV_PID_SOGLIA_ALLARME_start = creaProgramma.get_VVVV_PID_SOGLIA_ALLARME();
            UInt32 VVVV_PID_SOGLIA_ALLARME_end = VVVV_PID_SOGLIA_ALLARME_start + 63;

            if (vvvvAddr >= VVVV_PID_SOGLIA_ALLARME_start && vvvvAddr <= VVVV_PID_SOGLIA_ALLARME_end)
            {
                pidIdx = Convert.ToInt32((vvvvAddr - VVVV_PID_SOGLIA_ALLARME_start) / 4);
            }

            return pidIdx;
        }

        /// <param name="vvvvAddr"></param>  
        /// <returns></returns>
        private int checkFor_VVVV_ACTIVE_SP_Interval(UInt32 vvvvAddr)
        {
            // One address per PID, 16 in a row, starting at the active setpoint base.
            int pidIdx = -1;

            UInt32 VVVV_ACTIVE_SP_start = creaProgramma.get_VVVV_ACTIVE_SP();
            UInt32 VVVV_ACTIVE_SP_end = VVVV_ACTIVE_SP_start + 15;

            if (vvvvAddr >= VVVV_ACTIVE_SP_start && vvvvAddr <= VVVV_ACTIVE_SP_end)
            {
                pidIdx = Convert.ToInt32(vvvvAddr - VVVV_ACTIVE_SP_start);
            }

            return pidIdx;
        }

        /// <param name="vvvvAddr"></param>  
        /// <returns></returns>
        private int checkFor_VVVV_CONTATORE_ENERGIA_EROGATA_PID_H_Interval(UInt32 vvvvAddr)
        {
            // One address per PID over 16 addresses from the first energy counter base.
            int pidIdx = -1;

            UInt32 VVVV_CONTATORE_ENERGIA_EROGATA_PID_H_start = creaProgramma.get_VVVV_CONTATORE_ENERGIA_EROGATA_PID_H();
            UInt32 VVVV_CONTATORE_ENERGIA_EROGATA_PID_H_end = VVVV_CONTATORE_ENERGIA_EROGATA_PID_H_start + 15;

            if (vvvvAddr >= VVVV_CONTATORE_ENERGIA_EROGATA_PID_H_start && vvvvAddr <= VVVV_CONTATORE_ENERGIA_EROGATA_PID_H_end)
            {
                pidIdx = Convert.ToInt32(vvvvAddr - VVVV_CONTATORE_ENERGIA_EROGATA_PID_H_start);
            }

            return pidIdx;
        }

        /// <param name="vvvvAddr"></param>  
        /// <returns></returns>
        private int checkFor_VVVV_CONTATORE_ENERGIA_EROGATA_PID_C_Interval(UInt32 vvvvAddr)
        {
            // Same 16-address window for the second energy counter base.
            int pidIdx = -1;

            UInt32 VVVV_CONTATORE_ENERGIA_EROGATA_PID_C_start = creaProgramma.get_VVVV_CONTATORE_ENERGIA_EROGATA_PID_C();
            UInt32 VVVV_CONTATORE_ENERGIA_EROGATA_PID_C_end = VVVV_CONTATORE_ENERGIA_EROGATA_PID_C_start + 15;

            if (vvvvAddr >= VVVV_CONTATORE_ENERGIA_EROGATA_PID_C_start && vvvvAddr <= VVVV_CONTATORE_ENERGIA_EROGATA_PID_C_end)
            {
                pidIdx = Convert.ToInt32(vvvvAddr - VVVV_CONTATORE_ENERGIA_EROGATA_PID_C_start);
            }

            return pidIdx;
        }

        /// <param name="vvvvAddr"></param>  
        /// <returns></returns>
        private int checkFor_VVVV_VT_DIGITAL_IN_ADDRESS_Interval(UInt32 vvvvAddr)
        {
            // The window runs from base + 0xC0 to base + 0xFF, 64 addresses in groups of four:
            // base + 0xC9 is 9 past the window start, giving index 2.
            int pidIdx = -1;

            UInt32 VVVV_VT_DIGITAL_IN_ADDRESS_start = creaProgramma.get_VVVV_VT_DIGITAL_IN_ADDRESS() + 0xC0;
            UInt32 VVVV_VT_DIGITAL_IN_ADDRESS_end = creaProgramma.get_VVVV_VT_DIGITAL_IN_ADDRESS() + 0xFF;

            if (vvvvAddr >= VVVV_VT_DIGITAL_IN_ADDRESS_start && vvvvAddr <= VVVV_VT_DIGITAL_IN_ADDRESS_end)
            {
                pidIdx = Convert.ToInt32((vvvvAddr - VVVV_VT_DIGITAL_IN_ADDRESS_start) / 4);
            }

            return pidIdx;
        }

        /// <param name="vvvvAddr"></param>  
        /// <returns></returns>
        private int checkFor_VVVV_VT_ALARM_PID_OUT_RANGE_Interval(UInt32 vvvvAddr)
        {
            // One address per PID over 16 addresses from the out-of-range alarm base.
            int pidIdx = -1;

            UInt32 VVVV_VT_ALARM_PID_OUT_RANGE_start = creaProgramma.get_VVVV_VT_ALARM_PID_OUT_RANGE();
            UInt32 VVVV_VT_ALARM_PID_OUT_RANGE_end = VVVV_VT_ALARM_PID_OUT_RANGE_start + 15;

            if (vvvvAddr >= VVVV_VT_ALARM_PID_OUT_RANGE_start && vvvvAddr <= VVVV_VT_ALARM_PID_OUT_RANGE_end)
            {
                pidIdx = Convert.ToInt32(vvvvAddr - VVVV_VT_ALARM_PID_OUT_RANGE_start);
            }

            return pidIdx;
        }

        /// <param name="vvvvAddr"></param>  
        /// <returns></returns>
        private int checkFor_VVVV_FUNCTIONALITY_PID_MANUAL_Interval(UInt32 vvvvAddr)
        {
            // Last window tried: 16 addresses from the manual functionality base.
            int pidIdx = -1;

            UInt32 VVVV_FUNCTIONALITY_PID_MANUAL_start = creaProgramma.get_VVVV_FUNCTIONALITY_PID_MANUAL();
            UInt32 VVVV_FUNCTIONALITY_PID_MANUAL_end = VVVV_FUNCTIONALITY_PID_MANUAL_start + 15;

            if (vvvvAddr >= VVVV_FUNCTIONALITY_PID_MANUAL_start && vvvvAddr <= VVVV_FUNCTIONALITY_PID_MANUAL_end)
            {
                pidIdx = Convert.ToInt32(vvvvAddr - VVVV_FUNCTIONALITY_PID_MANUAL_start);
            }

            return pidIdx;
        }

        public void varObj_LoopName_Addition(InfoVars iVar)
        {
            // The lookups are tried in a fixed order and stop at the first one that returns an
            // index. The loop name I261_LOOP_NAME_STR[index] then becomes the description of iVar
            // and of its database entry when one exists. Ids outside every window keep their
            // description.
            int pidIdx;

            // Variables Loop
            pidIdx = checkFor_CFG_PID_PROCESS_VALUE_ADDRESS(iVar.id);
            if (pidIdx < 0)
            {
                pidIdx = checkFor_CFG_PID_ANALOG_OUT_ADDRESS(iVar.id);
            }
            if (pidIdx < 0)
            {
                pidIdx = checkFor_CFG_PID_PROCESS_RATIO_VALUE_ADDRESS(iVar.id);
            }
            // Retained Loop
            if (pidIdx < 0)
            {
                pidIdx = checkFor_VVVV_PID_SP_Interval(iVar.id);
            }
            if (pidIdx < 0)
            {
                pidIdx = checkFor_VVVV_VT_PV_ADDRESS_Interval(iVar.id);
            }
            if (pidIdx < 0)
            {
                pidIdx = checkFor_VVVV_THERMO_HT_PID_MANUAL_POWER_Interval(iVar.id);
            }
            if (pidIdx < 0)
            {
                pidIdx = checkFor_VVVV_PID_SOGLIA_ALLARME_Interval(iVar.id);
            }
            if (pidIdx < 0)
            {
                pidIdx = checkFor_VVVV_ACTIVE_SP_Interval(iVar.id);
            }
            if (pidIdx < 0)
            {
                pidIdx = checkFor_VVVV_CONTATORE_ENERGIA_EROGATA_PID_H_Interval(iVar.id);
            }
            if (pidIdx < 0)
            {
                pidIdx = checkFor_VVVV_CONTATORE_ENERGIA_EROGATA_PID_C_Interval(iVar.id);
            }
            if (pidIdx < 0)
            {
                pidIdx = checkFor_VVVV_VT_DIGITAL_IN_ADDRESS_Interval(iVar.id);
            }
            if (pidIdx < 0)
            {
                pidIdx = checkFor_VVVV_VT_ALARM_PID_OUT_RANGE_Interval(iVar.id);
            }
            if (pidIdx < 0)
            {
                pidIdx = checkFor_VVVV_FUNCTIONALITY_PID_MANUAL_Interval(iVar.id);
            }

            if (pidIdx >= 0)
            {
                // The database lookup is by name; a missing entry is skipped, but iVar is still
                // updated.
                Variabile vmL = VarGlo.variabiliDB.get(iVar.nome);
                if (vmL != null)
                {
                    vmL.descrizione = VarGlo.vp.I261_LOOP_NAME_STR[pidIdx];
                }
                iVar.descr = VarGlo.vp.I261_LOOP_NAME_STR[pidIdx];

            }
        }

        public void varList_LoopNames_Add(List<InfoVars> list_Ref)
        {
            // Applies the loop-name lookup to each entry in place; the list is not reordered or
            // resized.
            foreach (var iVar in list_Ref)
            {
                varObj_LoopName_Addition(iVar);
            }
        }

        private void in_VarGrid_SaveData()
        {
            // Same save handshake as SaveAndExit without updating program flags, and skipped when
            // no project folder is set.
            if (vp.temporaryUserPathAndFolderName != "")
            {
                vp.saveExecuted = false;
                vp.saveTerminated = false;
                vp.saveRequest = true;
                while (!vp.saveTerminated)
                {
                    Application.DoEvents();
                }
            }
        }

        #region GRIDVAR VIEW INTERFACCE
        public void set_gridVar_IS_ACTIVE()
        {
            // While this flag or the in-logic flag is set, InfoHardware saves the grid edits
            // before regenerating files.
            VarGlo.vp.gridVar_IS_ACTIVE = true;
        }

        public void reset_gridVar_IS_ACTIVE()
        {
            // Clearing the flag stops InfoHardware from running the grid save handshake.
            VarGlo.vp.gridVar_IS_ACTIVE = false;
        }

        public void reset_gridVar_InLogic_IS_ACTIVE()
        {
            VarGlo.vp.gridVar_InLogic_IS_ACTIVE = false;
        }
        #endregion
    }
}
