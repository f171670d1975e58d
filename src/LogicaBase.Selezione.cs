/*
 * Handles clicks inside a logic block control so that the clicked block becomes the project's
 * selected logic and keyboard focus lands on a suitable control. Clicks on the block body, picture
 * and value labels call select_LOGIC to claim focus and then check_LogicSelection to move the
 * selection index. Clicks on the combo boxes only clear the shared focusOn_LOGIC_BLOCK flag.
 * check_LogicSelection maps the block's number into the filtered list when a variable filter is
 * active, then raises redraw and update flags on project.logiche. The focus and selection flags
 * live on VarGlo.getLogicPrjManager.logiche and are shared by every block.
 */
using System;
using System.Windows.Forms;

namespace Cfg_x850
{
    public partial class LogicaBase : UserControl
    {
        #region EVENTS

        #region Input Events

        /// <summary>
        /// A combo box click only clears the shared block-focus flag and leaves the selection index
        /// as it is.
        /// </summary>
        private void _comboBoxInput1_MouseClick(object sender, MouseEventArgs e)
        {
            VarGlo.getLogicPrjManager.logiche.focusOn_LOGIC_BLOCK = false;
        }
        private void _comboBoxInput2_MouseClick(object sender, MouseEventArgs e)
        {
            VarGlo.getLogicPrjManager.logiche.focusOn_LOGIC_BLOCK = false;
        }
        private void panelEspanso_MouseClick(object sender, MouseEventArgs e)
        {
            // Focus and flags are set first, the selection index is stored second, and only then
            // is LogicaSelezionata(true) called.
            select_LOGIC();
            check_LogicSelection();
            LogicaSelezionata(true);
        }
        private void _pictureBox1_MouseClick(object sender, MouseEventArgs e)
        {
            select_LOGIC();
            check_LogicSelection();
            LogicaSelezionata(true);
        }
        private void _panelDelay_MouseClick(object sender, MouseEventArgs e)
        {
            // Unlike the panel and picture handlers, a delay panel click does not call
            // LogicaSelezionata(true).
            select_LOGIC();
            check_LogicSelection();
        }
        private void _comboBoxInput3_MouseClick(object sender, MouseEventArgs e)
        {
            VarGlo.getLogicPrjManager.logiche.focusOn_LOGIC_BLOCK = false;
        }
        private void _comboBoxInput4_MouseClick(object sender, MouseEventArgs e)
        {
            VarGlo.getLogicPrjManager.logiche.focusOn_LOGIC_BLOCK = false;
        }
        private void _comboBoxOut1_MouseClick(object sender, MouseEventArgs e)
        {
            VarGlo.getLogicPrjManager.logiche.focusOn_LOGIC_BLOCK = false;
        }
        private void _comboBoxOut2_MouseClick(object sender, MouseEventArgs e)
        {
            VarGlo.getLogicPrjManager.logiche.focusOn_LOGIC_BLOCK = false;
        }

        #endregion // Input Events

        /// <summary>
        /// Compares the logic this block shows with the project's current selection and, when they
        /// differ, stores the new selection and asks for a redraw. With a filter active,
        /// LogicaSelezionata counts positions in elencoLogicheFiltrate rather than logic numbers,
        /// so both sides are converted before the comparison.
        /// </summary>
        private void check_LogicSelection()
        {
            int cur_sel_log = 0;
            int new_sel_log = 0;

            bool find_new_log = false;
            int k = 0;

            // Treated as a 1-based logic number: it is compared directly with LogicaSelezionata
            // when unfiltered, and with a 0-based filtered entry plus one when filtered.
            new_sel_log = getNumeroLogica();

            if (project.logiche.filtroVariabile != 0)
            {
                // Requires LogicaSelezionata between 1 and the filtered count; 0 or a larger value
                // makes this index throw. The value read here is 0-based, so it is made 1-based
                // before being compared below with new_sel_log.
                cur_sel_log = (int)project.logiche.elencoLogicheFiltrate[project.logiche.LogicaSelezionata - 1] + 1;
                k = 0;

                find_new_log = false;
                // Linear search for the first filtered entry equal to the block's 0-based number.
                // When nothing matches, k ends equal to the list count. Example: a list of [2,5,9]
                // with block number 6 looks for 5 and stops at k=1.
                while (!find_new_log && k < project.logiche.elencoLogicheFiltrate.Count)
                {
                    if ((int)project.logiche.elencoLogicheFiltrate[k] == (new_sel_log - 1))
                    {
                        find_new_log = true;
                    }
                    else
                    {
                        k++;
                    }
                }
            }
            else
            {
                cur_sel_log = project.logiche.LogicaSelezionata;
            }


            // An unchanged selection sets no flags at all, so no redraw is requested.
            if (cur_sel_log != new_sel_log)
            {

                if (project.logiche.filtroVariabile != 0)
                {
                    // Stores the 1-based position in the filtered list. In the example above, k=1
                    // gives LogicaSelezionata=2, not the logic number 6.
                    project.logiche.LogicaSelezionata = k + 1;
                }
                else
                {
                    project.logiche.LogicaSelezionata = new_sel_log;
                }

                // The new selection is compared against PrimaLogicaMostrata and
                // UltimaLogicaMostrata, each plus one, to match the 1-based index. At the first
                // shown logic the list redraws from the top. At the last shown logic, the choice
                // between redrawing from the top or the bottom depends on whether a partially
                // drawn logic is on screen.
                if (project.logiche.LogicaSelezionata == project.logiche.PrimaLogicaMostrata + 1)
                {
                    project.logiche.redraw_Logics_fromTop = true;
                }
                else if (project.logiche.LogicaSelezionata == project.logiche.UltimaLogicaMostrata + 1)
                {
                    // The list redraws from the top only when neither the top nor the bottom logic
                    // is drawn partially; otherwise it redraws from the bottom.
                    if (!project.logiche.topLogic_Partial && !project.logiche.bottomLogic_Partial)
                    {
                        project.logiche.redraw_Logics_fromTop = true;
                    }
                    else
                    {
                        project.logiche.redraw_Logics_fromBottom = true;
                    }
                }

                // Raised on every change of selection, including when neither edge case above
                // matched.
                project.logiche.aggiornaLogiche = true;
            }

        }
        /// <summary>
        /// Same steps and conversions as check_LogicSelection, except that aggiornaLogiche is never
        /// set.
        /// </summary>
        private void check_LogicSelection_Combo()
        {
            int cur_sel_log = 0;
            int new_sel_log = 0;

            bool find_new_log = false;
            int k = 0;

            new_sel_log = getNumeroLogica();

            if (project.logiche.filtroVariabile != 0)
            {
                cur_sel_log = (int)project.logiche.elencoLogicheFiltrate[project.logiche.LogicaSelezionata - 1] + 1;
                k = 0;

                find_new_log = false;
                while (!find_new_log && k < project.logiche.elencoLogicheFiltrate.Count)
                {
                    if ((int)project.logiche.elencoLogicheFiltrate[k] == (new_sel_log - 1))
                    {
                        find_new_log = true;
                    }
                    else
                    {
                        k++;
                    }
                }
            }
            else
            {
                cur_sel_log = project.logiche.LogicaSelezionata;
            }

            if (cur_sel_log != new_sel_log)
            {

                if (project.logiche.filtroVariabile != 0)
                {
                    project.logiche.LogicaSelezionata = k + 1;
                }
                else
                {
                    project.logiche.LogicaSelezionata = new_sel_log;
                }

                if (project.logiche.LogicaSelezionata == project.logiche.PrimaLogicaMostrata + 1)
                {
                    project.logiche.redraw_Logics_fromTop = true;
                }
                else if (project.logiche.LogicaSelezionata == project.logiche.UltimaLogicaMostrata + 1)
                {
                    if (!project.logiche.topLogic_Partial && !project.logiche.bottomLogic_Partial)
                    {
                        project.logiche.redraw_Logics_fromTop = true;
                    }
                    else
                    {
                        project.logiche.redraw_Logics_fromBottom = true;
                    }
                }
            }
        }

        #region LABELS NEGATO EVENTS

        //*******************************************
        // LABELS NEGATO
        //*******************************************
        private void _buttonInput1_negato_Click_1(object sender, EventArgs e)
        {
            // The negation and output buttons only update the selection index. They do not call
            // select_LOGIC, so the focus, comment and search flags keep their current values.
            check_LogicSelection();
        }
        private void _buttonInput2_negato_Click_1(object sender, EventArgs e)
        {
            check_LogicSelection();
        }
        private void _buttonInput3_negato_Click_1(object sender, EventArgs e)
        {
            check_LogicSelection();
        }
        private void _buttonInput4_negato_Click_1(object sender, EventArgs e)
        {
            check_LogicSelection();
        }
        private void _button_sell_out_1_Click(object sender, EventArgs e)
        {
            check_LogicSelection();
        }
        private void _button_sell_out_2_Click(object sender, EventArgs e)
        {
            check_LogicSelection();
        }

        #endregion // LABELS NEGATO EVENTS

        #region DELAY Events

        //*******************************************
        // SELEZIONO LA LOGICA
        //*******************************************
        private void textBoxRitardoON_Click(object sender, EventArgs e)
        {
            // The block-focus flag is cleared and any highlighted combo text is removed before the
            // selection index is updated.
            VarGlo.getLogicPrjManager.logiche.focusOn_LOGIC_BLOCK = false;
            deselect_CBOXES();
            check_LogicSelection();
        }
        private void textBoxRitardoOFF_Click(object sender, EventArgs e)
        {
            VarGlo.getLogicPrjManager.logiche.focusOn_LOGIC_BLOCK = false;
            deselect_CBOXES();
            check_LogicSelection();
        }

        #endregion // DELAY Events

        #region INPUT OUTPUT LABEL VALUE EVENTS

        private void _labelInputValue1_Click(object sender, EventArgs e)
        {
            // The value labels claim focus and update the selection like the panel click, but
            // without calling LogicaSelezionata(true).
            select_LOGIC();
            check_LogicSelection();
        }
        private void _labelInputValue2_Click(object sender, EventArgs e)
        {
            select_LOGIC();
            check_LogicSelection();
        }
        private void _labelInputValue3_Click(object sender, EventArgs e)
        {
            select_LOGIC();
            check_LogicSelection();
        }
        private void _labelInputValue4_Click(object sender, EventArgs e)
        {
            select_LOGIC();
            check_LogicSelection();
        }
        private void _labelOutputValue1_Click(object sender, EventArgs e)
        {
            select_LOGIC();
            check_LogicSelection();
        }
        private void _labelOutputValue2_Click(object sender, EventArgs e)
        {
            select_LOGIC();
            check_LogicSelection();
        }

        #endregion // INPUT OUTPUT LABEL VALUE EVENTS

        #endregion // EVENTS

        #region FOCUS e UNFOCUS LOGIC

        /// <summary>
        /// Marks the block as focused and moves keyboard focus onto it. It also clears the comment
        /// and search-filter selection flags, so a later unfocus_LOGIC call is no longer blocked by
        /// them.
        /// </summary>
        private void select_LOGIC()
        {
            VarGlo.getLogicPrjManager.logiche.focusOn_LOGIC_BLOCK = true;

            // A control that is not visible cannot receive focus in Windows Forms, so
            // _numeroLogica is used whenever the picture box is hidden.
            if (_pictureBox1.Visible)
            {
                _pictureBox1.Focus();
            }
            else
            {
                _numeroLogica.Focus();
            }

            VarGlo.getLogicPrjManager.logiche.logic_Comment_SELECTED = false;
            VarGlo.getLogicPrjManager.logiche.searchFilter_SELECTED = false;

            deselect_CBOXES();
        }

        public void unfocus_LOGIC()
        {
            // Focus is pulled back to the block only when neither the logic comment nor the search
            // filter is selected, so typing in those fields is not interrupted. When either is
            // selected, nothing changes.
            if ((VarGlo.getLogicPrjManager.logiche.logic_Comment_SELECTED == false) && (VarGlo.getLogicPrjManager.logiche.searchFilter_SELECTED == false))
            {
                VarGlo.getLogicPrjManager.logiche.focusOn_LOGIC_BLOCK = true;
                deselect_CBOXES();
                _numeroLogica.Focus();
            }
        }

        /// <summary>
        /// Clears highlighted text in each visible input and output combo box. Hidden boxes are
        /// skipped.
        /// </summary>
        private void deselect_CBOXES()
        {
            if (_comboBoxInput1.Visible)
            {
                // Select(0, 0) places the caret at the start with zero length, removing the
                // highlight. Update then repaints the box at once instead of waiting for the next
                // paint message.
                _comboBoxInput1.Select(0, 0);
                _comboBoxInput1.Update();
            }
            if (_comboBoxInput2.Visible)
            {
                _comboBoxInput2.Select(0, 0);
                _comboBoxInput2.Update();
            }
            if (_comboBoxInput3.Visible)
            {
                _comboBoxInput3.Select(0, 0);
                _comboBoxInput3.Update();
            }
            if (_comboBoxInput4.Visible)
            {
                _comboBoxInput4.Select(0, 0);
                _comboBoxInput4.Update();
            }

            if (_comboBoxOut1.Visible)
            {
                _comboBoxOut1.Select(0, 0);
                _comboBoxOut1.Update();
            }
            if (_comboBoxOut2.Visible)
            {
                _comboBoxOut2.Select(0, 0);
                _comboBoxOut2.Update();
            }
        }

        #endregion FOCUS e UNFOCUS LOGIC

        //*******************************************************************************************
        // FUNZIONI GENERICHE
        //*******************************************************************************************
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on an explicit Dispose call (disposing
            // true), and base.Dispose runs last in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}
