/*
 * A Windows Forms user control built around four input combo boxes and two output combo boxes,
 * each paired with negation buttons and selection buttons (plain and ladder variants), plus delay
 * text boxes, seconds/minutes check boxes, an enable button and a number label. Construction runs
 * in a fixed order: the designer builds the controls, the per-input controls are gathered into
 * four-slot arrays, a FormFilter is connected to the shared variable grid and the project manager,
 * handlers are attached with the slot index captured in lambdas, captions are localized through
 * project.vp, and finally a 100 ms timer is started. The control also holds two integer lookup
 * tables, aType and casistica.
 */
using System;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;

namespace Cfg_x850
{
    public partial class LogicaBase : UserControl
    {
        /// <summary>
        /// Pair of flag values, 0 and 1, that tell an input apart from an output.
        /// </summary>
        private const int IS_INPUT = 0;
        private const int IS_OUTPUT = 1;

        /// <summary>
        /// Eight consecutive codes from 0 to 7; casistica also has exactly eight entries, so these
        /// values are all valid indices into it.
        /// </summary>
        private const int LOGIC = 0;
        private const int MATEM = 1;
        private const int MATSP = 2;
        private const int TIMER = 3;
        private const int CONTR = 4;
        private const int COMPR = 5;
        private const int F0000 = 6;
        private const int GESTT = 7;

        private const int NOT_BOOLEAN = 0x1A56;

        /// <summary>
        /// Project manager passed to the constructor; it must be set before the filter is connected
        /// and before any caption is read from its vp member.
        /// </summary>
        private GetLogicPrjManager project;
        /// <summary>
        /// Created in the constructor and connected to the variable grid together with the project
        /// manager.
        /// </summary>
        private FormFilter filter;

        /// <summary>
        /// Starts as null, so code that reads it has to cope with no instruction having been
        /// assigned yet.
        /// </summary>
        private Istruzione myData = null;
        private DataGridView grigliaElencoVariabili;
        private PictureBox pictureBox1;
        private Button _disabled;
        private bool memDisabled = false;
        private Label _numeroLogica;

        /// <summary>
        /// Both counts start at 100 until other code sets them.
        /// </summary>
        private int numeroIngressi = 100;
        private int numeroUscite = 100;
        private bool secondaUscitaBool = false;

        private uint tipo = 10000;
        private int memWidth = 0;
        private string image = "";
        private bool selezionata = false;
        private bool memVistaLadder = false;
        private bool vistaLadder = false;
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
        /// Six colours; a new Color array holds Color.Empty in every slot until values are
        /// assigned.
        /// </summary>
        private Color[] coloreStatoContattoBobine = new Color[6];
        /// <summary>
        /// These five arrays and button_sell_inp below each have four slots, and the constructor
        /// fills them with the matching designer controls, so slot k (0 to 3) always refers to
        /// input k+1.
        /// </summary>
        private Label[] labelInputValue = new Label[4];
        private Button[] buttonInput_negato = new Button[4];
        private ComboBox[] comboBoxInput = new ComboBox[4];
        private Label[] labelInput = new Label[4];
        private Button[] button_sell_inp_ladder = new Button[4];
        private Button[] button_sell_inp = new Button[4];

        /// <summary>
        /// Starts empty, so the first comparison against a combo box's text sees no previous value.
        /// </summary>
        private string prevText = "";

        /// <summary>
        /// Forty rows, numbered 0 to 39 by the inline markers, of ten integers each; a row index
        /// outside 0 to 39 or a column outside 0 to 9 throws IndexOutOfRangeException. Rows 24 and
        /// 39 are zero except in the seventh and eighth columns.
        /// </summary>
        private int[,] aType = new int[,]
        {
  /*  0 */          {0x205A9, 0x205A9, 0x205A9, 0x205A9, 0x0589, 0, 0, 6, 1, 1},
  /*  1 */          {0x205A9, 0x205A9, 0x205A9, 0x205A9, 0x0589, 0, 0, 7, 1, 1},
  /*  2 */          {0x205A9, 0x205A9, 0x205A9, 0x205A9, 0x0589, 0, 0, 0, 1, 1},
  /*  3 */          {0x205A9, 0x205A9, 0x205A9, 0x205A9, 0x0589, 0, 0, 1, 1, 1},

  /*  4 */          {0x11A16, 0x11A16, 0x11A16, 0x11A16, 0x11A12, 0, 1, 0, 0, 0},
  /*  5 */          {0x11A16, 0x11A16, 0x11A16, 0x11A16, 0x11A12, 0, 1, 1, 0, 0},
  /*  6 */          {0x11A16, 0x11A16, 0x11A16, 0x11A16, 0x11A12, 0, 1, 2, 0, 0},
  /*  7 */          {0x11A16, 0x11A16, 0x0000, 0x0000, 0x11A12, 0, 1, 3, 0, 0},
  /*  8 */          {0x11A16, 0x11A16, 0x11A16, 0x11A16, 0x11A12, 0, 1, 4, 0, 0},
  /*  9 */          {0x11A16, 0x11A16, 0x11A16, 0x11A16, 0x11A12, 0, 1, 5, 0, 0},
  /* 10 */          {0x11A16, 0x11A16, 0x11A16, 0x11A16, 0x11A12, 0, 1, 6, 0, 0},

  /* 11 */          {0x11A16, 0x0000, 0x0000, 0x0000, 0x11A12, 0, 1, 7, 0, 0},
  /* 12 */          {0x11A16, 0x0000, 0x0000, 0x0000, 0x11A12, 0, 1, 8, 0, 0},
  /* 13 */          {0x11A16, 0x0000, 0x0000, 0x0000, 0x11A12, 0, 1, 9, 0, 0},

  /* 14 */          {0x205A9, 0x11A16, 0x0000, 0x0000, 0x11A12, 0, 2, 0, 0, 0},
  /* 15 */          {0x205A9, 0x11A16, 0x0000, 0x0000, 0x11A12, 0, 2, 1, 0, 0},
  /* 16 */          {0x205A9, 0x11A16, 0x0000, 0x0000, 0x11A12, 0, 2, 2, 0, 0},

  /* 17 */          {0x205A9, 0x205A9, 0x11A16, 0x0000, 0x0589, 0x11A12, 4, 0, 0, 0},
  /* 18 */          {0x205A9, 0x205A9, 0x11A16, 0x0000, 0x0589, 0x11A12, 4, 1, 0, 0},

  /* 19 */          {0x205A9, 0x0216, 0x0000, 0x0000, 0x0589, 0x11A12, 3, 0, 1, 0},
  /* 20 */          {0x205A9, 0x0216, 0x0000, 0x0000, 0x0589, 0x11A12, 3, 1, 1, 0},

  /* 21 */          {0x11A12, 0x0000, 0x0000, 0x0000, 0x11A12, 0, 1, 10, 0, 0},
  /* 22 */          {0x11A16, 0x11A16, 0x0000, 0x0000, 0x11A12, 0, 1, 11, 0, 0},
  /* 23 */          {0x205A9, 0x11A16, 0x11A16, 0x11A16, 0x11A12, 0, 6, 0, 0, 0},
  /* 24 */          {0x0000, 0x0000, 0x0000, 0x0000, 0x0000, 0, 6, 1, 0, 0},
  /* 25 */          {0x205A9, 0x11A56, 0x11A56, 0x0000, 0x11A52, 0, 2, 3, 0, 0},
  /* 26 */          {0x11A16, 0x11A16, 0x0000, 0x0000, 0x0589, 0, 5, 0, 0, 0},
  /* 27 */          {0x11A16, 0x11A16, 0x0000, 0x0000, 0x0589, 0, 5, 1, 0, 0},
  /* 28 */          {0x11A16, 0x11A16, 0x0000, 0x0000, 0x0589, 0, 5, 2, 0, 0},
  /* 29 */          {0x11A16, 0x11A16, 0x0000, 0x0000, 0x0589, 0, 5, 3, 0, 0},
  /* 30 */          {0x11A16, 0x11A16, 0x0000, 0x0000, 0x0589, 0, 5, 4, 0, 0},
  /* 31 */          {0x11A16, 0x11A16, 0x0000, 0x0000, 0x0589, 0, 5, 5, 0, 0},
  /* 32 */          {0x205A9, 0x05A9, 0x0000, 0x0000, 0x0589, 0, 0, 2, 1, 1},
  /* 33 */          {0x205A9, 0x05A9, 0x0000, 0x0000, 0x0589, 0, 0, 3, 1, 1},
  /* 34 */          {0x205A9, 0x0000, 0x0000, 0x0000, 0x0589, 0, 0, 4, 0, 0},
  /* 35 */          {0x205A9, 0x0000, 0x0000, 0x0000, 0x0589, 0, 0, 5, 0, 0},
  /* 36 */          {0x11A16, 0x11A16, 0x11A16, 0x0000, 0x11A12, 0, 2, 4, 0, 0},

  /* 37 */          {0x205A9, 0x11A16, 0x11A16, 0x0000, 0x0589, 0, 3, 2, 1, 0},
  /* 38 */          {0x205A9, 0x11A16, 0x0000, 0x0000, 0x11A12, 0, 2, 5, 0, 0},
  /* 39 */          {0x0000, 0x0000, 0x0000, 0x0000, 0x0000, 0, 7, 0, 0, 0}};

        /// <summary>
        /// Index 0 gives 0, indices 1 through 6 give 1, and index 7 gives 2; any other index
        /// throws.
        /// </summary>
        private int[] casistica = new int[8] { 0, 1, 1, 1, 1, 1, 1, 2 };

        /// <summary>
        /// Start values only: the constructor replaces both with the real size of the first input
        /// negation button.
        /// </summary>
        private int dimensioneXButtonNegati = 20;
        private int dimensioneYButtonNegati = 21;

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Sets the control to the given width and a fixed height of 205 pixels. The grid and the
        /// project manager are kept as references and shared with the filter.
        /// </summary>
        public LogicaBase(int larghezza, DataGridView dgv, GetLogicPrjManager prj)
        {
            // Required for Windows Form Designer support
            InitializeComponent();
            // Assigned right after InitializeComponent, because filter.connect and every localized
            // caption below read it.
            project = prj;

            // Must come after InitializeComponent: before that call the button field is null and
            // reading Width would throw.
            dimensioneXButtonNegati = _buttonInput1_negato.Width;
            dimensioneYButtonNegati = _buttonInput1_negato.Height;

            // The four arrays below let later code loop over inputs by index instead of naming
            // each of the four controls.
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


            // filtro
            filter = new FormFilter();

            // Height is fixed at 205 whatever width is passed.
            this.Size = new Size(larghezza, 205);
            // The grid is kept before filter.connect, which takes this field rather than the dgv
            // parameter.
            grigliaElencoVariabili = dgv;
            // collega il filtro
            filter.connect(grigliaElencoVariabili, project);

            // configura gli eventi
            _comboBoxOut1.SelectionChangeCommitted += new EventHandler((sender, e) => _comboBoxOut_SelectionChangeCommitted(sender, e, 1));
            // Each lambda captures a constant, so one shared handler serves every control and
            // learns which slot fired from its extra argument. Outputs are numbered 1 and 2.
            _comboBoxOut2.SelectionChangeCommitted += new EventHandler((sender, e) => _comboBoxOut_SelectionChangeCommitted(sender, e, 2));

            _button_sell_out_1.Click += new EventHandler((sender, e) => _button_sell_out_Click(sender, e, 1));
            // The ladder output button reports output 1, the same number as _button_sell_out_1, so
            // both buttons run the same selection code for the first output.
            _button_sell_out_ladder_1.Click += new EventHandler((sender, e) => _button_sell_out_Click(sender, e, 1));
            _button_sell_out_2.Click += new EventHandler((sender, e) => _button_sell_out_Click(sender, e, 2));

            // Negation, KeyPress, KeyUp and Leave handlers receive zero-based indices 0 to 3,
            // matching the slots of the arrays filled above.
            _buttonInput1_negato.Click += new EventHandler((sender, e) => _buttonInput_negato_Click(sender, e, 0));
            _buttonInput2_negato.Click += new EventHandler((sender, e) => _buttonInput_negato_Click(sender, e, 1));
            _buttonInput3_negato.Click += new EventHandler((sender, e) => _buttonInput_negato_Click(sender, e, 2));
            _buttonInput4_negato.Click += new EventHandler((sender, e) => _buttonInput_negato_Click(sender, e, 3));

            _comboBoxInput1.KeyPress += new KeyPressEventHandler((sender, e) => _comboBoxInput_KeyPress(sender, e, 0));
            _comboBoxInput2.KeyPress += new KeyPressEventHandler((sender, e) => _comboBoxInput_KeyPress(sender, e, 1));
            _comboBoxInput3.KeyPress += new KeyPressEventHandler((sender, e) => _comboBoxInput_KeyPress(sender, e, 2));
            _comboBoxInput4.KeyPress += new KeyPressEventHandler((sender, e) => _comboBoxInput_KeyPress(sender, e, 3));

            _comboBoxInput1.KeyUp += new KeyEventHandler((sender, e) => _comboBoxInput_KeyUp(sender, e, 0));
            _comboBoxInput2.KeyUp += new KeyEventHandler((sender, e) => _comboBoxInput_KeyUp(sender, e, 1));
            _comboBoxInput3.KeyUp += new KeyEventHandler((sender, e) => _comboBoxInput_KeyUp(sender, e, 2));
            _comboBoxInput4.KeyUp += new KeyEventHandler((sender, e) => _comboBoxInput_KeyUp(sender, e, 3));

            _comboBoxInput1.Leave += new EventHandler((sender, e) => _comboBoxInput_Leave(sender, e, 0));
            _comboBoxInput2.Leave += new EventHandler((sender, e) => _comboBoxInput_Leave(sender, e, 1));
            _comboBoxInput3.Leave += new EventHandler((sender, e) => _comboBoxInput_Leave(sender, e, 2));
            _comboBoxInput4.Leave += new EventHandler((sender, e) => _comboBoxInput_Leave(sender, e, 3));

            // TextUpdate, MouseWheel and MouseEnter handlers receive one-based numbers 1 to 4
            // instead. Mixing the two conventions when adding a handler shifts it onto the wrong
            // input or past the end of a four-slot array.
            _comboBoxInput1.TextUpdate += new EventHandler((sender, e) => _comboBoxInput_TextUpdate(sender, e, 1));
            _comboBoxInput2.TextUpdate += new EventHandler((sender, e) => _comboBoxInput_TextUpdate(sender, e, 2));
            _comboBoxInput3.TextUpdate += new EventHandler((sender, e) => _comboBoxInput_TextUpdate(sender, e, 3));
            _comboBoxInput4.TextUpdate += new EventHandler((sender, e) => _comboBoxInput_TextUpdate(sender, e, 4));

            _comboBoxInput1.MouseWheel += new MouseEventHandler((sender, e) => _comboBoxInput_MouseWheel(sender, e, 1));
            _comboBoxInput2.MouseWheel += new MouseEventHandler((sender, e) => _comboBoxInput_MouseWheel(sender, e, 2));
            _comboBoxInput3.MouseWheel += new MouseEventHandler((sender, e) => _comboBoxInput_MouseWheel(sender, e, 3));
            _comboBoxInput4.MouseWheel += new MouseEventHandler((sender, e) => _comboBoxInput_MouseWheel(sender, e, 4));

            _comboBoxInput1.MouseEnter += new EventHandler((sender, e) => _comboBoxInput_MouseEnter(sender, e, 1));
            _comboBoxInput2.MouseEnter += new EventHandler((sender, e) => _comboBoxInput_MouseEnter(sender, e, 2));
            _comboBoxInput3.MouseEnter += new EventHandler((sender, e) => _comboBoxInput_MouseEnter(sender, e, 3));
            _comboBoxInput4.MouseEnter += new EventHandler((sender, e) => _comboBoxInput_MouseEnter(sender, e, 4));

            // The selection buttons and their ladder variants forward MouseEnter to the combo box
            // handler with the same number. Hovering the combo box or either of its buttons
            // therefore triggers identical behaviour.
            _button_sell_inp_1.MouseEnter += new EventHandler((sender, e) => _comboBoxInput_MouseEnter(sender, e, 1));
            _button_sell_inp_2.MouseEnter += new EventHandler((sender, e) => _comboBoxInput_MouseEnter(sender, e, 2));
            _button_sell_inp_3.MouseEnter += new EventHandler((sender, e) => _comboBoxInput_MouseEnter(sender, e, 3));
            _button_sell_inp_4.MouseEnter += new EventHandler((sender, e) => _comboBoxInput_MouseEnter(sender, e, 4));

            _button_sell_inp_ladder_1.MouseEnter += new EventHandler((sender, e) => _comboBoxInput_MouseEnter(sender, e, 1));
            _button_sell_inp_ladder_2.MouseEnter += new EventHandler((sender, e) => _comboBoxInput_MouseEnter(sender, e, 2));
            _button_sell_inp_ladder_3.MouseEnter += new EventHandler((sender, e) => _comboBoxInput_MouseEnter(sender, e, 3));
            _button_sell_inp_ladder_4.MouseEnter += new EventHandler((sender, e) => _comboBoxInput_MouseEnter(sender, e, 4));

            // Output MouseEnter follows the same pattern; only output 1 has a ladder button.
            _comboBoxOut1.MouseEnter += new EventHandler((sender, e) => _comboBoxOutput_MouseEnter(sender, e, 1));
            _comboBoxOut2.MouseEnter += new EventHandler((sender, e) => _comboBoxOutput_MouseEnter(sender, e, 2));

            _button_sell_out_1.MouseEnter += new EventHandler((sender, e) => _comboBoxOutput_MouseEnter(sender, e, 1));
            _button_sell_out_2.MouseEnter += new EventHandler((sender, e) => _comboBoxOutput_MouseEnter(sender, e, 2));

            _button_sell_out_ladder_1.MouseEnter += new EventHandler((sender, e) => _comboBoxOutput_MouseEnter(sender, e, 1));

            // localizzazione
            _checkBoxTimeSec.Text = project.vp.getString("logUC.logic.seconds");
            // TranslateComponents, called next, sets these two captions again with the same keys.
            _checkBoxTimeMin.Text = project.vp.getString("logUC.logic.minutes");

            // Runs after project is set, since every caption comes from project.vp.
            TranslateComponents();

            // attiva il timer
            timer1.Interval = 100;
            // This is a Windows Forms Timer, so its ticks arrive on the UI thread about every 100
            // ms. Starting it last means every field assigned above is in place before the first
            // tick.
            timer1.Start();
        }

        /// <summary>
        /// Reads each caption from project.vp by key and writes it to its control. Because it is
        /// public, it can be called again after construction to refresh the text; it needs project
        /// to be non-null.
        /// </summary>
        public void TranslateComponents()
        {
            _disabled.Text = project.vp.getString("logUC.logic.enabled");
            labelTime.Text = project.vp.getString("logUC.logic.delaytime");
            _checkBoxTimeSec.Text = project.vp.getString("logUC.logic.seconds");
            _checkBoxTimeMin.Text = project.vp.getString("logUC.logic.minutes");
            labelRitardoOn.Text = project.vp.getString("logUC.logic.onuppercase");
            labelRitardoOff.Text = project.vp.getString("logUC.logic.offuppercase");
        }

        /// <summary> 
        /// Returns the numbr of logic.
        /// </summary>
        public string leggiNumeroIstruzione()
        {
            // Returns the label's text as shown on screen, without parsing, so callers get a
            // string that may be empty if the label was never set.
            return _numeroLogica.Text;
        }
    }
}
