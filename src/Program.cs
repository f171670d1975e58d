/*
 * Holds the configuration state of one part of the CreaProgramma class: the controller model code,
 * counts with PREV_ copies beside them, fixed numeric codes, and many fixed-size arrays. Most
 * arrays are sized per PID loop (16), per analog output (8), per program slot (8 or 10) or per
 * variable slot (256 or 512). Every field takes its value from its initializer and the constructor
 * adds nothing. A new instance therefore starts with the listed defaults, numeric arrays full of
 * zeros, bool arrays full of false and string arrays full of null. Array lengths are fixed, so an
 * index past a bound throws IndexOutOfRangeException.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Cfg_x850
{
    public partial class CreaProgramma
    {

        //***************************************************
        //* SELEZIONE MODELLO CONTROLLORE
        //* =============================================
        private int TYPE = 3850;
        //***************************************************

        private uint N_RMIX = 0;

        /// <summary>
        /// N_RMIX and N_EU16 both start at zero, so any count read from them is zero until
        /// something assigns it.
        /// </summary>
        private uint N_EU16 = 0;

        /// <summary>
        /// Starts as an empty string rather than null, so calling string members on it does not
        /// throw before a path is assigned.
        /// </summary>
        private string workingPath = "";



        /// <summary>
        /// Public, so code outside the class can set it; like the other counts it starts at zero.
        /// </summary>
        public uint CFG_PID_MAX_NUMBER = 0;

        private uint CFG_TA_MAX_NUMBER = 0;


        /// <summary>
        /// Each PREV_ field sits beside a field for the same quantity without the prefix:
        /// CFG_PID_MAX_NUMBER, CFG_TA_MAX_NUMBER, CFG_NMIX, CFG_EU16, and CODE_SOFTWARE beside
        /// PREV_CODE_SOFTARE. All of them start at zero, so a current value and its PREV_ copy
        /// compare equal until one of them is assigned.
        /// </summary>
        private uint PREV_CFG_PID_MAX_NUMBER = 0;

        private uint PREV_CFG_TA_MAX_NUMBER = 0;

        private uint PREV_CFG_NMIX = 0;

        private uint PREV_CFG_EU16 = 0;

        private uint CFG_NMIX = 0;

        private uint CFG_EU16 = 0;

        private uint PREV_CODE_SOFTARE = 0;

        private uint CODE_SOFTWARE = 0;




        /// <summary>
        /// The CP_RUN_PRG codes run from 1 to 32, four per program, following (program - 1) * 4 +
        /// setpoint; for example PRG3_SP2 is 2 * 4 + 2 = 10, and PRG8_SP4 is 7 * 4 + 4 = 32.
        /// </summary>
        private uint CP_RUN_PRG1_SP1 = 1;

        private uint CP_RUN_PRG1_SP2 = 2;

        private uint CP_RUN_PRG1_SP3 = 3;

        private uint CP_RUN_PRG1_SP4 = 4;

        private uint CP_RUN_PRG2_SP1 = 5;

        private uint CP_RUN_PRG2_SP2 = 6;

        private uint CP_RUN_PRG2_SP3 = 7;

        private uint CP_RUN_PRG2_SP4 = 8;

        private uint CP_RUN_PRG3_SP1 = 9;

        private uint CP_RUN_PRG3_SP2 = 10;

        private uint CP_RUN_PRG3_SP3 = 11;

        private uint CP_RUN_PRG3_SP4 = 12;

        private uint CP_RUN_PRG4_SP1 = 13;

        private uint CP_RUN_PRG4_SP2 = 14;

        private uint CP_RUN_PRG4_SP3 = 15;

        private uint CP_RUN_PRG4_SP4 = 16;

        private uint CP_RUN_PRG5_SP1 = 17;

        private uint CP_RUN_PRG5_SP2 = 18;

        private uint CP_RUN_PRG5_SP3 = 19;

        private uint CP_RUN_PRG5_SP4 = 20;

        private uint CP_RUN_PRG6_SP1 = 21;

        private uint CP_RUN_PRG6_SP2 = 22;

        private uint CP_RUN_PRG6_SP3 = 23;

        private uint CP_RUN_PRG6_SP4 = 24;

        private uint CP_RUN_PRG7_SP1 = 25;

        private uint CP_RUN_PRG7_SP2 = 26;

        private uint CP_RUN_PRG7_SP3 = 27;

        private uint CP_RUN_PRG7_SP4 = 28;

        private uint CP_RUN_PRG8_SP1 = 29;

        private uint CP_RUN_PRG8_SP2 = 30;

        private uint CP_RUN_PRG8_SP3 = 31;

        private uint CP_RUN_PRG8_SP4 = 32;

        /// <summary>
        /// STEP_NUM codes continue right after the RUN codes as 32 + program, so PRG1 is 33 and
        /// PRG8 is 40.
        /// </summary>
        private uint CP_PRG1_STEP_NUM = 33;

        private uint CP_PRG2_STEP_NUM = 34;

        private uint CP_PRG3_STEP_NUM = 35;

        private uint CP_PRG4_STEP_NUM = 36;

        private uint CP_PRG5_STEP_NUM = 37;

        private uint CP_PRG6_STEP_NUM = 38;

        private uint CP_PRG7_STEP_NUM = 39;

        private uint CP_PRG8_STEP_NUM = 40;

        /// <summary>
        /// STEP_TIME codes follow as 40 + program, so PRG5 is 45; none of these fields uses the
        /// values 49 to 64.
        /// </summary>
        private uint CP_PRG1_STEP_TIME = 41;

        private uint CP_PRG2_STEP_TIME = 42;

        private uint CP_PRG3_STEP_TIME = 43;

        private uint CP_PRG4_STEP_TIME = 44;

        private uint CP_PRG5_STEP_TIME = 45;

        private uint CP_PRG6_STEP_TIME = 46;

        private uint CP_PRG7_STEP_TIME = 47;

        private uint CP_PRG8_STEP_TIME = 48;

        /// <summary>
        /// The PID_nn_PV values are consecutive and follow 12383 + nn, so PID_01_PV is 12384 and
        /// PID_16_PV is 12399.
        /// </summary>
        private uint PID_01_PV = 12384;

        private uint PID_02_PV = 12385;

        private uint PID_03_PV = 12386;

        private uint PID_04_PV = 12387;

        private uint PID_05_PV = 12388;

        private uint PID_06_PV = 12389;

        private uint PID_07_PV = 12390;

        private uint PID_08_PV = 12391;




        /// <summary>
        /// Continues the same sequence without a gap: 12383 + 9 = 12392.
        /// </summary>
        private uint PID_09_PV = 12392;

        private uint PID_10_PV = 12393;

        private uint PID_11_PV = 12394;

        private uint PID_12_PV = 12395;

        private uint PID_13_PV = 12396;

        private uint PID_14_PV = 12397;

        private uint PID_15_PV = 12398;

        private uint PID_16_PV = 12399;

        /// <summary>
        /// PROG_TIME codes resume at 64 + program, so PRG1 is 65 and PRG8 is 72.
        /// </summary>
        private uint CP_PRG1_PROG_TIME = 65;

        private uint CP_PRG2_PROG_TIME = 66;

        private uint CP_PRG3_PROG_TIME = 67;

        private uint CP_PRG4_PROG_TIME = 68;

        private uint CP_PRG5_PROG_TIME = 69;

        private uint CP_PRG6_PROG_TIME = 70;

        private uint CP_PRG7_PROG_TIME = 71;

        private uint CP_PRG8_PROG_TIME = 72;

        /// <summary>
        /// Entry i puts i digits after the comma. Entry 0 has no comma and eleven zeros, and every
        /// other entry keeps eleven digits in total; for example entry 3 is eight zeros, a comma,
        /// then three zeros. The array has eleven entries, so only indexes 0 to 10 are valid.
        /// </summary>
        private string[] formattazioneVirgole = {
        "00000000000",
        "0000000000,0",
        "000000000,00",
        "00000000,000",
        "0000000,0000",
        "000000,00000",
        "00000,000000",
        "0000,0000000",
        "000,00000000",
        "00,000000000",
        "0,0000000000"
        };







        /// <summary>
        /// Input-side arrays have 16 elements and output-side arrays have 8, so one index fits
        /// AI_TYPE, AI_FILTER and AI_FILTER_TA for 0 to 15 but AO_TYPE only for 0 to 7.
        /// </summary>
        private int[] AI_TYPE = new int[16];

        private int[] AO_TYPE = new int[8];

        private int[] AI_FILTER = new int[16];

        private int[] AI_FILTER_TA = new int[16];




        /// <summary>
        /// ANINP_SCALE_PAR_OFFSET matches the 16 analog-input arrays. The four ANOUT_TARATURA
        /// arrays share the length 8 of AO_TYPE, so any index 0 to 7 is valid in all five.
        /// </summary>
        private int[] ANINP_SCALE_PAR_OFFSET = new int[16];
        private int[] ANOUT_TARATURA_MAX_PUNTI = new int[8];
        private int[] ANOUT_TARATURA_MAX_UM = new int[8];
        private int[] ANOUT_TARATURA_ZERO_PUNTI = new int[8];
        private int[] ANOUT_TARATURA_ZERO_UM = new int[8];
        private ushort ARC_SPLIT_ZERO_MODE = 0;
        /// <summary>
        /// The CFG_PID arrays each have 16 elements, one index for all of them. The ushort address
        /// arrays hold values from 0 to 65535 only, and several are public, so outside code can
        /// write them directly.
        /// </summary>
        public ushort[] CFG_PID_ANALOG_OUT_ADDRESS = new ushort[16];
        public int[] CFG_SPLIT_OUT_COOL = new int[16];
        public int[] CFG_EN_SPLIT_OUT = new int[16];
        private ushort[] CFG_PID_COOL_DIGITAL_OUT_ADDRESS = new ushort[16];
        /// <summary>
        /// The three CFG_PID_GRAD arrays are uint, so they cannot hold negative values.
        /// </summary>
        private uint[] CFG_PID_GRAD_D = new uint[16];
        private uint[] CFG_PID_GRAD_I = new uint[16];
        private uint[] CFG_PID_GRAD_O = new uint[16];
        private ushort[] CFG_PID_HB_INPUT_NUMBER_1 = new ushort[16];
        private ushort[] CFG_PID_HB_INPUT_NUMBER_2 = new ushort[16];
        private ushort[] CFG_PID_HEAT_DIGITAL_OUT_ADDRESS = new ushort[16];
        public ushort[] CFG_PID_PROCESS_VALUE_ADDRESS = new ushort[16];
        public ushort[] CFG_PID_PROCESS_RATIO_VALUE_ADDRESS = new ushort[16];
        private ushort[] CFG_PID_VALVE_FEEDBACK_POSITION_ADDRESS = new ushort[16];
        private bool COMMA_FORMAT_TRUE_DOT = false;
        private ushort CONFIG_ALARM_MODE = 0;
        private bool CONFIG_COMANDI_PRG_SU_PAG_P0000START_VISIBILE = true;
        /// <summary>
        /// Unlike most settings here it starts non-zero; its uint type allows values up to
        /// 4294967295.
        /// </summary>
        private uint CONFIG_IDLE_TIME = 1800000;
        private bool CONFIG_NASCONDI_DATALOG = false;
        private ushort CONFIG_NUMERO_OROLOGI = 4;
        private ushort CONFIG_NUMERO_PROGRAMMI_VISIBILI_PAG4000_PROG = 1;
        /// <summary>
        /// Defaults to 10, the same length as PROGRAM_SAVE_CMD, PROGRAM_IN_MEMORY_IDT and
        /// PROGRAM_MODIFIED. The field is not readonly, but changing it does not resize those
        /// arrays, so a program index of 10 or more would throw on them.
        /// </summary>
        private ushort CONFIG_PROGRAM_MAX_IN_MEMORY = 10;
        private bool CONFIG_PROG_SAMPLE_SET_VISIBLE = false;
        ///<summary> Indica se i programmi sono visibili singolarmente o meno.
        ///</summary>
        private bool[] CONFIG_PROGRAMMA_NON_VISIBILE = new bool[8];
        /// <summary>
        /// Start page, subpage and time-key settings all default to zero.
        /// </summary>
        private ushort CONFIG_START_PAGE = 0;
        private ushort CONFIG_START_SUBPAGE = 0;
        private ushort CONFIG_TIME_KEY_DISABLE = 0;
        /// <summary>
        /// One of the few bool settings here whose default is true, the other being
        /// CONFIG_COMANDI_PRG_SU_PAG_P0000START_VISIBILE.
        /// </summary>
        private bool CONFIG_TIPO_SCHEDA_FMIX = true;
        public bool CONFIG_USE_TEMPLATE = false;
        private ushort CONTATORE_ENERGIA_COSTO_KW = 0;
        /// <summary>
        /// This array has 48 elements, while the _PID_C, _PID_H, resistance and voltage arrays that
        /// follow have 16, so an index valid for the PID arrays is always valid here but not the
        /// reverse.
        /// </summary>
        private uint[] CONTATORE_ENERGIA_POTENZA_NOMINALE = new uint[48];
        private uint[] CONTATORE_ENERGIA_POTENZA_NOMINALE_PID_C = new uint[16];
        private uint[] CONTATORE_ENERGIA_POTENZA_NOMINALE_PID_H = new uint[16];
        private uint[] CONTATORE_ENERGIA_RESISTENZA_NOMINALE_PID = new uint[16];
        private ushort[] CONTATORE_ENERGIA_TENSIONE_NOMINALE_PID = new ushort[16];
        private bool FAHRENHEIT_SELECTION = false;
        /// <summary>
        /// Sized 12, which differs from every per-PID or per-output length in this class.
        /// </summary>
        private ushort[] HW_OFFSET_VALORE_SDO_IN_FILE_CANOPEN = new ushort[12];
        /// <summary>
        /// Eight MAX/MIN pairs with maxima of 3000 and minima of 0. They are separate scalar fields
        /// rather than an array, so they cannot be looped over by index.
        /// </summary>
        private int GRAFICO_STORICO_PAGE_MAX_1 = 3000;
        private int GRAFICO_STORICO_PAGE_MAX_2 = 3000;
        private int GRAFICO_STORICO_PAGE_MAX_3 = 3000;
        private int GRAFICO_STORICO_PAGE_MAX_4 = 3000;
        private int GRAFICO_STORICO_PAGE_MAX_5 = 3000;
        private int GRAFICO_STORICO_PAGE_MAX_6 = 3000;
        private int GRAFICO_STORICO_PAGE_MAX_7 = 3000;
        private int GRAFICO_STORICO_PAGE_MAX_8 = 3000;
        private int GRAFICO_STORICO_PAGE_MIN_1 = 0;
        private int GRAFICO_STORICO_PAGE_MIN_2 = 0;
        private int GRAFICO_STORICO_PAGE_MIN_3 = 0;
        private int GRAFICO_STORICO_PAGE_MIN_4 = 0;
        private int GRAFICO_STORICO_PAGE_MIN_5 = 0;
        private int GRAFICO_STORICO_PAGE_MIN_6 = 0;
        private int GRAFICO_STORICO_PAGE_MIN_7 = 0;
        private int GRAFICO_STORICO_PAGE_MIN_8 = 0;
        /// <summary>
        /// ITMAST and ITMIST have 16 elements, but their _TA counterparts have 8, as do TMAST_TA
        /// and TMIST_TA further down.
        /// </summary>
        private int[] ITMAST = new int[16];
        private int[] ITMIST = new int[16];
        private int[] ITMAST_TA = new int[8];
        private int[] ITMIST_TA = new int[8];
        /// <summary>
        /// Ten flags, one per in-memory program slot, matching CONFIG_PROGRAM_MAX_IN_MEMORY's
        /// default.
        /// </summary>
        private bool[] PROGRAM_SAVE_CMD = new bool[10];
        private string PAGE_NICKNAME = "";
        /// <summary>
        /// All PID_AL_HB arrays are ushort[16], so each value is limited to 0 to 65535 for each of
        /// the 16 loops.
        /// </summary>
        private ushort[] PID_AL_HB_ALARM = new ushort[16];
        private ushort[] PID_AL_HB_DIG_OUT = new ushort[16];
        private ushort[] PID_AL_HB_HI_OFF = new ushort[16];
        private ushort[] PID_AL_HB_HIG_ON = new ushort[16];
        private ushort[] PID_AL_HB_LOAD = new ushort[16];
        private ushort[] PID_AL_HB_LOW_ON = new ushort[16];
        private ushort[] PID_AL_HB_TIME_SET = new ushort[16];
        /// <summary>
        /// The PID_LBA arrays follow the same shape: one ushort per loop, 16 loops.
        /// </summary>
        private ushort[] PID_LBA_ALARM_VAR = new ushort[16];
        private ushort[] PID_LBA_DIG_OUT_VAR = new ushort[16];
        private ushort[] PID_LBA_TIME_MIN = new ushort[16];
        private ushort[] PID_LBA_TIME_SEC = new ushort[16];
        private ushort[] PID_LBA_POWER_OUT = new ushort[16];
        private ushort[] PID_LBA_THR = new ushort[16];
        /// <summary>
        /// PID_OUT_MODE_VALVE starts all false, and the five ushort valve parameter arrays beside
        /// it share its 16 indexes.
        /// </summary>
        private bool[] PID_OUT_MODE_VALVE = new bool[16];
        private ushort[] PID_OUT_VALVE_PAR_ACT = new ushort[16];
        private ushort[] PID_OUT_VALVE_PAR_T_HI = new ushort[16];
        private ushort[] PID_OUT_VALVE_PAR_T_LO = new ushort[16];
        private ushort[] PID_OUT_VALVE_PAR_T_OF = new ushort[16];
        private ushort[] PID_OUT_VALVE_PAR_T_ON = new ushort[16];
        /// <summary>
        /// One flag per loop, all false at start.
        /// </summary>
        private bool[] pid_pvset_view_div10 = new bool[16];
        private bool PID_THERMO_PB_PERCENTO = false;
        /// <summary>
        /// Same length, 512, as PRO_ALARM and PRO_ALARM_STRING, so one alarm index works in all
        /// three.
        /// </summary>
        private bool[] pro_alarm_type = new bool[512];
        private uint[] PRO_RET_REGISTER_PROGRAM_SAVE_LIST = new uint[256];
        /// <summary>
        /// Same length, 256, as PRO_STRING, so slot n of one maps to slot n of the other.
        /// </summary>
        private bool[] PRO_STRING_USED = new bool[256];




        private ushort[] PRO_THERMO_CCT_PWM_TIME = new ushort[16];
        private ushort[] PRO_THERMO_HCT_PWM_TIME = new ushort[16];
        /// <summary>
        /// Two-dimensional, 16 by 10: the first index runs 0 to 15 and the second 0 to 9, 160
        /// elements in all.
        /// </summary>
        private ushort[,] PRO_THERMO_HT_PID_DB = new ushort[16, 10];
        private ushort[,] PRO_THERMO_HT_PID_CTR = new ushort[16, 10];
        private ushort[,] PRO_THERMO_HT_PID_CSP = new ushort[16, 10];
        /// <summary>
        /// Three-dimensional, 16 by 10 by 2: the last element is [15, 9, 1], and each array holds
        /// 320 values.
        /// </summary>
        private ushort[,,] PRO_THERMO_HT_PID_DT = new ushort[16, 10, 2];
        private ushort[,,] PRO_THERMO_HT_PID_IT = new ushort[16, 10, 2];
        private ushort[,,] PRO_THERMO_HT_PID_PB = new ushort[16, 10, 2];
        private ushort[] PRO_THERMO_PWM_CUT_TIME_SPIKE = new ushort[16];
        private bool[] PRO_THERMO_REGOLAZIONE_CALDO_DISABLE = new bool[16];
        private bool[] PRO_THERMO_REGOLAZIONE_FREDDO_DISABLE = new bool[16];
        private bool[] CFG_PID_VALVE_COOL = new bool[16];



        /// <summary>
        /// Per-loop ushort values, all zero at start.
        /// </summary>
        private ushort[] PRO_THERMO_SOFT_START_TIME = new ushort[16];
        /// <summary>
        /// Ten entries, matching the other per-program-slot arrays.
        /// </summary>
        private uint[] PROGRAM_IN_MEMORY_IDT = new uint[10];
        private bool[] PROGRAM_MODIFIED = new bool[10];
        /// <summary>
        /// Public and ushort, starting at zero.
        /// </summary>
        public ushort PROGRAM_SIMPLE_READ_MODE = 0;
        private ushort SD_SAVE_ONLY = 0;
        private ushort CONFIG_STOP_RECORDER = 0;
        /// <summary>
        /// Starts at 1, while the neighbouring ushort settings start at 0.
        /// </summary>
        private ushort STARTUP_POPUP = 1;
        private ushort SELEZIONE_TIPO_IN_CORRENTE = 0;
        private ushort SELEZIONE_TIPO_OUT_CORRENTE = 0;
        /// <summary>
        /// Four per-loop arrays of 16; THERMO_HT_CASCADE_MODE is public and the others are private.
        /// </summary>
        private bool[] THERMO_HT_PID_EN = new bool[16];
        public bool[] THERMO_HT_CASCADE_MODE = new bool[16];
        private bool[] THERMO_HT_RATIO_MODE = new bool[16];
        private int[] THERMO_HT_TRIM_RANGE = new int[16];




        /// <summary>
        /// TMAST and TMIST have 16 elements; TMAST_TA and TMIST_TA below have 8.
        /// </summary>
        private int[] TMAST = new int[16];
        private int[] TMIST = new int[16];


        private int[] TMAST_TA = new int[8];
        private int[] TMIST_TA = new int[8];

        private uint TOTAL_WORK_NUMBER = 0;

        private bool[] TRACK_ENABLE_PAGE = new bool[8];
        /// <summary>
        /// TRACK_PAGE_MAX, TRACK_PAGE_MIN and TREND_TRACK_ADDRESS have 24 elements, while
        /// TRACK_ENABLE_PAGE has 8, so an index of 8 to 23 is valid in the first three only.
        /// </summary>
        private int[] TRACK_PAGE_MAX = new int[24];
        private int[] TRACK_PAGE_MIN = new int[24];

        private ushort TRACK_SAMPLE_MIN = 0;
        private ushort TRACK_SAMPLE_SEC = 0;
        private int[] TREND_TRACK_ADDRESS = new int[24];
        /// <summary>
        /// Starts at 1, unlike TRACK_SAMPLE_MIN and TRACK_SAMPLE_SEC, which start at 0.
        /// </summary>
        private int TREND_TRACK_SAMPLE_SEC = 1;
        private int TREND_TRACK_SELECTED = 0;
        /// <summary>
        /// Eight int arrays of 16, one element per loop, all zero at start, so the low and high
        /// values are equal until assigned.
        /// </summary>
        private int[] PID_LOS = new int[16];
        private int[] PID_LOL = new int[16];
        private int[] PID_HIS = new int[16];
        private int[] PID_HIL = new int[16];
        private int[] PID_PAR_CPH = new int[16];
        private int[] PID_PAR_CPL = new int[16];
        private int[] PID_PAR_HPH = new int[16];
        private int[] PID_PAR_HPL = new int[16];
        /// <summary>
        /// The SIM arrays share the per-loop length of 16; SIM_NOISE and SIM_VALVE_MOVE_TIME are
        /// uint and so cannot be negative.
        /// </summary>
        private int[] SIM_KT1 = new int[16];
        private int[] SIM_KT2 = new int[16];
        private int[] SIM_KT3 = new int[16];
        private ushort[] SIM_COOL_OUT_ADDRESS = new ushort[16];
        private ushort[] SIM_HEAT_OUT_ADDRESS = new ushort[16];
        private int[] SIM_MAX_VALUE = new int[16];
        private uint[] SIM_NOISE = new uint[16];
        private ushort[] SIM_PROCESS_VALUE_ADDRESS = new ushort[16];
        private uint[] SIM_VALVE_MOVE_TIME = new uint[16];
        ///<summary>PRO_ALARM[]: array degli allarmi</summary>
        private int[] PRO_ALARM = new int[512];

        /// <summary>
        /// Its elements start as null, as do all string array elements here, so calling a string
        /// member on an unassigned entry throws NullReferenceException.
        /// </summary>
        private string[] PRO_ALARM_STRING = new string[512];
        /// <summary>
        /// The PRO_ value arrays, their _COMMA arrays and their _UNIT_MEASURE arrays all have 256
        /// elements, so one slot index n from 0 to 255 is valid across each group.
        /// </summary>
        private int[] PRO_ANALOG_IN = new int[256];
        private uint[] PRO_ANALOG_IN_COMMA = new uint[256];
        private int[] PRO_ANALOG_OUT = new int[256];
        private uint[] PRO_ANALOG_OUT_COMMA = new uint[256];
        private bool[] PRO_DIGITAL_IN = new bool[256];
        private bool[] PRO_DIGITAL_OUT = new bool[256];
        private int[] PRO_FUNCTIONALITY = new int[256];
        private int[] PRO_FUNCTIONALITY_2 = new int[256];
        private int[] PRO_FUNCTIONALITY_RETAINED = new int[256];
        private bool[] PRO_MARKER = new bool[256];
        /// <summary>
        /// PRO_REAL and PRO_RET_REAL are float, while the REGISTER arrays beside them are int.
        /// </summary>
        private float[] PRO_REAL = new float[256];
        private uint[] PRO_REAL_COMMA = new uint[256];
        private int[] PRO_REGISTER = new int[256];
        private uint[] PRO_REGISTER_COMMA = new uint[256];
        private int[] PRO_RET_FUNCT_REGISTER = new int[256];
        private int[] PRO_RET_FUNCT_REGISTER_2 = new int[256];
        /// <summary>
        /// These two _COMMA arrays are public, while the other _COMMA arrays are private.
        /// </summary>
        public uint[] PRO_RET_FUNCT_REGISTER_COMMA = new uint[256];
        public uint[] PRO_RET_FUNCT_REGISTER_2_COMMA = new uint[256];
        private bool[] PRO_RET_MARKER = new bool[256];
        private float[] PRO_RET_REAL = new float[256];
        private uint[] PRO_RET_REAL_COMMA = new uint[256];
        private int[] PRO_RET_REGISTER = new int[256];
        private uint[] PRO_RET_REGISTER_COMMA = new uint[256];
        /// <summary>
        /// Eight parallel 256-element string arrays; every unit entry is null until assigned.
        /// </summary>
        private string[] PRO_RET_REGISTER_UNIT_MEASURE = new string[256];
        private string[] PRO_RET_REAL_UNIT_MEASURE = new string[256];
        private string[] PRO_REGISTER_UNIT_MEASURE = new string[256];
        private string[] PRO_RET_FUNCT_REGISTER_UNIT_MEASURE = new string[256];
        private string[] PRO_RET_FUNCT_REGISTER_2_UNIT_MEASURE = new string[256];
        private string[] PRO_REAL_UNIT_MEASURE = new string[256];
        private string[] PRO_ANALOG_IN_UNIT_MEASURE = new string[256];
        private string[] PRO_ANALOG_OUT_UNIT_MEASURE = new string[256];

        ///<summary>
        ///<para>Array del database delle variabili: contiene le variabili di processo</para>
        ///</summary>
        public string[,] PRO_VAR_NAME = new string[64, 256];

        ///<summary>Array del database delle variabili: contiene i registri della stringa</summary>
        public string[] PRO_STRING = new string[256];

        /// <summary>
        /// Public, with 16 uint entries, all zero at start.
        /// </summary>
        public uint[] RMIX_ANINP_CONFIG = new uint[16];

        /// <summary>
        /// No initializer, so it starts as false, the bool default.
        /// </summary>
        private bool CFR_Active;

        /// <summary>
        /// SortedList keeps its keys unique and in ascending order. Add with a key already present
        /// throws ArgumentException, while assigning through the indexer replaces the existing
        /// value.
        /// </summary>
        private SortedList<uint, string> elencoVarAuditTrail_Prev = new SortedList<uint, string>();
        private SortedList<uint, string> elencoVarAuditTrail_TD = new SortedList<uint, string>();
        private SortedList<uint, string> elencoVarAuditTrail_T = new SortedList<uint, string>();

        /// <summary>
        /// Does no work, so the instance state is exactly the field initializers above.
        /// </summary>
        public CreaProgramma()
        {
        }
    }
}
