// ProgramFile: contenuto di un file programma (program_N_NOME.csv) diviso per il confronto; lo riempie ProgramFileManagement.
using System.Collections.Generic;

namespace Cfg_x850
{
    public class ProgramFile
    {
        // Intestazione (righe sotto 100 e righe 180/202/249/250)
        public int I001_PROGRAM_NUMBER = 0;
        public string I002_NAME = "";
        public int[] I013_BASE_TIMEOUT = new int[4];
        public int[] I014_INTEGRAL_TIMEOUT = new int[4];
        public int[] I015_DERIVATIVE_TIMEOUT = new int[4];
        public int[] I040_DERIVATIVE_TIME = new int[4];
        public int I180_ARC_SPLIT_ZERO_MODE = 0;
        public int I202_SAMPLE_TIME = 0;
        public int I249_SAMPLE_TIME_2 = 0;
        public int I250_SAMPLE_ACTIVATION_ADDRESS = 0;

        // Logiche per numero di istruzione (111;1;n;...), con commento, descrizione, legenda e costanti
        public SortedList<int, string[]> ListLogics = new SortedList<int, string[]>();
        public SortedList<int, StepInfo> ListSteps = new SortedList<int, StepInfo>();
        public List<SampleElement> ListSamples = new List<SampleElement>();
        // "nome|testo" e "nome|valore"
        public List<string> ListEvents = new List<string>();
        public List<string> ListRecipes = new List<string>();

        public SortedList<string, object> elencoPrg = new SortedList<string, object>();

        /// <summary>
        /// Registra i campi dell'intestazione per nome, come CfgFile.CompilaElenco. Ogni istanza ha
        /// le stesse chiavi, cosi' il confronto trova ogni chiave su entrambi i lati.
        /// </summary>
        public void CompilaElenco()
        {
            elencoPrg.Clear();
            elencoPrg.Add("I001_PROGRAM_NUMBER", I001_PROGRAM_NUMBER);
            elencoPrg.Add("I002_NAME", I002_NAME);
            elencoPrg.Add("I013_BASE_TIMEOUT", I013_BASE_TIMEOUT);
            elencoPrg.Add("I014_INTEGRAL_TIMEOUT", I014_INTEGRAL_TIMEOUT);
            elencoPrg.Add("I015_DERIVATIVE_TIMEOUT", I015_DERIVATIVE_TIMEOUT);
            elencoPrg.Add("I040_DERIVATIVE_TIME", I040_DERIVATIVE_TIME);
            elencoPrg.Add("I180_ARC_SPLIT_ZERO_MODE", I180_ARC_SPLIT_ZERO_MODE);
            elencoPrg.Add("I202_SAMPLE_TIME", I202_SAMPLE_TIME);
            elencoPrg.Add("I249_SAMPLE_TIME_2", I249_SAMPLE_TIME_2);
            elencoPrg.Add("I250_SAMPLE_ACTIVATION_ADDRESS", I250_SAMPLE_ACTIVATION_ADDRESS);
        }
    }
}
