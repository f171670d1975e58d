/*
 * Shows one project variable, identified by a numeric ID, in a bordered label next to a "..."
 * button, and lets the user pick another variable from a FormFilter dialog. Setting ID or Project
 * calls SetText, which looks the ID up in Project.vp.vars_sorted to show a name and optional
 * description, or falls back to the number. A button click or a label double-click opens the
 * dialog with the variables chosen by the Type bit mask, then turns the chosen name back into an
 * ID through vars_sorted_by_name. In some screen states the change is also pushed into loop data
 * and into the global list of outputs linked to PIDs. Project must be set before the dialog is
 * opened, because the selection path uses it without a null check.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ComponentsLibrary;

namespace Cfg_x850
{
    public class VariableSelect
    : System.Windows.Forms.UserControl, System.ComponentModel.INotifyPropertyChanged
    {
        #region Eventi
        /// <summary>
        /// Raised through OnPropertyChanged; within this class only the ID setter raises it.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        public delegate void TestoApplicatoEventHandler(object sender, System.EventArgs e);


        /// <summary>
        /// Forwarded from labelVariable.TextChanged with the label as sender, so it fires whenever
        /// SetText changes the label text.
        /// </summary>
        public event TestoApplicatoEventHandler TestoCambiato;

        protected virtual void OnTestoCambiato(object sender, System.EventArgs e)
        {
            if (this.TestoCambiato != null) {
                TestoCambiato(sender, e);
            }

        }


        private void labelVariable_TextChanged(System.Object sender, System.EventArgs e)
        {
            OnTestoCambiato(sender, e);
        }
        #endregion
        // Variabili
        #region FieldsAndVars
        private FormFilter filter;
        /// <summary>
        /// Shared by all instances: Select_Click_DoubleClick saves the label colours here before
        /// highlighting the label and restores them after the dialog closes. Both start as empty
        /// colours.
        /// </summary>
        private static Color back = new Color(), fore = new Color();
        private static Color backColorButtonDefault = Color.FromArgb(240, 240, 240);
        private static Color backColorSelectDefault = Color.FromArgb(255, 255, 192);
        private static Color foreColorSelectDefault = Color.Black;
        /// <summary>
        /// Set to true only by enable_CustomLoopNames; when true, GetFilteredVars adds the loop
        /// names to the dialog list.
        /// </summary>
        private bool customLoopNames_Activation;
        #endregion
        // SET & GET
        #region SET & GET

        /// <summary>
        /// Oggetto della pagina a cui è collegata la selezione
        /// </summary>
        /// <remarks>
        /// determina quali azioni sulle uscite collegate ai PID vengono eseguite
        /// al cambio della variabile selezionata
        /// </remarks>
        private OGGETTO_IN_PAGINA _qualeOggetto = OGGETTO_IN_PAGINA.ALTRO;
        /// <summary>
        /// Chooses the branch taken in azioniUsciteDigitali. The default ALTRO matches none of its
        /// cases, so no output links change.
        /// </summary>
        public OGGETTO_IN_PAGINA QualeOggetto
        {
            get { return _qualeOggetto; }
            set { _qualeOggetto = value; }
        }

        /// <summary>
        /// Identificativo della variabile in esame
        /// </summary>
        /// <remarks>
        /// in scrittura memorizza l'id, riaggiorna il campo variabile grafico
        /// e notifica il cambio della proprietà;
        /// in lettura restituisce l'id della variabile in esame
        /// </remarks>
        private UInt32 _id = 0;
        /// <summary>
        /// Setting it always re-renders the label and raises PropertyChanged, even when the value
        /// is the same. Select_Click_DoubleClick sets it to 0 when the chosen name is not found.
        /// </summary>
        public UInt32 ID
        {
            get { return _id; }
            set
            {
                _id = value;
                SetText();
                OnPropertyChanged("ID");
            }
        }

        /// <summary>
        /// Ampiezza del label tra variabile e bottone
        /// </summary>
        /// <remarks>
        /// in scrittura stabilisce l'ampiezza del label e ridimensiona il controllo,
        /// in lettura restituisce il valore
        /// </remarks>
        private UInt32 _space = 1;
        /// <summary>
        /// Becomes the pixel width of labelSpace, the gap between the label and the button. While
        /// ReadOnly is true the gap is hidden, so the value has no visible effect.
        /// </summary>
        public UInt32 Space
        {
            get { return _space; }
            set
            {
                _space = value;
                ComponentResize();
            }
        }

        /// <summary>
        /// Tipologia delle variabili abilitate in selezione
        /// </summary>
        private UInt32 _type;
        /// <summary>
        /// Bit mask read by GetFilteredVars, where each tested bit adds one or more variable lists.
        /// A value of 0 gives an empty dialog list, apart from loop names when they are enabled.
        /// </summary>
        public UInt32 Type
        {
            get { return _type; }
            set { _type = value; }
        }


        /// <summary>
        /// Permette di selezionare anche le variabili in sola lettura
        /// </summary>
        /// <remarks>
        /// se true consente di gestire anche le variabili ReadOnly (RO) (Default)
        /// </remarks>
        private bool _alsoVarsReadOnly = true;
        /// <summary>
        /// Matters only for bits 128, 8388608, 512 and 1024 in GetFilteredVars, which add a
        /// read-only list only when this is true; the matching read-write lists are added either
        /// way.
        /// </summary>
        public bool AlsoVarsReadOnly
        {
            get { return _alsoVarsReadOnly; }
            set { _alsoVarsReadOnly = value; }
        }

        /// <remarks>
        /// stabilisce se abilitare la SELECT oppure no; se il controllo risulta in [readonly]
        /// il bottone e lo spazio vengono nascosti
        /// </remarks>
        private bool _readOnly = false;
        /// <summary>
        /// Besides hiding the button and the gap, true makes Select_Click_DoubleClick do nothing,
        /// and makes OnBackColorChanged copy the control's own colours onto the label.
        /// </summary>
        public bool ReadOnly
        {
            get { return _readOnly; }
            set
            {
                _readOnly = value;
                ComponentResize();
                if (_readOnly)
                {
                    labelVariable.Cursor = Cursors.Default;
                }
                else
                {
                    labelVariable.Cursor = Cursors.Hand;
                }
            }
        }

        /// <summary>
        /// Define the gestione del logic project corrente
        /// </summary>
        private GetLogicPrjManager _project;

        /// <summary>
        /// Setting it re-renders the label, so assigning Project after ID turns a bare number into
        /// the variable name.
        /// </summary>
        public GetLogicPrjManager Project
        {
            get { return _project; }
            set
            {
                _project = value;
                SetText();
            }
        }

        #region colori

        private Color _colorBackSelected = backColorSelectDefault;
        /// <summary>
        /// Assigning an empty Color restores the default. The value is applied to the label only
        /// while the dialog is open.
        /// </summary>
        public Color ColorBackSelected
        {
            get { return _colorBackSelected; }
            set
            {
                if (value.IsEmpty) {
                    _colorBackSelected = backColorSelectDefault;
                } else {
                    _colorBackSelected = value;
                }
            }
        }

        private Color _colorForeSelected = foreColorSelectDefault;
        public Color ColorForeSelected
        {
            get { return _colorForeSelected; }
            set
            {
                if (value.IsEmpty) {
                    _colorForeSelected = foreColorSelectDefault;
                } else {
                    _colorForeSelected = value;
                }
            }
        }

        private Color _colorButtonBackSelected = backColorButtonDefault;
        /// <summary>
        /// Unlike the two label colours, the button colours are applied to buttonSelect at once.
        /// </summary>
        public Color ColorButtonBackSelected
        {
            get { return _colorButtonBackSelected; }
            set
            {
                if (value.IsEmpty) {
                    _colorButtonBackSelected = backColorButtonDefault;
                } else {
                    _colorButtonBackSelected = value;
                }
                buttonSelect.BackColor = _colorButtonBackSelected;
            }
        }

        /// <summary>
        /// Starts from the static fore field; an empty value assigned later resets to black rather
        /// than to this starting value.
        /// </summary>
        private Color _colorButtonForeSelected = fore;
        public Color ColorButtonForeSelected
        {
            get { return _colorButtonForeSelected; }
            set
            {
                if (value.IsEmpty) {
                    _colorButtonForeSelected = Color.Black;
                } else {
                    _colorButtonForeSelected = value;
                }
                buttonSelect.ForeColor = _colorButtonForeSelected;
            }
        }
        #endregion
        #endregion
        // Metodi
        #region MetodiOverride

        /// <summary>
        /// Costruttore
        /// </summary>
        public VariableSelect()
        {
            // InitializeComponent must run first, because MyInit uses buttonSelect and
            // labelVariable.
            InitializeComponent();
            MyInit();
        }


        /// <summary>
        /// Inizializzazione
        /// </summary>
        private void MyInit()
        {
            buttonSelect.BackColor = backColorButtonDefault;
            buttonSelect.ForeColor = Color.Black;
            // Both the button click and the label double-click lead to Select_Click_DoubleClick.
            buttonSelect.Click +=   (sender, e) => buttonSelect_Click(sender, e);
            labelVariable.DoubleClick +=  (sender, e) => labelVariable_DoubleClick(sender, e);
            customLoopNames_Activation = false;
        }

        /// <summary>
        /// Nothing in the class sets the flag back to false, so once called, every later dialog
        /// opening includes loop names.
        /// </summary>
        public void enable_CustomLoopNames()
        {
            customLoopNames_Activation = true;
        }
        /// <summary>
        /// Gestione del collegamento delle uscite ai PID al cambio della variabile
        /// </summary>
        /// <param name="nameInizio"></param>
        /// <param name="nameFine"></param>
        private void azioniUsciteDigitali(string nameInizio, string nameFine)
        {
            // Moves a PID link from the old output to the new one: the old variable's absolute
            // address is removed for the PID under examination if the list contains it, then the
            // new address is added. Nothing happens when the two names are equal, and a name not
            // found in variabiliDB gives null, which skips its half.
            if (nameFine != nameInizio) {
                int numPid;
                Variabile vnomeInizio = VarGlo.variabiliDB.get(nameInizio);
                Variabile vnomeFine = VarGlo.variabiliDB.get(nameFine);
                // Called only from the UserControlOnVideo == 3 branch of Select_Click_DoubleClick,
                // where multiLoop supplies the PID under examination.
                numPid = VarGlo.loopUserControl.multiLoop.numeroPidInEsame();

                switch (_qualeOggetto) {
                    case OGGETTO_IN_PAGINA.PID_AN_OUT:
                        if (vnomeInizio != null) {
                            if (VarGlo.elencoUsciteCollegateAPid.contains(vnomeInizio.indirizzo_assoluto))
                                VarGlo.elencoUsciteCollegateAPid.remove(vnomeInizio.indirizzo_assoluto, numPid);
                        }
                        if (vnomeFine != null)
                            VarGlo.elencoUsciteCollegateAPid.add((int)vnomeFine.indirizzo_assoluto, numPid);
                        break;
                    case OGGETTO_IN_PAGINA.PID_DIG_OUT_1:
                        if (vnomeInizio != null) {
                            if (VarGlo.elencoUsciteCollegateAPid.contains(vnomeInizio.indirizzo_assoluto))
                                VarGlo.elencoUsciteCollegateAPid.remove(vnomeInizio.indirizzo_assoluto, numPid);
                        }
                        if (vnomeFine != null)
                            VarGlo.elencoUsciteCollegateAPid.add((int)vnomeFine.indirizzo_assoluto, numPid);
                        break;
                    case OGGETTO_IN_PAGINA.PID_DIG_OUT_2:
                        if (vnomeInizio != null) {
                            if (VarGlo.elencoUsciteCollegateAPid.contains(vnomeInizio.indirizzo_assoluto))
                                VarGlo.elencoUsciteCollegateAPid.remove(vnomeInizio.indirizzo_assoluto, numPid);
                        }
                        if (vnomeFine != null)
                            VarGlo.elencoUsciteCollegateAPid.add((int)vnomeFine.indirizzo_assoluto, numPid);
                        break;
                }
            }
        }


        /// <summary>
        /// La select variable recupera il nome con l'id impostato
        /// </summary>
        /// <remarks>
        /// Se l'id è presente fra le variabili del progetto viene mostrato il nome
        /// (con l'eventuale descrizione), altrimenti viene mostrato l'id stesso
        /// </remarks>
        private void SetText()
        {
            int indice = 0;

            // With no Project, or an ID not in the project, the ID is shown as a number. Example:
            // ID 42 found with nome "X1" and descr "Tank" shows "X1-Tank"; with an empty descr it
            // shows "X1".
            if (Project != null && Project.vp.vars_sorted.ContainsKey(_id)) {
                indice = Project.vp.vars_sorted.IndexOfKey(_id);
                InfoVars infoVar = (InfoVars)Project.vp.vars_sorted.GetByIndex(indice);
                if (infoVar.descr == "") {
                    labelVariable.Text = infoVar.nome;
                } else {
                    labelVariable.Text = infoVar.nome + "-" + infoVar.descr;
                }
            } else {
                labelVariable.Text = _id.ToString();
            }
        }

        /// <summary>
        /// Assegna la posizione del filtro
        /// </summary>
        /// <remarks>
        /// Determina la posizione del filtro a video sulla base della posizione relativa
        /// allo schermo e della posizione del controllo variabile
        /// </remarks>
        private void CalcolaPosizione()
        {
            //Posizione relativa allo schermo
            Point relativePointTopSchermo = PointToScreen(this.Location);
            //Posizione relativa 
            Point relativePointTop = new Point(relativePointTopSchermo.X - Location.X, relativePointTopSchermo.Y - Location.Y);

            // The subtraction cancels the Location that PointToScreen adds, leaving the screen
            // point of the control's client origin. Example: with the client origin on screen at
            // (300,400) and Location (10,20), PointToScreen gives (310,420) and the subtraction
            // gives (300,400). Adding Height puts the stored Y just below the control.
            Project.logiche.posXFormFilter = relativePointTop.X;
            Project.logiche.posYFormFilter = relativePointTop.Y + this.Height;
        }


        /// <summary>
        /// Assegna l'infovar in base alla tipologia (Type) selezionata
        /// </summary>
        private List<InfoVars> GetFilteredVars()
        {
            // Lists are appended in a fixed bit order and nothing removes duplicates. Example:
            // Type 5 (bits 1 and 4) gives the digital outputs followed by the analog inputs.
            List<InfoVars> vars = new List<InfoVars>();
            if ((Type & 1u) != 0){
                vars.AddRange(Project.vp.vars_Digital_OUT);
            }

            if ((Type & 2u) != 0){
                vars.AddRange(Project.vp.vars_Analog_OUT);
            }

            if ((Type & 4u) != 0){
                vars.AddRange(Project.vp.vars_Analog_IN);
            }

            if ((Type & 8u) != 0){
                vars.AddRange(Project.vp.vars_Marker);
            }

            if ((Type & 16u) != 0){
                vars.AddRange(Project.vp.vars_Register);
            }

            if ((Type & 32u) != 0){
                vars.AddRange(Project.vp.vars_Digital_IN);
            }

            if ((Type & 64u) != 0){
                vars.AddRange(Project.vp.vars_String);
            }

            // Bits 128 and 8388608 each add a read-write function list, preceded by its read-only
            // list when AlsoVarsReadOnly is true.
            if ((Type & 128u) != 0){
                if (_alsoVarsReadOnly){
                    vars.AddRange(Project.vp.vars_FuncRO);
                }
                vars.AddRange(Project.vp.vars_FuncRW);
            }

            if ((Type & 8388608u) != 0){
                if (_alsoVarsReadOnly){
                    vars.AddRange(Project.vp.vars_FuncRO_2);
                }
                vars.AddRange(Project.vp.vars_FuncRW_2);
            }

            if ((Type & 256u) != 0){
                vars.AddRange(Project.vp.vars_Ret_Marker);
            }

            if ((Type & 512u) != 0){
                if (_alsoVarsReadOnly){
                    vars.AddRange(Project.vp.vars_Ret_RegisterRO);
                }
                vars.AddRange(Project.vp.vars_Ret_RegisterRW);
            }

            // Here the read-only flag gates vars_Fw_Alarm, while vars_Alarm is added whenever bit
            // 1024 is set.
            if ((Type & 1024u) != 0){
                if (_alsoVarsReadOnly){
                    vars.AddRange(Project.vp.vars_Fw_Alarm);
                }
                vars.AddRange(Project.vp.vars_Alarm);
            }

            if ((Type & 2048u) != 0){
                vars.AddRange(Project.vp.vars_Real);
            }

            if ((Type & 4096u) != 0){
                vars.AddRange(Project.vp.vars_Ret_Real);
            }

            if ((Type & 8192u) != 0){
                vars.AddRange(Project.vp.vars_Program);
            }

            if ((Type & 16384u) != 0){
                vars.AddRange(Project.vp.vars_Image);
            }

            // Bits 32768, 131072 and 262144 are not tested anywhere in this method, so setting
            // them adds nothing.
            if ((Type & 65536u) != 0){
                vars.AddRange(Project.vp.vars_Ret_Func);
            }

            if ((Type & 524288u) != 0){
                vars.AddRange(Project.vp.vars_Ret_Func_2);
            }
            // Loop names are added through the global VarGlo.getLogicPrjManager rather than
            // through Project, after all the type lists.
            if (customLoopNames_Activation) {
                VarGlo.getLogicPrjManager.varList_LoopNames_Add(vars);
            }
            return vars;
        }

        /// <summary>
        /// Azioni specifiche sui loop al cambio della variabile selezionata
        /// </summary>
        /// <remarks>
        /// Se il controllo è uno degli ingressi o dei riferimenti di allarme del loop,
        /// aggiorna le informazioni del loop con la nuova variabile
        /// </remarks>
        private void ExecDedicatedActions(string name)
        {
            uint idVar = 0;
            string selfName = "";

            // Only a name found in vars_sorted_by_name and a control whose own Name is one of the
            // six listed lead to AggiornaInfoLoop; in every other case nothing happens.
            if (Project.vp.vars_sorted_by_name.ContainsKey(name)) {
                idVar = Project.vp.vars_sorted_by_name[name];
                selfName = Name;
                switch (selfName) {
                    case "svlbl_In1":
                    case "svlbl_In3":
                    case "svlbl_AlarmRef1":
                    case "svlbl_AlarmRef2":
                    case "svlbl_AlarmRef3":
                    case "svlbl_AlarmRef4":
                        VarGlo.vp.AggiornaInfoLoop(idVar, selfName);
                        break;
                }
            }
        }

        //Azione del bottone
        private void buttonSelect_Click(object sender, System.EventArgs e)
        {
            Select_Click_DoubleClick();
        }


        private void labelVariable_DoubleClick(System.Object sender, System.EventArgs e)
        {
            Select_Click_DoubleClick();
        }

        private void Select_Click_DoubleClick()
        {
            string oldName = "";
            string newName = "";
            string nvar = "";
            int indice = 0;
            uint idVar = 0;

            // A read-only control ignores clicks and double-clicks entirely.
            if (!ReadOnly) {
                // The label stays highlighted while the dialog is open. Its previous colours are
                // kept in the static fields and put back once the dialog has closed.
                back = this.labelVariable.BackColor;
                fore = this.labelVariable.ForeColor;
                this.labelVariable.BackColor = ColorBackSelected;
                this.labelVariable.ForeColor = ColorForeSelected;

                {

                    // A new FormFilter is built for each opening and filled with the project and
                    // the filtered list before it is positioned and shown.
                    filter = new FormFilter(true);


                    filter.setCombobox(null);
                    filter.connect(Project);
                    filter.setVars(GetFilteredVars());

                    //Posizionamento del form sulla variable selected
                    CalcolaPosizione();

                    // The old name is the name of the variable with the current id, or the label
                    // text when the id is not in the project.
                    newName = oldName = this.labelVariable.Text;
                    if (Project.vp.vars_sorted.ContainsKey(_id)) {
                        indice = Project.vp.vars_sorted.IndexOfKey(_id);
                        newName = oldName = ((InfoVars)Project.vp.vars_sorted.GetByIndex(indice)).nome;
                    }
                    // ShowDialog blocks until the dialog closes. On OK the chosen name is then
                    // read from the shared Project.vp.SelectedVar, not from the dialog.
                    DialogResult dr = filter.ShowDialog(this);
                    // Any result other than OK or Cancel leaves newName equal to the old name, so
                    // the same ID is resolved again.
                    switch (dr) {
                        case DialogResult.Cancel:
                            filter.Hide();
                            // Clears the shared selection on cancel; the lookup below uses the old
                            // name, so the current variable is kept.
                            Project.vp.SelectedVar = "";
                            break;

                        case DialogResult.OK:
                            filter.Hide();
                            newName = nvar = Project.vp.SelectedVar;
                            // When UserControlOnVideo is 3, loop data is flagged as modified, then
                            // the loop info and the PID output links are updated with the new
                            // name. When it is 6 and UserControlMultipleIs is 8, only
                            // DatiTrndModificati is set.
                            if (Project.vp.UserControlOnVideo == 3) {
                                VarGlo.DatiLoopModificati = true;
                                ExecDedicatedActions(nvar);
                                azioniUsciteDigitali(oldName, nvar);
                            } else if (Project.vp.UserControlOnVideo == 6) {
                                if (Project.vp.UserControlMultipleIs == 8) {
                                    VarGlo.DatiTrndModificati = true;
                                }
                            }
                            break;


                    }//EndSwitch

                    // If the name is not found, idVar stays 0 and the control ends up with ID 0.
                    // This happens, for example, with an empty SelectedVar, or with an old label
                    // text that was a bare number unless a variable has that name.
                    if (Project.vp.vars_sorted_by_name.ContainsKey(newName)) {
                        indice = Project.vp.vars_sorted_by_name.IndexOfKey(newName);
                        idVar = Project.vp.vars_sorted_by_name.Values[indice];
                    }
                    ID = idVar; // cosi determino e refresh grafico correttamente

                }
                labelVariable.BackColor = back;
                labelVariable.ForeColor = fore;
            }
        }


        /// <summary>
        /// Any BackColor change resets the label colours: a read-only control's label takes the
        /// control's own colours, and an editable one gets black text on white.
        /// </summary>
        protected override void OnBackColorChanged(System.EventArgs e)
        {
            base.OnBackColorChanged(e);
            if (_readOnly) {
                labelVariable.BackColor = this.BackColor;
                labelVariable.ForeColor = this.ForeColor;
            } else {
                labelVariable.BackColor = Color.White;
                labelVariable.ForeColor = Color.Black;
            }
        }

        protected override void OnResize(System.EventArgs e)
        {
            base.OnResize(e);
            // Keeps the button square and the gap sized after every resize.
            ComponentResize();
        }

        /// <summary>
        /// Metodo per il controllo del resize del controllo
        /// </summary>
        /// <remarks>
        /// Stabilisce le dimensioni sulla base delle caratteristiche funzionali
        /// </remarks>
        private void ComponentResize()
        {
            // The button is docked right, so its height follows the control, and setting Size to
            // (v,v) makes its width match. Example: a 130x30 control gives a 30x30 button and,
            // with Space 1, a 1-pixel gap.
            int v = buttonSelect.Height;
            if (_readOnly) {
                buttonSelect.Visible = false;
                labelSpace.Visible = false;
            } else {
                buttonSelect.Size = new Size(v, v);
                labelSpace.Width = (int)_space;
                buttonSelect.Visible = true;
                labelSpace.Visible = true;
            }
        }
        #endregion
        #region Property Changed
        /// <summary>
        /// Raised only when at least one handler is attached.
        /// </summary>
        protected void OnPropertyChanged(string name)
        {
            if (this.PropertyChanged != null) {
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
            }
        }
        #endregion
        #region Dispose

        /// <summary>
        /// Dispose del controllo
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here; the base call disposes the child
            // controls.
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        #region componentLabel
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Layout: the button is docked right and the panel fills the rest. Inside the panel,
        /// labelSpace is docked right and labelVariable fills the remaining width.
        /// </summary>
        private System.Windows.Forms.Button buttonSelect;
        private System.Windows.Forms.Panel panelVariable;
        private System.Windows.Forms.Label labelSpace;
        private System.Windows.Forms.Label labelVariable;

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
            //buttonSelect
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
            //panelVariable
            //
            this.panelVariable.Controls.Add(this.labelVariable);
            this.panelVariable.Controls.Add(this.labelSpace);
            this.panelVariable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelVariable.Location = new System.Drawing.Point(0, 0);
            this.panelVariable.Name = "panelVariable";
            this.panelVariable.Size = new System.Drawing.Size(100, 30);
            this.panelVariable.TabIndex = 1;
            //
            //labelVariable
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
            this.labelVariable.TextAlign = ContentAlignment.MiddleLeft;
            this.labelVariable.TextChanged += new System.EventHandler(this.labelVariable_TextChanged);
            //
            //labelSpace
            //
            this.labelSpace.Dock = DockStyle.Right;
            this.labelSpace.Location = new System.Drawing.Point(99, 0);
            this.labelSpace.Name = "labelSpace";
            this.labelSpace.Size = new System.Drawing.Size(1, 30);
            this.labelSpace.TabIndex = 1;
            //
            //VariableSelect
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
