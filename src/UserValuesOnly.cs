// UserValuesOnly: a row with a user name, its password and its level (the FTP client's account on the setup page).
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Cfg_x850
{
    public partial class UserValuesOnly : UserControl
    {
        private TextBox txtBName;
        private TextBox txtBPassword;
        private Label lblLevel;
        private User myUser = new User("", "", 0);
        /// <summary>
        /// Starts true, so both boxes are created read-only and stay so until ReadOnly is set to
        /// false.
        /// </summary>
        private bool readOnly = true;
        private bool levelVisible = true;

        public UserValuesOnly()
        {
            txtBName = NuovoTesto("txtBName", 0);
            txtBPassword = NuovoTesto("txtBPassword", 225);
            lblLevel = new Label();
            lblLevel.SetBounds(450, 5, 25, 26);
            lblLevel.TextAlign = ContentAlignment.MiddleCenter;
            Controls.Add(lblLevel);
            Margin = new Padding(0);
            Size = new Size(475, 35);
        }

        private TextBox NuovoTesto(string nome, int x)
        {
            TextBox t = new TextBox();
            t.Name = nome;
            t.BackColor = Color.White;
            t.BorderStyle = BorderStyle.FixedSingle;
            // Reads the field as it stands during construction, which is always true at that
            // point.
            t.ReadOnly = readOnly;
            t.SetBounds(x, 5, 225, 26);
            // One handler serves both boxes and tells them apart by the sender.
            t.KeyPress += txtB_KeyPress;
            Controls.Add(t);
            return t;
        }

        /// <summary>
        /// Same rule as UserValuesOnlyComboBox: at most 16 characters among letters, digits and ! # % &amp; ( ) + , - . = @ ^ _ and space.
        /// A typed key marks the FTP client page as modified.
        /// </summary>
        private void txtB_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox t = (TextBox)sender;
            int c = e.KeyChar;
            // && binds tighter than ||, so letters and digits must also be below 128: 'è' is
            // refused. Backspace (8) and the listed symbols are always allowed.
            bool ammesso = char.IsLetterOrDigit(e.KeyChar) && c < 128 || c == 8 || " !#%&()+,-.=@^_".IndexOf(e.KeyChar) >= 0;
            // At 16 characters a further key is blocked unless it replaces a selection or is
            // Backspace.
            if (!ammesso || (t.Text.Length >= 16 && t.SelectionLength == 0 && c != 8))
            {
                e.Handled = true;
            }
            else if (!t.ReadOnly)
            {
                // Only an editable box marks the FTP client data as modified. Backspace counts as
                // a change too.
                VarGlo.DatiFTPcModificati = true;
            }
        }

        public void SetFromValues(string name, string password, uint level)
        {
            // The level is kept in myUser and shown in the label, but no box edits it.
            myUser.SetValues(name, password, level);
            txtBName.Text = name;
            txtBPassword.Text = password;
            lblLevel.Text = level.ToString();
        }

        /// <summary>
        /// Read back from the boxes on every get.
        /// </summary>
        public User UserSelected
        {
            get
            {
                // Each get copies the current box texts into the same myUser object and returns
                // it. A caller holding that reference sees it change on later gets; the level is
                // whatever SetFromValues last stored.
                myUser.name = txtBName.Text;
                myUser.password = txtBPassword.Text;
                return myUser;
            }
            set
            {
                SetFromValues(value.name, value.password, value.level);
            }
        }

        public bool LevelVisible
        {
            get { return levelVisible; }
            set
            {
                levelVisible = value;
                // Hides only the label; the level value stays in myUser.
                lblLevel.Visible = levelVisible;
            }
        }

        public bool ReadOnly
        {
            get { return readOnly; }
            set
            {
                // Applies to both boxes at once, so later key presses can set the modified flag.
                readOnly = value;
                txtBName.ReadOnly = readOnly;
                txtBPassword.ReadOnly = readOnly;
            }
        }
    }
}
