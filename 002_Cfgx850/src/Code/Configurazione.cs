/*
 * Reads x850 configuration files as ISO-8859-1 text and stores what it finds in shared VarGlo
 * state. decifraConfigurazioneTarget decrypts the header lines at indices 1, 4 and 5 with
 * DecifraStringa and sets the instrument type, the loop count CFG_NMIX and CFG_NEU16. analizzaCfg
 * scans lines whose first field is 103, 104 or 105 and records each nonzero output with its loop
 * in elencoUsciteCollegateAPid. Its scan is capped by CFG_NMIX, so it depends on that count being
 * set beforehand. Both methods catch every exception, log it through VarGlo.tracciaEccezioni and
 * return false.
 */
using System;
using System.IO;
using System.Text;

namespace Cfg_x850.Code
{
    //classe per decodificare il file di configurazione per x850
    public class Configurazione
    {

        /// <summary>
        /// These four accessors read and write the shared VarGlo.vp object, so every Configurazione
        /// instance sees the same counts.
        /// </summary>
        public UInt32 numero_MIX()
        {
            return (UInt32)VarGlo.vp.CFG_NMIX;
        }
        public UInt32 numero_EU16()
        {
            return (UInt32)VarGlo.vp.CFG_NEU16;
        }
        public void setNumero_EU16(UInt32 value)
        {
            VarGlo.vp.CFG_NEU16 = value;
        }
        public void setNumero_MIX(UInt32 value)
        {
            VarGlo.vp.CFG_NMIX = value;
        }

        /// <summary>
        /// Registers this instance globally, so the last one built wins. Field initializers run
        /// before this body, which means elencoUsciteCollegateAPid already exists and has
        /// registered itself in VarGlo.
        /// </summary>
        public Configurazione()
        {
            VarGlo.configurazione = this;
        }
                
        public ElencoUsciteCollegateAPid elencoUsciteCollegateAPid = new ElencoUsciteCollegateAPid();

        //Analizza i canali di uscite di tipo: Analogiche slave,Analogiche common, Digitali Common
        public bool analizzaCfg(string path)
        {
            bool res = false;
            // Clearing first means a rerun starts fresh. Within one file, add keeps the first loop
            // seen for an output and ignores later ones.
            elencoUsciteCollegateAPid.clear();
            try
            {
                string[] lettore = File.ReadAllLines(path, Encoding.GetEncoding("iso-8859-1"));
                for (int iL = 0; iL < lettore.Length; iL++)
                {
                    string[] linea;
                    linea = lettore[iL].Split(';');
                    switch (linea[0].ToString())
                    {
                        case "104":
                        case "105":
                        case "103":
                            {
                                int pidMax = linea.Length;
                                // Fields from index 2 onward are read until the line ends or
                                // CFG_NMIX*4 loops are covered. Example: with CFG_NMIX 2, pidMax
                                // is capped at 10, so fields 2–9 are read as loops 1–8; a 6-field
                                // line stops after field 5.
                                if (pidMax > (numero_MIX() * 4 + 2)) pidMax = (int)numero_MIX() * 4 + 2;
                                for (int pid = 2; pid < pidMax; pid++)
                                {
                                    int out1 = 0;
                                    // A failed parse leaves out1 at 0, so empty or non-numeric
                                    // fields are skipped like zeros.
                                    int.TryParse(linea[pid], out out1);
                                    if (out1 != 0)
                                    {
                                        elencoUsciteCollegateAPid.add(out1, pid - 1);
                                    }
                                }

                            }
                            break;
                    }
                }
                res = true;
            }
            catch
            {
                // Entries added before the failure stay in the map.
                VarGlo.tracciaEccezioni("Configurazione:analizzaCfg. Path = " + path + "\r\n");
            }
            return res;
        }

        public bool decifraConfigurazioneTarget(string path, bool filedaStrumento)
        {
            bool res = false;
            try
            {
                string tmp;
                string[] linea;
                string[] lettore = File.ReadAllLines(path, Encoding.GetEncoding("iso-8859-1"));

                //in testa contenete il tipo di strumento
                //platfo_id;x85x;#tipo strumento riga 1
                tmp = DecifraStringa(lettore[1], 17011956, 19550212, 2192519311);
                // The third decrypted field of line index 1 decides the type. A file too short for
                // the indices used here throws into the catch below.
                linea = tmp.Split(';');
                // The type is set only when it is still 0: a third field of "2" selects 3850, and
                // any other value selects 2850.
                if (VarGlo.vp.CFG_TYPE == 0)
                {
                    if(linea[2].ToString() == "2")
                        VarGlo.vp.CFG_TYPE = 3850; //3850
                    else
                        VarGlo.vp.CFG_TYPE = 2850; //2850
                }

                //riga 4 ospitante la configurazione dei PID
                //<CFG_NPID> <helper;*;CFG_NPID;0;16;3;1;1;Numero di loop di regolazione 16>
                tmp = DecifraStringa(lettore[4], 17011956, 19550212, 2192519311);
                linea = tmp.Split(';');
                uint CFG_NPID = 0;
                // A failed parse leaves 0, which gives analizzaCfg a cap of 2, so it reads no
                // loops.
                uint.TryParse(linea[2].ToString(), out CFG_NPID);
                setNumero_MIX(CFG_NPID);

                //riga 5 ospitante la configurazione delle uscite seriali
                // <CFG_EU16> <helper;*;CFG_EU16;0;32;3;3;3;Estensioni vedi EM8/EM16 per ogni MIX>
                tmp = DecifraStringa(lettore[5], 17011956, 19550212, 2192519311);
                linea = tmp.Split(';');
                uint CFG_NES = 0;
                uint.TryParse(linea[2].ToString(), out CFG_NES);
                // The same rule applies on line index 5: its third field becomes CFG_NEU16, or 0
                // if unparsable.
                setNumero_EU16(CFG_NES);
                
                res = true;
            }
            catch
            {
                // Any failure resets the counts to 1 loop and 0 extensions, but a CFG_TYPE already
                // set above is kept.
                setNumero_MIX(1);
                setNumero_EU16(0);
                VarGlo.tracciaEccezioni("Configurazione:decifraConfigurazioneTarget. Path = " + path + "\r\n");
            }
            return res;
        }

        /// <summary>
        /// Decrypts one line with a 12-entry key built from three 32-bit values. Each handled
        /// character is mapped through the table by its offset from space, shifted back by a
        /// running sum of key entries modulo 95, then wrapped into range. The next key entry
        /// depends on the decoded character, so decoding is a chain.
        /// </summary>
        private string DecifraStringa(string src, uint key_0, uint key_1, uint key_2)
        {
            uint[] key_tab = new uint[3 * 4];
            
            // 98 entries, one per character from space (32) up to 129, indexed by c − 32.
            uint[] tab_esa2chr_UI = new uint[]{
            108, 121,63,111, 47,110, 58, 69, 98,100,
             66, 41,117,  0, 80, 64,124,105, 59,87,
             97,125, 55, 82, 52, 40, 88,  0,112,78,
             73, 85, 79, 99,115, 42, 83,106, 93,57,
             51, 74, 61, 76,103, 43, 84,113, 37,104,
             95, 53, 39,114, 67, 38, 35, 34, 62,70,
             90,119, 72, 56,118,101, 45, 81,116,68,
             46, 48, 50, 77, 60,123, 32, 96, 75,109,
             54,120, 71, 86, 33,107, 89, 94, 36, 92,
            102,122, 44, 65, 49,126,108, 91
            };
            string dst = "";
            //costruzione chiave a 12 bytes
            key_tab[0 + 0] = (key_0 >> 0) & 0xff;
            key_tab[0 + 0] %= 95;
            key_tab[0 + 3] = (key_0 >> 8) & 0xff;
            key_tab[0 + 3] %= 95;
            key_tab[0 + 6] = (key_0 >> 16) & 0xff;
            key_tab[0 + 6] %= 95;
            key_tab[0 + 9] = (key_0 >> 24) & 0xff;
            key_tab[0 + 9] %= 95;
            key_tab[1 + 0] = (key_1 >> 0) & 0xff;
            key_tab[1 + 0] %= 95;
            key_tab[1 + 3] = (key_1 >> 8) & 0xff;
            key_tab[1 + 3] %= 95;
            key_tab[1 + 6] = (key_1 >> 16) & 0xff;
            key_tab[1 + 6] %= 95;
            key_tab[1 + 9] = (key_1 >> 24) & 0xff;
            key_tab[1 + 9] %= 95;
            key_tab[2 + 0] = (key_2 >> 0) & 0xff;
            key_tab[2 + 0] %= 95;
            key_tab[2 + 3] = (key_2 >> 8) & 0xff;
            key_tab[2 + 3] %= 95;
            key_tab[2 + 6] = (key_2 >> 16) & 0xff;
            key_tab[2 + 6] %= 95;
            key_tab[2 + 9] = (key_2 >> 24) & 0xff;
            key_tab[2 + 9] %= 95;

            for (int i = 0; i < (3 * 4); i++)
            {
                // A zero entry would leave the shift unchanged, so it becomes 1; for example, a
                // byte of 190 reduces to 0 and ends here as 1.
                if (key_tab[i] == 0)
                    key_tab[i] = 1;
            }
            int indice = 0, key_offset = 0;
            uint scostamento = 0;
            for (indice = 0; indice < src.Length; indice++)
            {
                char c = src[indice];
                if (c == 0 || c == '\n')
                {
                    indice++;
                    dst += c;
                }
                else
                {
                    uint t = (uint)c;
                    switch (t)
                    {
                        case 28:
                            c = '\x0080';
                            break;
                        case 29:
                            c = '\x0081';
                            break;
                        case 30:
                            c = '\x0082';
                            break;
                        case 31:
                            c = '\x0083';
                            break;
                    }
                    if ((c >= ' ') && (c < 130))
                    {
                        c = (char)(c - ' ');
                        c = (char)tab_esa2chr_UI[c];
                        key_offset %= (3 * 4);
                        scostamento += key_tab[key_offset];
                        // Both terms are at most 94, so one subtraction keeps the sum within 0–94.
                        if (scostamento > 94)
                            scostamento -= 95;
                        c = (char)(c - scostamento);

                        // Wraps back by 95: a table value of 40 shifted by 20 gives 20, which
                        // becomes 115.
                        if (c < ' ')
                            c = (char)(c + 95);
                        if (c > 127)
                            c = (char)(c + 95);

                        // Advances by the decoded character's distance from space plus one, and is
                        // wrapped modulo 12 before its next use.
                        key_offset += c - ' ' + 1;
                        dst += c;
                    }
                    else
                    {
                        indice++;
                        dst += c;
                    }
                }
            }
            return dst;
        }
        
    }

}
