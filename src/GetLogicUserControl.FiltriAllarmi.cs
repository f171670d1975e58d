/*
 * Runs the variable filter, the user alarm table and the loop-alarm table of this control. Every
 * type checkbox calls controlChecks, which rebuilds a Type filter expression for bindingSourceVars
 * and sets cB_All to checked, unchecked or indeterminate. A right click on a user alarm fills
 * selectedAlarm, and the context menu handlers use it to add, delete or edit the entry in VarGlo's
 * alarmList, copy it into dataGridUserAlarms and add, rename or remove the matching variable
 * through AlarmIns, AlarmMod and AlarmDel. Loop-alarm cell edits go through CellBeginEdit, which
 * records rowEdit and colEdit, then CellValidate, which parses, clamps and stores the value in
 * project.vp.alarmLoopList, while reference buttons open vSel_AlarmLoop.
 */
#region Using directives
using System;
using System.IO;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.Serialization.Formatters.Binary;
using System.Runtime.Remoting.Messaging;
using System.Text;
using System.Globalization;
#endregion

namespace Cfg_x850
{
    public partial class GetLogicUserControl : UserControl, IGetLogicUserControl, IObjectSafety
    {
        //USER AND ALARM MANAGER TAB
        //**********************************************************
        private void controlChecks()
        {
            // sA is true only when all fourteen type boxes are checked, and sD is true when at
            // least one is; together they pick the three states of cB_All.
            bool sA = false;
            bool sD = false;
            sA = cB_Marker.Checked &&
                 cB_RetMarker.Checked &&
                 cB_Register.Checked &&
                 cB_RetRegister.Checked &&
                 cB_Real.Checked &&
                 cB_RetReal.Checked &&
                 cB_String.Checked &&
                 cB_Alarm.Checked &&
                 cB_DigInp.Checked &&
                 cB_DigOut.Checked &&
                 cB_AnInp.Checked &&
                 cB_AnOut.Checked &&
                 cB_Func.Checked &&
                 cB_RetFuncRegister.Checked;
            sD = cB_Marker.Checked ||
                 cB_RetMarker.Checked ||
                 cB_Register.Checked ||
                 cB_RetRegister.Checked ||
                 cB_Real.Checked ||
                 cB_RetReal.Checked ||
                 cB_String.Checked ||
                 cB_Alarm.Checked ||
                 cB_DigInp.Checked ||
                 cB_DigOut.Checked ||
                 cB_AnInp.Checked ||
                 cB_AnOut.Checked ||
                 cB_Func.Checked ||
                 cB_RetFuncRegister.Checked;

            StringBuilder sb = new StringBuilder();

            // When every type is checked the filter is left as an empty string, and an empty
            // Filter on a BindingSource removes filtering, so every variable row shows.
            if (sA) 
            {
                cB_All.CheckState = CheckState.Checked;
                //nessuna necessita di filtro
                sb.Append("");
            }
            else
            {
                // Some but not all checked gives Indeterminate, none gives Unchecked; the clause
                // building below runs in both cases.
                if (sD)
                    cB_All.CheckState = CheckState.Indeterminate;
                else
                    cB_All.CheckState = CheckState.Unchecked;

                // Each checked box adds one clause, and " OR " is written only when a clause
                // already precedes it. With only Register and Alarm checked the result is "Type
                // like '<type[1]>' OR Type like '*<type[5]>*'"; the clause order does not follow
                // the index order of type, which does not matter for OR.
                if (cB_Marker.Checked)
                {
                    if (sb.Length > 0)
                        sb.Append(" OR ");
                    sb = sb.Append(String.Format("Type like '{0}'", type[0]));
                }
                if (cB_RetMarker.Checked)
                {
                    if (sb.Length > 0)
                        sb.Append(" OR ");
                    sb = sb.Append(String.Format("Type like '{0}'", type[3]));
                }
                if (cB_Register.Checked)
                {
                    if (sb.Length > 0)
                        sb.Append(" OR ");
                    sb = sb.Append(String.Format("Type like '{0}'", type[1]));
                }
                if (cB_RetRegister.Checked)
                {
                    if (sb.Length > 0)
                        sb.Append(" OR ");
                    sb = sb.Append(String.Format("Type like '{0}'", type[4]));
                }
                if (cB_Real.Checked)
                {
                    if (sb.Length > 0)
                        sb.Append(" OR ");
                    sb = sb.Append(String.Format("Type like '{0}'", type[6]));
                }
                if (cB_RetReal.Checked)
                {
                    if (sb.Length > 0)
                        sb.Append(" OR ");
                    sb = sb.Append(String.Format("Type like '{0}'", type[7]));
                }
                if (cB_String.Checked)
                {
                    if (sb.Length > 0)
                        sb.Append(" OR ");
                    sb = sb.Append(String.Format("Type like '{0}'", type[2]));
                }
                if (cB_Alarm.Checked)
                {
                    if (sb.Length > 0)
                        sb.Append(" OR ");
                    // Unlike the others, the Alarm pattern is wrapped in * wildcards, so it
                    // matches any Type that contains type[5] rather than only one equal to it.
                    sb = sb.Append(String.Format("Type like '*{0}*'", type[5]));
                }
                if (cB_DigInp.Checked)
                {
                    if (sb.Length > 0)
                        sb.Append(" OR ");
                    sb = sb.Append(String.Format("Type like '{0}'", type[8]));
                }
                if (cB_DigOut.Checked)
                {
                    if (sb.Length > 0)
                        sb.Append(" OR ");
                    sb = sb.Append(String.Format("Type like '{0}'", type[9]));
                }
                if (cB_AnInp.Checked)
                {
                    if (sb.Length > 0)
                        sb.Append(" OR ");
                    sb = sb.Append(String.Format("Type like '{0}'", type[10]));
                }
                if (cB_AnOut.Checked)
                {
                    if (sb.Length > 0)
                        sb.Append(" OR ");
                    sb = sb.Append(String.Format("Type like '{0}'", type[11]));
                }
                if (cB_Func.Checked)
                {
                    if (sb.Length > 0)
                        sb.Append(" OR ");
                    // Func adds two clauses, type[12] and type[14]; the second " OR " needs no
                    // length test because a clause was just appended.
                    sb = sb.Append(String.Format("Type like '{0}'", type[12]));
                    sb.Append(" OR ");
                    sb = sb.Append(String.Format("Type like '{0}'", type[14]));
                }
                
                if (cB_RetFuncRegister.Checked)
                {
                    if (sb.Length > 0)
                        sb.Append(" OR ");
                    // Same pairing as Func: type[13] and type[15] both match when this box is
                    // checked.
                    sb = sb.Append(String.Format("Type like '{0}'", type[13]));
                    sb.Append(" OR ");
                    sb = sb.Append(String.Format("Type like '{0}'", type[15]));
                }

                // With nothing checked, a single clause matching the literal nessuno is set so the
                // Filter is never empty, since an empty Filter would show every row instead of a
                // reduced set.
                if(sb.Length == 0)
                    sb = sb.Append(String.Format("Type like '{0}'", "nessuno"));
            }
            // Assigning Filter reapplies it at once to the data bound to bindingSourceVars.
            this.bindingSourceVars.Filter = sb.ToString();
        }

        private void ClearFilter()
        {
            // Empty filter string: all rows of the bound source become visible.
            bindingSourceVars.Filter = "";
        }

        private void cB_All_Click(object sender, EventArgs e)
        {
            // The state read here decides the direction: Checked turns every type off, any other
            // state turns every type on.
            CheckState all = cB_All.CheckState;
            switch (all)
            {
                // Covers Unchecked and Indeterminate, so clicking a partial selection selects
                // everything.
                default:
                    cB_All.CheckState = CheckState.Checked;
                    // Each assignment can raise that box's CheckedChanged, which calls
                    // controlChecks, so the filter is rebuilt several times along the way; once
                    // all are checked the last rebuild yields an empty filter, which ClearFilter
                    // then sets again.
                    cB_Marker.Checked = true;
                    cB_RetMarker.Checked = true;
                    cB_Register.Checked = true;
                    cB_RetRegister.Checked = true;
                    cB_Real.Checked = true;
                    cB_RetReal.Checked = true;
                    cB_String.Checked = true;
                    cB_Alarm.Checked = true;
                    cB_DigInp.Checked = true;
                    cB_DigOut.Checked = true;
                    cB_AnInp.Checked = true;
                    cB_AnOut.Checked = true;
                    cB_Func.Checked = true;
                    cB_RetFuncRegister.Checked = true;
                    ClearFilter();
                    break;
                // Turns off every type; controlChecks afterwards recomputes cB_All and sets the
                // fallback filter, because no type is left.
                case CheckState.Checked:
                    cB_Marker.Checked = false;
                    cB_RetMarker.Checked = false;
                    cB_Register.Checked = false;
                    cB_RetRegister.Checked = false;
                    cB_Real.Checked = false;
                    cB_RetReal.Checked = false;
                    cB_String.Checked = false;
                    cB_Alarm.Checked = false;
                    cB_DigInp.Checked = false;
                    cB_DigOut.Checked = false;
                    cB_AnInp.Checked = false;
                    cB_AnOut.Checked = false;
                    cB_Func.Checked = false;
                    cB_RetFuncRegister.Checked = false;
                    cB_All.CheckState = CheckState.Unchecked;
                    controlChecks();
                    break;
            }
        }

        /// <summary>
        /// Keeps the filter in step when cB_All's checked value changes, including when
        /// controlChecks itself sets its CheckState.
        /// </summary>
        private void cB_All_CheckedChanged(object sender, EventArgs e)
        {
            controlChecks();
        }

        /// <summary>
        /// Every per-type handler below does the same thing, so controlChecks is the single place
        /// that reads all boxes.
        /// </summary>
        private void cB_Marker_CheckedChanged(object sender, EventArgs e)
        {
            controlChecks();
        }

        private void cB_RetMarker_CheckedChanged(object sender, EventArgs e)
        {
            controlChecks();
        }

        private void cB_Register_CheckedChanged(object sender, EventArgs e)
        {
            controlChecks();
        }

        private void cB_RetRegister_CheckedChanged(object sender, EventArgs e)
        {
            controlChecks();
        }

        private void cB_Real_CheckedChanged(object sender, EventArgs e)
        {
            controlChecks();
        }

        private void cB_RetReal_CheckedChanged(object sender, EventArgs e)
        {
            controlChecks();
        }

        private void cB_String_CheckedChanged(object sender, EventArgs e)
        {
            controlChecks();
        }

        private void cB_Alarm_CheckedChanged(object sender, EventArgs e)
        {
            controlChecks();
        }

        private void cB_DigInp_CheckedChanged(object sender, EventArgs e)
        {
            controlChecks();
        }

        private void cB_DigOut_CheckedChanged(object sender, EventArgs e)
        {
            controlChecks();
        }

        private void cB_AnInp_CheckedChanged(object sender, EventArgs e)
        {
            controlChecks();
        }

        private void cB_AnOut_CheckedChanged(object sender, EventArgs e)
        {
            controlChecks();
        }

        private void cB_Func_CheckedChanged(object sender, EventArgs e)
        {
            controlChecks();
        }

        private void cB_RetFuncRegister_CheckedChanged(object sender, EventArgs e)
        {
            controlChecks();
        }

        /// <summary>
        /// Runs on every tab change: columns 3 and 7 of adGridVars are shown only when
        /// DebugVars.txt exists in the temporary user folder, and hidden otherwise.
        /// </summary>
        private void tabControl1_Selecting(object sender, TabControlCancelEventArgs e)
        {
            //Se esiste il file di logica analizzata lasciamo visibili le colonne con i valori delle variabili, altrimenti li nascondiamo
            if (File.Exists(project.vp.temporaryUserPath + "\\DebugVars.txt"))
            {
                adGridVars.Columns[3].Visible = true;
                adGridVars.Columns[7].Visible = true;
            }
            else
            {
                adGridVars.Columns[3].Visible = false;
                adGridVars.Columns[7].Visible = false;
            }

            // Entering the alarm tab refreshes the reference labels of the loop-alarm grid before
            // it is shown.
            if (tabControl1.SelectedTab == tabPage4Alarms)
            { 
                updateRefLabelGridLoopalarms();
            }
        }

        /// <summary>
        /// Handles right clicks on dataGridUserAlarms: picks the clicked alarm into selectedAlarm
        /// and opens the context menu whose handlers act on it.
        /// </summary>
        private void dataGridAlarms_MouseClick(object sender, MouseEventArgs e)
        {
            int currentMouseOverRow = -1;
            int row = -1;
            int col = -1;

            // HitTest gives -1 for the row or column when the point is not over a cell, for
            // instance over a header or empty space.
            row = dataGridUserAlarms.HitTest(e.X, e.Y).RowIndex;
            col = dataGridUserAlarms.HitTest(e.X, e.Y).ColumnIndex;

            if (e.Button == MouseButtons.Right)
            {
                if (row >= 0)
                {
                    // The grid row index is used directly as the index into alarmList.list, so the
                    // grid rows and the list must stay in the same order.
                    selectedAlarm.Clone(VarGlo.variabili().alarmList.list[row]);
                    if (col >= 0)
                    {
                        dataGridUserAlarms.ClearSelection();
                        dataGridUserAlarms.Rows[row].Selected = true;
                        dataGridUserAlarms.CurrentCell = dataGridUserAlarms[col, row];
                        // For an inserted alarm, menu item 0 is enabled and item 1 disabled; for a
                        // free slot it is the reverse. Item 2 is enabled in both cases.
                        if (selectedAlarm.Inserted)
                        {
                            contextMenuStripGridAlarm.Items[0].Enabled = true;
                            contextMenuStripGridAlarm.Items[1].Enabled = false;
                        }
                        else
                        {
                            contextMenuStripGridAlarm.Items[0].Enabled = false;
                            contextMenuStripGridAlarm.Items[1].Enabled = true;
                        }

                        contextMenuStripGridAlarm.Items[2].Enabled = true;
                        // The menu opens at the mouse point, relative to the grid.
                        contextMenuStripGridAlarm.Show(dataGridUserAlarms, new Point(e.X, e.Y));
                    }
                }
                else
                { 
                    // A right click outside any row resets selectedAlarm; the menu handlers only
                    // act when its Index is above 0.
                    selectedAlarm.Clear(0);
                }
            }
        }

        private void toolSMI_Delete_Click(object sender, EventArgs e) //delete alarm
        {
            // Index is treated as one-based: the list entry and the grid row used are Index - 1,
            // and an Index of 0 or less skips the delete.
            int rowIndex = selectedAlarm.Index;
            Alarm a = new Alarm();

            if (rowIndex > 0)
            {
                // The list entry is cleared and the grid row is reloaded from it, but
                // selectedAlarm keeps the name it was filled with before the clear, and AlarmDel
                // below uses that name to find and remove the matching variable row.
                VarGlo.variabili().alarmList.list[rowIndex - 1].Clear(rowIndex);

                a.Clone(VarGlo.variabili().alarmList.list[rowIndex - 1]);
                dataGridUserAlarms.Rows[rowIndex - 1].Cells[1].Value = a.Inserted;
                dataGridUserAlarms.Rows[rowIndex - 1].Cells[2].Value = a.Name;
                dataGridUserAlarms.Rows[rowIndex - 1].Cells[3].Value = a.Description;
                dataGridUserAlarms.Rows[rowIndex - 1].Cells[4].Value = a.Ack;
                dataGridUserAlarms.Rows[rowIndex - 1].Cells[5].Value = a.Level;

                //richiamo la procedura di eliminazione allarme
                AlarmDel(selectedAlarm);

                // Both flags record unsaved changes: one on the project's logic program, one in
                // the global data.
                project.logiche.programma.modificato = true;
                VarGlo.DatiLogiModificati = true;
            }
        }

        private void toolSMI_Add_Click(object sender, EventArgs e) //add alarm
        {
            Alarm a = new Alarm();
            Variabile v = new Variabile();
            // One-based index of the slot picked by the right click; as in delete, 0 or less does
            // nothing.
            int rowIndex = selectedAlarm.Index;

            if (rowIndex > 0)
            {
                // The new alarm starts from the selected slot, is marked inserted and
                // unacknowledged, and gets a default name built from its index, e.g. Index 7 gives
                // name and description "AL7".
                a.Clone(selectedAlarm);
                a.Inserted = true;
                a.Ack = false;
                a.Name = "AL" + a.Index;
                a.Description = a.Name;

                // The list entry is set first, then grid columns 1 to 4 are refreshed; column 5
                // (level) is not written and keeps its value.
                VarGlo.variabili().alarmList.list[rowIndex - 1].Set(a);
                dataGridUserAlarms.Rows[rowIndex - 1].Cells[1].Value = a.Inserted;
                dataGridUserAlarms.Rows[rowIndex - 1].Cells[2].Value = a.Name;
                dataGridUserAlarms.Rows[rowIndex - 1].Cells[3].Value = a.Description;
                dataGridUserAlarms.Rows[rowIndex - 1].Cells[4].Value = a.Ack;

                // Builds the variable record for the new alarm: its address is the alarm's index
                // and its absolute address is 45056 + Index - 1, so Index 1 maps to 45056 and
                // Index 10 to 45065.
                v.nome = a.Name;
                v.comma(0);
                v.indirizzo = (uint)a.Index;
                v.indirizzo_assoluto = (uint)(45056 + a.Index - 1); 
                v.noModifiable = "";
                v.tipo = tipoVar.Alarm;
                v.descrizione = "";

                // Adds the variable to the variable grid, so the alarm can be found by name in
                // later rename and delete calls.
                AlarmIns(v);
                
                project.logiche.programma.modificato = true;
                VarGlo.DatiLogiModificati = true;
            }
        }

        private void toolSMI_Modify_Click(object sender, EventArgs e)//modify alarm
        {
            // Same one-based slot test as add and delete before opening the edit dialog.
            int rowIndex = selectedAlarm.Index;

            if (rowIndex > 0)
                ModifingAlarm(selectedAlarm);
        }

        /// <summary>
        /// Opens the alarm dialog for an alarm, then applies what changed: the grid row is
        /// refreshed from the list, and the variable grid is updated according to whether the alarm
        /// was and is inserted.
        /// </summary>
        private void ModifingAlarm(Alarm a)
        {
            // The dialog gets the alarm before ShowNewAlarmRequest is set and before it is shown.
            newAlarm.SetAlarm(a);
            project.vp.ShowNewAlarmRequest = true; //con questa mostro la form per modificare alarm
            Alarm modifiedAlarm = new Alarm();
            Variabile v = new Variabile();
            bool change = false;
            int rowIndex;

            // ShowDialog is modal, so the code below runs only after the dialog closes.
            newAlarm.ShowDialog();

            // The dialog reports acceptance through this shared flag; it is reset at once so a
            // later dialog that is cancelled is not read as accepted.
            if (VarGlo.vp.ResultOKNewAlarmRequest == true)
            {
                VarGlo.vp.ResultOKNewAlarmRequest = false;
                // The edited values are read back from the list entry at a.Index - 1, not from a,
                // so a keeps the state from before the dialog and the two can be compared.
                modifiedAlarm.Clone(VarGlo.variabili().alarmList.list[a.Index - 1]);
                dataGridUserAlarms.Rows[a.Index - 1].Cells[1].Value = modifiedAlarm.Inserted;
                dataGridUserAlarms.Rows[a.Index - 1].Cells[4].Value = modifiedAlarm.Ack;
                dataGridUserAlarms.Rows[a.Index - 1].Cells[2].Value = modifiedAlarm.Name;
                dataGridUserAlarms.Rows[a.Index - 1].Cells[3].Value = modifiedAlarm.Description;
                dataGridUserAlarms.Rows[a.Index - 1].Cells[5].Value = modifiedAlarm.Level;

                // Variable record for the edited alarm, built the same way as in add: address
                // Index and absolute address 45056 + Index - 1.
                v.nome = modifiedAlarm.Name;
                v.comma(0);
                v.indirizzo = (uint)modifiedAlarm.Index;
                v.indirizzo_assoluto = (uint)(45056 + modifiedAlarm.Index - 1);
                v.noModifiable = "";
                v.tipo = tipoVar.Alarm;
                v.descrizione = "";

                rowIndex = -1;
                
                // Inserted before and after: the variable is renamed only when the name changed,
                // found by the old name in a.
                if (modifiedAlarm.Inserted && a.Inserted)
                {
                    if (a.Name != modifiedAlarm.Name)
                        AlarmMod(a, v);

                    project.logiche.programma.modificato = true;
                    VarGlo.DatiLogiModificati = true;
                }
                else if (modifiedAlarm.Inserted && !a.Inserted) 
                {
                    // Newly inserted: the variable is added to the variable grid.
                    AlarmIns(v);

                    project.logiche.programma.modificato = true;
                    VarGlo.DatiLogiModificati = true;
                }
                else if (!modifiedAlarm.Inserted && a.Inserted) //disabilito dalla user & alarm tab e la rimuovi dalla variableDatabase per congelarla
                {
                    // No longer inserted: the variable is removed by the old name. If the alarm
                    // was not inserted before or after, nothing is flagged as modified.
                    AlarmDel(a);

                    project.logiche.programma.modificato = true;
                    VarGlo.DatiLogiModificati = true;
                }

            }
        }

        /// <summary>
        /// Modifica la variabile passata come parametro nella griglia delle variabili
        /// Al posto della variabile a passero v con i nuovi parametri
        /// </summary>
        /// <param name="v"> Variabile modificata da inserire al posto di a nella griglia delle variabili</param>
        public void AlarmMod(Alarm a, Variabile v)
        {
            // The row is looked up by the old alarm name; only v's name is used, so the rest of v
            // is not written to the variable grid.
            int dti = VarGlo.variabili().rowOfDataSetFromName(a.Name); //indice della datatable della riga con il nome ricercato
            VarGlo.variabili().RinominaVariabileDellaGriglia(v.nome, dti);
        }
        
        /// <summary>
        /// Aggiunge la variabile passata come parametro nella griglia delle variabili
        /// </summary>
        /// <param name="v"> Variabile da aggiungere nella griglia delle variabili</param>
        public void AlarmIns(Variabile v)
        {
            // After adding, the filter combo list is regenerated so it includes the new variable.
            VarGlo.variabili().AggiungiVariabileAllaGriglia(v);
            VarGlo.variabili().generatingComboBoxFiltroLabelInputList();
        }

        /// <summary>
        /// Cancella la variabile passata come parametro nella griglia delle variabili
        /// </summary>
        /// <param name="a"> nome della variabile ricercato per la cancellazione</param>
        public void AlarmDel(Alarm a)
        {
            // The row index must be found before deleting, because after deletion the name no
            // longer exists in the data set; the combo list is regenerated afterwards.
            int dti = VarGlo.variabili().rowOfDataSetFromName(a.Name); //indice della datatable della riga con il nome ricercato
            VarGlo.variabili().EliminaVariabileDellaGriglia(a.Name, dti);
            VarGlo.variabili().generatingComboBoxFiltroLabelInputList();
        }


        /// <summary>
        /// Handles clicks in the loop-alarm grid: button columns open the variable selector for a
        /// reference, checkbox columns copy the new flag into alarmLoopList.
        /// </summary>
        private void dataGridViewAlarms_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView MyGridView = ((DataGridView)sender);
            int rowIndex = e.RowIndex;
            int colIndex = e.ColumnIndex;

            string s = "";
            uint s_uint = 0;
            System.Drawing.Point screenPoint;
            System.Drawing.Rectangle screenRect;
            bool showVarSel = false;
            uint localRef = 0;
            string localRefLabel = "";
            string txt = "";
            uint localRefComma = 0;
            InfoVars iv = new InfoVars();
            bool controlGoOn = false;

            // Reference columns come in triples: button 3 pairs with ID column 1 and label column
            // 2, 6 with 4 and 5, 14 with 12 and 13, 17 with 15 and 16.
            if (MyGridView.Columns[colIndex] is DataGridViewButtonColumn & rowIndex >= 0)
            {
                if (colIndex == 3) // Ref
                {
                    vSel_AlarmLoop.Type = (uint)VarGlo.TYPES.RIFERIMENTI_ANALOGICI;
                    s = dataGridViewAlarms.Rows[rowIndex].Cells[1].Value.ToString();
                    // An ID cell that does not parse leaves s_uint at 0, which the selector
                    // receives as no reference.
                    UInt32.TryParse(s, out s_uint);
                    vSel_AlarmLoop.ID = s_uint;
                    localRefLabel = vSel_AlarmLoop.GetText();
                    showVarSel = true;
                }
                else if (colIndex == 6) //Relative
                {
                    vSel_AlarmLoop.Type = (uint)VarGlo.TYPES.RIFERIMENTI_ANALOGICI;
                    s = dataGridViewAlarms.Rows[rowIndex].Cells[4].Value.ToString();
                    UInt32.TryParse(s, out s_uint);
                    vSel_AlarmLoop.ID = s_uint;
                    localRefLabel = vSel_AlarmLoop.GetText();
                    // The Relative button opens the selector only when its cell is not read-only;
                    // CellValueChanged sets that state from the REL checkbox in column 20.
                    showVarSel = !((DataGridViewButtonCell)dataGridViewAlarms.Rows[rowIndex].Cells[6]).ReadOnly;
                }
                else if (colIndex == 14) //RefAl
                {
                    // The selector type limits the choice: analog references for Ref and Relative,
                    // alarms for RefAl, digital outputs for RefOut.
                    vSel_AlarmLoop.Type = (uint)VarGlo.TYPES.ALLARMI;
                    s = dataGridViewAlarms.Rows[rowIndex].Cells[12].Value.ToString();
                    UInt32.TryParse(s, out s_uint);
                    vSel_AlarmLoop.ID = s_uint;
                    localRefLabel = vSel_AlarmLoop.GetText();
                    showVarSel = true;
                }
                else if (colIndex == 17) //RefOut
                {
                    vSel_AlarmLoop.Type = (uint)VarGlo.TYPES.USCITE_DIGITALI;
                    s = dataGridViewAlarms.Rows[rowIndex].Cells[15].Value.ToString();
                    UInt32.TryParse(s, out s_uint);
                    vSel_AlarmLoop.ID = s_uint;
                    localRefLabel = vSel_AlarmLoop.GetText();
                    showVarSel = true;
                }


                // localRef keeps the ID from before the selection so the change can be detected
                // below.
                if (showVarSel)
                {                    
                    localRef = vSel_AlarmLoop.ID;
                    
                    // The selector is moved next to the cell: the cell's top-left is converted to
                    // screen coordinates, shifted right by one cell width and up by two cell
                    // heights. A cell at screen (400, 300) sized 80 x 20 places the selector at
                    // (480, 260).
                    screenPoint = dataGridViewAlarms.PointToScreen(dataGridViewAlarms.GetCellDisplayRectangle(colIndex, rowIndex, false).Location);//trasformo la posizione in screen position
                    screenRect = dataGridViewAlarms.GetCellDisplayRectangle(colIndex, rowIndex, false); 
                    //modifiche per rendere centrata la form
                    screenPoint.X += screenRect.Width;
                    screenPoint.Y -= 2 * screenRect.Height;    
                    vSel_AlarmLoop.Location = screenPoint;
                    // After this call the code reads the selector's ID and text as the user's
                    // choice.
                    vSel_AlarmLoop.Select_Click_DoubleClick();
                    
                    // Nothing is written when the ID did not change.
                    if (localRef != vSel_AlarmLoop.ID )
                    {
                        localRefLabel = vSel_AlarmLoop.GetText();
                        localRef = vSel_AlarmLoop.ID;
                        
                        // A new ID is accepted only when it exists in vars_sorted and its stored
                        // name equals the selector's text; its comma value then comes from that
                        // entry.
                        if (project.vp.vars_sorted.ContainsKey(localRef))
                        {
                            iv = (InfoVars)project.vp.vars_sorted.GetByIndex(project.vp.vars_sorted.IndexOfKey(localRef));
                            localRefComma = iv.comma;
                            txt = iv.nome;
                            if (txt == localRefLabel)
                            {
                                controlGoOn = true;
                            }
                        }
                        else if (localRef == 0)
                        {
                            // ID 0 is accepted as clearing the reference: empty label and comma 0.
                            localRefComma = 0;
                            localRefLabel = "";
                            controlGoOn = true;
                        }
                        
                        // Any other case, such as an ID not found or a name that differs, leaves
                        // the row unchanged.
                        if (controlGoOn)
                        {
                            //aggiornamento logica del riferimento selezionato
                            if (colIndex == 3) // Ref
                            {
                                // For Ref, the list entry and the ID and label cells are updated,
                                // and threshold (column 8) and hysteresis (column 9) are
                                // reformatted with the new comma, since they are stored as
                                // integers scaled by that many decimal digits.
                                project.vp.alarmLoopList.list[rowIndex].Ref = (int)localRef;
                                project.vp.alarmLoopList.list[rowIndex].RefLabel = localRefLabel;
                                project.vp.alarmLoopList.list[rowIndex].Comma = localRefComma;
                                dataGridViewAlarms.Rows[rowIndex].Cells[2].Value = localRefLabel;
                                dataGridViewAlarms.Rows[rowIndex].Cells[1].Value = localRef;
                                dataGridViewAlarms.Rows[rowIndex].Cells[8].Value = formattaComma(project.vp.alarmLoopList.list[rowIndex].Thr, localRefComma);
                                dataGridViewAlarms.Rows[rowIndex].Cells[9].Value = formattaComma(project.vp.alarmLoopList.list[rowIndex].Hyst, localRefComma);

                            }
                            else if (colIndex == 6) //Relative
                            {
                                // Relative also writes the entry's Comma, the same field that Ref
                                // sets and that CellValidate reads.
                                project.vp.alarmLoopList.list[rowIndex].RefRel = (int)localRef;
                                project.vp.alarmLoopList.list[rowIndex].RefRelLabel = localRefLabel;
                                project.vp.alarmLoopList.list[rowIndex].Comma = localRefComma;
                                dataGridViewAlarms.Rows[rowIndex].Cells[5].Value = localRefLabel;
                                dataGridViewAlarms.Rows[rowIndex].Cells[4].Value = localRef;
                            }
                            else if (colIndex == 14) //RefAl
                            {
                                // RefAl and RefOut update the ID and label only; the comma is left
                                // as it is.
                                project.vp.alarmLoopList.list[rowIndex].RefAl = (int)localRef;
                                project.vp.alarmLoopList.list[rowIndex].RefAlLabel = localRefLabel;
                                dataGridViewAlarms.Rows[rowIndex].Cells[13].Value = localRefLabel;
                                dataGridViewAlarms.Rows[rowIndex].Cells[12].Value = localRef;
                            }
                            else if (colIndex == 17) //RefOut
                            {
                                project.vp.alarmLoopList.list[rowIndex].RefOut = (int)localRef;
                                project.vp.alarmLoopList.list[rowIndex].RefOutLabel = localRefLabel;
                                dataGridViewAlarms.Rows[rowIndex].Cells[16].Value = localRefLabel;
                                dataGridViewAlarms.Rows[rowIndex].Cells[15].Value = localRef;
                            }
                            // Both modification flags are raised only when a new reference was
                            // accepted.
                            project.logiche.programma.modificato = true;
                            VarGlo.DatiLogiModificati = true;
                        }
                    }
                }

            }
            else if (MyGridView.Columns[colIndex] is DataGridViewCheckBoxColumn & rowIndex >= 0) 
            {
                //controllo se ho cliccato sulle check box
                dataGridViewAlarms.EndEdit();
                // The cell value is read after EndEdit has committed the checkbox edit, so it
                // holds the new state; columns 18 to 22 map to AlDis, AlInv, AlRel, AlSim and
                // Enable.
                txt = dataGridViewAlarms.Rows[rowIndex].Cells[colIndex].Value.ToString();
                if (colIndex == 18) // AND
                {
                    project.vp.alarmLoopList.list[rowIndex].AlDis = VarGlo.StringBoolToBool(txt);
                }
                else if (colIndex == 19) // INV
                {
                    project.vp.alarmLoopList.list[rowIndex].AlInv = VarGlo.StringBoolToBool(txt);
                }
                else if (colIndex == 20) // REL
                {
                    project.vp.alarmLoopList.list[rowIndex].AlRel = VarGlo.StringBoolToBool(txt);
                }
                else if (colIndex == 21) // SIM
                {
                    project.vp.alarmLoopList.list[rowIndex].AlSim = VarGlo.StringBoolToBool(txt);
                }
                else if (colIndex == 22) //Enable
                {
                    project.vp.alarmLoopList.list[rowIndex].Enable = VarGlo.StringBoolToBool(txt);
                }

            }
        }
 
        /// <summary>
        /// Attaches the right key filter to the editing TextBox according to the column being
        /// edited.
        /// </summary>
        private void dataGridViewAlarms_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            TextBox tb = e.Control as TextBox;
            if (tb != null)
            {
                // DataGridView can reuse the same editing TextBox for different cells, so every
                // filter is removed first; without this, handlers would pile up and a text column
                // could keep a filter from another column.
                tb.KeyPress -= new KeyPressEventHandler(ColumnDelayS_KeyPress);
                tb.KeyPress -= new KeyPressEventHandler(ColumnDelayM_KeyPress);
                tb.KeyPress -= new KeyPressEventHandler(ColumnValue_KeyPress);
            }
            // Column 11 (seconds) and column 10 (minutes) accept digits only, columns 8 and 9
            // (threshold, hysteresis) accept signed decimals.
            if (dataGridViewAlarms.CurrentCell.ColumnIndex == 11)
            {
                tb = e.Control as TextBox;
                if (tb != null)
                {
                    tb.KeyPress += new KeyPressEventHandler(ColumnDelayS_KeyPress);
                }
            }
            else if (dataGridViewAlarms.CurrentCell.ColumnIndex == 10)
            {
                tb = e.Control as TextBox;
                if (tb != null)
                {
                    tb.KeyPress += new KeyPressEventHandler(ColumnDelayM_KeyPress);
                }
            }
            else if (dataGridViewAlarms.CurrentCell.ColumnIndex == 8 || dataGridViewAlarms.CurrentCell.ColumnIndex == 9)
            {
                tb = e.Control as TextBox;
                if (tb != null)
                {
                    tb.KeyPress += new KeyPressEventHandler(ColumnValue_KeyPress);
                }
            }
        }

        /// <summary>
        /// Only digit characters reach the cell; any other key is marked handled and dropped.
        /// </summary>
        private void ColumnDelayS_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!System.Char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }
        
        private void ColumnDelayM_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!System.Char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
 
        }

        //questa controlla ogni volta che viene premuto un tasto, quindi \ . - sono tutti ammessi come formattazione corretta
        private void ColumnValue_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The accepted decimal mark follows the current culture: ',' when the culture uses a
            // comma, '.' otherwise.
            string sep = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            char dp = '.';
            if (sep == ",") dp = (char)','; 

            // First pass: any key that is not a control key, digit, decimal mark or minus is
            // dropped.
            if (!Char.IsControl(e.KeyChar)
                && !Char.IsDigit(e.KeyChar)
                && (e.KeyChar != dp)
                && (e.KeyChar != '-'))
            {
                e.Handled = true;
            }
            // only allow one decimal point and one minus sign
            int selStart=-1;
            // A minus is kept only at caret position 0: with text "12" and the caret after the 2,
            // typing '-' is dropped, but with the caret at the start it is accepted.
            if (e.KeyChar == '-')
            {
                selStart = (sender as TextBox).SelectionStart;
            }

            bool dot = false;
            bool comma = false;
            bool sub = false;

            // A second decimal mark is dropped when the text already contains one.
            if ((e.KeyChar == dp)
                && (sender as TextBox).Text.IndexOf(dp) > -1)
                dot = true;

            if ((e.KeyChar == dp)
                && (sender as TextBox).Text.IndexOf(dp) > -1)
                comma = true;

            if (selStart > 0) sub = true;

            if (dot || comma || sub)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Records the cell being edited, because CellValidate reads rowEdit and colEdit rather
        /// than event arguments and resets them to -1 when done.
        /// </summary>
        private void dataGridViewAlarms_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            rowEdit = e.RowIndex;
            colEdit = e.ColumnIndex;
        }

        private void dataGridViewAlarms_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
           // Parsing, clamping and storing all happen in CellValidate once the edit ends.
           CellValidate();
        }

        /// <summary>
        /// Parses the just-edited loop-alarm cell, clamps it to its column's range, writes the
        /// cleaned value back to the cell and stores it in alarmLoopList[rowEdit].
        /// </summary>
        private void CellValidate()
        {
            int vI = 0;
            int min = 0;
            int max = 0;
            bool wi = false; //variabili intere
            bool cb = false; //celle di tipo checkbox
            bool wLT = false; // Loop Thr o Hyst
            bool wTs = false; // timer s
            bool wTm = false; // timer m
            IntDec valoriString;
            string val_s = "";
            // Read before anything else, so rowEdit must already hold a valid row set by
            // CellBeginEdit.
            uint localRefComma = project.vp.alarmLoopList.list[rowEdit].Comma;

            // Seconds are limited to 59 and minutes to 99; only the upper bound is checked for
            // these integer columns.
            if (colEdit == 11) // TS
            {
                wTs = true;
                max = 59;
                wi = true; 
            }
            else if (colEdit == 10) //TM
            {
                wTm = true;
                max = 99;
                wi = true;
            }            
            else if (colEdit == 8) //Thr
            {
                // Threshold may use the full Int32 range, while hysteresis is limited to the
                // signed 16-bit range, -32768 to 32767.
                min = Int32.MinValue;
                max = Int32.MaxValue;
                wLT = true;
            }
            else if (colEdit == 9) //Hyst
            {
                min = -32768;
                max = 32767;
                wLT = true;
            }
            else if (colEdit == 22 || colEdit == 18 || colEdit == 19 || colEdit == 20 || colEdit == 21)				//le checkbox NO!
            {
                // Checkbox columns need no parsing; their values are stored by CellContentClick
                // and only the modified flag is set here.
                cb = true;
            }

            //controllo il tipo di ingresso dati wi=intero o wLT=decimale o cb=checkbox

            val_s = dataGridViewAlarms.CurrentCell.EditedFormattedValue.ToString();

            if (wi == true) //variabili intere
            {
                // A value that does not parse becomes 0.
                Int32.TryParse(val_s, out vI);
                // A value over the maximum is reported with a message and replaced by the maximum,
                // e.g. 75 typed in the seconds column becomes 59.
                if (vI > max)
                {
                    MessageBox.Show(VarGlo.vp.getString("logUc.var.prcsalarm.tobig") + " " + max);
                    vI = max;
                }
                dataGridViewAlarms.CurrentCell.Value = vI;

                // The stored value is read back from the cell after it was written above, so the
                // clamped value is what goes into DelayS or DelayM.
                if (wTs)
                {
                    Int32.TryParse(dataGridViewAlarms.Rows[rowEdit].Cells[11].Value.ToString(), out vI); //prelevo il nuovo dato s
                    project.vp.alarmLoopList.list[rowEdit].DelayS = vI;
                }
                else if (wTm)
                {
                    Int32.TryParse(dataGridViewAlarms.Rows[rowEdit].Cells[10].Value.ToString(), out vI); //prelevo il nuovo dato m
                    project.vp.alarmLoopList.list[rowEdit].DelayM = vI;
                }

                // Delay joins minutes and seconds, with the seconds padded to two digits when
                // minutes are present: minutes 2 and seconds 5 give "205", minutes 2 and seconds
                // 30 give "230", minutes 0 and seconds 7 give "7".
                if (project.vp.alarmLoopList.list[rowEdit].DelayM > 0)//minutes greater than 0 and second greater than 0 aggiungo lo zero davanti ai secondi
                {
                    if (project.vp.alarmLoopList.list[rowEdit].DelayS < 10)
                        project.vp.alarmLoopList.list[rowEdit].Delay = project.vp.alarmLoopList.list[rowEdit].DelayM.ToString() + "0" + project.vp.alarmLoopList.list[rowEdit].DelayS.ToString();
                    else
                        project.vp.alarmLoopList.list[rowEdit].Delay = project.vp.alarmLoopList.list[rowEdit].DelayM.ToString() + project.vp.alarmLoopList.list[rowEdit].DelayS.ToString();
                }
                else
                {
                    project.vp.alarmLoopList.list[rowEdit].Delay = project.vp.alarmLoopList.list[rowEdit].DelayS.ToString();
                }
                project.logiche.programma.modificato = true;
            }
            else if (wLT == true)//variabili decimali geuright o leftright - grandeza - decimali - intero|||| Thr e Hyst
            {
                // The decimal text is turned into an integer scaled by the reference's comma: the
                // sign, integer part and decimal part are split, the decimal part is cut or padded
                // to comma digits, and leading zeros are stripped from the integer part.
                valoriString = StringValues(val_s);
                valoriString.pd = TroncaAdatta(valoriString.pd, localRefComma);
                valoriString.pi = Adatta(valoriString.pi);

                // With comma 2 and '.' as separator, "-3.5" gives neg "-", pi "3", pd "50", so
                // "-350" parses to -350; "0.25" skips the "0" and parses "25". A digit string
                // beyond Int32 fails to parse and leaves vI at 0.
                if (valoriString.pi == "0")
                    Int32.TryParse(valoriString.neg + valoriString.pd, out vI);
                else
                    Int32.TryParse(valoriString.neg + valoriString.pi + valoriString.pd, out vI);

                // A value out of range is reported with a message and replaced by the nearest
                // bound.
                if (vI < min)
                {
                    MessageBox.Show(VarGlo.vp.getString("logUc.var.prcsalarm.tosmall") + " " + min);
                    vI = min;
                }
                else if (vI > max)
                {
                    MessageBox.Show(VarGlo.vp.getString("logUc.var.prcsalarm.tobig") + " " + max);
                    vI = max;
                }
                // The cell shows the value formatted back with the reference's comma, while the
                // list stores the scaled integer.
                val_s = formattaComma(vI, localRefComma);
                dataGridViewAlarms.CurrentCell.Value = val_s;

                if (colEdit == 8)
                {
                    project.vp.alarmLoopList.list[rowEdit].Thr = vI;
                }
                else if (colEdit == 9)
                {
                    project.vp.alarmLoopList.list[rowEdit].Hyst = vI;
                }

                project.logiche.programma.modificato = true;
            }
            else if (cb == true)
            {
                project.logiche.programma.modificato = true;
            }

            // The edit record is reset so a later validation cannot reuse this cell.
            rowEdit = -1;
            colEdit = -1;
        }

        //Aggiorniamo la tabella in caso di cambiamenti dell'utente
        private void dataGridViewAlarms_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            int rowIndex = e.RowIndex;
            int colIndex = e.ColumnIndex;
            bool cellValue = false;
            DataGridViewButtonCell dataGridCell;
            DataGridViewTextBoxCell txtCell;
            DataGridViewTextBoxCell txtCell2;


            //Abilitiamo/Disabiliitiamo l'utilizzo del riferimento "Relative"
            if (colIndex == 20 && rowIndex >= 0)
            {
                // Only a change in column 20 (REL) acts here: it switches the Relative button in
                // column 6 and the look of the Relative ID and label cells in columns 4 and 5.
                dataGridCell = (DataGridViewButtonCell)dataGridViewAlarms.Rows[rowIndex].Cells[6];
                txtCell = (DataGridViewTextBoxCell)dataGridViewAlarms.Rows[rowIndex].Cells[5];
                txtCell2 = (DataGridViewTextBoxCell)dataGridViewAlarms.Rows[rowIndex].Cells[4];
                // Convert.ToBoolean gives false for a null value, so an empty REL cell disables
                // Relative.
                cellValue = Convert.ToBoolean(dataGridViewAlarms.Rows[rowIndex].Cells[colIndex].Value);
                // Making the button read-only is what CellContentClick checks before opening the
                // selector for column 6.
                dataGridCell.ReadOnly = !cellValue;
                // Turning off the column text lets each cell show its own Value: "..." when
                // Relative is enabled and a blank button when it is disabled, with the linked
                // cells greyed out.
                dataGridCell.UseColumnTextForButtonValue = false;
                if (cellValue == true)
                {
                    dataGridCell.Value = "...";
                    txtCell.Style.ForeColor = System.Drawing.Color.Black;
                    txtCell.Style.SelectionForeColor = System.Drawing.Color.White;
                    txtCell2.Style.ForeColor = System.Drawing.Color.Black;
                    txtCell2.Style.SelectionForeColor = System.Drawing.Color.White;
                }
                else
                {
                    dataGridCell.Value = "";
                    txtCell.Style.ForeColor = System.Drawing.Color.DarkGray;
                    txtCell.Style.SelectionForeColor = System.Drawing.Color.DarkGray;
                    txtCell2.Style.ForeColor = System.Drawing.Color.DarkGray;
                    txtCell2.Style.SelectionForeColor = System.Drawing.Color.DarkGray;
                }
            }

           
        }

        /// <summary>
        /// Splits a number text into sign, integer part and decimal part around decimalSeparator,
        /// e.g. "-12.5" gives neg "-", pi "12", pd "5" when the separator is '.'.
        /// </summary>
        public IntDec StringValues(string testo)
        {
            IntDec r;

            r.neg = "";
            // Only a leading minus is taken as the sign; it is removed so the parts below contain
            // digits only.
            if (testo.StartsWith("-"))
            {
                testo = testo.Substring(1, testo.Length - 1); //tolgo il meno
                r.neg = "-"; //aggiungo il meno successivamente
            }
            // The first separator found is the split point; -1 means there is no decimal part.
            int i = testo.IndexOf(decimalSeparator);
            r.pi = ParteIntera(i, testo);
            r.pd = ParteDecimale(i, testo);

            return r;
        }

        public string ParteIntera(int pos, string txt)
        {
            // Without a separator the whole text is the integer part; otherwise it is everything
            // before the separator, which is "" for ".5".
            if (pos > -1) txt = txt.Substring(0, pos);
            return txt;
        }

        public string ParteDecimale(int pos, string txt)
        {
            // No separator gives "", a trailing separator such as "12." gives "0", and otherwise
            // the text after the separator is returned.
            int l = txt.Length;
            if (pos < 0) txt = "";
            else if (pos == l - 1) txt = "0";
            else txt = txt.Substring(pos + 1);
            return txt;
        }

        public string TroncaAdatta(string s, uint c)
        {
            string r = s;

            // Cuts or right-pads with zeros to exactly c digits: "12345" with c 2 gives "12", "5"
            // with c 3 gives "500", and c 0 gives "".
            if (s.Length > (long)c) r = s.Substring(0, (int)c);
            else for (int i = 0; i < ((long)c - s.Length); i++) r += "0";

            return r;
        }

        public string Adatta(string s)
        {
            string r = s;
            // Strips leading zeros and turns an empty result into "0": "007" gives "7", and "000"
            // or "" give "0".
            r = r.TrimStart(new char[] { '0' });
            if (r == "") r = "0";
            return r;
        }

        protected override void Dispose(bool disposing)
        {
            // A running simulator is closed when the control is disposed, not from the finalizer.
            if (disposing && project.simulatore != null) project.simulatore.Close();

            // With disposing false only the base class runs; the simulator and the designer
            // components are released only on an explicit Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base class is disposed last, after this control's own resources.
            base.Dispose(disposing);
        }
    }
}
