/*
 * Presents a dialog where the user picks which of sixteen inputs should have their limits set
 * automatically, with the buttons laid out in four columns of four. A caller first calls connect
 * so the captions are localized, and can call setAbilButton to lock individual buttons. When the
 * form is shown, whole columns are hidden according to the project's CFG_NMIX. OK or Cancel then
 * fills acceptUpdate, which the caller reads through getUpdateButton after the modal dialog
 * closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;


namespace Cfg_x850
{
    public partial class FormUpdateLimits : Form
    {
        /// <summary>
        /// Supplies both the localized strings and CFG_NMIX through vp. It stays null until connect
        /// runs, so connect must be called before the form is shown.
        /// </summary>
        private GetLogicPrjManager project;
        /// <summary>
        /// Index i corresponds to button cButt_AI_(i+1). The array holds the last flags passed to
        /// setAbilButton.
        /// </summary>
        private bool[] enableButton = { true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true };
        /// <summary>
        /// Starts all true and is rewritten in full by OK or by Cancel. getUpdateButton hands out
        /// this same array reference, so the caller sees those writes.
        /// </summary>
        private bool[] acceptUpdate = { true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true };

        public FormUpdateLimits()
        {
            InitializeComponent();
            BackColor = System.Drawing.ColorTranslator.FromHtml("#D6E2F2");
        }

        public void connect(GetLogicPrjManager prj)
        {
            project = prj;
            TranslateComponents();
        }

        /// <summary>
        /// Applies each flag to its matching button in order. limits is expected to hold at most 16
        /// entries; a shorter array leaves the remaining buttons as they were.
        /// </summary>
        public void setAbilButton(Boolean[] limits)
        {
            for (int i = 0; i < limits.Length; i++)
            {
                enableButton[i] = limits[i];
                abilitazionePulsante(i, enableButton[i]);
            }
        }
        public Boolean[] getUpdateButton()
        {
            return acceptUpdate;
        }
        /// <summary>
        /// Maps quale 0..15 to cButt_AI_01..cButt_AI_16, so for example 4 maps to cButt_AI_05. Any
        /// other index leaves c as the freshly created CheckButton, which is not on the form, so no
        /// visible control changes.
        /// </summary>
        public void abilitazionePulsante(int quale, Boolean stato)
        {
            CheckButton c = new CheckButton();
            switch (quale)
            {
                case 0:
                    c = cButt_AI_01; break;
                case 1:
                    c = cButt_AI_02; break;
                case 2:
                    c = cButt_AI_03; break;
                case 3:
                    c = cButt_AI_04; break;
                case 4:
                    c = cButt_AI_05; break;
                case 5:
                    c = cButt_AI_06; break;
                case 6:
                    c = cButt_AI_07; break;
                case 7:
                    c = cButt_AI_08; break;
                case 8:
                    c = cButt_AI_09; break;
                case 9:
                    c = cButt_AI_10; break;
                case 10:
                    c = cButt_AI_11; break;
                case 11:
                    c = cButt_AI_12; break;
                case 12:
                    c = cButt_AI_13; break;
                case 13:
                    c = cButt_AI_14; break;
                case 14:
                    c = cButt_AI_15; break;
                case 15:
                    c = cButt_AI_16; break;
            }
            c.Enabled = stato;
            // A disabled input is forced to checked, which makes the OK handler exclude it
            // while the user cannot undo that; an enabled one starts unchecked, offered.
            c.Checked = !stato;
        }


        #region - extra -

        /// <summary>
        /// Replaces the designer captions with strings looked up by key through project.vp, which
        /// is why it runs only after connect has stored project.
        /// </summary>
        public void TranslateComponents()
        {
            this.buttonUpdateOk.Text = project.vp.getString("logUC.dialog.yes");
            this.buttonUpdateCancel.Text = project.vp.getString("logUC.dialog.no");
            this.labelUpdateLimits.Text = project.vp.getString("logUC.dialog.updatelimits");
            this.Text = project.vp.getString("logUC.dialog.title.updatelimits");
        }

        #endregion

        #region - buttons -

        private void buttonUpdateOk_Click(object sender, EventArgs e)
        {
            CheckButton c = new CheckButton();
            // Uses the same index-to-button mapping as abilitazionePulsante, so acceptUpdate[ind]
            // lines up with enableButton[ind].
            for (int ind = 0; ind < 16; ind++)
            {
                switch (ind)
                {
                    case 0:
                        c = cButt_AI_01; break;
                    case 1:
                        c = cButt_AI_02; break;
                    case 2:
                        c = cButt_AI_03; break;
                    case 3:
                        c = cButt_AI_04; break;
                    case 4:
                        c = cButt_AI_05; break;
                    case 5:
                        c = cButt_AI_06; break;
                    case 6:
                        c = cButt_AI_07; break;
                    case 7:
                        c = cButt_AI_08; break;
                    case 8:
                        c = cButt_AI_09; break;
                    case 9:
                        c = cButt_AI_10; break;
                    case 10:
                        c = cButt_AI_11; break;
                    case 11:
                        c = cButt_AI_12; break;
                    case 12:
                        c = cButt_AI_13; break;
                    case 13:
                        c = cButt_AI_14; break;
                    case 14:
                        c = cButt_AI_15; break;
                    case 15:
                        c = cButt_AI_16; break;
                }
                // A button hidden in FormUpdateLimits_Shown is always excluded, while a visible
                // one is accepted only when unchecked. For example, with numMIX 2, an unchecked AI
                // 03 gives acceptUpdate[2] = true, but an unchecked AI 12 gives acceptUpdate[11] =
                // false because it is hidden.
                if (c.Visible)
                {
                    if (c.Checked)
                    {
                        acceptUpdate[ind] = false;
                    }
                    else
                    {
                        acceptUpdate[ind] = true;
                    }
                }
                else
                {
                    acceptUpdate[ind] = false;
                }
            }
            // Ending with a DialogResult hides the modal form without disposing it, so the caller
            // can read the result afterwards.
            this.DialogResult = DialogResult.OK;
        }

        private void buttonUpdateCancel_Click(object sender, EventArgs e)
        {
            // This handler also runs on Esc, since the form's CancelButton points to this button.
            // It marks every input as not to be updated.
            for (int ind = 0; ind < 16; ind++)
            {
                acceptUpdate[ind] = false;
            }
            this.DialogResult = DialogResult.Cancel;
        }

        #endregion

        /// <summary>
        /// Recomputes visibility on every showing: all sixteen buttons are made visible first, then
        /// whole columns of four are hidden starting from the right. For example, numMIX 3 hides
        /// only AI 13–16, while numMIX 1 or 0 leaves only AI 01–04 visible.
        /// </summary>
        private void FormUpdateLimits_Shown(object sender, EventArgs e)
        {
            uint numMIX = project.vp.CFG_NMIX;

            this.cButt_AI_01.Visible = true;
            this.cButt_AI_02.Visible = true;
            this.cButt_AI_03.Visible = true;
            this.cButt_AI_04.Visible = true;
            this.cButt_AI_05.Visible = true;
            this.cButt_AI_06.Visible = true;
            this.cButt_AI_07.Visible = true;
            this.cButt_AI_08.Visible = true;
            this.cButt_AI_09.Visible = true;
            this.cButt_AI_10.Visible = true;
            this.cButt_AI_11.Visible = true;
            this.cButt_AI_12.Visible = true;
            this.cButt_AI_13.Visible = true;
            this.cButt_AI_14.Visible = true;
            this.cButt_AI_15.Visible = true;
            this.cButt_AI_16.Visible = true;

            if (numMIX < 4)
            {
                this.cButt_AI_13.Visible = false;
                this.cButt_AI_14.Visible = false;
                this.cButt_AI_15.Visible = false;
                this.cButt_AI_16.Visible = false;
            }
            if (numMIX < 3)
            {
                this.cButt_AI_09.Visible = false;
                this.cButt_AI_10.Visible = false;
                this.cButt_AI_11.Visible = false;
                this.cButt_AI_12.Visible = false;
            }
            if (numMIX < 2)
            {
                this.cButt_AI_05.Visible = false;
                this.cButt_AI_06.Visible = false;
                this.cButt_AI_07.Visible = false;
                this.cButt_AI_08.Visible = false;
            }
        }
    }
}
