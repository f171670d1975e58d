/*
 * Builds a COM-visible WinForms user control, registered by GUID and ProgId, that ties a
 * GetLogicPrjManager project to a tabbed UI with a variable grid, a trace box, toolbars and
 * palettes of picture boxes with localized tooltips. The constructor builds the UI and publishes
 * the instance through the static VarGlo. set_GetLogicPrjManager must be called next, because it
 * stores the project that SetProject and MyInit both dereference. SetProject hands the project and
 * shared controls to helper objects, and MyInit starts the Modbus and deploy tasks and a 10 ms
 * timer. The host can then set embedded mode and the download button, and destroying the handle
 * closes any simulator.
 */
using System;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.Runtime.InteropServices;
using System.Drawing;
using System.Net.NetworkInformation;
using System.Threading;
using System.Resources;
using System.ComponentModel;
using System.Threading.Tasks;

namespace Cfg_x850
{
    /// <summary>
    /// Implemented interface. Mandatory
    /// </summary>
    [Guid("7672BFCF-DE74-4129-B34C-79AD0C122579")]
    [ProgId("GetLogic_160.GetLogicUserControl")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public partial class GetLogicUserControl : UserControl, IGetLogicUserControl, IObjectSafety
    {
        #region Variables
        // Modbus
        public CancellationTokenSource tokenSourceModbus;
        /// <summary>
        /// Public, like tokenSourceModbus, so code outside this class can reach the Modbus
        /// cancellation source and its token.
        /// </summary>
        public CancellationToken tokenModbus;
        /// <summary>
        /// Holds the task that runs deploySequence, started in MyInit with tokenDeployProgram
        /// attached; it is public so other code can check or wait on it.
        /// </summary>
        public Task taskDeployProgram;
        /// <summary>
        /// Source of tokenDeployProgram; MyInit cancels it right after starting the task, so from
        /// then on the token reports cancellation to any code that checks it.
        /// </summary>
        private CancellationTokenSource tokenSourceDeployProgram;
        private CancellationToken tokenDeployProgram;

        /// <summary>
        /// Created and cancelled at once in MyInit, so tokenProva is in the cancelled state from
        /// the start until a new source replaces it.
        /// </summary>
        private CancellationTokenSource tokenSourceProva;
        private CancellationToken tokenProva;
        private Thread splashThread;                               // SplashForm launching thread
        private int typeLoading = 0;
        /// <summary>
        /// Because it is static, one splash reference is shared by every instance of this control
        /// rather than held per instance.
        /// </summary>
        static SplashForm splash = null;                           // static here is important                           
        GetLogicPrjManager project;
        /// <summary>
        /// This helper and the ones below are created with the control but get the project only
        /// when SetProject passes it to each of them.
        /// </summary>
        FormNewVar newVar = new FormNewVar();
        private FormGoTo goToFB = new FormGoTo();
        private Modbus modbus = new Modbus();
        private Operations myOp = new Operations();
        private StampaProgramma sp = new StampaProgramma();
        private Sync sync = new Sync();
        private Int32 numeroAggiornamentiLogiche = 0;

        bool Alt = false;
        bool memScartaTasto = false;

        bool statusEnablingFB = true;                              // Abilita fb abilitati o disabilitati
        bool primoGiroFatto = false;
        int contaRitardo = 0;
        public int posInList = -1;

        /// <summary>
        /// Returned to the hosting container through IObjectSafety, so a COM or script host sees
        /// the control as not marked safe for untrusted callers or data.
        /// </summary>
        ObjectSafetyOptions m_options = (ObjectSafetyOptions)0;

        private IContainer components = null;

        #endregion

        #region Controls
        private TabControl tabControl1;
        private TabPage tabPage2Logical;
        private ContextMenuStrip contextMenuStripSinglePanel;
        private ToolStripMenuItem toolStripMenuItemAdd;
        private ToolStripMenuItem toolStripMenuItemInsert;
        private MenuStrip menuStripGeneral;
        private ToolStripMenuItem toolStripMIGeneralFile;
        private ToolStripMenuItem toolStripMIGeneralModifica;
        private SplitContainer splitContainerGeneral;
        private ToolStrip toolStripTrace;
        private ToolStripButton toolStripButtonMCopy;
        private ToolStripButton toolStripButtonMClear;
        /// <summary>
        /// The trace box is passed to both programma.connect and modbus.connect in SetProject, so
        /// both use the same text box.
        /// </summary>
        private TextBox textBoxTrace;
        private ToolStripMenuItem toolStripMenuItemInsertBefore;
        private ToolStripMenuItem toolStripMenuItemInsertAfter;
        private ToolStripMenuItem toolStripMenuItemMove;
        private ToolStripMenuItem toolStripMenuItemMoveUp;
        private ToolStripMenuItem toolStripMenuItemMoveDown;
        private ToolStripSeparator toolStripSeparatorMove1;
        private ToolStripMenuItem toolStripMenuItemMoveFirst;
        private ToolStripMenuItem toolStripMenuItemMoveLast;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem toolStripMenuItemModify;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem toolStripMenuItemDelete;
        /// <summary>
        /// One grid is connected to three users in SetProject: the VarGlo variable list, newVar and
        /// modbus all work on this same DataGridView.
        /// </summary>
        private DataGridView grigliaElencoVariabiliGlobali;
        private TabPage tabPage3Variable;
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButtonExpand;
        private ToolStripButton toolStripButtonCollapse;
        private ToolStripButton toolStripButtonSave;
        private Panel panelWithToolStripAndList;
        private ToolStripMenuItem toolStripMenuItemModifyLOGIC;
        private ToolStripMenuItem toolStripMenuItemModifyMATEM;
        private ToolStripMenuItem toolStripMenuItemModifyMATSP;
        private ToolStripMenuItem toolStripMenuItemModifyTIMER;
        private ToolStripMenuItem toolStripMenuItemModifyCONTR;
        private ToolStripMenuItem toolStripMenuItemModifyCOMPR;
        private ToolStripMenuItem toolStripMenuItemModifyF0000;
        private FolderBrowserDialog folderBrowserDialog1;
        private ToolStripMenuItem toolStripMIGeneralFileApri;
        private SaveFileDialog saveFileDialogGeneral;
        private OpenFileDialog openFileDialogGeneral;
        private ToolStripMenuItem addVariableToolStripMenuItem;
        private ToolStripButton toolStripButtonDownload;
        private ToolStripMenuItem toolStripMIHelp;
        private ToolStripMenuItem pathToolStripMenuItem;
        private ToolStripMenuItem aboutToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItemDuplicate;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem toolStripMIGeneralFileSave;
        private ContextMenuStrip contextMenuStripGriglia;
        private ToolStripMenuItem toolSMI_AddVariable;
        private ToolStripMenuItem toolSMI_RenameVariable;
        private ToolStripMenuItem toolStripMenuItemModifyLOGIC_3;
        private ToolStripMenuItem toolStripMenuItemModifyLOGIC_4;
        private ToolStripMenuItem toolStripMenuItemModifyLOGIC_SR;
        private ToolStripMenuItem toolStripMenuItemModifyLOGIC_RS;
        private ToolStripMenuItem toolStripMenuItemModifyLOGIC_R_TRIG;
        private ToolStripMenuItem toolStripMenuItemModifyLOGIC_F_TRIG;
        private ToolStripMenuItem toolStripMenuItemModifyLOGIC_1;
        private ToolStripMenuItem toolStripMenuItemModifyLOGIC_2;
        private ToolStripMenuItem toolStripMenuItemModifyMATEM_ADD;
        private ToolStripMenuItem toolStripMenuItemModifyMATEM_SUB;
        private ToolStripMenuItem toolStripMenuItemModifyMATEM_MUL;
        private ToolStripMenuItem toolStripMenuItemModifyMATEM_DIV;
        private ToolStripMenuItem toolStripMenuItemModifyMATEM_AVG;
        private ToolStripMenuItem toolStripMenuItemModifyMATEM_MIN;
        private ToolStripMenuItem toolStripMenuItemModifyMATEM_MAX;
        private ToolStripMenuItem toolStripMenuItemModifyMATEM_SQR;
        private ToolStripMenuItem toolStripMenuItemModifyMATEM_LOG10;
        private ToolStripMenuItem toolStripMenuItemModifyMATEM_LOGN;
        private ToolStripMenuItem toolStripMenuItemModifyMATEM_EXP_E_X;
        private ToolStripMenuItem toolStripMenuItemModifyMATEM_EXP_X_Y;
        private ToolStripMenuItem toolStripMenuItemModifyMATSP_MIN_LATCH;
        private ToolStripMenuItem toolStripMenuItemModifyMATSP_MAX_LATCH;
        private ToolStripMenuItem toolStripMenuItemModifyMATSP_SH;
        private ToolStripMenuItem toolStripMenuItemModifyMATSP_SEL;
        private ToolStripMenuItem toolStripMenuItemModifyMATSP_RANGE_LIMIT;
        private ToolStripMenuItem toolStripMenuItemModifyTIMER_TON;
        private ToolStripMenuItem toolStripMenuItemModifyTIMER_TOFF;
        private ToolStripMenuItem toolStripMenuItemModifyTIMER_BLINK;
        private ToolStripMenuItem toolStripMenuItemModifyCONTR_CTU;
        private ToolStripMenuItem toolStripMenuItemModifyCONTR_CTD;
        private ToolStripMenuItem toolStripMenuItemModifyCOMPR_GT;
        private ToolStripMenuItem toolStripMenuItemModifyCOMPR_LT;
        private ToolStripMenuItem toolStripMenuItemModifyCOMPR_GE;
        private ToolStripMenuItem toolStripMenuItemModifyCOMPR_LE;
        private ToolStripMenuItem toolStripMenuItemModifyCOMPR_EQ;
        private ToolStripMenuItem toolStripMenuItemModifyCOMPR_NE;
        private ToolStripMenuItem toolStripMenuItemModifyF0000_F0;
        private Panel panelCoverGeneralPanel;
        private BackgroundWorker backgroundWorkerExpand;
        private BackgroundWorker backgroundWorkerCollapse;
        private ToolStripButton toolStripButtonConnection;
        /// <summary>
        /// Public, and also passed to modbus in SetProject together with toolStrip1 and the trace
        /// box.
        /// </summary>
        public StatusStrip statusStrip1;
        private ToolStripStatusLabel toolStripStatusLabelIconConnection;
        private ToolStripButton toolStripButtonOnLine;
        private ToolStripMenuItem toolStripMIGeneralFileRR;
        private ToolStripStatusLabel toolStripStatusLabelDescrConnection;
        private ToolStripMenuItem toolSMI_GoTo;
        private ToolStripButton toolStripButtonPrintText;
        private ToolStripMenuItem optionsToolStripMenuItem;
        private Panel panel2;
        private Panel logiche2;
        private VScrollBar vScrollBarLogiche;
        /// <summary>
        /// Written out in full because System.Threading is also imported and has its own Timer
        /// type, so a bare Timer would be ambiguous; MyInit starts it at 10 ms.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        private Panel panelComadi;
        private Button close;
        private ToolStripButton toolStripButtonLeft;
        private Panel panel1;
        private SplitContainer splitContainer1;
        /// <summary>
        /// SetProject gives project.logiche a direct reference to this combo box.
        /// </summary>
        private ComboBox comboBoxFiltroLabel;
        private Button clearFilter;
        private ToolStripButton toolStripButtonMClose;
        private ToolStripButton toolStripButtonMessage;
        private Button ladderButtonOnOff;
        private Button shortDescription;
        private Button buttonInsertLogic;
        private Panel newLogic;
        private Button closeNewLogic;
        private PictureBox pictureBoxNew4OR;
        private PictureBox pictureBoxNewLOGIC1;
        private PictureBox pictureBoxNewLOGIC2;
        private PictureBox pictureBoxNew4AND;
        private Button newLogicGeneric;
        private PictureBox pictureBoxNewRS;
        private PictureBox pictureBoxNewSR;
        private PictureBox pictureBoxNew4ANDbis;
        private PictureBox pictureBoxNew4ORbis;
        private PictureBox pictureBoxFtrig;
        private PictureBox pictureBoxRtrig;
        private Panel panelLogic;
        private Panel panelMath;
        private PictureBox pictureBoxNewMin;
        private PictureBox pictureBoxNewSqr;
        private PictureBox pictureBoxNewAvg;
        private PictureBox pictureBoxNewMax;
        private PictureBox pictureBoxNewMul;
        private PictureBox pictureBoxNewAdd;
        private PictureBox pictureBoxNewDiv;
        private PictureBox pictureBoxNewSub;
        private Button newMathGeneric;
        private PictureBox pictureBoxNewLogn;
        private PictureBox pictureBoxNewExp_X_Y;
        private PictureBox pictureBoxNewLog10;
        private PictureBox pictureBoxNewExp_E_X;
        private Button newOther;
        private Button newComparation;
        private Button newTimerCounter;
        private Panel panelTimerCounter;
        private PictureBox pictureBoxNewCounterDown;
        private PictureBox pictureBoxNewCounterUp;
        private PictureBox pictureBoxNewTimerBlink;
        private PictureBox pictureBoxNewTimerOn;
        private PictureBox pictureBoxNewTimerOff;
        private PictureBox pictureBoxNewAvgT;
        private PictureBox pictureBoxNewSel;
        private PictureBox pictureBoxNewSH;
        private PictureBox pictureBoxNewMaxLatch;
        private PictureBox pictureBoxNewMinLatch;
        private Panel panelComparation;
        private PictureBox pictureBoxNewCmpNeq;
        private PictureBox pictureBoxNewCmpMinUg;
        private PictureBox pictureBoxNewCmpUg;
        private PictureBox pictureBoxNewCmpMaggUg;
        private PictureBox pictureBoxNewCmpMagg;
        private PictureBox pictureBoxNewCmpMin;
        private Panel panelOther;
        private PictureBox pictureBoxNewF0;
        private Button buttonNewLogic;
        private Label insertAfter;
        private Button buttonDirectOnLine;
        private Button buttonChiudiFinestraComandi;
        private ToolStripStatusLabel programModifiedToolStripStatusLabel;
        private ColorDialog colorDialog1;
        private PictureBox pictureBoxNewRangeLimit;
        private ToolStripButton toolStripButtonAbout;
        private ToolStripButton toolStripButtonOptions;
        private Button openSimulatorForm;
        private SplitContainer splitContainer2;
        private Button button1;
        private ToolStripMenuItem toolStripMenuItemModifyMATSP_AVERAGE;
        private ToolTip toolTip1;
        private ToolStripButton toolStripButtonUndo;
        private ToolStripButton toolStripButtonRedo;
        private Label posizioneRedo;
        private Label posizioneUndo;
        private Label chiHaFocus;
        private DataGridViewTextBoxColumn Col_Name;
        private DataGridViewTextBoxColumn Col_Value;
        private DataGridViewTextBoxColumn Col_Comma;
        private DataGridViewTextBoxColumn Col_Address;
        private DataGridViewTextBoxColumn Col_Absolute;
        private DataGridViewTextBoxColumn Col_Written;
        private DataGridViewTextBoxColumn Col_Used;
        private DataGridViewTextBoxColumn Col_Type;
        private DataGridViewTextBoxColumn Col_TypeInt;
        private DataGridViewTextBoxColumn Col_Description;
        private DataGridViewTextBoxColumn Col_ReadOnly;
        private DataGridViewTextBoxColumn Col_Unit;
        #endregion

        #region Distruttore
        /// <summary>
        /// Chiusura simulatore alla distruzione della finestra del controllo (non quando viene solo ricreata).
        /// </summary>
        protected override void OnHandleDestroyed(EventArgs e)
        {
            // Runs on the UI thread. It closes the simulator only when a project and a
            // simulator are both present.
            if (!RecreatingHandle && project != null && project.simulatore != null)
            {
                // Closing only when RecreatingHandle is false keeps the simulator open while
                // WinForms rebuilds the window handle after a style or property change.
                project.simulatore.Close();
            }
            // The base call comes after the simulator is closed, so HandleDestroyed subscribers
            // run with the simulator already shut.
            base.OnHandleDestroyed(e);
        }
        #endregion

        #region Constructors

        public GetLogicUserControl()
        {
            // Set before InitializeComponent, so the flag is already true while the controls are
            // being built.
            VarGlo.focusEntrataLogiche = true;
            // Must come before every following line, which use control fields such as toolTip1,
            // tabControl1 and the buttons; those fields have no initializer and stay null until
            // they are assigned.
            InitializeComponent();
            inizializzaToolTip();
            initActionNewLogic();
            tabControl1.MouseWheel += new MouseEventHandler(tabControl1_MouseWheel);
            // These two buttons get the neutral system color until MyInit repaints them, along
            // with the other command buttons, in one fixed HTML color.
            ladderButtonOnOff.BackColor = SystemColors.Control;
            shortDescription.BackColor = SystemColors.Control;
            // Publishes this instance through the static VarGlo.getlogicUserControl. MyInit sets
            // it again, so with several instances the field holds the one most recently
            // constructed or initialised.
            VarGlo.getlogicUserControl = this;
            // The message panel's visibility follows the stored option
            // VarGlo.vp.finestraMessaggiNascosta; set_EmbeddedMode applies it again when not
            // embedded.
            controllaVisibilityPannelloMessaggi(VarGlo.vp.finestraMessaggiNascosta);
            // The undo/redo history lives in static VarGlo, so constructing a new control clears
            // any history left by an earlier instance.
            VarGlo.undoRedoLogiche.resetStorico();
        }

        private void inizializzaToolTip()
        {
            // Each picture box in the new-block palettes gets a localized tooltip, looked up by
            // key through VarGlo.vp.getString.
            toolTip1.SetToolTip(pictureBoxNew4AND, VarGlo.vp.getString("logUC.logic.and"));
            // AND and OR each have two picture boxes, and both boxes of a pair share one text key.
            toolTip1.SetToolTip(pictureBoxNew4ANDbis, VarGlo.vp.getString("logUC.logic.and"));
            toolTip1.SetToolTip(pictureBoxNew4OR, VarGlo.vp.getString("logUC.logic.or"));
            toolTip1.SetToolTip(pictureBoxNew4ORbis, VarGlo.vp.getString("logUC.logic.or"));
            toolTip1.SetToolTip(pictureBoxNewLOGIC1, VarGlo.vp.getString("logUC.logic.logic1"));
            toolTip1.SetToolTip(pictureBoxNewLOGIC2, VarGlo.vp.getString("logUC.logic.logic2"));
            toolTip1.SetToolTip(pictureBoxRtrig, VarGlo.vp.getString("logUC.logic.rtrig"));
            toolTip1.SetToolTip(pictureBoxFtrig, VarGlo.vp.getString("logUC.logic.ftrig"));
            toolTip1.SetToolTip(pictureBoxNewSR, VarGlo.vp.getString("logUC.logic.sr"));
            toolTip1.SetToolTip(pictureBoxNewRS, VarGlo.vp.getString("logUC.logic.rs"));
            toolTip1.SetToolTip(pictureBoxNewAdd, VarGlo.vp.getString("logUC.logic.addition"));
            toolTip1.SetToolTip(pictureBoxNewSub, VarGlo.vp.getString("logUC.logic.subtraction"));
            toolTip1.SetToolTip(pictureBoxNewMul, VarGlo.vp.getString("logUC.logic.multiplication"));
            toolTip1.SetToolTip(pictureBoxNewDiv, VarGlo.vp.getString("logUC.logic.division"));
            toolTip1.SetToolTip(pictureBoxNewAvg, VarGlo.vp.getString("logUC.logic.average"));
            // pictureBoxNewAvgT gets a tooltip here and again further down with a different key;
            // SetToolTip replaces the earlier text, so the later key is the one shown.
            toolTip1.SetToolTip(pictureBoxNewAvgT, VarGlo.vp.getString("logUC.logic.average"));
            toolTip1.SetToolTip(pictureBoxNewMin, VarGlo.vp.getString("logUC.logic.minimum"));
            toolTip1.SetToolTip(pictureBoxNewMax, VarGlo.vp.getString("logUC.logic.maximum"));
            toolTip1.SetToolTip(pictureBoxNewSqr, VarGlo.vp.getString("logUC.logic.squareroot"));
            toolTip1.SetToolTip(pictureBoxNewLog10, VarGlo.vp.getString("logUC.logic.log10"));
            toolTip1.SetToolTip(pictureBoxNewLogn, VarGlo.vp.getString("logUC.logic.loge"));
            toolTip1.SetToolTip(pictureBoxNewExp_E_X, VarGlo.vp.getString("logUC.logic.exponential"));
            toolTip1.SetToolTip(pictureBoxNewExp_X_Y, VarGlo.vp.getString("logUC.logic.power"));

            toolTip1.SetToolTip(pictureBoxNewMinLatch, VarGlo.vp.getString("logUC.logic.minlatch"));
            toolTip1.SetToolTip(pictureBoxNewMaxLatch, VarGlo.vp.getString("logUC.logic.maxlatch"));
            toolTip1.SetToolTip(pictureBoxNewSH, VarGlo.vp.getString("logUC.logic.sh"));
            toolTip1.SetToolTip(pictureBoxNewSel, VarGlo.vp.getString("logUC.logic.select"));
            // Replaces the "average" text given to this same control above.
            toolTip1.SetToolTip(pictureBoxNewAvgT, VarGlo.vp.getString("logUC.logic.timeaverage"));
            toolTip1.SetToolTip(pictureBoxNewRangeLimit, VarGlo.vp.getString("logUC.logic.rangelimit"));

            toolTip1.SetToolTip(pictureBoxNewTimerOn, VarGlo.vp.getString("logUC.logic.timeron"));
            toolTip1.SetToolTip(pictureBoxNewTimerOff, VarGlo.vp.getString("logUC.logic.timeroff"));
            toolTip1.SetToolTip(pictureBoxNewTimerBlink, VarGlo.vp.getString("logUC.logic.blink"));
            toolTip1.SetToolTip(pictureBoxNewCounterUp, VarGlo.vp.getString("logUC.logic.counterup"));
            toolTip1.SetToolTip(pictureBoxNewCounterDown, VarGlo.vp.getString("logUC.logic.counterdown"));

            toolTip1.SetToolTip(pictureBoxNewCmpMagg, VarGlo.vp.getString("logUC.logic.greaterthan"));
            toolTip1.SetToolTip(pictureBoxNewCmpMin, VarGlo.vp.getString("logUC.logic.lessthan"));
            toolTip1.SetToolTip(pictureBoxNewCmpMaggUg, VarGlo.vp.getString("logUC.logic.greaterorequalthan"));
            toolTip1.SetToolTip(pictureBoxNewCmpMinUg, VarGlo.vp.getString("logUC.logic.lesserorequalthan"));
            toolTip1.SetToolTip(pictureBoxNewCmpUg, VarGlo.vp.getString("logUC.logic.equal"));
            toolTip1.SetToolTip(pictureBoxNewCmpNeq, VarGlo.vp.getString("logUC.logic.notequal"));
            toolTip1.SetToolTip(pictureBoxNewF0, VarGlo.vp.getString("logUC.logic.F0"));

            // The undo and redo buttons get localized Text rather than a tooltip, from the same
            // lookup.
            toolStripButtonUndo.Text = VarGlo.vp.getString("logUC.menu.toolstreep.undo");
            toolStripButtonRedo.Text = VarGlo.vp.getString("logUC.menu.toolstreep.redo");


        }
        #endregion

        #region Public methods
        public void set_GetLogicPrjManager(GetLogicPrjManager prj)
        {
            // The field must be set before the two calls below, since both dereference project.
            // set_EmbeddedMode also needs this method to have run first; otherwise project is null
            // and it throws NullReferenceException.
            project = prj;
            SetProject();
            // Runs after SetProject, so every helper already has the project before the Modbus
            // task, the deploy task and the timer start.
            MyInit();
            // Standalone mode hides the general menu and the online button. The download button
            // stays visible, because MyInit hides it only outside standalone mode.
            if (project.vp.StandaloneMode())
            {
                menuStripGeneral.Visible = false;
                toolStripButtonOnLine.Visible = false;
            }
        }

        public void set_EmbeddedMode(bool emb)
        {
            // Logs the call, with the flag value, to Log.txt in the temporary user folder before
            // anything else changes.
            project.WriteString(project.vp.temporaryUserPathAndFolderName() + "\\" + "Log.txt", "set_EmbeddedMode(" + emb + ")", false);

            // Embedded is stored as the inverse of standalone: emb true calls
            // StandaloneMode(false), and EmbeddedMode() on the next line chooses the branch.
            project.vp.StandaloneMode(!emb);
            if (project.vp.EmbeddedMode())
            {
                // Embedded mode hides one more control than standalone does: the save button goes
                // too, besides the menu and the online button.
                menuStripGeneral.Visible = false;
                toolStripButtonSave.Visible = false;
                toolStripButtonOnLine.Visible = false;
                // With isOnlyVariables the whole logic tab is removed and only the other pages
                // remain; RefreshProgram still runs afterwards.
                if (project.vp.isOnlyVariables)
                {
                    tabControl1.TabPages.Remove(tabPage2Logical);
                }
                RefreshProgram();
            }
            else
            {
                // Outside embedded mode, the only step is to reapply the message-panel visibility
                // from the stored option.
                controllaVisibilityPannelloMessaggi(VarGlo.vp.finestraMessaggiNascosta);

            }
        }

        public void set_CreatedNew(Boolean created)
        {
            // The flag is inverted: created true (a newly created project) disables download, and
            // false enables it.
            toolStripButtonDownload.Enabled = !created;
        }
        #endregion

        #region Methods

        public void SetProject()
        {
            // Outside standalone mode the title is set to an empty string.
            if(!project.vp.StandaloneMode()) setTitle("");

            // Each helper object built with the control is given the same project here, before any
            // task or timer is started by MyInit.
            myOp.connectPrj(project);
            goToFB.connectPrj(project);
            sp.connectPrj(project);
            sync.connectPrj(project);
            
            project.logiche.comboBoxFiltroLabel = comboBoxFiltroLabel;
            // The VarGlo variable list is connected to the shared grid; newVar and modbus below
            // are connected to the same grid.
            VarGlo.variabili().connect(grigliaElencoVariabiliGlobali, project);

            project.logiche.programma.connect(textBoxTrace, project);
            newVar.connect(grigliaElencoVariabiliGlobali, project);
            // Besides the shared grid, Modbus receives the status strip, the toolbar and the trace
            // box.
            modbus.connect(grigliaElencoVariabiliGlobali, statusStrip1, toolStrip1, textBoxTrace, project);

            // These four lines reset state for a freshly set project: the grid-update flag is
            // lowered, _numeroPannelliLogicaCreati goes back to 0, aggiornaLogiche is raised and
            // VarGlo.DatiLogiModificati is set to false.
            project.logiche.grigliaVariabiliInAggiornamento = false;
            project.logiche._numeroPannelliLogicaCreati = 0;
            project.logiche.aggiornaLogiche = true;
            VarGlo.DatiLogiModificati = false;
        }
        private void MyInit()
        {
            // UserControlOnVideo is set to 1 before the Modbus task, the deploy task or the timer
            // starts.
            project.vp.UserControlOnVideo = 1;
            creaTaskModbus();                               // Create and start the Modbus thread 
            tokenSourceDeployProgram = new CancellationTokenSource();	//Inizializzo il token
            tokenDeployProgram = tokenSourceDeployProgram.Token;	    // Get a cancellation token
            // StartNew queues deploySequence on the thread pool with tokenDeployProgram attached.
            taskDeployProgram = Task.Factory.StartNew(deploySequence, tokenDeployProgram);	//Start
            // The source is cancelled straight after the task is queued. If the task has not begun
            // by then, the attached token makes it end as Canceled without running deploySequence;
            // if it has begun, deploySequence finds the token cancelled whenever it checks.
            tokenSourceDeployProgram.Cancel();
            tokenSourceProva = new CancellationTokenSource();	//Inizializzo il token
            tokenProva = tokenSourceProva.Token;	    // Get a cancellation token
            // Cancelled at once as well, so tokenProva starts out in the cancelled state.
            tokenSourceProva.Cancel();
            // Second assignment of the static instance reference, after the one in the
            // constructor.
            VarGlo.getlogicUserControl = this;
            if (!project.vp.StandaloneMode())
            {
                // Outside standalone mode the download button is hidden outright, whereas
                // set_CreatedNew only enables or disables it.
                toolStripButtonDownload.Visible = false;
            }

            // The command panel and its buttons all get one fixed HTML color, replacing the
            // SystemColors.Control that the constructor gave two of them.
            panelComadi.BackColor = ColorTranslator.FromHtml("#D6E2F2");
            ladderButtonOnOff.BackColor = ColorTranslator.FromHtml("#D6E2F2");
            shortDescription.BackColor = ColorTranslator.FromHtml("#D6E2F2");
            buttonDirectOnLine.BackColor = ColorTranslator.FromHtml("#D6E2F2");
            buttonInsertLogic.BackColor = ColorTranslator.FromHtml("#D6E2F2");
            buttonNewLogic.BackColor = ColorTranslator.FromHtml("#D6E2F2");
            openSimulatorForm.BackColor = ColorTranslator.FromHtml("#D6E2F2");
            // Translation runs after the colors are set and before the timer starts.
            TranslateComponents();
            // A WinForms timer raises Tick on the UI thread, between other window messages; a 10
            // ms interval asks for up to about 100 ticks a second.
            timer1.Interval = 10;
            timer1.Start();
        }
        #endregion
    }



}
