/*
 * Handles keyboard, mouse and menu input for the logic control's tabs and routes it into the
 * shared project state. Arrow keys and the wheel move or collapse the selected instruction in
 * project.logiche, and Ctrl+Z/Ctrl+Y go to VarGlo.undoRedoLogiche. Right-clicks on the variables
 * grid open a context menu whose rename and go-to entries feed AddVariable, GoToAnalyse and
 * GoToCreation through encoded strings and project.vp.GoToListFBTxt. A splash form runs on its own
 * thread between StartSplash and CloseSplash, while deploySequence steps a numeric state in
 * project.vp until it reaches zero. Cross reference text is built from columns 8 and 9 of the
 * variables data set and shown in the trace box.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Cfg_x850
{
	public partial class GetLogicUserControl : UserControl, IGetLogicUserControl, IObjectSafety
	{
		/// <summary>
		/// Changes the type of the instruction at posInList to tipo only when the old and new type
		/// fall in the same group of the switch below. For example, 4 may become 22 but not 14, and
		/// a type outside every group, such as 42, is never changed. The change is recorded on the
		/// undo stack as a MODIFICA step.
		/// </summary>
		private void toolStripMenu_selectTypeOperation(uint tipo)
		{
			
			Istruzione oper;
			bool Consentito = false;
			
			oper = (Istruzione)project.logiche.programma.istruzioni[posInList];

			// Each case group lists the types that may be swapped with one another, and the inner
			// test repeats the same list for the requested type, so both lists must be edited
			// together.
			switch (oper.tipo)
			{
				case 0:
				case 1:
				case 2:
				case 3:
				case 32:
				case 33:
				case 34:
				case 35:
					switch (tipo)
					{
						case 0:
						case 1:
						case 2:
						case 3:
						case 32:
						case 33:
						case 34:
						case 35:
							
							Consentito = true;
							break;
						default:
							
							break;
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
					switch (tipo)
					{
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
							
							Consentito = true;
							break;
						default:
							
							break;
					}

					break;
				case 14:
				case 15:
				case 16:
				case 25:
				case 36:
				case 38:
					switch (tipo)
					{
						case 14:
						case 15:
						case 16:
						case 25:
						case 36:
						case 38:
							
							Consentito = true;
							break;
						default:
							
							break;
					}

					break;
				case 19:
				case 20:
				case 37:
					switch (tipo)
					{
						case 19:
						case 20:
						case 37:

							Consentito = true;
							break;
						default:

							break;
					}

					break;
				case 17:
				case 18:
					if (tipo == 17 || tipo == 18)
					{
						
						Consentito = true;
					}

					break;
				case 23:
				case 24:
					if (tipo == 23 || tipo == 24)
					{
						
						Consentito = true;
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

							Consentito = true;
							break;
						default:

							break;
					}

					break;
				case 39:
				case 40:
				case 41:
					switch (tipo)
					{
						case 39:
						case 40:
						case 41:

							Consentito = true;
							break;
						default:

							break;
					}

					break;
			}

			
			if (Consentito)
			{
				// Choosing the current type again counts as allowed but does nothing, so it
				// produces no undo step and no modified flag.
				if (oper.tipo != tipo)
				{
					
					project.logiche.programma.modificato = true;
					VarGlo.DatiLogiModificati = true;
					// The undo entry is opened with the instruction before tipo is written, and
					// completa is called after it; keep this order so the entry holds both the old
					// and the new state.
					VarGlo.undoRedoLogiche.azione(UndoRedoLogicheAzioni.MODIFICA, posInList, oper, null, true);
					oper.tipo = tipo;
					VarGlo.undoRedoLogiche.completa(oper);
					// This is the same signal the movement methods raise after changing the
					// selection or an instruction.
					project.logiche.aggiornaLogiche = true;
				}
			}

			
		}


		/// <summary>
		/// An empty trace box puts a single space on the clipboard, because Clipboard.SetText
		/// rejects a null or empty string.
		/// </summary>
		private void toolStripButtonMCopy_Click(System.Object sender, System.EventArgs e)
		{
			if (textBoxTrace.Text != null && textBoxTrace.Text != "")
			{
				System.Windows.Forms.Clipboard.SetText(textBoxTrace.Text);
			}
			else
			{
				System.Windows.Forms.Clipboard.SetText(" ");
			}
		}

		private void toolStripButtonMClear_Click(System.Object sender, System.EventArgs e)
		{
			textBoxTrace.Clear();
		}

		/// <summary>
		/// Keys are handled on release and only while the logic tab is shown; on the other tabs Alt
		/// is cleared, so a later wheel or arrow move is not taken as an instruction move.
		/// </summary>
		private void tabControl1_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			short aktiv_window = 0;

			if (tabControl1.SelectedTab == tabPage1Logical)
			{
				aktiv_window = 1;
			}
			else if (tabControl1.SelectedTab == tabPage2Variable)
			{
				aktiv_window = 2;
			}
			else if (tabControl1.SelectedTab == tabPage3Alarm)
			{
				aktiv_window = 3;
			}

			switch (aktiv_window)
			{
				case 1:
					// Alt is kept in a field because movementDOWN and movementUP read it to decide
					// whether the instruction itself moves along with the selection.
					Alt = e.Alt;
					switch (e.KeyCode)
					{
						case Keys.Z:
							if (e.Control)
								VarGlo.undoRedoLogiche.undo();
							break;
						case Keys.Y:
							if (e.Control)
								VarGlo.undoRedoLogiche.redo();
							break;
						// Alt+Home and Alt+End act only with no variable filter. Home needs a
						// selection past the first entry, End needs any selection, and both pass
						// the zero-based index, so selection 3 passes 2.
						case Keys.Home:
							if (Alt)
							{
								if (VarGlo.getLogicPrjManager.logiche.filtroVariabile == 0)
								{
									if (VarGlo.getLogicPrjManager.logiche.LogicaSelezionata > 1)
										muoviLogicaFirst((int)(VarGlo.getLogicPrjManager.logiche.LogicaSelezionata - 1));
								}
							}

							break;
						case Keys.End:
							if (Alt)
							{
								if (VarGlo.getLogicPrjManager.logiche.filtroVariabile == 0)
								{
									if (VarGlo.getLogicPrjManager.logiche.LogicaSelezionata > 0)
										muoviLogicaEnd((int)(VarGlo.getLogicPrjManager.logiche.LogicaSelezionata - 1));
								}
							}

							break;
						// SuppressKeyPress keeps the arrow and Escape keys from being processed
						// further once they have moved the selection.
						case Keys.Left:
							movementLEFT(e);
							e.SuppressKeyPress = true;
							break;
						case Keys.Right:
							movementRIGHT(e);
							e.SuppressKeyPress = true;
							break;
						case Keys.Down:
							movementDOWN();
							e.SuppressKeyPress = true;
							break;
						case Keys.Up:
							movementUP();
							e.SuppressKeyPress = true;
							break;
						case Keys.Escape:
							movementESC();
							e.SuppressKeyPress = true;
							break;
						case Keys.PageDown:
							e.SuppressKeyPress = true;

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

					break;
				default:
					Alt = false;
					break;
			}

		}
		private void tabControl1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			short aktiv_window = 0;

			if (tabControl1.SelectedTab == tabPage1Logical)
			{
				aktiv_window = 1;
			}
			else if (tabControl1.SelectedTab == tabPage2Variable)
			{
				aktiv_window = 2;
			}
			else if (tabControl1.SelectedTab == tabPage3Alarm)
			{
				aktiv_window = 3;
			}

			
		}
		/// <summary>
		/// A zero delta counts as upward, and each wheel event moves by exactly one step whatever
		/// the size of the delta.
		/// </summary>
		private void tabControl1_MouseWheel(object sender, MouseEventArgs e)
		{
			int delta = e.Delta;
			if (delta >= 0)
			{
				movementUP();
			}
			else if (delta < 0)
			{
				movementDOWN();
			}
		}


		/// <summary>
		/// Public entry point so other controls can forward their wheel events; it behaves the same
		/// as tabControl1_MouseWheel.
		/// </summary>
		public void scrollLogics_FromExt(System.Object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (e.Delta >= 0)
			{
				movementUP();
			}
			else
			{
				movementDOWN();
			}
		}

		/// <summary>
		/// Sets ristretto on the selected instruction and raises a refresh only when the flag
		/// actually changes. LogicaSelezionata is one-based, so selection 1 reads entry 0; any
		/// failure, such as an index outside the list, is only logged.
		/// </summary>
		private void movementLEFT(KeyEventArgs e)
		{
			try
			{
				Istruzione oper = (Istruzione)project.logiche.programma.istruzioni[(int)(project.logiche.LogicaSelezionata - 1)];
				if (!oper.ristretto)
				{
					oper.ristretto = true;
					project.logiche.aggiornaLogiche = true;
				}
			}
			catch
			{
                VarGlo.tracciaEccezioni("GetLogicUserControl:movementLEFT\r\n");
			}

		}

		/// <summary>
		/// Mirror of movementLEFT: it clears ristretto instead of setting it.
		/// </summary>
		private void movementRIGHT(KeyEventArgs e)
		{
			try
			{
				Istruzione oper = (Istruzione)project.logiche.programma.istruzioni[(int)(project.logiche.LogicaSelezionata - 1)];
				if (oper.ristretto)
				{
					oper.ristretto = false;
					project.logiche.aggiornaLogiche = true;
				}
			}
			catch
			{
                VarGlo.tracciaEccezioni("GetLogicUserControl:movementRIGHT\r\n");
			}

		}

		/// <summary>
		/// The direction is set to 0 before any check, so it is recorded even when the selection is
		/// already at the end. With a variable filter the bound is the filtered list and Alt is
		/// ignored. Without a filter, Alt first asks myOp.Move to swap the selected instruction
		/// with the next one. With 5 instructions and selection 5, the selection stays put, and a
		/// refresh is raised only if Move reported success.
		/// </summary>
		private void movementDOWN()
		{
			int Totale_Logiche;
			bool worked = false;
			try
			{
				project.logiche.logicScroll_Direction = 0;

				if (project.logiche.filtroVariabile != 0)
				{
					Totale_Logiche = project.logiche.elencoLogicheFiltrate.Count;
				}
				else
				{
					if (Alt)
					{
						if (myOp.Move((int)(project.logiche.LogicaSelezionata - 1), (int)(project.logiche.LogicaSelezionata)))
							worked = true;
					}

					Totale_Logiche = project.logiche.programma.istruzioni.Count;
				}

				// The selection is one-based, so it may grow only while it is below the count;
				// with a count of 5 it stops at 5.
				if (project.logiche.LogicaSelezionata < Totale_Logiche)
				{
					project.logiche.logicaSelezionataInc();
					worked = true;
				}

				if (worked)
					project.logiche.aggiornaLogiche = true;
			}
			catch
			{

                VarGlo.tracciaEccezioni("GetLogicUserControl:movementDOWN\r\n");
			}

		}

		/// <summary>
		/// Same as movementDOWN in the other direction: direction 1, Move targets the previous
		/// index (selection 3 moves index 2 to 1), and the selection stops at 1.
		/// </summary>
		private void movementUP()
		{
			int Totale_Logiche;
			bool worked = false;

			try
			{
				project.logiche.logicScroll_Direction = 1;

				if (project.logiche.filtroVariabile != 0)
				{
					Totale_Logiche = project.logiche.elencoLogicheFiltrate.Count;
				}
				else
				{
					if (Alt)
					{
						if (myOp.Move((int)(project.logiche.LogicaSelezionata - 1), (int)(project.logiche.LogicaSelezionata - 2)))
							worked = true;
					}

					Totale_Logiche = project.logiche.programma.istruzioni.Count;
				}

				if (project.logiche.LogicaSelezionata > 1)
				{
					project.logiche.logicaSelezionataDec();
					worked = true;
				}

				if (worked)
					project.logiche.aggiornaLogiche = true;
			}
			catch
			{

                VarGlo.tracciaEccezioni("GetLogicUserControl:movementUP\r\n");
			}

		}

		/// <summary>
		/// Deselects the selected panel when panSelected is not negative, hides newLogic and
		/// switches tablessControlLogics to its hidden page.
		/// </summary>
		private void movementESC()
		{
			if (project.vp.panSelected >= 0)
			{
				Deselected(project.vp.panSelected);
			}
			newLogic.Visible = false;
			tablessControlLogics.SelectedTab = tabPage_0_Hide;
		}

		private void toolSMI_AddVariable_Click(System.Object sender, System.EventArgs e)
		{
			aggiungiVariabile();
		}

		/// <summary>
		/// Column 6 of the selected row is sent with the "type=" prefix, so AddVariable opens the
		/// dialog for a new variable of that type. With no selected cell the failure is logged and
		/// address stays empty, and the dialog still opens with empty text and type.
		/// </summary>
		private void aggiungiVariabile()
		{
			int posRig;
			string address = "";

			try
			{
				posRig = adGridVars.SelectedCells[0].RowIndex;
                address = "type=" + adGridVars.Rows[posRig].Cells[6].Value;
			}
			catch
			{

                VarGlo.tracciaEccezioni("aggiungiVariabile\r\n");
			}


			AddVariable(address);
		}

		private void toolSMI_RenameVariable_Click(System.Object sender, System.EventArgs e)
		{
			// Alarm rows are edited through ModifingAlarm using the one-based number in column 2,
			// so number 3 reads alarmList entry 2; a number below 1 does nothing. Other rows are
			// packed into a '#'-separated string that AddVariable splits again.
			int posRiga = adGridVars.SelectedRows[0].Index;
            if (Convert.ToString(adGridVars.Rows[posRiga].Cells[6].Value) == "Alarm")
			{
                int num = Convert.ToInt32(adGridVars.Rows[posRiga].Cells[2].Value);
				if (num >= 1)
				{
					// selectedAlarm is filled through Clone from the list entry, and an Index of 0
					// or less after that skips the edit.
					selectedAlarm.Clone(VarGlo.variabili().alarmList.list[num - 1]);
					if (selectedAlarm.Index > 0)
					{
						ModifingAlarm(selectedAlarm);
					}
				}
			}
			else
			{
				// Fields are written as column 0, 3, 4, 10, 5 and 6, and AddVariable reads them
				// back by position, so both sides must change together.
				string address = "#Rename#" + adGridVars.Rows[posRiga].Cells[0].Value + "#" + adGridVars.Rows[posRiga].Cells[3].Value + "#" + adGridVars.Rows[posRiga].Cells[4].Value + "#" + adGridVars.Rows[posRiga].Cells[10].Value + "#" + adGridVars.Rows[posRiga].Cells[5].Value + "#" + adGridVars.Rows[posRiga].Cells[6].Value;
				AddVariable(address);
			}
		}

		private void toolSMI_GoTo_Click(System.Object sender, System.EventArgs e)
		{
			GoToAnalyse();
		}

		private void AggiungiInTabellaVariabileIndirizzo(string address)
		{
			AddVariable(address);

		}

		private void vaiInTabellaAllaOperazione(uint fb)
		{

		}

		/// <summary>
		/// Fills the newVar dialog from one of three address forms, shows it modally and refreshes
		/// the grid once it closes. A "type=" address starts an empty variable of that type, and a
		/// "#Rename#" address fills every field of an existing one. Any other text becomes the
		/// proposed name with no type. comma_s defaults to "0" in the first and last forms.
		/// </summary>
		private void AddVariable(string address)
		{
			if (!(tabControl1.SelectedTab == tabPage2Variable))
			{
                tabControl1.SelectedTab = tabPage2Variable;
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
				// Once the prefix is removed, "#Rename#a#b#c#d#e#f" splits so that myAdd[0] is a
				// (renamingName), myAdd[1] is b (text), myAdd[2] is c (comma_s), myAdd[3] is d
				// (descrizione), myAdd[4] is e (unit) and myAdd[5] is f (type).
				address = address.Replace("#Rename#", "");
                string[] myAdd = address.Split(new Char[] { '#' });
				newVar.text = myAdd[1];
				newVar.type = myAdd[5];
				newVar.renamingName = myAdd[0];
				newVar.comma_s = myAdd[2];
				// The data set row is looked up by the old name, so it points at the variable
				// being renamed.
				newVar.numeroRigaDellaVariabile = VarGlo.variabili().rowOfDataSetFromName(newVar.renamingName);
				newVar.descrizione = myAdd[3];
				newVar.unit = myAdd[4];
			}
			else
			{
				newVar.text = address;
				newVar.type = "";
				newVar.renamingName = "";
				newVar.comma_s = "0";
			}

			// ShowDialog blocks until the dialog closes, so the grid refresh after it runs only
			// once the edit is finished.
			project.vp.ShowNewVarRequest = true;
			
			newVar.ShowDialog();

			adGridVars.Refresh();
		}



		/// <summary>
		/// Acts on right-clicks only. The clicked cell becomes the current cell and its row the
		/// only selected row, then the menu entries are enabled and the menu is shown at the mouse.
		/// Go-to is enabled only for non-empty text in column 8 or 9, which is stored in
		/// GoToListFBTxt for GoToAnalyse. Rename is disabled for rows marked "*" in column 11.
		/// </summary>
		private void adGridVars_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{

			int Indice = -1;
			int i = -1;
			int c = -1;
			string goToIndex = "";
			bool GoTo_Enabled = false;

			i = adGridVars.HitTest(e.X, e.Y).RowIndex;
			c = adGridVars.HitTest(e.X, e.Y).ColumnIndex;
			if (e.Button == MouseButtons.Right)
			{

				goToIndex = SelectionAnalyse(e);
				if (goToIndex != "")
				{
					project.vp.GoToListFBTxt = goToIndex;
					GoTo_Enabled = true;
				}

				if (i >= 0)
				{
					if (c >= 0)
					{
						//Trasformo la cella in CurrentCell
						adGridVars.ClearSelection();
						//Posizioni dell GridView - la riga e la colonna corrente 

						adGridVars.Rows[i].Selected = true;
						adGridVars.CurrentCell = adGridVars[c, i];


						Indice = contextMenuStripGriglia.Items.IndexOf(toolSMI_RenameVariable);

						if ((adGridVars.Rows[i].Cells[11].Value.ToString()) == "*")
						{
							contextMenuStripGriglia.Items[Indice].Enabled = false;
						}
						else
						{
							contextMenuStripGriglia.Items[Indice].Enabled = true;
						}

						Indice = contextMenuStripGriglia.Items.IndexOf(toolSMI_GoTo);
						contextMenuStripGriglia.Items[Indice].Enabled = GoTo_Enabled;





						contextMenuStripGriglia.Show(adGridVars, new System.Drawing.Point(e.X, e.Y));
					}
				}

			}
		}

		/// <summary>
		/// Returns the text of the column 8 or 9 cell under the mouse, and an empty string for any
		/// other column or a point outside the rows.
		/// </summary>
		private string SelectionAnalyse(System.Windows.Forms.MouseEventArgs e)
		{
			int Index = -1;
			int c = -1;

			Index = adGridVars.HitTest(e.X, e.Y).RowIndex;
			c = adGridVars.HitTest(e.X, e.Y).ColumnIndex;
			string GotoInside = "";
			if (Index >= 0)
			{
				if (c >= 0)
				{
					if (c == 9)
					{
                        GotoInside = adGridVars.Rows[Index].Cells[9].Value.ToString();
					}

					if (c == 8)
					{
                        GotoInside = adGridVars.Rows[Index].Cells[8].Value.ToString();
					}

				}
			}


			return GotoInside;

		}


		/// <summary>
		/// GoToListFBTxt holds comma-separated numbers, which are trimmed and deduplicated in
		/// first-seen order. A single distinct entry is selected directly on the logic tab after
		/// converting from one-based, so "4, 4" selects index 3; a value that does not parse or is
		/// not positive is ignored. Two or more entries open the chooser built by GoToCreation.
		/// </summary>
		public void GoToAnalyse()
		{

			string GotoInside = project.vp.GoToListFBTxt;
			string[] TxT_Nums;

			TxT_Nums = GotoInside.Split(new char[] { ',' });

			List<string> goToPosition = new List<string>();
			string l;
			for (int i = 0; i < TxT_Nums.Length; i++)
			{
				l = TxT_Nums[i].Trim();
				if (!goToPosition.Contains(l))
				{
					goToPosition.Add(l);
				}
			}

			if (goToPosition.Count == 1)
			{
				if (!(tabControl1.SelectedTab == tabPage1Logical))
				{
                    tabControl1.SelectedTab = tabPage1Logical;
				}


				l = goToPosition.ToArray()[0];

				int value = 0;
				
				int.TryParse(l, out value);
				if (value > 0)
				{
					Selected((int)(value - 1));
				}
			}
			else
			{
				GoToCreation(goToPosition);
			}

		}

		/// <summary>
		/// Fills the goToFB chooser with each number and its description from arrayFB_Descrizioni
		/// at the number minus one, keeping both lists in the same order, then shows it modally.
		/// Only when SelectionOK is set is the logic tab shown and goToFB.selectedIndex passed to
		/// Selected.
		/// </summary>
		private void GoToCreation(List<string> l)
		{
			int value = 1;
			string k = "";
			List<string> goToPosition = new List<string>();
			string desFb = "";

			goToFB.domainUpDown_FB.Items.Clear();


			for (int i = 0; i < l.Count; i++)
			{
				k = l.ToArray()[i];

				int.TryParse(k, out value);

				desFb = project.vp.arrayFB_Descrizioni[(int)(value - 1)];

				goToPosition.Add(desFb);
				goToFB.domainUpDown_FB.Items.Add(value);
			}


			goToFB.comboBox_FB.DataSource = goToPosition.ToArray();
			goToFB.startIndex = 0;

			goToFB.ShowDialog();

			if (goToFB.SelectionOK)
			{
				if (!(tabControl1.SelectedTab == tabPage1Logical))
				{
					tabControl1.SelectedTab = tabPage1Logical;
				}

				Selected(goToFB.selectedIndex);
			}

		}

		/// <summary>
		/// Empties columns 8 and 9 in every row of the variables table; these are the columns
		/// GeneraCrossReference reads as the W and R lists.
		/// </summary>
		private void ClearColumnsCrossReference()
		{
			int n;
			n = dataSetVars.Tables[0].Rows.Count;
			
			for (int i = 0; i < n; i++)
			{
				dataSetVars.Tables[0].Rows[i][9] = "";
				dataSetVars.Tables[0].Rows[i][8] = "";
			}


		}

		/// <summary>
		/// Thread body for the splash; Application.Run keeps a message loop on that thread until
		/// the splash form closes.
		/// </summary>
		public void InitializeSplash()
		{
			Application.Run(splash);
		}

		/// <summary>
		/// An existing splash is closed before a new thread is started, so only one splash is
		/// visible. A thread object is created again unless the current one has never been
		/// started, because a Thread cannot be started twice.
		/// </summary>
		public void StartSplash(string text)
		{
            try
            {
                if (splash != null)
                {
                    CloseSplash();
                }
                splash = new SplashForm();
                splash.connect(project);

                if (splashThread == null || splashThread.ThreadState != System.Threading.ThreadState.Unstarted)
                {
                    splashThread = new System.Threading.Thread(InitializeSplash);
                }

                SetFormBoundsVars();

                    if (splash != null) splash.setOperationText(text);
                    // The operation text is set before Start, while the form is not yet running on
                    // the new thread.
                    splashThread.Start();
            }
            catch
            {

                VarGlo.tracciaEccezioni("StartSplash\r\n");
            }
		}

		public void CloseSplash()
		{
			if ((splash != null))
			{
				// Wait until the form's handle belongs to the splash thread, so KillMe can reach it
				// through Invoke.
				while (!splash.InvokeRequired && splashThread != null && splashThread.IsAlive)
				{
					System.Threading.Thread.Sleep(1);
				}
				if (splash.InvokeRequired)
				{
					// Invoke blocks until KillMe returns on the splash thread. If that thread
					// ended without the form getting a handle, the form is simply dropped.
					splash.Invoke(new EventHandler(splash.KillMe));
				}

				// Clearing splash lets StartSplash tell that no splash is open.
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
		/// Passes on the line that holds the caret after the double-click; the length check covers
		/// a caret past the last line.
		/// </summary>
		private void textBoxTrace_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			int index = textBoxTrace.GetLineFromCharIndex(textBoxTrace.SelectionStart);

			if (index < textBoxTrace.Lines.Length)
				EventiSuTrace(textBoxTrace.Lines[index]);
		}

		/// <summary>
		/// For "LABEL MISSED 12 ...", the text up to the next space, "12", is offered as a new
		/// variable name. For "FB NOT DEFINED | operation 7", the logic tab is shown and 7 is
		/// passed to vaiInTabellaAllaOperazione. idFB stays 0 when the text does not parse.
		/// </summary>
		private void EventiSuTrace(string line)
		{
			string prima = "";
			prima = line;
			uint idFB = 0;

			if (line.StartsWith("LABEL MISSED "))
			{
				prima = prima.Replace("LABEL MISSED ", "");
				prima = prima.Substring(0, prima.IndexOf(" "));
				uint.TryParse(prima, out idFB);
				AggiungiInTabellaVariabileIndirizzo(prima);
			}
			else if (line.StartsWith("FB NOT DEFINED "))
			{
				if (!(tabControl1.SelectedTab == tabPage1Logical))
				{
					tabControl1.SelectedTab = tabPage1Logical;
				}

				prima = prima.Replace("FB NOT DEFINED | operation ", "");
				uint.TryParse(prima, out idFB);

				vaiInTabellaAllaOperazione(idFB);

			}
		}

		/// <summary>
		/// The title is the base title, " : " and the target address, plus " - " and nome when nome
		/// is not empty; base "T", address "A" and nome "p" give "T : A - p".
		/// </summary>
		public void setTitle(string nome)
		{
			string tit = project.vp.title;
			tit += " : " + project.vp.addressIPtarget;
			if (nome != "")
			{
				tit += " - " + nome;
			}
			this.Text = tit;
		}

		/// <summary>
		/// Runs a state machine held in Deploy_Sequence_Value until it becomes 0, so the caller
		/// sets a start value first. 107 leads to 555, which calls downloadFile and moves to 401;
		/// 217 leads to 301, and 317 and 417 lead to 999, which closes the splash and ends. Listed
		/// failure codes are copied to Deploy_Sequence_Error and routed to 888. Values with no case
		/// here, such as 301 and 401, are left as they are, and the loop repeats until the value
		/// changes elsewhere.
		/// </summary>
		public void deploySequence()
		{
			string rispo = "";

			while (project.vp.Deploy_Sequence_Value != 0)
			{
				switch (project.vp.Deploy_Sequence_Value)
				{
					case 0: //----------------------------------------------------------------------
						{
							break;
						}
					case 107: //---------------------------------------------------------------------
						{
							project.vp.Deploy_Sequence_Value = 555;

							break;
						}
					case 108: //---------------------------------------------------------------------
						{
							project.vp.Deploy_Sequence_Error = project.vp.Deploy_Sequence_Value;
							project.vp.Deploy_Sequence_Value = 888; //ADDING ERROR
							break;
						}
					case 208: //---------------------------------------------------------------------
						{
							project.vp.Deploy_Sequence_Error = project.vp.Deploy_Sequence_Value;
							project.vp.Deploy_Sequence_Value = 888; //ADDING ERROR
							break;
						}
					case 217: //---------------------------------------------------------------------
						{
							project.vp.Deploy_Sequence_Value = 301;
							break;
						}
					case 218: //---------------------------------------------------------------------
					case 219: //---------------------------------------------------------------------
					case 220: //---------------------------------------------------------------------
					case 221: //---------------------------------------------------------------------
					case 224: //---------------------------------------------------------------------
						{
							project.vp.Deploy_Sequence_Error = project.vp.Deploy_Sequence_Value;
							project.vp.Deploy_Sequence_Value = 888; //ADDING ERROR
							break;
						}
					case 308: //---------------------------------------------------------------------
						{
							project.vp.Deploy_Sequence_Error = project.vp.Deploy_Sequence_Value;
							project.vp.Deploy_Sequence_Value = 888; //ADDING ERROR
							break;
						}
					case 317: //---------------------------------------------------------------------
						{
							project.vp.Deploy_Sequence_Value = 999;
							break;
						}
					case 318: //---------------------------------------------------------------------
					case 319: //---------------------------------------------------------------------
					case 320: //---------------------------------------------------------------------
					case 321: //---------------------------------------------------------------------
					case 324: //---------------------------------------------------------------------
						{
							project.vp.Deploy_Sequence_Error = project.vp.Deploy_Sequence_Value;
							project.vp.Deploy_Sequence_Value = 888; //ADDING ERROR
							break;
						}
					case 408: //---------------------------------------------------------------------
					case 418: //---------------------------------------------------------------------
					case 419: //---------------------------------------------------------------------
					case 420: //---------------------------------------------------------------------
					case 421: //---------------------------------------------------------------------
					case 422: //---------------------------------------------------------------------
					case 423: //---------------------------------------------------------------------
						{
							project.vp.Deploy_Sequence_Error = project.vp.Deploy_Sequence_Value;
							project.vp.Deploy_Sequence_Value = 888; //ADDING ERROR
							break;
						}
					case 417: //---------------------------------------------------------------------
						{
							project.vp.Deploy_Sequence_Value = 999;
							// Only this path clears programma.modificato and raises
							// aggiornaLogiche before ending.
							project.logiche.programma.modificato = false;
							project.logiche.aggiornaLogiche = true;
							break;
						}
					case 555: //---------------------------------------------------------------------
						{
                            downloadFile();
							project.vp.Deploy_Sequence_Value = 401;
							break;
						}
					case 888: //-------------------------------------------------------------------
						{
							// The splash is closed and the loop ended before the message box, so
							// the modal box is not left behind an open splash.
							CloseSplash();
							project.vp.Deploy_Sequence_Value = 0;

							// Each known failure code maps to its own message key; any other code,
							// including one reached by setting 888 directly, uses the unknown
							// message.
							switch (project.vp.Deploy_Sequence_Error) //riporto semplicemente il codice di errore
							{
								case 108:
									{
										rispo = project.vp.getString("msgbox.sequence.deploy_sequence_abil_fail");
										break;
									}
								case 208:
									{
										rispo = project.vp.getString("msgbox.sequence.deploy_sequence_prog_request_fail");
										break;
									}
								case 218:
									{
										rispo = project.vp.getString("msgbox.sequence.deploy_sequence_prog_result_fail_modification");
										break;
									}
								case 219:
									{
										rispo = project.vp.getString("msgbox.sequence.deploy_sequence_prog_result_fail_incompatible");
										break;
									}
								case 220:
									{
										rispo = project.vp.getString("msgbox.sequence.deploy_sequence_prog_result_fail_not_found");
										break;
									}
								case 221:
									{
										rispo = project.vp.getString("msgbox.sequence.deploy_sequence_prog_result_fail_on_load");
										break;
									}
								case 308:
									{
										rispo = project.vp.getString("msgbox.sequence.deploy_sequence_variab_request_fail");
										break;
									}
								case 318:
									{
										rispo = project.vp.getString("msgbox.sequence.deploy_sequence_variab_result_fail_modification");
										break;
									}
								case 319:
									{
										rispo = project.vp.getString("msgbox.sequence.deploy_sequence_variab_result_fail_incompatible");
										break;
									}
								case 320:
									{
										rispo = project.vp.getString("msgbox.sequence.deploy_sequence_variab_result_fail_not_found");
										break;
									}
								case 321:
									{
										rispo = project.vp.getString("msgbox.sequence.deploy_sequence_variab_result_fail_on_load");
										break;
									}
								case 408:
									{
										rispo = project.vp.getString("msgbox.sequence.deploy_sequence_complete_request_fail");
										break;
									}
								case 418:
									{
										rispo = project.vp.getString("msgbox.sequence.deploy_sequence_complete_result_fail_modification");
										break;
									}
								case 419:
									{
										rispo = project.vp.getString("msgbox.sequence.deploy_sequence_complete_result_fail_incompatible");
										break;
									}
								case 420:
									{
										rispo = project.vp.getString("msgbox.sequence.deploy_sequence_complete_result_fail_prg_not_found");
										break;
									}
								case 421:
									{
										rispo = project.vp.getString("msgbox.sequence.deploy_sequence_complete_result_fail_cfg_not_found");
										break;
									}
								case 422:
									{
										rispo = project.vp.getString("msgbox.sequence.deploy_sequence_complete_result_fail_txt_not_found");
										break;
									}
								case 423:
									{
										rispo = project.vp.getString("msgbox.sequence.deploy_sequence_complete_result_fail_on_load");
										break;
									}
								default:
									{
										rispo = project.vp.getString("msgbox.sequence.deploy_sequence_unknow");
										break;
									}
							}

							// The message shows the localized prefix, the numeric code, then the
							// chosen text.
							MessageBox.Show(project.vp.getString("msgbox.sequence.error.n") + project.vp.Deploy_Sequence_Error + " : " + rispo);

							break;
						}
					case 999: //-------------------------------------------------------------------
						{
							CloseSplash();
							project.vp.Deploy_Sequence_Value = 0;
							break;
						}
				}
			}


		}

		/// <summary>
		/// Clears project.vp.ladder and writes a four-line PROGRAM header: the title between two
		/// rule lines, followed by a blank line.
		/// </summary>
		public void GeneraLadder()
		{

			project.vp.ladder.Clear();
			string v = "";

			v = "---------------------------------------------------------------";
			project.vp.ladder.Add(v);
			v = "PROGRAM";
			project.vp.ladder.Add(v);
			v = "---------------------------------------------------------------";
			project.vp.ladder.Add(v);
			v = "";
			project.vp.ladder.Add(v);

            int i = 0;
            while (i < project.vp.numeroIstruzioni)
            {
                i++;

                
            }
        }


		/// <summary>
		/// Rebuilds project.vp.crossreference from the variables table and shows it in the trace
		/// box. After a four-line header, each variable with a read or write list gets its name,
		/// with " - [description]" when one exists, then an indented R line and/or W line and a
		/// blank line. Variables with neither list are skipped. A variable X read at "3, 7" and
		/// never written gives "X", "          R | 3, 7" and an empty line.
		/// </summary>
		public void GeneraCrossReference()
		{
			project.vp.crossreference.Clear();
			int n;
			n = dataSetVars.Tables[0].Rows.Count;
			string rigaCross = "";
			bool troviR = false;
			bool troviW = false;
			string crossLettura = "";
			string crossScrittura = "";
			string nomeVariabile = "";
			string descrizioneVariabile = "";

			rigaCross = "---------------------------------------------------------------";
			project.vp.crossreference.Add(rigaCross);
			rigaCross = "VARIABLES CROSS REFERENCE";
			project.vp.crossreference.Add(rigaCross);
			rigaCross = "---------------------------------------------------------------";
			project.vp.crossreference.Add(rigaCross);
			rigaCross = "";
			project.vp.crossreference.Add(rigaCross);

			for (int i = 0; i < n; i++)
			{
				crossLettura = dataSetVars.Tables[0].Rows[i][9].ToString(); // Cross reference R
				crossScrittura = dataSetVars.Tables[0].Rows[i][8].ToString(); // Cross reference W
				nomeVariabile = dataSetVars.Tables[0].Rows[i][0].ToString(); // Name
				descrizioneVariabile = dataSetVars.Tables[0].Rows[i][10].ToString(); // Description

				troviR = false;
				if (crossLettura != "")
					troviR = true;
				troviW = false;
				if (crossScrittura != "")
					troviW = true;

				if (troviR || troviW)
				{
					rigaCross = nomeVariabile;
					if (descrizioneVariabile != "")
					{
						rigaCross = rigaCross + " - [" + descrizioneVariabile + "]";
					}
					project.vp.crossreference.Add(rigaCross);
					if (troviR)
					{
						rigaCross = "          R | " + crossLettura;
						project.vp.crossreference.Add(rigaCross);
					}
					if (troviW)
					{
						rigaCross = "          W | " + crossScrittura;
						project.vp.crossreference.Add(rigaCross);
					}
					rigaCross = "";
					project.vp.crossreference.Add(rigaCross);
				}
			}
			 
			// The trace box is replaced rather than appended to, so earlier trace text is lost.
			textBoxTrace.Lines = project.vp.crossreference.ToArray();
		}


		/// <summary>
		/// Nothing happens while project is null. Every created logic panel is given the width of
		/// logiche2 and keeps its height, then aggiornaLogiche runs. The panels are refreshed only
		/// after that call.
		/// </summary>
		private void logiche2_Resize(System.Object sender, System.EventArgs e)
		{
			if ((project != null))
			{
				for (int ii = 0; ii < project.logiche._numeroPannelliLogicaCreati; ii++)
					project.logiche._logiche[ii].Size = new System.Drawing.Size(this.logiche2.Width, project.logiche._logiche[ii].Height);

                aggiornaLogiche();

				for (int ii = 0; ii < project.logiche._numeroPannelliLogicaCreati; ii++)
					project.logiche._logiche[ii].Refresh();
			}
		}

	}
} // end of root namespace
