/*
 * Rebuilds the in-memory configuration from the semicolon-separated file retained/cfg.csv under
 * workingPath. cfgVarReload first reads a version number from the header lines and uses it to pick
 * one of two sets of PID defaults. It then resets the other settings, variable blocks and unit
 * strings it covers to fixed defaults. Next it walks every line and dispatches on the first field:
 * most codes fill a 16-entry per-PID array from field 2 onward, group codes take a group index in
 * field 2, and codes 125 and 127 switch unrecognised lines into a raw set_var_comma or
 * setVarUnitMeasure mode. setCommaTaFissi is called last on every path.
 */
using System;
using System.IO;
using System.Text;

namespace Cfg_x850 {
    public partial class CreaProgramma {
        /// <summary>
        /// When workingPath is non-empty the file must exist, because File.ReadAllLines throws if
        /// it does not and nothing here catches the exception. Each case assigns its targets
        /// directly. If the same code appears on two lines, the later line wins. Values that no
        /// line sets keep the defaults written before the parse loop.
        /// </summary>
        public void cfgVarReload() {
            // progVer stays 0 when there is no recognisable header, and 0 selects the first
            // (non-zero) PID default set below.
            short progVer = 0;
            string[] sTemp = null;
            // applGroup 0 means unrecognised codes are ignored. Codes 125 and 127 change it for
            // all following lines.
            uint applGroup = 0;
            // grpIndx is shared by every group-indexed case. Each case re-parses it from field 2,
            // and a non-numeric field makes TryParse set it to 0, so the row lands in group 0.
            ushort grpIndx = 0;

            // With an empty workingPath nothing is read or reset: all fields keep their current
            // values and only setCommaTaFissi runs.
            if (workingPath != "") {
                // ISO-8859-1 maps each byte to one character, so bytes above 127 in the file never
                // fail to decode.
                string[] Rigacfg = File.ReadAllLines(workingPath + "/retained/cfg.csv", Encoding.GetEncoding("iso-8859-1"));
                // The version is read only when the file has more than three lines. A file with
                // three or fewer lines keeps progVer at 0.
                if (Rigacfg.Length > 3) {
                    // The first line must match this text exactly, with no extra spaces or fields.
                    // Otherwise progVer stays 0.
                    if (Rigacfg[0] == "0;PROGRAM VER 1") {
                        sTemp = Rigacfg[1].Split(';');
                        // The version is taken from field 2 of the second line, and only when that
                        // line's first field is "1". For example, "1;x;130" gives progVer 130.
                        if (sTemp[0] == "1")
                            short.TryParse(sTemp[2], out progVer);
                    }
                }

                // A header version of 129 or lower, or a missing header, gives non-zero defaults
                // (band 100, derivative 100, integral 400, limits 0..10000, HPH/CPH 1000). Version
                // 130 or higher zeroes them all, so those values must then come from the file's
                // own rows.
                if (progVer <= 129) {
                    for (int i = 0; i <= 15; i++) {
                        // Every parameter group of each of the 16 PIDs is filled, and both entries
                        // of the last dimension get the same default.
                        for (int j = 0; j < CFG_PID_MAX_PID_PARAMETER_GROUP; j++) {
                            // CTR gets 136 in both branches, and the reset loop further down
                            // writes 136 again for every group.
                            PRO_THERMO_HT_PID_CTR[i, j] = 136;
                            PRO_THERMO_HT_PID_PB[i, j, 0] = 100;
                            PRO_THERMO_HT_PID_PB[i, j, 1] = 100;
                            PRO_THERMO_HT_PID_DT[i, j, 0] = 100;
                            PRO_THERMO_HT_PID_DT[i, j, 1] = 100;
                            PRO_THERMO_HT_PID_IT[i, j, 0] = 400;
                            PRO_THERMO_HT_PID_IT[i, j, 1] = 400;
                        }
                        PID_LOS[i] = 0;
                        PID_HIS[i] = 10000;
                        PID_LOL[i] = 0;
                        PID_HIL[i] = 10000;
                        PID_PAR_HPH[i] = 1000;
                        PID_PAR_CPH[i] = 1000;
                    }
                }
                else {
                    // The newer-file branch clears the same fields to 0, so any PID row absent
                    // from the file leaves that parameter at 0.
                    for (int i = 0; i <= 15; i++) {
                        for (int j = 0; j < CFG_PID_MAX_PID_PARAMETER_GROUP; j++) {
                            PRO_THERMO_HT_PID_CTR[i, j] = 136;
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

                // These defaults are applied before the parse loop. Codes that set only one
                // direction rely on them, for example code 302 only turns this flag off and code
                // 124 only turns Fahrenheit on.
                CONFIG_TIPO_SCHEDA_FMIX = true;									// default
                FAHRENHEIT_SELECTION = false;
                CONFIG_NASCONDI_DATALOG = false;
                CONTATORE_ENERGIA_COSTO_KW = 0;
                // Resets the 16 input calibration sets: raw range 0..65535 against 0..1000, with
                // no filter and no offset. Codes 122, 215 and 126 overwrite them.
                for (int i = 0; i < 16; i++) {
                    TMIST[i] = 0;
                    TMAST[i] = 65535;
                    ITMIST[i] = 0;
                    ITMAST[i] = 1000;
                    AI_FILTER[i] = 0;
                    ANINP_SCALE_PAR_OFFSET[i] = 0;
                }
                // Taratura ingressi T.A.
                for (int i = 0; i < 8; i++) {
                    // The 8 TA calibration sets start all zero, so only code 130 rows give them a
                    // usable range.
                    TMIST_TA[i] = 0;
                    TMAST_TA[i] = 0;
                    ITMIST_TA[i] = 0;
                    ITMAST_TA[i] = 0;
                    AI_FILTER_TA[i] = 0;
                }
                // Taratura uscite analogiche
                for (int i = 0; i < 8; i++) {
                    // Each of the 8 analog outputs defaults to points -32767..32767 mapped onto
                    // 0..1000. Codes 123 and 174 overwrite this per output.
                    ANOUT_TARATURA_ZERO_PUNTI[i] = -32767;
                    ANOUT_TARATURA_MAX_PUNTI[i] = 32767;
                    ANOUT_TARATURA_ZERO_UM[i] = 0;
                    ANOUT_TARATURA_MAX_UM[i] = 1000;
                }

                // Four alarm slots per PID are cleared. Code 179 later fills a slot by its index.
                for (int i = 0; i < CFG_PID_MAX_NUMBER * 4; i++) {
                    ALRM_REFE[i] = 0;
                    // Clears the variable at 5126 + i through set_var for each alarm slot.
                    set_var((uint)(5126 + i), 0, "", 0, false);
                    ALRM_INVERSO[i] = false;
                    ALRM_RELATIVO[i] = false;
                    ALRM_SIMMETRICO[i] = false;
                    ALRM_DISABILITA_AD_ACCENSIONE[i] = false;
                    ALRM_SET_DELAY[i] = 0;
                    ALRM_HYSTERESYS[i] = 0;
                    ALRM_ALARM[i] = 0;
                    ALRM_DIG_OUT[i] = 0;
                    ALRM_REFE[i] = 0;
                    ALRM_ALARM[i] = 0;
                    ALRM_DIG_OUT[i] = 0;
                }
                // Resets CTR and DB for every group of all 16 PIDs. Codes 110 and 144 then fill
                // them per group.
                for (int i = 0; i < CFG_PID_MAX_PID_PARAMETER_GROUP; i++)
                    for (int ix = 0; ix < 16; ix++) {
                        PRO_THERMO_HT_PID_CTR[ix, i] = 136;
                        PRO_THERMO_HT_PID_DB[ix, i] = 0;
                    }
                // Clears the per-PID settings that codes 141 to 145, 186, 195 to 208 and 211 to
                // 214 fill.
                for (int i = 0; i < 16; i++) {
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
                    THERMO_HT_TRIM_RANGE[i] = 0;
                    THERMO_HT_RATIO_MODE[i] = false ;
                    PID_AL_HB_HI_OFF[i] = 0;
                    PID_AL_HB_HIG_ON[i] = 0;
                    PID_AL_HB_LOAD[i] = 0;
                    PID_AL_HB_LOW_ON[i] = 0;
                    CFG_PID_HB_INPUT_NUMBER_1[i] = 0;
                    CFG_PID_HB_INPUT_NUMBER_2[i] = 0;
                    PID_AL_HB_ALARM[i] = 0;
                    PID_AL_HB_DIG_OUT[i] = 0;
                    CONTATORE_ENERGIA_POTENZA_NOMINALE_PID_H[i] = 0;
                    CONTATORE_ENERGIA_POTENZA_NOMINALE_PID_C[i] = 0;
                    CONTATORE_ENERGIA_TENSIONE_NOMINALE_PID[i] = 0;
                    CONTATORE_ENERGIA_RESISTENZA_NOMINALE_PID[i] = 0;
                    CFG_PID_GRAD_I[i] = 0;
                    CFG_PID_GRAD_D[i] = 0;
                    CFG_PID_GRAD_O[i] = 0;
                    PID_AL_HB_TIME_SET[i] = 0;
                }
                CFG_PID_GRAD_UM = false;

                // iMaxMax is reused by codes 181 and 182 to decide how many trace limits a row
                // carries.
                int iMaxMax = 8;
                // All 24 trace pages default to the range 0..3000 until rows 181 and 182 replace
                // them.
                for (int i = 0; i < 24; i++) {
                    TRACK_PAGE_MAX[i] = 3000;
                    TRACK_PAGE_MIN[i] = 0;
                }
                for (int i = 0; i < 24; i++)
                    TREND_TRACK_ADDRESS[i] = 0;
                // Both sample times stay 0 unless a 146 or 242 row is present.
                TRACK_SAMPLE_SEC = 0;
                TRACK_SAMPLE_MIN = 0;
                // Every entry is reset here, including those that codes 171 and 172 set.
                for (int i = 0; i < pro_alarm_type.Length; i++)
                    pro_alarm_type[i] = false;
                // wVarIndx is raised by 0x1000 before each of the 15 passes. This clears addresses
                // 0x1000..0x10FF, then 0x2000..0x20FF, and so on up to 0xF000..0xF0FF.
                uint wVarIndx = 0;
                for (int i = 0; i <= 14; i++) {
                    wVarIndx += 0x1000;
                    for (uint ix = 0; ix <= 0xff; ix++) {
                        set_var_comma((uint)(wVarIndx + ix), 0);
                    }
                }
                // Clears 12288..12303 again, one by one, through set_var_comma.
                for (uint i = 0; i < 16; i++) {
                    set_var_comma((uint)(12288 + i), 0);
                }
                // 5120 is 0x1400, so this clears the 256 addresses 0x1400..0x14FF.
                wVarIndx = 5120;
                for (uint ix = 0; ix <= 0xff; ix++) {
                    set_var_comma((uint)(wVarIndx + ix), 0);
                }
                // Same stepping as above but with 13 passes: unit strings are blanked for
                // 0x1000..0x10FF up to 0xD000..0xD0FF.
                wVarIndx = 0;
                for (int i = 0; i <= 12; i++) {
                    wVarIndx += 0x1000;
                    for (uint ix = 0; ix <= 0xff; ix++) {
                        setVarUnitMeasure((uint)(wVarIndx + ix), "");
                    }
                }
                // The nominal-power counters of every firmware digital output are cleared. Code
                // 209 refills them.
                for (int i = 0; i < PRO_DIGITAL_OUT_FW_NUMBER; i++)
                    CONTATORE_ENERGIA_POTENZA_NOMINALE[i] = 0;

                // Four triples of (33824, 32, 1) fill the 12 entries. Code 228 can overwrite all
                // 12.
                for (int i = 0; i < 4; i++) {
                    HW_OFFSET_VALORE_SDO_IN_FILE_CANOPEN[i * 3 + 0] = 33824;
                    HW_OFFSET_VALORE_SDO_IN_FILE_CANOPEN[i * 3 + 1] = 32;
                    HW_OFFSET_VALORE_SDO_IN_FILE_CANOPEN[i * 3 + 2] = 1;
                }
                // The output-to-PID list is rebuilt from scratch by codes 103, 104 and 105 during
                // the loop below.
                VarGlo.elencoUsciteCollegateAPid.clear();
                // Dim is four per CFG_NMIX unit. For example, CFG_NMIX = 2 gives Dim = 8, so only
                // PIDs 0..7 get their analog and cool outputs registered.
                int Dim = (int)VarGlo.vp.CFG_NMIX * 4;
                FAHRENHEIT_SELECTION = false;
                CONFIG_NASCONDI_DATALOG = false;
                // applGroup must start at 0 before the loop, so that the header lines (codes "0"
                // and "1") fall through default without effect.
                applGroup = 0;
                // Every line is parsed, including the header. Order matters because of the
                // applGroup mode switch and because later rows overwrite earlier ones.
                for (int j = 0; j < Rigacfg.Length; j++) {
                    // Only exactly empty lines are skipped. A line without ';' splits into a
                    // single field, and most cases then throw IndexOutOfRangeException reading
                    // field 2.
                    if (Rigacfg[j] != "") {
                        sTemp = Rigacfg[j].Split(';');
                        // The match is on the exact text of field 0, so a padded code such as "
                        // 101" falls through to default.
                        switch (sTemp[0]) {
                            // Only the text "1" selects true. Any other value, including empty,
                            // gives false.
                            case "301":
                                if (sTemp[2] == "1")
                                    COMMA_FORMAT_TRUE_DOT = true;
                                else
                                    COMMA_FORMAT_TRUE_DOT = false;
                                break;
                            case "302":
                                // The flag is cleared just by the code's presence, whatever the
                                // fields hold.
                                CONFIG_TIPO_SCHEDA_FMIX = false;
                                break;
                            case "303":
                                // Unlike the != "0" cases below, each flag here is true only for
                                // the exact text "1".
                                for (int i = 0; i < 16; i++) {
                                    if (sTemp[2 + i] == "1")
                                        pid_pvset_view_div10[i] = true;
                                    else
                                        pid_pvset_view_div10[i] = false;
                                }
                                break;
                            // Field 1 is never read. The 16 per-PID values run from field 2 to
                            // field 17, and a non-numeric value becomes 0 because TryParse sets it
                            // so on failure.
                            case "101":
                                for (int i = 0; i < 16; i++)
                                    ushort.TryParse(sTemp[2 + i], out CFG_PID_PROCESS_VALUE_ADDRESS[i]);
                                break;
                            case "199":
                                for (int i = 0; i < 16; i++) {
                                    ushort.TryParse(sTemp[2 + i], out CFG_PID_PROCESS_RATIO_VALUE_ADDRESS[i]);
                                }
                                break;
                            // A non-zero analog-out address is registered with its one-based PID
                            // number (i + 1), but only for PIDs below Dim.
                            case "103":
                                for (int i = 0; i < 16; i++) {
                                    ushort.TryParse(sTemp[2 + i], out CFG_PID_ANALOG_OUT_ADDRESS[i]);
                                    if (CFG_PID_ANALOG_OUT_ADDRESS[i] != 0) {
                                        if (i < Dim)
                                            VarGlo.elencoUsciteCollegateAPid.add(CFG_PID_ANALOG_OUT_ADDRESS[i], i + 1);
                                    }
                                }
                                break;
                            // Heat outputs are registered for every non-zero address without the
                            // Dim check that codes 103 and 105 apply.
                            case "104":
                                for (int i = 0; i < 16; i++) {
                                    ushort.TryParse(sTemp[2 + i], out CFG_PID_HEAT_DIGITAL_OUT_ADDRESS[i]);
                                    if (CFG_PID_HEAT_DIGITAL_OUT_ADDRESS[i] != 0) {
                                        VarGlo.elencoUsciteCollegateAPid.add(CFG_PID_HEAT_DIGITAL_OUT_ADDRESS[i], i + 1);
                                    }
                                }
                                break;
                            case "105":
                                for (int i = 0; i < 16; i++) {
                                    // A non-zero cool-output address is registered with its
                                    // one-based PID number (i + 1), but only for PIDs below Dim.
                                    ushort.TryParse(sTemp[2 + i], out CFG_PID_COOL_DIGITAL_OUT_ADDRESS[i]);
                                    if (CFG_PID_COOL_DIGITAL_OUT_ADDRESS[i] != 0) {
                                        if (i < Dim) {
                                            VarGlo.elencoUsciteCollegateAPid.add(CFG_PID_COOL_DIGITAL_OUT_ADDRESS[i], i + 1);
                                        }
                                    }
                                }
                                break;
                            // Group row: field 2 is the parameter group, and fields 3 to 18 hold
                            // the 16 PID values for slot 0 of the last dimension. Code 119 fills
                            // slot 1.
                            case "106":
                                ushort.TryParse(sTemp[2], out grpIndx);
                                for (int i = 0; i < 16; i++)
                                    ushort.TryParse(sTemp[3 + i], out PRO_THERMO_HT_PID_DT[i, grpIndx, 0]);
                                break;
                            case "119":
                                // Same layout as 106, writing slot 1 of the DT array for the given
                                // group.
                                ushort.TryParse(sTemp[2], out grpIndx);
                                for (int i = 0; i < 16; i++)
                                    ushort.TryParse(sTemp[3 + i], out PRO_THERMO_HT_PID_DT[i, grpIndx, 1]);
                                break;
                            case "107":
                                // Codes 107 and 140 fill slots 0 and 1 of IT for the group in
                                // field 2, with the values in fields 3 to 18.
                                ushort.TryParse(sTemp[2], out grpIndx);
                                for (int i = 0; i < 16; i++)
                                    ushort.TryParse(sTemp[3 + i], out PRO_THERMO_HT_PID_IT[i, grpIndx, 0]);
                                break;
                            case "140":
                                ushort.TryParse(sTemp[2], out grpIndx);
                                for (int i = 0; i < 16; i++)
                                    ushort.TryParse(sTemp[3 + i], out PRO_THERMO_HT_PID_IT[i, grpIndx, 1]);
                                break;
                            case "108":
                                // Codes 108 and 118 fill slots 0 and 1 of PB in the same group
                                // layout.
                                ushort.TryParse(sTemp[2], out grpIndx);
                                for (int i = 0; i < 16; i++)
                                    ushort.TryParse(sTemp[3 + i], out PRO_THERMO_HT_PID_PB[i, grpIndx, 0]);
                                break;
                            case "118":
                                ushort.TryParse(sTemp[2], out grpIndx);
                                for (int i = 0; i < 16; i++)
                                    ushort.TryParse(sTemp[3 + i], out PRO_THERMO_HT_PID_PB[i, grpIndx, 1]);
                                break;
                            case "110":
                                // CTR has no third dimension, so a group row simply replaces that
                                // group's 16 values.
                                ushort.TryParse(sTemp[2], out grpIndx);
                                for (int i = 0; i < 16; i++)
                                    ushort.TryParse(sTemp[3 + i], out PRO_THERMO_HT_PID_CTR[i, grpIndx]);
                                break;
                            case "141":
                                // Non-group row: fields 2 to 17 map directly to PIDs 0 to 15.
                                for (int i = 0; i < 16; i++)
                                    ushort.TryParse(sTemp[2 + i], out PRO_THERMO_HCT_PWM_TIME[i]);
                                break;
                            case "142":
                                for (int i = 0; i < 16; i++)
                                    ushort.TryParse(sTemp[2 + i], out PRO_THERMO_CCT_PWM_TIME[i]);
                                break;
                            case "143":
                                for (int i = 0; i < 16; i++)
                                    ushort.TryParse(sTemp[2 + i], out PRO_THERMO_PWM_CUT_TIME_SPIKE[i]);
                                break;
                            case "144":
                                // DB uses the same group layout as 110: the group is in field 2
                                // and the values in fields 3 to 18.
                                ushort.TryParse(sTemp[2], out grpIndx);
                                for (int i = 0; i < 16; i++)
                                    ushort.TryParse(sTemp[3 + i], out PRO_THERMO_HT_PID_DB[i, grpIndx]);
                                break;
                            case "145":
                                for (int i = 0; i < 16; i++)
                                    ushort.TryParse(sTemp[2 + i], out PRO_THERMO_SOFT_START_TIME[i]);
                                break;
                            case "146":
                                // This short form sets only the first 8 trace addresses, with
                                // seconds in field 10 and minutes in field 11. Addresses 8 to 23
                                // keep their reset value 0.
                                for (int i = 0; i < 8; i++) {
                                    int.TryParse(sTemp[2 + i], out TREND_TRACK_ADDRESS[i]);
                                }
                                ushort.TryParse(sTemp[10], out TRACK_SAMPLE_SEC);
                                ushort.TryParse(sTemp[11], out TRACK_SAMPLE_MIN);
                                break;
                            case "242":
                                // The long form carries all 24 addresses in fields 2 to 25, then
                                // seconds in field 26 and minutes in field 27.
                                for (int i = 0; i < 24; i++) {
                                    int.TryParse(sTemp[2 + i], out TREND_TRACK_ADDRESS[i]);
                                }
                                ushort.TryParse(sTemp[26], out TRACK_SAMPLE_SEC);
                                ushort.TryParse(sTemp[27], out TRACK_SAMPLE_MIN);
                                break;
                            case "147":
                                // Field 2 is a count. For example, 3 maps fields 3, 4 and 5 onto
                                // entries 0, 1 and 2. A count above 125 ignores the row, and each
                                // field is false only when it is exactly "0".
                                ushort tVal;
                                ushort.TryParse(sTemp[2], out tVal);
                                if (tVal <= 125) {
                                    for (int i = 0; i < tVal; i++) {
                                        if (sTemp[3 + i] == "0") pro_alarm_type[0 + i] = false; else pro_alarm_type[0 + i] = true;
                                    }
                                }
                                break;
                            case "148":
                                // Field 2 is an end index from 126 to 255. After subtracting 126
                                // it becomes a count, so 130 gives 4 fields (3 to 6) written to
                                // entries 126 to 129. Values outside 126..255 ignore the row.
                                ushort.TryParse(sTemp[2], out tVal);
                                if (tVal >= 126) {
                                    bool verRet = false;
                                    if (tVal > 255)
                                        verRet = true;
                                    if (!verRet) {
                                        tVal -= 126;
                                        for (int i = 0; i < tVal; i++) {
                                            if (sTemp[3 + i] == "0") pro_alarm_type[126 + i] = false; else pro_alarm_type[126 + i] = true;
                                        }
                                    }
                                }
                                break;
                            case "149":
                                // The signed per-PID limits from codes 149 to 156 use
                                // int.TryParse, so negative values are accepted.
                                for (int i = 0; i < 16; i++)
                                    int.TryParse(sTemp[2 + i], out PID_LOS[i]);
                                break;
                            case "150":
                                for (int i = 0; i < 16; i++)
                                    int.TryParse(sTemp[2 + i], out PID_HIS[i]);
                                break;
                            case "151":
                                for (int i = 0; i < 16; i++)
                                    int.TryParse(sTemp[2 + i], out PID_LOL[i]);
                                break;
                            case "152":
                                for (int i = 0; i < 16; i++)
                                    int.TryParse(sTemp[2 + i], out PID_HIL[i]);
                                break;
                            case "153":
                                for (int i = 0; i < 16; i++)
                                    int.TryParse(sTemp[2 + i], out PID_PAR_HPH[i]);
                                break;
                            case "154":
                                for (int i = 0; i < 16; i++)
                                    int.TryParse(sTemp[2 + i], out PID_PAR_CPH[i]);
                                break;

                            case "155":
                                for (int i = 0; i < 16; i++)
                                    int.TryParse(sTemp[2 + i], out PID_PAR_HPL[i]);
                                break;
                            case "156":
                                for (int i = 0; i < 16; i++)
                                    int.TryParse(sTemp[2 + i], out PID_PAR_CPL[i]);
                                break;

                            case "218":
                                // Any field other than exactly "0", including an empty one, counts
                                // as true.
                                for (int i = 0; i < 16; i++)
                                    PRO_THERMO_REGOLAZIONE_CALDO_DISABLE[i] = (sTemp[2 + i] != "0");
                                break;
                            case "219":
                                for (int i = 0; i < 16; i++)
                                    PRO_THERMO_REGOLAZIONE_FREDDO_DISABLE[i] = (sTemp[2 + i] != "0");
                                break;
                            case "227":
                                for (int i = 0; i < 16; i++)
                                    CFG_PID_VALVE_COOL[i] = (sTemp[2 + i] != "0");
                                break;
                            // 112	SIM_KT1[16]			PID!Kt1
                            // 113	SIM_KT2[16]			PID!Kt2
                            // 114	SIM_KT3[16]			PID!Kt3
                            // 115	SIM_PROCESS_VALUE_ADDRESS	PID!Indirizzo ingresso processo
                            // 116	SIM_HEAT_OUT_ADDRESS PID!Indirizzo uscita azione di calore
                            // 117	SIM_COOL_OUT_ADDRESS PID!Indirizzo uscita azione di freddo
                            // 194	SIM_VALVE_MOVE_TIME	PID!Tempo di movimento valvola
                            // 216	SIM_NOISE			PID!Livello di rumore
                            case "111":
                                // Code 111 writes the same PID_PAR_CPH array as code 154, so
                                // whichever of the two rows comes later in the file wins.
                                for (int i = 0; i < 16; i++)
                                    int.TryParse(sTemp[2 + i], out PID_PAR_CPH[i]);
                                break;
                            case "112":
                                // The SIM rows from codes 112 to 216 use the plain 16-value layout
                                // starting at field 2.
                                for (int i = 0; i < 16; i++)
                                    int.TryParse(sTemp[2 + i], out SIM_KT1[i]);
                                break;
                            case "113":
                                for (int i = 0; i < 16; i++)
                                    int.TryParse(sTemp[2 + i], out SIM_KT2[i]);
                                break;
                            case "114":
                                for (int i = 0; i < 16; i++)
                                    int.TryParse(sTemp[2 + i], out SIM_KT3[i]);
                                break;
                            case "115":
                                for (int i = 0; i < 16; i++)
                                    ushort.TryParse(sTemp[2 + i], out SIM_PROCESS_VALUE_ADDRESS[i]);
                                break;
                            case "116":
                                for (int i = 0; i < 16; i++)
                                    ushort.TryParse(sTemp[2 + i], out SIM_HEAT_OUT_ADDRESS[i]);
                                break;
                            case "117":
                                for (int i = 0; i < 16; i++)
                                    ushort.TryParse(sTemp[2 + i], out SIM_COOL_OUT_ADDRESS[i]);
                                break;
                            case "194":
                                for (int i = 0; i < 16; i++)
                                    uint.TryParse(sTemp[2 + i], out SIM_VALVE_MOVE_TIME[i]);
                                break;
                            case "216":
                                for (int i = 0; i < 16; i++)
                                    uint.TryParse(sTemp[2 + i], out SIM_NOISE[i]);
                                break;

                            case "122"://Taratura ingressi mix
                                // Field 2 selects the input, and fields 3 to 6 give its two raw
                                // points and two scaled points. An index beyond the arrays throws
                                // IndexOutOfRangeException.
                                ushort.TryParse(sTemp[2], out grpIndx);
                                int.TryParse(sTemp[3], out TMIST[grpIndx]);
                                int.TryParse(sTemp[4], out TMAST[grpIndx]);
                                int.TryParse(sTemp[5], out ITMIST[grpIndx]);
                                int.TryParse(sTemp[6], out ITMAST[grpIndx]);
                                break;
                            case "130"://Taratura ingressi TA
                                // Same layout as 122, applied to the TA inputs.
                                ushort.TryParse(sTemp[2], out grpIndx);
                                int.TryParse(sTemp[3], out TMIST_TA[grpIndx]);
                                int.TryParse(sTemp[4], out TMAST_TA[grpIndx]);
                                int.TryParse(sTemp[5], out ITMIST_TA[grpIndx]);
                                int.TryParse(sTemp[6], out ITMAST_TA[grpIndx]);
                                break;
                            case "123":
                                ushort.TryParse(sTemp[2], out grpIndx);
                                // The short form always forces zero UM to 0. Fields 3, 4 and 5 are
                                // read as zero points, max points and max UM.
                                int.TryParse(sTemp[3], out ANOUT_TARATURA_ZERO_PUNTI[grpIndx]);
                                int.TryParse(sTemp[4], out ANOUT_TARATURA_MAX_PUNTI[grpIndx]);
                                ANOUT_TARATURA_ZERO_UM[grpIndx] = 0;
                                int.TryParse(sTemp[5], out ANOUT_TARATURA_MAX_UM[grpIndx]);
                                break;
                            case "174":
                                ushort.TryParse(sTemp[2], out grpIndx);
                                // The long form also reads zero UM from field 5, which moves max
                                // UM to field 6.
                                int.TryParse(sTemp[3], out ANOUT_TARATURA_ZERO_PUNTI[grpIndx]);
                                int.TryParse(sTemp[4], out ANOUT_TARATURA_MAX_PUNTI[grpIndx]);
                                int.TryParse(sTemp[5], out ANOUT_TARATURA_ZERO_UM[grpIndx]);
                                int.TryParse(sTemp[6], out ANOUT_TARATURA_MAX_UM[grpIndx]);
                                break;
                            case "124":
                                // Like 302, Fahrenheit is turned on by the code's presence alone.
                                // The value was reset to false before the loop.
                                FAHRENHEIT_SELECTION = true;
                                break;
                            case "125":
                                // From here on, each line whose code matches no case is read as a
                                // variable address and value. Code 127 switches to unit strings,
                                // and nothing switches back to 0.
                                applGroup = 1;
                                break;
                            case "127":
                                applGroup = 2;
                                break;
                            case "126":
                                // Field 2 selects the input and field 3 holds its signed offset.
                                ushort.TryParse(sTemp[2], out grpIndx);
                                int.TryParse(sTemp[3], out ANINP_SCALE_PAR_OFFSET[grpIndx]);
                                break;
                            case "128":
                                // The start page is read from field 2 and the subpage from field
                                // 4, so field 3 is skipped.
                                ushort.TryParse(sTemp[2], out CONFIG_START_PAGE);
                                ushort.TryParse(sTemp[4], out CONFIG_START_SUBPAGE);
                                break;
                            case "129":
                                ushort.TryParse(sTemp[2], out PROGRAM_SIMPLE_READ_MODE);
                                break;
                            case "161":
                                ushort.TryParse(sTemp[2], out CONFIG_LIVELLO_ACCESSO_LETTURA_PROGRAMMI);
                                break;
                            case "162":
                                ushort.TryParse(sTemp[2], out CONFIG_LIVELLO_ACCESSO_CREAZIONE_PROGRAMMI);
                                break;
                            case "163":
                                CONFIG_COMANDI_PRG_SU_PAG_P0000START_VISIBILE = (sTemp[2] != "0");
                                break;
                            case "164":
                                // The in-memory maximum is set to the visible count plus two, so
                                // 20 gives 22. A 165 row later in the file replaces this.
                                ushort.TryParse(sTemp[2], out CONFIG_NUMERO_PROGRAMMI_VISIBILI_PAG4000_PROG);
                                CONFIG_PROGRAM_MAX_IN_MEMORY = CONFIG_NUMERO_PROGRAMMI_VISIBILI_PAG4000_PROG;
                                CONFIG_PROGRAM_MAX_IN_MEMORY += 2;
                                break;
                            case "165":
                                ushort.TryParse(sTemp[2], out CONFIG_PROGRAM_MAX_IN_MEMORY);
                                break;
                            case "167":
                                CONFIG_USE_TEMPLATE = (sTemp[2] != "0");
                                break;
                            case "168":
                                CONFIG_PROG_SAMPLE_SET_VISIBLE = (sTemp[2] != "0");
                                break;
							case "169":
								// More than 4 is clamped to 4, so 7 gives 4.
								ushort.TryParse(sTemp[2], out CONFIG_NUMERO_OROLOGI);
								if (CONFIG_NUMERO_OROLOGI > 4) CONFIG_NUMERO_OROLOGI = 4;
								break;
                            case "170":
                                ushort.TryParse(sTemp[2], out CONFIG_ALARM_MODE);
                                break;
                            case "171":
                                // Field 2 is an end index from 256 to 383. Entry i reads field 2 +
                                // i, so an end of 258 reads fields 258 and 259 into entries 256
                                // and 257, and the row must have at least end + 2 fields.
                                ushort.TryParse(sTemp[2], out tVal);
                                if (tVal >= 256) {
                                    bool verRet = false;
                                    if (tVal > 383)
                                        verRet = true;
                                    if (!verRet) {
                                        for (int i = 256; i < tVal; i++)
                                            pro_alarm_type[0 + i] = (sTemp[2 + i] != "0");
                                    }
                                }
                                break;
                            case "172":
                                // Same scheme for entries 384 up to an end of at most 511, with
                                // entry i taken from field 2 + i.
                                ushort.TryParse(sTemp[2], out tVal);
                                if (tVal >= 384) {
                                    bool verRet = false;
                                    if (tVal > 511)
                                        verRet = true;
                                    if (!verRet) {
                                        for (int i = 384; i < tVal; i++)
                                            pro_alarm_type[0 + i] = (sTemp[2 + i] != "0");
                                    }
                                }
                                break;
                            case "173":
                                ushort.TryParse(sTemp[2], out SD_SAVE_ONLY);
                                break;
                            case "221":
                                CONFIG_NASCONDI_DATALOG = true;
                                break;
                            case "222":
                                ushort.TryParse(sTemp[2], out CONFIG_LIV_ACC_MONITOR);
                                break;
                            case "223":
                                ushort.TryParse(sTemp[2], out CONFIG_LIV_ACC_SERVICE);
                                break;
                            case "224":
                                ushort.TryParse(sTemp[2], out CONFIG_LIV_ACC_SETUP);
                                break;
                            case "225":
                                // 1024 / 128 gives 8 visibility flags, read from fields 2 to 9.
                                for (int i = 0; i < 1024 / 128; i++) {
                                    CONFIG_PROGRAMMA_NON_VISIBILE[i] = (sTemp[2 + i] != "0");
                                }
                                break;
                            case "226":
                                ushort.TryParse(sTemp[2], out CONFIG_TIME_KEY_DISABLE);
                                break;
                            case "175":
                                // 64 alarm-enable flags are read from fields 2 to 65.
                                for (int i = 0; i < 64; i++)
                                    ALRM_ENABLE[i] = (sTemp[2 + i] != "0");
                                break;
                            case "179":
                                ushort busIndx;
                                // Field 2 is the alarm slot. Its values sit in even fields 4, 6,
                                // ... 22, and the odd fields between them are skipped.
                                ushort.TryParse(sTemp[2], out busIndx);
                                ushort.TryParse(sTemp[4], out ALRM_REFE[busIndx]);
                                int setVal;
                                int.TryParse(sTemp[6], out setVal);
                                // The threshold goes to the variable at VVVV_PID_SOGLIA_ALLARME
                                // plus the slot index, not to an array.
                                set_var(VVVV_PID_SOGLIA_ALLARME + busIndx, setVal, "", 0, false);
                                ALRM_INVERSO[busIndx] = (sTemp[8] != "0");
                                ALRM_RELATIVO[busIndx] = (sTemp[10] != "0");
                                ALRM_SIMMETRICO[busIndx] = (sTemp[12] != "0");
                                ALRM_DISABILITA_AD_ACCENSIONE[busIndx] = (sTemp[14] != "0");
                                ushort.TryParse(sTemp[16], out ALRM_SET_DELAY[busIndx]);
                                int.TryParse(sTemp[18], out ALRM_HYSTERESYS[busIndx]);
                                ushort.TryParse(sTemp[20], out ALRM_ALARM[busIndx]);
                                ushort.TryParse(sTemp[22], out ALRM_DIG_OUT[busIndx]);
                                break;
                            case "178":
                                PID_THERMO_PB_PERCENTO = (sTemp[2] != "0");
                                break;
							case "180":
								ushort.TryParse(sTemp[2], out ARC_SPLIT_ZERO_MODE);
								break;
                            case "181":
                                // A row of exactly 26 fields (code, field 1 and 24 values) reads
                                // all 24 trace maxima. Any other length reads 8, so a shorter row
                                // throws IndexOutOfRangeException.
                                iMaxMax = 8;
                                if (sTemp.Length == CFG_PID_MAX_PID_PARAMETER_GROUP)
                                    iMaxMax = 8;
                                else if (sTemp.Length == 26)
                                    iMaxMax = 24;
                                for (int i = 0; i < iMaxMax; i++) {
                                    int.TryParse(sTemp[2 + i], out TRACK_PAGE_MAX[i]);
                                }
                                break;
                            case "182":
                                // Same length rule as 181, applied to the trace minima.
                                iMaxMax = 8;
                                if (sTemp.Length == CFG_PID_MAX_PID_PARAMETER_GROUP)
                                    iMaxMax = 8;
                                else if (sTemp.Length == 26)
                                    iMaxMax = 24;
                                for (int i = 0; i < iMaxMax; i++) {
                                    int.TryParse(sTemp[2 + i], out TRACK_PAGE_MIN[i]);
                                }
                                break;
                            case "183":
                                // The eight history-graph maxima come from fields 2 to 9. Code 184
                                // reads the minima in the same way.
                                int.TryParse(sTemp[2], out GRAFICO_STORICO_PAGE_MAX_1);
                                int.TryParse(sTemp[3], out GRAFICO_STORICO_PAGE_MAX_2);
                                int.TryParse(sTemp[4], out GRAFICO_STORICO_PAGE_MAX_3);
                                int.TryParse(sTemp[5], out GRAFICO_STORICO_PAGE_MAX_4);
                                int.TryParse(sTemp[6], out GRAFICO_STORICO_PAGE_MAX_5);
                                int.TryParse(sTemp[7], out GRAFICO_STORICO_PAGE_MAX_6);
                                int.TryParse(sTemp[8], out GRAFICO_STORICO_PAGE_MAX_7);
                                int.TryParse(sTemp[9], out GRAFICO_STORICO_PAGE_MAX_8);
                                break;
                            case "184":
                                int.TryParse(sTemp[2], out GRAFICO_STORICO_PAGE_MIN_1);
                                int.TryParse(sTemp[3], out GRAFICO_STORICO_PAGE_MIN_2);
                                int.TryParse(sTemp[4], out GRAFICO_STORICO_PAGE_MIN_3);
                                int.TryParse(sTemp[5], out GRAFICO_STORICO_PAGE_MIN_4);
                                int.TryParse(sTemp[6], out GRAFICO_STORICO_PAGE_MIN_5);
                                int.TryParse(sTemp[7], out GRAFICO_STORICO_PAGE_MIN_6);
                                int.TryParse(sTemp[8], out GRAFICO_STORICO_PAGE_MIN_7);
                                int.TryParse(sTemp[9], out GRAFICO_STORICO_PAGE_MIN_8);
                                break;
                            case "185":
                                // Unlike the other codes, the value is taken from field 1.
                                PAGE_NICKNAME = sTemp[1];
                                break;
                            case "186":
                                for (int i = 0; i < 16; i++)
                                    PID_OUT_MODE_VALVE[i] = (sTemp[2 + i] != "0");
                                break;
                            case "187":
                                for (int i = 0; i < 16; i++)
                                    ushort.TryParse(sTemp[2 + i], out PID_OUT_VALVE_PAR_ACT[i]);
                                break;
                            case "188":
                                for (int i = 0; i < 16; i++)
                                    ushort.TryParse(sTemp[2 + i], out PID_OUT_VALVE_PAR_T_LO[i]);
                                break;
                            case "189":
                                for (int i = 0; i < 16; i++)
                                    ushort.TryParse(sTemp[2 + i], out PID_OUT_VALVE_PAR_T_HI[i]);
                                break;
                            case "190":
                                for (int i = 0; i < 16; i++)
                                    ushort.TryParse(sTemp[2 + i], out PID_OUT_VALVE_PAR_T_ON[i]);
                                break;
                            case "191":
                                for (int i = 0; i < 16; i++)
                                    ushort.TryParse(sTemp[2 + i], out PID_OUT_VALVE_PAR_T_OF[i]);
                                break;
                            case "195":
                                for (int i = 0; i < 16; i++)
                                    ushort.TryParse(sTemp[2 + i], out CFG_PID_VALVE_FEEDBACK_POSITION_ADDRESS[i]);
                                break;
                            case "196":
                                for (int i = 0; i < 16; i++)
                                    THERMO_HT_CASCADE_MODE[i] = (sTemp[2 + i] != "0");
                                break;
                            case "197":
                                for (int i = 0; i < 16; i++)
                                    int.TryParse(sTemp[2 + i], out THERMO_HT_TRIM_RANGE[i]);
                                break;
                            case "198":
                                for (int i = 0; i < 16; i++)
                                    THERMO_HT_RATIO_MODE[i] = (sTemp[2 + i] != "0");
                                break;
                            case "200":
                                for (int i = 0; i < 16; i++)
                                    ushort.TryParse(sTemp[2 + i], out PID_AL_HB_HI_OFF[i]);
                                break;
                            case "201":
                                for (int i = 0; i < 16; i++)
                                    ushort.TryParse(sTemp[2 + i], out PID_AL_HB_HIG_ON[i]);
                                break;
                            case "202":
                                for (int i = 0; i < 16; i++)
                                    ushort.TryParse(sTemp[2 + i], out PID_AL_HB_LOAD[i]);
                                break;
                            case "203":
                                for (int i = 0; i < 16; i++)
                                    ushort.TryParse(sTemp[2 + i], out PID_AL_HB_LOW_ON[i]);
                                break;
                            case "204":
                                for (int i = 0; i < 16; i++)
                                    ushort.TryParse(sTemp[2 + i], out CFG_PID_HB_INPUT_NUMBER_1[i]);
                                break;
                            case "205":
                                for (int i = 0; i < 16; i++)
                                    ushort.TryParse(sTemp[2 + i], out CFG_PID_HB_INPUT_NUMBER_2[i]);
                                break;
                            case "206":
								// A row with more than 5 fields gives 16 per-PID times. A shorter
								// row, such as "206;x;30", copies its single value to all 16, so
								// every PID gets 30.
								if (sTemp.Length > 5) {
									for (int i = 0; i < 16; i++)
										ushort.TryParse(sTemp[2 + i], out PID_AL_HB_TIME_SET[i]);
								}
								else {
									ushort.TryParse(sTemp[2], out PID_AL_HB_TIME_SET[0]);
									for (int i = 1; i < 16; i++) PID_AL_HB_TIME_SET[i] = PID_AL_HB_TIME_SET[0];
								}
                                break;
                            case "207":
                                for (int i = 0; i < 16; i++)
                                    ushort.TryParse(sTemp[2 + i], out PID_AL_HB_ALARM[i]);
                                break;
                            case "208":
                                for (int i = 0; i < 16; i++)
                                    ushort.TryParse(sTemp[2 + i], out PID_AL_HB_DIG_OUT[i]);
                                break;
                            case "209":
                                // The value count follows PRO_DIGITAL_OUT_FW_NUMBER, so the row
                                // must carry that many fields after field 1.
                                for (int i = 0; i < PRO_DIGITAL_OUT_FW_NUMBER; i++)
                                    uint.TryParse(sTemp[2 + i], out CONTATORE_ENERGIA_POTENZA_NOMINALE[i]);
                                break;
                            case "210":
                                ushort.TryParse(sTemp[2], out CONTATORE_ENERGIA_COSTO_KW);
                                break;
                            case "211":
                                for (int i = 0; i < 16; i++)
                                    uint.TryParse(sTemp[2 + i], out CONTATORE_ENERGIA_POTENZA_NOMINALE_PID_H[i]);
                                break;
                            case "212":
                                for (int i = 0; i < 16; i++)
                                    uint.TryParse(sTemp[2 + i], out CONTATORE_ENERGIA_POTENZA_NOMINALE_PID_C[i]);
                                break;
                            case "213":
                                for (int i = 0; i < 16; i++)
                                    ushort.TryParse(sTemp[2 + i], out CONTATORE_ENERGIA_TENSIONE_NOMINALE_PID[i]);
                                break;
                            case "214":
                                for (int i = 0; i < 16; i++)
                                    uint.TryParse(sTemp[2 + i], out CONTATORE_ENERGIA_RESISTENZA_NOMINALE_PID[i]);
                                break;
                            case "215":
                                for (int i = 0; i < 16; i++)
                                    int.TryParse(sTemp[2 + i], out AI_FILTER[i]);
                                break;
                            case "131":
                                // Reads (N_RMIX + 1) * 2 - 1 filters. For example, N_RMIX = 3
                                // reads 7 values from fields 2 to 8.
                                for (int i = 0; i < (N_RMIX + 1) * 2 - 1; i++)
                                    int.TryParse(sTemp[2 + i], out AI_FILTER_TA[i]);
                                break;
                            case "228":
                                // Twelve offsets are read from fields 2 to 13, replacing the four
                                // default triples, followed by the two current-type selections in
                                // fields 14 and 15.
                                for (int i = 0; i < 12; i++) {
                                    ushort.TryParse(sTemp[2 + i], out HW_OFFSET_VALORE_SDO_IN_FILE_CANOPEN[i]);
                                }
                                ushort.TryParse(sTemp[14], out SELEZIONE_TIPO_IN_CORRENTE);
                                ushort.TryParse(sTemp[15], out SELEZIONE_TIPO_OUT_CORRENTE);
                                break;
                            default:
                                // Unknown codes are ignored in mode 0. A value that happens to
                                // equal one of the case labels above is taken by that case, not by
                                // this branch.
                                switch (applGroup) {
                                    case 1: {
                                            uint v1;
                                            uint v2;
                                            // In mode 1, the line "4097;2" sets variable 4097 to
                                            // 2. A non-numeric field becomes 0, and a line with
                                            // only one field throws on sTemp[1].
                                            uint.TryParse(sTemp[0], out v1);
                                            uint.TryParse(sTemp[1], out v2);
                                            set_var_comma(v1, v2);
                                        }
                                        break;
                                    case 2: {
                                            uint v1;
                                            // In mode 2, field 0 is the address and field 1 is the
                                            // unit text stored for it.
                                            uint.TryParse(sTemp[0], out v1);
                                            setVarUnitMeasure(v1, sTemp[1]);
                                        }
                                        break;
                                }
                                break;
                        }
                    }
                }
            }
            // This call runs on every path, including when workingPath is empty and nothing was
            // read or reset.
            setCommaTaFissi();
        }
    }
}
