/*
 * Holds the configuration of one control loop. The values live in plain fields and are exposed
 * through bindable properties, and only some of those properties raise PropertyChanged. Many
 * values are stored twice, in arrays indexed by _i303_PID_PVSET_VIEW_DIV10 (0 or 1). The "_D" and
 * "_G" setters write the selected copy and derive the other one by multiplying or dividing by 10
 * when DiffComma finds that the two PV comma entries differ. PID parameters are also split into
 * ten groups selected by Group, so the "_G" properties read and write only the current group's
 * slot. Read-only properties such as ModeCascadeRatio, ModeValve and TextOut2 compute display
 * codes from the mode flags, and paste copies most settings from another Loop element by element.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;

namespace Cfg_x850
{
    /// <summary>
    /// Every array field is allocated here with a fixed length: ten groups, two view copies or four
    /// alarms. The index-based properties below assume those lengths, so an array replaced through
    /// a public setter must keep them.
    /// </summary>
    public class Loop : INotifyPropertyChanged
    {
		/// <summary>
		/// Raised only by OnPropertyChanged. Properties whose setters do not call it change without
		/// any notification.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Zero-based index passed to the constructor. Its parity picks between the two cascade
		/// codes in ModeCascadeRatio and ModeValve.
		/// </summary>
		public int _id;
		/// <summary>
		/// One-based counterpart of _id, used to build the default loop name.
		/// </summary>
		public int _id1;
        /// <summary>
        /// Current PID parameter group, used as the first index into the ten-slot arrays. Valid
        /// values are 0..9; any other value makes every "_G" property throw
        /// IndexOutOfRangeException.
        /// </summary>
        int _group;
        
        int _i101_PV_Address;
        /// <summary>
        /// Two PV decimal entries. DiffComma compares them to decide whether the two stored copies
        /// of a scaled value differ by a factor of 10.
        /// </summary>
        int[] _i101_PV_Address_Comma = new int[2];
		int _i103_AN_OUT_Address;
		int _i109_AN_SPLIT_OUTC_address;
        int _i137_EN_AN_SPLIT_OUTC;
        int _i104_HEAT_DIG_OUT_Address;
		int _i105_COOL_DIG_OUT_Address;
		/// <summary>
		/// One slot per parameter group, indexed by Group; the other one-dimensional ten-slot
		/// arrays follow the same layout.
		/// </summary>
		int[] _i106_PRO_THERMO_HT_PID_HDT = new int[10];
		int[] _i107_PRO_THERMO_HT_PID_HIT = new int[10];
		/// <summary>
		/// Indexed as [group, view copy]. The second index, 0 or 1, chooses one of the two scaled
		/// copies kept for each group.
		/// </summary>
		int[,] _i108_PRO_THERMO_HT_PID_HPB = new int[10, 2];
		int[] _i110_PRO_THERMO_HT_PID_CTR = new int[10];
		int[,] _i118_PRO_THERMO_HT_PID_CPB = new int[10, 2];
		int[] _i119_PRO_THERMO_HT_PID_CDT = new int[10];
		int[] _i140_PRO_THERMO_HT_PID_CIT = new int[10];
		int _i141_PRO_THERMO_HCT_PWM_TIME;
		int _i142_PRO_THERMO_CCT_PWM_TIME;
		int _i143_PRO_THERMO_PWM_CUT_TIME_SPIKE;
		/// <summary>
		/// Same [group, view copy] layout as the heating proportional band.
		/// </summary>
		int[,] _i144_PRO_THERMO_HT_PID_DB= new int[10, 2];
		int _i145_PRO_THERMO_SOFT_START_TIME;
		/// <summary>
		/// Two copies of each limit, indexed by the view selector. The setters of the "_D"
		/// properties keep both copies in step.
		/// </summary>
		int[] _i149_LOS = new int[2];
		int[] _i150_HIS = new int[2];
		int[] _i151_LOL = new int[2];
		int[] _i152_HIL = new int[2];
		int _i153_HPH;
		int _i154_CPH;
		int _i155_HPL;
		int _i156_CPL;
        int[] _i159_PRO_THERMO_HT_PID_CSP = new int[10];

		/// <summary>
		/// One entry per alarm. Each _i179 array below has four entries, and index 0..3 means the
		/// same alarm in all of them.
		/// </summary>
		int[]  _i175_ABIL_ALARM_PID=new int[4];
		int[]  _i179_ALARM_REF=new int[4];
		int[]  _i179_ALARM_REF_Comma=new int[4];
		/// <summary>
		/// Unit strings for the four alarms; they stay null until assigned.
		/// </summary>
		string[] _i179_ALARM_REF_UM=new string[4];
		int[]  _i179_ALARM_SOG=new int[4];
		int[]  _i179_ALARM_INV=new int[4];
		int[]  _i179_ALARM_REL=new int[4];
		int[]  _i179_ALARM_SIM=new int[4];
		int[]  _i179_ALARM_DIS=new int[4];
		int[]  _i179_ALARM_RIT_m=new int[4];
		int[]  _i179_ALARM_RIT_s=new int[4];
		int[]  _i179_ALARM_IST=new int[4];
		int[]  _i179_ALARM_ALM=new int[4];
		int[]  _i179_ALARM_OUT=new int[4];
		int[]  _i179_ALARM_REL_REF=new int[4];

		int _i186_PID_OUT_MODE_VALVE;
        int _i187_VALVE_TRAVEL_TIME;
        int _i188_VALVE_IMPULSE_MINIMUM_TIME;
        int _i189_PAGE_VALVE_HI;
        int _i190_PAGE_VALVE_T_ON;
        int _i191_PAGE_VALVE_T_OF;
		int _i195_CFG_PID_VALVE_FEEDBACK_POSITION_ADDRESS;
		int _i196_THERMO_HT_CASCADE_MODE;
		int _i197_THERMO_HT_TRIM_RANGE;
		int _i198_THERMO_HT_RATIO_MODE;
		int _i199_PV_RATIO_Address;
		/// <summary>
		/// Read through I199_PV_RATIO_Address_Comma_D by view index; DiffComma does not look at
		/// this array.
		/// </summary>
		int[] _i199_PV_RATIO_Address_Comma = new int[2];
		int _i200_PID_AL_HB_HI_OFF;
		int _i201_PID_AL_HB_HIG_ON;
        int _i203_PID_AL_HB_LOW_ON;
		int _i204_CFG_PID_HB_INPUT_NUMBER_1;
		int _i205_CFG_PID_HB_INPUT_NUMBER_2;
		int _i206_PID_AL_HB_TIME_SET;
		int _i207_PID_AL_HB_ALARM;
		int _i208_PID_AL_HB_DIG_OUT;

		int _i218_PRO_THERMO_REG_CALDO_DIS;
        int _i219_PRO_THERMO_REG_FREDD_DIS;

		int _i227_CFG_PID_VALVE_COOL;

		int[] _i229_CFG_PID_GRAD_I = new int[2];
		int[] _i230_CFG_PID_GRAD_D = new int[2];
		int _i231_CFG_PID_GRAD_O;
		int _i232_CFG_PID_UM;

		int _i243_LBA_ALARM_VAR;
		int _i244_LBA_DIG_OUT_VAR;
		int _i245_LBA_TIME_MIN;
		int _i246_LBA_TIME_SEC;
		int _i247_LBA_POWER_OUT;
		int _i248_LBA_THR;

		/// <summary>
		/// Loop name. The property setter replaces a blank value with a default.
		/// </summary>
		string _i261_LOOP_NAME_STR;

		/// <summary>
		/// View selector: the index 0 or 1 into every two-copy array. Any other value makes the
		/// getters of those arrays throw.
		/// </summary>
		int _i303_PID_PVSET_VIEW_DIV10;

		/// <summary>
		/// Two scaled copies of the setpoint, exposed through I000_PID_SP, I000_PID_SP_D and
		/// I000_PID_SP_RATIO.
		/// </summary>
		int[] _i000_PID_SP_Comma = new int[2];
		
		int _i003_THERMO_HT_PID_EN;
        /// <summary>
        /// When 1, the proportional band is shown in percent. The band getters then read copy 0,
        /// and the PB helpers return 1 and "%".
        /// </summary>
        int _i178_PB_GR_PERC;


        /// <summary>
        /// Stores the index and index + 1. Group starts at 0, every int field at 0 and every string
        /// at null, so the loop name stays null until it is assigned.
        /// </summary>
        public Loop( int i )
        {
			_id=i;
			_id1=i+1;
        }
        public int ID { get { return _id; } }
        public int ID1 { get { return _id1; } }
        /// <summary>
        /// Group raises "Group" and Group1 raises "Group1", although both change the same field; a
        /// listener to one name is not told when the other property is set.
        /// </summary>
        public int Group { get { return _group; } set { _group = value; OnPropertyChanged("Group");} }
        /// <summary>
        /// One-based view of Group. Setting Group1 to 3 stores 2, and reading it then returns 2 + 1
        /// = 3.
        /// </summary>
        public int Group1 { get { return _group+1; } set { _group = value-1; OnPropertyChanged("Group1"); } }

        public int I101_PV_Address { get { return _i101_PV_Address; } set { _i101_PV_Address = value; } }
        public int[] I101_PV_Address_Comma { get { return _i101_PV_Address_Comma; } set { _i101_PV_Address_Comma = value; } }
        /// <summary>
        /// Returns the PV comma entry chosen by the view selector; with the selector at 1 it
        /// returns _i101_PV_Address_Comma[1].
        /// </summary>
        public int I101_PV_Address_Comma_D { get { return _i101_PV_Address_Comma[_i303_PID_PVSET_VIEW_DIV10]; } }
        /// <summary>
        /// Used for the proportional band. In percent mode it returns a fixed 1 in place of the PV
        /// entry.
        /// </summary>
        public int I101_PV_Address_Comma_PB { get { 
            if (_i178_PB_GR_PERC==1)return 1;
            else return _i101_PV_Address_Comma[_i303_PID_PVSET_VIEW_DIV10]; 
        } 
        }
        /// <summary>
        /// True when the two PV comma entries differ. Every two-copy setter in this class uses it
        /// to choose between scaling the other copy by 10 and writing the same number to both
        /// copies.
        /// </summary>
        private bool DiffComma()
        {
            return (_i101_PV_Address_Comma[0] == _i101_PV_Address_Comma[1]) ? false : true;
        }
		private string _i101_PV_Address_UM;
		public string I101_PV_Address_UM { get { return _i101_PV_Address_UM; } set { _i101_PV_Address_UM = value; } }
        /// <summary>
        /// In percent mode returns "%" instead of the stored PV unit.
        /// </summary>
        public string I101_PV_Address_UM_PB
        {
            get
            {
                if (_i178_PB_GR_PERC == 1) return "%";
                else
                return _i101_PV_Address_UM;
            } 
        }
		public int I103_AN_OUT_Address { get { return _i103_AN_OUT_Address; } set { _i103_AN_OUT_Address = value; } }
		public int I109_AN_SPLIT_OUTC_address { get { return _i109_AN_SPLIT_OUTC_address; } set { _i109_AN_SPLIT_OUTC_address = value; } }
        public int I137_EN_AN_SPLIT_OUTC { get { return _i137_EN_AN_SPLIT_OUTC; } set { _i137_EN_AN_SPLIT_OUTC = value; } }
		public int I104_HEAT_DIG_OUT_Address { get { return _i104_HEAT_DIG_OUT_Address; } set { _i104_HEAT_DIG_OUT_Address = value; } }
		public int I105_COOL_DIG_OUT_Address { get { return _i105_COOL_DIG_OUT_Address; } set { _i105_COOL_DIG_OUT_Address = value; } }

		/// <summary>
		/// Returns the stored array itself, so writes through it change this loop's data. Assigning
		/// a new array replaces the field, and that array still needs ten slots for
		/// I106_PRO_THERMO_HT_PID_HDT_G.
		/// </summary>
		public int[] I106_PRO_THERMO_HT_PID_HDT { get { return _i106_PRO_THERMO_HT_PID_HDT; } set { _i106_PRO_THERMO_HT_PID_HDT = value; } }
        /// <summary>
        /// Reads or writes only the current group's slot and raises no notification, unlike
        /// I107_PRO_THERMO_HT_PID_HIT_G.
        /// </summary>
        public int I106_PRO_THERMO_HT_PID_HDT_G
        {
            get
            {
                return _i106_PRO_THERMO_HT_PID_HDT[Group];
            }
            set
            {
                _i106_PRO_THERMO_HT_PID_HDT[Group] = (value);
            }
        }
		public int[] I107_PRO_THERMO_HT_PID_HIT { get { return _i107_PRO_THERMO_HT_PID_HIT; } set { _i107_PRO_THERMO_HT_PID_HIT = value; } }
        /// <summary>
        /// Same per-group access, but the setter also notifies under this property's name.
        /// </summary>
        public int I107_PRO_THERMO_HT_PID_HIT_G { 
            get {
                return _i107_PRO_THERMO_HT_PID_HIT[Group];
            } 
            set {
                _i107_PRO_THERMO_HT_PID_HIT[Group] = (value);
                OnPropertyChanged("I107_PRO_THERMO_HT_PID_HIT_G");
            } 
        }

		public int[,] I108_PRO_THERMO_HT_PID_HPB { get { return _i108_PRO_THERMO_HT_PID_HPB; } set { _i108_PRO_THERMO_HT_PID_HPB = value; } }
		/// <summary>
		/// In percent mode the getter reads copy 0 whatever the view is; otherwise it reads the
		/// copy at the view index.
		/// </summary>
		public int I108_PRO_THERMO_HT_PID_HPB_G {
			get
			{
                if (_i178_PB_GR_PERC == 1)
                    return _i108_PRO_THERMO_HT_PID_HPB[Group, 0];
                else
				return _i108_PRO_THERMO_HT_PID_HPB[Group, _i303_PID_PVSET_VIEW_DIV10];
			}
			set
			{
                // Both copies are written so they stay consistent. With view 0 or percent mode,
                // the value is taken as copy 0 and copy 1 is its integer tenth: 255 stores [0]=255
                // and [1]=25, losing the remainder. Otherwise the value is copy 1 and copy 0 is
                // ten times it: 25 stores [0]=250 and [1]=25. When DiffComma is false, both copies
                // get the same number.
                if (_i303_PID_PVSET_VIEW_DIV10 == 0 || _i178_PB_GR_PERC == 1)
                {
                    _i108_PRO_THERMO_HT_PID_HPB[Group, 0] = (value);
                    _i108_PRO_THERMO_HT_PID_HPB[Group, 1] = (DiffComma() ? (value / 10) : value);
                }
                else
                {
                    _i108_PRO_THERMO_HT_PID_HPB[Group, 0] = (DiffComma() ? (value * 10) : value);
                    _i108_PRO_THERMO_HT_PID_HPB[Group, 1] = (value);
                }
			}
		}

		public int[] I110_PRO_THERMO_HT_PID_CTR { get { return _i110_PRO_THERMO_HT_PID_CTR; } set { _i110_PRO_THERMO_HT_PID_CTR = value; } }
        public int I110_PRO_THERMO_HT_PID_CTR_G { 
            get {
                return _i110_PRO_THERMO_HT_PID_CTR[Group];
            } 
            set {
                _i110_PRO_THERMO_HT_PID_CTR[Group] = (value);
                OnPropertyChanged("I110_PRO_THERMO_HT_PID_CTR_G");
            } 
        }
		public int[,] I118_PRO_THERMO_HT_PID_CPB { get { return _i118_PRO_THERMO_HT_PID_CPB; } set { _i118_PRO_THERMO_HT_PID_CPB = value; } }
		/// <summary>
		/// Cooling proportional band, with the same percent and view rules as
		/// I108_PRO_THERMO_HT_PID_HPB_G.
		/// </summary>
		public int I118_PRO_THERMO_HT_PID_CPB_G {
			get
			{
                if (_i178_PB_GR_PERC == 1)
                    return _i118_PRO_THERMO_HT_PID_CPB[Group, 0];
                else
				return _i118_PRO_THERMO_HT_PID_CPB[Group, _i303_PID_PVSET_VIEW_DIV10];
			}
			set
			{
                // Same two-copy scaling as the heating band: with view 0 or percent mode, 40
                // stores 40 and 4 when the comma entries differ.
                if (_i303_PID_PVSET_VIEW_DIV10 == 0 || _i178_PB_GR_PERC == 1)
                {
                    _i118_PRO_THERMO_HT_PID_CPB[Group, 0] = (value);
                    _i118_PRO_THERMO_HT_PID_CPB[Group, 1] = (DiffComma() ? (value / 10) : value);
                }
                else
                {
                    _i118_PRO_THERMO_HT_PID_CPB[Group, 0] = (DiffComma() ? (value * 10) : value);
                    _i118_PRO_THERMO_HT_PID_CPB[Group, 1] = (value);
                }
			}
		}

		public int[] I119_PRO_THERMO_HT_PID_CDT { get { return _i119_PRO_THERMO_HT_PID_CDT; } set { _i119_PRO_THERMO_HT_PID_CDT = value; } }
        public int I119_PRO_THERMO_HT_PID_CDT_G { 
            get {
                return _i119_PRO_THERMO_HT_PID_CDT[Group];
            } 
            set {
                _i119_PRO_THERMO_HT_PID_CDT[Group] = (value); 
            } 
        }
		public int[] I140_PRO_THERMO_HT_PID_CIT { get { return _i140_PRO_THERMO_HT_PID_CIT; } set { _i140_PRO_THERMO_HT_PID_CIT = value; } }
        public int I140_PRO_THERMO_HT_PID_CIT_G
        {
            get
            {
                return _i140_PRO_THERMO_HT_PID_CIT[Group];
            }
            set
            {
                _i140_PRO_THERMO_HT_PID_CIT[Group] = (value);
            }
        }
		public int I141_PRO_THERMO_HCT_PWM_TIME { get { return _i141_PRO_THERMO_HCT_PWM_TIME; } set { _i141_PRO_THERMO_HCT_PWM_TIME = value; } }
		public int I142_PRO_THERMO_CCT_PWM_TIME { get { return _i142_PRO_THERMO_CCT_PWM_TIME; } set { _i142_PRO_THERMO_CCT_PWM_TIME = value; } }
		public int I143_PRO_THERMO_PWM_CUT_TIME_SPIKE { get { return _i143_PRO_THERMO_PWM_CUT_TIME_SPIKE; } set { _i143_PRO_THERMO_PWM_CUT_TIME_SPIKE = value; OnPropertyChanged("i143_PRO_THERMO_PWM_CUT_TIME_SPIKE"); } } 

		public int[,] I144_PRO_THERMO_HT_PID_DB { get { return _i144_PRO_THERMO_HT_PID_DB; } set { _i144_PRO_THERMO_HT_PID_DB = value; } }
        /// <summary>
        /// The getter uses the view index even in percent mode, and the setter ignores the percent
        /// flag; only the view selector decides which copy the value stands for.
        /// </summary>
        public int I144_PRO_THERMO_HT_PID_DB_G
        {
            get
            {
                return _i144_PRO_THERMO_HT_PID_DB[Group, _i303_PID_PVSET_VIEW_DIV10];
            }
            set
            {
                // View 0 takes the value as copy 0 and derives copy 1 by dividing by 10; view 1
                // derives copy 0 by multiplying by 10.
                if (_i303_PID_PVSET_VIEW_DIV10 == 0)
                {
                    _i144_PRO_THERMO_HT_PID_DB[Group, 0] = (value);
                    _i144_PRO_THERMO_HT_PID_DB[Group, 1] = (DiffComma() ? (value / 10) : value);
                }
                else
                {
                    _i144_PRO_THERMO_HT_PID_DB[Group, 0] = (DiffComma() ? (value * 10) : value);
                    _i144_PRO_THERMO_HT_PID_DB[Group, 1] = (value);
                }
            }
        }

		public int I145_PRO_THERMO_SOFT_START_TIME { get { return _i145_PRO_THERMO_SOFT_START_TIME; } set { _i145_PRO_THERMO_SOFT_START_TIME = value; } }

		public int[] I149_LOS { get { return _i149_LOS; } set { _i149_LOS = value; } }
        /// <summary>
        /// A single two-copy limit without a group index. Both copies are written and then a
        /// notification is raised.
        /// </summary>
        public int I149_LOS_D
        {
            get
            {
                OnPropertyChanged("I149_LOS_D");
                return _i149_LOS[_i303_PID_PVSET_VIEW_DIV10];
            }
            set
            {
                // For example, with view 0 and differing comma entries, 1234 stores [0]=1234 and
                // [1]=123; with view 1, 123 stores [0]=1230.
                if (_i303_PID_PVSET_VIEW_DIV10 == 0)
                {
                    _i149_LOS[0] = (value);
                    _i149_LOS[1] = (DiffComma() ? (value / 10) : value);
                }
                else
                {
                    _i149_LOS[0] = (DiffComma() ? (value * 10) : value);
                    _i149_LOS[1] = (value);
                }
                OnPropertyChanged("I149_LOS_D");
            }
        }
		public int[] I150_HIS { get { return _i150_HIS; } set { _i150_HIS = value; } }
        /// <summary>
        /// Same two-copy scheme and notifications as I149_LOS_D.
        /// </summary>
        public int I150_HIS_D
        {
            get
            {
                OnPropertyChanged("I150_HIS_D");
                return _i150_HIS[_i303_PID_PVSET_VIEW_DIV10];
            }
            set
            {
                if (_i303_PID_PVSET_VIEW_DIV10 == 0)
                {
                    _i150_HIS[0] = (value);
                    _i150_HIS[1] = (DiffComma() ? (value / 10) : value);
                }
                else
                {
                    _i150_HIS[0] = (DiffComma() ? (value * 10) : value);
                    _i150_HIS[1] = (value);
                }
                OnPropertyChanged("I150_HIS_D");
            }
        }
		public int[] I151_LOL { get { return _i151_LOL; } set { _i151_LOL = value; } }
        /// <summary>
        /// Same two-copy scheme and notifications as I149_LOS_D.
        /// </summary>
        public int I151_LOL_D
        {
            get
            {
                OnPropertyChanged("I151_LOL_D");
                return _i151_LOL[_i303_PID_PVSET_VIEW_DIV10];
            }
            set
            {
                if (_i303_PID_PVSET_VIEW_DIV10 == 0)
                {
                    _i151_LOL[0] = (value);
                    _i151_LOL[1] = (DiffComma() ? (value / 10) : value);
                }
                else
                {
                    _i151_LOL[0] = (DiffComma() ? (value * 10) : value);
                    _i151_LOL[1] = (value);
                }
                OnPropertyChanged("I151_LOL_D");
            }
        }
		public int[] I152_HIL { get { return _i152_HIL; } set { _i152_HIL = value; } }
        /// <summary>
        /// Same two-copy scheme and notifications as I149_LOS_D.
        /// </summary>
        public int I152_HIL_D
        {
            get
            {
                OnPropertyChanged("I152_HIL_D");
                return _i152_HIL[_i303_PID_PVSET_VIEW_DIV10];
            }
            set
            {
                if (_i303_PID_PVSET_VIEW_DIV10 == 0)
                {
                    _i152_HIL[0] = (value);
                    _i152_HIL[1] = (DiffComma() ? (value / 10) : value);
                }
                else
                {
                    _i152_HIL[0] = (DiffComma() ? (value * 10) : value);
                    _i152_HIL[1] = (value);
                }
                OnPropertyChanged("I152_HIL_D");
            }
        }
        public int I153_HPH { get { return _i153_HPH; } set { _i153_HPH = value; } }
        public int I154_CPH { get { return _i154_CPH; } set { _i154_CPH = value; } }
        public int I155_HPL { get { return _i155_HPL; } set { _i155_HPL = value; } }
        public int I156_CPL { get { return _i156_CPL; } set { _i156_CPL = value; } }
        public int[] I159_PRO_THERMO_HT_PID_CSP { get { return _i159_PRO_THERMO_HT_PID_CSP; } set { _i159_PRO_THERMO_HT_PID_CSP = value; } }
        /// <summary>
        /// Per-group value with no two-copy scaling and no notification.
        /// </summary>
        public int I159_PRO_THERMO_HT_PID_CSP_G
        {
            get
            {
                return _i159_PRO_THERMO_HT_PID_CSP[Group];
            }
            set
            {
                _i159_PRO_THERMO_HT_PID_CSP[Group] = (value);
            }
        }

		public int[] I175_ABIL_ALARM_PID { get { return _i175_ABIL_ALARM_PID; } set { _i175_ABIL_ALARM_PID = value; } }

        /// <summary>
        /// These fixed-index wrappers each expose one alarm slot as a scalar property. None of them
        /// raises a notification, so the derived OffsetLimited_n values are not refreshed when SIM
        /// or REL change.
        /// </summary>
        public int I175_ABIL_ALARM_PID_0 { get { return _i175_ABIL_ALARM_PID[0]; } set { _i175_ABIL_ALARM_PID[0] = value; } }
        public int I175_ABIL_ALARM_PID_1 { get { return _i175_ABIL_ALARM_PID[1]; } set { _i175_ABIL_ALARM_PID[1] = value; } }
        public int I175_ABIL_ALARM_PID_2 { get { return _i175_ABIL_ALARM_PID[2]; } set { _i175_ABIL_ALARM_PID[2] = value; } }
        public int I175_ABIL_ALARM_PID_3 { get { return _i175_ABIL_ALARM_PID[3]; } set { _i175_ABIL_ALARM_PID[3] = value; } }

		/// <summary>
		/// Per-alarm array exposed whole and, below, through fixed-index wrappers over the same
		/// storage.
		/// </summary>
		public int[] I179_ALARM_REF { get { return _i179_ALARM_REF; } set { _i179_ALARM_REF = value; } }

        public int I179_ALARM_REF_0 { get { return _i179_ALARM_REF[0]; } set { _i179_ALARM_REF[0] = value; } }
        public int I179_ALARM_REF_1 { get { return _i179_ALARM_REF[1]; } set { _i179_ALARM_REF[1] = value; } }
        public int I179_ALARM_REF_2 { get { return _i179_ALARM_REF[2]; } set { _i179_ALARM_REF[2] = value; } }
        public int I179_ALARM_REF_3 { get { return _i179_ALARM_REF[3]; } set { _i179_ALARM_REF[3] = value; } }

		public int[] I179_ALARM_REF_Comma { get { return _i179_ALARM_REF_Comma; } set { _i179_ALARM_REF_Comma = value; } }

        public int I179_ALARM_REF_Comma_0 { get { return _i179_ALARM_REF_Comma[0]; } set { _i179_ALARM_REF_Comma[0] = value; } }
        public int I179_ALARM_REF_Comma_1 { get { return _i179_ALARM_REF_Comma[1]; } set { _i179_ALARM_REF_Comma[1] = value; } }
        public int I179_ALARM_REF_Comma_2 { get { return _i179_ALARM_REF_Comma[2]; } set { _i179_ALARM_REF_Comma[2] = value; } }
        public int I179_ALARM_REF_Comma_3 { get { return _i179_ALARM_REF_Comma[3]; } set { _i179_ALARM_REF_Comma[3] = value; } }

		/// <summary>
		/// Each wrapper reads or writes one element of the shared unit array; an element never
		/// assigned reads back as null.
		/// </summary>
		public string[] I179_ALARM_REF_UM { get { return _i179_ALARM_REF_UM; } set { _i179_ALARM_REF_UM = value; } }

        public string I179_ALARM_REF_UM_0 { get { return _i179_ALARM_REF_UM[0]; } set { _i179_ALARM_REF_UM[0] = value; } }
        public string I179_ALARM_REF_UM_1 { get { return _i179_ALARM_REF_UM[1]; } set { _i179_ALARM_REF_UM[1] = value; } }
        public string I179_ALARM_REF_UM_2 { get { return _i179_ALARM_REF_UM[2]; } set { _i179_ALARM_REF_UM[2] = value; } }
        public string I179_ALARM_REF_UM_3 { get { return _i179_ALARM_REF_UM[3]; } set { _i179_ALARM_REF_UM[3] = value; } }

		public int[] I179_ALARM_SOG { get { return _i179_ALARM_SOG; } set { _i179_ALARM_SOG = value; } }

        public int I179_ALARM_SOG_0 { get { return _i179_ALARM_SOG[0]; } set { _i179_ALARM_SOG[0] = value; } }
        public int I179_ALARM_SOG_1 { get { return _i179_ALARM_SOG[1]; } set { _i179_ALARM_SOG[1] = value; } }
        public int I179_ALARM_SOG_2 { get { return _i179_ALARM_SOG[2]; } set { _i179_ALARM_SOG[2] = value; } }
        public int I179_ALARM_SOG_3 { get { return _i179_ALARM_SOG[3]; } set { _i179_ALARM_SOG[3] = value; } }

		public int[] I179_ALARM_INV { get { return _i179_ALARM_INV; } set { _i179_ALARM_INV = value; } }

        public int I179_ALARM_INV_0 { get { return _i179_ALARM_INV[0]; } set { _i179_ALARM_INV[0] = value; } }
        public int I179_ALARM_INV_1 { get { return _i179_ALARM_INV[1]; } set { _i179_ALARM_INV[1] = value; } }
        public int I179_ALARM_INV_2 { get { return _i179_ALARM_INV[2]; } set { _i179_ALARM_INV[2] = value; } }
        public int I179_ALARM_INV_3 { get { return _i179_ALARM_INV[3]; } set { _i179_ALARM_INV[3] = value; } }

		public int[] I179_ALARM_REL { get { return _i179_ALARM_REL; } set { _i179_ALARM_REL = value; } }

        public int I179_ALARM_REL_0 { get { return _i179_ALARM_REL[0]; } set { _i179_ALARM_REL[0] = value; } }
        public int I179_ALARM_REL_1 { get { return _i179_ALARM_REL[1]; } set { _i179_ALARM_REL[1] = value; } }
        public int I179_ALARM_REL_2 { get { return _i179_ALARM_REL[2]; } set { _i179_ALARM_REL[2] = value; } }
        public int I179_ALARM_REL_3 { get { return _i179_ALARM_REL[3]; } set { _i179_ALARM_REL[3] = value; } }

		public int[] I179_ALARM_SIM { get { return _i179_ALARM_SIM; } set { _i179_ALARM_SIM = value; } }

        public int I179_ALARM_SIM_0 { get { return _i179_ALARM_SIM[0]; } set { _i179_ALARM_SIM[0] = value; } }
        public int I179_ALARM_SIM_1 { get { return _i179_ALARM_SIM[1]; } set { _i179_ALARM_SIM[1] = value; } }
        public int I179_ALARM_SIM_2 { get { return _i179_ALARM_SIM[2]; } set { _i179_ALARM_SIM[2] = value; } }
        public int I179_ALARM_SIM_3 { get { return _i179_ALARM_SIM[3]; } set { _i179_ALARM_SIM[3] = value; } }

		public int[] I179_ALARM_DIS { get { return _i179_ALARM_DIS; } set { _i179_ALARM_DIS = value; } }

        public int I179_ALARM_DIS_0 { get { return _i179_ALARM_DIS[0]; } set { _i179_ALARM_DIS[0] = value; } }
        public int I179_ALARM_DIS_1 { get { return _i179_ALARM_DIS[1]; } set { _i179_ALARM_DIS[1] = value; } }
        public int I179_ALARM_DIS_2 { get { return _i179_ALARM_DIS[2]; } set { _i179_ALARM_DIS[2] = value; } }
        public int I179_ALARM_DIS_3 { get { return _i179_ALARM_DIS[3]; } set { _i179_ALARM_DIS[3] = value; } }

		public int[] I179_ALARM_RIT_m { get { return _i179_ALARM_RIT_m; } set { _i179_ALARM_RIT_m = value; } }

        public int I179_ALARM_RIT_m_0 { get { return _i179_ALARM_RIT_m[0]; } set { _i179_ALARM_RIT_m[0] = value; } }
        public int I179_ALARM_RIT_m_1 { get { return _i179_ALARM_RIT_m[1]; } set { _i179_ALARM_RIT_m[1] = value; } }
        public int I179_ALARM_RIT_m_2 { get { return _i179_ALARM_RIT_m[2]; } set { _i179_ALARM_RIT_m[2] = value; } }
        public int I179_ALARM_RIT_m_3 { get { return _i179_ALARM_RIT_m[3]; } set { _i179_ALARM_RIT_m[3] = value; } }

		public int[] I179_ALARM_RIT_s { get { return _i179_ALARM_RIT_s; } set { _i179_ALARM_RIT_s = value; } }

        public int I179_ALARM_RIT_s_0 { get { return _i179_ALARM_RIT_s[0]; } set { _i179_ALARM_RIT_s[0] = value; } }
        public int I179_ALARM_RIT_s_1 { get { return _i179_ALARM_RIT_s[1]; } set { _i179_ALARM_RIT_s[1] = value; } }
        public int I179_ALARM_RIT_s_2 { get { return _i179_ALARM_RIT_s[2]; } set { _i179_ALARM_RIT_s[2] = value; } }
        public int I179_ALARM_RIT_s_3 { get { return _i179_ALARM_RIT_s[3]; } set { _i179_ALARM_RIT_s[3] = value; } }

		public int[] I179_ALARM_IST { get { return _i179_ALARM_IST; } set { _i179_ALARM_IST = value; } }

        public int I179_ALARM_IST_0 { get { return _i179_ALARM_IST[0]; } set { _i179_ALARM_IST[0] = value; } }
        public int I179_ALARM_IST_1 { get { return _i179_ALARM_IST[1]; } set { _i179_ALARM_IST[1] = value; } }
        public int I179_ALARM_IST_2 { get { return _i179_ALARM_IST[2]; } set { _i179_ALARM_IST[2] = value; } }
        public int I179_ALARM_IST_3 { get { return _i179_ALARM_IST[3]; } set { _i179_ALARM_IST[3] = value; } }

		public int[] I179_ALARM_ALM { get { return _i179_ALARM_ALM; } set { _i179_ALARM_ALM = value; } }

        public int I179_ALARM_ALM_0 { get { return _i179_ALARM_ALM[0]; } set { _i179_ALARM_ALM[0] = value; } }
        public int I179_ALARM_ALM_1 { get { return _i179_ALARM_ALM[1]; } set { _i179_ALARM_ALM[1] = value; } }
        public int I179_ALARM_ALM_2 { get { return _i179_ALARM_ALM[2]; } set { _i179_ALARM_ALM[2] = value; } }
        public int I179_ALARM_ALM_3 { get { return _i179_ALARM_ALM[3]; } set { _i179_ALARM_ALM[3] = value; } }

		public int[] I179_ALARM_OUT { get { return _i179_ALARM_OUT; } set { _i179_ALARM_OUT = value; } }

        public int I179_ALARM_OUT_0 { get { return _i179_ALARM_OUT[0]; } set { _i179_ALARM_OUT[0] = value; } }
        public int I179_ALARM_OUT_1 { get { return _i179_ALARM_OUT[1]; } set { _i179_ALARM_OUT[1] = value; } }
        public int I179_ALARM_OUT_2 { get { return _i179_ALARM_OUT[2]; } set { _i179_ALARM_OUT[2] = value; } }
        public int I179_ALARM_OUT_3 { get { return _i179_ALARM_OUT[3]; } set { _i179_ALARM_OUT[3] = value; } }

		public int[] I179_ALARM_REL_REF { get { return _i179_ALARM_REL_REF; } set { _i179_ALARM_REL_REF = value; } }

        public int I179_ALARM_REL_REF_0 { get { return _i179_ALARM_REL_REF[0]; } set { _i179_ALARM_REL_REF[0] = value; } }
        public int I179_ALARM_REL_REF_1 { get { return _i179_ALARM_REL_REF[1]; } set { _i179_ALARM_REL_REF[1] = value; } }
        public int I179_ALARM_REL_REF_2 { get { return _i179_ALARM_REL_REF[2]; } set { _i179_ALARM_REL_REF[2] = value; } }
        public int I179_ALARM_REL_REF_3 { get { return _i179_ALARM_REL_REF[3]; } set { _i179_ALARM_REL_REF[3] = value; } }

		/// <summary>
		/// Valve output mode flag. ModeValve, TextOut2, TextOut3 and
		/// I196_THERMO_HT_CASCADE_MODE_vis test it for 1, or add it to the ratio mode, but it
		/// raises no notification.
		/// </summary>
		public int I186_PID_OUT_MODE_VALVE { get { return _i186_PID_OUT_MODE_VALVE; } set { _i186_PID_OUT_MODE_VALVE = value; } }
        public int I187_VALVE_TRAVEL_TIME { get { return _i187_VALVE_TRAVEL_TIME; } set { _i187_VALVE_TRAVEL_TIME = value; } }
        public int I188_VALVE_IMPULSE_MINIMUM_TIME { get { return _i188_VALVE_IMPULSE_MINIMUM_TIME; } set { _i188_VALVE_IMPULSE_MINIMUM_TIME = value; } }
        public int I189_PAGE_VALVE_HI { get { return _i189_PAGE_VALVE_HI; } set { _i189_PAGE_VALVE_HI = value; } }
        public int I190_PAGE_VALVE_T_ON { get { return _i190_PAGE_VALVE_T_ON; } set { _i190_PAGE_VALVE_T_ON = value; } }
        public int I191_PAGE_VALVE_T_OF { get { return _i191_PAGE_VALVE_T_OF; } set { _i191_PAGE_VALVE_T_OF = value; } }
		public int I195_CFG_PID_VALVE_FEEDBACK_POSITION_ADDRESS { get { return _i195_CFG_PID_VALVE_FEEDBACK_POSITION_ADDRESS; } set { _i195_CFG_PID_VALVE_FEEDBACK_POSITION_ADDRESS = value; } }

		/// <summary>
		/// The notification name carries a " Set" suffix, so a listener must match that exact
		/// string, not the property name.
		/// </summary>
		public int I196_THERMO_HT_CASCADE_MODE { get { return _i196_THERMO_HT_CASCADE_MODE; } set { _i196_THERMO_HT_CASCADE_MODE = value; OnPropertyChanged("I196_THERMO_HT_CASCADE_MODE Set"); } }
		/// <summary>
		/// For the values 0 and 1 this gives the other one: 1 → 0 and 0 → 1.
		/// </summary>
		public int I196_THERMO_HT_CASCADE_MODE_neg { get { return 1-_i196_THERMO_HT_CASCADE_MODE; } }
        /// <summary>
        /// Returns 1 only when valve mode plus ratio mode is 0 or less. For example, valve 0 with
        /// ratio 1 gives 0. It raises no notification of its own when either flag changes.
        /// </summary>
        public int I196_THERMO_HT_CASCADE_MODE_vis { get { return ((this.I186_PID_OUT_MODE_VALVE + this.I198_THERMO_HT_RATIO_MODE)>0)?0:1; } }

		public int I197_THERMO_HT_TRIM_RANGE { get { return _i197_THERMO_HT_TRIM_RANGE; } set { _i197_THERMO_HT_TRIM_RANGE = value; } }
		public int I198_THERMO_HT_RATIO_MODE { get { return _i198_THERMO_HT_RATIO_MODE; } set { _i198_THERMO_HT_RATIO_MODE = value; } }

		public int I199_PV_RATIO_Address { get { return _i199_PV_RATIO_Address; } set { _i199_PV_RATIO_Address = value; } }
		public int[] I199_PV_RATIO_Address_Comma { get { return _i199_PV_RATIO_Address_Comma; } set { _i199_PV_RATIO_Address_Comma = value; } }
        /// <summary>
        /// Ratio PV comma entry chosen by the view selector.
        /// </summary>
        public int I199_PV_RATIO_Address_Comma_D { get { return _i199_PV_RATIO_Address_Comma[_i303_PID_PVSET_VIEW_DIV10]; } }
		public int I200_PID_AL_HB_HI_OFF { get { return _i200_PID_AL_HB_HI_OFF; } set { _i200_PID_AL_HB_HI_OFF = value; } }
        public int I201_PID_AL_HB_HIG_ON { get { return _i201_PID_AL_HB_HIG_ON; } set { _i201_PID_AL_HB_HIG_ON = value; } }
        public int I203_PID_AL_HB_LOW_ON { get { return _i203_PID_AL_HB_LOW_ON; } set { _i203_PID_AL_HB_LOW_ON = value; } }
        public int I204_CFG_PID_HB_INPUT_NUMBER_1 { get { return _i204_CFG_PID_HB_INPUT_NUMBER_1; } set { _i204_CFG_PID_HB_INPUT_NUMBER_1 = value; } }
        public int I205_CFG_PID_HB_INPUT_NUMBER_2 { get { return _i205_CFG_PID_HB_INPUT_NUMBER_2; } set { _i205_CFG_PID_HB_INPUT_NUMBER_2 = value; } }
		public int I206_PID_AL_HB_TIME_SET { get { return _i206_PID_AL_HB_TIME_SET; } set { _i206_PID_AL_HB_TIME_SET = value; } }
		public int I207_PID_AL_HB_ALARM { get { return _i207_PID_AL_HB_ALARM; } set { _i207_PID_AL_HB_ALARM = value; } }
		public int I208_PID_AL_HB_DIG_OUT { get { return _i208_PID_AL_HB_DIG_OUT; } set { _i208_PID_AL_HB_DIG_OUT = value; } }

		public int I218_PRO_THERMO_REG_CALDO_DIS { get { return _i218_PRO_THERMO_REG_CALDO_DIS; } set { _i218_PRO_THERMO_REG_CALDO_DIS = value; OnPropertyChanged("I218_PRO_THERMO_REG_CALDO_DIS"); } }
		public int I219_PRO_THERMO_REG_FREDD_DIS { get { return _i219_PRO_THERMO_REG_FREDD_DIS; } set { _i219_PRO_THERMO_REG_FREDD_DIS = value; OnPropertyChanged("I219_PRO_THERMO_REG_FREDD_DIS"); } }

		public int I227_CFG_PID_VALVE_COOL { get { return _i227_CFG_PID_VALVE_COOL; } set { _i227_CFG_PID_VALVE_COOL = value; } }

		public int[] I229_CFG_PID_GRAD_I { get { return _i229_CFG_PID_GRAD_I; } set { _i229_CFG_PID_GRAD_I = value; } }
        /// <summary>
        /// Two-copy value with the same view-based scaling as the limits: with view 0, 75 stores 75
        /// and 7 when the comma entries differ.
        /// </summary>
        public int I229_CFG_PID_GRAD_I_D
        {
            get
            {
                return _i229_CFG_PID_GRAD_I[_i303_PID_PVSET_VIEW_DIV10];
            }
            set
            {
                if (_i303_PID_PVSET_VIEW_DIV10 == 0)
                {
                    _i229_CFG_PID_GRAD_I[0] = (value);
                    _i229_CFG_PID_GRAD_I[1] = (DiffComma() ? (value / 10) : value);
                }
                else
                {
                    _i229_CFG_PID_GRAD_I[0] = (DiffComma() ? (value * 10) : value);
                    _i229_CFG_PID_GRAD_I[1] = (value);
                }
            }
        }

        public int[] I230_CFG_PID_GRAD_D { get { return _i230_CFG_PID_GRAD_D; } set { _i230_CFG_PID_GRAD_D = value; } }
        /// <summary>
        /// Same two-copy scaling as I229_CFG_PID_GRAD_I_D.
        /// </summary>
        public int I230_CFG_PID_GRAD_D_D
        {
            get
            {
                return _i230_CFG_PID_GRAD_D[_i303_PID_PVSET_VIEW_DIV10];
            }
            set
            {
                if (_i303_PID_PVSET_VIEW_DIV10 == 0)
                {
                    _i230_CFG_PID_GRAD_D[0] = (value);
                    _i230_CFG_PID_GRAD_D[1] = (DiffComma() ? (value / 10) : value);
                }
                else
                {
                    _i230_CFG_PID_GRAD_D[0] = (DiffComma() ? (value * 10) : value);
                    _i230_CFG_PID_GRAD_D[1] = (value);
                }
            }
        }

		public int I231_CFG_PID_GRAD_O { get { return _i231_CFG_PID_GRAD_O; } set { _i231_CFG_PID_GRAD_O = value; } }
		public int I232_CFG_PID_UM { get { return _i232_CFG_PID_UM; } set { _i232_CFG_PID_UM = value; OnPropertyChanged("I232_CFG_PID_UM"); } }

		public int I243_LBA_ALARM_VAR { get { return _i243_LBA_ALARM_VAR; } set { _i243_LBA_ALARM_VAR = value; } }
		public int I244_LBA_DIG_OUT_VAR { get { return _i244_LBA_DIG_OUT_VAR; } set { _i244_LBA_DIG_OUT_VAR = value; } }
		public int I245_LBA_TIME_MIN { get { return _i245_LBA_TIME_MIN; } set { _i245_LBA_TIME_MIN = value; } }
		public int I246_LBA_TIME_SEC { get { return _i246_LBA_TIME_SEC; } set { _i246_LBA_TIME_SEC = value; } }
		public int I247_LBA_POWER_OUT { get { return _i247_LBA_POWER_OUT; } set { _i247_LBA_POWER_OUT = value; } }
		public int I248_LBA_THR { get { return _i248_LBA_THR; } set { _i248_LBA_THR = value; } }

		public string I261_LOOP_NAME_STR { get { return _i261_LOOP_NAME_STR; }
			// A null, empty or whitespace-only name becomes "LOOP " followed by ID1, so a loop
			// constructed with 0 gets "LOOP 1". A non-blank name is stored as given, without
			// trimming.
			set { if(value==null||value.Trim()=="")value="LOOP "+ID1; _i261_LOOP_NAME_STR = value; }
		}

		/// <summary>
		/// Changing the view rescales nothing. It only switches which copy every getter reads, so
		/// the setters must already have kept both copies in step. The notification name has a "
		/// Set" suffix.
		/// </summary>
		public int I303_PID_PVSET_VIEW_DIV10 { get { return _i303_PID_PVSET_VIEW_DIV10; } set { _i303_PID_PVSET_VIEW_DIV10 = value; OnPropertyChanged("I303_PID_PVSET_VIEW_DIV10 Set"); } }

        /// <summary>
        /// Returns the setpoint array itself, under a name without "Comma".
        /// </summary>
        public int[] I000_PID_SP { get { return _i000_PID_SP_Comma; } set { _i000_PID_SP_Comma = value; } }
        /// <summary>
        /// Same two-copy scaling as the limits, using the PV comma entries to decide whether to
        /// scale.
        /// </summary>
        public int I000_PID_SP_D
        {
            get
            {
                return _i000_PID_SP_Comma[_i303_PID_PVSET_VIEW_DIV10];
            }
            set
            {
                if (_i303_PID_PVSET_VIEW_DIV10 == 0)
                {
                    _i000_PID_SP_Comma[0] = (value);
                    _i000_PID_SP_Comma[1] = (DiffComma() ? (value / 10) : value);
                }
                else
                {
                    _i000_PID_SP_Comma[0] = (DiffComma() ? (value * 10) : value);
                    _i000_PID_SP_Comma[1] = (value);
                }
            }
        }
        /// <summary>
        /// The getter reads copy 0 whatever the view is, while the setter interprets the value by
        /// the view as I000_PID_SP_D does. With view 1 and differing comma entries, setting 25 then
        /// reading gives 250.
        /// </summary>
        public int I000_PID_SP_RATIO
        {
            get
            {
                return _i000_PID_SP_Comma[0];
            }
            set
            {
                if (_i303_PID_PVSET_VIEW_DIV10 == 0)
                {
                    _i000_PID_SP_Comma[0] = (value);
                    _i000_PID_SP_Comma[1] = (DiffComma() ? (value / 10) : value);
                }
                else
                {
                    _i000_PID_SP_Comma[0] = (DiffComma() ? (value * 10) : value);
                    _i000_PID_SP_Comma[1] = (value);
                }
            }
        }
        public int I003_THERMO_HT_PID_EN { get { return _i003_THERMO_HT_PID_EN; } set { _i003_THERMO_HT_PID_EN = value; OnPropertyChanged("I003_THERMO_HT_PID_EN"); } }
        /// <summary>
        /// I108_PRO_THERMO_HT_PID_HPB_G, I118_PRO_THERMO_HT_PID_CPB_G and the two PB helpers depend
        /// on this flag, but no notification is raised for them.
        /// </summary>
        public int I178_PB_GR_PERC { get { return _i178_PB_GR_PERC; } set { _i178_PB_GR_PERC = value; OnPropertyChanged("I178_PB_GR_PERC"); } }

		/// <summary>
		/// Cascade mode is tested before ratio mode. Cascade 1 gives 2 for an even _id and 3 for an
		/// odd one; otherwise ratio 1 gives 1, and anything else gives 0.
		/// </summary>
		public int ModeCascadeRatio {
			get{
				int i=0;
				if(_i196_THERMO_HT_CASCADE_MODE==1)
					i=2+_id%2;
				else if(_i198_THERMO_HT_RATIO_MODE==1)
					i=1;
				return i;
			}
		}
		/// <summary>
		/// Valve mode 1 gives 0. Otherwise cascade 0 gives 2, and cascade 1 gives 1 for an even _id
		/// and 2 for an odd one; any other cascade value leaves 0.
		/// </summary>
		public int ModeValve { 
			get{ 
				int i=0;
                if (_i186_PID_OUT_MODE_VALVE == 1)
					i=0;
				else if(_i196_THERMO_HT_CASCADE_MODE==0)
					i=2;
				else if(_i196_THERMO_HT_CASCADE_MODE==1)
					i=1+_id%2;
				return i; 
			}
		}
        /// <summary>
        /// True only when both the SIM and REL flags of alarm 0 equal 1. The setter only raises a
        /// change notification so that bindings read the derived value again; the same holds for
        /// the three properties below.
        /// </summary>
        public bool OffsetLimited_0
        {
            get 
            {
                if (_i179_ALARM_SIM[0] == 1 && _i179_ALARM_REL[0] == 1) return true;
                else return false;
            }
            set
            {
                OnPropertyChanged("OffsetLimited_0");
            }
        }
        public bool OffsetLimited_1
        {
            get
            {
                if (_i179_ALARM_SIM[1] == 1 && _i179_ALARM_REL[1] == 1) return true;
                else return false;
            }
            set
            {
                OnPropertyChanged("OffsetLimited_1");
            }
        }
        public bool OffsetLimited_2
        {
            get
            {
                if (_i179_ALARM_SIM[2] == 1 && _i179_ALARM_REL[2] == 1) return true;
                else return false;
            }
            set
            {
                OnPropertyChanged("OffsetLimited_2");
            }
        }
        public bool OffsetLimited_3
        {
            get
            {
                if (_i179_ALARM_SIM[3] == 1 && _i179_ALARM_REL[3] == 1) return true;
                else return false;
            }
            set
            {
                OnPropertyChanged("OffsetLimited_3");
            }
        }
        /// <summary>
        /// Valve mode 1 gives "OPEN" and any other value "HEAT"; TextOut3 pairs "CLOSE" with "COOL"
        /// in the same way. Both are computed on each read and raise no notification.
        /// </summary>
        public string TextOut2
        {
            get
            {
                if (_i186_PID_OUT_MODE_VALVE == 1) return "OPEN";
                else return "HEAT";
            }
        }
        public string TextOut3
        {
            get
            {
                if (_i186_PID_OUT_MODE_VALVE == 1) return "CLOSE";
                else return "COOL";
            }
        }

        /// <summary>
        /// Copies settings from l into this loop element by element, so the two loops share no
        /// array afterwards. l's arrays must have at least ten group slots, two copies and four
        /// alarms. Identity, Group, the output addresses (I103, I104, I105, I109, I137), the CSP
        /// array, alarm ALM and OUT, I207, I208, I243 and I244 are not copied and keep this loop's
        /// values.
        /// </summary>
        public void paste(Loop l)
        {
            // The array properties return this loop's own arrays, so these indexer writes fill
            // them in place instead of adopting l's arrays.
            I101_PV_Address_Comma[0] = l.I101_PV_Address_Comma[0];
            I101_PV_Address_Comma[1] = l.I101_PV_Address_Comma[1];

            I199_PV_RATIO_Address_Comma[0] = l.I199_PV_RATIO_Address_Comma[0];
            I199_PV_RATIO_Address_Comma[1] = l.I199_PV_RATIO_Address_Comma[1];

            // Some values go through properties and raise notifications (I178, I196, I143, I218,
            // I219, I232, I261, I303, I003); the rest are written straight to fields without any
            // notification.
            I178_PB_GR_PERC = l.I178_PB_GR_PERC;

            I000_PID_SP[0] = l.I000_PID_SP[0];
            I000_PID_SP[1] = l.I000_PID_SP[1];

            _i101_PV_Address = l.I101_PV_Address;
            _i101_PV_Address_UM = l.I101_PV_Address_UM;
            I196_THERMO_HT_CASCADE_MODE = l.I196_THERMO_HT_CASCADE_MODE;
            // Copies all ten groups, both view copies included, as stored and without rescaling.
            for (int i = 0; i < 10; i++)
            {
                _i106_PRO_THERMO_HT_PID_HDT[i] = l._i106_PRO_THERMO_HT_PID_HDT[i];
                _i119_PRO_THERMO_HT_PID_CDT[i] = l._i119_PRO_THERMO_HT_PID_CDT[i];

                _i107_PRO_THERMO_HT_PID_HIT[i] = l._i107_PRO_THERMO_HT_PID_HIT[i];
                _i140_PRO_THERMO_HT_PID_CIT[i] = l._i140_PRO_THERMO_HT_PID_CIT[i];

                _i108_PRO_THERMO_HT_PID_HPB[i, 0] = l._i108_PRO_THERMO_HT_PID_HPB[i, 0];
                _i108_PRO_THERMO_HT_PID_HPB[i, 1] = l._i108_PRO_THERMO_HT_PID_HPB[i, 1];

                _i118_PRO_THERMO_HT_PID_CPB[i, 0] = l._i118_PRO_THERMO_HT_PID_CPB[i, 0];
                _i118_PRO_THERMO_HT_PID_CPB[i, 1] = l._i118_PRO_THERMO_HT_PID_CPB[i, 1];

                _i110_PRO_THERMO_HT_PID_CTR[i] = l._i110_PRO_THERMO_HT_PID_CTR[i];

                _i144_PRO_THERMO_HT_PID_DB[i,0] = l._i144_PRO_THERMO_HT_PID_DB[i,0];
                _i144_PRO_THERMO_HT_PID_DB[i,1] = l._i144_PRO_THERMO_HT_PID_DB[i,1];
            }
            _i141_PRO_THERMO_HCT_PWM_TIME = l._i141_PRO_THERMO_HCT_PWM_TIME;
            _i142_PRO_THERMO_CCT_PWM_TIME = l._i142_PRO_THERMO_CCT_PWM_TIME;
            I143_PRO_THERMO_PWM_CUT_TIME_SPIKE = l.I143_PRO_THERMO_PWM_CUT_TIME_SPIKE;
            _i145_PRO_THERMO_SOFT_START_TIME=l._i145_PRO_THERMO_SOFT_START_TIME;
            
			// Both copies of each limit are copied raw, so any factor of 10 between them carries
			// over from l unchanged.
			_i149_LOS[0]=l._i149_LOS[0];
			_i150_HIS[0]=l._i150_HIS[0];
			_i151_LOL[0]=l._i151_LOL[0];
			_i152_HIL[0]=l._i152_HIL[0];

			_i149_LOS[1]=l._i149_LOS[1];
			_i150_HIS[1]=l._i150_HIS[1];
			_i151_LOL[1]=l._i151_LOL[1];
			_i152_HIL[1]=l._i152_HIL[1];

            _i153_HPH = l._i153_HPH;
            _i154_CPH = l._i154_CPH;
            _i155_HPL = l._i155_HPL;
            _i156_CPL = l._i156_CPL;

            // Copies the four alarm slots; the ALM and OUT arrays are left as they are.
            for (int i = 0; i < 4; i++)
            {
                _i175_ABIL_ALARM_PID[i] = l._i175_ABIL_ALARM_PID[i];
                _i179_ALARM_REF[i] = l._i179_ALARM_REF[i];
                _i179_ALARM_REF_Comma[i] = l._i179_ALARM_REF_Comma[i];
                _i179_ALARM_REF_UM[i] = l._i179_ALARM_REF_UM[i];
                _i179_ALARM_SOG[i] = l._i179_ALARM_SOG[i];
                _i179_ALARM_INV[i] = l._i179_ALARM_INV[i];
                _i179_ALARM_REL[i] = l._i179_ALARM_REL[i];
                _i179_ALARM_SIM[i] = l._i179_ALARM_SIM[i];
                _i179_ALARM_DIS[i] = l._i179_ALARM_DIS[i];
                _i179_ALARM_RIT_m[i] = l._i179_ALARM_RIT_m[i];
                _i179_ALARM_RIT_s[i] = l._i179_ALARM_RIT_s[i];
                _i179_ALARM_IST[i] = l._i179_ALARM_IST[i];
                _i179_ALARM_REL_REF[i] = l._i179_ALARM_REL_REF[i];
            }


            _i186_PID_OUT_MODE_VALVE=l._i186_PID_OUT_MODE_VALVE;
            _i187_VALVE_TRAVEL_TIME=l._i187_VALVE_TRAVEL_TIME;
            _i188_VALVE_IMPULSE_MINIMUM_TIME=l._i188_VALVE_IMPULSE_MINIMUM_TIME;
            _i189_PAGE_VALVE_HI=l._i189_PAGE_VALVE_HI;
            _i190_PAGE_VALVE_T_ON=l._i190_PAGE_VALVE_T_ON;
            _i191_PAGE_VALVE_T_OF=l._i191_PAGE_VALVE_T_OF;

		   _i195_CFG_PID_VALVE_FEEDBACK_POSITION_ADDRESS=l._i195_CFG_PID_VALVE_FEEDBACK_POSITION_ADDRESS;
		   _i197_THERMO_HT_TRIM_RANGE=l._i197_THERMO_HT_TRIM_RANGE;
		   _i198_THERMO_HT_RATIO_MODE=l._i198_THERMO_HT_RATIO_MODE;
		   _i199_PV_RATIO_Address=l._i199_PV_RATIO_Address;

		   _i200_PID_AL_HB_HI_OFF=l._i200_PID_AL_HB_HI_OFF;
		   _i201_PID_AL_HB_HIG_ON=l._i201_PID_AL_HB_HIG_ON;
		   _i203_PID_AL_HB_LOW_ON=l._i203_PID_AL_HB_LOW_ON;
		   _i204_CFG_PID_HB_INPUT_NUMBER_1=l._i204_CFG_PID_HB_INPUT_NUMBER_1;
		   _i205_CFG_PID_HB_INPUT_NUMBER_2=l._i205_CFG_PID_HB_INPUT_NUMBER_2;
		   _i206_PID_AL_HB_TIME_SET=l._i206_PID_AL_HB_TIME_SET;

		   I218_PRO_THERMO_REG_CALDO_DIS = l.I218_PRO_THERMO_REG_CALDO_DIS;
		   I219_PRO_THERMO_REG_FREDD_DIS = l.I219_PRO_THERMO_REG_FREDD_DIS;

		   _i227_CFG_PID_VALVE_COOL=l._i227_CFG_PID_VALVE_COOL;

		   _i229_CFG_PID_GRAD_I[0]=l._i229_CFG_PID_GRAD_I[0];
		   _i229_CFG_PID_GRAD_I[1]=l._i229_CFG_PID_GRAD_I[1];
		   _i230_CFG_PID_GRAD_D[0]=l._i230_CFG_PID_GRAD_D[0];
		   _i230_CFG_PID_GRAD_D[1]=l._i230_CFG_PID_GRAD_D[1];
		   _i231_CFG_PID_GRAD_O=l._i231_CFG_PID_GRAD_O;
		   I232_CFG_PID_UM=l.I232_CFG_PID_UM;

           _i245_LBA_TIME_MIN = l._i245_LBA_TIME_MIN;
		   _i246_LBA_TIME_SEC=l._i246_LBA_TIME_SEC;
		   _i247_LBA_POWER_OUT=l._i247_LBA_POWER_OUT;
		   _i248_LBA_THR=l._i248_LBA_THR;

		   // Goes through the setter, so a blank or null name on l becomes "LOOP " plus this
		   // loop's own ID1, not l's.
		   I261_LOOP_NAME_STR=l.I261_LOOP_NAME_STR;

		   // Assigned after the arrays, so any handler of this notification reads the values
		   // already copied.
		   I303_PID_PVSET_VIEW_DIV10=l.I303_PID_PVSET_VIEW_DIV10;

            I003_THERMO_HT_PID_EN = l.I003_THERMO_HT_PID_EN;
        }
        /// <summary>
        /// The delegate is copied to a local before the null test, so an unsubscribe between the
        /// test and the call cannot leave a null delegate to invoke. The name is passed through as
        /// given, with no check that it matches a property.
        /// </summary>
        protected void OnPropertyChanged(string name)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
