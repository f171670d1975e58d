/*
 * Provides one fixed-size row that edits the settings of a single analog channel: category and
 * index, clamp type, four-point scaling (raw MinP/MaxP to engineering MinE/MaxE), filter, offset,
 * decimal places and unit. Setters store a value in a field and push it into the child boxes,
 * while the FourPoint, Filter, Offset, Unit and Dp getters first read the boxes back, so callers
 * get what the user typed. ClampCategory decides which fields are shown and how ranges and
 * decimals are chosen, so it should be set before LimitControl, ClampType and Dp. When the user
 * picks a clamp type, scLbl_Type raises TestoCambiato, which reapplies visibility and loads a
 * default scale; user edits set VarGlo.DatiCfghModificati.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Cfg_x850
{
    public class CfgHwAnalog : UserControl
    {
        /// <summary>
        /// Source of localized label text through vp.getString; while null, SetClampCategory leaves
        /// lbl_Def unchanged.
        /// </summary>
        private GetLogicPrjManager _project;
        /// <summary>
        /// Set only by SetName, from the VarGlo.vp.elencoVarsCfgHw entry keyed by _address.
        /// </summary>
        private string _name = "";
        private UInt32 _address = 0;
        private int _cf = 0;
        private FourPoint _fourPoint = new FourPoint();
        private int _filter = 0;
        private int _offset = 0;
        private int _dp = 0;
        private string _unit = "";
        private int _clampCategory = 0;
        private int _clampCategoryIndex = 0;
        /// <summary>
        /// Last clamp type already acted on; scLbl_Type_TestoCambiato compares against it so
        /// SetClampType and LoadDefaultScale run only on a real change.
        /// </summary>
        private int latchClampType = 0;
        private int _clampType = 0;
        private bool _limitControl = false;

        private Label lbl_Def;
        private TextBox txtB_Unit;
        private IContainer components = null;
        private TextBox txtB_Dpi;
        private Label lbl_Div1;
        private Label lbl_Div2;
        private NumericTextBox nTB_Offset;
        private NumericTextBox nTB_Filter;
        private NumericTextBox nTB_MinP;
        private NumericTextBox nTB_MaxP;
        private NumericTextBox nTB_MinE;
        private NumericTextBox nTB_MaxE;
        private ClampLabelSelect scLbl_Type;
        private ClampNameSelect scLbl_Name;

        public CfgHwAnalog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Both selectors receive the project, then the label is rebuilt, since SetClampCategory
        /// can only write it once a project is present.
        /// </summary>
        public GetLogicPrjManager Project
        {
            get { return _project; }
            set
            {
                _project = value;
                scLbl_Type.Project = _project;
                scLbl_Name.Project = _project;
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
        /// 0 writes "°C" and 1 writes "°F" into the unit box, but only for category 1 with clamp
        /// type 9..23; otherwise the value is just stored.
        /// </summary>
        public int CF
        {
            get { return _cf; }
            set
            {
                _cf = value;
                SetCF();
            }
        }

        public FourPoint FourPoint
        {
            // The boxes are read into _fourPoint first, so unsaved edits are returned.
            get { GetFourPoint(); return _fourPoint; }
            set
            {
                _fourPoint = value;
                SetFourPoint();
            }
        }
        public int Filter
        {
            get { GetFilter(); return _filter; }
            set
            {
                _filter = value;
                SetFilter();
            }
        }
        public int Offset
        {
            get { GetOffset(); return _offset; }
            set
            {
                _offset = value;
                SetOffset();
            }
        }
        public int Dp
        {
            get
            {
                // A failed parse leaves _dp at 0, so an empty box reads as 0 decimals.
                int.TryParse(this.txtB_Dpi.Text, out _dp);
                return _dp;
            }
            set
            {
                // _dp is stored before the text changes, so txtB_Dpi_TextChanged parses the same
                // number and does not flag the data as modified; e.g. Dp = 3 gives temp 3 and
                // parsed 3.
                _dp = value;
                txtB_Dpi.Text = _dp.ToString();
                SetDp();
            }
        }
        public string Unit
        {
            get { GetUnit(); return _unit; }
            set
            {
                _unit = value;
                SetUnit();
            }
        }
        public int ClampCategory
        {
            get { return _clampCategory; }
            // Only visibility and the label are refreshed; LimitControl ranges, SetClampType and
            // SetDp, which read the category, are not re-run.
            set {
                _clampCategory = value;
                scLbl_Type.CategoryClamp = _clampCategory;
                SetClampCategory();
            }
        }
        public int ClampCategoryIndex
        {
            get { return _clampCategoryIndex; }
            set
            {
                _clampCategoryIndex = value;
                scLbl_Type.CategoryClampIndex = _clampCategoryIndex;
                SetClampCategory();
            }
        }
        public int ClampType
        {
            get { return _clampType; }
            set {
                _clampType = value;
                // The latch is updated before scLbl_Type hears the new type, so a TestoCambiato it
                // raises sees no change and the scale loaded by the caller is not replaced with
                // defaults.
                latchClampType = _clampType;
                scLbl_Type.TypeClamp = _clampType;
                SetClampType();
            }
        }
        /// <summary>
        /// Keeps the raw points inside the converter range: 0..65535 for inputs, -32767..32767
        /// for outputs. Thermocouple inputs (types 9..23) run without it.
        /// </summary>
        public bool LimitControl
        {
            get { return _limitControl; }
            set
            {
                _limitControl = value;
                // Category 0 gets -32767..32767; any other category gets 0..65535. The range is
                // taken from the category at this moment.
                int min = (_clampCategory == 0) ? -32767 : 0;
                int max = (_clampCategory == 0) ? 32767 : 65535;
                // Only the raw points are bounded; the engineering boxes keep their own limits.
                foreach (NumericTextBox ntb in new NumericTextBox[] { nTB_MinP, nTB_MaxP })
                {
                    ntb.Max = max;
                    ntb.Min = min;
                    ntb.Max = max;
                    ntb.LimitControl = _limitControl;
                    ntb.ControllaLimiti();
                }
            }
        }
        /// <summary>
        /// Category 0 shows the type selector and hides offset and filter; 1 shows everything; 2
        /// hides type selector, offset and unit. Any other value changes nothing. The label is the
        /// localized prefix, a space and the index, e.g. index 4 gives "&lt;prefix&gt; 4".
        /// </summary>
        private void SetClampCategory()
        {
            switch (_clampCategory)
            {
                case 0:
                    if (_project != null)
                        lbl_Def.Text = _project.vp.getString("hardware.type.out") + " " + _clampCategoryIndex;
                    scLbl_Type.Visible = true;
                    nTB_Offset.Visible = false;
                    nTB_Filter.Visible = false;
                    txtB_Dpi.Visible = true;
                    txtB_Unit.Visible = true;
                    break;
                case 1:
                    if (_project != null)
                        lbl_Def.Text = _project.vp.getString("hardware.type.in") + " " + _clampCategoryIndex;
                    scLbl_Type.Visible = true;
                    nTB_Offset.Visible = true;
                    nTB_Filter.Visible = true;
                    txtB_Dpi.Visible = true;
                    txtB_Unit.Visible = true;
                    break;
                case 2:
                    if (_project != null)
                        lbl_Def.Text = _project.vp.getString("hardware.type.ta") + " " + _clampCategoryIndex;
                    scLbl_Type.Visible = false;
                    nTB_Offset.Visible = false;
                    nTB_Filter.Visible = true;
                    txtB_Dpi.Visible = true;
                    txtB_Unit.Visible = false;
                    break;
            }
        }

        /// <summary>
        /// Types 9..23 on category 1 hide the decimals box, force one decimal through the Dp setter
        /// and lock the unit to the CF text. Category 2 hides the decimals box even though
        /// SetClampCategory showed it, so the order of these calls decides what is visible.
        /// </summary>
        private void SetClampType()
        {
            if ((_clampType > 8 && _clampType < 24) && ClampCategory == 1)
            {
                txtB_Dpi.Visible = false;
                this.Dp = 1;
                txtB_Unit.ReadOnly = true;
                set_CF_onText();
            }
            else
            {
                if (ClampCategory == 2)
                {
                    txtB_Dpi.Visible = false;
                    txtB_Unit.ReadOnly = false;
                }
                else
                {
                    txtB_Dpi.Visible = true;
                    txtB_Unit.ReadOnly = false;
                }
            }
        }

        private void GetFourPoint()
        {
            _fourPoint.MinP = nTB_MinP.NumericValue;
            _fourPoint.MaxP = nTB_MaxP.NumericValue;
            _fourPoint.MinE = nTB_MinE.NumericValue;
            _fourPoint.MaxE = nTB_MaxE.NumericValue;
        }
        private void SetFourPoint()
        {
            nTB_MinP.NumericValue = _fourPoint.MinP;
            nTB_MaxP.NumericValue = _fourPoint.MaxP;
            nTB_MinE.NumericValue = _fourPoint.MinE;
            nTB_MaxE.NumericValue = _fourPoint.MaxE;
        }
        private void GetFilter()
        {
            _filter = nTB_Filter.NumericValue;
        }
        private void SetFilter()
        {
            nTB_Filter.NumericValue = _filter;
        }
        private void GetOffset()
        {
            _offset = nTB_Offset.NumericValue;
        }
        private void SetOffset()
        {
            nTB_Offset.NumericValue = _offset;
        }
        private void GetUnit()
        {
            _unit = txtB_Unit.Text;
        }
        private void SetUnit()
        {
            txtB_Unit.Text = _unit;
        }
        /// <summary>
        /// The offset always uses _dp. Category 2 uses fixed values (2 on raw points, 1 on
        /// engineering points); other categories use 0 on raw points and _dp on engineering points.
        /// </summary>
        private void SetDp()
        {
            nTB_Offset.Comma = (UInt32)_dp;
            if (_clampCategory == 2)
            {
                nTB_MinP.Comma = (UInt32)2;
                nTB_MaxP.Comma = (UInt32)2;
                nTB_MinE.Comma = (UInt32)1;
                nTB_MaxE.Comma = (UInt32)1;
            }
            else
            {
                nTB_MinP.Comma = (UInt32)0;
                nTB_MaxP.Comma = (UInt32)0;
                nTB_MinE.Comma = (UInt32)_dp;
                nTB_MaxE.Comma = (UInt32)_dp;
            }
        }
        private void SetName()
        {
            // An address missing from the table leaves _name as it was.
            if (VarGlo.vp.elencoVarsCfgHw.ContainsKey(_address))
            {
                _name = VarGlo.vp.elencoVarsCfgHw[_address].nome;
            }
        }
        private void SetCF()
        {
            if (ClampCategory == 1)
            {
                if (_clampType > 8 && _clampType < 24)
                {
                    set_CF_onText();
                }
            }
        }
        private void set_CF_onText()
        {
            // CF values other than 0 and 1 leave the unit text untouched.
            switch (_cf)
            {
                case 0:             // °C
                    txtB_Unit.Text = "°C";
                    break;
                case 1:             // °F
                    txtB_Unit.Text = "°F";
                    break;
            }
        }

        /// <summary>
        /// Letters and digits are accepted only in their ASCII ranges, so accented letters other
        /// than 'ø' are rejected; code 8 lets backspace through.
        /// </summary>
        private bool isCharAdmittedUnit(char c)
        {
            int i = (int)c;
            if (i >= (int)'A' && i <= (int)'Z') return true;
            if (i >= (int)'a' && i <= (int)'z') return true;
            if (i >= (int)'0' && i <= (int)'9') return true;
            if (i == 8) return true;
            if (i == 32) return true;
            if (i == 33) return true;
            if (i == 34) return true;
            if (i == 35) return true;
            if (i == 37) return true;
            if (i == 38) return true;
            if (i >= 40 && i <= 58) return true;
            if (i >= 60 && i <= 65) return true;
            if (i == 94) return true;
            if (i == 95) return true;
            if (i == (int)'ø') return true;
            if (i == (int)'°') return true;
            
            return false;
        }

        #region Event

        /// <summary>
        /// Only backspace and digits 0..5 pass. A digit typed into a non-empty box clears it first,
        /// so the new digit replaces the old one and the box never holds more than one character.
        /// </summary>
        private void txtB_Dpi_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 8)			// canc
            {
                return;
            }
            else if (e.KeyChar == (int)'0' ||
                    e.KeyChar == (int)'1' ||
                    e.KeyChar == (int)'2' ||
                    e.KeyChar == (int)'3' ||
                    e.KeyChar == (int)'4' ||
                    e.KeyChar == (int)'5')
            {
                if (txtB_Dpi.Text.Length >= 1)
                {
                    txtB_Dpi.Text = "";
                }
            }
            else
            {
                e.Handled = true;
            }
        }
        private void txtB_Dpi_TextChanged(object sender, EventArgs e)
        {
            // The clear done by the KeyPress handler gives an empty text, which this length check
            // ignores. E.g. _dp 2, user types 3: the clear is ignored, then "3" gives temp 2 and
            // _dp 3, SetDp runs and the modified flag is set.
            if (txtB_Dpi.Text.Length == 1)
            {
                int temp = _dp;
                int.TryParse(this.txtB_Dpi.Text, out _dp);
                SetDp();
                if (temp != _dp)
                {
                    VarGlo.DatiCfghModificati = true;
                }
            }
        }
 
        /// <summary>
        /// The unit is held to three characters. A key goes on to the character check when it is
        /// backspace, when the text is shorter than 3, or when a selection exists that it will
        /// replace. E.g. "PSI" with nothing selected rejects any letter.
        /// </summary>
        private void txtB_Unit_KeyPress(object sender, KeyPressEventArgs e)
        {
            int iTextSelectedLenght = txtB_Unit.SelectionLength;
            int iTextLength = txtB_Unit.Text.Length;
            if (e.KeyChar == 8 || iTextLength < 3 || iTextSelectedLenght > 0)			// backspace
            {
                if (!isCharAdmittedUnit(e.KeyChar))       // vengono accettati solo quelli ammessi
                {
                    e.Handled = true;
                }
                else
                {
                    // Any admitted key marks the data modified, even if the text ends up the same.
                    VarGlo.DatiCfghModificati = true;
                }
            }
            else
            {
                e.Handled = true;
            }
        }

        private void scLbl_Type_TestoCambiato(object sender, EventArgs e)
        {
            // The type is read from the selector rather than trusted from the event, then compared
            // with the latch.
            _clampType = scLbl_Type.TypeClamp;
            if (_clampType != latchClampType)
            {
                this.SetClampType();
                LoadDefaultScale();
                latchClampType = _clampType;
            }
        }

        private void LoadDefaultScale()
        {
            // Output types 0..2 set only the raw range and keep the engineering values now in the
            // boxes. Input type 24 maps 0..65535 to 0..25000, types 9..23 zero all four points,
            // type 8 maps 13150..65535 to 0..1000, and any other input type maps 0..65535 to
            // 0..1000.
            switch (_clampCategory )
            {
                case 0:
                    switch (_clampType)
                    {
                        case 0:
                            _fourPoint.MinP = -32767;
                            _fourPoint.MaxP = 32767;
                            _fourPoint.MinE = nTB_MinE.NumericValue;
                            _fourPoint.MaxE = nTB_MaxE.NumericValue;
                            break;
                        case 1:
                            _fourPoint.MinP = 0;
                            _fourPoint.MaxP = 32767;
                            _fourPoint.MinE = nTB_MinE.NumericValue;
                            _fourPoint.MaxE = nTB_MaxE.NumericValue;
                            break;
                        case 2:
                            _fourPoint.MinP = 6553;
                            _fourPoint.MaxP = 32767;
                            _fourPoint.MinE = nTB_MinE.NumericValue;
                            _fourPoint.MaxE = nTB_MaxE.NumericValue;
                            break;
                    }
                    break;
                case 1:
                    if (_clampType == 24)
                    {
                        _fourPoint.MinP = 0;
                        _fourPoint.MaxP = 65535;
                        _fourPoint.MinE = 0;
                        _fourPoint.MaxE = 25000;
                    }
                    else if ((_clampType > 8 && _clampType < 24))
                    {
                        _fourPoint.MinP = 0;
                        _fourPoint.MaxP = 0;
                        _fourPoint.MinE = 0;
                        _fourPoint.MaxE = 0;
                    }
                    else if (_clampType == 8)
                    {
                        _fourPoint.MinP = 13150;
                        _fourPoint.MaxP = 65535;
                        _fourPoint.MinE = 0;
                        _fourPoint.MaxE = 1000;
                    }
                    else
                    {
                        _fourPoint.MinP = 0;
                        _fourPoint.MaxP = 65535;
                        _fourPoint.MinE = 0;
                        _fourPoint.MaxE = 1000;
                    }
                    break;
            }
            // Category 2 and output types above 2 leave _fourPoint as cached, but it is still
            // written back to the four boxes here.
            SetFourPoint();
        }

        #endregion				// fine Event

        #region Component Designer genenerated code 
        
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbl_Def = new System.Windows.Forms.Label();
            this.txtB_Unit = new System.Windows.Forms.TextBox();
            this.txtB_Dpi = new System.Windows.Forms.TextBox();
            this.lbl_Div1 = new System.Windows.Forms.Label();
            this.lbl_Div2 = new System.Windows.Forms.Label();
            this.scLbl_Name = new ClampNameSelect();
            this.scLbl_Type = new ClampLabelSelect();
            this.nTB_Offset = new NumericTextBox();
            this.nTB_Filter = new NumericTextBox();
            this.nTB_MinP = new NumericTextBox();
            this.nTB_MaxP = new NumericTextBox();
            this.nTB_MinE = new NumericTextBox();
            this.nTB_MaxE = new NumericTextBox();
            this.SuspendLayout();
            // 
            // lbl_Def
            // 
            this.lbl_Def.Location = new System.Drawing.Point(5, 3);
            this.lbl_Def.Name = "lbl_Def";
            this.lbl_Def.Size = new System.Drawing.Size(50, 22);
            this.lbl_Def.TabIndex = 0;
            this.lbl_Def.Text = "OUT 4";
            this.lbl_Def.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtB_Unit
            // 
            this.txtB_Unit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtB_Unit.Location = new System.Drawing.Point(585, 3);
            this.txtB_Unit.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.txtB_Unit.MaximumSize = new System.Drawing.Size(0, 26);
            this.txtB_Unit.MinimumSize = new System.Drawing.Size(40, 22);
            this.txtB_Unit.Name = "txtB_Unit";
            this.txtB_Unit.Size = new System.Drawing.Size(40, 22);
            this.txtB_Unit.TabIndex = 5;
            this.txtB_Unit.Text = "PSI";
            this.txtB_Unit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtB_Unit.KeyPress += new KeyPressEventHandler(txtB_Unit_KeyPress);
            // 
            // txtB_Dpi
            // 
            this.txtB_Dpi.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtB_Dpi.Location = new System.Drawing.Point(630, 3);
            this.txtB_Dpi.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.txtB_Dpi.MaximumSize = new System.Drawing.Size(0, 26);
            this.txtB_Dpi.MinimumSize = new System.Drawing.Size(20, 22);
            this.txtB_Dpi.Name = "txtB_Dpi";
            this.txtB_Dpi.Size = new System.Drawing.Size(20, 22);
            this.txtB_Dpi.TabIndex = 7;
            this.txtB_Dpi.Text = "0";
            this.txtB_Dpi.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtB_Dpi.TextChanged += new System.EventHandler(this.txtB_Dpi_TextChanged);
            this.txtB_Dpi.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtB_Dpi_KeyPress);
            // 
            // lbl_Div1
            // 
            this.lbl_Div1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_Div1.Location = new System.Drawing.Point(659, 3);
            this.lbl_Div1.Name = "lbl_Div1";
            this.lbl_Div1.Size = new System.Drawing.Size(2, 22);
            this.lbl_Div1.TabIndex = 12;
            this.lbl_Div1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_Div2
            // 
            this.lbl_Div2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_Div2.Location = new System.Drawing.Point(774, 3);
            this.lbl_Div2.Name = "lbl_Div2";
            this.lbl_Div2.Size = new System.Drawing.Size(2, 22);
            this.lbl_Div2.TabIndex = 13;
            this.lbl_Div2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // scLbl_Name
            // 
            this.scLbl_Name.Address = ((uint)(0u));
            this.scLbl_Name.ColorBackSelected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.scLbl_Name.ColorButtonBackSelected = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.scLbl_Name.ColorButtonForeSelected = System.Drawing.Color.Black;
            this.scLbl_Name.ColorForeSelected = System.Drawing.Color.Black;
            this.scLbl_Name.Location = new System.Drawing.Point(245, 3);
            this.scLbl_Name.Margin = new System.Windows.Forms.Padding(0);
            this.scLbl_Name.Name = "scLbl_Name";
            this.scLbl_Name.Project = null;
            this.scLbl_Name.Size = new System.Drawing.Size(230, 22);
            this.scLbl_Name.Space = ((uint)(1u));
            this.scLbl_Name.TabIndex = 24;
            // 
            // scLbl_Type
            // 
            this.scLbl_Type.CategoryClamp = 0;
            this.scLbl_Type.ColorBackSelected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.scLbl_Type.ColorButtonBackSelected = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.scLbl_Type.ColorButtonForeSelected = System.Drawing.Color.Black;
            this.scLbl_Type.ColorForeSelected = System.Drawing.Color.Black;
            this.scLbl_Type.Location = new System.Drawing.Point(55, 3);
            this.scLbl_Type.Margin = new System.Windows.Forms.Padding(0);
            this.scLbl_Type.Name = "scLbl_Type";
            this.scLbl_Type.Project = null;
            this.scLbl_Type.Size = new System.Drawing.Size(185, 22);
            this.scLbl_Type.Space = ((uint)(1u));
            this.scLbl_Type.TabIndex = 23;
            this.scLbl_Type.TypeClamp = 0;
            this.scLbl_Type.TestoCambiato += new ClampLabelSelect.TestoApplicatoEventHandler(this.scLbl_Type_TestoCambiato);
            // 
            // nTB_Offset
            // 
            this.nTB_Offset.AllowSpace = false;
            this.nTB_Offset.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nTB_Offset.Comma = ((uint)(0u));
            this.nTB_Offset.ForeColor = System.Drawing.Color.Black;
            this.nTB_Offset.LimitControl = false;
            this.nTB_Offset.Location = new System.Drawing.Point(480, 3);
            this.nTB_Offset.Max = 0;
            this.nTB_Offset.Min = 0;
            this.nTB_Offset.Name = "nTB_Offset";
            this.nTB_Offset.NumericValue = 0;
            this.nTB_Offset.Size = new System.Drawing.Size(50, 21);
            this.nTB_Offset.TabIndex = 17;
            this.nTB_Offset.Tag = "nTB_Offset Min,Max = [Not Used] - Comma = 0";
            this.nTB_Offset.Text = "0";
            // 
            // nTB_Filter
            // 
            this.nTB_Filter.AllowSpace = false;
            this.nTB_Filter.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nTB_Filter.Comma = ((uint)(0u));
            this.nTB_Filter.ForeColor = System.Drawing.Color.Black;
            this.nTB_Filter.LimitControl = false;
            this.nTB_Filter.Location = new System.Drawing.Point(535, 3);
            this.nTB_Filter.Max = 0;
            this.nTB_Filter.Min = 0;
            this.nTB_Filter.Name = "nTB_Filter";
            this.nTB_Filter.NumericValue = 0;
            this.nTB_Filter.Size = new System.Drawing.Size(45, 21);
            this.nTB_Filter.TabIndex = 18;
            this.nTB_Filter.Tag = "nTB_Filter Min,Max = [Not Used] - Comma = 0";
            this.nTB_Filter.Text = "0";
            // 
            // nTB_MinP
            // 
            this.nTB_MinP.AllowSpace = false;
            this.nTB_MinP.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nTB_MinP.Comma = ((uint)(0u));
            this.nTB_MinP.ForeColor = System.Drawing.Color.Black;
            this.nTB_MinP.LimitControl = false;
            this.nTB_MinP.Location = new System.Drawing.Point(665, 3);
            this.nTB_MinP.Max = 0;
            this.nTB_MinP.Min = 0;
            this.nTB_MinP.Name = "nTB_MinP";
            this.nTB_MinP.NumericValue = 0;
            this.nTB_MinP.Size = new System.Drawing.Size(50, 21);
            this.nTB_MinP.TabIndex = 19;
            this.nTB_MinP.Tag = "nTB_MinP Min,Max = [Not Used] - Comma = 0";
            this.nTB_MinP.Text = "0";
            // 
            // nTB_MaxP
            // 
            this.nTB_MaxP.AllowSpace = false;
            this.nTB_MaxP.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nTB_MaxP.Comma = ((uint)(0u));
            this.nTB_MaxP.ForeColor = System.Drawing.Color.Black;
            this.nTB_MaxP.LimitControl = false;
            this.nTB_MaxP.Location = new System.Drawing.Point(720, 3);
            this.nTB_MaxP.Max = 0;
            this.nTB_MaxP.Min = 0;
            this.nTB_MaxP.Name = "nTB_MaxP";
            this.nTB_MaxP.NumericValue = 0;
            this.nTB_MaxP.Size = new System.Drawing.Size(50, 21);
            this.nTB_MaxP.TabIndex = 20;
            this.nTB_MaxP.Tag = "nTB_MaxP Min,Max = [Not Used] - Comma = 0";
            this.nTB_MaxP.Text = "0";
            // 
            // nTB_MinE
            // 
            this.nTB_MinE.AllowSpace = false;
            this.nTB_MinE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nTB_MinE.Comma = ((uint)(0u));
            this.nTB_MinE.ForeColor = System.Drawing.Color.Black;
            this.nTB_MinE.LimitControl = false;
            this.nTB_MinE.Location = new System.Drawing.Point(780, 3);
            this.nTB_MinE.Max = 0;
            this.nTB_MinE.Min = 0;
            this.nTB_MinE.Name = "nTB_MinE";
            this.nTB_MinE.NumericValue = 0;
            this.nTB_MinE.Size = new System.Drawing.Size(60, 21);
            this.nTB_MinE.TabIndex = 21;
            this.nTB_MinE.Tag = "nTB_MinE Min,Max = [Not Used] - Comma = 0";
            this.nTB_MinE.Text = "0";
            // 
            // nTB_MaxE
            // 
            this.nTB_MaxE.AllowSpace = false;
            this.nTB_MaxE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nTB_MaxE.Comma = ((uint)(0u));
            this.nTB_MaxE.ForeColor = System.Drawing.Color.Black;
            this.nTB_MaxE.LimitControl = false;
            this.nTB_MaxE.Location = new System.Drawing.Point(845, 3);
            this.nTB_MaxE.Max = 0;
            this.nTB_MaxE.Min = 0;
            this.nTB_MaxE.Name = "nTB_MaxE";
            this.nTB_MaxE.NumericValue = 0;
            this.nTB_MaxE.Size = new System.Drawing.Size(60, 21);
            this.nTB_MaxE.TabIndex = 22;
            this.nTB_MaxE.Tag = "nTB_MaxE Min,Max = [Not Used] - Comma = 0";
            this.nTB_MaxE.Text = "0";
            // 
            // CfgHwAnalog
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.lbl_Def);
            this.Controls.Add(this.scLbl_Type);
            this.Controls.Add(this.scLbl_Name);
            this.Controls.Add(this.nTB_Offset);
            this.Controls.Add(this.nTB_Filter);
            this.Controls.Add(this.txtB_Unit);
            this.Controls.Add(this.txtB_Dpi);
            this.Controls.Add(this.lbl_Div1);
            this.Controls.Add(this.nTB_MinP);
            this.Controls.Add(this.nTB_MaxP);
            this.Controls.Add(this.lbl_Div2);
            this.Controls.Add(this.nTB_MinE);
            this.Controls.Add(this.nTB_MaxE);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(0);
            this.MaximumSize = new System.Drawing.Size(910, 28);
            this.MinimumSize = new System.Drawing.Size(910, 28);
            this.Name = "CfgHwAnalog";
            this.Size = new System.Drawing.Size(910, 28);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion				// fine Component Designer generated code

        #region resource cleanup

        protected override void Dispose(bool disposing)
        {
            // Only the components container is disposed here; child controls added to Controls are
            // disposed by base.Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion				// fine resource cleanup
    }
}
