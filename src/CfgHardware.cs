/*
 * Holds plain data for a hardware configuration. CfgHardware keeps five int-keyed sorted lists of
 * analog input, analog input TA, analog output and digital input/output entries. Each entry
 * carries an address and a name, and the analog ones also carry a FourPoint with two min/max
 * pairs. InfoImage separately records an image size and format. None of the setters validate or
 * clamp values, so any range rule must be kept by the code that fills these objects.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;

namespace Cfg_x850
{

    /// <summary>
    /// Two independent min/max pairs, all starting at zero; nothing keeps MinP at or below MaxP or
    /// MinE at or below MaxE, so readers must not assume that ordering.
    /// </summary>
    public class FourPoint
    {
        private int _minP;
        private int _maxP;

        private int _minE;
        private int _maxE;

        public int MinP
        {
            get { return _minP; }
            set { _minP = value; }
        }
        public int MaxP
        {
            get { return _maxP; }
            set { _maxP = value; }
        }
        public int MinE
        {
            get { return _minE; }
            set { _minE = value; }
        }
        public int MaxE
        {
            get { return _maxE; }
            set { _maxE = value; }
        }

        public FourPoint()
        {
            _minP = 0;
            _maxP = 0;

            _minE = 0;
            _maxE = 0;
        }
    }

    /// <summary>
    /// The lists are public fields sorted by ascending int key. SortedList.Add throws on a key
    /// already present, so callers must check ContainsKey first or use the indexer to replace an
    /// entry. One DigitalIO type serves both the input and the output list.
    /// </summary>
    public class CfgHardware
    {
        public SortedList<int, AnalogInput> listAnalogInput = new SortedList<int, AnalogInput>();
        public SortedList<int, AnalogInputTA> listAnalogInputTA = new SortedList<int, AnalogInputTA>();
        public SortedList<int, AnalogOutput> listAnalogOutput = new SortedList<int, AnalogOutput>();

        public SortedList<int, DigitalIO> listDigitalInput = new SortedList<int, DigitalIO>();
        public SortedList<int, DigitalIO> listDigitalOutput = new SortedList<int, DigitalIO>();
    }

    public class AnalogInput
    {
        private int _address = 0;
        private string _name = "";
        private int _comma = 0;
        private string _unit = "";

        /// <summary>
        /// Each instance starts with its own FourPoint; assigning Fp stores the given reference, so
        /// two channels handed the same FourPoint object share later changes to it.
        /// </summary>
        private FourPoint _fp = new FourPoint();

        private int _filter = 0;
        private int _offset = 0;

        private int _type = 0;

        public AnalogInput()
        {

        }

        /// <summary>
        /// Sets only Address; the other fields keep their defaults of empty strings, zeros and a
        /// fresh FourPoint.
        /// </summary>
        public AnalogInput(int add)
        {
            Address = add;
        }

        public int Address
        {
            get { return _address; }
            set { _address = value; }
        }

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public int Comma
        {
            get { return _comma; }
            set { _comma = value; }
        }

        public string Unit
        {
            get { return _unit; }
            set { _unit = value; }
        }

        public FourPoint Fp
        {
            get { return _fp; }
            set { _fp = value; }
        }

        public int Filter
        {
            get { return _filter; }
            set { _filter = value; }
        }

        public int Offset
        {
            get { return _offset; }
            set { _offset = value; }
        }

        public int Type
        {
            get { return _type; }
            set { _type = value; }
        }
    }

    /// <summary>
    /// Same shape as AnalogInput without Filter and Offset, so the same FourPoint sharing rule
    /// applies to Fp.
    /// </summary>
    public class AnalogOutput
    {
        private int _address = 0;
        private string _name = "";
        private int _comma = 0;
        private string _unit = "";

        private FourPoint _fp = new FourPoint();

        private int _type = 0;

        public AnalogOutput()
        {

        }

        public AnalogOutput(int add)
        {
            Address = add;
        }

        public int Address
        {
            get { return _address; }
            set { _address = value; }
        }

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public int Comma
        {
            get { return _comma; }
            set { _comma = value; }
        }

        public string Unit
        {
            get { return _unit; }
            set { _unit = value; }
        }

        public FourPoint Fp
        {
            get { return _fp; }
            set { _fp = value; }
        }

        public int Type
        {
            get { return _type; }
            set { _type = value; }
        }
    }


    public class AnalogInputTA
    {
        private int _address = 0;
        private string _name = "";
        /// <summary>
        /// Comma1 and Comma2 start at 2 and 1 and have getters only, so unlike Comma in AnalogInput
        /// they cannot be changed after construction.
        /// </summary>
        private int _comma1 = 2;
        private int _comma2 = 1;
        private string _unit = "";

        private FourPoint _fp = new FourPoint();

        private int _filter = 0;

        public AnalogInputTA()
        {

        }

        public AnalogInputTA(int add)
        {
            Address = add;
        }

        public int Address
        {
            get { return _address; }
            set { _address = value; }
        }

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public int Comma1
        {
            get { return _comma1;}
        }

        public int Comma2
        {
            get { return _comma2;}
        }

        public string Unit
        {
            get { return _unit; }
            set { _unit = value; }
        }

        public FourPoint Fp
        {
            get { return _fp; }
            set { _fp = value; }
        }

        public int Filter
        {
            get { return _filter; }
            set { _filter = value; }
        }

    }

    /// <summary>
    /// Used by both the digital input and digital output lists of CfgHardware; it carries just an
    /// address and a name.
    /// </summary>
    public class DigitalIO
    {
        private int _address = 0;
        private string _name = "";
        public DigitalIO()
        {

        }

        public DigitalIO(int add)
        {
            Address = add;
        }

        public int Address
        {
            get { return _address; }
            set { _address = value; }
        }

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }
    }

    public class InfoImage
    {
        /// <summary>
        /// Size is a struct held in a field, so the Width and Height setters change this field in
        /// place rather than a temporary copy.
        /// </summary>
        private Size _size;

        private ImageFormat _imgFormat;

        public int Width
        {
            get { return _size.Width; }
            set { _size.Width = value; }
        }

        public int Height
        {
            get { return _size.Height; }
            set { _size.Height = value; }
        }

        public ImageFormat imgFormat
        {
            get { return _imgFormat; }
            set { _imgFormat = value; }
        }

        private int _minE;
        private int _maxE;
           
        /// <summary>
        /// Starts as a 0 by 0 size with PNG format, so a caller that never sets imgFormat gets PNG.
        /// </summary>
        public InfoImage()
        {
            _size.Width = 0;
            _size.Height = 0;

            _imgFormat = ImageFormat.Png;
        }


    }

}
