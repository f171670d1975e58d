/*
 * Drives a one-row dialog that either adds a new logic variable or edits the name, comma, unit and
 * description of an existing one, choosing the next free address for the selected type. connect
 * must run before the form is activated, since translation, activation, type selection and
 * validation all go through the stored DataSet and project. When activated while
 * project.vp.ShowNewVarRequest is set, the form reads the public fields set by the caller, chooses
 * insert mode (seven types) or edit mode (nineteen types), and rebuilds row 0 of the grid.
 * Choosing a type runs SelezionaVariabileDiTipo, which scans the DataSet for addresses already
 * used by that type and writes the first free slot and its absolute address into the row. OK and
 * Insert both go through ValidateData and then InsertVar or RenamingVar, which pass the result to
 * VarGlo; Insert keeps the dialog open, turns it green for a moment and resets the row for the
 * next entry.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.Collections.Generic;

namespace Cfg_x850
{
    internal partial class FormNewVar : Form
    {
        // Costanti di validazione
        const int VALIDATE_NEW_VAR_NAME = -1;
        /// <summary>
        /// All validation codes are negative because ValidateData returns a non-negative DataSet
        /// row index when the name already belongs to another variable; VALIDATE_NEW_VAR_NAME (-1)
        /// is the one code that means the name was accepted.
        /// </summary>
        const int VALIDATE_CHANGE_COMMA = -2;
        const int VALIDATE_NULL_NAME = -3;
        const int VALIDATE_INVALID_CHAR = -4;
        const int VALIDATE_NAME_TOO_LONG = -5;
        const int VALIDATE_INVALID_UNUSED_NAME = -6;
        /// <summary>
        /// Returned when SelezionaVariabileDiTipo finds no free slot at or below 256 for the
        /// selected type.
        /// </summary>
        const int VALIDATE_ARRAY_FULL = -7;
        /// Minimo indirizzo di partenza dei registri di ritorno
        const int MIN_RET_REGISTER = 21;
        /// Minimo indirizzo di partenza delle stringhe
        const int MIN_STRING = 51;
        // Other constansts
        const bool HIDE_AFTER_ACTION = true;
        /// <summary>
        /// Values for the hide argument of EventClick_OK_Insert: HIDE_AFTER_ACTION closes the
        /// dialog after a successful save, and REQUEST_NEW_ACTION keeps it open for another entry.
        /// </summary>
        const bool REQUEST_NEW_ACTION = false;
        /// <summary>
        /// Values for NewVarRequest: NEW_ROW adds row 0 to an empty grid, and USE_ROW rewrites the
        /// cells of the row that is already there.
        /// </summary>
        const bool NEW_ROW = true;
        const bool USE_ROW = false;

        /// <summary>
        /// Set by the caller before activation; a numeric value above 1000 is taken as the absolute
        /// address of an existing variable and switches the form to edit mode, and anything else
        /// means insert mode.
        /// </summary>
        public string text = "";
        /// <summary>
        /// -1 marks insert mode; otherwise this holds the absolute address parsed from text.
        /// SelezionaVariabileDiTipo declares a local list with the same name, which hides this
        /// field inside that method.
        /// </summary>
        public int address = -1;
        /// <summary>
        /// Name of the selected type, looked up by its position in Col_Type.Items; NewVarRequest
        /// falls back to the first entry when the name is not in the current list.
        /// </summary>
        public string type = "";
        /// <summary>
        /// A non-empty value makes a successful save rename row numeroRigaDellaVariabile through
        /// RenamingVar instead of adding a variable, and makes VerificaIndirizzo skip its
        /// duplicate-address check.
        /// </summary>
        public string renamingName = "";
        public string descrizione = "";
        /// <summary>
        /// Last name read by ValidateData; the duplicate-name message in EventClick_OK_Insert
        /// reuses it.
        /// </summary>
        private string nome = "";
        /// <summary>
        /// Text form of the comma supplied by the caller. Each activation parses it into comma_i,
        /// and any value that is not an unsigned integer becomes 0.
        /// </summary>
        public string comma_s = "0";
        public uint comma_i = 0;
        public string unit = "";
        /// <summary>
        /// DataSet row of the variable being renamed. ValidateData accepts a name found at this
        /// row, so a variable can keep its own name, and RenamingVar writes to this row.
        /// </summary>
        public int numeroRigaDellaVariabile = -1;
        /// <summary>
        /// Working variable. In edit mode it is fetched or built from the address, NewVarRequest
        /// replaces it with a fresh one, and InsertVar fills it from the grid.
        /// SelezionaVariabileDiTipo also writes its tipoint.
        /// </summary>
        Variabile var = new Variabile(); // prepara una variaible per l'utilizzo

        private DataSet dataSetVars;
        private GetLogicPrjManager project;
        /// <summary>
        /// Base absolute address for each type, indexed by that type's position in Col_Type.Items.
        /// Each activation rebuilds both together, so they must keep the same length and order.
        /// </summary>
        private uint[] AbsoluteAddresses;

        ComboBox cmbprocess = null;
        /// <summary>
        /// Comma cell value captured when editing starts; CellEndEdit restores it when the new text
        /// is not an unsigned integer.
        /// </summary>
        string prevComma = "0";
        /// <summary>
        /// True in edit mode. It selects InsertVar's branch that reads a type code from cell 7,
        /// instead of the branch that maps the list position held in var.tipoint.
        /// </summary>
        private bool modifing = false;
        /// <summary>
        /// Set once the KeyPress filter has been attached to the name editor, so later edits do not
        /// subscribe it again; nothing in this class clears it.
        /// </summary>
        private bool oneStep = false;

        public FormNewVar()
        {
            // Inizializzo il layout
            InitializeComponent();
            // timerInsertion_Tick restores this same colour after the green confirmation flash.
            this.BackColor = ColorTranslator.FromHtml("#D6E2F2");
            // Inizialmente le colonne sono tutte readonly
            for (int s = 0; s < grigliaNuovaVariabile.ColumnCount; s++)
                grigliaNuovaVariabile.Columns[s].ReadOnly = true;
        }
        /// <summary>
        /// Must be called before the form is activated: TranslateComponents, activation, validation
        /// and type selection all dereference project or dataSetVars.
        /// </summary>
        public void connect(DataSet dsVG, GetLogicPrjManager prj)
        {
            dataSetVars = dsVG;
            project = prj;
            TranslateComponents();
        }
        // ----------------------------------------------------------------
        // Translation gui
        // ----------------------------------------------------------------
        public void TranslateComponents()
        {
            // Column headers, button captions and the title are looked up by key in the project's
            // string table; Col_Unit keeps its designer header.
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
            buttonVarInsert.Text = project.vp.getString("logUC.dialog.insert");
            Text= project.vp.getString("logUC.dialog.title.var");
        }


        /// <summary>
        /// Activated fires each time the form regains focus, so the request flag is consumed first.
        /// The row is rebuilt only once per request, and later activations leave the current edit
        /// alone.
        /// </summary>
        private void FormNewVar_Activated(object sender, EventArgs e)
        {
            if (project.vp.ShowNewVarRequest)
            {
                project.vp.ShowNewVarRequest = false;
                grigliaNuovaVariabile.Rows.Clear();
                grigliaNuovaVariabile.Refresh();
                address = -1;
                int result;
                // Only a parsed value above 1000 counts as an address; empty, non-numeric or
                // smaller text leaves address at -1 and selects insert mode.
                if (text != "")
                {
                    if (int.TryParse(text, out result))
                    {
                        if (result > 1000)
                            address = result;
                    }
                }

                // Negative or non-numeric comma text gives a comma of 0.
                if (!uint.TryParse(comma_s, out comma_i))
                    comma_i = 0;

                if (address < 0)
                {
                    // Vuol dire che non c'è :::: Modalità Inserimento
                    buttonVarInsert.Enabled = true;
                    modifing = false;

                    // Prepara l'elenco delle combobox
                    Col_Type.Items.Clear();
                    // Insert mode offers only these seven types. Their positions 0 to 6 are what
                    // var.tipoint holds until InsertVar maps them to full type codes.
                    Col_Type.Items.AddRange(new[] { 
                        "Marker",
                        "Register",
                        "String",
                        "Ret_Marker",
                        "Ret_Register",
                        "Real",
                        "Ret_Real"
                    });
                    // Prepara i Limiti di indirizzo
                    AbsoluteAddresses = new uint[] {
                        16384, // Markers
                        20480, // Registres
                        28672,
                        36864,
                        40960,
                        49152,
                        53248
                    };
                    // The type combo stays visible and editable here. Comma starts locked until
                    // NewVarRequest applies the rule for the chosen type.
                    Col_Type.DisplayStyle = DataGridViewComboBoxDisplayStyle.ComboBox;
                    // Column indexes follow the designer order: 0 name, 2 address, 3 absolute, 4
                    // comma, 5 unit, 6 type, 7 type code, 10 description, 11 no-modifiable.
                    grigliaNuovaVariabile.Columns[4].ReadOnly = true; // Comma
                    grigliaNuovaVariabile.Columns[6].ReadOnly = false; // Type
                    grigliaNuovaVariabile.Columns[0].ReadOnly = false; // Nome
                    grigliaNuovaVariabile.Columns[10].ReadOnly = false; // Descrizione
                    // The grid was just cleared, so a new row is added. NewVarRequest then selects
                    // the type named in type and computes its first free address.
                    NewVarRequest(NEW_ROW);
                }
                else
                {
                    // Vuol dire che c'è :::: Modalità Modifica
                    buttonVarInsert.Enabled = false;
                    modifing = true;

                    // Prepara l'elenco delle combobox
                    Col_Type.Items.Clear();
                    // Edit mode lists all 19 types so any existing variable can be shown; the type
                    // column is locked below, so the type cannot be changed in this mode.
                    Col_Type.Items.AddRange(new[] { 
                        "Undefined",
                        "Digital_OUT",
                        "Analog_OUT",
                        "Analog_IN",
                        "Marker",
                        "Register",
                        "Digital_IN",
                        "String",
                        "Func",
                        "Ret_Marker",
                        "Ret_Register",
                        "Alarm",
                        "Real",
                        "Ret_Real",
                        "Program",
                        "Image",
                        "Ret_Func_Register",
                        "Func_2",
                        "Ret_Func_Register_2"
                    });
                    // Prepara i Limiti di indirizzo
                    AbsoluteAddresses = new uint[] {
                        0, // Undefined
                        4096, // Digital_OUT
                        4096, // Analog_OUT
                        12288, // Analog_IN
                        16384, // Markers
                        20480, // Registres
                        24576, // Digital_IN
                        28672,
                        32768, // Func
                        36864,
                        40960,
                        45056, // Alarm
                        49152,
                        53248,
                        57344,
                        61440,
                        5120,
                        33792, // Func_2
                        17408 // Ret_Func_Register_2
                    };
                    // The cell is drawn without a drop-down arrow and the column is read-only, so
                    // the type appears as plain text.
                    Col_Type.DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing;
                    grigliaNuovaVariabile.Columns[6].ReadOnly = true; // Type
                    grigliaNuovaVariabile.Columns[10].ReadOnly = false; // Descrizione

                    // Nome e comma non si possono modificare se il tipo è diverso da real/Register
                    var = VarGlo.variabiliDB.get((uint)address);
                    // When the address is not in the variable store, a variable is derived from
                    // the address alone so the row can still show its relative address and type.
                    if (var == null)
                    {
                        var = VarGlo.variabili().creaVariabileDaIndirizzo((uint)address);
                        var.noModifiable = "";
                    }
                    // Row 0 takes renamingName as its name, plus comma_i, unit and the stored
                    // description. The type cell gets a placeholder that the combo-item assignment
                    // below replaces.
                    grigliaNuovaVariabile.Rows.Add(
                        renamingName,
                        "",     // Value
                        var.indirizzo,
                        var.indirizzo_assoluto,
                        comma_i,
                        unit,
                        "0",
                        "",     // TypeInt
                        "",     // Written
                        "",     // Used
                        var.descrizione,
                        var.noModifiable
                        );
                    // The combo cell needs one of its items as its value, so the type name is
                    // looked up by its position in the list, which equals the type code except
                    // for the last three entries.
                    int tipoIndex = (int)var.tipo;
                    if (var.tipo == tipoVar.Ret_Func_Register)
                        tipoIndex = 16;
                    else if (var.tipo == tipoVar.Func_2)
                        tipoIndex = 17;
                    else if (var.tipo == tipoVar.Ret_Func_Register_2)
                        tipoIndex = 18;
                    grigliaNuovaVariabile.Rows[0].Cells[6].Value = ((DataGridViewComboBoxCell)this.grigliaNuovaVariabile.Rows[0].Cells[6]).Items[tipoIndex];
                    // Cell 7 holds the enum code itself, not the list position used for cell 6.
                    grigliaNuovaVariabile.Rows[0].Cells[7].Value = (int)var.tipo;

                    // Only the numeric types (Register, Real and their Ret_ forms) can change
                    // comma and unit. Analog types lock both, and every other type locks both and
                    // also resets the comma to 0.
                    if (var.tipo == tipoVar.Real || var.tipo == tipoVar.Register ||
                        var.tipo == tipoVar.Ret_Real || var.tipo == tipoVar.Ret_Register)
                    {
                        grigliaNuovaVariabile.Columns[4].ReadOnly = false; // Comma
                        grigliaNuovaVariabile.Columns[5].ReadOnly = false; // Unit
                    }
                    else if (var.tipo == tipoVar.Analog_OUT || var.tipo == tipoVar.Analog_IN)
                    {
                        grigliaNuovaVariabile.Columns[4].ReadOnly = true;  // Comma
                        grigliaNuovaVariabile.Columns[5].ReadOnly = true;  // Unit
                    }
                    else
                    {
                        grigliaNuovaVariabile.Columns[4].ReadOnly = true;  // Comma
                        grigliaNuovaVariabile.Rows[0].Cells[4].Value = "0";
                        grigliaNuovaVariabile.Columns[5].ReadOnly = true;  // Unit
                    }
                    // Called once the row exists, because VerificaIndirizzo colours row 0, toggles
                    // the name column and enables or disables OK.
                    VerificaIndirizzo();
                }
                ((DataGridViewTextBoxCell)grigliaNuovaVariabile.Rows[0].Cells[0]).MaxInputLength = 16;
            }
        }
        /// <summary>
        /// Looks up the absolute address among the DataSet rows. With no rename pending, a taken
        /// address turns the row red, locks the name, disables OK and shows the address in a
        /// message; a free address restores white, an editable name and an enabled OK. With
        /// renamingName set, it only unlocks the name column.
        /// </summary>
        public void VerificaIndirizzo()
        {
            int row = VarGlo.variabili().rowOfDataSetFromAbsoluteAddress((uint)address);
            if (renamingName == "")
            {
                if (row == -1)
                {
                    grigliaNuovaVariabile.Rows[0].DefaultCellStyle.BackColor = Color.White;
                    grigliaNuovaVariabile.Columns[0].ReadOnly = false;
                    buttonVarOk.Enabled = true;
                }
                else
                {
                    grigliaNuovaVariabile.Rows[0].DefaultCellStyle.BackColor = Color.Red;
                    Col_Type.DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing;
                    grigliaNuovaVariabile.Columns[0].ReadOnly = true;
                    buttonVarOk.Enabled = false;
                    MessageBox.Show(address + project.vp.getString("msgbox.var.addr.already.exist"));
                }
            }
            else
            {
                grigliaNuovaVariabile.Columns[0].ReadOnly = false;
            }
        }
        /// <summary>
        /// Hides rather than closes, so the form instance and its state stay alive.
        /// </summary>
        private void buttonVarCancel_Click(object sender, EventArgs e)
        {
            Hide();
        }
        /// <summary>
        /// Insert saves and keeps the dialog open for the next variable.
        /// </summary>
        private void buttonVarInsert_Click(object sender, EventArgs e)
        {
            EventClick_OK_Insert(REQUEST_NEW_ACTION);
        }
        /// <summary>
        /// OK saves and hides the dialog when validation passes.
        /// </summary>
        private void buttonVarOk_Click(object sender, EventArgs e)
        {
            EventClick_OK_Insert(HIDE_AFTER_ACTION);
        }
        

        /// <summary>
        /// Prepares row 0 for a new variable. It uses a fresh Variabile with address 0 and the type
        /// named in type (or the first list entry), locks comma and unit unless the type is
        /// numeric, and then calls SelezionatoIndice to fill in the first free address.
        /// </summary>
        public void NewVarRequest(bool insertNewRow)
        {
            var = new Variabile();
            var.indirizzo = 0;
            var.indirizzo_assoluto = 0;
            var.noModifiable = "";
            // For example, "Real" in the insert list gives aus 5, while an empty name or an
            // edit-only name such as "Func" gives -1, which falls back to 0 (Marker).
            int aus = Col_Type.Items.IndexOf(type);
            if (aus == -1)
            {
                aus = 0;
                type = Col_Type.Items[aus].ToString();
            }
            if (insertNewRow)
            {
                // Cell 7 starts as the list position, not a type code; SelezionaVariabileDiTipo
                // then writes the same value again.
                grigliaNuovaVariabile.Rows.Add(
                    "",
                    "",     // Value
                    var.indirizzo,
                    var.indirizzo_assoluto,
                    comma_i,
                    "",
                    aus.ToString(), // Type
                    aus,    // TypeInt
                    "",     // Written
                    "",     // Used
                    "",
                    var.noModifiable
                    );
                grigliaNuovaVariabile.Rows[0].Cells[6].Value = ((DataGridViewComboBoxCell)this.grigliaNuovaVariabile.Rows[0].Cells[6]).Items[aus];
            }
            else
            {
                // When the row is reused, the name, comma and unit cells keep their previous
                // contents, while the description, address and flag cells are reset.
                grigliaNuovaVariabile.Rows[0].Cells[1].Value = "";
                grigliaNuovaVariabile.Rows[0].Cells[2].Value = var.indirizzo;
                grigliaNuovaVariabile.Rows[0].Cells[3].Value = var.indirizzo_assoluto;
                grigliaNuovaVariabile.Rows[0].Cells[6].Value = ((DataGridViewComboBoxCell)this.grigliaNuovaVariabile.Rows[0].Cells[6]).Items[aus];
                grigliaNuovaVariabile.Rows[0].Cells[7].Value = aus;
                grigliaNuovaVariabile.Rows[0].Cells[8].Value = "";
                grigliaNuovaVariabile.Rows[0].Cells[9].Value = "";
                grigliaNuovaVariabile.Rows[0].Cells[10].Value = "";
                grigliaNuovaVariabile.Rows[0].Cells[11].Value = var.noModifiable;
            }
            if (type == "Register" || type == "Ret_Register" || type == "Real" || type == "Ret_Real")
            {    
                grigliaNuovaVariabile.Columns[4].ReadOnly = false;  // Comma
                grigliaNuovaVariabile.Columns[5].ReadOnly = false;  // Unit
            }
            else
            {    
                grigliaNuovaVariabile.Columns[4].ReadOnly = true;   // Comma
                grigliaNuovaVariabile.Columns[5].ReadOnly = true;   // Unit
            }
            // Runs last so the address cells reflect the current DataSet, including a variable
            // that InsertVar has just added.
            SelezionatoIndice(aus);
         }
        /// <summary>
        /// Shared by OK and Insert; the hide argument only decides what happens after a successful
        /// save. Failure codes show a localized message and leave the row for correction, and a
        /// non-negative code is the DataSet row of a clashing name.
        /// </summary>
        public void EventClick_OK_Insert(bool hide)
        {
            string n = "";
            string c = "";
            string d = "";
            string u = "";

            int retVal = ValidateData();
            switch (retVal)
            {
                case VALIDATE_NEW_VAR_NAME:
                    // An empty renamingName sends the row to InsertVar; otherwise the four edited
                    // cells go to RenamingVar. Cell 4 is joined to an empty string rather than
                    // cast, because the comma cell can hold a uint from Rows.Add instead of a
                    // string.
                    if (renamingName == "")
                        InsertVar();
                    else
                    {
                        n = (string)grigliaNuovaVariabile.Rows[0].Cells[0].Value;
                        c = "" + grigliaNuovaVariabile.Rows[0].Cells[4].Value;
                        d = (string)grigliaNuovaVariabile.Rows[0].Cells[10].Value;
                        u = (string)grigliaNuovaVariabile.Rows[0].Cells[5].Value;
                        RenamingVar(n,c,d,u);
                    }
                    // Both flags are raised on either path, so the project counts as changed after
                    // a rename as well as after an insert.
                    project.logiche.programma.modificato = true;
                    VarGlo.DatiLogiModificati = true;
                    if (hide)
                        Hide();
                    else
                    {
                        // The title is built from the name and type cells before NewVarRequest
                        // rewrites the row. The 1000 ms timer later restores both the title and
                        // the background colour.
                        Text = project.vp.getString("logUC.dialog.title.var")+
                            " - " +
                            project.vp.getString("msgbox.var.inserted") + 
                            " " +
                            (string)grigliaNuovaVariabile.Rows[0].Cells[0].Value +
                            " (" +
                            (string)grigliaNuovaVariabile.Rows[0].Cells[6].Value +
                            ")";
                        BackColor = ColorTranslator.FromHtml("#C0FFC0");
                        timerInsertion.Enabled = HIDE_AFTER_ACTION;
                        timerInsertion.Start();
                        NewVarRequest(USE_ROW);
                    }
                    break;

                case VALIDATE_NULL_NAME:
                    MessageBox.Show(project.vp.getString("msgbox.var.valid.name"));
                    break;

                case VALIDATE_INVALID_CHAR:
                    MessageBox.Show(project.vp.getString("msgbox.var.not.valid.char"));
                    break;

                case VALIDATE_NAME_TOO_LONG:
                    MessageBox.Show(project.vp.getString("msgbox.var.name.too_long"));
                    break;

                case VALIDATE_INVALID_UNUSED_NAME:
                    MessageBox.Show(project.vp.getString("msgbox.var.invalid.unusedname"));
                    break;

                case VALIDATE_ARRAY_FULL:
                    MessageBox.Show(project.vp.getString("msgbox.var.type.full"));
                    break;

                // Any non-negative result is the row of the variable that already uses the name.
                // The message shows that row's type (column 6) and both addresses (columns 2 and
                // 3) from the DataSet.
                default:
                    MessageBox.Show(nome +
                                     project.vp.getString("msgbox.var.name.already.exist") +
                                       "\n" +
                                     project.vp.getString("msgbox.var.type.is") +
                                       " " +
                                       dataSetVars.Tables[0].Rows[retVal][6].ToString() +
                                       "\n" +
                                     project.vp.getString("msgbox.var.position.at.row") +
                                       " " +
                                       retVal +
                                       " (" +
                                     project.vp.getString("msgbox.var.address") +
                                       " " +
                                       dataSetVars.Tables[0].Rows[retVal][2].ToString() +
                                       ", " +
                                       dataSetVars.Tables[0].Rows[retVal][3].ToString() +
                                       ")"
                                     );
                    break;
            }
        }
        /// <summary>
        /// Applies the name, comma, unit and description to grid row numeroRigaDellaVariabile
        /// through VarGlo. The rename runs first, and each later call receives the new name
        /// together with the row.
        /// </summary>
        public void RenamingVar(string newName, string newComma, string newDescr, string newUnit)
        {
            VarGlo.variabili().RinominaVariabileDellaGriglia(newName, numeroRigaDellaVariabile);
            VarGlo.variabili().ModificaCommaVariabileDellaGriglia(newComma, newName, numeroRigaDellaVariabile);
            VarGlo.variabili().ModificaUnitVariabileDellaGriglia(newUnit, newName, numeroRigaDellaVariabile);
            VarGlo.variabili().ModificaDescrizioneVariabileDellaGriglia(newDescr, newName, numeroRigaDellaVariabile);
        }
        /// <summary>
        /// Copies row 0 into var and passes it to VarGlo. Name and description are converted with
        /// ToString, so those cells must not be null. Numeric cells that fail to parse become 0,
        /// because uint.TryParse writes 0 on failure.
        /// </summary>
        public void InsertVar()
        {
            string value = "";
            uint res_i = 0;
            int result = 0;
            uint itipo = 0;

            // Riempie il var corrente dai campi ricevuti
            value = grigliaNuovaVariabile.Rows[0].Cells[0].Value.ToString();
            var.nome = value;
            value = grigliaNuovaVariabile.Rows[0].Cells[10].Value.ToString();
            var.descrizione = value;

            // Comma
            value = grigliaNuovaVariabile.Rows[0].Cells[4].Value.ToString();
            uint.TryParse(value, out res_i);
            var.comma(res_i);

            // Indirizzo - Indirizzo Assoluto
            value = grigliaNuovaVariabile.Rows[0].Cells[2].Value.ToString();
            uint.TryParse(value, out res_i);
            var.indirizzo = res_i;
            value = grigliaNuovaVariabile.Rows[0].Cells[3].Value.ToString();
            uint.TryParse(value, out res_i);
            var.indirizzo_assoluto = res_i;

            // Non modificabile
            value = grigliaNuovaVariabile.Rows[0].Cells[11].Value.ToString();
            var.noModifiable = value;

            // Tipo intero
            value = grigliaNuovaVariabile.Rows[0].Cells[7].Value.ToString();
            uint.TryParse(value, out res_i);
            itipo = res_i;
            // Edit mode reads the type code from cell 7. Insert mode instead uses var.tipoint, the
            // position in the seven-entry list that SelezionaVariabileDiTipo set.
            if (modifing)
            {
                // Mi arriva il tipo-intero
                switch (itipo)
                {
                    case 0:
                        var.tipo = tipoVar.Undefined;
                        break;
                    case 1:
                        // Code 1 is split by the low byte of the offset from 0x1000. Absolute
                        // 0x10F0 gives 0xF0, which is inside 0xED..0xFC, so it becomes Func;
                        // 0x1005 gives 0x05 and stays Digital_OUT.
                        uint zi = (var.indirizzo_assoluto - 0x1000) & 0x00ff;
                        if ((zi >= 0xED) && (zi <= 0xFC))
                            var.tipo = tipoVar.Func;
                        else
                            var.tipo = tipoVar.Digital_OUT;
                        break;
                    case 2:
                        var.tipo = tipoVar.Analog_OUT;
                        break;
                    case 3:
                        var.tipo = tipoVar.Analog_IN;
                        break;
                    case 4:
                        var.tipo = tipoVar.Marker;
                        break;
                    case 5:
                        var.tipo = tipoVar.Register;
                        break;
                    case 6:
                        // The same test is applied to code 6, with base 0x6000 and range
                        // 0xA9..0xB8: absolute 0x60B0 gives 0xB0 and becomes Func.
                        zi = (var.indirizzo_assoluto - 0x6000) & 0x00ff;
                        if ((zi >= 0xA9) && (zi <= 0xB8))
                            var.tipo = tipoVar.Func;
                        else
                            var.tipo = tipoVar.Digital_IN;
                        break;
                    case 7:
                        var.tipo = tipoVar.String;
                        break;
                    case 8:
                        var.tipo = tipoVar.Func;
                        break;
                    case 9:
                        var.tipo = tipoVar.Ret_Marker;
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
                    case 17:
                        var.tipo = tipoVar.Ret_Func_Register;
                        break;
                    case 18:
                        var.tipo = tipoVar.FW_Alarm; // "FW_Alarm"
                        break;
                    case 20:
                        var.tipo = tipoVar.Ret_Func_Register_2;
                        break;
                    case 24:
                        var.tipo = tipoVar.Func_2;
                        break;
                    // A code without a case leaves var.tipo as it was, but tipoint is still set to
                    // that code.
                    default:
                        break;
                }
                var.tipoint = itipo;
            }
            else
            {
                // Mi arriva il tipo-minimale
                switch (var.tipoint)
                {
                    // Maps positions 0 to 6 of the insert list to a type and its full code; for
                    // example, position 5 (Real) becomes tipoVar.Real with code 12. Any other
                    // value leaves both unchanged.
                    case 0:
                        var.tipo = tipoVar.Marker;
                        var.tipoint = 4;
                        break;
                    case 1:
                        var.tipo = tipoVar.Register;
                        var.tipoint = 5;
                        break;
                    case 2:
                        var.tipo = tipoVar.String;
                        var.tipoint = 7;
                        break;
                    case 3:
                        var.tipo = tipoVar.Ret_Marker;
                        var.tipoint = 9;
                        break;
                    case 4:
                        var.tipo = tipoVar.Ret_Register;
                        var.tipoint = 10;
                        break;
                    case 5:
                        var.tipo = tipoVar.Real;
                        var.tipoint = 12;
                        break;
                    case 6:
                        var.tipo = tipoVar.Ret_Real;
                        var.tipoint = 13;
                        break;
                    default:
                        break;
                }
            }

            // Unit is copied only for the numeric types; for other types var.unit is not set here.
            if (var.tipo == tipoVar.Register || var.tipo == tipoVar.Ret_Register ||
                var.tipo == tipoVar.Real || var.tipo == tipoVar.Ret_Real)
            {
                // Unit
                value = grigliaNuovaVariabile.Rows[0].Cells[5].Value.ToString();
                var.unit = value;
            }

            // Inserisce la variabile nella griglia
            result = VarGlo.variabili().AggiungiVariabileAllaGriglia(var);
            VarGlo.variabili().generatingComboBoxFiltroLabelInputList();
        }
        // -------------------------------------------------------
        // Validate controls
        // -------------------------------------------------------
        public int ValidateData()
        {
            // Checks run in this order: null or empty name, a free slot for the type, length over
            // 16, the reserved word "unused" in any letter case, allowed characters, then
            // duplicates in the DataSet. The free-slot check goes through
            // SelezionaVariabileDiTipo, so validating also rewrites cells 2, 3 and 7 and
            // var.tipoint with the next free slot.
            int result = VALIDATE_NEW_VAR_NAME;
            // Position of type in the combo list currently loaded, which is the insert list or the
            // edit list depending on the mode.
            int index = Col_Type.Items.IndexOf(type);
            // controllo del nome della variabile
            nome = (string)grigliaNuovaVariabile.Rows[0].Cells[0].Value;
            if (nome != null)
            {
                if (nome != "")
                {
                    // Controllo se l'array è pieno
                    if (ControlloFull(index))
                        result = VALIDATE_ARRAY_FULL;
                    else
                    {
                        // Names over 16 characters are rejected even though the name cell limits
                        // typing to 16, since in edit mode the cell starts with renamingName
                        // unchanged.
                        if (nome.Length > 16)
                            result = VALIDATE_NAME_TOO_LONG;
                        else if (nome.ToLower() == "unused")
                            result = VALIDATE_INVALID_UNUSED_NAME;
                        else
                        {
                            // The quantifier equals the name length, so with the anchors the whole
                            // name must be letters, digits, underscore or the degree sign:
                            // "Temp_1" matches and "Temp-1" does not.
                            Regex Reg = new Regex(@"^[a-zA-Z0-9_°]{" + nome.Length + @"}$");
                            if (Reg.IsMatch(nome))
                            {
                                // A non-negative row means the name is already in use; it counts
                                // as accepted only when it is the row being renamed. A negative
                                // lookup result is returned as is, and the caller treats only -1
                                // as acceptance.
                                result = VarGlo.variabili().rowOfDataSetFromName(nome);
                                if (result >= 0)
                                {
                                    if (result == numeroRigaDellaVariabile)
                                        result = VALIDATE_NEW_VAR_NAME;
                                }
                            }
                            else
                            {
                                result = VALIDATE_INVALID_CHAR;
                            }
                        }
                    }
                }
                else
                {
                    result = VALIDATE_NULL_NAME;
                }
            }
            else
            {
                result = VALIDATE_NULL_NAME;
            }
            return (result);
        }
        // -------------------------------------------------------
        // Events grigliaNuovaVariabile 
        // -------------------------------------------------------
        private void grigliaNuovaVariabile_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Subscribed to the type column's combo editor and runs when a type is picked. It
            // first recomputes the free address, then sets comma and unit access, and finally
            // records the type name.
            ComboBox cb = (ComboBox)sender;
            int i = cb.SelectedIndex;
            int tipoSelezionato = 0;

            SelezionatoIndice(i);

            // Each selection is passed to project.vp.WriteString with the file name debug.txt.
            project.vp.WriteString("Selezionato indice" + i, "debug.txt");
            // Associo il tipo con i parametri
            switch (i)
            {
                // Uses the same position-to-code mapping as InsertVar's insert branch, from 0
                // (Marker) to code 4 up to 6 (Ret_Real) to code 13.
                case 0: // Marker
                    tipoSelezionato = 4;
                    break;
                case 1: // Register
                    tipoSelezionato = 5;
                    break;
                case 2: // String
                    tipoSelezionato = 7;
                    break;
                case 3: // Ret_Marker
                    tipoSelezionato = 9;
                    break;
                case 4: // Ret_Register
                    tipoSelezionato = 10;
                    break;
                case 5: // Real
                    tipoSelezionato = 12;
                    break;
                case 6: // Ret_Real
                    tipoSelezionato = 13;
                    break;
                default:
                    break;
            }
            // Register, Real and their Ret_ forms open comma and unit. Marker (4), String (7) and
            // Ret_Marker (9) land in the last branch, which clears the unit and sets the comma to
            // 0.
            if ((tipoSelezionato == 8) || (tipoSelezionato == 24) || (tipoSelezionato == 17) || (tipoSelezionato == 20))
            {
                project.vp.WriteString("  Gruppo 1 Func", "debug.txt");
                grigliaNuovaVariabile.Columns[4].ReadOnly = false;  // Comma
                grigliaNuovaVariabile.Columns[5].ReadOnly = true;   // Unit
                grigliaNuovaVariabile.Rows[0].Cells[5].Value = "";
            }
            else if ((tipoSelezionato == 12) || (tipoSelezionato == 5) || (tipoSelezionato == 13) || (tipoSelezionato == 10))
            {
                project.vp.WriteString("  Gruppo 2 Real", "debug.txt");
                grigliaNuovaVariabile.Columns[4].ReadOnly = false; // Comma
                grigliaNuovaVariabile.Columns[5].ReadOnly = false; // Unit
            }
            else if (tipoSelezionato == 2 || tipoSelezionato == 3)
            {
                project.vp.WriteString("  Gruppo 3 Analog", "debug.txt");
                grigliaNuovaVariabile.Columns[4].ReadOnly = true;  // Comma
                grigliaNuovaVariabile.Columns[5].ReadOnly = true;  // Unit
                grigliaNuovaVariabile.Rows[0].Cells[5].Value = "";
            }
            else
            {
                project.vp.WriteString("  Gruppo 4 Other", "debug.txt");
                grigliaNuovaVariabile.Columns[4].ReadOnly = true;  // Comma
                grigliaNuovaVariabile.Rows[0].Cells[4].Value = "0";
                grigliaNuovaVariabile.Columns[5].ReadOnly = true;  // Unit
                grigliaNuovaVariabile.Rows[0].Cells[5].Value = "";
            }

            // Stored last, so ValidateData and a later NewVarRequest use the newly chosen type.
            type = Col_Type.Items[i].ToString();
        }
        /// <summary>
        /// Computes the next free address for the type at this list position and shows a message
        /// when the type is full; a result of 0 needs no action.
        /// </summary>
        private void SelezionatoIndice(int index)
        {
            string tipo = (string)Col_Type.Items[index];
            switch (SelezionaVariabileDiTipo(tipo, (uint)index))
            {
                case 0:
                    break;
                case 1:
                    MessageBox.Show(project.vp.getString("msgbox.var.type.full"));
                    break;
                case 2:
                    MessageBox.Show(project.vp.getString("msgbox.var.type.not.selected"));
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Runs the same address search as SelezionatoIndice but shows no message, returning true
        /// only when the type has no slot left.
        /// </summary>
        private bool ControlloFull(int index)
        {
            bool result = false;
            string tipo = (string)Col_Type.Items[index];
            switch (SelezionaVariabileDiTipo(tipo, (uint)index))
            {
                case 0:
                    break;
                case 1:
                    result = true;
                    break;
                case 2:
                    break;
                default:
                    break;
            }
            return (result);
        }
        /// <summary>
        /// Finds the lowest free relative address for a type and writes it into row 0: cell 2 gets
        /// the address and cell 3 gets the type's base from AbsoluteAddresses plus the address
        /// minus 1. It also stores itipo in var.tipoint and cell 7. Returns 1 when the next slot
        /// would pass 256, otherwise 0; Undefined always gets 0 in both cells.
        /// </summary>
        private int SelezionaVariabileDiTipo(string tipo, uint itipo)
        {
            int result = 0;
            var.tipoint = itipo;
            grigliaNuovaVariabile.Rows[0].Cells[7].Value = itipo;
            List<int> address = new List<int>();
            string addressValue = "";
            int adr = -1;
            if (tipo != "Undefined")
            {
                // Collects the relative addresses (column 2) of DataSet rows whose type name
                // (column 6) equals tipo; values that do not parse as int are skipped.
                for (int a = 0; a < dataSetVars.Tables[0].Rows.Count; a++)
                {
                    string aus = dataSetVars.Tables[0].Rows[a][6].ToString();
                    if (aus == tipo)
                    {
                        addressValue = dataSetVars.Tables[0].Rows[a][2].ToString();
                        if (int.TryParse(addressValue, out adr))
                            address.Add(adr);
                    }
                }
                address.Sort();
                int x = 0;
                int max = 0;
                uint absAdd = 1;
                int index = 1;
                // Walks the sorted addresses, with index as the next expected address, and treats
                // the first mismatch as a gap. For Marker with {1, 2, 4}, 1 and 2 match, then 4
                // differs from 3, so max is 3 and cell 3 gets 16384 + 2.
                for (var i = 0; i < address.Count; i++)
                {
                    x = address.ToArray()[i];
                    if (index != x)
                    {
                        // Ret_Register and String accept a gap only strictly above 21 and 51. For
                        // Ret_Register with {21, 23}, the mismatch at 1 is ignored and index moves
                        // to 22; then 23 differs from 22, so 22 is chosen.
                        if (tipo == "Ret_Register")
                        {
                            if (index > MIN_RET_REGISTER)
                            {
                                max = index;
                                break;
                            }
                        }
                        else if (tipo == "String")
                        {
                            if (index > MIN_STRING)
                            {
                                max = index;
                                break;
                            }
                        }
                        else
                        {
                            max = index;
                            break;
                        }
                    }
                    index = x + 1;
                }
                // When there is no gap, Ret_Register and String take the address after the last
                // one but never go below their minimum, so an empty list gives 21 or 51. Other
                // types take count + 1, so {1, 2, 3} gives 4.
                if (max == 0)
                {
                    if (tipo == "Ret_Register")
                        max = index < MIN_RET_REGISTER ? MIN_RET_REGISTER : index;
                    else if (tipo == "String")
                        max = index < MIN_STRING ? MIN_STRING : index;
                    else
                        max = address.Count + 1;
                }
                // Addresses run from 1 to 256 for each type. A result of 257 marks the type as
                // full and leaves the address cells unchanged.
                if (max <= 256)
                {
                    grigliaNuovaVariabile.Rows[0].Cells[2].Value = max;
                    // itipo is the list position, which is also the index into AbsoluteAddresses.
                    absAdd = AbsoluteAddresses[itipo];
                    grigliaNuovaVariabile.Rows[0].Cells[3].Value = absAdd + (max - 1);
                }
                else
                {
                    result = 1; // Forse tipo pieno
                }
            }
            else
            {
                grigliaNuovaVariabile.Rows[0].Cells[2].Value = 0;
                grigliaNuovaVariabile.Rows[0].Cells[3].Value = 0;
                result = 0;
            }
            return (result);
        }
        /// <summary>
        /// Runs each time a cell editor appears. cmbprocess is null unless the editor is a combo
        /// box, and only the type column gets the selection handler. The name column's KeyPress
        /// filter is attached once, guarded by oneStep.
        /// </summary>
        private void grigliaNuovaVariabile_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            cmbprocess = e.Control as ComboBox;
            if (grigliaNuovaVariabile.Columns[grigliaNuovaVariabile.CurrentCell.ColumnIndex].Name.Equals("Col_Type"))
            {
                cmbprocess.SelectedIndexChanged += new EventHandler(grigliaNuovaVariabile_SelectedIndexChanged);
            }
            if (grigliaNuovaVariabile.Columns[grigliaNuovaVariabile.CurrentCell.ColumnIndex].Name.Equals("Col_Name") && !oneStep)
            {
                oneStep = true;
                DataGridViewTextBoxEditingControl tb = (DataGridViewTextBoxEditingControl)e.Control;
                tb.KeyPress += new KeyPressEventHandler(dataGridViewTextBox_KeyPress);
            }
        }
        // Aggiorna il filtro 
        private void AggiornaLista(uint tipoint)
        {
            // Aggiorna la lista dell'emulatore delle corrispondenti var
            List<string> prop_DO = new List<string>();
            List<string> aux_prop_DO = new List<string>();
            // Gathers the names (column 0) of rows whose type code in column 7 equals tipoint. The
            // unboxing cast requires that column to hold uint values.
            for (int i = 0; i < dataSetVars.Tables[0].Rows.Count; i++)
            {
                if ((uint)dataSetVars.Tables[0].Rows[i][7] == tipoint)
                {
                    prop_DO.Add(dataSetVars.Tables[0].Rows[i][0].ToString());
                }
            }
            // The matching list on project.vp is emptied and then replaced by the new one, so
            // anything still holding the old list object sees it empty. Code 8 (Func) and codes
            // without a case change nothing.
            switch (tipoint)
            {
                case 1:
                    project.vp.al_Digital_OUT.Clear();
                    project.vp.al_Digital_OUT = prop_DO;
                    break;
                case 2:
                    project.vp.al_Analog_OUT.Clear();
                    project.vp.al_Analog_OUT = prop_DO;
                    break;
                case 3:
                    project.vp.al_Analog_IN.Clear();
                    project.vp.al_Analog_IN = prop_DO;
                    break;
                case 4:
                    project.vp.al_Marker.Clear();
                    project.vp.al_Marker = prop_DO;
                    break;
                case 5:
                    project.vp.al_Register.Clear();
                    project.vp.al_Register = prop_DO;
                    break;
                case 6:
                    project.vp.al_Digital_IN.Clear();
                    project.vp.al_Digital_IN = prop_DO;
                    break;
                case 7:
                    project.vp.al_String.Clear();
                    project.vp.al_String = prop_DO;
                    break;
                case 8: // Func non adatto per valori simbolici
                    break;
                case 9:
                    project.vp.al_Ret_Marker.Clear();
                    project.vp.al_Ret_Marker = prop_DO;
                    break;
                case 10:
                    project.vp.al_Ret_Register.Clear();
                    project.vp.al_Ret_Register = prop_DO;
                    break;
                case 11:
                    project.vp.al_Alarm.Clear();
                    project.vp.al_Alarm = prop_DO;
                    break;
                case 12:
                    project.vp.al_Real.Clear();
                    project.vp.al_Real = prop_DO;
                    break;
                case 13:
                    project.vp.al_Ret_Real.Clear();
                    project.vp.al_Ret_Real = prop_DO;
                    break;
                case 14:
                    project.vp.al_Program.Clear();
                    project.vp.al_Program = prop_DO;
                    break;
                case 15:
                    project.vp.al_Image.Clear();
                    project.vp.al_Image = prop_DO;
                    break;
                case 17:
                    project.vp.al_Ret_Func.Clear();
                    project.vp.al_Ret_Func = prop_DO;
                    break;
                case 20:
                    project.vp.al_Ret_Func_2.Clear();
                    project.vp.al_Ret_Func_2 = prop_DO;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Remembers the comma before editing so CellEndEdit can undo an invalid entry.
        /// </summary>
        private void grigliaNuovaVariabile_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (e.ColumnIndex == 4) // comma
                prevComma = grigliaNuovaVariabile.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString();
        }

        private void grigliaNuovaVariabile_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            string value = "0";
            uint res_i = 0;
            switch (e.ColumnIndex)
            {
                case 4: // comma
                    value = grigliaNuovaVariabile.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString();
                    // A comma that is not an unsigned integer, such as "-1" or "2.5", is replaced
                    // by the value saved in CellBeginEdit.
                    if (!uint.TryParse(value, out res_i))
                        grigliaNuovaVariabile.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = prevComma;
                    break;

                default:
                    break;
            }
        }
        /// <summary>
        /// The handler stays on the text editor once attached, so it checks the current column and
        /// filters keys only in the name column; setting Handled drops a rejected key.
        /// </summary>
        private void dataGridViewTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (grigliaNuovaVariabile.Columns[grigliaNuovaVariabile.CurrentCell.ColumnIndex].Name.Equals("Col_Name"))
            {
                if (!isCharAdmittedName(e.KeyChar)) { e.Handled = true; }
            }
        }
        /// <summary>
        /// Allows ASCII letters and digits, code 8 (backspace), 95 (underscore), 176 and 248.
        /// ValidateData checks the finished name against its own pattern, so a name must pass both
        /// checks to be accepted.
        /// </summary>
        private bool isCharAdmittedName(char c)
        {
            int i = (int)c;
            // Lettere 'A' - 'Z'
            if ((i >= 65) && (i <= 90)) { return true; }
            // Lettere 'a' - 'z'
            if ((i >= 97) && (i <= 122)) { return true; }
            // Numeri '0'-'9'
            if ((i >= 48) && (i <= 57)) { return true; }
            // Tasti di gestione
            if ((i == 8) || (i == 95) || (i == 248) || (i == 176)) { return true; }
            // oppure e' invalido
            return false;
        }

        /// <summary>
        /// Runs once: one interval (1000 ms) after EventClick_OK_Insert sets the green
        /// confirmation, it undoes it and stops itself.
        /// </summary>
        private void timerInsertion_Tick(object sender, EventArgs e)
        {
            BackColor = ColorTranslator.FromHtml("#D6E2F2");
            timerInsertion.Stop();
            timerInsertion.Enabled = false;
            Text = project.vp.getString("logUC.dialog.title.var");
        }
    }
}
