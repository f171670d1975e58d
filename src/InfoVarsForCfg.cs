namespace Cfg_x850
{
    /*
     *         Container delle info sulle variabili da scrivere in informazioni.txt
     *         
     */
    public class InfoVarsForCfg
    {
        /// <summary>
        /// Plain field container; every field starts at zero or an empty string, so it can be
        /// written out without null checks.
        /// </summary>
        public uint   id =  0;
        public string nome = "";
        public uint   comma = 0;
        public string unita = "";
        public string mod = ""; // char x2
        public string testo = "";
        public int    fileApp=0;


    }

}
