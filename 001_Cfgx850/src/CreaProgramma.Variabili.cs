/*
 * Keeps a table of typed variables, each reached by a 16-bit address, and reads and writes their
 * values, decimal counts, names, units and alarm texts. Every method decodes the address the same
 * way: the low byte is the slot, and the top nibble plus bits 10–11 give the type code that picks
 * which parallel array is used. Setters compare before writing and raise the shared save flags
 * (PAGE_SAVE_CFG, PAGE_SAVE_RETAINED, PAGE_SAVE_CUSTOM_PAGE, PROGRAM_SAVE_CMD) only on a real
 * change. getVarString builds its text from getVar and getVarComma. setCfgHardware and
 * cfgVarDefault size the configuration and reset the per-input tables.
 */
using System;
using System.Globalization;

namespace Cfg_x850
{
    public partial class CreaProgramma
    {
        private const int CFG_PID_MAX_PID_PARAMETER_GROUP = 10;
        private const int PRO_ANALOG_IN_FW_NUMBER = 16;
        private const int PRO_ANALOG_OUT_FW_NUMBER = 8;
        private const int PRO_DIGITAL_OUT_FW_NUMBER = 48;
        private const int SIM_MAX_NUMBER = 16;
        private const uint COMMA_EXPONENT_SIZE = 10;
        // Address basee per variabili 16 bit
        private const uint MAX_AN_INPUT = 16;
        private const uint MAX_AN_OUT = 8;
        /// <summary>
        /// MAX_AN_INPUT_TA sets how many consecutive analog inputs from
        /// VVVV_VT_ANALOG_IN_TA_ADDRESS setCommaTaFissi gives one decimal. RMIX_ANINP_CONFIG_SIZE
        /// sets how many entries cfgVarDefault resets. MAX_AN_INPUT limits the probe-config lookup
        /// in getVarUnitMeasure.
        /// </summary>
        private const uint MAX_AN_INPUT_TA = 8;
        private const uint MAX_PROGRAM_NUMBER = 10;
        private const uint RMIX_ANINP_CONFIG_SIZE = 16;
        private const uint VVVV_ALARM_CLK1_SET_OFFSET = 185;
        private const uint VVVV_PID_SP10_OFFSET = 19;
        private const uint VVVV_FUNCTION_KEY_OFFSET = 189;

        /// <summary>
        /// Full addresses decode to a type and a slot: 45308 (0xB0FC) is VT_ALARM slot 252. 9216
        /// (0x2400) is VT_FW_ALARM slot 0, because bit 10 adds 16 to the type nibble 2. 9329
        /// (0x2471) is VT_FW_ALARM slot 113.
        /// </summary>
        private const uint VVVV_VT_ALARM_DISK_FULL_ADDRESS = 45308;
        private const uint VVVV_VT_ALARM_SIMULATOR = 9216;
        private const uint VVVV_VT_ALARM_CFG_CHANGE = 9329;
        /// <summary>
        /// Equals the low byte of VVVV_VT_ALARM_SD_ASSENTE_ADDRESS (0xB0FB), which is the slot that
        /// address decodes to.
        /// </summary>
        private const uint VVVV_VT_ALARM_SD_ASSENTE_ADDRESS_OFFSET = 251;
        /// <summary>
        /// Type base addresses: with bits 8–11 clear the top nibble alone is the type code. So
        /// 0x1000 is VT_DIGITAL_OUT, 0x3000 is VT_ANALOG_IN, 0x6000 is VT_DIGITAL_IN and 0xA000 is
        /// VT_RET_REGISTER, each at slot 0.
        /// </summary>
        private const UInt16 VVVV_VT_DIGITAL_OUT_ADDRESS = 0x1000;
        private const uint VVVV_VT_ANALOG_OUT_ADDRESS = 0x2000;
        private const UInt16 VVVV_VT_ANALOG_IN_ADDRESS = 0x3000;
        private const uint VVVV_VT_DIGITAL_IN_ADDRESS = 0x6000;
        private const uint VVVV_VT_STRING_ADDRESS = 0x7000;
        private const uint VVVV_VT_FUNCTIONALITY_ADDRESS = 0x8000;
        /// <summary>
        /// 0x1400 has bit 10 set, so it decodes to 1 + 16 = 17, which is VT_RET_FUNCT_REGISTER at
        /// slot 0, not a type-1 address.
        /// </summary>
        private const uint VVVV_VT_RET_FUNCT_REGISTER_ADDRESS = 0x1400;
        private const uint VVVV_VT_RET_REGISTER_ADDRESS = 0xA000;
        private const uint VVVV_VT_ALARM_ADDRESS = 0xB000;

        /// <summary>
        /// Every 0x14xx address here decodes to VT_RET_FUNCT_REGISTER with the low byte as slot.
        /// For example, 0x14E8 is slot 232 and 0x1487 is slot 135.
        /// </summary>
        public const uint VVVV_ACTIVE_SP = 0x14E8;
        private const uint VVVV_CONTATORE_ENERGIA_DO_SECONDI = 0x1457;
        private const uint VVVV_CONTATORE_ENERGIA_EROGATA = 0x1487;
        private const uint VVVV_CONTATORE_ENERGIA_EROGATA_PID_C = 0x14C7;
        private const uint VVVV_CONTATORE_ENERGIA_EROGATA_PID_H = 0x14B7;
        private const uint VVVV_CONTATORE_ENERGIA_TEMPO_TOTALE_OFFSET = 0x56;
        private const uint VVVV_CONTATORE_ENERGIA_TOTALE_EROGATA = 0x14E7;
        /// <summary>
        /// Functionality addresses decode to VT_FUNCTIONALITY (8) with the low byte as slot. getVar
        /// reads slots from 224 (0xE0) up out of PRO_FUNCTIONALITY_RETAINED, so 0x80E0 is retained
        /// index 0 and 0x80FA is retained index 26. 0x804D reads PRO_FUNCTIONALITY[77].
        /// </summary>
        private const uint VVVV_FUNCTIONALITY_ALARM_MAX = 0x804D;
        private const uint VVVV_FUNCTIONALITY_ALARM_MIN = 0x8071;
        private const uint VVVV_FUNCTIONALITY_ALARM_PRESENT = 0x80A8;
        private const uint VVVV_FUNCTIONALITY_BATCH_DISABLE = 0x80FB;
        private const uint VVVV_FUNCTIONALITY_CONTATORE_ENERGIA_ENABLE = 0x80FA;
        private const uint VVVV_FUNCTIONALITY_CONTATORE_ENERGIA_RESET = 0x8031;
        private const uint VVVV_FUNCTIONALITY_WEEKLY_CLOCK1_START = 0x80B5;
        private const uint VVVV_FUNCTIONALITY_WEEKLY_CLOCK2_START = 0x80B7;
        private const uint VVVV_FUNCTIONALITY_WEEKLY_CLOCK3_START = 0x80B9;
        private const uint VVVV_FUNCTIONALITY_WEEKLY_CLOCK4_START = 0x80BB;
        private const uint VVVV_FUNCTIONALITY_WEEKLY_CLOCK1_STOP = 0x80B6;
        private const uint VVVV_FUNCTIONALITY_WEEKLY_CLOCK2_STOP = 0x80B8;
        private const uint VVVV_FUNCTIONALITY_WEEKLY_CLOCK3_STOP = 0x80BA;
        private const uint VVVV_FUNCTIONALITY_WEEKLY_CLOCK4_STOP = 0x80BC;
        private const uint VVVV_FUNCTIONALITY_HBB_ALARM = 0x809E;
        private const uint VVVV_FUNCTIONALITY_NEW_ALARM = 0x80A9;
        private const uint VVVV_FUNCTIONALITY_PID_MANUAL = 0x80E0;
        private const uint VVVV_FUNCTIONALITY_PRG_END = 0x801F;
        private const uint VVVV_FUNCTIONALITY_PRG_PAUSE = 0x8016;
        private const uint VVVV_FUNCTIONALITY_PRG_RESET = 0x800C;
        private const uint VVVV_FUNCTIONALITY_PRG_RESET_ZERO = 0x8015;
        private const uint VVVV_FUNCTIONALITY_PRG_SKIP = 0x8028;
        private const uint VVVV_FUNCTIONALITY_PRG_START = 0x8002;
        private const uint VVVV_FUNCTIONALITY_PRG_START_ZERO = 0x800B;
        private const uint VVVV_FUNCTIONALITY_PRG_SUSPEND = 0x804B;
        private const uint VVVV_FUNCTIONALITY_PROGRAM1_MANUAL_SP_SELECTOR = 0x80BE;
        private const uint VVVV_FUNCTIONALITY_PROGRAM2_MANUAL_SP_SELECTOR = 0x80BF;
        private const uint VVVV_FUNCTIONALITY_PROGRAM3_MANUAL_SP_SELECTOR = 0x80C0;
        private const uint VVVV_FUNCTIONALITY_PROGRAM4_MANUAL_SP_SELECTOR = 0x80C1;
        private const uint VVVV_FUNCTIONALITY_PROGRAM5_MANUAL_SP_SELECTOR = 0x80C2;
        private const uint VVVV_FUNCTIONALITY_PROGRAM6_MANUAL_SP_SELECTOR = 0x80C3;
        private const uint VVVV_FUNCTIONALITY_PROGRAM7_MANUAL_SP_SELECTOR = 0x80C4;
        private const uint VVVV_FUNCTIONALITY_PROGRAM8_MANUAL_SP_SELECTOR = 0x80C5;
        private const uint VVVV_FUNCTIONALITY_PRG1_SUSPEND = 0x80AC;
        private const uint VVVV_FUNCTIONALITY_PRG2_SUSPEND = 0x80AD;
        private const uint VVVV_FUNCTIONALITY_PRG3_SUSPEND = 0x80AE;
        private const uint VVVV_FUNCTIONALITY_PRG4_SUSPEND = 0x80AF;
        private const uint VVVV_FUNCTIONALITY_PRG5_SUSPEND = 0x80B0;
        private const uint VVVV_FUNCTIONALITY_PRG6_SUSPEND = 0x80B1;
        private const uint VVVV_FUNCTIONALITY_PRG7_SUSPEND = 0x80B2;
        private const uint VVVV_FUNCTIONALITY_PRG8_SUSPEND = 0x80B3;
        private const uint VVVV_FUNCTIONALITY_PRG9_SUSPEND = 0x80B4;
        private const uint VVVV_FUNCTIONALITY_PRG_WAIT = 0x8032;
        private const uint VVVV_FUNCTIONALITY_PROBE_FAULT = 0x803B;
        private const uint VVVV_FUNCTIONALITY_START_ENABLE = 0x80A7;
        private const uint VVVV_FUNCTIONALITY_WAIT_DISABLE = 0x8095;
        /// <summary>
        /// VVVV_VT_ANALOG_IN_TA_ADDRESS and VVVV_VT_TA_ADDRESS both point at analog-input slot 64
        /// (0x40). VVVV_VT_PV_ADDRESS points at slot 96. All these slots are at or above
        /// MAX_AN_INPUT, so getVarUnitMeasure returns their stored unit.
        /// </summary>
        private const uint VVVV_VT_ANALOG_IN_TA_ADDRESS = 0x3040;
        private const uint VVVV_PID_SOGLIA_ALLARME = 0x1406;
        /// <summary>
        /// VVVV_PID_SP is VT_RET_REGISTER slot 10, and set_var range-checks the ten addresses
        /// 0xA00A–0xA013 against PID_LOL/PID_HIL entries 0–9. VVVV_PID_SP11 is
        /// VT_RET_FUNCT_REGISTER slot 0 and starts six more addresses, checked at entries 10–15.
        /// </summary>
        private const uint VVVV_PID_SP  = 0xA00A;
        private const uint VVVV_PID_SP11  = 0x1400;
        private const uint VVVV_PROGRAM_NAME = 0x7000;
        private const uint VVVV_STRING_WORK_NAME = 0x701B;
        private const uint VVVV_STRING_WORK_TYPE = 0x700A;
        /// <summary>
        /// 0x14D7 decodes to VT_RET_FUNCT_REGISTER slot 0xD7, the value of the companion _OFFSET
        /// constant.
        /// </summary>
        private const uint VVVV_THERMO_HT_PID_MANUAL_POWER = 0x14D7;
        private const uint VVVV_THERMO_HT_PID_MANUAL_POWER_OFFSET = 0xD7;

        private const uint VVVV_PID_ENABLE = 0x1446;
        /// <summary>
        /// The 0x24xx alarm addresses have bit 10 set and so decode to VT_FW_ALARM. getVar reads
        /// them from PRO_ALARM at slot + 256, so 0x2431 reads PRO_ALARM[305].
        /// </summary>
        private const uint VVVV_VT_ALARM_ANOUT_SC = 0x2431;
        private const uint VVVV_VT_ALARM_ANOUT_OPEN = 0x2439;
        /// <summary>
        /// 0xB0FD, 0xB0FB and VVVV_VT_ALARM_DISK_FULL_ADDRESS (0xB0FC) are VT_ALARM slots 253, 251
        /// and 252. getVarName and getVarAssociatedString answer these three with fixed text
        /// instead of table entries.
        /// </summary>
        private const uint VVVV_VT_ALARM_CAN_ADDRESS = 0xB0FD;
        private const uint VVVV_VT_ALARM_IO_WRONG_STATE = 0x2449;
        private const uint VVVV_VT_ALARM_CAN_GUARD_TIME = 0x2441;
        private const uint VVVV_VT_ALARM_CAN_COMMUNICATION_ERROR = 0x2442;
        private const uint VVVV_VT_ALARM_CAN_SCHEDA_ERRATA = 0x2443;
        private const uint VVVV_VT_ALARM_PID_OUT_RANGE = 0x244A;
        private const uint VVVV_VT_ALARM_AI_OUT_RANGE = 0x245A;
        private const uint VVVV_VT_ALARM_DIGOUT_SC = 0x2401;
        private const uint VVVV_VT_ALARM_SD_ASSENTE_ADDRESS = 0xB0FB;
        private const uint VVVV_VT_ALARM_SD_ASSENTE_ADDRESS_CONST = 0xB0FB;
        /// <summary>
        /// 0x2080 is analog-output slot 128, the same value as the _OFFSET constant. set_var treats
        /// the 36 slots 128–163 as manual setpoints, four per program.
        /// </summary>
        private const uint VVVV_VT_ANALOG_OUT_MANUAL_SP_VALUE = 0x2080;
        private const uint VVVV_VT_ANALOG_OUT_MANUAL_SP_VALUE_OFFSET = 0x80;
        private const uint VVVV_VT_RET_REGISTER_PROGRAM_STATUS = 0xA000;
        private const uint VVVV_VT_PV_ADDRESS = 0x3060;
        private const uint VVVV_VT_TA_ADDRESS = 0x3040;
        // Tipi variabile
        public const uint VT_DIGITAL_OUT = 1;
        public const uint VT_ANALOG_OUT = 2;
        public const uint VT_ANALOG_IN = 3;
        public const uint VT_MARKER = 4;
        public const uint VT_REGISTER = 5;
        public const uint VT_DIGITAL_IN = 6;
        public const uint VT_STRING = 7;
        public const uint VT_FUNCTIONALITY = 8;
        public const uint VT_RET_MARKER = 9;
        public const uint VT_RET_REGISTER = 10;
        public const uint VT_ALARM = 11;
        public const uint VT_REAL = 12;
        public const uint VT_RET_REAL = 13;
        public const uint VT_PROGRAM = 14;
        public const uint VT_IMAGE = 15;
        public const uint VT_RET_FUNCT_REGISTER = 17;
        public const uint VT_FW_ALARM = 18;
        // Sonda Analogico
        public const uint AIT_NOT_USED = 0;
        /// <summary>
        /// Probe codes are compared by order. getVarUnitMeasure treats every code from AIT_PT100
        /// (9) upward, the RTD and thermocouple kinds, as a temperature and shows °C or °F for it.
        /// </summary>
        public const uint AIT_LINEAR_0_10 = 1;
        public const uint AIT_LINEAR_0_2_5 = 2;
        public const uint AIT_SG_25 = 3;
        public const uint AIT_SG_100 = 4;
        public const uint AIT_DIFFERENTIAL = 5;
        public const uint AIT_POTENTIOMETRIC = 6;
        public const uint AIT_CURRENT_0_20 = 7;
        public const uint AIT_CURRENT_4_20 = 8;
        public const uint AIT_PT100 = 9;
        public const uint AIT_PT1000 = 10;
        public const uint AIT_PT100_3FILI = 11;
        public const uint AIT_PT1000_3FILI = 12;
        public const uint AIT_TC_J = 13;
        public const uint AIT_TC_K = 14;
        public const uint AIT_TC_R = 15;
        public const uint AIT_TC_S = 16;
        public const uint AIT_TC_T = 17;
        public const uint AIT_TC_N = 18;
        public const uint AIT_TC_E = 19;
        public const uint AIT_TC_C = 20;
        public const uint AIT_TC_D = 21;
        public const uint AIT_TC_B = 22;
        public const uint AIT_TC_L = 23;
        private const string PAGE_DEFAULT = "0";
        private const string PAGE_MENU = "1234";
        private const string PAGE_STARTPRG = "5678";
        private const string PAGE_RECORDER = "2401";
        private const string PAGE_PID_2 = "2100";
        private const string PAGE_PID_1 = "2200";
        private const string PAGE_TREND = "3100";
        private const string PAGE_ALARM = "5500";
        private const string PAGE_USBEXP = "3200";
        private const string PAGE_PROG = "4000";
        private const string PAGE_STEP = "4805";
        private const string PAGE_WCLOCK = "5300";
        private const string PAGE_CUSTOM = "6600";
        
        // FUNZIONI

        public void set_var_comma(uint address, uint value)
        {
            // Sets how many decimals a numeric variable shows. PAGE_SAVE_CFG is raised only when
            // the stored count actually changes, so repeating a call with the same count does not
            // request a configuration save.
            uint offset = address & 255;
            // The slot is address & 255. The type is address >> 12 plus bits 10–11 shifted down to
            // 16, 32 or 48. So 0x3005 is VT_ANALOG_IN slot 5 and 0x1403 is VT_RET_FUNCT_REGISTER
            // slot 3. Bits 8–9 are dropped, so 0x3105 reaches the same slot as 0x3005.
            uint var_type = ((address >> 12) + ((address & 0x0C00) >> 6));
            // Counts of 6 or more are ignored without any error, so a count stored through this
            // method stays in 0–5.
            if (value < 6)
            {
                // Only numeric types keep a count. Markers, alarms and any type not listed leave
                // every array and flag untouched.
                switch (var_type)
                {
                    case VT_ANALOG_IN:
                        {
                            if (PRO_ANALOG_IN_COMMA[offset] != value)
                            {
                                PRO_ANALOG_IN_COMMA[offset] = value;
                                PAGE_SAVE_CFG = true;
                            }
                            break;
                        }
                    case VT_ANALOG_OUT:
                        {
                            if (PRO_ANALOG_OUT_COMMA[offset] != value)
                            {
                                PRO_ANALOG_OUT_COMMA[offset] = value;
                                PAGE_SAVE_CFG = true;
                            }
                            break;
                        }
                    case VT_REGISTER:
                        {
                            if (PRO_REGISTER_COMMA[offset] != value)
                            {
                                PRO_REGISTER_COMMA[offset] = value;
                                PAGE_SAVE_CFG = true;
                            }
                            break;
                        }
                    case VT_RET_REGISTER:
                        {
                            if (PRO_RET_REGISTER_COMMA[offset] != value)
                            {
                                PRO_RET_REGISTER_COMMA[offset] = value;
                                PAGE_SAVE_CFG = true;
                            }
                            break;
                        }
                    case VT_RET_FUNCT_REGISTER:
                        {
                            if (PRO_RET_FUNCT_REGISTER_COMMA[offset] != value)
                            {
                                PRO_RET_FUNCT_REGISTER_COMMA[offset] = value;
                                PAGE_SAVE_CFG = true;
                            }
                            break;
                        }
                    case VT_REAL:
                        {
                            if (PRO_REAL_COMMA[offset] != value)
                            {
                                PRO_REAL_COMMA[offset] = value;
                                PAGE_SAVE_CFG = true;
                            }
                            break;
                        }
                    case VT_RET_REAL:
                        {
                            if (PRO_RET_REAL_COMMA[offset] != value)
                            {
                                PRO_RET_REAL_COMMA[offset] = value;
                                PAGE_SAVE_CFG = true;
                            }
                            break;
                        }
                    case VT_MARKER:
                        {
                            break;
                        }
                    case VT_ALARM:
                        {
                            break;
                        }
                }
            }
        // Fine funzione set_var_comma
        }

        /// <summary>
        /// Renames a variable in PRO_VAR_NAME, indexed by decoded type and slot. Strings compare by
        /// content: an equal name changes nothing, and a different one marks both the configuration
        /// and the custom page for saving.
        /// </summary>
        public void set_var_name(uint address, string value)
        {
            uint offset = address & 255;
            uint var_type = ((address >> 12) + ((address & 0x0C00) >> 6));
            if (PRO_VAR_NAME[var_type, offset] != value)
            {
                PAGE_SAVE_CFG = true;
                PAGE_SAVE_CUSTOM_PAGE = true;
                PRO_VAR_NAME[var_type, offset] = value;
            }
        }

        /// <summary>
        /// Writes into the array chosen by the address type and returns true only when the stored
        /// value changed. Callers pass all four value forms, but each type reads just one: value
        /// for integer types, VALUE_BOOL for bit types, VALUE_STRING for strings and VALUE_REAL for
        /// reals. Retained types also raise PAGE_SAVE_RETAINED, and some writes request a program
        /// save.
        /// </summary>
        public bool set_var(uint address, int value, string VALUE_STRING, float VALUE_REAL, bool VALUE_BOOL)
        {
            uint offset = address & 255;
            uint var_type = ((address >> 12) + ((address & 0x0C00) >> 6));
            uint ix;
            uint programma;
            bool toBeReturned = false;
            bool add;
            switch (var_type)
            {
                case VT_ANALOG_IN:
                    {
                        if (PRO_ANALOG_IN[offset] != value)
                        {
                            PRO_ANALOG_IN[offset] = value;
                            toBeReturned = true;
                        }
                        break;
                    }
                case VT_ANALOG_OUT:
                    {
                        if (PRO_ANALOG_OUT[offset] != value)
                        {
                            // Slots 128–163 (0x80 to 0x80 + 35) are grouped four per program. Slot
                            // 133 gives (133 − 128) / 4 + 1 = 2, so this range maps to programs
                            // 1–9.
                            if ((offset >= (int)VVVV_VT_ANALOG_OUT_MANUAL_SP_VALUE_OFFSET) && (offset < (VVVV_VT_ANALOG_OUT_MANUAL_SP_VALUE_OFFSET + 36)))
                            {
                                programma = ((offset - VVVV_VT_ANALOG_OUT_MANUAL_SP_VALUE_OFFSET) / 4) + 1;
                                // A save is requested only when the program is not already flagged
                                // as modified. The request is raised before the new value is
                                // stored.
                                if (!PROGRAM_MODIFIED[programma])
                                {
                                    PROGRAM_SAVE_CMD[programma] = true;
                                }
                            }
                            PRO_ANALOG_OUT[offset] = value;
                            toBeReturned = true;
                        }
                        break;
                    }
                case VT_REGISTER:
                    {
                        if (PRO_REGISTER[offset] != value)
                        {
                            PRO_REGISTER[offset] = value;
                            toBeReturned = true;
                        }
                        break;
                    }
                case VT_DIGITAL_IN:
                    {
                        // Bit types ignore value and compare the flag itself, so writing a bit's
                        // current state returns false and raises nothing.
                        if (VALUE_BOOL)
                        {
                            if (!PRO_DIGITAL_IN[offset])
                            {
                                PRO_DIGITAL_IN[offset] = true;
                                toBeReturned = true;
                            }
                        }
                        else
                        {
                            if (PRO_DIGITAL_IN[offset])
                            {
                                PRO_DIGITAL_IN[offset] = false;
                                toBeReturned = true;
                            }
                        }
                        break;
                    }
                case VT_DIGITAL_OUT:
                    {
                        if (VALUE_BOOL)
                        {
                            if (!PRO_DIGITAL_OUT[offset])
                            {
                                PRO_DIGITAL_OUT[offset] = true;
                                toBeReturned = true;
                            }
                        }
                        else
                        {
                            if (PRO_DIGITAL_OUT[offset])
                            {
                                PRO_DIGITAL_OUT[offset] = false;
                                toBeReturned = true;
                            }
                        }
                        break;
                    }
                case VT_MARKER:
                    {
                        if (VALUE_BOOL)
                        {
                            if (!PRO_MARKER[offset])
                            {
                                PRO_MARKER[offset] = true;
                                toBeReturned = true;
                            }
                        }
                        else
                        {
                            if (PRO_MARKER[offset])
                            {
                                PRO_MARKER[offset] = false;
                                toBeReturned = true;
                            }
                        }
                        break;
                    }
                case VT_STRING:
                    {
                        // Strings compare by content. A change counts as retained data, so
                        // PAGE_SAVE_RETAINED is set as well as the return flag.
                        if (VALUE_STRING != PRO_STRING[offset])
                        {
                            PRO_STRING[offset] = VALUE_STRING;
                            PAGE_SAVE_RETAINED = true;
                            toBeReturned = true;
                        }
                        break;
                    }
                case VT_RET_MARKER:
                    {
                        if (VALUE_BOOL)
                        {
                            if (!PRO_RET_MARKER[offset])
                            {
                                PRO_RET_MARKER[offset] = true;
                                PAGE_SAVE_RETAINED = true;
                                toBeReturned = true;
                            }
                        }
                        else
                        {
                            if (PRO_RET_MARKER[offset])
                            {
                                PRO_RET_MARKER[offset] = false;
                                PAGE_SAVE_RETAINED = true;
                                toBeReturned = true;
                            }
                        }
                        break;
                    }
                case VT_RET_REGISTER:
                    {
                        if (PRO_RET_REGISTER[offset] != value)
                        {
                            add = true;
                            // The ten addresses 0xA00A–0xA013 map to limit entries 0–9; for
                            // example, 0xA00C is checked against PID_LOL[2] and PID_HIL[2]. A
                            // value outside these inclusive limits is discarded, and the call
                            // returns false without raising any flag.
                            if ((address >= (int)VVVV_PID_SP) && (address <= VVVV_PID_SP + 9))
                            {
                                ix = address - VVVV_PID_SP;
                                if (value < PID_LOL[ix] || value > PID_HIL[ix])
                                {
                                    add = false;
                                }
                            }
                            if (add)
                            {
                                // Only slots above 9 request a retained save. Slots 0–9 still
                                // store the value and return true, but leave PAGE_SAVE_RETAINED as
                                // it was.
                                if ((offset > 9))
                                {
                                    PAGE_SAVE_RETAINED = true;
                                }
                                PRO_RET_REGISTER[offset] = value;
                                // A non-zero entry in PRO_RET_REGISTER_PROGRAM_SAVE_LIST names the
                                // program linked to this slot. Entries of 10 or more are skipped,
                                // so only programs 1–9 can get a save request.
                                if (PRO_RET_REGISTER_PROGRAM_SAVE_LIST[offset] != 0)
                                {
                                    programma = PRO_RET_REGISTER_PROGRAM_SAVE_LIST[offset];
                                    if (programma < 10)
                                    {
                                        if (!PROGRAM_MODIFIED[programma])
                                        {
                                            PROGRAM_SAVE_CMD[programma] = true;
                                        }
                                    }   
                                }
                                toBeReturned = true;
                            }
                        }
                        break;
                    }
                case VT_RET_FUNCT_REGISTER:
                    {
                        if (PRO_RET_FUNCT_REGISTER[offset] != value)
                        {
                            add = true;
                            // Addresses 0x1400–0x1405 continue the limit table at entries 10–15;
                            // for example, 0x1403 is checked against entry 13. A rejected value
                            // leaves the array unchanged and returns false.
                            if ((address >= (int)VVVV_PID_SP11) && (address <= VVVV_PID_SP11 + 5))
                            {
                                ix = (address - VVVV_PID_SP11) + 10;
                                if (value < PID_LOL[ix] || value > PID_HIL[ix])
                                {
                                    add = false;
                                }
                            }
                            if (add)
                            {
                                // Every accepted change of this type is retained, with no
                                // exception by slot as there is for VT_RET_REGISTER.
                                PAGE_SAVE_RETAINED = true;
                                PRO_RET_FUNCT_REGISTER[offset] = value;
                                toBeReturned = true;
                            }
                        }
                        break;
                    }
                // Alarm, firmware-alarm and functionality types are read-only through this method:
                // the call stores nothing and returns false.
                case VT_ALARM:
                    {
                        break;
                    }
                case VT_FW_ALARM:
                    {
                        break;
                    }
                case VT_FUNCTIONALITY:
                    {
                        break;
                    }
                case VT_REAL:
                    {
                        // Floats compare exactly, so any difference in the bits, however small,
                        // counts as a change and returns true.
                        if (PRO_REAL[offset] != VALUE_REAL)
                        {
                            PRO_REAL[offset] = VALUE_REAL;
                            toBeReturned = true;
                        }
                        break;
                    }
                case VT_RET_REAL:
                    {
                        if (PRO_RET_REAL[offset] != VALUE_REAL)
                        {
                            PAGE_SAVE_RETAINED = true;
                            PRO_RET_REAL[offset] = VALUE_REAL;
                            toBeReturned = true;
                        }
                        break;
                    }
            }
            return toBeReturned;
        }

        /// <summary>
        /// Stores a unit label for a numeric variable without comparing it or raising any save
        /// flag, unlike the other setters. Markers, alarms and unlisted types are ignored.
        /// </summary>
        public void setVarUnitMeasure(uint address, string value)
        {
            uint offset = address & 255;
            uint var_type = ((address >> 12) + ((address & 0x0C00) >> 6));
            switch (var_type)
            {
                case VT_ANALOG_IN:
                    {
                        PRO_ANALOG_IN_UNIT_MEASURE[offset] = value;
                        break;
                    }
                case VT_ANALOG_OUT:
                    {
                        PRO_ANALOG_OUT_UNIT_MEASURE[offset] = value;
                        break;
                    }
                case VT_REGISTER:
                    {
                        PRO_REGISTER_UNIT_MEASURE[offset] = value;
                        break;
                    }
                case VT_RET_REGISTER:
                    {
                        PRO_RET_REGISTER_UNIT_MEASURE[offset] = value;
                        break;
                    }
                case VT_RET_FUNCT_REGISTER:
                    {
                        PRO_RET_FUNCT_REGISTER_UNIT_MEASURE[offset] = value;
                        break;
                    }
                case VT_REAL:
                    {
                        PRO_REAL_UNIT_MEASURE[offset] = value;
                        break;
                    }
                case VT_RET_REAL:
                    {
                        PRO_RET_REAL_UNIT_MEASURE[offset] = value;
                        break;
                    }
                case VT_MARKER:
                    {
                        break;
                    }
                case VT_ALARM:
                    {
                        break;
                    }
            }
        }

        /// <summary>
        /// Reads one variable into a new TypeGetVar, filling the field that fits its type. Integer
        /// types fill both value and valueFloat; bit types fill valueBool; reals fill valueFloat
        /// and a truncated value. Fields that are not set keep what TypeGetVar's constructor gave
        /// them.
        /// </summary>
        public TypeGetVar getVar(uint address)
        {
            TypeGetVar ritorno = new TypeGetVar();
            uint offset = address & 255;
            uint var_type = ((address >> 12) + ((address & 0x0C00) >> 6));
            switch (var_type)
            {
                case VT_ANALOG_IN:
                    {
                        ritorno.value = PRO_ANALOG_IN[offset];
                        // Copying the integer into valueFloat lets callers read any numeric type
                        // from one field.
                        ritorno.valueFloat = ritorno.value;
                        break;
                    }
                case VT_ANALOG_OUT:
                    {
                        ritorno.value = PRO_ANALOG_OUT[offset];
                        ritorno.valueFloat = ritorno.value;
                        break;
                    }
                case VT_REGISTER:
                    {
                        ritorno.value = PRO_REGISTER[offset];
                        ritorno.valueFloat = ritorno.value;
                        break;
                    }
                case VT_DIGITAL_IN:
                    {
                        ritorno.valueBool = PRO_DIGITAL_IN[offset];
                        break;
                    }
                case VT_DIGITAL_OUT:
                    {
                        ritorno.valueBool = PRO_DIGITAL_OUT[offset];
                        break;
                    }
                case VT_MARKER:
                    {
                        ritorno.valueBool = PRO_MARKER[offset];
                        break;
                    }
                case VT_STRING:
                    {
                        // A null string slot is returned as an empty string.
                        ritorno.valueString = PRO_STRING[offset] != null ? PRO_STRING[offset] : "";
                        break;
                    }
                case VT_RET_MARKER:
                    {
                        ritorno.valueBool = PRO_RET_MARKER[offset];
                        break;
                    }
                case VT_RET_REGISTER:
                    {
                        ritorno.value = PRO_RET_REGISTER[offset];
                        ritorno.valueFloat = ritorno.value;
                        break;
                    }
                case VT_RET_FUNCT_REGISTER:
                    {
                        ritorno.value = PRO_RET_FUNCT_REGISTER[offset];
                        ritorno.valueFloat = ritorno.value;
                        break;
                    }
                case VT_ALARM:
                    {
                        // Alarms fill only value; valueBool keeps its default.
                        ritorno.value = PRO_ALARM[offset];
                        break;
                    }
                case VT_FW_ALARM:
                    {
                        // Firmware alarms share PRO_ALARM with user alarms but sit 256 entries
                        // further on, so slot 5 reads PRO_ALARM[261].
                        ritorno.value = PRO_ALARM[offset + 256];
                        break;
                    }
                case VT_FUNCTIONALITY:
                    {
                        // Slots 224–255 come from PRO_FUNCTIONALITY_RETAINED (slot 230 reads index
                        // 6), and lower slots come from PRO_FUNCTIONALITY. In both cases valueBool
                        // is true for any non-zero value.
                        if (offset >= 224)
                        {
                            ritorno.value = PRO_FUNCTIONALITY_RETAINED[offset - 224];
                            if (ritorno.value != 0)
                            {
                                ritorno.valueBool = true;
                            }
                            else
                            {
                                ritorno.valueBool = false;
                            }
                        }
                        else
                        {
                            ritorno.value = PRO_FUNCTIONALITY[offset];
                            if (ritorno.value != 0)
                            {
                                ritorno.valueBool = true;
                            }
                            else
                            {
                                ritorno.valueBool = false;
                            }
                        }
                        break;
                    }
                case VT_REAL:
                    {
                        ritorno.valueFloat = PRO_REAL[offset];
                        // The cast truncates toward zero: 12.7 gives 12 and −12.7 gives −12.
                        ritorno.value = (int)ritorno.valueFloat;
                        break;
                    }
                case VT_RET_REAL:
                    {
                        ritorno.valueFloat = PRO_RET_REAL[offset];
                        ritorno.value = (int)ritorno.valueFloat;
                        break;
                    }
                // An unknown type returns 0 and an empty string rather than leaving valueString
                // unset.
                default:
                    {
                        ritorno.value = 0;
                        ritorno.valueString = "";
                        break;
                    }
            }
            return ritorno;
        }

        /// <summary>
        /// Returns the decimal count stored for a numeric variable, and 0 for every other type.
        /// getVarString uses the result as an index into formattazioneVirgole.
        /// </summary>
        public uint getVarComma(uint address)
        {
            uint offset = address & 255;
            uint var_type = ((address >> 12) + ((address & 0x0C00) >> 6));
            uint temp_comma = 0;
            switch (var_type)
            {
                case VT_ANALOG_IN:
                    {
                        temp_comma = PRO_ANALOG_IN_COMMA[offset];
                        break;
                    }
                case VT_ANALOG_OUT:
                    {
                        temp_comma = PRO_ANALOG_OUT_COMMA[offset];
                        break;
                    }
                case VT_REGISTER:
                    {
                        temp_comma = PRO_REGISTER_COMMA[offset];
                        break;
                    }
                case VT_RET_REGISTER:
                    {
                        temp_comma = PRO_RET_REGISTER_COMMA[offset];
                        break;
                    }
                case VT_RET_FUNCT_REGISTER:
                    {
                        temp_comma = PRO_RET_FUNCT_REGISTER_COMMA[offset];
                        break;
                    }
                case VT_REAL:
                    {
                        temp_comma = PRO_REAL_COMMA[offset];
                        break;
                    }
                case VT_RET_REAL:
                    {
                        temp_comma = PRO_RET_REAL_COMMA[offset];
                        break;
                    }
                case VT_MARKER:
                    {
                        break;
                    }
                case VT_ALARM:
                    {
                        break;
                    }
            }
            // A count above 10 is returned as 9 (a stored 12 gives 9), while 10 itself passes
            // through unchanged.
            if (temp_comma > 10)
            {
                temp_comma = 9;
            }
            return temp_comma;
        }

        /// <summary>
        /// Renders a variable as text by combining getVar and getVarComma. Integer types,
        /// functionality flags and alarms print value; bit types print "1" or "0". Reals use the
        /// pattern formattazioneVirgole[count] in invariant culture, so the decimal separator is a
        /// dot whatever the machine's culture.
        /// </summary>
        public string getVarString(uint address)
        {
            string ret_string = "";
            TypeGetVar ritorno = new TypeGetVar();
            uint offset = address & 255;
            uint var_type = ((address >> 12) + ((address & 0x0C00) >> 6));
            // Both lookups run before the zero test, so address 0 is still read as type 0, slot 0,
            // which getVar answers through its default branch.
            ritorno = getVar(address);
            uint temp_comma = getVarComma(address);
            // Address 0 gives an empty string, whatever is stored.
            if (address != 0)
            {
                switch (var_type)
                {
                    case VT_ANALOG_IN:
                    case VT_ANALOG_OUT:
                    case VT_REGISTER:
                    case VT_RET_REGISTER:
                    case VT_FUNCTIONALITY:
                    case VT_ALARM:
                    case VT_RET_FUNCT_REGISTER:
                        {
                            ret_string = ritorno.value.ToString();
                            break;
                        }
                    case VT_DIGITAL_OUT:
                    case VT_MARKER:
                    case VT_DIGITAL_IN:
                    case VT_RET_MARKER:
                        {
                            if (ritorno.valueBool)
                            {
                                ret_string = "1";
                            }
                            else
                            {
                                ret_string = "0";
                            }
                            break;
                        }
                    case VT_REAL:
                    case VT_RET_REAL:
                        {
                            // The decimal count picks the pattern; for example, a count of 2
                            // selects formattazioneVirgole[2]. Counts up to 10 can reach this
                            // index.
                            string format = formattazioneVirgole[temp_comma];
                            ret_string = ritorno.valueFloat.ToString(format, CultureInfo.InvariantCulture);
                            break;
                        }
                    // VT_STRING and any unlisted type end here and return the text of TypeGetVar's
                    // own ToString.
                    default:
                        {
                            ret_string = ritorno.ToString();
                            break;
                        }
                }
            }
            else
            {
                ret_string = "";
            }
            return ret_string;
        }

        /// <summary>
        /// Returns the display text of an alarm. The three fixed user-alarm addresses and the
        /// configuration-change firmware alarm get built-in messages. Other user alarms use
        /// PRO_ALARM_STRING, or the variable name when that text is empty. Firmware alarms read the
        /// entry 256 places further on. Non-alarm types and null entries give "".
        /// </summary>
        public string getVarAssociatedString(uint address)
        {
            string ret_string = "";
            TypeGetVar ritorno = new TypeGetVar();
            uint offset = address & 255;
            uint var_type = ((address >> 12) + ((address & 0x0C00) >> 6));
            switch (var_type)
            {
                case VT_ALARM:
                    {
                        switch (address)
                        {
                        case VVVV_VT_ALARM_CAN_ADDRESS:
                            {
                                ret_string = "IO CABLE FAULT";
                                break;
                            }
                        case VVVV_VT_ALARM_DISK_FULL_ADDRESS:
                            {
                                ret_string = "Disk full Stop recording";
                                break;
                            }
                        case VVVV_VT_ALARM_SD_ASSENTE_ADDRESS:
                            {
                                ret_string = "NO SD Card Datalog stopped";
                                break;
                            }
                        default:
                            {
                                ret_string = PRO_ALARM_STRING[offset];
                                // Only an empty string triggers the name fallback; a null entry
                                // skips it and becomes "" at the end of the method.
                                if (ret_string == "") ret_string = PRO_VAR_NAME[var_type, offset];
                                break;
                            }
                        }
                        break;
                    }
                case VT_FW_ALARM:
                    {
                        switch (address)
                        {
                        case VVVV_VT_ALARM_CFG_CHANGE:
                            {
                                ret_string = "HW_CFG_CHANGE Reboot needed";
                                break;
                            }
                        default:
                            {
                              // Firmware alarms have no name fallback, unlike the user-alarm
                              // branch, so an empty text stays empty.
                              ret_string = PRO_ALARM_STRING[offset + 256];
                              break;                              
                            }
                        }
                        break;
                    }
                default:
                    {
                        break;
                    }
            }
            if (ret_string == null)
            {
                ret_string = "";
            }
            return ret_string;


        }


        /// <summary>
        /// Returns a variable's identifier from PRO_VAR_NAME. Five alarm addresses have fixed names
        /// instead: the IO cable, disk-full and SD-card user alarms, and the simulator and
        /// configuration-change firmware alarms. A null name comes back as "".
        /// </summary>
        public string getVarName(uint address)
        {
            string ret_string = "";
            uint offset = address & 255;
            uint var_type = ((address >> 12) + ((address & 0x0C00) >> 6));
            switch (var_type)
            {
                case VT_ALARM:
                    {
                        switch (address)
                        {
                        case VVVV_VT_ALARM_CAN_ADDRESS:
                            {
                                ret_string = "IO_CABLE_FAULT";
                                break;
                            }
                        case VVVV_VT_ALARM_DISK_FULL_ADDRESS:
                            {
                                ret_string = "DISK_FULL_NO_REC";
                                break;
                            }
                        case VVVV_VT_ALARM_SD_ASSENTE_ADDRESS:
                            {
                                ret_string = "NO_SD_CARD";
                                break;
                            }
                        default:
                            {
                                ret_string = PRO_VAR_NAME[var_type, offset];
                                break;
                            }
                        }
                        break;
                    }
                case VT_FW_ALARM:
                {
                    switch(address)
                    {
                        case VVVV_VT_ALARM_SIMULATOR:
                        {
                            ret_string = "SIMULATOR_ON";
                            break;
                        }
                        case VVVV_VT_ALARM_CFG_CHANGE:
                        {
                            ret_string = "HW_CFG_CHANGE";
                            break;
                        }
                        default:
                        {
                            ret_string = PRO_VAR_NAME[var_type, offset];
                            break;
                        }
                    }
                    break;
                }
                default:
                    {
                        // A 16-bit address decodes to at most 15 + 48 = 63. Types of 64 and above
                        // come only from wider addresses, such as 0x40000 (0x40000 >> 12 = 64),
                        // and return an empty name without reading the table.
                        if (var_type < 64)
                        {
                            ret_string = PRO_VAR_NAME[var_type, offset];
                        }
                        else
                        {
                            ret_string = "";
                        }
                        break;
                    }
            }
            if (ret_string == null)
            {
                ret_string = "";
            }
            return ret_string;
        }

        /// <summary>
        /// Returns the unit label of a numeric variable. Analog inputs configured with a
        /// temperature probe ignore their stored label and follow the global FAHRENHEIT_SELECTION
        /// switch; other types return "".
        /// </summary>
        public string getVarUnitMeasure(uint address)
        {

            string ret_string = "";
            uint offset = address & 255;
            uint var_type = ((address >> 12) + ((address & 0x0C00) >> 6));
            switch (var_type)
            {
                case VT_ANALOG_IN:
                    {
                        // Set once a temperature unit is chosen. The stored label is used only for
                        // non-temperature probes and for slots 16 and up, such as the slots from
                        // 64 onward.
                        bool bFahrenheitApplied = false;
                        // Temperature probe
                        if (offset < MAX_AN_INPUT)
                        {
                            // A slot configured as AIT_TC_K (14) or AIT_PT100 (9) shows °C or °F.
                            // A slot set to AIT_CURRENT_4_20 (8) keeps its stored label.
                            if (RMIX_ANINP_CONFIG[offset] >= AIT_PT100)
                            {
                                if (FAHRENHEIT_SELECTION)
                                    ret_string = "°F";
                                else
                                    ret_string = "°C";
                                bFahrenheitApplied = true;
                            }
                        }
                        if (!bFahrenheitApplied)
                            ret_string = PRO_ANALOG_IN_UNIT_MEASURE[offset];
                        break;
                    }
                case VT_ANALOG_OUT:
                    {
                        ret_string = PRO_ANALOG_OUT_UNIT_MEASURE[offset];
                        break;
                    }
                case VT_REGISTER:
                    {
                        ret_string = PRO_REGISTER_UNIT_MEASURE[offset];
                        break;
                    }
                case VT_RET_REGISTER:
                    {
                        ret_string = PRO_RET_REGISTER_UNIT_MEASURE[offset];
                        break;
                    }
                case VT_RET_FUNCT_REGISTER:
                    {
                        ret_string = PRO_RET_FUNCT_REGISTER_UNIT_MEASURE[offset];
                        break;
                    }
                case VT_REAL:
                    {
                        ret_string = PRO_REAL_UNIT_MEASURE[offset];
                        break;
                    }
                case VT_RET_REAL:
                    {
                        ret_string = PRO_RET_REAL_UNIT_MEASURE[offset];
                        break;
                    }
                default:
                    {
                        ret_string = "";
                        break;
                    }
            }
            // A null stored label is returned as an empty string, so callers can concatenate the
            // result directly.
            if (ret_string == null)
            {
                ret_string = "";
            }
            return ret_string;
        }
        /// <summary>
        /// Sizes the configuration from the module counts. Each nmix module adds four PIDs and two
        /// TA channels, and N_RMIX holds nmix − 1: nmix 3 gives N_RMIX 2, 12 PIDs and 6 TA. neu16
        /// is stored in both N_EU16 and CFG_EU16, and type in TYPE.
        /// </summary>
        public void setCfgHardware( uint nmix, uint neu16, int type)
        {
            // Treating 0 as 1 keeps the unsigned nmix − 1 from wrapping to 4294967295.
            if(nmix == 0)
            {
                nmix = 1;
            }
            N_RMIX = nmix - 1;
            CFG_PID_MAX_NUMBER = (uint)nmix * 4;
            CFG_TA_MAX_NUMBER = nmix * 2;
            N_EU16 = neu16;
            TYPE = type;
            CFG_NMIX=nmix;
            CFG_EU16 = neu16;
        }
        public void setWorkingPath(string path)
        {
            workingPath = path;
        }
        /// <summary>
        /// Gives one decimal to the eight analog-input slots starting at 0x3040. Going through
        /// set_var_comma means PAGE_SAVE_CFG is raised only for slots whose count was not already
        /// 1.
        /// </summary>
        public void setCommaTaFissi()
        {
            for (uint ix = 0; ix < MAX_AN_INPUT_TA; ix++)
            {
                // The address is 0x3040 + ix, so ix 0–7 reach slots 64–71. The count 1 passes the
                // set_var_comma rule of fewer than 6.
                set_var_comma(VVVV_VT_ANALOG_IN_TA_ADDRESS + ix, 1);
            }

        }
        /// <summary>
        /// Resets the per-input tables for entries 0–15. TMIST, ITMIST, AI_FILTER and
        /// ANINP_SCALE_PAR_OFFSET become 0, TMAST becomes 65535 and ITMAST becomes 1000. No save
        /// flag is raised.
        /// </summary>
        public void cfgVarDefault()
        {
            for (int ix = 0; ix < RMIX_ANINP_CONFIG_SIZE; ix++)
            {
                TMIST[ix] = 0;
                // 0xFFFF fits in int, so the cast gives the positive value 65535, not −1.
                TMAST[ix] = (int)0xFFFF;
                ITMIST[ix] = 0;
                ITMAST[ix] = 1000;
                AI_FILTER[ix] = 0;

                ANINP_SCALE_PAR_OFFSET[ix] = 0;
            }
        }
    }
}
