/*
 * Hosts a COM-visible Windows Forms control for editing a logic program and its variables and
 * alarms, tied to a project manager that the host supplies. The constructor builds the designer
 * controls and binds the variable grid through bindingSourceVars to the first table of
 * dataSetVars. It then blocks automatic sorting and cell editing on both grids, shows or hides
 * three variable columns from a configuration bit, and publishes the instance in
 * VarGlo.getlogicUserControl. The host must call set_GetLogicPrjManager before set_EmbeddedMode,
 * because set_EmbeddedMode uses the project field without a null check. The constructor reads and
 * writes state shared through VarGlo: its focus flag, its settings and its undo/redo history. When
 * the window handle is finally destroyed, the project's simulator is closed.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Xml.Serialization;
using Microsoft.Win32;
using System.Globalization;


namespace Cfg_x850
{
	[ComVisible(true)]
	[Guid("B66200A9-7F04-4D4E-A734-AA1349F45D8B")]
	[ProgId("GetLogic_300.GetLogicUserControl")]
	[ClassInterface(ClassInterfaceType.None)]
	public partial class GetLogicUserControl : UserControl, IGetLogicUserControl, IObjectSafety
	{
        /// <summary>
        /// Like the next two dialogs, this form is built in the field initializers, so it exists
        /// before the constructor body and InitializeComponent run.
        /// </summary>
        FormNewVar newVar = new FormNewVar();

        FormNewAlarm newAlarm = new FormNewAlarm();

        FormGoTo goToFB = new FormGoTo();

        // A Task object runs on a ThreadPool thread.
        public CancellationTokenSource tokenSourceModbus;
        public CancellationToken tokenModbus;
        /// <summary>
        /// Starts as null, so any code that inspects or awaits it has to allow for no deployment
        /// task having been stored.
        /// </summary>
        public Task taskDeployProgram = null;
        private CancellationTokenSource tokenSourceDeployProgram;
        private CancellationToken tokenDeployProgram;
        private CancellationTokenSource tokenSourceProva;
        private CancellationToken tokenProva;

        /// <summary>
        /// Built together with the control, so a Modbus instance exists even before a project is
        /// assigned.
        /// </summary>
        Modbus modbus = new Modbus();

        Thread splashThread = null;
        /// <summary>
        /// Static, so a single splash reference is shared by every instance of this control in the
        /// process, unlike splashThread, which each instance has its own copy of.
        /// </summary>
        static SplashForm splash = null;

        Operations myOp = new Operations();
        StampaProgramma sp = new StampaProgramma();
        Sync sync = new Sync();

        VariableSelect vSel_AlarmLoop = new VariableSelect();

        /// <summary>
        /// Stays null until set_GetLogicPrjManager assigns it; set_EmbeddedMode dereferences it
        /// directly, and OnHandleDestroyed checks it for null before use.
        /// </summary>
        GetLogicPrjManager project;

        // Numero di riga e indice di colonna dove viene premuto il tasto destro del mouse
        int rowEdit = -1;
        /// <summary>
        /// Both start at -1, which is outside any valid grid row or column index.
        /// </summary>
        int colEdit = -1;

        bool move_byScrollBar = false;

        bool moveToFirst_Logic_Ind = false;
        bool moveToLast_Logic_Ind = false;

        bool newLast_Logic_Ind = false;
        bool newLast_Logic_Trigger = false;

        bool addedLast_Logic_Trigger = false;
        bool addedLast_Logic_Ind = false;

        int prg_NumIdx = 0;

        int typeLoading = 0;

        bool statusEnablingFB = true;

        // Dice se si è premuto a sinistra o a destra nella zona di riferimento al FB
        System.Drawing.Point click = new System.Drawing.Point();
        /// <summary>
        /// A SortedList keeps its keys in string order, and Add throws ArgumentException if a key
        /// is already present, so duplicate column keys must be replaced through the indexer rather
        /// than added.
        /// </summary>
        System.Collections.Generic.SortedList<string, string> orderColumnSorted = new System.Collections.Generic.SortedList<string, string>();

        /// <summary>
        /// Sixteen type names; where a name sits in the array fixes the index by which it can be
        /// looked up.
        /// </summary>
        private string[] type = new string[16] { "Marker", "Register", "String", "Ret_Marker", "Ret_Register", "Alarm", "Real", "Ret_Real", "Digital_IN", "Digital_OUT", "Analog_IN", "Analog_OUT", "Func", "Ret_Func_Register", "Func_2", "Ret_Func_Register_2" };

        Alarm selectedAlarm = new Alarm();

        bool primoGiroFatto = false;

        int contaRitardo = 0;


        /// <summary>
        /// A field initializer, so the separator is read once from the culture current when the
        /// control is built and is not updated later: "," under it-IT, "." under en-US.
        /// </summary>
        string decimalSeparator = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;

        string TitleEnaDis = "";
        string TitleDirInv = "";
        string TitleAbsRel = "";
        string TitleNorSim = "";
        string TitleEnable = "";

        /// <summary>
        /// Set to true only in the constructor, when bit value 2 of VarGlo.vp.CFG_CODE_SW is set.
        /// </summary>
        bool CFR_Active = false;

        /// <summary>
        /// Starts at -1, before any list position has been recorded.
        /// </summary>
        public int posInList = -1;

        /// <summary>
        /// Returned through IObjectSafety; no safety options are declared, so the host applies its
        /// own safety checks before scripting the control or feeding it data.
        /// </summary>
        private ObjectSafetyOptions m_options = 0;

        /// <summary>
        /// Stays null unless InitializeComponent creates the container.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
        private System.ComponentModel.BackgroundWorker backgroundWorkerExpand;
        private System.ComponentModel.BackgroundWorker backgroundWorkerCollapse;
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
        /// Bound in the constructor through bindingSourceVars to dataSetVars.Tables[0], so rows
        /// come from that table rather than being added to the grid directly.
        /// </summary>
        private DataGridView adGridVars;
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
        private TabPage tabPage3UserAlarm;
        /// <summary>
        /// Given the same programmatic sort mode and per-column read-only flag as adGridVars in the
        /// constructor, but the grid itself is not set read-only there.
        /// </summary>
        private DataGridView dataGridUserAlarms;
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
        private ToolStripMenuItem toolSMI_DeleteVariable;
        private PictureBox pictureBoxNewP_LOAD;
        private PictureBox pictureBoxNewP_UNLD;
        private ToolStripMenuItem toolStripMenuItemModifyPROGRAM;
        private ToolStripMenuItem toolStripMenuItemModifyPROGRAM_LOAD;
        private ToolStripMenuItem toolStripMenuItemModifyPROGRAM_UNLOAD;
        private TabPage tabPage4Alarms;
        private DataGridView dataGridViewAlarms;
        private DataGridViewTextBoxColumn ColAlarmIndex;
        private DataGridViewTextBoxColumn ColAlarmRef;
        private DataGridViewTextBoxColumn ColAlarmRefLabel;
        private DataGridViewButtonColumn ColAlarmSelRef;
        private DataGridViewTextBoxColumn ColAlarmRelRef;
        private DataGridViewTextBoxColumn ColAlarmRelRefLabel;
        private DataGridViewButtonColumn ColAlarmRelSelRef;
        private DataGridViewTextBoxColumn ColalarmComma;
        private DataGridViewTextBoxColumn ColAlarmThr;
        private DataGridViewTextBoxColumn ColAlarmHyst;
        private DataGridViewTextBoxColumn ColAlarmDelayM;
        private DataGridViewTextBoxColumn ColAlarmDelayS;
        private DataGridViewTextBoxColumn ColAlarmRefAI;
        private DataGridViewTextBoxColumn ColAlarmRefAILabel;
        private DataGridViewButtonColumn ColAlarmSelRefAI;
        private DataGridViewTextBoxColumn ColAlarmRefOut;
        private DataGridViewTextBoxColumn ColAlarmRefOutLabel;
        private DataGridViewButtonColumn ColAlarmSelRefOut;
        private DataGridViewCheckBoxColumn ColAlarmON;
        private DataGridViewCheckBoxColumn ColAlarmInv;
        private DataGridViewCheckBoxColumn ColAlarmRel;
        private DataGridViewCheckBoxColumn ColalarmSim;
        private DataGridViewCheckBoxColumn ColalarmEnable;
        private DataColumn col12Cfr;
        private DataColumn col13Audit;
        private DataColumn data14Note;

        /// <summary>
        /// Builds the designer controls, wires the variable grid to its data, sets the initial
        /// filter and column state, and registers the instance globally. It does not need the
        /// project manager, which arrives later through set_GetLogicPrjManager.
        /// </summary>
        public GetLogicUserControl()
        {
            VarGlo.focusEntrataLogiche = true;

            // Every designer field declared above is null until this call, so no earlier line in
            // the constructor may touch one of them.
            InitializeComponent();

            // Data binding runs grid, then bindingSourceVars, then the first table of dataSetVars;
            // editing or filtering the source changes what the grid shows.
            bindingSourceVars.DataSource = dataSetVars.Tables[0];
            adGridVars.DataSource = bindingSourceVars;

            // With Programmatic sort mode, a header click sorts nothing by itself and the sort
            // glyph is not drawn; any sorting must be done in code, for example from a
            // header-click handler.
            for (int i = 0; i < adGridVars.Columns.Count; i++)
            {
                adGridVars.Columns[i].SortMode = DataGridViewColumnSortMode.Programmatic;
                adGridVars.Columns[i].ReadOnly = true;
            }
            // The grid is read-only as well, since rebinding it (inizializzaGriglia, or Mono on
            // creating its handle) regenerates the columns without the setting above.
            adGridVars.ReadOnly = true;

            // Bit test: CFG_CODE_SW = 6 (binary 110) gives 6 & 2 = 2, so CFR mode is on;
            // CFG_CODE_SW = 5 (binary 101) gives 0, so it is off. Column 12 is hidden in both
            // branches, while 13 and 14 are shown only when the bit is set. The grid must already
            // have at least 15 columns here, or the indexer throws ArgumentOutOfRangeException.
            if ((VarGlo.vp.CFG_CODE_SW & 2) != 0)
            {
                CFR_Active = true;
                adGridVars.Columns[12].Visible = false;
                adGridVars.Columns[13].Visible = true;
                adGridVars.Columns[14].Visible = true;
            }
            else
            {
                adGridVars.Columns[12].Visible = false;
                adGridVars.Columns[13].Visible = false;
                adGridVars.Columns[14].Visible = false;
            }

            // The user-alarm grid gets the same per-column setup as the variable grid, so clicking
            // its headers does not sort it either.
            for (int i = 0; i < dataGridUserAlarms.Columns.Count; i++)
            {
                dataGridUserAlarms.Columns[i].SortMode = DataGridViewColumnSortMode.Programmatic;
                dataGridUserAlarms.Columns[i].ReadOnly = true;
            }

            // Runs after the binding and column setup above, which the adGridVars.ReadOnly setting
            // already allows for.
            inizializzaGriglia();

            // Every filter check box declared by the control, fifteen in all, starts checked.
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

            // MouseWheel is not offered in the designer's event list, so it is subscribed here in
            // code; the handler runs for wheel input while tabControl1 has focus.
            tabControl1.MouseWheel += new MouseEventHandler(tabControl1_MouseWheel);

            ladderButtonOnOff.BackColor = SystemColors.Control;
            shortDescription.BackColor = SystemColors.Control;

            // A plain overwrite: if several instances are built, VarGlo keeps a reference only to
            // the most recently constructed one.
            VarGlo.getlogicUserControl = this;

            // Initial visibility of the message panel comes from the saved setting in VarGlo.vp.
            // set_EmbeddedMode applies the same call again in standalone mode.
            controllaVisibilityPannelloMessaggi(VarGlo.vp.finestraMessaggiNascosta);

            VarGlo.undoRedoLogiche.resetStorico();
        }

        /// <summary>
        /// The simulator is closed on the UI thread when the control's window handle is destroyed,
        /// but not when the handle is only being recreated.
        /// </summary>
        protected override void OnHandleDestroyed(EventArgs e)
        {
            // Both null checks are needed because the project is only assigned by
            // set_GetLogicPrjManager and may never have been set.
            if (!RecreatingHandle && project != null && project.simulatore != null)
                project.simulatore.Close();
            // Runs whether or not the simulator was closed, so HandleDestroyed subscribers are
            // still notified during a handle recreation too.
            base.OnHandleDestroyed(e);
        }

        /// <summary>
        /// Host entry point that attaches the project manager. The field is assigned before
        /// SetProject and MyInit run, so both find it already set. It has to come before
        /// set_EmbeddedMode, which relies on the field.
        /// </summary>
        public void set_GetLogicPrjManager(GetLogicPrjManager prj)
        {
            project = prj;
            SetProject();

            MyInit();
        }

        public void set_EmbeddedMode(bool emb)
        {
            // Appends a trace of the call to Log.txt in the project's temporary user folder; a
            // bool formats as True or False, so embedding writes the text set_EmbeddedMode(True).
            project.WriteString(project.vp.temporaryUserPathAndFolderName + "\\Log.txt", "set_EmbeddedMode(" + emb + ")", false);

            // The flag is inverted because the project stores standalone mode. The branch below
            // then reads the mode back through project.vp.EmbeddedMode() instead of using emb.
            project.vp.StandaloneMode(!emb);

            if (project.vp.EmbeddedMode())
            {//embedded
                // In embedded mode with isOnlyVariables set, the logic tab page is removed from
                // tabControl1, which takes it off screen while the tabPage1Logical field still
                // refers to it.
                if (project.vp.isOnlyVariables)
                {
                    tabControl1.TabPages.Remove(tabPage1Logical);
                }
                // The program is refreshed in embedded mode whether or not the logic tab was
                // removed.
                RefreshProgram();
            }
            else
            {//stanadlone
                // Only the standalone branch reapplies the message-panel visibility; the embedded
                // branch leaves it as the constructor set it.
                controllaVisibilityPannelloMessaggi(VarGlo.vp.finestraMessaggiNascosta);
            }
            // Runs in both modes as the last step, so the variable filter is reset after the tab
            // set and the message panel have been settled.
            reset_VarFilter_ForInit();
        }

        public void set_CreatedNew(bool created)
        {
        }


    }
}
