/*
 * A WinForms user control for editing one instruction, built from four input slots and two output
 * slots, each with a combo box and buttons, plus on/off delay fields with seconds and minutes
 * check boxes. The constructor first creates the designer controls, then gathers the four input
 * slots into parallel arrays and routes every combo box and button event to shared handlers,
 * passing a slot index. It then links a filter form to the project, sets the delay captions from
 * the project's string lookup and starts a 100 ms timer. The aType table holds ten integers per
 * instruction kind, with 45 rows numbered 0 to 44 in its comments.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Cfg_x850
{
    public partial class LogicaBase : UserControl
    {
        #region Var
        /// <summary>
        /// Two flag values, 0 and 1, that tell an input apart from an output.
        /// </summary>
        const int IS_INPUT = 0;
        const int IS_OUTPUT = 1;
        /// <summary>
        /// Eight consecutive codes, 0 through 7, one per group named in the constants; casistica
        /// also has eight entries.
        /// </summary>
        const int LOGIC = 0, MATEM = 1, MATSP = 2, TIMER = 3, CONTR = 4, COMPR = 5, OTHER = 6, GESTT = 7;
        /// <summary>
        /// Marker stored in place of a value that is not used. Only its number marks the unused
        /// state, so it must not change.
        /// </summary>
        const int NOT_BOOLEAN = 6742; // valore da assegnare se non usato
        /// <summary>
        /// Set once from the constructor argument. TranslateComponents and the filter connection
        /// both go through it, so it must not be null.
        /// </summary>
        private GetLogicPrjManager project;
        /// <summary>
        /// Created by the constructor with false as its argument, then connected to the same
        /// project as this control.
        /// </summary>
        private FormFilter filter;
        private DataGridView grigliaElencoVariabili;
        private PictureBox pictureBox1;
        private Button _disabled;
        private Label _numeroLogica;
        private Panel panelEspanso;
        private Button _button_sell_inp_4;
        private Button _button_sell_inp_3;
        private Button _button_sell_inp_2;
        private Button _button_sell_inp_1;
        private Label _labelInputValue3;
        private Label _outputBsoprannome;
        private Label _outputAsoprannome;
        private Label _labelDsoprannome;
        private Label _labelCsoprannome;
        private Label _labelBsoprannome;
        private Label _labelAsoprannome;
        private Label _labelInputValue4;
        private Label _labelInputValue2;
        private Button _buttonOut2_negato;
        private Button _buttonOut1_negato;
        private Label labelOut2;
        private Label labelOut1;
        private Button _buttonInput4_negato;
        private Button _buttonInput3_negato;
        private Button _buttonInput2_negato;
        private Button _buttonInput1_negato;
        private Label labelInput3;
        private Label labelInput2;
        private Label labelInput4;
        private Label labelInput1;
        private Panel _panelDelay;
        private Label labelRitardoOn;
        private TextBox textBoxRitardoON;
        private TextBox textBoxRitardoOFF;
        private Label labelTime;
        private CheckBox _checkBoxTimeSec;
        private CheckBox _checkBoxTimeMin;
        private PictureBox _pictureBox1;
        private Label _labelInputValue1;
        private Panel panelCompresso;
        private ComboBox _comboBoxInput1;
        private ComboBox _comboBoxInput4;
        private ComboBox _comboBoxInput3;
        private ComboBox _comboBoxInput2;
        private ComboBox _comboBoxOut2;
        private ComboBox _comboBoxOut1;
        private RichTextBox descrizioneTextBox;
        private Label _labelOutputValue2;
        private Label _labelOutputValue1;
        private Button _button_sell_out_2;
        private Button _button_sell_out_1;
        private Timer timer1;
        private TextBox _commento;
        private Button _button_sell_out_ladder_1;
        private Button _button_sell_inp_ladder_4;
        private Button _button_sell_inp_ladder_3;
        private Button _button_sell_inp_ladder_2;
        private Button _button_sell_inp_ladder_1;
        private Button mostraTimer;
        private Label labelRitardoOff;
        /// <summary>
        /// The instruction type starts at VarGlo.tipoIstruzioni.INIZIO until another type is
        /// assigned.
        /// </summary>
        uint tipo = VarGlo.tipoIstruzioni.INIZIO;
        int memWidth = 0;
        /// <summary>
        /// The control starts unselected, in the non-ladder view and not disabled. memVistaLadder
        /// and memDisabled begin with the same false values as the states they pair with.
        /// </summary>
        bool selezionata = false;
        bool memVistaLadder = false;
        bool vistaLadder = false;
        /// <summary>
        /// Both counts start at 100, far above the four input and two output slots this control
        /// displays.
        /// </summary>
        int numeroIngressi = 100;
        int numeroUscite = 100;
        bool secondaUscitaBool = false;
        bool memDisabled = false;
        /// <summary>
        /// Null until an instruction is assigned, so any reader must handle the null case.
        /// </summary>
        Istruzione myData = null;
        string prevText = "";

        /// <summary>
        /// Six colours that all hold default(Color), which is Color.Empty, until code assigns them.
        /// </summary>
        Color[] coloreStatoContattoBobine = new Color[6];
        /// <summary>
        /// The four-element arrays are filled in the constructor. Index 0 is the first input slot,
        /// so every entry is null until the constructor has run.
        /// </summary>
        Label[] labelInputValue = new Label[4];
        Button[] buttonInput_negato = new Button[4];
        ComboBox[] comboBoxInput = new ComboBox[4];
        Label[] labelInput = new Label[4];
        Button[] button_sell_inp_ladder = new Button[4];
        Button[] button_sell_inp = new Button[4];
        // matrice che rappresenta la sequenza di visualizzazione dei componenti logici per tutte le istruzioni
        int[,] aType = new int[,]
        {
      // 0)AND
      { 8521129, 8521129, 8521129, 8521129, 8390025, 0, 0, 6, 1, 1 },
      // 1) NAND
      { 8521129, 8521129, 8521129, 8521129, 8390025, 0, 0, 7, 1, 1 },
      // 2)OR
      { 8521129, 8521129, 8521129, 8521129, 8390025, 0, 0, 0, 1, 1 },
      // 3) XOR
      { 8521129, 8521129, 8521129, 8521129, 8390025, 0, 0, 1, 1, 1 },
      // 4)OUTPUT
      { 596502, 596502, 596502, 596502, 596498, 0, 1, 0, 0, 0 },
      // 5) SET
      { 596502, 596502, 596502, 596502, 596498, 0, 1, 1, 0, 0 },
      // 6)SET_WITH_MEM
      { 596502, 596502, 596502, 596502, 596498, 0, 1, 2, 0, 0 },
      // 7) MEMORY_GATE
      { 596502, 596502, 0, 0, 596498, 0, 1, 3, 0, 0 },
      // 8)SETRESETT
      { 596502, 596502, 596502, 596502, 596498, 0, 1, 4, 0, 0 },
      // 9)RESETSET
      { 596502, 596502, 596502, 596502, 596498, 0, 1, 5, 0, 0 },
      // 10)DIRECT SET
      { 596502, 596502, 596502, 596502, 596498, 0, 1, 6, 0, 0 },
      // 11)OUTPUT + INT
      { 596502, 0, 0, 0, 596498, 0, 1, 7, 0, 0 },
      // 12)SET + INT
      { 596502, 0, 0, 0, 596498, 0, 1, 8, 0, 0 },
      // 13)SET_WITH_MEM + INT
      { 596502, 0, 0, 0, 596498, 0, 1, 9, 0, 0 },
      // 14)MEMORY_GATE + INT (MEMSET)
      { 8521129, 596502, 0, 0, 596498, 0, 2, 0, 0, 0 },
      // 15)MEMORY_GATE + INT (MEMRESET)
      { 8521129, 596502, 0, 0, 596498, 0, 2, 1, 0, 0 },
      // 16)
      { 8521129, 596502, 0, 0, 596498, 0, 2, 2, 0, 0 },
      // 17)
      { 8521129, 8521129, 596502, 0, 8390025, 596498, 4, 0, 0, 0 },
      // 18)
      { 8521129, 8521129, 596502, 0, 8390025, 596498, 4, 1, 0, 0 },
      // 19)
      { 8521129, 590358, 0, 0, 8390025, 596498, 3, 0, 1, 0 },
      // 20)
      { 8521129, 590358, 0, 0, 8390025, 596498, 3, 1, 1, 0 },
      // 21)OUTPUT NEG + INT
      { 596502, 0, 0, 0, 596498, 0, 1, 10, 0, 0 },
      // 22)SET NEG + INT
      { 596502, 596502, 0, 0, 596498, 0, 1, 11, 0, 0 },
      // 23)SET_WITH_MEM NEG + INT
      { 8521129, 596502, 596502, 596502, 596498, 0, 6, 0, 0, 0 },
      // 24)EDGE TYPE
      { 0, 0, 0, 0, 0, 0, 6, 1, 0, 0 },
      // 25)PULSE ON INPUT 1
      { 8521129, 596566, 596566, 0, 596562, 0, 2, 3, 0, 0 },
      // 26)AND LADDER
      { 596502, 596502, 0, 0, 8390025, 0, 5, 0, 0, 0 },
      // 27)OR LADDER
      { 596502, 596502, 0, 0, 8390025, 0, 5, 1, 0, 0 },
      // 28) XOR LADDER
      { 596502, 596502, 0, 0, 8390025, 0, 5, 2, 0, 0 },
      // 29)XNOR LADDER
      { 596502, 596502, 0, 0, 8390025, 0, 5, 3, 0, 0 },
      // 30)AND1+I2 LADDER
      { 596502, 596502, 0, 0, 8390025, 0, 5, 4, 0, 0 },
      // 31)OR1+I2 LADDER
      { 596502, 596502, 0, 0, 8390025, 0, 5, 5, 0, 0 },
      // 32)LD + LD
      { 8521129, 8521129, 0, 0, 8390025, 0, 0, 2, 1, 1 },
      // 33)LD + LDC
      { 8521129, 8521129, 0, 0, 8390025, 0, 0, 3, 1, 1 },
      // 34) LD
      { 8521129, 0, 0, 0, 8390025, 0, 0, 4, 0, 0 },
      // 35)LDC
      { 8521129, 0, 0, 0, 8390025, 0, 0, 5, 0, 0 },
      // 36)OUTPUT + 4 AND
      { 596502, 596502, 596502, 0, 596498, 0, 2, 4, 0, 0 },
      // 37) DELAYED RESET
      { 8521129, 596502, 596502, 0, 8390025, 0, 3, 2, 1, 0 },
      // 38)ERASE SET
      { 8521129, 596502, 0, 0, 596498, 0, 2, 5, 0, 0 },
      // 39) GE TIME SET
      { 596502, 596502, 596502, 596502, 596498, 0, 6, 2, 0, 0 },
      // 40) GR TIME SET
      { 596502, 596502, 596502, 596502, 596498, 0, 6, 3, 0, 0 },
      // 41)GEC GRC
      { 8521129, 596502, 596502, 596502, 8390025, 8390025, 6, 4, 0, 0 },
      // 42)LDR
      { 8521129, 596502, 596502, 0, 596498, 0, 6, 5, 0, 0 },
      // 43)LAF
      { 8521129, 596502, 0, 0, 596498, 0, 6, 6, 0, 0 },
      // 44)EMPTY
      { 0, 0, 0, 0, 0, 0, 7, 0, 0, 0 }
  };
        // definisce il numero di input usati x le relative istruzioni
        int[] casistica = { 0, 1, 1, 1, 1, 1, 1 ,2 };
       // variabili x la gestione dell'allargamento degli ingressi a video 
        int dimensioneXButtonNegati = 20;
        /// <summary>
        /// The initial values 20 and 21 are replaced in the constructor by the actual width and
        /// height of the first input's negation button.
        /// </summary>
        int dimensioneYButtonNegati = 21;
        private IContainer components = null;

        #endregion

        /// <summary>
        /// Costruttore
        /// </summary>
        /// <param name="larghezza"></param>
        public LogicaBase(int larghezza, GetLogicPrjManager prj)
        {
            // This call must come first, because the lines below read the size of
            // _buttonInput1_negato and store the controls in arrays, and those controls must
            // already exist.
            InitializeComponent();
            project = prj;
            // cambio dimensione x Buttons negati
            dimensioneXButtonNegati = _buttonInput1_negato.Width;
            // Only the first negation button is measured. Its size is taken to hold for all four
            // negation buttons.
            dimensioneYButtonNegati = _buttonInput1_negato.Height;
            // inizializzazione di array
            labelInputValue[0] = _labelInputValue1;
            labelInputValue[1] = _labelInputValue2;
            labelInputValue[2] = _labelInputValue3;
            labelInputValue[3] = _labelInputValue4;
            buttonInput_negato[0] = _buttonInput1_negato;
            buttonInput_negato[1] = _buttonInput2_negato;
            buttonInput_negato[2] = _buttonInput3_negato;
            buttonInput_negato[3] = _buttonInput4_negato;
            comboBoxInput[0] = _comboBoxInput1;
            comboBoxInput[1] = _comboBoxInput2;
            comboBoxInput[2] = _comboBoxInput3;
            comboBoxInput[3] = _comboBoxInput4;
            labelInput[0] = labelInput1;
            labelInput[1] = labelInput2;
            labelInput[2] = labelInput3;
            labelInput[3] = labelInput4;
            button_sell_inp_ladder[0] = _button_sell_inp_ladder_1;
            button_sell_inp_ladder[1] = _button_sell_inp_ladder_2;
            button_sell_inp_ladder[2] = _button_sell_inp_ladder_3;
            button_sell_inp_ladder[3] = _button_sell_inp_ladder_4;
            button_sell_inp[0] = _button_sell_inp_1;
            button_sell_inp[1] = _button_sell_inp_2;
            button_sell_inp[2] = _button_sell_inp_3;
            button_sell_inp[3] = _button_sell_inp_4;
            // form per gestione filtro
            filter = new FormFilter(false);
            // dimensioni finestra
            this.Size = new Size(larghezza, 205);
            // connect
            filter.connect(project);
            // 
            _comboBoxOut1.SelectionChangeCommitted += (sender, e) => _comboBoxOut_SelectionChangeCommitted(sender, e, 1);
            // The output handlers receive a one-based slot number, 1 or 2, unlike the input
            // handlers further down.
            _comboBoxOut2.SelectionChangeCommitted += (sender, e) => _comboBoxOut_SelectionChangeCommitted(sender, e, 2);
            _button_sell_out_1.Click += (sender, e) => _button_sell_out_Click(sender, e, 1);
            _button_sell_out_2.Click += (sender, e) => _button_sell_out_Click(sender, e, 2);
            // The ladder output button calls the same handler with slot 1 as the normal first
            // output button. Both views therefore act on the same first output.
            _button_sell_out_ladder_1.Click += (sender, e) => _button_sell_out_Click(sender, e, 1);
            // The negation handlers get a zero-based index, 0 to 3, which matches the positions in
            // the input arrays.
            _buttonInput1_negato.Click += (sender, e) => _buttonInput_negato_Click(sender, e, 0);
            _buttonInput2_negato.Click += (sender, e) => _buttonInput_negato_Click(sender, e, 1);
            _buttonInput3_negato.Click += (sender, e) => _buttonInput_negato_Click(sender, e, 2);
            _buttonInput4_negato.Click += (sender, e) => _buttonInput_negato_Click(sender, e, 3);
            // KeyPress, and KeyUp below, use the same zero-based indices 0 to 3 as the negation
            // buttons.
            _comboBoxInput1.KeyPress += (sender, e) => _comboBoxInput_KeyPress(sender, e, 0);
            _comboBoxInput2.KeyPress += (sender, e) => _comboBoxInput_KeyPress(sender, e, 1);
            _comboBoxInput3.KeyPress += (sender, e) => _comboBoxInput_KeyPress(sender, e, 2);
            _comboBoxInput4.KeyPress += (sender, e) => _comboBoxInput_KeyPress(sender, e, 3);
            _comboBoxInput1.KeyUp += (sender, e) => _comboBoxInput_KeyUp(sender, e, 0);
            _comboBoxInput2.KeyUp += (sender, e) => _comboBoxInput_KeyUp(sender, e, 1);
            _comboBoxInput3.KeyUp += (sender, e) => _comboBoxInput_KeyUp(sender, e, 2);
            _comboBoxInput4.KeyUp += (sender, e) => _comboBoxInput_KeyUp(sender, e, 3);
            // The mouse wheel, mouse click and drop-down events each call a separate handler for
            // each combo box. No index is passed, so each handler is tied to its own box.
            _comboBoxInput1.MouseWheel += (sender, e) => _comboBoxInput_1_MouseWheel(sender, e);
            _comboBoxInput2.MouseWheel += (sender, e) => _comboBoxInput_2_MouseWheel(sender, e);
            _comboBoxInput3.MouseWheel += (sender, e) => _comboBoxInput_3_MouseWheel(sender, e);
            _comboBoxInput4.MouseWheel += (sender, e) => _comboBoxInput_4_MouseWheel(sender, e);
            _comboBoxInput1.MouseClick += (sender, e) => _comboBoxInput1_MouseClick(sender, e);
            _comboBoxInput2.MouseClick += (sender, e) => _comboBoxInput2_MouseClick(sender, e);
            _comboBoxInput3.MouseClick += (sender, e) => _comboBoxInput3_MouseClick(sender, e);
            _comboBoxInput4.MouseClick += (sender, e) => _comboBoxInput4_MouseClick(sender, e);
            _comboBoxInput1.DropDown += (sender, e) => _comboBoxInput1_DropDown(sender, e);
            _comboBoxInput2.DropDown += (sender, e) => _comboBoxInput2_DropDown(sender, e);
            _comboBoxInput3.DropDown += (sender, e) => _comboBoxInput3_DropDown(sender, e);
            _comboBoxInput4.DropDown += (sender, e) => _comboBoxInput4_DropDown(sender, e);
            _comboBoxOut1.MouseWheel += (sender, e) => _comboBoxOut_1_MouseWheel(sender, e);
            _comboBoxOut2.MouseWheel += (sender, e) => _comboBoxOut_2_MouseWheel(sender, e);
            _comboBoxOut1.MouseClick += (sender, e) => _comboBoxOut1_MouseClick(sender, e);
            _comboBoxOut2.MouseClick += (sender, e) => _comboBoxOut2_MouseClick(sender, e);
            _comboBoxOut1.DropDown += (sender, e) => _comboBoxOut1_DropDown(sender, e);
            _comboBoxOut2.DropDown += (sender, e) => _comboBoxOut2_DropDown(sender, e);
            // MouseEnter on the ladder input buttons passes one-based numbers 1 to 4. Using that
            // number directly as an index into the four-element arrays would throw
            // IndexOutOfRangeException when it is 4.
            _button_sell_inp_ladder_1.MouseEnter += (sender, e) => _comboBoxInput_MouseEnter(sender, e, 1);
            _button_sell_inp_ladder_2.MouseEnter += (sender, e) => _comboBoxInput_MouseEnter(sender, e, 2);
            _button_sell_inp_ladder_3.MouseEnter += (sender, e) => _comboBoxInput_MouseEnter(sender, e, 3);
            _button_sell_inp_ladder_4.MouseEnter += (sender, e) => _comboBoxInput_MouseEnter(sender, e, 4);
            // Only one ladder output button exists, so only output number 1 gets a MouseEnter
            // handler.
            _button_sell_out_ladder_1.MouseEnter += (sender, e) => _comboBoxOutput_MouseEnter(sender, e, 1);
            // traduci
            TranslateComponents();
            // avvia il timer di attività
            timer1.Interval = 100;
            // The timer is started last, after all handlers and captions are set. An interval of
            // 100 ms gives ten ticks per second.
            timer1.Start();
        }

        /// <summary>
        /// Sets five captions on the delay panel, looking each one up by key through
        /// project.vp.getString. Text on other controls is not touched here. It needs project to be
        /// set, so it works only after the constructor has assigned it.
        /// </summary>
        public void TranslateComponents()
        {
            labelTime.Text = project.vp.getString("logUC.logic.delaytime");
            _checkBoxTimeSec.Text = project.vp.getString("logUC.logic.seconds");
            _checkBoxTimeMin.Text = project.vp.getString("logUC.logic.minutes");
            labelRitardoOn.Text = project.vp.getString("logUC.logic.onuppercase");
            labelRitardoOff.Text = project.vp.getString("logUC.logic.offuppercase");
        }

        /// <summary>
        /// Restituisce il numero di istruzione
        /// </summary>
        /// <returns></returns>
        public string leggiNumeroIstruzione()
        {
            // Returns the label's text unchanged, without parsing it, so the result is whatever
            // text was last placed in _numeroLogica.
            return _numeroLogica.Text;
        }

    }
}
