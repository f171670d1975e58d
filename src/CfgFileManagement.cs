// CfgFileManagement: reads and writes the loop records of retained/cfg.csv and user_ret_var.csv, and moves them between CfgFile and MultiLoop.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Cfg_x850
{
    /// <summary>
    /// Holds the CfgFile, MultiLoop and project set through the connect methods. readCfg and
    /// readUserVarRet fill cfg from disk, ApplicaAiLoop copies cfg into the loops and alarm groups,
    /// CaricaDaiLoop copies them back, and saveCfg and saveUserVarRet write cfg out. connectCfg has
    /// to come before any read, save or copy because each of them uses cfg, and connectMultiLoop
    /// before the two copy methods.
    /// </summary>
    public class CfgFileManagement
    {
        // indirizzi delle variabili ritentive dei loop in user_ret_var.csv
        private const int URV_PID_SP = 40970;          // 0xA00A, loop 1..10
        /// <summary>
        /// Setpoints use two address blocks: loop index i lives at URV_PID_SP + i below 10, and at
        /// URV_PID_SP11 + i - 10 otherwise. Example: index 12 gives 5120 + 2 = 5122.
        /// </summary>
        private const int URV_PID_SP11 = 5120;         // 0x1400, loop 11..16
        /// <summary>
        /// Threshold a lives at 5126 + a, so the 64 thresholds fill 5126..5189 and end just before
        /// URV_PID_ENABLE.
        /// </summary>
        private const int URV_PID_SOGLIA_ALLARME = 5126; // 0x1406, 64 soglie
        private const int URV_PID_ENABLE = 5190;       // 0x1446, loop 1..16

        /// <summary>
        /// These paths are joined to the project folder by plain string concatenation rather than
        /// Path.Combine, which is why each one starts with a backslash.
        /// </summary>
        private const string CFG_FILE = "\\.working\\retained\\cfg.csv";
        private const string CFG_BCK = "\\.working\\retained\\cfg.bck";
        private const string URV_FILE = "\\.working\\retained\\user_ret_var.csv";
        private const string URV_BCK = "\\.working\\retained\\user_ret_var.bck";

        /// <summary>
        /// Latin-1 maps every byte to exactly one char, so the lines that are kept and written back
        /// unchanged keep their original bytes.
        /// </summary>
        private static Encoding enc = Encoding.GetEncoding("iso-8859-1");

        private GetLogicPrjManager project;
        public CfgFile cfg;
        private MultiLoop multiLoop;

        // codice del record -> nome della tabella in cfg.elencoCfg (179, 000, 003 e 178 a parte)
        private SortedList<int, string> codiciTabelle = new SortedList<int, string>();
        // etichetta (colonna 1) di ogni record letto, riscritta uguale
        private Dictionary<int, string> etichette = new Dictionary<int, string>();

        public void connectPrj(GetLogicPrjManager prj)
        {
            project = prj;
        }

        public void connectCfg(CfgFile c)
        {
            cfg = c;
            // A new CfgFile empties the code map; readCfg rebuilds it, and saveCfg rebuilds it
            // when it is empty.
            codiciTabelle.Clear();
        }

        public void connectMultiLoop(MultiLoop ml)
        {
            multiLoop = ml;
        }

        /// <summary>
        /// Fills codiciTabelle from the names in elencoCfg: "I149_LOS" is record 149. Comma and
        /// unit tables come from the 125/127 lists, not from a record of their own.
        /// </summary>
        public void CreaStrutturaSalvataggio()
        {
            // elencoCfg is filled on first use, so the map can be built before anything else has
            // touched the table list.
            if (cfg.elencoCfg.Count == 0)
                cfg.CompilaElenco();
            codiciTabelle.Clear();
            foreach (string nome in cfg.elencoCfg.Keys)
            {
                if (nome.EndsWith("_Comma") || nome.EndsWith("_UM") || nome.StartsWith("I179_"))
                    continue;
                // Characters 1..3 of each remaining name are taken as the record code, e.g.
                // "I149_LOS" gives 149; a name without three digits there makes int.Parse throw.
                int codice = int.Parse(nome.Substring(1, 3));
                // Setpoints (000) and enables (003) are read and written through user_ret_var.csv,
                // and 178 is written by hand after 175, so none of them gets a generic record.
                if (codice == 0 || codice == 3 || codice == 178)
                    continue;
                // SortedList keeps codes in ascending order, which is the order saveCfg writes
                // them in.
                codiciTabelle[codice] = nome;
            }
        }

        #region lettura

        /// <summary>
        /// Reads path\.working\retained\cfg.csv: the loop records go to the tables of cfg, the
        /// others are kept as they are (startLines: header 0..2, otherLines: the rest, lists included).
        /// </summary>
        public void readCfg(string path)
        {
            // The map is rebuilt on every read so it follows the current elencoCfg.
            CreaStrutturaSalvataggio();
            cfg.startLines.Clear();
            cfg.otherLines.Clear();
            cfg.commaLines.Clear();
            cfg.unitLines.Clear();
            cfg.infoAlarmLines.Clear();
            etichette.Clear();
            // With no file, the tables keep their current values; only the kept-line lists and the
            // labels are emptied.
            if (!File.Exists(path + CFG_FILE))
                return;

            // lista says which list the entries with codes of 0x1000 and above belong to.
            int lista = 0;  // 1 dopo il record 125 (decimali), 2 dopo il 127 (unità)
            foreach (string linea in File.ReadAllLines(path + CFG_FILE, enc))
            {
                string[] row = linea.Split(';');
                int codice;
                // Blank lines and lines whose first column is not an integer are kept verbatim in
                // otherLines, in order among the other kept lines.
                if (linea == "" || !int.TryParse(row[0], out codice))
                {
                    cfg.otherLines.Add(linea);
                    continue;
                }
                // An entry does not change lista, so a list runs until the next record below
                // 0x1000. Example: "125;..." followed by "4097;1" stores 1 decimal for address
                // 4097. An entry while lista is 0, or a 125 entry whose value is not a uint, is
                // only kept.
                if (codice >= 0x1000 && row.Length > 1)
                {
                    uint val;
                    if (lista == 1 && uint.TryParse(row[1], out val))
                        cfg.commaLines[codice] = (int)val;
                    else if (lista == 2)
                        cfg.unitLines[codice] = row[1];
                    // The entry is kept as well as stored, which is how saveCfg writes the lists
                    // back unchanged.
                    cfg.otherLines.Add(linea);
                    continue;
                }
                // Every record below 0x1000 sets lista, which closes any open list unless the
                // record is 125 or 127 itself.
                lista = (codice == 125) ? 1 : (codice == 127) ? 2 : 0;
                if (codice <= 2)
                    cfg.startLines.Add(linea);
                else if (codice == 179)
                    LeggiAllarme(row);
                else if (codice == 178)
                    cfg.I178_PB_GR_PERC = (row.Length > 2 && row[2] != "0") ? 1 : 0;
                else if (codice == 206 && row.Length > 2 && row.Length <= 5)
                {
                    // forma breve: un solo tempo per tutti i loop
                    int t;
                    // If column 2 is not a number, TryParse sets t to 0, and every loop gets 0.
                    int.TryParse(row[2], out t);
                    for (int j = 0; j < 16; j++)
                        cfg.I206_PID_AL_HB_TIME_SET[j] = t;
                }
                else if (codiciTabelle.ContainsKey(codice))
                {
                    // Column 1 is stored so that saveCfg writes the same label back; a row with
                    // only a code gets an empty label.
                    etichette[codice] = row.Length > 1 ? row[1] : "";
                    LeggiTabella(cfg.elencoCfg[codiciTabelle[codice]], row);
                }
                else
                    cfg.otherLines.Add(linea);
            }

            // decimali e unità delle variabili collegate ai loop e agli allarmi
            for (int i = 0; i < 16; i++)
            {
                // Decimals and units are looked up only after the whole file is read, because the
                // 125/127 lists can come after the records that name the addresses.
                cfg.I101_PV_Address_Comma[i] = CommaDi(cfg.I101_PV_Address[i]);
                cfg.I101_PV_Address_UM[i] = UnitaDi(cfg.I101_PV_Address[i]);
                cfg.I199_PV_RATIO_Address_Comma[i] = CommaDi(cfg.I199_PV_RATIO_Address[i]);
            }
            for (int i = 0; i < 64; i++)
            {
                // The same lookup is done for the reference variable of each of the 64 alarms.
                cfg.I179_ALARM_REF_Comma[i] = CommaDi(cfg.I179_ALARM_REF[i]);
                cfg.I179_ALARM_REF_UM[i] = UnitaDi(cfg.I179_ALARM_REF[i]);
            }
        }

        private int CommaDi(int indirizzo)
        {
            // An address missing from the 125 list has 0 decimals.
            return cfg.commaLines.ContainsKey(indirizzo) ? (int)cfg.commaLines[indirizzo] : 0;
        }

        private string UnitaDi(int indirizzo)
        {
            // An address missing from the 127 list has an empty unit.
            return cfg.unitLines.ContainsKey(indirizzo) ? (string)cfg.unitLines[indirizzo] : "";
        }

        /// <summary>
        /// One-dimensional tables take their values from column 2, the [group, loop] tables take
        /// the group from column 2 and the values from column 3.
        /// </summary>
        private void LeggiTabella(object tabella, string[] row)
        {
            // A cell that does not parse becomes 0, and a row shorter than the table leaves the
            // remaining slots unchanged. Example: an int[16] with "149;LOS;10;20" sets only slots
            // 0 and 1.
            if (tabella is int[])
            {
                int[] t = (int[])tabella;
                for (int j = 0; j < t.Length && j + 2 < row.Length; j++)
                    int.TryParse(row[j + 2], out t[j]);
            }
            else if (tabella is string[])
            {
                string[] t = (string[])tabella;
                for (int j = 0; j < t.Length && j + 2 < row.Length; j++)
                    t[j] = row[j + 2];
            }
            else if (tabella is int[,])
            {
                int[,] t = (int[,])tabella;
                int g;
                // Each group of a [group, loop] table is on its own line, so one row fills one
                // group. A row with no group or a group outside the table is dropped. Example:
                // "106;HDT;3;..." fills row 3.
                if (row.Length < 3 || !int.TryParse(row[2], out g) || g < 0 || g >= t.GetLength(0))
                    return;
                for (int j = 0; j < t.GetLength(1) && j + 3 < row.Length; j++)
                    int.TryParse(row[j + 3], out t[g, j]);
            }
        }

        /// <summary>
        /// 179;ALARM;index;REF;ref;SOG;thr;INV;..;REL;..;SIM;..;DIS;..;RIT;delay s;IST;..;ALM;..;OUT;..;REL_REF;..
        /// (values in the even columns).
        /// </summary>
        private void LeggiAllarme(string[] row)
        {
            int a;
            // Rows with fewer than 23 columns, or an index outside 0..63, are ignored and the
            // alarm keeps its previous values.
            if (row.Length < 23 || !int.TryParse(row[2], out a) || a < 0 || a >= 64)
                return;
            // The whole row is also kept, both joined and split, keyed by the two-digit index.
            cfg.I179_ALARM[a] = string.Join(";", row);
            cfg.infoAlarmLines[a.ToString("00")] = row;
            int.TryParse(row[4], out cfg.I179_ALARM_REF[a]);
            int.TryParse(row[6], out cfg.I179_ALARM_SOG[a]);
            int.TryParse(row[8], out cfg.I179_ALARM_INV[a]);
            int.TryParse(row[10], out cfg.I179_ALARM_REL[a]);
            int.TryParse(row[12], out cfg.I179_ALARM_SIM[a]);
            int.TryParse(row[14], out cfg.I179_ALARM_DIS[a]);
            int.TryParse(row[16], out cfg.I179_ALARM_RIT[a]);
            int.TryParse(row[18], out cfg.I179_ALARM_IST[a]);
            int.TryParse(row[20], out cfg.I179_ALARM_ALM[a]);
            int.TryParse(row[22], out cfg.I179_ALARM_OUT[a]);
            // REL_REF is optional: a row of 23 or 24 columns leaves it unchanged.
            if (row.Length > 24)
                int.TryParse(row[24], out cfg.I179_ALARM_REL_REF[a]);
            // RIT is in seconds and is split for editing, e.g. 125 gives 2 minutes and 5 seconds;
            // CaricaDaiLoop joins the two parts back.
            cfg.I179_ALARM_RIT_m[a] = cfg.I179_ALARM_RIT[a] / 60;
            cfg.I179_ALARM_RIT_s[a] = cfg.I179_ALARM_RIT[a] % 60;
        }

        /// <summary>
        /// Reads setpoints, enables and alarm thresholds of the loops from user_ret_var.csv; the
        /// other lines are kept in urvBefore.
        /// </summary>
        public void readUserVarRet(string path)
        {
            // urvBefore is emptied even when there is no file, so a save then writes only the loop
            // values.
            cfg.urvBefore.Clear();
            if (!File.Exists(path + URV_FILE))
                return;
            foreach (string linea in File.ReadAllLines(path + URV_FILE, enc))
            {
                string[] row = linea.Split(';');
                int adr, val;
                // Only lines with two integer columns are matched against the address blocks; the
                // rest, and any address outside the blocks, go to urvBefore.
                if (row.Length > 1 && int.TryParse(row[0], out adr) && int.TryParse(row[1], out val))
                {
                    // The blocks do not overlap: 40970..40979, 5120..5125, 5126..5189 and
                    // 5190..5205, so the order of the checks does not matter.
                    if (adr >= URV_PID_SP && adr < URV_PID_SP + 10)
                    {
                        cfg.I000_PID_SP[adr - URV_PID_SP] = val;
                        continue;
                    }
                    if (adr >= URV_PID_SP11 && adr < URV_PID_SP11 + 6)
                    {
                        cfg.I000_PID_SP[adr - URV_PID_SP11 + 10] = val;
                        continue;
                    }
                    if (adr >= URV_PID_SOGLIA_ALLARME && adr < URV_PID_SOGLIA_ALLARME + 64)
                    {
                        cfg.I179_ALARM_SOG[adr - URV_PID_SOGLIA_ALLARME] = val;
                        continue;
                    }
                    if (adr >= URV_PID_ENABLE && adr < URV_PID_ENABLE + 16)
                    {
                        cfg.I003_THERMO_HT_PID_EN[adr - URV_PID_ENABLE] = val;
                        continue;
                    }
                }
                cfg.urvBefore.Add(linea);
            }
        }

        #endregion

        #region loop

        // slot 0: valore alle cifre della PV; slot 1: vista divisa per 10 (I303)
        private static void DueScale(int[] slot, int valore, bool diff)
        {
            // Integer division truncates toward zero: 1234 gives 123 and -15 gives -1.
            slot[0] = valore;
            slot[1] = diff ? valore / 10 : valore;
        }

        private static void DueScale(int[,] slot, int g, int valore, bool diff)
        {
            slot[g, 0] = valore;
            slot[g, 1] = diff ? valore / 10 : valore;
        }

        /// <summary>
        /// Copies the tables of cfg into the loops (loop i = column i) and the alarms into the
        /// process alarm groups (group g = alarms 4g..4g+3).
        /// </summary>
        public void ApplicaAiLoop()
        {
            // Only the first min(loop count, 16) loops are filled; any later loops keep their
            // values.
            multiLoop.I178_PB_GR_PERC = cfg.I178_PB_GR_PERC;
            for (int i = 0; i < multiLoop.loop.Count && i < 16; i++)
            {
                Loop l = multiLoop.loop[i];
                // Slot 1 of each decimals pair has one decimal less, never below 0: 2 gives {2, 1}
                // and 0 gives {0, 0}.
                int c = cfg.I101_PV_Address_Comma[i];
                int cr = cfg.I199_PV_RATIO_Address_Comma[i];
                l.I101_PV_Address_Comma = new int[] { c, c > 0 ? c - 1 : c };
                l.I199_PV_RATIO_Address_Comma = new int[] { cr, cr > 0 ? cr - 1 : cr };
                // The divided view is applied only when the PV has decimals.
                bool diff = c > 0;
                l.I178_PB_GR_PERC = cfg.I178_PB_GR_PERC;
                l.I101_PV_Address = cfg.I101_PV_Address[i];
                l.I101_PV_Address_UM = cfg.I101_PV_Address_UM[i];
                l.I103_AN_OUT_Address = cfg.I103_AN_OUT_Address[i];
                l.I104_HEAT_DIG_OUT_Address = cfg.I104_HEAT_DIG_OUT_Address[i];
                l.I105_COOL_DIG_OUT_Address = cfg.I105_COOL_DIG_OUT_Address[i];
                l.I109_AN_SPLIT_OUTC_address = cfg.I109_AN_SPLIT_OUTC_address[i];
                l.I137_EN_AN_SPLIT_OUTC = cfg.I137_EN_AN_SPLIT_OUTC[i];
                for (int g = 0; g < 10; g++)
                {
                    // cfg tables are indexed [group, loop], so loop i takes column i of each of
                    // the 10 groups.
                    l.I106_PRO_THERMO_HT_PID_HDT[g] = cfg.I106_PRO_THERMO_HT_PID_HDT[g, i];
                    l.I107_PRO_THERMO_HT_PID_HIT[g] = cfg.I107_PRO_THERMO_HT_PID_HIT[g, i];
                    l.I110_PRO_THERMO_HT_PID_CTR[g] = cfg.I110_PRO_THERMO_HT_PID_CTR[g, i];
                    l.I119_PRO_THERMO_HT_PID_CDT[g] = cfg.I119_PRO_THERMO_HT_PID_CDT[g, i];
                    l.I140_PRO_THERMO_HT_PID_CIT[g] = cfg.I140_PRO_THERMO_HT_PID_CIT[g, i];
                    l.I159_PRO_THERMO_HT_PID_CSP[g] = cfg.I159_PRO_THERMO_HT_PID_CSP[g, i];
                    // in percentuale la banda non ha decimali propri
                    DueScale(l.I108_PRO_THERMO_HT_PID_HPB, g, cfg.I108_PRO_THERMO_HT_PID_HPB[g, i], diff && cfg.I178_PB_GR_PERC == 0);
                    DueScale(l.I118_PRO_THERMO_HT_PID_CPB, g, cfg.I118_PRO_THERMO_HT_PID_CPB[g, i], diff && cfg.I178_PB_GR_PERC == 0);
                    // Unlike the bands, the dead band is scaled whenever the PV has decimals,
                    // whatever I178 says.
                    DueScale(l.I144_PRO_THERMO_HT_PID_DB, g, cfg.I144_PRO_THERMO_HT_PID_DB[g, i], diff);
                }
                l.I141_PRO_THERMO_HCT_PWM_TIME = cfg.I141_PRO_THERMO_HCT_PWM_TIME[i];
                l.I142_PRO_THERMO_CCT_PWM_TIME = cfg.I142_PRO_THERMO_CCT_PWM_TIME[i];
                l.I143_PRO_THERMO_PWM_CUT_TIME_SPIKE = cfg.I143_PRO_THERMO_PWM_CUT_TIME_SPIKE[i];
                l.I145_PRO_THERMO_SOFT_START_TIME = cfg.I145_PRO_THERMO_SOFT_START_TIME[i];
                DueScale(l.I149_LOS, cfg.I149_LOS[i], diff);
                DueScale(l.I150_HIS, cfg.I150_HIS[i], diff);
                DueScale(l.I151_LOL, cfg.I151_LOL[i], diff);
                DueScale(l.I152_HIL, cfg.I152_HIL[i], diff);
                DueScale(l.I229_CFG_PID_GRAD_I, cfg.I229_CFG_PID_GRAD_I[i], diff);
                DueScale(l.I230_CFG_PID_GRAD_D, cfg.I230_CFG_PID_GRAD_D[i], diff);
                DueScale(l.I000_PID_SP, cfg.I000_PID_SP[i], diff);
                l.I153_HPH = cfg.I153_HPH[i];
                l.I154_CPH = cfg.I154_CPH[i];
                l.I155_HPL = cfg.I155_HPL[i];
                l.I156_CPL = cfg.I156_CPL[i];
                l.I186_PID_OUT_MODE_VALVE = cfg.I186_PID_OUT_MODE_VALVE[i];
                l.I187_VALVE_TRAVEL_TIME = cfg.I187_VALVE_TRAVEL_TIME[i];
                l.I188_VALVE_IMPULSE_MINIMUM_TIME = cfg.I188_VALVE_IMPULSE_MINIMUM_TIME[i];
                l.I189_PAGE_VALVE_HI = cfg.I189_PAGE_VALVE_HI[i];
                l.I190_PAGE_VALVE_T_ON = cfg.I190_PAGE_VALVE_T_ON[i];
                l.I191_PAGE_VALVE_T_OF = cfg.I191_PAGE_VALVE_T_OF[i];
                l.I195_CFG_PID_VALVE_FEEDBACK_POSITION_ADDRESS = cfg.I195_CFG_PID_VALVE_FEEDBACK_POSITION_ADDRESS[i];
                l.I196_THERMO_HT_CASCADE_MODE = cfg.I196_THERMO_HT_CASCADE_MODE[i];
                l.I197_THERMO_HT_TRIM_RANGE = cfg.I197_THERMO_HT_TRIM_RANGE[i];
                l.I198_THERMO_HT_RATIO_MODE = cfg.I198_THERMO_HT_RATIO_MODE[i];
                l.I199_PV_RATIO_Address = cfg.I199_PV_RATIO_Address[i];
                l.I200_PID_AL_HB_HI_OFF = cfg.I200_PID_AL_HB_HI_OFF[i];
                l.I201_PID_AL_HB_HIG_ON = cfg.I201_PID_AL_HB_HIG_ON[i];
                l.I203_PID_AL_HB_LOW_ON = cfg.I203_PID_AL_HB_LOW_ON[i];
                l.I204_CFG_PID_HB_INPUT_NUMBER_1 = cfg.I204_CFG_PID_HB_INPUT_NUMBER_1[i];
                l.I205_CFG_PID_HB_INPUT_NUMBER_2 = cfg.I205_CFG_PID_HB_INPUT_NUMBER_2[i];
                l.I206_PID_AL_HB_TIME_SET = cfg.I206_PID_AL_HB_TIME_SET[i];
                l.I207_PID_AL_HB_ALARM = cfg.I207_PID_AL_HB_ALARM[i];
                l.I208_PID_AL_HB_DIG_OUT = cfg.I208_PID_AL_HB_DIG_OUT[i];
                l.I218_PRO_THERMO_REG_CALDO_DIS = cfg.I218_PRO_THERMO_REG_CALDO_DIS[i];
                l.I219_PRO_THERMO_REG_FREDD_DIS = cfg.I219_PRO_THERMO_REG_FREDD_DIS[i];
                l.I227_CFG_PID_VALVE_COOL = cfg.I227_CFG_PID_VALVE_COOL[i];
                l.I231_CFG_PID_GRAD_O = cfg.I231_CFG_PID_GRAD_O[i];
                l.I232_CFG_PID_UM = cfg.I232_CFG_PID_UM[i];
                l.I243_LBA_ALARM_VAR = cfg.I243_LBA_ALARM_VAR[i];
                l.I244_LBA_DIG_OUT_VAR = cfg.I244_LBA_DIG_OUT_VAR[i];
                l.I245_LBA_TIME_MIN = cfg.I245_LBA_TIME_MIN[i];
                l.I246_LBA_TIME_SEC = cfg.I246_LBA_TIME_SEC[i];
                l.I247_LBA_POWER_OUT = cfg.I247_LBA_POWER_OUT[i];
                l.I248_LBA_THR = cfg.I248_LBA_THR[i];
                l.I261_LOOP_NAME_STR = cfg.I261_LOOP_NAME_STR[i];
                // Any non-zero value becomes 1.
                l.I303_PID_PVSET_VIEW_DIV10 = (cfg.I303_PID_PVSET_VIEW_DIV10[i] != 0) ? 1 : 0;
                l.I003_THERMO_HT_PID_EN = cfg.I003_THERMO_HT_PID_EN[i];
            }
            // Alarms go to the groups after the loops; only decimals and units already found by
            // readCfg come along.
            CopiaAllarmi(true);
        }

        /// <summary>
        /// The reverse of ApplicaAiLoop: slot 0 of the two-scale values is the one stored.
        /// </summary>
        public void CaricaDaiLoop()
        {
            cfg.I178_PB_GR_PERC = multiLoop.I178_PB_GR_PERC;
            // Only the columns of loops that exist are overwritten; the other columns keep what
            // readCfg put there.
            for (int i = 0; i < multiLoop.loop.Count && i < 16; i++)
            {
                Loop l = multiLoop.loop[i];
                cfg.I101_PV_Address[i] = l.I101_PV_Address;
                cfg.I103_AN_OUT_Address[i] = l.I103_AN_OUT_Address;
                cfg.I104_HEAT_DIG_OUT_Address[i] = l.I104_HEAT_DIG_OUT_Address;
                cfg.I105_COOL_DIG_OUT_Address[i] = l.I105_COOL_DIG_OUT_Address;
                cfg.I109_AN_SPLIT_OUTC_address[i] = l.I109_AN_SPLIT_OUTC_address;
                cfg.I137_EN_AN_SPLIT_OUTC[i] = l.I137_EN_AN_SPLIT_OUTC;
                for (int g = 0; g < 10; g++)
                {
                    cfg.I106_PRO_THERMO_HT_PID_HDT[g, i] = l.I106_PRO_THERMO_HT_PID_HDT[g];
                    cfg.I107_PRO_THERMO_HT_PID_HIT[g, i] = l.I107_PRO_THERMO_HT_PID_HIT[g];
                    cfg.I110_PRO_THERMO_HT_PID_CTR[g, i] = l.I110_PRO_THERMO_HT_PID_CTR[g];
                    cfg.I119_PRO_THERMO_HT_PID_CDT[g, i] = l.I119_PRO_THERMO_HT_PID_CDT[g];
                    cfg.I140_PRO_THERMO_HT_PID_CIT[g, i] = l.I140_PRO_THERMO_HT_PID_CIT[g];
                    cfg.I159_PRO_THERMO_HT_PID_CSP[g, i] = l.I159_PRO_THERMO_HT_PID_CSP[g];
                    // Slot 0 is the stored value; slot 1 is a view derived from it and is not
                    // written back.
                    cfg.I108_PRO_THERMO_HT_PID_HPB[g, i] = l.I108_PRO_THERMO_HT_PID_HPB[g, 0];
                    cfg.I118_PRO_THERMO_HT_PID_CPB[g, i] = l.I118_PRO_THERMO_HT_PID_CPB[g, 0];
                    cfg.I144_PRO_THERMO_HT_PID_DB[g, i] = l.I144_PRO_THERMO_HT_PID_DB[g, 0];
                }
                cfg.I141_PRO_THERMO_HCT_PWM_TIME[i] = l.I141_PRO_THERMO_HCT_PWM_TIME;
                cfg.I142_PRO_THERMO_CCT_PWM_TIME[i] = l.I142_PRO_THERMO_CCT_PWM_TIME;
                cfg.I143_PRO_THERMO_PWM_CUT_TIME_SPIKE[i] = l.I143_PRO_THERMO_PWM_CUT_TIME_SPIKE;
                cfg.I145_PRO_THERMO_SOFT_START_TIME[i] = l.I145_PRO_THERMO_SOFT_START_TIME;
                cfg.I149_LOS[i] = l.I149_LOS[0];
                cfg.I150_HIS[i] = l.I150_HIS[0];
                cfg.I151_LOL[i] = l.I151_LOL[0];
                cfg.I152_HIL[i] = l.I152_HIL[0];
                cfg.I229_CFG_PID_GRAD_I[i] = l.I229_CFG_PID_GRAD_I[0];
                cfg.I230_CFG_PID_GRAD_D[i] = l.I230_CFG_PID_GRAD_D[0];
                cfg.I000_PID_SP[i] = l.I000_PID_SP[0];
                cfg.I153_HPH[i] = l.I153_HPH;
                cfg.I154_CPH[i] = l.I154_CPH;
                cfg.I155_HPL[i] = l.I155_HPL;
                cfg.I156_CPL[i] = l.I156_CPL;
                cfg.I186_PID_OUT_MODE_VALVE[i] = l.I186_PID_OUT_MODE_VALVE;
                cfg.I187_VALVE_TRAVEL_TIME[i] = l.I187_VALVE_TRAVEL_TIME;
                cfg.I188_VALVE_IMPULSE_MINIMUM_TIME[i] = l.I188_VALVE_IMPULSE_MINIMUM_TIME;
                cfg.I189_PAGE_VALVE_HI[i] = l.I189_PAGE_VALVE_HI;
                cfg.I190_PAGE_VALVE_T_ON[i] = l.I190_PAGE_VALVE_T_ON;
                cfg.I191_PAGE_VALVE_T_OF[i] = l.I191_PAGE_VALVE_T_OF;
                cfg.I195_CFG_PID_VALVE_FEEDBACK_POSITION_ADDRESS[i] = l.I195_CFG_PID_VALVE_FEEDBACK_POSITION_ADDRESS;
                cfg.I196_THERMO_HT_CASCADE_MODE[i] = l.I196_THERMO_HT_CASCADE_MODE;
                cfg.I197_THERMO_HT_TRIM_RANGE[i] = l.I197_THERMO_HT_TRIM_RANGE;
                cfg.I198_THERMO_HT_RATIO_MODE[i] = l.I198_THERMO_HT_RATIO_MODE;
                cfg.I199_PV_RATIO_Address[i] = l.I199_PV_RATIO_Address;
                cfg.I200_PID_AL_HB_HI_OFF[i] = l.I200_PID_AL_HB_HI_OFF;
                cfg.I201_PID_AL_HB_HIG_ON[i] = l.I201_PID_AL_HB_HIG_ON;
                cfg.I203_PID_AL_HB_LOW_ON[i] = l.I203_PID_AL_HB_LOW_ON;
                cfg.I204_CFG_PID_HB_INPUT_NUMBER_1[i] = l.I204_CFG_PID_HB_INPUT_NUMBER_1;
                cfg.I205_CFG_PID_HB_INPUT_NUMBER_2[i] = l.I205_CFG_PID_HB_INPUT_NUMBER_2;
                cfg.I206_PID_AL_HB_TIME_SET[i] = l.I206_PID_AL_HB_TIME_SET;
                cfg.I207_PID_AL_HB_ALARM[i] = l.I207_PID_AL_HB_ALARM;
                cfg.I208_PID_AL_HB_DIG_OUT[i] = l.I208_PID_AL_HB_DIG_OUT;
                cfg.I218_PRO_THERMO_REG_CALDO_DIS[i] = l.I218_PRO_THERMO_REG_CALDO_DIS;
                cfg.I219_PRO_THERMO_REG_FREDD_DIS[i] = l.I219_PRO_THERMO_REG_FREDD_DIS;
                cfg.I227_CFG_PID_VALVE_COOL[i] = l.I227_CFG_PID_VALVE_COOL;
                cfg.I231_CFG_PID_GRAD_O[i] = l.I231_CFG_PID_GRAD_O;
                cfg.I232_CFG_PID_UM[i] = l.I232_CFG_PID_UM;
                cfg.I243_LBA_ALARM_VAR[i] = l.I243_LBA_ALARM_VAR;
                cfg.I244_LBA_DIG_OUT_VAR[i] = l.I244_LBA_DIG_OUT_VAR;
                cfg.I245_LBA_TIME_MIN[i] = l.I245_LBA_TIME_MIN;
                cfg.I246_LBA_TIME_SEC[i] = l.I246_LBA_TIME_SEC;
                cfg.I247_LBA_POWER_OUT[i] = l.I247_LBA_POWER_OUT;
                cfg.I248_LBA_THR[i] = l.I248_LBA_THR;
                cfg.I261_LOOP_NAME_STR[i] = l.I261_LOOP_NAME_STR;
                cfg.I303_PID_PVSET_VIEW_DIV10[i] = l.I303_PID_PVSET_VIEW_DIV10;
                cfg.I003_THERMO_HT_PID_EN[i] = l.I003_THERMO_HT_PID_EN;
            }
            CopiaAllarmi(false);
            // RIT is rebuilt for all 64 alarms after the groups have copied their minutes and
            // seconds back, e.g. 2 and 5 give 125.
            for (int a = 0; a < 64; a++)
                cfg.I179_ALARM_RIT[a] = cfg.I179_ALARM_RIT_m[a] * 60 + cfg.I179_ALARM_RIT_s[a];
        }

        /// <summary>
        /// Alarms 4g..4g+3 of cfg are alarms 0..3 of the process alarm group g; to the groups
        /// (true) or back to cfg (false). Comma and unit follow the reference and only go to the
        /// groups.
        /// </summary>
        private void CopiaAllarmi(bool versoGruppi)
        {
            // At most 16 groups of 4 alarms cover all 64 alarms of cfg.
            for (int g = 0; g < multiLoop.alrmPrcs.Count && g < 16; g++)
            {
                AlarmPrcs ap = multiLoop.alrmPrcs[g];
                // daCfg and gruppo are matched by position, so a new alarm field has to be added
                // to both at the same index.
                int[][] daCfg = { cfg.I175_ABIL_ALARM_PID, cfg.I179_ALARM_REF, cfg.I179_ALARM_SOG, cfg.I179_ALARM_INV, cfg.I179_ALARM_REL,
                    cfg.I179_ALARM_SIM, cfg.I179_ALARM_DIS, cfg.I179_ALARM_RIT_m, cfg.I179_ALARM_RIT_s, cfg.I179_ALARM_IST,
                    cfg.I179_ALARM_ALM, cfg.I179_ALARM_OUT, cfg.I179_ALARM_REL_REF };
                int[][] gruppo = { ap.I175_ABIL_ALARM_PID, ap.I179_ALARM_REF, ap.I179_ALARM_SOG, ap.I179_ALARM_INV, ap.I179_ALARM_REL,
                    ap.I179_ALARM_SIM, ap.I179_ALARM_DIS, ap.I179_ALARM_RIT_m, ap.I179_ALARM_RIT_s, ap.I179_ALARM_IST,
                    ap.I179_ALARM_ALM, ap.I179_ALARM_OUT, ap.I179_ALARM_REL_REF };
                for (int t = 0; t < daCfg.Length; t++)
                {
                    // Each group array needs at least 4 elements, and each cfg array needs g * 4 +
                    // 4, or Array.Copy throws.
                    if (versoGruppi)
                        Array.Copy(daCfg[t], g * 4, gruppo[t], 0, 4);
                    else
                        Array.Copy(gruppo[t], 0, daCfg[t], g * 4, 4);
                }
                // Decimals and units are derived from the reference address, so they go only to
                // the groups and are never copied back.
                if (versoGruppi)
                {
                    Array.Copy(cfg.I179_ALARM_REF_Comma, g * 4, ap.I179_ALARM_REF_Comma, 0, 4);
                    Array.Copy(cfg.I179_ALARM_REF_UM, g * 4, ap.I179_ALARM_REF_UM, 0, 4);
                }
            }
        }

        #endregion

        #region scrittura

        /// <summary>
        /// Writes cfg.csv again (the old file is kept as cfg.bck): header, the records of the
        /// loops, then the other records in their order (the 125/127 lists stay last).
        /// </summary>
        public void saveCfg(string path)
        {
            // The map is built on demand so that a save with no read before it still writes the
            // loop records.
            if (codiciTabelle.Count == 0)
                CreaStrutturaSalvataggio();
            List<string> righe = new List<string>(cfg.startLines);
            foreach (KeyValuePair<int, string> kv in codiciTabelle)
            {
                // The prefix is the code padded to three digits plus the label read, or else the
                // table name after its first five characters, e.g. "I149_LOS" gives "LOS".
                string testa = kv.Key.ToString("000") + ";" + (etichette.ContainsKey(kv.Key) ? etichette[kv.Key] : kv.Value.Substring(5)) + ";";
                object tabella = cfg.elencoCfg[kv.Value];
                if (tabella is int[,])
                {
                    int[,] t = (int[,])tabella;
                    // One line per group, e.g. "106;<label>;3;" then the 16 values, each followed
                    // by ';', matching the layout LeggiTabella reads.
                    for (int g = 0; g < t.GetLength(0); g++)
                    {
                        StringBuilder sb = new StringBuilder(testa + g + ";");
                        for (int j = 0; j < t.GetLength(1); j++)
                            sb.Append(t[g, j]).Append(';');
                        righe.Add(sb.ToString());
                    }
                }
                else if (tabella is int[])
                    righe.Add(testa + string.Join(";", (int[])tabella) + ";");
                else if (tabella is string[])
                    righe.Add(testa + string.Join(";", (string[])tabella) + ";");
                // Codes are in ascending order, so 178 follows 175 here, and it is written only
                // when 175 is in the map.
                if (kv.Key == 175)
                    righe.Add("178;PB_GR_PERC;" + cfg.I178_PB_GR_PERC + ";");
            }
            // All 64 alarms are written, in the even-column layout LeggiAllarme reads, with RIT
            // taken in seconds from I179_ALARM_RIT, which CaricaDaiLoop rebuilds from minutes and
            // seconds.
            for (int a = 0; a < 64; a++)
            {
                righe.Add("179;ALARM;" + a + ";REF;" + cfg.I179_ALARM_REF[a] + ";SOG;" + cfg.I179_ALARM_SOG[a]
                    + ";INV;" + cfg.I179_ALARM_INV[a] + ";REL;" + cfg.I179_ALARM_REL[a] + ";SIM;" + cfg.I179_ALARM_SIM[a]
                    + ";DIS;" + cfg.I179_ALARM_DIS[a] + ";RIT;" + cfg.I179_ALARM_RIT[a] + ";IST;" + cfg.I179_ALARM_IST[a]
                    + ";ALM;" + cfg.I179_ALARM_ALM[a] + ";OUT;" + cfg.I179_ALARM_OUT[a] + ";REL_REF;" + cfg.I179_ALARM_REL_REF[a] + ";");
            }
            // Kept lines come last, with the 125/127 lists and their entries in the order they
            // were read.
            righe.AddRange(cfg.otherLines);
            ScriviConCopia(path + CFG_FILE, path + CFG_BCK, righe);
        }

        /// <summary>
        /// Writes user_ret_var.csv: the kept lines, then setpoints, alarm thresholds and enables.
        /// </summary>
        public void saveUserVarRet(string path)
        {
            // urvAfter is rebuilt from scratch on every save, so repeated saves do not add lines
            // twice.
            cfg.urvAfter.Clear();
            cfg.urvAfter.AddRange(cfg.urvBefore);
            for (int i = 0; i < 16; i++)
            {
                // The same two-block mapping as readUserVarRet: index 0 goes to 40970, index 10 to
                // 5120.
                int adr = (i < 10) ? URV_PID_SP + i : URV_PID_SP11 + i - 10;
                cfg.urvAfter.Add(adr + ";" + cfg.I000_PID_SP[i]);
            }
            for (int a = 0; a < 64; a++)
                cfg.urvAfter.Add((URV_PID_SOGLIA_ALLARME + a) + ";" + cfg.I179_ALARM_SOG[a]);
            for (int i = 0; i < 16; i++)
                cfg.urvAfter.Add((URV_PID_ENABLE + i) + ";" + cfg.I003_THERMO_HT_PID_EN[i]);
            ScriviConCopia(path + URV_FILE, path + URV_BCK, cfg.urvAfter);
        }

        private static void ScriviConCopia(string file, string bck, List<string> righe)
        {
            // The backup is overwritten on every save, so it always holds the file as it was just
            // before this save.
            if (File.Exists(file))
                File.Copy(file, bck, true);
            File.WriteAllLines(file, righe.ToArray(), enc);
        }

        #endregion
    }
}
