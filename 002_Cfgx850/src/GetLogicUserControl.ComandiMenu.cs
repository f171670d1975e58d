/*
 * Implements the toolbar and context-menu commands of the logic editor control. These cover list
 * operations on the program's instructions (go to, check, print, expand and collapse), download to
 * the target, Modbus connection and online/offline switching, selection of a logic panel, and
 * edits that add, duplicate, move, delete or retype an instruction. Many handlers change the
 * shared project.logiche and project.vp state and then raise project.logiche.aggiornaLogiche. The
 * field posInList is set when the single-panel context menu opens, and the insert, duplicate, move
 * and delete handlers act on that index afterwards. Connecting goes through modbus_goConnect,
 * which also restarts the background Modbus cycle task, while going online or offline only flips
 * project.vp.modbusOnline.
 */
#region using
using Microsoft.Win32;
using System;
using System.Collections;
using System.Windows.Forms;
using System.Runtime;
using System.IO;
using System.IO.Ports;
using System.Text;
using System.ComponentModel.Design;
using System.Threading;
using System.Drawing.Printing;
using System.Linq;
using System.Threading.Tasks;
using System.Collections.Generic;
#endregion

namespace Cfg_x850
{
    public partial class GetLogicUserControl : UserControl, IGetLogicUserControl, IObjectSafety
    {
        #region list operations

        private void toolStripButtonGoTo_Click(object sender, System.EventArgs e)
        {
            listOpe_GoTo();
        }
        private void toolStripButtonCheck_Click(object sender, System.EventArgs e)
        {
            listOpe_CheckProgram();
        }

        /// <summary>
        /// Passes 1 to listOpe_Print, whose switch has no work in that case.
        /// </summary>
        private void toolStripButtonPrintGraphics_Click(object sender, System.EventArgs e)
        {
            listOpe_Print(1);
        }

        private void toolStripButtonPrintText_Click(object sender, System.EventArgs e)
        {
            List<string> toDocument = new List<string>();
            // Cross references are rebuilt first, so the variable documentation reads current
            // data.
            project.logiche.programma.crossReference();
            textBoxTrace.Clear();
            // Expands the trace panel so the generated text is visible.
            splitContainerGeneral.Panel2Collapsed = false;
            // Both output lists are cleared before the documentation calls, so the text box holds
            // only what this run adds to them.
            project.vp.ladder.Clear();
            project.vp.crossreference.Clear();
            if(project.vp.opt_print_ladder)
            {
                sp.programDocumentation("cercare");
                toDocument.AddRange(project.vp.ladder);
                // The empty string becomes a blank line separating the ladder section from the
                // cross-reference section.
                toDocument.Add("");
            }
            if(project.vp.opt_print_crossreference)
            {
                sp.variablesDocumentation();
                toDocument.AddRange(project.vp.crossreference);
                toDocument.Add("");
            }
            // The list is assigned as lines, so each entry, including the blank separators, is one
            // line of the trace box.
            textBoxTrace.Lines = toDocument.ToArray();
        }

		private void toolStripButtonAbout_Click(object sender, System.EventArgs e)
        {
        	// The version string comes from VarGlo and is shown as is in a plain message box.
        	string strVers = VarGlo.getVersionString();
        	MessageBox.Show(strVers);
        }

        /// <summary>
        /// Clears the restricted flag (ristretto) on every instruction, then raises aggiornaLogiche
        /// so the panels are rebuilt with the new state.
        /// </summary>
        private void listOpe_ExpandAll()
        {
            int cnt = project.logiche.programma.istruzioni.Count;
            for (int i = 0; i < cnt; i++)
            {
                Istruzione istruzione = (Istruzione)project.logiche.programma.istruzioni[i];
                istruzione.ristretto = false;
            }
            // aggiornaLogiche is the same flag that every edit and selection change in this code
            // raises after changing the program.
            project.logiche.aggiornaLogiche = true;
        }
        /// <summary>
        /// Mirror of listOpe_ExpandAll: sets ristretto to true on every instruction and raises
        /// aggiornaLogiche.
        /// </summary>
        private void listOpe_CollapseAll()
        {
            int cnt = project.logiche.programma.istruzioni.Count;
            for (int i = 0; i < cnt; i++)
            {
                Istruzione istruzione = (Istruzione)project.logiche.programma.istruzioni[i];
                istruzione.ristretto = true;
            }
            project.logiche.aggiornaLogiche = true;
        }

        private void listOpe_GoTo()
        {
            // With no instructions the dialog is never shown, which also keeps the ArraySegment
            // lengths below from being zero.
            if (project.vp.numeroIstruzioni > 0)
            {
                // At LevelDebug above 0, the sizes of the backing arrays are written to the trace
                // box before they are sliced.
                if (project.vp.LevelDebug > 0)
                {
                    textBoxTrace.Text = "arrayFB_Descrizioni count is " + project.vp.arrayFB_Descrizioni.Count() + "\r\n";
                    textBoxTrace.Text = textBoxTrace.Text + "arrayFB_Commenti count is " + project.vp.arrayFB_Commenti.Count() + "\r\n";
                }
                // Takes only the first numeroIstruzioni entries, because the backing arrays can be
                // longer than the program. The constructor throws if an array holds fewer entries
                // than that count.
                ArraySegment<string> FB_Descrizioni = new ArraySegment<string>(project.vp.arrayFB_Descrizioni, 0, (int)project.vp.numeroIstruzioni);
                ArraySegment<string> FB_Commenti = new ArraySegment<string>(project.vp.arrayFB_Commenti, 0, (int)project.vp.numeroIstruzioni);

                if (project.vp.LevelDebug > 0)
                {
                    textBoxTrace.Text = textBoxTrace.Text + "aFB_descrizioni count is " + FB_Descrizioni.Count () + "\r\n";
                }
                // The dialog is only configured and shown when its combo box exists.
                if (goToFB.comboBox_FB != null)
                {
                    goToFB.comboBox_FB.DataSource = FB_Descrizioni.ToArray();
                    for (int i = 0; i < project.vp.numeroIstruzioni;i++)
                    {
                        // The up-down list shows 1-based numbers, so with 3 instructions it offers
                        // 1, 2 and 3.
                        goToFB.domainUpDown_FB.Items.Add(i + 1);
                    }
                    // panSelected is -1 when no panel is selected (Deselected sets it so), and the
                    // dialog then starts on the first entry.
                    if (project.vp.panSelected > -1)
                    {
                        goToFB.startIndex = project.vp.panSelected;
                    }
                    else
                    {
                        goToFB.startIndex = 0;
                    }
                    // Modal call; SelectionOK and selectedIndex are read only after the user
                    // closes the dialog.
                    goToFB.ShowDialog();
                    if (goToFB.SelectionOK == true)
                    {
                        Selected(goToFB.selectedIndex);
                    }
                }
            }
        }

        private void listOpe_CheckProgram()
        {
        	// The cross-reference columns are cleared before the program check runs.
        	ClearColumnsCrossReference();
        	project.logiche.programma.CheckProgram();
        }
        public void listOpe_DownloadProgram()
        {
            bool resultDownload = false;
            // In standalone mode the connection state is refreshed first through
            // VarGlo.modbus.isConnected when VarGlo.vp reports it as disconnected.
            if (VarGlo.vp.StandaloneMode() == true)
            {
            if(VarGlo.vp.modbusConnesso == false)
                VarGlo.modbus.isConnected();
            }
            if (project.vp.modbusConnesso == true)
            {
                // SaveProgram(false) must succeed before anything is sent; a failed save ends with
                // the fail.save message.
                if (project.logiche.programma.SaveProgram(false))
                {
                    // A new deploy starts only after the previous deploy task has completed;
                    // otherwise the click does nothing.
                    if (taskDeployProgram.IsCompleted)
                    {
                        StringBuilder msg = new StringBuilder();
                        
                        // resultDownload true means the download is skipped. It is set only when
                        // the loaded program already exists among the target's executed programs
                        // and the user answers No.
                        if(project.ExistExecPrograms(project.vp.loadedProgramName) == true)
                        {
                            
                            msg.AppendLine("Target may be not synchronized with your download.\n\nProgram already run on Target");
                            msg.AppendLine("\nDo you want to continue with the operation?");

                            DialogResult result = MessageBox.Show(msg.ToString(), "Attention!", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                            if (result == DialogResult.No)
                            {
                                resultDownload = true;
                            }
                            else
                            {
                                resultDownload = false;
                            }
                        }
                        else
                        {
                            resultDownload = false;
                        }

                        if (!resultDownload)
                        {
                            StartSplash(project.vp.getString("splash.name.download"));
                            // The sequence value is set before the task is created, so
                            // deploySequence finds it in place when it starts.
                            project.vp.Deploy_Sequence_Value = 1;
                            // Define a cancellation token
                            tokenSourceDeployProgram = new CancellationTokenSource();
                            tokenDeployProgram = tokenSourceDeployProgram.Token;

                            // Define a task.
                            taskDeployProgram = Task.Factory.StartNew(() => deploySequence(), tokenDeployProgram);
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
        /// Toggles the target connection. With soloConnesso true, a connected target stays
        /// connected, so the call can only connect.
        /// </summary>
        public void listOpe_ConnectionTarget(bool soloConnesso)
        {
            if (project.vp.modbusConnesso)
            {
                // Disconnecting also takes the control offline, because modbus_goDisconnect calls
                // modbus_goOffLine first.
                if(!soloConnesso)
                    modbus_goDisconnect(true);
            }
            else
            {
                modbus_goConnect(true);
            }
            
        }

        /// <summary>
        /// commute OFFLINE to ONLINE
        /// </summary>
        public void listOpe_OnlineOffline(bool soloOnLine)
        {
            if (!project.vp.modbusOnline)
            {
                // Going online first requires a connection; the connection state is checked again
                // afterwards, because connecting may fail.
                if(!project.vp.modbusConnesso)
                {
                    modbus_goConnect(true);
                }
                if (project.vp.modbusConnesso)
                {
                        StartSplash(project.vp.getString("splash.name.checkingonline"));

                    // The data for the online view is uploaded before the Modbus map is processed.
                    uploadTo("online");

                	// Standalone mode reads the retained map from the temporary working folder;
                	// otherwise it is read from the loaded program's path.
                	if(project.vp.StandaloneMode())
                	{
                		VarGlo.variabili().processaMappaModbusD(project.vp.temporaryUserPathAndFolderName + "/.working/retained");
                	}
                	else
                		VarGlo.variabili().processaMappaModbus(project.vp.loadedProgramPath);

                	// The variable lists are rebuilt, and modbusOnlineFirst is raised before
                	// modbusOnline is set.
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
            else
            {
                // When already online: with soloOnLine false the control goes offline and
                // disconnects. With soloOnLine true it stays online and, in standalone mode,
                // reprocesses the Modbus map without uploading.
                if (!soloOnLine)
                {
                    modbus_goOffLine();
                    modbus_goDisconnect(true);
                }
	            else
	            {
	            	if(VarGlo.vp.StandaloneMode() == true)
	            	{
	                	if (project.vp.modbusConnesso)
	                	{
                        	StartSplash(project.vp.getString("splash.name.checkingonline"));

						if(project.vp.StandaloneMode())
							VarGlo.variabili().processaMappaModbusD(project.vp.temporaryUserPathAndFolderName + "/.working/retained");
						else
							VarGlo.variabili().processaMappaModbus(project.vp.loadedProgramPath);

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
        /// OFFLINE to ONLINE
        /// </summary>
        private void listOpe_Online()
        {
            // Works only while offline; it connects first when needed.
            if (!project.vp.modbusOnline)
            {
                if (!project.vp.modbusConnesso)
                {
                    modbus_goConnect(true);
                }
                if (project.vp.modbusConnesso)
                {
                    // The Modbus database file and the map are reprocessed only when a program
                    // element is selected. OnlyVariables or an empty selection skips this and goes
                    // straight online.
                    if (project.vp.elementoSelezionato != "" && project.vp.elementoSelezionato != "OnlyVariables")
                    {
                        StartSplash(project.vp.getString("splash.name.checkingonline"));

                        VarGlo.modbusDataDase.leggiFileDB();

                        VarGlo.variabili().processaMappaModbus(project.vp.loadedProgramPath);
                        RefreshingListVars();
                        project.vp.modbusOnlineFirst = true;
						CloseSplash();

                    }
                    // Runs whenever the connection succeeded, whether or not the map was
                    // reprocessed above.
                    modbus_goOnLine();
                }
                else
                {
                    // The connection error flag is raised before the message. An exception from
                    // the message box is caught and only traced, so the caller never sees it.
                    project.vp.GFExpressConnectionError = true;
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
        /// ONLINE to OFFLINE
        /// </summary>
        private void listOpe_Offline()
        {
            // Does nothing when already offline; otherwise it goes offline and disconnects in that
            // order.
            if (project.vp.modbusOnline)
            {
                modbus_goOffLine();
                modbus_goDisconnect(true);
            }
        }

        /// <summary>
        /// PrintType 0 builds the ladder and cross-reference text with GeneraLadder and
        /// GeneraCrossReference, each only when its print option is on.
        /// </summary>
        private void listOpe_Print(int PrintType)
        {
            	List<string> toDocument = new List<string>();
                switch (PrintType)
                {
                case 0:
                    // Each list is cleared whether or not its option is on, so a disabled section
                    // leaves an empty list behind.
                    project.vp.ladder.Clear();
					if(project.vp.opt_print_ladder == true)
					{
						GeneraLadder();
                        toDocument.AddRange( project.vp.ladder );
                        toDocument.Add("");
					}
                    project.vp.crossreference.Clear();
					if(project.vp.opt_print_crossreference == true)
					{
						GeneraCrossReference();
                        toDocument.AddRange( project.vp.crossreference );
                        toDocument.Add("");
					}
                    textBoxTrace.Lines = toDocument.ToArray();
                    break;
                case 1:
                    break;
            }
        }
        #endregion

        #region Modbus

        private void modbus_goConnect(bool traceMsg)
        {
            // ConnectTarget is followed by isConnected so the connection state is refreshed before
            // the cycle task is (re)started. The return value of creaTaskModbus is not checked
            // here.
            modbus.ConnectTarget(traceMsg);
            modbus.isConnected();
			creaTaskModbus();
        }
        /// <summary>
        /// Stops any running Modbus cycle task and starts a new one. The old task is asked to stop
        /// through spegniTaskModbus, and the stop flag is cleared again before the new task starts.
        /// </summary>
        public uint creaTaskModbus()
        {
        	uint restit = 0;
        	uint cnt_spinning_wheels = 0;
        	
            if(VarGlo.vp.taskModbus != null)
            {
            	if(!VarGlo.vp.taskModbus.IsCompleted)
	            {
	            	// Busy wait: the post-increment lets the condition be tested at most 100000
	            	// times while the stop flag is held true, then the loop gives up even if the
	            	// old task is still running.
	            	while(!VarGlo.vp.taskModbus.IsCompleted && cnt_spinning_wheels++ < 100000)
	            	{
		            	VarGlo.vp.spegniTaskModbus = true;
	            	}
	            	// When the old task is still running after the spin, restit is 1 and no new
	            	// cycle is started.
	            	if(!VarGlo.vp.taskModbus.IsCompleted)
	            		restit = 1;
	            }
            }
            
			if(restit == 0)
			{
            	// The stop flag is cleared before the new task starts; otherwise the new cycle
            	// would see the stop request left by the wait above.
            	VarGlo.vp.spegniTaskModbus = false;
            	// Each new cycle gets a fresh token source; the previous source is replaced, not
            	// cancelled, here.
            	tokenSourceModbus = new CancellationTokenSource();
            	tokenModbus = tokenSourceModbus.Token;

            	// Returns 2 when a new cycle task was started, 1 when an existing one was still
            	// running after the wait, and 0 is never returned.
            	VarGlo.vp.taskModbus = Task.Factory.StartNew(() => modbus.modbusCycle(), tokenModbus);
				restit = 2;
            }
            return restit;
        }

        private void modbus_goDisconnect(bool traceMsg)
        {
            // The online flag is cleared before the target is disconnected, so the control is
            // never online while disconnected.
            modbus_goOffLine();
            modbus.DisconnectTarget(traceMsg);
            modbus.isConnected();
        }

        /// <summary>
        /// Only sets the flag; the connection and map work is done by the callers above.
        /// </summary>
        public void modbus_goOnLine()
        {
            project.vp.modbusOnline = true;
        }
        public void modbus_goOffLine()
        {
            project.vp.modbusOnline = false;
        }
        #endregion
        #region selections
        public void SelectionClick(object sender, System.EventArgs e, int i)
        {
            Selected(i);
        }

        public void SelectedPanel(object sender, System.EventArgs e, int i)
        {
            // Focus moves to the tab control before selecting.
            tabControl1.Select();

            Selected(i);
        }

        /// <summary>
        /// i is the panel number, i.e. the 0-based instruction index plus 1; the context menu
        /// passes posInList + 1. Nothing happens if i is already selected.
        /// </summary>
        public void Selected(int i)
        {
            if (project.logiche.LogicaSelezionata != i)
            {
                project.logiche.LogicaSelezionata = i;

                project.logiche.aggiornaLogiche = true;

                // When the selection is outside the shown window, the scroll is moved so that the
                // window starts three panels before it. For example, with panels 0 to 5 shown and
                // i = 10, the first shown becomes 7.
                if (i < project.logiche.PrimaLogicaMostrata - 1 || i > project.logiche.UltimaLogicaMostrata)
                {
                    project.logiche.primaLogicaMostrata_AggiornaScrollBar(i - 3);
                }
				// A selection near the top, for example i = 1, gives i - 3 = -2; the negative
				// start is reset to 0.
				if(project.logiche.PrimaLogicaMostrata < 0)
					project.logiche.primaLogicaMostrata_AggiornaScrollBar(0);
            }
        }

        /// <summary>
        /// Ignores i and resets panSelected to -1, the value listOpe_GoTo treats as no selection.
        /// </summary>
        public void Deselected(int i)
        {
            project.vp.panSelected = -1;
        }
        public void CommentModifying(object sender, System.EventArgs e, int i)
        {
        }

        private void SettaVisibilita()
        {
        }

        /// <summary>
        /// The ContainsKey guard makes a missing index a no-op.
        /// </summary>
        private void RemoveToListVars(int index)
        {
            if (project.vp.listFBForModbus_pre.ContainsKey(index))
            {
                project.vp.listFBForModbus_pre.Remove(index);
            }
        }
        public void RefreshingListVars()
        {
            int key = 0;
            // The loop runs from the last entry down, so removing by key skips no entry; the
            // clone then copies what is left.
            for (int i = project.vp.listFBForModbus_pre.Count - 1; i >= 0; i--)
            {
                // GetKey returns the key stored at position i, which is removed by key, not by
                // position.
                key = (int)project.vp.listFBForModbus_pre.GetKey(i);
                RemoveToListVars(key);
            }
            // Every key visited comes from the list itself, so all entries are removed and
            // listFBForModbus receives a separate, empty SortedList.
            project.vp.listFBForModbus = (SortedList) project.vp.listFBForModbus_pre.Clone();
        }
        public void ReloadRefresh()
        {
            // Standalone mode first reloads the configuration from the target over FTP into the
            // working folder, decrypts it, and selects program_0_ZERO.csv. The loaded path becomes
            // the temporary folder plus the name without its extension.
            if (project.vp.StandaloneMode())
            {
                Ftp ftp = new Ftp("ftp://" + project.vp.addressIPtarget, project.vp.defaultValueUser, project.vp.defaultValuePassword, project);
                string folderInTarget = project.vp.temporaryUserPathAndFolderName + "\\.working\\";
                project.leggiFileCfgDaTarget(ftp, folderInTarget);
                project.vp.configurazione.decifraConfigurazioneTarget(folderInTarget + "configuration/cript.cry", true);
                project.vp.elementoSelezionato = "program_0_ZERO.csv";
                string fileSelected = Path.GetFileNameWithoutExtension(project.vp.elementoSelezionato);
                project.vp.loadedProgramPath = project.vp.temporaryUserPathAndFolderName + "\\" + fileSelected;
                VarGlo.variabili().creaVariabiliPagineCustom(project.vp.CFG_NMIX);
            }
            // The file read from the target is processed only when uploadFile reports success; the
            // redraw flag is raised in either case.
            if (uploadFile(true))
            {
                elaboraFileLettoDaTarget(project.vp.elementoSelezionato, "temp");
            }
            project.logiche.aggiornaLogiche = true;
        }
        #endregion

        #region Events

        private void toolStripStatusLabelIconConnection_Paint(object sender, PaintEventArgs e)
        {
            if (project != null)
            {
                // Keeps statusEnablingFB as the negation of modbusConnesso. For example, connected
                // (true) with the flag true sets the flag to false; when they already differ,
                // nothing changes.
                if (project.vp.modbusConnesso == statusEnablingFB)
                {
                    statusEnablingFB = !project.vp.modbusConnesso;
                }
            }
        }
        /// <summary>
        /// Runs each time the panel's context menu opens. It sets the shared posInList that the
        /// insert, duplicate, move and delete handlers use, so those handlers depend on this event
        /// having run for the clicked panel.
        /// </summary>
        private void contextMenuStripSinglePanel_Opened(object sender, EventArgs e)
        {
        	string senderStr ="";
        	clearFilterVariabili();
        	
        	#region Preesistenti
            int posInToolStrip;
            int posDown;
            int posUP;
            int posFisrt = -1;
            int posLast;
            #endregion
            int cntIstruzioni = project.logiche.programma.istruzioni.Count;
            #region Enable & Disable
            // Every item is enabled first; the modify groups and move items are then disabled
            // again case by case below.
            for (int i = 0; i < contextMenuStripSinglePanel.Items.Count; i++)
            {
				contextMenuStripSinglePanel.Items[i].Enabled = true;
            }
            #endregion

            #region Calcolo posInList
            ContextMenuStrip menu = sender as ContextMenuStrip;
		    if(menu != null)
		    {
		        // Get the control that is displaying this context menu
                Control sourceControl = menu.SourceControl;

                // The menu must be opened on a LogicaBase panel; the direct cast throws for any
                // other source control. The panel reports its instruction number as a string.
                senderStr = ((LogicaBase)sourceControl).leggiNumeroIstruzione();
		    }
            
            try
            {
                // TryParse does not throw on bad text; it yields 0, so posInList becomes -1. The
                // number is 1-based, so the text 5 gives posInList 4.
                Int32.TryParse(senderStr, out posInList);
                posInList--;
                Selected(posInList+1);
            }
            catch (FormatException fe)
            {
                VarGlo.tracciaEccezioni("GetLogicUserControl:contextMenuStripSinglePanel_Opened\r\n");
                textBoxTrace.Text = textBoxTrace.Text + fe.ToString() + "\n";
                posInList = -1;
            }
            #endregion
            
            #region Selecting on RightClick
            // If the parsed value was 0 or blank, posInList is -1 here: no instruction is read and
            // no modify group is enabled.
            Istruzione istruzione = posInList > -1 ? (Istruzione)project.logiche.programma.istruzioni[posInList] : null;
            #region [Popolamento del menu contestuale della sola logica cliccata]
			// All modify groups start disabled; only the group matching the clicked instruction's
			// type is enabled. Types not listed below leave all of them disabled.
			toolStripMenuItemModifyMATSP.Enabled = false;
			toolStripMenuItemModifyMATEM.Enabled = false;
			toolStripMenuItemModifyLOGIC.Enabled = false;
			toolStripMenuItemModifyTIMER.Enabled = false;
			toolStripMenuItemModifyCONTR.Enabled = false;
			toolStripMenuItemModifyCOMPR.Enabled = false;
			toolStripMenuItemModifyF0000.Enabled = false;
			toolStripMenuItemModifyCARBON.Enabled = false;
			if (istruzione != null)
			switch(istruzione.tipo)
			{
				case P_ADD	:
				case P_SUB	:
				case P_MUL	:
				case P_DIV	:
				case P_AVG	:
				case P_MIN	:
				case P_MAX	:
				case P_SQR	:
				case P_LOG10	:
				case P_LOGN	:
				case P_EXP_E_X	:
				case P_EXP_X_Y	:
					toolStripMenuItemModifyMATEM.Enabled = true;
					break;
					
				case P_MIN_LATCH	:
				case P_MAX_LATCH	:
				case P_SH	:
				case P_SEL	:
				case P_RANGE_LIMIT	:
				case P_AVERAGE	:
					toolStripMenuItemModifyMATSP.Enabled = true;
					break;
				
				case P_TIMER	:
				case P_TIMER_OFF	:
				case P_PULSE	:
					toolStripMenuItemModifyTIMER.Enabled = true;
					break;
				
				case P_COUNTER	:
				case P_COUNTER_DOWN	:
					toolStripMenuItemModifyCONTR.Enabled = true;
					break;
				
				case P_AND	:
				case P_OR	:
				case P_NOT	:
				case P_LOGIC_NOT_1_ARG	:
				case P_RS	:
				case P_SR	:
				case P_R_TRIG	:
				case P_F_TRIG	:
					toolStripMenuItemModifyLOGIC.Enabled = true;
					break;
				
				case P_GT	:
				case P_LT	:
				case P_GE	:
				case P_LE	:
				case P_EQ	:
				case P_NE	:
					toolStripMenuItemModifyCOMPR.Enabled = true;
					break;
				
				case P_F_0000	:
				    toolStripMenuItemModifyF0000.Enabled = true;
				    break;
				
				case P_C_POT	:
				case P_C_DEW	:
				case P_C_PURGE	:
				    toolStripMenuItemModifyCARBON.Enabled = true;
				    break;
				
				default:
					break;
			}
            #endregion
            // Move items are adjusted only for a valid position: the first instruction cannot move
            // up or to first, and the last one cannot move down or to last.
            if (posInList > -1)
            {
                // Items are found by key name and not by position, so reordering the menu does not
                // break these lookups.
                posInToolStrip = contextMenuStripSinglePanel.Items.IndexOfKey("toolStripMenuItemMove");
                ToolStripMenuItem tsmi = contextMenuStripSinglePanel.Items[posInToolStrip] as ToolStripMenuItem;
                posUP = tsmi.DropDownItems.IndexOfKey("toolStripMenuItemMoveUp");
                posFisrt = tsmi.DropDownItems.IndexOfKey("toolStripMenuItemMoveFirst");
                posDown = tsmi.DropDownItems.IndexOfKey("toolStripMenuItemMoveDown");
                posLast = tsmi.DropDownItems.IndexOfKey("toolStripMenuItemMoveLast");

                if (posInList == 0)
                {
                    ((ToolStripMenuItem)contextMenuStripSinglePanel.Items[posInToolStrip]).DropDownItems[posUP].Enabled = false;
                    ((ToolStripMenuItem)contextMenuStripSinglePanel.Items[posInToolStrip]).DropDownItems[posFisrt].Enabled = false;
                }
                else
                {
                    ((ToolStripMenuItem)contextMenuStripSinglePanel.Items[posInToolStrip]).DropDownItems[posUP].Enabled = true;
                    ((ToolStripMenuItem)contextMenuStripSinglePanel.Items[posInToolStrip]).DropDownItems[posFisrt].Enabled = true;
                }
                if (posInList == cntIstruzioni - 1)
                {
                    ((ToolStripMenuItem)contextMenuStripSinglePanel.Items[posInToolStrip]).DropDownItems[posDown].Enabled = false;
                    ((ToolStripMenuItem)contextMenuStripSinglePanel.Items[posInToolStrip]).DropDownItems[posLast].Enabled = false;
                }
                else
                {
                    ((ToolStripMenuItem)contextMenuStripSinglePanel.Items[posInToolStrip]).DropDownItems[posDown].Enabled = true;
                    ((ToolStripMenuItem)contextMenuStripSinglePanel.Items[posInToolStrip]).DropDownItems[posLast].Enabled = true;
                }
                posInToolStrip = contextMenuStripSinglePanel.Items.IndexOfKey("toolStripMenuItemModify");
                tsmi = contextMenuStripSinglePanel.Items[posInToolStrip] as ToolStripMenuItem;
            }
            #endregion
        }

        private void contextMenuStripSinglePanel_Closed(object sender, ToolStripDropDownClosedEventArgs e)
        {
            // Gives focus back to the tab control once the menu closes.
            tabControl1.Select();
        }

        #endregion

        #region contextMenuStripSinglePanel

        private void toolStripMenuItemAdd_Click(object sender, EventArgs e)
        {
            // Each edit handler marks both the program (modificato) and the global
            // DatiLogiModificati flag as changed.
            aggiungiLogicaInUltimaPosizione();
            project.logiche.programma.modificato = true;
            VarGlo.DatiLogiModificati = true;
        }

        private void toolStripMenuItemInsertBefore_Click(object sender, EventArgs e)
        {
            // The clicked panel becomes the selection before insertNewLogic runs. The two insert
            // handlers differ only in the flag: before passes true, after passes false.
            Selected(posInList + 1);
            insertNewLogic(true);
            project.logiche.programma.modificato = true;
            VarGlo.DatiLogiModificati = true;
        }

        private void toolStripMenuItemInsertAfter_Click(object sender, EventArgs e)
        {
            Selected(posInList + 1);
            insertNewLogic(false);
            project.logiche.programma.modificato = true;
            VarGlo.DatiLogiModificati = true;
        }

		void toolStripMenuItemDuplicate_Click(object sender, EventArgs e)
		{
			Istruzione selIstruzione = (Istruzione)project.logiche.programma.istruzioni[posInList];
			Istruzione newIstruzione = selIstruzione.DeepCopy();
			// The copy is inserted at posInList, ahead of the original, which moves to posInList +
			// 1. The addition is recorded for undo at that index with the new instance.
			project.logiche.programma.istruzioni.Insert(posInList, newIstruzione);
			VarGlo.undoRedoLogiche.azione(UndoRedoLogicheAzioni.AGGIUNGI, posInList, null, newIstruzione);
            project.logiche.programma.modificato = true;
            VarGlo.DatiLogiModificati = true;
            project.logiche.aggiornaLogiche = true;
			// The scroll bar maximum is recomputed because the count grew by one.
			aggiornaScrollBarMax();
		}
		
		private void toolStripMenuItemMoveUp_Click(object sender, EventArgs e)
		{
            // Flags and selection change only when myOp.Move reports success. For example,
            // instruction number 5 (posInList 4) moves to index 3 and is selected as panel 4.
            if(myOp.Move(posInList, posInList-1) == true)
            {
				project.logiche.programma.modificato = true;
				VarGlo.DatiLogiModificati = true;
                Selected(posInList);
            }
		}
        private void toolStripMenuItemMoveDown_Click(object sender, EventArgs e)
        {
            if(myOp.Move(posInList, posInList+1) == true)
            {
				project.logiche.programma.modificato = true;
				VarGlo.DatiLogiModificati = true;
                // After moving down, the instruction sits at posInList + 1, so its panel number is
                // posInList + 2.
                Selected(posInList + 2);
            }
        }
		
        private void toolStripMenuItemMoveFirst_Click(object sender, EventArgs e)
		{
			muoviLogicaFirst(posInList);
		}

		/// <summary>
		/// Takes a 0-based index. On success it raises moveToFirst_Logic_Ind instead of changing
		/// the selection here.
		/// </summary>
		public void muoviLogicaFirst(int numeroLogica)
		{
            if(myOp.Move(numeroLogica, 0) == true)
            {
                project.logiche.programma.modificato = true;
                VarGlo.DatiLogiModificati = true;
				moveToFirst_Logic_Ind = true;
            }
		}

        private void toolStripMenuItemMoveLast_Click(object sender, EventArgs e)
		{
			muoviLogicaEnd(posInList);
		}

		/// <summary>
		/// The target index is the last one, Count - 1; on success it raises moveToLast_Logic_Ind.
		/// </summary>
		public void muoviLogicaEnd(int numeroLogica)
		{
            if(myOp.Move(numeroLogica, project.logiche.programma.istruzioni.Count-1) == true)
            {
                project.logiche.programma.modificato = true;
                VarGlo.DatiLogiModificati = true;
				moveToLast_Logic_Ind = true;
            }
		}

        private void toolStripMenuItemDelete_Click(object sender, EventArgs e)
        {
        	int numIstr=0;
            // Deletes the instruction at posInList, then corrects the shown window and the
            // selection.
            myOp.Delete(posInList);
            project.logiche.programma.modificato = true;
            VarGlo.DatiLogiModificati = true;
            
            #region aggiorna LogicaVisibile, primaLogicaMostrata e PrimaSelezionata
            // With a variable filter active, the remaining count is taken from the filtered list,
            // since that is what the panels show.
            if (project.logiche.filtroVariabile != 0)
                numIstr = project.logiche.elencoLogicheFiltrate.Count;
            else
			numIstr = project.logiche.programma.istruzioni.Count;
			// If instructions remain, a selection past the last shown panel is moved back one, and
			// the last shown index shrinks by one. With none left, the first, last and selected
			// indices all reset to 0.
			if(numIstr >=1)
			{
				if(project.logiche.LogicaSelezionata >= (project.logiche.UltimaLogicaMostrata + 1))
				{
			        project.logiche.logicaSelezionataDec();
				}
				
				
				project.logiche.UltimaLogicaMostrata--;
			}
			else
			{
				project.logiche.PrimaLogicaMostrata = 0;
				project.logiche.UltimaLogicaMostrata = 0;
				project.logiche.LogicaSelezionata = 0;
			}
            project.logiche.aggiornaLogiche = true;
            #endregion            
        }
        #endregion
        #region Menu>Modify
        #region Logic
		/// <summary>
		/// Group numbers passed to toolStripMenu_selectTypeGroup are 0 LOGIC, 1 MATEM, 2 MATSP, 3
		/// TIMER, 4 CONTR, 5 COMPR, 6 F0000 and 7 CARBON, always with set true.
		/// </summary>
		void toolStripMenuItemModifyLOGIC_Click(object sender, EventArgs e)
		{
			toolStripMenu_selectTypeGroup(0, true);
		}

		/// <summary>
		/// The item suffixes do not follow type order: LOGIC_3 is P_AND, LOGIC_4 is P_OR, LOGIC_1
		/// is P_NOT and LOGIC_2 is P_LOGIC_NOT_1_ARG.
		/// </summary>
		void toolStripMenuItemModifyLOGIC_3_Click(object sender, EventArgs e)
		{
			toolStripMenu_selectTypeOperation(P_AND	);
		}

		void toolStripMenuItemModifyLOGIC_4_Click(object sender, EventArgs e)
		{
			toolStripMenu_selectTypeOperation(P_OR	);
		}

		void toolStripMenuItemModifyLOGIC_SR_Click(object sender, EventArgs e)
		{
			toolStripMenu_selectTypeOperation(P_SR	);
		}

		void toolStripMenuItemModifyLOGIC_RS_Click(object sender, EventArgs e)
		{
			toolStripMenu_selectTypeOperation(P_RS	);
		}

		void toolStripMenuItemModifyLOGIC_R_TRIG_Click(object sender, EventArgs e)
		{
			toolStripMenu_selectTypeOperation(P_R_TRIG	);
		}

		void toolStripMenuItemModifyLOGIC_F_TRIG_Click(object sender, EventArgs e)
		{
			toolStripMenu_selectTypeOperation(P_F_TRIG	);
		}

		void toolStripMenuItemModifyLOGIC_1_Click(object sender, EventArgs e)
		{
			toolStripMenu_selectTypeOperation(P_NOT	);
		}

		void toolStripMenuItemModifyLOGIC_2_Click(object sender, EventArgs e)
		{
			toolStripMenu_selectTypeOperation(P_LOGIC_NOT_1_ARG	);
		}
		#endregion
		#region Math
		void toolStripMenuItemModifyMATEM_Click(object sender, EventArgs e)
		{
			toolStripMenu_selectTypeGroup(1, true);
		}

		void toolStripMenuItemModifyMATEM_ADD_Click(object sender, EventArgs e)
		{
			toolStripMenu_selectTypeOperation(P_ADD	);
		}

		void toolStripMenuItemModifyMATEM_SUB_Click(object sender, EventArgs e)
		{
			toolStripMenu_selectTypeOperation(P_SUB	);
		}

		void toolStripMenuItemModifyMATEM_MUL_Click(object sender, EventArgs e)
		{
			toolStripMenu_selectTypeOperation(P_MUL	);
		}

		void toolStripMenuItemModifyMATEM_DIV_Click(object sender, EventArgs e)
		{
			toolStripMenu_selectTypeOperation(P_DIV	);
		}

		void toolStripMenuItemModifyMATEM_AVG_Click(object sender, EventArgs e)
		{
			toolStripMenu_selectTypeOperation(P_AVG	);
		}

		void toolStripMenuItemModifyMATEM_MIN_Click(object sender, EventArgs e)
		{
			toolStripMenu_selectTypeOperation(P_MIN	);
		}

		void toolStripMenuItemModifyMATEM_MAX_Click(object sender, EventArgs e)
		{
			toolStripMenu_selectTypeOperation(P_MAX	);
		}

		void toolStripMenuItemModifyMATEM_SQR_Click(object sender, EventArgs e)
		{
			toolStripMenu_selectTypeOperation(P_SQR	);
		}

		void toolStripMenuItemModifyMATEM_LOG10_Click(object sender, EventArgs e)
		{
			toolStripMenu_selectTypeOperation(P_LOG10	);
		}

		void toolStripMenuItemModifyMATEM_LOGN_Click(object sender, EventArgs e)
		{
			toolStripMenu_selectTypeOperation(P_LOGN	);
		}

		void toolStripMenuItemModifyMATEM_EXP_E_X_Click(object sender, EventArgs e)
		{
			toolStripMenu_selectTypeOperation(P_EXP_E_X);
		}

		void toolStripMenuItemModifyMATEM_EXP_X_Y_Click(object sender, EventArgs e)
		{
			toolStripMenu_selectTypeOperation(P_EXP_X_Y);
		}
		#endregion
		#region Matsp
		void toolStripMenuItemModifyMATSP_Click(object sender, EventArgs e)
		{
			toolStripMenu_selectTypeGroup(2, true);
		}

		void toolStripMenuItemModifyMATSP_MIN_LATCH_Click(object sender, EventArgs e)
		{
			toolStripMenu_selectTypeOperation(P_MIN_LATCH	);
		}

		void toolStripMenuItemModifyMATSP_MAX_LATCH_Click(object sender, EventArgs e)
		{
			toolStripMenu_selectTypeOperation(P_MAX_LATCH	);
		}

		void toolStripMenuItemModifyMATSP_SH_Click(object sender, EventArgs e)
		{
			toolStripMenu_selectTypeOperation(P_SH	);
		}

		void toolStripMenuItemModifyMATSP_SEL_Click(object sender, EventArgs e)
		{
			toolStripMenu_selectTypeOperation(P_SEL	);
		}

		void toolStripMenuItemModifyMATSP_RANGE_LIMIT_Click(object sender, EventArgs e)
		{
			toolStripMenu_selectTypeOperation(P_RANGE_LIMIT	);
		}

		void toolStripMenuItemModifyMATSP_AVERAGE_Click(object sender, EventArgs e)
		{
			toolStripMenu_selectTypeOperation(P_AVERAGE);
		}
		#endregion
		#region Timer
		void toolStripMenuItemModifyTIMER_Click(object sender, EventArgs e)
		{
			toolStripMenu_selectTypeGroup(3, true);
		}

		/// <summary>
		/// TON maps to P_TIMER, TOFF to P_TIMER_OFF and BLINK to P_PULSE.
		/// </summary>
		void toolStripMenuItemModifyTIMER_TON_Click(object sender, EventArgs e)
		{
			toolStripMenu_selectTypeOperation(P_TIMER);
		}

		void toolStripMenuItemModifyTIMER_TOFF_Click(object sender, EventArgs e)
		{
			toolStripMenu_selectTypeOperation(P_TIMER_OFF);
		}

		void toolStripMenuItemModifyTIMER_BLINK_Click(object sender, EventArgs e)
		{
			toolStripMenu_selectTypeOperation(P_PULSE);
		}
		#endregion
		#region Counter
		void toolStripMenuItemModifyCONTR_Click(object sender, EventArgs e)
		{
			toolStripMenu_selectTypeGroup(4, true);
		}

		/// <summary>
		/// CTU maps to P_COUNTER and CTD to P_COUNTER_DOWN.
		/// </summary>
		void toolStripMenuItemModifyCONTR_CTU_Click(object sender, EventArgs e)
		{
			toolStripMenu_selectTypeOperation(P_COUNTER	);
		}

		void toolStripMenuItemModifyCONTR_CTD_Click(object sender, EventArgs e)
		{
			toolStripMenu_selectTypeOperation(P_COUNTER_DOWN	);
		}
		#endregion
		#region Compare
		void toolStripMenuItemModifyCOMPR_Click(object sender, EventArgs e)
		{
			toolStripMenu_selectTypeGroup(5, true);
		}

		void toolStripMenuItemModifyCOMPR_GT_Click(object sender, EventArgs e)
		{
			toolStripMenu_selectTypeOperation(P_GT	);
		}

		void toolStripMenuItemModifyCOMPR_LT_Click(object sender, EventArgs e)
		{
			toolStripMenu_selectTypeOperation(P_LT	);
		}

		void toolStripMenuItemModifyCOMPR_GE_Click(object sender, EventArgs e)
		{
			toolStripMenu_selectTypeOperation(P_GE	);
		}

		void toolStripMenuItemModifyCOMPR_LE_Click(object sender, EventArgs e)
		{
			toolStripMenu_selectTypeOperation(P_LE	);
		}

		void toolStripMenuItemModifyCOMPR_EQ_Click(object sender, EventArgs e)
		{
			toolStripMenu_selectTypeOperation(P_EQ	);
		}

		void toolStripMenuItemModifyCOMPR_NE_Click(object sender, EventArgs e)
		{
			toolStripMenu_selectTypeOperation(P_NE	);
		}
		#endregion
		#region Equation
		void toolStripMenuItemModifyF0000_Click(object sender, EventArgs e)
		{
			toolStripMenu_selectTypeGroup(6, true);
		}

		void toolStripMenuItemModifyF0000_F0_Click(object sender, EventArgs e)
		{
			toolStripMenu_selectTypeOperation(P_F_0000	);
		}
		#endregion
		#region Carbon
		void toolStripMenuItemModifyCARBON_Click(object sender, EventArgs e)
		{
			toolStripMenu_selectTypeGroup(7, true);
		}
		void toolStripMenuItemModifyCARBON_C_POT_Click(object sender, EventArgs e)
		{
			toolStripMenu_selectTypeOperation(P_C_POT	);
		}

		void toolStripMenuItemModifyCARBON_C_DEW_Click(object sender, EventArgs e)
		{
			toolStripMenu_selectTypeOperation(P_C_DEW	);
		}

		void toolStripMenuItemModifyCARBON_C_PURGE_Click(object sender, EventArgs e)
		{
			toolStripMenu_selectTypeOperation(P_C_PURGE	);
		}
		#endregion
		#region Form for params
		/// <summary>
		/// tipo is one of the group numbers 0 to 7 listed at the LOGIC group handler.
		/// </summary>
		private void toolStripMenu_selectTypeGroup(int tipo, bool set)
        {
        }
		#endregion
        #endregion
	}
}
