/*
 * Rebuilds the configuration held in this partial class from the semicolon-separated text file
 * retained/cfg.csv under workingPath. cfgVarReload first reads a version number from the header.
 * It then resets every configuration array and flag to defaults chosen by that version, clears the
 * comma and unit-of-measure tables through set_var_comma and setVarUnitMeasure, and empties the
 * shared list of outputs linked to PID loops. Next it walks every line, dispatching on the numeric
 * code in the first field to fill the matching fields, and finally calls setCommaTaFissi. Rows are
 * applied in file order, so a later row for the same target overrides an earlier one.
 */
using System;
using System.IO;
using System.Text;

namespace Cfg_x850
{
    public partial class CreaProgramma
    {
        // cfgVarReload
        // Load the configuration from 'retained/cfg.csv' and initialize the 
        // global variables from file content.
        public void cfgVarReload()
        {
            // Stays 0 unless the header yields a version, so a file without the expected header is
            // handled like an old file and gets the nonzero PID defaults below.
            short cfg_ver = 0;
            string[] row = null;
            // comma_prev is the parse mode for rows whose code matches no case: 0 ignores them, 1
            // (after a 125 row) reads them as address/value pairs, and 2 (after a 127 row) reads
            // them as address/unit pairs. comma_var holds the address parsed from such rows and
            // also serves as the loop counter for the analog-input block.
            uint comma_prev = 0, comma_var;
            // With an empty workingPath nothing is read or reset, and only setCommaTaFissi runs at
            // the end.
            if (workingPath != "")
            {
                // File.ReadAllLines throws if the file is missing or unreadable, and nothing in
                // this method catches it. Latin-1 decoding maps each byte to exactly one
                // character, so single-byte accented text in unit strings is read without loss.
                string[] lines = File.ReadAllLines(workingPath + "/retained/cfg.csv", Encoding.GetEncoding("iso-8859-1"));
                // The version is looked for only when the file has at least four lines; a shorter
                // file keeps cfg_ver at 0.
                if (lines.Length > 3)
                {
                    // The header must match this text exactly, including case and spacing. The
                    // second line is then expected to be a code-1 row whose third field holds the
                    // version.
                    if (lines[0] == "0;PROGRAM VER 1")
                    {
                        row = lines[1].Split(';');
                        // row[2] is indexed without a length check, so a code-1 row with fewer
                        // than three fields throws. A failed TryParse leaves cfg_ver at 0, which
                        // selects the old-file defaults.
                        if (row[0] == "1")
                            short.TryParse(row[2], out cfg_ver);
                    }
                }
                // Example: version 129, or a missing header, takes this branch and gives each PID
                // a band of 100, a derivative of 100, an integral of 400 and limits of 0..10000.
                // Version 130 takes the else branch and zeroes them, so the file must supply them.
                if (cfg_ver <= 129)
                {
                    // Covers sixteen PID loops (indexes 0..15) times
                    // CFG_PID_MAX_PID_PARAMETER_GROUP parameter groups. The third index of PB, DT
                    // and IT has two slots, which the file fills through separate code pairs:
                    // 108/118, 106/119 and 107/140.
                    for (int i = 0; i <= 15; i++)
                    {
                        for (int j = 0; j < CFG_PID_MAX_PID_PARAMETER_GROUP ; j++)
                        {
                            PRO_THERMO_HT_PID_CSP[i, j] = 0;
                            PRO_THERMO_HT_PID_CTR[i, j] = 0x88;
                            PRO_THERMO_HT_PID_PB[i, j, 0] = 100;
                            PRO_THERMO_HT_PID_PB[i, j, 1] = 100;
                            PRO_THERMO_HT_PID_DT[i, j, 0] = 100;
                            PRO_THERMO_HT_PID_DT[i, j, 1] = 100;
                            PRO_THERMO_HT_PID_IT[i, j, 0] = 400;
                            PRO_THERMO_HT_PID_IT[i, j, 1] = 400;
                        }
                        // PID_PAR_HPL and PID_PAR_CPL are not set in either branch. They keep
                        // their previous contents unless codes 155 and 156 appear.
                        PID_LOS[i] = 0;
                        PID_HIS[i] = 10000;
                        PID_LOL[i] = 0;
                        PID_HIL[i] = 10000;
                        PID_PAR_HPH[i] = 1000;
                        PID_PAR_CPH[i] = 1000;
                    }
                }
                else
                {
                    // Newer files are expected to carry all of these values; any that the file
                    // does not supply stay 0.
                    for (int i = 0; i <= 15; i++)
                    {
                        for (int j = 0; j < CFG_PID_MAX_PID_PARAMETER_GROUP; j++)
                        {
                            PRO_THERMO_HT_PID_CSP[i, j] = 0;
                            PRO_THERMO_HT_PID_CTR[i, j] = 0x88;
                            PRO_THERMO_HT_PID_PB[i, j, 0] = 0;
                            PRO_THERMO_HT_PID_PB[i, j, 1] = 0;
                            PRO_THERMO_HT_PID_DT[i, j, 0] = 0;
                            PRO_THERMO_HT_PID_DT[i, j, 1] = 0;
                            PRO_THERMO_HT_PID_IT[i, j, 0] = 0;
                            PRO_THERMO_HT_PID_IT[i, j, 1] = 0;
                        }
                        PID_LOS[i] = 0;
                        PID_HIS[i] = 0;
                        PID_LOL[i] = 0;
                        PID_HIL[i] = 0;
                        PID_PAR_HPH[i] = 0;
                        PID_PAR_CPH[i] = 0;
                    }
                }
                // The file can move each of these flags in only one direction: code 302 clears the
                // board-type flag, and codes 124 and 221 set the other two. Resetting them first
                // makes each flag depend only on whether its code appears in the current file.
                CONFIG_TIPO_SCHEDA_FMIX = true;
                FAHRENHEIT_SELECTION = false;
                CONFIG_NASCONDI_DATALOG = false;
                CONTATORE_ENERGIA_COSTO_KW = 0;
                // The sixteen analog-input entries default to TMIST/TMAST 0..65535 and
                // ITMIST/ITMAST 0..1000, with no filter and no offset. Code 122 overrides one
                // channel per row, code 215 sets the filters and code 126 sets one offset per row.
                for (int i = 0; i < 16 ; i++)
                {
                    TMIST[i] = 0;
                    TMAST[i] = 65535;
                    ITMIST[i] = 0;
                    ITMAST[i] = 1000;
                    AI_FILTER[i] = 0;
                    ANINP_SCALE_PAR_OFFSET[i] = 0;
                }
                // The eight _TA counterparts all default to 0, including their upper limits. Codes
                // 130 and 131 fill them.
                for (int i = 0; i < 8 ; i++)
                {
                    TMIST_TA[i] = 0;
                    TMAST_TA[i] = 0;
                    ITMIST_TA[i] = 0;
                    ITMAST_TA[i] = 0;
                    AI_FILTER_TA[i] = 0;
                }
                // The eight analog outputs default to points -32767..32767 against 0..1000 in the
                // unit of measure. Codes 123 and 174 overwrite one output per row.
                for(int i = 0;i<8;i++)
                {
                    ANOUT_TARATURA_ZERO_PUNTI[i] = -32767;
                    ANOUT_TARATURA_MAX_PUNTI[i] = 32767;
                    ANOUT_TARATURA_ZERO_UM[i] = 0;
                    ANOUT_TARATURA_MAX_UM[i] = 1000;
                }               
                // Loops by group and then by PID, the reverse order of the version block. CTR
                // receives the same 0x88 again, and this is the only place the DB array is reset
                // before code 144 fills it.
                for(int i=0;i<CFG_PID_MAX_PID_PARAMETER_GROUP ;i++)
                {
                    for(int j=0;j<16;j++)
                    {
                        PRO_THERMO_HT_PID_CTR[j,i] = 0x88;
                        PRO_THERMO_HT_PID_DB[j,i] = 0;                        
                    }                    
                }
                // Per-PID options are zeroed here whatever the version: PWM times, regulation
                // disables, valve mode and feedback, cascade and ratio modes, heater-break and
                // loop-break alarm settings, and energy-counter ratings.
                for(int i=0;i<16;i++)
                {
                    PRO_THERMO_HCT_PWM_TIME[i] = 0;
                    PRO_THERMO_CCT_PWM_TIME[i] = 0;
                    PRO_THERMO_PWM_CUT_TIME_SPIKE[i] = 0;
                    PRO_THERMO_SOFT_START_TIME[i] = 0;
                    PRO_THERMO_REGOLAZIONE_CALDO_DISABLE[i] = false;
                    PRO_THERMO_REGOLAZIONE_FREDDO_DISABLE[i] = false;
                    CFG_PID_VALVE_COOL[i] = false;
                    PID_OUT_MODE_VALVE[i] = false;
                    CFG_PID_VALVE_FEEDBACK_POSITION_ADDRESS[i] = 0;
                    THERMO_HT_CASCADE_MODE[i] = false;
                    // Even-indexed loops get a trim range of 1000 and odd ones get 0; for example,
                    // loop 0 gets 1000, loop 1 gets 0 and loop 2 gets 1000. A code 197 row
                    // replaces all 16 values.
                    if( (i % 2) == 0 )
                        THERMO_HT_TRIM_RANGE[i] = 1000;
                    else
                        THERMO_HT_TRIM_RANGE[i] = 0;
                    THERMO_HT_RATIO_MODE[i] = false;
                    PID_AL_HB_HI_OFF[i] = 0;
                    PID_AL_HB_HIG_ON[i] = 0;
                    PID_AL_HB_LOAD[i] = 0;
                    PID_AL_HB_LOW_ON[i] = 0;
                    CFG_PID_HB_INPUT_NUMBER_1[i] = 0;
                    CFG_PID_HB_INPUT_NUMBER_2[i] = 0;
                    PID_AL_HB_ALARM[i] = 0;
                    PID_AL_HB_DIG_OUT[i] = 0;
                    CONTATORE_ENERGIA_POTENZA_NOMINALE_PID_H[i]  = 0;
                    CONTATORE_ENERGIA_POTENZA_NOMINALE_PID_C[i] = 0;
                    CONTATORE_ENERGIA_TENSIONE_NOMINALE_PID[i] = 0;
                    CONTATORE_ENERGIA_RESISTENZA_NOMINALE_PID[i] = 0;
                    CFG_PID_GRAD_I[i] = 0;
                    CFG_PID_GRAD_D[i] = 0;
                    CFG_PID_GRAD_O[i] = 0;
                    PID_AL_HB_TIME_SET[i] = 0;
                    PID_LBA_ALARM_VAR[i] = 0;
                    PID_LBA_DIG_OUT_VAR[i] = 0;
                    PID_LBA_TIME_MIN[i] = 0;
                    PID_LBA_TIME_SEC[i] = 0;
                    PID_LBA_POWER_OUT[i] = 0;
                    PID_LBA_THR[i] = 0;
                }
                // configLength is assigned again in codes 181 and 182 before each use.
                int configLength = 8;
                // All 24 trend-track scales default to 0..3000. Codes 181 and 182 rewrite either 8
                // or 24 of them, depending on the row length.
                for(int i = 0;i<24;i++)
                {
                    TRACK_PAGE_MAX[i] = 3000;
                    TRACK_PAGE_MIN[i] = 0;              
                }
                for(int i=0;i<24;i++)
                {
                    TREND_TRACK_ADDRESS[i] = 0;
                }
                // TREND_TRACK_SAMPLE_SEC must start at 0 so that code 146 can derive it; code 242
                // sets it directly.
                TRACK_SAMPLE_SEC = 0;
                TRACK_SAMPLE_MIN = 0;
                TREND_TRACK_SAMPLE_SEC = 0;
                // Every entry is cleared here, including indexes 256 and up that codes 171 and 172
                // write.
                for(int i = 0;i<pro_alarm_type.Length;i++)
                {
                    pro_alarm_type[i] = false;
                }

                // Clears 256 comma entries in each of 15 pages. comma_pag is advanced before the
                // inner loop, so the pages start at 0x1000, 0x2000 and so on up to 0xF000, and
                // page 0 is not visited. Example: i = 0 clears 0x1000..0x10FF.
                uint comma_pag = 0;
                for (int i = 0; i <= 14; i++)
                {
                    comma_pag = comma_pag + 0x1000;
                    for (uint j = 0; j <= 0xff; j++)
                    {
                        set_var_comma(comma_pag + j, 0);
                    }
                }
                // Clears the 16 entries that start at VVVV_VT_ANALOG_IN_ADDRESS, wherever that
                // base lies.
                for (comma_var = 0; comma_var < 16; comma_var++)
                {
                    set_var_comma(VVVV_VT_ANALOG_IN_ADDRESS + comma_var, 0);
                }
                // 0x1400 and 0x1800 are not on a 0x1000 boundary, so the page loop above does not
                // reach them. Each block is cleared separately: 0x1400..0x14FF and 0x1800..0x18FF.
                comma_pag = 0x1400;
                for (uint j = 0; j <= 0xff; j++)
                {
                    set_var_comma(comma_pag + j, 0);
                }
                comma_pag = 0x1800;
                for (uint j = 0; j <= 0xff; j++)
                {
                    set_var_comma(comma_pag + j, 0);
                }
                // Unit strings are reset for 13 pages, 0x1000 through 0xD000, with 256 entries
                // each. comma_pag restarts at 0 because the loop adds 0x1000 before using it.
                comma_pag = 0;
                for (int i = 0; i <= 12; i++)
                {
                    comma_pag = comma_pag + 0x1000;
                    for (uint j = 0; j <= 0xff; j++)
                    {
                        setVarUnitMeasure(comma_pag + j, "");
                    }
                }
                // Holds the nominal power per firmware digital output. Code 209 reads
                // PRO_DIGITAL_OUT_FW_NUMBER values, so its row needs that many fields after the
                // first two.
                for(int i = 0; i < PRO_DIGITAL_OUT_FW_NUMBER; i++)
                {
                    CONTATORE_ENERGIA_POTENZA_NOMINALE[i] = 0;
                }
                // Four default triples fill all 12 CANopen SDO entries, for example entries 0..2
                // and 3..5 each get 0x8420, 0x0020 and 0x0001. A code 228 row replaces all 12 at
                // once.
                for(int i = 0;i<4;i++)
                {
                    HW_OFFSET_VALORE_SDO_IN_FILE_CANOPEN[(i*3)+0] = 0x8420;
                    HW_OFFSET_VALORE_SDO_IN_FILE_CANOPEN[(i*3)+1] = 0x0020;
                    HW_OFFSET_VALORE_SDO_IN_FILE_CANOPEN[(i*3)+2] = 0x0001;
                }
                
                // The list of outputs linked to PIDs is rebuilt from scratch, so afterwards it
                // holds only links added by codes 103, 104, 105 and 109 in this file.
                VarGlo.elencoUsciteCollegateAPid.clear();
                // Sets how many PID loops have their output links recorded: four per CFG_NMIX.
                // Example: CFG_NMIX = 2 gives 8, so codes 103, 105 and 109 register only loops
                // 0..7, stored as PID numbers 1..8.
                int nLoop = (int)VarGlo.vp.CFG_NMIX * 4;

                // These flags are set false again just before the scan, so each ends up true only
                // if a 124 or 221 row is present.
                FAHRENHEIT_SELECTION = false;
                CONFIG_NASCONDI_DATALOG = false;
                // Every line is scanned, including the header and the version row. Codes 0 and 1
                // have no case of their own and fall into the default branch, which ignores them
                // while comma_prev is still 0.
                for (int i = 0; i < lines.Length; i++)
                {
                    if (lines[i] != "")
                    { 
                        // Field 0 is the code; field 1 is read only by code 185 and the default
                        // branch; values start at field 2. Cases index fields without checking
                        // row.Length, so a row shorter than its code expects throws
                        // IndexOutOfRangeException.
                        row = lines[i].Split(';');
                        // Each TryParse that fails writes 0 to its target, so a non-numeric field
                        // zeroes the value instead of keeping the default set above.
                        switch (row[0])
                        {
                            case "301":
                                // Only the exact text "1" selects dot format; any other text, such
                                // as "01" or an empty field, clears it.
                                if (row[2] == "1")
                                {
                                    COMMA_FORMAT_TRUE_DOT = true;
                                }
                                else
                                {
                                    COMMA_FORMAT_TRUE_DOT = false;
                                }
                                break;
                            case "302":
                                // Only the presence of this code matters; its fields are not read.
                                CONFIG_TIPO_SCHEDA_FMIX = false;
                                break;
                            case "303":
                                for (int j = 0; j < 16; j++)
                                {
                                    // Sets a per-PID flag from fields 2..17. Here only "1" sets
                                    // the flag and anything else clears it, which is the opposite
                                    // test from the 218-style flag rows.
                                    if (row[2 + j] == "1")
                                        pid_pvset_view_div10[j] = true;
                                    else
                                        pid_pvset_view_div10[j] = false;
                                }
                                break;
                            case "101":
                                for (int j = 0; j < 16; j++)
                                {
                                    // Fields 2..17 map to PIDs 0..15, which is the layout for
                                    // every 16-value row below that reads from row[j + 2].
                                    ushort.TryParse(row[j + 2], out CFG_PID_PROCESS_VALUE_ADDRESS[j]);
                                }
                                break;
                            case "199":
                                for (int j = 0; j < 16; j++)
                                {
                                    ushort.TryParse(row[j + 2], out CFG_PID_PROCESS_RATIO_VALUE_ADDRESS[j]);
                                }
                                break;
                            case "103":
                                for (int j = 0; j < 16; j++)
                                {
                                    // Nonzero output addresses are linked with the 1-based PID
                                    // number j + 1, but only for loops below nLoop. Example: with
                                    // nLoop = 8, the address in field 11 (j = 9) is stored in the
                                    // array but not linked.
                                    ushort.TryParse(row[j + 2], out CFG_PID_ANALOG_OUT_ADDRESS[j]);
                                    if (CFG_PID_ANALOG_OUT_ADDRESS[j] != 0)
                                    {
                                        if (j < nLoop)
                                            VarGlo.elencoUsciteCollegateAPid.add(CFG_PID_ANALOG_OUT_ADDRESS[j], j + 1);
                                    }
                                }
                                break;
                            case "109":
                                for (int j = 0; j < 16; j++)
                                {
                                    // Uses the same linking as code 103, for the split cooling
                                    // output, but the target array holds int values.
                                    int.TryParse(row[j + 2], out CFG_SPLIT_OUT_COOL[j]);
                                    if (CFG_SPLIT_OUT_COOL[j] != 0)
                                    {
                                        if (j < nLoop)
                                            VarGlo.elencoUsciteCollegateAPid.add(CFG_SPLIT_OUT_COOL[j], j + 1);
                                    }
                                }
                                break;
                            case "137":
                                for (int j = 0; j < 16; j++)
                                {
                                    int.TryParse(row[j + 2], out CFG_EN_SPLIT_OUT[j]);
                                }
                                break;
                            case "104":
                                for (int j = 0; j < 16; j++)
                                {
                                    // Unlike codes 103, 105 and 109, this case has no nLoop check,
                                    // so every nonzero heat output of all 16 loops is added to the
                                    // link list.
                                    ushort.TryParse(row[j + 2], out CFG_PID_HEAT_DIGITAL_OUT_ADDRESS[j]);
                                    if (CFG_PID_HEAT_DIGITAL_OUT_ADDRESS[j] != 0)
                                    {
                                        VarGlo.elencoUsciteCollegateAPid.add(CFG_PID_HEAT_DIGITAL_OUT_ADDRESS[j], j + 1);
                                    }
                                }
                                break;
                            case "105":
                                for (int j = 0; j < 16; j++)
                                {
                                    ushort.TryParse(row[j + 2], out CFG_PID_COOL_DIGITAL_OUT_ADDRESS[j]);
                                    if (CFG_PID_COOL_DIGITAL_OUT_ADDRESS[j] != 0)
                                    {
                                        if (j < nLoop)
                                        {
                                            VarGlo.elencoUsciteCollegateAPid.add(CFG_PID_COOL_DIGITAL_OUT_ADDRESS[j], j + 1);
                                        }
                                    }
                                }
                                break;
                            case "159":
                                // Field 2 selects the parameter group v1, and fields 3..18 give
                                // that group's value for each of the 16 PIDs. The group index is
                                // used without a check against CFG_PID_MAX_PID_PARAMETER_GROUP.
                                // Example: "159;x;2;500;..." sets CSP[0,2] to 500.
                                ushort v1;
                                ushort.TryParse(row[2], out v1);
                                for (int j = 0; j < 16; j++)
                                {
                                    ushort.TryParse(row[j + 3], out PRO_THERMO_HT_PID_CSP[j, v1]);
                                }
                                break;
                            case "106":
                                // v2 is reused by every later case that reads an index from field
                                // 2. This works because all sections of a C# switch share one
                                // declaration scope, and each use is preceded by a TryParse that
                                // assigns v2.
                                ushort v2;
                                ushort.TryParse(row[2], out v2);
                                for (int j = 0; j < 16; j++)
                                {
                                    // Codes 106/119, 107/140 and 108/118 use the same group-row
                                    // layout and write slot 0 and slot 1 of the third index
                                    // respectively.
                                    ushort.TryParse(row[j + 3], out PRO_THERMO_HT_PID_DT[j, v2, 0]);
                                }
                                break;
                            case "119":
                                ushort.TryParse(row[2], out v2);
                                for (int j = 0; j < 16; j++)
                                {
                                    ushort.TryParse(row[j + 3], out PRO_THERMO_HT_PID_DT[j, v2, 1]);
                                }
                                break;
                            case "107":
                                ushort.TryParse(row[2], out v2);
                                for (int j = 0; j < 16; j++)
                                {
                                    ushort.TryParse(row[j + 3], out PRO_THERMO_HT_PID_IT[j, v2, 0]);
                                }
                                break;
                            case "140":
                                ushort.TryParse(row[2], out v2);
                                for (int j = 0; j < 16; j++)
                                {
                                    ushort.TryParse(row[j + 3], out PRO_THERMO_HT_PID_IT[j, v2, 1]);
                                }
                                break;
                            case "108":
                                ushort.TryParse(row[2], out v2);
                                for (int j = 0; j < 16; j++)
                                {
                                    ushort.TryParse(row[j + 3], out PRO_THERMO_HT_PID_PB[j, v2, 0]);
                                }
                                break;
                            case "118":
                                ushort.TryParse(row[2], out v2);
                                for (int j = 0; j < 16; j++)
                                {
                                    ushort.TryParse(row[j + 3], out PRO_THERMO_HT_PID_PB[j, v2, 1]);
                                }
                                break;
                            case "110":
                                ushort.TryParse(row[2], out v2);
                                for (int j = 0; j < 16; j++)
                                {
                                    // Sets CTR per group, replacing the 0x88 written during the
                                    // reset.
                                    ushort.TryParse(row[j + 3], out PRO_THERMO_HT_PID_CTR[j, v2]);
                                }
                                break;
                            case "141":
                                for (int j = 0; j < 16; j++)
                                {
                                    ushort.TryParse(row[j + 2], out PRO_THERMO_HCT_PWM_TIME[j]);
                                }
                                break;
                            case "142":
                                for (int j = 0; j < 16; j++)
                                {
                                    ushort.TryParse(row[j + 2], out PRO_THERMO_CCT_PWM_TIME[j]);
                                }
                                break;
                            case "143":
                                for (int j = 0; j < 16; j++)
                                {
                                    ushort.TryParse(row[j + 2], out PRO_THERMO_PWM_CUT_TIME_SPIKE[j]);
                                }
                                break;
                            case "144":
                                ushort.TryParse(row[2], out v2);
                                for (int j = 0; j < 16; j++)
                                {
                                    // Sets DB per group in the same group-row layout; DB has no
                                    // version default, only the 0 written in the reset loop.
                                    ushort.TryParse(row[j + 3], out PRO_THERMO_HT_PID_DB[j, v2]);
                                }
                                break;
                            case "145":
                                for (int j = 0; j < 16; j++)
                                {
                                    ushort.TryParse(row[j + 2], out PRO_THERMO_SOFT_START_TIME[j]);
                                }
                                break;
                            case "146":
                                for (int j = 0; j < 8; j++)
                                {
                                    int.TryParse(row[j + 2], out TREND_TRACK_ADDRESS[j]);
                                }
                                // Fields 2..9 fill only the first 8 trend addresses; fields 10 and
                                // 11 hold the seconds and minutes of the sample period.
                                ushort.TryParse(row[10], out TRACK_SAMPLE_SEC);
                                ushort.TryParse(row[11], out TRACK_SAMPLE_MIN);
                                // The period is derived only when no earlier row, such as a 242
                                // row, has left a nonzero value. Example: 2 min and 30 s give 150;
                                // 20 min and 0 s give 1200, which is capped to 999.
                                if (TREND_TRACK_SAMPLE_SEC == 0)
                                {
                                    TREND_TRACK_SAMPLE_SEC = TRACK_SAMPLE_MIN * 60 + TRACK_SAMPLE_SEC;
                                    if (TREND_TRACK_SAMPLE_SEC > 999)
                                        TREND_TRACK_SAMPLE_SEC = 999;
                                }
                                break;
                            case "242":
                                for (int j = 0; j < 24; j++)
                                {
                                    // Fields 2..25 hold 24 trend addresses, field 26 the sample
                                    // period and field 27 the selected track. Because it assigns
                                    // directly, a 242 row placed after a 146 row overrides the
                                    // derived period.
                                    int.TryParse(row[j + 2], out TREND_TRACK_ADDRESS[j]);
                                }
                                int.TryParse(row[26], out TREND_TRACK_SAMPLE_SEC);
                                int.TryParse(row[27], out TREND_TRACK_SELECTED);
                                break;
                            case "147":
                                // x is shared by codes 147, 148, 171 and 172. For code 147 it is a
                                // count: flags 0..x-1 come from fields 3..x+2, and a count above
                                // 125 makes the row ignored. Example: x = 3 with "0;1;1" sets flag
                                // 0 false and flags 1 and 2 true.
                                ushort x;
                                ushort.TryParse(row[2], out x);
                                if (x <= 125)
                                {
                                    for (int j = 0; j < x; j++)
                                    {
                                        if (row[j + 3] == "0")
                                            pro_alarm_type[j] = false;
                                        else
                                            pro_alarm_type[j] = true;
                                    }
                                }
                                break;
                            case "148":
                                ushort.TryParse(row[2], out x);
                                // Here x acts as an upper bound rather than a count: flags
                                // 126..x-1 come from fields 3 onward. Example: x = 130 fills flags
                                // 126..129 from fields 3..6.
                                if ((x >= 126) && (x <= 255))
                                {
                                    for (int j = 0; j < (x - 126); j++)
                                    {
                                        if (row[j + 3] == "0")
                                            pro_alarm_type[126 + j] = false;
                                        else
                                            pro_alarm_type[126 + j] = true;
                                    }
                                }
                                break;
                            case "149":
                                for (int j = 0; j < 16; j++)
                                {
                                    // Codes 149 to 156 each fill one per-PID int array from fields
                                    // 2..17. Codes 149..154 override the version defaults set
                                    // above.
                                    int.TryParse(row[j + 2], out PID_LOS[j]);
                                }
                                break;
                            case "150":
                                for (int j = 0; j < 16; j++)
                                {
                                    int.TryParse(row[j + 2], out PID_HIS[j]);
                                }
                                break;
                            case "151":
                                for (int j = 0; j < 16; j++)
                                {
                                    int.TryParse(row[j + 2], out PID_LOL[j]);
                                }
                                break;
                            case "152":
                                for (int j = 0; j < 16; j++)
                                {
                                    int.TryParse(row[j + 2], out PID_HIL[j]);
                                }
                                break;
                            case "153":
                                for (int j = 0; j < 16; j++)
                                {
                                    int.TryParse(row[j + 2], out PID_PAR_HPH[j]);
                                }
                                break;
                            case "154":
                                for (int j = 0; j < 16; j++)
                                {
                                    int.TryParse(row[j + 2], out PID_PAR_CPH[j]);
                                }
                                break;
                            case "155":
                                for (int j = 0; j < 16; j++)
                                {
                                    int.TryParse(row[j + 2], out PID_PAR_HPL[j]);
                                }
                                break;
                            case "156":
                                for (int j = 0; j < 16; j++)
                                {
                                    int.TryParse(row[j + 2], out PID_PAR_CPL[j]);
                                }
                                break;
                            case "218":
                                for (int j = 0; j < 16; j++)
                                {
                                    // In these flag rows only the exact text "0" clears a flag;
                                    // any other text, including an empty field, sets it.
                                    if (row[2 + j] == "0")
                                        PRO_THERMO_REGOLAZIONE_CALDO_DISABLE[j] = false;
                                    else
                                        PRO_THERMO_REGOLAZIONE_CALDO_DISABLE[j] = true;
                                }
                                break;
                            case "219":
                                for (int j = 0; j < 16; j++)
                                {
                                    if (row[2 + j] == "0")
                                        PRO_THERMO_REGOLAZIONE_FREDDO_DISABLE[j] = false;
                                    else
                                        PRO_THERMO_REGOLAZIONE_FREDDO_DISABLE[j] = true;
                                }
                                break;
                            case "227":
                                for (int j = 0; j < 16; j++)
                                {
                                    if (row[2 + j] == "0")
                                        CFG_PID_VALVE_COOL[j] = false;
                                    else
                                        CFG_PID_VALVE_COOL[j] = true;
                                }
                                break;
                            case "111":
                                for (int j = 0; j < 16; j++)
                                {
                                    // Writes the same PID_PAR_CPH array as code 154, so whichever
                                    // of the two rows comes later in the file wins.
                                    int.TryParse(row[2 + j], out PID_PAR_CPH[j]);
                                }
                                break;
                            case "112":
                                for (int j = 0; j < 16; j++)
                                {
                                    // Codes 112..117, 194 and 216 fill the SIM_ arrays with 16
                                    // values from fields 2..17. These arrays are not reset above,
                                    // so when the codes are absent they keep the values from a
                                    // previous load.
                                    int.TryParse(row[2 + j], out SIM_KT1[j]);
                                }
                                break;
                            case "113":
                                for (int j = 0; j < 16; j++)
                                {
                                    int.TryParse(row[2 + j], out SIM_KT2[j]);
                                }
                                break;
                            case "114":
                                for (int j = 0; j < 16; j++)
                                {
                                    int.TryParse(row[2 + j], out SIM_KT3[j]);
                                }
                                break;
                            case "115":
                                for (int j = 0; j < 16; j++)
                                {
                                    ushort.TryParse(row[2 + j], out SIM_PROCESS_VALUE_ADDRESS[j]);
                                }
                                break;
                            case "116":
                                for (int j = 0; j < 16; j++)
                                {
                                    ushort.TryParse(row[2 + j], out SIM_HEAT_OUT_ADDRESS[j]);
                                }
                                break;
                            case "117":
                                for (int j = 0; j < 16; j++)
                                {
                                    ushort.TryParse(row[2 + j], out SIM_COOL_OUT_ADDRESS[j]);
                                }
                                break;
                            case "194":
                                for (int j = 0; j < 16; j++)
                                {
                                    uint.TryParse(row[2 + j], out SIM_VALVE_MOVE_TIME[j]);
                                }
                                break;
                            case "216":
                                for (int j = 0; j < 16; j++)
                                {
                                    uint.TryParse(row[2 + j], out SIM_NOISE[j]);
                                }
                                break;
                            case "122":
                                ushort.TryParse(row[2], out v2);
                                // Loads one analog-input channel per row: field 2 is the channel
                                // index, which is not range-checked, and fields 3..6 hold the four
                                // limits.
                                int.TryParse(row[3], out TMIST[v2]);
                                int.TryParse(row[4], out TMAST[v2]);
                                int.TryParse(row[5], out ITMIST[v2]);
                                int.TryParse(row[6], out ITMAST[v2]);
                                break;
                            case "130":
                                ushort.TryParse(row[2], out v2);
                                // Uses the same one-channel layout for the _TA entries, filling
                                // index v2 from fields 3..6.
                                int.TryParse(row[3], out TMIST_TA[v2]);
                                int.TryParse(row[4], out TMAST_TA[v2]);
                                int.TryParse(row[5], out ITMIST_TA[v2]);
                                int.TryParse(row[6], out ITMAST_TA[v2]);
                                break;
                            case "123":
                                ushort.TryParse(row[2], out v2);
                                // The 123 layout has no zero-unit field, so it forces the zero
                                // unit to 0 and reads the max unit from field 5. Code 174 reads
                                // the zero and max units from fields 5 and 6.
                                int.TryParse(row[3], out ANOUT_TARATURA_ZERO_PUNTI[v2]);
                                int.TryParse(row[4], out ANOUT_TARATURA_MAX_PUNTI[v2]);
                                ANOUT_TARATURA_ZERO_UM[v2] = 0;
                                int.TryParse(row[5], out ANOUT_TARATURA_MAX_UM[v2]);
                                break;
                            case "174":
                                ushort.TryParse(row[2], out v2);
                                int.TryParse(row[3], out ANOUT_TARATURA_ZERO_PUNTI[v2]);
                                int.TryParse(row[4], out ANOUT_TARATURA_MAX_PUNTI[v2]);
                                int.TryParse(row[5], out ANOUT_TARATURA_ZERO_UM[v2]);
                                int.TryParse(row[6], out ANOUT_TARATURA_MAX_UM[v2]);
                                break;
                            case "124":
                                FAHRENHEIT_SELECTION = true;
                                break;
                            case "125":
                                // From here on, rows whose code matches no case are read by the
                                // default branch as comma settings. A later 127 row switches that
                                // branch to unit strings; nothing resets the mode to 0 during the
                                // scan.
                                comma_prev = 1;
                                break;
                            case "127":
                                comma_prev = 2;
                                break;
                            case "126":
                                ushort.TryParse(row[2], out v2);
                                // Sets the offset for one input channel: the index is in field 2
                                // and the value in field 3.
                                int.TryParse(row[3], out ANINP_SCALE_PAR_OFFSET[v2]);
                                break;
                            case "128":
                                // The page is in field 2 and the subpage in field 4; field 3 is
                                // skipped.
                                ushort.TryParse(row[2], out CONFIG_START_PAGE);
                                ushort.TryParse(row[4], out CONFIG_START_SUBPAGE);
                                break;
                            case "129":
                                ushort.TryParse(row[2], out PROGRAM_SIMPLE_READ_MODE);
                                break;
                            case "160":
                                uint.TryParse(row[2], out CONFIG_IDLE_TIME);
                                break;
                            case "163":
                                if (row[2] != "0")
                                    CONFIG_COMANDI_PRG_SU_PAG_P0000START_VISIBILE = true;
                                else
                                    CONFIG_COMANDI_PRG_SU_PAG_P0000START_VISIBILE = false;
                                break;
                            case "164":
                                ushort.TryParse(row[2], out CONFIG_NUMERO_PROGRAMMI_VISIBILI_PAG4000_PROG);
                                // The in-memory limit is the visible count plus 2; for example, 10
                                // visible gives 12. A 165 row later in the file replaces it. The
                                // ushort cast wraps, so 65534 or 65535 would give 0 or 1.
                                CONFIG_PROGRAM_MAX_IN_MEMORY = CONFIG_NUMERO_PROGRAMMI_VISIBILI_PAG4000_PROG;
                                CONFIG_PROGRAM_MAX_IN_MEMORY = (ushort)(CONFIG_PROGRAM_MAX_IN_MEMORY + 2);
                                break;
                            case "165":
                                ushort.TryParse(row[2], out CONFIG_PROGRAM_MAX_IN_MEMORY);
                                break;
                            case "167":
                                if (row[2] != "0")
                                    CONFIG_USE_TEMPLATE = true;
                                else
                                    CONFIG_USE_TEMPLATE = false;
                                break;
                            case "168":
                                if (row[2] != "0")
                                    CONFIG_PROG_SAMPLE_SET_VISIBLE = true;
                                else
                                    CONFIG_PROG_SAMPLE_SET_VISIBLE = false;
                                break;
                            case "169":
                                ushort.TryParse(row[2], out CONFIG_NUMERO_OROLOGI);
                                // Clamped to at most 4; a failed parse gives 0.
                                if (CONFIG_NUMERO_OROLOGI > 4)
                                    CONFIG_NUMERO_OROLOGI = 4;
                                break;
                            case "170":
                                ushort.TryParse(row[2], out CONFIG_ALARM_MODE);
                                break;
                            case "171":
                                ushort.TryParse(row[2], out x);
                                // Flags 256..x-1 are written from fields that start at 258 (row[2
                                // + j]), with x between 256 and 383. Example: x = 258 sets flags
                                // 256 and 257 from fields 258 and 259.
                                if ((x >= 256) && (x <= 383))
                                {
                                    for (int j = 256; j < x; j++)
                                    {
                                        if (row[2 + j] == "0")
                                            pro_alarm_type[j] = false;
                                        else
                                            pro_alarm_type[j] = true;
                                    }
                                }
                                break;
                            case "172":
                                ushort.TryParse(row[2], out x);
                                // Flags 384..x-1 are written the same way from fields that start
                                // at 386, with x between 384 and 511.
                                if ((x >= 384) && (x <= 511))
                                {
                                    for (int j = 384; j < x; j++)
                                    {
                                        if (row[2 + j] == "0")
                                            pro_alarm_type[j] = false;
                                        else
                                            pro_alarm_type[j] = true;
                                    }
                                }
                                break;
                            case "120":
                                ushort.TryParse(row[2], out STARTUP_POPUP);
                                break;
                            case "173":
                                ushort.TryParse(row[2], out SD_SAVE_ONLY);
                                break;
                            case "251":
                                ushort.TryParse(row[2], out CONFIG_STOP_RECORDER);
                                break;
                            case "221":
                                CONFIG_NASCONDI_DATALOG = true;
                                break;
                            case "225":
                                // Reads eight program-visibility flags from fields 2..9.
                                for (int j = 0; j < 8; j++)
                                {
                                    if (row[2 + j] == "0")
                                        CONFIG_PROGRAMMA_NON_VISIBILE[j] = false;
                                    else
                                        CONFIG_PROGRAMMA_NON_VISIBILE[j] = true;
                                }
                                break;
                            case "226":
                                ushort.TryParse(row[2], out CONFIG_TIME_KEY_DISABLE);
                                break;
                            case "178":
                                if (row[2] != "0")
                                    PID_THERMO_PB_PERCENTO = true;
                                else
                                    PID_THERMO_PB_PERCENTO = false;
                                break;
                            case "180":
                                ushort.TryParse(row[2], out ARC_SPLIT_ZERO_MODE);
                                break;
                            case "181":
                                configLength = 8;
                                // A row of exactly 26 fields carries 24 values in fields 2..25. A
                                // row of any other length supplies 8 values and needs at least 10
                                // fields.
                                if (row.Length == 26)
                                    configLength = 24;
                                for (int i1 = 0; i1 < configLength; i1++)
                                    int.TryParse(row[2 + i1], out TRACK_PAGE_MAX[i1]);
                                break;
                            case "182":
                                configLength = 8;
                                if (row.Length == 26)
                                    configLength = 24;
                                for (int i1 = 0; i1 < configLength; i1++)
                                    int.TryParse(row[2 + i1], out TRACK_PAGE_MIN[i1]);
                                break;
                            case "183":
                                // Reads eight separate history-chart maxima from fields 2..9; code
                                // 184 does the same for the minima.
                                int.TryParse(row[2], out GRAFICO_STORICO_PAGE_MAX_1);
                                int.TryParse(row[3], out GRAFICO_STORICO_PAGE_MAX_2);
                                int.TryParse(row[4], out GRAFICO_STORICO_PAGE_MAX_3);
                                int.TryParse(row[5], out GRAFICO_STORICO_PAGE_MAX_4);
                                int.TryParse(row[6], out GRAFICO_STORICO_PAGE_MAX_5);
                                int.TryParse(row[7], out GRAFICO_STORICO_PAGE_MAX_6);
                                int.TryParse(row[8], out GRAFICO_STORICO_PAGE_MAX_7);
                                int.TryParse(row[9], out GRAFICO_STORICO_PAGE_MAX_8);
                                break;
                            case "184":
                                int.TryParse(row[2], out GRAFICO_STORICO_PAGE_MIN_1);
                                int.TryParse(row[3], out GRAFICO_STORICO_PAGE_MIN_2);
                                int.TryParse(row[4], out GRAFICO_STORICO_PAGE_MIN_3);
                                int.TryParse(row[5], out GRAFICO_STORICO_PAGE_MIN_4);
                                int.TryParse(row[6], out GRAFICO_STORICO_PAGE_MIN_5);
                                int.TryParse(row[7], out GRAFICO_STORICO_PAGE_MIN_6);
                                int.TryParse(row[8], out GRAFICO_STORICO_PAGE_MIN_7);
                                int.TryParse(row[9], out GRAFICO_STORICO_PAGE_MIN_8);
                                break;
                            case "185":
                                // Unlike the other codes, this value is taken from field 1 as raw
                                // text.
                                PAGE_NICKNAME = row[1];
                                break;
                            case "186":
                                for (int j = 0; j < 16; j++)
                                {
                                    if (row[2 + j] == "0")
                                        PID_OUT_MODE_VALVE[j] = false;
                                    else
                                        PID_OUT_MODE_VALVE[j] = true;
                                }
                                break;
                            case "187":
                                for (int j = 0; j < 16; j++)
                                {
                                    ushort.TryParse(row[2 + j], out PID_OUT_VALVE_PAR_ACT[j]);
                                }
                                break;
                            case "188":
                                for (int j = 0; j < 16; j++)
                                {
                                    ushort.TryParse(row[2 + j], out PID_OUT_VALVE_PAR_T_LO[j]);
                                }
                                break;
                            case "189":
                                for (int j = 0; j < 16; j++)
                                {
                                    ushort.TryParse(row[2 + j], out PID_OUT_VALVE_PAR_T_HI[j]);
                                }
                                break;
                            case "190":
                                for (int j = 0; j < 16; j++)
                                {
                                    ushort.TryParse(row[2 + j], out PID_OUT_VALVE_PAR_T_ON[j]);
                                }
                                break;
                            case "191":
                                for (int j = 0; j < 16; j++)
                                {
                                    ushort.TryParse(row[2 + j], out PID_OUT_VALVE_PAR_T_OF[j]);
                                }
                                break;
                            case "195":
                                for (int j = 0; j < 16; j++)
                                {
                                    ushort.TryParse(row[2 + j], out CFG_PID_VALVE_FEEDBACK_POSITION_ADDRESS[j]);
                                }
                                break;
                            case "196":
                                for (int j = 0; j < 16; j++)
                                {
                                    if (row[2 + j] == "0")
                                        THERMO_HT_CASCADE_MODE[j] = false;
                                    else
                                        THERMO_HT_CASCADE_MODE[j] = true;
                                }
                                break;
                            case "197":
                                for (int j = 0; j < 16; j++)
                                {
                                    int.TryParse(row[2 + j], out THERMO_HT_TRIM_RANGE[j]);
                                }
                                break;
                            case "198":
                                for (int j = 0; j < 16; j++)
                                {
                                    if (row[2 + j] == "0")
                                        THERMO_HT_RATIO_MODE[j] = false;
                                    else
                                        THERMO_HT_RATIO_MODE[j] = true;
                                }
                                break;
                            case "200":
                                for (int j = 0; j < 16; j++)
                                {
                                    ushort.TryParse(row[2 + j], out PID_AL_HB_HI_OFF[j]);
                                }
                                break;
                            case "201":
                                for (int j = 0; j < 16; j++)
                                {
                                    ushort.TryParse(row[2 + j], out PID_AL_HB_HIG_ON[j]);
                                }
                                break;
                            case "202":
                                for (int j = 0; j < 16; j++)
                                {
                                    ushort.TryParse(row[2 + j], out PID_AL_HB_LOAD[j]);
                                }
                                break;
                            case "203":
                                for (int j = 0; j < 16; j++)
                                {
                                    ushort.TryParse(row[2 + j], out PID_AL_HB_LOW_ON[j]);
                                }
                                break;
                            case "204":
                                for (int j = 0; j < 16; j++)
                                {
                                    ushort.TryParse(row[2 + j], out CFG_PID_HB_INPUT_NUMBER_1[j]);
                                }
                                break;
                            case "205":
                                for (int j = 0; j < 16; j++)
                                {
                                    ushort.TryParse(row[2 + j], out CFG_PID_HB_INPUT_NUMBER_2[j]);
                                }
                                break;
                            case "206":
                                // A row with more than five fields holds 16 per-PID times. A
                                // shorter row holds a single time, which is copied to all 16.
                                // Example: "206;x;50" sets every entry to 50.
                                if (row.Length > 5)
                                {
                                    for (int j = 0; j < 16; j++)
                                    {
                                        ushort.TryParse(row[2 + j], out PID_AL_HB_TIME_SET[j]);
                                    }
                                }
                                else
                                {
                                    ushort.TryParse(row[2], out PID_AL_HB_TIME_SET[0]);
                                    for (int j = 1; j < 16; j++)
                                        PID_AL_HB_TIME_SET[j] = PID_AL_HB_TIME_SET[0];
                                }
                                break;
                            case "243":
                                for (int j = 0; j < 16; j++)
                                {
                                    ushort.TryParse(row[2 + j], out PID_LBA_ALARM_VAR[j]);
                                }
                                break;
                            case "244":
                                for (int j = 0; j < 16; j++)
                                {
                                    ushort.TryParse(row[2 + j], out PID_LBA_DIG_OUT_VAR[j]);
                                }
                                break;
                            case "245":
                                for (int j = 0; j < 16; j++)
                                {
                                    ushort.TryParse(row[2 + j], out PID_LBA_TIME_MIN[j]);
                                }
                                break;
                            case "246":
                                for (int j = 0; j < 16; j++)
                                {
                                    ushort.TryParse(row[2 + j], out PID_LBA_TIME_SEC[j]);
                                }
                                break;
                            case "247":
                                for (int j = 0; j < 16; j++)
                                {
                                    ushort.TryParse(row[2 + j], out PID_LBA_POWER_OUT[j]);
                                }
                                break;
                            case "248":
                                for (int j = 0; j < 16; j++)
                                {
                                    ushort.TryParse(row[2 + j], out PID_LBA_THR[j]);
                                }
                                break;
                            case "207":
                                for (int j = 0; j < 16; j++)
                                {
                                    ushort.TryParse(row[2 + j], out PID_AL_HB_ALARM[j]);
                                }
                                break;
                            case "208":
                                for (int j = 0; j < 16; j++)
                                {
                                    ushort.TryParse(row[2 + j], out PID_AL_HB_DIG_OUT[j]);
                                }
                                break;
                            case "209":
                                for (int j = 0; j < PRO_DIGITAL_OUT_FW_NUMBER; j++)
                                {
                                    // Reads PRO_DIGITAL_OUT_FW_NUMBER values, the same count that
                                    // was cleared above.
                                    uint.TryParse(row[2 + j], out CONTATORE_ENERGIA_POTENZA_NOMINALE[j]);
                                }
                                break;
                            case "210":
                                ushort.TryParse(row[2], out CONTATORE_ENERGIA_COSTO_KW);
                                break;
                            case "211":
                                for (int j = 0; j < 16; j++)
                                {
                                    uint.TryParse(row[2 + j], out CONTATORE_ENERGIA_POTENZA_NOMINALE_PID_H[j]);
                                }
                                break;
                            case "212":
                                for (int j = 0; j < 16; j++)
                                {
                                    uint.TryParse(row[2 + j], out CONTATORE_ENERGIA_POTENZA_NOMINALE_PID_C[j]);
                                }
                                break;
                            case "213":
                                for (int j = 0; j < 16; j++)
                                {
                                    ushort.TryParse(row[2 + j], out CONTATORE_ENERGIA_TENSIONE_NOMINALE_PID[j]);
                                }
                                break;
                            case "214":
                                for (int j = 0; j < 16; j++)
                                {
                                    uint.TryParse(row[2 + j], out CONTATORE_ENERGIA_RESISTENZA_NOMINALE_PID[j]);
                                }
                                break;
                            case "215":
                                // The bound is a long literal, but the loop still reads fields
                                // 2..17 into AI_FILTER entries 0..15.
                                for (int j = 0; j < 16L; j++)
                                {
                                    int.TryParse(row[2 + j], out AI_FILTER[j]);
                                }
                                break;
                            case "131":
                                // The count of _TA filter values is (N_RMIX + 1) * 2 - 1, capped
                                // to the fields actually present. Example: N_RMIX = 3 gives 7, but
                                // a row of 6 fields (4 values) limits it to 4.
                                int aiFilterLength = Convert.ToInt32(((N_RMIX + 1) * 2) - 1);
                                if (aiFilterLength > (row.Length - 2))
                                    aiFilterLength = row.Length - 2;
                                for (int j = 0; j < aiFilterLength; j++)
                                    int.TryParse(row[2 + j], out AI_FILTER_TA[j]);
                                break;
                            case "228":
                                for (int j = 0; j < 12; j++)
                                {
                                    // Fields 2..13 hold the 12 SDO values in the same triple order
                                    // as the defaults; fields 14 and 15 select the current-input
                                    // and current-output types.
                                    ushort.TryParse(row[2 + j], out HW_OFFSET_VALORE_SDO_IN_FILE_CANOPEN[j]);
                                }
                                ushort.TryParse(row[14], out SELEZIONE_TIPO_IN_CORRENTE);
                                ushort.TryParse(row[15], out SELEZIONE_TIPO_OUT_CORRENTE);
                                break;
                            default:
                                // Rows that reach here carry an address in field 0 and a value in
                                // field 1, and comma_pag holds the parsed value. Example: after a
                                // 125 row, "4100;3" calls set_var_comma(4100, 3). A row whose
                                // address text equals a case code, such as 301, goes to that case
                                // instead.
                                if (comma_prev == 1)
                                {
                                    uint.TryParse(row[0], out comma_var);
                                    uint.TryParse(row[1], out comma_pag);
                                    set_var_comma(comma_var, comma_pag);
                                }
                                else if (comma_prev == 2)
                                {
                                    uint.TryParse(row[0], out comma_var);
                                    // In unit mode field 1 is passed on unchanged as text, and a
                                    // failed address parse gives address 0.
                                    setVarUnitMeasure(comma_var, row[1]);
                                }
                                break;
                        }
                    }
                }
            }
            // Runs after the reset and the file scan, and also when workingPath is empty, so any
            // entry it writes replaces what the file set.
            setCommaTaFissi();
        }
    }
}
