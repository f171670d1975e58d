// ClampLabelSelect: shows the type of an analog terminal with a "..." button that opens SelectTypeOut (category 0) or SelectTypeInp.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Cfg_x850
{
    public partial class ClampLabelSelect : UserControl
    {
        /// <summary>
        /// Raised only after the user confirms a different type in the dialog. Setting TypeClamp
        /// from code refreshes the text without raising it.
        /// </summary>
        public delegate void TestoApplicatoEventHandler(object sender, EventArgs e);
        public event TestoApplicatoEventHandler TestoCambiato;

        /// <summary>
        /// These are the defaults that the color setters fall back to when they receive
        /// Color.Empty.
        /// </summary>
        private static Color backColorButtonDefault = Color.FromArgb(240, 240, 240);
        private static Color backColorSelectDefault = Color.FromArgb(255, 255, 192);
        private static Color foreColorSelectDefault = Color.Black;

        private GetLogicPrjManager _project;
        private uint _space = 1;
        private Color _colorBackSelected = backColorSelectDefault;
        private Color _colorForeSelected = foreColorSelectDefault;
        private Color _colorButtonBackSelected = backColorButtonDefault;
        private Color _colorButtonForeSelected = Color.Black;
        private int _typeClamp = 0;
        private int _categoryClamp = 0;
        private int _categoryClampIndex = 0;

        private Panel panelClamp;
        private Label labelType;
        private Label labelSpace;
        private Button buttonSelect;

        public ClampLabelSelect()
        {
            InitializeComponent();
        }

        public GetLogicPrjManager Project { get { return _project; } set { _project = value; SetText(); } }

        public uint Space
        {
            get { return _space; }
            set { _space = value; ComponentResize(); }
        }

        /// <summary>
        /// Used only while the dialog is open, to highlight labelType. Passing Color.Empty restores
        /// the default.
        /// </summary>
        public Color ColorBackSelected
        {
            get { return _colorBackSelected; }
            set { _colorBackSelected = value.IsEmpty ? backColorSelectDefault : value; }
        }

        public Color ColorForeSelected
        {
            get { return _colorForeSelected; }
            set { _colorForeSelected = value.IsEmpty ? foreColorSelectDefault : value; }
        }

        /// <summary>
        /// Unlike the two label colors, the button colors are applied to buttonSelect as soon as
        /// they are set.
        /// </summary>
        public Color ColorButtonBackSelected
        {
            get { return _colorButtonBackSelected; }
            set { _colorButtonBackSelected = value.IsEmpty ? backColorButtonDefault : value; buttonSelect.BackColor = _colorButtonBackSelected; }
        }

        public Color ColorButtonForeSelected
        {
            get { return _colorButtonForeSelected; }
            set { _colorButtonForeSelected = value.IsEmpty ? Color.Black : value; buttonSelect.ForeColor = _colorButtonForeSelected; }
        }

        /// <summary>
        /// Zero-based type; its text depends on CategoryClamp (0 outputs, 1 inputs), see SetText.
        /// </summary>
        public int TypeClamp
        {
            get { return _typeClamp; }
            set { _typeClamp = value; SetText(); }
        }

        public int CategoryClamp
        {
            get { return _categoryClamp; }
            set { _categoryClamp = value; SetText(); }
        }

        /// <summary>
        /// Number of the terminal in its category (1-based), shown in the dialog title.
        /// </summary>
        public int CategoryClampIndex
        {
            get { return _categoryClampIndex; }
            // The value is only stored here. It is read when the dialog opens and appended to the
            // dialog title, so changing it does not refresh the label.
            set { _categoryClampIndex = value; }
        }

        /// <summary>
        /// Handles both the button's Click and the label's DoubleClick, and does nothing until
        /// Project is set. The label colors are saved, replaced by the selection colors while the
        /// modal dialog is open, and restored whatever the dialog returns.
        /// </summary>
        private void Select_Click_DoubleClick(object sender, EventArgs e)
        {
            if (_project == null)
                return;
            Color back = labelType.BackColor;
            Color fore = labelType.ForeColor;
            labelType.BackColor = ColorBackSelected;
            labelType.ForeColor = ColorForeSelected;

            // Category 0 opens SelectTypeOut and every other category opens SelectTypeInp. The
            // assignment compiles only because SelectTypeOut derives from SelectTypeInp.
            SelectTypeInp filter = (_categoryClamp == 0) ? new SelectTypeOut() : new SelectTypeInp();
            filter.connectPrj(_project);
            filter.IndexSelected = _typeClamp;
            filter.Text += " " + _categoryClampIndex;
            var pt = this.PointToScreen(new Point(0, 0));
            filter.StartPosition = FormStartPosition.Manual;
            // Places the dialog just right of this control, with its vertical center level with
            // the control's top edge. For example, a 130-wide control at screen (400, 300) puts a
            // dialog 200 high at (530, 200).
            filter.Location = new Point(pt.X + this.Width, pt.Y - filter.Height / 2);

            // Cancel, or OK with the same index, changes nothing. Otherwise the TypeClamp setter
            // rewrites the label, the global configuration is marked modified and the listeners
            // are told.
            if (filter.ShowDialog(this) == DialogResult.OK && filter.IndexSelected != _typeClamp)
            {
                TypeClamp = filter.IndexSelected;
                VarGlo.DatiCfghModificati = true;
                if (TestoCambiato != null)
                {
                    TestoCambiato(this, EventArgs.Empty);
                }
            }
            // Disposed on every path through the method, because a form shown with ShowDialog is
            // not disposed when it closes.
            filter.Dispose();
            labelType.BackColor = back;
            labelType.ForeColor = fore;
        }

        /// <summary>
        /// Output types are keyed one-based (type 0 reads hardware.output.type01); input type 0
        /// has no text.
        /// </summary>
        private void SetText()
        {
            // With no project, or with a category other than 0 or 1, the label stays empty. For
            // example, output type 2 reads hardware.output.type03, input type 2 reads
            // hardware.input.type02, and input type 0 shows nothing.
            string testo = "";
            if (_project != null)
            {
                if (_categoryClamp == 0)
                    testo = _project.vp.getString("hardware.output.type" + (_typeClamp + 1).ToString("00"));
                else if (_categoryClamp == 1 && _typeClamp > 0)
                    testo = _project.vp.getString("hardware.input.type" + _typeClamp.ToString("00"));
            }
            labelType.Text = testo;
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            ComponentResize();
        }

        /// <summary>
        /// Keeps the docked button square at the control's height, so the default 130x30 control
        /// gets a 30x30 button. labelSpace becomes a gap of Space pixels between the type label and
        /// the button.
        /// </summary>
        private void ComponentResize()
        {
            int side = buttonSelect.Height;
            buttonSelect.Size = new Size(side, side);
            labelSpace.Width = (int)_space;
        }

        private void InitializeComponent()
        {
            this.panelClamp = new Panel();
            this.labelType = new Label();
            this.labelSpace = new Label();
            this.buttonSelect = new Button();
            this.panelClamp.SuspendLayout();
            this.SuspendLayout();
            this.panelClamp.Controls.Add(this.labelType);
            this.panelClamp.Controls.Add(this.labelSpace);
            this.panelClamp.Dock = DockStyle.Fill;
            this.labelType.BackColor = Color.White;
            this.labelType.BorderStyle = BorderStyle.FixedSingle;
            this.labelType.Cursor = Cursors.Hand;
            this.labelType.Dock = DockStyle.Fill;
            this.labelType.TextAlign = ContentAlignment.MiddleLeft;
            this.labelType.DoubleClick += new EventHandler(this.Select_Click_DoubleClick);
            this.labelSpace.Dock = DockStyle.Right;
            this.labelSpace.Size = new Size(1, 30);
            this.buttonSelect.BackColor = backColorButtonDefault;
            this.buttonSelect.Cursor = Cursors.Hand;
            this.buttonSelect.Dock = DockStyle.Right;
            this.buttonSelect.Size = new Size(30, 30);
            this.buttonSelect.Text = "...";
            this.buttonSelect.UseVisualStyleBackColor = false;
            this.buttonSelect.Click += new EventHandler(this.Select_Click_DoubleClick);
            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add(this.panelClamp);
            this.Controls.Add(this.buttonSelect);
            this.Margin = new Padding(0);
            this.Name = "ClampLabelSelect";
            this.Size = new Size(130, 30);
            this.panelClamp.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
