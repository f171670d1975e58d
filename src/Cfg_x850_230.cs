/*
 * Holds the in-memory model of a device configuration read as semicolon-separated text lines. Each
 * elabora method splits a line on ';', takes the numeric record code from field 0 and reads its
 * value fields, mostly from index 2 on, into its own fields; codes a class does not list are
 * ignored. ClockInfos.Aggiorna goes the other way and writes stored arrays back into a line of the
 * same shape. CfgElement and CfgStringElement pair a label with a value, and FtpClientSetup and
 * CfgSetup expose their named elements also through arrays holding the same object references.
 * Variabile describes one variable, and three SortedList wrappers index variables by name, by
 * address, and by name for Modbus handling, the last drawing entries from VarGlo.variabiliDB.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Cfg_x850
{
    /// <summary>
    /// Plain data holder with no behaviour of its own; its four fields start as empty strings or
    /// zero.
    /// </summary>
    class OggettoModbus
    {
        public string nome = "";  // rappresenta il valore letto/scritto nella tabella [rete]
        public uint ipa = 0;    // Indirizzo assoluto nel file
        public int offset = 0;  // offset rispetto all'indirizzo assoluto
        public string address = "";   // indirizzo della stringa nella tabella [rete]
    }

    /// <summary>
    /// Describes one configuration variable: its table and Modbus addresses, type, name and display
    /// data. The raw value and the decimal count sit in private fields reached only through paired
    /// getter/setter methods, so outside code cannot skip the rules in comma().
    /// </summary>
    public class Variabile
    {
        public uint indirizzo = 0;       // indirizzo tabellare
        public uint indirizzo_assoluto = 0;       // indirizzo tabellare
        public uint indirizzoModbus = 0; // indirizzo nel file per modbus
        public tipoVar tipo;   // è una var analogica o digitale in
        public uint tipoint;   // è di tipo intero
        string valoreReale_ = "";    // valore reale - cosi' come mi arriva dal file.txt
        public string nome = "";          // nome in rete
        public string descrizione = "";   // descrizione in db
        public int numeroRigaInGriglia = -1; // in quale riga sara' visualizzata (per le variabili di sistema)
        public string scrittaInLinee = ""; // queste e le 2 sotto non sono utilizzate
        public string usataInLinee = "";
        public string noModifiable = ""; // per le decimali dove non è presente il valore modificabile
        /// <summary>
        /// valoreReale is a method pair rather than a property: the no-argument form returns the
        /// stored text and the one-argument form replaces it, with no parsing or checking, so the
        /// string keeps whatever form it was given.
        /// </summary>
        public string valoreReale() { return valoreReale_; }
        public void valoreReale(string value) { valoreReale_ = value; }
        public string unit = "";       // Uint di misura della variabile
        /// <summary>
        /// Stored decimal count; the setter keeps it between 0 and 5, and comma() may report a
        /// different number for some analog inputs.
        /// </summary>
        uint comma_ = 0;        // quanti decimali
        /// <summary>
        /// Returns the number of decimals to show. For an Analog_IN variable whose indirizzo is
        /// from 65 to 72 inclusive it returns 1 whatever was stored, so indirizzo 70 with comma_ 3
        /// yields 1 while indirizzo 64 or 73 yields 3; every other variable gets comma_.
        /// </summary>
        public uint comma()
        {
            if (tipo == tipoVar.Analog_IN)
            {
                if ((indirizzo > 64) && (indirizzo < 73))
                    return 1;
            }
            return comma_;
        }
        /// <summary>
        /// Clamps the request to at most 5: comma(2) stores 2 and comma(9) stores 5. The parameter
        /// is uint, so no lower bound needs checking.
        /// </summary>
        public void comma(uint valore)
        {
            if (valore <= 5) comma_ = valore; else comma_ = 5;
        }
        public uint sizeModbus = 0; // dimensione del dato in modbus (16=WORD=1regitro: 32=2registri)
    }

    /// <summary>
    /// Holds the weekly clock settings from records 169 and 233 to 240. elabora fills the arrays
    /// from a text line and Aggiorna writes them back into a line with the same code, so edits
    /// survive the round trip only when both calls go to the same instance. The 28-slot arrays take
    /// 28 consecutive fields, matching 4 × 7 as in the i * 7 + j indexing of the notes beside them.
    /// </summary>
    public class ClockInfos
    {
        public int cfg_169_num_clock_week;                     // clock_week_num;  Clock_Week_Num, IDC_SPIN169, 1, 1, 1, 4, 1, FE
        public int[] cfg_233_clock_week_en = new int[4];        // clock_week[i].enable = (BYTE)(cfg[233].section[3 + i].value); Clock_Week_En_169_00 + i, IDC_CHECK233_00 + i, 0, 0, 0, 1, 1, FE
        public int[] cfg_234_clock_week_rep = new int[4];       // clock_week[i].rep = (BYTE)(cfg[234].section[3 + i].value);	Clock_Week_Rep_169_00 + i, IDC_CHECK234_00 + i, 0, 0, 0, 1, 1, FE
        public int[] cfg_235_clock_start = new int[28];        // clock[i].days[j].clock_start = (BYTE)(cfg[235].section[7 + i * 7 + j].value); Clock_Start_169_00 + i * 7 + j, IDC_CLOCK_START_169_00 + i * 7 + j, 0, 0, 0, 255, 1, FE
        public int[] cfg_236_clock_stop = new int[28];
        public int[] cfg_237_start_h = new int[28];           // clock[i].days[j].start_h = (BYTE)(cfg[237].section[7 + i * 7 + j].value);	Start_H_169_00 + i * 7 + j, IDC_START_H_169_00 + i * 7 + j, 0, 0, 0, 255, 1, FE
        public int[] cfg_238_start_m = new int[28];
        public int[] cfg_239_stop_h = new int[28];
        public int[] cfg_240_stop_m = new int[28];

        /// <summary>
        /// Starts with one clock week and fills every week_values cell with a new DayValues. The
        /// week_values field initializer runs before this body even though it is written after it,
        /// so the 4 × 7 array already exists when the loop fills it; without the loop every cell
        /// would be null.
        /// </summary>
        public ClockInfos()
        {
            cfg_169_num_clock_week = 1;
            for (int i = 0; i < 4; i++)
                for (int j = 0; j < 7; j++)
                    week_values[i, j] = new DayValues();
        }

        /// <summary>
        /// Grid of 4 rows by 7 columns of DayValues. Neither elabora nor Aggiorna reads or writes
        /// it, so it does not follow the cfg_ arrays.
        /// </summary>
        public DayValues[,] week_values = new DayValues[4, 7];

        /// <summary>
        /// Parses one configuration line: splits on ';', takes the record code from field 0 and,
        /// for the codes handled here, stores fields starting at index 2. Field 1 is never read. A
        /// line with an unlisted code, or with a non-numeric field 0 (TryParse then leaves tipo at
        /// 0), changes nothing.
        /// </summary>
        public void elabora(string linea)
        {
            string[] cammi = linea.Split(';');

            int tipo = 0;
            int.TryParse(cammi[0], out tipo);
            switch (tipo)
            {
                case 169:
                    {
                        // A non-numeric field sets the week count to 0, because TryParse writes 0
                        // to its out argument on failure.
                        int.TryParse(cammi[2], out cfg_169_num_clock_week);
                        break;
                    }

                case 233:
                    {
                        // Fields 2 to 5 go to slots 0 to 3, and the line must have at least 6
                        // fields or indexing cammi throws IndexOutOfRangeException. TryParse
                        // writes straight into the array slot, so a bad field zeroes that slot
                        // instead of keeping its old value.
                        for (int i = 0; i < 4; i++)
                        {
                            int.TryParse(cammi[2 + i], out cfg_233_clock_week_en[i]);
                        }
                        break;
                    }

                case 234:
                    {
                        for (int i = 0; i < 4; i++)
                        {
                            int.TryParse(cammi[2 + i], out cfg_234_clock_week_rep[i]);
                        }
                        break;
                    }

                case 235:
                    {
                        // Fields 2 to 29 fill the 28 slots in order, so field 9 lands in slot 7.
                        // The line needs at least 30 fields; unlike EnergyInfos.elabora there is
                        // no length check. Cases 236 to 240 follow the same pattern for their own
                        // arrays.
                        for (int i = 0; i < 28; i++)
                        {
                            int.TryParse(cammi[2 + i], out cfg_235_clock_start[i]);
                        }
                        break;
                    }

                case 236:
                    {
                        for (int i = 0; i < 28; i++)
                        {
                            int.TryParse(cammi[2 + i], out cfg_236_clock_stop[i]);
                        }
                        break;
                    }

                case 237:
                    {
                        for (int i = 0; i < 28; i++)
                        {
                            int.TryParse(cammi[2 + i], out cfg_237_start_h[i]);
                        }
                        break;
                    }

                case 238:
                    {
                        for (int i = 0; i < 28; i++)
                        {
                            int.TryParse(cammi[2 + i], out cfg_238_start_m[i]);
                        }
                        break;
                    }

                case 239:
                    {
                        for (int i = 0; i < 28; i++)
                        {
                            int.TryParse(cammi[2 + i], out cfg_239_stop_h[i]);
                        }
                        break;
                    }

                case 240:
                    {
                        for (int i = 0; i < 28; i++)
                        {
                            int.TryParse(cammi[2 + i], out cfg_240_stop_m[i]);
                        }
                        break;
                    }
            }
        }

        /// <summary>
        /// Rebuilds a configuration line from the stored values, the reverse of elabora. Records 1
        /// and 2 are replaced whole by fixed text, record 1 taking VarGlo.vp.targetMaxVersion. For
        /// 233 to 240 only the value fields are overwritten, and every other field, field 1
        /// included, keeps its text. Any other code, 169 among them, is returned as given.
        /// </summary>
        public string Aggiorna(string linea)
        {
            string[] cammi = linea.Split(';');
            int tipo = 0;
            int.TryParse(cammi[0], out tipo);

            switch (tipo)
            {
                case 1:
                    {
                        // Builds the line from scratch, so extra fields of the incoming record 1
                        // are dropped and the result always ends with ';'.
                        linea = "1;VERSION;" + VarGlo.vp.targetMaxVersion + ";";
                        break;
                    }

                case 2:
                    {
                        // Replaces the incoming record 2 with a fixed literal and drops whatever
                        // value the line carried.
                        linea = "2;MAC;00:00:00:00:00:00;";
                        break;
                    }

                case 233:
                    {
                        // Overwrites fields 2 to 5 in place, so the incoming line needs at least 6
                        // fields, the same as for elabora.
                        for (int i = 0; i < 4; i++)
                        {
                            cammi[2 + i] = cfg_233_clock_week_en[i].ToString();
                        }
                        // string.Join rebuilds the line from every split piece, so fields after
                        // the value block and a trailing empty piece are kept: '233;x;1;1;0;0;'
                        // splits into 7 pieces, the last one empty, and comes back as 7 pieces
                        // with its final ';'.
                        linea = string.Join(";", cammi);
                        break;
                    }

                case 234:
                    {
                        for (int i = 0; i < 4; i++)
                        {
                            cammi[2 + i] = cfg_234_clock_week_rep[i].ToString();
                        }
                        linea = string.Join(";", cammi);
                        break;
                    }

                case 235:
                    {
                        // Writes the 28 stored values into fields 2 to 29 through int.ToString(),
                        // so a field read from '05' or ' 5' comes back as '5'. Cases 236 to 240 do
                        // the same for their arrays.
                        for (int i = 0; i < 28; i++)
                        {
                            cammi[2 + i] = cfg_235_clock_start[i].ToString();
                        }
                        linea = string.Join(";", cammi);
                        break;
                    }

                case 236:
                    {
                        for (int i = 0; i < 28; i++)
                        {
                            cammi[2 + i] = cfg_236_clock_stop[i].ToString();
                        }
                        linea = string.Join(";", cammi);
                        break;
                    }

                case 237:
                    {
                        for (int i = 0; i < 28; i++)
                        {
                            cammi[2 + i] = cfg_237_start_h[i].ToString();
                        }
                        linea = string.Join(";", cammi);
                        break;
                    }

                case 238:
                    {
                        for (int i = 0; i < 28; i++)
                        {
                            cammi[2 + i] = cfg_238_start_m[i].ToString();
                        }
                        linea = string.Join(";", cammi);
                        break;
                    }

                case 239:
                    {
                        for (int i = 0; i < 28; i++)
                        {
                            cammi[2 + i] = cfg_239_stop_h[i].ToString();
                        }
                        linea = string.Join(";", cammi);
                        break;
                    }

                case 240:
                    {
                        for (int i = 0; i < 28; i++)
                        {
                            cammi[2 + i] = cfg_240_stop_m[i].ToString();
                        }
                        linea = string.Join(";", cammi);
                        break;
                    }
            }
            return linea;
        }
    }

    /// <summary>
    /// Six integers for one day cell of ClockInfos.week_values; they start at 0.
    /// </summary>
    public class DayValues
    {
        public int[] val = new int[6];
    }

    /// <summary>
    /// Holds the FTP client settings as CfgElement and CfgStringElement objects. Each setting has
    /// its own named field, and Init also places the same objects in ftpElements and
    /// ftpStringElements, so a change made through either route is seen through the other. The
    /// constructor runs only Init, so values and descriptions stay 0 or empty until Clear or
    /// elabora sets them.
    /// </summary>
    public class FtpClientSetup
    {
        /// <summary>
        /// 24 slots for the numeric settings. Init fills 0 to 3, 5 to 8 and 10 to 23 and leaves
        /// slots 4 and 9 null, so any loop over the array must skip null entries.
        /// </summary>
        public CfgElement[] ftpElements = new CfgElement[24];
        public CfgElement ftpOpt_IP1_1 = new CfgElement();
        public CfgElement ftpOpt_IP1_2 = new CfgElement();
        public CfgElement ftpOpt_IP1_3 = new CfgElement();
        public CfgElement ftpOpt_IP1_4 = new CfgElement();
        public CfgElement ftpOpt_IP2_1 = new CfgElement();
        public CfgElement ftpOpt_IP2_2 = new CfgElement();
        public CfgElement ftpOpt_IP2_3 = new CfgElement();
        public CfgElement ftpOpt_IP2_4 = new CfgElement();
        public CfgElement ftpOpt_Port = new CfgElement();
        public CfgElement ftpOpt_Hours_Check = new CfgElement();
        public CfgElement ftpOpt_Hours_Value = new CfgElement();
        public CfgElement ftpOpt_Cycle_Check = new CfgElement();
        public CfgElement ftpOpt_Cycle_Value = new CfgElement();
        public CfgElement ftpOpt_Cycle_Value_H = new CfgElement();
        public CfgElement ftpOpt_Cycle_Value_M = new CfgElement();
        public CfgElement ftpOpt_Report_Check = new CfgElement();
        public CfgElement ftpOpt_Report_Value = new CfgElement();
        public CfgElement ftpOpt_History_Check = new CfgElement();
        public CfgElement ftpOpt_History_Value = new CfgElement();
        public CfgElement ftpOpt_Audit_Check = new CfgElement();
        public CfgElement ftpOpt_Audit_Value = new CfgElement();
        public CfgElement ftpOpt_Enable = new CfgElement();

        /// <summary>
        /// Four string settings in the order user, password, path and alias, as Init assigns them.
        /// </summary>
        public CfgStringElement[] ftpStringElements = new CfgStringElement[4];
        public CfgStringElement ftpOpt_User = new CfgStringElement();
        public CfgStringElement ftpOpt_Pasw = new CfgStringElement();
        public CfgStringElement ftpOpt_Path = new CfgStringElement();
        public CfgStringElement ftpOpt_Alias = new CfgStringElement();


        public FtpClientSetup()
        {
            Init();
        }

        /// <summary>
        /// Links the array slots to the named fields. After Init each used slot refers to the same
        /// instance as its field, which is why values set by elabora or Clear through the fields
        /// show up in the arrays.
        /// </summary>
        public void Init()
        {
            ftpElements[0] = new CfgElement();
            ftpElements[0] = this.ftpOpt_IP1_1;
            ftpElements[1] = new CfgElement();
            ftpElements[1] = this.ftpOpt_IP1_2;
            ftpElements[2] = new CfgElement();
            ftpElements[2] = this.ftpOpt_IP1_3;
            ftpElements[3] = new CfgElement();
            ftpElements[3] = this.ftpOpt_IP1_4;

            ftpElements[5] = new CfgElement();
            ftpElements[5] = this.ftpOpt_IP2_1;
            ftpElements[6] = new CfgElement();
            ftpElements[6] = this.ftpOpt_IP2_2;
            ftpElements[7] = new CfgElement();
            ftpElements[7] = this.ftpOpt_IP2_3;
            ftpElements[8] = new CfgElement();
            ftpElements[8] = this.ftpOpt_IP2_4;
            ftpElements[10] = new CfgElement();
            ftpElements[10] = this.ftpOpt_Port;

            ftpElements[11] = new CfgElement();
            ftpElements[11] = this.ftpOpt_Hours_Check;

            ftpElements[12] = new CfgElement();
            ftpElements[12] = this.ftpOpt_Hours_Value;

            ftpElements[13] = new CfgElement();
            ftpElements[13] = this.ftpOpt_Cycle_Check;
 
            ftpElements[14] = new CfgElement();
            ftpElements[14] = this.ftpOpt_Cycle_Value;
            ftpElements[15] = new CfgElement();
            ftpElements[15] = this.ftpOpt_Cycle_Value_H;
            ftpElements[16] = new CfgElement();
            ftpElements[16] = this.ftpOpt_Cycle_Value_M;

            ftpElements[17] = new CfgElement();
            ftpElements[17] = this.ftpOpt_Report_Check;
            ftpElements[18] = new CfgElement();
            ftpElements[18] = this.ftpOpt_Report_Value;

            ftpElements[19] = new CfgElement();
            ftpElements[19] = this.ftpOpt_History_Check;
            ftpElements[20] = new CfgElement();
            ftpElements[20] = this.ftpOpt_History_Value;

            ftpElements[21] = new CfgElement();
            ftpElements[21] = this.ftpOpt_Audit_Check;
            ftpElements[22] = new CfgElement();
            ftpElements[22] = this.ftpOpt_Audit_Value;
            ftpElements[23] = new CfgElement();
            ftpElements[23] = this.ftpOpt_Enable;



            ftpStringElements[0] = new CfgStringElement();
            ftpStringElements[0] = this.ftpOpt_User;
            ftpStringElements[1] = new CfgStringElement();
            ftpStringElements[1] = this.ftpOpt_Pasw;
            ftpStringElements[2] = new CfgStringElement();
            ftpStringElements[2] = this.ftpOpt_Path;
            ftpStringElements[3] = new CfgStringElement();
            ftpStringElements[3] = this.ftpOpt_Alias;
        }

        /// <summary>
        /// Resets the settings to defaults and sets every Description label. Besides zeros it sets
        /// Hours_Value 1, Cycle_Check 1, Cycle_Value 7, Cycle_Value_H 12, Report_Value 1 and the
        /// path 'data/archive'. ftpOpt_Port is not touched, so it keeps its current value and its
        /// empty description.
        /// </summary>
        public void Clear()
        {
            this.ftpOpt_IP1_1.Value = 0;
            this.ftpOpt_IP1_2.Value = 0;
            this.ftpOpt_IP1_3.Value = 0;
            this.ftpOpt_IP1_4.Value = 0;
            this.ftpOpt_IP2_1.Value = 0;
            this.ftpOpt_IP2_2.Value = 0;
            this.ftpOpt_IP2_3.Value = 0;
            this.ftpOpt_IP2_4.Value = 0;
            this.ftpOpt_Hours_Check.Value = 0;
            this.ftpOpt_Hours_Value.Value = 1;
            this.ftpOpt_Cycle_Check.Value = 1;
            this.ftpOpt_Cycle_Value.Value = 7;
            this.ftpOpt_Cycle_Value_H.Value = 12;
            this.ftpOpt_Cycle_Value_M.Value = 0;
            this.ftpOpt_Report_Check.Value = 0;
            this.ftpOpt_Report_Value.Value = 1;
            this.ftpOpt_History_Check.Value = 0;
            this.ftpOpt_History_Value.Value = 0;
            this.ftpOpt_Audit_Check.Value = 0;
            this.ftpOpt_Audit_Value.Value = 0;
            this.ftpOpt_Enable.Value = 0;
            this.ftpOpt_IP1_1.Description = "FTP_IP1_1";
            this.ftpOpt_IP1_2.Description = "FTP_IP1_2";
            this.ftpOpt_IP1_3.Description = "FTP_IP1_3";
            this.ftpOpt_IP1_4.Description = "FTP_IP1_4";
            this.ftpOpt_IP2_1.Description = "FTP_IP2_1";
            this.ftpOpt_IP2_2.Description = "FTP_IP2_2";
            this.ftpOpt_IP2_3.Description = "FTP_IP2_3";
            this.ftpOpt_IP2_4.Description = "FTP_IP2_4";
            this.ftpOpt_Hours_Check.Description = "FTPCycleHourCheck";
            this.ftpOpt_Hours_Value.Description = "FTPCycleHourValue";
            this.ftpOpt_Cycle_Check.Description = "FTPCycleTimeCheck";
            this.ftpOpt_Cycle_Value.Description = "FTPCycleTimeSelection";
            this.ftpOpt_Cycle_Value_H.Description = "FTPCycleTimeValueH";
            this.ftpOpt_Cycle_Value_M.Description = "FTPCycleTimeValueM";
            this.ftpOpt_Report_Check.Description = "FTPCheckReport";
            this.ftpOpt_Report_Value.Description = "FTPTypeReport";
            this.ftpOpt_History_Check.Description = "FTPCheckHistory";
            this.ftpOpt_History_Value.Description = "FTPTypeHistory";
            this.ftpOpt_Audit_Check.Description = "FTPCheckAudit";
            this.ftpOpt_Audit_Value.Description = "FTPTypeAudit";
            this.ftpOpt_Enable.Description = "FTPEnable";

            this.ftpOpt_User.Value = "";
            this.ftpOpt_Pasw.Value = "";
            this.ftpOpt_Path.Value = "data/archive";
            this.ftpOpt_Alias.Value = "";


            this.ftpOpt_User.Description = "FTPUser";
            this.ftpOpt_Pasw.Description = "FTPPassw";
            this.ftpOpt_Path.Description = "FTPPAth";
            this.ftpOpt_Alias.Description = "FTPAlias";
        }

        /// <summary>
        /// Parses one configuration line for records 11 to 17, 20 to 22, 30 to 32 and 100, with the
        /// code in field 0 and values from field 2; other codes are ignored. Every numeric field
        /// goes through TryParse into the shared val, so a non-numeric field stores 0.
        /// </summary>
        public void elabora(string linea)
        {
            string[] cammi, number;
            int tipo, val;
            cammi = linea.Split(';');
            tipo = 0;
            int.TryParse(cammi[0], out tipo);
            val = 0;
            switch (tipo)
            {
                case 11:
                    {
                        number = cammi[2].Split('.');
                        int.TryParse(number[0], out val);
                        this.ftpOpt_IP1_1.Value = val;
                        int.TryParse(number[1], out val);
                        this.ftpOpt_IP1_2.Value = val;
                        int.TryParse(number[2], out val);
                        this.ftpOpt_IP1_3.Value = val;
                        int.TryParse(number[3], out val);
                        this.ftpOpt_IP1_4.Value = val;
                        break;
                    }
                case 12:
                    {
                        number = cammi[2].Split('.');
                        int.TryParse(number[0], out val);
                        this.ftpOpt_IP2_1.Value = val;
                        int.TryParse(number[1], out val);
                        this.ftpOpt_IP2_2.Value = val;
                        int.TryParse(number[2], out val);
                        this.ftpOpt_IP2_3.Value = val;
                        int.TryParse(number[3], out val);
                        this.ftpOpt_IP2_4.Value = val;
                        break;
                    }
                case 13:
                    {
                        int.TryParse(cammi[2], out val);
                        this.ftpOpt_Port.Value = val;
                        break;
                    }
                case 14:
                    {
                        // String records are copied as they are, without trimming. A value
                        // containing ';' keeps only its first part, because the line was already
                        // split on that character.
                        this.ftpOpt_User.Value = cammi[2];
                        break;
                    }
                case 15:
                    {
                        this.ftpOpt_Pasw.Value = cammi[2];
                        break;
                    }
                case 16:
                    {
                        this.ftpOpt_Path.Value = cammi[2];
                        break;
                    }
                case 17:
                    {
                        this.ftpOpt_Alias.Value = cammi[2];
                        break;
                    }
                case 20:
                    {
                        // Keeps the two checks mutually exclusive: 0 selects hour mode
                        // (Hours_Check 1, Cycle_Check 0) and any other number selects cycle mode.
                        // A non-numeric field parses as 0 and so also selects hour mode.
                        int.TryParse(cammi[2], out val);
                        if (val == 0)
                        {
                            this.ftpOpt_Hours_Check.Value = 1;
                            this.ftpOpt_Cycle_Check.Value = 0;
                            break;
                        }
                        this.ftpOpt_Hours_Check.Value = 0;
                        this.ftpOpt_Cycle_Check.Value = 1;
                        break;
                    }
                case 21:
                    {
                        int.TryParse(cammi[2], out val);
                        this.ftpOpt_Hours_Value.Value = val;
                        break;
                    }
                case 22:
                    {
                        int.TryParse(cammi[2], out val);
                        this.ftpOpt_Cycle_Value.Value = val;
                        // Field 3 is split on ':' into hours and minutes: '12:30' sets
                        // Cycle_Value_H 12 and Cycle_Value_M 30. Without a ':' there is no
                        // number[1] and an IndexOutOfRangeException follows.
                        number = cammi[3].Split(':');
                        int.TryParse(number[0], out val);
                        this.ftpOpt_Cycle_Value_H.Value = val;
                        int.TryParse(number[1], out val);
                        this.ftpOpt_Cycle_Value_M.Value = val;
                        break;
                    }
                case 30:
                    {
                        // Records 30, 31 and 32 share one layout: field 2 is the check flag and
                        // field 3 the type value, each stored as parsed without range checks.
                        int.TryParse(cammi[2], out val);
                        this.ftpOpt_Report_Check.Value = val;
                        int.TryParse(cammi[3], out val);
                        this.ftpOpt_Report_Value.Value = val;
                        break;
                    }
                case 31:
                    {
                        int.TryParse(cammi[2], out val);
                        this.ftpOpt_History_Check.Value = val;
                        int.TryParse(cammi[3], out val);
                        this.ftpOpt_History_Value.Value = val;
                        break;
                    }
                case 32:
                    {
                        int.TryParse(cammi[2], out val);
                        this.ftpOpt_Audit_Check.Value = val;
                        int.TryParse(cammi[3], out val);
                        this.ftpOpt_Audit_Value.Value = val;
                        break;
                    }
                case 100:
                    {
                        int.TryParse(cammi[2], out val);
                        this.ftpOpt_Enable.Value = val;
                        break;
                    }
            }
        }
    }

    /// <summary>
    /// Holds general device options read from configuration lines. The constructor runs Init then
    /// Clear, so unlike FtpClientSetup a new instance already has its defaults and descriptions.
    /// cfgElements lists the 17 options from PageStart to KeyDisable; the five password elements
    /// are reached only through their own fields and get no Description.
    /// </summary>
    public class CfgSetup
    {

        /// <summary>
        /// Init fills every slot from 0 to 16, in field declaration order, with the same instances
        /// as the named fields.
        /// </summary>
        public CfgElement[] cfgElements = new CfgElement[17];
        public CfgElement cfgOpt_PageStart = new CfgElement();
        public CfgElement cfgOpt_SubPageStart = new CfgElement();
        public CfgElement cfgOpt_AckAlarm = new CfgElement();
        public CfgElement cfgOpt_SDSave = new CfgElement();
        public CfgElement cfgOpt_DisableStartupPopup = new CfgElement();
        public CfgElement cfgOpt_PBScale = new CfgElement();
        public CfgElement cfgOpt_PrgRead = new CfgElement();
        public CfgElement cfgOpt_Template = new CfgElement();
        public CfgElement cfgOpt_CommaFormat = new CfgElement();
        public CfgElement cfgOpt_PrgCommand = new CfgElement();
        public CfgElement cfgOpt_SPSegment = new CfgElement();
        public CfgElement cfgOpt_DatalogHide = new CfgElement();
        public CfgElement cfgOpt_StopRecorder = new CfgElement();
        public CfgElement cfgOpt_ClockNumber = new CfgElement();
        public CfgElement cfgOpt_NumberProgram = new CfgElement();
        public CfgElement cfgOpt_IdleTime = new CfgElement();
        public CfgElement cfgOpt_KeyDisable = new CfgElement();
        // password policy, record 193 (CFR)
        public CfgElement cfgOpt_PasswordLen = new CfgElement();
        public CfgElement cfgOpt_PasswordTry = new CfgElement();
        public CfgElement cfgOpt_PasswordDay = new CfgElement();
        public CfgElement cfgOpt_PasswordRes = new CfgElement();
        public CfgElement cfgOpt_PasswordCpx = new CfgElement();

        public int index173 = -1;

        public CfgSetup()
        {
            Init();
            Clear();
        }

        /// <summary>
        /// Points each of the 17 array slots at the matching field's object, so values read by
        /// elabora through the fields show up in cfgElements.
        /// </summary>
        public void Init()
        {
            cfgElements[0] = new CfgElement();
            cfgElements[0] = this.cfgOpt_PageStart;
            cfgElements[1] = new CfgElement();
            cfgElements[1] = this.cfgOpt_SubPageStart;
            cfgElements[2] = new CfgElement();
            cfgElements[2] = this.cfgOpt_AckAlarm;
            cfgElements[3] = new CfgElement();
            cfgElements[3] = this.cfgOpt_SDSave;
            cfgElements[4] = new CfgElement();
            cfgElements[4] = this.cfgOpt_DisableStartupPopup;
            cfgElements[5] = new CfgElement();
            cfgElements[5] = this.cfgOpt_PBScale;
            cfgElements[6] = new CfgElement();
            cfgElements[6] = this.cfgOpt_PrgRead;
            cfgElements[7] = new CfgElement();
            cfgElements[7] = this.cfgOpt_Template;
            cfgElements[8] = new CfgElement();
            cfgElements[8] = this.cfgOpt_CommaFormat;
            cfgElements[9] = new CfgElement();
            cfgElements[9] = this.cfgOpt_PrgCommand;
            cfgElements[10] = new CfgElement();
            cfgElements[10] = this.cfgOpt_SPSegment;
            cfgElements[11] = new CfgElement();
            cfgElements[11] = this.cfgOpt_DatalogHide;
            cfgElements[12] = new CfgElement();
            cfgElements[12] = this.cfgOpt_StopRecorder;
            cfgElements[13] = new CfgElement();
            cfgElements[13] = this.cfgOpt_ClockNumber;
            cfgElements[14] = new CfgElement();
            cfgElements[14] = this.cfgOpt_NumberProgram;
            cfgElements[15] = new CfgElement();
            cfgElements[15] = this.cfgOpt_IdleTime;
            cfgElements[16] = new CfgElement();
            cfgElements[16] = this.cfgOpt_KeyDisable;
        }

        /// <summary>
        /// Sets the defaults used before any line is parsed: zero for most options, NumberProgram 1
        /// and IdleTime 30, plus the password values below. It then gives the 17 listed options
        /// their Description labels.
        /// </summary>
        public void Clear()
        {
            this.cfgOpt_PageStart.Value = 0;
            this.cfgOpt_SubPageStart.Value = 0;
            this.cfgOpt_AckAlarm.Value = 0;
            this.cfgOpt_SDSave.Value = 0;
            this.cfgOpt_DisableStartupPopup.Value = 0;
            this.cfgOpt_PBScale.Value = 0;
            this.cfgOpt_PrgRead.Value = 0;
            this.cfgOpt_Template.Value = 0;
            this.cfgOpt_CommaFormat.Value = 0;
            this.cfgOpt_PrgCommand.Value = 0;
            this.cfgOpt_SPSegment.Value = 0;
            this.cfgOpt_DatalogHide.Value = 0;
            this.cfgOpt_StopRecorder.Value = 0;
            this.cfgOpt_ClockNumber.Value = 0;
            this.cfgOpt_NumberProgram.Value = 1;
            this.cfgOpt_IdleTime.Value = 30;
            this.cfgOpt_KeyDisable.Value = 0;
            // Without record 193: length 6 as ManageUser, one attempt and one day (the lowest the setup page takes).
            this.cfgOpt_PasswordLen.Value = 6;
            this.cfgOpt_PasswordTry.Value = 1;
            this.cfgOpt_PasswordDay.Value = 1;
            this.cfgOpt_PasswordRes.Value = 0;
            this.cfgOpt_PasswordCpx.Value = 0;

            this.cfgOpt_PageStart.Description = "StartPage";
            this.cfgOpt_SubPageStart.Description = "StartSubPage";
            this.cfgOpt_AckAlarm.Description = "AckAlarm";
            this.cfgOpt_SDSave.Description = "SDSave";
            this.cfgOpt_DisableStartupPopup.Description = "DisableStartupPopup";
            this.cfgOpt_PBScale.Description = "PBScale";
            this.cfgOpt_PrgRead.Description = "PrgRead";
            this.cfgOpt_Template.Description = "Template";
            this.cfgOpt_CommaFormat.Description = "CommaFormat";
            this.cfgOpt_PrgCommand.Description = "PrgCommand";
            this.cfgOpt_SPSegment.Description = "SPSegment";
            this.cfgOpt_DatalogHide.Description = "DatalogHide";
            this.cfgOpt_StopRecorder.Description = "StopRecorder";
            this.cfgOpt_ClockNumber.Description = "ClockNumber";
            this.cfgOpt_NumberProgram.Description = "NumberProgram";
            this.cfgOpt_IdleTime.Description = "IdleTime";
            this.cfgOpt_KeyDisable.Description = "KeyDisable";
        }

        /// <summary>
        /// Parses one configuration line, taking the record code from field 0 and most values from
        /// field 2. Unknown codes leave the settings unchanged, and a non-numeric value field
        /// stores 0.
        /// </summary>
        public void elabora(string linea)
        {
            string[] cammi = linea.Split(';');

            int tipo = 0;
            int.TryParse(cammi[0], out tipo);

            int val = 0;

            switch (tipo)
            {
                case 128:
                    {
                        // Record 128 holds two values, in fields 2 and 4; field 3 is skipped, and
                        // the line needs at least 5 fields.
                        int.TryParse(cammi[2], out val);
                        this.cfgOpt_PageStart.Value = val;

                        int.TryParse(cammi[4], out val);
                        this.cfgOpt_SubPageStart.Value = val;
                        break;
                    }

                case 120:
                    {
                        int.TryParse(cammi[2], out val);
                        this.cfgOpt_DisableStartupPopup.Value = val;
                        break;
                    }

                case 160:
                    {
                        int.TryParse(cammi[2], out val);
                        // Integer division by 60000 truncates toward zero: 1800000 gives 30 and
                        // 59999 gives 0.
                        this.cfgOpt_IdleTime.Value = val / 60000;
                        break;
                    }

                case 129:
                    {
                        int.TryParse(cammi[2], out val);
                        this.cfgOpt_PrgRead.Value = val;
                        break;
                    }

                case 163:
                    {
                        int.TryParse(cammi[2], out val);
                        this.cfgOpt_PrgCommand.Value = val;
                        break;
                    }

                case 164:
                    {
                        int.TryParse(cammi[2], out val);
                        this.cfgOpt_NumberProgram.Value = val;
                        break;
                    }

                case 167:
                    {
                        int.TryParse(cammi[2], out val);
                        this.cfgOpt_Template.Value = val;
                        break;
                    }
                case 168:
                    {
                        int.TryParse(cammi[2], out val);
                        this.cfgOpt_SPSegment.Value = val;
                        break;
                    }

                case 169:
                    {
                        // Record 169 is also read by ClockInfos.elabora into
                        // cfg_169_num_clock_week. Each class keeps its own copy, so the two match
                        // only when both parse the same line.
                        int.TryParse(cammi[2], out val);
                        this.cfgOpt_ClockNumber.Value = val;
                        break;
                    }


                case 170:
                    {
                        int.TryParse(cammi[2], out val);
                        this.cfgOpt_AckAlarm.Value = val;
                        break;
                    }

                case 173:
                    {
                        int.TryParse(cammi[2], out val);
                        this.cfgOpt_SDSave.Value = val;
                        break;
                    }

                case 178:
                    {
                        int.TryParse(cammi[2], out val);
                        this.cfgOpt_PBScale.Value = val;
                        break;
                    }

                case 221:
                    {
                        // Only the record's presence counts: its fields are not read and
                        // DatalogHide becomes 1. Nothing in elabora sets it back to 0; only Clear
                        // does.
                        this.cfgOpt_DatalogHide.Value = 1;
                        break;
                    }

                case 226:
                    {
                        int.TryParse(cammi[2], out val);
                        this.cfgOpt_KeyDisable.Value = val;
                        break;
                    }

                // Record 193 keeps its values at fields 3, 5, 7, 9 and 11, where SetupUserControl.Aggiorna writes them.
                case 193:
                    {
                        // The line must have at least 12 fields, or reading field 11 throws
                        // IndexOutOfRangeException. The values are stored without range checks.
                        int.TryParse(cammi[3], out val);
                        this.cfgOpt_PasswordLen.Value = val;
                        int.TryParse(cammi[5], out val);
                        this.cfgOpt_PasswordTry.Value = val;
                        int.TryParse(cammi[7], out val);
                        this.cfgOpt_PasswordDay.Value = val;
                        int.TryParse(cammi[9], out val);
                        this.cfgOpt_PasswordRes.Value = val;
                        int.TryParse(cammi[11], out val);
                        this.cfgOpt_PasswordCpx.Value = val;
                        break;
                    }

                case 251:
                    {
                        int.TryParse(cammi[2], out val);
                        this.cfgOpt_StopRecorder.Value = val;
                        break;
                    }

                case 301:
                    {
                        int.TryParse(cammi[2], out val);
                        this.cfgOpt_CommaFormat.Value = val;
                        break;
                    }
            }
        }
    }

    /// <summary>
    /// Pairs a text label with an integer value. Both properties are plain get/set over private
    /// fields that start as empty and 0, with no validation.
    /// </summary>
    public class CfgElement
    {
        private string _description = "";
        private int _value = 0;

        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }

        public int Value
        {
            get { return _value; }
            set { _value = value; }
        }
    }

    /// <summary>
    /// Same as CfgElement but with a string value, which starts empty.
    /// </summary>
    public class CfgStringElement
    {
        private string _description = "";
        private string _value = "";

        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }

        public string Value
        {
            get { return _value; }
            set { _value = value; }
        }
    }

    /// <summary>
    /// Holds the four energy-count arrays from records 209 and 211 to 213. The constructor zeroes
    /// them through Clear, and elabora fills them from configuration lines, checking every index so
    /// that a short line only updates the slots it reaches.
    /// </summary>
    public class EnergyInfos
    {
        public int[] count_energy_power_209 = new int[48];      // count_energy_power[i] = (BYTE)(cfg[209].section[2 + i].value);  Count_Energy_Power_209_00 + i, IDC_COUNT_ENERGY_POWER_209_00 + i, 0, 0, 0, 1, 1, FE
        public int[] count_energy_power_pid_h_211 = new int[16];     //count_energy_power_pid_h[i] = (BYTE)(cfg[211].section[2 + i].value);	Count_Energy_Power_PID_H_211_00 + i, IDC_COUNT_ENERGY_POWER_PID_H_211_00 + i, 0, 0, 0, 1, 1, FE
        public int[] count_energy_power_pid_c_212 = new int[16];     //count_energy_power_pid_c[i] = (BYTE)(cfg[212].section[2 + i].value);	Count_Energy_Power_PID_C_212_00 + i, IDC_COUNT_ENERGY_POWER_PID_C_212_00 + i, 0, 0, 0, 1, 1, FE
        public int[] count_energy_voltage_pid_213 = new int[16];  //count_energy_voltage_pid[i] = (BYTE)(cfg[213].section[2 + i].value);	Count_Energy_Voltage_PID_213_00 + i, IDC_COUNT_ENERGY_VOLTAGE_PID_213_00 + i, 0, 0, 0, 1, 1, FE

        public EnergyInfos()
        {
            Clear();
        }

        /// <summary>
        /// One loop of 48 steps zeroes the 48-slot array. The z &lt; 16 test lets the same loop
        /// clear the three 16-slot arrays without going past their end.
        /// </summary>
        public void Clear()
        {
            for (int z = 0; z < 48; z++)
            {
                this.count_energy_power_209[z] = 0;
                if (z < 16)
                {
                    this.count_energy_power_pid_h_211[z] = 0;
                    this.count_energy_power_pid_c_212[z] = 0;
                    this.count_energy_voltage_pid_213[z] = 0;
                }
            }
        }

        /// <summary>
        /// Parses a record 209, 211, 212 or 213 line, putting field 2 + j into slot j. The length
        /// check stops at the last field, so '211;x;1;0' (4 fields) sets slots 0 and 1 and leaves 2
        /// to 15 unchanged. Fields beyond the array size are ignored, and other codes do nothing.
        /// </summary>
        public void elabora(string linea)
        {
            string[] cammi = linea.Split(';');

            int tipo = 0;
            int.TryParse(cammi[0], out tipo);

            switch (tipo)
            {
                case 209:
                    {
                        for (int j = 0; j < 48; j++)
                        {
                            if (cammi.Length > (2 + j))
                            {
                                int.TryParse(cammi[2 + j], out count_energy_power_209[j]);
                            }
                        }
                        break;
                    }

                case 211:
                    {
                        for (int j = 0; j < 16; j++)
                        {
                            if (cammi.Length > (2 + j))
                            {
                                int.TryParse(cammi[2 + j], out count_energy_power_pid_h_211[j]);
                            }
                        }
                        break;
                    }

                case 212:
                    {
                        for (int j = 0; j < 16; j++)
                        {
                            if (cammi.Length > (2 + j))
                            {
                                int.TryParse(cammi[2 + j], out count_energy_power_pid_c_212[j]);
                            }
                        }
                        break;
                    }

                case 213:
                    {
                        for (int j = 0; j < 16; j++)
                        {
                            if (cammi.Length > (2 + j))
                            {
                                int.TryParse(cammi[2 + j], out count_energy_voltage_pid_213[j]);
                            }
                        }
                        break;
                    }
            }
        }
    }

    /// <summary>
    /// Keeps variables keyed by string in a SortedList, so get(int) walks them in key order as set
    /// by the list's default comparer. Keys must not be null, because SortedList rejects null keys.
    /// </summary>
    internal class ElencoVariabiliOrdineAlfabetico
    {
        SortedList elencoVariabiliOrdineAlfabetico = new System.Collections.SortedList();
        /// <summary>
        /// Inserts or replaces. It returns true for a new key and false when v overwrote an
        /// existing entry, so count() grows only for new keys. The Contains test matters because
        /// SortedList.Add throws ArgumentException on a duplicate key.
        /// </summary>
        public bool add(string key, Variabile v)
        {
            bool aggiunto = true;
            if (elencoVariabiliOrdineAlfabetico.Contains(key))
            {
                aggiunto = false;
                elencoVariabiliOrdineAlfabetico[key] = v;

            }
            else
            {
                elencoVariabiliOrdineAlfabetico.Add(key, v);
            }
            return aggiunto;
        }

        public void clear()
        {
            elencoVariabiliOrdineAlfabetico.Clear();
        }

        public bool contains(string value)
        {
            return (elencoVariabiliOrdineAlfabetico.Contains(value));
        }

        public int count()
        {
            return elencoVariabiliOrdineAlfabetico.Count;
        }

        /// <summary>
        /// Returns null when the key is absent, since the SortedList indexer yields null for a
        /// missing key and the cast passes null through.
        /// </summary>
        public Variabile get(string key)
        {
            return (Variabile)elencoVariabiliOrdineAlfabetico[key];
        }

        /// <summary>
        /// Reads by position in sorted order, from 0 to count() - 1. An index outside that range
        /// throws ArgumentOutOfRangeException.
        /// </summary>
        public Variabile get(int indice)
        {
            return (Variabile)elencoVariabiliOrdineAlfabetico.GetByIndex(indice);
        }

        public void remove(string key)
        {
            elencoVariabiliOrdineAlfabetico.Remove(key);
        }
    }
    /// <summary>
    /// Same add, get and remove pattern as ElencoVariabiliOrdineAlfabetico but keyed by unsigned
    /// address, so get(int) walks the variables in ascending address order.
    /// </summary>
    internal class ElencoVariabili
    {
        SortedList elencoVariabili = new System.Collections.SortedList();
        /// <summary>
        /// Converts the int key to uint so every stored key has the same boxed type, because the
        /// SortedList default comparison throws ArgumentException when comparing an int with a
        /// uint. In the default unchecked context a negative key wraps, so -1 becomes 4294967295.
        /// </summary>
        public bool add(int key, Variabile v)
        {
            return add((uint)key, v);
        }
        public bool add(uint key, Variabile v)
        {
            bool aggiunto = true;
            if (elencoVariabili.Contains(key))
            {
                aggiunto = false;
                elencoVariabili[key] = v;

            }
            else
            {
                elencoVariabili.Add(key, v);
            }
            return aggiunto;
        }

        public void clear()
        {
            elencoVariabili.Clear();
        }

        public bool contains(uint value)
        {
            return (elencoVariabili.Contains(value));
        }

        public int count()
        {
            return elencoVariabili.Count;
        }

        /// <summary>
        /// Looks up by address and returns null when it is absent. Overload choice matters here: a
        /// uint argument reaches this method, while an int argument, literal 5 included, binds to
        /// get(int) and reads by position instead.
        /// </summary>
        public Variabile get(uint key)
        {
            return (Variabile)elencoVariabili[key];
        }

        /// <summary>
        /// Reads by position in ascending key order; an out-of-range index throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public Variabile get(int indice)
        {
            return (Variabile)elencoVariabili.GetByIndex(indice);
        }

        public void remove(uint key)
        {
            elencoVariabili.Remove(key);
        }
    }
    /// <summary>
    /// Collects, under their names, the variables to be handled over Modbus, each taken from
    /// VarGlo.variabiliDB. Entries are keyed by name, so a variable whose name is already listed is
    /// not added again.
    /// </summary>
    internal class VarsToManageInModbus
    {
        SortedList varsToManageInModbus = new System.Collections.SortedList();

        public void clear()
        {
            varsToManageInModbus.Clear();
        }

        public int count()
        {
            return varsToManageInModbus.Count;
        }

        /// <summary>
        /// Adds by name only when the name is not yet listed and VarGlo.variabiliDB contains it. It
        /// returns true only for a new entry, so a repeated call or an unknown name returns false
        /// and changes nothing.
        /// </summary>
        public bool add(string nome)
        {
            bool aggiunta = false;
            if (!varsToManageInModbus.Contains(nome))
            {
                if (VarGlo.variabiliDB.contains(nome))
                {
                    Variabile v = VarGlo.variabiliDB.get(nome);
                    varsToManageInModbus.Add(nome, v);
                    aggiunta = true;
                }
            }
            return aggiunta;
        }

        /// <summary>
        /// Looks the address up in VarGlo.variabiliDB. When contains finds it, the call goes
        /// through add(string) with the variable's name and returns that result. Otherwise
        /// getAncheSenzaNome is asked for the variable and, if it returns one whose name is not
        /// listed, adds it directly; this path returns false even when an entry was added.
        /// </summary>
        public bool add(uint indirizzo)
        {
            bool aggiunta = false;
            if (VarGlo.variabiliDB.contains(indirizzo))
            {
                Variabile v = VarGlo.variabiliDB.get(indirizzo);
                aggiunta = add(v.nome);
            }
            else
            {
                Variabile v = VarGlo.variabiliDB.getAncheSenzaNome(indirizzo);
                if (v != null)
                {
                    // The Contains test keeps SortedList.Add from throwing ArgumentException when
                    // another entry already uses this name.
                    if (!varsToManageInModbus.Contains(v.nome))
                        varsToManageInModbus.Add(v.nome, v);
                }
            }
            return aggiunta;
        }

        /// <summary>
        /// Returns the entry at that position in name order, or null when indice is count() or
        /// more. A negative index still reaches GetByIndex and throws ArgumentOutOfRangeException.
        /// </summary>
        public Variabile get(int indice)
        {
            if (varsToManageInModbus.Count > indice)
            {
                return (Variabile)varsToManageInModbus.GetByIndex(indice);
            }
            else
                return null;
        }
    }

}
