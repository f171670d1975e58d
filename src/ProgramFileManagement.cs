// ProgramFileManagement: legge un file programma (program_N_NOME.csv) nel ProgramFile collegato (usato da Compare).
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace Cfg_x850
{
    /// <summary>
    /// readProgram splits each line at ';' and dispatches on the first field to fill the
    /// ProgramFile given to connectProgram; until that call both read methods do nothing. A numeric
    /// field that is missing or does not parse is stored as 0, because TryParse writes 0 to its out
    /// target on failure.
    /// </summary>
    public class ProgramFileManagement
    {
        // Righe dei passi, dei campionamenti, degli eventi e delle ricette
        public const string RIGA_STEP = "300";      // 300;n;nome;concT;concF;outOn;outOff;parametri;tempoH;tempoS;operazioni...
        public const string RIGA_SAMPLE = "301";    // 301;indirizzo;gruppo
        public const string RIGA_EVENT = "302";     // 302;nome;testo
        public const string RIGA_RECIPE = "303";    // 303;nome;valore

        private ProgramFile programma = null;

        public void connectProgram(ProgramFile p)
        {
            programma = p;
        }

        /// <summary>
        /// Legge il file nel programma collegato. Un file che non esiste lascia il programma vuoto.
        /// Le costanti (130) e le righe non elencate qui non entrano nel confronto.
        /// </summary>
        public void readProgram(string path)
        {
            path = nomeLocale(path);
            if (programma == null || !File.Exists(path))
                return;
            // Number of the last 111 logic read; comment, legend and description lines attach to
            // it, and any before the first logic are dropped.
            int logica = -1;
            foreach (string riga in File.ReadAllLines(path, Encoding.GetEncoding("iso-8859-1"))) {
                string[] r = riga.Split(';');
                if (r.Length < 2)
                    continue;
                int n;
                switch (r[0]) {
                    // Header rows keep the value in field 2: "202;x;30" sets I202_SAMPLE_TIME to
                    // 30.
                    case "1": int.TryParse(campo(r, 2), out programma.I001_PROGRAM_NUMBER); break;
                    case "2": programma.I002_NAME = campo(r, 2); break;
                    // Fields 2 to 5 go into the four slots; a short row leaves the later slots at
                    // 0.
                    case "13": leggiQuattro(r, programma.I013_BASE_TIMEOUT); break;
                    case "14": leggiQuattro(r, programma.I014_INTEGRAL_TIMEOUT); break;
                    case "15": leggiQuattro(r, programma.I015_DERIVATIVE_TIMEOUT); break;
                    case "40": leggiQuattro(r, programma.I040_DERIVATIVE_TIME); break;
                    case "202": int.TryParse(campo(r, 2), out programma.I202_SAMPLE_TIME); break;
                    case "249": int.TryParse(campo(r, 2), out programma.I249_SAMPLE_TIME_2); break;
                    case "250": int.TryParse(campo(r, 2), out programma.I250_SAMPLE_ACTIVATION_ADDRESS); break;
                    case "111":
                        // Only rows whose field 1 is "1" open a logic; fields from 3 on are
                        // stored, and a repeated number replaces the earlier entry and becomes
                        // current again.
                        if (r[1] == "1" && int.TryParse(campo(r, 2), out n)) {
                            logica = n;
                            programma.ListLogics[n] = r.Skip(3).ToArray();
                        }
                        break;
                    case "112":
                    case "113":
                    // The whole rest of the line after the first ';' is appended as one string,
                    // its own ';' kept: "112;a;b" appends "a;b".
                    case "121":
                        // commento, legenda e descrizione seguono la loro istruzione
                        if (logica >= 0 && riga.Length > r[0].Length + 1)
                            programma.ListLogics[logica] = programma.ListLogics[logica].Concat(new string[] { riga.Substring(r[0].Length + 1) }).ToArray();
                        break;
                    case RIGA_STEP:
                        // Step number is in field 1; a repeated number replaces the earlier step.
                        if (int.TryParse(r[1], out n))
                            programma.ListSteps[n] = leggiStep(r);
                        break;
                    case RIGA_SAMPLE:
                        programma.ListSamples.Add(new SampleElement { adr = r[1], goup = campo(r, 2) });
                        break;
                    case RIGA_EVENT:
                        // Only field 2 becomes the text, so anything after a further ';' is left
                        // out; events and recipes keep file order and duplicates.
                        programma.ListEvents.Add(r[1] + "|" + campo(r, 2));
                        break;
                    case RIGA_RECIPE:
                        programma.ListRecipes.Add(r[1] + "|" + campo(r, 2));
                        break;
                }
            }
        }

        /// <summary>
        /// Il programma ZERO prende ARC_SPLIT_ZERO_MODE dal cfg.csv del suo progetto.
        /// </summary>
        public void prgZero_Read_ArcSplitMode(string path)
        {
            path = nomeLocale(path);
            if (programma == null || !File.Exists(path))
                return;
            foreach (string riga in File.ReadAllLines(path, Encoding.GetEncoding("iso-8859-1"))) {
                // Only the first matching row counts; the prefix holds two ';', so index 2 exists
                // after Split.
                if (riga.StartsWith("180;ARC_SPLIT_ZERO_MODE;")) {
                    int.TryParse(riga.Split(';')[2], out programma.I180_ARC_SPLIT_ZERO_MODE);
                    break;
                }
            }
        }

        /// <summary>
        /// Fields 2 to 9 follow the RIGA_STEP layout and every field from 10 on is an operation,
        /// possibly none; a negative number fails uint.TryParse and is stored as 0.
        /// </summary>
        private static StepInfo leggiStep(string[] r)
        {
            StepInfo s = new StepInfo();
            s.name = campo(r, 2);
            uint.TryParse(campo(r, 3), out s.concurrenceTrue);
            uint.TryParse(campo(r, 4), out s.concurrenceFalse);
            uint.TryParse(campo(r, 5), out s.outputOn);
            uint.TryParse(campo(r, 6), out s.outputOff);
            uint.TryParse(campo(r, 7), out s.parameters);
            uint.TryParse(campo(r, 8), out s.timeH);
            uint.TryParse(campo(r, 9), out s.timeS);
            s.operation = r.Skip(10).ToArray();
            return s;
        }

        private static void leggiQuattro(string[] r, int[] valori)
        {
            for (int i = 0; i < valori.Length; i++)
                int.TryParse(campo(r, 2 + i), out valori[i]);
        }

        private static string campo(string[] r, int i)
        {
            // Fields past the end read as empty, so short rows never index out of range; the empty
            // text then fails TryParse.
            return i < r.Length ? r[i] : "";
        }

        // I percorsi arrivano con '\' (Compare): sul sistema locale si usa il separatore del sistema
        private static string nomeLocale(string path)
        {
            // "dir\prg.csv" becomes "dir/prg.csv" where the separator is '/', and stays unchanged
            // on Windows.
            return path.Replace('\\', Path.DirectorySeparatorChar);
        }
    }
}
