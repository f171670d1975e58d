/*
 * Runs a dialog that either creates new variables in the project's variable table or edits and
 * renames an existing one. The caller sets the public fields, calls connect, and raises
 * project.vp.ShowNewVarRequest before showing the form; FormNewVar_Activated then builds a single
 * grid row in insert or edit mode depending on the address parsed from text. Choosing a type runs
 * SelezionatoIndice and SelezionaVariabileDiTipo, which scan the variable table for the first free
 * relative address of that type and write it, with its absolute address, into row 0. OK and Insert
 * both call EventClick_OK_Insert, which validates the name through ValidateData and then calls
 * InsertVar or RenamingVar. The working Variabile var, the type field, the Col_Type item list and
 * the AbsoluteAddresses table are shared across these calls and must stay aligned.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Text.RegularExpressions;

namespace Cfg_x850
{
    internal partial class FormNewVar : System.Windows.Forms.Form
    {
        /// <summary>
        /// Results of ValidateData: -1 is success, the other negatives are specific errors, and any
        /// non-negative result is the row index of a variable that already uses the name.
        /// EventClick_OK_Insert switches on the same literal numbers, so these values must stay in
        /// step with it.
        /// </summary>
        const int VALIDATE_NEW_VAR_NAME = -1;
        const int VALIDATE_CHANGE_COMMA = -2;
        const int VALIDATE_NULL_NAME = -3;
        const int VALIDATE_INVALID_CHAR = -4;
        const int VALIDATE_NAME_TOO_LONG = -5;
        const int VALIDATE_INVALID_UNUSED_NAME = -6;
        const int VALIDATE_ARRAY_FULL = -7;

        /// <summary>
        /// Lowest relative address that SelezionaVariabileDiTipo will propose for Ret_Register;
        /// MIN_STRING plays the same role for String.
        /// </summary>
        readonly int MIN_RET_REGISTER = 21;
        readonly int MIN_STRING = 55;

        /// <summary>
        /// Values for the hide argument of EventClick_OK_Insert: true closes the dialog with OK,
        /// and false keeps it open for another insertion.
        /// </summary>
        readonly bool HIDE_AFTER_ACTION = true;
        readonly bool REQUEST_NEW_ACTION = false;

        /// <summary>
        /// Values for NewVarRequest: true appends a new row to the grid, and false rewrites the
        /// cells of the existing row 0.
        /// </summary>
        readonly bool NEW_ROW = true;
        readonly bool USE_ROW = false;

        // Public members

        public string text = ""; // stringa ricevuta dal FormNewVar
        /// <summary>
        /// Stays -1 in insert mode; FormNewVar_Activated sets it only when text parses to a number
        /// above 1000, and that value is also the absolute address checked by VerificaIndirizzo.
        /// </summary>
        public int address = -1; // numero ricavato dal numero presente in text
        /// <summary>
        /// Type name to preselect. NewVarRequest falls back to the first list item when the name is
        /// absent, and the combo handler later overwrites it with the chosen item.
        /// </summary>
        public string type = ""; // stringa ricevuta dal FormNewVar
        /// <summary>
        /// A non-empty value selects the rename path in EventClick_OK_Insert and skips the
        /// occupied-address check in VerificaIndirizzo. It is also the old name passed to
        /// RinominaVariabile and the initial name cell in edit mode.
        /// </summary>
        public string renamingName = ""; // stringa ricevuta dal FormNewVar
        public string descrizione = ""; // stringa ricevuta dal FormNewVar
        /// <summary>
        /// Set by ValidateData from the name cell and reused in the duplicate-name message.
        /// </summary>
        private string nome = ""; // stringa del nome attuale nello textBox

        /// <summary>
        /// Parsed into comma_i on each activation; an unparsable or negative value gives 0
        /// decimals.
        /// </summary>
        public string comma_s = "0"; // stringa ricevuta dal FormNewVar
        public uint comma_i = 0;

        public string unit = ""; // stringa ricevuta dal FormNewVar

        /// <summary>
        /// Row excluded from the duplicate-name check in ValidateData, and the target row for every
        /// update made by RenamingVar.
        /// </summary>
        public int numeroRigaDellaVariabile = -1; // indice della variabile all'interno della griglia per cui è stato richiesto il permesso di ridenominarla

        /// <summary>
        /// Initial values for the checkbox columns 12, 13 and 14. cfr_on also decides whether
        /// columns 13 and 14 are shown and editable.
        /// </summary>
        public bool cfr_on = false;
        public bool cfr_audit = false;
        public bool cfr_note = false;

        /// <summary>
        /// In edit mode this locks the name, description, decimals and unit columns, whatever the
        /// type.
        /// </summary>
        public bool readOnly = false;

        /// <summary>
        /// Variable table given by connect. Its first table is scanned by type name (column 6) and
        /// address (column 2) in the free-address search, and read again for the duplicate-name
        /// message.
        /// </summary>
        private DataSet dataSetVars = null;
        /// <summary>
        /// Working variable filled across calls: NewVarRequest replaces it,
        /// SelezionaVariabileDiTipo sets its tipoint, and InsertVar copies row 0 into it before
        /// adding it to the table.
        /// </summary>
        private Variabile var = new Variabile();
        /// <summary>
        /// Source of translated strings and of the request flag. It must be set by connect before
        /// the form is activated, because nearly every handler reads project.vp.
        /// </summary>
        private GetLogicPrjManager project;

        /// <summary>
        /// Last editing control shown by the grid when that control is a ComboBox; otherwise it is
        /// null.
        /// </summary>
        ComboBox cmbprocess = null;

        /// <summary>
        /// Decimals text saved when editing of column 4 begins, so that CellEndEdit can restore it
        /// after a non-numeric entry.
        /// </summary>
        private string prevComma = "0";

        // indirizzi assoluti
        uint[] AbsoluteAddresses = null;

        /// <summary>
        /// True in edit mode. InsertVar then reads the type cell as a full type code rather than a
        /// position in the seven-item insert list.
        /// </summary>
        bool modifing = false;
        /// <summary>
        /// Set once the key filter has been attached to the name editing control, so the filter is
        /// not attached twice.
        /// </summary>
        bool oneStep = false;

        /// <summary>
        /// Every column starts read-only; FormNewVar_Activated, NewVarRequest and the type handler
        /// later unlock the editable ones for each mode and type.
        /// </summary>
        public FormNewVar()
        {
            InitializeComponent();
            this.BackColor = ColorTranslator.FromHtml("#D6E2F2");

            for (int i = 0; i < grigliaNuovaVariabile.ColumnCount; i++)
            {
                grigliaNuovaVariabile.Columns[i].ReadOnly = true;
            }
        }

        // !2.1.3f
        public void connect(DataSet dsVG, GetLogicPrjManager prj)
        {
            // Must run before the form is shown. It stores the data set and project that later
            // handlers read, then translates the labels.
            dataSetVars = dsVG;
            project = prj;
            TranslateComponents();
        }

        /// <summary>
        /// Reads every column header, button caption and the title from project.vp, so project must
        /// already be set.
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
            buttonVarInsert.Text = project.vp.getString("logUC.dialog.insert");

            this.Text = project.vp.getString("logUC.dialog.title.var");
        }
        // fine !2.1.3f

        private void FormNewVar_Activated(object sender, EventArgs e)
        {
            // The flag is consumed so the reset runs once per request, not on every reactivation
            // of the form.
            if (project.vp.ShowNewVarRequest)
            {
                project.vp.ShowNewVarRequest = false;
                // Clears the previous request's row. Each path below then adds a single row, and
                // the rest of the form reads and writes only row 0.
                grigliaNuovaVariabile.Rows.Clear();
                grigliaNuovaVariabile.Refresh();

                // Example: text "1500" gives address 1500 and edit mode, while "42", "abc" or an
                // empty string leave -1 and select insert mode.
                address = -1;
                {
                    int i;
                    if (text != "")
                    {
                        if (Int32.TryParse(text, out i))
                        {
                            // Only numbers above 1000 count as an address to edit. Anything else
                            // leaves address at -1, which selects insert mode.
                            if (i > 1000)
                            {
                                address = i;
                            }
                        }
                    }
                }

                // Example: comma_s "2" gives 2; "x" or "-1" fail the unsigned parse and give 0.
                if (!UInt32.TryParse(comma_s, out comma_i))
                {
                    comma_i = 0;
                }

                // Column 12 stays hidden and read-only in both cases; only the audit and note
                // columns, 13 and 14, follow cfr_on.
                if (cfr_on)
                {
                    grigliaNuovaVariabile.Columns[12].Visible = false;
                    grigliaNuovaVariabile.Columns[13].Visible = true;
                    grigliaNuovaVariabile.Columns[14].Visible = true;

                    grigliaNuovaVariabile.Columns[12].ReadOnly = true;
                    grigliaNuovaVariabile.Columns[13].ReadOnly = false;
                    grigliaNuovaVariabile.Columns[14].ReadOnly = false;
                }
                else
                {
                    grigliaNuovaVariabile.Columns[12].Visible = false;
                    grigliaNuovaVariabile.Columns[13].Visible = false;
                    grigliaNuovaVariabile.Columns[14].Visible = false;

                    grigliaNuovaVariabile.Columns[12].ReadOnly = true;
                    grigliaNuovaVariabile.Columns[13].ReadOnly = true;
                    grigliaNuovaVariabile.Columns[14].ReadOnly = true;
                }
                
                // A negative address means a new variable; otherwise an existing variable is
                // loaded for rename or edit.
                if (address < 0)
                {
                    // Insert mode keeps the Insert button available, so several variables can be
                    // added without closing the dialog.
                    buttonVarInsert.Enabled = true;

                    modifing = false;

                    // preparo set di dati
                    Col_Type.Items.Clear();
                    // Only seven types can be created here. Their positions 0 to 6 are what the
                    // type cell, var.tipoint and AbsoluteAddresses use, and InsertVar maps them
                    // back to the full type codes.
                    Col_Type.Items.AddRange(
                            "Marker",
                            "Register",
                            "String",
                            "Ret_Marker", "Ret_Register",
                            "Real", "Ret_Real");

                    // Base absolute addresses for the seven insert types, in the same order as the
                    // items added to Col_Type just above.
                    AbsoluteAddresses = new uint[] { 0x4000, 0x5000, 0x7000, 0x9000, 0xA000, 0xC000, 0xD000 };
                    // Shows the drop-down so the type can be changed in insert mode.
                    Col_Type.DisplayStyle = DataGridViewComboBoxDisplayStyle.ComboBox;

                    // Name, type and description are editable in insert mode. Decimals start
                    // locked, and NewVarRequest unlocks them for numeric types.
                    grigliaNuovaVariabile.Columns[4].ReadOnly = true;
                    grigliaNuovaVariabile.Columns[6].ReadOnly = false;
                    grigliaNuovaVariabile.Columns[0].ReadOnly = false;
                    grigliaNuovaVariabile.Columns[10].ReadOnly = false;

                    // Adds row 0 and proposes the first free address for the preselected type.
                    NewVarRequest(NEW_ROW);
                }
                else
                {
                    // Edit mode handles exactly one existing variable, so Insert is disabled and
                    // only OK can apply the change.
                    buttonVarInsert.Enabled = false;

                    modifing = true;

                    // preparo set di dati
                    Col_Type.Items.Clear();
                    // Full list in type-code order, so a type's position equals its numeric code
                    // up to Image; the three later types are remapped below.
                    Col_Type.Items.AddRange(
                            "Undefined",
                            "Digital_OUT", "Analog_OUT", "Analog_IN", "Marker", "Register", "Digital_IN", "String",
                            "Func",
                            "Ret_Marker", "Ret_Register",
                            "Alarm",
                            "Real", "Ret_Real",
                            "Program", "Image",
                            "Ret_Func_Register",
                            "Func_2",
                            "Ret_Func_Register_2"
                            );

                    // Base addresses indexed by the type's list position in edit mode. The last
                    // three entries belong to the three types added after Image.
                    AbsoluteAddresses = new uint[] { 0x0000, 0x1000, 0x2000, 0x3000, 0x4000, 0x5000, 0x6000, 0x7000, 0x8000, 0x9000, 0xA000, 0xB000, 0xC000, 0xD000, 0xE000, 0xF000,
                                                     0x1400,
                                                     0x8400,
                                                     0x4400,
                                                           };
                    // Hides the drop-down, and column 6 is made read-only just below, so the type
                    // cannot be changed in edit mode.
                    Col_Type.DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing;

                    grigliaNuovaVariabile.Columns[6].ReadOnly = true;
                    grigliaNuovaVariabile.Columns[10].ReadOnly = false;

                    // caricamento variabile
                    uint EditedAddress = (uint)address;
                    // Looks up the stored variable by the address parsed from text.
                    var = VarGlo.variabiliDB.get(EditedAddress);
                    // If the address has no stored variable, one is built from the address alone.
                    if (var == null)
                    {
                        var = VarGlo.variabili().creaVariabileDaIndirizzo(EditedAddress);
                        // A variable built from the address alone gets an empty read-only marker.
                        var.noModifiable = "";
                    }

                    // The name cell comes from renamingName, not from the stored variable, and
                    // decimals and unit come from comma_i and unit as set by the caller; address,
                    // absolute address and description come from the stored variable.
                    grigliaNuovaVariabile.Rows.Add(new object[] { renamingName, "", var.indirizzo, var.indirizzo_assoluto, comma_i, unit, "0", "", "", "", var.descrizione, var.noModifiable, cfr_on, cfr_audit, cfr_note });
                    // The combo cell is set from the item at the type's position in the full list,
                    // which is the numeric type except for the last three entries.
                    int tipoIndex = (int)var.tipo;
                    if (var.tipo == tipoVar.Ret_Func_Register) tipoIndex = 16;
                    else if (var.tipo == tipoVar.Func_2) tipoIndex = 17;
                    else if (var.tipo == tipoVar.Ret_Func_Register_2) tipoIndex = 18;
                    grigliaNuovaVariabile.Rows[0].Cells[6].Value = ((grigliaNuovaVariabile.Rows[0].Cells[6] as DataGridViewComboBoxCell).Items[tipoIndex]);
                    // The hidden type-code cell keeps the numeric code, and InsertVar reads that
                    // code in edit mode.
                    grigliaNuovaVariabile.Rows[0].Cells[7].Value = (int)var.tipo;

                    // With readOnly, name, description, decimals and unit are all locked
                    // regardless of type.
                    if (readOnly)
                    {
                        grigliaNuovaVariabile.Columns[0].ReadOnly = true;
                        grigliaNuovaVariabile.Columns[10].ReadOnly = true;
                        grigliaNuovaVariabile.Columns[4].ReadOnly = true;
                        grigliaNuovaVariabile.Columns[5].ReadOnly = true;
                    }
                    else
                    {
                        // Numeric types keep decimals and unit editable. Analog types lock both
                        // but keep their values, and all other types lock both and set decimals to
                        // 0.
                        if (var.tipo == tipoVar.Real ||
                            var.tipo == tipoVar.Register ||
                            var.tipo == tipoVar.Ret_Real ||
                            var.tipo == tipoVar.Ret_Register)
                        {
                            grigliaNuovaVariabile.Columns[4].ReadOnly = false;
                            grigliaNuovaVariabile.Columns[5].ReadOnly = false;
                        }
                        else if (var.tipo == tipoVar.Analog_OUT || var.tipo == tipoVar.Analog_IN)
                        {
                            grigliaNuovaVariabile.Columns[4].ReadOnly = true;
                            grigliaNuovaVariabile.Columns[5].ReadOnly = true;
                        }
                        else
                        {
                            grigliaNuovaVariabile.Columns[4].ReadOnly = true;
                            grigliaNuovaVariabile.Columns[5].ReadOnly = true;
                            // Types without decimals are forced to 0 decimals.
                            grigliaNuovaVariabile.Rows[0].Cells[4].Value = "0";
                        }
                    }
                    // Checks whether the address is already taken. With a non-empty renamingName
                    // it only unlocks the name column, which is why readOnly is applied again
                    // right after.
                    VerificaIndirizzo();
                    if (readOnly)
                    {
                        grigliaNuovaVariabile.Columns[0].ReadOnly = true;
                    }
                }
                (grigliaNuovaVariabile.Rows[0].Cells[0] as DataGridViewTextBoxCell).MaxInputLength = 16;
            }
        }

        /// <summary>
        /// Looks up the absolute address held in address. When renamingName is empty, a free
        /// address (-1 from the lookup) gives a white row and an enabled OK, and an occupied one
        /// gives a red row, a locked name, a disabled OK and a message.
        /// </summary>
        public void VerificaIndirizzo()
        {
            int i = VarGlo.variabili().rowOfDataSetFromAbsoluteAddress((uint)address);
            // A rename skips the free-address check, because the address is already the variable's
            // own.
            if (renamingName == "")
            {
                if (i == -1)  // è libero
                {
                    grigliaNuovaVariabile.Rows[0].DefaultCellStyle.BackColor = Color.White;
                    grigliaNuovaVariabile.Columns[0].ReadOnly = false;
                    buttonVarOk.Enabled = true;
                }
                else // è occupato
                {
                    // An occupied address leaves only Cancel to close the dialog, because Insert
                    // is already disabled in edit mode.
                    grigliaNuovaVariabile.Rows[0].DefaultCellStyle.BackColor = Color.Red;
                    Col_Type.DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing;
                    grigliaNuovaVariabile.Columns[0].ReadOnly = true;
                    buttonVarOk.Enabled = false;

                    MessageBox.Show(address.ToString() + project.vp.getString("msgbox.var.addr.already.exist"));
                }
            }
            else
            {
                grigliaNuovaVariabile.Columns[0].ReadOnly = false;
            }
        }


        private void buttonVarCancel_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes a form shown modally and returns Cancel to the caller.
            DialogResult = DialogResult.Cancel;
        }

        private void buttonVarInsert_Click(object sender, EventArgs e)
        {
            EventClick_OK_Insert(REQUEST_NEW_ACTION);
        }

        private void buttonVarOk_Click(object sender, EventArgs e)
        {
            EventClick_OK_Insert(HIDE_AFTER_ACTION);
        }

        /// <summary>
        /// Resets var and prepares row 0 for a fresh insertion, appending the row or overwriting
        /// its cells, then unlocks columns for the type and proposes an address. When the row is
        /// reused, the name, decimals, unit and checkbox cells are not rewritten, so they keep the
        /// previous entry's values.
        /// </summary>
        public void NewVarRequest(bool insertNewRow)
        {
            var = new Variabile();

            var.indirizzo = 0;
            var.indirizzo_assoluto = 0;
            var.noModifiable = "";

            // If type is not in the current list, the first item is used and type is rewritten to
            // match, which keeps the later lookups by type in ValidateData working.
            int i = Col_Type.Items.IndexOf(type);

            if (i == -1)
            {
                i = 0;
                type = Col_Type.Items[i].ToString();
            }
            // aggiunge la riga
            if (insertNewRow)
            {
                // Cell 6 first receives the index as text, and the next line replaces it with the
                // combo item; cell 7 holds the list position.
                grigliaNuovaVariabile.Rows.Add(new object[] { "", "", var.indirizzo, var.indirizzo_assoluto, comma_i, "", i.ToString(), i, "", "", "", var.noModifiable, cfr_on, cfr_audit, cfr_note });
                grigliaNuovaVariabile.Rows[0].Cells[6].Value = ((grigliaNuovaVariabile.Rows[0].Cells[6] as DataGridViewComboBoxCell).Items[i]);
            }
            else
            {
                grigliaNuovaVariabile.Rows[0].Cells[1].Value = "";
                grigliaNuovaVariabile.Rows[0].Cells[2].Value = var.indirizzo;
                grigliaNuovaVariabile.Rows[0].Cells[3].Value = var.indirizzo_assoluto;
                grigliaNuovaVariabile.Rows[0].Cells[6].Value = ((grigliaNuovaVariabile.Rows[0].Cells[6] as DataGridViewComboBoxCell).Items[i]);
                grigliaNuovaVariabile.Rows[0].Cells[7].Value = i;
                grigliaNuovaVariabile.Rows[0].Cells[8].Value = "";
                grigliaNuovaVariabile.Rows[0].Cells[9].Value = "";
                grigliaNuovaVariabile.Rows[0].Cells[10].Value = "";
                grigliaNuovaVariabile.Rows[0].Cells[11].Value = var.noModifiable;
            }

            // Same grouping as the edit-mode load: numeric types unlock decimals and unit, String
            // also hides audit and note, and the other types follow cfr_on.
            if (type == "Register" || type == "Ret_Register" || type == "Real" || type == "Ret_Real")
            {
                grigliaNuovaVariabile.Columns[4].ReadOnly = false;
                grigliaNuovaVariabile.Columns[5].ReadOnly = false;
            }
            else
            {
                grigliaNuovaVariabile.Columns[4].ReadOnly = true;
                grigliaNuovaVariabile.Columns[5].ReadOnly = true;
                if (type == "String")
                {
                    grigliaNuovaVariabile.Columns[13].Visible = false;
                    grigliaNuovaVariabile.Columns[14].Visible = false;

                    grigliaNuovaVariabile.Columns[13].ReadOnly = true;
                    grigliaNuovaVariabile.Columns[14].ReadOnly = true;
                }
                else
                {
                    if (cfr_on)
                    {
                        grigliaNuovaVariabile.Columns[13].Visible = true;
                        grigliaNuovaVariabile.Columns[14].Visible = true;

                        grigliaNuovaVariabile.Columns[13].ReadOnly = false;
                        grigliaNuovaVariabile.Columns[14].ReadOnly = false;
                    }
                    else
                    {
                        grigliaNuovaVariabile.Columns[13].Visible = false;
                        grigliaNuovaVariabile.Columns[14].Visible = false;

                        grigliaNuovaVariabile.Columns[13].ReadOnly = true;
                        grigliaNuovaVariabile.Columns[14].ReadOnly = true;
                    }
                }
            }
            // Runs the free-address search for position i, writes the relative and absolute
            // address cells, and warns if the type has no room.
            SelezionatoIndice(i);
        }

        /// <summary>
        /// Validates row 0, then either inserts a new variable or applies the rename and edit to
        /// table row numeroRigaDellaVariabile, sets the modification flags, and closes or resets
        /// depending on hide. Each failed validation shows one message and leaves the dialog open.
        /// </summary>
        public void EventClick_OK_Insert(bool hide)
        {
            string s1 = "";
            string s2 = "";
            string s3 = "";
            string s4 = "";
            string s5 = "";
            bool on = false;
            bool au = false;
            bool nt = false;

            // Validation also recomputes the proposed address cells, so the values read afterwards
            // are current.
            int i = ValidateData();

            switch (i)
            {
                case -1:        // ok (nuova o ridenominazione)
                    {
                        // An empty renamingName means a new variable, even when the form was
                        // opened on an existing address.
                        if (renamingName == "")
                        {
                            InsertVar();
                        }
                        else
                        {
                            // An address of -1 is sent as "0".
                            if (address == -1) { s5 = "0"; }
                            else { s5 = address.ToString(); }
                            // The casts expect strings and booleans in these cells. The decimals
                            // cell may hold a uint from comma_i, so it is turned into text by
                            // concatenation with "" instead of a cast.
                            s1 = (string)grigliaNuovaVariabile.Rows[0].Cells[0].Value;
                            s2 = grigliaNuovaVariabile.Rows[0].Cells[4].Value + "";
                            s3 = (string)grigliaNuovaVariabile.Rows[0].Cells[10].Value;
                            s4 = (string)grigliaNuovaVariabile.Rows[0].Cells[5].Value;
                            on = (bool)grigliaNuovaVariabile.Rows[0].Cells[12].Value;
                            au = (bool)grigliaNuovaVariabile.Rows[0].Cells[13].Value;
                            nt = (bool)grigliaNuovaVariabile.Rows[0].Cells[14].Value;
                            // Updates the table row first. RinominaVariabile is then called with
                            // the old name still held in renamingName and the new name and
                            // decimals read from the grid.
                            RenamingVar(s1, s2, s3, s4, on, au, nt);
                            // Arguments are address, old name, new name and new decimals.
                            VarGlo.variabili().RinominaVariabile(s5, renamingName, s1, s2);  // address, oldname, newname, newcomma
                        }
                        // Both modification flags are set after every successful insert or rename,
                        // before the dialog closes or resets.
                        project.logiche.programma.modificato = true; // !2.1.4c
                        VarGlo.DatiLogiModificati = true; // ! 2.1.6a
                        if (hide)
                        {
                            DialogResult = DialogResult.OK;
                        }
                        else
                        {
                            // The title shows the inserted name and type, and the form turns
                            // green; timerInsertion's tick restores the colour and the title.
                            Text = project.vp.getString("logUC.dialog.title.var") + " - " + project.vp.getString("msgbox.var.inserted") + " " + (string)grigliaNuovaVariabile.Rows[0].Cells[0].Value + " (" + (string)grigliaNuovaVariabile.Rows[0].Cells[6].Value + ")";
                            BackColor = ColorTranslator.FromHtml("#C0FFC0");
                            timerInsertion.Enabled = true;
                            timerInsertion.Start();
                            // Insert keeps the dialog open and refills the same row with the next
                            // free address for the type.
                            NewVarRequest(USE_ROW);
                        }
                    }
                    break;
                case -3:        // se lascio il campo nome vuoto
                    {
                        MessageBox.Show(project.vp.getString("msgbox.var.valid.name"));
                    }
                    break;
                case -4:        // se il campo nome ha caratteri non validi
                    {
                        MessageBox.Show(project.vp.getString("msgbox.var.not.valid.char"));
                    }
                    break;
                case -5:        // se il campo nome è troppo lungo
                    {
                        MessageBox.Show(project.vp.getString("msgbox.var.name.too_long"));
                    }
                    break;
                case -6:        // se il campo nome è "unused"
                    {
                        MessageBox.Show(project.vp.getString("msgbox.var.invalid.unusedname"));
                    }
                    break;
                case -7:        // se gli indirizzi del tipo sono tutti occupati
                    {
                        MessageBox.Show(project.vp.getString("msgbox.var.type.full"));
                    }
                    break;
                // Any other value is the row index of the variable already holding the name.
                default:        // se il nome è già usato
                    {
                        // i is used as a row index into the variable table to show the existing
                        // variable's type (column 6) and its relative and absolute addresses
                        // (columns 2 and 3).
                        MessageBox.Show(nome + project.vp.getString("msgbox.var.name.already.exist") + "\n"
                                     + project.vp.getString("msgbox.var.type.is") + " " + dataSetVars.Tables[0].Rows[i][6] + "\n"
                                     + project.vp.getString("msgbox.var.position.at.row") + " " + i + " ("
                                     + project.vp.getString("msgbox.var.address") + " " + dataSetVars.Tables[0].Rows[i][2]
                                     + ", " + dataSetVars.Tables[0].Rows[i][3] + ")");
                    }
                    break;
            }
        }


        /// <summary>
        /// Applies the name, audit flags, decimals, unit and description to table row
        /// numeroRigaDellaVariabile, in that order. The rename comes first, and the later calls
        /// receive newName alongside the row.
        /// </summary>
        public void RenamingVar(string newName, string newComma, string newDescr, string newUnit, bool on, bool au, bool nt)
        {
            VarGlo.variabili().RinominaVariabileDellaGriglia(newName, numeroRigaDellaVariabile);
            VarGlo.variabili().ImpostaCFRVariabileDellaGriglia(numeroRigaDellaVariabile, on, au, nt);
            VarGlo.variabili().ModificaCommaVariabileDellaGriglia(newComma, newName, numeroRigaDellaVariabile);
            VarGlo.variabili().ModificaUnitVariabileDellaGriglia(newUnit, newName, numeroRigaDellaVariabile);
            VarGlo.variabili().ModificaDescrizioneVariabileDellaGriglia(newDescr, newName, numeroRigaDellaVariabile);
        }

        /// <summary>
        /// Copies row 0 into var, converts the type cell into a tipoVar, reads the unit for numeric
        /// types, and adds var to the table. It then finds the new row by name to set its audit
        /// flags and rebuild the filter list.
        /// </summary>
        public void InsertVar()
        {
            // aggiunge la riga in fondo dopo averla preparata
            string s = "";
            uint i = 0;
            int j = 0;
            uint tipoint = 0;

            bool on = false;
            bool au = false;
            bool nt = false;

            s = grigliaNuovaVariabile.Rows[0].Cells[0].Value.ToString();
            var.nome = s;
            s = grigliaNuovaVariabile.Rows[0].Cells[10].Value.ToString();
            var.descrizione = s;
            s = grigliaNuovaVariabile.Rows[0].Cells[4].Value.ToString();
            // A failed parse leaves i at 0, so an unreadable decimals, address or type cell
            // becomes 0.
            UInt32.TryParse(s, out i);
            var.comma(i);
            s = grigliaNuovaVariabile.Rows[0].Cells[2].Value.ToString();
            UInt32.TryParse(s, out i);
            var.indirizzo = i;
            s = grigliaNuovaVariabile.Rows[0].Cells[3].Value.ToString();
            UInt32.TryParse(s, out i);
            var.indirizzo_assoluto = i;
            s = grigliaNuovaVariabile.Rows[0].Cells[11].Value.ToString();
            var.noModifiable = s;
            // In edit mode cell 7 holds a full type code, and in insert mode it holds a position
            // in the insert list; SelezionaVariabileDiTipo writes it in both modes.
            s = grigliaNuovaVariabile.Rows[0].Cells[7].Value.ToString();
            UInt32.TryParse(s, out i);
            tipoint = i;

            // The audit flags are read only while the audit column is shown. For String, or when
            // cfr is off, all three flags stay false.
            if (grigliaNuovaVariabile.Rows[0].Cells[13].Visible)
            {
                on = (bool)grigliaNuovaVariabile.Rows[0].Cells[12].Value;
                au = (bool)grigliaNuovaVariabile.Rows[0].Cells[13].Value;
                nt = (bool)grigliaNuovaVariabile.Rows[0].Cells[14].Value;
            }

            // Low byte of the address offset from the type's base. It is used to pick out Func
            // entries inside the Digital_OUT and Digital_IN ranges.
            uint absaddr;

            if (modifing)
            {
                switch (tipoint)
                {
                    case 0: var.tipo = tipoVar.Undefined; break;
                    case 1:
                        // A Digital_OUT whose low byte lies in 0xED..0xFC is stored as Func rather
                        // than Digital_OUT.
                        absaddr = (var.indirizzo_assoluto - 0x1000) & 0x00FF;  // se scarico manualmente puo per caso non capitare Definita almeno una uscita digitale
                        // Example: absolute 0x10F0 gives (0x10F0 - 0x1000) & 0xFF = 0xF0, which
                        // lies in 0xED..0xFC, so the type becomes Func; 0x1010 gives 0x10 and
                        // stays Digital_OUT.
                        if (absaddr >= 0xED && absaddr <= 0xFC)
                        {
                            var.tipo = tipoVar.Func;
                        }
                        else
                        {
                            var.tipo = tipoVar.Digital_OUT;
                        }
                        break;
                    case 2: var.tipo = tipoVar.Analog_OUT; break;
                    case 3: var.tipo = tipoVar.Analog_IN; break;
                    case 4: var.tipo = tipoVar.Marker; break;
                    case 5: var.tipo = tipoVar.Register; break;
                    case 6:
                        // negli ingressi digitali difficilmente viene messa in array una variabile di tipo Digital_IN
                        // (solamente negli apparti nuovi è possibile riempire parzialmente un'array di Digital_IN)
                        absaddr = (var.indirizzo_assoluto - 0x6000) & 0x00FF;
                        // Example: absolute 0x60B0 gives 0xB0, which lies in 0xA9..0xB8, so the
                        // type becomes Func; 0x6010 gives 0x10 and stays Digital_IN.
                        if (absaddr >= 0xA9 && absaddr <= 0xB8)
                        {
                            var.tipo = tipoVar.Func;
                        }
                        else
                        {
                            var.tipo = tipoVar.Digital_IN;
                        }
                        break;
                    case 7: var.tipo = tipoVar.String; break;
                    case 8: var.tipo = tipoVar.Func; break;
                    case 9: var.tipo = tipoVar.Ret_Marker; break;
                    case 10: var.tipo = tipoVar.Ret_Register; break;
                    case 11: var.tipo = tipoVar.Alarm; break;
                    case 12: var.tipo = tipoVar.Real; break;
                    case 13: var.tipo = tipoVar.Ret_Real; break;
                    case 14: var.tipo = tipoVar.Program; break;
                    case 15: var.tipo = tipoVar.Image; break;

                    // Codes 16, 19 and 21 to 23 have no case and leave var.tipo as it was.
                    case 17: var.tipo = tipoVar.Ret_Func_Register; break;
                    case 18: var.tipo = tipoVar.FW_Alarm; break;
                    case 20: var.tipo = tipoVar.Ret_Func_Register_2; break;

                    case 24: var.tipo = tipoVar.Func_2; break;
                    default: break;
                }
                // In edit mode the stored code is the cell value unchanged, even when one of the
                // Func rules above changed tipo.
                var.tipoint = tipoint;
            }
            else
            {
                // In insert mode, tipoint holds the position in the short seven-item list and is
                // remapped to the full type code. For example, insert index 1 (Register) becomes
                // code 5.
                switch (var.tipoint)
                {
                    // This switch reads var.tipoint, set by SelezionaVariabileDiTipo, rather than
                    // the cell value read above; both hold the same list position.
                    case 0: var.tipo = tipoVar.Marker; var.tipoint = 4; break;
                    case 1: var.tipo = tipoVar.Register; var.tipoint = 5; break;
                    case 2: var.tipo = tipoVar.String; var.tipoint = 7; break;
                    case 3: var.tipo = tipoVar.Ret_Marker; var.tipoint = 9; break;
                    case 4: var.tipo = tipoVar.Ret_Register; var.tipoint = 10; break;
                    case 5: var.tipo = tipoVar.Real; var.tipoint = 12; break;
                    case 6: var.tipo = tipoVar.Ret_Real; var.tipoint = 13; break;
                    default: break;
                }
            }

            // Only these four types take a unit from the grid; for the other types var.unit is not
            // set here.
            if (var.tipo == tipoVar.Register || var.tipo == tipoVar.Ret_Register || var.tipo == tipoVar.Real || var.tipo == tipoVar.Ret_Real)
            {
                s = grigliaNuovaVariabile.Rows[0].Cells[5].Value.ToString();
                var.unit = s;
            }
            j = VarGlo.variabili().AggiungiVariabileAllaGriglia(var);
            // e poi configura la variabile appena creata
            int x = VarGlo.variabili().rowOfDataSetFromName(var.nome);
            // The row is found by name after adding. That relies on unique names, which
            // ValidateData checks before InsertVar runs.
            VarGlo.variabili().ImpostaCFRVariabileDellaGriglia(x, on, au, nt);
            VarGlo.variabili().generatingComboBoxFiltroLabelInputList();
        }

        /// <summary>
        /// Checks the name in row 0 in a fixed order: missing or empty, type full, longer than 16,
        /// equal to "unused" in any case, a disallowed character, and finally already used by
        /// another row. The first check that fails decides the result.
        /// </summary>
        public int ValidateData()
        {
            int error = VALIDATE_NEW_VAR_NAME; // -1 per nessun errore

            // type must be present in Col_Type here; NewVarRequest and the combo handler keep it
            // so in insert mode.
            int ind_type = Col_Type.Items.IndexOf(type);

            // The as-cast gives null for a non-string cell value, which is reported like an empty
            // name.
            nome = grigliaNuovaVariabile.Rows[0].Cells[0].Value as string;
            if (nome != null)
            {
                if (nome != "")
                {
                    // The full-type check also rewrites the address cells, so validating refreshes
                    // the proposed address.
                    if (ControlloFull(ind_type))
                    {
                        error = VALIDATE_ARRAY_FULL; // -7;
                    }
                    else
                    {
                        // 16 is also the MaxInputLength set on the name cell when the form is
                        // activated.
                        if (nome.Length > 16)
                        {
                            error = VALIDATE_NAME_TOO_LONG;
                        }
                        else if (nome.ToLower() == "unused")
                        {
                            // Example: "Unused" and "UNUSED" are both rejected.
                            error = VALIDATE_INVALID_UNUSED_NAME;
                        }
                        else
                        {
                            // The quantifier equals the name length, so every character must be in
                            // the set. The set omits the apostrophe and ø that the key filter
                            // accepts.
                            Regex myReg = new Regex(@"^[a-zA-Z0-9_°!#%&()*+,-./:<>=?@^]{" + nome.Length + "}$");
                            if (myReg.IsMatch(nome))
                            {
                                // A non-negative result is the row that already holds the name. It
                                // reaches the default branch of EventClick_OK_Insert unless it is
                                // the variable's own row.
                                error = VarGlo.variabili().rowOfDataSetFromName(nome);
                                if (error >= 0)
                                {
                                    // Matching the variable's own row is not a duplicate, so
                                    // renaming to the same name is allowed.
                                    if (error == numeroRigaDellaVariabile)
                                    {
                                        error = VALIDATE_NEW_VAR_NAME;
                                    }
                                }
                            }
                            else
                            {
                                error = VALIDATE_INVALID_CHAR;
                            }
                        }
                    }
                }
                else
                {
                    error = VALIDATE_NULL_NAME;
                }
            }
            else
            {
                error = VALIDATE_NULL_NAME;
            }
            return error;
        }


        /// <summary>
        /// Handles type changes in the insert-mode combo. It recomputes the address, sets which of
        /// decimals and unit are editable, stores the new type name, and shows or hides the audit
        /// columns. EditingControlShowing attaches it.
        /// </summary>
        private void grigliaNuovaVariabile_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cb = (ComboBox)sender;
            int i = cb.SelectedIndex;
            int k = 0;
            // The address search runs before type is updated. SelezionatoIndice takes the name
            // straight from Col_Type, so the old value of type does not affect it.
            SelezionatoIndice(i);

            // Appends a trace line to debug.txt through project.vp on each selection; each group
            // branch below writes one more line.
            project.vp.WriteString("Selezionato indice" + i, "debug.txt");
            // Maps the insert-list index to the full type code, using the same table as InsertVar.
            // Codes 8, 24, 17, 20, 2 and 3 are therefore never produced here.
            switch (i)
            {
                case 0:
                    k = 4; break;
                case 1:
                    k = 5; break;
                case 2:
                    k = 7; break;
                case 3:
                    k = 9; break;
                case 4:
                    k = 10; break;
                case 5:
                    k = 12; break;
                case 6:
                    k = 13; break;
            }

            // Only the Real/Register group and the fallback group can be reached from this switch.
            if (k == 8 || k == 24 || k == 17 || k == 20)
            {
                project.vp.WriteString("  Gruppo 1 Func", "debug.txt");
                grigliaNuovaVariabile.Columns[4].ReadOnly = false; // acapo editabile
                grigliaNuovaVariabile.Columns[5].ReadOnly = true;  // unita di misura non editabile
                grigliaNuovaVariabile.Rows[0].Cells[5].Value = "";
            }
            else if (k == 12 || k == 5 || k == 13 || k == 10)
            {
                project.vp.WriteString("  Gruppo 2 Real", "debug.txt");
                grigliaNuovaVariabile.Columns[4].ReadOnly = false; // acapo editabile
                grigliaNuovaVariabile.Columns[5].ReadOnly = false; // unita di misura editabile
            }
            else if (k == 2 || k == 3)
            {
                project.vp.WriteString("  Gruppo 3 Analog", "debug.txt");
                grigliaNuovaVariabile.Columns[4].ReadOnly = true;  // acapo non editabile
                grigliaNuovaVariabile.Columns[5].ReadOnly = true;  // unita di misura non editabile
                grigliaNuovaVariabile.Rows[0].Cells[5].Value = "";
            }
            else
            {
                project.vp.WriteString("  Gruppo 4 Other", "debug.txt");
                grigliaNuovaVariabile.Columns[4].ReadOnly = true;  // acapo non editabile
                grigliaNuovaVariabile.Rows[0].Cells[4].Value = "0";    // acapo a 0
                grigliaNuovaVariabile.Columns[5].ReadOnly = true;  // unita di misura non editabile
                grigliaNuovaVariabile.Rows[0].Cells[5].Value = "";
            }
            // type now follows the combo, so the next ValidateData checks fullness for the chosen
            // type.
            type = Col_Type.Items[i].ToString();

            // k 7 is String, which hides and locks audit and note in the same way as
            // NewVarRequest.
            if (k == 7)
            {
                grigliaNuovaVariabile.Columns[13].Visible = false;
                grigliaNuovaVariabile.Columns[14].Visible = false;

                grigliaNuovaVariabile.Columns[13].ReadOnly = true;
                grigliaNuovaVariabile.Columns[14].ReadOnly = true;
            }
            else
            {
                if (cfr_on)
                {
                    grigliaNuovaVariabile.Columns[13].Visible = true;
                    grigliaNuovaVariabile.Columns[14].Visible = true;

                    grigliaNuovaVariabile.Columns[13].ReadOnly = false;
                    grigliaNuovaVariabile.Columns[14].ReadOnly = false;
                }
                else
                {
                    grigliaNuovaVariabile.Columns[13].Visible = false;
                    grigliaNuovaVariabile.Columns[14].Visible = false;

                    grigliaNuovaVariabile.Columns[13].ReadOnly = true;
                    grigliaNuovaVariabile.Columns[14].ReadOnly = true;
                }
            }
        }

        /// <summary>
        /// Runs the address search for a list position and turns its result into a message: 1
        /// reports the type as full, and 0 shows nothing.
        /// </summary>
        private void SelezionatoIndice(int index)
        {
            string tipo = Col_Type.Items[index] as string;

            switch (SelezionaVariabileDiTipo(tipo, (uint)index))
            {
                case 0: break;
                case 1:
                    MessageBox.Show(project.vp.getString("msgbox.var.type.full"));
                    break;
                case 2:
                    MessageBox.Show(project.vp.getString("msgbox.var.type.not.selected"));
                    break;
            }
        }

        /// <summary>
        /// Same search as SelezionatoIndice but silent. It returns true only when the type has no
        /// free relative address, and it also rewrites the address cells.
        /// </summary>
        private bool ControlloFull(int index)
        {
            bool full = false;
            string tipo = Col_Type.Items[index] as string;

            switch (SelezionaVariabileDiTipo(tipo, (uint)index))
            {
                case 0: break;
                case 1:
                    {
                        full = true;
                    }
                    break;
                case 2: break;
            }
            return full;
        }

        // Metodo di funzionamento in base al tipo di variabile
        private int SelezionaVariabileDiTipo(string tipo, uint itipo)
        {
            // Returns 0 when an address was written to row 0, and 1 when the next free relative
            // address would exceed 256. For Undefined both address cells are set to 0.
            int error = 0; // 0 per variabile aggiungibile, 1 se gli indirizzi sono esauriti
            // Sets var.tipoint and cell 7 to the list position; InsertVar relies on both.
            var.tipoint = itipo;
            // Also records the type code in the hidden TypeInt cell used by InsertVar.
            grigliaNuovaVariabile.Rows[0].Cells[7].Value = itipo;

            // Relative addresses already used by variables of this type, matched by type name.
            List<int> indirizziInUso = new List<int>();

            string s = "";
            int ind_int = -1;

            if (tipo != "Undefined")
            {
                for (int i = 0; i < dataSetVars.Tables[0].Rows.Count; i++)
                {
                    s = dataSetVars.Tables[0].Rows[i][6].ToString();  // legge il tipo
                    if (s == tipo)
                    {
                        s = dataSetVars.Tables[0].Rows[i][2].ToString();  // legge l' indirizzo
                        // Rows whose address does not parse as an integer are ignored.
                        if (Int32.TryParse(s, out ind_int))
                        {
                            indirizziInUso.Add(ind_int);
                        }
                    }
                }
                // The gap search below needs ascending order.
                indirizziInUso.Sort();

                int k = 0;
                int err = 0;
                // Receives the type's base absolute address once a slot is found.
                uint WarningPageNext = 1;

                int m = 1;
                // Example for Ret_Register with in-use {5, 30}: the gaps 1 to 4 are below 21 and
                // skipped, then m runs on from 6 and stops at 21, the first gap not below the
                // minimum.
                for (int l = 0; l < indirizziInUso.Count; l++)
                {
                    // Free-address search: walks the sorted in-use addresses of this type and
                    // returns the first gap starting from 1. Example with in-use {1,2,5}: m
                    // reaches 3 while k is 5, so 3 is chosen.
                    k = indirizziInUso.ToArray()[l];
                    // For Ret_Register and String, gaps below the type's minimum are skipped, so
                    // the first candidate is never below 21 or 55 respectively.
                    while (m < k && err == 0)
                    {
                        if (tipo == "Ret_Register")
                        {
                            if (!(m < MIN_RET_REGISTER))
                            {
                                err = m;
                                // Setting l to Count ends the outer loop once a gap is found, so
                                // later addresses are not scanned.
                                l = indirizziInUso.Count;
                            }
                        }
                        else if (tipo == "String")
                        {
                            if (!(m < MIN_STRING))
                            {
                                err = m;
                                l = indirizziInUso.Count;
                            }
                        }
                        else
                        {
                            err = m;
                            l = indirizziInUso.Count;
                        }
                        m++;
                    }
                    // Steps past the address k that is in use, so m stays one ahead of the last
                    // occupied slot.
                    m++;
                }
                // No gap found: the next address is one past the highest in use (k is the last
                // list entry), raised to the type minimum. With an empty list k stays 0, so m
                // becomes 1.
                if (err == 0)
                {
                    // Example for String with in-use {3}: the gaps 1 and 2 are below 55, so no gap
                    // is taken, m becomes 4 and is raised to 55.
                    m = k + 1;
                    if (tipo == "Ret_Register")
                    {
                        err = (m < MIN_RET_REGISTER) ? MIN_RET_REGISTER : m;
                    }
                    else if (tipo == "String")
                    {
                        err = (m < MIN_STRING) ? MIN_STRING : m;
                    }
                    else
                    {
                        err = m;
                    }
                }

                // 256 is the highest relative address per type; beyond it the type is reported
                // full. The absolute address is the type base plus (relative - 1). Example:
                // Register base 0x5000 and relative 3 gives 0x5002.
                if (err <= 256)
                {
                    // Column 2 receives the relative address, and column 3 the absolute one.
                    grigliaNuovaVariabile.Rows[0].Cells[2].Value = err;
                    // itipo indexes AbsoluteAddresses, so that table must keep the same order and
                    // length as the Col_Type items loaded with it. In insert mode there are 7
                    // entries, and in edit mode there are 19.
                    WarningPageNext = AbsoluteAddresses[itipo];
                    // Example in insert mode: String is at position 2 with base 0x7000, so
                    // relative 55 gives 0x7000 + 54 = 0x7036.
                    grigliaNuovaVariabile.Rows[0].Cells[3].Value = WarningPageNext + (err - 1);
                }
                else
                {
                    // When the type is full, the address cells keep their previous values.
                    error = 1;
                }
            }
            else        // Undefined
            {
                // Undefined has no address range and is always reported as addable.
                grigliaNuovaVariabile.Rows[0].Cells[2].Value = 0;
                grigliaNuovaVariabile.Rows[0].Cells[3].Value = 0;
                error = 0;
            }
            return error;
        }


        /// <summary>
        /// Wires editing controls as they appear: the type combo gets the selection handler, and
        /// the name text box gets the key filter.
        /// </summary>
        private void grigliaNuovaVariabile_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // cmbprocess is null when the editing control is not a ComboBox; it is used only in
            // the Col_Type branch, where the control is the combo.
            cmbprocess = e.Control as ComboBox;
            if (grigliaNuovaVariabile.Columns[grigliaNuovaVariabile.CurrentCell.ColumnIndex].Name.Equals("Col_Type"))
            {
                // Removing before adding keeps one handler attached, because the grid reuses the
                // editing control.
                cmbprocess.SelectedIndexChanged -= new EventHandler(grigliaNuovaVariabile_SelectedIndexChanged);
                cmbprocess.SelectedIndexChanged += new EventHandler(grigliaNuovaVariabile_SelectedIndexChanged);
            }
            if (grigliaNuovaVariabile.Columns[grigliaNuovaVariabile.CurrentCell.ColumnIndex].Name.Equals("Col_Name"))
            {
                // The key filter is attached once for the life of the form.
                if (!oneStep)
                {
                    oneStep = true;
                    // The grid reuses this text editing control for later edits, so the single
                    // KeyPress handler stays attached. The handler itself checks that the current
                    // cell is the name column, because other text columns can share the control.
                    DataGridViewTextBoxEditingControl txtBox = (DataGridViewTextBoxEditingControl)e.Control;
                    txtBox.KeyPress += new KeyPressEventHandler(dataGridViewTextBox_KeyPress);
                }
            }
        }

        /// <summary>
        /// Collects the names (column 0) of every table row whose type code (column 7) equals
        /// tipoint, and assigns that list to the matching per-type list on project.vp. Code 8 and
        /// codes without a case leave the lists unchanged. The unboxing cast requires column 7 to
        /// hold uint values.
        /// </summary>
        private void AggiornaLista(uint tipoint)
        {
            List<string> list = new List<string>();
            List<string> n = new List<string>();

            for (int i = 0; i < dataSetVars.Tables[0].Rows.Count; i++)
            {
                if ((uint)dataSetVars.Tables[0].Rows[i][7] == tipoint)
                {
                    list.Add(dataSetVars.Tables[0].Rows[i][0].ToString());
                }
            }

            switch (tipoint)
            {
                case 1:
                    // Clear empties the old list object before it is replaced, which also affects
                    // any other holder of a reference to it.
                    project.vp.al_Digital_OUT.Clear();
                    project.vp.al_Digital_OUT = list;
                    break;
                case 2:
                    project.vp.al_Analog_OUT.Clear();
                    project.vp.al_Analog_OUT = list;
                    break;
                case 3:
                    project.vp.al_Analog_IN.Clear();
                    project.vp.al_Analog_IN = list;
                    break;
                case 4:
                    project.vp.al_Marker.Clear();
                    project.vp.al_Marker = list;
                    break;
                case 5:
                    project.vp.al_Register.Clear();
                    project.vp.al_Register = list;
                    break;
                case 6:
                    project.vp.al_Digital_IN.Clear();
                    project.vp.al_Digital_IN = list;
                    break;
                case 7:
                    project.vp.al_String.Clear();
                    project.vp.al_String = list;
                    break;
                case 8: break;
                case 9:
                    project.vp.al_Ret_Marker.Clear();
                    project.vp.al_Ret_Marker = list;
                    break;
                case 10:
                    project.vp.al_Ret_Register.Clear();
                    project.vp.al_Ret_Register = list;
                    break;
                case 11:
                    project.vp.al_Alarm.Clear();
                    project.vp.al_Alarm = list;
                    break;
                case 12:
                    project.vp.al_Real.Clear();
                    project.vp.al_Real = list;
                    break;
                case 13:
                    project.vp.al_Ret_Real.Clear();
                    project.vp.al_Ret_Real = list;
                    break;
                case 14:
                    project.vp.al_Program.Clear();
                    project.vp.al_Program = list;
                    break;
                case 15:
                    project.vp.al_Image.Clear();
                    project.vp.al_Image = list;
                    break;
                case 17:
                    project.vp.al_Ret_Func.Clear();
                    project.vp.al_Ret_Func = list;
                    break;
                case 20:
                    project.vp.al_Ret_Func_2.Clear();
                    project.vp.al_Ret_Func_2 = list;
                    break;
            }
        }

        /// <summary>
        /// Saves the decimals text on entry so CellEndEdit can restore it.
        /// </summary>
        private void grigliaNuovaVariabile_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (e.ColumnIndex == 4)
            {
                prevComma = grigliaNuovaVariabile.Rows[e.RowIndex].Cells[e.ColumnIndex].Value + "";
            }
        }

        /// <summary>
        /// Only column 4 is checked; the other columns accept any edit.
        /// </summary>
        private void grigliaNuovaVariabile_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            string s = "0";
            uint i = 0;

            switch (e.ColumnIndex)
            {
                case 4: // acapo del datagridview
                    {
                        s = grigliaNuovaVariabile.Rows[e.RowIndex].Cells[e.ColumnIndex].Value + "";
                        // Non-numeric decimals revert to the value held before editing began.
                        if (!UInt32.TryParse(s, out i))
                        {
                            // Example: typing "2a" or "-1" restores the previous value, while "3"
                            // is kept.
                            grigliaNuovaVariabile.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = prevComma;
                        }
                    }
                    break;

                default: break;
            }
        }

        /// <summary>
        /// Setting Handled discards the keystroke, so a rejected character never reaches the name
        /// cell.
        /// </summary>
        private void dataGridViewTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            //Col_Name
            if (grigliaNuovaVariabile.Columns[grigliaNuovaVariabile.CurrentCell.ColumnIndex].Name.Equals("Col_Name"))
            {
                if (!isCharAdmittedName((char)e.KeyChar))
                {
                    e.Handled = true;
                }
            }
        }


        /// <summary>
        /// Accepts ASCII letters and digits, backspace, and a fixed set of symbols plus ø and °,
        /// comparing each character by its UTF-16 code.
        /// </summary>
        private bool isCharAdmittedName(char c)
        {
            // Backspace must stay allowed, or editing the name would be impossible.
            int n = c;
            if (n >= 0x41 && n <= 0x5A)     // letter uppercase
            {
                return true;
            }
            if (n >= 0x61 && n <= 0x7A)     // letter lowercase
            {
                return true;
            }
            if (n >= 0x30 && n <= 0x39)     // number
            {
                return true;
            }
            switch (n)
            {
                case 0x08:      // <BS>
                case 0x5F:      // _
                case 0xF8:      // ø
                case 0xB0:      // °
                case 0x21:      // !
                case 0x23:      // #
                case 0x25:      // %
                case 0x26:      // &
                case 0x27:      // '
                case 0x28:      // (
                case 0x29:      // )
                case 0x2A:      // *
                case 0x2B:      // +
                case 0x2C:      // ,
                case 0x2D:      // -
                case 0x2E:      // .
                case 0x2F:      // /
                case 0x3A:      // :
                case 0x3C:      // <
                case 0x3D:      // =
                case 0x3E:      // >
                case 0x3F:      // ?
                case 0x40:      // @
                case 0x41:      // A
                case 0x5E:      // ^
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Restores the normal background and title after an insertion, and stops the timer so it
        /// fires once for each insertion.
        /// </summary>
        private void timerInsertion_Tick(object sender, EventArgs e)
        {
            BackColor = ColorTranslator.FromHtml("#D6E2F2");
            timerInsertion.Stop();
            timerInsertion.Enabled = false;
            Text = project.vp.getString("logUC.dialog.title.var");
        }

        private void grigliaNuovaVariabile_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            // Commits checkbox changes at once, so CellValueChanged fires on the click.
            if (grigliaNuovaVariabile.IsCurrentCellDirty)
            {
                grigliaNuovaVariabile.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }

        /// <summary>
        /// Keeps audit and note consistent in row 0 so that note implies audit. Setting the other
        /// cell here raises this handler again, but the second pass changes nothing more.
        /// </summary>
        private void grigliaNuovaVariabile_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            int row = e.RowIndex;
            int col = e.ColumnIndex;

            bool flag = false;

            if (row == 0)       // righa del record
            {
                if (col == 13)     // colonna dell audit
                {
                    // The cast expects a bool; both row-building paths put bool values in these
                    // columns.
                    flag = (bool)grigliaNuovaVariabile.Rows[row].Cells[col].Value;
                    grigliaNuovaVariabile.Invalidate();
                    // Clearing audit also clears note.
                    if (!flag)
                    {
                        grigliaNuovaVariabile.Rows[row].Cells[14].Value = false;
                    }
                }
                else if (col == 14) // colonna del note
                {
                    flag = (bool)grigliaNuovaVariabile.Rows[row].Cells[col].Value;
                    grigliaNuovaVariabile.Invalidate();
                    // Setting note forces audit on, so note never stands without audit.
                    if (flag)
                    {
                        grigliaNuovaVariabile.Rows[row].Cells[13].Value = true;
                    }
                }
            }
        }


    }
}
