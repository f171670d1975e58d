/*
 * Declares the data carriers used around the configuration: COM-visible hardware and variable
 * descriptors, a wrapper that pairs a hardware descriptor with an int type, and the four-value
 * FourPoint block used by the analog channels.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace Cfg_x850
{
    /// <summary>
    /// The fixed Guid and ProgId are the identity COM clients bind to. AutoDual exposes the public
    /// fields through a dual interface built from member order, so adding or reordering fields
    /// changes what early-bound clients see.
    /// </summary>
    [Guid("780C0E17-5A23-4557-9330-73A15C79F456")]
    [ProgId("GetLogic_190.InfoHW")]
    [ClassInterface(ClassInterfaceType.AutoDual), ComVisible(true)]
    public class InfoHW
    {
        public uint mix;
        public uint u16;
        public bool rec;
        public bool pid;
        public bool prg;
        public bool getl;
        public bool getv;

        public uint codesw;     //CODICE NUMERICO DEL TIPO DI HARDWARE
    }

    [Guid("5B415FB1-C223-4CAA-BE85-3C6D99A4DE8E")]
    [ProgId("GetLogic_190.InfoVars")]
    [ClassInterface(ClassInterfaceType.AutoDual), ComVisible(true)]
    public class InfoVars
    {
        public uint id;
        public string nome;
        public string descr;
        public uint comma;
        public string unita;
        public string pid;
        public InfoVars()
        {
        }
    }

    public class InfoHWExtended
    {
        public InfoHW info = new InfoHW();
        public int type;

        /// <summary>
        /// Sets every field of the wrapped InfoHW, and type, to zero or false, which are the same
        /// values these fields would have by default.
        /// </summary>
        public InfoHWExtended()
        {
            info.mix = 0;
            info.u16 = 0;
            info.rec = false;
            info.pid = false;
            info.prg = false;
            info.getl = false;
            info.getv = false;
            info.codesw = 0;
            type = 0;
        }
    }

    public class FourPoint
    {
        private int _minP;
        private int _maxP;
        private int _minE;
        private int _maxE;

        public int MinP { get => _minP; set => _minP = value; }
        public int MaxP { get => _maxP; set => _maxP = value; }
        public int MinE { get => _minE; set => _minE = value; }
        public int MaxE { get => _maxE; set => _maxE = value; }

        public FourPoint()
        {
            _minP = 0;
            _maxP = 0;
            _minE = 0;
            _maxE = 0;
        }

    }
}
