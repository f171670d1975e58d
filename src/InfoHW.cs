/*
 * Defines data holders for hardware info: COM-visible InfoHW with ids and feature flags,
 * COM-visible InfoVars with per-variable fields, and InfoHWExtended pairing an InfoHW with an int
 * type.
 */
using System;
using System.Runtime.InteropServices;

namespace Cfg_x850
{
    /// <summary>
    /// COM clients find the class through this Guid and ProgId, so changing them breaks clients
    /// registered against the old values.
    /// </summary>
    [
    ClassInterface(ClassInterfaceType.AutoDual),
    ComVisible(true),
    ProgId("GetLogic_300.InfoHW"),
    Guid("CCB4C3D6-2407-4DD4-A540-0D8303B1B9ED")]
    public class InfoHW
    {
        public uint mix;  // mix id
        public uint u16;  // U16 id
        public bool rec;  // recorders
        public bool pid;  // PID
        public bool prg;  // Prog
        public bool getl; // Getlogic
        public bool getv;  // GetView
        public uint codesw;
    }

    [
    ClassInterface(ClassInterfaceType.AutoDual),
    ComVisible(true),
    ProgId("GetLogic_300.InfoVars"),
    Guid("D0D55827-BE70-4531-9E69-D4F19F811556")]    
    public class InfoVars
    {
        public uint id;     // 4 digit
        public string nome;
        public string descr;
        public uint comma;
        public string unita;
        public string pid;
    }

    /// <summary>
    /// Its constructor writes values equal to the field defaults, so a new instance reads all zero
    /// and false.
    /// </summary>
    public class InfoHWExtended
    {
        // Attribute
        public int type;
        public InfoHW info = new InfoHW();

        // Constructor
        public InfoHWExtended()
        {
            info.mix = 0;  // mix id
            info.u16 = 0;  // U16 id
            info.rec = false;  // recorders
            info.pid = false;  // PID
            info.prg = false;  // Prog
            info.getl = false; // Getlogic
            info.getv = false;  // GetView

            info.codesw = 0;

            type = 0;
        }
    }
}
