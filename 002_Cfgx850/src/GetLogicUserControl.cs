/*
 * Hosts the variable grid, the alarm grid and the logic editor as a COM-visible Windows Forms user
 * control. The constructor builds both grids, fills the alarm grid from the global alarm list,
 * ticks all filter check boxes, sets the tooltips, registers the instance in VarGlo and resets the
 * undo/redo history. The host must then call set_GetLogicPrjManager, which stores the project and
 * runs SetProject and then MyInit, before set_EmbeddedMode, because set_EmbeddedMode reads project
 * without a null check. SetProject hands the same project object to each helper and binds the
 * shared dataSetVars to both the variable list and the new-variable form, so they all work on one
 * table. When the handle is finally destroyed, an open simulator on the project is closed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace Cfg_x850
{
    [ComVisible(true), ClassInterface(ClassInterfaceType.None), ProgId("GetLogic_190.GetLogicUserControl"), Guid("FCE34FA2-CA93-4F26-88EB-4CD4EC4829FA")]
    public partial class GetLogicUserControl : UserControl, IGetLogicUserControl, IObjectSafety
    {
        //
        // cancellazione modbus
        //
        public CancellationTokenSource tokenSourceModbus;
        /// <summary>
        /// Public token paired with tokenSourceModbus above; CancellationToken is a struct, so this
        /// field holds its own copy, and that copy still reports cancellation of the source it was
        /// taken from.
        /// </summary>
        public CancellationToken tokenModbus;
        //
        // salvataggio su AC500
        //
        public Task taskDeployProgram;
        /// <summary>
        /// Private source and token for the deploy task; only this class can cancel it.
        /// </summary>
        private CancellationTokenSource tokenSourceDeployProgram;
        private CancellationToken tokenDeployProgram;
        //
        //Prova task
        //
        private CancellationTokenSource tokenSourceProva;
        /// <summary>
        /// Token paired with tokenSourceProva, kept apart from the Modbus and deploy tokens so that
        /// cancelling one leaves the others running.
        /// </summary>
        private CancellationToken tokenProva;

        /// <summary>
        /// Starts as null; nothing is started until a thread is assigned here.
        /// </summary>
        private Thread splashThread = null;
        /// <summary>
        /// Static, so a single splash form reference is shared by every instance of this control in
        /// the process.
        /// </summary>
        private static SplashForm splash = null;
        /// <summary>
        /// Null from construction until set_GetLogicPrjManager runs; OnHandleDestroyed checks for
        /// null, but set_EmbeddedMode and SetProject do not.
        /// </summary>
        private GetLogicPrjManager project;

        private TabControl tabControl1;
        private TabPage tabPage1Logical;
        private ContextMenuStrip contextMenuStripSinglePanel;
        private ToolStripMenuItem toolStripMenuItemAdd;
        private ToolStripMenuItem toolStripMenuItemInsert;
        private SplitContainer splitContainerGeneral;
        private ToolStrip toolStripTrace;
        private ToolStripButton toolStripButtonMCopy;
        private ToolStripButton toolStripButtonMClear;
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
        private TabPage tabPage2Variable;
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButtonExpand;
        private ToolStripButton toolStripButtonCollapse;
        private Panel panelWithToolStripAndList;
        private ToolStripMenuItem toolStripMenuItemModifyLOGIC;
        private ToolStripMenuItem toolStripMenuItemModifyMATEM;
        private ToolStripMenuItem toolStripMenuItemModifyMATSP;
        private ToolStripMenuItem toolStripMenuItemModifyTIMER;
        private ToolStripMenuItem toolStripMenuItemModifyCONTR;
        private ToolStripMenuItem toolStripMenuItemModifyCOMPR;
        private ToolStripMenuItem toolStripMenuItemModifyF0000;
        private FolderBrowserDialog folderBrowserDialog1;
        private SaveFileDialog saveFileDialogGeneral;
        private OpenFileDialog openFileDialogGeneral;
        private ToolStripMenuItem toolStripMenuItemDuplicate;
        private ToolStripSeparator toolStripSeparator3;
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
        public StatusStrip statusStrip1;
        private ToolStripStatusLabel toolStripStatusLabelIconConnection;
        private ToolStripStatusLabel toolStripStatusLabelDescrConnection;
        private ToolStripMenuItem toolSMI_GoTo;
        private ToolStripButton toolStripButtonPrintText;
        private Panel panel2;
        private Panel logiche2;
        private VScrollBar vScrollBarLogiche;
        private System.Windows.Forms.Timer timer1;
        private Panel panelComadi;
        private Button close;
        private ToolStripButton toolStripButtonLeft;
        private Panel panel1;
        private SplitContainer splitContainer1;
        private ComboBox comboBoxFiltroLabel;
        private Button clearFilter;
        private ToolStripButton toolStripButtonMClose;
        private ToolStripButton toolStripButtonMessage;
        private Button ladderButtonOnOff;
        private Button shortDescription;
        private Button buttonInsertLogic;
        private Panel newLogic;
        private Button closeNewLogic;
        private PictureBox pictureBoxNewLOGIC1;
        private PictureBox pictureBoxNewLOGIC2;
        private Button buttonGroupLogic;
        private PictureBox pictureBoxNewRS;
        private PictureBox pictureBoxNewSR;
        private PictureBox pictureBoxNew4AND;
        private PictureBox pictureBoxNew4OR;
        private PictureBox pictureBoxFtrig;
        private PictureBox pictureBoxRtrig;
        private PictureBox pictureBoxNewMin;
        private PictureBox pictureBoxNewSqr;
        private PictureBox pictureBoxNewAvg;
        private PictureBox pictureBoxNewMax;
        private PictureBox pictureBoxNewMul;
        private PictureBox pictureBoxNewAdd;
        private PictureBox pictureBoxNewDiv;
        private PictureBox pictureBoxNewSub;
        private Button buttonGroupMath;
        private PictureBox pictureBoxNewLogn;
        private PictureBox pictureBoxNewExp_X_Y;
        private PictureBox pictureBoxNewLog10;
        private PictureBox pictureBoxNewExp_E_X;
        private Button buttonGroupOther;
        private Button buttonGroupComparation;
        private Button buttonGroupTimer;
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
        private PictureBox pictureBoxNewCmpNeq;
        private PictureBox pictureBoxNewCmpMinUg;
        private PictureBox pictureBoxNewCmpUg;
        private PictureBox pictureBoxNewCmpMaggUg;
        private PictureBox pictureBoxNewCmpMagg;
        private PictureBox pictureBoxNewCmpMin;
        private PictureBox pictureBoxNewF0;
        private Button buttonNewLogic;
        private Label insertAfter;
        private Button buttonDirectOnLine;
        private Button buttonChiudiFinestraComandi;
        private ToolStripStatusLabel programModifiedToolStripStatusLabel;
        private ColorDialog colorDialog1;
        private PictureBox pictureBoxNewRangeLimit;
        private ToolStripButton toolStripButtonAbout;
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
        /// <summary>
        /// Bound to table 0 of dataSetVars; inizializzaGriglia sets its data source to that table's
        /// DefaultView.
        /// </summary>
        private DataGridView adGridVars;
        /// <summary>
        /// Shared data set: SetProject passes this same object to the global variable list and to
        /// the new-variable form, so rows added by one appear in the grid.
        /// </summary>
        private DataSet dataSetVars;
        private BindingSource bindingSourceVars;
        private DataTable dataTable1;
        private DataColumn col00Name;
        private DataColumn col01Value;
        private DataColumn col02Address;
        private DataColumn col03AddressAbsolute;
        private DataColumn col04Comma;
        private DataColumn col05Unit;
        private DataColumn col06Type;
        private DataColumn col07TypeInt;
        private DataColumn col08Written;
        private DataColumn col09Used;
        private DataColumn col10Description;
        private DataColumn col11ReadOnly;
        private Panel panelFilter;
        private CheckBox cB_Marker;
        private CheckBox cB_RetMarker;
        private CheckBox cB_Register;
        private CheckBox cB_RetRegister;
        private CheckBox cB_Real;
        private CheckBox cB_RetReal;
        private CheckBox cB_String;
        private CheckBox cB_Alarm;
        private CheckBox cB_All;
        private Panel panel3;
        private CheckBox cB_AnOut;
        private CheckBox cB_AnInp;
        private CheckBox cB_DigOut;
        private CheckBox cB_DigInp;
        private Button buttonSearch;
        private TextBox tB_Search;
        private TabPage tabPage3Alarm;
        /// <summary>
        /// Filled by inizializzaGriglia with a fixed 251 rows, one for each alarm slot.
        /// </summary>
        private DataGridView dataGridAlarms;
        private ContextMenuStrip contextMenuStripGridAlarm;
        private ToolStripMenuItem toolSMI_Delete;
        private ToolStripMenuItem toolSMI_Add;
        private ToolStripMenuItem toolSMI_Modify;
        private TablessControl tablessControlLogics;
        private TabPage tabPage_0_Hide;
        private TabPage tabPage_1_Logic;
        private TabPage tabPage_2_Math;
        private TabPage tabPage_3_MathS;
        private TabPage tabPage_5_Counter;
        private TabPage tabPage_6_Compare;
        private TabPage tabPage_7_Special;
        private Button buttonGroupCounter;
        private Button buttonGroupMathS;
        private TabPage tabPage_4_Timer;
        private PictureBox pictureBoxNewC_POT;
        private PictureBox pictureBoxNewC_DEW;
        private ToolStripMenuItem toolStripMenuItemModifyCARBON;
        private ToolStripMenuItem toolStripMenuItemModifyCARBON_C_POT;
        private ToolStripMenuItem toolStripMenuItemModifyCARBON_C_DEW;
        private PictureBox pictureBoxNewC_PURGE;
        private ToolStripMenuItem toolStripMenuItemModifyCARBON_C_PURGE;
        private DataGridViewTextBoxColumn ColumnID;
        private DataGridViewCheckBoxColumn ColumnInserted;
        private DataGridViewTextBoxColumn ColumnName;
        private DataGridViewTextBoxColumn ColumnDescription;
        private DataGridViewCheckBoxColumn ColumnAck;
        private DataGridViewTextBoxColumn ColumnLevel;
        private CheckBox cB_RetFuncRegister;
        private CheckBox cB_Func;

        /// <summary>
        /// Closes the simulator only when the handle goes away for good, not when WinForms
        /// recreates the handle after a style change.
        /// </summary>
        protected override void OnHandleDestroyed(EventArgs e)
        {
            // RecreatingHandle is true during a handle rebuild; checking it keeps the simulator
            // open across that rebuild. The null checks cover destruction before a project has
            // been attached.
            if (!RecreatingHandle && project != null && project.simulatore != null)
            {
                project.simulatore.Close();
            }
            // The base call comes last, so the HandleDestroyed event fires after the simulator has
            // been closed.
            base.OnHandleDestroyed(e);
        }

        /// <summary>
        /// Entry point for the host to attach a project; it must be called before set_EmbeddedMode.
        /// </summary>
        public void set_GetLogicPrjManager(GetLogicPrjManager prj)
        {
            // Stored first because SetProject and MyInit both read this field.
            project = prj;
            // SetProject runs before MyInit, so the helpers and the data set are already connected
            // to the project when MyInit runs.
            SetProject();
            MyInit();
        }

        /// <summary>
        /// Switches between embedded and standalone mode; in embedded mode the screen is rebuilt,
        /// in standalone mode only the message panel is updated.
        /// </summary>
        public void set_EmbeddedMode(bool emb)
        {
            // Writes a line with the argument value to Log.txt in the temporary user folder.
            project.WriteString(project.vp.temporaryUserPathAndFolderName + "\\Log.txt", "set_EmbeddedMode(" + emb + ")", false);

            // Standalone is set to the opposite of emb; the next line reads the mode back through
            // EmbeddedMode() rather than testing emb directly.
            project.vp.StandaloneMode(!emb);
            if (project.vp.EmbeddedMode())
            {
                // In variables-only projects the logic tab is taken out of tabControl1, so only
                // the variable and alarm pages remain.
                if (project.vp.isOnlyVariables)
                {
                    tabControl1.TabPages.Remove(this.tabPage1Logical);
                }
                // Runs only in embedded mode, after any tab removal, so the refresh works on the
                // final tab set.
                RefreshProgram();
            }
            else
            {
                // In standalone mode, the message panel visibility follows the stored
                // hidden-window flag.
                controllaVisibilityPannelloMessaggi(VarGlo.vp.finestraMessaggiNascosta);
            }
            // Runs in both branches, so the variable filter is reset whatever the mode.
            this.reset_VarFilter_ForInit();
        }

        public void set_CreatedNew(bool created)
        {
        }

        /// <summary>
        /// The helper forms and objects below are created by field initializers, which run before
        /// the constructor body; SetProject later connects each one to the project.
        /// </summary>
        private FormNewVar newVar = new FormNewVar();
        private FormNewAlarm newAlarm = new FormNewAlarm();
        private FormGoTo goToFB = new FormGoTo();
        private Modbus modbus = new Modbus();
        private Operations myOp = new Operations();
        private StampaProgramma sp = new StampaProgramma();
        private Sync sync = new Sync();
        /// <summary>
        /// Flags and counters shared across event handlers of this class; each starts in its
        /// cleared state (false or 0).
        /// </summary>
        private bool move_byScrollBar = false;
 
        private bool redraw_Logics_fromTop = false;
        private bool redraw_Logics_fromBottom = false;
        private bool moveToFirst_Logic_Ind = false;
        private bool moveToLast_Logic_Ind = false;
        private bool newLast_Logic_Ind = false;
        private bool newLast_Logic_Trigger = false;
        private bool addedLast_Logic_Trigger = false;
        private bool addedLast_Logic_Ind = false;
        private int prg_NumIdx = 0;
        private int typeLoading = 0;
        private bool Alt = false;
        private bool memScartaTasto = false;
        private bool statusEnablingFB = true;
        private bool primoGiroFatto = false;
        private int contaRitardo = 0;
        /// <summary>
        /// SortedList keeps its entries ordered by the string key; adding a key that is already
        /// present throws.
        /// </summary>
        private SortedList<string, string> orderColumnSorted = new System.Collections.Generic.SortedList<string, string>();
        /// <summary>
        /// Sixteen type names in a fixed order; any lookup by position must stay within 0 to 15.
        /// </summary>
        private string[] type = new string[] { "Marker", "Register", "String", "Ret_Marker", "Ret_Register", "Alarm", "Real", "Ret_Real", "Digital_IN", "Digital_OUT", "Analog_IN", "Analog_OUT", "Func", "Ret_Func_Register", "Func_2", "Ret_Func_Register_2" };

        /// <summary>
        /// Starts as a new Alarm object rather than null, so reading it before any alarm is
        /// selected does not dereference null.
        /// </summary>
        private Alarm selectedAlarm = new Alarm();

        /// <summary>
        /// Starts at -1, which is outside every zero-based list index.
        /// </summary>
        public int posInList = -1;

        /// <summary>
        /// IObjectSafety options for the COM host; starts at zero.
        /// </summary>
        private ObjectSafetyOptions m_options = 0;

        /// <summary>
        /// Container for designer-created components; stays null until assigned.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Builds the grids and filters, then registers this instance globally; it does not need a
        /// project, which is attached later by set_GetLogicPrjManager.
        /// </summary>
        public GetLogicUserControl()
        {
            VarGlo.focusEntrataLogiche = true;
            // Must come before any line below, since they all use controls created here.
            InitializeComponent();
            // Binds through bindingSourceVars for now; inizializzaGriglia, called further down,
            // rebinds adGridVars straight to the table's DefaultView.
            bindingSourceVars.DataSource = dataSetVars.Tables[0];
            adGridVars.DataSource = bindingSourceVars;
            // Programmatic sort mode means a header click no longer sorts by itself; rows are
            // reordered only when code calls Sort. ReadOnly blocks editing in the cells.
            for (int i = 0; i < adGridVars.Columns.Count; i++)
            {
                adGridVars.Columns[i].SortMode = DataGridViewColumnSortMode.Programmatic;
                adGridVars.Columns[i].ReadOnly = true;
            }

            // Same settings for the alarm grid: sorting only from code, no editing in the cells.
            for (int i = 0; i < dataGridAlarms.Columns.Count; i++)
            {
                dataGridAlarms.Columns[i].SortMode = DataGridViewColumnSortMode.Programmatic;
                dataGridAlarms.Columns[i].ReadOnly = true;
            }
            // Called after the column settings above, so the 251 alarm rows are added to columns
            // that are already read-only.
            inizializzaGriglia();

            // All filter boxes start ticked, so at first no variable type is hidden.
            cB_All.Checked = true;
            cB_Marker.Checked = true;
            cB_RetMarker.Checked = true;
            cB_Register.Checked = true;
            cB_RetRegister.Checked = true;
            cB_Real.Checked = true;
            cB_RetReal.Checked = true;
            cB_String.Checked = true;
            cB_Alarm.Checked = true;
            cB_DigInp.Checked = true;
            cB_DigOut.Checked = true;
            cB_AnInp.Checked = true;
            cB_AnOut.Checked = true;
            cB_Func.Checked = true;
            cB_RetFuncRegister.Checked = true;

            inizializzaToolTip();
            initActionNewLogic();

            // MouseWheel is attached in code; the handler gets wheel events while tabControl1 has
            // focus.
            tabControl1.MouseWheel += new MouseEventHandler(tabControl1_MouseWheel);

            // Both toggle buttons start in the plain system control colour.
            ladderButtonOnOff.BackColor = System.Drawing.SystemColors.Control;
            shortDescription.BackColor = System.Drawing.SystemColors.Control;

            // Global reference to this control; if more than one instance is constructed, the last
            // one overwrites it.
            VarGlo.getlogicUserControl = this;

            // Message panel visibility is set from the stored flag here at construction and again
            // in standalone mode by set_EmbeddedMode.
            controllaVisibilityPannelloMessaggi(VarGlo.vp.finestraMessaggiNascosta);

            // A new control starts with an empty undo/redo history, so undo cannot reach changes
            // made before it was built.
            VarGlo.undoRedoLogiche.resetStorico();
        }

        /// <summary>
        /// Sets each palette picture's tooltip from a localized string key, then the undo/redo
        /// button captions.
        /// </summary>
        private void inizializzaToolTip()
        {
            toolTip1.SetToolTip(pictureBoxNew4AND, VarGlo.vp.getString("logUC.logic.and"));            // AND
            toolTip1.SetToolTip(pictureBoxNew4OR, VarGlo.vp.getString("logUC.logic.or"));              // OR
           
            toolTip1.SetToolTip(pictureBoxNewLOGIC1, VarGlo.vp.getString("logUC.logic.logic1"));       // LOGIC1
            toolTip1.SetToolTip(pictureBoxNewLOGIC2, VarGlo.vp.getString("logUC.logic.logic2"));       // LOGIC2
           
            toolTip1.SetToolTip(pictureBoxRtrig, VarGlo.vp.getString("logUC.logic.rtrig"));            // R_Trigger
            toolTip1.SetToolTip(pictureBoxFtrig, VarGlo.vp.getString("logUC.logic.ftrig"));            // F_Trigger

            toolTip1.SetToolTip(pictureBoxNewSR, VarGlo.vp.getString("logUC.logic.sr"));              // SR
            toolTip1.SetToolTip(pictureBoxNewRS, VarGlo.vp.getString("logUC.logic.rs"));               // RS
           
            toolTip1.SetToolTip(pictureBoxNewAdd, VarGlo.vp.getString("logUC.logic.addition"));        // ADD
            toolTip1.SetToolTip(pictureBoxNewSub, VarGlo.vp.getString("logUC.logic.subtraction"));     // SUB
            toolTip1.SetToolTip(pictureBoxNewMul, VarGlo.vp.getString("logUC.logic.multiplication"));  // MUL
            toolTip1.SetToolTip(pictureBoxNewDiv, VarGlo.vp.getString("logUC.logic.division"));        // DIV
            toolTip1.SetToolTip(pictureBoxNewAvg, VarGlo.vp.getString("logUC.logic.average"));         // AVG
            // pictureBoxNewAvgT gets its tooltip again below with the time-average key; SetToolTip
            // replaces the earlier text, so that later string is the one shown.
            toolTip1.SetToolTip(pictureBoxNewAvgT, VarGlo.vp.getString("logUC.logic.average"));        // AVGT
            toolTip1.SetToolTip(pictureBoxNewMin, VarGlo.vp.getString("logUC.logic.minimum"));         // MIN
            toolTip1.SetToolTip(pictureBoxNewMax, VarGlo.vp.getString("logUC.logic.maximum"));         // MAX
            toolTip1.SetToolTip(pictureBoxNewSqr, VarGlo.vp.getString("logUC.logic.squareroot"));      // SQR
            toolTip1.SetToolTip(pictureBoxNewLog10, VarGlo.vp.getString("logUC.logic.log10"));         // LOG10
            toolTip1.SetToolTip(pictureBoxNewLogn, VarGlo.vp.getString("logUC.logic.loge"));           // LOGn
            toolTip1.SetToolTip(pictureBoxNewExp_E_X, VarGlo.vp.getString("logUC.logic.exponential")); // EXP
            toolTip1.SetToolTip(pictureBoxNewExp_X_Y, VarGlo.vp.getString("logUC.logic.power"));       // EXP
           
            toolTip1.SetToolTip(pictureBoxNewMinLatch, VarGlo.vp.getString("logUC.logic.minlatch"));   // MIN Latch
            toolTip1.SetToolTip(pictureBoxNewMaxLatch, VarGlo.vp.getString("logUC.logic.maxlatch"));   // MAX Latch
            toolTip1.SetToolTip(pictureBoxNewSH, VarGlo.vp.getString("logUC.logic.sh"));               // S&H
            toolTip1.SetToolTip(pictureBoxNewSel, VarGlo.vp.getString("logUC.logic.select"));          // SEL
            toolTip1.SetToolTip(pictureBoxNewAvgT, VarGlo.vp.getString("logUC.logic.timeaverage"));    // AVERAGE
            toolTip1.SetToolTip(pictureBoxNewRangeLimit, VarGlo.vp.getString("logUC.logic.rangelimit"));      // RANGE LIMIT
           
            toolTip1.SetToolTip(pictureBoxNewTimerOn, VarGlo.vp.getString("logUC.logic.timeron"));     // TON
            toolTip1.SetToolTip(pictureBoxNewTimerOff, VarGlo.vp.getString("logUC.logic.timeroff"));   // TOFF
            toolTip1.SetToolTip(pictureBoxNewTimerBlink, VarGlo.vp.getString("logUC.logic.blink"));    // BLINK
           
            toolTip1.SetToolTip(pictureBoxNewCounterUp, VarGlo.vp.getString("logUC.logic.counterup"));      // CTU
            toolTip1.SetToolTip(pictureBoxNewCounterDown, VarGlo.vp.getString("logUC.logic.counterdown"));  // CTD
            
            toolTip1.SetToolTip(pictureBoxNewCmpMagg, VarGlo.vp.getString("logUC.logic.greaterthan"));        // >
            toolTip1.SetToolTip(pictureBoxNewCmpMin, VarGlo.vp.getString("logUC.logic.lessthan"));            // <
            toolTip1.SetToolTip(pictureBoxNewCmpMaggUg, VarGlo.vp.getString("logUC.logic.greaterorequalthan")); // >=
            toolTip1.SetToolTip(pictureBoxNewCmpMinUg, VarGlo.vp.getString("logUC.logic.lesserorequalthan")); // <=
            toolTip1.SetToolTip(pictureBoxNewCmpUg, VarGlo.vp.getString("logUC.logic.equal"));                // =
            toolTip1.SetToolTip(pictureBoxNewCmpNeq, VarGlo.vp.getString("logUC.logic.notequal"));            // <>
            toolTip1.SetToolTip(pictureBoxNewF0, VarGlo.vp.getString("logUC.logic.F0"));   // F0

            toolTip1.SetToolTip(pictureBoxNewC_POT, VarGlo.vp.getString("logUC.logic.c_pot"));                // C_POT
            toolTip1.SetToolTip(pictureBoxNewC_DEW, VarGlo.vp.getString("logUC.logic.c_dew"));                // C_DEW
            toolTip1.SetToolTip(pictureBoxNewC_PURGE, VarGlo.vp.getString("logUC.logic.c_purge"));            // C_PURGE

            // Undo and redo captions come from the same localized string source as the tooltips.
            toolStripButtonUndo.Text = VarGlo.vp.getString("logUC.menu.toolstreep.undo");
            toolStripButtonRedo.Text = VarGlo.vp.getString("logUC.menu.toolstreep.redo");
        }
        /// <summary>
        /// Empties the variable data set and rebuilds the alarm grid from the global alarm list.
        /// </summary>
        private void inizializzaGriglia()
        {
            // Clear removes the rows from every table in the data set but keeps the columns and
            // the table structure.
            dataSetVars.Clear();
            // Grid now bound to the table's DefaultView, which supplies the sorting and filtering
            // the grid shows.
            adGridVars.DataSource = dataSetVars.Tables[0].DefaultView;
           
            // Rows are cleared before the fixed 251 are added, so calling this again does not add
            // rows twice.
            dataGridAlarms.Rows.Clear();
            dataGridAlarms.Rows.Add(251);
            // Reads alarmList.list[0] to list[250]; the list must hold at least 251 entries or
            // indexing throws. Cell 0 shows a 1-based number, for example row 0 shows 1 and row
            // 250 shows 251.
            for (int i = 0; i < 251; i++)
            {
                dataGridAlarms.Rows[i].Cells[0].Value = (i + 1);
                // Cells 1 to 5 take Inserted, Name, Description, Ack and Level, matching the
                // column order ColumnInserted to ColumnLevel.
                dataGridAlarms.Rows[i].Cells[1].Value = VarGlo.variabili().alarmList.list[i].Inserted;
                dataGridAlarms.Rows[i].Cells[2].Value = VarGlo.variabili().alarmList.list[i].Name;
                dataGridAlarms.Rows[i].Cells[3].Value = VarGlo.variabili().alarmList.list[i].Description;
                dataGridAlarms.Rows[i].Cells[4].Value = VarGlo.variabili().alarmList.list[i].Ack;
                dataGridAlarms.Rows[i].Cells[5].Value = VarGlo.variabili().alarmList.list[i].Level;
            }
        }
        /// <summary>
        /// Connects every helper to the current project and resets the logic state; it uses project
        /// without a null check, so set_GetLogicPrjManager must assign the field first.
        /// </summary>
        public void SetProject()
        {
            // The title is set to an empty string only when not in standalone mode.
            if (!project.vp.StandaloneMode()) setTitle("");
            myOp.connectPrj(project);
            goToFB.connectPrj(project);
            sp.connectPrj(project);
            sync.connectPrj(project);
            // The project's logic object is given this control's filter combo box, so both refer
            // to the same control.
            project.logiche.comboBoxFiltroLabel = comboBoxFiltroLabel;
            // Passes the shared dataSetVars with the project; newVar gets the same data set at
            // 478.
            VarGlo.variabili().connect(dataSetVars, project);
            project.logiche.programma.connect(textBoxTrace, project);
            newVar.connect(dataSetVars, project);
            newAlarm.connect(project);
            // Modbus gets the status strip, toolbar and trace box so it can report into this
            // control's own UI.
            modbus.connect(statusStrip1, toolStrip1, textBoxTrace, project);
            // Resets the grid-updating flag and the count of created logic panels, and asks for a
            // logic refresh, so a newly attached project starts from a clean state.
            project.logiche.grigliaVariabiliInAggiornamento = false;
            project.logiche._numeroPannelliLogicaCreati = 0;
            project.logiche.aggiornaLogiche = true;
            // Global modified flag cleared, so a project that has just been attached starts out
            // marked as not changed.
            VarGlo.DatiLogiModificati = false;
        }
    }
}
