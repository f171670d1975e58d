/*
 * Edits the parameters of one logic block: fills the input and output combo boxes with the
 * variable names that the type table `aType` allows, turns the user's choices back into numeric
 * addresses or constants stored in `myData`, and writes the block out as semicolon-separated
 * records. Selections flow through validateSelection, which reads a combo, resolves a name to an
 * address through `VarGlo.variabiliDB`, stores it via AddValueToInput or `out1`/`out2`, then calls
 * select_LOGIC and ricalcolaDescrizione. ricalcolaDescrizione reruns write121 and raises the
 * modified flags only when the description text really changed. write111 builds the numeric record
 * par0…par12, moving decimal, negative or large constants into `project.vp.list_costanti`.
 * write113 lists address;name pairs for the visible inputs and outputs. All methods share
 * `myData`, the `project.logiche` flags and `VarGlo.DatiLogiModificati`, and the combo lists must
 * be filled before setComboBoxInput can select an entry by name.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Cfg_x850
{
    /// <summary>
    /// Classe di base dove vengono gestiti i dettagli delle tre toplogie di logiche
    /// </summary>
    public partial class LogicaBase : UserControl
    {
        /// <summary>
        /// Numero logica calcolabile dal nome della label che viene impostato al creaz.di
        /// questo control
        /// </summary>
        public int getNumeroLogica()
        {
            // Int32.TryParse leaves number at 0 when the label text is not an integer, so a return
            // of 0 means either a real zero or unparsable text.
            int number;
            Int32.TryParse(_numeroLogica.Text, out number);
            return number;
        }
        private void pictureBox1_Click(object sender, EventArgs e)
        {
            // Without myData there is nothing to toggle; otherwise the ristretto flag flips and
            // aggiornaLogiche is raised so the logic list is rebuilt with the new state.
            if (myData != null)
            {
                myData.ristretto = !myData.ristretto;
                project.logiche.aggiornaLogiche = true;
            }
        }
        private void setTimer()
        {
            // Both checkboxes come from comparing tempoBase with the localized unit strings, so a
            // tempoBase matching neither leaves both unchecked. The modified flags below are set
            // on every call, even when nothing changed.
            _checkBoxTimeMin.Checked = myData.tempoBase == project.vp.getString("logUC.logic.minutes");
            _checkBoxTimeSec.Checked = myData.tempoBase == project.vp.getString("logUC.logic.seconds");
            project.logiche.programma.modificato = true;
            VarGlo.DatiLogiModificati = true;
        }

        #region button negato
        private void _buttonInput1_negato_Click(object sender, EventArgs e)
        {
            // Each negation button flips one slot of input_negato (slot 0 to 3 for inputs 1 to 4).
            // The description is then recomputed, and the container two levels up is repainted, so
            // this control must sit at least two parents deep or Parent.Parent is null.
            myData.input_negato[0] = !myData.input_negato[0];
            ricalcolaDescrizione();
            this.Parent.Parent.Refresh();
        }
        private void ricalcolaDescrizione()
        {
            // The text is captured before write121(false) runs, so the project is marked modified
            // only when the negation or new value actually changes the generated description; an
            // unchanged description leaves the flags as they were.
            string prev = descrizioneTextBox.Text;
            write121(false);
            if (prev != descrizioneTextBox.Text)
            {
                project.logiche.programma.modificato = true;
                project.logiche.aggiornaLogiche = true;
                VarGlo.DatiLogiModificati = true;
            }
        }
        private void _buttonInput2_negato_Click(object sender, EventArgs e)
        {
            myData.input_negato[1] = !myData.input_negato[1];
            ricalcolaDescrizione();
            this.Parent.Parent.Refresh();
        }
        private void _buttonInput3_negato_Click(object sender, EventArgs e)
        {
            myData.input_negato[2] = !myData.input_negato[2];
            ricalcolaDescrizione();
            this.Parent.Parent.Refresh();
        }
        private void _buttonInput4_negato_Click(object sender, EventArgs e)
        {
            myData.input_negato[3] = !myData.input_negato[3];
            ricalcolaDescrizione();
            this.Parent.Parent.Refresh();
        }
        #endregion

        /// <summary>
        /// la combobox input va scritta  
        /// </summary>
        private void setComboBoxInput(int quale)
        {
            // quale is 1-based (1 to 4 map to slots 0 to 3); any other value leaves address_s
            // empty, so address parses to 0 and the second switch touches no combo.
            uint address;
            string address_s = "";
            string name;
            string cost = "";
            string descrizione;
            Boolean costante = false;
            Boolean presaDaCosta = true;
            Boolean costanteAlfanumerica = false;
            switch (quale)
            {
                case 1:
                    address_s = myData.input[0].ToString();
                    cost = myData.inputValueCost(0);
                    costante = myData.inputCostante[0];
                    presaDaCosta = !(myData.ingressiBool[0]);
                    break;
                case 2:
                    address_s = myData.input[1].ToString();
                    cost = myData.inputValueCost(1);
                    costante = myData.inputCostante[1];
                    presaDaCosta = !(myData.ingressiBool[1]);
                    break;
                case 3:
                    address_s = myData.input[2].ToString();
                    cost = myData.inputValueCost(2);
                    costante = myData.inputCostante[2];
                    presaDaCosta = !(myData.ingressiBool[2]);
                    break;
                case 4:
                    address_s = myData.input[3].ToString(); 
                    cost = myData.inputValueCost(3);
                    costante = myData.inputCostante[3];
                    presaDaCosta = !(myData.ingressiBool[3]);
                    break;
            }
            // A failed parse leaves address at 0, which is then the key passed to the variable
            // lookup.
            UInt32.TryParse(address_s, out address);
            Variabile v = null;
            name = ""; descrizione = "";
            // A constant whose ingressiBool slot is false is shown as literal text: the stored
            // constant string if not empty, else the raw address digits (input 5 with empty cost
            // shows "5"). Constants with ingressiBool true, and every non-constant input, are
            // looked up as variables by address instead.
            if (costante)
            {
                if (presaDaCosta)
                {
                    if (cost != "")
                    {
                        name = cost;
                    }
                    else
                    {
                        name = address_s;
                    }
                    costanteAlfanumerica = true;
                }
                else 
                {
                    v = VarGlo.variabiliDB.getAncheSenzaNome(address);
                }
            }
            else
            {
                v = VarGlo.variabiliDB.getAncheSenzaNome(address);
	        }
            // When the lookup finds a variable its name and description replace the empty
            // defaults; when it finds none, name stays "" and the combo search below usually finds
            // no match.
            if (v != null)
            {
                name = v.nome;
                descrizione = v.descrizione;
            }
            int index = -1;
            switch (quale)
            {
                case 1:
                    // Literal constants are written straight into the combo text with commaInput
                    // reset to 0. Variables are selected by matching an existing entry, so
                    // generatingComboBoxInputList must have filled the list first; with no match
                    // the current selection stays, and commaInput is updated only when a variable
                    // was found.
                    if (costanteAlfanumerica)
                    {
                        _comboBoxInput1.Text = name;
                        myData.commaInput[0] = 0;
                    }
                    else
                    {
                        index = _comboBoxInput1.Items.IndexOf(name);
                        if (index != -1)
                            _comboBoxInput1.SelectedIndex = index;
                        if (v != null)
                            myData.commaInput[0] = v.comma();
                    }
                    break;
                case 2:
                    if (costanteAlfanumerica)
                    {
                        _comboBoxInput2.Text = name;
                        myData.commaInput[1] = 0;
                    }
                    else
                    {
                        index = _comboBoxInput2.Items.IndexOf(name);
                        if (index != -1)
                            _comboBoxInput2.SelectedIndex = index;
                        if (v != null)
                            myData.commaInput[1] = v.comma();
                    }
                    break;
                case 3:
                    if (costanteAlfanumerica)
                    {
                        _comboBoxInput3.Text = name;
                        myData.commaInput[2] = 0;
                    }
                    else
                    {
                        index = _comboBoxInput3.Items.IndexOf(name);
                        if (index != -1)
                            _comboBoxInput3.SelectedIndex = index;
                        if (v != null)
                            myData.commaInput[2] = v.comma();
                    }
                    break;
                case 4:
                    if (costanteAlfanumerica)
                    {
                        _comboBoxInput4.Text = name;
                        myData.commaInput[3] = 0;
                    }
                    else
                    {
                        index = _comboBoxInput4.Items.IndexOf(name);
                        if (index != -1)
                            _comboBoxInput4.SelectedIndex = index;
                        if (v != null)
                            myData.commaInput[3] = v.comma();
                    }
                    break;
            }
        }
        public void generatingComboBoxInputList(uint t, int numeroIngresso)
        {
            // t selects the row of aType and numeroIngresso (0 to 3) the column. Each set bit of
            // val appends one category list; digital-like categories set undefined, value-like
            // categories set analog, and bits 0x2000, 0x4000, 0x10000, 0x20000 and 0x80000 set
            // neither flag.
            List<String> myList = new List<String>();
            int val = 0;
            bool undefined = false;
            bool analog = false;
            myList.Clear();

            val = aType[t, numeroIngresso];


            undefined = false;
            analog = false;
            if ((val & 0x1) != 0)
            {
                myList.AddRange(project.vp.al_Digital_OUT);
                undefined = true;
            }
            if ((val & 0x2) != 0)
            {
                myList.AddRange(project.vp.al_Analog_OUT);
                analog = true;
            }
            if ((val & 0x4) != 0)
            {
                myList.AddRange(project.vp.al_Analog_IN);
                analog = true;
            }
            if ((val & 0x8) != 0)
            {
                myList.AddRange(project.vp.al_Marker);
                undefined = true;
            }
            if ((val & 0x10) != 0)
            {
                myList.AddRange(project.vp.al_Register);
                analog = true;
            }
            if ((val & 0x20) != 0)
            {
                myList.AddRange(project.vp.al_Digital_IN);
                undefined = true;
            }
            if ((val & 0x40) != 0)
            {
                myList.AddRange(project.vp.al_String);
                analog = true;
            }
            if ((val & 0x80) != 0)
            {
                myList.AddRange(project.vp.al_FuncRW);
                myList.AddRange(project.vp.al_FuncRO);
                undefined = true;
            }
            if ((val & 0x100) != 0)
            {
                myList.AddRange(project.vp.al_Ret_Marker);
                undefined = true;
            }
            if ((val & 0x200) != 0)
            {
                myList.AddRange(project.vp.al_Ret_Register);
                myList.AddRange(project.vp.al_Ret_Register_RO);
                analog = true;
            }
            if ((val & 0x400) != 0)
            {
                myList.AddRange(project.vp.al_Alarm);
                undefined = true;
            }
            if ((val & 0x800) != 0)
            {
                myList.AddRange(project.vp.al_Real);
                analog = true;
            }
            if ((val & 0x1000) != 0)
            {
                myList.AddRange(project.vp.al_Ret_Real);
                analog = true;
            }
            if ((val & 0x2000) != 0)
            {
                myList.AddRange(project.vp.al_Program);
            }
            if ((val & 0x4000) != 0)
            {
                myList.AddRange(project.vp.al_Image);
            }
            if ((val & 0x10000) != 0)
            {
                myList.AddRange(project.vp.al_Ret_Func);
            }
            if ((val & 0x20000) != 0)
            {
                myList.AddRange(project.vp.al_Fw_Alarm);
            }
            if ((val & 0x80000) != 0)
            {
                myList.AddRange(project.vp.al_Ret_Func_2);
            }
            if ((val & 0x800000) != 0)
            {
                myList.AddRange(project.vp.al_FuncRW_2);
                myList.AddRange(project.vp.al_FuncRO_2);
                undefined = true;
            }
            // With val = 0x12 (Analog_OUT and Register) analog is true and undefined false, so no
            // al_Undefined entries are added; with val = 0 analog stays false and the list holds
            // only al_Undefined plus "unused". A numeroIngresso outside 0 to 3 changes no combo.
            switch (numeroIngresso)
            {
                case 0:
                    _comboBoxInput1.Items.Clear();
                    if (undefined)
                    {
                        myList.AddRange(project.vp.al_Undefined);
                    }
                    if (analog == false)
                    {
                        myList.InsertRange(0, project.vp.al_Undefined);
                    }
                    // Sorting happens before "unused" is inserted, so "unused" always ends at
                    // index 0 whatever the sort order; validateSelection compares the combo text
                    // with exactly this string.
                    myList.Sort();
                    myList.Insert(0, "unused");
                    _comboBoxInput1.Items.AddRange(myList.ToArray());
                    break;
                case 1:
                    _comboBoxInput2.Items.Clear();
                    if (undefined)
                    {
                        myList.AddRange(project.vp.al_Undefined);
                    }
                    if (analog == false)
                    {
                        myList.InsertRange(0, project.vp.al_Undefined);
                    }
                    myList.Sort();
                    myList.Insert(0, "unused");
                    _comboBoxInput2.Items.AddRange(myList.ToArray());
                    break;
                case 2:
                    _comboBoxInput3.Items.Clear();
                    if (undefined)
                    {
                        myList.AddRange(project.vp.al_Undefined);
                    }
                    if (analog == false)
                    {
                        myList.InsertRange(0, project.vp.al_Undefined);
                    }
                    myList.Sort();
                    myList.Insert(0, "unused");
                    _comboBoxInput3.Items.AddRange(myList.ToArray());
                    break;
                case 3:
                    _comboBoxInput4.Items.Clear();
                    if (undefined)
                    {
                        myList.AddRange(project.vp.al_Undefined);
                    }
                    if (analog == false)
                    {
                        myList.InsertRange(0, project.vp.al_Undefined);
                    }
                    myList.Sort();
                    myList.Insert(0, "unused");
                    _comboBoxInput4.Items.AddRange(myList.ToArray());
                    break;
            }
        }
        /// <summary>
        /// è per le out
        /// </summary>
        public void generatingComboBoxOutputList(uint t, int numeroUscita)
        {
            // Outputs read aType column numeroUscita + 4, so output 0 and output 1 use columns 4
            // and 5 of the same row. Compared with the input lists, only the read-write function
            // list and the plain Ret_Register list are added, and no undefined entries are
            // appended.
            List<String> myList = new List<String>();
            int val = 0;
            myList.Clear();

            val = aType[t, numeroUscita + 4];

            if ((val & 0x1) != 0)
            {
                myList.AddRange(project.vp.al_Digital_OUT);
            }
            if ((val & 0x2) != 0)
            {
                myList.AddRange(project.vp.al_Analog_OUT);
            }
            if ((val & 0x4) != 0)
            {
                myList.AddRange(project.vp.al_Analog_IN);
            }
            if ((val & 0x8) != 0)
            {
                myList.AddRange(project.vp.al_Marker);
            }
            if ((val & 0x10) != 0)
            {
                myList.AddRange(project.vp.al_Register);
            }
            if ((val & 0x20) != 0)
            {
                myList.AddRange(project.vp.al_Digital_IN);
            }
            if ((val & 0x40) != 0)
            {
                myList.AddRange(project.vp.al_String);
            }
            if ((val & 0x80) != 0)
            {
                myList.AddRange(project.vp.al_FuncRW);
            }
            if ((val & 0x100) != 0)
            {
                myList.AddRange(project.vp.al_Ret_Marker);
            }
            if ((val & 0x200) != 0)
            {
                myList.AddRange(project.vp.al_Ret_Register);
            }
            if ((val & 0x400) != 0)
            {
                // For the alarm bit the names come from VarGlo.vp rather than project.vp, and the
                // five listed names are skipped so they are never offered as outputs.
                for (int i = 0; i < VarGlo.vp.al_Alarm.Count; i++)
                {
                    string s = VarGlo.vp.al_Alarm[i];
                    switch (s)
                    {
                        case "IO_CABLE_FAULT":
                        case "NO_SD_CARD":
                        case "LOG_MEMORY_FULL":
                        case "READ_IMP_FAIL":
                        case "PROBE_TEST_FAIL":
                            break;
                        default:
                            myList.Add(s);
                            break;
                    }
                }
            }
            if ((val & 0x800) != 0)
            {
                myList.AddRange(project.vp.al_Real);
            }
            if ((val & 0x1000) != 0)
            {
                myList.AddRange(project.vp.al_Ret_Real);
            }
            if ((val & 0x2000) != 0)
            {
                myList.AddRange(project.vp.al_Program);
            }
            if ((val & 0x4000) != 0)
            {
                myList.AddRange(project.vp.al_Image);
            }
            if ((val & 0x10000) != 0)
            {
                myList.AddRange(project.vp.al_Ret_Func);
            }
            if ((val & 0x20000) != 0)
            {
                myList.AddRange(project.vp.al_Fw_Alarm);
            }
            if ((val & 0x80000) != 0)
            {
                myList.AddRange(project.vp.al_Ret_Func_2);
            }
            if ((val & 0x800000) != 0)
            {
                myList.AddRange(project.vp.al_FuncRW_2);
            }
            // Only outputs 0 and 1 exist; any other numeroUscita builds the list but assigns it to
            // no combo.
            switch (numeroUscita)
            {
                case 0:
                    _comboBoxOut1.Items.Clear();
                    myList.Sort();
                    myList.Insert(0, "unused");
                    _comboBoxOut1.Items.AddRange(myList.ToArray());
                    break;
                case 1:
                    _comboBoxOut2.Items.Clear();
                    myList.Sort();
                    myList.Insert(0, "unused");
                    _comboBoxOut2.Items.AddRange(myList.ToArray());
                    break;
            }


        }
        /// <summary>
        /// io == 0 is input
        /// </summary>
        public void validateSelection(int io, int quale)
        {
            // io equal to 0 selects the input branch, any other value the output branch; quale is
            // 1-based in both.
            bool costante = false;
            string value = "";
            if (io == 0)
            {
                switch (quale)
                {
                    case 1:
                        costante = myData.inputCostante[0];
                        // For a variable input the selected list entry wins, and typed text is
                        // used only when nothing is selected.
                        if (!costante)
                        {
                            if (_comboBoxInput1.SelectedItem != null)
                                value = _comboBoxInput1.SelectedItem.ToString();
                            else
                                value = _comboBoxInput1.Text;
                        }
                        else 
                        {
                            // For a constant input the text "unused" is replaced by "1" when tipo
                            // is 6 or 7 and by "0" for every other tipo, and in1_Unused records
                            // the choice. For example, tipo 6 with "unused" stores "1" and sets
                            // the flag; any other text is stored as typed and clears it.
                            if (_comboBoxInput1.Text == "unused")
                            {
                                switch (myData.tipo)
	                            {
                                    case  6: // AND
	                                case  7: // OR
                                        value = "1";
		                                break;
                                    default:
                                        value = "0";
                                        break;
                                }
                                myData.in1_Unused = true;
                            }
                            else
                            {
                                value = _comboBoxInput1.Text;
                                myData.in1_Unused = false;
                            }
                        }
                        break;
                    case 2:
                        costante = myData.inputCostante[1];
                        if (!costante)
                        {
                            if (_comboBoxInput2.SelectedItem != null)
                                value = _comboBoxInput2.SelectedItem.ToString();
                            else
                                value = _comboBoxInput2.Text;
                        }
                        else
                        {
                            if (_comboBoxInput2.Text == "unused")
                            {
                                switch (myData.tipo)
	                            {
                                    case  6: // AND
	                                case  7: // OR
                                        value = "1";
		                                break;
                                    default:
                                        value = "0";
                                        break;
                                }
                                myData.in2_Unused = true;
                            }
                            else
                            {
                                value = _comboBoxInput2.Text;
                                myData.in2_Unused = false;
                            }
                        }
                        break;
                    case 3:
                        costante = myData.inputCostante[2];
                        if (!costante)
                        {
                            if (_comboBoxInput3.SelectedItem != null)
                                value = _comboBoxInput3.SelectedItem.ToString();
                            else
                                value = _comboBoxInput3.Text;
                        }
                        else
                        {
                            if (_comboBoxInput3.Text == "unused")
                            {
                                switch (myData.tipo)
	                            {
                                    case  6: // AND
	                                case  7: // OR
                                        value = "1";
		                                break;
                                    default:
                                        value = "0";
                                        break;
                                }
                                myData.in3_Unused = true;
                            }
                            else
                            {
                                value = _comboBoxInput3.Text;
                                myData.in3_Unused = false;
                            }
                        }
                        break;
                    case 4:
                        costante = myData.inputCostante[3];
                        if (!costante)
                        {
                            if (_comboBoxInput4.SelectedItem != null)
                                value = _comboBoxInput4.SelectedItem.ToString();
                            else
                                value = _comboBoxInput4.Text;
                        }
                        else
                        {
                            if (_comboBoxInput4.Text == "unused")
                            {
                                switch (myData.tipo)
	                            {
                                    case  6: // AND
	                                case  7: // OR
                                        value = "1";
		                                break;
                                    default:
                                        value = "0";
                                        break;
                                }
                                myData.in4_Unused = true;
                            }
                            else
                            {
                                value = _comboBoxInput4.Text;
                                myData.in4_Unused = false;
                            }
                        }
                        break;
                }
            }
            else
            {
                switch (quale)
                {
                    case 1:
                        // Outputs are never constants, so their value always goes through the
                        // name-to-address conversion below.
                        costante = false;
                        if (_comboBoxOut1.SelectedItem != null)
                            value = _comboBoxOut1.SelectedItem.ToString();
                        else
                            value = _comboBoxOut1.Text;
                        break;
                    case 2:
                        costante = false;
                        if (_comboBoxOut2.SelectedItem != null)
                            value = _comboBoxOut2.SelectedItem.ToString();
                        else
                            value = _comboBoxOut2.Text;
                        break;
                }
            }

            // Variable names are turned into an absolute address string here; constant text skips
            // this and reaches AddValueToInput exactly as typed.
            if (costante == false)
            {
                value = VarGlo.variabiliDB.getAbsoluteAddressFromName(value);
            }
            if (io == 0)
            {
                AddValueToInput(costante, value, quale);
            }
            else
            {
                switch (quale)
                {
                    case 1:
                        // TryParse sets out1 or out2 to 0 when the resolved address is not a
                        // number.
                        UInt32.TryParse(value, out myData.out1);
                        break;
                    case 2:
                        UInt32.TryParse(value, out myData.out2);
                        break;
                    default:
                        break;
                }
            }
            // The value is stored before select_LOGIC and ricalcolaDescrizione run, so the
            // description is rebuilt from the new selection; aggiornaLogiche is raised even when
            // the description did not change.
            select_LOGIC();
            ricalcolaDescrizione();
            project.logiche.aggiornaLogiche = true;
        }
        public void AddValueToInput(bool isConstant, string value, int quale)
        {
            // A variable input stores the parsed address in its slot, or 0 when the text is not a
            // number.
            if (!isConstant)
            {
                switch (quale)
                {
                    case 1:
                        UInt32.TryParse(value, out myData.input[0]);
                        break;
                    case 2:
                        UInt32.TryParse(value, out myData.input[1]);
                        break;
                    case 3:
                        UInt32.TryParse(value, out myData.input[2]);
                        break;
                    case 4:
                        UInt32.TryParse(value, out myData.input[3]);
                        break;
                }
            }
            else
            {
                // A constant keeps its raw text through inputValueCost and also tries to parse it
                // into the slot, so "12.5" is kept as text while input becomes 0; write111 later
                // replaces such slots with a constants-table address.
                switch (quale)
                {
                    case 1:
                        myData.inputValueCost(0, value);
                        UInt32.TryParse(value, out myData.input[0]);
                        break;
                    case 2:
                        myData.inputValueCost(1, value);
                        UInt32.TryParse(value, out myData.input[1]);
                        break;
                    case 3:
                        myData.inputValueCost(2, value);
                        UInt32.TryParse(value, out myData.input[2]);
                        break;
                    case 4:
                        myData.inputValueCost(3, value);
                        UInt32.TryParse(value, out myData.input[3]);
                        break;
                }
            }
        }
        public string write111(bool calculate)
        {
            int index = -1;
            int index2 = -1;
            UInt32 val = 0;
            string value = "";
            int n = 0;
            UInt32 t = 0;
            string stringa = "";

            // par0 is tipo with bit 0x8000 added when the block is disabled; tipo 6 disabled gives
            // 6 | 0x8000 = 32774.
            t = myData.tipo;
            if (myData.disable)
            {
                t |= 0x8000;
            }
            myData.par0 = t.ToString();
                // A constant containing "." or "-", or parsing above 32767, is moved into the
                // constants table when calculate is true: its slot becomes 0x8000 plus the table
                // count before adding. With 3 entries already present, "12.5" gives input[0] =
                // 0x8003 = 32771 and a new entry keyed 3. Smaller non-negative integers stay
                // inline in input.
                if (myData.inputCostante[0])
                {
                	value = myData.inputValueCost(0);
                    index = value.IndexOf(".");
                    index2 = value.IndexOf("-");
                    if (index == -1 && index2 == -1)
                    {
                        UInt32.TryParse(value, out val);
                    }
                    if (index != -1 || index2 != -1 || val > 32767)
                    {
                        //aggiungo l'entry su struttura dati costanti
                        if (calculate)
                        {
                            n = project.vp.list_costanti.Count;
                            myData.input[0] = (UInt32)(0x8000 + n);
                            addToGrid(n, value);
                        }
                    }
                }
                // With calculate false the slot is not rewritten, so par1 carries whatever address
                // or inline value the slot already holds.
                t = myData.input[0];
                myData.par1 = t.ToString();
                // Inputs 2 to 4 are written only when their negation button is visible, so the
                // record follows the number of inputs shown; a hidden input leaves its par field
                // at its previous value.
                if (_buttonInput2_negato.Visible)
                {
                    if (myData.inputCostante[1])
                    {
                        value = myData.inputValueCost(1);
                        index = value.IndexOf(".");
                        index2 = value.IndexOf("-");
                        if (index == -1 && index2 == -1)
                        {
                            UInt32.TryParse(value, out val);
                        }
                        if (index != -1 || index2 != -1 || val > 32767)
                        {
                            if (calculate)
                            {
                                n = project.vp.list_costanti.Count;
                                myData.input[1] = (UInt32)(0x8000 + n);
                                addToGrid(n, value);
                            }
                        }
                    }
                    t = myData.input[1];
                    myData.par2 = t.ToString();
                }
                if (_buttonInput3_negato.Visible)
                {
                    if (myData.inputCostante[2])
                    {
                        value = myData.inputValueCost(2);
                        index = value.IndexOf(".");
                        index2 = value.IndexOf("-");
                        if (index == -1 && index2 == -1)
                        {
                            UInt32.TryParse(value, out val);
                        }
                        if (index != -1 || index2 != -1 || val > 32767)
                        {
                            if (calculate)
                            {
                                n = project.vp.list_costanti.Count;
                                myData.input[2] = (UInt32)(0x8000 + n);
                                //aggiungo l'entry su struttura dati costanti
                                addToGrid(n, value);
                            }
                        }
                    }
                    t = myData.input[2];
                    myData.par3 = t.ToString();
                }
                if (_buttonInput4_negato.Visible)
                {
                    if (myData.inputCostante[3])
                    {
                        value = myData.inputValueCost(3);
                        index = value.IndexOf(".");
                        index2 = value.IndexOf("-");
                        if (index == -1 && index2 == -1)
                        {
                            UInt32.TryParse(value, out val);
                        }
                        if (index != -1 || index2 != -1 || val > 32767)
                        {
                            if (calculate)
                            {
                                n = project.vp.list_costanti.Count;
                                myData.input[3] = (UInt32)(0x8000 + n);
                                //aggiungo l'entry su struttura dati costanti
                                addToGrid(n, value);
                            }
                        }
                    }
                    t = myData.input[3];
                    myData.par4 = t.ToString();
                }
                t = myData.out1;
                myData.par5 = t.ToString();
            // Column 6 of the aType row picks an entry of casistica, which chooses how par6 to
            // par12 are laid out.
            int j = aType[myData.tipo, 6];
            switch (casistica[j])
            {
                case 0:   // standard
                    // In the standard layout par6 is timerON with bit 0x8000 added when the time
                    // base is seconds, par7 is timerOFF, and par8 to par10 are zero.
                    t = myData.timerON;
                    if (myData.tempoBase == project.vp.getString("logUC.logic.seconds"))
                    {
                        t |= 0x8000;
                    }
                    myData.par6 = t.ToString();

                    t = myData.timerOFF;
                    myData.par7 = t.ToString();

                    t = 0;
                    myData.par8 = t.ToString();

                    t = 0;
                    myData.par9 = t.ToString();

                    t = 0;
                    myData.par10 = t.ToString();

                    // par11 is the negation mask: input 1 gives 0x8000, input 2 0x4000, input 3
                    // 0x2000, input 4 0x1000, output 1 0x800. Inputs 1 and 3 negated give 0xA000 =
                    // 40960.
                    t = 0;
                    if (myData.input_negato[0])
                    {
                        t = 0x8000;
                    }
                    if (myData.input_negato[1])
                    {
                        t |= 0x4000;
                    }
                    if (myData.input_negato[2])
                    {
                        t |= 0x2000;
                    }
                    if (myData.input_negato[3])
                    {
                        t |= 0x1000;
                    }
                    if (myData.out1_negato)
                    {
                        t |= 0x800;
                    }
                    myData.par11 = t.ToString();
                    t = 0;
                    myData.par12 = t.ToString();
                    break;
                case 1:  // Funzione TEST
                    // This layout puts out2 in par6 instead of the timers and packs more flags
                    // into par11: output 2 adds 0x400, a minutes time base 0x100, and each
                    // non-constant input one of 0x80 to 0x10. Input 1 negated, minutes, and all
                    // four inputs variables give 0x8000 | 0x100 | 0xF0 = 33264.
                    t = myData.out2;
                    myData.par6 = t.ToString();

                    t = 0;
                    myData.par7 = t.ToString();

                    t = 0;
                    myData.par8 = t.ToString();

                    t = 0;
                    myData.par9 = t.ToString();

                    t = 0;
                    myData.par10 = t.ToString();

                    t = 0;
                    if (myData.input_negato[0])
                    {
                        t |= 0x8000;
                    }
                    if (myData.input_negato[1])
                    {
                        t |= 0x4000;
                    }
                    if (myData.input_negato[2])
                    {
                        t |= 0x2000;
                    }
                    if (myData.input_negato[3])
                    {
                        t |= 0x1000;
                    }
                    if (myData.out1_negato)
                    {
                        t |= 0x800;
                    }
                    if (myData.out2_negato)
                    {
                        t |= 0x0400;
                    }
                    if (myData.tempoBase == project.vp.getString("logUC.logic.minutes"))
                    {
                        t |= 0x0100;
                    }
                    if (!myData.inputCostante[0])
                    {
                        t |= 0x0080;
                    }
                    if (!myData.inputCostante[1])
                    {
                        t |= 0x0040;
                    }
                    if (!myData.inputCostante[2])
                    {
                        t |= 0x0020;
                    }
                    if (!myData.inputCostante[3])
                    {
                        t |= 0x0010;
                    }
                    myData.par11 = t.ToString();
                    t = 0;
                    myData.par12 = t.ToString();
                    break;
                // This case and any other casistica value leave par6 to par12 as they were before
                // the call.
                case 2:  //Funzione MTH
                    break;
                default:
                    break;
            }
            // Thirteen fields, each followed by ";", so the record always ends with a separator.
            stringa = myData.par0 + ";" + myData.par1 + ";" + myData.par2 + ";" +
                myData.par3 + ";" + myData.par4 + ";" + myData.par5 + ";" + myData.par6 + ";" +
                myData.par7 + ";" + myData.par8 + ";" + myData.par9 + ";" + myData.par10 + ";" +
                myData.par11 + ";" + myData.par12 + ";";
            return stringa;
        }
        private void addToGrid(int index, string value)
        {
            // The entry stores the constant as an integer with its first "." removed, plus the
            // number of digits after the last ".": "12.50" becomes value 1250 with comma 2, "-3"
            // becomes -3 with comma 0. A string that still fails Int32 parsing stores value 0. The
            // entry is keyed by index.
            VarGlo.Costante c;
            c = new VarGlo.Costante();
            c.id = index;
            Int32.TryParse(eliminaComma(value), out c.value);
            c.comma = calcolaComma(value);

            project.vp.list_costanti.Add(index, c);
        }
        private string eliminaComma(string value)
        {
            // Only the first "." is removed; a string without one comes back unchanged because
            // IndexOf gives -1 and negative positions are ignored.
            return eliminaCarattereInPosizione(value, value.IndexOf("."));
        }
        /// <summary>
        /// comma é il numero di cifre dopo la comma
        /// </summary>
        private string eliminaCommaInPosizione(string value, int comma)
        {
            // The removed character sits comma + 1 places from the end: "12.50" with comma 2 gives
            // "12" + "50" = "1250". comma must be smaller than the string length or Substring
            // throws.
            string result = value;
            result = value.Substring(0, value.Length - comma - 1) + value.Substring(value.Length - comma, comma);
            return result;
        }
        private int calcolaComma(string value)
        {
            int count = 0;
            // The count is the number of characters after the last ".": "1.234" gives 3, "3."
            // gives 0, no dot gives 0.
            int index = value.LastIndexOf(".");
            if (index != -1)
            {
                count = value.Length - 1 - index;
            }
            return count;
        }
        private string eliminaCarattereInPosizione(string value, int pos)
        {
            string result = value;
            // A negative position leaves the string untouched, so callers can pass an IndexOf
            // result directly.
            if (pos >= 0)
            {
                result = result.Substring(0, pos) + result.Substring(pos + 1);
            }
            return result;
        }
        public string write113()
        {
            // Each visible variable input adds "address;combo text;", for example address 100
            // shown as "M1" gives "100;M1;"; constant inputs are skipped. Visible outputs are
            // always added, and the result is empty when nothing qualifies.
            string app = "";
            if (_buttonInput1_negato.Visible)
            {
                if (myData.inputCostante[0] == false)
                {                    
                    app = app + myData.input[0] + ";" + _comboBoxInput1.Text + ";";
                }
            }
            if (_buttonInput2_negato.Visible)
            {
                if (myData.inputCostante[1] == false)
                {
                    app = app + myData.input[1] + ";" + _comboBoxInput2.Text + ";";
                }
            }
            if (_buttonInput3_negato.Visible)
            {
                if (myData.inputCostante[2] == false)
                {
                    app = app + myData.input[2] + ";" + _comboBoxInput3.Text + ";";
                }
            }
            if (_buttonInput4_negato.Visible)
            {
                if (myData.inputCostante[3] == false)
                {
                    app = app + myData.input[3] + ";" + _comboBoxInput4.Text + ";";
                }
            }
            if (_buttonOut1_negato.Visible)
            {
                    app = app + myData.out1 + ";" + _comboBoxOut1.Text + ";";
            }
            if (_buttonOut2_negato.Visible)
            {
                    app = app + myData.out2 + ";" + _comboBoxOut2.Text + ";";
            }
            return (app);
        }
    }
}
