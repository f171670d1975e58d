// L'avvio: la parte dell'host e niente di più. Crea il GetLogicPrjManager, lo imposta dalla riga di comando,
// crea o apre la cartella di progetto e mostra una finestra con una scheda per ogni schermata e il menu dell'host.
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace Cfg_x850
{
    public static class Avvio
    {
        /// <summary>
        /// Cfgx850.exe [--type 2850|3850] [--ip indirizzo] [--tgtmix n] [--tgteu16 n] [--lang EN|IT|FR] [--mix n] [--eu16 n] cartella
        /// </summary>
        [STAThread]
        public static int Main(string[] args)
        {
            Dictionary<string, string> impostazioni = LeggiArgomenti(args);
            // i valori che il codice sa usare: i tipi 2850 e 3850; fino a 4 mix (CreaProgramma tara 8 uscite analogiche, 2 per mix); numeri gli altri
            uint mix;
            string errore = impostazioni.ContainsValue(null) ? args[args.Length - 1] + ": no value" : impostazioni["type"] != "2850" && impostazioni["type"] != "3850" ? "--type " + impostazioni["type"] + ": not 2850 or 3850" : !uint.TryParse(impostazioni["mix"], out mix) || mix > 4 ? "--mix " + impostazioni["mix"] + ": not 0 to 4" : null;
            foreach (string k in new[] { "eu16", "tgtmix", "tgteu16" })
                if (errore == null && impostazioni.ContainsKey(k) && !uint.TryParse(impostazioni[k], out mix))
                    errore = "--" + k + " " + impostazioni[k] + ": not a number";
            try
            {
                if (impostazioni.ContainsKey("cartella") && errore == null)
                    Directory.CreateDirectory(impostazioni["cartella"]);
            }
            catch (Exception e)
            {
                // una cartella che non si puo' creare finisce come una cartella mancante
                errore = e.Message;
            }
            if (!impostazioni.ContainsKey("cartella") || errore != null)
            {
                if (errore != null)
                    Console.Error.WriteLine(errore);
                Console.Error.WriteLine("uso: Cfgx850.exe [--type 2850|3850] [--ip indirizzo] [--tgtmix n] [--tgteu16 n] [--lang EN|IT|FR] [--mix n] [--eu16 n] cartella");
                return 2;
            }
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            GetLogicPrjManager prj = ApriProgetto(impostazioni);
            Application.Run(new FinestraPrincipale(prj));
            return 0;
        }

        public static Dictionary<string, string> LeggiArgomenti(string[] args)
        {
            Dictionary<string, string> impostazioni = new Dictionary<string, string>();
            impostazioni["type"] = "3850";
            impostazioni["ip"] = "127.0.0.1";
            impostazioni["lang"] = "EN";
            impostazioni["mix"] = "1";
            impostazioni["eu16"] = "0";
            for (int i = 0; i < args.Length; i++)
            {
                if (args[i].StartsWith("--"))
                    impostazioni[args[i].Substring(2)] = i + 1 < args.Length ? args[++i] : null;
                else
                    impostazioni["cartella"] = Path.GetFullPath(args[i]);
            }
            return impostazioni;
        }

        /// <summary>
        /// Le chiamate che l'host fa al manager: lingua, tipo, indirizzo del target, New o Load della cartella,
        /// hardware e programma selezionato.
        /// </summary>
        public static GetLogicPrjManager ApriProgetto(Dictionary<string, string> impostazioni)
        {
            string cartella = impostazioni["cartella"];
            bool esiste = File.Exists(Path.Combine(cartella, ".working", "hw.info"));
            impostazioniAvvio = impostazioni;
            GetLogicPrjManager prj = new GetLogicPrjManager();
            prj.SetLanguage(impostazioni["lang"], cartella);
            // il tipo di un progetto che c'e' e' quello del suo hw.info; --type vale per un progetto nuovo
            prj.SetType(esiste ? prj.ReadHardwareFromInfo(cartella).type : int.Parse(impostazioni["type"]), "");
            prj.SetIPAddress(impostazioni["ip"]);
            Directory.CreateDirectory(cartella);
            if (esiste)
            {
                prj.Load(cartella);
                InfoHWExtended hw = prj.ReadHardwareFromInfo(cartella);
                prj.InfoHardware(hw.info.mix, hw.info.u16, hw.info.rec, hw.info.pid, hw.info.prg, hw.info.getl, hw.info.getv, hw.info.codesw, false);
            }
            else
            {
                prj.New(cartella);
                prj.SetHardware(uint.Parse(impostazioni["mix"]), uint.Parse(impostazioni["eu16"]), true, true, true, true, true, 0);
            }
            SelezionaProgramma(prj, null);
            return prj;
        }

        /// <summary>
        /// Seleziona nel manager il programma dato o, se non c'e' o il codice lo nasconde
        /// (check_Program_VisibleForEdit), il primo che il codice non nasconde; nessuno se non ce ne sono.
        /// Torna i programmi che il codice non nasconde.
        /// </summary>
        public static List<string> SelezionaProgramma(GetLogicPrjManager prj, string scelto)
        {
            List<string> visibili = new List<string>();
            foreach (string p in prj.GetProgramsList() ?? new string[0])
                if (prj.check_Program_VisibleForEdit(p))
                    visibili.Add(p);
            prj.SetProgram(visibili.Contains(scelto) ? scelto : visibili.Count > 0 ? visibili[0] : "");
            return visibili;
        }

        // le impostazioni dell'avvio: la finestra ne prende l'hardware del controllore
        private static Dictionary<string, string> impostazioniAvvio;

        /// <summary>
        /// Come l'host prima di Connect e Upload: passa al manager l'hardware del controllore collegato
        /// (--tgtmix, --tgteu16; di default quelli del progetto, come le opzioni).
        /// </summary>
        public static void HardwareDelControllore(GetLogicPrjManager prj)
        {
            InfoHW hw = prj.GetHardware("CFG");
            string mix, eu16;
            prj.InfoHardware(impostazioniAvvio.TryGetValue("tgtmix", out mix) ? uint.Parse(mix) : hw.mix, impostazioniAvvio.TryGetValue("tgteu16", out eu16) ? uint.Parse(eu16) : hw.u16, hw.rec, hw.pid, hw.prg, hw.getl, hw.getv, hw.codesw, true);
        }
    }
}
