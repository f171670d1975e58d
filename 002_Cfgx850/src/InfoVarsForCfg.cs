/*
 * Plain record for one variable: id, nome, comma, unita, mod, testo, fileApp, all defaulted, no
 * logic.
 */
using System;

namespace Cfg_x850
{
    public class InfoVarsForCfg
    {
        public UInt32 id = 0;
        public string nome = "";
        public UInt32 comma = 0;
        public string unita = "";
        public string mod = "";
        public string testo = "";
        public int fileApp = 0;
    }
} 
