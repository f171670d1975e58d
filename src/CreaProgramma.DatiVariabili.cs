/*
 * Turns packed variable addresses into display text, identifiers and units of measure, and sets
 * hardware sizes and default calibration values. Each lookup splits the address the same way: a
 * column from the low byte and a row from the top bits plus bits 10–11. It then returns a fixed
 * string for special addresses, or reads one of the class's tables. The probe and impedance
 * entries depend on N_RMIX, which setCfgHardware derives from the mixer count, so that method
 * should run before those lookups. Null table entries come back as empty strings from all three
 * lookups.
 */
using System;
using System.Windows.Forms;

namespace Cfg_x850
{
    public partial class CreaProgramma
    {
        /// <summary>
        /// Returns descriptive text for an address. Only rows 0x0B and 0x12 produce text; every
        /// other row returns an empty string.
        /// </summary>
        public string getVarAssociatedString(uint address)
        {
            string variable = "";

            TypeGetVar get = new TypeGetVar();

            uint index_col;
            uint index_row;

            // The column is the low byte, 0x00–0xFF. The row is the top nibble plus 16 for each
            // step of bits 10–11, and bits 8–9 are ignored. Example: for 0x2471, 0x2471>>12 = 2
            // and (0x2471 & 0xC00)>>6 = 0x400>>6 = 0x10, giving row 0x12, column 0x71. For 0xB0FD
            // the result is row 0x0B, column 0xFD.
            index_col = (address & 0xFF);
            index_row = ((address >> 12) + ((address & 0xC00) >> 6));

            switch (index_row)
            {
                case 0x0B:
                    switch (address)
                    {
                        // These three row 0x0B addresses have fixed texts that take precedence
                        // over the alarm table.
                        case 0xB0FD:
                            variable = "IO CABLE FAULT";
                            break;
                        case 0xB0FC:
                            variable = "Disk full Stop recording";
                            break;
                        case 0xB0FB:
                            variable = "NO SD Card - stop datalog";
                            break;
                        default:
                            // Row 0x0B reads the first 256 alarm entries by column. When an entry
                            // is an empty string, the variable name at the same row and column is
                            // used instead. A null entry skips that fallback and ends up as an
                            // empty string.
                            variable = PRO_ALARM_STRING[index_col];//alarm string
                            if (variable == "")
                                variable = PRO_VAR_NAME[index_row, index_col];
                            break;
                    }
                    break;

                case 0x12:
                    switch (address)
                    {
                        case 0x2471:
                            variable = "HW_CFG_CHANGE Reboot Needed";
                            break;
                        case 0x2472:
                            variable = "Carbon block not allowed";
                            break;

                        case 0x24C7:
                            // Each probe or impedance message appears only when bit 0 of
                            // CFG_CODE_SW is set and N_RMIX is at least the probe number minus
                            // one. N_RMIX is the mixer count minus one, so with two mixers it is 1
                            // and probes 3 and 4 give an empty string. Numbers 1 to 4 repeat in
                            // five groups of four addresses, from 0x24C7 to 0x24DA.
                            if (((VarGlo.vp.CFG_CODE_SW & 1) != 0) && N_RMIX >= 0)
                            {
                                variable = "Impedance 1 Reading Failed";
                            }
                            break;
                        case 0x24C8:
                            if (((VarGlo.vp.CFG_CODE_SW & 1) != 0) && N_RMIX >= 1)
                            {
                                variable = "Impedance 2 Reading Failed";
                            }
                            break;
                        case 0x24C9:
                            if (((VarGlo.vp.CFG_CODE_SW & 1) != 0) && N_RMIX >= 2)
                            {
                                variable = "Impedance 3 Reading Failed";
                            }
                            break;
                        case 0x24CA:
                            if (((VarGlo.vp.CFG_CODE_SW & 1) != 0) && N_RMIX >= 3)
                            {
                                variable = "Impedance 4 Reading Failed";
                            }
                            break;
                        case 0x24CB:
                            if (((VarGlo.vp.CFG_CODE_SW & 1) != 0) && N_RMIX >= 0)
                            {
                                variable = "Probe 1 Test Failed";
                            }
                            break;
                        case 0x24CC:
                            if (((VarGlo.vp.CFG_CODE_SW & 1) != 0) && N_RMIX >= 1)
                            {
                                variable = "Probe 2 Test Failed";
                            }
                            break;
                        case 0x24CD:
                            if (((VarGlo.vp.CFG_CODE_SW & 1) != 0) && N_RMIX >= 2)
                            {
                                variable = "Probe 3 Test Failed";
                            }
                            break;
                        case 0x24CE:
                            if (((VarGlo.vp.CFG_CODE_SW & 1) != 0) && N_RMIX >= 3)
                            {
                                variable = "Probe 4 Test Failed";
                            }
                            break;

                        case 0x24CF:
                            if (((VarGlo.vp.CFG_CODE_SW & 1) != 0) && N_RMIX >= 0)
                            {
                                variable = "Probe 1 Test Busy";
                            }
                            break;
                        case 0x24D0:
                            if (((VarGlo.vp.CFG_CODE_SW & 1) != 0) && N_RMIX >= 1)
                            {
                                variable = "Probe 2 Test Busy";
                            }
                            break;
                        case 0x24D1:
                            if (((VarGlo.vp.CFG_CODE_SW & 1) != 0) && N_RMIX >= 2)
                            {
                                variable = "Probe 3 Test Busy";
                            }
                            break;
                        case 0x24D2:
                            if (((VarGlo.vp.CFG_CODE_SW & 1) != 0) && N_RMIX >= 3)
                            {
                                variable = "Probe 4 Test Busy";
                            }
                            break;

                        case 0x24D3:
                            if (((VarGlo.vp.CFG_CODE_SW & 1) != 0) && N_RMIX >= 0)
                            {
                                variable = "Probe 1 Read Busy";
                            }
                            break;
                        case 0x24D4:
                            if (((VarGlo.vp.CFG_CODE_SW & 1) != 0) && N_RMIX >= 1)
                            {
                                variable = "Probe 2 Read Busy";
                            }
                            break;
                        case 0x24D5:
                            if (((VarGlo.vp.CFG_CODE_SW & 1) != 0) && N_RMIX >= 2)
                            {
                                variable = "Probe 3 Read Busy";
                            }
                            break;
                        case 0x24D6:
                            if (((VarGlo.vp.CFG_CODE_SW & 1) != 0) && N_RMIX >= 3)
                            {
                                variable = "Probe 4 Read Busy";
                            }
                            break;

                        case 0x24D7:
                            if (((VarGlo.vp.CFG_CODE_SW & 1) != 0) && N_RMIX >= 0)
                            {
                                variable = "Probe 1 Not Avaiable";
                            }
                            break;
                        case 0x24D8:
                            if (((VarGlo.vp.CFG_CODE_SW & 1) != 0) && N_RMIX >= 1)
                            {
                                variable = "Probe 2 Not Avaiable";
                            }
                            break;
                        case 0x24D9:
                            if (((VarGlo.vp.CFG_CODE_SW & 1) != 0) && N_RMIX >= 2)
                            {
                                variable = "Probe 3 Not Avaiable";
                            }
                            break;
                        case 0x24DA:
                            if (((VarGlo.vp.CFG_CODE_SW & 1) != 0) && N_RMIX >= 3)
                            {
                                variable = "Probe 4 Not Avaiable";
                            }
                            break;

                        default:
                            // Any other row 0x12 address reads the second block of the alarm
                            // table, at column plus 256, with no variable-name fallback. That
                            // includes 0x2400, which has a fixed identifier in getVarName.
                            variable = PRO_ALARM_STRING[index_col + 256];//alarm string
                            break;
                    }
                    break;
            }

            // Callers always get a string, so they can compare or concatenate it without a null
            // check.
            if (variable == null)
                variable = "";

            return variable;

        }


        /// <summary>
        /// Returns the identifier for an address, using the same row and column split as
        /// getVarAssociatedString. Special addresses in rows 0x0B and 0x12 get fixed underscore
        /// identifiers before PRO_VAR_NAME is consulted.
        /// </summary>
        public string getVarName(uint address)
        {
            string variable = "";

            uint index_col;
            uint index_row;

            index_col = (address & 0xFF);
            index_row = ((address >> 12) + ((address & 0xC00) >> 6));

            switch (index_row)
            {
                case 0x0B:
                    switch (address)
                    {
                        case 0xB0FD:
                            variable = "IO_CABLE_FAULT";
                            break;
                        case 0xB0FC:
                            variable = "LOG_MEMORY_FULL";
                            break;
                        case 0xB0FB:
                            variable = "NO_SD_CARD";
                            break;

                        default:
                            variable = PRO_VAR_NAME[index_row, index_col];
                            break;
                    }
                    break;

                case 0x12:
                    switch (address)
                    {
                        // 0x2400 has a fixed identifier here but no fixed text in
                        // getVarAssociatedString. 0x2472 has fixed text there, but here it falls
                        // through to the table.
                        case 0x2400:
                            variable = "SIMULATOR_ON";
                            break;
                        case 0x2471:
                            variable = "HW_CFG_CHANGE";
                            break;
                        case 0x24C7:
                            // Same conditions as the text lookup: bit 0 of CFG_CODE_SW and enough
                            // mixers for the probe number. If they fail, the result stays empty
                            // and the table is not consulted.
                            if (((VarGlo.vp.CFG_CODE_SW & 1) != 0) && N_RMIX >= 0)
                            {
                                variable = "READ_IMP1_FAIL";
                            }
                            break;
                        case 0x24C8:
                            if (((VarGlo.vp.CFG_CODE_SW & 1) != 0) && N_RMIX >= 1)
                            {
                                variable = "READ_IMP2_FAIL";
                            }
                            break;
                        case 0x24C9:
                            if (((VarGlo.vp.CFG_CODE_SW & 1) != 0) && N_RMIX >= 2)
                            {
                                variable = "READ_IMP3_FAIL";
                            }
                            break;
                        case 0x24CA:
                            if (((VarGlo.vp.CFG_CODE_SW & 1) != 0) && N_RMIX >= 3)
                            {
                                variable = "READ_IMP4_FAIL";
                            }
                            break;
                        case 0x24CB:
                            if (((VarGlo.vp.CFG_CODE_SW & 1) != 0) && N_RMIX >= 0)
                            {
                                variable = "PROBE1_TST_FAIL";
                            }
                            break;
                        case 0x24CC:
                            if (((VarGlo.vp.CFG_CODE_SW & 1) != 0) && N_RMIX >= 1)
                            {
                                variable = "PROBE2_TST_FAIL";
                            }
                            break;
                        case 0x24CD:
                            if (((VarGlo.vp.CFG_CODE_SW & 1) != 0) && N_RMIX >= 2)
                            {
                                variable = "PROBE3_TST_FAIL";
                            }
                            break;
                        case 0x24CE:
                            if (((VarGlo.vp.CFG_CODE_SW & 1) != 0) && N_RMIX >= 3)
                            {
                                variable = "PROBE4_TST_FAIL";
                            }
                            break;

                        case 0x24CF:
                            if (((VarGlo.vp.CFG_CODE_SW & 1) != 0) && N_RMIX >= 0)
                            {
                                variable = "PRB1_TEST_BUSY";
                            }
                            break;
                        case 0x24D0:
                            if (((VarGlo.vp.CFG_CODE_SW & 1) != 0) && N_RMIX >= 1)
                            {
                                variable = "PRB2_TEST_BUSY";
                            }
                            break;
                        case 0x24D1:
                            if (((VarGlo.vp.CFG_CODE_SW & 1) != 0) && N_RMIX >= 2)
                            {
                                variable = "PRB3_TEST_BUSY";
                            }
                            break;
                        case 0x24D2:
                            if (((VarGlo.vp.CFG_CODE_SW & 1) != 0) && N_RMIX >= 3)
                            {
                                variable = "PRB4_TEST_BUSY";
                            }
                            break;

                        case 0x24D3:
                            if (((VarGlo.vp.CFG_CODE_SW & 1) != 0) && N_RMIX >= 0)
                            {
                                variable = "IMP1_READ_BUSY";
                            }
                            break;
                        case 0x24D4:
                            if (((VarGlo.vp.CFG_CODE_SW & 1) != 0) && N_RMIX >= 1)
                            {
                                variable = "IMP2_READ_BUSY";
                            }
                            break;
                        case 0x24D5:
                            if (((VarGlo.vp.CFG_CODE_SW & 1) != 0) && N_RMIX >= 2)
                            {
                                variable = "IMP3_READ_BUSY";
                            }
                            break;
                        case 0x24D6:
                            if (((VarGlo.vp.CFG_CODE_SW & 1) != 0) && N_RMIX >= 3)
                            {
                                variable = "IMP4_READ_BUSY";
                            }
                            break;

                        case 0x24D7:
                            if (((VarGlo.vp.CFG_CODE_SW & 1) != 0) && N_RMIX >= 0)
                            {
                                variable = "PRB1_NOT_AVAIL";
                            }
                            break;
                        case 0x24D8:
                            if (((VarGlo.vp.CFG_CODE_SW & 1) != 0) && N_RMIX >= 1)
                            {
                                variable = "PRB2_NOT_AVAIL";
                            }
                            break;
                        case 0x24D9:
                            if (((VarGlo.vp.CFG_CODE_SW & 1) != 0) && N_RMIX >= 2)
                            {
                                variable = "PRB3_NOT_AVAIL";
                            }
                            break;
                        case 0x24DA:
                            if (((VarGlo.vp.CFG_CODE_SW & 1) != 0) && N_RMIX >= 3)
                            {
                                variable = "PRB4_NOT_AVAIL";
                            }
                            break;
                        default:
                            variable =  PRO_VAR_NAME[index_row, index_col];
                            break;


                    }
                    break;

                default:
                    // The largest row a 16-bit address can produce is 0x3F (0xFC00 gives 0xF +
                    // 0x30). This check therefore only turns away larger addresses, such as
                    // 0x40000 with row 0x40, which return an empty string.
                    if (index_row > 0x3F)
                        variable = "";
                    else
                        variable = PRO_VAR_NAME[index_row, index_col];
                    break;
            }

            if (variable == null)
                variable = "";

            return variable;

        }

        /// <summary>
        /// Returns the unit label for an address. The row picks the unit table and the column
        /// indexes it; rows without a table return an empty string.
        /// </summary>
        public string getVarUnitMeasure(uint address)
        {
            string variable = "";


            uint index_col = (address & 0xFF);
            uint index_row = (address >> 12) + ((address & 0xC00) >> 6);

            switch (index_row)
            {
                case 0x03:
                    bool not_found = false;

                    // For the first 16 columns of row 0x03, an RMIX_ANINP_CONFIG value of 9 or
                    // more overrides the table with °F or °C, chosen by FAHRENHEIT_SELECTION. In
                    // that case not_found is set to true, so the table read below is skipped.
                    if (index_col < 0x10)
                    {
                        if (RMIX_ANINP_CONFIG[index_col] >= 9)     
                        {
                            if (FAHRENHEIT_SELECTION)
                                variable = "°F";
                            else
                                variable = "°C";

                            not_found = true;
                        }
                    }

                    // Reached for columns 0x10 and above, and for lower columns whose
                    // configuration value is below 9.
                    if (!not_found)
                        variable = PRO_ANALOG_IN_UNIT_MEASURE[index_col];
                    break;

                case 0x02:
                    variable = PRO_ANALOG_OUT_UNIT_MEASURE[index_col];
                    break;

                case 0x05:
                    variable = PRO_REGISTER_UNIT_MEASURE[index_col];
                    break;

                case 0x0A:
                    variable = PRO_RET_REGISTER_UNIT_MEASURE[index_col];
                    break;

                case 0x11:
                    variable = PRO_RET_FUNCT_REGISTER_UNIT_MEASURE[index_col];
                    break;

                case 0x14:
                    variable = PRO_RET_FUNCT_REGISTER_2_UNIT_MEASURE[index_col];
                    break;

                case 0x0C:
                    variable = PRO_REAL_UNIT_MEASURE[index_col];
                    break;

                case 0x0D:
                    variable = PRO_RET_REAL_UNIT_MEASURE[index_col];
                    break;

                default:
                    variable = "";
                    break;
            }

            if (variable == null)
                variable = "";

            return variable;



        }


        /// <summary>
        /// Stores the hardware size and derives four PID slots and two TA slots per mixer. Example:
        /// nmix 3 gives N_RMIX 2, CFG_PID_MAX_NUMBER 12 and CFG_TA_MAX_NUMBER 6, so probe and
        /// impedance names 1 to 3 can appear in the lookups.
        /// </summary>
        public void setCfgHardware(uint nmix, uint neu16, int type)
        {
            // A mixer count of zero is raised to one. This keeps nmix - 1 from wrapping around the
            // unsigned range and ensures the derived limits are never zero.
            if (nmix == 0)
                nmix = 1;

            N_RMIX = nmix - 1;

            CFG_PID_MAX_NUMBER = nmix * 4;
            CFG_TA_MAX_NUMBER = nmix * 2;

            // N_EU16 and CFG_EU16 both take neu16, and CFG_NMIX keeps the raised count.
            N_EU16 = neu16;
            TYPE = type;
            CFG_NMIX = nmix;
            CFG_EU16 = neu16;
        }

        public void setWorkingPath(string path)
        {
            this.workingPath = path;

        }

        /// <summary>
        /// Calls set_var_comma with 1 for the eight addresses 0x3040 to 0x3047, which decode to row
        /// 0x03, columns 0x40 to 0x47. The count is fixed and does not follow the mixer count.
        /// </summary>
        public void setCommaTaFissi()
        {

            uint i;
            // TA fissi
            for (i = 0; i < 8; i++)
            {
                set_var_comma(0x3040 + i, 1);
            }
        } //setCommaTaFissi()


        /// <summary>
        /// Resets calibration and scaling arrays to their defaults. It first sets two analog-output
        /// entries per mixer, counted from the global VarGlo.vp.CFG_NMIX, then a fixed 16
        /// analog-input entries.
        /// </summary>
        public void cfgVarDefault()
        {


            // ANOUT_TARATURE
            int iMax;
            int iMaxCnt;
            iMax = Convert.ToInt32(VarGlo.vp.CFG_NMIX);
            // Example: CFG_NMIX 2 resets entries 0 to 3, so the arrays must hold at least twice
            // the mixer count.
            iMaxCnt = iMax * 2;
            uint i;
            for (i = 0; i < iMaxCnt; ++i)
            {
                // Zero and full-scale points start at -32767 and 32767, and both unit-scaled ends
                // start at 0.
                ANOUT_TARATURA_ZERO_PUNTI[i] = -32767;
                ANOUT_TARATURA_MAX_PUNTI[i] = 32767;
                ANOUT_TARATURA_ZERO_UM[i] = 0;
                ANOUT_TARATURA_MAX_UM[i] = 0;
            }
            // ANINP_SCALE
            for (i = 0; i < 16; ++i)
            {
                // Each of the 16 inputs gets the range 0 to 65535, the range 0 to 1000 for
                // ITMIST/ITMAST, no filter and no offset.
                TMIST[i] = 0;
                TMAST[i] = 65535;
                ITMIST[i] = 0; // zero a 4 mA
                ITMAST[i] = 1000;
                AI_FILTER[i] = 0;
                ANINP_SCALE_PAR_OFFSET[i] = 0;
            }
        }

    }
}
