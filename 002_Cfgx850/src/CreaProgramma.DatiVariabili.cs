/*
 * Turns packed variable addresses into display text (alarm messages, symbolic names and units of
 * measure) and sets up the hardware size and default calibration values for the program editor.
 * The three lookup methods decode an address the same way: the low byte is an index, and the top
 * nibble plus bits 10–11 (scaled to 0, 16, 32 or 48) give a group number. Groups 11 and 18 have
 * hard-coded entries that take priority over the name and alarm tables. The probe and impedance
 * entries in group 18 depend on bit 0 of VarGlo.vp.CFG_CODE_SW and on N_RMIX, so setCfgHardware
 * should run before these lookups if they are to match the current module count. Every lookup
 * returns "" rather than null.
 */
namespace Cfg_x850
{
    using System;
    using System.Windows.Forms;

    public partial class CreaProgramma
    {
        /// <summary>
        /// Returns the alarm or message text for an address, or "" when the address is outside
        /// groups 11 and 18, because the outer switch has no default.
        /// </summary>
        public string getVarAssociatedString(uint address)
        {
            string result = "";
            TypeGetVar typeGetVar = new TypeGetVar();
            // The index keeps only the low 8 bits; bits 8–9 play no part in either the index or
            // the group.
            uint var_indx = address & 0xFFu;
            // Group = top nibble + (bits 10–11 >> 6). For example, 45309 = 0xB0FD gives 11 + 0 =
            // group 11 with index 0xFD = 253, and 9415 = 0x24C7 gives 2 + 0x400>>6 = 2 + 16 =
            // group 18 with index 0xC7 = 199.
            uint num = (address >> 12) + ((address & 0xC00u) >> 6);
            switch (num)
            {
                case 11u:
                    switch (address)
                    {
                        // Indexes 253, 252 and 251 of group 11 get fixed text and never read the
                        // alarm table.
                        case 45309u:
                            result = "IO CABLE FAULT";
                            break;
                        case 45308u:
                            result = "Disk full Stop recording";
                            break;
                        case 45307u:
                            result = "NO SD Card - stop datalog";
                            break;
                        default:
                            // Group 11 alarms use the first 256 slots of PRO_ALARM_STRING. A null
                            // slot is not equal to "", so it skips the name fallback and becomes
                            // "" only at the end.
                            result = this.PRO_ALARM_STRING[(int)var_indx];
                            if (result == "")
                            {
                                // An empty alarm slot falls back to the variable's symbolic name
                                // from PRO_VAR_NAME.
                                result = this.PRO_VAR_NAME[(int)num, (int)var_indx];
                            }
                            break;
                    }
                    break;
                case 18u:
                    switch (address)
                    {
                        // 9329 = 0x2471 is group 18, index 113.
                        case 9329u:
                            result = "HW_CFG_CHANGE Reboot Needed";
                            break;
                        case 9415u:
                            // Entries 9415–9434 (group 18, indexes 199–218) come in blocks of
                            // four, one per module. Each one gets text only when bit 0 of
                            // CFG_CODE_SW is set and N_RMIX is at least the module number minus
                            // one. With two modules, N_RMIX = 1, so probes 1 and 2 get text and
                            // probes 3 and 4 stay "". A failed condition leaves "" and does not
                            // fall through to the alarm table.
                            if ((VarGlo.vp.CFG_CODE_SW & 1u) != 0u && this.N_RMIX >= 0u)
                            {
                                result = "Impedance 1 Reading Failed";
                            }
                            break;
                        case 9416u:
                            if ((VarGlo.vp.CFG_CODE_SW & 1u) != 0u && this.N_RMIX >= 1u)
                            {
                                result = "Impedance 2 Reading Failed";
                            }
                            break;
                        case 9417u:
                            if ((VarGlo.vp.CFG_CODE_SW & 1u) != 0u && this.N_RMIX >= 2u)
                            {
                                result = "Impedance 3 Reading Failed";
                            }
                            break;
                        case 9418u:
                            if ((VarGlo.vp.CFG_CODE_SW & 1u) != 0u && this.N_RMIX >= 3u)
                            {
                                result = "Impedance 4 Reading Failed";
                            }
                            break;
                        case 9419u:
                            if ((VarGlo.vp.CFG_CODE_SW & 1u) != 0u && this.N_RMIX >= 0u)
                            {
                                result = "Probe 1 Test Failed";
                            }
                            break;
                        case 9420u:
                            if ((VarGlo.vp.CFG_CODE_SW & 1u) != 0u && this.N_RMIX >= 1u)
                            {
                                result = "Probe 2 Test Failed";
                            }
                            break;
                        case 9421u:
                            if ((VarGlo.vp.CFG_CODE_SW & 1u) != 0u && this.N_RMIX >= 2u)
                            {
                                result = "Probe 3 Test Failed";
                            }
                            break;
                        case 9422u:
                            if ((VarGlo.vp.CFG_CODE_SW & 1u) != 0u && this.N_RMIX >= 3u)
                            {
                                result = "Probe 4 Test Failed";
                            }
                            break;
                        case 9423u:
                            if ((VarGlo.vp.CFG_CODE_SW & 1u) != 0u && this.N_RMIX >= 0u)
                            {
                                result = "Probe 1 Test Busy";
                            }
                            break;
                        case 9424u:
                            if ((VarGlo.vp.CFG_CODE_SW & 1u) != 0u && this.N_RMIX >= 1u)
                            {
                                result = "Probe 2 Test Busy";
                            }
                            break;
                        case 9425u:
                            if ((VarGlo.vp.CFG_CODE_SW & 1u) != 0u && this.N_RMIX >= 2u)
                            {
                                result = "Probe 3 Test Busy";
                            }
                            break;
                        case 9426u:
                            if ((VarGlo.vp.CFG_CODE_SW & 1u) != 0u && this.N_RMIX >= 3u)
                            {
                                result = "Probe 4 Test Busy";
                            }
                            break;
                        case 9427u:
                            if ((VarGlo.vp.CFG_CODE_SW & 1u) != 0u && this.N_RMIX >= 0u)
                            {
                                result = "Probe 1 Read Busy";
                            }
                            break;
                        case 9428u:
                            if ((VarGlo.vp.CFG_CODE_SW & 1u) != 0u && this.N_RMIX >= 1u)
                            {
                                result = "Probe 2 Read Busy";
                            }
                            break;
                        case 9429u:
                            if ((VarGlo.vp.CFG_CODE_SW & 1u) != 0u && this.N_RMIX >= 2u)
                            {
                                result = "Probe 3 Read Busy";
                            }
                            break;
                        case 9430u:
                            if ((VarGlo.vp.CFG_CODE_SW & 1u) != 0u && this.N_RMIX >= 3u)
                            {
                                result = "Probe 4 Read Busy";
                            }
                            break;
                        case 9431u:
                            if ((VarGlo.vp.CFG_CODE_SW & 1u) != 0u && this.N_RMIX >= 0u)
                            {
                                result = "Probe 1 Not Avaiable";
                            }
                            break;
                        case 9432u:
                            if ((VarGlo.vp.CFG_CODE_SW & 1u) != 0u && this.N_RMIX >= 1u)
                            {
                                result = "Probe 2 Not Avaiable";
                            }
                            break;
                        case 9433u:
                            if ((VarGlo.vp.CFG_CODE_SW & 1u) != 0u && this.N_RMIX >= 2u)
                            {
                                result = "Probe 3 Not Avaiable";
                            }
                            break;
                        case 9434u:
                            if ((VarGlo.vp.CFG_CODE_SW & 1u) != 0u && this.N_RMIX >= 3u)
                            {
                                result = "Probe 4 Not Avaiable";
                            }
                            break;
                        default:
                            // Group 18 alarms use the second block of 256 slots, so index 5 reads
                            // slot 261.
                            result = this.PRO_ALARM_STRING[(int)var_indx + 256];
                            break;
                    }
                    break;
            }
            // Table slots may be null; callers always get a string.
            if (result == null)
            {
                result = "";
            }
            return result;
        }

        /// <summary>
        /// Returns the symbolic name of an address from PRO_VAR_NAME[group, index]. It uses the
        /// same decoding and module conditions as getVarAssociatedString, but the names are
        /// identifier-style and there is an extra fixed entry for 9216.
        /// </summary>
        public string getVarName(uint address)
        {
            string result = "";
            uint num = address & 0xFFu;
            uint num2 = (address >> 12) + ((address & 0xC00u) >> 6);
            switch (num2)
            {
                case 11u:
                    switch (address)
                    {
                        case 45309u:
                            result = "IO_CABLE_FAULT";
                            break;
                        case 45308u:
                            result = "DISK_FULL_NO_REC";
                            break;
                        case 45307u:
                            result = "NO_SD_CARD";
                            break;
                        default:
                            result = this.PRO_VAR_NAME[(int)num2, (int)num];
                            break;
                    }
                    break;
                case 18u:
                    switch (address)
                    {
                        // 9216 = 0x2400 is group 18, index 0. getVarAssociatedString has no
                        // matching case, so it reads slot 256 of the alarm table instead.
                        case 9216u:
                            result = "SIMULATOR_ON";
                            break;
                        case 9329u:
                            result = "HW_CFG_CHANGE";
                            break;
                        case 9415u:
                            if ((VarGlo.vp.CFG_CODE_SW & 1u) != 0u && this.N_RMIX >= 0u)
                            {
                                result = "READ_IMP1_FAIL";
                            }
                            break;
                        case 9416u:
                            if ((VarGlo.vp.CFG_CODE_SW & 1u) != 0u && this.N_RMIX >= 1u)
                            {
                                result = "READ_IMP2_FAIL";
                            }
                            break;
                        case 9417u:
                            if ((VarGlo.vp.CFG_CODE_SW & 1u) != 0u && this.N_RMIX >= 2u)
                            {
                                result = "READ_IMP3_FAIL";
                            }
                            break;
                        case 9418u:
                            if ((VarGlo.vp.CFG_CODE_SW & 1u) != 0u && this.N_RMIX >= 3u)
                            {
                                result = "READ_IMP4_FAIL";
                            }
                            break;
                        case 9419u:
                            if ((VarGlo.vp.CFG_CODE_SW & 1u) != 0u && this.N_RMIX >= 0u)
                            {
                                result = "PROBE1_TST_FAIL";
                            }
                            break;
                        case 9420u:
                            if ((VarGlo.vp.CFG_CODE_SW & 1u) != 0u && this.N_RMIX >= 1u)
                            {
                                result = "PROBE2_TST_FAIL";
                            }
                            break;
                        case 9421u:
                            if ((VarGlo.vp.CFG_CODE_SW & 1u) != 0u && this.N_RMIX >= 2u)
                            {
                                result = "PROBE3_TST_FAIL";
                            }
                            break;
                        case 9422u:
                            if ((VarGlo.vp.CFG_CODE_SW & 1u) != 0u && this.N_RMIX >= 3u)
                            {
                                result = "PROBE4_TST_FAIL";
                            }
                            break;
                        case 9423u:
                            if ((VarGlo.vp.CFG_CODE_SW & 1u) != 0u && this.N_RMIX >= 0u)
                            {
                                result = "PRB1_TEST_BUSY";
                            }
                            break;
                        case 9424u:
                            if ((VarGlo.vp.CFG_CODE_SW & 1u) != 0u && this.N_RMIX >= 1u)
                            {
                                result = "PRB2_TEST_BUSY";
                            }
                            break;
                        case 9425u:
                            if ((VarGlo.vp.CFG_CODE_SW & 1u) != 0u && this.N_RMIX >= 2u)
                            {
                                result = "PRB3_TEST_BUSY";
                            }
                            break;
                        case 9426u:
                            if ((VarGlo.vp.CFG_CODE_SW & 1u) != 0u && this.N_RMIX >= 3u)
                            {
                                result = "PRB4_TEST_BUSY";
                            }
                            break;
                        case 9427u:
                            if ((VarGlo.vp.CFG_CODE_SW & 1u) != 0u && this.N_RMIX >= 0u)
                            {
                                result = "IMP1_READ_BUSY";
                            }
                            break;
                        case 9428u:
                            if ((VarGlo.vp.CFG_CODE_SW & 1u) != 0u && this.N_RMIX >= 1u)
                            {
                                result = "IMP2_READ_BUSY";
                            }
                            break;
                        case 9429u:
                            if ((VarGlo.vp.CFG_CODE_SW & 1u) != 0u && this.N_RMIX >= 2u)
                            {
                                result = "IMP3_READ_BUSY";
                            }
                            break;
                        case 9430u:
                            if ((VarGlo.vp.CFG_CODE_SW & 1u) != 0u && this.N_RMIX >= 3u)
                            {
                                result = "IMP4_READ_BUSY";
                            }
                            break;
                        case 9431u:
                            if ((VarGlo.vp.CFG_CODE_SW & 1u) != 0u && this.N_RMIX >= 0u)
                            {
                                result = "PRB1_NOT_AVAIL";
                            }
                            break;
                        case 9432u:
                            if ((VarGlo.vp.CFG_CODE_SW & 1u) != 0u && this.N_RMIX >= 1u)
                            {
                                result = "PRB2_NOT_AVAIL";
                            }
                            break;
                        case 9433u:
                            if ((VarGlo.vp.CFG_CODE_SW & 1u) != 0u && this.N_RMIX >= 2u)
                            {
                                result = "PRB3_NOT_AVAIL";
                            }
                            break;
                        case 9434u:
                            if ((VarGlo.vp.CFG_CODE_SW & 1u) != 0u && this.N_RMIX >= 3u)
                            {
                                result = "PRB4_NOT_AVAIL";
                            }
                            break;
                        default:
                            // Group 18 addresses with no fixed case, 9329 and 9415–9434 excluded,
                            // read the name table directly. Unlike getVarAssociatedString, this
                            // path never uses the alarm table.
                            result = this.PRO_VAR_NAME[(int)num2, (int)num];
                            break;
                    }
                    break;
                default:
                    // The group can reach 63 only when the top nibble is at most 15. Larger
                    // addresses give a higher group, and this check returns "" for them instead of
                    // indexing the table.
                    if (num2 <= 63u)
                    {
                        result = this.PRO_VAR_NAME[(int)num2, (int)num];
                    }
                    else
                    {
                        result = "";
                    }
                    break;
            }
            if (result == null)
            {
                result = "";
            }
            return result;
        }

        /// <summary>
        /// Picks a unit string from a per-group table indexed by the low byte. Groups not listed
        /// here have no unit and return "".
        /// </summary>
        public string getVarUnitMeasure(uint address)
        {
            string result = "";
            uint num = address & 0xFFu;
            uint num2 = (address >> 12) + ((address & 0xC00u) >> 6);
            uint num3 = num2;
            switch (num3)
            {
                case 2u:
                    result = this.PRO_ANALOG_OUT_UNIT_MEASURE[(int)num];
                    break;
                case 3u:
                    // Group 3 indexes below 16 whose RMIX_ANINP_CONFIG code is 9 or more show a
                    // temperature unit chosen by FAHRENHEIT_SELECTION. For example, 0x3005 with
                    // config[5] = 9 and Fahrenheit selected gives "°F". The index test runs first,
                    // so index 16 and above never reads the 16-entry config check and always uses
                    // PRO_ANALOG_IN_UNIT_MEASURE.
                    if (num < 16u && this.RMIX_ANINP_CONFIG[(int)num] >= 9u)
                    {
                        if (this.FAHRENHEIT_SELECTION)
                        {
                            result = "°F";
                        }
                        else
                        {
                            result = "°C";
                        }
                    }
                    else
                    {
                        // Any other analog input takes the unit stored in the table, which may be
                        // null until the check below.
                        result = this.PRO_ANALOG_IN_UNIT_MEASURE[(int)num];
                    }
                    break;
                case 5u:
                    result = this.PRO_REGISTER_UNIT_MEASURE[(int)num];
                    break;
                case 10u:
                    result = this.PRO_RET_REGISTER_UNIT_MEASURE[(int)num];
                    break;
                case 12u:
                    result = this.PRO_REAL_UNIT_MEASURE[(int)num];
                    break;
                case 13u:
                    result = this.PRO_RET_REAL_UNIT_MEASURE[(int)num];
                    break;
                case 17u:
                    result = this.PRO_RET_FUNCT_REGISTER_UNIT_MEASURE[(int)num];
                    break;
                case 20u:
                    result = this.PRO_RET_FUNCT_REGISTER_2_UNIT_MEASURE[(int)num];
                    break;
                default:
                    result = "";
                    break;
            }
            if (result == null)
            {
                result = "";
            }
            return result;
        }

        /// <summary>
        /// Stores the module count and the neu16 value and derives the per-module limits from the
        /// module count.
        /// </summary>
        public void setCfgHardware(uint nmix, uint neu16, int type)
        {
            // A count of zero is treated as one module, so the subtraction below cannot wrap the
            // unsigned value to 0xFFFFFFFF.
            if (nmix == 0u)
            {
                nmix = 1u;
            }
            // N_RMIX is the zero-based index of the last module, which is what the probe checks in
            // the lookups compare against. For example, nmix = 3 gives N_RMIX = 2, 12 PIDs and 6
            // TAs.
            this.N_RMIX = nmix - 1u;

            this.CFG_PID_MAX_NUMBER = nmix * 4u;
            this.CFG_TA_MAX_NUMBER = nmix * 2u;
            this.N_EU16 = neu16;
            this.TYPE = type;
            // CFG_NMIX stores the corrected count, so a call with 0 records 1.
            this.CFG_NMIX = nmix;
            this.CFG_EU16 = neu16;
        }

        public void setWorkingPath(string path)
        {
            // The path is stored as given, with no check or normalisation.
            this.workingPath = path;
        }

        /// <summary>
        /// 12352 = 0x3040 decodes as group 3, indexes 64–71, so this passes 1 to set_var_comma for
        /// those eight consecutive addresses.
        /// </summary>
        public void setCommaTaFissi()
        {
            for (uint num = 0u; num < 8u; num += 1u)
            {
                this.set_var_comma(12352u + num, 1u);
            }
        }

        /// <summary>
        /// Resets the analog output calibration for two channels per module and sets the sixteen
        /// fixed-size input arrays to their starting values.
        /// </summary>
        public void cfgVarDefault()
        {
            int num = 0;

            // The loop size comes from the global VarGlo.vp.CFG_NMIX, not from this instance's
            // CFG_NMIX set by setCfgHardware, so the two must agree. Convert.ToInt32 throws
            // OverflowException if the unsigned value is above int.MaxValue.
            int num2 = System.Convert.ToInt32(VarGlo.vp.CFG_NMIX);

            int num3 = num2 * 2;

                // Each channel gets raw limits of -32767 to 32767 and both engineering values set
                // to 0. With CFG_NMIX = 0 the loop does nothing.
                for (num = 0; num < num3; num++)
                {
                    this.ANOUT_TARATURA_ZERO_PUNTI[num] = -32767;
                    this.ANOUT_TARATURA_MAX_PUNTI[num] = 32767;
                    this.ANOUT_TARATURA_ZERO_UM[num] = 0;
                    this.ANOUT_TARATURA_MAX_UM[num] = 0;
                }
            
            // These sixteen entries are reset whatever the module count: TMIST 0, TMAST 65535,
            // ITMIST 0, ITMAST 1000, and the filter and offset set to 0.
            for (int i = 0; i < 16; i++)
            {
                this.TMIST[i] = 0;
                this.TMAST[i] = 65535;
                this.ITMIST[i] = 0;
                this.ITMAST[i] = 1000;
                this.AI_FILTER[i] = 0;
                this.ANINP_SCALE_PAR_OFFSET[i] = 0;
            }
        }
    }
}
