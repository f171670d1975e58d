using System.Text;
using System.Windows.Forms;
using System.IO;

namespace Cfg_x850
{
    public partial class CreaProgramma
    {
        /// <summary>
        /// Builds lingua.csv in the folder at path, overwriting any existing file with ISO-8859-1
        /// text. It writes a fixed header, then one row for each user string and alarm address
        /// whose looked-up text is non-empty. Addresses that return an empty string are skipped, so
        /// they produce no row.
        /// </summary>
        private void creaLingua(string path)
        {
            string varname = "";

            StreamWriter infile = new StreamWriter(path + "/lingua.csv", false, Encoding.GetEncoding("iso-8859-1"));

            infile.WriteLine("0;PROGRAM VER 1");
            infile.WriteLine("2;VERSION;" + prog_vers + ";");
            infile.WriteLine("3;MAC;00:00:00:00:00:00;");

            // stringhe utente
            uint i = VVVV_VT_STRING_ADDRESS;

            // Covers offsets 54 through 254 inclusive, which is 201 addresses. Offsets 0 to 53
            // above VVVV_VT_STRING_ADDRESS are never written.
            for (uint l = 54; l <= 254; l++)
            {
                varname = getVarName(i + l);
                {
                    if (varname != "")
                    {
                        // User-string rows are just "address;name", with no leading record code.
                        // Alarm rows below start with "1;".
                        infile.WriteLine((i + l).ToString() + ";" + varname);
                    }
                }
            }

            // allarmi
            i = VVVV_VT_ALARM_ADDRESS;

            // Scans 255 consecutive alarm offsets, from 0 to 254. The text comes from
            // getVarAssociatedString rather than getVarName.
            for (uint l = 0; l <= 254; l++)
            {
                varname = getVarAssociatedString(i + l);

                if (varname != "")
                    infile.WriteLine("1;" + (i + l).ToString() + ";" + varname);
            }

            // These two alarms sit at their own constants, outside the 255-address block, so each
            // is checked separately.
            varname = getVarAssociatedString(VVVV_VT_ALARM_CFG_CHANGE);
            if (varname != "")
                infile.WriteLine("1;" + VVVV_VT_ALARM_CFG_CHANGE + ";" + varname);

            varname = getVarAssociatedString(VVVV_VT_ALARM_CARBON_NOT_A);
            if (varname != "")
                infile.WriteLine("1;" + VVVV_VT_ALARM_CARBON_NOT_A + ";" + varname);

            uint n = 0;
            // Each of the five alarm bases has four consecutive addresses. For example, when l = 2
            // the loop checks base + 2 for all five bases.
            for (uint l = 0; l < 4; l++)
            {
                n = VVVV_VT_ALARM_READ_IMP_FAIL + l;
                varname = getVarAssociatedString(n);
                if (varname != "")
                    infile.WriteLine("1;" + n + ";" + varname);

                n = VVVV_VT_ALARM_PROBE_TEST_FAIL + l;
                varname = getVarAssociatedString(n);
                if (varname != "")
                    infile.WriteLine("1;" + n + ";" + varname);

                n = VVVV_VT_ALARM_TEST_ALREADY_ON + l;
                varname = getVarAssociatedString(n);
                if (varname != "")
                    infile.WriteLine("1;" + n + ";" + varname);

                n = VVVV_VT_ALARM_READ_ALREADY_ON + l;
                varname = getVarAssociatedString(n);
                if (varname != "")
                    infile.WriteLine("1;" + n + ";" + varname);

                n = VVVV_VT_ALARM_PROBE_NOT_AVAIL + l;
                varname = getVarAssociatedString(n);
                if (varname != "")
                    infile.WriteLine("1;" + n + ";" + varname);
            }

            // Close flushes the buffered rows to disk. Without it the file could be left
            // incomplete.
            infile.Close();
        }

        /// <summary>
        /// Writes a custom_page.csv with the same kind of header (numbered 0, 1 and 2 here) and ten
        /// fixed "130" rows, numbered 1 to 10. No page content is taken from the variables.
        /// </summary>
        private void creaCustomPageVuoto(string path)
        {
            StreamWriter infile = new StreamWriter(path + "/custom_page.csv", false, Encoding.GetEncoding("iso-8859-1"));

            infile.WriteLine("0;PROGRAM VER 1");
            infile.WriteLine("1;VERSION;" + prog_vers + ";");
            infile.WriteLine("2;MAC;00:00:00:00:00:00;");
            infile.WriteLine("130;CUSTOM PAGE EDIT;1");
            infile.WriteLine("130;CUSTOM PAGE EDIT;2");
            infile.WriteLine("130;CUSTOM PAGE EDIT;3");
            infile.WriteLine("130;CUSTOM PAGE EDIT;4");
            infile.WriteLine("130;CUSTOM PAGE EDIT;5");
            infile.WriteLine("130;CUSTOM PAGE EDIT;6");
            infile.WriteLine("130;CUSTOM PAGE EDIT;7");
            infile.WriteLine("130;CUSTOM PAGE EDIT;8");
            infile.WriteLine("130;CUSTOM PAGE EDIT;9");
            infile.WriteLine("130;CUSTOM PAGE EDIT;10");

            infile.Close();
        }
    }
}
