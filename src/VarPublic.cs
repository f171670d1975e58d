// VarPublic: the project's shared state (vp): settings, target and hardware values, paths, flags, lists, language tables, user.db record cipher.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Text;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Cfg_x850
{
    /// <summary>
    /// Holds the project's state as public fields that forms and managers read and write directly.
    /// Its only logic is the run-mode and program-folder accessors, the language lookup, the debug
    /// log, control centring, loop decimal updates, the user.db password check and the record
    /// cipher.
    /// </summary>
    public class VarPublic
    {
        #region modo di funzionamento
        // null finche' l'host non sceglie: ne' standalone ne' embedded
        private bool? modoStandalone = null;

        public bool StandaloneMode()
        {
            // Comparing the nullable to true gives false while no mode has been chosen, so an
            // undecided host is not treated as standalone.
            return modoStandalone == true;
        }

        /// <summary>
        /// Overload of the getter above. Once called, this API cannot bring the mode back to
        /// undecided (null).
        /// </summary>
        public void StandaloneMode(bool standalone)
        {
            modoStandalone = standalone;
        }

        public bool EmbeddedMode()
        {
            // Before any call to StandaloneMode(bool), this and StandaloneMode() both return
            // false.
            return modoStandalone == false;
        }

        public bool IsPyroTool = false;
        public bool initWizard = false;
        public bool GFExpressConnection = false;
        public bool GFExpressConnectionError = false;
        public string LANG_GF_EXPRESS = "EN";
        public string title = "GetLogic";
        public int UserControlOnVideo = 0;
        public int UserControlMultipleIs = 0;
        #endregion

        #region target e hardware
        // indirizzo del controllore: impostazione (ini TARGET/ip, SetIPAddress, FormOptions)
        public string addressIPtarget = "127.0.0.1";
        public bool defaultProxy = false;
        public string defaultValueUser = "anonymous";
        public string defaultValuePassword = "";
        public string defaultValueType = "Controller";
        public string defaultForceVersion = "";
        public UInt32 targetMaxVersion = 300;
        public UInt32 LevelDebug = 0;

        /// <summary>
        /// CFG_TYPE has no TGT_ counterpart. Every other CFG_ field has a TGT_ field of the same
        /// name, type and default below.
        /// </summary>
        public int CFG_TYPE = 0;
        public uint CFG_NMIX = 1;
        public uint CFG_NEU16 = 0;
        public bool CFG_REC = true;
        public bool CFG_PID = true;
        public bool CFG_PRG = true;
        public bool CFG_GET_L = true;
        public bool CFG_GET_V = true;
        public uint CFG_CODE_SW = 0;

        public uint TGT_NMIX = 1;
        public uint TGT_NEU16 = 0;
        public bool TGT_REC = true;
        public bool TGT_PID = true;
        public bool TGT_PRG = true;
        public bool TGT_GET_L = true;
        public bool TGT_GET_V = true;
        public uint TGT_CODE_SW = 0;

        /// <summary>
        /// Fixed at 32 entries, so valid indexes are 0 to 31.
        /// </summary>
        public bool[] codeSwActivated = new bool[32];
        /// <summary>
        /// Created eagerly because DecifraStringa delegates to it and would throw on null.
        /// </summary>
        public Cfg_x850.Code.Configurazione configurazione = new Cfg_x850.Code.Configurazione();
        // creati dal loop (LoopUserControl) quando legge cfg.csv
        public CfgFile cfg;
        public CfgFileManagement cfgMng;
        #endregion

        #region percorsi
        /// <summary>
        /// Project root used by WriteString and UpdateUsersOnDb, which append a backslash and a
        /// name. While this is still empty, those paths start with a backslash and so point at the
        /// root of the current drive.
        /// </summary>
        public string temporaryUserPathAndFolderName = "";
        public string temporaryUserPath = "";
        public string temporaryFolderName = "";
        public string lastPathAndFolderName = "";
        public string absoluteTargetPath = "";
        /// <summary>
        /// These default target paths use forward slashes, unlike the backslash-joined local paths.
        /// </summary>
        public string absoluteDownloadTargetPath = "data/transfer";
        public string TargetPath_data_program = "data/program";
        public string loadedProgramPath = "";
        public string loadedProgramName = "";
        public string CustomLangPath = "";
        public string pathXslCompare = "";
        public string pathUltimoProgrammaLocale = "";
        public string nomeUltimoProgrammaLocale = "";
        public string pathUltimoImmagine = "";

        // cartella del programma aperto, relativa alla cartella del progetto
        private string cartellaProgramma = "";

        /// <summary>
        /// Returns whatever was last stored, with no check. The window code keeps a leading
        /// backslash, e.g. \program_16_SECONDO.
        /// </summary>
        public string programFolder()
        {
            return cartellaProgramma;
        }

        public void programFolder(string cartella)
        {
            cartellaProgramma = cartella;
        }
        #endregion

        #region salvataggio e sincronizzazione
        public bool saveRequest = false;
        public bool saveExecuted = false;
        /// <summary>
        /// The initial state is no request, nothing executed, and the last save marked finished.
        /// </summary>
        public bool saveTerminated = true;
        public int SyncronizationMode = 0;
        public bool SyncronizationState = false;
        public bool uploadAllRun = false;
        public bool downloadAllRun = false;
        public bool isOldVersionToUpdate = false;
        public int Deploy_Sequence_Value = 0;
        public int Deploy_Sequence_Error = 0;
        public bool modificato = false;
        public bool renaming = false;
        public bool isOnlyVariables = false;
        public bool TestiExist = false;
        public bool UserRetVar = false;
        public bool requestUpdateUsers = false;
        public string elementoSelezionato = "";
        public SortedList progModificato = new SortedList();
        #endregion

        #region opzioni
        public bool opt_debug_log_file = false;
        public bool opt_print_ladder = true;
        public bool opt_print_ladder_comment = true;
        public bool opt_print_ladder_description = true;
        public bool opt_print_crossreference = true;
        public bool vistaLadder = false;
        public bool finestraMessaggiNascosta = false;
        public bool logiche_shortDescription = false;
        public int main_dimensioneX = 1700;
        public int main_dimensioneY = 800;
        public int main_posizioneX = 100;
        public int main_posizioneY = 100;
        public int FormLeft = 0;
        public int FormTop = 0;
        public int FormWidth = 0;
        public int FormHeight = 0;
        #endregion

        #region editor logico
        public bool Alt = false;
        public bool Shift = false;
        public bool Ctrl = false;
        /// <summary>
        /// Starts at -1, outside any valid index.
        /// </summary>
        public int panSelected = -1;
        public bool move_byScrollBar = false;
        public bool gridVar_IS_ACTIVE = false;
        public bool gridVar_InLogic_IS_ACTIVE = false;
        public bool ShowNewVarRequest = false;
        public bool ShowNewAlarmRequest = false;
        public bool ResultOKNewAlarmRequest = false;
        public string SelectedVar = "";
        public string GoToListFBTxt = "";
        public string nameVariableActualMismatch = "";
        public uint numeroIstruzioni = 0;
        public int originalRow = 0;
        /// <summary>
        /// The three instruction arrays are allocated once at this size and never grow. An index of
        /// 2000 or more throws IndexOutOfRangeException.
        /// </summary>
        private const int MAX_ISTRUZIONI = 2000;
        public Istruzione[] istruzioni = new Istruzione[MAX_ISTRUZIONI];
        /// <summary>
        /// Parallel to istruzioni: the same index addresses one block's instruction, description
        /// and comment.
        /// </summary>
        public string[] arrayFB_Descrizioni = new string[MAX_ISTRUZIONI];
        public string[] arrayFB_Commenti = new string[MAX_ISTRUZIONI];
        // stato della vista per numero di programma
        private const int MAX_PROGRAMMI = 256;
        public int[] firstLogic_Showed_Idx = new int[MAX_PROGRAMMI];
        public int[] lastLogic_Showed_Idx = new int[MAX_PROGRAMMI];
        public int[] selectedLogic_Num = new int[MAX_PROGRAMMI];
        public int[] logic_Draw_Dir_Buf = new int[MAX_PROGRAMMI];
        public SortedList list_costanti = new SortedList();
        public SortedList listFBForModbus_pre = new SortedList();
        public SortedList listFBForModbus = new SortedList();
        public AlarmLoopList alarmLoopList = new AlarmLoopList();
        public List<string> ladder = new List<string>();
        public List<string> crossreference = new List<string>();
        public List<string> debug_list_operation = new List<string>();
        /// <summary>
        /// Null until assigned.
        /// </summary>
        public string[] fileReadForDebug;
        #endregion

        #region modbus
        public bool modbusConnesso = false;
        public bool modbusOnline = false;
        public bool modbusOnlineFirst = false;
        public bool spegniTaskModbus = false;
        public Task taskModbus;
        #endregion

        #region loop
        /// <summary>
        /// AggiornaInfoLoop checks these indexes against the loop and alarm-group counts. When an
        /// index is out of range, it skips the decimal update but still raises the matching
        /// mod_svlbl_ flag.
        /// </summary>
        public int indexOfLoopSelected = 0;
        public int indexOfGroupAlarmProcessSelected = 0;
        /// <summary>
        /// Set to true by AggiornaInfoLoop; nothing in this class clears them.
        /// </summary>
        public bool mod_svlbl_In1 = false;
        public bool mod_svlbl_In3 = false;
        public bool mod_svlbl_AlarmRef1 = false;
        public bool mod_svlbl_AlarmRef2 = false;
        public bool mod_svlbl_AlarmRef3 = false;
        public bool mod_svlbl_AlarmRef4 = false;
        /// <summary>
        /// Fixed at 16 entries each.
        /// </summary>
        public string[] I261_LOOP_NAME_STR = new string[16];
        public string[] LOL = new string[16];
        public string[] HIL = new string[16];
        #endregion

        #region font
        /// <summary>
        /// Guards one-time loading of custom_Fonts. customFont_Families and the panel fonts stay
        /// null until then.
        /// </summary>
        public bool customFonts_InitDone = false;
        public PrivateFontCollection custom_Fonts = new PrivateFontCollection();
        public FontFamily[] customFont_Families;
        public FontFamily panel_36_Font;
        public FontFamily panel_50_Font;
        #endregion

        #region variabili
        public List<InfoVars> vars = new List<InfoVars>();
        public List<InfoVars> listVarsProject = new List<InfoVars>();
        /// <summary>
        /// Keyed by variable id with InfoVars values. AggiornaInfoLoop casts entries back to
        /// InfoVars to read their decimals.
        /// </summary>
        public SortedList vars_sorted = new SortedList();
        public SortedList<string, uint> vars_sorted_by_name = new SortedList<string, uint>();
        public SortedList listVarsDefaultProject = new SortedList();
        public Dictionary<uint, InfoVarsForCfg> elencoVarsCfgHw = new Dictionary<uint, InfoVarsForCfg>();
        public Dictionary<string, uint> elencoVarsCfgHwIndexedForName = new Dictionary<string, uint>();
        public Dictionary<uint, string> elencoStringheTraducibili = new Dictionary<uint, string>();
        public SortedList<uint, string> elencoVarAuditTrail = new SortedList<uint, string>();
        public List<string> listaVariabiliModificate = new List<string>();
        public List<string> listaVariabiliCancellate = new List<string>();

        /// <summary>
        /// One InfoVars list per category. The al_ string lists below mostly mirror them, but not
        /// one for one: registers split into al_Ret_Register and al_Ret_Register_RO rather than
        /// RO/RW, and al_ImageSfondo has no vars_ counterpart.
        /// </summary>
        public List<InfoVars> vars_Undefined = new List<InfoVars>();
        public List<InfoVars> vars_Digital_OUT = new List<InfoVars>();
        public List<InfoVars> vars_Ret_Func = new List<InfoVars>();
        public List<InfoVars> vars_Analog_OUT = new List<InfoVars>();
        public List<InfoVars> vars_Fw_Alarm = new List<InfoVars>();
        public List<InfoVars> vars_Analog_IN = new List<InfoVars>();
        public List<InfoVars> vars_Marker = new List<InfoVars>();
        public List<InfoVars> vars_Ret_Func_2 = new List<InfoVars>();
        public List<InfoVars> vars_Register = new List<InfoVars>();
        public List<InfoVars> vars_Digital_IN = new List<InfoVars>();
        public List<InfoVars> vars_String = new List<InfoVars>();
        public List<InfoVars> vars_FuncRO = new List<InfoVars>();
        public List<InfoVars> vars_FuncRW = new List<InfoVars>();
        public List<InfoVars> vars_FuncRO_2 = new List<InfoVars>();
        public List<InfoVars> vars_FuncRW_2 = new List<InfoVars>();
        public List<InfoVars> vars_Ret_Marker = new List<InfoVars>();
        public List<InfoVars> vars_Ret_RegisterRO = new List<InfoVars>();
        public List<InfoVars> vars_Ret_RegisterRW = new List<InfoVars>();
        public List<InfoVars> vars_Real = new List<InfoVars>();
        public List<InfoVars> vars_Ret_Real = new List<InfoVars>();
        public List<InfoVars> vars_Program = new List<InfoVars>();
        public List<InfoVars> vars_Image = new List<InfoVars>();
        public List<InfoVars> vars_Alarm = new List<InfoVars>();

        public List<string> al_Undefined = new List<string>();
        public List<string> al_Digital_OUT = new List<string>();
        public List<string> al_Ret_Func = new List<string>();
        public List<string> al_Analog_OUT = new List<string>();
        public List<string> al_Fw_Alarm = new List<string>();
        public List<string> al_Analog_IN = new List<string>();
        public List<string> al_Marker = new List<string>();
        public List<string> al_Ret_Func_2 = new List<string>();
        public List<string> al_Register = new List<string>();
        public List<string> al_Digital_IN = new List<string>();
        public List<string> al_String = new List<string>();
        public List<string> al_FuncRO = new List<string>();
        public List<string> al_FuncRW = new List<string>();
        public List<string> al_FuncRO_2 = new List<string>();
        public List<string> al_FuncRW_2 = new List<string>();
        public List<string> al_Ret_Marker = new List<string>();
        public List<string> al_Ret_Register = new List<string>();
        public List<string> al_Ret_Register_RO = new List<string>();
        public List<string> al_Real = new List<string>();
        public List<string> al_Ret_Real = new List<string>();
        public List<string> al_Program = new List<string>();
        public List<string> al_Image = new List<string>();
        public List<string> al_Alarm = new List<string>();
        public List<string> al_ImageSfondo = new List<string>();
        public List<string> viewImagesListFolderImages = new List<string>();
        public Dictionary<string, InfoImage> viewImagesListPCF = new Dictionary<string, InfoImage>();
        #endregion

        #region file di programma e cfg
        /// <summary>
        /// Several lists below come in _actual/_target pairs holding the same kind of rows from two
        /// sides, ready to be compared.
        /// </summary>
        public List<string> programFile_part1 = new List<string>();
        public List<string> programFile_part2 = new List<string>();
        public List<string> programFile_operations = new List<string>();
        public List<string> lista111_actual = new List<string>();
        public List<string> lista111_target = new List<string>();
        public List<string> lista130_actual = new List<string>();
        public List<string> lista130_target = new List<string>();
        public List<string> listaComma_actual = new List<string>();
        public List<string> listaComma_target = new List<string>();
        public List<string> listaVariable_actual = new List<string>();
        public List<string> listaVariable_target = new List<string>();
        public List<string> cfgFile_section1 = new List<string>();
        public List<string> cfgFile_section2 = new List<string>();
        public List<string> cfgFile_section3 = new List<string>();
        public SortedList cfgFile_VarComma = new SortedList();
        public SortedList cfgFile_VarUnit = new SortedList();
        /// <summary>
        /// The value and its _new twin let a change be detected by comparing the two.
        /// </summary>
        public uint cfgFile_arc_split_zero_mode = 0;
        public uint cfgFile_arc_split_zero_mode_new = 0;
        public List<string> fileTesti = new List<string>();
        public List<string> linguaFile_section = new List<string>();
        #endregion

        #region programmi sul target
        public ArrayList listDir = new ArrayList();
        public ArrayList listFile = new ArrayList();
        public List<string> listaMemPrograms = new List<string>();
        public List<string> listaMemNamePrograms = new List<string>();
        public List<string> listaMemNumbPrograms = new List<string>();
        public List<string> listaMemNumNPrograms = new List<string>();
        public List<string> listaExecPrograms = new List<string>();
        public List<string> listaExecNamePrograms = new List<string>();
        public List<string> listaExecNumbPrograms = new List<string>();
        public List<string> listaExecStatPrograms = new List<string>();
        public ArrayList listaProgramsP = new ArrayList();
        public ArrayList listaProgramsD = new ArrayList();
        public ArrayList listaProgramsC = new ArrayList();
        public List<string> runningPrograms = new List<string>();
        public List<string> renumeringPrograms = new List<string>();
        public List<string> warningInfoExecPrograms = new List<string>();
        #endregion

        #region lingue
        public List<string> Languages = new List<string>();
        public List<string> LanguagesRes = new List<string>();
        public List<string> LanguagesCustom = new List<string>();
        public List<string> LanguagesCustomRes = new List<string>();
        public SortedList<string, string> LanguageActive = new SortedList<string, string>();
        public SortedList<string, string> LanguageDefault = new SortedList<string, string>();

        // testo della chiave nella lingua attiva, poi in inglese, altrimenti la chiave stessa
        public string getString(string chiave)
        {
            string valore;
            // Lookup order: active language, then default, then the key itself. A key missing from
            // both tables comes back unchanged, so an untranslated label shows its key. A null key
            // throws ArgumentNullException from SortedList.
            if (LanguageActive.TryGetValue(chiave, out valore)) return valore;
            if (LanguageDefault.TryGetValue(chiave, out valore)) return valore;
            return chiave;
        }
        #endregion

        #region metodi
        // scrive una riga nel file di log nomeFile della cartella del progetto (solo con opt_debug_log_file)
        public void WriteString(string testo, string nomeFile)
        {
            // Without the debug-log option, the call does nothing and creates no file.
            if (!opt_debug_log_file) return;
            // Append mode (true) adds to an existing log. Latin-1 writes each character as one
            // byte. The file is opened and closed on every call, so no handle stays open between
            // lines.
            StreamWriter sw = new StreamWriter(temporaryUserPathAndFolderName + "\\" + nomeFile, true, System.Text.Encoding.GetEncoding("iso-8859-1"));
            sw.WriteLine(testo);
            sw.Close();
        }

        // centra l'oggetto nel riquadro quando c'e' spazio, altrimenti lo allinea a sinistra
        public void Relocate(Control riquadro, Control oggetto)
        {
            // Example: client width 500 and object width 300 give x = 100. An object 600 wide
            // gives -50, which is clamped to 0, so it sits at the left edge.
            int x = (riquadro.ClientSize.Width - oggetto.Width) / 2;
            if (x < 0) x = 0;
            // AutoScrollPosition is negative once a scrollable container has scrolled. Adding it
            // converts x to display coordinates: scrolled 40 pixels right, x = 100 becomes 60.
            // Only X changes; Y keeps its value.
            Point scroll = (riquadro is ScrollableControl) ? ((ScrollableControl)riquadro).AutoScrollPosition : Point.Empty;
            oggetto.Location = new Point(x + scroll.X, oggetto.Location.Y);
        }

        // la variabile scelta in un'etichetta del loop porta i suoi decimali nel loop o nel gruppo allarmi selezionato
        public void AggiornaInfoLoop(uint idVar, string nomeControllo)
        {
            // -1 means the id is not in vars_sorted. The decimal update is then skipped, but the
            // switch still sets the flag.
            int comma = -1;
            if (vars_sorted.ContainsKey(idVar)) comma = (int)((InfoVars)vars_sorted[idVar]).comma;
            MultiLoop ml = (VarGlo.loopUserControl != null) ? VarGlo.loopUserControl.multiLoop : null;
            // Keeps the text after the first underscore: svlbl_In1 gives In1. With no underscore,
            // IndexOf gives -1, so the whole name is used. With a second underscore the remainder
            // matches no case, and nothing happens.
            string nome = nomeControllo.Substring(nomeControllo.IndexOf('_') + 1);
            switch (nome)
            {
                case "In1":
                    if (comma >= 0 && ml != null && indexOfLoopSelected >= 0 && indexOfLoopSelected < ml.loop.Count)
                        impostaComma(ml.loop[indexOfLoopSelected].I101_PV_Address_Comma, comma);
                    mod_svlbl_In1 = true;
                    break;
                case "In3":
                    if (comma >= 0 && ml != null && indexOfLoopSelected >= 0 && indexOfLoopSelected < ml.loop.Count)
                        impostaComma(ml.loop[indexOfLoopSelected].I199_PV_RATIO_Address_Comma, comma);
                    mod_svlbl_In3 = true;
                    break;
                case "AlarmRef1":
                case "AlarmRef2":
                case "AlarmRef3":
                case "AlarmRef4":
                    // Character arithmetic turns the trailing digit into a zero-based index:
                    // AlarmRef3 gives '3' - '1' = 2, the third slot of I179_ALARM_REF_Comma.
                    int n = nome[nome.Length - 1] - '1';
                    if (comma >= 0 && ml != null && indexOfGroupAlarmProcessSelected >= 0 && indexOfGroupAlarmProcessSelected < ml.alrmPrcs.Count)
                        ml.alrmPrcs[indexOfGroupAlarmProcessSelected].I179_ALARM_REF_Comma[n] = comma;
                    if (n == 0) mod_svlbl_AlarmRef1 = true;
                    else if (n == 1) mod_svlbl_AlarmRef2 = true;
                    else if (n == 2) mod_svlbl_AlarmRef3 = true;
                    else mod_svlbl_AlarmRef4 = true;
                    break;
            }
        }

        // [0] prende i decimali nuovi, [1] (vista /10) mantiene lo scarto che aveva da [0]
        private void impostaComma(int[] commaLoop, int comma)
        {
            // Example: commaLoop {2, 1} has offset -1. With comma 3 the array becomes {3, 2}, so
            // the /10 view stays one decimal below.
            int scarto = commaLoop[1] - commaLoop[0];
            commaLoop[0] = comma;
            commaLoop[1] = comma + scarto;
        }

        // rilegge user.db e segnala nel log gli utenti la cui password non rispetta le nuove regole
        public void UpdateUsersOnDb(int lunghezzaPassword, bool passwordComplessa)
        {
            string file = temporaryUserPathAndFolderName + @"\.working\user\user.db";
            // Cleared before the existence check, so a missing user.db still counts as handled.
            requestUpdateUsers = false;
            if (!File.Exists(file)) return;
            byte[] b = File.ReadAllBytes(file);
            // Records are 36 bytes and any trailing partial record is ignored. For example, 100
            // bytes give 2 records, and the last 28 bytes are unread.
            for (int i = 0; i < b.Length / 36; i++)
            {
                // Only the first 35 bytes of each record are decoded. The record must split into
                // exactly three fields; the first is the name, the third the password, and the
                // middle one is not used here.
                string[] campi = DecifraStringa(b, i * 36, 35, 0x08180209, 0x01789A34, 0x3ADE68B1).Split(';');
                if (campi.Length != 3) continue;
                // Each field keeps only the text before its first '|'.
                string nome = campi[0].Split('|')[0];
                string password = campi[2].Split('|')[0];
                // Records whose name field is empty are skipped.
                if (nome == "") continue;
                // Short-circuit evaluation means IsComplexPassword runs only when complexity is
                // required. Example: minimum 8 and password "abc" (length 3) logs the user.
                // Because WriteString only writes with opt_debug_log_file set, the check leaves no
                // trace otherwise.
                if (password.Length < lunghezzaPassword || (passwordComplessa && !VarGlo.IsComplexPassword(password)))
                    WriteString("User " + nome + ": password does not meet the new rules (length " + lunghezzaPassword + ", complex " + passwordComplessa + ")", "Users.txt");
            }
        }
        #endregion

        #region cifratura record user.db
        // tabella di sostituzione dei 98 caratteri cifrati (32..129); i due 0 non sono usati
        private static readonly uint[] tab_base_95 = { 108, 121, 63, 111, 47, 110, 58, 69, 98, 100, 66, 41, 117, 0, 80, 64, 124, 105, 59, 87, 97, 125, 55, 82, 52, 40, 88, 0, 112, 78, 73,
                                                       85, 79, 99, 115, 42, 83, 106, 93, 57, 51, 74, 61, 76, 103, 43, 84, 113, 37, 104, 95, 53, 39, 114, 67, 38, 35, 34, 62, 70, 90, 119, 72, 56,
                                                       118, 101, 45, 81, 116, 68, 46, 48, 50, 77, 60, 123, 32, 96, 75, 109, 54, 120, 71, 86, 33, 107, 89, 94, 36, 92, 102, 122, 44, 65, 49, 126, 108, 91 };

        // 12 sottochiavi: i quattro byte di ogni chiave modulo 95, intercalati; uno 0 diventa 1
        private static uint[] sottoChiavi(uint key_0, uint key_1, uint key_2)
        {
            uint[] k = { key_0, key_1, key_2 };
            uint[] sk = new uint[12];
            for (int i = 0; i < 12; i++)
            {
                // Subkey i takes byte i/3 of key i%3. With i = 0, 1, 2 that is byte 0 of each key;
                // i = 3 is byte 1 of key_0; i = 11 is byte 3 of key_2. A byte of 200 gives 200 %
                // 95 = 10. A byte of 190 gives 0, which is raised to 1 so no step adds nothing.
                sk[i] = ((k[i % 3] >> (8 * (i / 3))) & 0xFF) % 95;
                if (sk[i] == 0) sk[i] = 1;
            }
            return sk;
        }

        // decifra len byte di src da start (un record di user.db) con la decifratura di Configurazione
        public string DecifraStringa(byte[] src, int start, int len, uint key_0, uint key_1, uint key_2)
        {
            // Latin-1 turns each byte into one char. Math.Min shortens the read near the end of
            // src: length 50, start 36, len 35 reads 14 bytes. start must not exceed src.Length,
            // or the count goes negative and GetString throws.
            return configurazione.DecifraStringa(System.Text.Encoding.GetEncoding("iso-8859-1").GetString(src, start, Math.Min(len, src.Length - start)), key_0, key_1, key_2);
        }

        // inversa di DecifraStringa: un carattere cifrato per ogni carattere stampabile
        public string CifraStringa(string src, uint key_0, uint key_1, uint key_2)
        {
            uint[] sk = sottoChiavi(key_0, key_1, key_2);
            // j selects the subkey and e is the running offset kept in 0..94. Both carry over from
            // character to character, so the same letter encrypts differently by position.
            int j = 0;
            uint e = 0;
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            foreach (char ch in src)
            {
                uint p = ch;
                if (p < 32 || p > 126)
                {
                    // DecifraStringa copia il carattere e salta il seguente
                    sb.Append(ch).Append(' ');
                    continue;
                }
                j %= 12;
                // Adds the next subkey to the offset modulo 95.
                e += sk[j];
                if (e > 94) e -= 95;
                // Shifts the character within 32..126 with wrap: 'A' (65) with e = 70 gives 135,
                // wrapped to 40.
                uint v = p + e;
                if (v > 126) v -= 95;
                int k = Array.IndexOf(tab_base_95, v);
                uint c = (uint)k + 32;
                if (c >= 128) c -= 100;
                sb.Append((char)c);
                // The subkey index advances by the plaintext character's rank plus one: a space
                // advances 1, 'A' advances 34 (10 after the next % 12). Decryption must replay the
                // same character sequence to stay in step.
                j += (int)(p - 32 + 1);
            }
            return sb.ToString();
        }
        #endregion
    }
}
