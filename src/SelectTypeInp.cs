// SelectTypeInp: dialog listing the analog input types (hardware.input.typeNN); SelectTypeOut derives from it.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Cfg_x850
{
    /// <summary>
    /// Base class of the type dialogs. A subclass sets chiave, primo, ultimo and scostamento in its
    /// own constructor, after this constructor has run. They take effect when connectPrj fills the
    /// list, so connectPrj must come after construction.
    /// </summary>
    public class SelectTypeInp : Form
    {
        protected GetLogicPrjManager project;
        // tipi elencati: primo..ultimo, testo = chiave + (tipo + scostamento) su due cifre
        protected string chiave = "hardware.input.type";
        protected int primo = 1;
        protected int ultimo = 24;
        protected int scostamento = 0;

        private ListBox listTypes;
        private Button buttonOk;
        private Button buttonCancel;
        private int _indexSelected = 0;

        public SelectTypeInp()
        {
            InitializeComponent();
        }

        public void connectPrj(GetLogicPrjManager prj)
        {
            project = prj;
            this.Text = project.vp.getString("hardware.type.title");
            buttonOk.Text = project.vp.getString("hardware.dialog.ok");
            buttonCancel.Text = project.vp.getString("hardware.dialog.cancel");
            listTypes.Items.Clear();
            // Row k holds type primo + k, and its text key adds scostamento. In SelectTypeOut,
            // type 0 is row 0 and reads hardware.output.type01.
            for (int t = primo; t <= ultimo; t++)
            {
                listTypes.Items.Add(project.vp.getString(chiave + (t + scostamento).ToString("00")));
            }
            // Clearing the items drops the selection, so the stored type is selected again in the
            // new list.
            SelezionaInLista();
        }

        /// <summary>
        /// Type of the terminal; a type outside the list leaves nothing selected.
        /// </summary>
        public int IndexSelected
        {
            get { return _indexSelected; }
            set
            {
                _indexSelected = value;
                // Before connectPrj the list is empty and nothing gets selected; connectPrj
                // applies the stored type once the list is filled.
                SelezionaInLista();
            }
        }

        private void SelezionaInLista()
        {
            // Converts a type to a row: type 5 with primo 1 gives row 4. Types below primo or past
            // the last row give -1, which clears the selection.
            int k = _indexSelected - primo;
            listTypes.SelectedIndex = (k >= 0 && k < listTypes.Items.Count) ? k : -1;
        }

        /// <summary>
        /// Also wired to the list's double-click. With no row selected, the stored type stays as it
        /// was but the result is still OK.
        /// </summary>
        private void buttonOk_Click(object sender, EventArgs e)
        {
            if (listTypes.SelectedIndex >= 0)
            {
                _indexSelected = listTypes.SelectedIndex + primo;
            }
            // Setting DialogResult on a form shown modally closes it.
            DialogResult = DialogResult.OK;
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void InitializeComponent()
        {
            this.listTypes = new ListBox();
            this.buttonOk = new Button();
            this.buttonCancel = new Button();
            this.SuspendLayout();
            this.listTypes.Location = new Point(12, 12);
            this.listTypes.Size = new Size(250, 260);
            this.listTypes.IntegralHeight = false;
            this.listTypes.DoubleClick += new EventHandler(this.buttonOk_Click);
            this.buttonOk.Location = new Point(96, 282);
            this.buttonOk.Size = new Size(80, 30);
            this.buttonOk.Text = "OK";
            this.buttonOk.Click += new EventHandler(this.buttonOk_Click);
            this.buttonCancel.Location = new Point(182, 282);
            this.buttonCancel.Size = new Size(80, 30);
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.Click += new EventHandler(this.buttonCancel_Click);
            this.ClientSize = new Size(274, 324);
            this.Controls.Add(this.listTypes);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.buttonCancel);
            this.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Name = "SelectTypeInp";
            this.Text = "Type";
            this.ResumeLayout(false);
        }
    }
}
