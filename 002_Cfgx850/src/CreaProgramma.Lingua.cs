/*
 * Exports configuration text to semicolon-separated CSV files in ISO-8859-1. creaLingua writes a
 * three-row header with version 190 and an all-zero MAC, then scans fixed address ranges and
 * writes a row for each address whose lookup returns a non-empty string. Custom panel fields come
 * from getVarName, and alarm texts come from getVarAssociatedString. creaCustomPageVuoto writes
 * the same header followed by fixed rows for custom pages 1 to 10.
 */
using System.Windows.Forms;
using System.IO;

namespace Cfg_x850
{
    public partial class CreaProgramma
    {
        private void creaLingua(string path)
        {
            string varName = "";

            // Passing false replaces any existing lingua.csv instead of appending to it.
            System.IO.StreamWriter file = new System.IO.StreamWriter(path + "/lingua.csv", false, System.Text.Encoding.GetEncoding("iso-8859-1"));

            //testata dati
            file.WriteLine("0;PROGRAM VER 1");
            file.WriteLine("2;VERSION;" + 190 + ";");
            file.WriteLine("3;MAC;00:00:00:00:00:00;");

            // With i running from 50 to 255, the scanned addresses run from 28722 to 28927.
            uint start = 28672;

            //campi editabili pannello custom
            for (uint i = 50; i <= 255; i++)
            {
                varName = getVarName(start + i);

                if (varName != "")
                {
                    // These rows are written as "address;name" with no leading "1;", unlike the
                    // alarm rows below.
                    file.WriteLine((start + i).ToString() + ";" + varName);
                }
            }

            start = VVVV_VT_ALARM_ADDRESS;
            // The inclusive bound covers 255 consecutive addresses, from the base through
            // base+254.
            for (uint i = 0;  i <= 254; i++)
            {
                varName = getVarAssociatedString(start + i);
                if (varName != "") file.WriteLine("1;" + (start + i).ToString() + ";" + varName);
            }

            //allarmi generali
            varName = getVarAssociatedString(VVVV_VT_ALARM_CFG_CHANGE);
            if (varName != "") file.WriteLine("1;" + VVVV_VT_ALARM_CFG_CHANGE + ";" + varName);

            uint addr = 0;
            // Each of the five alarm kinds has four consecutive addresses, one per probe. For
            // example, i = 2 reads each base address plus 2.
            for (uint i = 0; i < 4; i++)
            {
                //allarmi per sonda
                addr = VVVV_VT_ALARM_READ_IMP_FAIL + i;
                varName = getVarAssociatedString(addr);
                if (varName != "") file.WriteLine("1;" + addr + ";" + varName);

                addr = VVVV_VT_ALARM_PROBE_TEST_FAIL + i;
                varName = getVarAssociatedString(addr);
                if (varName != "") file.WriteLine("1;" + addr + ";" + varName);

                addr = VVVV_VT_ALARM_TEST_ALREADY_ON + i;
                varName = getVarAssociatedString(addr);
                if (varName != "") file.WriteLine("1;" + addr + ";" + varName);

                addr = VVVV_VT_ALARM_READ_ALREADY_ON + i;
                varName = getVarAssociatedString(addr);
                if (varName != "") file.WriteLine("1;" + addr + ";" + varName);

                addr = VVVV_VT_ALARM_PROBE_NOT_AVAIL + i;
                varName = getVarAssociatedString(addr);
                if (varName != "") file.WriteLine("1;" + addr + ";" + varName);

            }

            // Closing flushes the writer's buffered rows, so the CSV is complete only after this
            // call.
            file.Close();
        }

        private void creaCustomPageVuoto(string path)
        {
            //scrive il csv delle custom page con le pagine da 1 a 10
 
            System.IO.StreamWriter file = new System.IO.StreamWriter(path + "/custom_page.csv", false, System.Text.Encoding.GetEncoding("iso-8859-1"));

            //testata dati
            file.WriteLine("0;PROGRAM VER 1");
            file.WriteLine("2;VERSION;" + 190 + ";");
            file.WriteLine("3;MAC;00:00:00:00:00:00;");

            //custom page edit
            file.WriteLine("130;CUSTOM PAGE EDIT;1");
            // One row is written per page, in ascending page order.
            file.WriteLine("130;CUSTOM PAGE EDIT;2");
            file.WriteLine("130;CUSTOM PAGE EDIT;3");
            file.WriteLine("130;CUSTOM PAGE EDIT;4");
            file.WriteLine("130;CUSTOM PAGE EDIT;5");
            file.WriteLine("130;CUSTOM PAGE EDIT;6");
            file.WriteLine("130;CUSTOM PAGE EDIT;7");
            file.WriteLine("130;CUSTOM PAGE EDIT;8");
            file.WriteLine("130;CUSTOM PAGE EDIT;9");
            file.WriteLine("130;CUSTOM PAGE EDIT;10");


            file.Close();
        }

    }
}
