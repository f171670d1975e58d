/*
 * Keeps the on-screen state of one logic block in step with its data and applies user edits to
 * that data. On every paint it works out which logic is selected, directly or through a filtered
 * list, and highlights this block when it matches. When the block is not in ladder view, the paint
 * handler also rebuilds the layout of the input and output rows from numeroIngressi and
 * numeroUscite. The click and combo handlers change myData between VarGlo.undoRedoLogiche.azione
 * and completa, so each edit becomes one undo step. Most of them also set
 * project.logiche.aggiornaLogiche so the logic list is refreshed.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

using System.ComponentModel;
using System.IO;       //  per gestione files
using System.Resources;    // residenti nel file ".resources"


namespace Cfg_x850
{
	public partial class LogicaBase : UserControl
	{

		#region  “Callbacks dei bottoni localizzati sulla base della logica”

		/// <summary>
		/// Paint handler that decides the selection highlight, shows or hides the input and output
		/// rows, sets the negation button glyphs and lays out the controls. It runs on every
		/// repaint, so each step has to give the same result when repeated.
		/// </summary>
		void LogicaBase_Paint(object sender, PaintEventArgs e)
		{
			int LogSelezNew;
			int thisLogica;

			// With no filter, LogicaSelezionata is already the logic number. With a filter, it is
			// a 1-based position in elencoLogicheFiltrate. For example, LogicaSelezionata 3 reads
			// element [2]; if that holds 7, the selected logic is 8.
			if (project.logiche.filtroVariabile == 0)      //  Selezionata una VARIABILE di ricerca
			{
				LogSelezNew = project.logiche.LogicaSelezionata;

			}
			else
			{ //  Selezionata una VARIABILE di filtro LOGICHE
				try
				{
					if (project.logiche.LogicaSelezionata > 0)
						LogSelezNew = (int)project.logiche.elencoLogicheFiltrate[project.logiche.LogicaSelezionata - 1] + 1;
					else
						LogSelezNew = (int)project.logiche.elencoLogicheFiltrate[0];
				}
				catch
				{
					// An out-of-range index or a failed cast lands here: it is traced and the
					// selection falls back to 0.
					VarGlo.tracciaEccezioni("LogicaBase:LogicaBase_Paint\r\n");
					LogSelezNew = 0;
				}
			}

			// TryParse leaves thisLogica at 0 when the number label is not numeric, so such a
			// block matches only when the selection resolved to 0.
			int.TryParse(_numeroLogica.Text, out thisLogica);
			if (LogSelezNew == thisLogica)          //  LogSelez
			{
				// The selezionata flag makes the colours change only on a transition, not on every
				// repaint.
				if (!selezionata)
				{
					panelCompresso.BackColor = _commento.BackColor = descrizioneTextBox.BackColor = Color.Yellow;
					selezionata = true;
				}
			}
			else
				if (selezionata)
				{
					panelCompresso.BackColor = _commento.BackColor = descrizioneTextBox.BackColor = System.Drawing.SystemColors.Info;
					selezionata = false;
				}
			// An unselected block gets a read-only comment box with italic removed.
			if (!selezionata)
			{
				_commento.ReadOnly = true;
				// Masking with ~Italic clears only the italic bit and keeps any bold or underline
				// already set.
				_commento.Font = new Font(_commento.Font, _commento.Font.Style & ~FontStyle.Italic);
				_commento.BackColor = System.Drawing.Color.Yellow;
			}
			else
				_commento.ReadOnly = false;
			// With no data, only the selection state above is applied and setButtonOnOff is not
			// called.
			if (myData!=null)
			{
				if (!myData.ristretto)       //  Se è un istante dello stato logiche del PLC
				{
					// In ladder view the first input's label, combo and value are hidden, but its
					// negation button and nickname label stay visible.
					labelInput1.Visible = _comboBoxInput1.Visible = _labelInputValue1.Visible = !vistaLadder;
					_buttonInput1_negato.Visible = _labelAsoprannome.Visible = true;
					if (!vistaLadder)
					{
						// Glyph rule used for every input: a boolean input shows "!" on red when
						// negated and blank otherwise; a non-boolean input shows "k" when constant
						// and "v" when variable.
						if (myData.ingressiBool[0])
						{
							// A predefined-start logic whose first input is 0 shows "start"
							// instead of a variable name.
							if (tipo == (uint)TipoLogica.LT_START_PREDEF && myData.ingressiBool[0] && myData.input[0] == 0)
								_comboBoxInput1.Text = "start";

							if (myData.input_negato[0])
							{
								_buttonInput1_negato.Text = "!";
								_buttonInput1_negato.BackColor = Color.Red;
							}
							else
							{
								_buttonInput1_negato.Text = "";
								_buttonInput1_negato.BackColor = SystemColors.Control;
							}
						}
						else
							if (myData.inputCostante[0])
							{
								_buttonInput1_negato.Text = "k";
								_buttonInput1_negato.BackColor = SystemColors.Control;
							}
							else
							{
								_buttonInput1_negato.Text = "v";
								_buttonInput1_negato.BackColor = SystemColors.Control;
							}

						int LARG_1;
						// Sizes and positions are recomputed only when memWidth differs from the
						// current width. For example, with Width 800 and _disabled.Width 20, the
						// comment box becomes 360 wide and the picture becomes 200x100, centred at
						// X 300.
						if (memWidth != this.Width)
						{
							_commento.Size = new Size(this.Width / 2 - _disabled.Width - 20, _commento.Height);
							_pictureBox1.Size = new Size(this.Width / 4, this.Width / 8);
							descrizioneTextBox.Location = new Point(_commento.Location.X + _commento.Width + 10, descrizioneTextBox.Location.Y);
							descrizioneTextBox.Size = new Size(this.Width - _disabled.Width - descrizioneTextBox.Location.X - 15, descrizioneTextBox.Height);
							_pictureBox1.Location = new Point(this.Width / 2 - _pictureBox1.Width / 2, _pictureBox1.Location.Y);

							// The space left of the picture sets one width for all six combos, the
							// output ones included: 300 minus the combo's X, the select button,
							// the value label and 10.
							LARG_1 = _pictureBox1.Location.X - _comboBoxInput1.Location.X - _button_sell_inp_1.Width - _labelInputValue1.Width - 10;
							_comboBoxInput1.Size = _comboBoxInput2.Size = _comboBoxInput3.Size = _comboBoxInput4.Size = _comboBoxOut1.Size = _comboBoxOut2.Size = new Size(LARG_1, _comboBoxInput1.Height);

							// Each select button sits 5 px right of its combo, and each value
							// label sits 5 px right of its button, so these must follow the combo
							// resize.
							_button_sell_inp_1.Location = new Point(_comboBoxInput1.Location.X + _comboBoxInput1.Width + 5, _comboBoxInput1.Location.Y);
							_button_sell_inp_2.Location = new Point(_comboBoxInput2.Location.X + _comboBoxInput2.Width + 5, _comboBoxInput2.Location.Y);
							_button_sell_inp_3.Location = new Point(_comboBoxInput3.Location.X + _comboBoxInput3.Width + 5, _comboBoxInput3.Location.Y);
							_button_sell_inp_4.Location = new Point(_comboBoxInput4.Location.X + _comboBoxInput4.Width + 5, _comboBoxInput4.Location.Y);

							_labelInputValue1.Location = new Point(_button_sell_inp_1.Location.X + _button_sell_inp_1.Width + 5, _labelInputValue1.Location.Y);
							_labelInputValue2.Location = new Point(_button_sell_inp_2.Location.X + _button_sell_inp_2.Width + 5, _labelInputValue2.Location.Y);
							_labelInputValue3.Location = new Point(_button_sell_inp_3.Location.X + _button_sell_inp_3.Width + 5, _labelInputValue3.Location.Y);
							_labelInputValue4.Location = new Point(_button_sell_inp_4.Location.X + _button_sell_inp_4.Width + 5, _labelInputValue4.Location.Y);
						}

						_labelAsoprannome.Location = new Point(_comboBoxInput1.Location.X - 1, _comboBoxInput1.Location.Y + _comboBoxInput1.Height + 1);
						// Rows 2 to 4 appear only when numeroIngressi is above the row's
						// zero-based index; otherwise every control of that row is hidden.
						if (numeroIngressi > 1)
						{
							switch (myData.tipo)
							{
								// Split logics show the second input's combo but hide its select
								// button and value label.
								case (uint)TipoLogica.LT_SPLIT:
								case (uint)TipoLogica.LT_SPLIT_ADD:
									_button_sell_inp_2.Visible = _labelInputValue2.Visible = false;
									break;
								default:
									_button_sell_inp_2.Visible = _labelInputValue2.Visible = true;
									break;
							}
							_comboBoxInput2.Visible = _buttonInput2_negato.Visible = labelInput2.Visible = _labelBsoprannome.Visible = true;

							if (myData.ingressiBool[1])
							{
								if (myData.input_negato[1])
								{
									_buttonInput2_negato.Text = "!";
									_buttonInput2_negato.BackColor = Color.Red;
								}
								else
								{
									_buttonInput2_negato.Text = "";
									_buttonInput2_negato.BackColor = SystemColors.Control;
								}
							}
							else
								if (myData.inputCostante[1])
								{
									_buttonInput2_negato.Text = "k";
									_buttonInput2_negato.BackColor = SystemColors.Control;
								}
								else
								{
									_buttonInput2_negato.Text = "v";
									_buttonInput2_negato.BackColor = SystemColors.Control;
								}
							_labelBsoprannome.Location = new Point(_comboBoxInput2.Location.X - 1, _comboBoxInput2.Location.Y + _comboBoxInput2.Height + 1);
						}
						else
							_button_sell_inp_2.Visible = _comboBoxInput2.Visible = _buttonInput2_negato.Visible = labelInput2.Visible = _labelInputValue2.Visible = _labelBsoprannome.Visible = false;

						if (numeroIngressi > 2)
						{
							_button_sell_inp_3.Visible = _comboBoxInput3.Visible = _buttonInput3_negato.Visible = labelInput3.Visible = _labelInputValue3.Visible = _labelCsoprannome.Visible = true;

							if (myData.ingressiBool[2])
							{
								if (myData.input_negato[2])
								{
									_buttonInput3_negato.Text = "!";
									_buttonInput3_negato.BackColor = Color.Red;
								}
								else
								{
									_buttonInput3_negato.Text = "";
									_buttonInput3_negato.BackColor = SystemColors.Control;
								}
							}
							else
								if (myData.inputCostante[2])
								{
									_buttonInput3_negato.Text = "k";
									_buttonInput3_negato.BackColor = SystemColors.Control;
								}
								else
								{
									_buttonInput3_negato.Text = "v";
									_buttonInput3_negato.BackColor = SystemColors.Control;
								}
							_labelCsoprannome.Location = new Point(_comboBoxInput3.Location.X - 1, _comboBoxInput3.Location.Y + _comboBoxInput3.Height + 1);
						}
						else
							_button_sell_inp_3.Visible = _comboBoxInput3.Visible = _buttonInput3_negato.Visible = labelInput3.Visible = _labelInputValue3.Visible = _labelCsoprannome.Visible = false;

						if (numeroIngressi > 3)
						{
							_button_sell_inp_4.Visible = _comboBoxInput4.Visible = _buttonInput4_negato.Visible = labelInput4.Visible = _labelInputValue4.Visible = _labelDsoprannome.Visible = true;

							if (myData.ingressiBool[3])
							{
								if (myData.input_negato[3])
								{
									_buttonInput4_negato.Text = "!";
									_buttonInput4_negato.BackColor = Color.Red;
								}
								else
								{
									_buttonInput4_negato.Text = "";
									_buttonInput4_negato.BackColor = SystemColors.Control;
								}
							}
							else
								if (myData.inputCostante[3])
								{
									_buttonInput4_negato.Text = "k";
									_buttonInput4_negato.BackColor = SystemColors.Control;
								}
								else
								{
									_buttonInput4_negato.Text = "v";
									_buttonInput4_negato.BackColor = SystemColors.Control;
								}
							_labelDsoprannome.Location = new Point(_comboBoxInput4.Location.X - 1, _comboBoxInput4.Location.Y + _comboBoxInput4.Height + 1);
						}
						else
							_button_sell_inp_4.Visible = _comboBoxInput4.Visible = _buttonInput4_negato.Visible = labelInput4.Visible = _labelInputValue4.Visible = _labelDsoprannome.Visible = false;

						// The output column is chained from the picture's right edge: label,
						// negation button, combo, select button and value label, each a few pixels
						// apart. The second output row reuses the X positions of the first.
						labelOut1.Location = new Point(_pictureBox1.Location.X + _pictureBox1.Width + 5, labelOut1.Location.Y);
						_buttonOut1_negato.Location = new Point(labelOut1.Location.X + labelOut1.Width + 3, _buttonOut1_negato.Location.Y);
						_comboBoxOut1.Location = new Point(_buttonOut1_negato.Location.X + _buttonOut1_negato.Width + 3, _comboBoxOut1.Location.Y);
						_outputAsoprannome.Location = new Point(_comboBoxOut1.Location.X, _comboBoxOut1.Location.Y + _comboBoxOut1.Height + 1);
						labelOut2.Location = new Point(labelOut1.Location.X, labelOut2.Location.Y);
						_buttonOut2_negato.Location = new Point(_buttonOut1_negato.Location.X, _buttonOut2_negato.Location.Y);
						_comboBoxOut2.Location = new Point(_comboBoxOut1.Location.X, _comboBoxOut2.Location.Y);
						// The second nickname starts at the first one's position and is moved
						// under the second combo only when there are two outputs.
						_outputBsoprannome.Location = new Point(_outputAsoprannome.Location.X, _outputAsoprannome.Location.Y);
						_button_sell_out_1.Location = new Point(_comboBoxOut1.Location.X + _comboBoxOut1.Width + 3, _button_sell_out_1.Location.Y);
						_button_sell_out_2.Location = new Point(_button_sell_out_1.Location.X, _button_sell_out_2.Location.Y);
						_labelOutputValue1.Location = new Point(_button_sell_out_1.Location.X + _button_sell_out_1.Width + 5, _labelOutputValue1.Location.Y);
						_labelOutputValue2.Location = new Point(_labelOutputValue1.Location.X, _labelOutputValue2.Location.Y);


						if (myData.out1_negato)
						{
							_buttonOut1_negato.Text = "!";
							_buttonOut1_negato.BackColor = Color.Red;
						}
						else
						{
							_buttonOut1_negato.Text = "";
							_buttonOut1_negato.BackColor = SystemColors.Control;
						}
						if (numeroUscite > 1)
						{
							// The second output's negation button is shown only for a boolean
							// second output, the same test its click handler uses.
							_buttonOut2_negato.Visible = secondaUscitaBool;
							_labelOutputValue2.Visible = _button_sell_out_2.Visible =  _comboBoxOut2.Visible = labelOut2.Visible= true;
							labelOut2.Location = new Point(labelOut2.Location.X, labelOut2.Location.Y);
							_buttonOut2_negato.Location = new Point(_buttonOut1_negato.Location.X, _buttonOut2_negato.Location.Y);
							_comboBoxOut2.Location = new Point(_comboBoxOut1.Location.X, _comboBoxOut2.Location.Y);
							_outputBsoprannome.Location = new Point(_comboBoxOut2.Location.X, _comboBoxOut2.Location.Y + _comboBoxOut2.Height + 2);
							if (myData.out2_negato)
							{
								_buttonOut2_negato.Text = "!";
								_buttonOut2_negato.BackColor = Color.Red;
							}
							else
							{
								_buttonOut2_negato.Text = "";
								_buttonOut2_negato.BackColor = SystemColors.Control;
							}
						}
						else
							_buttonOut2_negato.Visible = _labelOutputValue2.Visible = _button_sell_out_2.Visible = _comboBoxOut2.Visible = labelOut2.Visible = false;
					}
					else
					{
						// In ladder view, rows 2 to 4 are made visible whatever numeroIngressi is;
						// only the second output is hidden when there are fewer than two outputs.
						_comboBoxInput2.Visible = _buttonInput2_negato.Visible = labelInput2.Visible = _labelInputValue2.Visible = _labelBsoprannome.Visible = true;
						_comboBoxInput3.Visible = _buttonInput3_negato.Visible = labelInput3.Visible = _labelInputValue3.Visible = _labelCsoprannome.Visible = true;
						_comboBoxInput4.Visible = _buttonInput4_negato.Visible = labelInput4.Visible = _labelInputValue4.Visible = _labelDsoprannome.Visible = true;
						if (numeroUscite < 2)
						{
							_buttonOut2_negato.Visible = _labelOutputValue2.Visible = _button_sell_out_2.Visible = _comboBoxOut2.Visible = labelOut2.Visible = false;
						}
					}

				}
				else       //  Se è un istante dello stato logiche "ristretto"
				{
					// A restricted instance is forced to 40 px high, and only the comment and
					// description boxes are resized, on every paint.
					this.Size = new System.Drawing.Size(this.Width, 40);
					_commento.Size = new Size(this.Width / 2 - _disabled.Width - 20, _commento.Height);
					descrizioneTextBox.Location = new Point(_commento.Location.X + _commento.Width + 10, descrizioneTextBox.Location.Y);
					descrizioneTextBox.Size = new Size(this.Width - _disabled.Width - descrizioneTextBox.Location.X - 15, descrizioneTextBox.Height);
				}

				setButtonOnOff();
			}
		}
		#endregion  //  “Callbacks dei bottoni localizzati sulla base della logica”


		#region  // Bottoni di settaggio input / output logiche

		#region b. NEGAZIONE INGRESSI/USCITE

		/// <summary>
		/// quale is the input index, 0 to 3. A boolean input toggles its negation. A variable input
		/// turns into the constant "0", written to both the combo text and input[quale]. An input
		/// that is already constant records no undo step, but aggiornaLogiche is still set.
		/// </summary>
		void _buttonInput_negato_Click(object sender, EventArgs e, int quale)
		{
			if (myData.ingressiBool[quale])
			{
				VarGlo.undoRedoLogiche.azione(UndoRedoLogicheAzioni.MODIFICA, _numeroLogica.Text, myData);
				myData.input_negato[quale] = !myData.input_negato[quale];
				// In the negation branch the description is recomputed before completa; in the
				// constant branch it is recomputed after.
				ricalcolaDescrizione();
				VarGlo.undoRedoLogiche.completa(myData);
			}
			else
			if (!myData.inputCostante[quale])
			{
				VarGlo.undoRedoLogiche.azione(UndoRedoLogicheAzioni.MODIFICA, _numeroLogica.Text, myData);
				myData.inputCostante[quale] = true;
				string var;
				switch (quale)
				{
					case 0:
						myData.inputValueCost(0, _comboBoxInput1.Text = var = "0");
						myData.input[0] = 0;
						break;
					case 1:
						myData.inputValueCost(1, _comboBoxInput2.Text = var = "0");
						myData.input[1] = 0;
						break;
					case 2:
						myData.inputValueCost(2, _comboBoxInput3.Text = var = "0");
						myData.input[2] = 0;
						break;
					case 3:
						myData.inputValueCost(3, _comboBoxInput4.Text = var = "0");
						myData.input[3] = 0;
						break;
				}
				VarGlo.undoRedoLogiche.completa(myData);
				ricalcolaDescrizione();
			}
			project.logiche.aggiornaLogiche = true;

		}

		/// <summary>
		/// Acts only on a boolean first output. Unlike the input handler, it does not set
		/// aggiornaLogiche. It needs a grandparent control, which is refreshed so the whole
		/// container repaints.
		/// </summary>
		void _buttonOut1_negato_Click(object sender, EventArgs e)
		{
			if (myData.usciteBool[0])
			{
				VarGlo.undoRedoLogiche.azione(UndoRedoLogicheAzioni.MODIFICA, _numeroLogica.Text, myData);
				myData.out1_negato = !myData.out1_negato;
				ricalcolaDescrizione();
				VarGlo.undoRedoLogiche.completa(myData);

				this.Parent.Parent.Refresh();		//	09/02/18
			}
		}

		void _buttonOut2_negato_Click(object sender, EventArgs e)
		{
			// This checks the second output's type, the same rule that shows this button.
			if (secondaUscitaBool)
			{
				VarGlo.undoRedoLogiche.azione(UndoRedoLogicheAzioni.MODIFICA, _numeroLogica.Text, myData);
				myData.out2_negato = !myData.out2_negato;
				ricalcolaDescrizione();
				VarGlo.undoRedoLogiche.completa(myData);

				this.Parent.Parent.Refresh();		//	09/02/18
			}
		}

		/// <summary>
		/// Wraps validateSelection for output index quale, passing 1 as its first argument where
		/// the first-input handler passes 0.
		/// </summary>
		void _comboBoxOut_SelectionChangeCommitted(object sender, EventArgs e, int quale)
		{
			VarGlo.undoRedoLogiche.azione(UndoRedoLogicheAzioni.MODIFICA, _numeroLogica.Text, myData);
			validateSelection(1, quale);
			VarGlo.undoRedoLogiche.completa(myData);
			
			project.logiche.aggiornaLogiche = true;
		}
		#endregion  b. NEGAZIONE INGRESSI/USCITE

		/// <summary>
		/// The time base is stored as the localized text from project.vp. Clicking the unit already
		/// in use records no undo step and does not call setTimer.
		/// </summary>
		void _checkBoxTimeMin_MouseClick(object sender, MouseEventArgs e)
		{
			if (myData.tempoBase != project.vp.getString("logUC.logic.minutes"))
			{
				VarGlo.undoRedoLogiche.azione(UndoRedoLogicheAzioni.MODIFICA, _numeroLogica.Text, myData);
				myData.tempoBase = project.vp.getString("logUC.logic.minutes");
				setTimer();
				VarGlo.undoRedoLogiche.completa(myData);
			}
		}
		/// <summary>
		/// Same as the minutes handler, using the localized seconds text.
		/// </summary>
		void _checkBoxTimeSec_MouseClick(object sender, MouseEventArgs e)
		{
			if (myData.tempoBase != project.vp.getString("logUC.logic.seconds"))
			{
				VarGlo.undoRedoLogiche.azione(UndoRedoLogicheAzioni.MODIFICA, _numeroLogica.Text, myData);
				myData.tempoBase = project.vp.getString("logUC.logic.seconds");
				setTimer();
				VarGlo.undoRedoLogiche.completa(myData);
			}
		}

		#region general methods - called by main logic methods

		void _comboBoxInput1_SelectionChangeCommitted(object sender, EventArgs e)
		{	//	selezione < CONST  >   -   utilizzabile per START, START PULSE
			VarGlo.undoRedoLogiche.azione(UndoRedoLogicheAzioni.MODIFICA, _numeroLogica.Text, myData);

			// Casting to object makes == a reference comparison, so this holds only when
			// SelectedItem is the same string object as the literal "unused", not just equal text.
			if(_comboBoxInput1.SelectedItem == (object)"unused")
				myData.inputCostante[0] = true;
			else
				myData.inputCostante[0] = false;

			// Validation runs after inputCostante is set, inside the same undo step.
			validateSelection(0, 1);
			VarGlo.undoRedoLogiche.completa(myData);
			
			project.logiche.aggiornaLogiche = true;
		}
		#endregion

		#endregion  // Bottoni di settaggio input / output logiche
	}
}
