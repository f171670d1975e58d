/*
 * Lets a user edit one logic block of the program: it fills the input and output combo boxes,
 * shows the stored addresses in them, writes the user's choices back into myData, and turns myData
 * into semicolon-separated records. Each combo box's candidate list comes from a bitmask in aType,
 * where columns 0 to 3 are the four inputs, 4 and 5 are the two outputs, and column 6 picks the
 * record layout through casistica. The handlers change myData and then set the shared flags
 * project.logiche.programma.modificato, project.logiche.aggiornaLogiche and
 * VarGlo.DatiLogiModificati so the rest of the program sees the change. The lists must be
 * generated before setComboBoxInput runs, because it can only select a name that is already among
 * the combo box items. write111(true) also appends large or decimal constants to
 * project.vp.list_costanti and points the inputs at them.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;
using Cfg_x850;

namespace Cfg_x850
{
    public partial class LogicaBase : UserControl
    {
        #region Metodi implementati

        /// <summary>
        /// Returns the logic number typed in _numeroLogica; any text that is not an integer gives
        /// 0, because TryParse leaves l at 0 when it fails.
        /// </summary>
        public int getNumeroLogica()
        {
            int l ;
            int.TryParse(_numeroLogica.Text, out l);
            return l;
        }

        /// <summary>
        /// Switches the block between restricted and normal form (myData.ristretto) and asks for
        /// the logic list to be refreshed; when no data is bound, a click does nothing.
        /// </summary>
        private void pictureBox1_Click(object sender, EventArgs e)
        {
            if (myData != null)
            {
                myData.ristretto = !myData.ristretto;
           
                project.logiche.aggiornaLogiche = true;
            }

        }

        /// <summary>
        /// Ticks the minutes or seconds box to match myData.tempoBase, which is compared with the
        /// localized text for each unit; if it matches neither string, both boxes are left
        /// unticked. The program and the logic data are always marked as changed, even if the time
        /// base did not change.
        /// </summary>
        private void setTimer()
        {
            _checkBoxTimeMin.Checked = myData.tempoBase == project.vp.getString("logUC.logic.minutes");
            _checkBoxTimeSec.Checked = myData.tempoBase == project.vp.getString("logUC.logic.seconds");
            project.logiche.programma.modificato = true;
            VarGlo.DatiLogiModificati = true;
        }

       
        #region Gestione Ingressi e Uscite
        /// <summary>
        /// Each of the four negate buttons flips one entry of input_negato (index 0 to 3), rebuilds
        /// the description, and repaints the control's grandparent so the drawing shows the new
        /// negation.
        /// </summary>
        private void _buttonInput1_negato_Click(object sender, EventArgs e)
        {
            myData.input_negato[0] = (myData.input_negato[0] == false);
            ricalcolaDescrizione();
            this.Parent.Parent.Refresh();

        }

        /// <summary>
        /// Takes a copy of the description text, regenerates it through write121(false), and raises
        /// the modified and refresh flags only when the text actually differs. A toggle that leaves
        /// the description unchanged therefore does not mark the program as modified.
        /// </summary>
        private void ricalcolaDescrizione()
        {
            string testo = descrizioneTextBox.Text;
            write121(false);
            if (testo != descrizioneTextBox.Text)
            {                
                project.logiche.programma.modificato = true;
                project.logiche.aggiornaLogiche = true;
                VarGlo.DatiLogiModificati = true;
            }
        }

        private void _buttonInput2_negato_Click(object sender, EventArgs e)
        {
            myData.input_negato[1] = (myData.input_negato[1] == false);

            ricalcolaDescrizione();
            this.Parent.Parent.Refresh();
        }

        private void _buttonInput3_negato_Click(object sender, EventArgs e)
        {
            myData.input_negato[2] = (myData.input_negato[2] == false);

            ricalcolaDescrizione();
            this.Parent.Parent.Refresh();
        }

        private void _buttonInput4_negato_Click(object sender, EventArgs e)
        {
            myData.input_negato[3] = (myData.input_negato[3] == false);
            ricalcolaDescrizione();

            this.Parent.Parent.Refresh();
        }




        /// <summary>
        /// Puts the value stored for input quale (1 to 4) back into its combo box. A constant on an
        /// input flagged unused is shown as free text: its constant string, or the raw number if
        /// that string is empty. Every other case looks up the variable at the stored numeric
        /// address and selects its name.
        /// </summary>
        private void setComboBoxInput(int quale)
        {
            uint dec;
            bool isCostante = false;
            string temp = "";
            string tempCost = "";
            bool unUsed = true;
            bool usedButString2 = false;

            // Collects the stored address, constant text, constant flag and used flag of the
            // chosen input. A quale outside 1 to 4 leaves temp empty, so dec parses to 0.
            switch (quale)
            {
                case 1:
                    temp = myData.input[0].ToString();
                    tempCost = myData.inputValueCost(0);
                    isCostante = myData.inputCostante[0];
                    unUsed = !myData.ingressiBool[0];
                    break;
                case 2:
                    temp = myData.input[1].ToString();
                    tempCost = myData.inputValueCost(1);
                    isCostante = myData.inputCostante[1];
                    unUsed = !myData.ingressiBool[1];
                    break;
                case 3:
                    temp = myData.input[2].ToString();
                    tempCost = myData.inputValueCost(2);
                    isCostante = myData.inputCostante[2];
                    unUsed = !myData.ingressiBool[2];
                    break;
                case 4:
                    temp = myData.input[3].ToString();
                    tempCost = myData.inputValueCost(3);
                    isCostante = myData.inputCostante[3];
                    unUsed = !myData.ingressiBool[3];
                    break;
            }
            string display = "";
            string descr = "";
            // The raw input is a number held as uint; if TryParse fails, dec is 0 and the lookup
            // below runs with address 0.
            uint.TryParse(temp, out dec);
            Variabile variabile=null;
            if (isCostante)
            {
                // unUsed comes from ingressiBool, so only inputs the block does not use as a
                // variable reference show their constant as typed text.
                if (unUsed)
                {
                    //l'input è unused
                    if (tempCost != "")
                    {
                        display = tempCost;
                    }
                    else
                    {
                        display = temp;
                    }
                    usedButString2 = true;
                }
                else
                {
                    //è una costante per forza (ingresso)
                    variabile = VarGlo.variabiliDB.getAncheSenzaNome(dec);
                }
               
            }
            else
            {
                variabile = VarGlo.variabiliDB.getAncheSenzaNome(dec);
            }



            // A variable found at the address gives the display name; with no match, display stays
            // empty and the combo selection is left unchanged.
            if (variabile != null)
            {
                display = variabile.nome;
                descr = variabile.descrizione;
            }
            // For a constant shown as text, the decimal count is 0. Otherwise the name is selected
            // only if it is already in Items (IndexOf returns -1 when it is missing), and
            // commaInput takes the variable's comma() or 0 when no variable was found.
            int index = -1;
            switch (quale)
            {
                case 1:
                    if (usedButString2)
                    {
                        _comboBoxInput1.Text = display;
                        myData.commaInput[0] = 0;
                    }
                    else
                    {
                        index = _comboBoxInput1.Items.IndexOf(display);
                        if (index != -1) _comboBoxInput1.SelectedIndex = index;
                        myData.commaInput[0] = variabile != null ? variabile.comma() : 0;
                    }
                    break;
                case 2:

                    if (usedButString2)
                    {
                        _comboBoxInput2.Text = display;
                        myData.commaInput[1] = 0;
                    }
                    else
                    {
                        index = _comboBoxInput2.Items.IndexOf(display);
                        if (index != -1) _comboBoxInput2.SelectedIndex = index;
                        myData.commaInput[1] = variabile != null ? variabile.comma() : 0;
                    }

                    break;
                case 3:
                    if (usedButString2)
                    {
                        _comboBoxInput3.Text = display;
                        myData.commaInput[2] = 0;
                    }
                    else
                    {
                        index = _comboBoxInput3.Items.IndexOf(display);
                        if (index != -1) _comboBoxInput3.SelectedIndex = index;
                        myData.commaInput[2] = variabile != null ? variabile.comma() : 0;
                    }
                    break;
                case 4:
                    if (usedButString2)
                    {
                        _comboBoxInput4.Text = display;
                        myData.commaInput[3] = 0;
                    }
                    else
                    {
                        index = _comboBoxInput4.Items.IndexOf(display);
                        if (index != -1) _comboBoxInput4.SelectedIndex = index;
                        myData.commaInput[3] = variabile != null ? variabile.comma() : 0;
                    }
                    break;
            }
        }

        //Popola le combo Box degli input con la nuova lista dinamica
        public void generatingComboBoxInputList(uint t, int numeroIngresso)
        {
            // Builds the candidate names for input numeroIngresso (0 to 3) of block type t. Each
            // bit of aType[t, numeroIngresso] adds one category list from project.vp after the
            // fixed "unused" entry.
            List<string> Lista = new List<string>();
            int val = 0;
            bool ch;
            bool an;
            Lista.Clear();
            Lista.Add("unused");
            // ch records that a bit-valued category was added and an that a numeric one was added.
            // The bits 8192, 16384, 65536 and 131072 add names but set neither flag.
            val = this.aType[t, numeroIngresso];
            ch = false;
            an = false;

            if ((val & 1) != 0)
            {
                //Uscite Digitali (Relè e Laser)
                Lista.AddRange(project.vp.al_Digital_OUT);
                ch = true;
            }
            if ((val & 2) != 0)
            {
                //Uscite Analogiche
                Lista.AddRange(project.vp.al_Analog_OUT);
                an = true;
            }
            if ((val & 4) != 0)
            {
                //Ingressi Analogici
                Lista.AddRange(project.vp.al_Analog_IN);
                an = true;
            }
            if ((val & 8) != 0)
            {
                //PM
                Lista.AddRange(project.vp.al_Merker);
                ch = true;
            }
            if ((val & 16) != 0)
            {
                //RF
                Lista.AddRange(project.vp.al_Register);
                an = true;
            }
            if ((val & 32) != 0)
            {
                //Ingressi Digitali
                Lista.AddRange(project.vp.al_Digital_IN);
                ch = true;
            }
            if ((val & 64) != 0)
            {
                Lista.AddRange(project.vp.al_String);
                an = true;
            }
            if ((val & 128) != 0)
            {
                //Funzionali
                Lista.AddRange(project.vp.al_FuncRW);
                Lista.AddRange(project.vp.al_FuncRO);
                ch = true;
            }
            if ((val & 256) != 0)
            {
                Lista.AddRange(project.vp.al_Ret_Merker);
                ch = true;
            }
            if ((val & 512) != 0)
            {
                Lista.AddRange(project.vp.al_Ret_Register);
                Lista.AddRange(project.vp.al_Ret_Register_RO);
                an = true;
            }
            if ((val & 1024) != 0)
            {
                Lista.AddRange(project.vp.al_Alarm);
                ch = true;
            }
            if ((val & 2048) != 0)
            {
                Lista.AddRange(project.vp.al_Real);
                an = true;
            }
            if ((val & 4096) != 0)
            {
                Lista.AddRange(project.vp.al_Ret_Real);
                an = true;
            }
            if ((val & 8192) != 0)
            {
                Lista.AddRange(project.vp.al_Program);
            }
            if ((val & 16384) != 0)
            {
                Lista.AddRange(project.vp.al_Image);
            }
            if ((val & 65536) != 0)
            {
                Lista.AddRange(project.vp.al_Ret_Func);
            }
            if ((val & 131072) != 0)
            {
                Lista.AddRange(project.vp.al_Fw_Alarm);
            }
            // After the categories, al_Undefined is appended when ch is set and inserted before
            // "unused" when an is not set, so it can appear twice. For example, val = 9 (bits 1
            // and 8) gives Undefined, "unused", digital outputs, merkers, Undefined. val = 0 gives
            // Undefined followed by "unused".
            switch (numeroIngresso)
            {
                case 0:
                    _comboBoxInput1.Items.Clear();
                    if (ch)
                    {
                        //seeintero
                        Lista.AddRange(project.vp.al_Undefined);
                    }
                    if (!an) //no analogico
                    {
                        Lista.InsertRange(0, project.vp.al_Undefined);
                    }
                    _comboBoxInput1.Items.AddRange(Lista.ToArray());
                    break;
                case 1:
                    _comboBoxInput2.Items.Clear();
                    if (ch)
                    {
                        //seeintero
                        Lista.AddRange(project.vp.al_Undefined);
                    }
                    if (!an) //no analogico
                    {
                        Lista.InsertRange(0, project.vp.al_Undefined);
                    }
                    _comboBoxInput2.Items.AddRange(Lista.ToArray());
                    break;
                case 2:
                    _comboBoxInput3.Items.Clear();
                    if (ch)
                    {
                        //seeintero
                        Lista.AddRange(project.vp.al_Undefined);
                    }
                    if (!an) //no analogico
                    {
                        Lista.InsertRange(0, project.vp.al_Undefined);
                    }
                    _comboBoxInput3.Items.AddRange(Lista.ToArray());
                    break;
                case 3:
                    _comboBoxInput4.Items.Clear();
                    if (ch)
                    {
                        //seeintero
                        Lista.AddRange(project.vp.al_Undefined);
                    }
                    if (!an) //no analogico
                    {
                        Lista.InsertRange(0, project.vp.al_Undefined);
                    }
                    _comboBoxInput4.Items.AddRange(Lista.ToArray());
                    break;

            }

        }

        /// <summary>
        /// Builds the candidates for output numeroUscita (0 or 1), reading the mask from column
        /// numeroUscita + 4 of aType. It differs from the input list in these ways: bit 128 adds
        /// only al_FuncRW, bit 512 adds only al_Ret_Register, and it never adds al_Undefined. Any
        /// other value of numeroUscita builds the list but fills no combo box.
        /// </summary>
        public void generatingComboBoxOutputList(uint t, int numeroUscita)
        {
            List<string> Lista = new List<string>();
            int val = 0;
            bool an;
            Lista.Clear();
            Lista.Add("unused");
            val = this.aType[t, numeroUscita + 4];
            an = false;

            if ((val & 1) != 0)
            {
                //Uscite Digitali (Relè e Laser)
                Lista.AddRange(project.vp.al_Digital_OUT);
            }
            if ((val & 2) != 0)
            {
                //Uscite Analogiche
                Lista.AddRange(project.vp.al_Analog_OUT);
                an = true;
            }
            if ((val & 4) != 0)
            {
                //Ingressi Analogici
                Lista.AddRange(project.vp.al_Analog_IN);
                an = true;
            }
            if ((val & 8) != 0)
            {
                //PM
                Lista.AddRange(project.vp.al_Merker);
            }
            if ((val & 16) != 0)
            {
                //RF
                Lista.AddRange(project.vp.al_Register);
                an = true;
            }
            if ((val & 32) != 0)
            {
                //Ingressi Digitali
                Lista.AddRange(project.vp.al_Digital_IN);
            }
            if ((val & 64) != 0)
            {
                Lista.AddRange(project.vp.al_String);
                an = true;
            }
            if ((val & 128) != 0)
            {
                //Funzionali
                Lista.AddRange(project.vp.al_FuncRW);
            }
            if ((val & 256) != 0)
            {
                Lista.AddRange(project.vp.al_Ret_Merker);
            }
            if ((val & 512) != 0)
            {
                Lista.AddRange(project.vp.al_Ret_Register);
                an = true;
            }
            // The alarm bit copies every alarm from VarGlo.vp.al_Alarm except the three names
            // listed in the switch, so those three cannot be chosen as an output target.
            if ((val & 1024) != 0)
            {
                foreach (string needfull in VarGlo.vp.al_Alarm)
                {
                    switch (needfull)
                    {
                        case "IO_CABLE_FAULT":
                        case "NO_SD_CARD":
                        case "DISK_FULL_NO_REC":                            
                            break;
                        default:
                            Lista.Add(needfull);
                            break;
                    }

                }
            }

            if ((val & 2048) != 0)
            {
                Lista.AddRange(project.vp.al_Real);
                an = true;
            }
            if ((val & 4096) != 0)
            {
                Lista.AddRange(project.vp.al_Ret_Real);
            }
            if ((val & 8192) != 0)
            {
                Lista.AddRange(project.vp.al_Program);
            }
            if ((val & 16384) != 0)
            {
                Lista.AddRange(project.vp.al_Image);
            }
            if ((val & 65536) != 0)
            {
                Lista.AddRange(project.vp.al_Ret_Func);
            }
            if ((val & 131072) != 0)
            {
                Lista.AddRange(project.vp.al_Fw_Alarm);
            }
            switch (numeroUscita)
            {
                case 0:
                    _comboBoxOut1.Items.Clear();
                    _comboBoxOut1.Items.AddRange(Lista.ToArray());
                    break;
                case 1:
                    _comboBoxOut2.Items.Clear();
                    _comboBoxOut2.Items.AddRange(Lista.ToArray());
                    break;
            }

        }
        /// <summary>
        /// Stores the user's choice from a combo box into myData. io 0 selects input quale (1 to
        /// 4), and any other io selects output quale (1 or 2). Names are turned into absolute
        /// addresses, while constants are kept as the typed text. It finishes by rebuilding the
        /// description and flagging the logic list for refresh.
        /// </summary>
        public void validateSelection(int io, int quale)
        {
            bool isCostante = false;
            string selectedString = "";

            if (io == 0)
            {
                switch (quale)
                {
                    case 1:
                        isCostante = myData.inputCostante[0];
                        // For a variable input, the selected item wins; the typed text is used
                        // only when nothing in the list is selected.
                        if (isCostante == false)
                        {
                            if (_comboBoxInput1.SelectedItem != null)
                                selectedString = _comboBoxInput1.SelectedItem.ToString();
                            else
                                selectedString = _comboBoxInput1.Text;
                        }
                        else
                        {
                            // A constant cannot be "unused", so that entry is replaced with "0" in
                            // the box itself before it is read.
                            if (_comboBoxInput1.Text == "unused")
                                _comboBoxInput1.Text = "0";
                            selectedString = _comboBoxInput1.Text;
                        }
                        break;

                    case 2:
                        isCostante = myData.inputCostante[1];
                        if (isCostante == false)
                        {
                            if (_comboBoxInput2.SelectedItem != null)
                                selectedString = _comboBoxInput2.SelectedItem.ToString();
                            else
                                selectedString = _comboBoxInput2.Text;
                        }
                        else
                        {
                            if (_comboBoxInput2.Text == "unused")
                                _comboBoxInput2.Text = "0";
                            selectedString = _comboBoxInput2.Text;
                        }
                        break;

                    case 3:
                        isCostante = myData.inputCostante[2];
                        if (isCostante == false)
                        {
                            if (_comboBoxInput3.SelectedItem != null)
                                selectedString = _comboBoxInput3.SelectedItem.ToString();
                            else
                                selectedString = _comboBoxInput3.Text;
                        }
                        else
                        {
                            if (_comboBoxInput3.Text == "unused")
                                _comboBoxInput3.Text = "0";
                            selectedString = _comboBoxInput3.Text;
                        }
                        break;

                    case 4:
                        isCostante = myData.inputCostante[3];
                        if (isCostante == false)
                        {
                            if (_comboBoxInput4.SelectedItem != null)
                                selectedString = _comboBoxInput4.SelectedItem.ToString();
                            else
                                selectedString = _comboBoxInput4.Text;
                        }
                        else
                        {
                            if (_comboBoxInput4.Text == "unused")
                                _comboBoxInput4.Text = "0";
                            selectedString = _comboBoxInput4.Text;
                        }
                        break;

                }
            }
            else
            {
                // Outputs are never constants, so their text always goes through the
                // name-to-address lookup below.
                switch (quale)
                {
                    case 1:
                        isCostante = false;
                        if (_comboBoxOut1.SelectedItem != null)
                            selectedString = _comboBoxOut1.SelectedItem.ToString();
                        else
                            selectedString = _comboBoxOut1.Text;
                        break;
                    case 2:
                        isCostante = false;
                        if (_comboBoxOut2.SelectedItem != null)
                            selectedString = _comboBoxOut2.SelectedItem.ToString();
                        else
                            selectedString = _comboBoxOut2.Text;
                        break;
                }
            }



            // Converts the chosen name to its absolute address string; constant text skips this
            // step and stays as typed.
            if (isCostante == false)
            {               
                selectedString = VarGlo.variabiliDB.getAbsoluteAddressFromName(selectedString);
            }


            if (io == 0)
            {
                AddValueToInput(isCostante, selectedString, quale);
            }
            else
            {
                // Output addresses are parsed straight into out1/out2; text that is not an
                // unsigned integer stores 0.
                switch (quale)
                {
                    case 1:
                        uint.TryParse(selectedString, out myData.out1);
                        break;
                    case 2:
                        uint.TryParse(selectedString, out myData.out2);
                        break;
                }
            }
            ricalcolaDescrizione();
            project.logiche.aggiornaLogiche = true;

        }
        #endregion
        /// <summary>
        /// Assegna il valore all'ingresso indicato (e il valore della costante se l'ingresso è costante)
        /// </summary>
        /// <param name="isConstant"></param>
        /// <param name="value"></param>
        /// <param name="quale"></param>
        public void AddValueToInput(bool isConstant, string value, int quale)
        {
            // Non-constant values are parsed into input[index], with quale 1 to 4 mapping to index
            // 0 to 3, and a failed parse stores 0. For a constant, the text is also saved through
            // inputValueCost, so "12.5" or "-3" keeps its text while input[index] becomes 0. Any
            // other quale changes nothing.
            if (!isConstant)
            {
                switch (quale)
                {
                    case 1:
                        uint.TryParse(value, out myData.input[0]);
                        break;
                    case 2:
                        uint.TryParse(value, out myData.input[1]);
                        break;
                    case 3:
                        uint.TryParse(value, out myData.input[2]);
                        break;
                    case 4:
                        uint.TryParse(value, out myData.input[3]);
                        break;
                }
            }
            else
            {
                switch (quale)
                {
                    case 1:
                        myData.inputValueCost(0, value);
                        uint.TryParse(value, out myData.input[0]);
                        break;
                    case 2:
                        myData.inputValueCost(1, value);
                        uint.TryParse(value, out myData.input[1]);
                        break;
                    case 3:
                        myData.inputValueCost(2, value);
                        uint.TryParse(value, out myData.input[2]);
                        break;
                    case 4:
                        myData.inputValueCost(3, value);
                        uint.TryParse(value, out myData.input[3]);
                        break;
                }
            }
        }

        /// <summary>
        /// Scrive txt della logica. Il calculate è true per il salvataggio. false x scrivere nei dropbox degli ingressi
        /// </summary>
        /// <param name="calculate"></param>
        /// <returns></returns>
        public string write111(bool calculate)
        {
            // Builds the 13-field record par0 to par12, each field followed by ';'. With calculate
            // true it also moves constants that do not fit inline into project.vp.list_costanti
            // and replaces the input with a table reference.
            int commapos1 = -1;
            int pos1 = -1;
            uint hexvalue = 0;
            string value = "";
            int commaIndex = 0;

            uint unsigned = 0;
            string zv;


            // par0 is the block type, with 0x8000 set when the block is disabled; for example,
            // type 5 disabled gives 32773.
            unsigned = myData.tipo;

            if (myData.disable)
            {
                unsigned |= 0x8000;
            }

            myData.par0 = unsigned.ToString();
            //Vedo se ho costanti negli ingressi

            if (myData.inputCostante[0])
            {
                // A constant stays inline only if it has no '.' or '-' and parses to at most
                // 0x7FFF. "100" stays as 100, while "40000", "-7" and "3.25" go to the table. Text
                // that is not numeric parses to 0 and stays inline.
                value = myData.inputValueCost(0);
                commapos1 = value.IndexOf(".");
                pos1 = value.IndexOf("-");
                if (commapos1 == -1 && pos1 == -1)
                {
                    uint.TryParse(value, out hexvalue);
                }

                //-1 è il valore di default per commapos1 perciò se non è -1 o se ci sono caratteri che non sono numeri vado in costante

                if (commapos1 != -1 || pos1 != -1 || hexvalue > 0x8000 - 1)
                {

                    // With calculate true, the table index is the current count of list_costanti,
                    // and the input becomes 0x8000 plus that index. With two entries already
                    // present, "3.25" gives input[0] = 0x8002 = 32770. Because the value text is
                    // kept, each call with calculate true appends the constant again at a new
                    // index.
                    if (calculate)
                    {
                        commaIndex = project.vp.list_costanti.Count;
                        myData.input[0] = (uint)(0x8000 + commaIndex);
                        addToGrid(commaIndex, value);

                    }
                }



            }

            // The first input is always written. Inputs 2 to 4 are written only when their negate
            // button is visible; otherwise par2 to par4 keep whatever myData already holds.
            unsigned = myData.input[0];
            myData.par1 = unsigned.ToString();//il primo ingresso va sempre riempito zB: unused
            if (_buttonInput2_negato.Visible)
            {
                if (myData.inputCostante[1])
                {
                    value = myData.inputValueCost(1);
                    commapos1 = value.IndexOf(".");
                    pos1 = value.IndexOf("-");
                    if (commapos1 == -1 && pos1 == -1)
                    {
                        uint.TryParse(value, out hexvalue);
                    }
                    if (commapos1 != -1 || pos1 != -1 || hexvalue > 0x8000 - 1)
                    {

                        if (calculate)
                        {
                            commaIndex = project.vp.list_costanti.Count;
                            myData.input[1] = (uint)(0x8000 + commaIndex);
                            addToGrid(commaIndex, value);
                        }
                    }


                }

                unsigned = myData.input[1];
                myData.par2 = unsigned.ToString();
            }

            if (_buttonInput3_negato.Visible)
            {
                if (myData.inputCostante[2])
                {
                    value = myData.inputValueCost(2);
                    commapos1 = value.IndexOf(".");
                    pos1 = value.IndexOf("-");
                    if (commapos1 == -1 && pos1 == -1)
                    {
                        uint.TryParse(value, out hexvalue);
                    }
                    if (commapos1 != -1 || pos1 != -1 || hexvalue > 0x8000 - 1)
                    {

                        if (calculate)
                        {
                            commaIndex = project.vp.list_costanti.Count;
                            myData.input[2] = (uint)(0x8000 + commaIndex);
                            addToGrid(commaIndex, value);

                        }
                    }


                }

                unsigned = myData.input[2];
                myData.par3 = unsigned.ToString();
            }

            if (_buttonInput4_negato.Visible)
            {
                if (myData.inputCostante[3])
                {
                    value = myData.inputValueCost(3);
                    commapos1 = value.IndexOf(".");
                    pos1 = value.IndexOf("-");
                    if (commapos1 == -1 && pos1 == -1)
                    {

                        uint.TryParse(value, out hexvalue);
                    }
                    if (commapos1 != -1 || pos1 != -1 || hexvalue > 0x8000 - 1)
                    {

                        if (calculate)
                        {
                            commaIndex = project.vp.list_costanti.Count;
                            myData.input[3] = (uint)(0x8000 + commaIndex);
                            addToGrid(commaIndex, value);

                        }
                    }


                }

                unsigned = myData.input[3];
                myData.par4 = unsigned.ToString();
            }

            // par5 is always out1. The layout of par6 to par12 is chosen by casistica[aType[tipo,
            // 6]], and any case other than 0 or 1 leaves those fields as they were.
            unsigned = myData.out1;
            myData.par5 = unsigned.ToString();

            int q = aType[myData.tipo, 6];
            switch (casistica[q])
            {
                // Timer layout: par6 is timerON with 0x8000 set when the time base is seconds,
                // par7 is timerOFF, and par8 to par10 are zero.
                case 0:
                    unsigned = myData.timerON;
                    if (myData.tempoBase == project.vp.getString("logUC.logic.seconds")) unsigned |= 0x8000;

                    myData.par6 = unsigned.ToString();
                    unsigned = myData.timerOFF;

                    myData.par7 = unsigned.ToString();
                    unsigned = 0;
                    myData.par8 = unsigned.ToString();


                    unsigned = 0;
                    myData.par9 = unsigned.ToString();


                    unsigned = 0;
                    myData.par10 = unsigned.ToString();

                    // par11 packs the negations: inputs 1 to 4 use 0x8000, 0x4000, 0x2000 and
                    // 0x1000, and out1 uses 0x0800. Inputs 1 and 3 plus out1 negated give
                    // 0x8000|0x2000|0x0800 = 43008.
                    unsigned = 0;

                    if (myData.input_negato[0])
                        unsigned = 0x8000;

                    if (myData.input_negato[1])
                        unsigned |= 0x4000;

                    if (myData.input_negato[2])
                        unsigned |= 0x2000;

                    if (myData.input_negato[3])
                        unsigned |= 0x1000;

                    if (myData.out1_negato) unsigned |= 0x0800;



                    myData.par11 = unsigned.ToString();
                    unsigned = 0;
                    myData.par12 = unsigned.ToString();

                    break;
                // Two-output layout: par6 carries out2, and par7 to par10 are zero.
                case 1:
                    unsigned = myData.out2;

                    myData.par6 = unsigned.ToString();
                    unsigned = 0;
                    myData.par7 = unsigned.ToString();
                    unsigned = 0;
                    myData.par8 = unsigned.ToString();


                    unsigned = 0;
                    myData.par9 = unsigned.ToString();


                    unsigned = 0;

                    myData.par10 = unsigned.ToString();
                    // par11 holds the same negation bits plus out2 at 0x400 and minutes at 0x100.
                    // Bits 0x80 down to 0x10 are set for each input that is not a constant. For
                    // example, only input 1 negated, with all inputs variable, gives 0x8000|0xF0 =
                    // 33008.
                    unsigned = 0;

                    if (myData.input_negato[0])
                        unsigned |= 0x8000;

                    if (myData.input_negato[1])
                        unsigned |= 0x4000;

                    if (myData.input_negato[2])
                        unsigned |= 0x2000;

                    if (myData.input_negato[3])
                        unsigned |= 0x1000;

                    if (myData.out1_negato) unsigned |= 0x800;

                    if (myData.out2_negato) unsigned |= 0x400;

                    if (myData.tempoBase == project.vp.getString("logUC.logic.minutes")) unsigned |= 0x100;

                    if (!myData.inputCostante[0]) unsigned |= 0x80;
                    if (!myData.inputCostante[1]) unsigned |= 0x40;
                    if (!myData.inputCostante[2]) unsigned |= 0x20;
                    if (!myData.inputCostante[3]) unsigned |= 0x10;

                    myData.par11 = unsigned.ToString();
                    unsigned = 0;
                    myData.par12 = unsigned.ToString();

                    break;
                case 2:

                    break;
            }

            // Joined in fixed order with a trailing ';' after every field, so a full record always
            // has 13 separators.
            zv = myData.par0 + ";" + myData.par1 + ";" + myData.par2 + ";" + myData.par3 + ";" + myData.par4 + ";" +
                          myData.par5 + ";" + myData.par6 + ";" + myData.par7 + ";" + myData.par8 + ";" + myData.par9 + ";" +
                          myData.par10 + ";" + myData.par11 + ";" + myData.par12 + ";";
           

            return zv;
        }

        /// <summary>
        /// Records constant index in the shared table. The stored integer is the text with its
        /// first '.' removed, and comma is the count of digits after the last '.'. "3.25" stores
        /// 325 with comma 2, "-7" stores -7 with comma 0, and text that does not fit an int stores
        /// 0.
        /// </summary>
        private void addToGrid(int index, string value)
        {

            VarGlo.Costante t = new VarGlo.Costante();
            t.id = index;

            int.TryParse(eliminaComma(value), out t.value);
            t.comma = calcolaComma(value);            
            project.vp.list_costanti.Add(index, t);
        }

        /// <summary>
        /// Removes the first '.' from the text; text with no '.' comes back unchanged because the
        /// position is then -1.
        /// </summary>
        private string eliminaComma(string value)
        {
            string t = eliminaCarattereInPosizione(value, value.IndexOf("."));


            return t;

        }

        /// <summary>
        /// Removes the character just before the last comma characters. With "12.34" and comma 2,
        /// Length 5 gives "12" + "34" = "1234". comma must be less than the length of value for
        /// Substring to succeed.
        /// </summary>
        private string eliminaCommaInPosizione(string value, int comma)
        {

            string t = value;

            t = value.Substring(0, value.Length - comma - 1) + value.Substring(value.Length - comma, comma);


            return t;
        }

        /// <summary>
        /// Counts the characters after the last '.': "3.25" gives 4 - 1 - 1 = 2, "5." gives 0, and
        /// text with no dot gives 0.
        /// </summary>
        private int calcolaComma(string value)
        {
            int t = 0;
            int u = value.LastIndexOf(".");
            if (u != -1)
            {
                t = value.Length - 1 - u;
            }
            return t;
        }

        /// <summary>
        /// Drops the character at pos; a negative pos returns the text unchanged, so a
        /// missing-character search result needs no check by the caller.
        /// </summary>
        private string eliminaCarattereInPosizione(string value, int pos)
        {

            string t = value;
            if (pos >= 0)
            {
                t = t.Substring(0, pos) + t.Substring(pos + 1);
            }
            return t;
        }

        /// <summary>
        /// Lists each visible, non-constant input and each visible output as the pair address;shown
        /// name;, in the order inputs 1 to 4 and then outputs 1 and 2. Visibility of the negate
        /// buttons decides which slots the block type has, and the result is empty when none
        /// qualify.
        /// </summary>
        public string write113()
        {
            string temp = "";
            if (_buttonInput1_negato.Visible)
            {
                if (myData.inputCostante[0] == false)
                    temp = temp + myData.input[0] + ";" + _comboBoxInput1.Text + ";";
            }

            if (_buttonInput2_negato.Visible)
            {
                if (myData.inputCostante[1] == false)
                    temp = temp + myData.input[1] + ";" + _comboBoxInput2.Text + ";";
            }

            if (_buttonInput3_negato.Visible)
            {
                if (myData.inputCostante[2] == false)
                    temp = temp + myData.input[2] + ";" + _comboBoxInput3.Text + ";";
            }

            if (_buttonInput4_negato.Visible)
            {
                if (myData.inputCostante[3] == false)
                    temp = temp + myData.input[3] + ";" + _comboBoxInput4.Text + ";";
            }

            // Outputs are included whenever their negate button is visible, since they are never
            // constants.
            if (_buttonOut1_negato.Visible)
            {
                temp = temp + myData.out1 + ";" + _comboBoxOut1.Text + ";";
            }

            if (_buttonOut2_negato.Visible)
            {
                temp = temp + myData.out2 + ";" + _comboBoxOut2.Text + ";";
            }

            return temp;
        }




        #endregion
    }
}
