// Finestra di conferma Si/No con titolo e messaggio (usata per cancellare una variabile).
using System.Drawing;
using System.Windows.Forms;

namespace Cfg_x850
{
    /// <summary>
    /// Modal Yes/No box: the caller sets Title and Message, then reads the DialogResult that the
    /// two buttons set when clicked.
    /// </summary>
    public class FormConfirm : Form
    {
        Label labelMessage = new Label();

        public FormConfirm()
        {
            Button yes = new Button();
            Button no = new Button();
            Panel bottoni = new Panel();
            labelMessage.Dock = DockStyle.Fill;
            labelMessage.TextAlign = ContentAlignment.MiddleCenter;
            yes.Text = "Yes";
            yes.DialogResult = DialogResult.Yes;
            yes.Dock = DockStyle.Left;
            no.Text = "No";
            no.DialogResult = DialogResult.No;
            no.Dock = DockStyle.Right;
            bottoni.Height = 30;
            bottoni.Dock = DockStyle.Bottom;
            bottoni.Controls.Add(yes);
            bottoni.Controls.Add(no);
            // The label is added before the button panel, so docking places the panel along the
            // bottom first and the label fills what is left.
            Controls.Add(labelMessage);
            Controls.Add(bottoni);
            // Enter answers Yes and Escape answers No.
            AcceptButton = yes;
            CancelButton = no;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            ClientSize = new Size(320, 110);
        }

        /// <summary>
        /// Title is the window caption; Message is the centred label text.
        /// </summary>
        public string Title
        {
            get { return Text; }
            set { Text = value; }
        }

        public string Message
        {
            get { return labelMessage.Text; }
            set { labelMessage.Text = value; }
        }
    }
}
