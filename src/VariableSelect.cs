/*
 * Displays a variable chosen by numeric ID and lets the user pick another one from a filtered list
 * dialog. The label shows the variable's name, looked up in the Project's sorted variable table,
 * or the bare number when none is found. Clicking the "..." button or double-clicking the label
 * runs Select_Click_DoubleClick. That method builds the candidate list from the Type bit mask,
 * places and shows a FormFilter, then turns the chosen name back into an ID. Setting ID refreshes
 * the label and raises PropertyChanged and IDChanged, and on some pages the choice also updates
 * shared state in VarGlo.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.Collections.Generic;

namespace Cfg_x850
{
    public class VariableSelect : UserControl, INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raised whenever the label's text changes, with the label rather than this control as
        /// sender.
        /// </summary>
        public delegate void TestoApplicatoEventHandler(object sender, System.EventArgs e);
        public event TestoApplicatoEventHandler TestoCambiato;
        /// <summary>
        /// Raises TestoCambiato only when it has subscribers.
        /// </summary>
        protected virtual void OnTestoCambiato(object sender, System.EventArgs e)
        {
            if (TestoCambiato != null)
                TestoCambiato(sender, e);
        }
        void labelVariable_TextChanged(object sender, EventArgs e)
        {
            OnTestoCambiato(sender, e);
        }
        /// <summary>
        /// A new dialog is created each time the selection is opened.
        /// </summary>
        private FormFilter filter;
        /// <summary>
        /// When true, GetFilteredVars also lets the global project manager append loop names. Only
        /// enable_CustomLoopNames sets it, and nothing here clears it.
        /// </summary>
        private bool customLoopNames_Activation;
        private System.Windows.Forms.Button buttonSelect;
        private System.Windows.Forms.Panel panelVariable;
        private System.Windows.Forms.Label labelSpace;
        private System.Windows.Forms.Label labelVariable;
        /// <summary>
        /// Selects which output bookkeeping azioniUsciteDigitali performs. The default ALTRO
        /// matches none of its cases, so nothing is done.
        /// </summary>
        private OGGETTO_IN_PAGINA _qualeOggetto = OGGETTO_IN_PAGINA.ALTRO;
        /// <summary>
        /// Variable ID shown by the label; it is 0 until set.
        /// </summary>
        private uint _id = 0;
        /// <summary>
        /// Width in pixels of the gap label between the text and the button.
        /// </summary>
        private uint _space = 1;
        /// <summary>
        /// Bit mask of variable categories offered in the dialog, decoded by GetFilteredVars.
        /// </summary>
        private uint _type;
        /// <summary>
        /// When false, the read-only lists under bits 128, 512, 1024 and 8388608 are left out of
        /// the dialog.
        /// </summary>
        private bool _alsoVarsReadOnly = true;
        private bool _readOnly = false;
        /// <summary>
        /// Source of the variable tables. SetText tolerates null, but the dialog path dereferences
        /// it.
        /// </summary>
        GetLogicPrjManager _project;
        private Color _colorBackSelected = backColorSelectDefault;
        private Color _colorForeSelected = foreColorSelectDefault;
        private Color _colorButtonBackSelected = backColorButtonDefault;
        /// <summary>
        /// Copied from the shared fore field at construction. That field holds Color.Empty until
        /// some dialog has stored the label's colour in it.
        /// </summary>
        private Color _colorButtonForeSelected = fore;

        /// <summary>
        /// Shared by all instances; they hold the label colours saved while a dialog is open, so
        /// the colours can be restored afterwards.
        /// </summary>
        private static Color back = new Color();
        private static Color fore = new Color();

        /// <summary>
        /// Defaults used when the colour properties are given Color.Empty.
        /// </summary>
        private static Color backColorButtonDefault = Color.FromArgb(240, 240, 240);
        private static Color backColorSelectDefault = Color.FromArgb(255, 255, 192);
        private static Color foreColorSelectDefault = Color.Black;

        private IContainer components = null;

        /// <summary>
        /// MyInit runs after InitializeComponent because it works on the child controls created
        /// there.
        /// </summary>
        public VariableSelect()
        {
            InitializeComponent();
            MyInit();
        }
        //***********************************************************
        // init
        //***********************************************************
        private void MyInit()
        {
            buttonSelect.BackColor = backColorButtonDefault;
            buttonSelect.ForeColor = Color.Black;
            // The button click and the label double-click both lead to Select_Click_DoubleClick.
            buttonSelect.Click += new System.EventHandler((object sender, System.EventArgs e) => buttonSelect_Click(sender, e));
            labelVariable.DoubleClick += new System.EventHandler((object sender, System.EventArgs e) => labelVariable_DoubleClick(sender, e));
            customLoopNames_Activation = false;
        }
        //***********************************************************
        // enable custom loop names
        //***********************************************************
        public void enable_CustomLoopNames()
        {
            customLoopNames_Activation = true;
        }
        public OGGETTO_IN_PAGINA QualeOggetto
        {
            get
            {
                return _qualeOggetto; ;
            }
            set
            {
                _qualeOggetto = value;
            }
        }
        /// <summary>
        /// Every assignment refreshes the label and raises the change events, even when the value
        /// is unchanged.
        /// </summary>
        public uint ID
        {
            get
            {
                return _id;
            }
            set
            {
                _id = value;
                SetText();
                OnPropertyChanged("ID");
            }
        }
        public uint Space
        {
            get
            {
                return _space;
            }
            // Reapplies the layout so the new gap width shows at once.
            set
            {
                _space = value;
                ComponentResize();
            }
        }
        public uint Type
        {
            get { return _type; }
            set { _type = value; }
        }
        public bool AlsoVarsReadOnly
        {
            get
            {
                return _alsoVarsReadOnly;
            }
            set
            {
                _alsoVarsReadOnly = value;
            }
        }
        /// <summary>
        /// Read-only hides the button and the gap and makes Select_Click_DoubleClick do nothing.
        /// The label's colours are updated only by OnBackColorChanged, not here.
        /// </summary>
        public bool ReadOnly
        {
            get
            {
                return _readOnly;
            }
            set
            {
                _readOnly = value;
                ComponentResize();
                if (_readOnly)
                {
                    this.labelVariable.Cursor = System.Windows.Forms.Cursors.Default;
                }
                else
                {
                    this.labelVariable.Cursor = System.Windows.Forms.Cursors.Hand;
                }
            }
        }
        public GetLogicPrjManager Project
        {
            get
            {
                return _project;
            }
            // Re-reads the name for the current ID against the new project.
            set
            {
                this._project = value;
                SetText();
            }
        }
        public Color ColorBackSelected
        {
            get
            {
                return _colorBackSelected;
            }
            // Color.Empty resets the value to backColorSelectDefault. The colour is used only to
            // highlight the label while the dialog is open.
            set
            {
                if (value.IsEmpty)
                {
                    _colorBackSelected = backColorSelectDefault;
                }
                else
                {
                    _colorBackSelected = value;
                }
            }
        }
        public Color ColorForeSelected
        {
            get
            {
                return _colorForeSelected;
            }
            // Color.Empty resets the value to foreColorSelectDefault. The colour is applied to the
            // label text only during the dialog.
            set
            {
                if (value.IsEmpty)
                {
                    _colorForeSelected = foreColorSelectDefault;
                }
                else
                {
                    _colorForeSelected = value;
                }
            }
        }
        public Color ColorButtonBackSelected
        {
            get
            {
                return _colorButtonBackSelected;
            }
            // Color.Empty resets the value to the default, and the button is repainted
            // immediately.
            set
            {
                if (value.IsEmpty)
                {
                    _colorButtonBackSelected = backColorButtonDefault;
                }
                else
                {
                    _colorButtonBackSelected = value;
                }
                this.buttonSelect.BackColor = _colorButtonBackSelected;
            }
        }
        public Color ColorButtonForeSelected
        {
            get
            {
                return _colorButtonForeSelected;
            }
            // Color.Empty resets the value to black, and the button's text colour is updated
            // immediately.
            set
            {
                if (value.IsEmpty)
                {
                    _colorButtonForeSelected = Color.Black;
                }
                else
                {
                    _colorButtonForeSelected = value;
                }
                this.buttonSelect.ForeColor = _colorButtonForeSelected;
            }
        }
        /// <summary>
        /// Acts only when the chosen name differs from the previous one and this control stands for
        /// one of the three PID outputs. It then moves the entry in the global list of outputs tied
        /// to the PID under examination: the old variable's absolute address is removed if listed,
        /// and the new one is added. A name not found in the variable database skips its half of
        /// the update.
        /// </summary>
        private void azioniUsciteDigitali(string nameInizio, string nameFine)
        {
            if (nameFine != nameInizio)
            {
                int Npid;
                Variabile variabileInizio;
                Variabile variabileFine;
                variabileInizio = VarGlo.variabiliDB.get(nameInizio);
                variabileFine = VarGlo.variabiliDB.get(nameFine);
                // Number of the PID under examination, taken from the global loop control; both
                // the remove and the add use it.
                Npid = VarGlo.loopUserControl.multiLoop.numeroPidInEsame();

                switch (_qualeOggetto)
                {
                    case OGGETTO_IN_PAGINA.PID_AN_OUT:
                        if (variabileInizio != null) {
                            if (VarGlo.elencoUsciteCollegateAPid.contains(variabileInizio.indirizzo_assoluto))
                                VarGlo.elencoUsciteCollegateAPid.remove(variabileInizio.indirizzo_assoluto, Npid);
                        }
                        if (variabileFine != null)
                            VarGlo.elencoUsciteCollegateAPid.add((int)variabileFine.indirizzo_assoluto, Npid);
                        break;
                    case OGGETTO_IN_PAGINA.PID_DIG_OUT_1:
                        if (variabileInizio != null) {
                            if (VarGlo.elencoUsciteCollegateAPid.contains(variabileInizio.indirizzo_assoluto))
                                VarGlo.elencoUsciteCollegateAPid.remove(variabileInizio.indirizzo_assoluto, Npid);
                        }
                        if (variabileFine != null)
                            VarGlo.elencoUsciteCollegateAPid.add((int)variabileFine.indirizzo_assoluto, Npid);
                        break;
                    case OGGETTO_IN_PAGINA.PID_DIG_OUT_2:
                        if (variabileInizio != null) {
                            if (VarGlo.elencoUsciteCollegateAPid.contains(variabileInizio.indirizzo_assoluto))
                                VarGlo.elencoUsciteCollegateAPid.remove(variabileInizio.indirizzo_assoluto, Npid);
                        }
                        if (variabileFine != null)
                            VarGlo.elencoUsciteCollegateAPid.add((int)variabileFine.indirizzo_assoluto, Npid);
                        break;
                }
            }
        }
        //***********************************************************
        // imposta testo
        //***********************************************************
        private void SetText()
        {
            // Shows the variable name when Project is set and the ID is in vars_sorted. Otherwise
            // it shows the ID as a number, so ID 42 with no project gives "42". Changing the label
            // text raises TestoCambiato.
            int indice = 0;
            InfoVars postVars;
            string returnValue = "";
            if (Project != null && Project.vp.vars_sorted.ContainsKey(_id))
            {
                indice = Project.vp.vars_sorted.IndexOfKey(_id);
                postVars = (InfoVars)Project.vp.vars_sorted.GetByIndex(indice);
                returnValue = postVars.nome;
                if (Project.vp.UserControlMultipleIs == 8)
                {
                    // modifica per calcolo Fz
                    if (postVars.descr != "")
                    {
                        returnValue += ("-" + postVars.descr);
                    }
                }
                this.labelVariable.Text = postVars.nome;
            }
            else
            {
                this.labelVariable.Text = _id.ToString();
            }
        }
        //***********************************************************
        // ritorna testo della variabile selezionata
        //***********************************************************
        public string GetText()
        {
            // Returns what the label shows, which is a number instead of a name when the ID was
            // not found.
            return this.labelVariable.Text;
        }
        //***********************************************************
        // calcola posizione della Form Filtro
        //***********************************************************
        private void CalcolaPosizione()
        {
            // Works out the screen position of this control's top-left corner and stores the point
            // just below it in Project.logiche for the filter dialog. PointToScreen treats
            // Location as a client point, so subtracting Location again gives the control's own
            // origin. For example, with Location (10,20) and the origin on screen at (300,400),
            // the call gives (310,420); subtracting (10,20) gives (300,400), and Y then becomes
            // 400 + Height.
            Point ptScreen = PointToScreen(this.Location);
            Point ctrl = new Point(ptScreen.X - Location.X, ptScreen.Y - Location.Y);
            Project.logiche.posXFormFilter = ctrl.X;
            Project.logiche.posYFormFilter = ctrl.Y + this.Height;
        }
        //***********************************************************
        // ritorna lista delle variabili da assegnare al formfilter
        //***********************************************************
        private List<InfoVars> GetFilteredVars()
        {
            // Concatenates the list for each set bit of Type, in the order of the tests below
            // rather than bit order. For example, Type 5 yields digital outputs, then analog
            // inputs. Bits not tested here add nothing, and Type 0 gives an empty list unless
            // custom loop names are enabled.
            List<InfoVars> postVars = new List<InfoVars>();

            if ((Type & 1u) != 0)
            {
                postVars.AddRange(Project.vp.vars_Digital_OUT);
            }
            if ((Type & 2u) != 0)
            {
                postVars.AddRange(Project.vp.vars_Analog_OUT);
            }
            if ((Type & 4u) != 0)
            {
                postVars.AddRange(Project.vp.vars_Analog_IN);
            }
            if ((Type & 8u) != 0)
            {
                postVars.AddRange(Project.vp.vars_Marker);
            }
            if ((Type & 16u) != 0)
            {
                postVars.AddRange(Project.vp.vars_Register);
            }
            if ((Type & 32u) != 0)
            {
                postVars.AddRange(Project.vp.vars_Digital_IN);
            }
            if ((Type & 64u) != 0)
            {
                postVars.AddRange(Project.vp.vars_String);
            }
            if ((Type & 128u) != 0)
            {
                if (_alsoVarsReadOnly)
                {
                    postVars.AddRange(Project.vp.vars_FuncRO);
                }
                postVars.AddRange(Project.vp.vars_FuncRW);
            }
            // Tested out of numeric order, so these lists come right after the bit 128 lists.
            if ((Type & 8388608u) != 0)      
            {                                           
                if (_alsoVarsReadOnly)                 
                {                                       
                    postVars.AddRange(Project.vp.vars_FuncRO_2); 
                }                                       
                postVars.AddRange(Project.vp.vars_FuncRW_2);   
            }      
            if ((Type & 256u) != 0)
            {
                postVars.AddRange(Project.vp.vars_Ret_Marker);
            }
            if ((Type & 512u) != 0)
            {
                if (_alsoVarsReadOnly)
                {
                    postVars.AddRange(Project.vp.vars_Ret_RegisterRO);
                }
                postVars.AddRange(Project.vp.vars_Ret_RegisterRW);
            }
            if ((Type & 1024u) != 0)
            {
                if (_alsoVarsReadOnly)
                {
                    postVars.AddRange(Project.vp.vars_Fw_Alarm);
                }
                postVars.AddRange(Project.vp.vars_Alarm);
            }
            if ((Type & 2048u) != 0)
            {
                postVars.AddRange(Project.vp.vars_Real);
            }
            if ((Type & 4096u) != 0)
            {
                postVars.AddRange(Project.vp.vars_Ret_Real);
            }
            if ((Type & 8192u) != 0)
            {
                postVars.AddRange(Project.vp.vars_Program);
            }
            if ((Type & 16384u) != 0)
            {
                postVars.AddRange(Project.vp.vars_Image);
            }
            if ((Type & 65536u) != 0)
            {
                postVars.AddRange(Project.vp.vars_Ret_Func);
            }
            if ((Type & 524288u) != 0)
            {
                postVars.AddRange(Project.vp.vars_Ret_Func_2);
            }
            // Appends loop names to the same list when enabled.
            if (customLoopNames_Activation)
                VarGlo.getLogicPrjManager.varList_LoopNames_Add(postVars);
            return postVars;
        }
        /// <summary>
        /// Acts only when this control's Name property is one of the six listed values. It then
        /// passes the chosen variable's index and that Name to the global AggiornaInfoLoop. Other
        /// controls and unknown names do nothing, so renaming such a control stops this update.
        /// </summary>
        private void ExecDedicatedActions(string name)
        {
            uint vIndex = 0;
            string nameFull = "";
            if (Project.vp.vars_sorted_by_name.ContainsKey(name))
            {
                // The lookup uses this control's Project, while the update goes to the global
                // VarGlo.vp.
                vIndex = Project.vp.vars_sorted_by_name[name];
                nameFull = this.Name;
                switch (nameFull)
                {
                    case "svlbl_In1":
                        VarGlo.vp.AggiornaInfoLoop(vIndex, nameFull);
                        break;
                    case "svlbl_In3":
                        VarGlo.vp.AggiornaInfoLoop(vIndex, nameFull);
                        break;
                    case "svlbl_AlarmRef1":
                        VarGlo.vp.AggiornaInfoLoop(vIndex, nameFull);
                        break;
                    case "svlbl_AlarmRef2":
                        VarGlo.vp.AggiornaInfoLoop(vIndex, nameFull);
                        break;
                    case "svlbl_AlarmRef3":
                        VarGlo.vp.AggiornaInfoLoop(vIndex, nameFull);
                        break;
                    case "svlbl_AlarmRef4":
                        VarGlo.vp.AggiornaInfoLoop(vIndex, nameFull);
                        break;
                }
            }
        }

        void buttonSelect_Click(object sender, EventArgs e)
        {
            Select_Click_DoubleClick();
        }
        void labelVariable_DoubleClick(object sender, EventArgs e)
        {
            Select_Click_DoubleClick();
        }
        /// <summary>
        /// Public, so the dialog can also be opened from code; it does nothing when ReadOnly. It
        /// highlights the label, fills and places a new FormFilter, shows it modally, then restores
        /// the label colours.
        /// </summary>
        public void Select_Click_DoubleClick()
        {
            string postNameRef = "";
            string postName = "";
            string name = "";
            int postIndex = 0;
            uint postId = 0;


            if (!ReadOnly)
            {
                back = this.labelVariable.BackColor;
                fore = this.labelVariable.ForeColor;

                this.labelVariable.BackColor = ColorBackSelected;
                this.labelVariable.ForeColor = ColorForeSelected;

                filter = new FormFilter(true);
                filter.setCombobox(null);
                filter.connect(Project);
                filter.setVars(GetFilteredVars());
                
                // Must run before ShowDialog so the stored position is in place when the dialog
                // opens.
                CalcolaPosizione();

                // name starts as the current label text, so a cancelled dialog resolves back to
                // the same variable.
                name = postNameRef = labelVariable.Text;

                switch (filter.ShowDialog(this))
                {
                    case DialogResult.Cancel:
                        filter.Hide();
                        // Cancel clears the shared selection so a later read does not mistake it
                        // for a new choice.
                        Project.vp.SelectedVar = "";
                        break;
                    case DialogResult.OK:
                        filter.Hide();
                        // Takes the name left in Project.vp.SelectedVar after OK.
                        name = postName = Project.vp.SelectedVar;
                        // Only these pages give a choice side effects. Page 3 marks loop data as
                        // modified and updates loop info and PID output links with the old and new
                        // names. Page 6, with UserControlMultipleIs 8, marks trend data as
                        // modified.
                        if (Project.vp.UserControlOnVideo == 3)
                        {
                            VarGlo.DatiLoopModificati = true;
                            ExecDedicatedActions(postName);
                            azioniUsciteDigitali(postNameRef, postName);
                        }
                        else if (Project.vp.UserControlOnVideo == 6)
                        {
                            if (Project.vp.UserControlMultipleIs == 8)
                            {
                                VarGlo.DatiTrndModificati = true;
                            }
                        }
                        break;
                }
                // Resolves the name to its ID; a name not in vars_sorted_by_name leaves postId at
                // 0. ID is then assigned whatever the dialog result, so the change events fire
                // even after Cancel.
                if (Project.vp.vars_sorted_by_name.ContainsKey(name))
                {
                    postIndex = Project.vp.vars_sorted_by_name.IndexOfKey(name);
                    postId = (uint)Project.vp.vars_sorted_by_name.Values[postIndex];
                }
                ID = postId;
                // Restores the colours saved before the dialog.
                this.labelVariable.BackColor = back;
                this.labelVariable.ForeColor = fore;
            }

        }
        //***********************************************************
        // evento all'interno del controllo
        //***********************************************************
        protected override void OnBackColorChanged(EventArgs e)
        {
            // When read-only, the label takes the control's own colours so it blends in. Otherwise
            // it is forced to a white background with black text.
            base.OnBackColorChanged(e);
            if (_readOnly)
            {
                this.labelVariable.BackColor = this.BackColor;
                this.labelVariable.ForeColor = this.ForeColor;
            }
            else
            {
                this.labelVariable.BackColor = Color.White;
                this.labelVariable.ForeColor = Color.Black;
            }
        }
        /// <summary>
        /// Keeps the button square after every resize.
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            ComponentResize();
        }
        /// <summary>
        /// The button is docked right and so takes the control's height, which is reused as its
        /// width; a 130x30 control gets a 30x30 button. In read-only mode the button and the gap
        /// are hidden instead, leaving the label the full width.
        /// </summary>
        private void ComponentResize()
        {
            int H = buttonSelect.Height;
            if (_readOnly)
            {
                this.buttonSelect.Visible = false;
                this.labelSpace.Visible = false;
            }
            else
            {
                this.buttonSelect.Size = new System.Drawing.Size(H, H);
                this.labelSpace.Width = (int)_space;
                this.buttonSelect.Visible = true;
                this.labelSpace.Visible = true;
            }
        }

        /// <summary>
        /// Raises PropertyChanged for any name and, for "ID" only, also IDChanged.
        /// </summary>
        protected void OnPropertyChanged(string name)
        {
            var handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(name));
            }
            if (name == "ID" && IDChanged != null)
                IDChanged(this, EventArgs.Empty);
        }
        // il Binding di Mono ascolta l'evento <proprietà>Changed del controllo, non PropertyChanged
        public event EventHandler IDChanged;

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
            this.buttonSelect = new System.Windows.Forms.Button();
            this.panelVariable = new System.Windows.Forms.Panel();
            this.labelVariable = new System.Windows.Forms.Label();
            this.labelSpace = new System.Windows.Forms.Label();
            this.panelVariable.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonSelect
            // 
            this.buttonSelect.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.buttonSelect.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonSelect.Dock = System.Windows.Forms.DockStyle.Right;
            this.buttonSelect.Location = new System.Drawing.Point(100, 0);
            this.buttonSelect.Name = "buttonSelect";
            this.buttonSelect.Size = new System.Drawing.Size(30, 30);
            this.buttonSelect.TabIndex = 0;
            this.buttonSelect.Text = "...";
            this.buttonSelect.UseVisualStyleBackColor = false;
            // 
            // panelVariable
            // 
            this.panelVariable.Controls.Add(this.labelVariable);
            this.panelVariable.Controls.Add(this.labelSpace);
            this.panelVariable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelVariable.Location = new System.Drawing.Point(0, 0);
            this.panelVariable.Name = "panelVariable";
            this.panelVariable.Size = new System.Drawing.Size(100, 30);
            this.panelVariable.TabIndex = 1;
            // 
            // labelVariable
            // 
            this.labelVariable.BackColor = System.Drawing.Color.White;
            this.labelVariable.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelVariable.Cursor = System.Windows.Forms.Cursors.Default;
            this.labelVariable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelVariable.Location = new System.Drawing.Point(0, 0);
            this.labelVariable.Name = "labelVariable";
            this.labelVariable.Size = new System.Drawing.Size(99, 30);
            this.labelVariable.TabIndex = 0;
            this.labelVariable.Text = "0";
            this.labelVariable.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelVariable.TextChanged += new System.EventHandler(this.labelVariable_TextChanged);
            // 
            // labelSpace
            // 
            this.labelSpace.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelSpace.Location = new System.Drawing.Point(99, 0);
            this.labelSpace.Name = "labelSpace";
            this.labelSpace.Size = new System.Drawing.Size(1, 30);
            this.labelSpace.TabIndex = 1;
            // 
            // VariableSelect
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.panelVariable);
            this.Controls.Add(this.buttonSelect);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "VariableSelect";
            this.Size = new System.Drawing.Size(130, 30);
            this.panelVariable.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
