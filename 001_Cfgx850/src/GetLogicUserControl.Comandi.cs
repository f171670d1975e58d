/*
 * Commands behind the logic editor's toolbar and menus: writing the edited program and text tables
 * to ISO-8859-1 CSV files, rebuilding the instruction list from staged strings, and driving the
 * Modbus connection, online mode, download and reload from the target. Most shared state lives in
 * project.vp and project.logiche; the two CSV writers copy their temp_ lists to the live fields
 * only after the whole file has been written. Setting project.logiche.aggiornaLogiche or
 * LogicaSelezionata is how these methods ask the instruction view to redraw. Connecting starts the
 * Modbus cycle task, going online only sets modbusOnline, and modbus_goDisconnect clears
 * modbusOnline before closing the link. Long operations show a splash, and the download runs
 * deploySequence on a background task.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Text;
using System.IO;
using System.Collections;
using System.Collections.Generic;

namespace Cfg_x850
{
    public partial class GetLogicUserControl : UserControl, IGetLogicUserControl, IObjectSafety
    {
        /// <summary>
        /// Writes each staged line of temp_fileTesti to path\folder\testi.csv, so path "C:\x" with
        /// folder "p" gives "C:\x\p\testi.csv". Any exception is logged and appended to
        /// textBoxTrace instead of being thrown, so the caller gets no sign of failure.
        /// </summary>
        private void GenerateTestiCSV(string path, string folder)
        {
            string fname = "testi.csv";
            try
            {
                fname = path + "\\" + folder + "\\" + fname;
                if (File.Exists(fname))
                {
                    File.Delete(fname);
                }
                // Both CSV writers use ISO-8859-1, so characters outside Latin-1 are written as
                // replacement characters.
                StreamWriter sw = new StreamWriter(fname, false, System.Text.Encoding.GetEncoding("iso-8859-1"));
                for (int i = 0; i < project.vp.temp_fileTesti.ToArray().Length; i++)
                {
                    sw.WriteLine(project.vp.temp_fileTesti.ToArray()[i]);
                }
                sw.Close();
                // The staged list is promoted only after Close, so if the write throws, fileTesti
                // keeps its previous content.
                project.vp.fileTesti = project.vp.temp_fileTesti;
            }
            catch (Exception ex)
            {
                VarGlo.tracciaEccezioni("GetLogicUserControl:GenerateTestiCSV path = " + path + " folder = " + folder + "\r\n");
                textBoxTrace.Text = textBoxTrace.Text + "\r\n" + ex.ToString();
            }
        }
        /// <summary>
        /// Writes the program CSV into a file named after its folder, so folder "program_0_ZERO"
        /// under "C:\x" gives "C:\x\program_0_ZERO\program_0_ZERO.csv".
        /// </summary>
        private void GenerateProgramCSV(string path, string folder)
        {
            string fname = path + "\\" + folder + "\\" + folder + ".csv";
            try
            {
                if (File.Exists(fname))
                {
                    File.Delete(fname);
                }
                StreamWriter sw = new StreamWriter(fname, false, System.Text.Encoding.GetEncoding("iso-8859-1"));
                // The file is the concatenation of part1, operations and part2, in that order, one
                // stored string per line.
                for (int i = 0; i < project.vp.temp_programFile_part1.ToArray().Length; i++)
                {
                    sw.WriteLine(project.vp.temp_programFile_part1.ToArray()[i]);
                }
                for (int i = 0; i < project.vp.temp_programFile_operations.ToArray().Length; i++)
                {
                    sw.WriteLine(project.vp.temp_programFile_operations.ToArray()[i]);
                }
                for (int i = 0; i < project.vp.temp_programFile_part2.ToArray().Length; i++)
                {
                    sw.WriteLine(project.vp.temp_programFile_part2.ToArray()[i]);
                }
                sw.Close();
                // As in GenerateTestiCSV, the live lists are replaced only after a complete write.
                project.vp.programFile_part1 = project.vp.temp_programFile_part1;
                project.vp.programFile_operations = project.vp.temp_programFile_operations;
                project.vp.programFile_part2 = project.vp.temp_programFile_part2;
            }
            catch (Exception ex)
            {
                VarGlo.tracciaEccezioni("GetLogicUserControl:GenerateProgramCSV path = " + path + " folder = " + folder + "\r\n");
                textBoxTrace.Text = textBoxTrace.Text + "\r\n" + ex.ToString();
            }
        }

        /// <summary>
        /// Rebuilds project.logiche.programma.istruzioni from temp_listIstruzioni, which holds
        /// eight strings per instruction: symbol, attributes, IN1 to IN4, OUT1 and OUT2. Each
        /// string is split on the literal "[##]", and the values inside a part are separated by
        /// ';'. There is no try/catch, so an entry with too few parts throws
        /// IndexOutOfRangeException and leaves the list holding only the instructions parsed before
        /// it.
        /// </summary>
        private void GenerateListIstruzioni()
        {
            string istruzioneSimbolo = "";
            string istruzioneAttributi = "";
            string istruzioneIN1 = "";
            string istruzioneIN2 = "";
            string istruzioneIN3 = "";
            string istruzioneIN4 = "";
            string istruzioneOUT1 = "";
            string istruzioneOUT2 = "";
            string[] words, wordsD, words2;
            string[] wordSpliterFirst = { "[##]" };

            // The count comes from temp_numeroIstruzioni, so temp_listIstruzioni must hold at
            // least 8 times that many entries and vp.istruzioni must have room for that many.
            project.vp.numeroIstruzioni = project.vp.temp_numeroIstruzioni;
            // Clearing first makes this a full rebuild, so calling it twice does not duplicate
            // instructions.
            project.logiche.programma.istruzioni.Clear();
            for (int i = 0; i < project.vp.numeroIstruzioni; i++)
            {
                project.vp.istruzioni[i] = new Istruzione();
                // Instruction i starts at index 8 * i; for i = 2 its strings are entries 16 to 23.
                istruzioneSimbolo = project.vp.temp_listIstruzioni.ToArray()[8 * i];
                istruzioneAttributi = project.vp.temp_listIstruzioni.ToArray()[8 * i + 1];
                istruzioneIN1 = project.vp.temp_listIstruzioni.ToArray()[8 * i + 2];
                istruzioneIN2 = project.vp.temp_listIstruzioni.ToArray()[8 * i + 3];
                istruzioneIN3 = project.vp.temp_listIstruzioni.ToArray()[8 * i + 4];
                istruzioneIN4 = project.vp.temp_listIstruzioni.ToArray()[8 * i + 5];
                istruzioneOUT1 = project.vp.temp_listIstruzioni.ToArray()[8 * i + 6];
                istruzioneOUT2 = project.vp.temp_listIstruzioni.ToArray()[8 * i + 7];
                // Part 0 of the symbol string is not read; parts 1, 2 and 3 give commento,
                // descrizione and legenda.
                words = istruzioneSimbolo.Split(wordSpliterFirst, StringSplitOptions.None);
                project.vp.istruzioni[i].commento = words[1];
                project.vp.istruzioni[i].descrizione = words[2]; 
                project.vp.istruzioni[i].legenda = words[3];


                wordsD = istruzioneAttributi.Split(wordSpliterFirst, StringSplitOptions.None);
                string wordAttributi = wordsD[1];
                // The attribute part is read as tipo;disable;tempoBase;timerON;timerOFF. A value
                // that TryParse rejects becomes 0 or false instead of failing, so "abc" for
                // timerON gives 0.
                words = wordAttributi.Split(';');
                uint.TryParse(words[0], out project.vp.istruzioni[i].tipo);
                bool.TryParse(words[1], out project.vp.istruzioni[i].disable);
                project.vp.istruzioni[i].tempoBase = words[2];
                uint.TryParse(words[3], out project.vp.istruzioni[i].timerON);
                uint.TryParse(words[4], out project.vp.istruzioni[i].timerOFF);

                string istruzione;
                wordsD = istruzioneIN1.Split(wordSpliterFirst, StringSplitOptions.None);
                // Input and output strings keep their values in part 2; parts 0 and 1 are not
                // read.
                istruzione = wordsD[2];
                words = istruzione.Split(';');
                // Field layout per input: 0 visible, 1 not read, 2 flag, 3 input, 4 comma, 5
                // constant text passed to inputValueCost, 6 negated, 7 constant. The same layout
                // repeats for IN2 to IN4 at indexes 1 to 3.
                bool.TryParse(words[0], out project.vp.istruzioni[i].input_visible[0]);
                bool.TryParse(words[2], out project.vp.istruzioni[i].ingressiBool[0]);
                uint.TryParse(words[3], out project.vp.istruzioni[i].input[0]);
                uint.TryParse(words[4], out project.vp.istruzioni[i].commaInput[0]);
                project.vp.istruzioni[i].inputValueCost(0, words[5]);
                bool.TryParse(words[6], out project.vp.istruzioni[i].input_negato[0]);
                bool.TryParse(words[7], out project.vp.istruzioni[i].inputCostante[0]);

                wordsD = istruzioneIN2.Split(wordSpliterFirst, StringSplitOptions.None);
                istruzione = wordsD[2];
                words = istruzione.Split(';');
                bool.TryParse(words[0], out project.vp.istruzioni[i].input_visible[1]);
                bool.TryParse(words[2], out project.vp.istruzioni[i].ingressiBool[1]);
                uint.TryParse(words[3], out project.vp.istruzioni[i].input[1]);
                uint.TryParse(words[4], out project.vp.istruzioni[i].commaInput[1]);
                project.vp.istruzioni[i].inputValueCost(1, words[5]);
                bool.TryParse(words[6], out project.vp.istruzioni[i].input_negato[1]);
                bool.TryParse(words[7], out project.vp.istruzioni[i].inputCostante[1]);

                wordsD = istruzioneIN3.Split(wordSpliterFirst, StringSplitOptions.None);
                istruzione = wordsD[2];
                words = istruzione.Split(';');
                bool.TryParse(words[0], out project.vp.istruzioni[i].input_visible[2]);
                bool.TryParse(words[2], out project.vp.istruzioni[i].ingressiBool[2]);
                uint.TryParse(words[3], out project.vp.istruzioni[i].input[2]);
                uint.TryParse(words[4], out project.vp.istruzioni[i].commaInput[2]);
                project.vp.istruzioni[i].inputValueCost(2, words[5]);
                bool.TryParse(words[6], out project.vp.istruzioni[i].input_negato[2]);
                bool.TryParse(words[7], out project.vp.istruzioni[i].inputCostante[2]);

                wordsD = istruzioneIN4.Split(wordSpliterFirst, StringSplitOptions.None);
                istruzione = wordsD[2];
                words = istruzione.Split(';');
                bool.TryParse(words[0], out project.vp.istruzioni[i].input_visible[3]);
                bool.TryParse(words[2], out project.vp.istruzioni[i].ingressiBool[3]);
                uint.TryParse(words[3], out project.vp.istruzioni[i].input[3]);
                uint.TryParse(words[4], out project.vp.istruzioni[i].commaInput[3]);
                project.vp.istruzioni[i].inputValueCost(3, words[5]);
                bool.TryParse(words[6], out project.vp.istruzioni[i].input_negato[3]);
                bool.TryParse(words[7], out project.vp.istruzioni[i].inputCostante[3]);

                wordsD = istruzioneOUT1.Split(wordSpliterFirst, StringSplitOptions.None);
                istruzione = wordsD[2];
                words = istruzione.Split(';');
                bool.TryParse(words[0], out project.vp.istruzioni[i].out1_visible);
                // Field 2 of OUT1 is the output's flag, usciteBool[0].
                bool.TryParse(words[2], out project.vp.istruzioni[i].usciteBool[0]);
                // Outputs use fields 0, 2, 3, 4 and 6 of the same layout; fields 5 and 7 are not
                // read for outputs.
                uint.TryParse(words[3], out project.vp.istruzioni[i].out1);
                uint.TryParse(words[4], out project.vp.istruzioni[i].commaOut1);
                bool.TryParse(words[6], out project.vp.istruzioni[i].out1_negato);

                wordsD = istruzioneOUT2.Split(wordSpliterFirst, StringSplitOptions.None);
                istruzione = wordsD[2];
                words = istruzione.Split(';');
                bool.TryParse(words[0], out project.vp.istruzioni[i].out2_visible);
                // Likewise OUT2 field 2 goes into usciteBool[1].
                bool.TryParse(words[2], out project.vp.istruzioni[i].usciteBool[1]);
                uint.TryParse(words[3], out project.vp.istruzioni[i].out2);
                uint.TryParse(words[4], out project.vp.istruzioni[i].commaOut2);
                bool.TryParse(words[6], out project.vp.istruzioni[i].out2_negato);

                // Instructions are added in the same order as they appear in temp_listIstruzioni.
                project.logiche.programma.istruzioni.Add(project.vp.istruzioni[i]);
            }
            // Once every instruction is in place, the list view is repopulated and the cross
            // reference is recomputed over the new set.
            populateListIstruction(true);

            project.logiche.programma.crossReference();
        }
        /// <summary>
        /// Selects the logic tab unless the project holds only variables, in which case it selects
        /// the variable tab; any failure is only logged.
        /// </summary>
        private void GoToList()
        {
            try
            {
                if (project.vp.isOnlyVariables == false)
                {
                    if (tabControl1.SelectedTab != tabPage2Logical)
                    {
                        tabControl1.SelectedTab = tabPage2Logical;
                    }
                }
                else
                {
                    tabControl1.SelectedTab = tabPage3Variable;
                }
            }
            catch
            {
                VarGlo.tracciaEccezioni("GetLogicUserControl:GoToList\r\n");
            }
        }
        #region menu e barra

        #region Event handlers
        /// <summary>
        /// Marks every non-null instruction as not ristretto and sets aggiornaLogiche so the view
        /// redraws them; the collapse handler below does the reverse.
        /// </summary>
        private void toolStripButtonExpand_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < project.logiche.programma.istruzioni.Count; i++)
            {
                Istruzione istruzione = (Istruzione)project.logiche.programma.istruzioni[i];
                if (istruzione != null)
                    istruzione.ristretto = false;
            }
            project.logiche.aggiornaLogiche = true;
        }

        private void toolStripButtonCollapse_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < project.logiche.programma.istruzioni.Count; i++)
            {
                Istruzione istruzione = (Istruzione)project.logiche.programma.istruzioni[i];
                if (istruzione != null)
                    istruzione.ristretto = true;
            }
            project.logiche.aggiornaLogiche = true;
        }

        private void toolStripButtonGoTo_Click(object sender, EventArgs e)
        {
            listOpe_GoTo();
        }

        private void toolStripButtonCheck_Click(object sender, EventArgs e)
        {
            listOpe_CheckProgram();
        }

        private void toolStripButtonSave_Click(object sender, EventArgs e)
        {
            listOpe_SaveProject();
        }

        private void toolStripButtonDownload_Click(object sender, EventArgs e)
        {
            listOpe_DownloadProgram();
        }

        private void toolStripButtonConnection_Click(object sender, EventArgs e)
        {
            listOpe_ConnectionTarget(false);
        }

        private void toolStripButtonOnLine_Click(object sender, EventArgs e)
        {
            listOpe_OnlineOffline(false);
        }

        private void toolStripButtonPrintGraphics_Click(object sender, EventArgs e)
        {
            listOpe_Print(1);
        }

        /// <summary>
        /// Builds a text listing in textBoxTrace. Cross references are recomputed first so the
        /// variable section matches the current program, then the ladder and cross-reference
        /// sections are added according to the print options, each followed by an empty line.
        /// </summary>
        private void toolStripButtonPrintText_Click(object sender, EventArgs e)
        {
            List<string> vector = new List<string>();

            project.logiche.programma.crossReference();

            textBoxTrace.Clear();
            // Panel2 holds the trace box and is expanded so the listing is visible.
            splitContainerGeneral.Panel2Collapsed = false;

            // Both buffers are cleared before sp fills them, so text from an earlier listing is
            // not repeated.
            project.vp.ladder.Clear();
            project.vp.crossreference.Clear();
            if (project.vp.opt_print_ladder)
            {
                sp.programDocumentation("cercare");
                vector.AddRange(project.vp.ladder);
                vector.Add("");
            }
            if (project.vp.opt_print_crossreference)
            {
                sp.variablesDocumentation();
                vector.AddRange(project.vp.crossreference);
                vector.Add("");
            }
            textBoxTrace.Lines = vector.ToArray();
        }

        private void toolStripButtonAbout_Click(object sender, EventArgs e)
        {
            MessageBox.Show(VarGlo.getVersionString());
        }

        private void toolStripButtonOptions_Click(object sender, EventArgs e)
        {
        }
        #endregion

        //Action
        private void listOpe_ExpandAll()
        {
            // Works like the toolbar expand handler but has no null check, so every entry in
            // istruzioni must be non-null.
            for (int i = 0; i < project.logiche.programma.istruzioni.Count; i++)
            {
                Istruzione istruzione = (Istruzione)project.logiche.programma.istruzioni[i];
                istruzione.ristretto = false;
            }
            project.logiche.aggiornaLogiche = true;
        }

        private void listOpe_CollapseAll()
        {
            for (int i = 0; i < project.logiche.programma.istruzioni.Count; i++)
            {
                Istruzione istruzione = (Istruzione)project.logiche.programma.istruzioni[i];
                istruzione.ristretto = true;
            }
            project.logiche.aggiornaLogiche = true;
        }

        /// <summary>
        /// Opens the goToFB dialog, which lists the first numeroIstruzioni descriptions next to the
        /// numbers 1 to N, and selects the instruction the user picks. With no instructions it does
        /// nothing.
        /// </summary>
        private void listOpe_GoTo()
        {
            if (project.vp.numeroIstruzioni != 0)
            {
                ArraySegment<string> aFB_descrizioni, aFB_commenti;
                int i;
                bool numericUpDownFB_disabilitato;
                if (project.vp.LevelDebug != 0)
                {
                    textBoxTrace.Text = "arrayFB_Descrizioni count is " + project.vp.arrayFB_Descrizioni.Count() + "\r\n";
                    textBoxTrace.Text = textBoxTrace.Text + "arrayFB_Commenti count is " + project.vp.arrayFB_Commenti.Count() + "\r\n";
                }
                // ArraySegment throws ArgumentException if numeroIstruzioni exceeds the length of
                // arrayFB_Descrizioni or arrayFB_Commenti, so both arrays must be at least that
                // long.
                aFB_descrizioni = new ArraySegment<string>(project.vp.arrayFB_Descrizioni, 0, (int)project.vp.numeroIstruzioni);
                aFB_commenti = new ArraySegment<string>(project.vp.arrayFB_Commenti, 0, (int)project.vp.numeroIstruzioni);
                if (project.vp.LevelDebug != 0)
                {
                    textBoxTrace.Text = textBoxTrace.Text + "aFB_descrizioni count is " + aFB_descrizioni.Count() + "\r\n";
                }
                if (goToFB.comboBox_FB != null)
                {
                    // The combo box gets an array copy of the segment in the same order as the
                    // numbers added below, so one index picks the same instruction in both
                    // controls.
                    goToFB.comboBox_FB.DataSource = aFB_descrizioni.ToArray();
                    goToFB.domainUpDown_FB.Items.Clear();
                    for (i = 0; i < project.vp.numeroIstruzioni; i++)
                    {
                        // Numbers shown are 1-based; selectedIndex is 0-based, so Selected gets
                        // it plus 1.
                        goToFB.domainUpDown_FB.Items.Add(i + 1);
                    }
                    // panSelected is -1 after Deselected; that case and 0 both fall through to a
                    // start index of 0.
                    if (project.vp.panSelected > 0)
                    {
                        goToFB.startIndex = (int)project.vp.panSelected;

                    }
                    else
                    {
                        numericUpDownFB_disabilitato = false;
                        goToFB.startIndex = 0;
                    }
                    // ShowDialog blocks until the dialog closes, and selectedIndex is used only
                    // when SelectionOK is set.
                    goToFB.ShowDialog();
                    if (goToFB.SelectionOK)
                    {
                        Selected(goToFB.selectedIndex + 1);
                    }
                }
            }
        }

        /// <summary>
        /// The cross-reference columns are emptied before CheckProgram runs, so no values from an
        /// earlier run remain in them.
        /// </summary>
        private void listOpe_CheckProgram()
        {
            ClearColumnsCrossReference();
            project.logiche.programma.CheckProgram();
        }

        private void listOpe_SaveProject()
        {
            SaveProject();
        }
        /// <summary>
        /// Downloads only when the target is connected, the program saves and no earlier deploy
        /// task is still running. In the last case the call returns without a message.
        /// </summary>
        public void listOpe_DownloadProgram()
        {
            bool skipping = false;
          
            // In standalone mode the Modbus object refreshes the connection state before the
            // connected check below.
            if (VarGlo.vp.StandaloneMode())
            {
                if (!VarGlo.vp.modbusConnesso) VarGlo.modbus.isConnected();
            }

            if (project.vp.modbusConnesso)
            {
                if (project.logiche.programma.SaveProgram(false))
                {
                    if (taskDeployProgram.IsCompleted == true)
                    {
                        StringBuilder message = new StringBuilder();
                        // If the loaded program already has executed programs on the target, the
                        // user must confirm; answering No skips the deployment.
                        if (project.ExistExecPrograms(project.vp.loadedProgramName))
                        {
                            message.AppendLine("Target may be not synchronized with your download.\n\nProgram already run on Target");
                            message.AppendLine("\nDo you want to continue with the operation?");
                            var confirmResult = MessageBox.Show(message.ToString(), "Attention!",
                                                 MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                            if (confirmResult == DialogResult.No)
                            {
                                skipping = true;
                            }
                            else
                            {
                                skipping = false;
                            }
                        }
                        else
                        {
                            skipping = false;
                        }
                        if (!skipping)
                        {
                            StartSplash(project.vp.getString("splash.name.download"));
                            // Deploy_Sequence_Value is set before the task starts, so the value is
                            // in place when deploySequence first runs.
                            project.vp.Deploy_Sequence_Value = 1;
                            // Each download gets a fresh token source. Passing the token to
                            // StartNew only prevents the task from starting if the token is
                            // cancelled before the task is scheduled.
                            tokenSourceDeployProgram = new CancellationTokenSource();
                            tokenDeployProgram = tokenSourceDeployProgram.Token;
                            // The splash opened above is not closed here; deploySequence runs on a
                            // thread-pool task while this method returns.
                            taskDeployProgram = Task.Factory.StartNew(new Action(deploySequence), tokenDeployProgram);
                        }
                    }
                }
                else
                {
                    MessageBox.Show(project.vp.getString("msgbox.download.fail.save"));
                }
            }
            else
            {
                MessageBox.Show(project.vp.getString("msgbox.download.fail.connect"));
            }
        }
        /// <summary>
        /// Toggles the connection: it disconnects when connected and connects otherwise. With
        /// soloConnesso true it only ever connects, which is how the reload commands use it.
        /// </summary>
        public void listOpe_ConnectionTarget(bool soloConnesso)
        {
            if (project.vp.modbusConnesso)
            {
                if (!soloConnesso) modbus_goDisconnect(true);
            }
            else
            {
                modbus_goConnect(true);
            }
        }
        /// <summary>
        /// When offline, it connects if needed, uploads "online", rebuilds the Modbus variable map,
        /// refreshes the variable list and sets modbusOnline. When already online, soloOnLine false
        /// goes offline and disconnects. soloOnLine true keeps the link and, in standalone mode,
        /// only rebuilds the map.
        /// </summary>
        public void listOpe_OnlineOffline(bool soloOnLine)
        {
            if (!project.vp.modbusOnline)
            {
                if (!project.vp.modbusConnesso)
                {
                    modbus_goConnect(true);
                }
                if (project.vp.modbusConnesso)
                {
                    StartSplash(project.vp.getString("splash.name.checkingonline"));
                    uploadTo("online");
                    if (project.vp.StandaloneMode())
                    {
                        // Standalone mode reads the map from the retained file in the .working
                        // folder; otherwise the map comes from loadedProgramPath.
                        VarGlo.variabili().processaMappaModbusD(project.vp.temporaryUserPathAndFolderName() + "/.working/retained");
                    }
                    else VarGlo.variabili().processaMappaModbus(project.vp.loadedProgramPath);
                    RefreshingListVars();
                    // modbusOnlineFirst is set each time the map is rebuilt, just before going
                    // online.
                    project.vp.modbusOnlineFirst = true;
                    modbus_goOnLine();
                    CloseSplash();
                }
                else
                {
                    MessageBox.Show(project.vp.getString("msgbox.online.fail.impossible.online"));
                }
            }
            else
            {
                if (!soloOnLine)
                {
                    modbus_goOffLine();
                    modbus_goDisconnect(true);
                }
                else
                {
                    // Outside standalone mode, a true soloOnLine with an online link does nothing.
                    if (VarGlo.vp.StandaloneMode())
                    {
                        if (project.vp.modbusConnesso)
                        {
                            StartSplash(project.vp.getString("splash.name.checkingonline"));
                            if (project.vp.StandaloneMode())
                            {
                                VarGlo.variabili().processaMappaModbusD(project.vp.temporaryUserPathAndFolderName() + "/.working/retained");
                            }
                            else VarGlo.variabili().processaMappaModbus(project.vp.loadedProgramPath);
                            RefreshingListVars();
                            project.vp.modbusOnlineFirst = true;
                            modbus_goOnLine();
                            CloseSplash();
                        }
                        else
                        {
                            MessageBox.Show(project.vp.getString("msgbox.online.fail.impossible.online"));
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Goes online, but reads the Modbus database file and rebuilds the map only when a program
        /// element other than "OnlyVariables" is selected. It goes online even when no map was
        /// rebuilt. If the connection fails, it sets JalmeTraConnectionError and shows a message.
        /// </summary>
        private void listOpe_Online()
        {
            if (!project.vp.modbusOnline)
            {
                if (!project.vp.modbusConnesso)
                {
                    modbus_goConnect(true);
                }
                if (project.vp.modbusConnesso)
                {
                    if (project.vp.elementoSelezionato != "" && project.vp.elementoSelezionato != "OnlyVariables")
                    {
                        StartSplash(project.vp.getString("splash.name.checkingonline"));
                        VarGlo.modbusDataDase.leggiFileDB();
                        VarGlo.variabili().processaMappaModbus(project.vp.loadedProgramPath);
                        RefreshingListVars();
                        project.vp.modbusOnlineFirst = true;
                        CloseSplash();
                    }
                    modbus_goOnLine();
                }
                else
                {
                    project.vp.JalmeTraConnectionError = true;
                    // A failure while showing the message is logged instead of thrown.
                    try
                    {
                        MessageBox.Show(project.vp.getString("msgbox.online.fail.impossible.connect"));
                    }
                    catch
                    {
                        VarGlo.tracciaEccezioni("listOpe_Online\r\n");
                    }
                }
            }
        }
        
        /// <summary>
        /// Does nothing when already offline; otherwise it goes offline and disconnects.
        /// </summary>
        private void listOpe_Offline()
        {
            if (project.vp.modbusOnline)
            {
                modbus_goOffLine();
                modbus_goDisconnect(true);
            }
        }
        /// <summary>
        /// PrintType 0 regenerates the ladder and cross-reference text according to the print
        /// options and shows it in textBoxTrace. Type 1 and any other value leave everything
        /// unchanged.
        /// </summary>
        private void listOpe_Print(int PrintType)
        {
            List<string> vector = new List<string>();
            switch (PrintType)
            {
                case 0:
                    project.vp.ladder.Clear();
                    if (project.vp.opt_print_ladder)
                    {
                        GeneraLadder();
                        vector.AddRange(project.vp.ladder);
                        vector.Add("");
                    }
                    project.vp.crossreference.Clear();
                    if (project.vp.opt_print_crossreference)
                    {
                        GeneraCrossReference();
                        vector.AddRange(project.vp.crossreference);
                        vector.Add("");
                    }
                    textBoxTrace.Lines = vector.ToArray();
                    break;
                case 1:
                    break;
            }
        }

        #region ModbusInterfacing
        /// <summary>
        /// Connects, refreshes the connection state, then restarts the Modbus cycle task. No result
        /// is checked here, so the task starts even when the connection attempt failed.
        /// </summary>
        private void modbus_goConnect(bool traceMsg)
        {
            modbus.ConnectTarget(traceMsg);
            modbus.isConnected();
            creaTaskModbus();
        }

        /// <summary>
        /// Starts modbus.modbusCycle on a background task after stopping any running one. The old
        /// task is asked to stop only through spegniTaskModbus, and the wait is bounded by 100000
        /// checks, not by time; no token is cancelled here. With no task or a finished one, res1
        /// stays 0, a task starts and 2 is returned.
        /// </summary>
        public uint creaTaskModbus()
        {
            uint res1, cnt;
            res1 = 0;
            cnt = 0;
            if (VarGlo.vp.taskModbus != null)
            {
                if(VarGlo.vp.taskModbus.IsCompleted == false)
                {
                    while ((VarGlo.vp.taskModbus.IsCompleted == false) && (cnt++ < 100000))
                    {
                        VarGlo.vp.spegniTaskModbus = true;
                    }
                    // Return codes: 0 is never returned; 1 means a running task did not stop and no
                    // new one was started; 2 means a new Modbus cycle task was started.
                    if (VarGlo.vp.taskModbus.IsCompleted == false)
                    {
                        res1 = 1;
                    }
                    else
                    {
                        // The stop flag is cleared only after the old task has finished, so the
                        // new task does not start with it set.
                        VarGlo.vp.spegniTaskModbus = false;
                    }
                }
            }
            if(res1 == 0)
            { 
                // Each new task gets its own token source, which replaces the previous one.
                tokenSourceModbus = new CancellationTokenSource();
                tokenModbus = tokenSourceModbus.Token;
                VarGlo.vp.taskModbus = Task.Factory.StartNew(new Action(modbus.modbusCycle), tokenModbus);
                res1 = 2;
            }
            return(res1);
        }

        /// <summary>
        /// modbusOnline is cleared before disconnecting, so the online flag does not stay set once
        /// this method has closed the link.
        /// </summary>
        private void modbus_goDisconnect(bool traceMsg)
        {
            modbus_goOffLine();
            modbus.DisconnectTarget(traceMsg);
            modbus.isConnected();
        }
        public void modbus_goOnLine()
        {
            project.vp.modbusOnline = true;
        }
        public void modbus_goOffLine()
        {
            project.vp.modbusOnline = false;
        }
        #endregion
        #endregion
        #region IGetLogicUserControl Members
        /// <summary>
        /// Callbacks from the instruction panels; both forward the index to Selected, and
        /// SelectedPanel first gives focus to tabControl1.
        /// </summary>
        public void SelectionClick(object sender, EventArgs e, int i)
        {
            Selected(i);
        }
        public void SelectedPanel(object sender, EventArgs e, int i)
        {
            tabControl1.Select();
            Selected(i);
        }
        /// <summary>
        /// Acts only when i differs from the current selection: it sets aggiornaLogiche and, when i
        /// falls outside the shown range, scrolls so that three logics appear above it. With 10 to
        /// 20 shown, i = 30 scrolls to 27. With i = 2 it asks for -1, and if the first shown index
        /// ends up negative, the next line scrolls to 0.
        /// </summary>
        public void Selected(int i)
        {
            if (project.logiche.LogicaSelezionata != i)
            {
                project.logiche.LogicaSelezionata = i;
                project.logiche.aggiornaLogiche = true;
                // The lower bound is PrimaLogicaMostrata - 1, so with PrimaLogicaMostrata at 10 an
                // i of 9 counts as visible and causes no scroll.
                if (i < project.logiche.PrimaLogicaMostrata - 1 || i > project.logiche.UltimaLogicaMostrata)
                {
                    project.logiche.primaLogicaMostrata_AggiornaScrollBar(i - 3);
                }
                if (project.logiche.PrimaLogicaMostrata < 0) project.logiche.primaLogicaMostrata_AggiornaScrollBar(0);
            }
        }
        /// <summary>
        /// Clears panSelected whatever i is, so listOpe_GoTo then starts its dialog at 0.
        /// </summary>
        public void Deselected(int i)
        {
            project.vp.panSelected = -1;
        }
        public void CommentModifying(object sender, EventArgs e, int i)
        {
        }
        #endregion
        void SettaVisibilita()
        {
            bool res = false;
            for (int G_cor = 0; G_cor <= 0; G_cor++)
            {
                if (!res)
                {
                }
            }
        }
        /// <summary>
        /// Caches, under key index in listFBForModbus_pre, a SortedList of six infoVarForModbus
        /// entries: keys 0 to 3 for inp1 to inp4, and keys 4 and 5 for out1 and out2. An index that
        /// is already present is left unchanged.
        /// </summary>
        void AddToListVars(int index, VarGlo.VariabiliPannello myVars)
        {
            SortedList sl = new SortedList();
            VarGlo.infoVarForModbus info;
            info = new VarGlo.infoVarForModbus();
            string nameVar = "";
            int rowNumber = -1;
            bool varConst = false;
            
            if (!project.vp.listFBForModbus_pre.ContainsKey(index))
            {
                for (int i = 0; i < 6; i++)
                {
                    switch (i)
                    {
                        case 0: nameVar = myVars.inp1; varConst = myVars.cost1; break;
                        case 1: nameVar = myVars.inp2; varConst = myVars.cost2; break;
                        case 2: nameVar = myVars.inp3; varConst = myVars.cost3; break;
                        case 3: nameVar = myVars.inp4; varConst = myVars.cost4; break;
                        case 4: nameVar = myVars.out1; break;
                        case 5: nameVar = myVars.out2; break;
                    }
                    info.costante = varConst;
                    // A name found in the global variable grid takes its address from column 3 and
                    // its type from column 7. Both casts require those cells to hold uint and
                    // tipoVar values.
                    rowNumber = VarGlo.variabili().rowOfGridFromName(nameVar);
                    if (rowNumber >= 0)
                    {
                        info.nomeVar = nameVar;
                        info.indirizzo = (uint)grigliaElencoVariabiliGlobali.Rows[rowNumber].Cells[3].Value;
                        info.tipoVariabile = (tipoVar)grigliaElencoVariabiliGlobali.Rows[rowNumber].Cells[7].Value;
                    }
                    else
                    {
                        // A constant input that is not in the grid keeps its text as nomeVar, and
                        // an unknown non-constant name is stored as empty. Both get address 0 and
                        // tipoVar.Undefined.
                        if (varConst == true)
                        {
                            info.nomeVar = nameVar;
                            info.indirizzo = 00000;
                            info.tipoVariabile = tipoVar.Undefined;
                        }
                        else
                        {
                            info.nomeVar = "";
                            info.indirizzo = 00000;
                            info.tipoVariabile = tipoVar.Undefined;
                        }
                    }
                    sl.Add(i, info);
                }
                project.vp.listFBForModbus_pre.Add(index, sl);
            }
        }

        /// <summary>
        /// Removing an index that is not present is a no-op.
        /// </summary>
        void RemoveToListVars(int index)
        {
            if (project.vp.listFBForModbus_pre.ContainsKey(index))
            {
                project.vp.listFBForModbus_pre.Remove(index);
            }
        }

        /// <summary>
        /// Empties listFBForModbus_pre key by key through RemoveToListVars, then stores a shallow
        /// clone of it in listFBForModbus, so both lists are empty afterwards until AddToListVars
        /// fills the pre list again.
        /// </summary>
        public void RefreshingListVars()
        {
            int indexList = 0;
            // Removing while counting down visits every key, because the list shrinks only
            // behind index i.
            for (int i = project.vp.listFBForModbus_pre.Count - 1; i >= 0; i--)
            {
                // Convert.ToInt32 requires each key to be numeric; AddToListVars stores int keys.
                indexList = Convert.ToInt32(project.vp.listFBForModbus_pre.GetKey(i));
                RemoveToListVars(indexList);
            }
            project.vp.listFBForModbus = (SortedList)project.vp.listFBForModbus_pre.Clone();
        }

        /// <summary>
        /// Reloads from the target, then connects only (true keeps an existing link) and goes
        /// online only (true keeps an online link online).
        /// </summary>
        private void buttonReloadRefresh_Click(object sender, EventArgs e)
        {
            ReloadRefresh();
            listOpe_ConnectionTarget(true);
            listOpe_OnlineOffline(true);
        }
        /// <summary>
        /// In standalone mode it first fetches the configuration over FTP into the .working folder
        /// and processes configuration/cript.cry. It then sets the selected program to
        /// program_0_ZERO.csv, with loadedProgramPath pointing at its folder. In every mode it then
        /// uploads from the target and, on success, loads the selected program from "temp".
        /// </summary>
        public void ReloadRefresh()
        { 
            if (project.vp.StandaloneMode())
            {
                // The FTP client uses the target IP address together with the default user and
                // password values held in vp.
                Ftp ftpClient = new Ftp(@"ftp://" + project.vp.addressIPtarget, 
                                            project.vp.defaultValueUser, 
                                            project.vp.defaultValuePassword,
                                            project);
                string lastPath = project.vp.temporaryUserPathAndFolderName() + @"\.working\";
                project.leggiFileCfgDaTarget(ftpClient, lastPath);
                project.vp.configurazione.decifraConfigurazioneTarget(lastPath + "configuration/cript.cry", true);
                project.vp.elementoSelezionato = "program_0_ZERO.csv";

                // A temporary folder "C:\t" gives a loadedProgramPath of "C:\t\program_0_ZERO".
                string fileNameWithoutExt = Path.GetFileNameWithoutExtension(project.vp.elementoSelezionato);
                project.vp.loadedProgramPath = project.vp.temporaryUserPathAndFolderName() + @"\" + fileNameWithoutExt;
                VarGlo.variabili().creaVariabiliPagineCustom(project.vp.CFG_NMIX);
            }
            if (uploadFile(true))
            {
                elaboraFileLettoDaTarget(project.vp.elementoSelezionato, "temp");
            }
            // aggiornaLogiche is set even when the upload fails, so the view redraws either way.
            project.logiche.aggiornaLogiche = true;
        }

        /// <summary>
        /// Keeps statusEnablingFB equal to the opposite of modbusConnesso, updating it only when
        /// the two match; it does nothing before a project exists.
        /// </summary>
        private void toolStripStatusLabelIconConnection_Paint(object sender, PaintEventArgs e)
        {
            if (project != null && project.vp.modbusConnesso == statusEnablingFB)
            {
                statusEnablingFB = !project.vp.modbusConnesso;
            }
        }

        private void toolStripMIGeneralFileApri_Click(object sender, EventArgs e)
        {
            ApriPath();
        }
        private void toolStripMIGeneralFileSave_Click(object sender, EventArgs e)
        {
            SaveProject();
        }
        private void toolStripMIGeneralFileRR_Click(object sender, EventArgs e)
        {
            ReloadRefresh();
            listOpe_ConnectionTarget(true);
            listOpe_OnlineOffline(true);
        }

        private void addVariableToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AddVariable("");
        }

        /// <summary>
        /// Shows the temporary working folder and copies its path to the clipboard when the user
        /// answers Yes.
        /// </summary>
        private void pathToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DialogResult dialogResult = MessageBox.Show(project.vp.getString("msgbox.copy.folder.path") + " " + project.vp.temporaryUserPathAndFolderName(), project.vp.getString("msgbox.copy.to.clipboard"), MessageBoxButtons.YesNo);
            if (dialogResult == DialogResult.Yes)
            {
                Clipboard.SetText(project.vp.temporaryUserPathAndFolderName()); 
            }
        }

        private void optionsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string newtarget = project.vp.addressIPtarget;
            if(newtarget != project.vp.addressIPtarget) 
            {
                resetAll();
                setTitle("");
            }
            // In debug mode the trace box is replaced by the recorded debug operations, one per
            // line.
            if (project.vp.LevelDebug != 0)
            {
                textBoxTrace.Text = "";
                foreach (string stringa in project.vp.debug_list_operation)
                {
                    textBoxTrace.Text = textBoxTrace.Text + stringa + "\r\n";
                }
            }
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MessageBox.Show(VarGlo.getVersionString());
        }

        /// <summary>
        /// Opens a packed project file. Only names like project_*.x850 go on to be opened; a
        /// program_*.csv is classified but ignored, as are other names. "project_a.x850" gives kind
        /// 2, while "program_0_ZERO.csv" gives kind 1 and nothing happens.
        /// </summary>
        private void ApriPath()
        {
            string initialDirectory = project.vp.lastPathAndFolderName;
            string fullPath, directory, fileName;
            int fileKind = 0;
            string fileKindName = "";
            openFileDialogGeneral.InitialDirectory = initialDirectory;
            openFileDialogGeneral.Filter = "project files (project_*.x850)|project_*.x850|All files (*.*)|*.*";
            openFileDialogGeneral.FilterIndex = 0;
            openFileDialogGeneral.FileName = "";
            if (openFileDialogGeneral.ShowDialog() == DialogResult.OK)
            {
                fullPath = openFileDialogGeneral.FileName;
                directory = Path.GetDirectoryName(fullPath);
                fileName = Path.GetFileName(fullPath);
                if (fileName.StartsWith("program_") && fileName.EndsWith(".csv"))
                {
                    fileKind = 1;
                    fileKindName = "programma";
                }
                else if (fileName.StartsWith("project_") && fileName.EndsWith(".x850"))
                {
                    fileKind = 2;
                    fileKindName = "progetto";
                }
                else
                {
                    fileKind = 0;
                }
                if (fileKind == 2)
                {
                    DialogResult dialogResult = MessageBox.Show(project.vp.getString("msgbox.open.do.you.want.open") + " " + fileKindName + "?", "", MessageBoxButtons.YesNo);
                    if (dialogResult == DialogResult.Yes)
                    {
                        // CreateDirectory does nothing for folders that already exist, so these
                        // lines only make sure .working/temp is present.
                        Directory.CreateDirectory(project.vp.temporaryUserPathAndFolderName() + "/.working");
                        Directory.CreateDirectory(project.vp.temporaryUserPathAndFolderName() + "/.working/temp");
                        // The chosen file is copied into .working/temp, replacing any earlier
                        // copy, and is then unpacked into .working.
                        string tempFile = project.vp.temporaryUserPathAndFolderName() + "/.working/temp/" + fileName;
                        if (File.Exists(tempFile)) File.Delete(tempFile);
                        if (File.Exists(directory + "/" + fileName))
                        {
                            File.Copy(directory + "/" + fileName, tempFile, true);
                            project.logiche.gestionProgrammaSuPC.scompatta(project.vp.temporaryUserPathAndFolderName() + "/.working", fileName);
                            project.vp.lastPathAndFolderName = project.vp.temporaryUserPathAndFolderName();
                            // After unpacking, the program folder points at .working and
                            // program_0_ZERO.csv is loaded from "temp". The project is then marked
                            // modified in both programma and VarGlo.
                            project.vp.programFolder("\\.working");
                            elaboraFileLettoDaTarget("program_0_ZERO.csv", "temp");
                            project.logiche.aggiornaLogiche = true;
                            project.logiche.programma.modificato = true;
                            VarGlo.DatiLogiModificati = true;
                        }
                    }
                }
            }
        }
    }
}
