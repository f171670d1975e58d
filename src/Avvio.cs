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
        /// Cfgx850.exe [--type 2850|3850] [--ip indirizzo] [--lang EN|IT|FR] [--mix n] [--eu16 n] cartella
        /// </summary>
        [STAThread]
        public static int Main(string[] args)
        {
            Dictionary<string, string> impostazioni = LeggiArgomenti(args);
            if (!impostazioni.ContainsKey("cartella"))
            {
                Console.Error.WriteLine("uso: Cfgx850.exe [--type 2850|3850] [--ip indirizzo] [--lang EN] [--mix n] [--eu16 n] cartella");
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
                if (args[i].StartsWith("--") && i + 1 < args.Length)
                    impostazioni[args[i].Substring(2)] = args[++i];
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
            GetLogicPrjManager prj = new GetLogicPrjManager();
            prj.SetLanguage(impostazioni["lang"], cartella);
            prj.SetType(int.Parse(impostazioni["type"]), "");
            prj.SetIPAddress(impostazioni["ip"]);
            Directory.CreateDirectory(cartella);
            if (File.Exists(Path.Combine(cartella, ".working", "hw.info")))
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
            string[] programmi = prj.GetProgramsList();
            if (programmi != null && programmi.Length > 0)
                prj.SetProgram(programmi[0]);
            return prj;
        }
    }
}
