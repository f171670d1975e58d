/*
 * Keeps the address map of a controller's variable memory and reads and writes the per-type value,
 * decimal-count and unit-of-measure tables held in the PRO_* arrays. Every access method decodes
 * an address the same way: the bits from 12 up, plus bits 10 and 11 shifted down, give a type code
 * matching the VT_ constants, and the low byte gives the index into that type's table. set_var
 * writes a value only when it differs, range-checks some set points against PID_LOL and PID_HIL,
 * and raises PROGRAM_SAVE_CMD for a program whose data changed while its PROGRAM_MODIFIED flag is
 * false. getVar and getVarComma read values back, and getVarString joins the two to produce
 * display text.
 */
using System.Globalization;

namespace Cfg_x850
{
    public partial class CreaProgramma
    {

        /* MEMORIA Parametri */
        const int CFG_PID_MAX_PID_PARAMETER_GROUP = 10; /* Massimo numero di Configurazioni di PID */

        const int PRO_ANALOG_IN_FW_NUMBER = 16;         
        const int PRO_ANALOG_OUT_FW_NUMBER = 8;         
        const int PRO_DIGITAL_OUT_FW_NUMBER = 48;
        const int SIM_MAX_NUMBER = 16;

        const uint MAX_AN_INPUT = 16;
        const uint MAX_AN_OUT = 8;  // ATTENZIONE AL VALORE METTERE IL MAX 8
        const uint MAX_AN_INPUT_TA = 8;
        /// <summary>
        /// In set_var a program number taken from PRO_RET_REGISTER_PROGRAM_SAVE_LIST must be below
        /// this value, so only 1 to 9 can raise PROGRAM_SAVE_CMD; 0 in that list means the register
        /// belongs to no program.
        /// </summary>
        const uint MAX_PROGRAM_NUMBER = 10;

        const uint RMIX_ANINP_CONFIG_SIZE = 16; // [words]

        #region MACRO
        #region /* DEFINIZIONE DEFAUL STRINGHE */

        const string PAGE_DEFAULT = "0";
        const string PAGE_MENU = "1234";
        const string PAGE_STARTPRG = "5678";
        const string PAGE_RECORDER = "2401";
        const string PAGE_PID_2 = "2100";
        const string PAGE_PID_1 = "2200";
        const string PAGE_TREND = "3100";
        const string PAGE_ALARM = "5500";
        const string PAGE_USBEXP = "3200";
        const string PAGE_PROG = "4000";
        const string PAGE_STEP = "4805";
        const string PAGE_WCLOCK = "5300";
        const string PAGE_CUSTOM = "6600";

        #endregion

        #region INDIRIZZI AREA VVVV

        /// <summary>
        /// These are offsets rather than full addresses: each is below 256, the range of the
        /// low-byte index that the access methods take from an address.
        /// </summary>
        const uint VVVV_PID_SELF_CMD_OFST = 237;
        const uint VVVV_PID_SELF_STS_OFST = 169;



        const uint VVVV_ALARM_CLK1_SET_OFFSET = 185;

        const uint VVVV_PID_SP10_OFFSET = 19;

        const uint VVVV_FUNCTION_KEY_OFFSET = 189;

        /// <summary>
        /// 45308 is 0xB0FC, which decodes to type 11 (VT_ALARM) with index 252.
        /// </summary>
        const uint VVVV_VT_ALARM_DISK_FULL_ADDRESS = 45308;
        /// <summary>
        /// 0x2400 decodes to type 18 (VT_FW_ALARM): 0x2 from the top bits plus 0x400 shifted right
        /// by 6, which is 16. getVar reads such alarms from PRO_ALARM at index plus 256, and the
        /// other 0x24xx alarm constants decode the same way, with their low byte as the index.
        /// </summary>
        const uint VVVV_VT_ALARM_SIMULATOR = 0x2400;
        const uint VVVV_VT_ALARM_CFG_CHANGE = 0x2471;
        const uint VVVV_VT_ALARM_SD_ASSENTE_ADDRESS_OFFSET = 251; /*"VVVV_VT_ALARM_ADDRESS_OFFSET" & "VVVV_VT_ALARM_SD_ASSENTE" = 45307 */

        const uint VVVV_VT_ALARM_READ_IMP_FAIL = 0x24C7;
        const uint VVVV_VT_ALARM_PROBE_TEST_FAIL = 0x24CB;
        const uint VVVV_VT_ALARM_TEST_ALREADY_ON = 0x24CF;
        const uint VVVV_VT_ALARM_READ_ALREADY_ON = 0x24D3;
        const uint VVVV_VT_ALARM_PROBE_NOT_AVAIL = 0x24D7;

        const ushort VVVV_VT_DIGITAL_OUT_ADDRESS = 4096;
        const uint VVVV_VT_ANALOG_OUT_ADDRESS = 8192;
        const ushort VVVV_VT_ANALOG_IN_ADDRESS = 12288;
        const uint VVVV_VT_DIGITAL_IN_ADDRESS = 24576;
        const uint VVVV_VT_STRING_ADDRESS = 28672;
        const uint VVVV_VT_FUNCTIONALITY_ADDRESS = 32768;
        /// <summary>
        /// 33792 is 0x8400: 8 plus (0x400 &gt;&gt; 6) = 16 gives type 24, VT_FUNCTIONALITY_2. By
        /// the same rule 5120 (0x1400) is type 17 and 17408 (0x4400) is type 20.
        /// </summary>
        const uint VVVV_VT_FUNCTIONALITY_2_ADDRESS = 33792;
        const uint VVVV_VT_RET_FUNCT_REGISTER_ADDRESS = 5120;
        const uint VVVV_VT_RET_FUNCT_REGISTER_2_ADDRESS = 17408;
        /// <summary>
        /// 40960 (0xA000) decodes to type 10, VT_RET_REGISTER, and 45056 (0xB000) to type 11,
        /// VT_ALARM.
        /// </summary>
        const uint VVVV_VT_RET_REGISTER_ADDRESS = 40960;
        const uint VVVV_VT_ALARM_ADDRESS = 45056;

        /// <summary>
        /// Unlike most constants here this one is public, and get_VVVV_ACTIVE_SP also returns it.
        /// 5352 is 0x14E8, which decodes to VT_RET_FUNCT_REGISTER index 232.
        /// </summary>
        public const uint VVVV_ACTIVE_SP = 5352;

        /// <summary>
        /// These full addresses lie in the VT_RET_FUNCT_REGISTER area that starts at 5120; for
        /// example 5255 is index 135. The _OFFSET entry is an index, not an address.
        /// </summary>
        const uint VVVV_CONTATORE_ENERGIA_DO_SECONDI = 5207;
        const uint VVVV_CONTATORE_ENERGIA_EROGATA = 5255;
        const uint VVVV_CONTATORE_ENERGIA_EROGATA_PID_C = 5319;
        const uint VVVV_CONTATORE_ENERGIA_EROGATA_PID_H = 5303;
        const uint VVVV_CONTATORE_ENERGIA_TEMPO_TOTALE_OFFSET = 86;
        const uint VVVV_CONTATORE_ENERGIA_TOTALE_EROGATA = 5351;
        #endregion

        #region AREA FUNZIONALITA';

        /// <summary>
        /// Functionality addresses decode as type 8 with index address minus 32768, so 32845 is
        /// index 77.
        /// </summary>
        const uint VVVV_FUNCTIONALITY_ALARM_MAX = 32845;
        const uint VVVV_FUNCTIONALITY_ALARM_MIN = 32881;
        const uint VVVV_FUNCTIONALITY_ALARM_PRESENT = 32936;

        /// <summary>
        /// These are indices 251 and 250. Together with 32992 below, which is index 224, they are
        /// the functionality addresses here that getVar reads from PRO_FUNCTIONALITY_RETAINED, at
        /// slots 27, 26 and 0.
        /// </summary>
        const uint VVVV_FUNCTIONALITY_BATCH_DISABLE = 33019; // clear
        const uint VVVV_FUNCTIONALITY_CONTATORE_ENERGIA_ENABLE = 33018; // clear
        const uint VVVV_FUNCTIONALITY_CONTATORE_ENERGIA_RESET = 32817; // clear

        const uint VVVV_FUNCTIONALITY_WEEKLY_CLOCK1_START = 32949; // set
        const uint VVVV_FUNCTIONALITY_WEEKLY_CLOCK2_START = 32951; // set
        const uint VVVV_FUNCTIONALITY_WEEKLY_CLOCK3_START = 32953; // set
        const uint VVVV_FUNCTIONALITY_WEEKLY_CLOCK4_START = 32955; // set
        const uint VVVV_FUNCTIONALITY_WEEKLY_CLOCK1_STOP = 32950; // clear
        const uint VVVV_FUNCTIONALITY_WEEKLY_CLOCK2_STOP = 32952; // clear
        const uint VVVV_FUNCTIONALITY_WEEKLY_CLOCK3_STOP = 32954; // clear
        const uint VVVV_FUNCTIONALITY_WEEKLY_CLOCK4_STOP = 32956; // clear
        const uint VVVV_FUNCTIONALITY_HBB_ALARM = 32926; // clear
        const uint VVVV_FUNCTIONALITY_NEW_ALARM = 32937; // clear
        const uint VVVV_FUNCTIONALITY_PID_MANUAL = 32992;
        const uint VVVV_FUNCTIONALITY_PRG_END = 32799; // clear
        const uint VVVV_FUNCTIONALITY_PRG_PAUSE = 32790; // clear
        const uint VVVV_FUNCTIONALITY_PRG_RESET = 32780; // clear
        const uint VVVV_FUNCTIONALITY_PRG_RESET_ZERO = 32789; // clear
        const uint VVVV_FUNCTIONALITY_PRG_SKIP = 32808; // clear
        const uint VVVV_FUNCTIONALITY_PRG_START = 32770; // clear
        const uint VVVV_FUNCTIONALITY_PRG_START_ZERO = 32779; // clear
        const uint VVVV_FUNCTIONALITY_PRG_SUSPEND = 32843; // clear
        const uint VVVV_FUNCTIONALITY_PROGRAM1_MANUAL_SP_SELECTOR = 32958; // clear
        const uint VVVV_FUNCTIONALITY_PROGRAM2_MANUAL_SP_SELECTOR = 32959; // clear
        const uint VVVV_FUNCTIONALITY_PROGRAM3_MANUAL_SP_SELECTOR = 32960; // clear
        const uint VVVV_FUNCTIONALITY_PROGRAM4_MANUAL_SP_SELECTOR = 32961; // clear
        const uint VVVV_FUNCTIONALITY_PROGRAM5_MANUAL_SP_SELECTOR = 32962; // clear
        const uint VVVV_FUNCTIONALITY_PROGRAM6_MANUAL_SP_SELECTOR = 32963; // clear
        const uint VVVV_FUNCTIONALITY_PROGRAM7_MANUAL_SP_SELECTOR = 32964; // clear
        const uint VVVV_FUNCTIONALITY_PROGRAM8_MANUAL_SP_SELECTOR = 32965; // clear
        const uint VVVV_FUNCTIONALITY_PRG1_SUSPEND = 32940; // clear
        const uint VVVV_FUNCTIONALITY_PRG2_SUSPEND = 32941; // clear
        const uint VVVV_FUNCTIONALITY_PRG3_SUSPEND = 32942; // clear
        const uint VVVV_FUNCTIONALITY_PRG4_SUSPEND = 32943; // clear
        const uint VVVV_FUNCTIONALITY_PRG5_SUSPEND = 32944; // clear
        const uint VVVV_FUNCTIONALITY_PRG6_SUSPEND = 32945; // clear
        const uint VVVV_FUNCTIONALITY_PRG7_SUSPEND = 32946; // clear
        const uint VVVV_FUNCTIONALITY_PRG8_SUSPEND = 32947; // clear
        const uint VVVV_FUNCTIONALITY_PRG9_SUSPEND = 32948; // clear
        const uint VVVV_FUNCTIONALITY_PRG_WAIT = 32818; // clear
        const uint VVVV_FUNCTIONALITY_PROBE_FAULT = 32827; // clear
        const uint VVVV_FUNCTIONALITY_START_ENABLE = 32935; // clear
        const uint VVVV_FUNCTIONALITY_WAIT_DISABLE = 32917; // clear

        #endregion

        #region CANALI EXP8

        /// <summary>
        /// 12352 is 12288 + 64, analog-input index 64, which is the same address as
        /// VVVV_VT_TA_ADDRESS.
        /// </summary>
        const uint VVVV_VT_ANALOG_IN_TA_ADDRESS = 12352;
        /// <summary>
        /// 0x14F9 decodes to VT_RET_FUNCT_REGISTER index 249.
        /// </summary>
        const uint VVVV_VT_IMPEDANCE_MEASURE = 0x14F9;
        /// <summary>
        /// This equals VVVV_VT_FUNCTIONALITY_2_ADDRESS, type 24 index 0; the next three follow in
        /// steps of 4, at indices 4, 8 and 12.
        /// </summary>
        const uint VVVV_IMPEDANCE_READ_CMD = 33792;
        const uint VVVV_PROBE_TEST_REQ_ADDR = 33796;
        const uint VVVV_IMPEDENCE_VALUE_READY_ADDR = 33800;
        const uint VVVV_PROBE_TEST_FINISH_ADDR = 33804;

        const uint VVVV_VT_ALARM_OX_PROBE_BROKEN = 0x24C3;

        /// <summary>
        /// This equals VVVV_VT_RET_FUNCT_REGISTER_2_ADDRESS, so these three are type 20 indices 0,
        /// 4 and 8.
        /// </summary>
        const uint VVVV_VT_PT_THR_ADDR = 17408;
        const uint VVVV_VT_PT_CC_TIME_ADDR = 17412;
        const uint VVVV_VT_PT_REC_TIME_ADDR = 17416;


        #endregion

        #region INDIRIZZI AREA  VVVV PARAMETRI

        /// <summary>
        /// 5126 is VT_RET_FUNCT_REGISTER index 6, just past the 5120 to 5125 span that set_var
        /// range-checks.
        /// </summary>
        const uint VVVV_PID_SOGLIA_ALLARME = 5126;
        /// <summary>
        /// 0xA00A decodes to VT_RET_REGISTER index 10. set_var checks this address and the nine
        /// after it against PID_LOL and PID_HIL at indices 0 to 9.
        /// </summary>
        const uint VVVV_PID_SP = 0xA00A;
        /// <summary>
        /// 5120 is VT_RET_FUNCT_REGISTER index 0. set_var checks it against PID_LOL and PID_HIL at
        /// index 10, the slot right after the ten VVVV_PID_SP entries.
        /// </summary>
        const uint VVVV_PID_SP11 = 5120;


        /// <summary>
        /// In the string area the index is the address minus 28672, so 28692 is index 20 and 28709
        /// is index 37.
        /// </summary>
        const uint VVVV_PROGRAM_NAME = 28672;
        const uint VVVV_STRING_LOOP_NAME_1 = 28692;
        const uint VVVV_STRING_LOOP_NAME_2 = 28709;
        const uint VVVV_STRING_WORK_NAME = 28699;
        const uint VVVV_STRING_WORK_TYPE = 28682;

        /// <summary>
        /// 5335 is 5120 + 215, the VT_RET_FUNCT_REGISTER index given by the offset on the next
        /// line.
        /// </summary>
        const uint VVVV_THERMO_HT_PID_MANUAL_POWER = 5335;
        const uint VVVV_THERMO_HT_PID_MANUAL_POWER_OFFSET = 215;


        const uint VVVV_PID_ENABLE = 5190;

        const uint VVVV_VT_ALARM_ANOUT_SC = 0x2431;
        const uint VVVV_VT_ALARM_ANOUT_OPEN = 0x2439;
        const uint VVVV_VT_ALARM_CAN_ADDRESS = 45309;
        const uint VVVV_VT_ALARM_IO_WRONG_STATE = 0x2449;

        const uint VVVV_VT_ALARM_CAN_GUARD_TIME = 0x2441;
        const uint VVVV_VT_ALARM_CAN_COMMUNICATION_ERROR = 0x2442;
        const uint VVVV_VT_ALARM_CAN_SCHEDA_ERRATA = 0x2443;

        const uint VVVV_VT_ALARM_PID_OUT_RANGE = 0x244A;

        const uint VVVV_VT_ALARM_AI_OUT_RANGE = 0x245A;
        const uint VVVV_VT_ALARM_AI_LOW_VALUE = 0x2473;
        const uint VVVV_VT_ALARM_AI_HIGH_VALUE = 0x2483;
        const uint VVVV_VT_ALARM_AI_SENSOR_BROKEN = 0x2493;
        const uint VVVV_VT_ALARM_CT_SBR_LOW = 0x24A3;
        const uint VVVV_VT_ALARM_CT_HIGH_LEVEL = 0x24AB;
        const uint VVVV_VT_ALARM_AO_OPEN_CIRCUIT = 0x24B3;
        const uint VVVV_VT_ALARM_AO_SHORT_CIRCUIT = 0x24BB;

        /// <summary>
        /// 9217 is 0x2401, type 18 (VT_FW_ALARM) index 1.
        /// </summary>
        const uint VVVV_VT_ALARM_DIGOUT_SC = 9217;
        const uint VVVV_VT_ALARM_SD_ASSENTE_ADDRESS = 45307;
        const uint VVVV_VT_ALARM_SD_ASSENTE_ADDRESS_CONST = 45307;

        /// <summary>
        /// 8320 is 8192 + 128, analog-output index 128. This is the first of the manual set point
        /// slots that set_var groups in fours to find a program number.
        /// </summary>
        const uint VVVV_VT_ANALOG_OUT_MANUAL_SP_VALUE = 8320;
        const uint VVVV_VT_ANALOG_OUT_MANUAL_SP_VALUE_OFFSET = 128; /* GRUPPI DI QUATTRO */

        /// <summary>
        /// This equals VVVV_VT_RET_REGISTER_ADDRESS, retained-register index 0.
        /// </summary>
        const uint VVVV_VT_RET_REGISTER_PROGRAM_STATUS = 40960;

        /// <summary>
        /// These are analog-input indices 96 (12384) and 64 (12352).
        /// </summary>
        const uint VVVV_VT_PV_ADDRESS = 12384;
        const uint VVVV_VT_TA_ADDRESS = 12352;
        #endregion

        #endregion

        #region TIPI DI VARIABILI
        /// <summary>
        /// These are the type codes produced by (address &gt;&gt; 12) + ((address &amp; 0xC00)
        /// &gt;&gt; 6). Codes of 16 and above come from bits 10 and 11, which add 16, 32 or 48.
        /// </summary>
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
        public const uint VT_RET_FUNCT_REGISTER_2 = 20;
        public const uint VT_FUNCTIONALITY_2 = 24;
        #endregion

        #region TYPE FOR ANALOG INPUT
        public const uint AIT_NOT_USED = 0;
        public const uint AIT_LINEAR_0_10 = 1;		// 0-10V
        public const uint AIT_LINEAR_0_2_5 = 2;		// 0-2.5V
        public const uint AIT_SG_25 = 3;		//
        public const uint AIT_SG_100 = 4;		//
        public const uint AIT_DIFFERENTIAL = 5;		// 0-20 mV
        public const uint AIT_POTENTIOMETRIC = 6;		// 0-350 ohm
        public const uint AIT_CURRENT_0_20 = 7;		// 0-20 mA
        public const uint AIT_CURRENT_4_20 = 8;		// 4-20 mA
        public const uint AIT_PT100 = 9;		// PT100
        public const uint AIT_PT1000 = 10;		// PT1000 2 wires
        public const uint AIT_PT100_3FILI = 11;		// PT100 3 wires
        public const uint AIT_PT1000_3FILI = 12;		// PT1000 3 wires
        public const uint AIT_TC_J = 13;		// Thermoconuttore J
        public const uint AIT_TC_K = 14;		// Thermoconuttore K
        public const uint AIT_TC_R = 15;		// Thermoconuttore R
        public const uint AIT_TC_S = 16;		// Thermoconuttore S
        public const uint AIT_TC_T = 17;		// Thermoconuttore T
        public const uint AIT_TC_N = 18;		// Thermoconuttore N
        public const uint AIT_TC_E = 19;		// Thermoconuttore E
        public const uint AIT_TC_C = 20;		// Thermoconuttore C
        public const uint AIT_TC_D = 21;		// Thermoconuttore D
        public const uint AIT_TC_B = 22;		// Thermoconuttore B
        public const uint AIT_TC_L = 23;		// Thermoconuttore L
        #endregion

        /// <summary>
        /// This is the bound applied in getVarComma: a stored count above 10 is returned as 9.
        /// </summary>
        const uint COMMA_EXPONENT_SIZE = 10;

        /// <summary>
        /// Stores the decimal-digit count of a numeric variable. A value of 6 or more is ignored.
        /// Types with no decimals table, such as digital, marker, string, alarm and functionality
        /// types, are also ignored.
        /// </summary>
        public void set_var_comma(uint address, uint value)
        {
            // The low byte is the index, so it runs from 0 to 255. Bits 8 and 9 play no part in
            // the decoding, so 0x3005 and 0x3105 reach the same slot.
            uint pos_addr = (address & 0x00FF);
            uint type_addr;

            // For example, 0x3005 gives type 3 (VT_ANALOG_IN) with index 5. 0x1400 gives 1 +
            // (0x400 >> 6) = 17, VT_RET_FUNCT_REGISTER.
            type_addr = (address >> 12) + ((address & 0xC00) >> 6);
			
			if (value < 6)
			{
	            switch (type_addr)
	            {
	                case VT_ANALOG_IN:
	                    if (PRO_ANALOG_IN_COMMA[pos_addr] != value)
	                        PRO_ANALOG_IN_COMMA[pos_addr] = value;
	                    break;
	                case VT_ANALOG_OUT:
	                    if (PRO_ANALOG_OUT_COMMA[pos_addr] != value)
	                        PRO_ANALOG_OUT_COMMA[pos_addr] = value;
	                    break;
	                case VT_REGISTER:
	                    if (PRO_REGISTER_COMMA[pos_addr] != value)
	                        PRO_REGISTER_COMMA[pos_addr] = value;
	                    break;	
	                case VT_RET_REGISTER:
	                    if (PRO_RET_REGISTER_COMMA[pos_addr] != value)
	                        PRO_RET_REGISTER_COMMA[pos_addr] = value;
	                    break;
	                case VT_RET_FUNCT_REGISTER:
	                    if (PRO_RET_FUNCT_REGISTER_COMMA[pos_addr] != value)
	                        PRO_RET_FUNCT_REGISTER_COMMA[pos_addr] = value;
	                    break;
	                case VT_RET_FUNCT_REGISTER_2:
	                    if (PRO_RET_FUNCT_REGISTER_2_COMMA[pos_addr] != value)
	                        PRO_RET_FUNCT_REGISTER_2_COMMA[pos_addr] = value;
	                    break;
	                case VT_REAL:
	                    if (PRO_REAL_COMMA[pos_addr] != value)
	                        PRO_REAL_COMMA[pos_addr] = value;
	                    break;
	                case VT_RET_REAL:
	                    if (PRO_RET_REAL_COMMA[pos_addr] != value)
	                        PRO_RET_REAL_COMMA[pos_addr] = value;
	                    break;
	            }
			}
        }

        /// <summary>
        /// Names are kept in one two-dimensional table, with the row chosen by the decoded type
        /// code and the column by the low-byte index. The row is whatever code the address decodes
        /// to, including codes that have no value table.
        /// </summary>
        public void set_var_name(uint address, string value)
        {
            uint pos_addr = (address & 0x00FF);
            uint type_addr;

            type_addr = (address >> 12) + ((address & 0xC00) >> 6);
            if (PRO_VAR_NAME[type_addr, pos_addr] != value)
                PRO_VAR_NAME[type_addr, pos_addr] = value;
        }

        /// <summary>
        /// Writes one variable and returns true only when the stored value changed. Integer types
        /// take value, digital inputs, outputs and markers take VALUE_BOOL, strings take
        /// VALUE_STRING and reals take VALUE_REAL; the other arguments are ignored. Alarm,
        /// functionality, program and image types have no case, so writes to them do nothing and
        /// return false.
        /// </summary>
        public bool set_var(uint address, int value, string VALUE_STRING, float VALUE_REAL, bool VALUE_BOOL)
        {
            uint pos_addr = (address & 0x00FF);
            uint type_addr;
            bool variable_changed = false;
            uint iii;
            // True means the value is accepted. It turns false only when a PID limit check fails.
            bool mistakeInValue;

            type_addr = (address >> 12) + ((address & 0xC00) >> 6);
            switch (type_addr)
            {
                case VT_ANALOG_IN:
                    if (PRO_ANALOG_IN[pos_addr] != value)
                    {
                        PRO_ANALOG_IN[pos_addr] = value;
                        variable_changed = true;
                    }
                    break;
                case VT_ANALOG_OUT:
                    if (PRO_ANALOG_OUT[pos_addr] != value)
                    {
                        // Indices 128 to 163 are manual set points in groups of four, one group
                        // per program. For example, index 135 gives (135 - 128) / 4 + 1 = 2 and
                        // index 163 gives 9. A save is requested only while PROGRAM_MODIFIED for
                        // that program is false.
                        if ((pos_addr >= VVVV_VT_ANALOG_OUT_MANUAL_SP_VALUE_OFFSET) && (pos_addr < 164))
                        {
                            iii = ((pos_addr - VVVV_VT_ANALOG_OUT_MANUAL_SP_VALUE_OFFSET) / 4) + 1;
                            if (!PROGRAM_MODIFIED[iii])
                            {
                                PROGRAM_SAVE_CMD[iii] = true;
                            }
                        }
                        // The new value is stored whether or not a save was requested.
                        PRO_ANALOG_OUT[pos_addr] = value;
                        variable_changed = true;
                    }
                    break;
                case VT_REGISTER:
                    if (PRO_REGISTER[pos_addr] != value)
                    {
                        PRO_REGISTER[pos_addr] = value;
                        variable_changed = true;
                    }
                    break;
                case VT_DIGITAL_IN:
                    // Boolean types compare against the stored flag, so writing the state already
                    // held returns false.
                    if (VALUE_BOOL)
                    {
                        if (!PRO_DIGITAL_IN[pos_addr])
                        {
                            PRO_DIGITAL_IN[pos_addr] = true;
                            variable_changed = true;
                        }
                    }
                    else
                    {
                        if (PRO_DIGITAL_IN[pos_addr])
                        {
                            PRO_DIGITAL_IN[pos_addr] = false;
                            variable_changed = true;
                        }
                    }
                    break;
                case VT_DIGITAL_OUT:
                    if (VALUE_BOOL)
                    {
                        if (!PRO_DIGITAL_OUT[pos_addr])
                        {
                            PRO_DIGITAL_OUT[pos_addr] = true;
                            variable_changed = true;
                        }
                    }
                    else
                    {
                        if (PRO_DIGITAL_OUT[pos_addr])
                        {
                            PRO_DIGITAL_OUT[pos_addr] = false;
                            variable_changed = true;
                        }
                    }
                    break;
                case VT_MARKER:
                    if (VALUE_BOOL)
                    {
                        if (!PRO_MARKER[pos_addr])
                        {
                            PRO_MARKER[pos_addr] = true;
                            variable_changed = true;
                        }
                    }
                    else
                    {
                        if (PRO_MARKER[pos_addr])
                        {
                            PRO_MARKER[pos_addr] = false;
                            variable_changed = true;
                        }
                    }
                    break;
                case VT_STRING:
                    if (VALUE_STRING != PRO_STRING[pos_addr])
                    {
                        PRO_STRING[pos_addr] = VALUE_STRING;
                        variable_changed = true;
                    }
                    break;
                case VT_RET_MARKER:
                    if (VALUE_BOOL)
                    {
                        if (!PRO_RET_MARKER[pos_addr])
                        {
                            PRO_RET_MARKER[pos_addr] = true;
                            variable_changed = true;
                        }
                    }
                    else
                    {
                        if (PRO_RET_MARKER[pos_addr])
                        {
                            PRO_RET_MARKER[pos_addr] = false;
                            variable_changed = true;
                        }
                    }
                    break;
                case VT_RET_REGISTER:
                    if (PRO_RET_REGISTER[pos_addr] != value)
                    {

                        // A value is accepted by default; only the ten PID set point addresses are
                        // bounds-checked.
                        mistakeInValue = true;

                        // Addresses 0xA00A to 0xA013 map to limit indices 0 to 9, so 0xA00C uses
                        // index 2. A value below PID_LOL or above PID_HIL leaves everything
                        // unchanged, and set_var returns false.
                        if ((address >= VVVV_PID_SP) && (address <= (VVVV_PID_SP + 9)))
                        {
                            iii = address - VVVV_PID_SP;
                            if (((value < PID_LOL[iii]) || (value > PID_HIL[iii])))
                                mistakeInValue = false;
                        }
                        if (mistakeInValue)
                        {
                            // Indices 0 to 9 are not written, yet the save request and the true
                            // return below still happen for them. The PID set point range above
                            // starts at index 10, so an accepted set point is always written.
                            if (pos_addr > 9) /* Solo se non è un SP Interno */
                                PRO_RET_REGISTER[pos_addr] = value;

                            // A non-zero entry names the program that this register belongs to. An
                            // entry of 10 or more is skipped.
                            if (PRO_RET_REGISTER_PROGRAM_SAVE_LIST[pos_addr] != 0)
                            {
                                iii = PRO_RET_REGISTER_PROGRAM_SAVE_LIST[pos_addr];
                                if (iii < MAX_PROGRAM_NUMBER)
                                {
                                    if (!PROGRAM_MODIFIED[iii])
                                    {
                                        PROGRAM_SAVE_CMD[iii] = true;
                                    }
                                }
                            }
                            variable_changed = true;
                        }
                    }
                    break;
                case VT_RET_FUNCT_REGISTER:
                    if (PRO_RET_FUNCT_REGISTER[pos_addr] != value)
                    {

                        mistakeInValue = true;

                        // Addresses 5120 to 5125 map to limit indices 10 to 15, the offset plus
                        // CFG_PID_MAX_PID_PARAMETER_GROUP. For example, 5122 is checked against
                        // PID_LOL[12] and PID_HIL[12].
                        if ((address >= VVVV_VT_RET_FUNCT_REGISTER_ADDRESS) && (address <= (VVVV_VT_RET_FUNCT_REGISTER_ADDRESS + 5)))
                        {
                            iii = address - VVVV_VT_RET_FUNCT_REGISTER_ADDRESS + CFG_PID_MAX_PID_PARAMETER_GROUP;
                            if (((value < PID_LOL[iii]) || (value > PID_HIL[iii])))
                                mistakeInValue = false;
                        }

                        if (mistakeInValue)
                        {
                            PRO_RET_FUNCT_REGISTER[pos_addr] = value;
                            variable_changed = true;
                        }
                    }
                    break;
                case VT_RET_FUNCT_REGISTER_2:
                    if (PRO_RET_FUNCT_REGISTER_2[pos_addr] != value)
                    {


                        // This type has no range check, so any differing value is stored.
                        mistakeInValue = true;

                        if (mistakeInValue)
                        {
                            PRO_RET_FUNCT_REGISTER_2[pos_addr] = value;
                            variable_changed = true;
                        }
                    }
                    break;
                case VT_REAL:
                    // The float comparison is exact: NaN never equals the stored value, so writing
                    // NaN always reports a change.
                    if (PRO_REAL[pos_addr] != VALUE_REAL)
                    {
                        PRO_REAL[pos_addr] = VALUE_REAL;
                        variable_changed = true;
                    }
                    break;
                case VT_RET_REAL:
                    if (PRO_RET_REAL[pos_addr] != VALUE_REAL)
                    {
                        PRO_RET_REAL[pos_addr] = VALUE_REAL;
                        variable_changed = true;
                    }
                    break;
            }
            return variable_changed;
        }

        /// <summary>
        /// Stores the unit text without comparing it first. It covers the same eight numeric types
        /// that have decimals tables and ignores every other type.
        /// </summary>
        public void setVarUnitMeasure(uint address, string value)
        {
            uint pos_addr = (address & 0x00FF);
            uint type_addr;

            type_addr = (address >> 12) + ((address & 0xC00) >> 6);
            switch (type_addr)
            {
                case VT_ANALOG_IN:
                    PRO_ANALOG_IN_UNIT_MEASURE[pos_addr] = value;
                    break;
                case VT_ANALOG_OUT:
                    PRO_ANALOG_OUT_UNIT_MEASURE[pos_addr] = value;
                    break;
                case VT_REGISTER:
                    PRO_REGISTER_UNIT_MEASURE[pos_addr] = value;
                    break;
                case VT_RET_REGISTER:
                    PRO_RET_REGISTER_UNIT_MEASURE[pos_addr] = value;
                    break;
                case VT_RET_FUNCT_REGISTER:
                    PRO_RET_FUNCT_REGISTER_UNIT_MEASURE[pos_addr] = value;
                    break;
                case VT_RET_FUNCT_REGISTER_2:
                    PRO_RET_FUNCT_REGISTER_2_UNIT_MEASURE[pos_addr] = value;
                    break;
                case VT_REAL:
                    PRO_REAL_UNIT_MEASURE[pos_addr] = value;
                    break;
                case VT_RET_REAL:
                    PRO_RET_REAL_UNIT_MEASURE[pos_addr] = value;
                    break;
            }
        }

        /// <summary>
        /// These return private address constants to callers outside the class. get_VVVV_ACTIVE_SP
        /// returns one that is already public.
        /// </summary>
        public uint get_VVVV_PID_SP()
        {
            return VVVV_PID_SP;
        }

        public uint get_VVVV_PID_SP11()
        {
            return VVVV_PID_SP11;
        }




        public uint get_VVVV_VT_PV_ADDRESS()
        {
            return VVVV_VT_PV_ADDRESS;
        }

        public uint get_VVVV_THERMO_HT_PID_MANUAL_POWER()
        {
            return VVVV_THERMO_HT_PID_MANUAL_POWER;
        }

        public uint get_VVVV_PID_SOGLIA_ALLARME()
        {
            return VVVV_PID_SOGLIA_ALLARME;
        }

        public uint get_VVVV_ACTIVE_SP()
        {
            return VVVV_ACTIVE_SP;
        }

        public uint get_VVVV_CONTATORE_ENERGIA_EROGATA_PID_H()
        {
            return VVVV_CONTATORE_ENERGIA_EROGATA_PID_H;
        }

        public uint get_VVVV_CONTATORE_ENERGIA_EROGATA_PID_C()
        {
            return VVVV_CONTATORE_ENERGIA_EROGATA_PID_C;
        }

        public uint get_VVVV_VT_DIGITAL_IN_ADDRESS()
        {
            return VVVV_VT_DIGITAL_IN_ADDRESS;
        }

        public uint get_VVVV_VT_ALARM_PID_OUT_RANGE()
        {
            return VVVV_VT_ALARM_PID_OUT_RANGE;
        }

        public uint get_VVVV_FUNCTIONALITY_PID_MANUAL()
        {
            return VVVV_FUNCTIONALITY_PID_MANUAL;
        }

        /// <summary>
        /// Reads one variable into a new TypeGetVar. Integer types fill value and copy it into
        /// valueFloat, boolean types fill only valueBool, and strings fill valueString. An unknown
        /// type code gives value 0 and an empty string.
        /// </summary>
        public TypeGetVar getVar(uint address)
        {
            TypeGetVar ret = new TypeGetVar();
            uint pos_addr = (address & 0x00FF);
            uint type_addr;

            type_addr = (address >> 12) + ((address & 0xC00) >> 6);
            switch (type_addr)
            {
                case VT_ANALOG_IN:
                    ret.value = PRO_ANALOG_IN[pos_addr];
					ret.valueFloat = ret.value;
                    break;
                case VT_ANALOG_OUT:
                    ret.value = PRO_ANALOG_OUT[pos_addr];
					ret.valueFloat = ret.value;
                    break;
                case VT_REGISTER:
                    ret.value = PRO_REGISTER[pos_addr];
					ret.valueFloat = ret.value;
                    break;
                case VT_DIGITAL_IN:
                    ret.valueBool = PRO_DIGITAL_IN[pos_addr];
                    break;
                case VT_DIGITAL_OUT:
                    ret.valueBool = PRO_DIGITAL_OUT[pos_addr];
                    break;
                case VT_MARKER:
                    ret.valueBool = PRO_MARKER[pos_addr];
                    break;
                case VT_STRING:
                    // A slot that was never written reads as an empty string rather than null.
                    if (PRO_STRING[pos_addr] != null)
                        ret.valueString = PRO_STRING[pos_addr];
                    else
                        ret.valueString = "";
                    break;
                case VT_RET_MARKER:
                    ret.valueBool = PRO_RET_MARKER[pos_addr];
                    break;
                case VT_RET_REGISTER:
                    ret.value = PRO_RET_REGISTER[pos_addr];
					ret.valueFloat = ret.value;
                    break;
                case VT_RET_FUNCT_REGISTER:
                    ret.value = PRO_RET_FUNCT_REGISTER[pos_addr];
					ret.valueFloat = ret.value;
                    break;
                case VT_RET_FUNCT_REGISTER_2:
                    ret.value = PRO_RET_FUNCT_REGISTER_2[pos_addr];
					ret.valueFloat = ret.value;
                    break;
                // VT_ALARM and VT_FW_ALARM share PRO_ALARM, with firmware alarms 256 slots higher.
                // For example, 0x24C7 is type 18 index 199 and reads PRO_ALARM[455].
                case VT_ALARM:
                    ret.value = PRO_ALARM[pos_addr];
                    break;
                case VT_FW_ALARM:
                    ret.value = PRO_ALARM[pos_addr + 256];
                    break;
                case VT_FUNCTIONALITY:
					// Indices 224 to 255 come from the retained table at the index minus 224. For
					// example, 32992 is index 224 and reads PRO_FUNCTIONALITY_RETAINED[0].
					// valueBool is true for any non-zero value.
					if (pos_addr < 224)
					{
	                    ret.value = PRO_FUNCTIONALITY[pos_addr];
	                    if (ret.value != 0)
	                        ret.valueBool = true;
	                    else
	                        ret.valueBool = false;
					}
                    else
                    {
                        ret.value = PRO_FUNCTIONALITY_RETAINED[pos_addr - 224];
                        if (ret.value != 0)
                            ret.valueBool = true;
                        else
                            ret.valueBool = false;
                    }
                    break;
                case VT_FUNCTIONALITY_2:
                    ret.value = PRO_FUNCTIONALITY_2[pos_addr];
                    if (ret.value != 0)
                        ret.valueBool = true;
                    else
                        ret.valueBool = false;
                    break;
                case VT_REAL:
                    ret.valueFloat = PRO_REAL[pos_addr];
                    // The cast truncates toward zero, so 3.7 gives 3 and -3.7 gives -3.
                    ret.value = (int)ret.valueFloat;
                    break;
                case VT_RET_REAL:
                    ret.valueFloat = PRO_RET_REAL[pos_addr];
                    ret.value = (int)ret.valueFloat;
                    break;
                default:
                    ret.value = 0;
                    ret.valueString = "";
                    break;
            }
            return ret;
        }

        /// <summary>
        /// Reads the decimal-digit count for the eight numeric types and returns 0 for any other
        /// type.
        /// </summary>
        public uint getVarComma(uint address)
        {
            uint pos_addr = (address & 0x00FF);
            uint type_addr;
            uint ret = 0;

            type_addr = (address >> 12) + ((address & 0xC00) >> 6);
            switch (type_addr)
            {
                case VT_ANALOG_IN:
                    ret = PRO_ANALOG_IN_COMMA[pos_addr];
                    break;
                case VT_ANALOG_OUT:
                    ret = PRO_ANALOG_OUT_COMMA[pos_addr];
                    break;
                case VT_REGISTER:
                    ret = PRO_REGISTER_COMMA[pos_addr];
                    break;
                case VT_RET_REGISTER:
                    ret = PRO_RET_REGISTER_COMMA[pos_addr];
                    break;
                case VT_RET_FUNCT_REGISTER:
                    ret = PRO_RET_FUNCT_REGISTER_COMMA[pos_addr];
                    break;
                case VT_RET_FUNCT_REGISTER_2:
                    ret = PRO_RET_FUNCT_REGISTER_2_COMMA[pos_addr];
                    break;
                case VT_REAL:
                    ret = PRO_REAL_COMMA[pos_addr];
                    break;
                case VT_RET_REAL:
                    ret = PRO_RET_REAL_COMMA[pos_addr];
                    break;
            }
            // Only counts above 10 are clamped: 11 or 200 come back as 9, while 10 is returned
            // unchanged.
            if (ret > COMMA_EXPONENT_SIZE)
                ret = COMMA_EXPONENT_SIZE - 1;
            return ret;
        }
		/// <summary>
		/// Builds display text for a variable from getVar and getVarComma. getVar and getVarComma
		/// are called before the address test. For address 0 the type code is 0, so both return
		/// their defaults, and the result is an empty string.
		/// </summary>
		public string getVarString(uint address)
        {
            string ret = "";
            TypeGetVar var = new TypeGetVar();
            uint pos_addr = (address & 0x00FF);
            uint type_addr;

            type_addr = (address >> 12) + ((address & 0xC00) >> 6);
            var =  getVar(address);
			uint comma = getVarComma(address);

            if (address != 0)
            {
                switch (type_addr)
                {
                    case VT_ANALOG_IN:
                    case VT_ANALOG_OUT:
                    case VT_REGISTER:
                    case VT_RET_REGISTER:
                    case VT_FUNCTIONALITY:
                    case VT_ALARM:
                    case VT_RET_FUNCT_REGISTER:
                    case VT_RET_FUNCT_REGISTER_2:
                    case VT_FUNCTIONALITY_2:
                        // Integer-like types, alarms included, print value with int.ToString(),
                        // which uses the current culture.
                        ret = var.value.ToString();
                        break;
                    case VT_DIGITAL_OUT:
                    case VT_MARKER:
                    case VT_DIGITAL_IN:
                    case VT_RET_MARKER:
                        string format;
                        // Boolean types print "1" or "0" from valueBool, without reading value.
                        if (var.valueBool)
                            ret = "1";
                        else
                            ret = "0";
                        break;
                    case VT_REAL:
                    case VT_RET_REAL :
						// The decimal count selects a format string from formattazioneVirgole. The
						// invariant culture keeps the decimal separator a point whatever the
						// machine's locale.
						format=formattazioneVirgole[comma];
                        ret = var.valueFloat.ToString(format, CultureInfo.InvariantCulture);
                        break;
                    default:
                        // Types with no case here, VT_STRING and VT_FW_ALARM among them, return
                        // the TypeGetVar object's own ToString.
                        ret = var.ToString();
                        break;
                }
            }
            else
                ret = "";
            return ret;
        }


    }
}
