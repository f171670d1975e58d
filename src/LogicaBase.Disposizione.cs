/*
 * Editing and drawing logic for one logic-block row, a partial part of the LogicaBase user
 * control. The paint handler works out whether this row holds the focused logic. It then lays out
 * and shows or hides the input and output controls from the block's data in myData and the flags
 * vistaLadder, ristretto, numeroIngressi and numeroUscite. The click and selection handlers change
 * myData between a VarGlo.undoRedoLogiche.azione call and a matching completa call. They then
 * recompute the description and set project.logiche.aggiornaLogiche. The selezionata field is
 * written by the paint handler and read by the comment double-click handler.
 */
using System.Windows.Forms;
using System.Drawing;
using System;
using System.Xml.Linq;

namespace Cfg_x850
{
    public partial class LogicaBase : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Outside ladder view this draws nothing. In ladder view, when output 1 is negated, it
        /// draws a 2-pixel black diagonal from (1,16) to (16,1) across the button face. That line
        /// is how negation shows in ladder view, where the "!" text set by LogicaBase_Paint is not
        /// refreshed.
        /// </summary>
        private void _buttonOut1_negato_Paint(object sender, PaintEventArgs e)
        {
            if ((vistaLadder))
            {
                if ((myData.out1_negato))
                {
                    Pen p = new Pen(Color.FromArgb(255, 0, 0, 0), 2);
                    e.Graphics.DrawLine(p, 1, 16,16, 1);
                }
            }
        }
        private void mostraTimer_Click(object sender, EventArgs e)
        {
            // This flips the timer visibility flag on the block data itself, so the choice belongs
            // to this logic, not to the control.
            myData.alwaysShowTimer = !myData.alwaysShowTimer;
            // This raises the same shared aggiornaLogiche flag that the other editing handlers set
            // after they change a block.
            project.logiche.aggiornaLogiche = true;
        }

        // callback degli eventi (select o enter)
        private void _comboBoxInput_MouseEnter(object sender, EventArgs e, int numeroInput)
        {
            // numeroInput is 1-based, so input 1 asks for the list at index 0. Blocks of type
            // INIZIO never get their input list rebuilt when the mouse enters.
            if (tipo != VarGlo.tipoIstruzioni.INIZIO)
            {
                generatingComboBoxInputList(tipo, numeroInput - 1);
            }
        }

        private void _comboBoxOutput_MouseEnter(object sender, EventArgs e, int numeroOutput)
        {
            // This works the same way as the input case: a 1-based output number becomes a 0-based
            // index, and INIZIO blocks are skipped.
            if (tipo != VarGlo.tipoIstruzioni.INIZIO)
            {
                generatingComboBoxOutputList(tipo, numeroOutput - 1);
            }
        }

        #region UI STUFF
        /// <summary>
        /// A double-click only acts on the selected row. It toggles the comment box between
        /// editable (italic, VarGlo.colorModifying background) and locked (not italic, yellow). The
        /// locked style is the one LogicaBase_Paint forces on every unselected row.
        /// </summary>
        private void _commento_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (selezionata)
            {
                if (_commento.ReadOnly)
                {
                    _commento.ReadOnly = false;
                    _commento.Font = new Font(_commento.Font, _commento.Font.Style | FontStyle.Italic);
                    _commento.BackColor = VarGlo.colorModifying;
                }
                else
                {
                    _commento.ReadOnly = true;
                    _commento.Font = new Font(_commento.Font, _commento.Font.Style & ~FontStyle.Italic);
                    _commento.BackColor = Color.Yellow;
                }
            }
        }

     
        #endregion

        #region PAINT

        /// <summary>
        /// The paint handler decides selection first and then does the layout, so every repaint
        /// also refreshes the comment box state and the visibility of the controls. Unless
        /// ristretto is set, the controls are shown in one of two ways, chosen by vistaLadder.
        /// </summary>
        private void LogicaBase_Paint(object sender, PaintEventArgs e)
        {
            int logicaInFocus, numero;

            // controllo se sono in filtro o no

            if (project.logiche.filtroVariabile == 0)
            {
                // With no variable filter active, LogicaSelezionata is already the number of the
                // focused logic.
                logicaInFocus = project.logiche.LogicaSelezionata;
            }
            else
            {
                try
                {
                    if (project.logiche.LogicaSelezionata > 0)
                    {
                        // With a filter, LogicaSelezionata is a 1-based position in
                        // elencoLogicheFiltrate, and the stored value plus one is the logic
                        // number. Example: LogicaSelezionata 3 reads element 2; if that element
                        // holds 9, the focused logic is 10. When LogicaSelezionata is 0, element 0
                        // is used as it is, with no +1.
                        logicaInFocus = (int)project.logiche.elencoLogicheFiltrate[project.logiche.LogicaSelezionata - 1] + 1;
                    }
                    else
                    {
                        logicaInFocus = (int)project.logiche.elencoLogicheFiltrate[0];
                    }

                }
                catch
                {
                    // An out-of-range index, such as an empty filtered list, ends up here. It is
                    // logged, and the focus falls back to 0.
                    VarGlo.tracciaEccezioni("LogicaBase:LogicaBase_Paint\r\n");
                    logicaInFocus = 0;
                }
            }

            // If the row number text is not numeric, TryParse leaves numero at 0. Such a row then
            // counts as selected whenever the focus has fallen back to 0.
            Int32.TryParse(_numeroLogica.Text, out numero);

            if (logicaInFocus == numero)
            {
                // selezionata is the value _commento_MouseDoubleClick tests, so whether the
                // comment can be edited follows the most recent paint.
                selezionata = true;
            }
            else
            {
                selezionata = false;
            }
            if (!selezionata)
            {                
                // Once another row takes the focus, the next repaint locks any comment still being
                // edited on this row and restores the yellow, non-italic look.
                _commento.ReadOnly = true;
                _commento.Font = new Font(_commento.Font, _commento.Font.Style & ~FontStyle.Italic);
                _commento.BackColor = Color.Yellow;
            }
            else
            {
                
                // Only ReadOnly is cleared here, and the font and colour are left alone. Because a
                // selected row is made writable on every paint, a double-click on it takes the
                // locking branch of _commento_MouseDoubleClick until the next repaint.
                _commento.ReadOnly = false;
                
            }

            // Without block data, both the layout and setButtonOnOff are skipped.
            if (myData != null)
            {
                if (!myData.ristretto)
                {
                    // The first input's label, combo and value label show only outside ladder
                    // view. Its negation button and alias label stay visible in both views.
                    labelInput1.Visible = _comboBoxInput1.Visible = _labelInputValue1.Visible = !vistaLadder;
                    _buttonInput1_negato.Visible = _labelAsoprannome.Visible = true;

                    if (!vistaLadder)
                    {

                        // prima interagisco con il pulsante negato, poi valuto se è costante oppure no
                        if (myData.ingressiBool[0])
                        {
                            //
                            // gestione del caso particolare, Start... inserire in XML una entrata cablata a 0
                            // e farla vedere come bottone shiftabile... questo per evitare un input vuoto,
                            // dato che comunque i check su input vuoti metterebbero un errore su Start.. in
                            // realtà nessuna istruzione farebbe entrare in errore il task, però in compilazione
                            // si avrebbe un errore... pertanto mantengo questa logica di visualizzazione
                            //
                            if ((tipo == VarGlo.tipoIstruzioni.START) && myData.ingressiBool[0] && (myData.input[0] == 0))
                            {
                                // Only the displayed text changes here; the stored input stays 0.
                                _comboBoxInput1.Text = "start";
                            }

                            // Each input button uses the same glyph code: "!" on red for a negated
                            // boolean input, blank for a plain boolean input, "k" for a constant,
                            // and "v" for anything else. Inputs 2 to 4 repeat this pattern with
                            // their own indexes.
                            if (myData.input_negato[0])
                            {
                                _buttonInput1_negato.Text = "!";
                                _buttonInput1_negato.BackColor = Color.Red;
                            }
                            else
                            {
                                _buttonInput1_negato.Text = "";
                                _buttonInput1_negato.BackColor = Control.DefaultBackColor;
                            }

                        }
                        else if (myData.inputCostante[0])
                        {
                            _buttonInput1_negato.Text = "k";
                            _buttonInput1_negato.BackColor = Control.DefaultBackColor;
                        }
                        else
                        {
                            _buttonInput1_negato.Text = "v";
                            _buttonInput1_negato.BackColor = Control.DefaultBackColor;
                        }

                        // ridimensionamenti e riposizioni relative all'istruzione
                        if (memWidth != this.Width)
                        {
                            // Sizing runs only when the width differs from memWidth, which this
                            // method reads but does not assign. The comment box takes half the
                            // width, less the _disabled width and 20 px.
                            _commento.Size = new System.Drawing.Size(this.Width / 2 -_disabled.Width - 20, _commento.Height);
                            // The picture box is a quarter of the width wide and an eighth tall, a
                            // 2:1 shape. It is capped at panelEspanso's height, with the width
                            // then doubled from that cap. Example: at Width 800 it is 200x100, but
                            // with an 80 px panel it becomes 160x80.
                            int pozzo = this.Width / 4;
                            int altezza= this.Width / 8;
                            if (altezza > panelEspanso.Height) {
                                altezza =  panelEspanso.Height;
                                pozzo = 2*altezza;
                            }
                            _pictureBox1.Size = new System.Drawing.Size(pozzo, altezza);
                            descrizioneTextBox.Location = new System.Drawing.Point(_commento.Location.X + _commento.Width + 10, descrizioneTextBox.Location.Y);
                            descrizioneTextBox.Size = new System.Drawing.Size(this.Width - _disabled.Width - descrizioneTextBox.Location.X - 15, descrizioneTextBox.Height);
                            // The picture is centred, and the input combos then size themselves
                            // against its left edge.
                            _pictureBox1.Location = new System.Drawing.Point(this.Width / 2 - _pictureBox1.Width / 2, _pictureBox1.Location.Y);

                            // ridimensionamenti input
                             
                            int comboBoxWidth = _pictureBox1.Location.X - _comboBoxInput1.Location.X - _button_sell_inp_1.Width-_labelInputValue1.Width-10;
                            // The combo width fills the gap from the first combo's left edge to
                            // the picture box, less the select button, the value label and a 10 px
                            // margin. Example: picture at X 300, combo at X 20, button 25 and
                            // label 40 give 300-20-25-40-10 = 205. The same width goes to all six
                            // combos, outputs included.
                            _comboBoxInput1.Size = _comboBoxInput2.Size = _comboBoxInput3.Size = _comboBoxInput4.Size = _comboBoxOut1.Size = _comboBoxOut2.Size = new System.Drawing.Size(comboBoxWidth, _comboBoxInput1.Height);

                            // Each select button sits 5 px right of its freshly resized combo.
                            // These must be set before the value labels below, which read the
                            // button positions.
                            this._button_sell_inp_1.Location = new System.Drawing.Point(_comboBoxInput1.Location.X + _comboBoxInput1.Width + 5, _comboBoxInput1.Location.Y);
                            this._button_sell_inp_2.Location = new System.Drawing.Point(_comboBoxInput2.Location.X + _comboBoxInput2.Width + 5, _comboBoxInput2.Location.Y);
                            this._button_sell_inp_3.Location = new System.Drawing.Point(_comboBoxInput3.Location.X + _comboBoxInput3.Width + 5, _comboBoxInput3.Location.Y);
                            this._button_sell_inp_4.Location = new System.Drawing.Point(_comboBoxInput4.Location.X + _comboBoxInput4.Width + 5, _comboBoxInput4.Location.Y);

                            // Each value label sits 5 px right of its select button, completing
                            // the left-to-right chain of combo, button and label.
                            this._labelInputValue1.Location = new System.Drawing.Point(this._button_sell_inp_1.Location.X + _button_sell_inp_1.Width + 5, _labelInputValue1.Location.Y);
                            this._labelInputValue2.Location = new System.Drawing.Point(this._button_sell_inp_2.Location.X + _button_sell_inp_2.Width + 5, _labelInputValue2.Location.Y);
                            this._labelInputValue3.Location = new System.Drawing.Point(this._button_sell_inp_3.Location.X + _button_sell_inp_3.Width + 5, _labelInputValue3.Location.Y);
                            this._labelInputValue4.Location = new System.Drawing.Point(this._button_sell_inp_4.Location.X + _button_sell_inp_4.Width + 5, _labelInputValue4.Location.Y);
                        }

                        // The alias label is tucked under the first combo, 1 px left and 1 px
                        // below, and it moves with the combo on every paint.
                        _labelAsoprannome.Location = new System.Drawing.Point(_comboBoxInput1.Location.X - 1, _comboBoxInput1.Location.Y + _comboBoxInput1.Height + 1);

                        // gestione dei due diamanti...
                        if (numeroIngressi > 1)
                        {
                            // For SR and RS blocks, the second input keeps its combo but hides its
                            // value label and select button. Every other block type shows them.
                            switch (myData.tipo)
                            {
                                case VarGlo.tipoIstruzioni.SR:
                                case VarGlo.tipoIstruzioni.RS:
                                    {
                                        this._labelInputValue2.Visible = this._button_sell_inp_2.Visible = false;
                                        break;
                                    }
                                default:
                                    {
                                        this._labelInputValue2.Visible = this._button_sell_inp_2.Visible = true;
                                        break;
                                    }
                            }

                            // gestione del controllo sul pulsante costante o meno del secondo ingresso
                            this.labelInput2.Visible = this._buttonInput2_negato.Visible = this._comboBoxInput2.Visible = this._labelBsoprannome.Visible = true;

                            // This uses the same glyph scheme as input 1, read from index 1.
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
                                    _buttonInput2_negato.BackColor = Control.DefaultBackColor;
                                }
                            }
                            else if (myData.inputCostante[1])
                            {
                                _buttonInput2_negato.Text = "k";
                                _buttonInput2_negato.BackColor = Control.DefaultBackColor;
                            }
                            else
                            {
                                _buttonInput2_negato.Text = "v";
                                _buttonInput2_negato.BackColor = Control.DefaultBackColor;
                            }

                            // The second alias label goes under the second combo, with the same 1
                            // px offsets as the first.
                            this._labelBsoprannome.Location = new System.Drawing.Point(this._comboBoxInput2.Location.X - 1, this._comboBoxInput2.Location.Y + _comboBoxInput2.Height + 1);
                        }
                        else
                        {
                            // With fewer than two inputs, the whole second-input group is hidden,
                            // including its alias label.
                            this._labelInputValue2.Visible = this._button_sell_inp_2.Visible = this._comboBoxInput2.Visible = this._buttonInput2_negato.Visible = this.labelInput2.Visible = this._labelBsoprannome.Visible = false;
                        }


                        // The third input group follows the same show-and-glyph pattern, but has
                        // no block-type exception.
                        if (numeroIngressi > 2)
                        {
                            this._labelInputValue3.Visible = this._button_sell_inp_3.Visible = this.labelInput3.Visible = this._comboBoxInput3.Visible = this._buttonInput3_negato.Visible = this._labelCsoprannome.Visible = true;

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
                                    _buttonInput3_negato.BackColor = Control.DefaultBackColor;
                                }

                            }
                            else if (myData.inputCostante[2])
                            {
                                _buttonInput3_negato.Text = "k";
                                _buttonInput3_negato.BackColor = Control.DefaultBackColor;
                            }
                            else
                            {
                                _buttonInput3_negato.Text = "v";
                                _buttonInput3_negato.BackColor = Control.DefaultBackColor;
                            }

                            // The third alias label goes under its combo.
                            this._labelCsoprannome.Location = new System.Drawing.Point(this._comboBoxInput3.Location.X - 1, this._comboBoxInput3.Location.Y + _comboBoxInput3.Height + 1);
                        }
                        else
                        {
                            // With fewer than three inputs, the whole third group is hidden.
                            this._labelInputValue3.Visible = this._button_sell_inp_3.Visible = this.labelInput3.Visible = this._comboBoxInput3.Visible = this._buttonInput3_negato.Visible =  this._labelCsoprannome.Visible= false;
                        }


                        // Only blocks with four inputs show the fourth group.
                        if (numeroIngressi > 3)
                        {
                            this._labelInputValue4.Visible = this._button_sell_inp_4.Visible = this.labelInput4.Visible = this._comboBoxInput4.Visible = this._buttonInput4_negato.Visible = this._labelDsoprannome.Visible =  true;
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
                                    _buttonInput4_negato.BackColor = Control.DefaultBackColor;
                                }
                            }
                            else if (myData.inputCostante[3])
                            {
                                _buttonInput4_negato.Text = "k";
                                _buttonInput4_negato.BackColor = Control.DefaultBackColor;
                            }
                            else
                            {
                                _buttonInput4_negato.Text = "v";
                                _buttonInput4_negato.BackColor = Control.DefaultBackColor;
                            }
                            // The fourth alias label goes under its combo.
                            this._labelDsoprannome.Location = new System.Drawing.Point(this._comboBoxInput4.Location.X - 1, this._comboBoxInput4.Location.Y + _comboBoxInput4.Height + 1);
                        }
                        else
                        {
                            // With fewer than four inputs, the whole fourth group is hidden.
                            this._button_sell_inp_4.Visible = this._comboBoxInput4.Visible = this._buttonInput4_negato.Visible = this.labelInput4.Visible = this._labelInputValue4.Visible = this._labelDsoprannome.Visible = false;
                        }


                        // The output column builds rightwards from the picture box: label at +5
                        // px, negation button at +3, combo at +3. Each position reads the one just
                        // set, so this order must stay.
                        this.labelOut1.Location = new System.Drawing.Point(this._pictureBox1.Location.X + this._pictureBox1.Width + 5, labelOut1.Location.Y);
                        this._buttonOut1_negato.Location = new System.Drawing.Point(labelOut1.Location.X + labelOut1.Width + 3, _buttonOut1_negato.Location.Y);

                        this._comboBoxOut1.Location = new System.Drawing.Point(this._buttonOut1_negato.Location.X + _buttonOut1_negato.Width + 3, _comboBoxOut1.Location.Y);

                        this._outputAsoprannome.Location = new System.Drawing.Point(this._comboBoxOut1.Location.X, this._comboBoxOut1.Location.Y + _comboBoxOut1.Height + 1);

                        // The second output row reuses the X coordinates of the first, so both
                        // rows line up in columns.
                        this.labelOut2.Location = new System.Drawing.Point(this.labelOut1.Location.X, labelOut2.Location.Y);
                        this._buttonOut2_negato.Location = new System.Drawing.Point(this._buttonOut1_negato.Location.X, _buttonOut2_negato.Location.Y);
                        this._comboBoxOut2.Location = new System.Drawing.Point(this._comboBoxOut1.Location.X, _comboBoxOut2.Location.Y);
                        // The second alias label first takes the first one's position. It is moved
                        // under the second combo below only when there are two outputs.
                        this._outputBsoprannome.Location = new System.Drawing.Point(this._outputAsoprannome.Location.X, this._outputAsoprannome.Location.Y);

                        // The output select buttons follow the first output combo at +3 px, and
                        // the value labels follow them at +5 px.
                        this._button_sell_out_1.Location = new System.Drawing.Point(this._comboBoxOut1.Location.X + _comboBoxOut1.Width + 3, this._button_sell_out_1.Location.Y);
                        this._button_sell_out_2.Location = new System.Drawing.Point(this._button_sell_out_1.Location.X, this._button_sell_out_2.Location.Y);

                        this._labelOutputValue1.Location = new System.Drawing.Point(this._button_sell_out_1.Location.X + this._button_sell_out_1.Width + 5, this._labelOutputValue1.Location.Y);
                        this._labelOutputValue2.Location = new System.Drawing.Point(this._labelOutputValue1.Location.X, this._labelOutputValue2.Location.Y);

                        // gestione del controllo sul pulsante costante o meno delle uscite

                        if (myData.out1_negato)
                        {
                            // Output negation has only two states, "!" on red or blank. Outputs
                            // have no constant or variable glyph.
                            _buttonOut1_negato.Text = "!";
                            _buttonOut1_negato.BackColor = Color.Red;
                        }
                        else
                        {
                            _buttonOut1_negato.Text = "";
                            _buttonOut1_negato.BackColor = Control.DefaultBackColor;
                        }


                        if (numeroUscite > 1)
                        {
                            // With two outputs, the second negation button's visibility follows
                            // secondaUscitaBool, while its label, combo, select button and value
                            // label are always shown.
                            this._buttonOut2_negato.Visible = secondaUscitaBool;
                            this._labelOutputValue2.Visible = this._button_sell_out_2.Visible = this._comboBoxOut2.Visible = this.labelOut2.Visible = true;
                            this.labelOut2.Location = new System.Drawing.Point(this.labelOut2.Location.X, this.labelOut2.Location.Y);
                            this._buttonOut2_negato.Location = new System.Drawing.Point(this._buttonOut1_negato.Location.X, this._buttonOut2_negato.Location.Y);
                            this._comboBoxOut2.Location = new System.Drawing.Point(this._comboBoxOut1.Location.X, this._comboBoxOut2.Location.Y);
                            // This moves the second alias label to 2 px below the second combo,
                            // replacing the provisional position set earlier.
                            this._outputBsoprannome.Location = new System.Drawing.Point(this._comboBoxOut2.Location.X, this._comboBoxOut2.Location.Y + this._comboBoxOut2.Height + 2);

                            if (myData.out2_negato)
                            {
                                _buttonOut2_negato.Text = "!";
                                _buttonOut2_negato.BackColor = Color.Red;
                            }
                            else
                            {
                                _buttonOut2_negato.Text = "";
                                _buttonOut2_negato.BackColor = Control.DefaultBackColor;
                            }
                        }
                        else
                        {
                            // With one output, the second output's controls are hidden, but its
                            // alias label is left as it is.
                            this._buttonOut2_negato.Visible = this._labelOutputValue2.Visible = this._button_sell_out_2.Visible = this._comboBoxOut2.Visible = this.labelOut2.Visible = false;
                        }
                    }
                    else
                    {
                        // In ladder view, input groups 2 to 4 are shown whatever numeroIngressi
                        // is. Only the second output is hidden, when there are fewer than two
                        // outputs.
                        this._comboBoxInput2.Visible = this._buttonInput2_negato.Visible = this.labelInput2.Visible = this._labelInputValue2.Visible = this._labelBsoprannome.Visible = true;

                        this._comboBoxInput3.Visible = this._buttonInput3_negato.Visible = this.labelInput3.Visible = this._labelInputValue3.Visible =this._labelCsoprannome.Visible = true;

                        this._comboBoxInput4.Visible = this._buttonInput4_negato.Visible = this.labelInput4.Visible = this._labelInputValue4.Visible = this._labelDsoprannome.Visible = true;


                        if (numeroUscite < 2)
                        {
                            this._buttonOut2_negato.Visible = this._labelOutputValue2.Visible = this._button_sell_out_2.Visible = this._comboBoxOut2.Visible = this.labelOut2.Visible = false;
                        }
                    }
                }
                else
                {
                    // Collapsed rows are forced to 40 px high on every paint, and only the comment
                    // and description boxes are resized.
                    this.Size = new Size(this.Width, 40);

                    _commento.Size = new System.Drawing.Size(this.Width / 2 - _disabled.Width - 20, _commento.Height);
                    descrizioneTextBox.Location = new System.Drawing.Point(_commento.Location.X + _commento.Width + 10, descrizioneTextBox.Location.Y);
                    descrizioneTextBox.Size = new System.Drawing.Size(this.Width - _disabled.Width - descrizioneTextBox.Location.X - 15, descrizioneTextBox.Height);
                }
                // The on/off button state is refreshed after both the full and the collapsed
                // layouts.
                setButtonOnOff();
            }
        }
        #endregion

        #region RIBALTAMENTO BUTTON
        /// <summary>
        /// quale is a 0-based input index. For a boolean input the click toggles negation. For a
        /// non-constant, non-boolean input it turns the input into the constant "0". A non-boolean
        /// input that is already constant is left unchanged, but it still triggers the update flag
        /// and the selection check at the end.
        /// </summary>
        private void _buttonInput_negato_Click(object sender, EventArgs e, int quale)
        {
            if (myData.ingressiBool[quale])
            {
                // azione is called before the change so the undo entry captures the prior state,
                // and completa closes the entry after the change.
                VarGlo.undoRedoLogiche.azione(UndoRedoLogicheAzioni.MODIFICA, _numeroLogica.Text, myData);
                myData.input_negato[quale] = !myData.input_negato[quale];
                // In this branch the description is recomputed before completa. In the constant
                // branch below it is recomputed after.
                ricalcolaDescrizione();

                VarGlo.undoRedoLogiche.completa(myData);
            }

            else
            {
                if (!myData.inputCostante[quale])
                {
                    VarGlo.undoRedoLogiche.azione(UndoRedoLogicheAzioni.MODIFICA, _numeroLogica.Text, myData);
                    myData.inputCostante[quale] = true;

                    string maschera;

                    switch (quale)
                    {
                        case 0:
                            {
                                // The chained assignment sets the combo text and maschera to "0"
                                // and passes the same "0" to inputValueCost. The input value is
                                // then zeroed to match.
                                myData.inputValueCost(0, maschera = _comboBoxInput1.Text = "0");
                                myData.input[0] = 0;

                                break;
                            }
                        case 1:
                            {
                                myData.inputValueCost(1, maschera = _comboBoxInput2.Text = "0");
                                myData.input[1] = 0;

                                break;
                            }
                        case 2:
                            {
                                myData.inputValueCost(2, maschera = _comboBoxInput3.Text = "0");
                                myData.input[2] = 0;

                                break;
                            }
                        case 3:
                            {
                                myData.inputValueCost(3, maschera = _comboBoxInput4.Text = "0");
                                myData.input[3] = 0;
                                break;
                            }
                    }

                    VarGlo.undoRedoLogiche.completa(myData);
                    ricalcolaDescrizione();
                }
            }

            // Both branches end here, so the update flag and the selection check run even when the
            // click changed nothing.
            project.logiche.aggiornaLogiche = true;
            check_LogicSelection();
        }

        /// <summary>
        /// Negating output 1 is only allowed when the output is boolean. Refreshing the grandparent
        /// repaints the container, so the diagonal drawn by _buttonOut1_negato_Paint appears or
        /// disappears. check_LogicSelection runs whether or not anything changed.
        /// </summary>
        private void _buttonOut1_negato_Click(object sender, EventArgs e)
        {
            // uso un booleano myData.out1_negato true uscita negata e viceversa        
            if (myData.usciteBool[0])  // ovvero c'è una uscita logica
            {
                VarGlo.undoRedoLogiche.azione(UndoRedoLogicheAzioni.MODIFICA, _numeroLogica.Text, myData);
                myData.out1_negato = !myData.out1_negato;

                ricalcolaDescrizione();
                VarGlo.undoRedoLogiche.completa(myData);
                this.Parent.Parent.Refresh();
            }
            check_LogicSelection();
        }

        /// <summary>
        /// This mirrors output 1 for index 1, toggling out2_negato inside its own undo entry.
        /// </summary>
        private void _buttonOut2_negato_Click(object sender, EventArgs e)
        {
            // uso un booleano myData.out2_negato true uscita negata e viceversa        
            if (myData.usciteBool[1])  // ovvero c'è una uscita logica
            {                
                VarGlo.undoRedoLogiche.azione(UndoRedoLogicheAzioni.MODIFICA, _numeroLogica.Text, myData);
                myData.out2_negato = !myData.out2_negato;

                ricalcolaDescrizione();

                VarGlo.undoRedoLogiche.completa(myData);
                this.Parent.Parent.Refresh();
            }
            check_LogicSelection();
        }
        #endregion

        #region VALIDAZIONE COMBOBOX

        /// <summary>
        /// quale is 1-based here, using cases 1 and 2, unlike the 0-based index of
        /// _buttonInput_negato_Click.
        /// </summary>
        private void _comboBoxOut_SelectionChangeCommitted(object sender, EventArgs e, int quale)
        {
            // trovatoCiFa starts true and is cleared only when the matching combo has a selected
            // item, so the second check below runs only for a real selection.
            bool trovatoCiFa = true;
            // dobbiamo chiamare la routine di inserimento del comando...


            VarGlo.undoRedoLogiche.azione(UndoRedoLogicheAzioni.MODIFICA, _numeroLogica.Text, myData);
            // The whole validation sits inside one undo entry, so a single undo reverts whatever
            // validateSelection changed.
            validateSelection(1, quale);

            VarGlo.undoRedoLogiche.completa(myData);

            project.logiche.aggiornaLogiche = true;

            
            // The logic is selected after the update flag is raised and before the second check.
            select_LOGIC();

            // la doppia validazione si dimostra utile per quei blocchi logici con le liste disabilitate, in maniera da poterli sempre compilare
            
            switch (quale)
            {
                // A quale other than 1 or 2 leaves trovatoCiFa true, so check_LogicSelection_Combo
                // is skipped.
                case 1:
                    {
                        if (_comboBoxOut1.SelectedItem != null)
                            trovatoCiFa = false;
                        break;
                    }
                case 2:
                    {
                        if (_comboBoxOut2.SelectedItem != null)
                            trovatoCiFa = false;
                        break;
                    }
                default:
                    break;
            }
            if (!trovatoCiFa)
            {
                check_LogicSelection_Combo();
            }
        }
        #endregion
    }
}
