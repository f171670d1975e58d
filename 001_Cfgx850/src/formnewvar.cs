/*
 * Dialog with a single editable row for adding a variable to the program's variable list, or for
 * renaming and re-describing a variable found by its address. After connect hands over the main
 * variable grid and the project, each open request sets project.vp.ShowRequest, and the Activated
 * handler then rebuilds the row. With no address above 1000 it offers eight insertable types and
 * proposes the lowest free number and absolute address for the chosen type; otherwise it loads the
 * variable at that address with its type locked. OK validates the name, then either calls
 * InsertVar, which adds the variable to the main grid, the database and the input list, or calls
 * RenamingVar. Changing the type in the editing combo box recomputes the proposal and unlocks the
 * comma and unit cells for register and real types.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Text.RegularExpressions;

namespace Cfg_x850
{
    /// <summary>
    /// Form utilizzato per inserire le variabili personalizzate.
    /// </summary>
    class FormNewVar : Form
    {
        /// <summary>
        /// Result codes of ValidateData. All are negative, so they cannot be confused with the
        /// zero-or-greater row index it returns when a name is already taken. Only -1 lets the OK
        /// handler go ahead.
        /// </summary>
        private const int VALIDATE_NEW_VAR_NAME = -1;
        private const int VALIDATE_CHANGE_COMMA = -2;
        private const int VALIDATE_NULL_NAME = -3;
        private const int VALIDATE_INVALID_CHAR = -4;
        private const int VALIDATE_NAME_TOO_LONG = -5;
        /// <summary>
        /// Floors for the proposed number of Ret_Register and String variables. The gap search
        /// ignores gaps at or below these values, and when no usable gap is found the proposal is
        /// at least this value. For example, with no String variables yet, the first proposed
        /// String number is 51.
        /// </summary>
        private const int MIN_RET_REGISTER = 21;
        private const int MIN_STRING = 51;

        /// <summary>
        /// Main variable list received from connect. Its rows are scanned for numbers already taken
        /// (column 3, matched by the type text in column 7), and it is scrolled to a newly inserted
        /// variable.
        /// </summary>
        DataGridView grigliaElencoVariabili;
        /// <summary>
        /// Project received from connect. Its vp object supplies translated strings and the
        /// ShowRequest flag, so connect must run before the form is activated.
        /// </summary>
        GetLogicPrjManager project;

        /// <summary>
        /// Single-row editing grid with twelve columns in this order: name, value, comma, address,
        /// absolute, written, used, type, type code, description, read-only flag, unit. The code
        /// reaches cells by these indices.
        /// </summary>
        private DataGridView grigliaNuovaVariabile;
        private Button buttonVarOk;
        private Button buttonVarCancel;
        private DataGridViewTextBoxColumn Col_Name;
        private DataGridViewTextBoxColumn Col_Value;
        private DataGridViewTextBoxColumn Col_Comma;
        private DataGridViewTextBoxColumn Col_Address;
        private DataGridViewTextBoxColumn Col_Absolute;
        private DataGridViewTextBoxColumn Col_Written;
        private DataGridViewTextBoxColumn Col_Used;
        private DataGridViewComboBoxColumn Col_Type;
        private DataGridViewTextBoxColumn Col_TypeInt;
        private DataGridViewTextBoxColumn Col_Description;
        private DataGridViewTextBoxColumn Col_NoModifiable;
        private DataGridViewTextBoxColumn Col_Unit;

        // stringhe lette dal form prima di visualizzare il dialogo, servono passarle con
        // un insieme di variabili ad esempio a quando si apre per inserire un commento all indirizzo 0
        public string text = "";

        /// <summary>
        /// Target address parsed from text on activation. The value -1 selects insert mode; a value
        /// above 1000 selects rename mode.
        /// </summary>
        public int address = -1;
        /// <summary>
        /// Base absolute address for each entry of the current type list, at the same position as
        /// in Col_Type.Items. A new variable's absolute address is this base plus its number minus
        /// one.
        /// </summary>
        private uint[] AbsoluteAddresses;
        /// <summary>
        /// Name of the type to preselect in insert mode. If it is not in the list, activation
        /// replaces it with the first entry.
        /// </summary>
        public string type = "";
        /// <summary>
        /// When non-empty, OK renames instead of inserting, and VerificaIndirizzo leaves the name
        /// editable without checking whether the address is in use.
        /// </summary>
        public string renamingName = "";
        public string descrizione = "";

        // variabili locali non utilizzabili all esterno del form
        private string nome = "";

        public string comma_s = "0";					// stringhe lette dal form prima di visualizzare il dialogo
        /// <summary>
        /// Numeric form of comma_s, set on activation and used to seed the comma cell. It is 0 when
        /// comma_s is not an unsigned integer.
        /// </summary>
        public uint comma_i = 0;

        /// <summary>
        /// Unit placed in the unit cell in rename mode.
        /// </summary>
        public string unit = "";
        /// <summary>
        /// Main-grid row of the variable being edited. ValidateData accepts a name found at exactly
        /// this row, so keeping an unchanged name is not treated as a duplicate. With -1, no row
        /// matches.
        /// </summary>
        public int numeroRigaDellaVariabile = -1;		// se 0, variabile non inserita, se>0 variabile inserita
        /// <summary>
        /// Variable under construction. Activation replaces it with a fresh one in insert mode or
        /// the stored one in rename mode, and InsertVar fills it from the row before adding it.
        /// </summary>
        private Variabile var = new Variabile();			// varibile da aggiungere alla griglia

        /// <summary>
        /// Type position last used for the number proposal. SelezionatoIndice skips recomputing
        /// when the same position is chosen again.
        /// </summary>
        private int previousIndex = 0;					// selezionando il tipo di variabile, se e' lo stesso non occorre ricalcolare

        /// <summary>
        /// Editing control of the current cell, kept from EditingControlShowing. It is null when
        /// that control is not a ComboBox.
        /// </summary>
        private ComboBox cmbprocess = null;
        /// <summary>
        /// Set on activation so that the first SelezionatoIndice call recomputes even when the
        /// index equals previousIndex left over from an earlier opening.
        /// </summary>
        private bool ricalcola = false;
        /// <summary>
        /// Comma value saved when editing of the comma cell begins. CellEndEdit restores it when
        /// the new text is not an unsigned integer.
        /// </summary>
        private string prevComma = "0";

        //variabili per il rinomina
        private string nomeIniziale = "";

        /// <summary>
        /// True in rename mode. It tells InsertVar that the type code in cell 8 is a position in
        /// the 17-entry list rather than in the 8-entry insert list.
        /// </summary>
        private bool modifing = false;

        /// <summary>
        /// Designer component container, released in Dispose when not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public FormNewVar()
        {
            InitializeComponent();

            // Every column starts read-only; activation unlocks only the cells that the chosen
            // mode and type allow.
            for (int i = 0; i < grigliaNuovaVariabile.ColumnCount; i++)
            {
                grigliaNuovaVariabile.Columns[i].ReadOnly = true;
            }
        }

        /// <summary>
        /// Must be called before the dialog is shown. It stores the main grid and the project that
        /// every later handler uses, then fills in the translated headers.
        /// </summary>
        public void connect(DataGridView dg, GetLogicPrjManager prj)
        {
            grigliaElencoVariabili = dg;
            project = prj;
            TranslateComponents();
        }


        /// <summary>
        /// Replaces the designer's English captions with strings looked up by key in project.vp, so
        /// project must already be set.
        /// </summary>
        public void TranslateComponents()
        {
            Col_Name.HeaderText = project.vp.getString("logUC.var.grid.name");
            Col_Value.HeaderText = project.vp.getString("logUC.var.grid.value");
            Col_Comma.HeaderText = project.vp.getString("logUC.var.grid.comma");
            Col_Address.HeaderText = project.vp.getString("logUC.var.grid.address");
            Col_Absolute.HeaderText = project.vp.getString("logUC.var.grid.absolute");
            Col_Written.HeaderText = project.vp.getString("logUC.var.grid.written");
            Col_Used.HeaderText = project.vp.getString("logUC.var.grid.used");
            Col_Type.HeaderText = project.vp.getString("logUC.var.grid.type");
            Col_TypeInt.HeaderText = project.vp.getString("logUC.var.grid.typeint");
            Col_Description.HeaderText = project.vp.getString("logUC.var.grid.description");
            Col_NoModifiable.HeaderText = project.vp.getString("logUC.var.grid.readonly");

            buttonVarOk.Text = project.vp.getString("logUC.dialog.ok");
            buttonVarCancel.Text = project.vp.getString("logUC.dialog.cancel");
            Text = project.vp.getString("logUC.dialog.title.var");
        }

        // la proprieta ShowRequest e' vera ogni volta che viene richiesta l apertura del dialogo.
        // serve per aprire la finestra e predisporre i dati corretti solo quando serve.
        // DEV resetta la proprieta su false alla prima apertura
        private void FormNewVar_Activated(object sender, EventArgs e)
        {
            // Activated fires every time the form regains focus. Testing the flag limits the
            // rebuild to once per open request, so switching to another window and back does not
            // wipe what the user typed.
            if (project.vp.ShowRequest)				// bandierina settata dall'apertura del dialogo
            {
                project.vp.ShowRequest = false;		// bandierina opportunamente resettata


                // Removes the row from the previous opening. The grid does not let users add rows,
                // so after the Add below it has exactly one row, index 0.
                grigliaNuovaVariabile.Rows.Clear();
                grigliaNuovaVariabile.Refresh();
                ricalcola = true;			// variabili utilizzate dal calcolo delle variabili

                //Imposta l'indirizzo selezionato
                address = -1;
                int indirizzoLetto;
                // Only a number above 1000 is taken as an address. An empty, non-numeric or
                // smaller text, such as 0, leaves address at -1 and the dialog in insert mode; a
                // text such as 1500 selects rename mode for that address.
                if (text != "")
                {
                    if (int.TryParse(text, out indirizzoLetto))
                    {
                        if (indirizzoLetto > 1000)
                            address = indirizzoLetto;
                    }
                }

                // TryParse already yields 0 on failure; the assignment makes that fallback
                // explicit. A text such as -2 or 1.5 gives 0.
                if (!uint.TryParse(comma_s, out comma_i))
                    comma_i = 0;

                // Position of the preselected type in the insert list; rename mode does not use
                // it.
                int indexSelected = 0;

                // Insert mode. Only the eight types below can be created, each paired by position
                // with a base address in AbsoluteAddresses, and the type column is shown as an
                // editable combo box.
                if (address < 0) //<- inserimento
                {
                    modifing = false;
                    Col_Type.Items.Clear();
                    Col_Type.Items.AddRange(new string[] { "Merker", "Register", "String", "Ret_Merker", "Ret_Register", "Alarm", "Real", "Ret_Real" });
                    AbsoluteAddresses = new uint[] { 0x4000, 0x5000, 0x7000, 0x9000, 0xa000, 0xb000, 0xc000, 0xd000 };
                    Col_Type.DisplayStyle = DataGridViewComboBoxDisplayStyle.ComboBox;
                    grigliaNuovaVariabile.Columns[2].ReadOnly = true;		//comma
                    grigliaNuovaVariabile.Columns[7].ReadOnly = false;		//type
                    grigliaNuovaVariabile.Columns[0].ReadOnly = false;		//Name
                    grigliaNuovaVariabile.Columns[9].ReadOnly = false;		//Descr
                    // A fresh Variabile for each opening, so nothing from a previous insert or
                    // rename carries over. Its number and absolute address stay 0 until
                    // SelezionatoIndice proposes them.
                    var = new Variabile();
                    var.indirizzo = 0;
                    var.indirizzo_assoluto = 0;
                    var.noModifiable = "";

                    //Imposta il tipo a Merker
                    indexSelected = Col_Type.Items.IndexOf(type);
                    // A type missing from the list falls back to the first entry. type is
                    // rewritten so that the unlock test below sees the type actually selected.
                    if (indexSelected == -1)
                    {
                        indexSelected = 0;
                        type = Col_Type.Items[indexSelected].ToString();
                    }
                    // Twelve values in column order. The type cell is filled just below, and cell
                    // 8 gets the position as text; SelezionaVariabileDiTipo later overwrites it
                    // with the numeric position.
                    grigliaNuovaVariabile.Rows.Add("", "", comma_i, var.indirizzo, var.indirizzo_assoluto, "", "", "", Convert.ToString(indexSelected), "", var.noModifiable, "");
                    //Utilizzata la Celle perche ho notato che la Cella non viene aggiornata
                    grigliaNuovaVariabile.Rows[0].Cells[7].Value = (grigliaNuovaVariabile.Rows[0].Cells[7] as DataGridViewComboBoxCell).Items[indexSelected];

                    // Register and real types carry a comma and a unit, so those two cells become
                    // editable; for other types they stay locked.
                    if (type == "Register"
                        || type == "Ret_Register"
                        || type == "Real"
                        || type == "Ret_Real")
                    {
                        grigliaNuovaVariabile.Columns[2].ReadOnly = false;
                        grigliaNuovaVariabile.Columns[11].ReadOnly = false;
                    }
                    else
                    {
                        grigliaNuovaVariabile.Columns[2].ReadOnly = true;
                        grigliaNuovaVariabile.Columns[11].ReadOnly = true;
                    }

                    // ricalcola is true at this point, so this always computes the free number and
                    // absolute address for the preselected type, and it may show a memory-full
                    // message.
                    SelezionatoIndice(indexSelected);
                }
                else //<- rinominazione
                {
                    // Rename mode loads all 17 types because the stored variable can be of any
                    // type. The list order must match the tipoVar numbering: the type cell is
                    // picked by (int)var.tipo, and InsertVar maps codes back using the same order.
                    modifing = true;
                    Col_Type.Items.Clear();
                    Col_Type.Items.AddRange(new string[] { "Undefined", "Digital_OUT", "Analog_OUT", "Analog_IN", "Merker", "Register", "Digital_IN", "String", "Func", "Ret_Merker", "Ret_Register", "Alarm", "Real", "Ret_Real", "Program", "Image", "Ret_Func_Register" });
                    AbsoluteAddresses = new uint[] { 0x0000, 0x1000, 0x1000, 0x3000, 0x4000, 0x5000, 0x6000, 0x7000, 0x8000, 0x9000, 0xa000, 0xb000, 0xc000, 0xd000, 0xe000, 0xf000, 0x1400 };
                    // In this mode the type column is locked and shown as plain text, without the
                    // drop-down arrow.
                    Col_Type.DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing;
                    grigliaNuovaVariabile.Columns[7].ReadOnly = true;		//type
                    grigliaNuovaVariabile.Columns[9].ReadOnly = false;		//Descr
                    // Looks up the variable by address. An address with no stored variable gets a
                    // new one built from the address, with its read-only flag cleared.
                    var = VarGlo.variabiliDB.get((uint)address);
                    if (var == null)
                    {
                        //se la variabile non esiste ne creo una nuova
                        var = VarGlo.variabili().creaVariabileDaIndirizzo((uint)address);
                        var.noModifiable = "";
                    }

                    // The name cell starts with renamingName, which may be empty. Cell 8 is set
                    // below to the numeric type code.
                    grigliaNuovaVariabile.Rows.Add(renamingName, "", comma_i, var.indirizzo, var.indirizzo_assoluto, "", "", "", "0", var.descrizione, var.noModifiable, unit);
                    grigliaNuovaVariabile.Rows[0].Cells[7].Value = (grigliaNuovaVariabile.Rows[0].Cells[7] as DataGridViewComboBoxCell).Items[(int)var.tipo];
                    // Cell 8 carries the numeric type code that InsertVar reads back when OK
                    // inserts from rename mode.
                    grigliaNuovaVariabile.Rows[0].Cells[8].Value = (int)var.tipo;
                    // Register and real types unlock comma and unit. Analog types keep both locked
                    // but keep their current comma. Every other type is locked and its comma cell
                    // is forced to 0.
                    if (var.tipo == tipoVar.Real
                        || var.tipo == tipoVar.Register
                        || var.tipo == tipoVar.Ret_Real
                        || var.tipo == tipoVar.Ret_Register)
                    {
                        grigliaNuovaVariabile.Columns[2].ReadOnly = false;
                        grigliaNuovaVariabile.Columns[11].ReadOnly = false;
                    }
                    else if (var.tipo == tipoVar.Analog_OUT
                        || var.tipo == tipoVar.Analog_IN)
                    {
                        grigliaNuovaVariabile.Columns[2].ReadOnly = true;
                        grigliaNuovaVariabile.Columns[11].ReadOnly = true;
                    }
                    else
                    {
                        grigliaNuovaVariabile.Columns[2].ReadOnly = true;
                        grigliaNuovaVariabile.Columns[11].ReadOnly = true;

                        grigliaNuovaVariabile.Rows[0].Cells[2].Value = "0";
                    }

                    // Checks whether the address is already in use and enables or blocks OK
                    // accordingly.
                    VerificaIndirizzo();
                }
            }
        }


        /// <summary>
        /// <para> Verifica che l'indirizzo esista </para>
        /// <para> Se l'indirizzo esiste Abilita o Disabilita i pulsanti </para>
        /// <para> Utilizzata per quasi tutte le operazioni (es. Rinomina, Cambia tipo variabile)</para>
        /// </summary>
        public void VerificaIndirizzo()
        {
            // Main-grid row of a variable with this absolute address, or -1 when there is none.
            // The cast turns the signed address into an unsigned one.
            int indirizzoEsiste = VarGlo.variabili().rowOfGridFromAbsoluteAddress((uint)address);
            // With no rename requested, OK would insert a variable at this address. An address
            // already in use therefore turns the row red, locks the name, disables OK and reports
            // the clash.
            if (renamingName == "")
            {
                if (indirizzoEsiste == -1)
                {
                    grigliaNuovaVariabile.Rows[0].DefaultCellStyle.BackColor = System.Drawing.Color.White;
                    grigliaNuovaVariabile.Columns[0].ReadOnly = false;
                    buttonVarOk.Enabled = true;
                }
                else
                {
                    grigliaNuovaVariabile.Rows[0].DefaultCellStyle.BackColor = System.Drawing.Color.Red;
                    Col_Type.DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing;
                    grigliaNuovaVariabile.Columns[0].ReadOnly = true;
                    buttonVarOk.Enabled = false;
                    MessageBox.Show(address + project.vp.getString("msgbox.var.addr.already.exist"));
                }
            }
            else	//se occorre il rinomina
            {
                // A rename keeps the address, so whether it is in use is not checked; only the
                // name cell is unlocked.
                grigliaNuovaVariabile.Columns[0].ReadOnly = false;
            }
        }

        /// <summary>
        /// Avverto che non utilizzo più i dati e nascondo il form
        /// </summary>
        private void buttonVarCancel_Click(object sender, EventArgs e)
        {
            //l'evento fa cancel del dialog e il dialog riceve un hide.
            //Il form riceve il cancel dal dialog e chiama il Hide
            Hide();
        }


        /// <summary>
        /// Validates the name, then either commits and hides the dialog or shows why the name was
        /// refused. After a refusal the dialog stays open so the name can be corrected.
        /// </summary>
        private void buttonVarOk_Click(object sender, EventArgs e)
        {
            //Il nome e il commento per il rinomina
            string Nome = "";
            string Comma = "";
            string Descr = "";
            string Unit = "";

            //Validazione dati
            int riga = ValidateData();

            switch (riga)		// se il return della validate non è > 0 allora ha ritornato un valore di errore
            {
                // Name accepted. An empty renamingName inserts a new variable from the row;
                // otherwise the row's name, comma, description and unit are passed to RenamingVar.
                case VALIDATE_NEW_VAR_NAME:
                    if (renamingName == "")
                    {
                        InsertVar();
                    }
                    else
                    {
                        Nome = (string)grigliaNuovaVariabile.Rows[0].Cells[0].Value;
                        // The comma cell may hold a uint from activation or text after editing.
                        // Concatenating with an empty string turns either into text, and turns
                        // null into an empty string, where a cast would fail.
                        Comma = grigliaNuovaVariabile.Rows[0].Cells[2].Value + "";
                        Descr = (string)grigliaNuovaVariabile.Rows[0].Cells[9].Value;
                        Unit = (string)grigliaNuovaVariabile.Rows[0].Cells[11].Value;
                        RenamingVar(Nome, Comma, Descr, Unit);

                    }
                    // After an insert or a rename, both the program and the global variable data
                    // are flagged as changed.
                    project.logiche.programma.modificato = true;
                    VarGlo.DatiLogiModificati = true;
                    //l'evento fa ok del dialog e il dialog riceve un hide.
                    //Il form riceve l' ok dal dialog e chiama il Hide
                    Hide();
                    break;

                // Each refusal shows a translated message and leaves the row as typed.
                case VALIDATE_NULL_NAME:
                    MessageBox.Show(project.vp.getString("msgbox.var.valid.name"));
                    break;

                case VALIDATE_INVALID_CHAR:
                    MessageBox.Show(project.vp.getString("msgbox.var.not.valid.char"));
                    break;
                case VALIDATE_NAME_TOO_LONG:
                    MessageBox.Show(project.vp.getString("msgbox.var.name.too_long"));
                    break;
                // Any zero-or-greater result is the main-grid row of a variable already using the
                // name. The message shows that row, its type from column 7, and its number and
                // absolute address from columns 3 and 4; a clash at row 12, for example, reports
                // row 12 with that variable's type and addresses.
                default:
                    MessageBox.Show(nome + project.vp.getString("msgbox.var.name.already.exist")
                        + "\n"
                        + project.vp.getString("msgbox.var.type.is") + " " + grigliaElencoVariabili.Rows[riga].Cells[7].Value + "\n"
                        + project.vp.getString("msgbox.var.position.at.row") + " " + riga
                        + " (" + project.vp.getString("msgbox.var.position.address") + " " + grigliaElencoVariabili.Rows[riga].Cells[3].Value
                        + ", " + grigliaElencoVariabili.Rows[riga].Cells[4].Value + ")");
                    break;

            }

        }

        /// <summary>
        /// Applies the new name through VarGlo.variabili(), then the new comma, unit and
        /// description. The rename runs first, and each of the three later calls receives the new
        /// name, not the old one.
        /// </summary>
        public void RenamingVar(string newName, string newComma, string newDescr, string newUnit)
        {
            VarGlo.variabili().RinominaVariabileDellaGriglia(newName);
            VarGlo.variabili().ModificaCommaVariabileDellaGriglia(newComma, newName);
            VarGlo.variabili().ModificaUnitVariabileDellaGriglia(newUnit, newName);
            VarGlo.variabili().ModificaDescrizioneVariabileDellaGriglia(newDescr, newName);
        }

        /// <summary>
        /// Copies the row into var and converts the stored type code into a tipoVar. It then adds
        /// the variable to the main grid, then to the variable database, and finally rebuilds the
        /// input-list filter.
        /// </summary>
        public void InsertVar()
        {
            string valoreCella = "";
            uint tempNumero = 0;
            int riga = 0;
            //leggengo i dati dalla griglia copio la variabile da inserire nella lista del database
            valoreCella = grigliaNuovaVariabile.Rows[0].Cells[0].Value.ToString();
            var.nome = valoreCella;
            valoreCella = grigliaNuovaVariabile.Rows[0].Cells[9].Value.ToString();
            var.descrizione = valoreCella;
            valoreCella = grigliaNuovaVariabile.Rows[0].Cells[2].Value.ToString();
            // TryParse leaves tempNumero at 0 when the text is not an unsigned integer, so a bad
            // or empty comma becomes 0 instead of raising an error.
            uint.TryParse(valoreCella, out tempNumero);
            var.comma(tempNumero);
            valoreCella = grigliaNuovaVariabile.Rows[0].Cells[3].Value.ToString();
            uint.TryParse(valoreCella, out tempNumero);
            var.indirizzo = tempNumero;
            // SelezionaVariabileDiTipo stores the absolute address as a long (uint plus int).
            // Converting it to text and parsing it as uint reads it back whichever numeric type
            // the cell holds.
            valoreCella = grigliaNuovaVariabile.Rows[0].Cells[4].Value.ToString();
            uint.TryParse(valoreCella, out tempNumero);
            var.indirizzo_assoluto = tempNumero;
            valoreCella = grigliaNuovaVariabile.Rows[0].Cells[10].Value.ToString();
            var.noModifiable = valoreCella;
            valoreCella = grigliaNuovaVariabile.Rows[0].Cells[8].Value.ToString();
            uint.TryParse(valoreCella, out tempNumero);
            var.tipoint = tempNumero;

            // The same code means different types in the two modes: in rename mode it is the
            // position in the 17-entry list, in insert mode the position in the 8-entry list. For
            // example, code 1 gives Digital_OUT when renaming but Register when inserting. A code
            // not matched by any case leaves var.tipo as it was.
            if (modifing)
            {
                switch (var.tipoint)
                {
                    case 0:
                        var.tipo = tipoVar.Undefined;
                        break;
                    case 1:
                        var.tipo = tipoVar.Digital_OUT;
                        break;
                    case 2:
                        var.tipo = tipoVar.Analog_OUT;
                        break;
                    case 3:
                        var.tipo = tipoVar.Analog_IN;
                        break;
                    case 4:
                        var.tipo = tipoVar.Merker;
                        break;
                    case 5:
                        var.tipo = tipoVar.Register;
                        break;
                    case 6:
                        var.tipo = tipoVar.Digital_IN;
                        break;
                    case 7:
                        var.tipo = tipoVar.String;
                        break;
                    case 8:
                        var.tipo = tipoVar.Func;
                        break;
                    case 9:
                        var.tipo = tipoVar.Ret_Merker;
                        break;
                    case 10:
                        var.tipo = tipoVar.Ret_Register;
                        break;
                    case 11:
                        var.tipo = tipoVar.Alarm;
                        break;
                    case 12:
                        var.tipo = tipoVar.Real;
                        break;
                    case 13:
                        var.tipo = tipoVar.Ret_Real;
                        break;
                    case 14:
                        var.tipo = tipoVar.Program;
                        break;
                    case 15:
                        var.tipo = tipoVar.Image;
                        break;
                    case 16:
                        var.tipo = tipoVar.Ret_Func_Register;
                        break;
                }
            }
            else
            {
                switch (var.tipoint)
                {
                    case 0:
                        var.tipo = tipoVar.Merker;
                        break;
                    case 1:
                        var.tipo = tipoVar.Register;
                        break;
                    case 2:
                        var.tipo = tipoVar.String;
                        break;
                    case 3:
                        var.tipo = tipoVar.Ret_Merker;
                        break;
                    case 4:
                        var.tipo = tipoVar.Ret_Register;
                        break;
                    case 5:
                        var.tipo = tipoVar.Alarm;
                        break;
                    case 6:
                        var.tipo = tipoVar.Real;
                        break;
                    case 7:
                        var.tipo = tipoVar.Ret_Real;
                        break;

                }
            }


            // Only register and real types take the unit from the row; for other types var.unit
            // keeps whatever it already held.
            if (var.tipo == tipoVar.Register
                || var.tipo == tipoVar.Ret_Register
                || var.tipo == tipoVar.Real
                || var.tipo == tipoVar.Ret_Real)
            {
                valoreCella = grigliaNuovaVariabile.Rows[0].Cells[11].Value.ToString();
                var.unit = valoreCella;
            }

            riga = VarGlo.variabili().AggiungiVariabileAllaGriglia(var);			// mette variabile nella griglia, ritorna la riga della griglia dove l'ha inserita

            grigliaElencoVariabili.FirstDisplayedScrollingRowIndex = riga;			// scrolla la griglia sulla nuova variabile
            grigliaElencoVariabili.Refresh();										// aggiorna la griglia

            //DataBase
            VarGlo.variabili().variabiliDB.add(var);

            //InputList
            VarGlo.variabili().generatingComboBoxFiltroLabelInputList();
        }

        /// <summary>
        /// Checks the name in cell 0. It returns -1 when the name may be used; another negative
        /// VALIDATE code when the name is empty, longer than 16 characters, or contains a character
        /// other than letters, digits, underscore and the degree sign; or the main-grid row of the
        /// variable that already has this name. It also stores the name in nome for the duplicate
        /// message. Examples: Pump_1 gives -1 if unused, Pump 1 gives -4, and a 17-character name
        /// gives -5.
        /// </summary>
        public int ValidateData()
        {
            int riga = VALIDATE_NEW_VAR_NAME;
            nome = (string)grigliaNuovaVariabile.Rows[0].Cells[0].Value;
            if (nome != null)									// se esiste il nome delle variabile
            {
                if (nome != "")									// ed e' diverso da stringa vuota
                {
                    if (nome.Length > 16)
                    {
                        riga = VALIDATE_NAME_TOO_LONG;
                    }
                    else
                    {
                        // The repeat count equals the name's length and the pattern is anchored at
                        // both ends, so every character must be one of those listed.
                        Regex rgx = new Regex(@"^[a-zA-Z0-9_°]{" + nome.Length + @"}$");	// si verifica solo su stringhe di caratteri validi
                        if (rgx.IsMatch(nome))						// espressione regolare: stringa solo di lettere o cifre
                        {
                            // se il nome esiste gia'
                            riga = VarGlo.variabili().rowOfGridFromName(nome);
                            // A negative lookup result is returned unchanged. -1 equals
                            // VALIDATE_NEW_VAR_NAME, which the OK handler accepts.
                            if (!(riga < 0)) // >=0
                            {
                                // A match at the row being edited is the variable's own name, so
                                // it is accepted.
                                if (riga == numeroRigaDellaVariabile)	// ..ma e' quella che sto modificando
                                    riga = VALIDATE_NEW_VAR_NAME;			// ok
                            }
                        }
                        else
                            riga = VALIDATE_INVALID_CHAR;				// caratteri non validi
                    }
                }
                else
                    riga = VALIDATE_NULL_NAME;						// nome nullo
            }
            else
                riga = VALIDATE_NULL_NAME;							// nome nullo

            return riga;
        }

        /// <summary>
        /// Runs when the type combo box changes. It first proposes a number for the new type, then
        /// converts the insert-list position into the full type code and locks or unlocks comma and
        /// unit by that code. Each step writes a line through project.vp to debug.txt.
        /// </summary>
        private void grigliaNuovaVariabile_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox aux = (ComboBox)sender;
            int index = aux.SelectedIndex;
            int intType = 0;
            SelezionatoIndice(index);
            project.vp.WriteString("Selezionato indice" + index, "debug.txt");

            // Maps the insert-list position to the position of the same type in the 17-entry list.
            // For example, position 1 (Register) becomes 5 and position 6 (Real) becomes 12; an
            // unmapped position leaves 0.
            switch (index)
            {
                case 0://merker
                    intType = 4;
                    break;
                case 1://register
                    intType = 5;
                    break;
                case 2://string
                    intType = 7;
                    break;
                case 3://ret merker
                    intType = 9;
                    break;
                case 4://ret register
                    intType = 10;
                    break;
                case 5://alarm
                    intType = 11;
                    break;
                case 6://real
                    intType = 12;
                    break;
                case 7://ret real
                    intType = 13;
                    break;

            }

            if (intType == 8 || intType == 16)
            {
                project.vp.WriteString("  Gruppo 1 Func", "debug.txt");
                grigliaNuovaVariabile.Columns[2].ReadOnly = false;
                grigliaNuovaVariabile.Columns[11].ReadOnly = true;
                grigliaNuovaVariabile.Rows[0].Cells[11].Value = "";
            }
            else if (intType == 12 || intType == 5 || intType == 13 || intType == 10)
            {
                // Register, Real and their Ret_ forms take both a comma and a unit.
                project.vp.WriteString("  Gruppo 2 Real", "debug.txt");
                grigliaNuovaVariabile.Columns[2].ReadOnly = false;
                grigliaNuovaVariabile.Columns[11].ReadOnly = false;
            }
            else if (intType == 2 || intType == 3)
            {
                project.vp.WriteString("  Gruppo 3 Analog", "debug.txt");
                grigliaNuovaVariabile.Columns[2].ReadOnly = true;
                grigliaNuovaVariabile.Columns[11].ReadOnly = true;
                grigliaNuovaVariabile.Rows[0].Cells[11].Value = "";
            }
            else
            {
                // Remaining types, including Merker, String, Ret_Merker and Alarm, take neither.
                // The comma resets to 0 and the unit is blanked, so a comma typed while a register
                // type was selected is not saved with the new type.
                project.vp.WriteString("  Gruppo 4 Other", "debug.txt");
                //Digital e Other vengono gestiti allo stesso modo
                grigliaNuovaVariabile.Columns[2].ReadOnly = true;
                grigliaNuovaVariabile.Rows[0].Cells[2].Value = "0";
                grigliaNuovaVariabile.Columns[11].ReadOnly = true;
                grigliaNuovaVariabile.Rows[0].Cells[11].Value = "";
            }

        }

        /// <summary>
        /// Recomputes the number proposal for the type at this position only when the position has
        /// changed or ricalcola is set, and turns the returned code into a message. The type name
        /// comes from the current combo list, so index must lie within Col_Type.Items.
        /// </summary>
        private void SelezionatoIndice(int index)
        {
            string tipo = (string)Col_Type.Items[index];
            int returnError = 0;
            /* verifico se il tipo selezionato e' cambiato oppure se occorre ricalcolare
             * per passare msg di errore
             */
            if (previousIndex != index || ricalcola)
            {
                ricalcola = false;
                previousIndex = index;
                returnError = SelezionaVariabileDiTipo(tipo, (uint)index);	// genera il numero della variabile da inserire in base al tipo

                switch (returnError)	//segnalazione eventuali errori
                {
                    case 0:					//nessun errore
                        break;
                    case 1:					//memory full
                        MessageBox.Show(project.vp.getString("msgbox.var.type.full"));
                        break;
                    case 2:					//nessun tipo selzionato
                        MessageBox.Show(project.vp.getString("msgbox.var.type.not.selected"));
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Records the type position in var and in cell 8. It then proposes the lowest free number
        /// for that type among main-grid rows whose type text matches, and writes the number and
        /// its absolute address into cells 3 and 4. Returns 1 when the proposal would exceed 256,
        /// otherwise 0.
        /// </summary>
        private int SelezionaVariabileDiTipo(string tipo, uint itipo)
        {
            int blockReturn = 0;
            //Setto il tipo in grigliaNuovaVariabile e in var
            var.tipoint = itipo;
            grigliaNuovaVariabile.Rows[0].Cells[8].Value = itipo;

            List<int> lista = new List<int>();
            string strNumero = "";
            int item = -1;
            if (tipo != "Undefined")
            {
                // Collects the numbers already taken by this type from column 3 of rows whose
                // column 7 holds the same type name. Entries that do not parse as integers are
                // skipped.
                for (int index = 0; index < grigliaElencoVariabili.RowCount; index++)
                {
                    if (grigliaElencoVariabili.Rows[index].Cells[7].Value.ToString() == tipo)
                    {
                        strNumero = grigliaElencoVariabili.Rows[index].Cells[3].Value.ToString();
                        if (int.TryParse(strNumero, out item))
                        {
                            lista.Add(item);
                        }
                    }
                }
                lista.Sort();

                int valore = 0;
                int max = 0;
                uint indirizzoAssoluto = 1;

                //Primo ciclo trova il primo spazio vuoto
                int num = 1;
                // Walks the sorted numbers from 1 looking for the first gap: num is the next
                // expected number and moves to one past each taken number. For Merker with 1, 2
                // and 4 taken, the walk reaches 4 while expecting 3 and proposes 3. For
                // Ret_Register and String, a gap counts only above the floor.
                for (int index = 0; index < lista.Count; index++)
                {
                    max = lista.ToArray()[index];
                    if (num != max)
                    {
                        if (tipo == "Ret_Register")
                        {
                            if (num > MIN_RET_REGISTER)
                            {
                                valore = num;
                                break;
                            }
                        }
                        else if (tipo == "String")
                        {
                            if (num > MIN_STRING)
                            {
                                valore = num;
                                break;
                            }
                        }
                        else
                        {
                            valore = num;
                            break;
                        }
                    }
                    num = max + 1;
                }
                // No usable gap. Ret_Register and String take one past the highest taken number,
                // but never less than their floor: String with 52 and 53 taken gives 54, and with
                // none taken gives 51. Other types take the count plus one, which for taken
                // numbers 1 to n is n + 1.
                if (valore == 0)
                {
                    if (tipo == "Ret_Register")
                    {
                        valore = num < MIN_RET_REGISTER ? MIN_RET_REGISTER : num;
                    }
                    else if (tipo == "String")
                    {
                        valore = num < MIN_STRING ? MIN_STRING : num;
                    }
                    else
                        valore = lista.Count + 1;
                }

                // cella Indirizzo
                if (!(valore > 256))	// se non si ha memory full su questa variabile
                {
                    grigliaNuovaVariabile.Rows[0].Cells[3].Value = valore;
                    // The absolute address is the type's base plus the number minus one. For
                    // Register in insert mode (position 1, base 0x5000), number 3 gives 0x5002.
                    // Adding a uint and an int yields a long, so the stored value is a long.
                    indirizzoAssoluto = AbsoluteAddresses[itipo];
                    grigliaNuovaVariabile.Rows[0].Cells[4].Value = indirizzoAssoluto + (valore - 1);
                }
                else
                    blockReturn = 1;    // memory full			
            }
            else
            {
                // Undefined has no numbering, so number and absolute address are both set to 0 and
                // no error is reported.
                grigliaNuovaVariabile.Rows[0].Cells[3].Value = 0;
                grigliaNuovaVariabile.Rows[0].Cells[4].Value = 0;
                blockReturn = 0;    // Type Undefined
            }

            return blockReturn;
        }

        /// <summary>
        /// The editing control is a ComboBox only for the type column; for text columns the cast
        /// gives null. The handler is attached only when the current column is Col_Type, so that
        /// null is not used here.
        /// </summary>
        private void grigliaNuovaVariabile_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Casting del controllo.
            cmbprocess = e.Control as ComboBox;
            if (grigliaNuovaVariabile.Columns[grigliaNuovaVariabile.CurrentCell.ColumnIndex].Name.Equals("Col_Type"))
                cmbprocess.SelectedIndexChanged += grigliaNuovaVariabile_SelectedIndexChanged;

        }

        /// <summary>
        /// Rebuilds the project's name list for one type code from the main grid. It collects the
        /// names in column 0 of rows whose column 8 holds that code, empties the current list for
        /// the code and puts the new list in its place. Codes 0, 8 and anything above 16 match no
        /// case and change nothing. The column 8 value is unboxed as uint, so the cell must hold a
        /// uint.
        /// </summary>
        private void AggiornaLista(uint tipoint)
        {
            List<string> l_temp = new List<string>();
            List<string> l = new List<string>();
            for (int i = 0; i < grigliaElencoVariabili.RowCount; i++)
            {
                if ((uint)grigliaElencoVariabili.Rows[i].Cells[8].Value == tipoint)
                    l_temp.Add(grigliaElencoVariabili.Rows[i].Cells[0].Value.ToString());
            }
            // Clear runs on the old list object before the field is replaced, so any other holder
            // of that object also sees it emptied.
            switch (tipoint)
            {
                case 1:
                    project.vp.al_Digital_OUT.Clear();
                    project.vp.al_Digital_OUT = l_temp;
                    break;
                case 2:
                    project.vp.al_Analog_OUT.Clear();
                    project.vp.al_Analog_OUT = l_temp;
                    break;
                case 3:
                    project.vp.al_Analog_IN.Clear();
                    project.vp.al_Analog_IN = l_temp;
                    break;
                case 4:
                    project.vp.al_Merker.Clear();
                    project.vp.al_Merker = l_temp;
                    break;
                case 5:
                    project.vp.al_Register.Clear();
                    project.vp.al_Register = l_temp;
                    break;
                case 6:
                    project.vp.al_Digital_IN.Clear();
                    project.vp.al_Digital_IN = l_temp;
                    break;
                case 7:
                    project.vp.al_String.Clear();
                    project.vp.al_String = l_temp;
                    break;
                case 9:
                    project.vp.al_Ret_Merker.Clear();
                    project.vp.al_Ret_Merker = l_temp;
                    break;
                case 10:
                    project.vp.al_Ret_Register.Clear();
                    project.vp.al_Ret_Register = l_temp;
                    break;
                case 11:
                    project.vp.al_Alarm.Clear();
                    project.vp.al_Alarm = l_temp;
                    break;
                case 12:
                    project.vp.al_Real.Clear();
                    project.vp.al_Real = l_temp;
                    break;
                case 13:
                    project.vp.al_Ret_Real.Clear();
                    project.vp.al_Ret_Real = l_temp;
                    break;
                case 14:
                    project.vp.al_Program.Clear();
                    project.vp.al_Program = l_temp;
                    break;
                case 15:
                    project.vp.al_Image.Clear();
                    project.vp.al_Image = l_temp;
                    break;
                case 16:
                    project.vp.al_Ret_Func.Clear();
                    project.vp.al_Ret_Func = l_temp;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Only the comma column (index 2) is tracked. Its value is saved as text, whether it holds
        /// a uint from activation or a string from an earlier edit.
        /// </summary>
        private void grigliaNuovaVariabile_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (e.ColumnIndex == 2)
            {
                prevComma = grigliaNuovaVariabile.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString();
            }
        }

        /// <summary>
        /// After a comma edit, text that is not an unsigned integer, such as -1, 2.5 or letters, is
        /// replaced by the value saved when the edit began. Other columns are left as typed.
        /// </summary>
        private void grigliaNuovaVariabile_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            string Comma = "0";
            uint val = 0;

            switch (e.ColumnIndex)
            {
                case 2:							// comma
                    Comma = grigliaNuovaVariabile.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString();
                    if (!uint.TryParse(Comma, out val))
                    {
                        grigliaNuovaVariabile.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = prevComma;
                    }
                    break;

                default:
                    break;
            }
        }

        private void grigliaNuovaVariabile_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void grigliaNuovaVariabile_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {

        }

        private void grigliaNuovaVariabile_KeyDown(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is released here; the base call then disposes the form
            // and its controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Codice generato da Progettazione Windows Form

        /// <summary>
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormNewVar));
            this.grigliaNuovaVariabile = new System.Windows.Forms.DataGridView();
            this.buttonVarOk = new System.Windows.Forms.Button();
            this.buttonVarCancel = new System.Windows.Forms.Button();
            this.Col_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_Value = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_Comma = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_Address = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_Absolute = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_Written = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_Used = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_Type = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Col_TypeInt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_Description = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_NoModifiable = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_Unit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.grigliaNuovaVariabile)).BeginInit();
            this.SuspendLayout();
            // 
            // grigliaNuovaVariabile
            // 
            this.grigliaNuovaVariabile.AllowUserToAddRows = false;
            this.grigliaNuovaVariabile.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grigliaNuovaVariabile.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grigliaNuovaVariabile.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Col_Name,
            this.Col_Value,
            this.Col_Comma,
            this.Col_Address,
            this.Col_Absolute,
            this.Col_Written,
            this.Col_Used,
            this.Col_Type,
            this.Col_TypeInt,
            this.Col_Description,
            this.Col_NoModifiable,
            this.Col_Unit});
            this.grigliaNuovaVariabile.Location = new System.Drawing.Point(0, 0);
            this.grigliaNuovaVariabile.Name = "grigliaNuovaVariabile";
            this.grigliaNuovaVariabile.Size = new System.Drawing.Size(753, 91);
            this.grigliaNuovaVariabile.TabIndex = 30;
            this.grigliaNuovaVariabile.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.grigliaNuovaVariabile_CellBeginEdit);
            this.grigliaNuovaVariabile.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.grigliaNuovaVariabile_CellEndEdit);
            this.grigliaNuovaVariabile.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.grigliaNuovaVariabile_EditingControlShowing);
            this.grigliaNuovaVariabile.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grigliaNuovaVariabile_KeyDown);
            this.grigliaNuovaVariabile.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.grigliaNuovaVariabile_KeyPress);
            this.grigliaNuovaVariabile.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.grigliaNuovaVariabile_PreviewKeyDown);
            // 
            // buttonVarOk
            // 
            this.buttonVarOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonVarOk.Location = new System.Drawing.Point(530, 97);
            this.buttonVarOk.Name = "buttonVarOk";
            this.buttonVarOk.Size = new System.Drawing.Size(85, 33);
            this.buttonVarOk.TabIndex = 31;
            this.buttonVarOk.Text = "OK";
            this.buttonVarOk.UseVisualStyleBackColor = true;
            this.buttonVarOk.Click += new System.EventHandler(this.buttonVarOk_Click);
            // 
            // buttonVarCancel
            // 
            this.buttonVarCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonVarCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonVarCancel.Location = new System.Drawing.Point(630, 100);
            this.buttonVarCancel.Name = "buttonVarCancel";
            this.buttonVarCancel.Size = new System.Drawing.Size(89, 31);
            this.buttonVarCancel.TabIndex = 32;
            this.buttonVarCancel.Text = "Cancel";
            this.buttonVarCancel.UseVisualStyleBackColor = true;
            this.buttonVarCancel.Click += new System.EventHandler(this.buttonVarCancel_Click);
            // 
            // Col_Name
            // 
            this.Col_Name.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Col_Name.HeaderText = "Name";
            this.Col_Name.MinimumWidth = 70;
            this.Col_Name.Name = "Col_Name";
            this.Col_Name.Width = 200;
            // 
            // Col_Value
            // 
            this.Col_Value.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.Col_Value.HeaderText = "Value";
            this.Col_Value.Name = "Col_Value";
            this.Col_Value.Visible = false;
            this.Col_Value.Width = 59;
            // 
            // Col_Comma
            // 
            this.Col_Comma.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.Col_Comma.HeaderText = "Comma";
            this.Col_Comma.Name = "Col_Comma";
            this.Col_Comma.Width = 67;
            // 
            // Col_Address
            // 
            this.Col_Address.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.Col_Address.HeaderText = "Address";
            this.Col_Address.Name = "Col_Address";
            this.Col_Address.Visible = false;
            this.Col_Address.Width = 70;
            // 
            // Col_Absolute
            // 
            this.Col_Absolute.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.Col_Absolute.HeaderText = "Absolute";
            this.Col_Absolute.Name = "Col_Absolute";
            this.Col_Absolute.Visible = false;
            this.Col_Absolute.Width = 73;
            // 
            // Col_Written
            // 
            this.Col_Written.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.Col_Written.HeaderText = "Written";
            this.Col_Written.Name = "Col_Written";
            this.Col_Written.Visible = false;
            this.Col_Written.Width = 66;
            // 
            // Col_Used
            // 
            this.Col_Used.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.Col_Used.HeaderText = "Used";
            this.Col_Used.Name = "Col_Used";
            this.Col_Used.Visible = false;
            this.Col_Used.Width = 57;
            // 
            // Col_Type
            // 
            this.Col_Type.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col_Type.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
            this.Col_Type.HeaderText = "Type";
            this.Col_Type.Name = "Col_Type";
            this.Col_Type.ReadOnly = true;
            this.Col_Type.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Col_Type.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Col_Type.Width = 56;
            // 
            // Col_TypeInt
            // 
            this.Col_TypeInt.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.Col_TypeInt.HeaderText = "TypeInt";
            this.Col_TypeInt.Name = "Col_TypeInt";
            this.Col_TypeInt.Visible = false;
            this.Col_TypeInt.Width = 68;
            // 
            // Col_Description
            // 
            this.Col_Description.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col_Description.HeaderText = "Description";
            this.Col_Description.MinimumWidth = 300;
            this.Col_Description.Name = "Col_Description";
            this.Col_Description.Width = 300;
            // 
            // Col_NoModifiable
            // 
            this.Col_NoModifiable.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.Col_NoModifiable.HeaderText = "NoModifiable";
            this.Col_NoModifiable.Name = "Col_NoModifiable";
            this.Col_NoModifiable.Visible = false;
            this.Col_NoModifiable.Width = 94;
            // 
            // Col_Unit
            // 
            this.Col_Unit.HeaderText = "Unit";
            this.Col_Unit.Name = "Col_Unit";
            this.Col_Unit.Width = 80;
            // 
            // FormNewVar
            // 
            this.AcceptButton = this.buttonVarOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonVarCancel;
            this.ClientSize = new System.Drawing.Size(754, 136);
            this.ControlBox = false;
            this.Controls.Add(this.buttonVarCancel);
            this.Controls.Add(this.buttonVarOk);
            this.Controls.Add(this.grigliaNuovaVariabile);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormNewVar";
            this.Text = "Add New Var";
            this.TopMost = true;
            this.Activated += new System.EventHandler(this.FormNewVar_Activated);
            ((System.ComponentModel.ISupportInitialize)(this.grigliaNuovaVariabile)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
