using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;


namespace Cfg_x850
{
    /// <summary>
    /// Holds one loaded logic program. Its instruction list is shared with the editor through
    /// `project.logiche.programma`, and its reading and writing state lives partly in this object
    /// and partly in `project.vp`.
    /// </summary>
    public class Programma
    {

        /// <summary>
        /// Trace output box set by connect. CheckProgram clears it on every call and
        /// Write/WriteLine append to it, so connect must be called with a TextBox before any of
        /// these run, or they throw a NullReferenceException.
        /// </summary>
        private TextBox tbTrace;
        /// <summary>
        /// Source of the shared program state (`vp`) and the editor state (`logiche`). It is set by
        /// connect or connectProject, and analizzaVariabili replaces it with the global manager.
        /// ReadProgram uses it before calling analizzaVariabili, so it must already be set at that
        /// point.
        /// </summary>
        private GetLogicPrjManager project;
        /// <summary>
        /// Ordered list of Istruzione objects, filled by ReadProgram, edited in place by
        /// addInstruction, and scanned by crossReference and WriteIstruction. Its position
        /// (0-based) plus one is the line number written into each 111 record.
        /// </summary>
        public ArrayList istruzioni = new ArrayList(); 
        private StreamReader sr;
        /// <summary>
        /// Current line in ReadProgram. For the version record it is rewritten before being stored,
        /// while the parsed fields in rigaSplit still come from the original text.
        /// </summary>
        private string riga;
        private string[] rigaSplit;
        /// <summary>
        /// Slot index into `project.vp.istruzioni` while reading. It advances only on the second
        /// 121 record after an instruction, which is the empty trailing 121 that CheckProgram
        /// writes after each 113 legend line. The 111, 112, first 121 and 113 lines of one
        /// instruction therefore all fill the same slot.
        /// </summary>
        private uint numeroLinea = 0;
        public ArrayList costanti = new ArrayList(); 
        /// <summary>
        /// Full path of the program file. When both path and program name are empty it is the
        /// single string "\\", which ReadProgram treats as a new program: the lists are cleared but
        /// no file is read.
        /// </summary>
        private string nomeFileProgetto = "";
        /// <summary>
        /// Reused for each optional CSV path in analizzaVariabili. Each assignment replaces the
        /// previous one, so after the method it holds the last path built.
        /// </summary>
        private string nomeFileVariabili = "";
        /// <summary>
        /// True once the description (first 121 record) of the current instruction has been taken.
        /// A 111 record resets it, and a 121 record seen while it is true advances to the next
        /// slot.
        /// </summary>
        private bool commentoRead = false;
        public bool modificato = false;
        /// <summary>
        /// Loop stop flag shared by the line-reading loops. Each ReadCompare loop sets it back to
        /// false before it starts, so no value carries over from an earlier call.
        /// </summary>
        private bool fine = false;
        /// <summary>
        /// Bit field from column 16 of a 111 record. The bits hold the input and output negations,
        /// and for non-timer types they also hold the constant/variable flags of the inputs and the
        /// time base.
        /// </summary>
        private uint negazioni;
        /// <summary>
        /// Version number taken from field 2 of a record starting with "0;". It is passed to
        /// controllaCompatibilitaIndirizziVariabili for every later 111 record, so it only affects
        /// instructions that come after that record in the file; before it, the value from the
        /// previous read (initially 0) is used.
        /// </summary>
        public int versioneProgrammaInLettura = 0;
        /// <summary>
        /// Powers of ten indexed by the number of decimal digits: entry i holds 10 to the power i,
        /// so entry 3 is 1000. It is filled once by the constructor.
        /// </summary>
        public int[] divisoreVirgola = new int[10];
        /// <summary>
        /// Program file lines built by CheckProgram. SaveProgram writes them verbatim to the
        /// program file, and ReadCompare111 takes its local 111 records from them, so both depend
        /// on CheckProgram having run first.
        /// </summary>
        public List<string> saving = new List<string>();

        //
        // Constructor
        //
        public Programma()
        {
            // val starts at 1 and is multiplied by 10 after each store, so the table becomes 1,
            // 10, 100 and so on up to 10^9 in entry 9.
            int i, val = 1, divisore = 10;
            for (i = 0; i < 10; i++)
            {
                divisoreVirgola[i] = val;
                val *= divisore;
            }
            // Registers the newly constructed instance as the global program, so code that goes
            // through VarGlo.programma reaches the most recently created Programma.
            VarGlo.programma = this;
        }


        /// <summary>
        /// Binds both the trace box and the project. This is the only place tbTrace is set, so
        /// CheckProgram and SaveProgram (unless it only saves variables) need this call beforehand.
        /// </summary>
        public void connect(TextBox tb, GetLogicPrjManager prj)
        {
            tbTrace = tb;
            project = prj;
        }

        /// <summary>
        /// Rebinds only the project. Any trace box connected earlier is kept.
        /// </summary>
        public void connectProject(GetLogicPrjManager prj)
        {
            project = prj;
        }

        /// <summary>
        /// Reloads all variable and text tables from the folder `path`. The project is taken again
        /// from the global manager, the default-variable dictionary, the variable DB and the cfg
        /// sections are emptied, and leggiCfgTarget refills them. Then the optional CSVs are read
        /// if present, in this order: user_ret_var, testi, testiDefault (embedded or standalone
        /// mode only) and lingua. Each later text file overwrites TestiExist, so it reflects the
        /// last of these files found.
        /// </summary>
        public void analizzaVariabili(string path)
        {
            // Replaces whatever connect set, so the rest of this object works on the global
            // project manager from here on.
            project = VarGlo.getLogicPrjManager;

            // Sections 1 to 3 are written back around the generated parts of cfg.csv by
            // SaveProgram. They are emptied here before the cfg is read again, so lines from an
            // earlier load do not pile up.
            project.vp.listVarsDefaultProject.Clear();
            VarGlo.variabili().variabiliDB.clear();
            project.vp.cfgFile_VarComma.Clear();
            project.vp.cfgFile_VarUnit.Clear();
            project.vp.cfgFile_section1.Clear();
            project.vp.cfgFile_section2.Clear();
            project.vp.cfgFile_section3.Clear();
            // The arc split mode is reset to 0, so if the cfg read does not set it, SaveProgram
            // writes record 180 with value 0.
            project.vp.cfgFile_arc_split_zero_mode = 0;

            // lettura file variabili
            VarGlo.variabili().leggiCfgTarget(path);

            VarGlo.variabili().LoadInitialization();
            VarGlo.variabili().LoadInitialization();


            // Each optional file is read only when it exists. If user_ret_var.csv is missing,
            // UserRetVar keeps its previous value.
            nomeFileVariabili = path + "\\user_ret_var.csv";
            if (File.Exists(nomeFileVariabili))
            {
                project.vp.UserRetVar = VarGlo.variabili().LoadStringFromFile(nomeFileVariabili);
            }


            // testi.csv is loaded first. In embedded or standalone mode its TestiExist result can
            // be replaced just below by the defaults file.
            nomeFileVariabili = path + "\\testi.csv";
            if (File.Exists(nomeFileVariabili))
            {
                project.vp.TestiExist = VarGlo.variabili().LoadNameFromFile(nomeFileVariabili, true);
            }

            // Both modes pick the same defaults file. In any other mode the path still holds
            // testi.csv, but the guarded block below is skipped.
            if (project.vp.EmbeddedMode()) nomeFileVariabili = path + "\\testiDefault.csv";
            if (project.vp.StandaloneMode()) nomeFileVariabili = path + "\\testiDefault.csv";
           
            if (project.vp.EmbeddedMode() || project.vp.StandaloneMode())
            {
                if (File.Exists(nomeFileVariabili))
                {
                    project.vp.TestiExist = VarGlo.variabili().LoadNameFromFile(nomeFileVariabili, true);
                    // The default variables are collected here. SaveProgram leaves out every
                    // variable whose address is a key of this dictionary when writing testi.csv,
                    // so default texts are not written into the project file.
                    project.vp.listVarsDefaultProject = VarGlo.variabili().getListTestiDefault();
                }
            }

            

            // lingua.csv is read last. When present, its result is the final value of TestiExist.
            nomeFileVariabili = path + "\\lingua.csv";
            if (File.Exists(nomeFileVariabili))
            {
                project.vp.TestiExist = VarGlo.variabili().LoadNameFromFile(nomeFileVariabili, true);
            }



        }



        //
        // Read the program into the control variables
        //
        public bool ReadProgram(string path, string program)
        {
            // Returns true only when the program file exists (or the empty-name case applies) and
            // every line was sorted without an exception. Any failure leaves the lines sorted so
            // far in the lists and returns false.
            bool ret = false;
            bool inizioProgramma = false;
            int n;
            // Uses project before analizzaVariabili reassigns it, so project must already be
            // connected when this runs.
            project.vp.numeroIstruzioni = 0;
            numeroLinea = 0;
            // With both arguments empty this builds "\\", which the existence check below accepts
            // as a new, empty program.
            nomeFileProgetto = path + "\\" + program;

            // The variable tables must be loaded before instructions are parsed, because each
            // instruction address goes through the variable compatibility check. Standalone mode
            // reads from the retained folder of the temporary working directory, which is the same
            // folder SaveProgram writes to outside embedded mode.
            if (VarGlo.vp.StandaloneMode()) analizzaVariabili(VarGlo.vp.temporaryUserPathAndFolderName + "\\.working\\retained"); else analizzaVariabili(path);

            // If the file is missing, nothing is cleared and the result stays false. The constant
            // alignment at the end still runs on the instructions already held.
            if (File.Exists(nomeFileProgetto) || (nomeFileProgetto=="\\"))
            {
                // All lists are emptied before sorting, so reading a program replaces the previous
                // one instead of merging with it.
                istruzioni.Clear();
                project.vp.list_costanti.Clear();
                project.vp.programFile_part1.Clear();
                project.vp.programFile_part2.Clear();
                project.vp.programFile_operations.Clear();
                ret = true;

                string[] R1=null;

               
                if (nomeFileProgetto != "\\")
                {
                    // The loaded path and name are set only when a real file is read. SaveProgram
                    // writes the program file only when the name is not empty.
                    project.vp.loadedProgramPath = path;
                    project.vp.loadedProgramName = program;
                    // The whole file is read at once with ISO-8859-1, the same encoding
                    // SaveProgram uses for writing.
                    R1 = File.ReadAllLines(nomeFileProgetto, Encoding.GetEncoding("iso-8859-1"));
                }

               

                if (R1 != null)
                {
                    try
                    {
                        // Sorting rules: a line containing ';' is sent by its first field to a
                        // record handler. A line without ';' goes to the header list until the
                        // program body has started, and to the tail list after that.
                        for (int iR1 = 0; iR1<R1.Length; iR1++)
                        {
                            riga = R1[iR1];
                            if (riga != null)
                            {
                                if (riga.Contains(";"))
                                {
                                    // A line that contains ';' always splits into at least two
                                    // fields, so field 1 exists for every case below. Instruction
                                    // records need 17 fields; a shorter one throws and ends the
                                    // read through the catch.
                                    rigaSplit = riga.Split(';');
                                    switch (rigaSplit[0])
                                    {
                                        // Records 100 and 102: field 1 equal to 1 goes to the
                                        // operations list, any other number to the tail, and a
                                        // non-numeric value to the header. For example "102;3;..."
                                        // ends up in the tail and "100;x;..." in the header.
                                        case "100":
                                        case "102":
                                            if (Int32.TryParse(rigaSplit[1], out n))
                                            {
                                                if (n == 1)
                                                {
                                                    project.vp.programFile_operations.Add(riga);

                                                }
                                                else
                                                {
                                                    project.vp.programFile_part2.Add(riga);
                                                }

                                            }
                                            else
                                            {
                                                project.vp.programFile_part1.Add(riga);
                                            }

                                            break;

                                       
                                        // Record 101: field 1 equal to 1 goes to the header. This
                                        // includes the "101;1;NAME;" marker that CheckProgram
                                        // looks for, so the marker is not written twice. Other
                                        // numbers go to the tail.
                                        case "101":
                                            if (Int32.TryParse(rigaSplit[1], out n))
                                            {
                                                if (n == 1)
                                                {
                                                    project.vp.programFile_part1.Add(riga);
                                                }
                                                else
                                                {
                                                    project.vp.programFile_part2.Add(riga);
                                                }

                                            }
                                            else
                                            {
                                                project.vp.programFile_part1.Add(riga);
                                            }
                                            break;

                                        // istruzione logica
                                        case "111":
                                            // Any 111 record marks the start of the program body,
                                            // so later lines without ';' go to the tail.
                                            inizioProgramma = true;
                                            // Only "111;1;" records are instructions. A 111 record
                                            // with another value in field 1 is kept as raw tail
                                            // text.
                                            if (rigaSplit[1] == "1")
                                            {
                                                commentoRead = false;

                                                // A new object is placed in the current slot. Any
                                                // object already there from an earlier read is
                                                // replaced, not merged.
                                                project.vp.istruzioni[numeroLinea] = new Istruzione();
                                                // Column 5 is the type, and bit 15 is the disable
                                                // flag. For example 32772 (0x8004) gives disable =
                                                // true and tipo = 4.
                                                project.vp.istruzioni[numeroLinea].tipo = Convert.ToUInt16(rigaSplit[5]);
                                                // 31/05/2019
                                                // Check disable 
                                                if ((project.vp.istruzioni[numeroLinea].tipo & 0x8000) != 0) project.vp.istruzioni[numeroLinea].disable = true; else project.vp.istruzioni[numeroLinea].disable = false;
                                                project.vp.istruzioni[numeroLinea].tipo = (project.vp.istruzioni[numeroLinea].tipo & 0x7fff);


                                                // Columns 6 to 9 are the four inputs and column 10
                                                // is the first output. Each address is passed
                                                // through the compatibility check together with the
                                                // version read from the "0;" record.
                                                project.vp.istruzioni[numeroLinea].input[0] = VarGlo.variabili().controllaCompatibilitaIndirizziVariabili(Convert.ToUInt16(rigaSplit[6]),versioneProgrammaInLettura);
                                                project.vp.istruzioni[numeroLinea].input[1] = VarGlo.variabili().controllaCompatibilitaIndirizziVariabili(Convert.ToUInt16(rigaSplit[7]), versioneProgrammaInLettura);
                                                project.vp.istruzioni[numeroLinea].input[2] = VarGlo.variabili().controllaCompatibilitaIndirizziVariabili(Convert.ToUInt16(rigaSplit[8]), versioneProgrammaInLettura);
                                                project.vp.istruzioni[numeroLinea].input[3] = VarGlo.variabili().controllaCompatibilitaIndirizziVariabili(Convert.ToUInt16(rigaSplit[9]), versioneProgrammaInLettura);
                                                project.vp.istruzioni[numeroLinea].out1 = VarGlo.variabili().controllaCompatibilitaIndirizziVariabili(Convert.ToUInt16(rigaSplit[10]), versioneProgrammaInLettura);
                                                // Two column layouts exist. The logic and timer
                                                // types (0 to 3 and 32 to 35) use columns 11 and 12
                                                // as ON/OFF times. All other types use column 11 as
                                                // the second output and take the constant flags and
                                                // the time base from the bit field.
                                                switch (project.vp.istruzioni[numeroLinea].tipo)
                                                {
                                                    // And,Or,Nor,Nand
                                                    case 0:
                                                    case 1:
                                                    case 2:
                                                    case 3:
                                                    case 32:
                                                    case 33:
                                                    case 34:
                                                    case 35:
                                                        // For these types an input is a constant exactly
                                                        // when its address is 0. No constant bits are read
                                                        // from the bit field.
                                                        if (project.vp.istruzioni[numeroLinea].input[0] == 0) project.vp.istruzioni[numeroLinea].inputCostante[0] = true; else project.vp.istruzioni[numeroLinea].inputCostante[0] = false;
                                                        if (project.vp.istruzioni[numeroLinea].input[1] == 0) project.vp.istruzioni[numeroLinea].inputCostante[1] = true; else project.vp.istruzioni[numeroLinea].inputCostante[1] = false;
                                                        if (project.vp.istruzioni[numeroLinea].input[2] == 0) project.vp.istruzioni[numeroLinea].inputCostante[2] = true; else project.vp.istruzioni[numeroLinea].inputCostante[2] = false;
                                                        if (project.vp.istruzioni[numeroLinea].input[3] == 0) project.vp.istruzioni[numeroLinea].inputCostante[3] = true; else project.vp.istruzioni[numeroLinea].inputCostante[3] = false;

                                                        project.vp.istruzioni[numeroLinea].timerON = Convert.ToUInt16(rigaSplit[11]);
                                                        // Bit 15 of the ON time selects minutes and is then
                                                        // removed. For example 32773 (0x8005) gives minutes
                                                        // and an ON time of 5.
                                                        if ((project.vp.istruzioni[numeroLinea].timerON & 0x8000) != 0) project.vp.istruzioni[numeroLinea].tempoBase = project.vp.getString("logUC.logic.minutes"); else project.vp.istruzioni[numeroLinea].tempoBase = project.vp.getString("logUC.logic.seconds");
                                                        project.vp.istruzioni[numeroLinea].timerON &= 0x7FFF;
                                                            
                                                        project.vp.istruzioni[numeroLinea].timerOFF = Convert.ToUInt16(rigaSplit[12]);
                                                        // Bit 15 of the OFF time is discarded. The time base
                                                        // comes only from the ON time, while CheckProgram
                                                        // sets bit 15 on both when saving minutes.
                                                        project.vp.istruzioni[numeroLinea].timerOFF &= 0x7FFF;

                
                                                       
                                                        // Bits 0x8000, 0x4000, 0x2000 and 0x1000 negate
                                                        // inputs 0 to 3, and 0x800 negates the output. For
                                                        // example 0x9800 negates input 0, input 3 and the
                                                        // output.
                                                        negazioni = Convert.ToUInt16(rigaSplit[16]);
                                                        if ((negazioni & 0x8000) == 0) project.vp.istruzioni[numeroLinea].input_negato[0] = false; else project.vp.istruzioni[numeroLinea].input_negato[0] = true;
                                                        if ((negazioni & 0x4000) == 0) project.vp.istruzioni[numeroLinea].input_negato[1] = false; else project.vp.istruzioni[numeroLinea].input_negato[1] = true;
                                                        if ((negazioni & 0x2000) == 0) project.vp.istruzioni[numeroLinea].input_negato[2] = false; else project.vp.istruzioni[numeroLinea].input_negato[2] = true;
                                                        if ((negazioni & 0x1000) == 0) project.vp.istruzioni[numeroLinea].input_negato[3] = false; else project.vp.istruzioni[numeroLinea].input_negato[3] = true;


                                                        if ((negazioni & 0x800) == 0) project.vp.istruzioni[numeroLinea].out1_negato = false; else project.vp.istruzioni[numeroLinea].out1_negato = true;
                              
                                                        break;
                                                    default:
                                                        // For non-timer types column 11 is the second output
                                                        // address. It is stored as read, without the
                                                        // compatibility check applied to the other
                                                        // addresses.
                                                        project.vp.istruzioni[numeroLinea].out2 = Convert.ToUInt16(rigaSplit[11]);
                                                        negazioni = Convert.ToUInt16(rigaSplit[16]);

                                                        // The sense is inverted: a set bit means the input
                                                        // is a variable, a clear bit means it is a constant.
                                                        // This matches CheckProgram, which sets 0x80 when
                                                        // input 0 is not constant. For example 0x00C0 makes
                                                        // inputs 0 and 1 variables and inputs 2 and 3
                                                        // constants.
                                                        if ((negazioni & 0x0080) == 0) project.vp.istruzioni[numeroLinea].inputCostante[0] = true; else project.vp.istruzioni[numeroLinea].inputCostante[0] = false;
                                                        if ((negazioni & 0x0040) == 0) project.vp.istruzioni[numeroLinea].inputCostante[1] = true; else project.vp.istruzioni[numeroLinea].inputCostante[1] = false;
                                                        if ((negazioni & 0x0020) == 0) project.vp.istruzioni[numeroLinea].inputCostante[2] = true; else project.vp.istruzioni[numeroLinea].inputCostante[2] = false;
                                                        if ((negazioni & 0x0010) == 0) project.vp.istruzioni[numeroLinea].inputCostante[3] = true; else project.vp.istruzioni[numeroLinea].inputCostante[3] = false;

                                                        if ((negazioni & 0x8000) == 0) project.vp.istruzioni[numeroLinea].input_negato[0] = false; else project.vp.istruzioni[numeroLinea].input_negato[0] = true;
                                                        if ((negazioni & 0x4000) == 0) project.vp.istruzioni[numeroLinea].input_negato[1] = false; else project.vp.istruzioni[numeroLinea].input_negato[1] = true;
                                                        if ((negazioni & 0x2000) == 0) project.vp.istruzioni[numeroLinea].input_negato[2] = false; else project.vp.istruzioni[numeroLinea].input_negato[2] = true;
                                                        if ((negazioni & 0x1000) == 0) project.vp.istruzioni[numeroLinea].input_negato[3] = false; else project.vp.istruzioni[numeroLinea].input_negato[3] = true;


                                                        if ((negazioni & 0x800) == 0) project.vp.istruzioni[numeroLinea].out1_negato = false; else project.vp.istruzioni[numeroLinea].out1_negato = true;
                                                        // Bit 0x400 negates the second output, which exists
                                                        // only in this layout.
                                                        if ((negazioni & 0x400) == 0) project.vp.istruzioni[numeroLinea].out2_negato = false; else project.vp.istruzioni[numeroLinea].out2_negato = true;

                                                        // Bit 0x100 selects minutes for the non-timer
                                                        // layout. The localized "minutes" or "seconds"
                                                        // string is stored, and CheckProgram later compares
                                                        // against that same string.
                                                        if ((negazioni & 0x100) != 0) project.vp.istruzioni[numeroLinea].tempoBase = project.vp.getString("logUC.logic.minutes"); else project.vp.istruzioni[numeroLinea].tempoBase = project.vp.getString("logUC.logic.seconds");                                                      
                                                        break;

                                                }


                                                // The same object ends up both in the
                                                // `project.vp.istruzioni` slot and appended to the
                                                // local list. The raw line is also kept in the
                                                // operations list, and the instruction count grows
                                                // by one.
                                                project.vp.programFile_operations.Add(riga);
                                                istruzioni.Add(project.vp.istruzioni[numeroLinea]);
                                                project.vp.numeroIstruzioni++;
                                            }
                                            else
                                            {
                                                project.vp.programFile_part2.Add(riga);
                                                inizioProgramma = true;
                                            }


                                            break;
                                        case "112":
                                            inizioProgramma = true;
                                            // Record 112 carries the comment in field 3, after the
                                            // "112;;======;" prefix that CheckProgram writes. It
                                            // applies to the current slot, so it must follow its
                                            // 111 record.
                                            project.vp.istruzioni[numeroLinea].commento = rigaSplit[3];
                                            project.vp.programFile_operations.Add(riga);
                                            break;


                                        // 130;index;r1;r2;                                        
                                        case "130":
                                            inizioProgramma = true;
                                            // Record 130 is "130;index;value;decimals;".
                                            // Non-numeric fields throw and end the read through
                                            // the catch. A repeated index is ignored by
                                            // aggiungiCostante, so the first occurrence wins.
                                            aggiungiCostante(Convert.ToInt32(rigaSplit[1]), Convert.ToInt32(rigaSplit[2]), Convert.ToInt32(rigaSplit[3]));
                                            project.vp.programFile_operations.Add(riga);
                                            break;

                                        // linee di descrizione e legenda
                                        case "121":
                                            inizioProgramma = true;
                                            // The first 121 record after a 111 is the description.
                                            // The next one advances to the next slot. With the
                                            // layout CheckProgram writes (111, 112, 121 with text,
                                            // 113, empty 121), each instruction takes exactly one
                                            // step.
                                            if (commentoRead == false)
                                            {
                                                if (rigaSplit.Length > 1)
                                                {
                                                    // The description is everything left after the
                                                    // "121;" text is removed from the line.
                                                    project.vp.istruzioni[numeroLinea].descrizione = riga.Replace(rigaSplit[0] + ";", "");
                                                }
                                                else
                                                {
                                                    project.vp.istruzioni[numeroLinea].descrizione = "";
                                                }
                                                commentoRead = true;
                                            }
                                            else numeroLinea++;
                                            project.vp.programFile_operations.Add(riga);
                                            break;
                                        case "113":
                                            inizioProgramma = true;
                                            if (rigaSplit.Length > 1)
                                            {
                                                // Record 113 is the legend. Its text, without the
                                                // record code, is stored on the current slot.
                                                project.vp.istruzioni[numeroLinea].legenda = riga.Replace(rigaSplit[0] + ";", "");
                                            }
                                            else
                                            {
                                                project.vp.istruzioni[numeroLinea].legenda = "";
                                            }
                                            project.vp.programFile_operations.Add(riga);
                                            break;
                                        default:
                                            // The version record is stored with a fixed version
                                            // text, while field 2 of the original line becomes the
                                            // version used for address checks. A record with only
                                            // "0;" has no field 2, so it throws and ends the read.
                                            if (riga.StartsWith("0;"))
                                            {
                                                riga = "0;VERSION;" + 160u.ToString() + ";";
                                                Int32.TryParse(rigaSplit[2], out versioneProgrammaInLettura);
                                            }

                                            

                                            // A numeric code of 200 or more goes to the tail and
                                            // starts the program body. Lower or non-numeric codes,
                                            // for example "2;VERSION;...", go to the header.
                                            if (Int32.TryParse(rigaSplit[0], out n))
                                            {
                                                if (n >= 200)
                                                {
                                                    project.vp.programFile_part2.Add(riga);
                                                    inizioProgramma = true;
                                                }
                                                else
                                                {
                                                    project.vp.programFile_part1.Add(riga);
                                                }

                                            }
                                            else
                                            {
                                                project.vp.programFile_part1.Add(riga);
                                            }

                                            break;
                                    }
                                }
                                else
                                {
                                    // A line without ';' that is a number of 200 or more also
                                    // starts the body. Before that, any other such line goes to
                                    // the header.
                                    if (inizioProgramma == false)
                                    {
                                        if (Int32.TryParse(riga, out n))
                                        {
                                            if (n >= 200)
                                            {
                                                project.vp.programFile_part2.Add(riga);
                                                inizioProgramma = true;
                                            }
                                            else project.vp.programFile_part1.Add(riga);
                                        }
                                        else project.vp.programFile_part1.Add(riga);
                                    }
                                    else
                                    {
                                        project.vp.programFile_part2.Add(riga);
                                    }

                                }
                            }
                            else
                            {
                                fine = true;
                            }
                        }

                    }
                    catch
                    {
                        // Any exception while sorting is logged with the path and program name,
                        // and the result becomes false. Lines sorted before the error remain in
                        // the lists.
                        VarGlo.tracciaEccezioni("Programma:ReadProgram path = " + path + " program = " + program + "\r\n");
                        ret = false;
                    }
                }
            }
            // Runs on every call, even when the file was missing or parsing failed. It fills the
            // display values of constant inputs from the 130 table just read.
            allineaCostantiInLettura();

            return ret;
        }


        /// <summary>
        /// Writes testi.csv, cfg.csv, lingua.csv and, when a program is loaded, the program file.
        /// The current files are first renamed to .bck. retResult only controls the confirmation
        /// box. The method returns true whenever it finishes, while file errors are not caught here
        /// and reach the caller.
        /// </summary>
        public bool SaveProgram(bool retResult)
        {

            bool ret = true;
            string nome_cfg_education,nome_cfg_medium,nome_cfg_advanced;
            string nome_cfg_bck_education, nome_cfg_bck_medium, nome_cfg_bck_advanced;
            string socName, PlcName, nameEnd, name56;
            string temp, nomefile;
            string[] separator=null;
            uint address;
            string valueString= "";
            int cntComma = 0;
            int cntUnit = 0;

            string listPath = "", time="";

            // The program lines are rebuilt unless only variables are being saved. In that case
            // `saving` keeps the lines from the last CheckProgram call, and those are what get
            // written to the program file below.
            if (!project.vp.isOnlyVariables)
            {
                CheckProgram();
            }

            // testi.csv receives the variable records and cfg.csv the configuration sections, each
            // with a .bck backup of the previous file.
            nome_cfg_education = "testi.csv";
            nome_cfg_medium = "cfg.csv";
            nome_cfg_bck_education = "testi.bck";
            nome_cfg_bck_medium = "cfg.bck";

            


            // In embedded mode the files sit next to the loaded program. Otherwise they go to the
            // retained folder of the temporary working directory, which ReadProgram reads in
            // standalone mode.
            if (VarGlo.vp.EmbeddedMode())
            {
                socName = project.vp.loadedProgramPath + "/" + nome_cfg_education;
                PlcName = project.vp.loadedProgramPath + "/" + nome_cfg_medium;
                 nameEnd = project.vp.loadedProgramPath + "/" + nome_cfg_bck_education;
                 name56 = project.vp.loadedProgramPath + "/" + nome_cfg_bck_medium;
            }
            else
            {
                socName = project.vp.temporaryUserPathAndFolderName + "/.working/retained/" + nome_cfg_education;
                PlcName = project.vp.temporaryUserPathAndFolderName + "/.working/retained/" + nome_cfg_medium;
                 nameEnd = project.vp.temporaryUserPathAndFolderName + "/.working/retained/" + nome_cfg_bck_education;
                 name56 = project.vp.temporaryUserPathAndFolderName + "/.working/retained/" + nome_cfg_bck_medium;
            }

            // The old backups are deleted first and the current files are renamed to .bck.
            // A current file that does not exist yet is not moved.
            File.Delete(nameEnd);
            // File.Delete does not throw when the file is missing, so a first save with no earlier
            // backup still goes through.
            File.Delete(name56);
            if (File.Exists(socName)) File.Move(socName, nameEnd);
            if (File.Exists(PlcName)) File.Move(PlcName, name56);

            if (VarGlo.vp.EmbeddedMode())
            {
                File.Delete(socName);
                File.Delete(PlcName);
            }

            // Both writers overwrite their target (append = false) and use ISO-8859-1, matching
            // ReadProgram and analizzaVariabili.
            StreamWriter sw = new StreamWriter(socName, false, Encoding.GetEncoding("iso-8859-1"));
            StreamWriter swCfg = new StreamWriter(PlcName, false, Encoding.GetEncoding("iso-8859-1"));


            // 24/06/2019
            // STORE section1
            // per salvare le tayole di testo
            for (int i = 0; i < project.vp.cfgFile_section1.ToArray().Length; i++)
            {
                // Section 1 is copied first, verbatim, as it was read from the last cfg load.
                swCfg.WriteLine(project.vp.cfgFile_section1.ToArray()[i]);
            }



            // Sorting puts variables in address order before the three passes below. All three use
            // the same index i, so testi.csv, the comma block and the unit block list variables in
            // the same order.
            VarGlo.variabili().orderByAbsoluteAddresses();


            // The count is taken after sorting and applies to all three passes.
            int numeroVariabili = VarGlo.variabili().getNumberOfVariables();

            // The list of comma lines is rebuilt from what is written here. ReadCompareComma
            // compares it against the target, so that comparison reflects the last save.
            project.vp.listaComma_actual.Clear();

            // Intestazione
            sw.WriteLine("0;PROGRAM VER 1");
            // The testi.csv header carries the target's maximum version rather than the version
            // read from the file.
            sw.WriteLine("2;VERSION;" + project.vp.targetMaxVersion + ";");
            sw.WriteLine("3;MAC;00:00:00:00:00:00;");


            //Variabili
            for (int i = 0; i < numeroVariabili; i++)
            {

                // Each record's first field is the address. Empty records are skipped, and records
                // whose address is in the default-variable dictionary are left out. An address
                // that fails to parse becomes 0.
                nomefile =  VarGlo.variabili().getAddressNameVariable(i);
                if (nomefile.Length > 0)
                {
                    separator = nomefile.Split(';');


                    address = 0;
                    UInt32.TryParse(separator[0], out address);

                    if (!project.vp.listVarsDefaultProject.ContainsKey(address))
                    {
                        sw.WriteLine(nomefile);
                    }

                }
            }

            //Virgole
            for (int i = 0; i < numeroVariabili; i++)
            {
                nomefile = VarGlo.variabili().getAddressNameVariable(i);
                if (nomefile.Length > 0)
                {
                    separator = nomefile.Split(';');


                    // A non-zero decimal count produces a line "address;decimals", for example
                    // "4100;2". The "125;COMMA" header is written only before the first such line,
                    // so with no decimals there is no header.
                    address = VarGlo.variabili().getCommaVariable(i);
                    if (address != 0)
                    {
                        if (cntComma == 0)
                        {
                            swCfg.WriteLine("125;COMMA");
                        }                       
                        temp = separator[0] + ";"+address;
                        swCfg.WriteLine(temp);
                        project.vp.listaComma_actual.Add(temp);
                        cntComma++;
                    }

                }
            }


            //Unita'de misura
            for (int i = 0; i < numeroVariabili; i++)
            {
                nomefile = VarGlo.variabili().getAddressNameVariable(i);
                if (nomefile.Length > 0)
                {
                    separator = nomefile.Split(';');

                    // Units work the same way: "127;MEASURE UNIT" is written only before the first
                    // non-empty unit, followed by lines such as "4100;bar".
                    valueString = VarGlo.variabili().getUnitVariable(i);
                    if (valueString != "")
                    {
                        if (cntUnit == 0)
                        {
                            swCfg.WriteLine("127;MEASURE UNIT");
                        }
                        temp = separator[0]+";"+valueString;
                        swCfg.WriteLine(temp);
                        cntUnit++;
                    }

                }
            }



            // 24/06/2019, lasciate
            for (int i = 0; i < project.vp.cfgFile_section2.ToArray().Length; i++)
            {
                // Order in cfg.csv: section 1, commas, units, section 2, alarm lines, record 180,
                // section 3.
                swCfg.WriteLine(project.vp.cfgFile_section2.ToArray()[i]);
            }

            // Allarmi utente e dei loop: la lettura del cfg li toglie dalle sezioni, qui si riscrivono dalle liste
            foreach (string riga in righeAllarmi())
            {
                swCfg.WriteLine(riga);
            }

            // 17/07/2019, lasciate
            swCfg.WriteLine("180;ARC_SPLIT_ZERO_MODE;" + project.vp.cfgFile_arc_split_zero_mode);

            for (int i = 0; i < project.vp.cfgFile_section3.ToArray().Length; i++)
            {
                swCfg.WriteLine(project.vp.cfgFile_section3.ToArray()[i]);
            }

            // Closing flushes both files. Nothing above catches an exception, so an error while
            // writing leaves them open until they are collected.
            sw.Close();
            swCfg.Close();

            // lingua.csv: descrizioni degli allarmi utente (1;indirizzo;testo) e le altre righe lette con il programma
            List<string> lingua = new List<string>();
            // lingua.csv starts with the same three header lines as testi.csv.
            lingua.Add("0;PROGRAM VER 1");
            lingua.Add("2;VERSION;" + project.vp.targetMaxVersion + ";");
            lingua.Add("3;MAC;00:00:00:00:00:00;");
            // Each inserted user alarm with a non-empty description gets a line "1;address;text",
            // where the address is 0xb000 plus the alarm index, written in decimal. For example
            // index 3 gives 45059.
            Alarm[] allarmi = VarGlo.variabili().alarmList.list;
            for (int i = 0; i < allarmi.Length; i++)
            {
                if (allarmi[i].Inserted && allarmi[i].Description != "")
                    lingua.Add("1;" + (0xb000 + i) + ";" + allarmi[i].Description);
            }
            // Other lingua lines kept from the last read are appended unchanged after the alarm
            // descriptions.
            lingua.AddRange(project.vp.linguaFile_section);
            // lingua.csv goes into the same folder as testi.csv and is overwritten without a .bck
            // backup.
            File.WriteAllLines(Path.GetDirectoryName(socName) + "/lingua.csv", lingua, Encoding.GetEncoding("iso-8859-1"));



            // The program file is written only when ReadProgram loaded a named file. A new program
            // started with empty names skips this block.
            if (project.vp.loadedProgramName != "")
            {
                nomefile = project.vp.loadedProgramName;
                // The backup name is the program name with ".csv" replaced by ".bck", in the
                // folder of the loaded program.
                string nome2 = project.vp.loadedProgramName.Replace(".csv", ".bck");

                String filename1 = project.vp.loadedProgramPath + "/" + nomefile;
                String filename2 = project.vp.loadedProgramPath + "/" + nome2;
                File.Delete(filename2);
                if (File.Exists(filename1)) File.Move(filename1, filename2);
                StreamWriter sw2 = new StreamWriter(filename1,false, Encoding.GetEncoding("iso-8859-1"));

                // The lines are written in the order CheckProgram built them: header, name marker,
                // instructions, constants, tail.
                for (int i = 0; i < saving.ToArray().Length; i++)
                {
                    sw2.WriteLine(saving.ToArray()[i]);
                }
                sw2.Close();
            
            }



            // The confirmation box is shown only when the caller asks for it. The return value is
            // the same either way.
            if (retResult) MessageBox.Show(project.vp.getString("msgbox.prog.saving.executed"));
            ret = true;

            return ret;
        }


        //
        //Righe 147/148 (ack) e 157/158 (livello) degli allarmi utente, 175 (abilitazioni) e 179 degli allarmi dei loop,
        //nel formato che leggono VarGlo.ElaboraAllarmiDaCfg e VarGlo.ElaboraAllarmeLoopDaCfg
        //
        private List<string> righeAllarmi()
        {
            // Builds the alarm records in the same order SaveProgram writes them: user alarm ack
            // flags (147, 148), user alarm levels (157, 158), loop enable flags (175), then one
            // 179 record per loop alarm.
            List<string> righe = new List<string>();
            Alarm[] utente = VarGlo.variabili().alarmList.list;
            // The 147 record always declares 125 and lists the flags of alarms 0 to 124 as 1 or 0.
            righe.Add("147;ALARM_TYPE;125;" + string.Join(";", utente.Take(125).Select(a => a.Ack ? "1" : "0")));
            // The 148 record declares the full list length and then lists the flags from index 126
            // on. With 250 alarms it reads "148;ALARM_TYPE;250;" followed by 124 flags.
            righe.Add("148;ALARM_TYPE;" + utente.Length + ";" + string.Join(";", utente.Skip(126).Select(a => a.Ack ? "1" : "0")));
            // The level records mirror the ack records, with each level written as its integer
            // text.
            righe.Add("157;ALARM_LEVEL;125;" + string.Join(";", utente.Take(125).Select(a => a.Level.ToString())));
            righe.Add("158;ALARM_LEVEL;" + utente.Length + ";" + string.Join(";", utente.Skip(126).Select(a => a.Level.ToString())));
            AlarmLoop[] loop = project.vp.alarmLoopList.list;
            // One 1 or 0 per loop alarm, in list order, with a trailing ';'.
            righe.Add("175;ABIL_ALARM_PID;" + string.Join(";", loop.Select(a => a.Enable ? "1" : "0")) + ";");
            for (int i = 0; i < loop.Length; i++)
            {
                AlarmLoop a = loop[i];
                // RIT is DelayM times 60 plus DelayS, so 2 and 15 give 135. Each boolean is
                // written as 1 or 0 after its tag.
                righe.Add("179;ALARM;" + i + ";REF;" + a.Ref + ";SOG;" + a.Thr + ";INV;" + (a.AlInv ? 1 : 0) + ";REL;" + (a.AlRel ? 1 : 0)
                    + ";SIM;" + (a.AlSim ? 1 : 0) + ";DIS;" + (a.AlDis ? 1 : 0) + ";RIT;" + (a.DelayM * 60 + a.DelayS) + ";IST;" + a.Hyst
                    + ";ALM;" + a.RefAl + ";OUT;" + a.RefOut + ";REL_REF;" + a.RefRel + ";");
            }
            // A new list is returned on each call, so repeated saves do not pile up lines.
            return righe;
        }

        //
        //Aggiorna il programma da salvare controllando che tutto sia congruente
        //
        public void CheckProgram()
        {
            // Rebuilds `saving` in the layout ReadProgram parses: header lines with the version
            // rewritten, the name marker, five lines per instruction (111, 112, 121, 113, empty
            // 121), the 130 constants, then the tail. It also changes the instructions: negation
            // is cleared on zero inputs, and constant inputs are renumbered into the 130 table.
            Istruzione IST;
            string valueString;

            string t = "";
            bool fineIntestazione = false;

            string comm = "";

            // tbTrace must have been set by connect, otherwise this throws before anything is
            // built.
            tbTrace.Clear();

            // saving is rebuilt from scratch on every call.
            saving.Clear();





            // copia del testo intestazione
            for (int i = 0; i < project.vp.programFile_part1.Count; i++)
            {
                valueString = project.vp.programFile_part1[i];
                // Every header line starting with "0;VERSION;" is replaced with the target's
                // maximum version, including the line ReadProgram normalized when reading.
                if (valueString.StartsWith("0;VERSION;"))
                {
                    valueString = "0;VERSION;" +  project.vp.targetMaxVersion.ToString() + ";";
                }
                // Detects the name marker so that it is not added a second time below.
                if (valueString == "101;1;NAME;")
                {
                    fineIntestazione = true;
                }
                saving.Add(valueString);


            }

            // da parte 2 passiamo a parte 1
            allineaCostantiInScrittura();



            // When the header had no name marker, one is added after the header lines, just before
            // the first instruction.
            if (fineIntestazione == false)
            {
                valueString = "101;1;NAME;";
                saving.Add(valueString);

            }

            

            // stesura delle istruzioni;
            for (int i = 0; i < project.logiche.programma.istruzioni.Count; i++)
            {
                // scansione delle linee logiche e scrittura del vettore
                IST = (Istruzione)project.logiche.programma.istruzioni[i];

                // Fixed prefix with the 1-based line number, for example "111;1;3;1;13;" for the
                // third instruction. Then the type, with 0x8000 added when disabled, so a disabled
                // type 4 becomes 32772.
                valueString = "111;1;" + (i + 1) + ";1;13;";
                // 31/05/2019
                // scrittura disable
                if (IST.disable == false) valueString = valueString + IST.tipo.ToString(); else valueString = valueString + (IST.tipo + 0x8000).ToString();

                // Columns 6 to 9 are the inputs and column 10 the first output, matching the
                // columns ReadProgram reads.
                valueString = valueString + ";" + IST.input[0] + ";" + IST.input[1] + ";" + IST.input[2] + ";" + IST.input[3] + ";";
                valueString = valueString + IST.out1 + ";";

                // 27/02/2019 NegatoriNonDefiniti
                switch (IST.tipo)
                {
                    // For these types an input with address 0 cannot be negated. The flag is
                    // cleared on the instruction itself, not only in the saved text.
                    case 0:
                    case 1:
                    case 2:
                    case 3:
                    case 4:
                    case 5:
                    case 6:
                    case 7:
                    case 8:
                    case 9:
                    case 10:
                    case 11:
                    case 12:
                    case 13:
                    case 14:
                    case 15:
                    case 16:
                    case 36:
                        // And,Or,Nor,Nand,Somma,Sottrazione,Moltiplicazione,Divisione,Media,Minimo,Massimo,Estrazione radice,Logaritmo decimale,Logaritmo naturale

                        for (int k = 0; k < 4; k++)
                        {
                            if (IST.input[k] == 0) IST.input_negato[k] = false;
                        }
                        break;
                }

                // Columns 11 and 12: the logic and timer types write the ON and OFF times, with
                // bit 15 set on both for minutes. For example 5 minutes ON and 0 OFF gives
                // "32773;32768;". All other types write the second output and 0.
                switch (IST.tipo)
                {
                        // SR,RS,ONE-SHOT RISING,ONE-SHOT FALLING,Timer on, Timer off
                    case 0:
                    case 1:
                    case 2:
                    case 3:
                    case 32:
                    case 33:
                    case 34:
                    case 35:
                        // 20/06/2019
                        // corregge la commutazione errata della base dei tempi
                        if (IST.tempoBase == project.vp.getString("logUC.logic.minutes")) valueString = valueString + (IST.timerON | 0x8000) + ";" + (IST.timerOFF | 0x8000) + ";"; else valueString = valueString + IST.timerON + ";" + IST.timerOFF + ";";
                        break;
                    // Types 19, 20 and 37 produce the same columns as the default branch.
                    case 19:
                    case 20:
                    case 37:
                        valueString = valueString + IST.out2 + ";0;";
                        break;
                    default:
                        valueString = valueString + IST.out2 + ";0;";
                        break;
                }

                //record 3
                valueString = valueString + "0;0;0;";

                //record 4
                UInt32 negato=0;
                // Bit layout of column 16, the inverse of ReadProgram: 0x8000 to 0x1000 are input
                // negations, 0x800 and 0x400 are output negations.
                if (IST.input_negato[0]) negato |= 0x8000;
                if (IST.input_negato[1]) negato|= 0x4000;
                if (IST.input_negato[2]) negato |= 0x2000;
                if (IST.input_negato[3]) negato |= 0x1000;
                if (IST.out1_negato) negato |= 0x800;
                if (IST.out2_negato) negato |= 0x400;
                
                // A set bit marks a variable input. For example a type with inputs 0 and 1 as
                // variables and inputs 2 and 3 as constants adds 0xC0.
                if (IST.inputCostante[0] == false) negato |= 0x80;
                if (IST.inputCostante[1] == false) negato |= 0x40;
                if (IST.inputCostante[2] == false) negato |= 0x20;
                if (IST.inputCostante[3] == false) negato |= 0x10;

                // 26/01/2017 salviamo in base dei tempi dei timer
                if (IST.tempoBase==project.vp.getString("logUC.logic.minutes")) negato |= 0x100;
                


                // Column 16 is the bit field and column 17 a trailing 0. Columns 13 to 15 are the
                // zeros written above, so ReadProgram finds the bit field at index 16.
                valueString = valueString + negato + ";0;";
                

                // Order matters: ReadProgram takes field 3 of the 112 record as the comment and
                // the first 121 after a 111 as the description.
                saving.Add(valueString);
                saving.Add("112;;======;" + IST.commento);
                saving.Add("121;" + IST.descrizione);



                // The legend lists, for each input, its address followed by the variable name, or
                // 0 when the input is constant or has no variable. Then the same pair for the
                // first and second outputs.
                valueString = "113;";
                Variabile variabiletemp;
                for (int k = 0; k < 4; k++)
                {
                    valueString = valueString + IST.input[k] + ";";
                    if (!IST.inputCostante[k])
                    {
                        variabiletemp = VarGlo.variabiliDB.getAncheSenzaNome(IST.input[k]);
                        if (variabiletemp != null) valueString = valueString + variabiletemp.nome + ";"; else valueString = valueString + "0;";
                    }
                    else valueString = valueString + "0;";

                }
                valueString = valueString + IST.out1 + ";";
                variabiletemp = VarGlo.variabiliDB.getAncheSenzaNome(IST.out1);
                if (variabiletemp != null) valueString = valueString + variabiletemp.nome + ";"; else valueString = valueString + "0;";

                valueString = valueString + IST.out2 + ";";
                variabiletemp = VarGlo.variabiliDB.getAncheSenzaNome(IST.out2);
                if (variabiletemp != null) valueString = valueString + variabiletemp.nome + ";"; else valueString = valueString + "0;";


                saving.Add(valueString);
                // This empty 121 record is what makes ReadProgram move to the next instruction
                // slot.
                saving.Add("121;");

            }

            // The table was rebuilt by allineaCostantiInScrittura with contiguous keys from 0.
            // Looking up key i here therefore matches the 0x8000 + i codes just written into the
            // inputs.
            VarGlo.Costante costante;
            // Scrittura delle costanti
            for (int i = 0; i < project.vp.list_costanti.Count; i++)
            {
                costante =(VarGlo.Costante) project.vp.list_costanti[i];
                // Each constant becomes "130;index;value;decimals;". For example 12.34 stored as
                // 1234 with 2 decimals at index 0 gives "130;0;1234;2;".
                saving.Add("130;" + i + ";" + costante.value + ";" + costante.comma + ";");
            }


            // copiatura della coda della programmazione
            for (int i = 0; i < project.vp.programFile_part2.Count; i++)
            {
                // Tail lines read with the program are copied after the constants without change.
                valueString = project.vp.programFile_part2[i];
                saving.Add(valueString);

            }

        }




        /// <summary>
        /// Compares the local 111 records from `saving` with those of the target file. Returns -1
        /// when they match. Otherwise it returns the 0-based index plus 1000 or 3000 from
        /// errorCompare111 for the first differing record, 10000 when the target has fewer records,
        /// or 20000 when it has more. It also fills the target's 130 list, which
        /// ReadCompareConstant uses.
        /// </summary>
        private int ReadCompare111(string pathFileTARGET)
        {
            int diffIndex = -1;
            int numDiff111=0, numDiff111_bis=0;
            string actualFileString = "";
            string targetFileString = "";
            StreamReader f;


            string temp;


            // lettura contenuto file target
            f = new StreamReader(pathFileTARGET, Encoding.GetEncoding("iso-8859-1"));
            // Both target lists are emptied before reading, so they hold only this file's records.
            project.vp.lista111_target.Clear();
            project.vp.lista130_target.Clear();
            if (f != null)
            {
                try
                {
                    // The shared stop flag must be reset here, because an earlier read loop leaves
                    // it true.
                    fine = false;
                    while (!fine)
                    {
                        temp = f.ReadLine();
                        if (temp != null)
                        {
                            if (temp.Contains(";"))
                            {
                                string[] R = temp.Split(';');
                                // Only instruction records and constant records are collected from
                                // the target, in file order.
                                if (R[0] == "111")
                                {
                                    project.vp.lista111_target.Add(temp);
                                }
                                else if (R[0]=="130")
                                {
                                    project.vp.lista130_target.Add(temp);
                                }                          
                            }

                        }
                        else
                        {
                            fine = true;
                        }
                    }
                }
                catch
                {
                    VarGlo.tracciaEccezioni("Programma:ReadCompare111 pathFileTARGET = "+ pathFileTARGET+"\r\n");
                }
                finally
                {
                    f.Close();
                }
            }


            // lettura contenuto file attuale
            project.vp.lista111_actual.Clear();
            // The local records come from the last CheckProgram output, so this comparison is only
            // meaningful after CheckProgram has run.
            List<string> saved111 = saving.Where(s => s.StartsWith("111;1;")).ToList();

            // The loop runs over the instruction count read with the program, not over the number
            // of saved 111 records.
            for (int i=0; i<project.vp.numeroIstruzioni; i++)
            {
                // Each local line is taken from the 111 lines last built by CheckProgram. Without
                // them, only the fixed prefix is available.
                temp = "111;1;" + (i+1)+ ";1;13;";
                if (i < saved111.Count) temp = saved111[i];
                project.vp.lista111_actual.Add(temp);

                actualFileString = temp;
                if (i < project.vp.lista111_target.Count)
                {
                    // Records are paired by position. For example, if the fourth local instruction
                    // (i = 3) differs in type, the result is 3 + 1000 = 1003.
                    targetFileString = project.vp.lista111_target.ToArray()[i];
                    numDiff111 = errorCompare111(actualFileString, targetFileString);
                    if (numDiff111 > 0)
                    {
                        diffIndex = (int)(i + numDiff111);
                        break;
                    }
                }
                else
                {
                    // The local program has more instructions than the target. This is reported as
                    // 10000 whatever the position.
                    diffIndex = 10000;
                    break;
                }
            }

            if (diffIndex == -1)
            {
                // All local instructions matched, but the target has extra 111 records.
                if (project.vp.lista111_target.Count > project.vp.lista111_actual.Count)
                {
                    
                    diffIndex = 20000; // altrimenti viene segnalata la differenza nel file 130
                }
            }

           
            return diffIndex;

            
        }

        /// <summary>
        /// Compares one local and one target 111 record and returns 0 when equal. A different type
        /// text (column 5) returns 1000. Otherwise both records are reduced to columns 5 to 12 and
        /// 16, and if the reduced texts differ the result is 3000. Only the target's bit field and
        /// OFF time are masked first.
        /// </summary>
        private int errorCompare111(string act, string tgt)
        {
            string[] actString, tgtString;
            int mcuType = -1;
            int mcuTypeMask=0;
            int negato=0;
            int timerOff = 0;

            actString = act.Split(';');
            tgtString = tgt.Split(';');

            // Plain text comparison of column 5, so the disable bit counts: the same type enabled
            // on one side and disabled on the other returns 1000.
            if (actString[5].CompareTo(tgtString[5]) != 0)
            {
                return 1000;
            }
            else
            {
                Int32.TryParse(tgtString[5], out mcuType);
                // Bit 15 (disable) is removed before the type decides how to mask.
                mcuType &= 0x7fff;
                if (mcuType >= 0)
                {
                    Int32.TryParse(tgtString[16], out negato);
                    switch (mcuType)
                    {
                        case 0:
                        case 1:
                        case 2:
                        case 3:
                        case 32:
                        case 33:
                        case 34:
                        case 35:                         
                            Int32.TryParse(tgtString[12], out timerOff);
                            // For logic and timer types only the negation bits 0xf800 of the
                            // target are compared. For example 0x98C0 becomes 0x9800, and the
                            // target's OFF time is kept.
                            negato &= 0xf800;
                            break;

                        default:
                            timerOff = 0;
                            // For other types the target's OFF time becomes 0, and the mask keeps
                            // all bits except 0x200 and the low four. For example 0x05F3 becomes
                            // 0x05F0.
                            negato &= 0xfdf0;
                            break;

                    }

                }
                else
                {
                    return 2000;
                }


                // per poter confrontare le istruzioni bisogna ricalcolare la riga con estrazione
                tgt = actString[5]+";";
                // The target record is rebuilt with the local type text, since the types are
                // already known to be equal at this point.
                tgt = tgt + tgtString[6] + ";" + tgtString[7] + ";" + tgtString[8] + ";" + tgtString[9] + ";";
                tgt = tgt + tgtString[10] + ";" + tgtString[11] + ";" + timerOff + ";";
                tgt = tgt + (UInt32)negato;



                // per poter confrontare le istruzioni bisogna ricalcolare la riga con estrazione
                act = actString[5]+";";
                act = act + actString[6] + ";" + actString[7] + ";" + actString[8] + ";" + actString[9] + ";";
                // The local record uses its own columns 11, 12 and 16 unmasked.
                act = act + actString[10] + ";" + actString[11] + ";" + actString[12] + ";";
                act = act + actString[16];
                if (act.CompareTo(tgt) != 0)
                {
                    return 3000;
                }
                else
                {
                    return 0;
                }
            }
        }

        /// <summary>
        /// Reads the target file three times and the local file once. First it collects the
        /// target's comma lines, then all target lines, then all local lines from the same path
        /// without the "\\online\\" segment. Returns 1000000 when the line counts differ, the index
        /// of the first differing line (also storing field 1 of that local line as the mismatch
        /// name), or -1 when the files are equal.
        /// </summary>
        private int ReadCompareVariable(string pathFileTARGET)
        {
            StreamReader f;
            string temp = "";
            string[] stringsep;

            string numVarStr="";
            int numVar=0;

            bool comma = false;


            // lettura lista COMMA
            f = new StreamReader(pathFileTARGET, Encoding.GetEncoding("iso-8859-1"));
            // The comma target list is emptied before reading. ReadCompareComma compares it later
            // with the list SaveProgram built.
            project.vp.listaComma_target.Clear();

            if (f != null)
            {
                try
                {
                    fine = false;
                    while (!fine)
                    {
                        temp = f.ReadLine();
                        if (temp != null)
                        {
                            if (temp.Contains(";"))
                            {
                                stringsep = temp.Split(';');
                                numVarStr = stringsep[0];

                                // A non-numeric first field parses to 0, which counts as 1000 or
                                // below and so ends the comma section.
                                Int32.TryParse(numVarStr, out numVar);

                                // The 125 header opens the section. Lines whose first field is
                                // above 1000 are collected, and the first one at or below 1000
                                // closes it. For example "125;COMMA", "4100;2", "4101;1",
                                // "180;..." yields two lines.
                                if (numVar == 125) // header comma
                                {
                                    comma = true;
                                }
                                else
                                {

                                    if (numVar <= 1000)
                                    {
                                        if (comma)
                                        {
                                            comma = false; // esci dalla parte comma
                                        }
                                    }
                                    else
                                    {
                                        if (comma)
                                        {
                                            project.vp.listaComma_target.Add(temp);
                                        }
                                    }
                                }


                            }

                        }
                        else
                        {
                            fine = true;
                        }
                    }
                }
                catch
                {
                    VarGlo.tracciaEccezioni("Programma:ReadCompareVariable 1 pathFileTARGET = " + pathFileTARGET + "\r\n");
                }
                finally
                {
                    f.Close();
                }


            }

            f.Close();


            // lettura lista target delle variabili
            temp = "";
            f = new StreamReader(pathFileTARGET, Encoding.GetEncoding("iso-8859-1"));
            // Every target line is kept, including empty ones, because the comparison below is
            // line by line.
            project.vp.listaVariable_target.Clear();

            if (f != null)
            {
                try
                {
                    fine = false;
                    while (!fine)
                    {
                        temp = f.ReadLine();
                        if (temp != null)
                        {
                            project.vp.listaVariable_target.Add(temp);
                        }
                        else
                        {
                            fine = true;
                        }
                    }
                }
                catch
                {
                    VarGlo.tracciaEccezioni("Programma:ReadCompareVariable 2 pathFileTARGET = " + pathFileTARGET + "\r\n");
                }
                finally
                {
                    f.Close();
                }

            }


            f.Close();



            // lettura lista attuale delle variabili
            pathFileTARGET = pathFileTARGET.Replace("\\online\\", "\\");
            f = new StreamReader(pathFileTARGET, Encoding.GetEncoding("iso-8859-1"));
            project.vp.listaVariable_actual.Clear();

            if (f != null)
            {
                try
                {
                    fine = false;
                    while (!fine)
                    {
                        temp = f.ReadLine();
                        if (temp != null)
                        {
                            project.vp.listaVariable_actual.Add(temp);
                        }
                        else
                        {
                            fine = true;
                        }
                    }
                }
                catch
                {
                    VarGlo.tracciaEccezioni("Programma:ReadCompareVariable 3 pathFileTARGET = " + pathFileTARGET + "\r\n");
                }
                finally
                {
                    f.Close();
                }
            }
            f.Close();



            // scansione delle liste attuali e confronto con le liste target
            string temp_t, temp_a;
            project.vp.nameVariableActualMismatch = "";

            // A different number of lines is reported as 1000000 without any line comparison.
            if (project.vp.listaVariable_actual.Count != project.vp.listaVariable_target.Count)
            {
                return 1000000;
            }
            else
            {
                for(int i=0; i < project.vp.listaVariable_actual.Count; i++)
                {
                    temp_a = project.vp.listaVariable_actual.ToArray()[i];

                    temp_t = project.vp.listaVariable_target.ToArray()[i];

                    // Ordinal text comparison of whole lines. The first mismatch returns its
                    // index, and field 1 of the local line is stored as the mismatched variable
                    // name.
                    if (temp_a.CompareTo(temp_t) != 0)
                    {
                        string[] ass = temp_a.Split(';');
                        project.vp.nameVariableActualMismatch = ass[1];

                        return i;
                    }

                }

                return -1;
            }
        }



        // confronto costanti
        private int ReadCompareConstant(string pathFileTARGET)
        {
            StreamReader f;
            string actualFileString = "";


            f = new StreamReader(pathFileTARGET, Encoding.GetEncoding("iso-8859-1"));
            project.vp.lista130_actual.Clear();


            if (f != null)
            {
                try
                {
                    // The stop flag is reset before reading, as in the other read loops.
                    fine = false;
                    while (!fine)
                    {
                        actualFileString = f.ReadLine();
                        if (actualFileString != null)
                        {
                            if (actualFileString.Contains(";"))
                            {
                                string[] R = actualFileString.Split(';');
                                if (R[0] == "130")
                                {
                                    project.vp.lista130_actual.Add(actualFileString);

                                }

                            }

                        }
                        else
                        {
                            fine = true;
                        }
                    }
                }
                catch
                {
                    VarGlo.tracciaEccezioni("Programma:ReadCompareConstant pathFileTARGET = "+ pathFileTARGET + "\r\n");
                }
                finally
                {
                    f.Close();
                }


            }


            string temp_t = "";
            string temp_a = "";

            // A different number of constants gives 1000000. Otherwise the result is the index of
            // the first differing record, or -1 when all match.
            if (project.vp.lista130_actual.Count != project.vp.lista130_target.Count)
            {
                return 1000000;
            }
            else
            {
                for (int i = 0; i < project.vp.lista130_actual.Count; i++)
                {
                    temp_a = project.vp.lista130_actual.ToArray()[i];
                    temp_t = project.vp.lista130_target.ToArray()[i];

                    if (temp_a.CompareTo(temp_t) != 0)
                    {

                        return i;
                    }

                }

                return -1;
            }
        }



        // confronto virgole
        private int ReadCompareComma(string pathFileTARGET)
        {
            string actualString = "";
            string targetString = "";

            uint var_ID = 0;


            string[] stringsep;

            // A different number of comma lines gives 1000000 without comparing them.
            if (project.vp.listaComma_actual.Count != project.vp.listaComma_target.Count)
            {
                return 1000000;
            }
            else
            {
                for (int i = 0; i < project.vp.listaComma_actual.Count; i++)
                {
                    actualString = project.vp.listaComma_actual.ToArray()[i];
                    targetString = project.vp.listaComma_target.ToArray()[i];

                    if (actualString.CompareTo(targetString) != 0)
                    {
                        // On a mismatch the local line's address is looked up to store the
                        // variable name. An address that parses as 0 leaves the name as it was,
                        // and the index is returned either way.
                        stringsep = actualString.Split(';');
                        UInt32.TryParse(stringsep[0], out var_ID);
                        if (var_ID != 0)
                        {
                            project.vp.nameVariableActualMismatch = VarGlo.variabili().getVariable(var_ID).nome;
                        }
                        return i;
                    }

                }

                return -1;
            }
        }



        // aggiungo una costante
       public void aggiungiCostante(int id,int valore,int posizioneVirgola)
        {
            // Builds a constant record from its id, integer value and number of decimal digits.
            VarGlo.Costante costante = new VarGlo.Costante();
            costante.id = id;
            costante.value = valore;
            costante.comma = posizioneVirgola;
            // Adds the constant only when the id is new, so on a duplicate id the first value is
            // kept and later ones are ignored.
            if (project.vp.list_costanti.ContainsKey(id)==false) project.vp.list_costanti.Add(id, costante);
           
        }



        //
        // Crossreference
        //
        public void crossReference()
        {
            // The flag is raised while the references are rebuilt and lowered at the end. An
            // exception in between would leave it raised.
            project.logiche.grigliaVariabiliInAggiornamento = true;
            // Clears the read and write references of the variable grid, then empties the text
            // fields on every variable in the DB, so no references from an earlier pass remain.
            VarGlo.variabili().CancellaRiferimentiScritturaLetturaGrigliaVariabili();
            // Azzera le referenze in tutte le variabili del DB
            for (uint i = 0; i < VarGlo.variabiliDB.count(); i++)
            {
                Variabile V = VarGlo.variabiliDB.get((int)i);
                V.usataInLinee = "";
                V.scrittaInLinee = "";
            }

            // Scansione di tutte le istruzioni logiche
            for (uint i = 0; i < istruzioni.Count; i++)
            {
                // Outputs are registered as written and inputs as used, each with the 0-based
                // instruction index. Address 0 is skipped on every input and output.
                Istruzione I = (Istruzione)istruzioni[(int)i];
                if (I.out1 != 0) VarGlo.variabili().variabileScritta(I.out1, i);
                if (I.out2 != 0) VarGlo.variabili().variabileScritta(I.out2, i);
                if (I.input[0] != 0) VarGlo.variabili().variabileUsata(I.input[0], i);
                if (I.input[1] != 0) VarGlo.variabili().variabileUsata(I.input[1], i);
                if (I.input[2] != 0) VarGlo.variabili().variabileUsata(I.input[2], i);
                if (I.input[3] != 0) VarGlo.variabili().variabileUsata(I.input[3], i);
            }
            project.logiche.grigliaVariabiliInAggiornamento= false;

        }


        //
        // Write the program from the control variables
        //
        public void WriteProgram()
        {
        }


        /// <summary>
        /// Builds a readable text for instruction n (0-based), using the Info writer. The text
        /// holds an optional DISABLED line, the comment line, then the line number and a
        /// type-specific formula. When n is not below the instruction count, nothing is written and
        /// the empty Info text is returned.
        /// </summary>
        public string WriteIstruction(int n)
        {
            Info infoLocal = new Info();
          

            // Variables are looked up for all four inputs and both outputs in advance. Each case
            // below uses only the ones its type needs.
            Variabile[] I = new Variabile[4];
            Variabile[] O = new Variabile[2];
            uint[] input = new uint[4];
            bool[] input_negated = new bool[4];
            bool[] input_costante = new bool[4];
            bool[] output_negated = new bool[2];

            if (n < project.vp.numeroIstruzioni)
            {

                bool comma;
                int i;
                Istruzione IST = (Istruzione)istruzioni[n];

                input[0] = IST.input[0];
                input[1] = IST.input[1];
                input[2] = IST.input[2];
                input[3] = IST.input[3];

                I[0] = VarGlo.variabili().getVariable(IST.input[0]);
                I[1] = VarGlo.variabili().getVariable(IST.input[1]);
                I[2] = VarGlo.variabili().getVariable(IST.input[2]);
                I[3] = VarGlo.variabili().getVariable(IST.input[3]);

                O[0] = VarGlo.variabili().getVariable(IST.out1);
                O[1] = VarGlo.variabili().getVariable(IST.out2);

                input_negated[0] = IST.input_negato[0];
                input_negated[1] = IST.input_negato[1];
                input_negated[2] = IST.input_negato[2];
                input_negated[3] = IST.input_negato[3];

                input_costante[0] = IST.inputCostante[0];
                input_costante[1] = IST.inputCostante[1];
                input_costante[2] = IST.inputCostante[2];
                input_costante[3] = IST.inputCostante[3];

                output_negated[0] = IST.out1_negato;
                output_negated[1] = IST.out2_negato;

                // comma means "no operand written yet in this group". A separator is written only
                // before the second and later operands, and each group sets it back to true.
                comma = true;


                // Intestazione
                if (IST.disable)
                {
                    // Disabled instructions get an extra marker line before the comment line.
                    infoLocal.iWriteLine((n + 1) + " ----- DISABLED -----");
                }

                infoLocal.iWriteLine((n + 1) + " " + IST.commento);
                infoLocal.iWrite((n + 1) + " ");

                switch (IST.tipo)
                {
                    // Inputs 0 and 1 form one group joined by AND, inputs 2 and 3 another, and "
                    // OR " is written between the groups. Inputs with address 0 are left out, and
                    // an empty second group writes no OR.
                    case 0: // And logico
                        if (output_negated[0])
                        {
                            infoLocal.iWrite("NOT ");
                        }
                        infoLocal.iWrite(O[0].nome + " = ");

                        if (input[0] != 0 || input[1] != 0)
                        {
                            comma = true;
                            for (i = 0; i < 2; i++)
                            {
                                if (input[i] != 0)
                                {
                                    if (!comma)
                                    {
                                        infoLocal.iWrite("AND ");
                                    }
                                    if (input_negated[i])
                                    {
                                        infoLocal.iWrite("NOT ");
                                    }
                                    infoLocal.iWrite(I[i].nome);
                                    comma = false;

                                }
                            }
                        }

                        if (input[2] != 0 || input[3] != 0)
                        {
                            infoLocal.iWrite(" OR ");
                            comma = true;
                            for (i = 2; i < 4; i++)
                            {
                                if (input[i] != 0)
                                {
                                    if (!comma)
                                    {
                                        infoLocal.iWrite("AND ");
                                    }
                                    if (input_negated[i])
                                    {
                                        infoLocal.iWrite("NOT ");
                                    }
                                    infoLocal.iWrite(I[i].nome);
                                    comma = false;

                                }
                            }
                        }

                        infoLocal.iWriteLine("");


                        break;

                    // The mirror of case 0: OR inside each pair of inputs and " AND " between the
                    // pairs.
                    case 1: // Or logico
                        if (output_negated[0])
                        {
                            infoLocal.iWrite("NOT ");
                        }
                        infoLocal.iWrite(O[0].nome + " = ");

                        if (input[0] != 0 || input[1] != 0)
                        {
                            comma = true;
                            for (i = 0; i < 2; i++)
                            {
                                if (input[i] != 0)
                                {
                                    if (!comma)
                                    {
                                        infoLocal.iWrite("OR ");
                                    }
                                    if (input_negated[i])
                                    {
                                        infoLocal.iWrite("NOT ");
                                    }
                                    infoLocal.iWrite(I[i].nome);
                                    comma = false;

                                }
                            }
                        }

                        if (input[2] != 0 || input[3] != 0)
                        {
                            infoLocal.iWrite(" AND ");
                            comma = true;
                            for (i = 2; i < 4; i++)
                            {
                                if (input[i] != 0)
                                {
                                    if (!comma)
                                    {
                                        infoLocal.iWrite("OR ");
                                    }
                                    if (input_negated[i])
                                    {
                                        infoLocal.iWrite("NOT ");
                                    }
                                    infoLocal.iWrite(I[i].nome);
                                    comma = false;

                                }
                            }
                        }

                        infoLocal.iWriteLine("");


                        break;


                    // All non-zero inputs are joined by " OR ", each with NOT when negated.
                    case 2: // Nor
                        if (output_negated[0])
                        {
                            infoLocal.iWrite("NOT ");
                        }
                        infoLocal.iWrite(O[0].nome + " = ");

                        if ((input[0] != 0) || (input[1] != 0) || (input[2] != 0) || (input[3] != 0))
                        {
                            comma = true;
                            for (i = 0; i < 4; i++)
                            {
                                if (input[i] != 0)
                                {
                                    if (!comma)
                                    {
                                        infoLocal.iWrite(" OR ");
                                    }
                                    if (input_negated[i])
                                    {
                                        infoLocal.iWrite("NOT ");
                                    }
                                    infoLocal.iWrite(I[i].nome);
                                    comma = false;
                                }
                            }
                        }
                        infoLocal.iWriteLine("");
                        break;

                    // All non-zero inputs are joined by " AND ", in the same way as case 2.
                    case 3: // And logico
                        if (output_negated[0])
                        {
                            infoLocal.iWrite("NOT ");
                        }
                        infoLocal.iWrite(O[0].nome + " = ");


                        if ((input[0] != 0) || (input[1] != 0) || (input[2] != 0) || (input[3] != 0))
                        {
                            comma = true;
                            for (i = 0; i < 4; i++)
                            {
                                if (input[i] != 0)
                                {
                                    if (!comma)
                                    {
                                        infoLocal.iWrite(" AND ");
                                    }
                                    if (input_negated[i])
                                    {
                                        infoLocal.iWrite("NOT ");
                                    }
                                    infoLocal.iWrite(I[i].nome);
                                    comma = false;

                                }
                            }
                        }
                        infoLocal.iWriteLine("");
                        break;

                    // The arithmetic cases list all four inputs, including zero ones. A constant
                    // input is written as its raw number and a variable input by name.
                    case 4: // Somma

                        infoLocal.iWrite(O[0].nome + " = ");
                        comma = true;
                        for (i = 0; i < 4; i++)
                        {
                            if (!comma)
                            {
                                infoLocal.iWrite(" + ");
                            }
                            if (input_costante[i])
                            {
                                infoLocal.iWrite(input[i]);
                            }
                            else
                            {
                                infoLocal.iWrite(I[i].nome);
                            }
                            comma = false;
                        }

                        infoLocal.iWriteLine("");
                        break;

                    case 5: // Sottrazione
                        infoLocal.iWrite(O[0].nome + " = ");
                        comma = true;
                        for (i = 0; i < 4; i++)
                        {
                            if (!comma)
                            {
                                infoLocal.iWrite(" - ");
                            }
                            if (input_costante[i])
                            {
                                infoLocal.iWrite(input[i]);
                            }
                            else
                            {
                                infoLocal.iWrite(I[i].nome);
                            }
                            comma = false;
                        }

                        infoLocal.iWriteLine("");
                        break;

                    case 6: // Molt
                        infoLocal.iWrite(O[0].nome + " = ");
                        comma = true;
                        for (i = 0; i < 4; i++)
                        {
                            if (!comma)
                            {
                                infoLocal.iWrite(" x ");
                            }
                            if (input_costante[i])
                            {
                                infoLocal.iWrite(input[i]);
                            }
                            else
                            {
                                infoLocal.iWrite(I[i].nome);
                            }
                            comma = false;
                        }

                        infoLocal.iWriteLine("");
                        break;

                    // Division shows only inputs 0 and 1.
                    case 7: // div

                        infoLocal.iWrite(O[0].nome + " = ");
                        comma = true;
                        for (i = 0; i < 2; i++)
                        {
                            if (!comma)
                            {
                                infoLocal.iWrite(" / ");
                            }
                            if (input_costante[i])
                            {
                                infoLocal.iWrite(input[i]);
                            }
                            else
                            {
                                infoLocal.iWrite(I[i].nome);
                            }
                            comma = false;
                        }

                        infoLocal.iWriteLine("");
                        break;


                    // Average, minimum and maximum show all four inputs inside parentheses,
                    // separated by commas.
                    case 8: // Media

                        infoLocal.iWrite(O[0].nome + " = AVG(");
                        comma = true;
                        for (i = 0; i < 4; i++)
                        {
                            if (!comma)
                            {
                                infoLocal.iWrite(" , ");
                            }
                            if (input_costante[i])
                            {
                                infoLocal.iWrite(input[i]);
                            }
                            else
                            {
                                infoLocal.iWrite(I[i].nome);
                            }
                            comma = false;
                        }

                        infoLocal.iWriteLine(")");
                        break;


                    case 9: // Minimo

                        infoLocal.iWrite(O[0].nome + " = MIN" + "(");
                        comma = true;
                        for (i = 0; i < 4; i++)
                        {
                            if (!comma)
                            {
                                infoLocal.iWrite(" , ");
                            }
                            if (input_costante[i])
                            {
                                infoLocal.iWrite(input[i]);
                            }
                            else
                            {
                                infoLocal.iWrite(I[i].nome);
                            }
                            comma = false;
                        }

                        infoLocal.iWriteLine(")");
                        break;

                    case 10: // Massimo

                        infoLocal.iWrite(O[0].nome + " = MAX" + "(");
                        comma = true;
                        for (i = 0; i < 4; i++)
                        {
                            if (!comma)
                            {
                                infoLocal.iWrite(" , ");
                            }
                            if (input_costante[i])
                            {
                                infoLocal.iWrite(input[i]);
                            }
                            else
                            {
                                infoLocal.iWrite(I[i].nome);
                            }
                            comma = false;
                        }

                        infoLocal.iWriteLine(")");
                        break;


                    // Single-argument functions show only input 0.
                    case 11: // Radice
                        infoLocal.iWrite(O[0].nome + " = SQR" + "(");
                        if (input_costante[0])
                        {
                            infoLocal.iWrite(input[0]);
                        }
                        else
                        {
                            infoLocal.iWrite(I[0].nome);
                        }
                        infoLocal.iWriteLine(")");
                        break;

                    case 12: // Log
                        infoLocal.iWrite(O[0].nome + " = LOG10" + "(");
                        if (input_costante[0])
                        {
                            infoLocal.iWrite(input[0]);
                        }
                        else
                        {
                            infoLocal.iWrite(I[0].nome);
                        }
                        infoLocal.iWriteLine(")");
                        break;

                    case 13: // Ln

                        infoLocal.iWrite(O[0].nome + " = LN" + "(");
                        if (input_costante[0])
                        {
                            infoLocal.iWrite(input[0]);
                        }
                        else
                        {
                            infoLocal.iWrite(I[0].nome);
                        }
                        infoLocal.iWriteLine(")");
                        break;

                    // These two-input forms write input 0 inside the parentheses, end the line,
                    // then write input 1 after the label.
                    case 14: // Min L
                        infoLocal.iWrite(O[0].nome + " = MIN L" + "(");
                        if (input_costante[0])
                        {
                            infoLocal.iWrite(input[0]);
                        }
                        else
                        {
                            infoLocal.iWrite(I[0].nome);
                        }
                        infoLocal.iWriteLine(") RS: ");
                        if (input_costante[1])
                        {
                            infoLocal.iWrite(input[1]);
                        }
                        else
                        {
                            infoLocal.iWrite(I[1].nome);
                        }
                        infoLocal.iWriteLine("");
                        break;


                    case 15: // Max L
                        infoLocal.iWrite(O[0].nome + " = MAX L" + "(");
                        if (input_costante[0])
                        {
                            infoLocal.iWrite(input[0]);
                        }
                        else
                        {
                            infoLocal.iWrite(I[0].nome);
                        }
                        infoLocal.iWriteLine(") RS: ");
                        if (input_costante[1])
                        {
                            infoLocal.iWrite(input[1]);
                        }
                        else
                        {
                            infoLocal.iWrite(I[1].nome);
                        }
                        infoLocal.iWriteLine("");
                        break;

                    case 16: // S&h L
                        infoLocal.iWrite(O[0].nome + " = S&H" + " (");
                        if (input_costante[0])
                        {
                            infoLocal.iWrite(input[0]);
                        }
                        else
                        {
                            infoLocal.iWrite(I[0].nome);
                        }
                        infoLocal.iWriteLine(") EN: ");
                        if (input_costante[1])
                        {
                            infoLocal.iWrite(input[1]);
                        }
                        else
                        {
                            infoLocal.iWrite(I[1].nome);
                        }
                        infoLocal.iWriteLine("");
                        break;

                    // Counters show two outputs (Q and CV) and three inputs: count, reset and
                    // limit for up counters.
                    case 17: // ctr up
                        infoLocal.iWrite("CTU" + " Q: " + O[0].nome + " , CV: " + O[1].nome);
                        infoLocal.iWrite(" , CU: ");
                        if (input_costante[0])
                        {
                            infoLocal.iWrite(input[0]);
                        }
                        else
                        {
                            infoLocal.iWrite(I[0].nome);
                        }

                        infoLocal.iWrite(" , RESET: ");
                        if (input_costante[1])
                        {
                            infoLocal.iWrite(input[1]);
                        }
                        else
                        {
                            infoLocal.iWrite(I[1].nome);
                        }
                        infoLocal.iWrite(" , MAX: ");
                        if (input_costante[2])
                        {
                            infoLocal.iWrite(input[2]);
                        }
                        else
                        {
                            infoLocal.iWrite(I[2].nome);
                        }
                        break;

                    // The down counter shows the count input, the load command and the load value.
                    case 18: // ctr down
                        infoLocal.iWrite("CTD" + " Q: " + O[0].nome + " , CV: " + O[1].nome);
                        infoLocal.iWrite(" , CD: ");
                        if (input_costante[0])
                        {
                            infoLocal.iWrite(input[0]);
                        }
                        else
                        {
                            infoLocal.iWrite(I[0].nome);
                        }

                        infoLocal.iWrite(" , LOAD CMD: ");
                        if (input_costante[1])
                        {
                            infoLocal.iWrite(input[1]);
                        }
                        else
                        {
                            infoLocal.iWrite(I[1].nome);
                        }
                        infoLocal.iWrite(" , LOADVALUE: ");
                        if (input_costante[2])
                        {
                            infoLocal.iWrite(input[2]);
                        }
                        else
                        {
                            infoLocal.iWrite(I[2].nome);
                        }
                        infoLocal.iWriteLine("");
                        break;


                    // Timers show the enable input and the time input.
                    case 19: // Timer on
                        infoLocal.iWrite(O[0].nome + " = TON" + " (");
                        infoLocal.iWrite("EN: ");
                        if (input_costante[0])
                        {
                            infoLocal.iWrite(input[0]);
                        }
                        else
                        {
                            infoLocal.iWrite(I[0].nome);
                        }

                        infoLocal.iWrite(" , TIME: ");
                        if (input_costante[1])
                        {
                            infoLocal.iWrite(input[1]);
                        }
                        else
                        {
                            infoLocal.iWrite(I[1].nome);
                        }
                        infoLocal.iWriteLine(")");
                        break;

                    case 20: // Timer off

                        infoLocal.iWrite(O[0].nome + " = TOFF" + " (");
                        infoLocal.iWrite("EN: ");
                        if (input_costante[0])
                        {
                            infoLocal.iWrite(input[0]);
                        }
                        else
                        {
                            infoLocal.iWrite(I[0].nome);
                        }
                        infoLocal.iWrite(" , TIME: ");
                        if (input_costante[1])
                        {
                            infoLocal.iWrite(input[1]);
                        }
                        else
                        {
                            infoLocal.iWrite(I[1].nome);
                        }
                        infoLocal.iWriteLine(")");
                        break;

                    case 21: // Esponente
                        infoLocal.iWrite(O[0].nome + " = exp" + " (");
                        if (input_costante[0])
                        {
                            infoLocal.iWrite(input[0]);
                        }
                        else
                        {
                            infoLocal.iWrite(I[0].nome);
                        }
                        infoLocal.iWriteLine(")");
                        break;

                    case 22: // power
                        infoLocal.iWrite(O[0].nome + " = ");
                        if (input_costante[0])
                        {
                            infoLocal.iWrite(input[0]);
                        }
                        else
                        {
                            infoLocal.iWrite(I[0].nome);
                        }
                        infoLocal.iWrite(" pow ");
                        if (input_costante[1])
                        {
                            infoLocal.iWrite(input[1]);
                        }
                        else
                        {
                            infoLocal.iWrite(I[1].nome);
                        }
                        infoLocal.iWriteLine("");
                        break;
                    // These three types show only a fixed placeholder text after the output name.
                    case 23: // F0
                        infoLocal.iWrite(O[0].nome + " = F0 TO_DO");
                        infoLocal.iWriteLine("");
                        break;
                    case 24: // FH
                        infoLocal.iWrite(O[0].nome + " = FH TO_DO");
                        infoLocal.iWriteLine("");
                        break;
                    case 25: // Select
                        infoLocal.iWrite(O[0].nome + " = SELECT TO_DO");
                        infoLocal.iWriteLine("");
                        break;

                    // The comparisons write input 0, a line break with the operator (GT, LT, GE,
                    // LE, EQ, NE), then input 1.
                    case 26: // Test IF >
                        infoLocal.iWrite(O[0].nome + " = TRUE IF ");
                        if (input_costante[0])
                        {
                            infoLocal.iWrite(input[0]);
                        }
                        else
                        {
                            infoLocal.iWrite(I[0].nome);
                        }
                        infoLocal.iWriteLine(" GT ");
                        if (input_costante[1])
                        {
                            infoLocal.iWrite(input[1]);
                        }
                        else
                        {
                            infoLocal.iWrite(I[1].nome);
                        }
                        infoLocal.iWriteLine("");
                        break;
                    case 27: // Test IF <
                        infoLocal.iWrite(O[0].nome + " = TRUE IF ");
                        if (input_costante[0])
                        {
                            infoLocal.iWrite(input[0]);
                        }
                        else
                        {
                            infoLocal.iWrite(I[0].nome);
                        }

                        infoLocal.iWriteLine(" LT ");
                        if (input_costante[1])
                        {
                            infoLocal.iWrite(input[1]);
                        }
                        else
                        {
                            infoLocal.iWrite(I[1].nome);
                        }
                        infoLocal.iWriteLine("");
                        break;

                    case 28: // Test IF >=
                        infoLocal.iWrite(O[0].nome + " = TRUE IF ");
                        if (input_costante[0])
                        {
                            infoLocal.iWrite(input[0]);
                        }
                        else
                        {
                            infoLocal.iWrite(I[0].nome);
                        }
                        infoLocal.iWriteLine(" GE ");
                        if (input_costante[1])
                        {
                            infoLocal.iWrite(input[1]);
                        }
                        else
                        {
                            infoLocal.iWrite(I[1].nome);
                        }
                        infoLocal.iWriteLine("");
                        break;
                    case 29: // Test IF <=
                        infoLocal.iWrite(O[0].nome + " = TRUE IF ");
                        if (input_costante[0])
                        {
                            infoLocal.iWrite(input[0]);
                        }
                        else
                        {
                            infoLocal.iWrite(I[0].nome);
                        }
                        infoLocal.iWriteLine(" LE ");
                        if (input_costante[1])
                        {
                            infoLocal.iWrite(input[1]);
                        }
                        else
                        {
                            infoLocal.iWrite(I[1].nome);
                        }
                        infoLocal.iWriteLine("");
                        break;
                    case 30: // Test IF =
                        infoLocal.iWrite(O[0].nome + " = TRUE IF ");
                        if (input_costante[0])
                        {
                            infoLocal.iWrite(input[0]);
                        }
                        else
                        {
                            infoLocal.iWrite(I[0].nome);
                        }
                        infoLocal.iWriteLine(" EQ ");
                        if (input_costante[1])
                        {
                            infoLocal.iWrite(input[1]);
                        }
                        else
                        {
                            infoLocal.iWrite(I[1].nome);
                        }
                        infoLocal.iWriteLine("");
                        break;
                    case 31: // Test IF !=
                        infoLocal.iWrite(O[0].nome + " = TRUE IF ");
                        if (input_costante[0])
                        {
                            infoLocal.iWrite(input[0]);
                        }
                        else
                        {
                            infoLocal.iWrite(I[0].nome);
                        }
                        infoLocal.iWriteLine(" NE ");
                        if (input_costante[1])
                        {
                            infoLocal.iWrite(input[1]);
                        }
                        else
                        {
                            infoLocal.iWrite(I[1].nome);
                        }
                        infoLocal.iWriteLine("");
                        break;

                    // Set/reset types show only the non-zero inputs 0 and 1, separated by commas
                    // and with NOT when negated.
                    case 32: // Sr
                        if (output_negated[0])
                        {
                            infoLocal.iWrite("NOT ");
                        }
                        infoLocal.iWrite(O[0].nome + " = SR (");

                        if (input[0] != 0 || input[1] != 0)
                        {
                            comma = true;
                            for (i = 0; i < 2; i++)
                            {
                                if (input[i] != 0)
                                {
                                    if (!comma)
                                    {
                                        infoLocal.iWrite(" , ");
                                    }
                                    if (input_negated[i])
                                    {
                                        infoLocal.iWrite("NOT ");
                                    }
                                    infoLocal.iWrite(I[i].nome);
                                    comma = false;
                                }
                            }
                        }

                        infoLocal.iWriteLine(")");
                        break;

                    case 33: // Rs
                        if (output_negated[0])
                        {
                            infoLocal.iWrite("NOT ");
                        }
                        infoLocal.iWrite(O[0].nome + " = RS (");

                        if (input[0] != 0 || input[1] != 0)
                        {
                            comma = true;
                            for (i = 0; i < 2; i++)
                            {
                                if (input[i] != 0)
                                {
                                    if (!comma)
                                    {
                                        infoLocal.iWrite(" , ");
                                    }
                                    if (input_negated[i])
                                    {
                                        infoLocal.iWrite("NOT ");
                                    }
                                    infoLocal.iWrite(I[i].nome);
                                    comma = false;
                                }
                            }
                        }

                        infoLocal.iWriteLine(")");
                        break;

                    // For the edge types, the negation flag of input 1 chooses the "one shot"
                    // label.
                    case 34: // Ost on
                        if (output_negated[0])
                        {
                            infoLocal.iWrite("NOT ");
                        }
                        if (input_negated[1])
                        {
                            infoLocal.iWrite(O[0].nome + " = Rtrig one shot (");
                        }
                        else
                        {
                            infoLocal.iWrite(O[0].nome + " = Rtrig (");
                        }
                        break;

                    case 35: // ost off
                        if (output_negated[0])
                        {
                            infoLocal.iWrite("NOT ");
                        }
                        if (input_negated[1])
                        {
                            infoLocal.iWrite(O[0].nome + " = Ftrig one shot (");
                        }
                        else
                        {
                            infoLocal.iWrite(O[0].nome + " = Ftrig (");
                        }

                        // Only input 0 is shown, and only when its address is not 0.
                        if (input[0] != 0)
                        {
                            if (input_negated[0])
                            {
                                infoLocal.iWrite("NOT ");
                            }
                            infoLocal.iWrite(I[0].nome);
                        }

                        infoLocal.iWriteLine(")");
                        break;


                    // LIMIT shows the value, then the maximum from input 1 and the minimum from
                    // input 2.
                    case 36: // limit
                        infoLocal.iWrite(O[0].nome + " = LIMIT" + " (");
                        if (input_costante[0])
                        {
                            infoLocal.iWrite(input[0]);
                        }
                        else
                        {
                            infoLocal.iWrite(I[0].nome);
                        }
                        infoLocal.iWrite(" , MAX = ");
                        if (input_costante[1])
                        {
                            infoLocal.iWrite(input[1]);
                        }
                        else
                        {
                            infoLocal.iWrite(I[1].nome);
                        }
                        infoLocal.iWrite(" , MIN = ");
                        if (input_costante[2])
                        {
                            infoLocal.iWrite(input[2]);
                        }
                        else
                        {
                            infoLocal.iWrite(I[2].nome);
                        }
                        infoLocal.iWriteLine(")");
                        break;

                    // BLINK shows no operands.
                    case 37: // blink
                        infoLocal.iWrite(O[0].nome + " = BLINK (");
                        infoLocal.iWriteLine(")");
                        break;
                }
            }

            // Returns the text collected by the local Info writer for this one instruction.
            return infoLocal.getInfo();
        }

        

        // write a string to screen
        private void Write(string t)
        {
            // A null argument is written as an empty string.
            if (t == null) t = "";
            tbTrace.AppendText(t);
        }

        // write a string and new line to screen
        private void WriteLine(string t)
        {
            // Appends the text followed by the platform newline.
            tbTrace.AppendText(t + Environment.NewLine);
        }


        /// <summary>
        /// Sets the display value of every constant input. A value below 0x8000 is the number
        /// itself. At 0x8000 or above, the low 15 bits index the constant table, and value and
        /// decimals go through VarGlo.aggiungiComma. For example 0x8002 with a stored value of 1234
        /// and 2 decimals passes "1234" and 2. If the index is not in the table, the input is left
        /// unchanged.
        /// </summary>
        private void allineaCostantiInLettura()
        {
            for (int i = 0; i < project.logiche.programma.istruzioni.Count; i++)
            {
                Istruzione I = (Istruzione)project.logiche.programma.istruzioni[i];
                if (I != null)
                {
                    for (int k = 0; k < 4; k++)
                    {
                        if (I.inputCostante[k])
                        {
                            // Removing bit 15 turns the input code into the table index, so 0x8002
                            // gives index 2.
                            int index = (int)(I.input[k] & 0x7fff);
                            VarGlo.Costante costante;

                            // costante
                            if (I.input[k] < 0x8000)
                            {
                                // se questo valore è impiegato per indicare uno degli ingressi non vanno toccati, si deve passare il valore puro
                                I.inputValueCost(k, (I.input[k] & 0x7fff).ToString());
                            }
                            else
                            {
                                // A code with no entry in the table, for example from a file
                                // without 130 records, leaves the display value as it was.
                                if (project.vp.list_costanti.ContainsKey(index) == true)
                                {
                                    costante = (VarGlo.Costante)project.vp.list_costanti[index];
                                    I.inputValueCost(k, VarGlo.aggiungiComma(costante.value.ToString(), costante.comma));
                                }
                            }
                        }
                    }
                }
            }
        }




        /// <summary>
        /// The inverse of the read alignment: it empties the constant table and renumbers it from 0
        /// in instruction order. A constant with decimals, or one outside 0 to 0x7fff, gets the
        /// next index and its input becomes 0x8000 plus that index. Other integer constants keep
        /// their input value as it is.
        /// </summary>
        private void allineaCostantiInScrittura()
        {
            int k, k1,  intValue;
            int posizioneVirgola;
            uint actualIndex=0;
            string [] sep;
            string temp2;
            // Indexes restart at 0 on every call, so the keys stay contiguous, which CheckProgram
            // relies on when it writes "130;i".
            project.vp.list_costanti.Clear();


            for (int i = 0; i < project.logiche.programma.istruzioni.Count; i++)
            {
                Istruzione I = (Istruzione)project.logiche.programma.istruzioni[i];
                if (I != null)
                {
                    for (k = 0; k < 4; k++)
                    {
                        if (true == I.inputCostante[k])
                        {
                            string temp = I.inputValueCost(k);
                            // A null display value counts as "0", which is an in-range integer, so
                            // the input is left unchanged.
                            if (temp == null) temp = "0";
                            

                            posizioneVirgola = 0;

                            // The digits on both sides of the point are joined, and the number of
                            // decimals is the length of the fraction. "12.34" gives 1234 with 2
                            // decimals, and "5." gives 5 with 0 decimals.
                            if (temp.Contains('.'))
                            {
                                temp2 = "";
                                // esiste un carattere '.'
                                
                                sep = temp.Split('.');
                                // With more than one point, only the first two parts are used:
                                // "1.2.3" gives 12 with 1 decimal.
                                if (sep.Length >= 2)
                                {
                                    temp2 = sep[0] + sep[1];
                                    posizioneVirgola = sep[1].Length;
                                }
                                else temp2 = sep[0];
                                    
                                // Text that does not parse is stored as 0, but it still takes a
                                // table slot.
                                Int32.TryParse(temp2, out intValue);
                                aggiungiCostante((int)actualIndex, intValue, posizioneVirgola);
                                I.input[k]= 0x8000+actualIndex;
                                actualIndex++;

                            }
                            else
                            {
                                Int32.TryParse(temp, out intValue);
                                // Integers that do not fit in 15 bits, such as 40000 or -5, go to
                                // the table with 0 decimals. Text that does not parse becomes 0
                                // and stays inline.
                                if (intValue > 0x7fff || intValue < 0)
                                {
                                    aggiungiCostante((int)actualIndex, intValue, 0);
                                    I.input[k] = 0x8000 + actualIndex;
                                    actualIndex++;
                                }
                            }
                        }
                    }
                }
            }
        }

        // inserisce una riga logica
        public void addInstruction(bool before, uint tipo)
        {

            // Inserts a new instruction of the given type relative to the selected line, records
            // the action for undo and marks the program as modified. When the list already holds
            // 400 instructions nothing happens.
            try
            {
                // The limit is 400 instructions. A call at the limit returns without inserting or
                // recording anything.
                if (istruzioni.Count < 400)
                {
                    Istruzione I = new Istruzione();
                    I.tipo = tipo;
                    int indexCount = 0;// questo indica la posizione dove sono state inserite le cose
                    if (before)
                    {
                        // Into an empty list the instruction goes at index 0 and the selection is
                        // set to 1.
                        if (istruzioni.Count==0)
                        {
                            istruzioni.Insert(0, I);
                            project.logiche.LogicaSelezionata = 1;

                        }
                        else
                        {
                            // With before set, it goes at index LogicaSelezionata, and then the
                            // selection is advanced. For example a selection of 3 inserts at index
                            // 3.
                            indexCount = project.logiche.LogicaSelezionata;
                            istruzioni.Insert(project.logiche.LogicaSelezionata, I);
                            project.logiche.logicaSelezionataInc(false);
                        }
                    }

                    else
                    {
                        // Otherwise it goes at index LogicaSelezionata - 1, so a selection of 3
                        // inserts at index 2. A selection of 0 gives index -1, which throws and is
                        // caught below.
                        indexCount = project.logiche.LogicaSelezionata-1;
                        istruzioni.Insert(project.logiche.LogicaSelezionata - 1, I);
                    }

                    // The undo entry records the index where the instruction was inserted together
                    // with the new object.
                    VarGlo.undoRedoLogiche.azione(Cfg_x850.UndoRedoLogicheAzioni.AGGIUNGI, indexCount, null, I);
                    // Sets three flags: the program is modified, the logic view needs an update,
                    // and the global logic data has changed.
                    project.logiche.programma.modificato = true;
                    project.logiche.aggiornaLogiche = true;
                    VarGlo.DatiLogiModificati = true;
                }
            }
            catch {
                // Exceptions are only logged. If the insert itself throws, the list is unchanged
                // and no undo entry is recorded.
                VarGlo.tracciaEccezioni("addInstruction\r\n");
            }
            

        }

    }
}
