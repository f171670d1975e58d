// Finestra di messaggio con il solo tasto OK (namespace Cfg_x850.Dialogs).
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Cfg_x850.Dialogs
{
    public class FormMessaggio : Form
    {
        /// <summary>
        /// Shows the given text centred above a single OK button; closing with OK or Enter gives
        /// DialogResult.OK, and the caption is the application's product name.
        /// </summary>
        public FormMessaggio(string messaggio)
        {
            Label testo = new Label();
            Button ok = new Button();
            testo.Text = messaggio;
            testo.Dock = DockStyle.Fill;
            testo.TextAlign = ContentAlignment.MiddleCenter;
            ok.Text = "OK";
            ok.DialogResult = DialogResult.OK;
            ok.Dock = DockStyle.Bottom;
            // The text label goes in first, so the OK button docks to the bottom and the label
            // fills the rest.
            Controls.Add(testo);
            Controls.Add(ok);
            AcceptButton = ok;
            Text = Application.ProductName;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            ClientSize = new Size(360, 120);
        }
    }
}
