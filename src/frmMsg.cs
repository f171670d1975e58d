/*
 * Yes/no warning dialog: the constructor replaces the designer's default button captions and
 * message with the given texts and shows the system warning icon.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Cfg_x850
{
    public partial class frmMsg : Form
    {
        public frmMsg( string buttYes, string buttNo,string labMsg)
        {
            InitializeComponent();
            button1.Text = buttYes;
            button2.Text = buttNo;
            label1.Text = labMsg;
            pictureBox1.Image = SystemIcons.Warning.ToBitmap();
        }
    }
}
