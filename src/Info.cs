/*
 * Builds a text block in memory: each write appends to row, the line variants add a newline after
 * the text, and getInfo returns everything written so far.
 */
using System;
using System.IO.Ports;

namespace Cfg_x850
{
    class Info
    {
        public string row = "";
        public void iWriteLine(uint i)
        {
            iWriteLine("" + i);
        }
        public void iWriteLine(string t)
        {
            iWrite(t);
            iWrite(Environment.NewLine);
        }
        public void iWrite(uint i)
        {
            iWrite("" + i);
        }
        public void iWrite(string t)
        {
            row += t;
        }

        public string getInfo()
        {
            return row;
        }
    }
}
