/*
 * Holds the plain data records the configuration tool uses to carry files, variables, users,
 * graphic page objects and pairs of A and B values with per-field difference flags. It also holds
 * two equality comparers and two checkbox controls. The comparers decide which items count as
 * duplicates: files by name, key/value pairs by their int key. Both controls map an int IntValue
 * onto the checked state through OnValue and OffValue. They recolour and relabel themselves
 * whenever the checked state changes. On a click they raise one of the VarGlo "modified" flags;
 * the two controls share the colour and text logic and differ only in how they handle clicks.
 */
using System;
using System.Collections.Generic;
using System.IO;

using System.Windows.Forms;
using System.Drawing;

namespace Cfg_x850
{
    /// <summary>
    /// Equality comparer for FileInfo, for use with LINQ or hash-based collections when removing
    /// duplicate files from a list.
    /// </summary>
    internal class FilesListCompare : IEqualityComparer<FileInfo> 
    {
        public FilesListCompare() {
        }
        /// <summary>
        /// Hashes the parent folder name and the file name joined by a slash. For example,
        /// C:\data\cfg\x.dat hashes the string "cfg/x.dat". fi.Directory must be non-null, or the
        /// Name access throws.
        /// </summary>
        public int GetHashCode(FileInfo fi) 
        {
            String s = String.Format("{0}/{1}", fi.Directory.Name, fi.Name);
            return s.GetHashCode();

        }
        /// <summary>
        /// Both arguments must be non-null, since their members are read directly.
        /// </summary>
        public Boolean Equals(System.IO.FileInfo f1, System.IO.FileInfo f2)
        {
            bool res = false;
            bool nameok = false;
            bool sizeok = false;

            nameok = (f1.Name == f2.Name);        // condizioni che definiscono i doppioni
            sizeok = (f1.Length == f2.Length);

            res = (nameok && sizeok);

            // The result is true exactly when the two bare file names match under string ==, which
            // is ordinal and case-sensitive. For example, "X.dat" and "x.dat" are different.
            return(nameok);
        }
        
    }

    /// <summary>
    /// Treats two sorted-list entries as the same when their int keys match, whatever their
    /// InfoVarsExtended values are. Distinct and similar calls then keep one entry per key.
    /// </summary>
    internal class SortedListVarsCompare : IEqualityComparer<KeyValuePair<int, InfoVarsExtended>> 
    {
        public SortedListVarsCompare() 
        {
        }
        public int GetHashCode(KeyValuePair<int, InfoVarsExtended> kvp) 
        {
            // Hashes only the key, which matches Equals, so equal entries always land in the same
            // bucket.
            return kvp.Key.GetHashCode();
        }
        public Boolean Equals(KeyValuePair<int, InfoVarsExtended> kvp1, KeyValuePair<int, InfoVarsExtended> kvp2)
        {
            bool res = (kvp1.Key == kvp2.Key);            
            return (res);
        }
    }

    /// <summary>
    /// Name/value string pair; both start as empty strings rather than null.
    /// </summary>
    internal class ProcessInfoAttribute
    {
        public String name = "";
		public String value = "";
        public ProcessInfoAttribute()
        {
        }
    }

    /// <summary>
    /// Trend channel description. A new element starts at address 0 with an empty name and limits
    /// of 100 and 3000, until a caller overwrites them.
    /// </summary>
    internal class TrendElement
    {
        public int address = 0;
        public string name = "";
        public int min = 100;
        public int max = 3000;

        public TrendElement()
        {
        }
    }

    /// <summary>
    /// One clamp's settings as read from side A and side B. Each diff flag tells whether that field
    /// differs between the sides.
    /// </summary>
    public class ClampDifferenceValues
    {       
        public int clampCategoryIndex;
        public int clampAddress;
        public int clampCategory;
        public int clampSlot;
        public int clampClamp;
        public bool diffName;
        public string clampNameA;
        public string clampNameB;
        public bool diffType;
        public string clampTypeA;
        public string clampTypeB;
        /// <summary>
        /// Each record gets its own FourPoint objects for A and B, so filling one side does not
        /// touch the other.
        /// </summary>
        public FourPoint _fourPointA = new FourPoint();
        public FourPoint _fourPointB = new FourPoint();
        public bool diffFourPoint;
        public bool diffFilter;
        public int clampFilterA;
        public int clampFilterB;
        public bool diffOffset;
        public int clampOffsetA;
        public int clampOffsetB;
        public bool diffUnit;
        public string clampUnitA;
        public string clampUnitB;
        public bool diffComma;
        public int clampCommaA;
        public int clampCommaB;
    }

    /// <summary>
    /// Trend settings that apply to the whole trend, compared between A and B, with a flag per
    /// setting.
    /// </summary>
    public class TrendDifferenceGeneralValues
    {
        public bool diffSample;
        public string trendSampleA;
        public string trendSampleB;
        public bool diffSelected;
        public string trendSelectedA;
        public string trendSelectedB;
    }

    /// <summary>
    /// Compares one trend entry, identified by trendIndex, between A and B, field by field.
    /// </summary>
    public class TrendDifferenceValues
    {
        public int trendIndex;
        public bool diffAddress;
        public int trendAddressA;
        public int trendAddressB;
        public bool diffName;
        public string trendNameA;
        public string trendNameB;
        public bool diffMin;
        public int trendMinA;
        public int trendMinB;
        public bool diffMax;
        public int trendMaxA;
        public int trendMaxB;

    }

	/// <summary>
	/// Labels one setup line and holds the text shown for side A and side B; all three start empty.
	/// </summary>
	public class PairSetup
	{
		public string description = "";
		public string valueA = "";
		public string valueB = "";

		public PairSetup() { 	}
	}

	/// <summary>
	/// Account record with a name, password, numeric level, enabled flag, date string and change
	/// flag.
	/// </summary>
	public class User
    {
        public string  name;
        public uint    level;
        public string  password;
        public bool abilitation;
        public string date;
        public bool change;
        /// <summary>
        /// Short form. It sets abilitation to true, date to "0000-00-00" and change to true,
        /// matching the short SetValues overload and Reset.
        /// </summary>
        public User(String n, String p, uint l)
        {
            name = n;
            password = p;
            level = l;
            // altri campi
            abilitation = true;
            date = "0000-00-00";
            change = true;
        }
        public User(String n, String p, uint l, bool a, String d, bool c)
        {
            name = n;
            password = p;
            level = l;
            abilitation = a;
            date = d;
            change = c;
        }
        /// <summary>
        /// Field-by-field copy. The new User shares the same string instances, which cannot change,
        /// so later edits to either object stay separate.
        /// </summary>
        public User(User u)
        {
            name = u.name;
            password = u.password;
            level = u.level;
            abilitation = u.abilitation;
            date = u.date;
            change = u.change;
        }
        /// <summary>
        /// Overwrites an existing object in place with the same defaults as the short constructor,
        /// so references held elsewhere see the new values.
        /// </summary>
        public void SetValues(String n, String p, uint l)
        {
            name = n;
            password = p;
            level = l;
            // altri campi
            abilitation = true;
            date = "0000-00-00";
            change = true;
        }
        public void SetValues(String n, String p, uint l, bool a, String d, bool c)
        {
            name = n;
            password = p;
            level = l;
            abilitation = a;
            date = d;
            change = c;
        }
        /// <summary>
        /// Same field-by-field copy as the copy constructor, applied to this existing instance.
        /// </summary>
        public void SetValues(User u)
        {
            name = u.name;
            password = u.password;
            level = u.level;
            abilitation = u.abilitation;
            date = u.date;
            change = u.change;
        }
        /// <summary>
        /// Clears name and password to empty and level to 0, while the other fields go back to the
        /// short-constructor defaults.
        /// </summary>
        public void Reset()
        {
            name = "";
            password = "";
            level = 0;
            // altri campi
            abilitation = true;
            date = "0000-00-00";
            change = true;
        }
    }

    /// <summary>
    /// Variable description; id and comma start at 0 and the text fields at empty strings.
    /// </summary>
    public class InfoVarsExtended
    {
        public uint id = 0;
        public String nome = "";
        public uint comma = 0;
        public String unita = "";
        public String ret = "";
        public String testo = "";

        public InfoVarsExtended() { }
    }

    /// <summary>
    /// Pair of variable descriptions; var1 and var2 stay null until a caller assigns them.
    /// </summary>
    public class PairInfoVarsExtended {
        public InfoVarsExtended var1;     
        public InfoVarsExtended var2;
	}

    /// <summary>
    /// Unlike PairInfoVarsExtended, each PairAlarm creates both Alarm objects up front, so var1 and
    /// var2 are never null on a fresh instance.
    /// </summary>
    public class PairAlarm {
        public Alarm var1 = new Alarm();
        public Alarm var2 = new Alarm();
    }

    /// <summary>
    /// Weekly clock row: a description and, for A and B, the enable and repetition texts.
    /// </summary>
    public class PairClockWeek {
        public string Descr = "";
        public string EnableA = "";
        public string RepetitionA = "";
        public string EnableB = "";
        public string RepetitionB = "";
    }

    /// <summary>
    /// Daily clock row: for both sides, the start and stop enable texts and the hour/minute texts.
    /// </summary>
    public class PairClockDay {
        public string Descr = "";
        public string StartAEnable = "";
        public string StartAHM = "";
        public string StopAEnable = "";
        public string StopAHM = "";
        public string StartBEnable = "";
        public string StartBHM = "";
        public string StopBEnable = "";
        public string StopBHM = "";
    }

    public class PairEnergyDO {
        public string Descr = "";
        public string ValA = "";
        public string ValB = "";
    }

    /// <summary>
    /// Energy loop row holding the heat, cool and volt texts for A and B.
    /// </summary>
    public class PairEnergyLoop {
        public string Descr = "";
        public string Val_Heat_A = "";
        public string Val_Heat_B = "";
        public string Val_Cool_A = "";
        public string Val_Cool_B = "";
        public string Val_Volt_A = "";
        public string Val_Volt_B = "";
    }

    /// <summary>
    /// Generic description with the A and B value texts, all set only through the constructor.
    /// </summary>
    public class PairValues
    {
        public String desc;
        public String valA;
        public String valB;
        public PairValues(String d, String a, String b)
        {
            desc = d;
            valA = a;
            valB = b;
        }
    }
    /// <summary>
    /// Records how one user differs between A and B. list is stored as given. The flags say whether
    /// the password and the level differ.
    /// </summary>
    public class UserDifferenceValues
    {
        public String user;
        public int list;
        public bool dif_password;
        public bool dif_level;
        public String passswordA;
        public String passswordB;
        public uint levelA;
        public uint levelB;
        /// <summary>
        /// The arguments come in the order flag, A, B for each aspect (password, then level), which
        /// is not the order of the fields.
        /// </summary>
        public UserDifferenceValues (String us, int lst, bool pass, String passA, String passB, bool lev, uint levA, uint levB)
        {
            user = us;
            list = lst;
            dif_password = pass;
            dif_level = lev;
            passswordA = passA;
            passswordB = passB;
            levelA = levA;
            levelB = levB;
        }
    }
    /// <summary>
    /// Collects every difference found for one named program. SortedList keys are kept in sorted
    /// order and must be unique, so adding the same key twice throws.
    /// </summary>
    public class DifferenceOnProgram
    {
        public String name = "";
        public SortedList<String, PairValues> diffSingle = new SortedList<String, PairValues>();
        public SortedList<String, PairValues> diffLogics = new SortedList<String, PairValues>();
        /// <summary>
        /// Two levels of lookup: the outer key picks a step, and the inner list holds that step's
        /// differing values by name.
        /// </summary>
        public SortedList<String, SortedList<String, PairValues>> diffSteps = new SortedList<string, SortedList<string, PairValues>>();
        public List<String> diffSamples = new List<string>();
        public List<String> diffEvents = new List<string>();
        public List<String> diffRecipes = new List<string>();
    }

    /// <summary>
    /// A page's graphic objects kept in two groups, standard and system, each both keyed by string
    /// and in a plain list.
    /// </summary>
    public class MyPage
    {
        public SortedList<String, GraphicObject> listComponentsStandard = new SortedList<String, GraphicObject>();
        public SortedList<String, GraphicObject> listComponentsSystem = new SortedList<string, GraphicObject>();
        public List<GraphicObject> listStandard = new List<GraphicObject>();
        public List<GraphicObject> listSystem = new List<GraphicObject>();
    }

    /// <summary>
    /// One on-screen element with every attribute held as text. multiple is the only numeric field.
    /// </summary>
    public class GraphicObject
    {
		public string address;
		public string value;
		public string x1;
		public string x2;
		public string y1;
		public string y2;
		public string font;
		public string bcolor_on;
		public string bcolor_of;
		public string tcolorbar;
		public string tcolor_on;
		public string tcolor_of;
		public string texton;
		public string textof;
		public string level;
		public string min;
		public string max;
		public string togmom;
		public string style;
		public string format;
		public string imageon;
		public string imageof;
		public int multiple;
		public String TypeText = "";
		public String Type = "";

		/// <summary>
		/// Every text field starts empty rather than null, so callers can compare or concatenate
		/// without null checks; multiple starts at 1.
		/// </summary>
		public GraphicObject()
		{
			TypeText = "";
			Type = "";
			address ="";
			value ="";
			x1 ="";
			x2 ="";
			y1 ="";
			y2 ="";
			font ="";
			bcolor_on ="";
			bcolor_of ="";
			tcolor_on ="";
			tcolor_of ="";
			tcolorbar ="";
			texton ="";
			textof ="";
			level ="";
			min ="";
			max ="";
			togmom ="";
			style ="";
			format ="";
			imageon ="";
			imageof ="";
			multiple =1;
		}
		/// <summary>
		/// Copies every field from go into this object, so an existing instance, and any reference
		/// to it, can take on another object's settings. go must not be null.
		/// </summary>
		public void CopyFrom(GraphicObject go)
		{
		    TypeText = go.TypeText;
		    Type = go.Type;
			address = go.address;
			value = go.value;
			x1 = go.x1;
			x2 = go.x2;
			y1 = go.y1;
			y2 = go.y2;
			font = go.font;
			bcolor_on = go.bcolor_on;
			bcolor_of = go.bcolor_of;
			tcolor_on = go.tcolor_on;
			tcolor_of = go.tcolor_of;
			tcolorbar = go.tcolorbar;
			texton = go.texton;
			textof = go.textof;
			level = go.level;
			min = go.min;
			max = go.max;
			togmom = go.togmom;
			style = go.style;
			format = go.format;
			imageon = go.imageon;
			imageof = go.imageof;
			multiple = go.multiple;
		}
    }

    /// <summary>
    /// Checkbox that maps an int value to its checked state and swaps colours and text with that
    /// state. A click on an unchecked box can be blocked through UnChecked.
    /// </summary>
    public class CheckButtonHC : CheckBox, System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// These are static, so all instances share one pair. Each constructor overwrites them with
        /// that instance's default BackColor and ForeColor. The colour setters fall back to them
        /// when given Color.Empty.
        /// </summary>
        private static Color back;
        private static Color fore;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        private int _intValue = 0;
        private string defaultText;
        /// <summary>
        /// The initializers run before the constructor body, so they copy the shared colours as
        /// they stand at that moment.
        /// </summary>
        private Color _offBackColor = back;
        private Color _onBackColor = back;
        private Color _offForeColor = fore;
        private Color _onForeColor = fore;
        private string _offText;
        private string _onText;
        private int _offValue = 0;
        private int _onValue = 0;
        private int _unChecked;

        /// <summary>
        /// Both texts start equal, so SetTexts leaves Text alone until OnText and OffText are set
        /// to different strings.
        /// </summary>
        public CheckButtonHC()
        {
            back = this.BackColor;
            fore = this.ForeColor;

            defaultText = "CheckButtonHC1";

            _offText = defaultText;
            _onText = defaultText;
        }

        /// <summary>
        /// Writing a value selects the state. For example, with OnValue=1 and OffValue=0, writing 1
        /// checks the box and applies the "on" colours and text, and writing 0 unchecks it.
        /// </summary>
        public int IntValue
        {
            get
            {
                return _intValue;
            }
            set
            {
                // OnValue and OffValue both default to 0, so every write is ignored until they are
                // set to different numbers.
                if (_onValue == _offValue)
                {
                    return;
                }

                // Values matching neither OnValue nor OffValue are dropped, and the current state
                // stays as it was.
                if (value == _onValue || value == _offValue)
                {
                    _intValue = value;
                    Checked = (value == _onValue);
                    SetColors();
                    SetTexts();
                }
            }
        }

        /// <summary>
        /// Color.Empty is not stored as is: it is replaced with the shared default back colour, so
        /// the control never ends up with an empty colour. The other three colour properties work
        /// the same way.
        /// </summary>
        public Color OffBackColor
        {
            get
            {
                return _offBackColor;
            }
            set
            {
                if (value.IsEmpty)
                {
                    _offBackColor = back;
                }
                else
                {
                    _offBackColor = value;
                }
            }
        }

        public Color OnBackColor
        {
            get
            {
                return _onBackColor;
            }
            set
            {
                if (value.IsEmpty)
                {
                    _onBackColor = back;
                }
                else
                {
                    _onBackColor = value;
                }
            }
        }

        public Color OffForeColor
        {
            get
            {
                return _offForeColor;
            }
            set
            {
                if (value.IsEmpty)
                {
                    _offForeColor = fore;
                }
                else
                {
                    _offForeColor = value;
                }
            }
        }

        public Color OnForeColor
        {
            get
            {
                return _onForeColor;
            }
            set
            {
                if (value.IsEmpty)
                {
                    _onForeColor = fore;
                }
                else
                {
                    _onForeColor = value;
                }
            }
        }

        public string OffText
        {
            get
            {
                return _offText;
            }
            set
            {
                _offText = value;
            }
        }

        public string OnText
        {
            get
            {
                return _onText;
            }
            set
            {
                _onText = value;
            }
        }

        public int OffValue
        {
            get
            {
                return _offValue;
            }
            set
            {
                _offValue = value;
            }
        }

        public int OnValue
        {
            get
            {
                return _onValue;
            }
            set
            {
                _onValue = value;
            }
        }

        /// <summary>
        /// Nonzero means a click on an unchecked box is ignored; see OnClick.
        /// </summary>
        public int UnChecked
        {
            get
            {
                return _unChecked;
            }
            set
            {
                _unChecked = value;
            }
        }

        /// <summary>
        /// Reads Checked at call time, so any path that changes Checked must call this afterwards
        /// to keep the colours in step.
        /// </summary>
        private void SetColors()
        {
            if (Checked)
            {
                this.BackColor = _onBackColor;
                this.ForeColor = _onForeColor;
            }
            else
            {
                this.BackColor = _offBackColor;
                this.ForeColor = _offForeColor;
            }
        }

        /// <summary>
        /// When the two texts are equal, Text is left untouched, which keeps whatever caption was
        /// set on the control.
        /// </summary>
        private void SetTexts()
        {
            if (_offText != _onText)
            {
                this.Text = Checked ? _onText : _offText;
            }
        }

        /// <summary>
        /// The click goes through when the box is checked, or when it is unchecked and UnChecked is
        /// 0. For example, with UnChecked=1 an unchecked box ignores the click and stays unchecked,
        /// while a checked one can still be cleared. Only an accepted click sets
        /// DatiLoopModificati.
        /// </summary>
        protected override void OnClick(EventArgs e)
        {
            bool tmp = this.Checked;
            bool solaAttiva = (!tmp) && _unChecked == 0;
            if (solaAttiva || tmp)
            {
                // base.OnClick performs the toggle, so skipping it is what leaves the state
                // unchanged.
                base.OnClick(e);
                VarGlo.DatiLoopModificati = true;
            }
        }

        /// <summary>
        /// Runs after every change of Checked, whether it came from a click, code or IntValue, so
        /// colours and text always follow the state.
        /// </summary>
        protected override void OnCheckedChanged(EventArgs e)
        {
            base.OnCheckedChanged(e);

            SetColors();
            SetTexts();
        }

        /// <summary>
        /// Applies the look once the control is created, so a Checked value set before display
        /// shows the right colours and text.
        /// </summary>
        protected override void OnCreateControl()
        {
            base.OnCreateControl();

            SetColors();
            SetTexts();
        }
     
        /// <summary>
        /// Copies the delegate into a local first, so a handler removed between the null check and
        /// the call cannot cause a null invocation.
        /// </summary>
        protected void OnPropertyChanged(string name)
        {
            System.ComponentModel.PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(name));
            }
        }
    }

    /// <summary>
    /// Same value, colour and text mapping as CheckButtonHC, without the click blocking. Every
    /// click toggles the box and marks a data area as modified.
    /// </summary>
    public class CheckButton : CheckBox, System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// These are shared across all CheckButton instances, separately from CheckButtonHC's own
        /// pair, and are rewritten by every constructor.
        /// </summary>
        private static Color back;
        private static Color fore;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        private int _intValue = 0;
        private string defaultText;
        private Color _offBackColor = back;
        private Color _onBackColor = back;
        private Color _offForeColor = fore;
        private Color _onForeColor = fore;
        private string _offText;
        private string _onText;
        private int _offValue = 0;
        private int _onValue = 0;

        /// <summary>
        /// Both texts start as the same default, so the caption changes only when OnText and
        /// OffText differ.
        /// </summary>
        public CheckButton()
        {
            back = this.BackColor;
            fore = this.ForeColor;

            defaultText = "CheckButton1";

            _offText = defaultText;
            _onText = defaultText;
        }

        public int IntValue
        {
            get
            {
                return _intValue;
            }
            set
            {
                if (_onValue == _offValue)
                {
                    return;
                }

                if (value == _onValue || value == _offValue)
                {
                    _intValue = value;
                    Checked = (value == _onValue);
                    SetColors();
                    SetTexts();
                }
            }
        }

        public Color OffBackColor
        {
            get
            {
                return _offBackColor;
            }
            set
            {
                if (value.IsEmpty)
                {
                    _offBackColor = back;
                }
                else
                {
                    _offBackColor = value;
                }
            }
        }

        public Color OnBackColor
        {
            get
            {
                return _onBackColor;
            }
            set
            {
                if (value.IsEmpty)
                {
                    _onBackColor = back;
                }
                else
                {
                    _onBackColor = value;
                }
            }
        }

        public Color OffForeColor
        {
            get
            {
                return _offForeColor;
            }
            set
            {
                if (value.IsEmpty)
                {
                    _offForeColor = fore;
                }
                else
                {
                    _offForeColor = value;
                }
            }
        }

        public Color OnForeColor
        {
            get
            {
                return _onForeColor;
            }
            set
            {
                if (value.IsEmpty)
                {
                    _onForeColor = fore;
                }
                else
                {
                    _onForeColor = value;
                }
            }
        }

        public string OffText
        {
            get
            {
                return _offText;
            }
            set
            {
                _offText = value;
            }
        }

        public string OnText
        {
            get
            {
                return _onText;
            }
            set
            {
                _onText = value;
            }
        }

        public int OffValue
        {
            get
            {
                return _offValue;
            }
            set
            {
                _offValue = value;
            }
        }

        public int OnValue
        {
            get
            {
                return _onValue;
            }
            set
            {
                _onValue = value;
            }
        }

        private void SetColors()
        {
            if (Checked)
            {
                this.BackColor = _onBackColor;
                this.ForeColor = _onForeColor;
            }
            else
            {
                this.BackColor = _offBackColor;
                this.ForeColor = _offForeColor;
            }
        }

        private void SetTexts()
        {
            if (_offText != _onText)
            {
                this.Text = Checked ? _onText : _offText;
            }
        }

        /// <summary>
        /// The toggle happens first in base.OnClick. Then VarGlo.vp.UserControlOnVideo picks which
        /// modified flag to raise: 3 sets loop, 5 sets cfgh, 6 defers to a second code, 7 sets
        /// energy and 8 sets clock. Any other value raises no flag.
        /// </summary>
        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);

            int tipoModifica = VarGlo.vp.UserControlOnVideo;
            switch (tipoModifica)
            {
            case 3:
                VarGlo.DatiLoopModificati = true;
                break;
            case 5:
                VarGlo.DatiCfghModificati = true;
                break;
            case 6:
                // Under case 6, UserControlMultipleIs chooses the flag: 5 sets setpoint, 8 sets
                // trend and 9 sets FTPc. Any other value raises nothing.
                tipoModifica = VarGlo.vp.UserControlMultipleIs;
                switch (tipoModifica)
                {
                    case 5:
                        VarGlo.DatiSetpModificati = true;
                        break;
                    case 8:
                        VarGlo.DatiTrndModificati = true;
                        break;
                    case 9:
                        VarGlo.DatiFTPcModificati = true;
                        break;
                }
                break;
            case 7:
                VarGlo.DatiEnrgModificati = true;
                break;
            case 8:
                VarGlo.DatiClokModificati = true;
                break;
            }
        }

        /// <summary>
        /// Keeps colours and text in step with Checked after any change, just as in CheckButtonHC.
        /// </summary>
        protected override void OnCheckedChanged(EventArgs e)
        {
            base.OnCheckedChanged(e);

            SetColors();
            SetTexts();
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();

            SetColors();
            SetTexts();
        }

        /// <summary>
        /// Raises PropertyChanged through a local copy of the delegate, so a handler removed in
        /// between cannot cause a null call.
        /// </summary>
        protected void OnPropertyChanged(string name)
        {
            System.ComponentModel.PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(name));
            }
        }
    }
}
