/*
 * One trend row: a radio button labelled with a one-based number, a variable selector, and min and
 * max numeric boxes. Property getters read live from the child controls, so the backing fields
 * only cache the last value. Min and Max feed each other's limits: the min value bounds the max
 * box from below, and the max value bounds the min box from above. Selecting the row raises
 * Selected with its Index. Choosing a variable sets the decimal setting and hides the range for
 * some variable categories. Project must be set before any variable is chosen.
 */
namespace Cfg_x850 {
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;



    public class TrendData : UserControl, INotifyPropertyChanged {
        #region INotifyPropertyChanged
        /// <summary>
        /// int.MaxValue and int.MinValue, which MyInit uses to open the outer bounds of the two
        /// boxes.
        /// </summary>
        private const int MAX32BIT=0x7FFFFFFF;
        private const int MIN32BIT=unchecked((int)0x80000000);

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnSelected(object sender, EventArgs e, int i) {
            if (Selected != null) {
                Selected(sender, e, Index);
            }
        }
        // Create the OnPropertyChanged method to raise the event
        protected void OnPropertyChanged(string name) {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null) {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion

        GetLogicPrjManager _project;


        private bool _checked;
        private int _index;
        private int _min;
        private int _max;
        uint _address=0;

        private System.Windows.Forms.RadioButton rB_Index;
        private VariableSelect vS_TrendVar;
        private NumericTextBox numTB_MinTrend;
        private NumericTextBox numTB_MaxTrend;

        private System.ComponentModel.IContainer components = null;

        public delegate void SelectionEventHandler(object sender, EventArgs e, int i);
        public event SelectionEventHandler Selected;

        /// <summary>
        /// Raises Selected only on becoming checked, so the row being unchecked in a radio group
        /// stays silent.
        /// </summary>
        private void rB_Index_CheckedChanged(object sender, EventArgs e) {
            if (rB_Index.Checked) {
                OnSelected(sender, e, Index);
            }
        }

        public TrendData() {
            InitializeComponent();

            MyInit();
        }

        /// <summary>
        /// Runs after InitializeComponent, which sets both bounds to 0.
        /// </summary>
        void MyInit() {
            numTB_MinTrend.Min = MIN32BIT;
            numTB_MaxTrend.Max = MAX32BIT;            
        }

        #region Get/Set

        public GetLogicPrjManager Project {
            get {
                return _project;
            }
            set {
                _project = value;
                vS_TrendVar.Project=value;
				vS_TrendVar.Type = 722751u;
            }
        }

        public bool Checked {
            get {
                _checked = rB_Index.Checked;
                return _checked;
            }
            set {
                _checked = value;
                rB_Index.Checked = _checked;
            }
        }

        /// <summary>
        /// Stored one higher so the label is one-based: Index 0 shows Tr. 1 and reads back 0.
        /// </summary>
        public int Index {
            get {
                return _index - 1;
            }
            set {
                _index = value + 1;
                rB_Index.Text = "Tr. " + _index;
            }
        }

        /// <summary>
        /// Also makes the value the max box's lower bound: Min = 10 sets numTB_MaxTrend.Min to 10.
        /// </summary>
        public int Min {
            get {
                _min = numTB_MinTrend.NumericValue;
                return _min;
            }
            set {
                _min = value;
                numTB_MinTrend.NumericValue = _min;
                numTB_MaxTrend.Min = _min;
            }
        }

        public int Max {
            get {
                _max = numTB_MaxTrend.NumericValue;
                return _max;
            }
            set {
                _max = value;
                numTB_MaxTrend.NumericValue = _max;
                numTB_MinTrend.Max = _max;
            }
        }

        public uint Address {
            get {
                _address = vS_TrendVar.ID;
                return _address;
            }
            set {
                _address = value;
                vS_TrendVar.ID = _address;
            }
        }
        #endregion

        /// <summary>
        /// Looks the chosen ID up in vars_sorted and copies its comma value to both boxes. For a
        /// variable in any of the six listed collections both boxes are hidden. An unknown ID shows
        /// them with comma 0.
        /// </summary>
        private void vS_TrendVar_TestoCambiato(object sender, EventArgs e) {
            uint var = vS_TrendVar.ID;
            uint c = 0;
            if (Project.vp.vars_sorted.ContainsKey(var)) {
                InfoVars iv = (InfoVars)Project.vp.vars_sorted[var];
                c = iv.comma;
                if (Project.vp.vars_Digital_IN.Contains(iv) ||
                    Project.vp.vars_Digital_OUT.Contains(iv) ||
                    Project.vp.vars_Marker.Contains(iv) ||
                    Project.vp.vars_Ret_Marker.Contains(iv) ||
                    Project.vp.vars_Alarm.Contains(iv) ||
                    Project.vp.vars_Fw_Alarm.Contains(iv)) {
                    numTB_MinTrend.Visible = false;
                    numTB_MaxTrend.Visible = false;
                } else {
                    numTB_MinTrend.Visible = true;
                    numTB_MaxTrend.Visible = true;
                }
            } else {
                numTB_MinTrend.Visible = true;
                numTB_MaxTrend.Visible = true;
            }
            numTB_MinTrend.Comma = c;
            numTB_MaxTrend.Comma = c;
        }

        /// <summary>
        /// After the min box is edited, its value becomes the max box's lower bound; the next
        /// handler mirrors this.
        /// </summary>
        private void numTB_MinTrend_Validated(object sender, EventArgs e) {
            numTB_MaxTrend.Min = numTB_MinTrend.IntValue;
        }

        private void numTB_MaxTrend_Validated(object sender, EventArgs e) {
            numTB_MinTrend.Max = numTB_MaxTrend.IntValue;
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.rB_Index = new System.Windows.Forms.RadioButton();
            this.numTB_MaxTrend = new NumericTextBox();
            this.numTB_MinTrend = new NumericTextBox();
            this.vS_TrendVar = new VariableSelect();
            this.SuspendLayout();
            // 
            // rB_Index
            // 
            this.rB_Index.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.rB_Index.Location = new System.Drawing.Point(3, 3);
            this.rB_Index.Name = "rB_Index";
            this.rB_Index.Size = new System.Drawing.Size(55, 21);
            this.rB_Index.TabIndex = 1;
            this.rB_Index.TabStop = true;
            this.rB_Index.Text = "Tr.n";
            this.rB_Index.UseVisualStyleBackColor = true;
            this.rB_Index.CheckedChanged += new System.EventHandler(this.rB_Index_CheckedChanged);
            // 
            // numTB_MaxTrend
            // 
            this.numTB_MaxTrend.AllowSpace = false;
            this.numTB_MaxTrend.Comma = 0u;
            this.numTB_MaxTrend.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.numTB_MaxTrend.ForeColor = System.Drawing.Color.Black;
            this.numTB_MaxTrend.LimitControl = true;
            this.numTB_MaxTrend.Location = new System.Drawing.Point(414, 3);
            this.numTB_MaxTrend.Max = 0;
            this.numTB_MaxTrend.Min = 0;
            this.numTB_MaxTrend.Name = "numTB_MaxTrend";
            this.numTB_MaxTrend.NumericValue = 0;
            this.numTB_MaxTrend.Size = new System.Drawing.Size(80, 21);
            this.numTB_MaxTrend.TabIndex = 4;
            this.numTB_MaxTrend.Tag = "numTB_MaxTrend Min,Max = [0|0] - Comma = 0";
            this.numTB_MaxTrend.Text = "0";
            this.numTB_MaxTrend.Validated += new System.EventHandler(this.numTB_MaxTrend_Validated);
            // 
            // numTB_MinTrend
            // 
            this.numTB_MinTrend.AllowSpace = false;
            this.numTB_MinTrend.Comma = 0u;
            this.numTB_MinTrend.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.numTB_MinTrend.ForeColor = System.Drawing.Color.Black;
            this.numTB_MinTrend.LimitControl = true;
            this.numTB_MinTrend.Location = new System.Drawing.Point(328, 4);
            this.numTB_MinTrend.Max = 0;
            this.numTB_MinTrend.Min = 0;
            this.numTB_MinTrend.Name = "numTB_MinTrend";
            this.numTB_MinTrend.NumericValue = 0;
            this.numTB_MinTrend.Size = new System.Drawing.Size(80, 21);
            this.numTB_MinTrend.TabIndex = 3;
            this.numTB_MinTrend.Tag = "numTB_MinTrend Min,Max = [Not Used] - Comma = 0";
            this.numTB_MinTrend.Text = "0";
            this.numTB_MinTrend.Validated += new System.EventHandler(this.numTB_MinTrend_Validated);
            // 
            // vS_TrendVar
            // 
            this.vS_TrendVar.AlsoVarsReadOnly = true;
            this.vS_TrendVar.ColorBackSelected = System.Drawing.Color.FromArgb(255, 255, 192);
            this.vS_TrendVar.ColorButtonBackSelected = System.Drawing.Color.FromArgb(240, 240, 240);
            this.vS_TrendVar.ColorButtonForeSelected = System.Drawing.Color.Black;
            this.vS_TrendVar.ColorForeSelected = System.Drawing.Color.Black;
            this.vS_TrendVar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.vS_TrendVar.ID = 0u;
            this.vS_TrendVar.Location = new System.Drawing.Point(60, 2);
            this.vS_TrendVar.Margin = new System.Windows.Forms.Padding(0);
            this.vS_TrendVar.Name = "vS_TrendVar";
            this.vS_TrendVar.Project = null;
            this.vS_TrendVar.QualeOggetto = OGGETTO_IN_PAGINA.ALTRO;
            this.vS_TrendVar.ReadOnly = false;
            this.vS_TrendVar.Size = new System.Drawing.Size(265, 23);
            this.vS_TrendVar.Space = 1u;
            this.vS_TrendVar.TabIndex = 2;
            this.vS_TrendVar.Type = 0u;
            this.vS_TrendVar.TestoCambiato += new VariableSelect.TestoApplicatoEventHandler(this.vS_TrendVar_TestoCambiato);
            // 
            // TrendData
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.numTB_MaxTrend);
            this.Controls.Add(this.numTB_MinTrend);
            this.Controls.Add(this.vS_TrendVar);
            this.Controls.Add(this.rB_Index);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "TrendData";
            this.Size = new System.Drawing.Size(510, 27);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
