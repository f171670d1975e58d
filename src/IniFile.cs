// File .ini delle preferenze (save_x850.ini): sezioni [NOME] con righe chiave=valore, tenute in memoria fino a SaveFile.
using System;
using System.Collections.Generic;
using System.IO;

namespace Cfg_x850
{
    /// <summary>
    /// Sections are kept in a list rather than a dictionary, so SaveFile writes them, and the keys
    /// in each, in the order they were read or first added; every lookup of a section or key
    /// ignores case.
    /// </summary>
    public class IniFile
    {
        private string nomeFile;
        private List<KeyValuePair<string, List<KeyValuePair<string, string>>>> sezioni = new List<KeyValuePair<string, List<KeyValuePair<string, string>>>>();

        public IniFile(string nomeFile)
        {
            this.nomeFile = nomeFile;
            // With no file there are no sections: reads return their defaults and SaveFile creates
            // the file.
            if (!File.Exists(nomeFile))
                return;
            // Stays null until the first header, so key lines above any [section] are dropped.
            List<KeyValuePair<string, string>> sezione = null;
            foreach (string rigaLetta in File.ReadAllLines(nomeFile))
            {
                // A key line needs '=' after at least one character and is split at the first '=',
                // both sides trimmed: " Porta = a=b " gives key Porta, value a=b; lines starting
                // with ';' or without '=' are dropped.
                string riga = rigaLetta.Trim();
                // A header repeated later reuses the section already found, so its keys join the
                // earlier ones.
                if (riga.StartsWith("[") && riga.EndsWith("]"))
                    sezione = trovaSezione(riga.Substring(1, riga.Length - 2), true);
                else if (sezione != null && riga.IndexOf('=') > 0 && !riga.StartsWith(";"))
                    sezione.Add(new KeyValuePair<string, string>(riga.Substring(0, riga.IndexOf('=')).Trim(), riga.Substring(riga.IndexOf('=') + 1).Trim()));
            }
        }

        /// <summary>
        /// Linear search; with crea a missing section is appended empty at the end, otherwise null
        /// is returned.
        /// </summary>
        private List<KeyValuePair<string, string>> trovaSezione(string nome, bool crea)
        {
            foreach (var s in sezioni)
                if (string.Equals(s.Key, nome, StringComparison.OrdinalIgnoreCase))
                    return s.Value;
            if (!crea)
                return null;
            var nuova = new List<KeyValuePair<string, string>>();
            sezioni.Add(new KeyValuePair<string, List<KeyValuePair<string, string>>>(nome, nuova));
            return nuova;
        }

        public string ReadString(string sezione, string chiave, string predefinito)
        {
            // A missing section or key gives predefinito; with a key repeated in the file the
            // first value wins.
            var s = trovaSezione(sezione, false);
            if (s != null)
                foreach (var kv in s)
                    if (string.Equals(kv.Key, chiave, StringComparison.OrdinalIgnoreCase))
                        return kv.Value;
            return predefinito;
        }

        public bool ReadBoolean(string sezione, string chiave, bool predefinito)
        {
            bool valore;
            // A missing key gives null, which passes neither check and fails TryParse, so
            // predefinito is returned.
            string testo = ReadString(sezione, chiave, null);
            if (testo == "1") return true;
            if (testo == "0") return false;
            return bool.TryParse(testo, out valore) ? valore : predefinito;
        }

        public int ReadInt(string sezione, string chiave, int predefinito)
        {
            int valore;
            return int.TryParse(ReadString(sezione, chiave, null), out valore) ? valore : predefinito;
        }

        public void WriteString(string sezione, string chiave, string valore)
        {
            var s = trovaSezione(sezione, true);
            // Every entry of the key, duplicates included, is removed, so the new value is the
            // only one and moves to the end of its section.
            s.RemoveAll(kv => string.Equals(kv.Key, chiave, StringComparison.OrdinalIgnoreCase));
            s.Add(new KeyValuePair<string, string>(chiave, valore ?? ""));
        }

        public void WriteBoolean(string sezione, string chiave, bool valore)
        {
            WriteString(sezione, chiave, valore ? "true" : "false");
        }

        public void WriteInt(string sezione, string chiave, int valore)
        {
            WriteString(sezione, chiave, valore.ToString());
        }

        public void SaveFile()
        {
            // false overwrites the file; comment lines and lines above the first section were
            // never kept, so they are lost.
            using (StreamWriter sw = new StreamWriter(nomeFile, false))
            {
                foreach (var s in sezioni)
                {
                    sw.WriteLine("[" + s.Key + "]");
                    foreach (var kv in s.Value)
                        sw.WriteLine(kv.Key + "=" + kv.Value);
                    sw.WriteLine();
                }
            }
        }

        public override string ToString()
        {
            return nomeFile;
        }
    }
}
