/*
 * Keeps the configuration tables as public arrays and groups them in several sorted collections
 * and line lists. CompilaElenco registers most of the arrays in elencoCfg under their own field
 * names, so other code can reach a table by a string key. Because arrays are reference types, a
 * write through a field or through elencoCfg changes the same table. Field initializers create
 * every array before any method runs, so CompilaElenco can be called straight after construction,
 * but only once unless elencoCfg is cleared first.
 */
using System.Collections.Generic;
using System.Collections;


namespace Cfg_x850
{
    /// <summary>
    /// Holds the per-loop parameter tables. One-dimensional tables have 16 slots, alarm tables have
    /// 64, and two-dimensional tables are [10, 16].
    /// </summary>
    public class CfgFile
    {
     public List<string> urvBefore = new List<string>();
     public List<string> urvAfter = new List<string>();



            /// <summary>
            /// Registers each table under its name. SortedList.Add throws on a duplicate key, so
            /// this runs only once per instance unless elencoCfg is cleared first.
            /// </summary>
            public void CompilaElenco()
        {

            // Arrays are stored by reference, so later writes into these arrays show through
            // elencoCfg. Assigning a new array to a field afterwards would not show through.
            elencoCfg.Add("I101_PV_Address", I101_PV_Address);
            // Each key is the field's name typed out as a string, so a key that does not match its
            // field still compiles and only goes wrong when a reader looks the name up.
            elencoCfg.Add("I101_PV_Address_Comma", I101_PV_Address_Comma);
            // This entry is a string[], while its neighbours are int[].
            elencoCfg.Add("I101_PV_Address_UM", I101_PV_Address_UM);
            elencoCfg.Add("I103_AN_OUT_Address", I103_AN_OUT_Address);
            elencoCfg.Add("I104_HEAT_DIG_OUT_Address", I104_HEAT_DIG_OUT_Address);
            elencoCfg.Add("I105_COOL_DIG_OUT_Address", I105_COOL_DIG_OUT_Address);
            // From here the entries alternate between [10, 16] tables and 16-slot tables, so code
            // that walks elencoCfg cannot assume one array shape.
            elencoCfg.Add("I106_PRO_THERMO_HT_PID_HDT", I106_PRO_THERMO_HT_PID_HDT);
                        elencoCfg.Add("I107_PRO_THERMO_HT_PID_HIT", I107_PRO_THERMO_HT_PID_HIT);
                        elencoCfg.Add("I108_PRO_THERMO_HT_PID_HPB", I108_PRO_THERMO_HT_PID_HPB);
                        elencoCfg.Add("I109_AN_SPLIT_OUTC_address", I109_AN_SPLIT_OUTC_address);
                        elencoCfg.Add("I110_PRO_THERMO_HT_PID_CTR", I110_PRO_THERMO_HT_PID_CTR);
                        elencoCfg.Add("I118_PRO_THERMO_HT_PID_CPB", I118_PRO_THERMO_HT_PID_CPB);
                        elencoCfg.Add("I119_PRO_THERMO_HT_PID_CDT", I119_PRO_THERMO_HT_PID_CDT);
            elencoCfg.Add("I137_EN_AN_SPLIT_OUTC", I137_EN_AN_SPLIT_OUTC);
            elencoCfg.Add("I140_PRO_THERMO_HT_PID_CIT", I140_PRO_THERMO_HT_PID_CIT);
            elencoCfg.Add("I141_PRO_THERMO_HCT_PWM_TIME", I141_PRO_THERMO_HCT_PWM_TIME);
            elencoCfg.Add("I142_PRO_THERMO_CCT_PWM_TIME", I142_PRO_THERMO_CCT_PWM_TIME);
            elencoCfg.Add("I143_PRO_THERMO_PWM_CUT_TIME_SPIKE", I143_PRO_THERMO_PWM_CUT_TIME_SPIKE);
            elencoCfg.Add("I144_PRO_THERMO_HT_PID_DB", I144_PRO_THERMO_HT_PID_DB);
            elencoCfg.Add("I145_PRO_THERMO_SOFT_START_TIME", I145_PRO_THERMO_SOFT_START_TIME);
                        // The entries from I149 to I156 are all one-dimensional 16-slot int
                        // tables.
                        elencoCfg.Add("I149_LOS", I149_LOS);
                        elencoCfg.Add("I150_HIS", I150_HIS);
                        elencoCfg.Add("I151_LOL", I151_LOL);
                        elencoCfg.Add("I152_HIL", I152_HIL);
                        elencoCfg.Add("I153_HPH", I153_HPH);
                        elencoCfg.Add("I154_CPH", I154_CPH);
                        elencoCfg.Add("I155_HPL", I155_HPL);
            elencoCfg.Add("I156_CPL", I156_CPL);
            elencoCfg.Add("I159_PRO_THERMO_HT_PID_CSP", I159_PRO_THERMO_HT_PID_CSP);




            // The entries from here to I179_ALARM_REL_REF hold 64-slot arrays, except the boxed
            // I178 value, so loops over them must use each array's Length and not a fixed 16.
            elencoCfg.Add("I175_ABIL_ALARM_PID", I175_ABIL_ALARM_PID);
            // The value is boxed here, so later changes to I178_PB_GR_PERC are not seen through
            // elencoCfg.
            elencoCfg.Add("I178_PB_GR_PERC", I178_PB_GR_PERC);
            elencoCfg.Add("I179_ALARM_REF", I179_ALARM_REF);
            elencoCfg.Add("I179_ALARM_REF_Comma", I179_ALARM_REF_Comma);
            // This entry is a string[64], whose slots stay null until they are filled.
            elencoCfg.Add("I179_ALARM_REF_UM", I179_ALARM_REF_UM);
            elencoCfg.Add("I179_ALARM_SOG", I179_ALARM_SOG);
            elencoCfg.Add("I179_ALARM_INV", I179_ALARM_INV);
            elencoCfg.Add("I179_ALARM_REL", I179_ALARM_REL);
            elencoCfg.Add("I179_ALARM_SIM", I179_ALARM_SIM);
            elencoCfg.Add("I179_ALARM_DIS", I179_ALARM_DIS);
            elencoCfg.Add("I179_ALARM_RIT", I179_ALARM_RIT);
            elencoCfg.Add("I179_ALARM_RIT_m", I179_ALARM_RIT_m);
            elencoCfg.Add("I179_ALARM_RIT_s", I179_ALARM_RIT_s);
            elencoCfg.Add("I179_ALARM_IST", I179_ALARM_IST);
            elencoCfg.Add("I179_ALARM_ALM", I179_ALARM_ALM);
            elencoCfg.Add("I179_ALARM_OUT", I179_ALARM_OUT);
            elencoCfg.Add("I179_ALARM_REL_REF", I179_ALARM_REL_REF);


                        // From here the entries are back to 16-slot per-loop tables.
                        elencoCfg.Add("I186_PID_OUT_MODE_VALVE", I186_PID_OUT_MODE_VALVE);
                        elencoCfg.Add("I187_VALVE_TRAVEL_TIME", I187_VALVE_TRAVEL_TIME);
                        elencoCfg.Add("I188_VALVE_IMPULSE_MINIMUM_TIME", I188_VALVE_IMPULSE_MINIMUM_TIME);
                        elencoCfg.Add("I189_PAGE_VALVE_HI", I189_PAGE_VALVE_HI);
                        elencoCfg.Add("I190_PAGE_VALVE_T_ON", I190_PAGE_VALVE_T_ON);
                        elencoCfg.Add("I191_PAGE_VALVE_T_OF", I191_PAGE_VALVE_T_OF);
                        elencoCfg.Add("I195_CFG_PID_VALVE_FEEDBACK_POSITION_ADDRESS", I195_CFG_PID_VALVE_FEEDBACK_POSITION_ADDRESS);
                        elencoCfg.Add("I196_THERMO_HT_CASCADE_MODE", I196_THERMO_HT_CASCADE_MODE);
                        elencoCfg.Add("I197_THERMO_HT_TRIM_RANGE", I197_THERMO_HT_TRIM_RANGE);
                        elencoCfg.Add("I198_THERMO_HT_RATIO_MODE", I198_THERMO_HT_RATIO_MODE);
            elencoCfg.Add("I199_PV_RATIO_Address", I199_PV_RATIO_Address);
            elencoCfg.Add("I199_PV_RATIO_Address_Comma", I199_PV_RATIO_Address_Comma);
            elencoCfg.Add("I200_PID_AL_HB_HI_OFF", I200_PID_AL_HB_HI_OFF);
            elencoCfg.Add("I201_PID_AL_HB_HIG_ON", I201_PID_AL_HB_HIG_ON);
            elencoCfg.Add("I203_PID_AL_HB_LOW_ON", I203_PID_AL_HB_LOW_ON);
            elencoCfg.Add("I204_CFG_PID_HB_INPUT_NUMBER_1", I204_CFG_PID_HB_INPUT_NUMBER_1);
            elencoCfg.Add("I205_CFG_PID_HB_INPUT_NUMBER_2", I205_CFG_PID_HB_INPUT_NUMBER_2);
            elencoCfg.Add("I206_PID_AL_HB_TIME_SET", I206_PID_AL_HB_TIME_SET);
            elencoCfg.Add("I207_PID_AL_HB_ALARM", I207_PID_AL_HB_ALARM);
            elencoCfg.Add("I208_PID_AL_HB_DIG_OUT", I208_PID_AL_HB_DIG_OUT);
            elencoCfg.Add("I218_PRO_THERMO_REG_CALDO_DIS", I218_PRO_THERMO_REG_CALDO_DIS);
            elencoCfg.Add("I219_PRO_THERMO_REG_FREDD_DIS", I219_PRO_THERMO_REG_FREDD_DIS);

                                                elencoCfg.Add("I227_CFG_PID_VALVE_COOL", I227_CFG_PID_VALVE_COOL);
                                                elencoCfg.Add("I229_CFG_PID_GRAD_I", I229_CFG_PID_GRAD_I);
                                                elencoCfg.Add("I230_CFG_PID_GRAD_D", I230_CFG_PID_GRAD_D);
                                                elencoCfg.Add("I231_CFG_PID_GRAD_O", I231_CFG_PID_GRAD_O);
                                                elencoCfg.Add("I232_CFG_PID_UM", I232_CFG_PID_UM);





            elencoCfg.Add("I243_LBA_ALARM_VAR", I243_LBA_ALARM_VAR);
            elencoCfg.Add("I244_LBA_DIG_OUT_VAR", I244_LBA_DIG_OUT_VAR);
            elencoCfg.Add("I245_LBA_TIME_MIN", I245_LBA_TIME_MIN);
            elencoCfg.Add("I246_LBA_TIME_SEC", I246_LBA_TIME_SEC);
            elencoCfg.Add("I247_LBA_POWER_OUT", I247_LBA_POWER_OUT);
            elencoCfg.Add("I248_LBA_THR", I248_LBA_THR);
            // This entry is a string[16], so its slots may be null when read through elencoCfg.
            elencoCfg.Add("I261_LOOP_NAME_STR", I261_LOOP_NAME_STR);
            elencoCfg.Add("I303_PID_PVSET_VIEW_DIV10", I303_PID_PVSET_VIEW_DIV10);

                                             // elencoCfg is sorted by key, so these entries come
                                             // first when iterating even though they are added
                                             // last.
                                             elencoCfg.Add("I000_PID_SP", I000_PID_SP);
                                             elencoCfg.Add("I003_THERMO_HT_PID_EN", I003_THERMO_HT_PID_EN);

        }


        #region Variabili varie e SortedList
        /// <summary>
        /// Collections grouped by value shape: one-dimensional int tables, two-dimensional tables,
        /// string tables, single values and alarm rows.
        /// </summary>
        public SortedList<string, int[]> infoArrayMonoLines = new SortedList<string, int[]>();
        /// <summary>
        /// Like the other generic lists here, it uses the default string comparer, which is
        /// culture-sensitive, so key order follows culture rules and not raw character codes.
        /// </summary>
        public SortedList<string, int[,]> infoArrayBidiLines = new SortedList<string, int[,]>();
        public SortedList<string, string[]> infoArrayMonoLinesStrings = new SortedList<string, string[]>();
        /// <summary>
        /// Values are stored by copy, so changing an int after adding it does not update the list.
        /// </summary>
        public SortedList<string, int> infoSingleLines = new SortedList<string, int>();
        public SortedList<string, string[]> infoAlarmLines = new SortedList<string, string[]>();
        /// <summary>
        /// Name-to-table map filled by CompilaElenco. Values are int[], int[,], string[] or a boxed
        /// int, so readers must check the type before casting.
        /// </summary>
        public SortedList<string, object> elencoCfg = new SortedList<string, object>();
        /// <summary>
        /// Non-generic lists; keys and values are boxed objects, so lookups must use the same key
        /// type that was stored.
        /// </summary>
        public SortedList commaLines = new SortedList();
        /// <summary>
        /// The non-generic SortedList compares keys through Comparer.Default, so all keys in one
        /// list must be mutually comparable. Mixing, for example, int and string keys makes Add
        /// throw.
        /// </summary>
        public SortedList unitLines = new SortedList();
        /// <summary>
        /// Plain lists keep insertion order, unlike the sorted collections above, and they start
        /// empty for each instance.
        /// </summary>
        public List<string> startLines = new List<string>();
        public List<string> otherLines = new List<string>();
         
         #endregion
        
        
        #region I108
        /// <summary>
        /// Sixteen slots, one per loop, indexed 0 to 15.
        /// </summary>
        public int[] I101_PV_Address = new int[16];
        /// <summary>
        /// Uses the same 16-slot layout as I101_PV_Address, so index i in both arrays refers to the
        /// same loop.
        /// </summary>
        public int[] I101_PV_Address_Comma = new int[16];
        /// <summary>
        /// String slots start null, not empty, until filled.
        /// </summary>
        public string[] I101_PV_Address_UM = new string[16];


        public int[] I103_AN_OUT_Address = new int[16];


        public int[] I109_AN_SPLIT_OUTC_address = new int[16];
        /// <summary>
        /// A plain int that defaults to 0. It is the only value registered in elencoCfg that is not
        /// an array.
        /// </summary>
        public int I178_PB_GR_PERC;
        public int[] I104_HEAT_DIG_OUT_Address = new int[16];
        public int[] I105_COOL_DIG_OUT_Address = new int[16];
        /// <summary>
        /// The first dimension has 10 rows and the second has one column per loop, so index as
        /// [row, loop].
        /// </summary>
        public int[,] I106_PRO_THERMO_HT_PID_HDT = new int[10, 16];
        /// <summary>
        /// Like I106, GetLength(0) is 10 and GetLength(1) is 16. For example, row 0 of the third
        /// loop is [0, 2], and swapping the indexes to [2, 0] still falls in range but reads a
        /// different cell.
        /// </summary>
        public int[,] I107_PRO_THERMO_HT_PID_HIT = new int[10, 16];
        public int[,] I108_PRO_THERMO_HT_PID_HPB = new int[10, 16];
        public int[,] I110_PRO_THERMO_HT_PID_CTR = new int[10, 16];
        public int[,] I118_PRO_THERMO_HT_PID_CPB = new int[10, 16];
        public int[,] I119_PRO_THERMO_HT_PID_CDT = new int[10, 16];





        public int[] I137_EN_AN_SPLIT_OUTC = new int[16];
        public int[,] I140_PRO_THERMO_HT_PID_CIT = new int[10, 16];
        public int[] I141_PRO_THERMO_HCT_PWM_TIME = new int[16];
        public int[] I142_PRO_THERMO_CCT_PWM_TIME = new int[16];
        public int[] I143_PRO_THERMO_PWM_CUT_TIME_SPIKE = new int[16];
        /// <summary>
        /// A [10, 16] table placed among one-dimensional ones. Indexing it with a single subscript
        /// does not compile, which catches a mixed-up shape early.
        /// </summary>
        public int[,] I144_PRO_THERMO_HT_PID_DB = new int[10, 16];
        public int[] I145_PRO_THERMO_SOFT_START_TIME = new int[16];



        public int[] I149_LOS = new int[16];
        public int[] I150_HIS = new int[16];
        public int[] I151_LOL = new int[16];
        public int[] I152_HIL = new int[16];
        public int[] I153_HPH = new int[16];
        public int[] I154_CPH = new int[16];
        public int[] I155_HPL = new int[16];
        public int[] I156_CPL = new int[16];
        /// <summary>
        /// Also [10, 16], so a loop index must go in the second position.
        /// </summary>
        public int[,] I159_PRO_THERMO_HT_PID_CSP = new int[10, 16];
        /// <summary>
        /// Sixty-four slots, unlike the sixteen per-loop tables.
        /// </summary>
        public int[] I175_ABIL_ALARM_PID = new int[64];


        /// <summary>
        /// Not registered in CompilaElenco, so it cannot be reached through elencoCfg by name.
        /// </summary>
        public string[] I179_ALARM = new string[64];
        /// <summary>
        /// All I179_ALARM_* arrays share the 64-slot length of I179_ALARM, so the same index can be
        /// used across them.
        /// </summary>
        public int[] I179_ALARM_REF = new int[64];
        public int[] I179_ALARM_REF_Comma = new int[64];
        /// <summary>
        /// String slots start null and not empty, as in I179_ALARM.
        /// </summary>
        public string[] I179_ALARM_REF_UM = new string[64];
        public int[] I179_ALARM_SOG = new int[64];
        public int[] I179_ALARM_INV = new int[64];
        public int[] I179_ALARM_REL = new int[64];
        public int[] I179_ALARM_SIM = new int[64];
        public int[] I179_ALARM_DIS = new int[64];
        public int[] I179_ALARM_RIT = new int[64];
        public int[] I179_ALARM_RIT_m = new int[64];
        public int[] I179_ALARM_RIT_s = new int[64];
        public int[] I179_ALARM_IST = new int[64];
        public int[] I179_ALARM_ALM = new int[64];
        public int[] I179_ALARM_OUT = new int[64];
        public int[] I179_ALARM_REL_REF = new int[64];
        /// <summary>
        /// From here the tables return to 16 slots per array.
        /// </summary>
        public int[] I186_PID_OUT_MODE_VALVE = new int[16];
        public int[] I187_VALVE_TRAVEL_TIME = new int[16];
        public int[] I188_VALVE_IMPULSE_MINIMUM_TIME = new int[16];
        public int[] I189_PAGE_VALVE_HI = new int[16];
        public int[] I190_PAGE_VALVE_T_ON = new int[16];
        public int[] I191_PAGE_VALVE_T_OF = new int[16];
        public int[] I195_CFG_PID_VALVE_FEEDBACK_POSITION_ADDRESS = new int[16];
        public int[] I196_THERMO_HT_CASCADE_MODE = new int[16];
        public int[] I197_THERMO_HT_TRIM_RANGE = new int[16];
        public int[] I198_THERMO_HT_RATIO_MODE = new int[16];
        public int[] I199_PV_RATIO_Address = new int[16];
        public int[] I199_PV_RATIO_Address_Comma = new int[16];
        public int[] I200_PID_AL_HB_HI_OFF = new int[16];
        public int[] I201_PID_AL_HB_HIG_ON = new int[16];
        public int[] I203_PID_AL_HB_LOW_ON = new int[16];
        public int[] I204_CFG_PID_HB_INPUT_NUMBER_1 = new int[16];
        public int[] I205_CFG_PID_HB_INPUT_NUMBER_2 = new int[16];
        public int[] I206_PID_AL_HB_TIME_SET = new int[16];
        public int[] I207_PID_AL_HB_ALARM = new int[16];
        public int[] I208_PID_AL_HB_DIG_OUT = new int[16];
        public int[] I218_PRO_THERMO_REG_CALDO_DIS = new int[16];
        public int[] I219_PRO_THERMO_REG_FREDD_DIS = new int[16];
        public int[] I227_CFG_PID_VALVE_COOL = new int[16];
                                                                                            public int[] I229_CFG_PID_GRAD_I = new int[16];
                                                                                            public int[] I230_CFG_PID_GRAD_D = new int[16];
                                                                                            public int[] I231_CFG_PID_GRAD_O = new int[16];
                                                                                            public int[] I232_CFG_PID_UM = new int[16];
            public int[] I243_LBA_ALARM_VAR = new int[16];
        public int[] I244_LBA_DIG_OUT_VAR = new int[16];
        public int[] I245_LBA_TIME_MIN = new int[16];
        public int[] I246_LBA_TIME_SEC = new int[16];
        public int[] I247_LBA_POWER_OUT = new int[16];
        public int[] I248_LBA_THR = new int[16];
        /// <summary>
        /// Entries start null until a name is assigned.
        /// </summary>
        public string[] I261_LOOP_NAME_STR = new string[16];
        public int[] I303_PID_PVSET_VIEW_DIV10 = new int[16];
        /// <summary>
        /// Declared last, but it sorts ahead of the I1xx keys in elencoCfg because "I0" orders
        /// before "I1".
        /// </summary>
        public int[] I000_PID_SP = new int[16];
        /// <summary>
        /// Also sorts first in elencoCfg. Its slots default to 0 until they are set.
        /// </summary>
        public int[] I003_THERMO_HT_PID_EN = new int[16];
        #endregion


    }

}
