/*
 * Drives the logic editor and the variable table of this control: keyboard, mouse-wheel and
 * context-menu handlers move the selected logic, reorder it or change its operation type, and open
 * the variable dialog. Shared state lives in project.logiche (selection, first and last shown
 * logic, optional filter list, refresh flag) and in project.vp (go-to list, splash bounds, deploy
 * state), and the handlers hand work to each other through these fields. aggiornaLogiche lays out
 * the reusable LogicaBase panels to fill the visible height, and creaLogiche adds panels on
 * demand. A splash form runs on its own thread between StartSplash and CloseSplash, and
 * deploySequence steps a numeric state machine until it reaches zero. The trace text box receives
 * the cross reference built from the R and W columns of the variable grid.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;
using System.Threading;

namespace Cfg_x850
{
	public partial class GetLogicUserControl : System.Windows.Forms.UserControl, IGetLogicUserControl, IObjectSafety
	{
		/// <summary>
		/// Changes the operation type of the instruction at posInList, but only to another type in
		/// the same family; a request that crosses families, or names the type it already has,
		/// leaves the instruction untouched.
		/// </summary>
		private void toolStripMenu_selectTypeOperation(uint tipo)
		{
			bool flag = false;

			Istruzione istr = (Istruzione)project.logiche.programma.istruzioni[posInList];

            // Each case list is one family, and the inner test accepts exactly the same list, so a
            // change is allowed only inside it: for example, type 2 can become 33, but not 4. An
            // instruction whose current type is in no list can never be changed here.
            switch (istr.tipo)
			{
                case 0:
                case 1:
                case 2:
                case 3:
                case 32:
                case 33:
                case 34:
                case 35:
                    if (tipo == 0
                        || tipo == 1
                        || tipo == 2
                        || tipo == 3
                        || tipo == 32
                        || tipo == 33
                        || tipo == 34
                        || tipo == 35)
                    {
                        flag = true;
                    }
					break;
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
                case 21:
                case 22:
                    if (tipo == 4
                        || tipo == 5
                        || tipo == 6
                        || tipo == 7
                        || tipo == 8
                        || tipo == 9
                        || tipo == 10
                        || tipo == 11
                        || tipo == 12
                        || tipo == 13
                        || tipo == 21
                        || tipo == 22)
                    {
                        flag = true;
                    }
					break;
                case 14:
                case 15:
                case 16:
                case 25:
                case 36:
                case 38:
                    if (tipo == 14
                        || tipo == 15
                        || tipo == 16
                        || tipo == 25
                        || tipo == 36
                        || tipo == 38)
                    {
                        flag = true;
                    }
					break;
                case 19:
                case 20:
                case 37:
                    if (tipo == 19
                        || tipo == 20
                        || tipo == 37)
                    {
                        flag = true;
                    }
					break;
                case 17:
                case 18:
                    if (tipo == 17
                        || tipo == 18)
                    {
                        flag = true;
                    }
					break;
                case 23:
                case 24:
                    if (tipo == 23
                        || tipo == 24)
                    {
                        flag = true;
                    }
					break;
                case 26:
                case 27:
                case 28:
                case 29:
                case 30:
                case 31:
                    switch (tipo)
                    {
                        case 26:
                        case 27:
                        case 28:
                        case 29:
                        case 30:
                        case 31:
						flag = true;
						break;
                    }
					break;
			}
			if (flag)
			{
				// Re-selecting the current type records nothing, so no empty undo step is created
				// and the program is not marked as modified.
				if (istr.tipo != tipo)
				{
                    project.logiche.programma.modificato = true;

                    VarGlo.DatiLogiModificati = true;
                    // The undo entry is opened with the instruction before tipo changes and closed
                    // with completa after it, so the assignment must stay between these two calls.
                    VarGlo.undoRedoLogiche.azione(UndoRedoLogicheAzioni.MODIFICA, posInList, istr, null, true);
					istr.tipo = tipo;
					VarGlo.undoRedoLogiche.completa(istr);

					project.logiche.aggiornaLogiche = true;
				}
			}
		}

		private void AggiungiInTabellaVariabileIndirizzo(string address)
		{
            AddVariable(address);
        }

        private void vaiInTabellaAllaOperazione(uint fb)
		{
		}

		/// <summary>
		/// Accepts three encodings in address: "type=X" opens an empty variable of type X,
		/// "#Rename#name#text#comma#description#unit" fills the dialog to rename an existing row,
		/// and any other string becomes the text of a new variable. It then switches to the
		/// variable tab and shows newVar modally.
		/// </summary>
		private void AddVariable(string address)
		{
			if (!(tabControl1.SelectedTab == tabPage3Variable))
			{
				tabControl1.SelectedTab = tabPage3Variable;
			}

			if (address.StartsWith("type="))
			{
				address = address.Replace("type=", "");
				newVar.text = "";
				newVar.type = address;
				newVar.renamingName = "";
				newVar.comma_s = "0";

			}
			else if (address.StartsWith("#Rename#"))
			{
				// Replace removes every occurrence of the marker, not only the leading one.
				address = address.Replace("#Rename#", "");
				// Example: "#Rename#A1#B#2#d#m" becomes "A1#B#2#d#m" and splits into A1, B, 2, d,
				// m; fields 0 to 4 are all read, so fewer than four '#' separators throw, and a
				// '#' inside a cell value shifts the fields after it.
				string[] vett = address.Split('#');
				newVar.text = vett[1];
				newVar.type = "";
				newVar.renamingName = vett[0];
				newVar.comma_s = vett[2];
                // The grid row of the variable being renamed is looked up by its current name,
                // which is the first field.
                newVar.numeroRigaDellaVariabile = VarGlo.variabili().rowOfGridFromName(newVar.renamingName);
                newVar.descrizione = vett[3];
                newVar.unit = vett[4];

            }
			else
			{
				// Plain addresses reach this branch from trace lines, and the empty string reaches
				// it when aggiungiVariabile fails to read the grid.
				newVar.text = address;
				newVar.type = "";
				newVar.renamingName = "";
				newVar.comma_s = "0";
			}
			// ShowRequest is raised before the modal dialog opens, and ShowDialog blocks until the
			// dialog is closed.
			project.vp.ShowRequest = true;
			newVar.ShowDialog();
		}

		private void toolSMI_AddVariable_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
            aggiungiVariabile();
        }
        private void aggiungiVariabile()
        {
            // Builds "type=" plus the type cell (column 7) of the selected row, so the new
            // variable starts with the same type.
            int index = 0;
            string t = "";
            try
            {
                index = grigliaElencoVariabiliGlobali.SelectedCells[0].RowIndex;
                t = "type=" + grigliaElencoVariabiliGlobali.Rows[index].Cells[7].Value;
            }
            catch
            {
                // When nothing is selected the exception is only logged, t stays empty, and
                // AddVariable still opens the dialog for a blank new variable.
                VarGlo.tracciaEccezioni("aggiungiVariabile\r\n");
            }
            AddVariable(t);
        }

        private void toolSMI_RenameVariable_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			// Field order matches what AddVariable expects: column 0 is the name, 4 the text, 2
			// the comma value, 9 the description and 11 the unit.
			int index = grigliaElencoVariabiliGlobali.SelectedRows[0].Index;
			string t = "#Rename#" 
                + grigliaElencoVariabiliGlobali.Rows[index].Cells[0].Value + "#" 
                + grigliaElencoVariabiliGlobali.Rows[index].Cells[4].Value + "#" 
                + grigliaElencoVariabiliGlobali.Rows[index].Cells[2].Value + "#"
                + grigliaElencoVariabiliGlobali.Rows[index].Cells[9].Value + "#"
                + grigliaElencoVariabiliGlobali.Rows[index].Cells[11].Value;
			this.AddVariable(t);
		}

		private void toolSMI_GoTo_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
            GoToAnalyse();
		}

		private void toolStripButtonMCopy_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			// Clipboard.SetText throws on an empty string, so a single space is copied when the
			// trace is empty.
			if (textBoxTrace.Text != null && textBoxTrace.Text != "")
			{
				Clipboard.SetText(textBoxTrace.Text);
			}
			else
			{
				Clipboard.SetText(" ");
			}
		}
		
		private void toolStripButtonMClear_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			textBoxTrace.Clear();
		}
		
		/// <summary>
		/// Keys act only while the logic tab is selected; on any other tab the Alt flag is cleared.
		/// </summary>
		private void tabControl1_KeyUp(System.Object eventSender, System.Windows.Forms.KeyEventArgs eventArgs)
		{
			uint op = 0;
			if (tabControl1.SelectedTab == tabPage2Logical)
			{
				op = 1;
			}
			else if (tabControl1.SelectedTab == tabPage3Variable)
			{
				op = 2;
			}


			switch (op)
			{
				case 1:
					//Logiche
					Alt = eventArgs.Alt;
					// The Alt state is stored in the field before the switch because movementUP
					// and movementDOWN read it to decide whether to move the logic as well as the
					// selection.
					switch (eventArgs.KeyCode)
					{
						case Keys.Z:
							// Ctrl+Z and Ctrl+Y undo and redo logic edits; without Ctrl these keys
							// do nothing here.
							if (eventArgs.Control) VarGlo.undoRedoLogiche.undo();
							break;
						case Keys.Y:
							if (eventArgs.Control) VarGlo.undoRedoLogiche.redo();
							break;
						case Keys.Home:
							if (Alt)
							{
								if (VarGlo.getLogicPrjManager.logiche.filtroVariabile == 0)
								{
									// Alt+Home and Alt+End reorder only when no variable filter is
									// active, and pass the zero-based index; Home also requires
									// the selection to be past the first logic, since the first
									// cannot move further up.
									if (VarGlo.getLogicPrjManager.logiche.LogicaSelezionata > 1) muoviLogicaFirst(VarGlo.getLogicPrjManager.logiche.LogicaSelezionata - 1);
								}
							}
							break;
						case Keys.End:
							if (Alt)
							{
								if (VarGlo.getLogicPrjManager.logiche.filtroVariabile == 0)
								{
									if (VarGlo.getLogicPrjManager.logiche.LogicaSelezionata > 0) muoviLogicaEnd(VarGlo.getLogicPrjManager.logiche.LogicaSelezionata - 1);
								}
							}
							break;
						case Keys.Left:
							movementLEFT(eventArgs);
							// Arrow and Escape keys are consumed so the tab control does not also
							// handle them.
							eventArgs.SuppressKeyPress = true;
							break;
						case Keys.Right:
							movementRIGHT(eventArgs);
							eventArgs.SuppressKeyPress = true;
							break;
						case Keys.Down:
							movementDOWN();
							eventArgs.SuppressKeyPress = true;
							break;
						case Keys.Up:
							movementUP();
							eventArgs.SuppressKeyPress = true;
							break;
						case Keys.Escape:
							movementESC();
							eventArgs.SuppressKeyPress = true;
							break;
						case Keys.PageDown:
							eventArgs.SuppressKeyPress = true;
							break;
						case Keys.PageUp:
							break;
						case Keys.IMEConvert:
							break;
						case Keys.IMENonconvert:
							break;
						case Keys.IMEAccept:
							break;
						case Keys.IMEModeChange:
							break;
						case Keys.Space:
							break;
					}
					// Returning here skips the Alt reset below, so Alt keeps the value of the last
					// key released on the logic tab.
					return;
				case 2:
					//Variabili
					break;
			}
			Alt = false;
		}
		
		private void tabControl1_KeyDown(System.Object eventSender, System.Windows.Forms.KeyEventArgs eventArgs)
		{
			uint op = 0;
			if (tabControl1.SelectedTab == tabPage2Logical)
			{
				op = 1;
			}
			else if (tabControl1.SelectedTab == tabPage3Variable)
			{
				op = 2;
			}
		}

		/// <summary>
		/// On a right click, selects the row under the pointer and shows the grid context menu with
		/// Rename and Go To enabled or disabled for that cell; clicks outside a cell show no menu.
		/// </summary>
		private void grigliaElencoVariabiliGlobali_MouseClick(object sender, MouseEventArgs e)
		{
			int numeroRiga = -1;
			int numeroRiga_tmp = -1;
			int numeroColonna = -1;
			string strForUltimaLogica = "";
			bool enableGoto = false;
			numeroRiga_tmp = grigliaElencoVariabiliGlobali.HitTest(e.X, e.Y).RowIndex;
			numeroColonna = grigliaElencoVariabiliGlobali.HitTest(e.X, e.Y).ColumnIndex;

			if (e.Button == MouseButtons.Right)
			{
				// The R or W cell under the pointer becomes the go-to list for toolSMI_GoTo; any
				// other column yields an empty string and Go To stays disabled.
				strForUltimaLogica = SelectionAnalyse(e);
				if (strForUltimaLogica != "")
				{
                    project.vp.GoToListFBTxt = strForUltimaLogica;
					enableGoto = true;
				}

				if (numeroRiga_tmp >= 0)
				{
					if (numeroColonna >= 0)
					{
						//intercettare il *
						grigliaElencoVariabiliGlobali.ClearSelection();
						
						grigliaElencoVariabiliGlobali.Rows[numeroRiga_tmp].Selected = true;
						grigliaElencoVariabiliGlobali.CurrentCell = grigliaElencoVariabiliGlobali[numeroColonna, numeroRiga_tmp];

						numeroRiga = contextMenuStripGriglia.Items.IndexOf(toolSMI_RenameVariable);

						// A "*" in column 10 disables renaming for that row.
						if (grigliaElencoVariabiliGlobali.Rows[numeroRiga_tmp].Cells[10].Value.ToString() == "*")
						{
							contextMenuStripGriglia.Items[numeroRiga].Enabled = false;
						}
						else
						{
							contextMenuStripGriglia.Items[numeroRiga].Enabled = true;
						}

						numeroRiga = contextMenuStripGriglia.Items.IndexOf(toolSMI_GoTo);
						// The menu item's index is looked up each time, so a change in the menu's
						// item order does not break the enabling.
						contextMenuStripGriglia.Items[numeroRiga].Enabled = enableGoto;

						contextMenuStripGriglia.Show(grigliaElencoVariabiliGlobali, new Point(e.X, e.Y));
					}
				}
			}
		}

		private void grigliaElencoVariabiliGlobali_MouseDoubleClick(object sender, MouseEventArgs e)
		{
		}

		/// <summary>
		/// Returns the text of the W (column 5) or R (column 6) cell under the pointer, or an empty
		/// string for any other column or a point outside the rows.
		/// </summary>
		private string SelectionAnalyse(MouseEventArgs e)
		{
			int currentRow = -1;
			int currentColumn = -1;
			currentRow = grigliaElencoVariabiliGlobali.HitTest(e.X, e.Y).RowIndex;
			currentColumn = grigliaElencoVariabiliGlobali.HitTest(e.X, e.Y).ColumnIndex;

			string str = "";
			if (currentRow >= 0)
			{
				if (currentColumn >= 0)
				{
					if (currentColumn == 6)
					{
						//R
						str = grigliaElencoVariabiliGlobali.Rows[currentRow].Cells[6].Value.ToString();
					}
					if (currentColumn == 5)
					{
						//W
						str = grigliaElencoVariabiliGlobali.Rows[currentRow].Cells[5].Value.ToString();
					}
				}
			}
			return str;
		}

        /// <summary>
        /// Reads the comma-separated logic numbers stored by the right click, removes duplicates
        /// and blanks around them, then jumps directly when one number remains or opens the chooser
        /// when there are several.
        /// </summary>
        public void GoToAnalyse()
		{
			//possibile MULTIGOTO
            string stringNumbersListFB = project.vp.GoToListFBTxt; // verranno delle stringhe del tipo 1,2,3,4
			string[] stringNumbersListFBVett;
			string temp = "";
			int numberFB = -1;
			
			// Example: " 3, 5,3" splits into " 3", " 5", "3", which trims and dedupes to 3 and 5,
			// so the chooser opens.
			stringNumbersListFBVett = stringNumbersListFB.Split(',');

			System.Collections.Generic.List<string> cleanList = new System.Collections.Generic.List<string>();

			for (int i = 0; i < stringNumbersListFBVett.Length; i++)
			{
				temp = stringNumbersListFBVett[i].Trim();
				if (!cleanList.Contains(temp))
				{
					cleanList.Add(temp);
				}
			}

			// An empty go-to string still gives one entry, the empty string, which parses to 0 and
			// selects nothing.
			if (cleanList.Count == 1)
			{
				//Va alla logica slezionata (numero dell'istruzione)
				if (!(tabControl1.SelectedTab == tabPage2Logical))
				{
					tabControl1.SelectedTab = tabPage2Logical;
				}
				temp = cleanList.ToArray()[0];

				// A non-numeric or empty entry parses to 0, so nothing is selected. The logic
				// numbers are one-based, as Selected takes them.
				int.TryParse(temp, out numberFB);
				if (numberFB > 0)
				{
					Selected(numberFB);
				}
			}
			else
			{
				//apro la finestra con il game delle opzioni
				//creo due liste
				GoToCreation(cleanList);
			}
		}

		/// <summary>
		/// Fills the chooser with one description and one number per entry in the same order, so
		/// combo box index i and up-down item i refer to the same logic.
		/// </summary>
		private void GoToCreation(System.Collections.Generic.List<string> l)
		{
			int number = 1;
			string temp = "";

            System.Collections.Generic.List<string> cleanList = new System.Collections.Generic.List<string>();
            string child = "";
			goToFB.domainUpDown_FB.Items.Clear();

			for (int i = 0; i < l.Count; i++)
			{
				temp = l.ToArray()[i];
				int.TryParse(temp, out number);
                // Entry numbers are one-based, while arrayFB_Descrizioni is zero-based.
                child = project.vp.arrayFB_Descrizioni[number - 1];
				cleanList.Add(child);
				goToFB.domainUpDown_FB.Items.Add(number);
			}

			goToFB.comboBox_FB.DataSource = cleanList.ToArray();
			goToFB.startIndex = 0;
			goToFB.ShowDialog();

			// SelectionOK is read after the modal dialog closes; when it is false the tab and
			// selection are left unchanged.
			if (goToFB.SelectionOK)
			{
				//Va alla logica slezionata (numero dell'istruzione)
				if (!(tabControl1.SelectedTab == tabPage2Logical))
				{
					tabControl1.SelectedTab = tabPage2Logical;
				}
				// The chooser's selectedIndex is 0-based; Selected takes the 1-based number.
				Selected(goToFB.selectedIndex + 1);
			}
		}

		/// <summary>
		/// Empties the W and R columns of every row; GeneraCrossReference lists only rows where one
		/// of them is non-empty.
		/// </summary>
		private void ClearColumnsCrossReference()
		{
			for (int i = 0; i < grigliaElencoVariabiliGlobali.RowCount; i++)
			{
				grigliaElencoVariabiliGlobali.Rows[i].Cells[6].Value = "";
				grigliaElencoVariabiliGlobali.Rows[i].Cells[5].Value = "";
			}
		}

		/// <summary>
		/// A delta of zero counts as upward, so only negative deltas move down.
		/// </summary>
		private void tabControl1_MouseWheel(object sender, MouseEventArgs e)
		{
			int delta = e.Delta;
			if (!(delta < 0))
			{
				movementUP();
			}
			else if (delta < 0)
			{
				movementDOWN();
			}
		}

		private void movementLEFT(KeyEventArgs e)
		{
			try
			{
				// LogicaSelezionata is one-based, hence the minus one; with nothing selected the
				// index is invalid and the exception is only logged.
				Istruzione child = ((Istruzione) project.logiche.programma.istruzioni[project.logiche.LogicaSelezionata - 1]);
				// Left collapses the selected logic and Right expands it; the refresh flag is
				// raised only when the state actually changes.
				if (! child.ristretto)
				{
					child.ristretto = true;
					project.logiche.aggiornaLogiche = true;
				}
			} catch {
				VarGlo.tracciaEccezioni("GetLogicUserControl:movementLEFT\r\n");
			}
		}

		private void movementRIGHT(KeyEventArgs e)
		{
			try
			{
				Istruzione child = ((Istruzione) project.logiche.programma.istruzioni[project.logiche.LogicaSelezionata - 1]);
				if (child.ristretto)
				{
					child.ristretto = false;
					project.logiche.aggiornaLogiche = true;
				}
			} catch {
				VarGlo.tracciaEccezioni("GetLogicUserControl:movementRIGHT\r\n");
			}
		}

		/// <summary>
		/// Moves the selection one logic down; without a filter, Alt also moves the selected logic
		/// itself one place down before the selection follows it.
		/// </summary>
		private void movementDOWN()
		{
			try
			{
                if (project.logiche.filtroVariabile != 0)
                {
                    // In filter mode the selection counts positions in elencoLogicheFiltrate, so
                    // it stops at that list's length.
                    if (project.logiche.LogicaSelezionata < project.logiche.elencoLogicheFiltrate.Count)
                    {
                        project.logiche.logicaSelezionataInc();
                        project.logiche.aggiornaLogiche = true;
                    }
                }
                else
                {
                    if (Alt)
                    {
                        // Indices are zero-based: Move goes from the current logic to the one
                        // after it; with a selection of 3, that is from index 2 to index 3.
                        if (myOp.Move(project.logiche.LogicaSelezionata - 1, project.logiche.LogicaSelezionata))
                        {
                            project.logiche.aggiornaLogiche = true;
                        }
                    }
                    if (project.logiche.LogicaSelezionata < (project.logiche.programma.istruzioni.Count))
                    {
                        project.logiche.logicaSelezionataInc();
                        project.logiche.aggiornaLogiche = true;
                    }
                    else if (project.logiche.LogicaSelezionata == project.logiche.programma.istruzioni.Count)
                    {
                        project.logiche.aggiornaLogiche = true;
                    }
                }
			} catch {
				VarGlo.tracciaEccezioni("GetLogicUserControl:movementDOWN\r\n");
			}
		}

		/// <summary>
		/// Mirror of movementDOWN: moves the selection one logic up, and without a filter Alt first
		/// moves the logic from index selection-1 to selection-2; the selection never goes below 1.
		/// </summary>
		private void movementUP()
		{
			try
			{
				if (project.logiche.filtroVariabile != 0)
				{
					if (project.logiche.LogicaSelezionata > 1)
					{
						project.logiche.logicaSelezionataDec();
						project.logiche.aggiornaLogiche = true;
					}
				}
				else
				{
					if (Alt)
					{
						if (myOp.Move(project.logiche.LogicaSelezionata - 1, project.logiche.LogicaSelezionata - 2))
						{
							project.logiche.aggiornaLogiche = true;
						}
					}
					if (project.logiche.LogicaSelezionata > 1)
					{
						project.logiche.logicaSelezionataDec();
						project.logiche.aggiornaLogiche = true;
					}
				}
			} catch {
				VarGlo.tracciaEccezioni("GetLogicUserControl:movementUP\r\n");
			}
		}

		/// <summary>
		/// Deselects the selected panel when panSelected is not negative, then hides the new-logic
		/// panel and its selection panels.
		/// </summary>
		private void movementESC()
		{
            if (!(project.vp.panSelected < 0))
            {
                Deselected(project.vp.panSelected);
            }
			newLogic.Visible = false;
			spegniPannelliSelezioneNewLogic();
		}

		/// <summary>
		/// Runs the splash form's message loop on the calling thread and returns only when that
		/// form closes; StartSplash calls it through splashThread.
		/// </summary>
		public void InitializeSplash()
		{
			Application.Run(splash);
		}

		/// <summary>
		/// Creates a new splash form bound to the project, closing the previous one first, then
		/// shows it on a separate thread with the given operation text; failures are only logged.
		/// </summary>
		public void StartSplash(string text)
		{
            try
            {
                if (splash == null)
                {
                    splash = new SplashForm();
                    splash.connect(project);
                }
                else
                {
                    // CloseSplash leaves splash null, so a new splash is created after it.
                    CloseSplash();
                    splash = new SplashForm();
                    splash.connect(project);
                }

                // A Thread object can be started only once, so a new one is created unless the
                // previous one was never started.
                if (splashThread == null || (splashThread.ThreadState & System.Threading.ThreadState.Unstarted) == 0)
                {
                    splashThread = new Thread(new ThreadStart(InitializeSplash));
                }
                // The control's bounds are copied into project.vp before the thread starts.
                SetFormBoundsVars();
                if (splash != null) splash.setOperationText(text);
                // The text is set before Start, while the form has not yet begun its message loop.
                splashThread.Start();
            } 
            catch {
                VarGlo.tracciaEccezioni("StartSplash\r\n");
            }
        }

		/// <summary>
		/// Closes the splash through its own thread and drops the reference; a later StartSplash
		/// builds a new form.
		/// </summary>
		public void CloseSplash()
		{
			if (splash != null)
			{
				// Wait until the form's handle belongs to the splash thread, so KillMe can reach it
				// through Invoke.
				while (!splash.InvokeRequired && splashThread != null && splashThread.IsAlive)
				{
					Thread.Sleep(1);
				}
				// If the splash thread ended before the form got a handle, Invoke is skipped and
				// the reference is simply dropped.
				if (splash.InvokeRequired)
				{
					splash.Invoke(new EventHandler(splash.KillMe));
				}
				splash = null;
			}
		}

		private void SetFormBoundsVars()
		{
            project.vp.FormLeft = this.Left;
            project.vp.FormTop = this.Top;
            project.vp.FormWidth = this.Width;
            project.vp.FormHeight = this.Height;
		}

		/// <summary>
		/// Maps the caret position to a trace line and passes that line on; the range check skips a
		/// double click below the last line.
		/// </summary>
		private void textBoxTrace_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			int durataLinea = textBoxTrace.GetLineFromCharIndex(textBoxTrace.SelectionStart);
			if (durataLinea >= 0 && durataLinea < textBoxTrace.Lines.Length)
				EventiSuTrace(textBoxTrace.Lines[durataLinea]);
		}

		/// <summary>
		/// Reacts to two trace formats: "LABEL MISSED &lt;address&gt; ..." opens the variable
		/// dialog for that address, and "FB NOT DEFINED | operation &lt;n&gt;" switches to the
		/// logic tab and passes n on.
		/// </summary>
		private void EventiSuTrace(string line)
		{
			string temp = line;
			uint number = 0;

			if (line.StartsWith("LABEL MISSED "))
			{
				temp = temp.Replace("LABEL MISSED ", "");
				// Example: "LABEL MISSED 4021 in FB" gives "4021 in FB", then "4021" up to the
				// first space; the string, not the parsed number, is passed to the dialog.
				temp = temp.Substring(0, temp.IndexOf(" "));
				uint.TryParse(temp, out number);
				AggiungiInTabellaVariabileIndirizzo(temp);
			}
			else if (line.StartsWith("FB NOT DEFINED "))
			{
				if (!(tabControl1.SelectedTab == tabPage2Logical))
				{
					tabControl1.SelectedTab = tabPage2Logical;
				}
				// A line that starts with "FB NOT DEFINED " but has another layout leaves
				// unparsable text, so number stays 0.
				temp = temp.Replace("FB NOT DEFINED | operation ", "");
				uint.TryParse(temp, out number);
				vaiInTabellaAllaOperazione(number);
			}
		}

		public void setTitle(string nome)
		{
            string temp = project.vp.title;
            temp += " : " + project.vp.addressIPtarget;

			if (nome != "")
			{
				temp = temp + " - " + nome;
			}

			this.Text = temp;
		}

		/// <summary>
		/// Steps the deploy state held in Deploy_Sequence_Value on the calling thread until it is
		/// 0. Failure codes are copied to Deploy_Sequence_Error and routed to 888, which closes the
		/// splash, resets the state and reports the code. Example: 219 sets Error to 219 and Value
		/// to 888; the next pass shows the error number, then the incompatible-result text, and
		/// exits.
		/// </summary>
		public void deploySequence()
		{
            string error_string = "";
            while (project.vp.Deploy_Sequence_Value != 0)
            {
                switch (project.vp.Deploy_Sequence_Value)
                {
                    case 0:
                        //  Sequenza NON attiva, n?? da eseguire
                        break;

                    // The value is saved as the error before the state moves to 888, because 888
                    // reads only Deploy_Sequence_Error to pick the message.
                    case 108:
                        //  Test se possibile effettuare il deploy (Protocollo)
                        project.vp.Deploy_Sequence_Error = project.vp.Deploy_Sequence_Value;
                        project.vp.Deploy_Sequence_Value = 888;
                        break;

                    case 107:
                        //  Test se ?? necessario inviare file aggiornati
                        project.vp.Deploy_Sequence_Value = 555;
                        break;

                    // downloadFile runs inside the loop, so the loop does not reach its next state
                    // until that call returns.
                    case 555:
                        // Generazione lista file da inviare
                        downloadFile();
                        project.vp.Deploy_Sequence_Value = 401;
                        break;

                    case 208:
                        //  Programma pronto per il test : risposta RX
                        project.vp.Deploy_Sequence_Error = project.vp.Deploy_Sequence_Value;
                        project.vp.Deploy_Sequence_Value = 888;
                        break;

                    case 217:
                        //  Programma pronto per il test : trasmettere
                        project.vp.Deploy_Sequence_Value = 301;
                        break;

                    case 218:
                    case 219:
                    case 220:
                    case 221:
                    case 224:
                        //  Test progrmma NON ha avuto successo
                        project.vp.Deploy_Sequence_Error = project.vp.Deploy_Sequence_Value;
                        project.vp.Deploy_Sequence_Value = 888;
                        break;

                    case 318:
                    case 319:
                    case 320:
                    case 321:
                    case 324:
                        //  Test variabili NON ha avuto successo
                        project.vp.Deploy_Sequence_Error = project.vp.Deploy_Sequence_Value;
                        project.vp.Deploy_Sequence_Value = 888;
                        break;

                    case 317:
                        //  Variabili pronte per il test : risposta RX
                        project.vp.Deploy_Sequence_Value = 999;
                        break;

                    case 308:
                        //  Test se possibile effettuare il deploy (Variabili e dati sincroni)
                        project.vp.Deploy_Sequence_Error = project.vp.Deploy_Sequence_Value;
                        project.vp.Deploy_Sequence_Value = 888;
                        break;

                    case 408:
                        //  Test se possibile effettuare il deploy (Label per FBs e configurazioni)
                        project.vp.Deploy_Sequence_Error = project.vp.Deploy_Sequence_Value;
                        project.vp.Deploy_Sequence_Value = 888;
                        break;

                    case 418:
                    case 419:
                    case 420:
                    case 421:
                    case 422:
                    case 423:
                        //  Test label NON ha avuto successo
                        project.vp.Deploy_Sequence_Error = project.vp.Deploy_Sequence_Value;
                        project.vp.Deploy_Sequence_Value = 888;
                        break;

                    // On success the program is marked as not modified and the logic view is
                    // flagged before the final 999 state.
                    case 417:
                        // Test label per FBs e configurazioni
                        project.vp.Deploy_Sequence_Value = 999;
                        project.logiche.programma.modificato = false;
                        project.logiche.aggiornaLogiche = true;
                        break;

                    // Value is reset to 0 here, so the loop ends after this pass even though the
                    // message box is still shown.
                    case 888:
                        // Sequenza terminata con ERRORE
                        CloseSplash();
                        project.vp.Deploy_Sequence_Value = 0;
                        switch (project.vp.Deploy_Sequence_Error)
                        {
                            case 108:
                                error_string = project.vp.getString("msgbox.sequence.deploy_sequence_abil_fail");
                                break;
                            
                            case 208:
                                error_string = project.vp.getString("msgbox.sequence.deploy_sequence_prog_request_fail");
                                break;

                            case 218:
                                error_string = project.vp.getString("msgbox.sequence.deploy_sequence_prog_result_fail_modification");
                                break;

                            case 219:
                                error_string = project.vp.getString("msgbox.sequence.deploy_sequence_prog_result_fail_incompatible");
                                break;

                            case 220:
                                error_string = project.vp.getString("msgbox.sequence.deploy_sequence_prog_result_fail_not_found");
                                break;

                            case 221:
                                error_string = project.vp.getString("msgbox.sequence.deploy_sequence_prog_result_fail_on_load");
                                break;

                            case 308:
                                error_string = project.vp.getString("msgbox.sequence.deploy_sequence_variab_request_fail");
                                break;

                            case 318:
                                error_string = project.vp.getString("msgbox.sequence.deploy_sequence_variab_result_fail_modification");
                                break;

                            case 319:
                                error_string = project.vp.getString("msgbox.sequence.deploy_sequence_variab_result_fail_incompatible");
                                break;

                            case 320:
                                error_string = project.vp.getString("msgbox.sequence.deploy_sequence_variab_result_fail_not_found");
                                break;

                            case 321:
                                error_string = project.vp.getString("msgbox.sequence.deploy_sequence_variab_result_fail_on_load");
                                break;

                            case 408:
                                error_string = project.vp.getString("msgbox.sequence.deploy_sequence_complete_request_fail");
                                break;

                            case 418:
                                error_string = project.vp.getString("msgbox.sequence.deploy_sequence_complete_result_fail_modification");
                                break;

                            case 419:
                                error_string = project.vp.getString("msgbox.sequence.deploy_sequence_complete_result_fail_incompatible");
                                break;

                            case 420:
                                error_string = project.vp.getString("msgbox.sequence.deploy_sequence_complete_result_fail_prg_not_found");
                                break;

                            case 421:
                                error_string = project.vp.getString("msgbox.sequence.deploy_sequence_complete_result_fail_cfg_not_found");
                                break;

                            case 422:
                                error_string = project.vp.getString("msgbox.sequence.deploy_sequence_complete_result_fail_txt_not_found");
                                break;

                            case 423:
                                error_string = project.vp.getString("msgbox.sequence.deploy_sequence_complete_result_fail_on_load");
                                break;

                            default:
                                error_string = project.vp.getString("msgbox.sequence.deploy_sequence_unknow");
                                break;
                        }
                        // Codes without their own text, such as 224 and 324, get the generic
                        // unknown text but still show their number.
                        MessageBox.Show(project.vp.getString("msgbox.sequence.error.n") + project.vp.Deploy_Sequence_Error + " : " + error_string);
                        break;

                    // Success closes the splash and ends the loop without a message.
                    case 999:
                        // Sequenza terminata con SUCCESSO
                        CloseSplash();
                        project.vp.Deploy_Sequence_Value = 0;
                        break;

                    default:
                        break;
                }
            }
		}

		/// <summary>
		/// Rebuilds project.vp.ladder starting with a four-line header: a rule, "PROGRAM", a rule
		/// and a blank line.
		/// </summary>
		public void GeneraLadder()
		{
            project.vp.ladder.Clear();

			string riga = "";
			riga = "---------------------------------------------------------------";
            project.vp.ladder.Add(riga);

			riga = "PROGRAM";
            project.vp.ladder.Add(riga);

			riga = "---------------------------------------------------------------";
            project.vp.ladder.Add(riga);

			riga = "";
            project.vp.ladder.Add(riga);
			
			int posizione = 0;
            while (posizione < project.vp.numeroIstruzioni)
            {
                posizione++;
            }

		}

		/// <summary>
		/// Rebuilds project.vp.crossreference from the grid and shows it in the trace box. Each
		/// variable with R or W entries gives its name, with " - [comment]" when column 9 is set,
		/// then an R line, a W line and a blank line. Example: name X, R "1,3", W empty gives "X",
		/// "          R | 1,3", "".
		/// </summary>
		public void GeneraCrossReference()
		{
            project.vp.crossreference.Clear();

			int righeTabella = grigliaElencoVariabiliGlobali.RowCount;
			string riga = "";
			bool presenteInR = false;
			bool presenteInW = false;
			string R_da_elenco = "";
			string W_da_elenco = "";
			string nome = "";
			string lblcmt = "";

			riga = "---------------------------------------------------------------";
            project.vp.crossreference.Add(riga);

			riga = "VARIABLES CROSS REFERENCE";
            project.vp.crossreference.Add(riga);

			riga = "---------------------------------------------------------------";
            project.vp.crossreference.Add(riga);

			riga = "";
            project.vp.crossreference.Add(riga);

			for (int i = 0; i < righeTabella; i++)
			{
				// Column 6 holds the R list and column 5 the W list, the same columns
				// SelectionAnalyse and ClearColumnsCrossReference use.
				R_da_elenco = grigliaElencoVariabiliGlobali.Rows[i].Cells[6].Value.ToString();
				W_da_elenco = grigliaElencoVariabiliGlobali.Rows[i].Cells[5].Value.ToString();
				nome = grigliaElencoVariabiliGlobali.Rows[i].Cells[0].Value.ToString();
				lblcmt = grigliaElencoVariabiliGlobali.Rows[i].Cells[9].Value.ToString();
				
				presenteInR = false;
				if (R_da_elenco != "") presenteInR = true;
				presenteInW = false;
				if (W_da_elenco != "") presenteInW = true;
				
				// Rows with both lists empty produce no output at all.
				if (presenteInR || presenteInW)
				{
					riga = nome;
					//Aggiungo ceomento
					if (lblcmt != "")
					{
						riga = riga + " - [" + lblcmt + "]";
					}
                    project.vp.crossreference.Add(riga);
					if (presenteInR)
					{
						riga = "          R | " + R_da_elenco;
                        project.vp.crossreference.Add(riga);
					}
					if (presenteInW)
					{
						riga = "          W | " + W_da_elenco;
                        project.vp.crossreference.Add(riga);
					}
					riga = "";
                    project.vp.crossreference.Add(riga);
				}
			}

            // Assigning Lines replaces the trace box's whole content.
            textBoxTrace.Lines = project.vp.crossreference.ToArray();
		}

		//Resize della pagina
		private void logiche2_Resize(object sender, EventArgs e)
		{
            // Widens each created panel to the container, lays the panels out again for the new
            // height, then repaints them; nothing runs before a project is connected.
            if (project != null)
            {
                for (int i = 0; i < project.logiche._numeroPannelliLogicaCreati; i++)
                    project.logiche._logiche[i].Size = new Size(logiche2.Width, project.logiche._logiche[i].Height);
                aggiornaLogiche();
                for (int i = 0; i < project.logiche._numeroPannelliLogicaCreati; i++)
                    project.logiche._logiche[i].Refresh();
            }
		}

		/// <summary>
		/// Starting at PrimaLogicaMostrata, fills panels in order until the used height reaches the
		/// container height or the logics run out, creating panels as needed and hiding the rest.
		/// With a filter, positions are looked up in elencoLogicheFiltrate to get the real
		/// instruction number. It also sets UltimaLogicaMostrata, the partial-display flag and the
		/// scroll bar's LargeChange.
		/// </summary>
		public void aggiornaLogiche()
		{
			int pannelliLogicaMostrati_index = 0;
			int posizione_prima_logica_da_mostrare = 0;
			int altezzaDisponibile = logiche2.Size.Height;
			int altezzaOccupata = 0;
			int attuale = 0;
			int istruzioniPresenti = 0;
			int quantePanelliCreati = 0;
			bool finito = false;
			try
			{
                project.logiche.ultimaLogicaMostrataParzialmente = false;
                // clearInModbus runs before any panel is filled again by leggiLogica.
                VarGlo.variabiliDB.clearInModbus();
				// The test runs before each panel is added, so the last panel can start inside the
				// area and end below it.
				while (altezzaOccupata < altezzaDisponibile && !finito)
				{
					if (project.logiche.filtroVariabile != 0)
					{
						if (project.logiche.PrimaLogicaMostrata + posizione_prima_logica_da_mostrare >= project.logiche.elencoLogicheFiltrate.Count)
						{
							finito = true;
						}
						else
						{
							if (project.logiche._numeroPannelliLogicaCreati < pannelliLogicaMostrati_index + 1)
							{
								creaLogiche(pannelliLogicaMostrati_index + 1);
							}
							// The filter list holds boxed instruction numbers, hence the cast.
							attuale = (int) project.logiche.elencoLogicheFiltrate[project.logiche.PrimaLogicaMostrata + posizione_prima_logica_da_mostrare];
							// leggiLogica receives the height used so far and returns the new
							// total, so each panel is placed after the previous one.
							altezzaOccupata = project.logiche._logiche[pannelliLogicaMostrati_index].leggiLogica(attuale, altezzaOccupata, logiche2.Width - vScrollBarLogiche.Width);
							project.logiche._logiche[pannelliLogicaMostrati_index++].Visible = true;
							project.logiche.UltimaLogicaMostrata = project.logiche.PrimaLogicaMostrata + posizione_prima_logica_da_mostrare;
							posizione_prima_logica_da_mostrare++;
						}
						istruzioniPresenti = project.logiche.elencoLogicheFiltrate.Count;
					}
					else
					{
						if (project.logiche.PrimaLogicaMostrata + posizione_prima_logica_da_mostrare >= project.logiche.programma.istruzioni.Count)
						{
							finito = true;
						}
						else
						{
							if (project.logiche._numeroPannelliLogicaCreati < pannelliLogicaMostrati_index + 1)
							{
								creaLogiche(pannelliLogicaMostrati_index + 1);
							}
							attuale = project.logiche.PrimaLogicaMostrata + posizione_prima_logica_da_mostrare;
							altezzaOccupata = project.logiche._logiche[pannelliLogicaMostrati_index].leggiLogica(attuale, altezzaOccupata, logiche2.Width - vScrollBarLogiche.Width);
							project.logiche._logiche[pannelliLogicaMostrati_index++].Visible = true;
							project.logiche.UltimaLogicaMostrata = project.logiche.PrimaLogicaMostrata + posizione_prima_logica_da_mostrare;
							posizione_prima_logica_da_mostrare++;
						}
						istruzioniPresenti = project.logiche.programma.istruzioni.Count;
					}
				}
				// Panels beyond those filled are kept but hidden, so later calls can reuse them
				// without recreating controls.
				for (; pannelliLogicaMostrati_index < project.logiche._numeroPannelliLogicaCreati; pannelliLogicaMostrati_index++)
				{
					project.logiche._logiche[pannelliLogicaMostrati_index].Visible = false;
				}

				// Example: showing logics 10 to 13 with the last one cut off gives 13 - 10 + 1 =
				// 4, minus 1 for the partial panel, so a page scroll moves 3 logics.
				quantePanelliCreati = project.logiche.UltimaLogicaMostrata - project.logiche.PrimaLogicaMostrata + 1;

				if (altezzaOccupata > altezzaDisponibile)
				{
					project.logiche.ultimaLogicaMostrataParzialmente = true;
					quantePanelliCreati--;
				}
				vScrollBarLogiche.LargeChange = quantePanelliCreati;
			} 
			catch
			{
				VarGlo.tracciaEccezioni("GetLogicUserControl:aggiornaLogiche\r\n");
			}

			logiche2.Refresh();
		}

		//Crea LogicaBase
		private void creaLogiche(int quante)
		{
			// Adds panels only from the current count up to quante, so calling it with a number
			// already reached creates nothing.
			for (int i = project.logiche._numeroPannelliLogicaCreati; i < quante; i++)
			{
                project.logiche._logiche[i] = new LogicaBase(logiche2.Width - vScrollBarLogiche.Width, grigliaElencoVariabiliGlobali, project);
				project.logiche._logiche[i].Size = new Size(logiche2.Width, project.logiche._logiche[i].Height);
				logiche2.Controls.Add(project.logiche._logiche[i]);
				project.logiche._logiche[i].ContextMenuStrip = contextMenuStripSinglePanel;
				// The 150-pixel spacing is only a starting position; leggiLogica receives the
				// running height when the panel is filled.
				project.logiche._logiche[i].Location = new Point(1, i * 150);
				project.logiche._numeroPannelliLogicaCreati++;
			}
		}

		private void vScrollBarLogiche_Scroll(object sender, ScrollEventArgs e)
		{
		}

		public void aggiornaScrollBarMax()
		{
			try
			{
				int numElementi = 0;
				
				// Without a filter the range covers all instructions; with one, only the filtered
				// list, matching what aggiornaLogiche shows.
				if (project.logiche.filtroVariabile == 0)
				{
					//nessun filtro ON
					numElementi = project.logiche.programma.istruzioni.Count - 1;
				}
				else
				{
					//filtro in uso
					numElementi = project.logiche.elencoLogicheFiltrate.Count - 1;
				}
				// An empty list would give -1, so the maximum is held at 0; for example, 5
				// instructions give a maximum of 4.
				if (numElementi < 0) numElementi = 0;
				vScrollBarLogiche.Maximum = numElementi;
				vScrollBarLogiche.Refresh();
			}
			catch
			{
                VarGlo.tracciaEccezioni("GetLogicUserControl:aggiornaScrollBarMax\r\n");
            }
		}
	}
}
