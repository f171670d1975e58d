// Globali condivise da tutte le parti: progetto, schermate, flag di salvataggio/sincronizzazione e funzioni di servizio.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace Cfg_x850
{
    public static class VarGlo
    {
        /// <summary>
        /// One write request: an address and a value, queued in richiesteScritturaDaSimulatore.
        /// </summary>
        public class richieste
        {
            public int indirizzo;
            public int valore;
        }

        // costante di una logica: valore intero e numero di decimali
        public class Costante
        {
            public int id;
            public int value;
            public int comma;
        }

        // gruppi di variabili del selettore (bit di VariableSelect.Type), come nelle etichette degli allarmi del loop
        public enum TYPES : uint
        {
            ALLARMI = 1024u,                    // allarmi
            RIFERIMENTI_ANALOGICI = 596502u,    // riferimenti analogici
            USCITE_DIGITALI = 8389001u,         // uscite digitali
        }

        // indice in vp.codeSwActivated
        public enum CodeSwitch : uint
        {
            PLASMA_POT_DEW_PURGE = 0,
        }

        // tipi di istruzione confrontati con myData.tipo
        public static class tipoIstruzioni
        {
            public const uint START = 19;       // TON: ingresso di partenza
            public const uint SR = 32;
            public const uint RS = 33;
            /// <summary>
            /// Sentinel kept well away from real instruction codes such as 19, 32 and 33.
            /// </summary>
            public const uint INIZIO = 10000;   // nessuna istruzione assegnata
        }

        #region progetto e schermate
        public static VarPublic vp;
        public static GetLogicPrjManager getLogicPrjManager;
        public static Programma programma;
        public static Code.Configurazione configurazione;
        public static Code.ElencoUsciteCollegateAPid elencoUsciteCollegateAPid;   // si registra da se'
        public static VariabiliDB variabiliDB;                                     // si registra da se'
        /// <summary>
        /// Private single instance, reachable only through variabili().
        /// </summary>
        static Variabili variabiliGlobali = new Variabili();
        public static GestorePagine gestoreVarGloPagine;                           // si registra da se'
        public static elencoImmaginiOriginali al_ImmaginiOriginali = new elencoImmaginiOriginali();
        public static UndoRedoLogiche undoRedoLogiche = new UndoRedoLogiche();
        public static UndoRedoAzionistiInput undoRedoAzionistiInput = new UndoRedoAzionistiInput();
        public static Modbus modbus = new Modbus();
        public static Modbus modbusDataDase = new Modbus();

        public static GetLogicUserControl getlogicUserControl;
        public static GetViewUserControl getViewuserControl;
        public static LoopUserControl loopUserControl;
        public static SetupUserControl setupUserControl;
        public static EnergyUserControl energyUserControl;
        public static UsersUserControl usersUserControl;
        public static ICfgHwUserControl cfgHardwareUserControl;

        public static Variabili variabili()
        {
            return variabiliGlobali;
        }

        // la gestione del cfg e' quella del progetto (vp.cfgMng)
        public static CfgFileManagement cfgFileManagement
        {
            // Reads vp on every access, so it follows the project currently in vp; it throws while
            // vp is null.
            get { return vp.cfgMng; }
        }

        public static uint versioneDelTarget
        {
            get { return vp.targetMaxVersion; }
        }

        public static bool t3850()
        {
            // Any CFG_TYPE other than 3850 counts as the smaller display in maxX and maxY.
            return vp.CFG_TYPE == 3850;
        }
        #endregion

        #region flag di salvataggio e sincronizzazione
        /// <summary>
        /// Each area has three flags; Levl, below, has only the save and sync flags.
        /// </summary>
        public static bool LogiIsToSave, LogiIsToSync, DatiLogiModificati;
        public static bool ViewIsToSave, ViewIsToSync, DatiViewModificati;
        public static bool LoopIsToSave, LoopIsToSync, DatiLoopModificati;
        public static bool CfghIsToSave, CfghIsToSync, DatiCfghModificati;
        public static bool SetpIsToSave, SetpIsToSync, DatiSetpModificati;
        public static bool TrndIsToSave, TrndIsToSync, DatiTrndModificati;
        public static bool FTPcIsToSave, FTPcIsToSync, DatiFTPcModificati;
        public static bool EnrgIsToSave, EnrgIsToSync, DatiEnrgModificati;
        public static bool UserIsToSave, UserIsToSync, DatiUserModificati;
        public static bool ClokIsToSave, ClokIsToSync, DatiClokModificati;
        public static bool LevlIsToSave, LevlIsToSync;
        #endregion

        #region stato
        public static bool inizializzazioniCompletate = false;
        public static bool uploadInCorso = false;
        public static bool strumentoPresente = false;
        public static bool sospendiModbusPerCambioTarget = false;
        public static bool focusEntrataLogiche = false;
        public static bool focusSuLogic = false;
        public static string chiHaFocus = "";
        public static uint freeCountTimer = 0;
        public static string testoPrimaModifiche = "";

        // simulatore: richieste di scrittura e stato letto dal target
        public static bool SIMULATOR_EN = false;
        public static bool SIMULATOR_DI_EN = false;
        /// <summary>
        /// One entry per digital channel, indexes 0..47.
        /// </summary>
        public static bool[] simulazione_di = new bool[48];
        public static bool[] simulazione_stato_do = new bool[48];
        public static List<richieste> richiesteScritturaDaSimulatore = new List<richieste>();
        #endregion

        #region editor delle pagine
        public static int grid = 1;
        public static bool zoomOn = false;
        public static bool primaVisualizzazionePagine = false;
        public static int posizioneSplit1, posizioneSplit2, posizioneSplit3, posizioneSplit4;
        public static int pageUndoLevel = 1;
        public static int pageRedoLevel = 1;
        public static bool pageUndoOperazioniMultiple = false;
        public static POSIZIONE_MOUSE mousePosition = POSIZIONE_MOUSE.ALTRO;
        public static POSIZIONE_MOUSE resizeInCorso = POSIZIONE_MOUSE.ALTRO;

        /// <summary>
        /// Until a value is given through the setters, both limits read 10000.
        /// </summary>
        static int areaVisibileX = 10000;
        static int areaVisibileY = 10000;
        public static Panel pannelloGlobale;      // pannello della pagina selezionata (GestorePagine)

        // dimensioni del display del target: 800x480 sul 3850, 480x272 sul 2850
        public static int maxX()
        {
            // CFG_TYPE 3850 gives 800; every other type gives 480.
            return t3850() ? 800 : 480;
        }

        public static int maxY()
        {
            return t3850() ? 480 : 272;
        }

        public static int limiteAreavisibileX()
        {
            return areaVisibileX;
        }

        /// <summary>
        /// Overload pair: without an argument it reads the limit, with one it writes it.
        /// </summary>
        public static void limiteAreavisibileX(int valore)
        {
            areaVisibileX = valore;
        }

        public static int limiteAreavisibileY()
        {
            return areaVisibileY;
        }

        public static void limiteAreavisibileY(int valore)
        {
            areaVisibileY = valore;
        }

        // tipo del target letto dal target (registro 119 in CFG_TYPE) e tipo salvato nel progetto (hw.info)
        public static int tipoTargetLettodaTarget()
        {
            return vp.CFG_TYPE;
        }

        public static int tipoTargetLettodaPc()
        {
            try
            {
                // Reads the type saved in the project folder. Any exception, including a null
                // getLogicPrjManager or vp, returns 0, so 0 means the type could not be read.
                return getLogicPrjManager.ReadHardwareFromInfo(vp.temporaryUserPathAndFolderName).type;
            }
            catch
            {
                return 0;
            }
        }
        #endregion

        #region colori delle logiche
        public static Color colorDeselected = SystemColors.Info;
        public static Color colorSelected = Color.LightSkyBlue;
        public static Color colorMultiDeselected = Color.LightYellow;
        public static Color colorMultiSelected = Color.LightSteelBlue;
        public static Color colorDisable = Color.LightGray;
        public static Color colorDisableSelected = Color.Silver;
        public static Color colorMultiDisable = Color.Gainsboro;
        public static Color colorMultiDisableSelected = Color.DarkGray;
        public static Color colorModifying = Color.Khaki;
        #endregion

        #region tracce
        // eccezione gestita: riga nel log Exceptions.txt del progetto e nella traccia di debug
        public static void tracciaEccezioni(string testo)
        {
            try
            {
                System.Diagnostics.Trace.Write(testo);
                // The log file gets the text without trailing CR/LF, and only when a project
                // folder is set. Trace gets it unchanged. Every exception is swallowed, so tracing
                // never throws to the caller.
                if (vp != null && vp.temporaryUserPathAndFolderName != "") vp.WriteString(testo.TrimEnd('\r', '\n'), "Exceptions.txt");
            }
            catch { }
        }

        // tracce minori: solo con livello di debug impostato
        public static void tracciaEccezioniTutte(string testo)
        {
            // With LevelDebug at 0 nothing is written, not even to Trace.
            if (vp != null && vp.LevelDebug > 0) tracciaEccezioni(testo);
        }

        public static string getVersionString()
        {
            return "Cfg_x850 " + Assembly.GetExecutingAssembly().GetName().Version.ToString() + " - target " + vp.targetMaxVersion;
        }

        // lo splash e' quello della schermata delle logiche
        public static void StartSplash(string testo)
        {
            // Does nothing until the logic screen has been assigned.
            if (getlogicUserControl != null) getlogicUserControl.StartSplash(testo);
        }

        public static void CloseSplash()
        {
            if (getlogicUserControl != null) getlogicUserControl.CloseSplash();
        }

        // cerca il controllo con il fuoco fra i figli; il nome va in chiHaFocus
        public static bool cercaUnFocus(Control padre)
        {
            // Depth-first over the children, stopping at the first focused control. When none is
            // found, chiHaFocus keeps its previous value.
            foreach (Control c in padre.Controls)
            {
                if (c.Focused)
                {
                    chiHaFocus = c.Name;
                    return true;
                }
                if (c.HasChildren && cercaUnFocus(c)) return true;
            }
            return false;
        }
        #endregion

        #region numeri e stringhe
        // "123" con 1 decimale -> "12.3", "-5" con 2 -> "-0.05"
        public static string aggiungiComma(string valore, int comma)
        {
            // For example, "7" with 3 decimals pads to "0007" and returns "0.007". Text holding a
            // point or any non-digit, an empty number, or comma ≤ 0 returns the input exactly as
            // given, untrimmed.
            string cifre = valore.Trim();
            string segno = "";
            if (cifre.StartsWith("-"))
            {
                segno = "-";
                cifre = cifre.Substring(1);
            }
            if (comma <= 0 || cifre == "" || !stringaCifre(cifre)) return valore;
            // Padding to comma+1 digits leaves at least one digit before the point.
            cifre = cifre.PadLeft(comma + 1, '0');
            return segno + cifre.Substring(0, cifre.Length - comma) + "." + cifre.Substring(cifre.Length - comma);
        }

        // inverso di aggiungiComma: "12.3" con 1 decimale -> "123", "12" con 2 -> "1200"; i decimali in piu' sono troncati
        public static string normalizzaComma(string valore, int comma)
        {
            // Accepts ',' as the decimal separator. For example, "-1,5" with 2 decimals gives
            // intera "1" and decimali "50", so the result is "-150".
            string testo = valore.Trim().Replace(',', '.');
            string segno = "";
            if (testo.StartsWith("-"))
            {
                segno = "-";
                testo = testo.Substring(1);
            }
            string intera = testo, decimali = "";
            int punto = testo.IndexOf('.');
            if (punto >= 0)
            {
                intera = testo.Substring(0, punto);
                decimali = testo.Substring(punto + 1);
            }
            // Allows a leading point: ".5" with 1 decimal gives "5". An empty input with 2
            // decimals gives "000", parsed as 0, so the result is "0".
            if (intera == "") intera = "0";
            // Text with two points, such as "1.2.3", fails here because decimali "2.3" is not all
            // digits, and the input is returned unchanged.
            if (!stringaCifre(intera) || (decimali != "" && !stringaCifre(decimali))) return valore;
            if (comma < 0) comma = 0;
            decimali = decimali.Length > comma ? decimali.Substring(0, comma) : decimali.PadRight(comma, '0');
            long numero;
            // A number too large for long returns the input unchanged.
            if (!long.TryParse(intera + decimali, out numero)) return valore;
            // Drops the sign of zero: "-0.0" becomes "0".
            if (numero == 0) segno = "";
            return segno + numero.ToString();
        }

        // il segno va sempre davanti al numero: "0.-5" -> "-0.5"
        public static string piuMenoDavanti(string valore)
        {
            int meno = valore.IndexOf('-');
            // Only the first '-' moves to the front: "5-" becomes "-5". A '-' already at position
            // 0 leaves the text as it is.
            if (meno > 0) valore = "-" + valore.Remove(meno, 1);
            return valore;
        }

        static bool stringaCifre(string testo)
        {
            // An empty string passes, so callers test for empty text on their own.
            foreach (char c in testo)
                if (c < '0' || c > '9') return false;
            return true;
        }

        // numero intero o decimale, con segno
        public static bool stringaNumerica(string testo)
        {
            double numero;
            // Invariant culture with Float: "1.5" and "1e3" pass, but "1,5" fails because
            // thousands separators are not allowed.
            return testo != null && testo.Trim() != "" && double.TryParse(testo.Trim(), System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out numero);
        }

        // testo di una cella check ("True"/"False", "1"/"0")
        public static bool StringBoolToBool(string testo)
        {
            // Trimmed and case-insensitive: "TRUE" and " 1 " give true; anything else, such as
            // "yes", gives false. A null argument throws.
            string t = testo.Trim().ToLower();
            return t == "true" || t == "1";
        }

        // password forte: maiuscole, minuscole, cifre e simboli
        public static bool IsComplexPassword(string password)
        {
            bool maiuscola = false, minuscola = false, cifra = false, simbolo = false;
            foreach (char c in password)
            {
                // Each character counts only in the first class it matches, and whitespace counts
                // in none. "Abc1!" passes, "Abc12" fails for lack of a symbol, and length is not
                // checked, so "Aa1!" passes. An empty password gives false.
                if (char.IsUpper(c)) maiuscola = true;
                else if (char.IsLower(c)) minuscola = true;
                else if (char.IsDigit(c)) cifra = true;
                else if (!char.IsWhiteSpace(c)) simbolo = true;
            }
            return maiuscola && minuscola && cifra && simbolo;
        }

        // colore di una pagina (intero 0xBBGGRR) come "R,G,B"
        public static string getRGBStringFromAxel(string valore)
        {
            // Needs gestoreVarGloPagine to be assigned, since the conversion is done there.
            Color c = gestoreVarGloPagine.axelToColor(valore);
            return c.R + "," + c.G + "," + c.B;
        }
        #endregion

        #region immagini
        // nome di immagine usabile come variabile e come file sul target: solo lettere, cifre, '_' e '-'
        public static string pulisciNomeImmagine(string nome)
        {
            char[] caratteri = nome.Trim().ToCharArray();
            for (int i = 0; i < caratteri.Length; i++)
            {
                char c = caratteri[i];
                // Every character outside ASCII letters, digits, '_' and '-' becomes '_', so the
                // length after Trim is kept: "my logo.png" becomes "my_logo_png".
                if (!((c >= 'a' && c <= 'z') || (c >= 'A' && c <= 'Z') || (c >= '0' && c <= '9') || c == '_' || c == '-')) caratteri[i] = '_';
            }
            return new string(caratteri);
        }

        // immagine letta senza tenere aperto il file (il chiamante puo' cancellarlo); null se non e' un'immagine
        public static Image leggiImmagineDaFile(string path)
        {
            try
            {
                if (!File.Exists(path)) return null;
                using (MemoryStream ms = new MemoryStream(File.ReadAllBytes(path)))
                using (Image letta = Image.FromStream(ms))
                {
                    // Image.FromStream needs its stream open for the image's lifetime. The copy
                    // into a new Bitmap lets both the stream and the first image be disposed here.
                    return new Bitmap(letta);
                }
            }
            catch
            {
                return null;
            }
        }

        // .plk (come lo scrive Immagine.convertiImmagineInPlk): intestazione di 24 byte con larghezza a 12 e
        // altezza a 16, poi un pixel ogni 4 byte R,G,B,0 riga per riga; eventuali 8 byte finali (checksum, lunghezza)
        public static void trasformaPLKinPng(byte[] fileBytes, string pathFilePng)
        {
            // The header and pixel sizes are not checked against the buffer: a buffer shorter than
            // 24 + width*height*4 bytes throws, and the exception reaches the caller.
            int larghezza = BitConverter.ToInt32(fileBytes, 12);
            int altezza = BitConverter.ToInt32(fileBytes, 16);
            using (Bitmap bmp = new Bitmap(larghezza, altezza))
            {
                for (int y = 0; y < altezza; y++)
                {
                    for (int x = 0; x < larghezza; x++)
                    {
                        // For width 10, pixel x=3, y=2 starts at 24 + (2*10+3)*4 = 116. The fourth
                        // byte is not read and alpha is always 255.
                        int pos = 24 + (y * larghezza + x) * 4;
                        bmp.SetPixel(x, y, Color.FromArgb(255, fileBytes[pos], fileBytes[pos + 1], fileBytes[pos + 2]));
                    }
                }
                bmp.Save(pathFilePng, ImageFormat.Png);
            }
        }

        // dimensioni dall'intestazione del .plk in .working/bitmaps
        public static bool leggiDimensioniDaFilePlk(string nomeFilePlk, ref int altezza, ref int larghezza)
        {
            try
            {
                string pathFilePlk = vp.temporaryUserPathAndFolderName + "/.working/bitmaps/" + nomeFilePlk;
                if (!File.Exists(pathFilePlk)) return false;
                byte[] intestazione = new byte[24];
                using (FileStream fs = new FileStream(pathFilePlk, FileMode.Open, FileAccess.Read))
                {
                    // Only the 24-byte header is read; a shorter file returns false.
                    if (fs.Read(intestazione, 0, 24) < 24) return false;
                }
                int l = BitConverter.ToInt32(intestazione, 12);
                int a = BitConverter.ToInt32(intestazione, 16);
                // Both sizes must be positive. The ref arguments are written only on success, so
                // on false they keep the caller's values.
                if (l <= 0 || a <= 0) return false;
                larghezza = l;
                altezza = a;
                return true;
            }
            catch
            {
                tracciaEccezioni("leggiDimensioniDaFilePlk " + nomeFilePlk + "\r\n");
                return false;
            }
        }

        // elenco delle immagini originali dalla cartella .working/images del progetto
        public static void creationListImage()
        {
            string path = vp.temporaryUserPathAndFolderName + "\\.working\\images";
            // When the folder is missing, both lists keep their previous contents.
            if (!Directory.Exists(path)) return;
            al_ImmaginiOriginali.clear();
            vp.al_Image.Clear();
            foreach (string file in Directory.GetFiles(path))
            {
                string nome = Path.GetFileNameWithoutExtension(file);
                // l'elenco dei plk nella cartella non e' un'immagine
                if (Path.GetFileName(file) == "elencoImmaginiPLK.txt") continue;
                // Names have no extension, so for example logo.png and logo.bmp reduce to one
                // name, and vp.al_Image gets it at most once.
                if (al_ImmaginiOriginali.add(nome, Path.GetFileName(file)) && !vp.al_Image.Contains(nome)) vp.al_Image.Add(nome);
            }
        }

        public static void DirectoryCopy(string sourceDirName, string destDirName, bool copySubDirs)
        {
            DirectoryInfo dir = new DirectoryInfo(sourceDirName);
            // Existing files at the destination are overwritten. Deeper levels are always copied
            // whole, since the recursion passes true.
            if (!dir.Exists) throw new DirectoryNotFoundException(sourceDirName);
            Directory.CreateDirectory(destDirName);
            foreach (FileInfo file in dir.GetFiles())
                file.CopyTo(Path.Combine(destDirName, file.Name), true);
            if (copySubDirs)
            {
                foreach (DirectoryInfo sottoCartella in dir.GetDirectories())
                    DirectoryCopy(sottoCartella.FullName, Path.Combine(destDirName, sottoCartella.Name), true);
            }
        }
        #endregion

        #region allarmi da cfg.csv
        // 147/148 ALARM_TYPE (tacitazione) e 157/158 livello: campo 2 il conteggio, dal campo 3 un valore per
        // allarme; 147/157 per gli allarmi 0..conteggio-1, 148/158 per quelli da 126 a conteggio-1
        public static void ElaboraAllarmiDaCfg(int tipo, string[] valori, AlarmList lista)
        {
            // For example, with tipo 148 and a count of 130, alarms 126..129 read fields 3..6. The
            // loop stops at whichever runs out first: the count, the list, or the fields.
            int conteggio, primo = (tipo == 148 || tipo == 158) ? 126 : 0;
            // A missing or non-numeric count leaves the list unchanged.
            if (valori.Length < 3 || !int.TryParse(valori[2], out conteggio)) return;
            for (int j = primo; j < conteggio && j < lista.list.Length && 3 + j - primo < valori.Length; j++)
            {
                string v = valori[3 + j - primo].Trim();
                // Any non-empty value other than "0" counts as acknowledged, so "2" is true. Every
                // other tipo takes the level branch, where a non-numeric value keeps the old
                // level.
                if (tipo == 147 || tipo == 148)
                    lista.list[j].Ack = v != "0" && v != "";
                else
                {
                    int livello;
                    if (int.TryParse(v, out livello)) lista.list[j].Level = livello;
                }
            }
        }

        // 175;..;abilitazione di ogni allarme dal campo 2
        // 179;ALARM;indice;REF;ref;SOG;soglia;INV;..;REL;..;SIM;..;DIS;..;RIT;ritardo s;IST;isteresi;ALM;..;OUT;..;REL_REF;..
        public static void ElaboraAllarmeLoopDaCfg(string[] valori, AlarmLoopList lista)
        {
            if (valori[0] == "175")
            {
                // Alarm i reads field i+2; the loop stops at the end of the list or of the fields.
                for (int i = 0; i < lista.list.Length && i + 2 < valori.Length; i++)
                    lista.list[i].Enable = valori[i + 2].Trim() != "0" && valori[i + 2].Trim() != "";
                return;
            }
            int a;
            // Lines with fewer than 23 fields or a bad alarm index are ignored.
            if (valori.Length < 23 || !int.TryParse(valori[2], out a) || a < 0 || a >= lista.list.Length) return;
            AlarmLoop al = lista.list[a];
            int n;
            // A failed TryParse sets n to 0, so an unreadable field writes 0 rather than keeping
            // the old value.
            int.TryParse(valori[4], out n); al.Ref = n;
            int.TryParse(valori[6], out n); al.Thr = n;
            al.AlInv = valori[8].Trim() == "1";
            al.AlRel = valori[10].Trim() == "1";
            al.AlSim = valori[12].Trim() == "1";
            al.AlDis = valori[14].Trim() == "1";
            int.TryParse(valori[16], out n);
            // 125 s gives DelayM 2 and DelayS 5, so Delay becomes "205"; 45 s gives plain "45".
            al.DelayM = n / 60;
            al.DelayS = n % 60;
            // come lo scrive la griglia: minuti seguiti dai secondi su due cifre
            al.Delay = al.DelayM > 0 ? al.DelayM.ToString() + al.DelayS.ToString("00") : al.DelayS.ToString();
            int.TryParse(valori[18], out n); al.Hyst = n;
            int.TryParse(valori[20], out n); al.RefAl = n;
            int.TryParse(valori[22], out n); al.RefOut = n;
            n = 0;
            // REL_REF is optional; without field 24 it becomes 0.
            if (valori.Length > 24) int.TryParse(valori[24], out n);
            al.RefRel = n;
            // Label and decimals are updated only for a nonzero reference found in variabiliDB;
            // otherwise they keep their previous values.
            Variabile v = (variabiliDB != null && al.Ref != 0) ? variabiliDB.get((uint)al.Ref) : null;
            if (v != null)
            {
                al.RefLabel = v.nome;
                al.Comma = v.comma();
            }
        }
        #endregion
    }
}
