// CfgHwDigital: one row of the hardware screen for a digital output (category 8) or input (category 9): its label and its name.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Cfg_x850
{
    public partial class CfgHwDigital : UserControl
    {
        /// <summary>
        /// Stays null until the Project setter runs. Until then SetClampCategory returns at once
        /// and leaves the row label as it is.
        /// </summary>
        private GetLogicPrjManager _project;
        private uint _address = 0;
        private int _clampCategory = 0;
        private int _clampCategoryIndex = 0;

        private Label lbl_Def;
        private ClampNameSelect scLbl_Name;

        public CfgHwDigital()
        {
            InitializeComponent();
        }

        public GetLogicPrjManager Project
        {
            get { return _project; }
            // The order matters. The name selector gets the project before the address is assigned
            // again, so the name is read from the new project. The label is rebuilt last because
            // SetClampCategory needs the project's strings.
            set
            {
                _project = value;
                scLbl_Name.Project = _project;
                // rilegge il nome dell'indirizzo col nuovo progetto
                scLbl_Name.Address = _address;
                SetClampCategory();
            }
        }

        public uint Address
        {
            get { return _address; }
            set
            {
                _address = value;
                scLbl_Name.Address = _address;
            }
        }

        /// <summary>
        /// Both this setter and ClampCategoryIndex rebuild the label, so the two can be set in
        /// either order and the label ends up right once a project is present.
        /// </summary>
        public int ClampCategory
        {
            get { return _clampCategory; }
            set { _clampCategory = value; SetClampCategory(); }
        }

        public int ClampCategoryIndex
        {
            get { return _clampCategoryIndex; }
            set { _clampCategoryIndex = value; SetClampCategory(); }
        }

        /// <summary>
        /// Only categories 8 and 9 write the label, and any other category leaves the earlier text.
        /// For example, category 9 with index 3 gives the hardware.type.in string followed by a
        /// space and 3.
        /// </summary>
        private void SetClampCategory()
        {
            if (_project == null)
                return;
            switch (_clampCategory)
            {
                case 8:
                    lbl_Def.Text = _project.vp.getString("hardware.type.out") + " " + _clampCategoryIndex;
                    break;
                case 9:
                    lbl_Def.Text = _project.vp.getString("hardware.type.in") + " " + _clampCategoryIndex;
                    break;
            }
        }

        private void InitializeComponent()
        {
            this.lbl_Def = new Label();
            this.scLbl_Name = new ClampNameSelect();
            this.SuspendLayout();
            this.lbl_Def.Location = new Point(5, 3);
            this.lbl_Def.Name = "lbl_Def";
            this.lbl_Def.Size = new Size(60, 22);
            this.lbl_Def.TextAlign = ContentAlignment.MiddleLeft;
            this.scLbl_Name.Location = new Point(70, 3);
            this.scLbl_Name.Margin = new Padding(0);
            this.scLbl_Name.Name = "scLbl_Name";
            this.scLbl_Name.Size = new Size(250, 22);
            this.scLbl_Name.Space = 1u;
            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add(this.lbl_Def);
            this.Controls.Add(this.scLbl_Name);
            this.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new Padding(0);
            this.Name = "CfgHwDigital";
            this.Size = new Size(325, 28);
            this.ResumeLayout(false);
        }
    }
}
