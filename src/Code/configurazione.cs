/*
 * Reads configuration files into global state. decifraConfigurazioneTarget decodes fixed lines of
 * a target file with DecifraStringa and stores the device type, MIX count and EU16 count in
 * VarGlo.vp. analizzaCfg rebuilds the list of outputs bound to PIDs and caps the fields it reads
 * per record by that MIX count, so with a MIX count of 0 no outputs are read. Both methods catch
 * any exception, log it and return false.
 */
using System;
using System.Text;

using System.IO;

namespace Cfg_x850.Code
{
    public class Configurazione
    {
        public uint numero_MIX()
        {
            return VarGlo.vp.CFG_NMIX;
        }
        public uint numero_EU16()
        {
            return VarGlo.vp.CFG_NEU16;
        }
        public void setNumero_EU16(uint value)
        {
            VarGlo.vp.CFG_NEU16=value;
        }
        public void setNumero_MIX(uint value)
        {
            VarGlo.vp.CFG_NMIX=value;
        }




        /// <summary>
        /// The field initializer creates this list before the constructor body runs, and the list's
        /// own constructor makes it the globally published output list.
        /// </summary>
        public ElencoUsciteCollegateAPid elencoUsciteCollegateAPid = new ElencoUsciteCollegateAPid();


        public Configurazione()
        {
            VarGlo.configurazione = this;
        }

        public bool analizzaCfg(string path)
        {
            bool f = false;

            // Cleared first so each run starts empty; if a run fails partway, the records added
            // before the failure remain.
            elencoUsciteCollegateAPid.clear();
                                                                                                                 
            try
            {
                string[] arrCfg;
                string sData;
                string[] arrElementi;



                arrCfg = System.IO.File.ReadAllLines(path, System.Text.Encoding.GetEncoding("iso-8859-1"));

                for (int i = 0; i < arrCfg.Length; i++)
                {

                    sData = arrCfg[i];

                    arrElementi = sData.Split(';');

                    int ulimtest, o, addr;

                    // Field 0 is the record code; only output records 103, 104 and 105 are used.
                    switch (arrElementi[0])
                    {
                        case "104":     //Dig.out.Heat.
                        case "105":     //Dig.Out.Cool.
                        case "103":     //An.Out.

                            ulimtest = arrElementi.Length;
                            //Va controllato perchè se cfg fatto con banco principale non può avere + elementi che banco secondario però in cfg è previsto un numero superiore.
                            //probabilmente per colpa di problemi di gestioe musica/installazioni. Faccio questo hotfix nonostante non mi piaccia sminchiare in fase di
                            //DeCompilazione.
                            if (ulimtest > numero_MIX() *4+2) ulimtest =(int)numero_MIX()*4+2;
    

                            // Field o holds the output for PID o-1: with CFG_NMIX 2 the cap is 10,
                            // so fields 2 to 9 give PIDs 1 to 8.
                            for (o = 2; o < ulimtest; o++)
                            {
                                addr = 0;
                                // Empty or non-numeric fields leave addr at 0 and are skipped; an
                                // output named on several lines keeps the PID from the first.
                                int.TryParse(arrElementi[o], out addr);
                                if (addr != 0)
                                {
                                    elencoUsciteCollegateAPid.add(addr, o - 1);

                                }
                            }

                            break;
                    }

                }
                f = true;

            }
            catch { VarGlo.tracciaEccezioni("Configurazione:analizzaCfg. Path = " + path+"\r\n"); }




            return f;
        }

        public bool decifraConfigurazioneTarget(string path, bool filedaStrumento)
        {
            bool f = false;


            // A missing file, fewer than six lines or a missing field 2 falls back to one MIX and
            // no EU16, keeping any CFG_TYPE already set.
            try
            {
                string[] arrFile = System.IO.File.ReadAllLines(path, System.Text.Encoding.GetEncoding("iso-8859-1"));
                // Each decoded line is split on ';' and its value is read from field 2; line index
                // 1 holds the type.
                string enc = DecifraStringa(arrFile[1], 17011956, 19550212, 2192519311);//Enc. target. Potrebbe essere una da 2850 ,3850 o Compact
                string[] arrElencoDati = enc.Split(';');
                // A nonzero type is kept; otherwise value 2 selects 3850 and anything else selects
                // 2850.
                if(VarGlo.vp.CFG_TYPE == 0)//Se non caricato da DB
                {
                     if( arrElencoDati[2] == "2") VarGlo.vp.CFG_TYPE=3850;
                     else VarGlo.vp.CFG_TYPE=2850;
                    
                }

                enc = DecifraStringa(arrFile[4], 17011956, 19550212, 2192519311);//Numero MIX
                arrElencoDati = enc.Split(';');
                uint ltemp = 0;
                // A field that fails to parse sets the count to 0.
                uint.TryParse(arrElencoDati[2], out ltemp);
                setNumero_MIX(ltemp);
                
                enc = DecifraStringa(arrFile[5], 17011956, 19550212, 2192519311);//Numero EU16
                arrElencoDati = enc.Split(';');
                ltemp = 0;
                uint.TryParse(arrElencoDati[2], out ltemp);
                setNumero_EU16(ltemp);
                





                f = true;
            }
            catch { setNumero_MIX(1); setNumero_EU16(0); VarGlo.tracciaEccezioni("Configurazione:decifraConfigurazioneTarget. Path = " + path+"\r\n"); }
            return f;
        }

        public string DecifraStringa(string src, uint key_0, uint key_1, uint key_2)
        {
            // Each key gives four bytes, each reduced modulo 95 and interleaved so that positions
            // 0 to 2 hold the low bytes of key_0, key_1 and key_2, followed by the next bytes.
            uint[] sk = new uint[12];
            const uint k1 = 95;
            uint[] tab_base_95 = { 108, 121, 63, 111, 47, 110, 58, 69, 98, 100, 66, 41, 117, 0, 80, 64, 124, 105, 59, 87, 97, 125, 55, 82, 52, 40, 88, 0, 112, 78, 73,
                                   85,79, 99, 115, 42,83, 106, 93, 57, 51, 74, 61,76, 103, 43, 84, 113, 37, 104, 95,53, 39, 114, 67, 38, 35, 34, 62, 70, 90, 119, 72, 56, 
                                   118, 101, 45, 81, 116, 68, 46, 48, 50, 77, 60, 123, 32, 96, 75, 109, 54, 120, 71, 86, 33, 107, 89, 94, 36, 92, 102, 122, 44, 65, 49, 126, 108, 91
                                 };

            uint aux;
            int j;
            uint e;			// Encrypted value
            int i;
            string nome = "";
            sk[0] = (uint)((key_0 & 0x000000FF) % 95);
            sk[3] = (uint)(((key_0 >> 8) & 0x000000FF) % 95);
            sk[6] = (uint)(((key_0 >> 16) & 0x000000FF) % 95);
            sk[9] = (uint)(((key_0 >> 24) & 0x000000FF) % 95);
            sk[1] = (uint)((key_1 & 0x000000FF) % 95);
            sk[4] = (uint)(((key_1 >> 8) & 0x000000FF) % 95);
            sk[7] = (uint)(((key_1 >> 16) & 0x000000FF) % 95);
            sk[10] = (uint)(((key_1 >> 24) & 0x000000FF) % 95);
            sk[2] = (uint)((key_2 & 0x000000FF) % 95);
            sk[5] = (uint)(((key_2 >> 8) & 0x000000FF) % 95);
            sk[8] = (uint)(((key_2 >> 16) & 0x000000FF) % 95);
            sk[11] = (uint)(((key_2 >> 24) & 0x000000FF) % 95);
            for (aux = 0; aux <= 11; aux++)
            {
                // Zero is raised to 1 so that every decoded character moves the offset.
                if (sk[aux] == 0) sk[aux] = 1;
            }

            j = 0; e = 0;

            for (i = 0; i < src.Length; i++)
            {
                {
                    char source = src[i];
                    if (source != 0 && source != '\n')
                    {
                        uint caratt = (uint)source;
                        //DecompilaChar
                        switch (caratt)
                        {
                            case 28: source = (char)(128); break;
                            case 29: source = (char)(129); break;
                            case 30: source = (char)(130); break;
                            case 31: source = (char)(131); break;
                        }

                        if (source >= 32 && source < 130)
                        {
                            source -= (char)(32);
                            source = (char)tab_base_95[source];	// Apply the string replacement table

                            j %= 12;
                            e += sk[j];			// Get the doubling index
                            if (e > k1 - 1) e -= k1;	// Adjust with the modular index

                            source -= (char)e;	// Subtract out the doubling matrix

                            if (source < 32) source += (char)95;	// 8-bit unsigned under flow adjust
                            // char arithmetic wraps at 16 bits, so a negative result becomes large
                            // and this test folds it back: 10 - 20 gives 65526, and adding 95
                            // wraps it to 85.
                            if (source > 127) source += (char)95;	// 8-bit unsigned over  flow adjust

                            // The next sub-key index depends on the decoded character, so each
                            // character steers the key used for the next one.
                            j += source - 32 + 1;

                            nome += source;
                        }
                        else
                        {
                            // Characters outside the decoded range, like NUL and newline below,
                            // are copied unchanged and the following character is skipped.
                            i++;
                            nome += source;
                        }
                    }
                    else
                    {
                        i++;
                        nome += source;
                    }


                }
            }
            return nome;
        }
    }
}
