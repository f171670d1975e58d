/*
 * Saves the loaded logic program to a "project_*.x850" text file, and handles the right-click menu
 * of a single logic panel. SaveProject asks for a destination, then writes a series of sections in
 * a fixed order, each opened by a "[#===== ... =====#]" header. The sections are the stored
 * program parts, the per-instruction records, the constants, the variable texts, the
 * global-variables grid, a full function dump and the configuration lines. The menu's Opened
 * handler turns the right-clicked panel's instruction number into a zero-based index in posInList
 * and enables the Modify and Move entries that fit that instruction. The Insert, Duplicate, Move
 * and Delete handlers then act on that same posInList, so they rely on Opened having run for the
 * current click. Each editing handler marks the program modified in two places:
 * project.logiche.programma.modificato and VarGlo.DatiLogiModificati.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Text;

namespace Cfg_x850
{
    public partial class GetLogicUserControl : UserControl, IGetLogicUserControl, IObjectSafety
    {
        /// <summary>
        /// Nothing is written unless the dialog returns OK. Besides the file, its side effects are
        /// the console trace and the two variable-list sorts it calls before the GRID VARS and CFG
        /// COMMA sections. It reads project.vp, project.logiche.programma and the VarGlo variable
        /// stores, and does not change the instructions themselves.
        /// </summary>
        private void SaveProject()
        {
            // Shared by the instruction-record loop and the function-dump loop further down.
            Istruzione istruz;

            // The last used folder becomes the dialog's starting directory.
            string MyStart = project.vp.lastPathAndFolderName;

            string MyS;
            string destPath;
            string destPath_and_Name;
            string destName;
            string exactName;
            string destPathName;




            // Derives the suggested file name from the loaded program's name. For example,
            // "program_pump.csv" becomes "pump", while any name without the "program_" prefix
            // becomes "no_name".
            string logiName = project.vp.loadedProgramName;

            // we need to remove the tag 'program_' and the extension '.csv' if it is present
            // in fact the user can also load a 'logic' or a 'csv' file
            if (logiName.StartsWith("program_"))
            {
                // Removes exactly the eight characters of "program_".
                logiName = logiName.Remove(0, 8);

                // this case is only for DEBUG, in reality the logiName will never end with '.csv'
                if (logiName.EndsWith(".csv"))
                {
                    logiName = logiName.Substring(0, logiName.Length - 4);
                }
            }
            else
            {
                // A name loaded without the prefix is not reused; the user is offered "no_name"
                // instead.
                logiName = "no_name";
            }



            // These dialog settings only shape the suggestion; the name is normalised again after
            // the user confirms.
            saveFileDialogGeneral.InitialDirectory = MyStart;
            saveFileDialogGeneral.FileName = logiName;
            saveFileDialogGeneral.Filter = "project files (project_*.x850)|project_*.x850|All files (*.*)|*.*";
            saveFileDialogGeneral.FilterIndex = 0;
            if (saveFileDialogGeneral.ShowDialog() == DialogResult.OK)
            {
                // GetFileNameWithoutExtension strips only the last extension. For
                // "C:\p\project_pump.x850", the path becomes "C:\p" and the name becomes
                // "project_pump".
                destPath_and_Name = saveFileDialogGeneral.FileName;
                destPath = Path.GetDirectoryName(destPath_and_Name);
                destName = Path.GetFileNameWithoutExtension(destPath_and_Name);

                Console.WriteLine("------------------------------------");

                Console.WriteLine("Path and Name : <" + destPath_and_Name + ">");
                Console.WriteLine("Path          : <" + destPath + ">");
                Console.WriteLine("Name          : <" + destName + ">");

                // The user's name is forced into the "project_<name>.x850" pattern. "pump" becomes
                // "project_pump.x850", and "project_pump" only gains ".x850". Because the
                // extension was already stripped, a typed "a.x850" comes out as "project_a.x850".
                exactName = destName;

                if (!exactName.StartsWith("project_")) exactName = "project_" + exactName;
                if (!exactName.EndsWith(".x850")) exactName += ".x850";

                Console.WriteLine("Exact name    : <" + exactName + ">");
                destPathName = destPath + "\\" + exactName;


                Console.WriteLine(">>>>>   SAVING   <<<<<");

                // 'false' means append false =  overwrite file
                StreamWriter MyF = new StreamWriter(destPath + "\\" + exactName, false, Encoding.GetEncoding("iso-8859-1"));


                //[#===== PROGRAM P1 =====#]

                MyF.WriteLine("[#===== PROGRAM P1 =====#]");
                // Lines of the stored first program part are copied verbatim, one per line; each
                // list element is cast to string.
                for (int MyL = 0; MyL < project.vp.programFile_part1.ToArray().Length; MyL++)
                {
                    MyF.WriteLine((string)project.vp.programFile_part1.ToArray()[MyL]);
                }


                // 111;1;1;1;13;0;13;0;0;0;0;40960;0;0;00

                //[#===== PROGRAM CS =====#]

                MyF.WriteLine("[#===== PROGRAM CS =====#]");
                // Writes five lines per instruction: a 111 record, a 112 comment line, a 121
                // description line, a 113 name record and an empty 121 line. The third field of
                // the 111 record is the 1-based position MyL + 1, so the first instruction starts
                // "111;1;1;1;13;".
                for (int MyL = 0; MyL < project.logiche.programma.istruzioni.Count; MyL++)
                {
                    // Reused later by the function dump, which walks the same list in the same
                    // order.
                    istruz = (Istruzione)project.logiche.programma.istruzioni[MyL];

                    // scrittura linea logiche PART 1
                    //[istruzione]
                    //111;1;1;1;13;0;13;0;0;0;0;40960;0;0;00

                    MyS = "111;1;" + (MyL + 1).ToString() + ";1;13;";
                    // A disabled instruction stores its type plus 32768 in the type field. For
                    // example, type 5 is written as 32773.
                    if (!istruz.disable) MyS = MyS + istruz.tipo.ToString();
                    else MyS = MyS + (istruz.tipo + 32768).ToString();
                    // The four input ids are written raw, whether they are variable addresses or
                    // constants.
                    MyS = MyS + ";" + istruz.input[0] + ";" + istruz.input[1] + ";" + istruz.input[2] + ";" + istruz.input[3] + ";";
                    MyS = MyS + istruz.out1 + ";";

                    // For the eight logic types, the two fields after out1 carry timerON and
                    // timerOFF. For every other type they carry out2 and a fixed 0, so the record
                    // always has the same number of fields.
                    switch (istruz.tipo)
                    {
                        case VarGlo.TIPO_AND:
                        case VarGlo.TIPO_OR:
                        case VarGlo.TIPO_NOR:
                        case VarGlo.TIPO_XOR:
                        case VarGlo.TIPO_SR:
                        case VarGlo.TIPO_RS:
                        case VarGlo.TIPO_R_TRIG:
                        case VarGlo.TIPO_F_TRIG:
                            // Only the exact, case-sensitive string "minuti" sets bit 15 on both
                            // timers; any other tempoBase writes them unchanged. With minutes, a
                            // timerON of 10 becomes 10 | 0x8000 = 32778.
                            if (istruz.tempoBase == "minuti")
                                MyS = MyS + (istruz.timerON | 0x8000).ToString() + ";" + (istruz.timerOFF | 0x8000).ToString() + ";";
                            else
                                MyS = MyS + istruz.timerON.ToString() + ";" + istruz.timerOFF.ToString() + ";";
                            break;
                        default:
                            MyS = MyS + istruz.out2 + ";0;";
                            break;
                    }

                    // Three fixed zero fields come before the flag word.
                    MyS = MyS + "0;0;0;";

                    // Packs the per-instruction flags into one word. Bits 15 to 12 mark negated
                    // inputs 1 to 4, bits 11 and 10 mark negated out1 and out2, bit 8 marks
                    // minutes, and bits 7 to 4 mark inputs that are not constants.
                    uint bitmask = 0;



                    if (istruz.input_negato[0]) bitmask |= 0x8000;
                    if (istruz.input_negato[1]) bitmask |= 0x4000;
                    if (istruz.input_negato[2]) bitmask |= 0x2000;
                    if (istruz.input_negato[3]) bitmask |= 0x1000;
                    if (istruz.out1_negato) bitmask |= 0x0800;
                    if (istruz.out2_negato) bitmask |= 0x0400;

                    // The sense is inverted here: the bit is set when the input is a variable, and
                    // cleared when it is a constant.
                    if (!istruz.inputCostante[0]) bitmask |= 0x0080;
                    if (!istruz.inputCostante[1]) bitmask |= 0x0040;
                    if (!istruz.inputCostante[2]) bitmask |= 0x0020;
                    if (!istruz.inputCostante[3]) bitmask |= 0x0010;

                    // Unlike the timer flag above, this minutes bit is set for any instruction
                    // type whose tempoBase is "minuti".
                    if (istruz.tempoBase == "minuti")
                        bitmask |= 0x0100;


                    // Written in decimal. For example, inputs 1 and 3 negated, input 2 constant
                    // and minutes give 0x8000|0x2000|0x80|0x20|0x10|0x100 = 0xA1B0, so "41392" is
                    // written.
                    MyS = MyS + bitmask + ";0;";
                    MyF.WriteLine(MyS);

                    //112;;======;istruzione 1

                    // 112;;======;commento
                    MyF.WriteLine("112;;======;" + istruz.commento);

                    //121;descrizione

                    // 121;descrizione
                    MyF.WriteLine("121;" + istruz.descrizione);

                    //113;input1;comma;input2;comma;input3;comma;input4;comma;out1;comma;out2;comma
                    MyS = "113;";
                    // The 113 record pairs each input id with a name field. All four inputs are
                    // always written, followed by out1 and out2.
                    for (int MyS_j = 0; MyS_j < 4; MyS_j++)
                    {
                        MyS = MyS + istruz.input[MyS_j] + ";";

                        // if the process variable is a constant then we DON'T write the commento
                        if (!istruz.inputCostante[MyS_j])
                        {
                            // Looks the id up in the variable store. When no variable is found,
                            // "0" stands in for the name.
                            Variabile tmp = VarGlo.variabiliDB.getAncheSenzaNome(istruz.input[MyS_j]);
                            if (tmp != null)
                                MyS += (string)tmp.nome + ";";
                            else
                                MyS += "0;";
                        }
                        else
                        {
                            // Constant inputs are never looked up; their name field is always "0".
                            MyS += "0;";
                        }

                    }

                    // Outputs have no constant flag, so both are always looked up and fall back to
                    // "0" when not found.
                    MyS = MyS + istruz.out1 + ";";
                    Variabile temp = VarGlo.variabiliDB.getAncheSenzaNome(istruz.out1);
                    if (temp != null) MyS = MyS + (string)temp.nome + ";"; else MyS += "0;";

                    MyS = MyS + istruz.out2 + ";";
                    temp = VarGlo.variabiliDB.getAncheSenzaNome(istruz.out2);
                    if (temp != null) MyS = MyS + (string)temp.nome + ";"; else MyS += "0;";

                    // Closes the 113 record; the following empty 121 line ends this instruction's
                    // block.
                    MyF.WriteLine(MyS);

                    MyF.WriteLine("121;");

                }

                // we need to read all the elements of the costanti list and store them at the beginning
                // of the part2 list before writing into the file, it's mandatory!!!!!
                for (int i = 0; i < project.vp.list_costanti.Count; i++)
                {
                    // The 130 lines use the loop position i as their first field. The GRID COST
                    // section below writes cst.id in that place instead.
                    VarGlo.Costante cst = (VarGlo.Costante)project.vp.list_costanti[i];

                    //130;costanteaaaa;valore;comma


                    MyF.WriteLine("130;" + i + ";" + cst.value + ";" + cst.comma + ";");
                }

                //[#===== PROGRAM P2 =====#]
                MyF.WriteLine("[#===== PROGRAM P2 =====#]");

                // The second stored program part follows the constants verbatim, one element per
                // line.
                for (int MyL = 0; MyL < project.vp.programFile_part2.ToArray().Length; MyL++)
                {
                    MyF.WriteLine(((string)project.vp.programFile_part2.ToArray()[MyL]));
                }


                // [#======================#]
                MyF.WriteLine("[#======================#]");


                //[#========TESTI ========#]
                MyF.WriteLine("[#========TESTI ========#]");

                // here we save the list that contains the descriptions for all the variables
                 for (int i = 0; i < VarGlo.variabiliDB.count(); i++)
                {
                    // Each variable is written as absolute address;nome;noModifiable;descrizione.
                    // Variables whose nome is exactly "unused" (a case-sensitive match) get no
                    // line.
                    Variabile var = VarGlo.variabiliDB.get(i);
                    if (var.nome != "unused")
                        MyF.WriteLine(var.indirizzo_assoluto + ";" + var.nome + ";" + var.noModifiable + ";" + var.descrizione);
                }


                // [#======================#]
                MyF.WriteLine("[#======================#]");


                //[#===== GRID  VARS =====#]
                MyF.WriteLine("[#===== GRID  VARS =====#]");

                // we order all the lists
                VarGlo.variabili().ordinaGriglia(4);

                // scrittura linea variabili globali
                // 0 6750 2100;OSC 50Hz
                if (grigliaElencoVariabiliGlobali != null)
                {
                    // Every grid row is written in row order, prefixed with its zero-based row
                    // number. If the grid is null, the section holds only its header and closing
                    // line.
                    int n_righe = grigliaElencoVariabiliGlobali.RowCount;
                    for (int MyL = 0; MyL < n_righe; MyL++)
                    {
                        // A row looks like "0[##]<cell0>;;<cell2>;...;<cell10>".
                        MyS = MyL + "[##]";
                        MyS = MyS + grigliaElencoVariabiliGlobali.Rows[MyL].Cells[0].Value + ";";
                        // Column 1 is never read; its place is always an empty field.
                        MyS = MyS + ";";
                        MyS = MyS + grigliaElencoVariabiliGlobali.Rows[MyL].Cells[2].Value + ";";
                        MyS = MyS + grigliaElencoVariabiliGlobali.Rows[MyL].Cells[3].Value + ";";
                        MyS = MyS + grigliaElencoVariabiliGlobali.Rows[MyL].Cells[4].Value + ";";
                        MyS = MyS + grigliaElencoVariabiliGlobali.Rows[MyL].Cells[5].Value + ";";
                        MyS = MyS + grigliaElencoVariabiliGlobali.Rows[MyL].Cells[6].Value + ";";
                        MyS = MyS + grigliaElencoVariabiliGlobali.Rows[MyL].Cells[7].Value + ";";
                        MyS = MyS + grigliaElencoVariabiliGlobali.Rows[MyL].Cells[8].Value + ";";
                        MyS = MyS + grigliaElencoVariabiliGlobali.Rows[MyL].Cells[9].Value + ";";
                        // The last cell has no trailing separator, unlike most other records in
                        // the file.
                        MyS = MyS + grigliaElencoVariabiliGlobali.Rows[MyL].Cells[10].Value;
                        MyF.WriteLine(MyS);
                    }
                } // if (grigliaElencoVariabiliGlobali != null)

                // [#======================#]
                MyF.WriteLine("[#======================#]");


                //[#===== GRID  COST =====#]
                MyF.WriteLine("[#===== GRID  COST =====#]");

                // here we save the list that contains the costants to be written directly for each process
                // logic function as if it's an input. This costants are connected to the 'input' with
                // addess 11000-11015

                for (int MyL = 0; MyL < project.vp.list_costanti.Count; MyL++)
                {
                    // Constants are read by position with GetByIndex. Each line holds
                    // position[##]id;value;comma;
                    VarGlo.Costante tmp = (VarGlo.Costante)project.vp.list_costanti.GetByIndex(MyL);

                    MyS = MyL + "[##]";
                    MyS = MyS + tmp.id + ";";
                    MyS = MyS + tmp.value + ";";
                    MyS = MyS + tmp.comma + ";";
                    MyF.WriteLine(MyS);
                }



                //[#======================#]
                MyF.WriteLine("[#======================#]");

                //[#====== FUNCTION ======#]
                MyF.WriteLine("[#====== FUNCTION ======#]");





                // scrittura numero elementi in lista funzioni

                MyF.WriteLine("[##]" + project.vp.numeroIstruzioni + "[##]");



                // scrittura lista funzioni
                for (int i = 0; i < project.logiche.programma.istruzioni.Count; i++)
                {
                    // The function dump prefixes every line with the zero-based index i, while the
                    // 111 records above number from 1. The count line written before this loop
                    // comes from project.vp.numeroIstruzioni, not from istruzioni.Count.
                    istruz = (Istruzione)project.logiche.programma.istruzioni[i];

                    // This separator opens each instruction's block of eight lines: texts,
                    // settings, four inputs and two outputs.
                    MyF.WriteLine("[#----------------------#]");

                    // i     [##] comment [##] description [##] legenda
                    MyS = i + "[##]" + istruz.commento + "[##]" + istruz.descrizione + "[##]" + istruz.legenda;
                    // Comment, description and legenda are joined by "[##]"; legenda appears only
                    // in this section.
                    MyF.WriteLine(MyS);

                    // i[##]tipo;disable;timerbase;timerON;timerOFF[##]

                    MyS = i + "[##]" + istruz.tipo.ToString() + ";" + istruz.disable + ";" + istruz.tempoBase + ";"
                        + istruz.timerON.ToString() + ";" + istruz.timerOFF.ToString() + "[##]";
                    // Booleans are written through ToString as "True" or "False". The timers are
                    // written without the 0x8000 minutes flag, with the base kept as its own text
                    // field.
                    MyF.WriteLine(MyS);

                    // input 1
                    // i[##]input_visible;input_conSegnale;inputCostante;id;comma;valore;negato;costante[##]
                    MyS = i + "[##]inp1[##]"
                        + istruz.input_visible[0].ToString() + ";"
                        + istruz.ingressiBool[0].ToString() + ";"
                        + istruz.ingressiBool[0].ToString() + ";"
                        + istruz.input[0].ToString() + ";"
                        + istruz.commaInput[0].ToString() + ";"
                        + istruz.inputValueCost(0) + ";"
                        + istruz.input_negato[0].ToString() + ";"
                        + istruz.inputCostante[0].ToString() + "[##]";
                    // Each input line has eight fields: visibility, ingressiBool twice, id, comma,
                    // the value from inputValueCost, the negation flag and the constant flag.
                    MyF.WriteLine(MyS);

                    // input 2
                    // i[##]input_visible;input_conSegnale;inputCostante;id;comma;valore;negato;costante[##]
                    MyS = i + "[##]inp2[##]"
                        + istruz.input_visible[1].ToString() + ";"
                        + istruz.ingressiBool[1].ToString() + ";"
                        + istruz.ingressiBool[1].ToString() + ";"
                        + istruz.input[1].ToString() + ";"
                        + istruz.commaInput[1].ToString() + ";"
                        + istruz.inputValueCost(1) + ";"
                        + istruz.input_negato[1].ToString() + ";"
                        + istruz.inputCostante[1].ToString() + "[##]";
                    // Second input, written in the same field order as the first.
                    MyF.WriteLine(MyS);

                    // input 3
                    // i[##]input_visible;input_conSegnale;inputCostante;id;comma;valore;negato;costante[##]
                    MyS = i + "[##]inp3[##]"
                        + istruz.input_visible[2].ToString() + ";"
                        + istruz.ingressiBool[2].ToString() + ";"
                        + istruz.ingressiBool[2].ToString() + ";"
                        + istruz.input[2].ToString() + ";"
                        + istruz.commaInput[2].ToString() + ";"
                        + istruz.inputValueCost(2) + ";"
                        + istruz.input_negato[2].ToString() + ";"
                        + istruz.inputCostante[2].ToString() + "[##]";
                    // Third input, written in the same field order.
                    MyF.WriteLine(MyS);

                    // input 4
                    // i[##]input_visible;input_conSegnale;inputCostante;id;comma;valore;negato;costante[##]
                    MyS = i + "[##]inp4[##]"
                        + istruz.input_visible[3].ToString() + ";"
                        + istruz.ingressiBool[3].ToString() + ";"
                        + istruz.ingressiBool[3].ToString() + ";"
                        + istruz.input[3].ToString() + ";"
                        + istruz.commaInput[3].ToString() + ";"
                        + istruz.inputValueCost(3) + ";"
                        + istruz.input_negato[3].ToString() + ";"
                        + istruz.inputCostante[3].ToString() + "[##]";
                    // Fourth input, written in the same field order.
                    MyF.WriteLine(MyS);

                    // out1
                    // i[##]out1_visible;;usciteBool;id;comma;valore;negato;[##]
                    MyS = i + "[##]out1[##]"
                        + istruz.out1_visible.ToString() + ";;"
                        + istruz.usciteBool[0].ToString() + ";"
                        + istruz.out1.ToString() + ";"
                        + istruz.commaOut1.ToString() + ";;"
                        + istruz.out1_negato.ToString() + ";[##]";
                    // Output lines leave the value field empty and end with ";[##]", so they keep
                    // the same field count as the input lines.
                    MyF.WriteLine(MyS);

                    // out2
                    // i[##]out2_visible;;usciteBool;id;comma;valore;negato;[##]
                    MyS = i + "[##]out2[##]"
                        + istruz.out2_visible.ToString() + ";;"
                        + istruz.usciteBool[1].ToString() + ";"
                        + istruz.out2.ToString() + ";"
                        + istruz.commaOut2.ToString() + ";;"
                        + istruz.out2_negato.ToString() + ";[##]";
                    // The second output uses usciteBool[1] and commaOut2, in the same layout as
                    // out1.
                    MyF.WriteLine(MyS);

                }


                //[#======================#]
                MyF.WriteLine("[#======================#]");

                //[#===== CFG  OTHER =====#]
                MyF.WriteLine("[#===== CFG  OTHER =====#]");

                // Configuration lines are copied verbatim. No closing separator is written; the
                // CFG COMMA header follows directly.
                for (int i = 0; i < project.vp.cfgFile_section1.Count; i++)
                {
                    MyF.WriteLine((string)project.vp.cfgFile_section1.ToArray()[i]);
                }




                //[#===== CFG  COMMA =====#]
                MyF.WriteLine("[#===== CFG  COMMA =====#]");

                // here we order the list to the naming number, in this way if we had an empty variable
                // stored (naming == "") this would be put at the beginning, and if we are lucky to take
                // the first boolean we don't store the comment for this variable

                VarGlo.variabili().orderByAbsoluteAddresses();

                // MyK counts the comma lines written, so that the "125;COMMA" header appears once,
                // just before the first one.
                int MyK = 0;
                // The walk follows the order set by orderByAbsoluteAddresses just above.
                for (int MyL = 0; MyL < VarGlo.variabili().getNumberOfVariables(); MyL++)
                {
                    // The address text is expected before the first ';' of this string.
                    String nam = VarGlo.variabili().getAddressNameVariable(MyL);
                    // Variables with an empty address string are skipped entirely.
                    if (nam.Length > 0)
                    {
                        // Only logi_Z[0], the address part, is used from the split.
                        String[] logi_Z = nam.Split(new char[] { ';' });
                        uint logi_X = 0;
                        // On a parse failure logi_X stays 0, which fails the 4096 check below, so
                        // that variable is skipped.
                        uint.TryParse(logi_Z[0], out logi_X);

                        // A comma value of 0 means nothing is written for this variable.
                        uint logi_Y = VarGlo.variabili().getCommaVariable(MyL);
                        // this is to write in floating format ONLY the costants
                        if ((logi_Y > 0) && (logi_X >= 4096))
                        {
                            // When no variable qualifies, the section holds only its header and
                            // the closing line.
                            if (MyK == 0)
                            {
                                // Printed once, guarded by MyK == 0.
                                MyF.WriteLine("125;COMMA");
                            }
                            // For example, address "5000" with comma 2 writes "5000;2". Address
                            // 100 is skipped whatever its comma value.
                            MyF.WriteLine(logi_Z[0] + ";" + logi_Y);
                            // Counts written lines; after the first one the header is not
                            // repeated.
                            MyK++;
                        }
                    }
                }



                //[#======================#]
                MyF.WriteLine("[#======================#]");

                // Close flushes the buffered lines; until it runs, the file on disk may be
                // incomplete.
                MyF.Close();
            }
        }


        /// <summary>
        /// Rebuilds the menu state on every opening. It enables everything, finds the instruction
        /// behind the clicked panel, enables only the matching Modify group and then gates the Move
        /// entries by position. The posInList it stores is the index every later menu handler uses.
        /// </summary>
        private void contextMenuStripSinglePanel_Opened(object sender, EventArgs e)
        {
            // Stays empty when the sender is not a ContextMenuStrip, which leads to posInList -1
            // below.
            String s = "";
            clearFilterVariabili();

            int toolStripMenuItemMoveUp_index;
            int toolStripMenuItemMoveFirst_index;
            int toolStripMenuItemMoveDown_index;
            int toolStripMenuItemMoveLast_index = -1;

            // The instruction count, used to detect the last position for the Move entries.
            int last = project.logiche.programma.istruzioni.Count;

            // Re-enables every item, because a previous opening may have left some disabled.
            for (int i = 0; i < contextMenuStripSinglePanel.Items.Count; i++)
            {
                contextMenuStripSinglePanel.Items[i].Enabled = true;
            }


            ContextMenuStrip ContextMenuStrip_sender = sender as ContextMenuStrip;
            Control cont;
            if (ContextMenuStrip_sender != null)
            {
                // The source control is cast to LogicaBase, whose instruction number is treated as
                // 1-based by the decrement below.
                cont = ContextMenuStrip_sender.SourceControl;
                s = ((LogicaBase)cont).leggiNumeroIstruzione();
            }

            try
            {
                // TryParse sets 0 on failure. So "3" gives index 2, while "" gives 0 and then -1,
                // which marks "no instruction".
                Int32.TryParse(s, out posInList);
                posInList--;
                // Selected receives the 1-based number again, that is posInList + 1.
                this.Selected(posInList + 1);
            }
            catch (FormatException f)
            {
                VarGlo.tracciaEccezioni("GetLogicUserControl:contextMenuStripSinglePanel_Opened\r\n");
                this.textBoxTrace.Text = this.textBoxTrace.Text + f.ToString() + "\n";
                posInList = -1;
            }
            // instr is null when no valid index was found, so no Modify group is enabled.
            Istruzione instr = posInList > -1 ? (Istruzione)project.logiche.programma.istruzioni[posInList] : null;

            // All seven Modify groups start disabled; the switch below re-enables at most one of
            // them.
            this.toolStripMenuItemModifyMATSP.Enabled = false;
            this.toolStripMenuItemModifyMATEM.Enabled = false;
            this.toolStripMenuItemModifyLOGIC.Enabled = false;
            this.toolStripMenuItemModifyTIMER.Enabled = false;
            this.toolStripMenuItemModifyCONTR.Enabled = false;
            this.toolStripMenuItemModifyCOMPR.Enabled = false;
            this.toolStripMenuItemModifyF0000.Enabled = false;


            // Each type listed here enables exactly one group; a type not listed leaves all seven
            // disabled.
            if (instr != null)
            switch (instr.tipo)
            {
                case VarGlo.TIPO_ADD:
                case VarGlo.TIPO_SUB:
                case VarGlo.TIPO_MUL:
                case VarGlo.TIPO_DIV:
                case VarGlo.TIPO_AVG:
                case VarGlo.TIPO_MIN:
                case VarGlo.TIPO_MAX:
                case VarGlo.TIPO_SQR:
                case VarGlo.TIPO_LOG10:
                case VarGlo.TIPO_LOGN:
                case VarGlo.TIPO_EXP_E_X:
                case VarGlo.TIPO_EXP_X_Y:
                    this.toolStripMenuItemModifyMATEM.Enabled = true;
                    break;
                case VarGlo.TIPO_MIN_LATCH:
                case VarGlo.TIPO_MAX_LATCH:
                case VarGlo.TIPO_ROUND:
                case VarGlo.TIPO_SEL:
                case VarGlo.TIPO_RANGE_LIMIT:
                case VarGlo.TIPO_AVERAGE:
                    this.toolStripMenuItemModifyMATSP.Enabled = true;
                    break;
                case VarGlo.TIPO_TON:
                case VarGlo.TIPO_TOF:
                case VarGlo.TIPO_TIMR:
                    this.toolStripMenuItemModifyTIMER.Enabled = true;
                    break;
                case VarGlo.TIPO_CTU:
                case VarGlo.TIPO_CTD:
                    this.toolStripMenuItemModifyCONTR.Enabled = true;
                    break;
                case VarGlo.TIPO_AND:
                case VarGlo.TIPO_OR:
                case VarGlo.TIPO_XOR:
                case VarGlo.TIPO_NOR:
                case VarGlo.TIPO_SR:
                case VarGlo.TIPO_RS:
                case VarGlo.TIPO_F_TRIG:
                case VarGlo.TIPO_R_TRIG:
                    this.toolStripMenuItemModifyLOGIC.Enabled = true;
                    break;
                case VarGlo.TIPO_GT:
                case VarGlo.TIPO_LT:
                case VarGlo.TIPO_GE:
                case VarGlo.TIPO_LE:
                case VarGlo.TIPO_EQ:
                case VarGlo.TIPO_NE:
                    this.toolStripMenuItemModifyCOMPR.Enabled = true;
                    break;
                case VarGlo.TIPO_F0:
                    this.toolStripMenuItemModifyF0000.Enabled = true;
                    break;
                default:
                    break;
            }

            // With no valid index, the Move sub-items keep the enabled state set by the loop at
            // the top.
            if (posInList > -1)
            {
                // to enable/disable s1 tied to index position
                int index;
                // These lookups depend on the menu items' Name values being exactly these keys.
                index = this.contextMenuStripSinglePanel.Items.IndexOfKey("toolStripMenuItemMove");

            // Up and First are gated by position 0, and Down and Last by the last position. In a
            // one-instruction list, all four are disabled.
            ToolStripMenuItem move = this.contextMenuStripSinglePanel.Items[index] as ToolStripMenuItem;
            toolStripMenuItemMoveUp_index = move.DropDownItems.IndexOfKey("toolStripMenuItemMoveUp");
            toolStripMenuItemMoveFirst_index = move.DropDownItems.IndexOfKey("toolStripMenuItemMoveFirst");
            toolStripMenuItemMoveDown_index = move.DropDownItems.IndexOfKey("toolStripMenuItemMoveDown");
            toolStripMenuItemMoveLast_index = move.DropDownItems.IndexOfKey("toolStripMenuItemMoveLast");

            // no logic function can be moved up
            if (posInList == 0)
            {
                (this.contextMenuStripSinglePanel.Items[index] as ToolStripMenuItem).DropDownItems[toolStripMenuItemMoveUp_index].Enabled = false;
                (this.contextMenuStripSinglePanel.Items[index] as ToolStripMenuItem).DropDownItems[toolStripMenuItemMoveFirst_index].Enabled = false;
            }
            else
            {
                (this.contextMenuStripSinglePanel.Items[index] as ToolStripMenuItem).DropDownItems[toolStripMenuItemMoveUp_index].Enabled = true;
                (this.contextMenuStripSinglePanel.Items[index] as ToolStripMenuItem).DropDownItems[toolStripMenuItemMoveFirst_index].Enabled = true;
            }

            // no logic function can be moved down
            if (posInList == last - 1)
            {
                (this.contextMenuStripSinglePanel.Items[index] as ToolStripMenuItem).DropDownItems[toolStripMenuItemMoveDown_index].Enabled = false;
                (this.contextMenuStripSinglePanel.Items[index] as ToolStripMenuItem).DropDownItems[toolStripMenuItemMoveLast_index].Enabled = false;
            }
            else
            {
                (this.contextMenuStripSinglePanel.Items[index] as ToolStripMenuItem).DropDownItems[toolStripMenuItemMoveDown_index].Enabled = true;
                (this.contextMenuStripSinglePanel.Items[index] as ToolStripMenuItem).DropDownItems[toolStripMenuItemMoveLast_index].Enabled = true;
            }

            index = this.contextMenuStripSinglePanel.Items.IndexOfKey("toolStripMenuItemModify");
            ToolStripMenuItem modify = this.contextMenuStripSinglePanel.Items[index] as ToolStripMenuItem;

            }
        }

        /// <summary>
        /// Returns keyboard focus to tabControl1 once the menu closes.
        /// </summary>
        private void contextMenuStripSinglePanel_Closed(object sender, ToolStripDropDownClosedEventArgs e)
        {
            this.tabControl1.Select();
        }

        // 0.00	-	-	Add
        private void toolStripMenuItemAdd_Click(object sender, System.EventArgs e)
        {
            // Appends a new logic at the end of the list, independent of posInList, and then marks
            // the program modified.
            aggiungiLogicaInUltimaPosizione();
            project.logiche.programma.modificato = true;
            VarGlo.DatiLogiModificati = true;
        }


        private void toolStripMenuItemInsertBefore_Click(object sender, EventArgs e)
        {
            // Re-selects the right-clicked instruction by its 1-based number; insertNewLogic then
            // inserts before it when passed true.
            this.Selected(posInList + 1);
            this.insertNewLogic(true);
            project.logiche.programma.modificato = true;
            VarGlo.DatiLogiModificati = true;
        }

        private void toolStripMenuItemInsertAfter_Click(object sender, EventArgs e)
        {
            this.Selected(posInList + 1);
            // The argument false inserts after the selected instruction.
            this.insertNewLogic(false);
            project.logiche.programma.modificato=true;
            VarGlo.DatiLogiModificati = true;
        }


        private void toolStripMenuItemDuplicate_Click(object sender, EventArgs e)
        {
            // Relies on posInList set by the Opened handler.
            Istruzione logi = (Istruzione)project.logiche.programma.istruzioni[posInList];
            Istruzione logi2 = logi.DeepCopy();
            // The copy takes the original's index and the original shifts down. For example,
            // [A,B,C] with posInList 1 becomes [A,B',B,C].
            project.logiche.programma.istruzioni.Insert(posInList, logi2);

            // Recorded as an AGGIUNGI action at that index, with null as the previous item and the
            // copy as the new one.
            VarGlo.undoRedoLogiche.azione(UndoRedoLogicheAzioni.AGGIUNGI, posInList, null, logi2);

            project.logiche.programma.modificato=true;
            VarGlo.DatiLogiModificati = true;
            // aggiornaLogiche requests a redraw, and the scroll bar maximum follows the new count.
            project.logiche.aggiornaLogiche = true;
            aggiornaScrollBarMax();
        }

        private void toolStripMenuItemMoveUp_Click(object sender, EventArgs e)
        {
            // Move reports success. The flags and the selection change only when it returns true,
            // and posInList itself is not updated here.
            if(myOp.Move(posInList, posInList - 1))
            {
                project.logiche.programma.modificato=true;
                VarGlo.DatiLogiModificati = true;
                // After moving up, the item sits at index posInList - 1, whose 1-based number is
                // posInList.
                this.Selected(posInList);
            }
        }

        private void toolStripMenuItemMoveDown_Click(object sender, EventArgs e)
        {
            // Opened disables this entry for the last instruction.
            if(myOp.Move(posInList, posInList + 1))
            {
                project.logiche.programma.modificato=true;
                VarGlo.DatiLogiModificati = true;
                // After moving down, the item sits at index posInList + 1, whose 1-based number is
                // posInList + 2.
                this.Selected(posInList + 2);
            }
        }

        private void toolStripMenuItemMoveFirst_Click(object sender, EventArgs e)
        {
            muoviLogicaFirst(posInList);
        }

        /// <summary>
        /// numeroLogica is a zero-based index here, as the menu handler passes posInList.
        /// </summary>
        public void muoviLogicaFirst(int numeroLogica)
        {
            if (myOp.Move(numeroLogica, 0))
            {
                // Index 0 corresponds to the 1-based selection number 1.
                this.Selected(1);
                project.logiche.programma.modificato = true;
                VarGlo.DatiLogiModificati = true;
            }
        }

        private void toolStripMenuItemMoveLast_Click(object sender, EventArgs e)
        {
            muoviLogicaEnd(posInList);
        }

        public void muoviLogicaEnd(int numeroLogica)
        {
            // The last index is Count - 1, and its 1-based selection number is Count.
            if (myOp.Move(numeroLogica, project.logiche.programma.istruzioni.Count - 1))
            {
                this.Selected(project.logiche.programma.istruzioni.Count);
                project.logiche.programma.modificato = true;
                VarGlo.DatiLogiModificati = true;
            }
        }

        private void toolStripMenuItemDelete_Click(object sender, EventArgs e)
        {
            // The modified flags and the refresh are set whatever Delete does, since no result is
            // checked.
            myOp.Delete(posInList);
            project.logiche.programma.modificato=true;
            VarGlo.DatiLogiModificati = true;
            project.logiche.aggiornaLogiche = true;

            // Keeps the scroll range in step with the reduced count.
            aggiornaScrollBarMax();
        }



        // TOP
        private void toolStripMenuItemModifyLOGIC_Click(object sender, EventArgs e)
        {
            // Each group entry passes its REL_ constant; the leaf entries below pass single TIPO_
            // constants.
            toolStripMenu_selectTypeGroup(VarGlo.REL_LOGI, true);
        }
        /// <summary>
        /// The numbered entries map as follows: _3 selects TIPO_NOR, _4 selects TIPO_XOR, _1
        /// selects TIPO_AND and _2 selects TIPO_OR.
        /// </summary>
        private void toolStripMenuItemModifyLOGIC_3_Click(object sender, EventArgs e)
        {
            toolStripMenu_selectTypeOperation(VarGlo.TIPO_NOR);
        }
        private void toolStripMenuItemModifyLOGIC_4_Click(object sender, EventArgs e)
        {
            toolStripMenu_selectTypeOperation(VarGlo.TIPO_XOR);
        }
        private void toolStripMenuItemModifyLOGIC_SR_Click(object sender, EventArgs e)
        {
            toolStripMenu_selectTypeOperation(VarGlo.TIPO_SR);
        }

        private void toolStripMenuItemModifyLOGIC_RS_Click(object sender, EventArgs e)
        {
            toolStripMenu_selectTypeOperation(VarGlo.TIPO_RS);
        }
        private void toolStripMenuItemModifyLOGIC_R_TRIG_Click(object sender, EventArgs e)
        {
            toolStripMenu_selectTypeOperation(VarGlo.TIPO_R_TRIG);
        }

        private void toolStripMenuItemModifyLOGIC_F_TRIG_Click(object sender, EventArgs e)
        {
            toolStripMenu_selectTypeOperation(VarGlo.TIPO_F_TRIG);
        }

        private void toolStripMenuItemModifyLOGIC_1_Click(object sender, EventArgs e)
        {
            toolStripMenu_selectTypeOperation(VarGlo.TIPO_AND);
        }
        private void toolStripMenuItemModifyLOGIC_2_Click(object sender, EventArgs e)
        {
            toolStripMenu_selectTypeOperation(VarGlo.TIPO_OR);
        }

        /// <summary>
        /// Math group entry; its leaf handlers pass the matching math TIPO_ constants.
        /// </summary>
        private void toolStripMenuItemModifyMATEM_Click(object sender, EventArgs e)
        {
            toolStripMenu_selectTypeGroup(VarGlo.REL_MATH, true);
        }
        private void toolStripMenuItemModifyMATEM_ADD_Click(object sender, EventArgs e)
        {
            toolStripMenu_selectTypeOperation(VarGlo.TIPO_ADD);
        }
        private void toolStripMenuItemModifyMATEM_SUB_Click(object sender, EventArgs e)
        {
            toolStripMenu_selectTypeOperation(VarGlo.TIPO_SUB);
        }
        private void toolStripMenuItemModifyMATEM_MUL_Click(object sender, EventArgs e)
        {
            toolStripMenu_selectTypeOperation(VarGlo.TIPO_MUL);
        }
        private void toolStripMenuItemModifyMATEM_DIV_Click(object sender, EventArgs e)
        {
            toolStripMenu_selectTypeOperation(VarGlo.TIPO_DIV);
        }
        private void toolStripMenuItemModifyMATEM_AVG_Click(object sender, EventArgs e)
        {
            toolStripMenu_selectTypeOperation(VarGlo.TIPO_AVG);
        }
        private void toolStripMenuItemModifyMATEM_MIN_Click(object sender, EventArgs e)
        {
            toolStripMenu_selectTypeOperation(VarGlo.TIPO_MIN);
        }
        private void toolStripMenuItemModifyMATEM_MAX_Click(object sender, EventArgs e)
        {
            toolStripMenu_selectTypeOperation(VarGlo.TIPO_MAX);
        }
        private void toolStripMenuItemModifyMATEM_SQR_Click(object sender, EventArgs e)
        {
            toolStripMenu_selectTypeOperation(VarGlo.TIPO_SQR);
        }
        private void toolStripMenuItemModifyMATEM_LOG10_Click(object sender, EventArgs e)
        {
            toolStripMenu_selectTypeOperation(VarGlo.TIPO_LOG10);
        }
        private void toolStripMenuItemModifyMATEM_LOGN_Click(object sender, EventArgs e)
        {
            toolStripMenu_selectTypeOperation(VarGlo.TIPO_LOGN);
        }
        private void toolStripMenuItemModifyMATEM_EXP_E_X_Click(object sender, EventArgs e)
        {
            toolStripMenu_selectTypeOperation(VarGlo.TIPO_EXP_E_X);
        }
        private void toolStripMenuItemModifyMATEM_EXP_X_Y_Click(object sender, EventArgs e)
        {
            toolStripMenu_selectTypeOperation(VarGlo.TIPO_EXP_X_Y);
        }




        /// <summary>
        /// Special-math group entry.
        /// </summary>
        private void toolStripMenuItemModifyMATSP_Click(object sender, EventArgs e)
        {
            toolStripMenu_selectTypeGroup(VarGlo.REL_SPE, true);
        }

        private void toolStripMenuItemModifyMATSP_MIN_LATCH_Click(object sender, EventArgs e)
        {
            toolStripMenu_selectTypeOperation(VarGlo.TIPO_MIN_LATCH);
        }

        private void toolStripMenuItemModifyMATSP_MAX_LATCH_Click(object sender, EventArgs e)
        {
            toolStripMenu_selectTypeOperation(VarGlo.TIPO_MAX_LATCH);
        }

        /// <summary>
        /// The SH entry selects TIPO_ROUND.
        /// </summary>
        private void toolStripMenuItemModifyMATSP_SH_Click(object sender, EventArgs e)
        {
            toolStripMenu_selectTypeOperation(VarGlo.TIPO_ROUND);
        }

        private void toolStripMenuItemModifyMATSP_SEL_Click(object sender, EventArgs e)
        {
            toolStripMenu_selectTypeOperation(VarGlo.TIPO_SEL);
        }
        private void toolStripMenuItemModifyMATSP_RANGE_LIMIT_Click(object sender, EventArgs e)
        {
            toolStripMenu_selectTypeOperation(VarGlo.TIPO_RANGE_LIMIT);
        }
        private void toolStripMenuItemModifyMATSP_AVERAGE_Click(object sender, EventArgs e)
        {
            toolStripMenu_selectTypeOperation(VarGlo.TIPO_AVERAGE);
        }




        /// <summary>
        /// Timer group entry.
        /// </summary>
        private void toolStripMenuItemModifyTIMER_Click(object sender, EventArgs e)
        {
            toolStripMenu_selectTypeGroup(VarGlo.REL_TIM, true);
        }

        private void toolStripMenuItemModifyTIMER_TON_Click(object sender, EventArgs e)
        {
            toolStripMenu_selectTypeOperation(VarGlo.TIPO_TON);
        }

        /// <summary>
        /// TOFF selects TIPO_TOF, and BLINK below selects TIPO_TIMR.
        /// </summary>
        private void toolStripMenuItemModifyTIMER_TOFF_Click(object sender, EventArgs e)
        {
            toolStripMenu_selectTypeOperation(VarGlo.TIPO_TOF);
        }

        private void toolStripMenuItemModifyTIMER_BLINK_Click(object sender, EventArgs e)
        {
            toolStripMenu_selectTypeOperation(VarGlo.TIPO_TIMR);
        }


        /// <summary>
        /// Counter group entry, with CTU and CTD leaves.
        /// </summary>
        private void toolStripMenuItemModifyCONTR_Click(object sender, EventArgs e)
        {
            toolStripMenu_selectTypeGroup(VarGlo.REL_CONT, true);
        }

        private void toolStripMenuItemModifyCONTR_CTU_Click(object sender, EventArgs e)
        {
            toolStripMenu_selectTypeOperation(VarGlo.TIPO_CTU);
        }

        private void toolStripMenuItemModifyCONTR_CTD_Click(object sender, EventArgs e)
        {
            toolStripMenu_selectTypeOperation(VarGlo.TIPO_CTD);
        }

        /// <summary>
        /// Comparison group entry, with the six comparison types as leaves.
        /// </summary>
        private void toolStripMenuItemModifyCOMPR_Click(object sender, EventArgs e)
        {
            toolStripMenu_selectTypeGroup(VarGlo.REL_COMP, true);
        }
        private void toolStripMenuItemModifyCOMPR_GT_Click(object sender, EventArgs e)
        {
            toolStripMenu_selectTypeOperation(VarGlo.TIPO_GT);
        }
        private void toolStripMenuItemModifyCOMPR_LT_Click(object sender, EventArgs e)
        {
            toolStripMenu_selectTypeOperation(VarGlo.TIPO_LT);
        }
        private void toolStripMenuItemModifyCOMPR_GE_Click(object sender, EventArgs e)
        {
            toolStripMenu_selectTypeOperation(VarGlo.TIPO_GE);
        }
        private void toolStripMenuItemModifyCOMPR_LE_Click(object sender, EventArgs e)
        {
            toolStripMenu_selectTypeOperation(VarGlo.TIPO_LE);
        }
        private void toolStripMenuItemModifyCOMPR_EQ_Click(object sender, EventArgs e)
        {
            toolStripMenu_selectTypeOperation(VarGlo.TIPO_EQ);
        }
        private void toolStripMenuItemModifyCOMPR_NE_Click(object sender, EventArgs e)
        {
            toolStripMenu_selectTypeOperation(VarGlo.TIPO_NE);
        }



        /// <summary>
        /// The F0000 group has a single leaf, TIPO_F0.
        /// </summary>
        private void toolStripMenuItemModifyF0000_Click(object sender, EventArgs e)
        {
            toolStripMenu_selectTypeGroup(VarGlo.REL_F0Y, true);
        }

        private void toolStripMenuItemModifyF0000_F0_Click(object sender, EventArgs e)
        {
            toolStripMenu_selectTypeOperation(VarGlo.TIPO_F0);
        }



        private void toolStripMenu_selectTypeGroup(int tipo, bool set)
        {
            toolStripMenu_selectTypeOperation(24u);
        }
    }
}
