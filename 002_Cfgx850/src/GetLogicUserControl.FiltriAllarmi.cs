/*
 * Filters the variables grid by variable type using a set of checkboxes, and handles the
 * right-click menu that adds, edits and deletes alarms. Each per-type CheckedChanged handler calls
 * controlChecks. controlChecks recomputes the three-state cB_All box and rebuilds
 * bindingSourceVars.Filter as an OR of "Type like" clauses taken from the type array. A
 * right-click on an alarm row loads that list entry into selectedAlarm. The menu handlers then use
 * its Index, treated as 1-based, to update the alarm list, the grid row and the variables grid
 * through AlarmIns, AlarmMod and AlarmDel, and to mark the program as modified.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using dalriro.pannelli;


namespace Cfg_x850
{
    public partial class GetLogicUserControl : System.Windows.Forms.UserControl, IGetLogicUserControl, IObjectSafety
    {
        #region Mappatura_Varibili

        /// <summary>
        /// Derives both the cB_All state and the grid filter from the fourteen type boxes. Example:
        /// if only cB_Marker and cB_String are checked, cB_All becomes Indeterminate and the filter
        /// becomes "Type like '&lt;type[0]&gt;' OR Type like '&lt;type[2]&gt;'".
        /// </summary>
        void controlChecks()
        {
            bool testallcheck = false;
            bool testoneuncheck = false;

            // True only when every one of the fourteen boxes is checked.
            testallcheck = cB_Marker.Checked &&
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

            // Despite its name, this is true when at least one box is checked, because it negates
            // "all unchecked".
            testoneuncheck = !(
                !cB_Marker.Checked &&
                !cB_RetMarker.Checked &&
                !cB_Register.Checked &&
                !cB_RetRegister.Checked &&
                !cB_Real.Checked &&
                !cB_RetReal.Checked &&
                !cB_String.Checked &&
                !cB_Alarm.Checked &&
                !cB_DigInp.Checked &&
                !cB_DigOut.Checked &&
                !cB_AnInp.Checked &&
                !cB_AnOut.Checked &&
                !cB_Func.Checked &&
                !cB_RetFuncRegister.Checked
                );

            // When every box is checked the builder stays empty, so the Filter is cleared and the
            // binding source shows all rows.
            System.Text.StringBuilder builder = new System.Text.StringBuilder();

            if (testallcheck == true)
            {
                // Setting CheckState here can raise cB_All_CheckedChanged, which re-enters this
                // method. It recomputes the same state, so the recursion stops after one extra
                // pass.
                cB_All.CheckState = CheckState.Checked;
                builder.Append(string.Empty);
            }
            else
            {
                if(testoneuncheck == true)
                {
                    cB_All.CheckState = CheckState.Indeterminate;
                }
                else
                {
                    cB_All.CheckState = CheckState.Unchecked;
                }

                // Clauses are appended in a fixed order that does not follow the type indexes
                // (Marker uses type[0], RetMarker uses type[3], and so on). Order inside an OR
                // list does not change which rows match.
                if (cB_Marker.Checked == true)
                {
                    // " OR " is added only when a clause already exists, so the expression never
                    // starts with a dangling operator.
                    if (builder.Length > 0)
                    {
                        builder.Append(" OR ");
                    }
                    builder = builder.Append(string.Format("Type like '{0}'", type[0]));
                }

                if (cB_RetMarker.Checked == true)
                {
                    if (builder.Length > 0)
                    {
                        builder.Append(" OR ");
                    }
                    builder = builder.Append(string.Format("Type like '{0}'", type[3]));
                }

                if (cB_Register.Checked == true)
                {
                    if (builder.Length > 0)
                    {
                        builder.Append(" OR ");
                    }
                    builder = builder.Append(string.Format("Type like '{0}'", type[1]));
                }
                if (cB_RetRegister.Checked == true)
                {
                    if (builder.Length > 0)
                    {
                        builder.Append(" OR ");
                    }
                    builder = builder.Append(string.Format("Type like '{0}'", type[4]));
                }

                if (cB_Real.Checked == true)
                {
                    if (builder.Length > 0)
                    {
                        builder.Append(" OR ");
                    }
                    builder = builder.Append(string.Format("Type like '{0}'", type[6]));
                }
                if (cB_RetReal.Checked == true)
                {
                    if (builder.Length > 0)
                    {
                        builder.Append(" OR ");
                    }
                    builder = builder.Append(string.Format("Type like '{0}'", type[7]));
                }

                if (cB_String.Checked == true)
                {
                    if (builder.Length > 0)
                    {
                        builder.Append(" OR ");
                    }
                    builder = builder.Append(string.Format("Type like '{0}'", type[2]));
                }


                if (cB_Alarm.Checked == true)
                {
                    if (builder.Length > 0)
                    {
                        builder.Append(" OR ");
                    }
                    // The alarm clause is the only one that wraps its pattern in '*' wildcards, so
                    // it matches any Type that contains type[5] rather than the exact value.
                    builder = builder.Append(string.Format("Type like '*{0}*'", type[5]));
                }

                if (cB_DigInp.Checked == true)
                {
                    if (builder.Length > 0)
                    {
                        builder.Append(" OR ");
                    }
                    builder = builder.Append(string.Format("Type like '{0}'", type[8]));
                }

                if (cB_DigOut.Checked == true)
                {
                    if (builder.Length > 0)
                    {
                        builder.Append(" OR ");
                    }
                    builder = builder.Append(string.Format("Type like '{0}'", type[9]));
                }

                if (cB_AnInp.Checked == true)
                {
                    if (builder.Length > 0)
                    {
                        builder.Append(" OR ");
                    }
                    builder = builder.Append(string.Format("Type like '{0}'", type[10]));
                }

                if (cB_AnOut.Checked == true)
                {
                    if (builder.Length > 0)
                    {
                        builder.Append(" OR ");
                    }
                    builder = builder.Append(string.Format("Type like '{0}'", type[11]));
                }

                if (cB_Func.Checked == true)
                {
                    if (builder.Length > 0)
                    {
                        builder.Append(" OR ");
                    }
                    // The Func box adds two clauses, type[12] and type[14]. The inner " OR " needs
                    // no length check because the builder was just written to.
                    builder = builder.Append(string.Format("Type like '{0}'", type[12]));
                    builder.Append(" OR ");
                    builder = builder.Append(string.Format("Type like '{0}'", type[14]));
                }

                if (cB_RetFuncRegister.Checked == true)
                {
                    if (builder.Length > 0)
                    {
                        builder.Append(" OR ");
                    }
                    // Like the Func box, this box adds two clauses: type[13] and type[15].
                    builder = builder.Append(string.Format("Type like '{0}'", type[13]));
                    builder.Append(" OR ");
                    builder = builder.Append(string.Format("Type like '{0}'", type[15]));
                }

                // With no boxes checked, an empty filter would show every row. Instead the filter
                // matches only rows whose Type is literally nessuno.
                if (builder.Length == 0)
                    builder = builder.Append(string.Format("Type like '{0}'", @"nessuno"));               
            }
            // Assigning Filter re-applies the view immediately. In the all-checked case it is
            // assigned the empty string.
            bindingSourceVars.Filter = builder.ToString();
        }

        /// <summary>
        /// An empty Filter removes filtering from bindingSourceVars, so every row is shown.
        /// </summary>
        private void ClearFilter()
        {
            bindingSourceVars.Filter = string.Empty;
        }

        /// <summary>
        /// Toggles all type boxes together based on the CheckState that cB_All reports at click
        /// time. Each individual assignment below can trigger filter recalculations along the way.
        /// The final controlChecks or ClearFilter call settles the filter from the end state.
        /// </summary>
        private void cB_All_Click(object sender, EventArgs e)
        {
            switch (cB_All.CheckState)
            {
                // In this branch every box is cleared. The closing controlChecks call then finds
                // none checked, so cB_All is Unchecked and the filter matches only nessuno.
                case CheckState.Checked:
                    {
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
                // Any other state (Unchecked or Indeterminate) checks every box and removes the
                // filter entirely.
                default:
                    {
                        cB_All.CheckState = CheckState.Checked;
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
                    }
            }         
        }

        /// <summary>
        /// This and each per-type handler below only rebuild the filter and the cB_All state from
        /// the current checkbox values.
        /// </summary>
        private void cB_All_CheckedChanged(object sender, EventArgs e)
        {
            controlChecks();
        }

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

        #endregion Mappatura_Varibili

        protected override void Dispose(bool disposing)
        {
            // The simulator is closed on the Dispose path only, not from the finalizer, before
            // the designer components are released.
            if(disposing && project.simulatore!= null)
               project.simulatore.Close();
            // The designer's components container is released only on the explicit Dispose path.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Runs on every tab change, so visibility of grid columns 3 and 7 follows whether
        /// DebugVars.txt currently exists in the temporary user path.
        /// </summary>
        private void tabControl1_Selecting(object sender, TabControlCancelEventArgs e)
        {
            if (System.IO.File.Exists(project.vp.temporaryUserPath + "\\DebugVars.txt"))
            {
                adGridVars.Columns[3].Visible = true;
                adGridVars.Columns[7].Visible = true;
            }
            else
            {
                adGridVars.Columns[3].Visible = false;
                adGridVars.Columns[7].Visible = false;
            }
        }
        
        /// <summary>
        /// Handles right-clicks on the alarm grid. It relies on the grid row index matching the
        /// position in alarmList.list.
        /// </summary>
        private void dataGridAlarms_MouseClick(object sender, MouseEventArgs e)
        {
            int colindex = -1;
            int rowindex = -1;
            
            // HitTest reports -1 for a row or column when the point is not on a cell, for example
            // on a header or empty space.
            rowindex = dataGridAlarms.HitTest(e.X, e.Y).RowIndex;
            colindex = dataGridAlarms.HitTest(e.X, e.Y).ColumnIndex;

            if (e.Button == MouseButtons.Right)
            {

                // For a click on a row, the alarm at that list position is loaded into
                // selectedAlarm even when the column index is -1. The menu, however, is shown only
                // when a cell was hit.
                if (rowindex >= 0)
                {
                    selectedAlarm.Clone(VarGlo.variabili().alarmList.list[rowindex]);
                    if (colindex >= 0)
                    {
                        //questa istruzione seleziona l'intera riga
                        dataGridAlarms.ClearSelection();
                        dataGridAlarms.Rows[rowindex].Selected = true;
                        dataGridAlarms.CurrentCell = dataGridAlarms[colindex, rowindex];

                        // Menu items 0 and 1 are mutually exclusive, depending on whether the
                        // alarm is already inserted. Item 2 is enabled in both cases.
                        if (selectedAlarm.Inserted == true)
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

                        contextMenuStripGridAlarm.Show(dataGridAlarms, new Point(e.X, e.Y));
                    }
                }
                else
                {
                    // Clicking outside any row resets selectedAlarm with Clear(0).
                    selectedAlarm.Clear(0);
                }
            }
        }

        /// <summary>
        /// Index is treated as 1-based: the list entry and the grid row are both at index - 1.
        /// Index 0 or below does nothing.
        /// </summary>
        private void toolSMI_Delete_Click(object sender, System.EventArgs e)
        {
            int index = selectedAlarm.Index;

            Alarm tmp = new Alarm();
            if (index > 0)
            {
                // The list entry is cleared first, then re-read into tmp, so grid cells 1 to 5
                // show its cleared values.
                VarGlo.variabili().alarmList.list[index - 1].Clear(index);
                tmp.Clone(VarGlo.variabili().alarmList.list[index - 1]);
                dataGridAlarms.Rows[index - 1].Cells[1].Value = tmp.Inserted;
                dataGridAlarms.Rows[index - 1].Cells[2].Value = tmp.Name;
                dataGridAlarms.Rows[index - 1].Cells[3].Value = tmp.Description;
                dataGridAlarms.Rows[index - 1].Cells[4].Value = tmp.Ack;

                dataGridAlarms.Rows[index - 1].Cells[5].Value = tmp.Level;
                
                // The variable is removed by looking up selectedAlarm's Name, not the name of the
                // cleared list entry.
                AlarmDel(selectedAlarm);
                project.logiche.programma.modificato = true;
                VarGlo.DatiLogiModificati = true;

            }
        }

        /// <summary>
        /// Turns the selected alarm slot into an inserted alarm with a default name and registers a
        /// matching Alarm variable.
        /// </summary>
        private void toolSMI_Add_Click(object sender, System.EventArgs e)
        {
            Alarm tmp = new Alarm();
            Variabile v = new Variabile();

            int index = selectedAlarm.Index;

            if (index > 0)
            {
                tmp.Clone(selectedAlarm);
                tmp.Inserted = true;
                tmp.Ack = false;
                // The default name is "AL" followed by the index. For example, Index 7 gives name
                // and description "AL7".
                tmp.Name = "AL" + tmp.Index;
                tmp.Description = tmp.Name;

                // Set writes tmp into the list entry at index - 1. The grid cells are then updated
                // from tmp.
                VarGlo.variabili().alarmList.list[index - 1].Set(tmp);
                dataGridAlarms.Rows[index - 1].Cells[1].Value = tmp.Inserted;
                dataGridAlarms.Rows[index - 1].Cells[2].Value = tmp.Name;
                dataGridAlarms.Rows[index - 1].Cells[3].Value = tmp.Description;
                dataGridAlarms.Rows[index - 1].Cells[4].Value = tmp.Ack;


                v.nome = tmp.Name;
                v.comma(0);
                v.indirizzo = (uint)tmp.Index;
                // The absolute address is 45056 plus Index minus 1. For example, Index 1 gives
                // 45056 and Index 7 gives 45062.
                v.indirizzo_assoluto = (uint)(45056 + tmp.Index - 1);
                v.noModifiable = "";
                v.tipo = tipoVar.Alarm;
                v.descrizione = "";

                // AlarmIns adds the variable to the variables grid, and both modified flags are
                // raised so the change counts as unsaved.
                AlarmIns(v);
                project.logiche.programma.modificato = true;
                VarGlo.DatiLogiModificati = true;

            }
        }

        /// <summary>
        /// Opens the edit dialog only when the selected alarm has a valid 1-based Index.
        /// </summary>
        private void toolSMI_Modify_Click(object sender, System.EventArgs e)
        {
            int index = selectedAlarm.Index;

            if (index > 0)
            {
                ModifingAlarm(selectedAlarm);
            }
        }

        /// <summary>
        /// The dialog edits alarm list entry a.Index - 1. Afterwards, the entry's Inserted flag
        /// (tmp) is compared with the state before editing (a) to decide how to sync the variables
        /// grid.
        /// </summary>
        private void ModifingAlarm(Alarm a)
        {
            newAlarm.SetAlarm(a);
            project.vp.ShowNewAlarmRequest = true;

            Alarm tmp = new Alarm();
            Variabile v = new Variabile();

            // ShowDialog is modal. The outcome is read from the VarGlo.vp.ResultOKNewAlarmRequest
            // flag rather than from a dialog result.
            newAlarm.ShowDialog();
            if (VarGlo.vp.ResultOKNewAlarmRequest == true)
            {
                // The flag is reset at once so a later dialog close does not reuse this OK.
                VarGlo.vp.ResultOKNewAlarmRequest = false;

                // The entry is re-read from the list after the dialog, so tmp holds the edited
                // values that refresh grid cells 1 to 5.
                tmp.Clone(VarGlo.variabili().alarmList.list[a.Index - 1]);

                dataGridAlarms.Rows[a.Index - 1].Cells[1].Value = tmp.Inserted;
                dataGridAlarms.Rows[a.Index - 1].Cells[4].Value = tmp.Ack;
                dataGridAlarms.Rows[a.Index - 1].Cells[2].Value = tmp.Name;
                dataGridAlarms.Rows[a.Index - 1].Cells[3].Value = tmp.Description;
                dataGridAlarms.Rows[a.Index - 1].Cells[5].Value = tmp.Level;

                v.nome = tmp.Name;
                v.comma(0);
                v.indirizzo = (uint)tmp.Index;
                v.indirizzo_assoluto = (uint)(45056 + tmp.Index - 1);
                v.noModifiable = "";
                v.tipo = tipoVar.Alarm;
                v.descrizione = "";

                // If the alarm was inserted both before and after, the variable is renamed only
                // when the name changed. The modified flags are raised in either case, since other
                // fields may have changed.
                if ((tmp.Inserted == true) && (a.Inserted == true))
                {
                    if (a.Name != tmp.Name)
                        AlarmMod(a, v);

                    project.logiche.programma.modificato = true;
                    VarGlo.DatiLogiModificati = true;
                }
                else if ((tmp.Inserted == true) && (a.Inserted == false))
                {
                    AlarmIns(v);

                    project.logiche.programma.modificato = true;
                    VarGlo.DatiLogiModificati = true;
                }
                else if ((tmp.Inserted == false) && (a.Inserted == true))
                {
                    AlarmDel(a);

                    project.logiche.programma.modificato = true;
                    VarGlo.DatiLogiModificati = true;
                }
            }
        }

        /// <summary>
        /// Renames the variables-grid row for alarm a. The row is located by the old name in
        /// a.Name, so this must run before a.Name is overwritten.
        /// </summary>
        public void AlarmMod(Alarm a, Variabile v)
        {
            int i;

            i = VarGlo.variabili().rowOfDataSetFromName(a.Name);

            VarGlo.variabili().RinominaVariabileDellaGriglia(v.nome, i);
        }

        /// <summary>
        /// Adds the variable to the grid, then regenerates the label filter combo list so the new
        /// name is included.
        /// </summary>
        public void AlarmIns(Variabile v)
        {
            VarGlo.variabili().AggiungiVariabileAllaGriglia(v);
            VarGlo.variabili().generatingComboBoxFiltroLabelInputList();
        }

        /// <summary>
        /// Finds the grid row by the alarm's name, deletes it, and then regenerates the label
        /// filter combo list.
        /// </summary>
        public void AlarmDel(Alarm a)
        {
            int i;

            i = VarGlo.variabili().rowOfDataSetFromName(a.Name);

            VarGlo.variabili().EliminaVariabileDellaGriglia(a.Name, i);
            VarGlo.variabili().generatingComboBoxFiltroLabelInputList();
        }

    }
}
