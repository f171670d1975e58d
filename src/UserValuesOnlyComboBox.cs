/*
 * Shows and edits one user's name, password, level and two flags in a single fixed-size row,
 * keeping a User object in step with the controls. The UserSelected setter pushes a User into the
 * text boxes, the level list and the toggle buttons, and the getter reads them back. Levels are
 * mapped to and from list positions in one of two ways, chosen by the CFR mode. Call IsCFR, then
 * setItems, before assigning UserSelected, because both the list contents and the level mapping
 * depend on that mode. Key handlers limit both text boxes to 16 admitted characters.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Cfg_x850
{
    //***********************************************************
    //***********************************************************
    // classe di una LINEA contenente i valori di un utente
    //***********************************************************
    public class UserValuesOnlyComboBox : UserControl
    {
        private System.Windows.Forms.TextBox txtBName;
        private System.Windows.Forms.TextBox txtBPassword;
        private System.Windows.Forms.ComboBox cBLevel;
        private CheckButton checkB_Enable;
        private CheckButton checkB_Change;

        /// <summary>
        /// Backing object that the UserSelected getter and setter fill. Its date is written only by
        /// the setter, so the getter returns whatever date was last assigned.
        /// </summary>
        private User myUser = new User("user","password",1);

        /// <summary>
        /// Starts true, but the designer makes only the name box read-only. The controls follow
        /// this field once the ReadOnly setter runs.
        /// </summary>
        private bool readOnly = true;
        /// <summary>
        /// Chooses the level mapping in getLevel and getIndex, the list contents in setItems, and
        /// whether the two toggle buttons are visible.
        /// </summary>
        private bool _isCFR = false;

        private System.ComponentModel.IContainer components = null;

        //***********************************************************
        // Costruttore classe
        //***********************************************************
        public UserValuesOnlyComboBox()
        {
            InitializeComponent();
        }
        //***********************************************************
        // gestione struttura User (contenente i dati visualizzati)
        //***********************************************************
        public User UserSelected
        {
            // Copies the current control values into myUser before returning it, so the result
            // reflects what is on screen. The level goes through getLevel.
            get 
            {
                // new data is stored into the struct
                myUser.name = txtBName.Text;
                myUser.password = txtBPassword.Text;
                myUser.level = getLevel();
                myUser.abilitation = checkB_Enable.Checked;
                myUser.change = checkB_Change.Checked;

                return myUser; 
            }
            set
            {
                // struct's data have been stored into the struct and will be visualized on HMI
                myUser.name = value.name;
                myUser.password = value.password;
                myUser.level = value.level;
                myUser.abilitation = value.abilitation;
                myUser.date = value.date;
                myUser.change = value.change;

                txtBName.Text = myUser.name;
                txtBPassword.Text = myUser.password;

                // getIndex reads myUser.level, so the fields above must be copied first; for
                // example, in non-CFR mode level 4 selects index 2.
                cBLevel.SelectedIndex = getIndex();

                // Setting Enable may run checkB_Enable_CheckedChanged, which reads UserSelected
                // and, when enabled, forces Change on. Change is set afterwards, so value.change
                // still wins.
                checkB_Enable.Checked = value.abilitation;
                setImage_Enable();

                checkB_Change.Checked = value.change;
                setImage_Change();
            }
        }
        //***********************************************************
        // gestione ReadOnly
        //***********************************************************
        public bool ReadOnly
        {
            get { return readOnly; }
            // Locks or unlocks name, password and level together; the two toggle buttons are not
            // affected.
            set
            {
                readOnly = value;
                txtBName.ReadOnly = readOnly;
                txtBPassword.ReadOnly = readOnly;
                cBLevel.Enabled = !readOnly;
            }
        }
        /// <summary>
        /// Shows the enable and password-change buttons only in CFR mode; it also switches the
        /// level mapping used by later calls.
        /// </summary>
        public void IsCFR(bool cfr)
        {
            _isCFR = cfr;
            checkB_Enable.Visible = _isCFR;
            checkB_Change.Visible = _isCFR;
        }
        public bool GetCFR()
        {
            return _isCFR;
        }
        //***********************************************************
        // Verifica tasto premuto
        //***********************************************************
        private bool isCharAdmitted(char c)
        {
            // Accepts letters, digits, the listed symbols, space and backspace (code 8). Every
            // other character, including other control keys, is refused.
            bool returnValue = false;
            int chAscii = (char)c;
            // lettere maiuscole o minuscole, numeri e simboli: "!", "#", "%", "&", "(", ")", "+", ",", "-", ".", "=", "@", "^", "_"
            if( (chAscii >= 65 && chAscii <= 90) || (chAscii >= 97 && chAscii <= 122) || (chAscii >= 48 && chAscii <= 57) || 
                chAscii == 8 || chAscii == 32 || chAscii == 33 || chAscii == 35 || chAscii == 37 || chAscii == 38 || chAscii == 40 || 
                chAscii == 41 || chAscii == 43 || chAscii == 44 || chAscii == 45 || chAscii == 46 || chAscii == 61 || chAscii == 64 ||
                chAscii == 94 || chAscii == 95 )
            {
                returnValue = true;
            }
            return returnValue;
        }
        //***********************************************************
        // Gestione eventi
        //***********************************************************
        private void txtBName_KeyPress(object sender, KeyPressEventArgs e)
        {
            // At the 16-character limit a key still gets through when text is selected, since it
            // replaces the selection, or when it is backspace. For example, with 16 characters, no
            // selection and 'a' pressed, Handled becomes true and nothing is typed. Below the
            // limit only isCharAdmitted decides.
            int selLength = txtBName.SelectionLength;
            int txtLenght = txtBName.Text.Length;
            // se il numero di caratteri e' inferiore ai 16 ammessi
            // oppure c'e' testo selezionato
            // oppure il tasto premuto e' Backspace
            if (txtLenght < 16 || selLength > 0 || e.KeyChar == 8)
            {
                // controlla che il carattere sia ammesso 
                if (!isCharAdmitted(e.KeyChar))
                {
                    e.Handled = true;
                }
            }
            else
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// Same rules as the name box: first the 16-character limit, then the isCharAdmitted check.
        /// </summary>
        private void txtBPassword_KeyPress(object sender, KeyPressEventArgs e)
        {
            int selLength = txtBPassword.SelectionLength;
            int txtLenght = txtBPassword.Text.Length;
            // se il numero di caratteri e' inferiore ai 16 ammessi
            // oppure c'e' testo selezionato
            // oppure il tasto premuto e' Backspace
            if (txtLenght < 16 || selLength > 0 || e.KeyChar == 8)
            {
                // controlla che il carattere sia ammesso 
                if (!isCharAdmitted(e.KeyChar))
                {
                    e.Handled = true;
                }
            }
            else
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// Appends entries to the level list from items, which needs at least five entries;
        /// items[0] is never used. In CFR mode items[1] to items[4] are added, so list index i
        /// means level i+1. Otherwise items[1], items[2] and items[4] are added, matching levels 1,
        /// 2 and 4.
        /// </summary>
        public void setItems(string[] items)
        {
            if( _isCFR )
            {
                for (int i = 1; i < 5; i++)
                {
                    cBLevel.Items.Add(items[i]);
                }
            }
            else
            {
                cBLevel.Items.Add(items[1]);
                cBLevel.Items.Add(items[2]);
                cBLevel.Items.Add(items[4]);
            }
        }
        /// <summary>
        /// Turns the selected list position into a level. CFR mode adds one, so index 2 gives level
        /// 3. Otherwise indexes 0, 1 and 2 give levels 1, 2 and 4, and any other index, such as -1
        /// with nothing selected, gives 1.
        /// </summary>
        private uint getLevel()
        {
            uint returnValue = 1;
            if (_isCFR)
            {
                returnValue = (uint)cBLevel.SelectedIndex + 1;

            }
            else
            {           
                switch (cBLevel.SelectedIndex)
                {
                    case 0: returnValue = 1; break;
                    case 1: returnValue = 2; break;
                    case 2: returnValue = 4; break;
                    default: break;
                }
            }
            return returnValue;
        }
        /// <summary>
        /// Inverse of getLevel, working on myUser.level. CFR mode subtracts one, so level 3 gives
        /// index 2. Otherwise levels 1, 2 and 4 give indexes 0, 1 and 2, and any other level falls
        /// back to index 1.
        /// </summary>
        private int getIndex()
        {
            int returnValue = 1;
            if (_isCFR)
            {
                returnValue = (int)myUser.level - 1;
            }
            else
            {
                switch (myUser.level)
                {
                    case (1): returnValue = 0; break; 
                    case (2): returnValue = 1; break; 
                    case (4): returnValue = 2; break; 
                    default: break;
                }
            }
            return returnValue;
        }
        /// <summary>
        /// Stores the new state through UserSelected, whose getter also refreshes every other field
        /// of myUser from the controls. Enabling a user also turns on the password-change flag,
        /// while disabling leaves that flag as it was.
        /// </summary>
        private void checkB_Enable_CheckedChanged(object sender, EventArgs e)
        {
            setImage_Enable();
            UserSelected.abilitation = checkB_Enable.Checked;
            if (checkB_Enable.Checked)
            {
                checkB_Change.Checked = true;
                setImage_Change();
            }
        }
        /// <summary>
        /// Picks the enabled or disabled picture to match the check state. The UserSelected setter
        /// also calls it after setting Checked directly.
        /// </summary>
        private void setImage_Enable()
        {
            if (checkB_Enable.Checked)
            {
                checkB_Enable.Image = global::Cfg_x850.Properties.Resources.userEnabled20x20;
            }
            else
            {
                checkB_Enable.Image = global::Cfg_x850.Properties.Resources.userDisabled20x20;
            }
        }
        /// <summary>
        /// Refreshes the picture and copies the flag into myUser through UserSelected.
        /// </summary>
        private void checkB_Change_CheckedChanged(object sender, EventArgs e)
        {
            setImage_Change();
            UserSelected.change = checkB_Change.Checked;
        }
        /// <summary>
        /// Chooses the picture for "password change required" or "password accepted" from the check
        /// state.
        /// </summary>
        private void setImage_Change()
        {
            if (checkB_Change.Checked)
            {
                checkB_Change.Image = global::Cfg_x850.Properties.Resources.userPassChange20x20;
            }
            else
            {
                checkB_Change.Image = global::Cfg_x850.Properties.Resources.userPassOk20x20;
            }
        }

        /// <summary>
        /// Disposes designer-held components before the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtBName = new System.Windows.Forms.TextBox();
            this.txtBPassword = new System.Windows.Forms.TextBox();
            this.cBLevel = new System.Windows.Forms.ComboBox();
            this.checkB_Enable = new CheckButton();
            this.checkB_Change = new CheckButton();
            this.SuspendLayout();
            // 
            // txtBName
            // 
            this.txtBName.BackColor = System.Drawing.Color.White;
            this.txtBName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBName.Location = new System.Drawing.Point(0, 5);
            this.txtBName.Name = "txtBName";
            this.txtBName.ReadOnly = true;
            this.txtBName.Size = new System.Drawing.Size(225, 26);
            this.txtBName.TabIndex = 0;
            this.txtBName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBName_KeyPress);
            // 
            // txtBPassword
            // 
            this.txtBPassword.BackColor = System.Drawing.Color.White;
            this.txtBPassword.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBPassword.Location = new System.Drawing.Point(225, 5);
            this.txtBPassword.Name = "txtBPassword";
            this.txtBPassword.Size = new System.Drawing.Size(225, 26);
            this.txtBPassword.TabIndex = 1;
            this.txtBPassword.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBPassword_KeyPress);
            // 
            // cBLevel
            // 
            this.cBLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cBLevel.FormattingEnabled = true;
            this.cBLevel.Location = new System.Drawing.Point(450, 5);
            this.cBLevel.Name = "cBLevel";
            this.cBLevel.Size = new System.Drawing.Size(100, 28);
            this.cBLevel.TabIndex = 3;
            // 
            // checkB_Enable
            // 
            this.checkB_Enable.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkB_Enable.BackColor = System.Drawing.SystemColors.Control;
            this.checkB_Enable.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkB_Enable.ForeColor = System.Drawing.SystemColors.ControlText;
            this.checkB_Enable.Image = global::Cfg_x850.Properties.Resources.userEnabled20x20;
            this.checkB_Enable.IntValue = 0;
            this.checkB_Enable.Location = new System.Drawing.Point(550, 5);
            this.checkB_Enable.Name = "checkB_Enable";
            this.checkB_Enable.OffBackColor = System.Drawing.SystemColors.Control;
            this.checkB_Enable.OffForeColor = System.Drawing.SystemColors.ControlText;
            this.checkB_Enable.OffText = "";
            this.checkB_Enable.OffValue = 0;
            this.checkB_Enable.OnBackColor = System.Drawing.SystemColors.Control;
            this.checkB_Enable.OnForeColor = System.Drawing.SystemColors.ControlText;
            this.checkB_Enable.OnText = "";
            this.checkB_Enable.OnValue = 1;
            this.checkB_Enable.Size = new System.Drawing.Size(27, 27);
            this.checkB_Enable.TabIndex = 4;
            this.checkB_Enable.UseVisualStyleBackColor = false;
            this.checkB_Enable.CheckedChanged += new System.EventHandler(this.checkB_Enable_CheckedChanged);
            // 
            // checkB_Change
            // 
            this.checkB_Change.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkB_Change.BackColor = System.Drawing.SystemColors.Control;
            this.checkB_Change.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkB_Change.ForeColor = System.Drawing.SystemColors.ControlText;
            this.checkB_Change.Image = global::Cfg_x850.Properties.Resources.userPassChange20x20;
            this.checkB_Change.IntValue = 0;
            this.checkB_Change.Location = new System.Drawing.Point(577, 5);
            this.checkB_Change.Name = "checkB_Change";
            this.checkB_Change.OffBackColor = System.Drawing.SystemColors.Control;
            this.checkB_Change.OffForeColor = System.Drawing.SystemColors.ControlText;
            this.checkB_Change.OffText = "";
            this.checkB_Change.OffValue = 0;
            this.checkB_Change.OnBackColor = System.Drawing.SystemColors.Control;
            this.checkB_Change.OnForeColor = System.Drawing.SystemColors.ControlText;
            this.checkB_Change.OnText = "";
            this.checkB_Change.OnValue = 1;
            this.checkB_Change.Size = new System.Drawing.Size(27, 27);
            this.checkB_Change.TabIndex = 5;
            this.checkB_Change.UseVisualStyleBackColor = false;
            this.checkB_Change.CheckedChanged += new System.EventHandler(this.checkB_Change_CheckedChanged);
            // 
            // UserValuesOnlyComboBox
            // 
            this.Controls.Add(this.checkB_Enable);
            this.Controls.Add(this.checkB_Change);
            this.Controls.Add(this.cBLevel);
            this.Controls.Add(this.txtBName);
            this.Controls.Add(this.txtBPassword);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(0);
            this.MaximumSize = new System.Drawing.Size(605, 35);
            this.MinimumSize = new System.Drawing.Size(605, 35);
            this.Name = "UserValuesOnlyComboBox";
            this.Size = new System.Drawing.Size(605, 35);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
