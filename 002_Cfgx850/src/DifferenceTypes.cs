/*
 * Plain data holders for comparing two sets of settings, side A and side B, plus two equality
 * comparers for hash-based set operations on file lists and keyed variable lists. Most pair and
 * difference classes put a value from each side next to each other, sometimes with a flag saying
 * whether they differ. User and GraphicObject also carry copy helpers that overwrite every field
 * of an existing instance. Apart from those helpers the classes hold no logic, so filling and
 * reading them is left to their callers.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace Cfg_x850
{
    /// <summary>
    /// Two files are equal when their names match, even in different directories, and the hash
    /// uses only the file name, so equal files always hash alike in hash-based set
    /// operations.
    /// </summary>
    internal class FilesListCompare : IEqualityComparer<FileInfo>
    {
        /// <summary>
        /// Only the file name is hashed, matching Equals, so the parent directory is not
        /// consulted.
        /// </summary>
        public int GetHashCode(FileInfo fi)
        {
            string key = fi.Name;
            return key.GetHashCode();
        }

        /// <summary>
        /// The == test is ordinal and case-sensitive, so "Cfg.txt" and "cfg.txt" count as different
        /// files even though their hashes also differ consistently.
        /// </summary>
        public bool Equals(FileInfo f1, FileInfo f2)
        {
            return f1.Name == f2.Name;
        }
    }

    /// <summary>
    /// Two entries are equal when their integer keys match and the InfoVarsExtended values are
    /// ignored, so Except or Intersect with this comparer finds keys added or removed, not entries
    /// whose value changed under the same key.
    /// </summary>
    internal class SortedListVarsCompare : IEqualityComparer<KeyValuePair<int, InfoVarsExtended>>
    {
        public int GetHashCode(KeyValuePair<int, InfoVarsExtended> kvp)
        {
            return kvp.Key.GetHashCode();
        }

        public bool Equals(KeyValuePair<int, InfoVarsExtended> kvp1, KeyValuePair<int, InfoVarsExtended> kvp2)
        {
            return kvp1.Key == kvp2.Key;
        }
    }

    internal class ProcessInfoAttribute
    {
        public string name = "";
        public string value = "";
    }

    /// <summary>
    /// A new element starts with the range 100 to 3000 and address 0 until its fields are
    /// overwritten.
    /// </summary>
    internal class TrendElement
    {
        public int address = 0;
        public string name = "";
        public int min = 100;
        public int max = 3000;
    }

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
    /// trendIndex identifies the trend, and each diff flag belongs to the A and B values declared
    /// right after it.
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

    public class PairSetup
    {
        public string description = "";
        public string valueA = "";
        public string valueB = "";
    }

    /// <summary>
    /// Instances are mutable and copied field by field, so two User objects never share state, and
    /// strings being immutable makes the copies independent.
    /// </summary>
    public class User
    {
        public string name;
        public uint level;
        public string password;

        /// <summary>
        /// The parameter order is name, password, level, which differs from the field declaration
        /// order, so positional calls must follow this signature.
        /// </summary>
        public User(string n, string p, uint l)
        {
            name = n;
            password = p;
            level = l;
        }

        public User(User u)
        {
            name = u.name;
            password = u.password;
            level = u.level;
        }

        public void SetValues(string n, string p, uint l)
        {
            name = n;
            password = p;
            level = l;
        }

        public void SetValues(User u)
        {
            name = u.name;
            password = u.password;
            level = u.level;
        }

        /// <summary>
        /// After Reset the name and password are empty strings rather than null and the level is
        /// zero.
        /// </summary>
        public void Reset()
        {
            name = "";
            password = "";
            level = 0;
        }
    }

    /// <summary>
    /// Every field has a default, so a fresh instance carries no null strings and zero numbers.
    /// </summary>
    public class InfoVarsExtended
    {
        public uint id = 0;
        public string nome = "";
        public uint comma = 0;
        public string unita = "";
        public string ret = "";
        public string testo = "";
    }

    /// <summary>
    /// Unlike PairAlarm, both members start as null until assigned, so readers must expect a
    /// missing side.
    /// </summary>
    public class PairInfoVarsExtended
    {
        public InfoVarsExtended var1;
        public InfoVarsExtended var2;
    }

    /// <summary>
    /// Both sides are created up front, so var1 and var2 can be read or filled without a null
    /// check.
    /// </summary>
    public class PairAlarm
    {
        public Alarm var1 = new Alarm();
        public Alarm var2 = new Alarm();
    }

    public class PairClockWeek
    {
        public string Descr = "";
        public string EnableA = "";
        public string RepetitionA = "";
        public string EnableB = "";
        public string RepetitionB = "";
    }

    public class PairClockDay
    {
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

    public class PairEnergyDO
    {
        public string Descr = "";
        public string ValA = "";
        public string ValB = "";
    }

    public class PairEnergyLoop
    {
        public string Descr = "";
        public string Val_Heat_A = "";
        public string Val_Heat_B = "";
        public string Val_Cool_A = "";
        public string Val_Cool_B = "";
        public string Val_Volt_A = "";
        public string Val_Volt_B = "";
    }

    /// <summary>
    /// Constructor arguments go in the order description, A value, B value.
    /// </summary>
    public class PairValues
    {
        public string desc;
        public string valA;
        public string valB;

        public PairValues(string d, string a, string b)
        {
            desc = d;
            valA = a;
            valB = b;
        }
    }

    public class UserDifferenceValues
    {
        public string user;
        public int list;
        public bool dif_password;
        public bool dif_level;
        public string passswordA;
        public string passswordB;
        public uint levelA;
        public uint levelB;

        /// <summary>
        /// Each flag argument comes before the A and B values it describes: pass before passA and
        /// passB, lev before levA and levB.
        /// </summary>
        public UserDifferenceValues(string us, int lst, bool pass, string passA, string passB, bool lev, uint levA, uint levB)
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
    /// The SortedList members keep their keys ordered and unique, and Add with an existing key
    /// throws ArgumentException; diffSteps nests a second keyed list for each step.
    /// </summary>
    public class DifferenceOnProgram
    {
        public string name = "";
        public SortedList<string, PairValues> diffSingle = new SortedList<string, PairValues>();
        public SortedList<string, PairValues> diffLogics = new SortedList<string, PairValues>();
        public SortedList<string, SortedList<string, PairValues>> diffSteps = new SortedList<string, SortedList<string, PairValues>>();
        public List<string> diffSamples = new List<string>();
        public List<string> diffEvents = new List<string>();
        public List<string> diffRecipes = new List<string>();
    }

    /// <summary>
    /// The keyed lists reject duplicate keys, while listStandard and listSystem accept repeats and
    /// keep insertion order.
    /// </summary>
    public class MyPage
    {
        public SortedList<string, GraphicObject> listComponentsStandard = new SortedList<string, GraphicObject>();
        public SortedList<string, GraphicObject> listComponentsSystem = new SortedList<string, GraphicObject>();
        public List<GraphicObject> listStandard = new List<GraphicObject>();
        public List<GraphicObject> listSystem = new List<GraphicObject>();
    }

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
        public string TypeText = "";
        public string Type = "";

        /// <summary>
        /// All string fields start empty rather than null so they can be compared or written out
        /// directly, and multiple starts at 1.
        /// </summary>
        public GraphicObject()
        {
            TypeText = "";
            Type = "";
            address = "";
            value = "";
            x1 = "";
            x2 = "";
            y1 = "";
            y2 = "";
            font = "";
            bcolor_on = "";
            bcolor_of = "";
            tcolor_on = "";
            tcolor_of = "";
            tcolorbar = "";
            texton = "";
            textof = "";
            level = "";
            min = "";
            max = "";
            togmom = "";
            style = "";
            format = "";
            imageon = "";
            imageof = "";
            multiple = 1;
        }

        /// <summary>
        /// Every field is overwritten, including Type and TypeText, so a field added to the class
        /// must also be added here or copies will keep their old value.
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
}
