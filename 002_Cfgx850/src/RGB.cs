/*
 * Three int colour components, laid out in memory as red, green, blue.
 */
using Cfg_x850;
using System.Runtime.InteropServices;

namespace Cfg_x850
{
    [StructLayout(LayoutKind.Sequential)]
    public struct RGB
    {
        public int red;
        public int green;
        public int blue;
    }
}
