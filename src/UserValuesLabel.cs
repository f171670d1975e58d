// UserValuesLabel: one user in the list of the users screen (name, password, level) with its modify and delete buttons.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Cfg_x850
{
    public partial class UserValuesLabel : UserControl
    {
        private Label lblName;
        private Label lblPassword;
        private Label lblLevel;
        private Button buttonModify;
        private Button buttonDelete;
        /// <summary>
        /// Empty user shown until UserSelected is set.
        /// </summary>
        private User myUser = new User("", "", 0);
        private uint _userIndex = 0;

        // sender is this row
        public event EventHandler userModifyRequest;
        /// <summary>
        /// Both events pass this row as the sender, so a handler can read its UserIndex and
        /// UserSelected.
        /// </summary>
        public event EventHandler userDeleteRequest;

        public UserValuesLabel()
        {
            Font = new Font("Microsoft Sans Serif", 12F);
            lblName = NuovaLabel(0, 225);
            lblPassword = NuovaLabel(225, 225);
            lblLevel = NuovaLabel(450, 50);
            // The labels fill x 0..500 and the two 32-pixel buttons sit at 555 and 590, inside the
            // 655-pixel row.
            buttonModify = NuovoBottone(555, global::Cfg_x850.Properties.Resources.userModify20x20);
            // With no subscriber, the click does nothing.
            buttonModify.Click += (s, e) => { if (userModifyRequest != null) userModifyRequest(this, e); };
            buttonDelete = NuovoBottone(590, global::Cfg_x850.Properties.Resources.userDelete20x20);
            buttonDelete.Click += (s, e) => { if (userDeleteRequest != null) userDeleteRequest(this, e); };
            BackColor = ColorTranslator.FromHtml("#D6E2F2");
            Margin = new Padding(0);
            Size = new Size(655, 35);
        }

        private Label NuovaLabel(int x, int w)
        {
            Label l = new Label();
            l.SetBounds(x, 5, w, 26);
            l.TextAlign = ContentAlignment.MiddleLeft;
            Controls.Add(l);
            return l;
        }

        private Button NuovoBottone(int x, Image img)
        {
            Button b = new Button();
            b.SetBounds(x, 1, 32, 32);
            b.Image = img;
            b.BackColor = SystemColors.Control;
            Controls.Add(b);
            return b;
        }

        /// <summary>
        /// Shows a copy of the user; the get returns that copy.
        /// </summary>
        public User UserSelected
        {
            get { return myUser; }
            set
            {
                // The labels are filled only here, so changes made later to the object returned by
                // get are not shown until the property is set again.
                myUser = new User(value);
                lblName.Text = myUser.name;
                lblPassword.Text = myUser.password;
                // The level is shown as a plain decimal number.
                lblLevel.Text = myUser.level.ToString();
            }
        }

        /// <summary>
        /// The row only stores this number. Its meaning comes from whoever sets it and handles the
        /// events.
        /// </summary>
        public uint UserIndex
        {
            get { return _userIndex; }
            set { _userIndex = value; }
        }

        /// <summary>
        /// Same as BackColor. The starting color is the one set in the constructor.
        /// </summary>
        public Color MyBackColor
        {
            get { return BackColor; }
            set { BackColor = value; }
        }
    }
}
