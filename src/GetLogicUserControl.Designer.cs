namespace Cfg_x850
{
    public partial class GetLogicUserControl
    {
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GetLogicUserControl));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            this.contextMenuStripSinglePanel = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemInsert = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemInsertBefore = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemInsertAfter = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemDuplicate = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItemMove = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemMoveUp = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemMoveDown = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparatorMove1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItemMoveFirst = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemMoveLast = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItemModify = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemModifyLOGIC = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemModifyLOGIC_3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemModifyLOGIC_4 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemModifyLOGIC_SR = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemModifyLOGIC_RS = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemModifyLOGIC_R_TRIG = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemModifyLOGIC_F_TRIG = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemModifyLOGIC_1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemModifyLOGIC_2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemModifyMATEM = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemModifyMATEM_ADD = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemModifyMATEM_SUB = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemModifyMATEM_MUL = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemModifyMATEM_DIV = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemModifyMATEM_AVG = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemModifyMATEM_MIN = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemModifyMATEM_MAX = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemModifyMATEM_SQR = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemModifyMATEM_LOG10 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemModifyMATEM_LOGN = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemModifyMATEM_EXP_E_X = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemModifyMATEM_EXP_X_Y = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemModifyMATSP = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemModifyMATSP_MIN_LATCH = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemModifyMATSP_MAX_LATCH = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemModifyMATSP_SH = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemModifyMATSP_SEL = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemModifyMATSP_RANGE_LIMIT = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemModifyMATSP_AVERAGE = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemModifyTIMER = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemModifyTIMER_TON = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemModifyTIMER_TOFF = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemModifyTIMER_BLINK = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemModifyCONTR = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemModifyCONTR_CTU = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemModifyCONTR_CTD = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemModifyCOMPR = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemModifyCOMPR_GT = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemModifyCOMPR_LT = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemModifyCOMPR_GE = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemModifyCOMPR_LE = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemModifyCOMPR_EQ = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemModifyCOMPR_NE = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemModifyF0000 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemModifyF0000_F0 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemModifyPROGRAM = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemModifyPROGRAM_LOAD = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemModifyPROGRAM_UNLOAD = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemModifyCARBON = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemModifyCARBON_C_POT = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemModifyCARBON_C_DEW = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemModifyCARBON_C_PURGE = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItemDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.splitContainerGeneral = new System.Windows.Forms.SplitContainer();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1Logical = new System.Windows.Forms.TabPage();
            this.panelWithToolStripAndList = new System.Windows.Forms.Panel();
            this.panelCoverGeneralPanel = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.panelComadi = new System.Windows.Forms.Panel();
            this.chiHaFocus = new System.Windows.Forms.Label();
            this.posizioneRedo = new System.Windows.Forms.Label();
            this.posizioneUndo = new System.Windows.Forms.Label();
            this.openSimulatorForm = new System.Windows.Forms.Button();
            this.buttonChiudiFinestraComandi = new System.Windows.Forms.Button();
            this.buttonDirectOnLine = new System.Windows.Forms.Button();
            this.buttonNewLogic = new System.Windows.Forms.Button();
            this.buttonInsertLogic = new System.Windows.Forms.Button();
            this.shortDescription = new System.Windows.Forms.Button();
            this.ladderButtonOnOff = new System.Windows.Forms.Button();
            this.clearFilter = new System.Windows.Forms.Button();
            this.comboBoxFiltroLabel = new System.Windows.Forms.ComboBox();
            this.close = new System.Windows.Forms.Button();
            this.logiche2 = new System.Windows.Forms.Panel();
            this.newLogic = new System.Windows.Forms.Panel();
            this.buttonGroupLogic = new System.Windows.Forms.Button();
            this.buttonGroupMath = new System.Windows.Forms.Button();
            this.buttonGroupMathS = new System.Windows.Forms.Button();
            this.buttonGroupTimer = new System.Windows.Forms.Button();
            this.buttonGroupCounter = new System.Windows.Forms.Button();
            this.buttonGroupComparation = new System.Windows.Forms.Button();
            this.buttonGroupOther = new System.Windows.Forms.Button();
            this.tablessControlLogics = new TablessControl();
            this.tabPage_0_Hide = new System.Windows.Forms.TabPage();
            this.tabPage_1_Logic = new System.Windows.Forms.TabPage();
            this.pictureBoxNew4OR = new System.Windows.Forms.PictureBox();
            this.pictureBoxNew4AND = new System.Windows.Forms.PictureBox();
            this.pictureBoxNewSR = new System.Windows.Forms.PictureBox();
            this.pictureBoxNewRS = new System.Windows.Forms.PictureBox();
            this.pictureBoxRtrig = new System.Windows.Forms.PictureBox();
            this.pictureBoxFtrig = new System.Windows.Forms.PictureBox();
            this.pictureBoxNewLOGIC1 = new System.Windows.Forms.PictureBox();
            this.pictureBoxNewLOGIC2 = new System.Windows.Forms.PictureBox();
            this.tabPage_2_Math = new System.Windows.Forms.TabPage();
            this.pictureBoxNewAdd = new System.Windows.Forms.PictureBox();
            this.pictureBoxNewSub = new System.Windows.Forms.PictureBox();
            this.pictureBoxNewMul = new System.Windows.Forms.PictureBox();
            this.pictureBoxNewDiv = new System.Windows.Forms.PictureBox();
            this.pictureBoxNewAvg = new System.Windows.Forms.PictureBox();
            this.pictureBoxNewMin = new System.Windows.Forms.PictureBox();
            this.pictureBoxNewExp_X_Y = new System.Windows.Forms.PictureBox();
            this.pictureBoxNewLogn = new System.Windows.Forms.PictureBox();
            this.pictureBoxNewExp_E_X = new System.Windows.Forms.PictureBox();
            this.pictureBoxNewMax = new System.Windows.Forms.PictureBox();
            this.pictureBoxNewSqr = new System.Windows.Forms.PictureBox();
            this.pictureBoxNewLog10 = new System.Windows.Forms.PictureBox();
            this.tabPage_3_MathS = new System.Windows.Forms.TabPage();
            this.pictureBoxNewRangeLimit = new System.Windows.Forms.PictureBox();
            this.pictureBoxNewMinLatch = new System.Windows.Forms.PictureBox();
            this.pictureBoxNewAvgT = new System.Windows.Forms.PictureBox();
            this.pictureBoxNewMaxLatch = new System.Windows.Forms.PictureBox();
            this.pictureBoxNewSel = new System.Windows.Forms.PictureBox();
            this.pictureBoxNewSH = new System.Windows.Forms.PictureBox();
            this.tabPage_4_Timer = new System.Windows.Forms.TabPage();
            this.pictureBoxNewTimerOn = new System.Windows.Forms.PictureBox();
            this.pictureBoxNewTimerOff = new System.Windows.Forms.PictureBox();
            this.pictureBoxNewTimerBlink = new System.Windows.Forms.PictureBox();
            this.tabPage_5_Counter = new System.Windows.Forms.TabPage();
            this.pictureBoxNewCounterDown = new System.Windows.Forms.PictureBox();
            this.pictureBoxNewCounterUp = new System.Windows.Forms.PictureBox();
            this.tabPage_6_Compare = new System.Windows.Forms.TabPage();
            this.pictureBoxNewCmpNeq = new System.Windows.Forms.PictureBox();
            this.pictureBoxNewCmpMagg = new System.Windows.Forms.PictureBox();
            this.pictureBoxNewCmpUg = new System.Windows.Forms.PictureBox();
            this.pictureBoxNewCmpMinUg = new System.Windows.Forms.PictureBox();
            this.pictureBoxNewCmpMin = new System.Windows.Forms.PictureBox();
            this.pictureBoxNewCmpMaggUg = new System.Windows.Forms.PictureBox();
            this.tabPage_7_Special = new System.Windows.Forms.TabPage();
            this.pictureBoxNewF0 = new System.Windows.Forms.PictureBox();
            this.pictureBoxNewP_LOAD = new System.Windows.Forms.PictureBox();
            this.pictureBoxNewP_UNLD = new System.Windows.Forms.PictureBox();
            this.pictureBoxNewC_POT = new System.Windows.Forms.PictureBox();
            this.pictureBoxNewC_DEW = new System.Windows.Forms.PictureBox();
            this.pictureBoxNewC_PURGE = new System.Windows.Forms.PictureBox();
            this.insertAfter = new System.Windows.Forms.Label();
            this.closeNewLogic = new System.Windows.Forms.Button();
            this.vScrollBarLogiche = new System.Windows.Forms.VScrollBar();
            this.panel1 = new System.Windows.Forms.Panel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonLeft = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonMessage = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonExpand = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonCollapse = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonPrintText = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonUndo = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonRedo = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonAbout = new System.Windows.Forms.ToolStripButton();
            this.tabPage2Variable = new System.Windows.Forms.TabPage();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.buttonSearch = new System.Windows.Forms.Button();
            this.tB_Search = new System.Windows.Forms.TextBox();
            this.panelFilter = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.cB_RetFuncRegister = new System.Windows.Forms.CheckBox();
            this.cB_Func = new System.Windows.Forms.CheckBox();
            this.cB_AnOut = new System.Windows.Forms.CheckBox();
            this.cB_AnInp = new System.Windows.Forms.CheckBox();
            this.cB_DigOut = new System.Windows.Forms.CheckBox();
            this.cB_DigInp = new System.Windows.Forms.CheckBox();
            this.cB_Marker = new System.Windows.Forms.CheckBox();
            this.cB_RetMarker = new System.Windows.Forms.CheckBox();
            this.cB_Register = new System.Windows.Forms.CheckBox();
            this.cB_RetRegister = new System.Windows.Forms.CheckBox();
            this.cB_Real = new System.Windows.Forms.CheckBox();
            this.cB_RetReal = new System.Windows.Forms.CheckBox();
            this.cB_Alarm = new System.Windows.Forms.CheckBox();
            this.cB_String = new System.Windows.Forms.CheckBox();
            this.cB_All = new System.Windows.Forms.CheckBox();
            this.button1 = new System.Windows.Forms.Button();
            this.adGridVars = new System.Windows.Forms.DataGridView();
            this.tabPage3UserAlarm = new System.Windows.Forms.TabPage();
            this.dataGridUserAlarms = new System.Windows.Forms.DataGridView();
            this.ColumnID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnInserted = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ColumnName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnAck = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ColumnLevel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPage4Alarms = new System.Windows.Forms.TabPage();
            this.dataGridViewAlarms = new System.Windows.Forms.DataGridView();
            this.ColAlarmIndex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColAlarmRef = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColAlarmRefLabel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColAlarmSelRef = new System.Windows.Forms.DataGridViewButtonColumn();
            this.ColAlarmRelRef = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColAlarmRelRefLabel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColAlarmRelSelRef = new System.Windows.Forms.DataGridViewButtonColumn();
            this.ColalarmComma = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColAlarmThr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColAlarmHyst = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColAlarmDelayM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColAlarmDelayS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColAlarmRefAI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColAlarmRefAILabel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColAlarmSelRefAI = new System.Windows.Forms.DataGridViewButtonColumn();
            this.ColAlarmRefOut = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColAlarmRefOutLabel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColAlarmSelRefOut = new System.Windows.Forms.DataGridViewButtonColumn();
            this.ColAlarmON = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ColAlarmInv = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ColAlarmRel = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ColalarmSim = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ColalarmEnable = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.textBoxTrace = new System.Windows.Forms.TextBox();
            this.toolStripTrace = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonMClose = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonMCopy = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonMClear = new System.Windows.Forms.ToolStripButton();
            this.saveFileDialogGeneral = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialogGeneral = new System.Windows.Forms.OpenFileDialog();
            this.contextMenuStripGriglia = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolSMI_AddVariable = new System.Windows.Forms.ToolStripMenuItem();
            this.toolSMI_RenameVariable = new System.Windows.Forms.ToolStripMenuItem();
            this.toolSMI_GoTo = new System.Windows.Forms.ToolStripMenuItem();
            this.toolSMI_DeleteVariable = new System.Windows.Forms.ToolStripMenuItem();
            this.backgroundWorkerExpand = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorkerCollapse = new System.ComponentModel.BackgroundWorker();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabelIconConnection = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabelDescrConnection = new System.Windows.Forms.ToolStripStatusLabel();
            this.programModifiedToolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.dataSetVars = new System.Data.DataSet();
            this.dataTable1 = new System.Data.DataTable();
            this.col00Name = new System.Data.DataColumn();
            this.col01Value = new System.Data.DataColumn();
            this.col02Address = new System.Data.DataColumn();
            this.col03AddressAbsolute = new System.Data.DataColumn();
            this.col04Comma = new System.Data.DataColumn();
            this.col05Unit = new System.Data.DataColumn();
            this.col06Type = new System.Data.DataColumn();
            this.col07TypeInt = new System.Data.DataColumn();
            this.col08Written = new System.Data.DataColumn();
            this.col09Used = new System.Data.DataColumn();
            this.col10Description = new System.Data.DataColumn();
            this.col11ReadOnly = new System.Data.DataColumn();
            this.col12Cfr = new System.Data.DataColumn();
            this.col13Audit = new System.Data.DataColumn();
            this.data14Note = new System.Data.DataColumn();
            this.bindingSourceVars = new System.Windows.Forms.BindingSource(this.components);
            this.contextMenuStripGridAlarm = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolSMI_Delete = new System.Windows.Forms.ToolStripMenuItem();
            this.toolSMI_Add = new System.Windows.Forms.ToolStripMenuItem();
            this.toolSMI_Modify = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStripSinglePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerGeneral)).BeginInit();
            this.splitContainerGeneral.Panel1.SuspendLayout();
            this.splitContainerGeneral.Panel2.SuspendLayout();
            this.splitContainerGeneral.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1Logical.SuspendLayout();
            this.panelWithToolStripAndList.SuspendLayout();
            this.panelCoverGeneralPanel.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panelComadi.SuspendLayout();
            this.logiche2.SuspendLayout();
            this.newLogic.SuspendLayout();
            this.tablessControlLogics.SuspendLayout();
            this.tabPage_1_Logic.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNew4OR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNew4AND)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNewSR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNewRS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxRtrig)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFtrig)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNewLOGIC1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNewLOGIC2)).BeginInit();
            this.tabPage_2_Math.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNewAdd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNewSub)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNewMul)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNewDiv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNewAvg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNewMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNewExp_X_Y)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNewLogn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNewExp_E_X)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNewMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNewSqr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNewLog10)).BeginInit();
            this.tabPage_3_MathS.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNewRangeLimit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNewMinLatch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNewAvgT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNewMaxLatch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNewSel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNewSH)).BeginInit();
            this.tabPage_4_Timer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNewTimerOn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNewTimerOff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNewTimerBlink)).BeginInit();
            this.tabPage_5_Counter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNewCounterDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNewCounterUp)).BeginInit();
            this.tabPage_6_Compare.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNewCmpNeq)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNewCmpMagg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNewCmpUg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNewCmpMinUg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNewCmpMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNewCmpMaggUg)).BeginInit();
            this.tabPage_7_Special.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNewF0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNewP_LOAD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNewP_UNLD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNewC_POT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNewC_DEW)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNewC_PURGE)).BeginInit();
            this.panel1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.tabPage2Variable.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.panelFilter.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.adGridVars)).BeginInit();
            this.tabPage3UserAlarm.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridUserAlarms)).BeginInit();
            this.tabPage4Alarms.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewAlarms)).BeginInit();
            this.toolStripTrace.SuspendLayout();
            this.contextMenuStripGriglia.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataSetVars)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceVars)).BeginInit();
            this.contextMenuStripGridAlarm.SuspendLayout();
            this.SuspendLayout();
            // 
            // contextMenuStripSinglePanel
            // 
            this.contextMenuStripSinglePanel.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStripSinglePanel.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemAdd,
            this.toolStripMenuItemInsert,
            this.toolStripMenuItemDuplicate,
            this.toolStripSeparator1,
            this.toolStripMenuItemMove,
            this.toolStripSeparator2,
            this.toolStripMenuItemModify,
            this.toolStripSeparator3,
            this.toolStripMenuItemDelete});
            this.contextMenuStripSinglePanel.Name = "contextMenuStripSinglePanel";
            this.contextMenuStripSinglePanel.Size = new System.Drawing.Size(140, 154);
            this.contextMenuStripSinglePanel.Closed += new System.Windows.Forms.ToolStripDropDownClosedEventHandler(this.contextMenuStripSinglePanel_Closed);
            this.contextMenuStripSinglePanel.Opened += new System.EventHandler(this.contextMenuStripSinglePanel_Opened);
            // 
            // toolStripMenuItemAdd
            // 
            this.toolStripMenuItemAdd.Name = "toolStripMenuItemAdd";
            this.toolStripMenuItemAdd.Size = new System.Drawing.Size(139, 22);
            this.toolStripMenuItemAdd.Text = "Add";
            this.toolStripMenuItemAdd.Click += new System.EventHandler(this.toolStripMenuItemAdd_Click);
            // 
            // toolStripMenuItemInsert
            // 
            this.toolStripMenuItemInsert.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemInsertBefore,
            this.toolStripMenuItemInsertAfter});
            this.toolStripMenuItemInsert.Name = "toolStripMenuItemInsert";
            this.toolStripMenuItemInsert.Size = new System.Drawing.Size(139, 22);
            this.toolStripMenuItemInsert.Text = "Insert";
            // 
            // toolStripMenuItemInsertBefore
            // 
            this.toolStripMenuItemInsertBefore.Name = "toolStripMenuItemInsertBefore";
            this.toolStripMenuItemInsertBefore.Size = new System.Drawing.Size(108, 22);
            this.toolStripMenuItemInsertBefore.Text = "Before";
            this.toolStripMenuItemInsertBefore.Click += new System.EventHandler(this.toolStripMenuItemInsertBefore_Click);
            // 
            // toolStripMenuItemInsertAfter
            // 
            this.toolStripMenuItemInsertAfter.Name = "toolStripMenuItemInsertAfter";
            this.toolStripMenuItemInsertAfter.Size = new System.Drawing.Size(108, 22);
            this.toolStripMenuItemInsertAfter.Text = "After";
            this.toolStripMenuItemInsertAfter.Click += new System.EventHandler(this.toolStripMenuItemInsertAfter_Click);
            // 
            // toolStripMenuItemDuplicate
            // 
            this.toolStripMenuItemDuplicate.Name = "toolStripMenuItemDuplicate";
            this.toolStripMenuItemDuplicate.Size = new System.Drawing.Size(139, 22);
            this.toolStripMenuItemDuplicate.Text = "Duplicate";
            this.toolStripMenuItemDuplicate.Click += new System.EventHandler(this.toolStripMenuItemDuplicate_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(136, 6);
            // 
            // toolStripMenuItemMove
            // 
            this.toolStripMenuItemMove.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemMoveUp,
            this.toolStripMenuItemMoveDown,
            this.toolStripSeparatorMove1,
            this.toolStripMenuItemMoveFirst,
            this.toolStripMenuItemMoveLast});
            this.toolStripMenuItemMove.Name = "toolStripMenuItemMove";
            this.toolStripMenuItemMove.Size = new System.Drawing.Size(139, 22);
            this.toolStripMenuItemMove.Text = "Move";
            // 
            // toolStripMenuItemMoveUp
            // 
            this.toolStripMenuItemMoveUp.Name = "toolStripMenuItemMoveUp";
            this.toolStripMenuItemMoveUp.Size = new System.Drawing.Size(105, 22);
            this.toolStripMenuItemMoveUp.Text = "Up";
            this.toolStripMenuItemMoveUp.Click += new System.EventHandler(this.toolStripMenuItemMoveUp_Click);
            // 
            // toolStripMenuItemMoveDown
            // 
            this.toolStripMenuItemMoveDown.Name = "toolStripMenuItemMoveDown";
            this.toolStripMenuItemMoveDown.Size = new System.Drawing.Size(105, 22);
            this.toolStripMenuItemMoveDown.Text = "Down";
            this.toolStripMenuItemMoveDown.Click += new System.EventHandler(this.toolStripMenuItemMoveDown_Click);
            // 
            // toolStripSeparatorMove1
            // 
            this.toolStripSeparatorMove1.Name = "toolStripSeparatorMove1";
            this.toolStripSeparatorMove1.Size = new System.Drawing.Size(102, 6);
            // 
            // toolStripMenuItemMoveFirst
            // 
            this.toolStripMenuItemMoveFirst.Name = "toolStripMenuItemMoveFirst";
            this.toolStripMenuItemMoveFirst.Size = new System.Drawing.Size(105, 22);
            this.toolStripMenuItemMoveFirst.Text = "First";
            this.toolStripMenuItemMoveFirst.Click += new System.EventHandler(this.toolStripMenuItemMoveFirst_Click);
            // 
            // toolStripMenuItemMoveLast
            // 
            this.toolStripMenuItemMoveLast.Name = "toolStripMenuItemMoveLast";
            this.toolStripMenuItemMoveLast.Size = new System.Drawing.Size(105, 22);
            this.toolStripMenuItemMoveLast.Text = "Last";
            this.toolStripMenuItemMoveLast.Click += new System.EventHandler(this.toolStripMenuItemMoveLast_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(136, 6);
            // 
            // toolStripMenuItemModify
            // 
            this.toolStripMenuItemModify.CheckOnClick = true;
            this.toolStripMenuItemModify.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemModifyLOGIC,
            this.toolStripMenuItemModifyMATEM,
            this.toolStripMenuItemModifyMATSP,
            this.toolStripMenuItemModifyTIMER,
            this.toolStripMenuItemModifyCONTR,
            this.toolStripMenuItemModifyCOMPR,
            this.toolStripMenuItemModifyF0000,
            this.toolStripMenuItemModifyPROGRAM,
            this.toolStripMenuItemModifyCARBON});
            this.toolStripMenuItemModify.Enabled = false;
            this.toolStripMenuItemModify.Name = "toolStripMenuItemModify";
            this.toolStripMenuItemModify.Size = new System.Drawing.Size(139, 22);
            this.toolStripMenuItemModify.Text = "Modify Type";
            // 
            // toolStripMenuItemModifyLOGIC
            // 
            this.toolStripMenuItemModifyLOGIC.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemModifyLOGIC_3,
            this.toolStripMenuItemModifyLOGIC_4,
            this.toolStripMenuItemModifyLOGIC_SR,
            this.toolStripMenuItemModifyLOGIC_RS,
            this.toolStripMenuItemModifyLOGIC_R_TRIG,
            this.toolStripMenuItemModifyLOGIC_F_TRIG,
            this.toolStripMenuItemModifyLOGIC_1,
            this.toolStripMenuItemModifyLOGIC_2});
            this.toolStripMenuItemModifyLOGIC.Name = "toolStripMenuItemModifyLOGIC";
            this.toolStripMenuItemModifyLOGIC.Size = new System.Drawing.Size(178, 22);
            this.toolStripMenuItemModifyLOGIC.Text = "Logic";
            this.toolStripMenuItemModifyLOGIC.Click += new System.EventHandler(this.toolStripMenuItemModifyLOGIC_Click);
            // 
            // toolStripMenuItemModifyLOGIC_3
            // 
            this.toolStripMenuItemModifyLOGIC_3.Name = "toolStripMenuItemModifyLOGIC_3";
            this.toolStripMenuItemModifyLOGIC_3.Size = new System.Drawing.Size(132, 22);
            this.toolStripMenuItemModifyLOGIC_3.Text = "4 OR";
            this.toolStripMenuItemModifyLOGIC_3.Click += new System.EventHandler(this.toolStripMenuItemModifyLOGIC_3_Click);
            // 
            // toolStripMenuItemModifyLOGIC_4
            // 
            this.toolStripMenuItemModifyLOGIC_4.Name = "toolStripMenuItemModifyLOGIC_4";
            this.toolStripMenuItemModifyLOGIC_4.Size = new System.Drawing.Size(132, 22);
            this.toolStripMenuItemModifyLOGIC_4.Text = "4 AND";
            this.toolStripMenuItemModifyLOGIC_4.Click += new System.EventHandler(this.toolStripMenuItemModifyLOGIC_4_Click);
            // 
            // toolStripMenuItemModifyLOGIC_SR
            // 
            this.toolStripMenuItemModifyLOGIC_SR.Name = "toolStripMenuItemModifyLOGIC_SR";
            this.toolStripMenuItemModifyLOGIC_SR.Size = new System.Drawing.Size(132, 22);
            this.toolStripMenuItemModifyLOGIC_SR.Text = "SetReset";
            this.toolStripMenuItemModifyLOGIC_SR.Click += new System.EventHandler(this.toolStripMenuItemModifyLOGIC_SR_Click);
            // 
            // toolStripMenuItemModifyLOGIC_RS
            // 
            this.toolStripMenuItemModifyLOGIC_RS.Name = "toolStripMenuItemModifyLOGIC_RS";
            this.toolStripMenuItemModifyLOGIC_RS.Size = new System.Drawing.Size(132, 22);
            this.toolStripMenuItemModifyLOGIC_RS.Text = "ResetSet";
            this.toolStripMenuItemModifyLOGIC_RS.Click += new System.EventHandler(this.toolStripMenuItemModifyLOGIC_RS_Click);
            // 
            // toolStripMenuItemModifyLOGIC_R_TRIG
            // 
            this.toolStripMenuItemModifyLOGIC_R_TRIG.Name = "toolStripMenuItemModifyLOGIC_R_TRIG";
            this.toolStripMenuItemModifyLOGIC_R_TRIG.Size = new System.Drawing.Size(132, 22);
            this.toolStripMenuItemModifyLOGIC_R_TRIG.Text = "R Trig";
            this.toolStripMenuItemModifyLOGIC_R_TRIG.Click += new System.EventHandler(this.toolStripMenuItemModifyLOGIC_R_TRIG_Click);
            // 
            // toolStripMenuItemModifyLOGIC_F_TRIG
            // 
            this.toolStripMenuItemModifyLOGIC_F_TRIG.Name = "toolStripMenuItemModifyLOGIC_F_TRIG";
            this.toolStripMenuItemModifyLOGIC_F_TRIG.Size = new System.Drawing.Size(132, 22);
            this.toolStripMenuItemModifyLOGIC_F_TRIG.Text = "F Trig";
            this.toolStripMenuItemModifyLOGIC_F_TRIG.Click += new System.EventHandler(this.toolStripMenuItemModifyLOGIC_F_TRIG_Click);
            // 
            // toolStripMenuItemModifyLOGIC_1
            // 
            this.toolStripMenuItemModifyLOGIC_1.Name = "toolStripMenuItemModifyLOGIC_1";
            this.toolStripMenuItemModifyLOGIC_1.Size = new System.Drawing.Size(132, 22);
            this.toolStripMenuItemModifyLOGIC_1.Text = "OR of AND";
            this.toolStripMenuItemModifyLOGIC_1.Click += new System.EventHandler(this.toolStripMenuItemModifyLOGIC_1_Click);
            // 
            // toolStripMenuItemModifyLOGIC_2
            // 
            this.toolStripMenuItemModifyLOGIC_2.Name = "toolStripMenuItemModifyLOGIC_2";
            this.toolStripMenuItemModifyLOGIC_2.Size = new System.Drawing.Size(132, 22);
            this.toolStripMenuItemModifyLOGIC_2.Text = "AND of OR";
            this.toolStripMenuItemModifyLOGIC_2.Click += new System.EventHandler(this.toolStripMenuItemModifyLOGIC_2_Click);
            // 
            // toolStripMenuItemModifyMATEM
            // 
            this.toolStripMenuItemModifyMATEM.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemModifyMATEM_ADD,
            this.toolStripMenuItemModifyMATEM_SUB,
            this.toolStripMenuItemModifyMATEM_MUL,
            this.toolStripMenuItemModifyMATEM_DIV,
            this.toolStripMenuItemModifyMATEM_AVG,
            this.toolStripMenuItemModifyMATEM_MIN,
            this.toolStripMenuItemModifyMATEM_MAX,
            this.toolStripMenuItemModifyMATEM_SQR,
            this.toolStripMenuItemModifyMATEM_LOG10,
            this.toolStripMenuItemModifyMATEM_LOGN,
            this.toolStripMenuItemModifyMATEM_EXP_E_X,
            this.toolStripMenuItemModifyMATEM_EXP_X_Y});
            this.toolStripMenuItemModifyMATEM.Name = "toolStripMenuItemModifyMATEM";
            this.toolStripMenuItemModifyMATEM.Size = new System.Drawing.Size(178, 22);
            this.toolStripMenuItemModifyMATEM.Text = "Mathematic";
            this.toolStripMenuItemModifyMATEM.Click += new System.EventHandler(this.toolStripMenuItemModifyMATEM_Click);
            // 
            // toolStripMenuItemModifyMATEM_ADD
            // 
            this.toolStripMenuItemModifyMATEM_ADD.Name = "toolStripMenuItemModifyMATEM_ADD";
            this.toolStripMenuItemModifyMATEM_ADD.Size = new System.Drawing.Size(117, 22);
            this.toolStripMenuItemModifyMATEM_ADD.Text = "Add";
            this.toolStripMenuItemModifyMATEM_ADD.Click += new System.EventHandler(this.toolStripMenuItemModifyMATEM_ADD_Click);
            // 
            // toolStripMenuItemModifyMATEM_SUB
            // 
            this.toolStripMenuItemModifyMATEM_SUB.Name = "toolStripMenuItemModifyMATEM_SUB";
            this.toolStripMenuItemModifyMATEM_SUB.Size = new System.Drawing.Size(117, 22);
            this.toolStripMenuItemModifyMATEM_SUB.Text = "Sub";
            this.toolStripMenuItemModifyMATEM_SUB.Click += new System.EventHandler(this.toolStripMenuItemModifyMATEM_SUB_Click);
            // 
            // toolStripMenuItemModifyMATEM_MUL
            // 
            this.toolStripMenuItemModifyMATEM_MUL.Name = "toolStripMenuItemModifyMATEM_MUL";
            this.toolStripMenuItemModifyMATEM_MUL.Size = new System.Drawing.Size(117, 22);
            this.toolStripMenuItemModifyMATEM_MUL.Text = "Mul";
            this.toolStripMenuItemModifyMATEM_MUL.Click += new System.EventHandler(this.toolStripMenuItemModifyMATEM_MUL_Click);
            // 
            // toolStripMenuItemModifyMATEM_DIV
            // 
            this.toolStripMenuItemModifyMATEM_DIV.Name = "toolStripMenuItemModifyMATEM_DIV";
            this.toolStripMenuItemModifyMATEM_DIV.Size = new System.Drawing.Size(117, 22);
            this.toolStripMenuItemModifyMATEM_DIV.Text = "Div";
            this.toolStripMenuItemModifyMATEM_DIV.Click += new System.EventHandler(this.toolStripMenuItemModifyMATEM_DIV_Click);
            // 
            // toolStripMenuItemModifyMATEM_AVG
            // 
            this.toolStripMenuItemModifyMATEM_AVG.Name = "toolStripMenuItemModifyMATEM_AVG";
            this.toolStripMenuItemModifyMATEM_AVG.Size = new System.Drawing.Size(117, 22);
            this.toolStripMenuItemModifyMATEM_AVG.Text = "Average";
            this.toolStripMenuItemModifyMATEM_AVG.Click += new System.EventHandler(this.toolStripMenuItemModifyMATEM_AVG_Click);
            // 
            // toolStripMenuItemModifyMATEM_MIN
            // 
            this.toolStripMenuItemModifyMATEM_MIN.Name = "toolStripMenuItemModifyMATEM_MIN";
            this.toolStripMenuItemModifyMATEM_MIN.Size = new System.Drawing.Size(117, 22);
            this.toolStripMenuItemModifyMATEM_MIN.Text = "Min";
            this.toolStripMenuItemModifyMATEM_MIN.Click += new System.EventHandler(this.toolStripMenuItemModifyMATEM_MIN_Click);
            // 
            // toolStripMenuItemModifyMATEM_MAX
            // 
            this.toolStripMenuItemModifyMATEM_MAX.Name = "toolStripMenuItemModifyMATEM_MAX";
            this.toolStripMenuItemModifyMATEM_MAX.Size = new System.Drawing.Size(117, 22);
            this.toolStripMenuItemModifyMATEM_MAX.Text = "Max";
            this.toolStripMenuItemModifyMATEM_MAX.Click += new System.EventHandler(this.toolStripMenuItemModifyMATEM_MAX_Click);
            // 
            // toolStripMenuItemModifyMATEM_SQR
            // 
            this.toolStripMenuItemModifyMATEM_SQR.Name = "toolStripMenuItemModifyMATEM_SQR";
            this.toolStripMenuItemModifyMATEM_SQR.Size = new System.Drawing.Size(117, 22);
            this.toolStripMenuItemModifyMATEM_SQR.Text = "Sqr";
            this.toolStripMenuItemModifyMATEM_SQR.Click += new System.EventHandler(this.toolStripMenuItemModifyMATEM_SQR_Click);
            // 
            // toolStripMenuItemModifyMATEM_LOG10
            // 
            this.toolStripMenuItemModifyMATEM_LOG10.Name = "toolStripMenuItemModifyMATEM_LOG10";
            this.toolStripMenuItemModifyMATEM_LOG10.Size = new System.Drawing.Size(117, 22);
            this.toolStripMenuItemModifyMATEM_LOG10.Text = "Log 10";
            this.toolStripMenuItemModifyMATEM_LOG10.Click += new System.EventHandler(this.toolStripMenuItemModifyMATEM_LOG10_Click);
            // 
            // toolStripMenuItemModifyMATEM_LOGN
            // 
            this.toolStripMenuItemModifyMATEM_LOGN.Name = "toolStripMenuItemModifyMATEM_LOGN";
            this.toolStripMenuItemModifyMATEM_LOGN.Size = new System.Drawing.Size(117, 22);
            this.toolStripMenuItemModifyMATEM_LOGN.Text = "Log N";
            this.toolStripMenuItemModifyMATEM_LOGN.Click += new System.EventHandler(this.toolStripMenuItemModifyMATEM_LOGN_Click);
            // 
            // toolStripMenuItemModifyMATEM_EXP_E_X
            // 
            this.toolStripMenuItemModifyMATEM_EXP_E_X.Name = "toolStripMenuItemModifyMATEM_EXP_E_X";
            this.toolStripMenuItemModifyMATEM_EXP_E_X.Size = new System.Drawing.Size(117, 22);
            this.toolStripMenuItemModifyMATEM_EXP_E_X.Text = "e^x";
            this.toolStripMenuItemModifyMATEM_EXP_E_X.Click += new System.EventHandler(this.toolStripMenuItemModifyMATEM_EXP_E_X_Click);
            // 
            // toolStripMenuItemModifyMATEM_EXP_X_Y
            // 
            this.toolStripMenuItemModifyMATEM_EXP_X_Y.Name = "toolStripMenuItemModifyMATEM_EXP_X_Y";
            this.toolStripMenuItemModifyMATEM_EXP_X_Y.Size = new System.Drawing.Size(117, 22);
            this.toolStripMenuItemModifyMATEM_EXP_X_Y.Text = "x^y";
            this.toolStripMenuItemModifyMATEM_EXP_X_Y.Click += new System.EventHandler(this.toolStripMenuItemModifyMATEM_EXP_X_Y_Click);
            // 
            // toolStripMenuItemModifyMATSP
            // 
            this.toolStripMenuItemModifyMATSP.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemModifyMATSP_MIN_LATCH,
            this.toolStripMenuItemModifyMATSP_MAX_LATCH,
            this.toolStripMenuItemModifyMATSP_SH,
            this.toolStripMenuItemModifyMATSP_SEL,
            this.toolStripMenuItemModifyMATSP_RANGE_LIMIT,
            this.toolStripMenuItemModifyMATSP_AVERAGE});
            this.toolStripMenuItemModifyMATSP.Name = "toolStripMenuItemModifyMATSP";
            this.toolStripMenuItemModifyMATSP.Size = new System.Drawing.Size(178, 22);
            this.toolStripMenuItemModifyMATSP.Text = "Special Mathematic";
            this.toolStripMenuItemModifyMATSP.Click += new System.EventHandler(this.toolStripMenuItemModifyMATSP_Click);
            // 
            // toolStripMenuItemModifyMATSP_MIN_LATCH
            // 
            this.toolStripMenuItemModifyMATSP_MIN_LATCH.Name = "toolStripMenuItemModifyMATSP_MIN_LATCH";
            this.toolStripMenuItemModifyMATSP_MIN_LATCH.Size = new System.Drawing.Size(137, 22);
            this.toolStripMenuItemModifyMATSP_MIN_LATCH.Text = "Min Latch";
            this.toolStripMenuItemModifyMATSP_MIN_LATCH.Click += new System.EventHandler(this.toolStripMenuItemModifyMATSP_MIN_LATCH_Click);
            // 
            // toolStripMenuItemModifyMATSP_MAX_LATCH
            // 
            this.toolStripMenuItemModifyMATSP_MAX_LATCH.Name = "toolStripMenuItemModifyMATSP_MAX_LATCH";
            this.toolStripMenuItemModifyMATSP_MAX_LATCH.Size = new System.Drawing.Size(137, 22);
            this.toolStripMenuItemModifyMATSP_MAX_LATCH.Text = "Max Latch";
            this.toolStripMenuItemModifyMATSP_MAX_LATCH.Click += new System.EventHandler(this.toolStripMenuItemModifyMATSP_MAX_LATCH_Click);
            // 
            // toolStripMenuItemModifyMATSP_SH
            // 
            this.toolStripMenuItemModifyMATSP_SH.Name = "toolStripMenuItemModifyMATSP_SH";
            this.toolStripMenuItemModifyMATSP_SH.Size = new System.Drawing.Size(137, 22);
            this.toolStripMenuItemModifyMATSP_SH.Text = "S e H";
            this.toolStripMenuItemModifyMATSP_SH.Click += new System.EventHandler(this.toolStripMenuItemModifyMATSP_SH_Click);
            // 
            // toolStripMenuItemModifyMATSP_SEL
            // 
            this.toolStripMenuItemModifyMATSP_SEL.Name = "toolStripMenuItemModifyMATSP_SEL";
            this.toolStripMenuItemModifyMATSP_SEL.Size = new System.Drawing.Size(137, 22);
            this.toolStripMenuItemModifyMATSP_SEL.Text = "Sel";
            this.toolStripMenuItemModifyMATSP_SEL.Click += new System.EventHandler(this.toolStripMenuItemModifyMATSP_SEL_Click);
            // 
            // toolStripMenuItemModifyMATSP_RANGE_LIMIT
            // 
            this.toolStripMenuItemModifyMATSP_RANGE_LIMIT.Name = "toolStripMenuItemModifyMATSP_RANGE_LIMIT";
            this.toolStripMenuItemModifyMATSP_RANGE_LIMIT.Size = new System.Drawing.Size(137, 22);
            this.toolStripMenuItemModifyMATSP_RANGE_LIMIT.Text = "Range Limit";
            this.toolStripMenuItemModifyMATSP_RANGE_LIMIT.Click += new System.EventHandler(this.toolStripMenuItemModifyMATSP_RANGE_LIMIT_Click);
            // 
            // toolStripMenuItemModifyMATSP_AVERAGE
            // 
            this.toolStripMenuItemModifyMATSP_AVERAGE.Name = "toolStripMenuItemModifyMATSP_AVERAGE";
            this.toolStripMenuItemModifyMATSP_AVERAGE.Size = new System.Drawing.Size(137, 22);
            this.toolStripMenuItemModifyMATSP_AVERAGE.Text = "Average SP";
            this.toolStripMenuItemModifyMATSP_AVERAGE.Click += new System.EventHandler(this.toolStripMenuItemModifyMATSP_AVERAGE_Click);
            // 
            // toolStripMenuItemModifyTIMER
            // 
            this.toolStripMenuItemModifyTIMER.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemModifyTIMER_TON,
            this.toolStripMenuItemModifyTIMER_TOFF,
            this.toolStripMenuItemModifyTIMER_BLINK});
            this.toolStripMenuItemModifyTIMER.Name = "toolStripMenuItemModifyTIMER";
            this.toolStripMenuItemModifyTIMER.Size = new System.Drawing.Size(178, 22);
            this.toolStripMenuItemModifyTIMER.Text = "Timer";
            this.toolStripMenuItemModifyTIMER.Click += new System.EventHandler(this.toolStripMenuItemModifyTIMER_Click);
            // 
            // toolStripMenuItemModifyTIMER_TON
            // 
            this.toolStripMenuItemModifyTIMER_TON.Name = "toolStripMenuItemModifyTIMER_TON";
            this.toolStripMenuItemModifyTIMER_TON.Size = new System.Drawing.Size(128, 22);
            this.toolStripMenuItemModifyTIMER_TON.Text = "Timer ON";
            this.toolStripMenuItemModifyTIMER_TON.Click += new System.EventHandler(this.toolStripMenuItemModifyTIMER_TON_Click);
            // 
            // toolStripMenuItemModifyTIMER_TOFF
            // 
            this.toolStripMenuItemModifyTIMER_TOFF.Name = "toolStripMenuItemModifyTIMER_TOFF";
            this.toolStripMenuItemModifyTIMER_TOFF.Size = new System.Drawing.Size(128, 22);
            this.toolStripMenuItemModifyTIMER_TOFF.Text = "Timer OFF";
            this.toolStripMenuItemModifyTIMER_TOFF.Click += new System.EventHandler(this.toolStripMenuItemModifyTIMER_TOFF_Click);
            // 
            // toolStripMenuItemModifyTIMER_BLINK
            // 
            this.toolStripMenuItemModifyTIMER_BLINK.Name = "toolStripMenuItemModifyTIMER_BLINK";
            this.toolStripMenuItemModifyTIMER_BLINK.Size = new System.Drawing.Size(128, 22);
            this.toolStripMenuItemModifyTIMER_BLINK.Text = "Blink";
            this.toolStripMenuItemModifyTIMER_BLINK.Click += new System.EventHandler(this.toolStripMenuItemModifyTIMER_BLINK_Click);
            // 
            // toolStripMenuItemModifyCONTR
            // 
            this.toolStripMenuItemModifyCONTR.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemModifyCONTR_CTU,
            this.toolStripMenuItemModifyCONTR_CTD});
            this.toolStripMenuItemModifyCONTR.Name = "toolStripMenuItemModifyCONTR";
            this.toolStripMenuItemModifyCONTR.Size = new System.Drawing.Size(178, 22);
            this.toolStripMenuItemModifyCONTR.Text = "Counter";
            this.toolStripMenuItemModifyCONTR.Click += new System.EventHandler(this.toolStripMenuItemModifyCONTR_Click);
            // 
            // toolStripMenuItemModifyCONTR_CTU
            // 
            this.toolStripMenuItemModifyCONTR_CTU.Name = "toolStripMenuItemModifyCONTR_CTU";
            this.toolStripMenuItemModifyCONTR_CTU.Size = new System.Drawing.Size(151, 22);
            this.toolStripMenuItemModifyCONTR_CTU.Text = "Counter Up";
            this.toolStripMenuItemModifyCONTR_CTU.Click += new System.EventHandler(this.toolStripMenuItemModifyCONTR_CTU_Click);
            // 
            // toolStripMenuItemModifyCONTR_CTD
            // 
            this.toolStripMenuItemModifyCONTR_CTD.Name = "toolStripMenuItemModifyCONTR_CTD";
            this.toolStripMenuItemModifyCONTR_CTD.Size = new System.Drawing.Size(151, 22);
            this.toolStripMenuItemModifyCONTR_CTD.Text = "Counter Down";
            this.toolStripMenuItemModifyCONTR_CTD.Click += new System.EventHandler(this.toolStripMenuItemModifyCONTR_CTD_Click);
            // 
            // toolStripMenuItemModifyCOMPR
            // 
            this.toolStripMenuItemModifyCOMPR.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemModifyCOMPR_GT,
            this.toolStripMenuItemModifyCOMPR_LT,
            this.toolStripMenuItemModifyCOMPR_GE,
            this.toolStripMenuItemModifyCOMPR_LE,
            this.toolStripMenuItemModifyCOMPR_EQ,
            this.toolStripMenuItemModifyCOMPR_NE});
            this.toolStripMenuItemModifyCOMPR.Name = "toolStripMenuItemModifyCOMPR";
            this.toolStripMenuItemModifyCOMPR.Size = new System.Drawing.Size(178, 22);
            this.toolStripMenuItemModifyCOMPR.Text = "Compare";
            this.toolStripMenuItemModifyCOMPR.Click += new System.EventHandler(this.toolStripMenuItemModifyCOMPR_Click);
            // 
            // toolStripMenuItemModifyCOMPR_GT
            // 
            this.toolStripMenuItemModifyCOMPR_GT.Name = "toolStripMenuItemModifyCOMPR_GT";
            this.toolStripMenuItemModifyCOMPR_GT.Size = new System.Drawing.Size(90, 22);
            this.toolStripMenuItemModifyCOMPR_GT.Text = ">";
            this.toolStripMenuItemModifyCOMPR_GT.Click += new System.EventHandler(this.toolStripMenuItemModifyCOMPR_GT_Click);
            // 
            // toolStripMenuItemModifyCOMPR_LT
            // 
            this.toolStripMenuItemModifyCOMPR_LT.Name = "toolStripMenuItemModifyCOMPR_LT";
            this.toolStripMenuItemModifyCOMPR_LT.Size = new System.Drawing.Size(90, 22);
            this.toolStripMenuItemModifyCOMPR_LT.Text = "<";
            this.toolStripMenuItemModifyCOMPR_LT.Click += new System.EventHandler(this.toolStripMenuItemModifyCOMPR_LT_Click);
            // 
            // toolStripMenuItemModifyCOMPR_GE
            // 
            this.toolStripMenuItemModifyCOMPR_GE.Name = "toolStripMenuItemModifyCOMPR_GE";
            this.toolStripMenuItemModifyCOMPR_GE.Size = new System.Drawing.Size(90, 22);
            this.toolStripMenuItemModifyCOMPR_GE.Text = ">=";
            this.toolStripMenuItemModifyCOMPR_GE.Click += new System.EventHandler(this.toolStripMenuItemModifyCOMPR_GE_Click);
            // 
            // toolStripMenuItemModifyCOMPR_LE
            // 
            this.toolStripMenuItemModifyCOMPR_LE.Name = "toolStripMenuItemModifyCOMPR_LE";
            this.toolStripMenuItemModifyCOMPR_LE.Size = new System.Drawing.Size(90, 22);
            this.toolStripMenuItemModifyCOMPR_LE.Text = "<=";
            this.toolStripMenuItemModifyCOMPR_LE.Click += new System.EventHandler(this.toolStripMenuItemModifyCOMPR_LE_Click);
            // 
            // toolStripMenuItemModifyCOMPR_EQ
            // 
            this.toolStripMenuItemModifyCOMPR_EQ.Name = "toolStripMenuItemModifyCOMPR_EQ";
            this.toolStripMenuItemModifyCOMPR_EQ.Size = new System.Drawing.Size(90, 22);
            this.toolStripMenuItemModifyCOMPR_EQ.Text = "=";
            this.toolStripMenuItemModifyCOMPR_EQ.Click += new System.EventHandler(this.toolStripMenuItemModifyCOMPR_EQ_Click);
            // 
            // toolStripMenuItemModifyCOMPR_NE
            // 
            this.toolStripMenuItemModifyCOMPR_NE.Name = "toolStripMenuItemModifyCOMPR_NE";
            this.toolStripMenuItemModifyCOMPR_NE.Size = new System.Drawing.Size(90, 22);
            this.toolStripMenuItemModifyCOMPR_NE.Text = "<>";
            this.toolStripMenuItemModifyCOMPR_NE.Click += new System.EventHandler(this.toolStripMenuItemModifyCOMPR_NE_Click);
            // 
            // toolStripMenuItemModifyF0000
            // 
            this.toolStripMenuItemModifyF0000.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemModifyF0000_F0});
            this.toolStripMenuItemModifyF0000.Name = "toolStripMenuItemModifyF0000";
            this.toolStripMenuItemModifyF0000.Size = new System.Drawing.Size(178, 22);
            this.toolStripMenuItemModifyF0000.Text = "F0";
            this.toolStripMenuItemModifyF0000.Click += new System.EventHandler(this.toolStripMenuItemModifyF0000_Click);
            // 
            // toolStripMenuItemModifyF0000_F0
            // 
            this.toolStripMenuItemModifyF0000_F0.Name = "toolStripMenuItemModifyF0000_F0";
            this.toolStripMenuItemModifyF0000_F0.Size = new System.Drawing.Size(86, 22);
            this.toolStripMenuItemModifyF0000_F0.Text = "F0";
            this.toolStripMenuItemModifyF0000_F0.Click += new System.EventHandler(this.toolStripMenuItemModifyF0000_F0_Click);
            // 
            // toolStripMenuItemModifyPROGRAM
            // 
            this.toolStripMenuItemModifyPROGRAM.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemModifyPROGRAM_LOAD,
            this.toolStripMenuItemModifyPROGRAM_UNLOAD});
            this.toolStripMenuItemModifyPROGRAM.Name = "toolStripMenuItemModifyPROGRAM";
            this.toolStripMenuItemModifyPROGRAM.Size = new System.Drawing.Size(178, 22);
            this.toolStripMenuItemModifyPROGRAM.Text = "Program";
            this.toolStripMenuItemModifyPROGRAM.Click += new System.EventHandler(this.toolStripMenuItemModifyProgram_Click);
            // 
            // toolStripMenuItemModifyPROGRAM_LOAD
            // 
            this.toolStripMenuItemModifyPROGRAM_LOAD.Name = "toolStripMenuItemModifyPROGRAM_LOAD";
            this.toolStripMenuItemModifyPROGRAM_LOAD.Size = new System.Drawing.Size(112, 22);
            this.toolStripMenuItemModifyPROGRAM_LOAD.Text = "Load";
            this.toolStripMenuItemModifyPROGRAM_LOAD.Click += new System.EventHandler(this.toolStripMenuItemModifyPROGRAM_LOAD_Click);
            // 
            // toolStripMenuItemModifyPROGRAM_UNLOAD
            // 
            this.toolStripMenuItemModifyPROGRAM_UNLOAD.Name = "toolStripMenuItemModifyPROGRAM_UNLOAD";
            this.toolStripMenuItemModifyPROGRAM_UNLOAD.Size = new System.Drawing.Size(112, 22);
            this.toolStripMenuItemModifyPROGRAM_UNLOAD.Text = "Unload";
            this.toolStripMenuItemModifyPROGRAM_UNLOAD.Click += new System.EventHandler(this.toolStripMenuItemModifyPROGRAM_UNLOAD_Click);
            // 
            // toolStripMenuItemModifyCARBON
            // 
            this.toolStripMenuItemModifyCARBON.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemModifyCARBON_C_POT,
            this.toolStripMenuItemModifyCARBON_C_DEW,
            this.toolStripMenuItemModifyCARBON_C_PURGE});
            this.toolStripMenuItemModifyCARBON.Name = "toolStripMenuItemModifyCARBON";
            this.toolStripMenuItemModifyCARBON.Size = new System.Drawing.Size(178, 22);
            this.toolStripMenuItemModifyCARBON.Text = "Carbon";
            this.toolStripMenuItemModifyCARBON.Click += new System.EventHandler(this.toolStripMenuItemModifyCARBON_Click);
            // 
            // toolStripMenuItemModifyCARBON_C_POT
            // 
            this.toolStripMenuItemModifyCARBON_C_POT.Name = "toolStripMenuItemModifyCARBON_C_POT";
            this.toolStripMenuItemModifyCARBON_C_POT.Size = new System.Drawing.Size(123, 22);
            this.toolStripMenuItemModifyCARBON_C_POT.Text = "C_POT";
            this.toolStripMenuItemModifyCARBON_C_POT.Click += new System.EventHandler(this.toolStripMenuItemModifyCARBON_C_POT_Click);
            // 
            // toolStripMenuItemModifyCARBON_C_DEW
            // 
            this.toolStripMenuItemModifyCARBON_C_DEW.Name = "toolStripMenuItemModifyCARBON_C_DEW";
            this.toolStripMenuItemModifyCARBON_C_DEW.Size = new System.Drawing.Size(123, 22);
            this.toolStripMenuItemModifyCARBON_C_DEW.Text = "C_DEW";
            this.toolStripMenuItemModifyCARBON_C_DEW.Click += new System.EventHandler(this.toolStripMenuItemModifyCARBON_C_DEW_Click);
            // 
            // toolStripMenuItemModifyCARBON_C_PURGE
            // 
            this.toolStripMenuItemModifyCARBON_C_PURGE.Name = "toolStripMenuItemModifyCARBON_C_PURGE";
            this.toolStripMenuItemModifyCARBON_C_PURGE.Size = new System.Drawing.Size(123, 22);
            this.toolStripMenuItemModifyCARBON_C_PURGE.Text = "C_PURGE";
            this.toolStripMenuItemModifyCARBON_C_PURGE.Click += new System.EventHandler(this.toolStripMenuItemModifyCARBON_C_PURGE_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(136, 6);
            // 
            // toolStripMenuItemDelete
            // 
            this.toolStripMenuItemDelete.Name = "toolStripMenuItemDelete";
            this.toolStripMenuItemDelete.Size = new System.Drawing.Size(139, 22);
            this.toolStripMenuItemDelete.Text = "Delete";
            this.toolStripMenuItemDelete.Click += new System.EventHandler(this.toolStripMenuItemDelete_Click);
            // 
            // splitContainerGeneral
            // 
            this.splitContainerGeneral.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerGeneral.Location = new System.Drawing.Point(0, 0);
            this.splitContainerGeneral.Name = "splitContainerGeneral";
            this.splitContainerGeneral.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainerGeneral.Panel1
            // 
            this.splitContainerGeneral.Panel1.Controls.Add(this.tabControl1);
            // 
            // splitContainerGeneral.Panel2
            // 
            this.splitContainerGeneral.Panel2.BackColor = System.Drawing.SystemColors.HotTrack;
            this.splitContainerGeneral.Panel2.Controls.Add(this.textBoxTrace);
            this.splitContainerGeneral.Panel2.Controls.Add(this.toolStripTrace);
            this.splitContainerGeneral.Size = new System.Drawing.Size(975, 671);
            this.splitContainerGeneral.SplitterDistance = 561;
            this.splitContainerGeneral.TabIndex = 31;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1Logical);
            this.tabControl1.Controls.Add(this.tabPage2Variable);
            this.tabControl1.Controls.Add(this.tabPage3UserAlarm);
            this.tabControl1.Controls.Add(this.tabPage4Alarms);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(975, 561);
            this.tabControl1.TabIndex = 29;
            this.tabControl1.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tabControl1_Selecting);
            this.tabControl1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tabControl1_KeyDown);
            this.tabControl1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tabControl1_KeyUp);
            this.tabControl1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.tabControl1_MouseClick);
            // 
            // tabPage1Logical
            // 
            this.tabPage1Logical.Controls.Add(this.panelWithToolStripAndList);
            this.tabPage1Logical.Location = new System.Drawing.Point(4, 22);
            this.tabPage1Logical.Name = "tabPage1Logical";
            this.tabPage1Logical.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1Logical.Size = new System.Drawing.Size(967, 535);
            this.tabPage1Logical.TabIndex = 1;
            this.tabPage1Logical.Text = "Functions";
            this.tabPage1Logical.UseVisualStyleBackColor = true;
            // 
            // panelWithToolStripAndList
            // 
            this.panelWithToolStripAndList.Controls.Add(this.panelCoverGeneralPanel);
            this.panelWithToolStripAndList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelWithToolStripAndList.Location = new System.Drawing.Point(3, 3);
            this.panelWithToolStripAndList.Name = "panelWithToolStripAndList";
            this.panelWithToolStripAndList.Size = new System.Drawing.Size(961, 529);
            this.panelWithToolStripAndList.TabIndex = 17;
            // 
            // panelCoverGeneralPanel
            // 
            this.panelCoverGeneralPanel.BackColor = System.Drawing.Color.White;
            this.panelCoverGeneralPanel.Controls.Add(this.panel2);
            this.panelCoverGeneralPanel.Controls.Add(this.panel1);
            this.panelCoverGeneralPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelCoverGeneralPanel.Location = new System.Drawing.Point(0, 0);
            this.panelCoverGeneralPanel.Name = "panelCoverGeneralPanel";
            this.panelCoverGeneralPanel.Size = new System.Drawing.Size(961, 529);
            this.panelCoverGeneralPanel.TabIndex = 17;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.splitContainer1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 23);
            this.panel2.Margin = new System.Windows.Forms.Padding(2);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(961, 506);
            this.panel2.TabIndex = 55;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Margin = new System.Windows.Forms.Padding(2);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.AutoScroll = true;
            this.splitContainer1.Panel1.Controls.Add(this.panelComadi);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.logiche2);
            this.splitContainer1.Panel2.Controls.Add(this.vScrollBarLogiche);
            this.splitContainer1.Size = new System.Drawing.Size(961, 506);
            this.splitContainer1.SplitterDistance = 120;
            this.splitContainer1.SplitterWidth = 3;
            this.splitContainer1.TabIndex = 3;
            // 
            // panelComadi
            // 
            this.panelComadi.AutoSize = true;
            this.panelComadi.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelComadi.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelComadi.Controls.Add(this.chiHaFocus);
            this.panelComadi.Controls.Add(this.posizioneRedo);
            this.panelComadi.Controls.Add(this.posizioneUndo);
            this.panelComadi.Controls.Add(this.openSimulatorForm);
            this.panelComadi.Controls.Add(this.buttonChiudiFinestraComandi);
            this.panelComadi.Controls.Add(this.buttonDirectOnLine);
            this.panelComadi.Controls.Add(this.buttonNewLogic);
            this.panelComadi.Controls.Add(this.buttonInsertLogic);
            this.panelComadi.Controls.Add(this.shortDescription);
            this.panelComadi.Controls.Add(this.ladderButtonOnOff);
            this.panelComadi.Controls.Add(this.clearFilter);
            this.panelComadi.Controls.Add(this.comboBoxFiltroLabel);
            this.panelComadi.Controls.Add(this.close);
            this.panelComadi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelComadi.Location = new System.Drawing.Point(0, 0);
            this.panelComadi.Margin = new System.Windows.Forms.Padding(2);
            this.panelComadi.Name = "panelComadi";
            this.panelComadi.Size = new System.Drawing.Size(120, 506);
            this.panelComadi.TabIndex = 2;
            this.panelComadi.SizeChanged += new System.EventHandler(this.panelComadi_SizeChanged);
            // 
            // chiHaFocus
            // 
            this.chiHaFocus.AutoSize = true;
            this.chiHaFocus.Location = new System.Drawing.Point(5, 11);
            this.chiHaFocus.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.chiHaFocus.Name = "chiHaFocus";
            this.chiHaFocus.Size = new System.Drawing.Size(64, 13);
            this.chiHaFocus.TabIndex = 13;
            this.chiHaFocus.Text = "chiHaFocus";
            this.chiHaFocus.Visible = false;
            // 
            // posizioneRedo
            // 
            this.posizioneRedo.AutoSize = true;
            this.posizioneRedo.Location = new System.Drawing.Point(3, 107);
            this.posizioneRedo.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.posizioneRedo.Name = "posizioneRedo";
            this.posizioneRedo.Size = new System.Drawing.Size(28, 13);
            this.posizioneRedo.TabIndex = 12;
            this.posizioneRedo.Text = "redo";
            this.posizioneRedo.Visible = false;
            // 
            // posizioneUndo
            // 
            this.posizioneUndo.AutoSize = true;
            this.posizioneUndo.Location = new System.Drawing.Point(3, 85);
            this.posizioneUndo.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.posizioneUndo.Name = "posizioneUndo";
            this.posizioneUndo.Size = new System.Drawing.Size(31, 13);
            this.posizioneUndo.TabIndex = 11;
            this.posizioneUndo.Text = "undo";
            this.posizioneUndo.Visible = false;
            // 
            // openSimulatorForm
            // 
            this.openSimulatorForm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.openSimulatorForm.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.openSimulatorForm.Location = new System.Drawing.Point(3, 403);
            this.openSimulatorForm.Margin = new System.Windows.Forms.Padding(2);
            this.openSimulatorForm.Name = "openSimulatorForm";
            this.openSimulatorForm.Size = new System.Drawing.Size(112, 39);
            this.openSimulatorForm.TabIndex = 10;
            this.openSimulatorForm.Text = "Simulator";
            this.openSimulatorForm.UseVisualStyleBackColor = true;
            this.openSimulatorForm.Click += new System.EventHandler(this.openSimulatorForm_Click);
            // 
            // buttonChiudiFinestraComandi
            // 
            this.buttonChiudiFinestraComandi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonChiudiFinestraComandi.BackColor = System.Drawing.Color.Red;
            this.buttonChiudiFinestraComandi.FlatAppearance.BorderSize = 0;
            this.buttonChiudiFinestraComandi.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonChiudiFinestraComandi.ForeColor = System.Drawing.Color.White;
            this.buttonChiudiFinestraComandi.Location = new System.Drawing.Point(70, -1);
            this.buttonChiudiFinestraComandi.Margin = new System.Windows.Forms.Padding(0);
            this.buttonChiudiFinestraComandi.Name = "buttonChiudiFinestraComandi";
            this.buttonChiudiFinestraComandi.Size = new System.Drawing.Size(46, 27);
            this.buttonChiudiFinestraComandi.TabIndex = 8;
            this.buttonChiudiFinestraComandi.Text = "X";
            this.buttonChiudiFinestraComandi.UseVisualStyleBackColor = false;
            this.buttonChiudiFinestraComandi.Click += new System.EventHandler(this.button1_Click_1);
            // 
            // buttonDirectOnLine
            // 
            this.buttonDirectOnLine.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.buttonDirectOnLine.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonDirectOnLine.Location = new System.Drawing.Point(2, 232);
            this.buttonDirectOnLine.Margin = new System.Windows.Forms.Padding(2);
            this.buttonDirectOnLine.Name = "buttonDirectOnLine";
            this.buttonDirectOnLine.Size = new System.Drawing.Size(112, 39);
            this.buttonDirectOnLine.TabIndex = 7;
            this.buttonDirectOnLine.Text = "Direct OnLine OFF";
            this.buttonDirectOnLine.UseVisualStyleBackColor = true;
            this.buttonDirectOnLine.Visible = false;
            this.buttonDirectOnLine.Click += new System.EventHandler(this.directOnLine_Click);
            // 
            // buttonNewLogic
            // 
            this.buttonNewLogic.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.buttonNewLogic.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonNewLogic.Location = new System.Drawing.Point(3, 332);
            this.buttonNewLogic.Margin = new System.Windows.Forms.Padding(2);
            this.buttonNewLogic.Name = "buttonNewLogic";
            this.buttonNewLogic.Size = new System.Drawing.Size(112, 39);
            this.buttonNewLogic.TabIndex = 6;
            this.buttonNewLogic.Text = "New Logic";
            this.buttonNewLogic.UseVisualStyleBackColor = true;
            this.buttonNewLogic.Click += new System.EventHandler(this.buttonNewLogic_Click);
            // 
            // buttonInsertLogic
            // 
            this.buttonInsertLogic.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.buttonInsertLogic.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonInsertLogic.Location = new System.Drawing.Point(3, 287);
            this.buttonInsertLogic.Margin = new System.Windows.Forms.Padding(2);
            this.buttonInsertLogic.Name = "buttonInsertLogic";
            this.buttonInsertLogic.Size = new System.Drawing.Size(112, 39);
            this.buttonInsertLogic.TabIndex = 5;
            this.buttonInsertLogic.Text = "Insert Logic";
            this.buttonInsertLogic.UseVisualStyleBackColor = true;
            this.buttonInsertLogic.Click += new System.EventHandler(this.buttonInsertLogic_Click);
            // 
            // shortDescription
            // 
            this.shortDescription.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.shortDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.shortDescription.Location = new System.Drawing.Point(3, 171);
            this.shortDescription.Margin = new System.Windows.Forms.Padding(2);
            this.shortDescription.Name = "shortDescription";
            this.shortDescription.Size = new System.Drawing.Size(112, 39);
            this.shortDescription.TabIndex = 4;
            this.shortDescription.Text = "description ON";
            this.shortDescription.UseVisualStyleBackColor = true;
            this.shortDescription.Click += new System.EventHandler(this.shortDescription_Click);
            // 
            // ladderButtonOnOff
            // 
            this.ladderButtonOnOff.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.ladderButtonOnOff.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ladderButtonOnOff.Location = new System.Drawing.Point(3, 123);
            this.ladderButtonOnOff.Margin = new System.Windows.Forms.Padding(2);
            this.ladderButtonOnOff.Name = "ladderButtonOnOff";
            this.ladderButtonOnOff.Size = new System.Drawing.Size(112, 39);
            this.ladderButtonOnOff.TabIndex = 3;
            this.ladderButtonOnOff.Text = "ladder OFF";
            this.ladderButtonOnOff.UseVisualStyleBackColor = true;
            this.ladderButtonOnOff.Click += new System.EventHandler(this.ladder_Click);
            // 
            // clearFilter
            // 
            this.clearFilter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.clearFilter.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clearFilter.Location = new System.Drawing.Point(3, 37);
            this.clearFilter.Margin = new System.Windows.Forms.Padding(2);
            this.clearFilter.Name = "clearFilter";
            this.clearFilter.Size = new System.Drawing.Size(112, 20);
            this.clearFilter.TabIndex = 2;
            this.clearFilter.Text = "clearFilter";
            this.clearFilter.UseVisualStyleBackColor = false;
            this.clearFilter.Visible = false;
            this.clearFilter.Click += new System.EventHandler(this.clearFilter_Click);
            // 
            // comboBoxFiltroLabel
            // 
            this.comboBoxFiltroLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.comboBoxFiltroLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxFiltroLabel.FormattingEnabled = true;
            this.comboBoxFiltroLabel.Location = new System.Drawing.Point(2, 61);
            this.comboBoxFiltroLabel.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxFiltroLabel.Name = "comboBoxFiltroLabel";
            this.comboBoxFiltroLabel.Size = new System.Drawing.Size(113, 21);
            this.comboBoxFiltroLabel.Sorted = true;
            this.comboBoxFiltroLabel.TabIndex = 1;
            this.comboBoxFiltroLabel.Text = "Filter";
            this.comboBoxFiltroLabel.SelectionChangeCommitted += new System.EventHandler(this.comboBoxFiltroLabel_SelectionChangeCommitted);
            this.comboBoxFiltroLabel.Click += new System.EventHandler(this.comboBoxFiltroLabel_Click);
            this.comboBoxFiltroLabel.KeyUp += new System.Windows.Forms.KeyEventHandler(this.comboBoxFiltroLabel_KeyUp);
            // 
            // close
            // 
            this.close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.close.BackColor = System.Drawing.Color.Red;
            this.close.FlatAppearance.BorderSize = 0;
            this.close.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.close.ForeColor = System.Drawing.Color.White;
            this.close.Location = new System.Drawing.Point(150, 2);
            this.close.Margin = new System.Windows.Forms.Padding(0);
            this.close.Name = "close";
            this.close.Size = new System.Drawing.Size(36, 24);
            this.close.TabIndex = 0;
            this.close.Text = "X";
            this.close.UseVisualStyleBackColor = false;
            this.close.Click += new System.EventHandler(this.close_Click);
            // 
            // logiche2
            // 
            this.logiche2.BackColor = System.Drawing.Color.White;
            this.logiche2.Controls.Add(this.newLogic);
            this.logiche2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.logiche2.Location = new System.Drawing.Point(0, 0);
            this.logiche2.Margin = new System.Windows.Forms.Padding(2);
            this.logiche2.Name = "logiche2";
            this.logiche2.Size = new System.Drawing.Size(817, 506);
            this.logiche2.TabIndex = 0;
            this.logiche2.Resize += new System.EventHandler(this.logiche2_Resize);
            // 
            // newLogic
            // 
            this.newLogic.BackColor = System.Drawing.Color.Beige;
            this.newLogic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.newLogic.Controls.Add(this.buttonGroupLogic);
            this.newLogic.Controls.Add(this.buttonGroupMath);
            this.newLogic.Controls.Add(this.buttonGroupMathS);
            this.newLogic.Controls.Add(this.buttonGroupTimer);
            this.newLogic.Controls.Add(this.buttonGroupCounter);
            this.newLogic.Controls.Add(this.buttonGroupComparation);
            this.newLogic.Controls.Add(this.buttonGroupOther);
            this.newLogic.Controls.Add(this.tablessControlLogics);
            this.newLogic.Controls.Add(this.insertAfter);
            this.newLogic.Controls.Add(this.closeNewLogic);
            this.newLogic.Location = new System.Drawing.Point(44, 29);
            this.newLogic.Margin = new System.Windows.Forms.Padding(2);
            this.newLogic.Name = "newLogic";
            this.newLogic.Size = new System.Drawing.Size(550, 360);
            this.newLogic.TabIndex = 0;
            this.newLogic.Visible = false;
            // 
            // buttonGroupLogic
            // 
            this.buttonGroupLogic.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonGroupLogic.Location = new System.Drawing.Point(10, 35);
            this.buttonGroupLogic.Margin = new System.Windows.Forms.Padding(2);
            this.buttonGroupLogic.Name = "buttonGroupLogic";
            this.buttonGroupLogic.Size = new System.Drawing.Size(100, 40);
            this.buttonGroupLogic.TabIndex = 12;
            this.buttonGroupLogic.Text = "Logic";
            this.buttonGroupLogic.UseVisualStyleBackColor = true;
            this.buttonGroupLogic.MouseEnter += new System.EventHandler(this.buttonGroupLogic_MouseEnter);
            // 
            // buttonGroupMath
            // 
            this.buttonGroupMath.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonGroupMath.Location = new System.Drawing.Point(10, 80);
            this.buttonGroupMath.Margin = new System.Windows.Forms.Padding(2);
            this.buttonGroupMath.Name = "buttonGroupMath";
            this.buttonGroupMath.Size = new System.Drawing.Size(100, 40);
            this.buttonGroupMath.TabIndex = 13;
            this.buttonGroupMath.Text = "Math";
            this.buttonGroupMath.UseVisualStyleBackColor = true;
            this.buttonGroupMath.MouseEnter += new System.EventHandler(this.buttonGroupMath_MouseEnter);
            // 
            // buttonGroupMathS
            // 
            this.buttonGroupMathS.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonGroupMathS.Location = new System.Drawing.Point(10, 125);
            this.buttonGroupMathS.Margin = new System.Windows.Forms.Padding(2);
            this.buttonGroupMathS.Name = "buttonGroupMathS";
            this.buttonGroupMathS.Size = new System.Drawing.Size(100, 40);
            this.buttonGroupMathS.TabIndex = 22;
            this.buttonGroupMathS.Text = "Math S";
            this.buttonGroupMathS.UseVisualStyleBackColor = true;
            this.buttonGroupMathS.MouseEnter += new System.EventHandler(this.buttonGroupMathS_MouseEnter);
            // 
            // buttonGroupTimer
            // 
            this.buttonGroupTimer.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonGroupTimer.Location = new System.Drawing.Point(10, 170);
            this.buttonGroupTimer.Margin = new System.Windows.Forms.Padding(2);
            this.buttonGroupTimer.Name = "buttonGroupTimer";
            this.buttonGroupTimer.Size = new System.Drawing.Size(100, 40);
            this.buttonGroupTimer.TabIndex = 15;
            this.buttonGroupTimer.Text = "Timer";
            this.buttonGroupTimer.UseVisualStyleBackColor = true;
            this.buttonGroupTimer.MouseEnter += new System.EventHandler(this.buttonGroupTimer_MouseEnter);
            // 
            // buttonGroupCounter
            // 
            this.buttonGroupCounter.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonGroupCounter.Location = new System.Drawing.Point(10, 215);
            this.buttonGroupCounter.Margin = new System.Windows.Forms.Padding(2);
            this.buttonGroupCounter.Name = "buttonGroupCounter";
            this.buttonGroupCounter.Size = new System.Drawing.Size(100, 40);
            this.buttonGroupCounter.TabIndex = 23;
            this.buttonGroupCounter.Text = "Counter";
            this.buttonGroupCounter.UseVisualStyleBackColor = true;
            this.buttonGroupCounter.MouseEnter += new System.EventHandler(this.buttonGroupCounter_MouseEnter);
            // 
            // buttonGroupComparation
            // 
            this.buttonGroupComparation.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonGroupComparation.Location = new System.Drawing.Point(10, 260);
            this.buttonGroupComparation.Margin = new System.Windows.Forms.Padding(2);
            this.buttonGroupComparation.Name = "buttonGroupComparation";
            this.buttonGroupComparation.Size = new System.Drawing.Size(100, 40);
            this.buttonGroupComparation.TabIndex = 17;
            this.buttonGroupComparation.Text = "Comparation";
            this.buttonGroupComparation.UseVisualStyleBackColor = true;
            this.buttonGroupComparation.MouseEnter += new System.EventHandler(this.buttonGroupComparison_MouseEnter);
            // 
            // buttonGroupOther
            // 
            this.buttonGroupOther.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonGroupOther.Location = new System.Drawing.Point(10, 305);
            this.buttonGroupOther.Margin = new System.Windows.Forms.Padding(2);
            this.buttonGroupOther.Name = "buttonGroupOther";
            this.buttonGroupOther.Size = new System.Drawing.Size(100, 40);
            this.buttonGroupOther.TabIndex = 18;
            this.buttonGroupOther.Text = "Other";
            this.buttonGroupOther.UseVisualStyleBackColor = true;
            this.buttonGroupOther.MouseEnter += new System.EventHandler(this.buttonGroupOther_MouseEnter);
            // 
            // tablessControlLogics
            // 
            this.tablessControlLogics.Controls.Add(this.tabPage_0_Hide);
            this.tablessControlLogics.Controls.Add(this.tabPage_1_Logic);
            this.tablessControlLogics.Controls.Add(this.tabPage_2_Math);
            this.tablessControlLogics.Controls.Add(this.tabPage_3_MathS);
            this.tablessControlLogics.Controls.Add(this.tabPage_4_Timer);
            this.tablessControlLogics.Controls.Add(this.tabPage_5_Counter);
            this.tablessControlLogics.Controls.Add(this.tabPage_6_Compare);
            this.tablessControlLogics.Controls.Add(this.tabPage_7_Special);
            this.tablessControlLogics.Location = new System.Drawing.Point(110, 60);
            this.tablessControlLogics.Name = "tablessControlLogics";
            this.tablessControlLogics.SelectedIndex = 0;
            this.tablessControlLogics.Size = new System.Drawing.Size(430, 210);
            this.tablessControlLogics.TabIndex = 21;
            // 
            // tabPage_0_Hide
            // 
            this.tabPage_0_Hide.BackColor = System.Drawing.Color.Beige;
            this.tabPage_0_Hide.Location = new System.Drawing.Point(4, 22);
            this.tabPage_0_Hide.Name = "tabPage_0_Hide";
            this.tabPage_0_Hide.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_0_Hide.Size = new System.Drawing.Size(422, 184);
            this.tabPage_0_Hide.TabIndex = 0;
            this.tabPage_0_Hide.Text = "Hide";
            // 
            // tabPage_1_Logic
            // 
            this.tabPage_1_Logic.BackColor = System.Drawing.Color.PaleGoldenrod;
            this.tabPage_1_Logic.Controls.Add(this.pictureBoxNew4OR);
            this.tabPage_1_Logic.Controls.Add(this.pictureBoxNew4AND);
            this.tabPage_1_Logic.Controls.Add(this.pictureBoxNewSR);
            this.tabPage_1_Logic.Controls.Add(this.pictureBoxNewRS);
            this.tabPage_1_Logic.Controls.Add(this.pictureBoxRtrig);
            this.tabPage_1_Logic.Controls.Add(this.pictureBoxFtrig);
            this.tabPage_1_Logic.Controls.Add(this.pictureBoxNewLOGIC1);
            this.tabPage_1_Logic.Controls.Add(this.pictureBoxNewLOGIC2);
            this.tabPage_1_Logic.Location = new System.Drawing.Point(4, 22);
            this.tabPage_1_Logic.Name = "tabPage_1_Logic";
            this.tabPage_1_Logic.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_1_Logic.Size = new System.Drawing.Size(422, 184);
            this.tabPage_1_Logic.TabIndex = 1;
            this.tabPage_1_Logic.Text = "Logic";
            // 
            // pictureBoxNew4OR
            // 
            this.pictureBoxNew4OR.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pictureBoxNew4OR.BackgroundImage = global::Cfg_x850.Properties.Resources.bmp_0_00_preview;
            this.pictureBoxNew4OR.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureBoxNew4OR.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxNew4OR.ErrorImage = null;
            this.pictureBoxNew4OR.InitialImage = null;
            this.pictureBoxNew4OR.Location = new System.Drawing.Point(5, 5);
            this.pictureBoxNew4OR.Margin = new System.Windows.Forms.Padding(2);
            this.pictureBoxNew4OR.Name = "pictureBoxNew4OR";
            this.pictureBoxNew4OR.Size = new System.Drawing.Size(100, 52);
            this.pictureBoxNew4OR.TabIndex = 8;
            this.pictureBoxNew4OR.TabStop = false;
            // 
            // pictureBoxNew4AND
            // 
            this.pictureBoxNew4AND.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pictureBoxNew4AND.BackgroundImage = global::Cfg_x850.Properties.Resources.bmp_0_01_preview;
            this.pictureBoxNew4AND.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureBoxNew4AND.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxNew4AND.ErrorImage = null;
            this.pictureBoxNew4AND.InitialImage = null;
            this.pictureBoxNew4AND.Location = new System.Drawing.Point(110, 5);
            this.pictureBoxNew4AND.Margin = new System.Windows.Forms.Padding(2);
            this.pictureBoxNew4AND.Name = "pictureBoxNew4AND";
            this.pictureBoxNew4AND.Size = new System.Drawing.Size(100, 52);
            this.pictureBoxNew4AND.TabIndex = 8;
            this.pictureBoxNew4AND.TabStop = false;
            // 
            // pictureBoxNewSR
            // 
            this.pictureBoxNewSR.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pictureBoxNewSR.BackgroundImage = global::Cfg_x850.Properties.Resources.bmp_0_02_preview;
            this.pictureBoxNewSR.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureBoxNewSR.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxNewSR.ErrorImage = null;
            this.pictureBoxNewSR.InitialImage = null;
            this.pictureBoxNewSR.Location = new System.Drawing.Point(215, 5);
            this.pictureBoxNewSR.Margin = new System.Windows.Forms.Padding(2);
            this.pictureBoxNewSR.Name = "pictureBoxNewSR";
            this.pictureBoxNewSR.Size = new System.Drawing.Size(100, 52);
            this.pictureBoxNewSR.TabIndex = 8;
            this.pictureBoxNewSR.TabStop = false;
            // 
            // pictureBoxNewRS
            // 
            this.pictureBoxNewRS.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pictureBoxNewRS.BackgroundImage = global::Cfg_x850.Properties.Resources.bmp_0_03_preview;
            this.pictureBoxNewRS.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureBoxNewRS.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxNewRS.ErrorImage = null;
            this.pictureBoxNewRS.InitialImage = null;
            this.pictureBoxNewRS.Location = new System.Drawing.Point(320, 5);
            this.pictureBoxNewRS.Margin = new System.Windows.Forms.Padding(2);
            this.pictureBoxNewRS.Name = "pictureBoxNewRS";
            this.pictureBoxNewRS.Size = new System.Drawing.Size(100, 52);
            this.pictureBoxNewRS.TabIndex = 8;
            this.pictureBoxNewRS.TabStop = false;
            // 
            // pictureBoxRtrig
            // 
            this.pictureBoxRtrig.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pictureBoxRtrig.BackgroundImage = global::Cfg_x850.Properties.Resources.bmp_0_04_preview;
            this.pictureBoxRtrig.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureBoxRtrig.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxRtrig.ErrorImage = null;
            this.pictureBoxRtrig.InitialImage = null;
            this.pictureBoxRtrig.Location = new System.Drawing.Point(5, 65);
            this.pictureBoxRtrig.Margin = new System.Windows.Forms.Padding(2);
            this.pictureBoxRtrig.Name = "pictureBoxRtrig";
            this.pictureBoxRtrig.Size = new System.Drawing.Size(100, 52);
            this.pictureBoxRtrig.TabIndex = 8;
            this.pictureBoxRtrig.TabStop = false;
            // 
            // pictureBoxFtrig
            // 
            this.pictureBoxFtrig.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pictureBoxFtrig.BackgroundImage = global::Cfg_x850.Properties.Resources.bmp_0_05_preview;
            this.pictureBoxFtrig.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureBoxFtrig.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxFtrig.ErrorImage = null;
            this.pictureBoxFtrig.InitialImage = null;
            this.pictureBoxFtrig.Location = new System.Drawing.Point(110, 65);
            this.pictureBoxFtrig.Margin = new System.Windows.Forms.Padding(2);
            this.pictureBoxFtrig.Name = "pictureBoxFtrig";
            this.pictureBoxFtrig.Size = new System.Drawing.Size(100, 52);
            this.pictureBoxFtrig.TabIndex = 8;
            this.pictureBoxFtrig.TabStop = false;
            // 
            // pictureBoxNewLOGIC1
            // 
            this.pictureBoxNewLOGIC1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pictureBoxNewLOGIC1.BackgroundImage = global::Cfg_x850.Properties.Resources.bmp_0_06_preview;
            this.pictureBoxNewLOGIC1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureBoxNewLOGIC1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxNewLOGIC1.ErrorImage = null;
            this.pictureBoxNewLOGIC1.InitialImage = null;
            this.pictureBoxNewLOGIC1.Location = new System.Drawing.Point(215, 65);
            this.pictureBoxNewLOGIC1.Margin = new System.Windows.Forms.Padding(2);
            this.pictureBoxNewLOGIC1.Name = "pictureBoxNewLOGIC1";
            this.pictureBoxNewLOGIC1.Size = new System.Drawing.Size(100, 52);
            this.pictureBoxNewLOGIC1.TabIndex = 8;
            this.pictureBoxNewLOGIC1.TabStop = false;
            // 
            // pictureBoxNewLOGIC2
            // 
            this.pictureBoxNewLOGIC2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pictureBoxNewLOGIC2.BackgroundImage = global::Cfg_x850.Properties.Resources.bmp_0_07_preview;
            this.pictureBoxNewLOGIC2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureBoxNewLOGIC2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxNewLOGIC2.ErrorImage = null;
            this.pictureBoxNewLOGIC2.InitialImage = null;
            this.pictureBoxNewLOGIC2.Location = new System.Drawing.Point(320, 65);
            this.pictureBoxNewLOGIC2.Margin = new System.Windows.Forms.Padding(2);
            this.pictureBoxNewLOGIC2.Name = "pictureBoxNewLOGIC2";
            this.pictureBoxNewLOGIC2.Size = new System.Drawing.Size(100, 52);
            this.pictureBoxNewLOGIC2.TabIndex = 8;
            this.pictureBoxNewLOGIC2.TabStop = false;
            // 
            // tabPage_2_Math
            // 
            this.tabPage_2_Math.BackColor = System.Drawing.Color.PaleGoldenrod;
            this.tabPage_2_Math.Controls.Add(this.pictureBoxNewAdd);
            this.tabPage_2_Math.Controls.Add(this.pictureBoxNewSub);
            this.tabPage_2_Math.Controls.Add(this.pictureBoxNewMul);
            this.tabPage_2_Math.Controls.Add(this.pictureBoxNewDiv);
            this.tabPage_2_Math.Controls.Add(this.pictureBoxNewAvg);
            this.tabPage_2_Math.Controls.Add(this.pictureBoxNewMin);
            this.tabPage_2_Math.Controls.Add(this.pictureBoxNewExp_X_Y);
            this.tabPage_2_Math.Controls.Add(this.pictureBoxNewLogn);
            this.tabPage_2_Math.Controls.Add(this.pictureBoxNewExp_E_X);
            this.tabPage_2_Math.Controls.Add(this.pictureBoxNewMax);
            this.tabPage_2_Math.Controls.Add(this.pictureBoxNewSqr);
            this.tabPage_2_Math.Controls.Add(this.pictureBoxNewLog10);
            this.tabPage_2_Math.Location = new System.Drawing.Point(4, 22);
            this.tabPage_2_Math.Name = "tabPage_2_Math";
            this.tabPage_2_Math.Size = new System.Drawing.Size(422, 184);
            this.tabPage_2_Math.TabIndex = 2;
            this.tabPage_2_Math.Text = "Math";
            // 
            // pictureBoxNewAdd
            // 
            this.pictureBoxNewAdd.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pictureBoxNewAdd.BackgroundImage = global::Cfg_x850.Properties.Resources.bmp_1_00_preview;
            this.pictureBoxNewAdd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureBoxNewAdd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxNewAdd.ErrorImage = null;
            this.pictureBoxNewAdd.InitialImage = null;
            this.pictureBoxNewAdd.Location = new System.Drawing.Point(5, 5);
            this.pictureBoxNewAdd.Margin = new System.Windows.Forms.Padding(2);
            this.pictureBoxNewAdd.Name = "pictureBoxNewAdd";
            this.pictureBoxNewAdd.Size = new System.Drawing.Size(100, 52);
            this.pictureBoxNewAdd.TabIndex = 8;
            this.pictureBoxNewAdd.TabStop = false;
            // 
            // pictureBoxNewSub
            // 
            this.pictureBoxNewSub.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pictureBoxNewSub.BackgroundImage = global::Cfg_x850.Properties.Resources.bmp_1_01_preview;
            this.pictureBoxNewSub.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureBoxNewSub.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxNewSub.ErrorImage = null;
            this.pictureBoxNewSub.InitialImage = null;
            this.pictureBoxNewSub.Location = new System.Drawing.Point(110, 5);
            this.pictureBoxNewSub.Margin = new System.Windows.Forms.Padding(2);
            this.pictureBoxNewSub.Name = "pictureBoxNewSub";
            this.pictureBoxNewSub.Size = new System.Drawing.Size(100, 52);
            this.pictureBoxNewSub.TabIndex = 8;
            this.pictureBoxNewSub.TabStop = false;
            // 
            // pictureBoxNewMul
            // 
            this.pictureBoxNewMul.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pictureBoxNewMul.BackgroundImage = global::Cfg_x850.Properties.Resources.bmp_1_02_preview;
            this.pictureBoxNewMul.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureBoxNewMul.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxNewMul.ErrorImage = null;
            this.pictureBoxNewMul.InitialImage = null;
            this.pictureBoxNewMul.Location = new System.Drawing.Point(215, 5);
            this.pictureBoxNewMul.Margin = new System.Windows.Forms.Padding(2);
            this.pictureBoxNewMul.Name = "pictureBoxNewMul";
            this.pictureBoxNewMul.Size = new System.Drawing.Size(100, 52);
            this.pictureBoxNewMul.TabIndex = 8;
            this.pictureBoxNewMul.TabStop = false;
            // 
            // pictureBoxNewDiv
            // 
            this.pictureBoxNewDiv.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pictureBoxNewDiv.BackgroundImage = global::Cfg_x850.Properties.Resources.bmp_1_03_preview;
            this.pictureBoxNewDiv.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureBoxNewDiv.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxNewDiv.ErrorImage = null;
            this.pictureBoxNewDiv.InitialImage = null;
            this.pictureBoxNewDiv.Location = new System.Drawing.Point(320, 5);
            this.pictureBoxNewDiv.Margin = new System.Windows.Forms.Padding(2);
            this.pictureBoxNewDiv.Name = "pictureBoxNewDiv";
            this.pictureBoxNewDiv.Size = new System.Drawing.Size(100, 52);
            this.pictureBoxNewDiv.TabIndex = 8;
            this.pictureBoxNewDiv.TabStop = false;
            // 
            // pictureBoxNewAvg
            // 
            this.pictureBoxNewAvg.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pictureBoxNewAvg.BackgroundImage = global::Cfg_x850.Properties.Resources.bmp_1_04_preview;
            this.pictureBoxNewAvg.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureBoxNewAvg.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxNewAvg.ErrorImage = null;
            this.pictureBoxNewAvg.InitialImage = null;
            this.pictureBoxNewAvg.Location = new System.Drawing.Point(5, 65);
            this.pictureBoxNewAvg.Margin = new System.Windows.Forms.Padding(2);
            this.pictureBoxNewAvg.Name = "pictureBoxNewAvg";
            this.pictureBoxNewAvg.Size = new System.Drawing.Size(100, 52);
            this.pictureBoxNewAvg.TabIndex = 8;
            this.pictureBoxNewAvg.TabStop = false;
            // 
            // pictureBoxNewMin
            // 
            this.pictureBoxNewMin.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pictureBoxNewMin.BackgroundImage = global::Cfg_x850.Properties.Resources.bmp_1_05_preview;
            this.pictureBoxNewMin.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureBoxNewMin.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxNewMin.ErrorImage = null;
            this.pictureBoxNewMin.InitialImage = null;
            this.pictureBoxNewMin.Location = new System.Drawing.Point(110, 65);
            this.pictureBoxNewMin.Margin = new System.Windows.Forms.Padding(2);
            this.pictureBoxNewMin.Name = "pictureBoxNewMin";
            this.pictureBoxNewMin.Size = new System.Drawing.Size(100, 52);
            this.pictureBoxNewMin.TabIndex = 8;
            this.pictureBoxNewMin.TabStop = false;
            // 
            // pictureBoxNewExp_X_Y
            // 
            this.pictureBoxNewExp_X_Y.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pictureBoxNewExp_X_Y.BackgroundImage = global::Cfg_x850.Properties.Resources.bmp_1_11_preview;
            this.pictureBoxNewExp_X_Y.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureBoxNewExp_X_Y.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxNewExp_X_Y.ErrorImage = null;
            this.pictureBoxNewExp_X_Y.InitialImage = null;
            this.pictureBoxNewExp_X_Y.Location = new System.Drawing.Point(320, 125);
            this.pictureBoxNewExp_X_Y.Margin = new System.Windows.Forms.Padding(2);
            this.pictureBoxNewExp_X_Y.Name = "pictureBoxNewExp_X_Y";
            this.pictureBoxNewExp_X_Y.Size = new System.Drawing.Size(100, 52);
            this.pictureBoxNewExp_X_Y.TabIndex = 10;
            this.pictureBoxNewExp_X_Y.TabStop = false;
            // 
            // pictureBoxNewLogn
            // 
            this.pictureBoxNewLogn.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pictureBoxNewLogn.BackgroundImage = global::Cfg_x850.Properties.Resources.bmp_1_09_preview;
            this.pictureBoxNewLogn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureBoxNewLogn.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxNewLogn.ErrorImage = null;
            this.pictureBoxNewLogn.InitialImage = null;
            this.pictureBoxNewLogn.Location = new System.Drawing.Point(110, 125);
            this.pictureBoxNewLogn.Margin = new System.Windows.Forms.Padding(2);
            this.pictureBoxNewLogn.Name = "pictureBoxNewLogn";
            this.pictureBoxNewLogn.Size = new System.Drawing.Size(100, 52);
            this.pictureBoxNewLogn.TabIndex = 9;
            this.pictureBoxNewLogn.TabStop = false;
            // 
            // pictureBoxNewExp_E_X
            // 
            this.pictureBoxNewExp_E_X.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pictureBoxNewExp_E_X.BackgroundImage = global::Cfg_x850.Properties.Resources.bmp_1_10_preview;
            this.pictureBoxNewExp_E_X.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureBoxNewExp_E_X.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxNewExp_E_X.ErrorImage = null;
            this.pictureBoxNewExp_E_X.InitialImage = null;
            this.pictureBoxNewExp_E_X.Location = new System.Drawing.Point(215, 125);
            this.pictureBoxNewExp_E_X.Margin = new System.Windows.Forms.Padding(2);
            this.pictureBoxNewExp_E_X.Name = "pictureBoxNewExp_E_X";
            this.pictureBoxNewExp_E_X.Size = new System.Drawing.Size(100, 52);
            this.pictureBoxNewExp_E_X.TabIndex = 12;
            this.pictureBoxNewExp_E_X.TabStop = false;
            // 
            // pictureBoxNewMax
            // 
            this.pictureBoxNewMax.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pictureBoxNewMax.BackgroundImage = global::Cfg_x850.Properties.Resources.bmp_1_06_preview;
            this.pictureBoxNewMax.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureBoxNewMax.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxNewMax.ErrorImage = null;
            this.pictureBoxNewMax.InitialImage = null;
            this.pictureBoxNewMax.Location = new System.Drawing.Point(215, 65);
            this.pictureBoxNewMax.Margin = new System.Windows.Forms.Padding(2);
            this.pictureBoxNewMax.Name = "pictureBoxNewMax";
            this.pictureBoxNewMax.Size = new System.Drawing.Size(100, 52);
            this.pictureBoxNewMax.TabIndex = 8;
            this.pictureBoxNewMax.TabStop = false;
            // 
            // pictureBoxNewSqr
            // 
            this.pictureBoxNewSqr.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pictureBoxNewSqr.BackgroundImage = global::Cfg_x850.Properties.Resources.bmp_1_07_preview;
            this.pictureBoxNewSqr.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureBoxNewSqr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxNewSqr.ErrorImage = null;
            this.pictureBoxNewSqr.InitialImage = null;
            this.pictureBoxNewSqr.Location = new System.Drawing.Point(320, 65);
            this.pictureBoxNewSqr.Margin = new System.Windows.Forms.Padding(2);
            this.pictureBoxNewSqr.Name = "pictureBoxNewSqr";
            this.pictureBoxNewSqr.Size = new System.Drawing.Size(100, 52);
            this.pictureBoxNewSqr.TabIndex = 8;
            this.pictureBoxNewSqr.TabStop = false;
            // 
            // pictureBoxNewLog10
            // 
            this.pictureBoxNewLog10.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pictureBoxNewLog10.BackgroundImage = global::Cfg_x850.Properties.Resources.bmp_1_08_preview;
            this.pictureBoxNewLog10.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureBoxNewLog10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxNewLog10.ErrorImage = null;
            this.pictureBoxNewLog10.InitialImage = null;
            this.pictureBoxNewLog10.Location = new System.Drawing.Point(5, 125);
            this.pictureBoxNewLog10.Margin = new System.Windows.Forms.Padding(2);
            this.pictureBoxNewLog10.Name = "pictureBoxNewLog10";
            this.pictureBoxNewLog10.Size = new System.Drawing.Size(100, 52);
            this.pictureBoxNewLog10.TabIndex = 11;
            this.pictureBoxNewLog10.TabStop = false;
            // 
            // tabPage_3_MathS
            // 
            this.tabPage_3_MathS.BackColor = System.Drawing.Color.PaleGoldenrod;
            this.tabPage_3_MathS.Controls.Add(this.pictureBoxNewRangeLimit);
            this.tabPage_3_MathS.Controls.Add(this.pictureBoxNewMinLatch);
            this.tabPage_3_MathS.Controls.Add(this.pictureBoxNewAvgT);
            this.tabPage_3_MathS.Controls.Add(this.pictureBoxNewMaxLatch);
            this.tabPage_3_MathS.Controls.Add(this.pictureBoxNewSel);
            this.tabPage_3_MathS.Controls.Add(this.pictureBoxNewSH);
            this.tabPage_3_MathS.Location = new System.Drawing.Point(4, 22);
            this.tabPage_3_MathS.Name = "tabPage_3_MathS";
            this.tabPage_3_MathS.Size = new System.Drawing.Size(422, 184);
            this.tabPage_3_MathS.TabIndex = 3;
            this.tabPage_3_MathS.Text = "MathS";
            // 
            // pictureBoxNewRangeLimit
            // 
            this.pictureBoxNewRangeLimit.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pictureBoxNewRangeLimit.BackgroundImage = global::Cfg_x850.Properties.Resources.bmp_2_04_preview;
            this.pictureBoxNewRangeLimit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureBoxNewRangeLimit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxNewRangeLimit.ErrorImage = null;
            this.pictureBoxNewRangeLimit.InitialImage = null;
            this.pictureBoxNewRangeLimit.Location = new System.Drawing.Point(110, 65);
            this.pictureBoxNewRangeLimit.Margin = new System.Windows.Forms.Padding(2);
            this.pictureBoxNewRangeLimit.Name = "pictureBoxNewRangeLimit";
            this.pictureBoxNewRangeLimit.Size = new System.Drawing.Size(100, 52);
            this.pictureBoxNewRangeLimit.TabIndex = 18;
            this.pictureBoxNewRangeLimit.TabStop = false;
            // 
            // pictureBoxNewMinLatch
            // 
            this.pictureBoxNewMinLatch.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pictureBoxNewMinLatch.BackgroundImage = global::Cfg_x850.Properties.Resources.bmp_2_00_preview;
            this.pictureBoxNewMinLatch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureBoxNewMinLatch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxNewMinLatch.ErrorImage = null;
            this.pictureBoxNewMinLatch.InitialImage = null;
            this.pictureBoxNewMinLatch.Location = new System.Drawing.Point(5, 5);
            this.pictureBoxNewMinLatch.Margin = new System.Windows.Forms.Padding(2);
            this.pictureBoxNewMinLatch.Name = "pictureBoxNewMinLatch";
            this.pictureBoxNewMinLatch.Size = new System.Drawing.Size(100, 52);
            this.pictureBoxNewMinLatch.TabIndex = 13;
            this.pictureBoxNewMinLatch.TabStop = false;
            // 
            // pictureBoxNewAvgT
            // 
            this.pictureBoxNewAvgT.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pictureBoxNewAvgT.BackgroundImage = global::Cfg_x850.Properties.Resources.bmp_2_05_preview;
            this.pictureBoxNewAvgT.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureBoxNewAvgT.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxNewAvgT.ErrorImage = null;
            this.pictureBoxNewAvgT.InitialImage = null;
            this.pictureBoxNewAvgT.Location = new System.Drawing.Point(5, 65);
            this.pictureBoxNewAvgT.Margin = new System.Windows.Forms.Padding(2);
            this.pictureBoxNewAvgT.Name = "pictureBoxNewAvgT";
            this.pictureBoxNewAvgT.Size = new System.Drawing.Size(100, 52);
            this.pictureBoxNewAvgT.TabIndex = 17;
            this.pictureBoxNewAvgT.TabStop = false;
            // 
            // pictureBoxNewMaxLatch
            // 
            this.pictureBoxNewMaxLatch.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pictureBoxNewMaxLatch.BackgroundImage = global::Cfg_x850.Properties.Resources.bmp_2_01_preview;
            this.pictureBoxNewMaxLatch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureBoxNewMaxLatch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxNewMaxLatch.ErrorImage = null;
            this.pictureBoxNewMaxLatch.InitialImage = null;
            this.pictureBoxNewMaxLatch.Location = new System.Drawing.Point(110, 5);
            this.pictureBoxNewMaxLatch.Margin = new System.Windows.Forms.Padding(2);
            this.pictureBoxNewMaxLatch.Name = "pictureBoxNewMaxLatch";
            this.pictureBoxNewMaxLatch.Size = new System.Drawing.Size(100, 52);
            this.pictureBoxNewMaxLatch.TabIndex = 14;
            this.pictureBoxNewMaxLatch.TabStop = false;
            // 
            // pictureBoxNewSel
            // 
            this.pictureBoxNewSel.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pictureBoxNewSel.BackgroundImage = global::Cfg_x850.Properties.Resources.bmp_2_03_preview;
            this.pictureBoxNewSel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureBoxNewSel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxNewSel.ErrorImage = null;
            this.pictureBoxNewSel.InitialImage = null;
            this.pictureBoxNewSel.Location = new System.Drawing.Point(320, 5);
            this.pictureBoxNewSel.Margin = new System.Windows.Forms.Padding(2);
            this.pictureBoxNewSel.Name = "pictureBoxNewSel";
            this.pictureBoxNewSel.Size = new System.Drawing.Size(100, 52);
            this.pictureBoxNewSel.TabIndex = 16;
            this.pictureBoxNewSel.TabStop = false;
            // 
            // pictureBoxNewSH
            // 
            this.pictureBoxNewSH.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pictureBoxNewSH.BackgroundImage = global::Cfg_x850.Properties.Resources.bmp_2_02_preview;
            this.pictureBoxNewSH.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureBoxNewSH.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxNewSH.ErrorImage = null;
            this.pictureBoxNewSH.InitialImage = null;
            this.pictureBoxNewSH.Location = new System.Drawing.Point(215, 5);
            this.pictureBoxNewSH.Margin = new System.Windows.Forms.Padding(2);
            this.pictureBoxNewSH.Name = "pictureBoxNewSH";
            this.pictureBoxNewSH.Size = new System.Drawing.Size(100, 52);
            this.pictureBoxNewSH.TabIndex = 15;
            this.pictureBoxNewSH.TabStop = false;
            // 
            // tabPage_4_Timer
            // 
            this.tabPage_4_Timer.BackColor = System.Drawing.Color.PaleGoldenrod;
            this.tabPage_4_Timer.Controls.Add(this.pictureBoxNewTimerOn);
            this.tabPage_4_Timer.Controls.Add(this.pictureBoxNewTimerOff);
            this.tabPage_4_Timer.Controls.Add(this.pictureBoxNewTimerBlink);
            this.tabPage_4_Timer.Location = new System.Drawing.Point(4, 22);
            this.tabPage_4_Timer.Name = "tabPage_4_Timer";
            this.tabPage_4_Timer.Size = new System.Drawing.Size(422, 184);
            this.tabPage_4_Timer.TabIndex = 7;
            this.tabPage_4_Timer.Text = "Timer";
            // 
            // pictureBoxNewTimerOn
            // 
            this.pictureBoxNewTimerOn.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pictureBoxNewTimerOn.BackgroundImage = global::Cfg_x850.Properties.Resources.bmp_3_00_preview;
            this.pictureBoxNewTimerOn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureBoxNewTimerOn.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxNewTimerOn.ErrorImage = null;
            this.pictureBoxNewTimerOn.InitialImage = null;
            this.pictureBoxNewTimerOn.Location = new System.Drawing.Point(5, 5);
            this.pictureBoxNewTimerOn.Margin = new System.Windows.Forms.Padding(2);
            this.pictureBoxNewTimerOn.Name = "pictureBoxNewTimerOn";
            this.pictureBoxNewTimerOn.Size = new System.Drawing.Size(100, 52);
            this.pictureBoxNewTimerOn.TabIndex = 8;
            this.pictureBoxNewTimerOn.TabStop = false;
            // 
            // pictureBoxNewTimerOff
            // 
            this.pictureBoxNewTimerOff.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pictureBoxNewTimerOff.BackgroundImage = global::Cfg_x850.Properties.Resources.bmp_3_01_preview;
            this.pictureBoxNewTimerOff.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureBoxNewTimerOff.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxNewTimerOff.ErrorImage = null;
            this.pictureBoxNewTimerOff.InitialImage = null;
            this.pictureBoxNewTimerOff.Location = new System.Drawing.Point(110, 5);
            this.pictureBoxNewTimerOff.Margin = new System.Windows.Forms.Padding(2);
            this.pictureBoxNewTimerOff.Name = "pictureBoxNewTimerOff";
            this.pictureBoxNewTimerOff.Size = new System.Drawing.Size(100, 52);
            this.pictureBoxNewTimerOff.TabIndex = 8;
            this.pictureBoxNewTimerOff.TabStop = false;
            // 
            // pictureBoxNewTimerBlink
            // 
            this.pictureBoxNewTimerBlink.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pictureBoxNewTimerBlink.BackgroundImage = global::Cfg_x850.Properties.Resources.bmp_3_02_preview;
            this.pictureBoxNewTimerBlink.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureBoxNewTimerBlink.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxNewTimerBlink.ErrorImage = null;
            this.pictureBoxNewTimerBlink.InitialImage = null;
            this.pictureBoxNewTimerBlink.Location = new System.Drawing.Point(215, 5);
            this.pictureBoxNewTimerBlink.Margin = new System.Windows.Forms.Padding(2);
            this.pictureBoxNewTimerBlink.Name = "pictureBoxNewTimerBlink";
            this.pictureBoxNewTimerBlink.Size = new System.Drawing.Size(100, 52);
            this.pictureBoxNewTimerBlink.TabIndex = 8;
            this.pictureBoxNewTimerBlink.TabStop = false;
            // 
            // tabPage_5_Counter
            // 
            this.tabPage_5_Counter.BackColor = System.Drawing.Color.PaleGoldenrod;
            this.tabPage_5_Counter.Controls.Add(this.pictureBoxNewCounterDown);
            this.tabPage_5_Counter.Controls.Add(this.pictureBoxNewCounterUp);
            this.tabPage_5_Counter.Location = new System.Drawing.Point(4, 22);
            this.tabPage_5_Counter.Name = "tabPage_5_Counter";
            this.tabPage_5_Counter.Size = new System.Drawing.Size(422, 184);
            this.tabPage_5_Counter.TabIndex = 4;
            this.tabPage_5_Counter.Text = "Counter";
            // 
            // pictureBoxNewCounterDown
            // 
            this.pictureBoxNewCounterDown.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pictureBoxNewCounterDown.BackgroundImage = global::Cfg_x850.Properties.Resources.bmp_4_01_preview;
            this.pictureBoxNewCounterDown.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureBoxNewCounterDown.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxNewCounterDown.ErrorImage = null;
            this.pictureBoxNewCounterDown.InitialImage = null;
            this.pictureBoxNewCounterDown.Location = new System.Drawing.Point(110, 5);
            this.pictureBoxNewCounterDown.Margin = new System.Windows.Forms.Padding(2);
            this.pictureBoxNewCounterDown.Name = "pictureBoxNewCounterDown";
            this.pictureBoxNewCounterDown.Size = new System.Drawing.Size(100, 52);
            this.pictureBoxNewCounterDown.TabIndex = 8;
            this.pictureBoxNewCounterDown.TabStop = false;
            // 
            // pictureBoxNewCounterUp
            // 
            this.pictureBoxNewCounterUp.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pictureBoxNewCounterUp.BackgroundImage = global::Cfg_x850.Properties.Resources.bmp_4_00_preview;
            this.pictureBoxNewCounterUp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureBoxNewCounterUp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxNewCounterUp.ErrorImage = null;
            this.pictureBoxNewCounterUp.InitialImage = null;
            this.pictureBoxNewCounterUp.Location = new System.Drawing.Point(5, 5);
            this.pictureBoxNewCounterUp.Margin = new System.Windows.Forms.Padding(2);
            this.pictureBoxNewCounterUp.Name = "pictureBoxNewCounterUp";
            this.pictureBoxNewCounterUp.Size = new System.Drawing.Size(100, 52);
            this.pictureBoxNewCounterUp.TabIndex = 8;
            this.pictureBoxNewCounterUp.TabStop = false;
            // 
            // tabPage_6_Compare
            // 
            this.tabPage_6_Compare.BackColor = System.Drawing.Color.PaleGoldenrod;
            this.tabPage_6_Compare.Controls.Add(this.pictureBoxNewCmpNeq);
            this.tabPage_6_Compare.Controls.Add(this.pictureBoxNewCmpMagg);
            this.tabPage_6_Compare.Controls.Add(this.pictureBoxNewCmpUg);
            this.tabPage_6_Compare.Controls.Add(this.pictureBoxNewCmpMinUg);
            this.tabPage_6_Compare.Controls.Add(this.pictureBoxNewCmpMin);
            this.tabPage_6_Compare.Controls.Add(this.pictureBoxNewCmpMaggUg);
            this.tabPage_6_Compare.Location = new System.Drawing.Point(4, 22);
            this.tabPage_6_Compare.Name = "tabPage_6_Compare";
            this.tabPage_6_Compare.Size = new System.Drawing.Size(422, 184);
            this.tabPage_6_Compare.TabIndex = 5;
            this.tabPage_6_Compare.Text = "Compare";
            // 
            // pictureBoxNewCmpNeq
            // 
            this.pictureBoxNewCmpNeq.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pictureBoxNewCmpNeq.BackgroundImage = global::Cfg_x850.Properties.Resources.bmp_5_05_preview;
            this.pictureBoxNewCmpNeq.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureBoxNewCmpNeq.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxNewCmpNeq.ErrorImage = null;
            this.pictureBoxNewCmpNeq.InitialImage = null;
            this.pictureBoxNewCmpNeq.Location = new System.Drawing.Point(110, 65);
            this.pictureBoxNewCmpNeq.Margin = new System.Windows.Forms.Padding(2);
            this.pictureBoxNewCmpNeq.Name = "pictureBoxNewCmpNeq";
            this.pictureBoxNewCmpNeq.Size = new System.Drawing.Size(100, 52);
            this.pictureBoxNewCmpNeq.TabIndex = 10;
            this.pictureBoxNewCmpNeq.TabStop = false;
            // 
            // pictureBoxNewCmpMagg
            // 
            this.pictureBoxNewCmpMagg.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pictureBoxNewCmpMagg.BackgroundImage = global::Cfg_x850.Properties.Resources.bmp_5_00_preview;
            this.pictureBoxNewCmpMagg.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureBoxNewCmpMagg.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxNewCmpMagg.ErrorImage = null;
            this.pictureBoxNewCmpMagg.InitialImage = null;
            this.pictureBoxNewCmpMagg.Location = new System.Drawing.Point(2, 5);
            this.pictureBoxNewCmpMagg.Margin = new System.Windows.Forms.Padding(2);
            this.pictureBoxNewCmpMagg.Name = "pictureBoxNewCmpMagg";
            this.pictureBoxNewCmpMagg.Size = new System.Drawing.Size(100, 52);
            this.pictureBoxNewCmpMagg.TabIndex = 8;
            this.pictureBoxNewCmpMagg.TabStop = false;
            // 
            // pictureBoxNewCmpUg
            // 
            this.pictureBoxNewCmpUg.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pictureBoxNewCmpUg.BackgroundImage = global::Cfg_x850.Properties.Resources.bmp_5_04_preview;
            this.pictureBoxNewCmpUg.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureBoxNewCmpUg.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxNewCmpUg.ErrorImage = null;
            this.pictureBoxNewCmpUg.InitialImage = null;
            this.pictureBoxNewCmpUg.Location = new System.Drawing.Point(5, 65);
            this.pictureBoxNewCmpUg.Margin = new System.Windows.Forms.Padding(2);
            this.pictureBoxNewCmpUg.Name = "pictureBoxNewCmpUg";
            this.pictureBoxNewCmpUg.Size = new System.Drawing.Size(100, 52);
            this.pictureBoxNewCmpUg.TabIndex = 8;
            this.pictureBoxNewCmpUg.TabStop = false;
            // 
            // pictureBoxNewCmpMinUg
            // 
            this.pictureBoxNewCmpMinUg.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pictureBoxNewCmpMinUg.BackgroundImage = global::Cfg_x850.Properties.Resources.bmp_5_03_preview;
            this.pictureBoxNewCmpMinUg.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureBoxNewCmpMinUg.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxNewCmpMinUg.ErrorImage = null;
            this.pictureBoxNewCmpMinUg.InitialImage = null;
            this.pictureBoxNewCmpMinUg.Location = new System.Drawing.Point(320, 5);
            this.pictureBoxNewCmpMinUg.Margin = new System.Windows.Forms.Padding(2);
            this.pictureBoxNewCmpMinUg.Name = "pictureBoxNewCmpMinUg";
            this.pictureBoxNewCmpMinUg.Size = new System.Drawing.Size(100, 52);
            this.pictureBoxNewCmpMinUg.TabIndex = 9;
            this.pictureBoxNewCmpMinUg.TabStop = false;
            // 
            // pictureBoxNewCmpMin
            // 
            this.pictureBoxNewCmpMin.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pictureBoxNewCmpMin.BackgroundImage = global::Cfg_x850.Properties.Resources.bmp_5_01_preview;
            this.pictureBoxNewCmpMin.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureBoxNewCmpMin.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxNewCmpMin.ErrorImage = null;
            this.pictureBoxNewCmpMin.InitialImage = null;
            this.pictureBoxNewCmpMin.Location = new System.Drawing.Point(110, 5);
            this.pictureBoxNewCmpMin.Margin = new System.Windows.Forms.Padding(2);
            this.pictureBoxNewCmpMin.Name = "pictureBoxNewCmpMin";
            this.pictureBoxNewCmpMin.Size = new System.Drawing.Size(100, 52);
            this.pictureBoxNewCmpMin.TabIndex = 8;
            this.pictureBoxNewCmpMin.TabStop = false;
            // 
            // pictureBoxNewCmpMaggUg
            // 
            this.pictureBoxNewCmpMaggUg.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pictureBoxNewCmpMaggUg.BackgroundImage = global::Cfg_x850.Properties.Resources.bmp_5_02_preview;
            this.pictureBoxNewCmpMaggUg.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureBoxNewCmpMaggUg.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxNewCmpMaggUg.ErrorImage = null;
            this.pictureBoxNewCmpMaggUg.InitialImage = null;
            this.pictureBoxNewCmpMaggUg.Location = new System.Drawing.Point(215, 5);
            this.pictureBoxNewCmpMaggUg.Margin = new System.Windows.Forms.Padding(2);
            this.pictureBoxNewCmpMaggUg.Name = "pictureBoxNewCmpMaggUg";
            this.pictureBoxNewCmpMaggUg.Size = new System.Drawing.Size(100, 52);
            this.pictureBoxNewCmpMaggUg.TabIndex = 8;
            this.pictureBoxNewCmpMaggUg.TabStop = false;
            // 
            // tabPage_7_Special
            // 
            this.tabPage_7_Special.BackColor = System.Drawing.Color.PaleGoldenrod;
            this.tabPage_7_Special.Controls.Add(this.pictureBoxNewF0);
            this.tabPage_7_Special.Controls.Add(this.pictureBoxNewP_LOAD);
            this.tabPage_7_Special.Controls.Add(this.pictureBoxNewP_UNLD);
            this.tabPage_7_Special.Controls.Add(this.pictureBoxNewC_POT);
            this.tabPage_7_Special.Controls.Add(this.pictureBoxNewC_DEW);
            this.tabPage_7_Special.Controls.Add(this.pictureBoxNewC_PURGE);
            this.tabPage_7_Special.Location = new System.Drawing.Point(4, 22);
            this.tabPage_7_Special.Name = "tabPage_7_Special";
            this.tabPage_7_Special.Size = new System.Drawing.Size(422, 184);
            this.tabPage_7_Special.TabIndex = 6;
            this.tabPage_7_Special.Text = "Special";
            // 
            // pictureBoxNewF0
            // 
            this.pictureBoxNewF0.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pictureBoxNewF0.BackgroundImage = global::Cfg_x850.Properties.Resources.bmp_6_00_preview;
            this.pictureBoxNewF0.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureBoxNewF0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxNewF0.ErrorImage = null;
            this.pictureBoxNewF0.InitialImage = null;
            this.pictureBoxNewF0.Location = new System.Drawing.Point(5, 5);
            this.pictureBoxNewF0.Margin = new System.Windows.Forms.Padding(2);
            this.pictureBoxNewF0.Name = "pictureBoxNewF0";
            this.pictureBoxNewF0.Size = new System.Drawing.Size(100, 52);
            this.pictureBoxNewF0.TabIndex = 8;
            this.pictureBoxNewF0.TabStop = false;
            // 
            // pictureBoxNewP_LOAD
            // 
            this.pictureBoxNewP_LOAD.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pictureBoxNewP_LOAD.BackgroundImage = global::Cfg_x850.Properties.Resources.bmp_6_05_preview;
            this.pictureBoxNewP_LOAD.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureBoxNewP_LOAD.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxNewP_LOAD.ErrorImage = null;
            this.pictureBoxNewP_LOAD.InitialImage = null;
            this.pictureBoxNewP_LOAD.Location = new System.Drawing.Point(110, 5);
            this.pictureBoxNewP_LOAD.Margin = new System.Windows.Forms.Padding(2);
            this.pictureBoxNewP_LOAD.Name = "pictureBoxNewP_LOAD";
            this.pictureBoxNewP_LOAD.Size = new System.Drawing.Size(100, 52);
            this.pictureBoxNewP_LOAD.TabIndex = 12;
            this.pictureBoxNewP_LOAD.TabStop = false;
            // 
            // pictureBoxNewP_UNLD
            // 
            this.pictureBoxNewP_UNLD.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pictureBoxNewP_UNLD.BackgroundImage = global::Cfg_x850.Properties.Resources.bmp_6_06_preview;
            this.pictureBoxNewP_UNLD.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureBoxNewP_UNLD.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxNewP_UNLD.ErrorImage = null;
            this.pictureBoxNewP_UNLD.InitialImage = null;
            this.pictureBoxNewP_UNLD.Location = new System.Drawing.Point(215, 5);
            this.pictureBoxNewP_UNLD.Margin = new System.Windows.Forms.Padding(2);
            this.pictureBoxNewP_UNLD.Name = "pictureBoxNewP_UNLD";
            this.pictureBoxNewP_UNLD.Size = new System.Drawing.Size(100, 52);
            this.pictureBoxNewP_UNLD.TabIndex = 13;
            this.pictureBoxNewP_UNLD.TabStop = false;
            // 
            // pictureBoxNewC_POT
            // 
            this.pictureBoxNewC_POT.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pictureBoxNewC_POT.BackgroundImage = global::Cfg_x850.Properties.Resources.bmp_6_02_preview;
            this.pictureBoxNewC_POT.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureBoxNewC_POT.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxNewC_POT.ErrorImage = null;
            this.pictureBoxNewC_POT.InitialImage = null;
            this.pictureBoxNewC_POT.Location = new System.Drawing.Point(5, 65);
            this.pictureBoxNewC_POT.Margin = new System.Windows.Forms.Padding(2);
            this.pictureBoxNewC_POT.Name = "pictureBoxNewC_POT";
            this.pictureBoxNewC_POT.Size = new System.Drawing.Size(100, 52);
            this.pictureBoxNewC_POT.TabIndex = 9;
            this.pictureBoxNewC_POT.TabStop = false;
            // 
            // pictureBoxNewC_DEW
            // 
            this.pictureBoxNewC_DEW.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pictureBoxNewC_DEW.BackgroundImage = global::Cfg_x850.Properties.Resources.bmp_6_03_preview;
            this.pictureBoxNewC_DEW.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureBoxNewC_DEW.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxNewC_DEW.ErrorImage = null;
            this.pictureBoxNewC_DEW.InitialImage = null;
            this.pictureBoxNewC_DEW.Location = new System.Drawing.Point(110, 65);
            this.pictureBoxNewC_DEW.Margin = new System.Windows.Forms.Padding(2);
            this.pictureBoxNewC_DEW.Name = "pictureBoxNewC_DEW";
            this.pictureBoxNewC_DEW.Size = new System.Drawing.Size(100, 52);
            this.pictureBoxNewC_DEW.TabIndex = 10;
            this.pictureBoxNewC_DEW.TabStop = false;
            // 
            // pictureBoxNewC_PURGE
            // 
            this.pictureBoxNewC_PURGE.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pictureBoxNewC_PURGE.BackgroundImage = global::Cfg_x850.Properties.Resources.bmp_6_04_preview;
            this.pictureBoxNewC_PURGE.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureBoxNewC_PURGE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxNewC_PURGE.ErrorImage = null;
            this.pictureBoxNewC_PURGE.InitialImage = null;
            this.pictureBoxNewC_PURGE.Location = new System.Drawing.Point(215, 65);
            this.pictureBoxNewC_PURGE.Margin = new System.Windows.Forms.Padding(2);
            this.pictureBoxNewC_PURGE.Name = "pictureBoxNewC_PURGE";
            this.pictureBoxNewC_PURGE.Size = new System.Drawing.Size(100, 52);
            this.pictureBoxNewC_PURGE.TabIndex = 11;
            this.pictureBoxNewC_PURGE.TabStop = false;
            // 
            // insertAfter
            // 
            this.insertAfter.AutoSize = true;
            this.insertAfter.BackColor = System.Drawing.Color.Gold;
            this.insertAfter.Font = new System.Drawing.Font("Microsoft Sans Serif", 13.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.insertAfter.Location = new System.Drawing.Point(10, 8);
            this.insertAfter.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.insertAfter.Name = "insertAfter";
            this.insertAfter.Size = new System.Drawing.Size(95, 24);
            this.insertAfter.TabIndex = 19;
            this.insertAfter.Text = "insert after";
            this.insertAfter.Visible = false;
            // 
            // closeNewLogic
            // 
            this.closeNewLogic.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.closeNewLogic.BackColor = System.Drawing.Color.Red;
            this.closeNewLogic.FlatAppearance.BorderSize = 0;
            this.closeNewLogic.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.closeNewLogic.ForeColor = System.Drawing.Color.White;
            this.closeNewLogic.Location = new System.Drawing.Point(500, 5);
            this.closeNewLogic.Margin = new System.Windows.Forms.Padding(0);
            this.closeNewLogic.Name = "closeNewLogic";
            this.closeNewLogic.Size = new System.Drawing.Size(45, 30);
            this.closeNewLogic.TabIndex = 6;
            this.closeNewLogic.Text = "X";
            this.closeNewLogic.UseVisualStyleBackColor = false;
            this.closeNewLogic.Click += new System.EventHandler(this.button2_Click_1);
            // 
            // vScrollBarLogiche
            // 
            this.vScrollBarLogiche.Dock = System.Windows.Forms.DockStyle.Right;
            this.vScrollBarLogiche.Location = new System.Drawing.Point(817, 0);
            this.vScrollBarLogiche.Name = "vScrollBarLogiche";
            this.vScrollBarLogiche.Size = new System.Drawing.Size(21, 506);
            this.vScrollBarLogiche.TabIndex = 1;
            this.vScrollBarLogiche.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vScrollBarLogiche_Scroll);
            this.vScrollBarLogiche.ValueChanged += new System.EventHandler(this.vScrollBarLogiche_ValueChanged);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.toolStrip1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(961, 23);
            this.panel1.TabIndex = 56;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonLeft,
            this.toolStripButtonMessage,
            this.toolStripButtonExpand,
            this.toolStripButtonCollapse,
            this.toolStripButtonPrintText,
            this.toolStripButtonUndo,
            this.toolStripButtonRedo,
            this.toolStripButtonAbout});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(961, 23);
            this.toolStrip1.TabIndex = 16;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButtonLeft
            // 
            this.toolStripButtonLeft.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonLeft.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonLeft.Image")));
            this.toolStripButtonLeft.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonLeft.Name = "toolStripButtonLeft";
            this.toolStripButtonLeft.Size = new System.Drawing.Size(24, 20);
            this.toolStripButtonLeft.Text = "Show Left Window";
            this.toolStripButtonLeft.ToolTipText = "Show Left Window";
            this.toolStripButtonLeft.Click += new System.EventHandler(this.toolStripButtonLeft_Click);
            // 
            // toolStripButtonMessage
            // 
            this.toolStripButtonMessage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonMessage.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonMessage.Image")));
            this.toolStripButtonMessage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonMessage.Name = "toolStripButtonMessage";
            this.toolStripButtonMessage.Size = new System.Drawing.Size(24, 20);
            this.toolStripButtonMessage.Text = "Show Messages Window";
            this.toolStripButtonMessage.ToolTipText = "Show Messages Window";
            this.toolStripButtonMessage.Click += new System.EventHandler(this.toolStripButtonMessage_Click);
            // 
            // toolStripButtonExpand
            // 
            this.toolStripButtonExpand.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonExpand.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonExpand.Image")));
            this.toolStripButtonExpand.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonExpand.Name = "toolStripButtonExpand";
            this.toolStripButtonExpand.Size = new System.Drawing.Size(24, 20);
            this.toolStripButtonExpand.Text = "Expand";
            this.toolStripButtonExpand.Click += new System.EventHandler(this.toolStripButtonExpand_Click);
            // 
            // toolStripButtonCollapse
            // 
            this.toolStripButtonCollapse.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonCollapse.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonCollapse.Image")));
            this.toolStripButtonCollapse.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonCollapse.Name = "toolStripButtonCollapse";
            this.toolStripButtonCollapse.Size = new System.Drawing.Size(24, 20);
            this.toolStripButtonCollapse.Text = "Collapse";
            this.toolStripButtonCollapse.Click += new System.EventHandler(this.toolStripButtonCollapse_Click);
            // 
            // toolStripButtonPrintText
            // 
            this.toolStripButtonPrintText.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonPrintText.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonPrintText.Image")));
            this.toolStripButtonPrintText.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonPrintText.Name = "toolStripButtonPrintText";
            this.toolStripButtonPrintText.Size = new System.Drawing.Size(24, 20);
            this.toolStripButtonPrintText.Text = "Print Text";
            this.toolStripButtonPrintText.ToolTipText = "Print Text";
            this.toolStripButtonPrintText.Click += new System.EventHandler(this.toolStripButtonPrintText_Click);
            // 
            // toolStripButtonUndo
            // 
            this.toolStripButtonUndo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonUndo.Image = global::Cfg_x850.Properties.Resources.undo;
            this.toolStripButtonUndo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonUndo.Name = "toolStripButtonUndo";
            this.toolStripButtonUndo.Size = new System.Drawing.Size(24, 20);
            this.toolStripButtonUndo.Text = "Undo";
            this.toolStripButtonUndo.Click += new System.EventHandler(this.toolStripButtonUndo_Click);
            // 
            // toolStripButtonRedo
            // 
            this.toolStripButtonRedo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonRedo.Image = global::Cfg_x850.Properties.Resources.redo;
            this.toolStripButtonRedo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonRedo.Name = "toolStripButtonRedo";
            this.toolStripButtonRedo.Size = new System.Drawing.Size(24, 20);
            this.toolStripButtonRedo.Text = "Redo";
            this.toolStripButtonRedo.Click += new System.EventHandler(this.toolStripButtonRedo_Click);
            // 
            // toolStripButtonAbout
            // 
            this.toolStripButtonAbout.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonAbout.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonAbout.Image")));
            this.toolStripButtonAbout.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonAbout.Name = "toolStripButtonAbout";
            this.toolStripButtonAbout.Size = new System.Drawing.Size(24, 20);
            this.toolStripButtonAbout.Text = "About";
            this.toolStripButtonAbout.ToolTipText = "About";
            this.toolStripButtonAbout.Click += new System.EventHandler(this.toolStripButtonAbout_Click);
            // 
            // tabPage2Variable
            // 
            this.tabPage2Variable.Controls.Add(this.splitContainer2);
            this.tabPage2Variable.Location = new System.Drawing.Point(4, 22);
            this.tabPage2Variable.Name = "tabPage2Variable";
            this.tabPage2Variable.Size = new System.Drawing.Size(967, 535);
            this.tabPage2Variable.TabIndex = 3;
            this.tabPage2Variable.Text = "Variables";
            this.tabPage2Variable.UseVisualStyleBackColor = true;
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.AutoScroll = true;
            this.splitContainer2.Panel1.Controls.Add(this.buttonSearch);
            this.splitContainer2.Panel1.Controls.Add(this.tB_Search);
            this.splitContainer2.Panel1.Controls.Add(this.panelFilter);
            this.splitContainer2.Panel1.Controls.Add(this.button1);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.adGridVars);
            this.splitContainer2.Size = new System.Drawing.Size(967, 535);
            this.splitContainer2.SplitterDistance = 108;
            this.splitContainer2.TabIndex = 30;
            // 
            // buttonSearch
            // 
            this.buttonSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonSearch.Location = new System.Drawing.Point(8, 120);
            this.buttonSearch.Name = "buttonSearch";
            this.buttonSearch.Size = new System.Drawing.Size(84, 26);
            this.buttonSearch.TabIndex = 9;
            this.buttonSearch.Text = "Search";
            this.buttonSearch.UseVisualStyleBackColor = true;
            this.buttonSearch.Click += new System.EventHandler(this.buttonSearch_Click);
            // 
            // tB_Search
            // 
            this.tB_Search.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tB_Search.Location = new System.Drawing.Point(8, 94);
            this.tB_Search.Name = "tB_Search";
            this.tB_Search.Size = new System.Drawing.Size(86, 20);
            this.tB_Search.TabIndex = 8;
            // 
            // panelFilter
            // 
            this.panelFilter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.panelFilter.Controls.Add(this.panel3);
            this.panelFilter.Controls.Add(this.cB_All);
            this.panelFilter.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelFilter.Location = new System.Drawing.Point(7, 162);
            this.panelFilter.Name = "panelFilter";
            this.panelFilter.Size = new System.Drawing.Size(98, 349);
            this.panelFilter.TabIndex = 7;
            // 
            // panel3
            // 
            this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panel3.Controls.Add(this.cB_RetFuncRegister);
            this.panel3.Controls.Add(this.cB_Func);
            this.panel3.Controls.Add(this.cB_AnOut);
            this.panel3.Controls.Add(this.cB_AnInp);
            this.panel3.Controls.Add(this.cB_DigOut);
            this.panel3.Controls.Add(this.cB_DigInp);
            this.panel3.Controls.Add(this.cB_Marker);
            this.panel3.Controls.Add(this.cB_RetMarker);
            this.panel3.Controls.Add(this.cB_Register);
            this.panel3.Controls.Add(this.cB_RetRegister);
            this.panel3.Controls.Add(this.cB_Real);
            this.panel3.Controls.Add(this.cB_RetReal);
            this.panel3.Controls.Add(this.cB_Alarm);
            this.panel3.Controls.Add(this.cB_String);
            this.panel3.Location = new System.Drawing.Point(6, 26);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(90, 320);
            this.panel3.TabIndex = 2;
            // 
            // cB_RetFuncRegister
            // 
            this.cB_RetFuncRegister.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cB_RetFuncRegister.Location = new System.Drawing.Point(3, 302);
            this.cB_RetFuncRegister.Name = "cB_RetFuncRegister";
            this.cB_RetFuncRegister.Size = new System.Drawing.Size(85, 17);
            this.cB_RetFuncRegister.TabIndex = 13;
            this.cB_RetFuncRegister.Text = "Ret Func Register";
            this.cB_RetFuncRegister.UseVisualStyleBackColor = true;
            this.cB_RetFuncRegister.CheckedChanged += new System.EventHandler(this.cB_RetFuncRegister_CheckedChanged);
            // 
            // cB_Func
            // 
            this.cB_Func.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cB_Func.Location = new System.Drawing.Point(3, 279);
            this.cB_Func.Name = "cB_Func";
            this.cB_Func.Size = new System.Drawing.Size(85, 17);
            this.cB_Func.TabIndex = 12;
            this.cB_Func.Text = "Func";
            this.cB_Func.UseVisualStyleBackColor = true;
            this.cB_Func.CheckedChanged += new System.EventHandler(this.cB_Func_CheckedChanged);
            // 
            // cB_AnOut
            // 
            this.cB_AnOut.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cB_AnOut.Location = new System.Drawing.Point(3, 256);
            this.cB_AnOut.Name = "cB_AnOut";
            this.cB_AnOut.Size = new System.Drawing.Size(85, 17);
            this.cB_AnOut.TabIndex = 11;
            this.cB_AnOut.Text = "Analog OUT";
            this.cB_AnOut.UseVisualStyleBackColor = true;
            this.cB_AnOut.CheckedChanged += new System.EventHandler(this.cB_AnOut_CheckedChanged);
            // 
            // cB_AnInp
            // 
            this.cB_AnInp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cB_AnInp.Location = new System.Drawing.Point(3, 233);
            this.cB_AnInp.Name = "cB_AnInp";
            this.cB_AnInp.Size = new System.Drawing.Size(85, 17);
            this.cB_AnInp.TabIndex = 10;
            this.cB_AnInp.Text = "Analog IN";
            this.cB_AnInp.UseVisualStyleBackColor = true;
            this.cB_AnInp.CheckedChanged += new System.EventHandler(this.cB_AnInp_CheckedChanged);
            // 
            // cB_DigOut
            // 
            this.cB_DigOut.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cB_DigOut.Location = new System.Drawing.Point(3, 210);
            this.cB_DigOut.Name = "cB_DigOut";
            this.cB_DigOut.Size = new System.Drawing.Size(85, 17);
            this.cB_DigOut.TabIndex = 9;
            this.cB_DigOut.Text = "Digital OUT";
            this.cB_DigOut.UseVisualStyleBackColor = true;
            this.cB_DigOut.CheckedChanged += new System.EventHandler(this.cB_DigOut_CheckedChanged);
            // 
            // cB_DigInp
            // 
            this.cB_DigInp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cB_DigInp.Location = new System.Drawing.Point(3, 187);
            this.cB_DigInp.Name = "cB_DigInp";
            this.cB_DigInp.Size = new System.Drawing.Size(85, 17);
            this.cB_DigInp.TabIndex = 8;
            this.cB_DigInp.Text = "Digital IN";
            this.cB_DigInp.UseVisualStyleBackColor = true;
            this.cB_DigInp.CheckedChanged += new System.EventHandler(this.cB_DigInp_CheckedChanged);
            // 
            // cB_Marker
            // 
            this.cB_Marker.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cB_Marker.Location = new System.Drawing.Point(3, 3);
            this.cB_Marker.Name = "cB_Marker";
            this.cB_Marker.Size = new System.Drawing.Size(85, 17);
            this.cB_Marker.TabIndex = 0;
            this.cB_Marker.Text = "Marker";
            this.cB_Marker.UseVisualStyleBackColor = true;
            this.cB_Marker.CheckedChanged += new System.EventHandler(this.cB_Marker_CheckedChanged);
            // 
            // cB_RetMarker
            // 
            this.cB_RetMarker.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cB_RetMarker.Location = new System.Drawing.Point(3, 26);
            this.cB_RetMarker.Name = "cB_RetMarker";
            this.cB_RetMarker.Size = new System.Drawing.Size(85, 17);
            this.cB_RetMarker.TabIndex = 1;
            this.cB_RetMarker.Text = "Ret Marker";
            this.cB_RetMarker.UseVisualStyleBackColor = true;
            this.cB_RetMarker.CheckedChanged += new System.EventHandler(this.cB_RetMarker_CheckedChanged);
            // 
            // cB_Register
            // 
            this.cB_Register.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cB_Register.Location = new System.Drawing.Point(3, 49);
            this.cB_Register.Name = "cB_Register";
            this.cB_Register.Size = new System.Drawing.Size(85, 17);
            this.cB_Register.TabIndex = 2;
            this.cB_Register.Text = "Register";
            this.cB_Register.UseVisualStyleBackColor = true;
            this.cB_Register.CheckedChanged += new System.EventHandler(this.cB_Register_CheckedChanged);
            // 
            // cB_RetRegister
            // 
            this.cB_RetRegister.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cB_RetRegister.Location = new System.Drawing.Point(3, 72);
            this.cB_RetRegister.Name = "cB_RetRegister";
            this.cB_RetRegister.Size = new System.Drawing.Size(85, 17);
            this.cB_RetRegister.TabIndex = 3;
            this.cB_RetRegister.Text = "Ret Register";
            this.cB_RetRegister.UseVisualStyleBackColor = true;
            this.cB_RetRegister.CheckedChanged += new System.EventHandler(this.cB_RetRegister_CheckedChanged);
            // 
            // cB_Real
            // 
            this.cB_Real.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cB_Real.Location = new System.Drawing.Point(3, 95);
            this.cB_Real.Name = "cB_Real";
            this.cB_Real.Size = new System.Drawing.Size(85, 17);
            this.cB_Real.TabIndex = 4;
            this.cB_Real.Text = "Real";
            this.cB_Real.UseVisualStyleBackColor = true;
            this.cB_Real.CheckedChanged += new System.EventHandler(this.cB_Real_CheckedChanged);
            // 
            // cB_RetReal
            // 
            this.cB_RetReal.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cB_RetReal.Location = new System.Drawing.Point(3, 118);
            this.cB_RetReal.Name = "cB_RetReal";
            this.cB_RetReal.Size = new System.Drawing.Size(85, 17);
            this.cB_RetReal.TabIndex = 5;
            this.cB_RetReal.Text = "Ret Real";
            this.cB_RetReal.UseVisualStyleBackColor = true;
            this.cB_RetReal.CheckedChanged += new System.EventHandler(this.cB_RetReal_CheckedChanged);
            // 
            // cB_Alarm
            // 
            this.cB_Alarm.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cB_Alarm.Location = new System.Drawing.Point(3, 141);
            this.cB_Alarm.Name = "cB_Alarm";
            this.cB_Alarm.Size = new System.Drawing.Size(85, 17);
            this.cB_Alarm.TabIndex = 7;
            this.cB_Alarm.Text = "Alarm";
            this.cB_Alarm.UseVisualStyleBackColor = true;
            this.cB_Alarm.CheckedChanged += new System.EventHandler(this.cB_Alarm_CheckedChanged);
            // 
            // cB_String
            // 
            this.cB_String.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cB_String.Location = new System.Drawing.Point(3, 164);
            this.cB_String.Name = "cB_String";
            this.cB_String.Size = new System.Drawing.Size(85, 17);
            this.cB_String.TabIndex = 6;
            this.cB_String.Text = "String";
            this.cB_String.UseVisualStyleBackColor = true;
            this.cB_String.CheckedChanged += new System.EventHandler(this.cB_String_CheckedChanged);
            // 
            // cB_All
            // 
            this.cB_All.Location = new System.Drawing.Point(3, 3);
            this.cB_All.Name = "cB_All";
            this.cB_All.Size = new System.Drawing.Size(90, 17);
            this.cB_All.TabIndex = 0;
            this.cB_All.Text = "All";
            this.cB_All.UseVisualStyleBackColor = true;
            this.cB_All.CheckedChanged += new System.EventHandler(this.cB_All_CheckedChanged);
            this.cB_All.Click += new System.EventHandler(this.cB_All_Click);
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.button1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button1.Location = new System.Drawing.Point(8, 24);
            this.button1.Margin = new System.Windows.Forms.Padding(2);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(93, 39);
            this.button1.TabIndex = 6;
            this.button1.Text = "New variable";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // adGridVars
            // 
            this.adGridVars.AllowUserToAddRows = false;
            this.adGridVars.AllowUserToDeleteRows = false;
            this.adGridVars.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Azure;
            this.adGridVars.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.adGridVars.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.adGridVars.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.adGridVars.DefaultCellStyle = dataGridViewCellStyle3;
            this.adGridVars.Dock = System.Windows.Forms.DockStyle.Fill;
            this.adGridVars.Location = new System.Drawing.Point(0, 0);
            this.adGridVars.MultiSelect = false;
            this.adGridVars.Name = "adGridVars";
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.adGridVars.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.adGridVars.Size = new System.Drawing.Size(855, 535);
            this.adGridVars.TabIndex = 30;
            this.adGridVars.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.adGridVars_CellDoubleClick);
            this.adGridVars.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.adGridVars_CellMouseClick);
            this.adGridVars.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.adGridVars_CellPainting);
            this.adGridVars.MouseClick += new System.Windows.Forms.MouseEventHandler(this.adGridVars_MouseClick);
            // 
            // tabPage3UserAlarm
            // 
            this.tabPage3UserAlarm.Controls.Add(this.dataGridUserAlarms);
            this.tabPage3UserAlarm.Location = new System.Drawing.Point(4, 22);
            this.tabPage3UserAlarm.Name = "tabPage3UserAlarm";
            this.tabPage3UserAlarm.Size = new System.Drawing.Size(967, 535);
            this.tabPage3UserAlarm.TabIndex = 4;
            this.tabPage3UserAlarm.Text = "Alarm Messages";
            this.tabPage3UserAlarm.UseVisualStyleBackColor = true;
            // 
            // dataGridUserAlarms
            // 
            this.dataGridUserAlarms.AllowUserToAddRows = false;
            this.dataGridUserAlarms.AllowUserToDeleteRows = false;
            this.dataGridUserAlarms.AllowUserToResizeRows = false;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.Azure;
            this.dataGridUserAlarms.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridUserAlarms.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dataGridUserAlarms.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridUserAlarms.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnID,
            this.ColumnInserted,
            this.ColumnName,
            this.ColumnDescription,
            this.ColumnAck,
            this.ColumnLevel});
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridUserAlarms.DefaultCellStyle = dataGridViewCellStyle7;
            this.dataGridUserAlarms.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridUserAlarms.Location = new System.Drawing.Point(0, 0);
            this.dataGridUserAlarms.MultiSelect = false;
            this.dataGridUserAlarms.Name = "dataGridUserAlarms";
            this.dataGridUserAlarms.ReadOnly = true;
            this.dataGridUserAlarms.Size = new System.Drawing.Size(967, 535);
            this.dataGridUserAlarms.TabIndex = 0;
            this.dataGridUserAlarms.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dataGridAlarms_MouseClick);
            // 
            // ColumnID
            // 
            this.ColumnID.HeaderText = "ID";
            this.ColumnID.Name = "ColumnID";
            this.ColumnID.ReadOnly = true;
            // 
            // ColumnInserted
            // 
            this.ColumnInserted.HeaderText = "Inserted";
            this.ColumnInserted.Name = "ColumnInserted";
            this.ColumnInserted.ReadOnly = true;
            this.ColumnInserted.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // ColumnName
            // 
            this.ColumnName.HeaderText = "Name";
            this.ColumnName.Name = "ColumnName";
            this.ColumnName.ReadOnly = true;
            // 
            // ColumnDescription
            // 
            this.ColumnDescription.HeaderText = "Description";
            this.ColumnDescription.Name = "ColumnDescription";
            this.ColumnDescription.ReadOnly = true;
            // 
            // ColumnAck
            // 
            this.ColumnAck.HeaderText = "noAck";
            this.ColumnAck.Name = "ColumnAck";
            this.ColumnAck.ReadOnly = true;
            // 
            // ColumnLevel
            // 
            this.ColumnLevel.HeaderText = "Level";
            this.ColumnLevel.Name = "ColumnLevel";
            this.ColumnLevel.ReadOnly = true;
            // 
            // tabPage4Alarms
            // 
            this.tabPage4Alarms.Controls.Add(this.dataGridViewAlarms);
            this.tabPage4Alarms.Location = new System.Drawing.Point(4, 22);
            this.tabPage4Alarms.Name = "tabPage4Alarms";
            this.tabPage4Alarms.Size = new System.Drawing.Size(967, 535);
            this.tabPage4Alarms.TabIndex = 5;
            this.tabPage4Alarms.Text = "Process Alarms";
            this.tabPage4Alarms.UseVisualStyleBackColor = true;
            // 
            // dataGridViewAlarms
            // 
            this.dataGridViewAlarms.AllowUserToAddRows = false;
            this.dataGridViewAlarms.AllowUserToDeleteRows = false;
            this.dataGridViewAlarms.AllowUserToResizeRows = false;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewAlarms.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.dataGridViewAlarms.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewAlarms.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColAlarmIndex,
            this.ColAlarmRef,
            this.ColAlarmRefLabel,
            this.ColAlarmSelRef,
            this.ColAlarmRelRef,
            this.ColAlarmRelRefLabel,
            this.ColAlarmRelSelRef,
            this.ColalarmComma,
            this.ColAlarmThr,
            this.ColAlarmHyst,
            this.ColAlarmDelayM,
            this.ColAlarmDelayS,
            this.ColAlarmRefAI,
            this.ColAlarmRefAILabel,
            this.ColAlarmSelRefAI,
            this.ColAlarmRefOut,
            this.ColAlarmRefOutLabel,
            this.ColAlarmSelRefOut,
            this.ColAlarmON,
            this.ColAlarmInv,
            this.ColAlarmRel,
            this.ColalarmSim,
            this.ColalarmEnable});
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewAlarms.DefaultCellStyle = dataGridViewCellStyle9;
            this.dataGridViewAlarms.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewAlarms.Location = new System.Drawing.Point(0, 0);
            this.dataGridViewAlarms.Name = "dataGridViewAlarms";
            this.dataGridViewAlarms.Size = new System.Drawing.Size(967, 535);
            this.dataGridViewAlarms.TabIndex = 0;
            this.dataGridViewAlarms.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dataGridViewAlarms_CellBeginEdit);
            this.dataGridViewAlarms.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewAlarms_CellContentClick);
            this.dataGridViewAlarms.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewAlarms_CellEndEdit);
            this.dataGridViewAlarms.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewAlarms_CellValueChanged);
            this.dataGridViewAlarms.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dataGridViewAlarms_EditingControlShowing);
            // 
            // ColAlarmIndex
            // 
            this.ColAlarmIndex.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCellsExceptHeader;
            this.ColAlarmIndex.HeaderText = "#";
            this.ColAlarmIndex.Name = "ColAlarmIndex";
            this.ColAlarmIndex.ReadOnly = true;
            this.ColAlarmIndex.Width = 5;
            // 
            // ColAlarmRef
            // 
            this.ColAlarmRef.HeaderText = "Ref";
            this.ColAlarmRef.Name = "ColAlarmRef";
            this.ColAlarmRef.ReadOnly = true;
            this.ColAlarmRef.Width = 60;
            // 
            // ColAlarmRefLabel
            // 
            this.ColAlarmRefLabel.HeaderText = "Ref Label";
            this.ColAlarmRefLabel.Name = "ColAlarmRefLabel";
            this.ColAlarmRefLabel.ReadOnly = true;
            this.ColAlarmRefLabel.Width = 95;
            // 
            // ColAlarmSelRef
            // 
            this.ColAlarmSelRef.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.ColAlarmSelRef.DefaultCellStyle = dataGridViewCellStyle10;
            this.ColAlarmSelRef.HeaderText = "";
            this.ColAlarmSelRef.Name = "ColAlarmSelRef";
            this.ColAlarmSelRef.Text = ". . .";
            this.ColAlarmSelRef.UseColumnTextForButtonValue = true;
            this.ColAlarmSelRef.Width = 25;
            // 
            // ColAlarmRelRef
            // 
            this.ColAlarmRelRef.HeaderText = "Ref Rel";
            this.ColAlarmRelRef.Name = "ColAlarmRelRef";
            this.ColAlarmRelRef.ReadOnly = true;
            this.ColAlarmRelRef.Width = 60;
            // 
            // ColAlarmRelRefLabel
            // 
            this.ColAlarmRelRefLabel.HeaderText = "Ref Rel Label";
            this.ColAlarmRelRefLabel.Name = "ColAlarmRelRefLabel";
            this.ColAlarmRelRefLabel.ReadOnly = true;
            this.ColAlarmRelRefLabel.Width = 95;
            // 
            // ColAlarmRelSelRef
            // 
            this.ColAlarmRelSelRef.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColAlarmRelSelRef.HeaderText = "";
            this.ColAlarmRelSelRef.Name = "ColAlarmRelSelRef";
            this.ColAlarmRelSelRef.Text = ". . .";
            this.ColAlarmRelSelRef.UseColumnTextForButtonValue = true;
            this.ColAlarmRelSelRef.Width = 25;
            // 
            // ColalarmComma
            // 
            this.ColalarmComma.HeaderText = "Comma";
            this.ColalarmComma.Name = "ColalarmComma";
            this.ColalarmComma.ReadOnly = true;
            this.ColalarmComma.Visible = false;
            this.ColalarmComma.Width = 30;
            // 
            // ColAlarmThr
            // 
            this.ColAlarmThr.HeaderText = "Thr";
            this.ColAlarmThr.Name = "ColAlarmThr";
            this.ColAlarmThr.Width = 60;
            // 
            // ColAlarmHyst
            // 
            this.ColAlarmHyst.HeaderText = "Hyst";
            this.ColAlarmHyst.Name = "ColAlarmHyst";
            this.ColAlarmHyst.Width = 60;
            // 
            // ColAlarmDelayM
            // 
            this.ColAlarmDelayM.HeaderText = "Min";
            this.ColAlarmDelayM.Name = "ColAlarmDelayM";
            this.ColAlarmDelayM.Width = 40;
            // 
            // ColAlarmDelayS
            // 
            this.ColAlarmDelayS.HeaderText = "Sec";
            this.ColAlarmDelayS.Name = "ColAlarmDelayS";
            this.ColAlarmDelayS.Width = 40;
            // 
            // ColAlarmRefAI
            // 
            this.ColAlarmRefAI.HeaderText = "AI Ref";
            this.ColAlarmRefAI.Name = "ColAlarmRefAI";
            this.ColAlarmRefAI.ReadOnly = true;
            this.ColAlarmRefAI.Width = 60;
            // 
            // ColAlarmRefAILabel
            // 
            this.ColAlarmRefAILabel.HeaderText = "AI Ref Label";
            this.ColAlarmRefAILabel.Name = "ColAlarmRefAILabel";
            this.ColAlarmRefAILabel.ReadOnly = true;
            this.ColAlarmRefAILabel.Width = 95;
            // 
            // ColAlarmSelRefAI
            // 
            this.ColAlarmSelRefAI.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.ColAlarmSelRefAI.DefaultCellStyle = dataGridViewCellStyle11;
            this.ColAlarmSelRefAI.HeaderText = "";
            this.ColAlarmSelRefAI.Name = "ColAlarmSelRefAI";
            this.ColAlarmSelRefAI.Text = ". . .";
            this.ColAlarmSelRefAI.UseColumnTextForButtonValue = true;
            this.ColAlarmSelRefAI.Width = 25;
            // 
            // ColAlarmRefOut
            // 
            this.ColAlarmRefOut.HeaderText = "Out Ref";
            this.ColAlarmRefOut.Name = "ColAlarmRefOut";
            this.ColAlarmRefOut.ReadOnly = true;
            this.ColAlarmRefOut.Width = 60;
            // 
            // ColAlarmRefOutLabel
            // 
            this.ColAlarmRefOutLabel.HeaderText = "Out Ref Label";
            this.ColAlarmRefOutLabel.Name = "ColAlarmRefOutLabel";
            this.ColAlarmRefOutLabel.ReadOnly = true;
            this.ColAlarmRefOutLabel.Width = 95;
            // 
            // ColAlarmSelRefOut
            // 
            this.ColAlarmSelRefOut.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.ColAlarmSelRefOut.DefaultCellStyle = dataGridViewCellStyle12;
            this.ColAlarmSelRefOut.HeaderText = "";
            this.ColAlarmSelRefOut.Name = "ColAlarmSelRefOut";
            this.ColAlarmSelRefOut.Text = ". . .";
            this.ColAlarmSelRefOut.UseColumnTextForButtonValue = true;
            this.ColAlarmSelRefOut.Width = 25;
            // 
            // ColAlarmON
            // 
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle13.NullValue = false;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.ColAlarmON.DefaultCellStyle = dataGridViewCellStyle13;
            this.ColAlarmON.HeaderText = "en/dis";
            this.ColAlarmON.Name = "ColAlarmON";
            this.ColAlarmON.Width = 80;
            // 
            // ColAlarmInv
            // 
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle14.NullValue = false;
            dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.ColAlarmInv.DefaultCellStyle = dataGridViewCellStyle14;
            this.ColAlarmInv.HeaderText = "Dir/Inv";
            this.ColAlarmInv.Name = "ColAlarmInv";
            this.ColAlarmInv.Width = 80;
            // 
            // ColAlarmRel
            // 
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle15.NullValue = false;
            dataGridViewCellStyle15.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.ColAlarmRel.DefaultCellStyle = dataGridViewCellStyle15;
            this.ColAlarmRel.HeaderText = "Abs/Rel";
            this.ColAlarmRel.Name = "ColAlarmRel";
            this.ColAlarmRel.Width = 80;
            // 
            // ColalarmSim
            // 
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle16.NullValue = false;
            dataGridViewCellStyle16.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.ColalarmSim.DefaultCellStyle = dataGridViewCellStyle16;
            this.ColalarmSim.HeaderText = "Norm/Sim";
            this.ColalarmSim.Name = "ColalarmSim";
            this.ColalarmSim.Width = 80;
            // 
            // ColalarmEnable
            // 
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle17.NullValue = false;
            dataGridViewCellStyle17.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.ColalarmEnable.DefaultCellStyle = dataGridViewCellStyle17;
            this.ColalarmEnable.HeaderText = "Enable";
            this.ColalarmEnable.Name = "ColalarmEnable";
            this.ColalarmEnable.Width = 80;
            // 
            // textBoxTrace
            // 
            this.textBoxTrace.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxTrace.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxTrace.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxTrace.Location = new System.Drawing.Point(0, 27);
            this.textBoxTrace.Multiline = true;
            this.textBoxTrace.Name = "textBoxTrace";
            this.textBoxTrace.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxTrace.Size = new System.Drawing.Size(975, 79);
            this.textBoxTrace.TabIndex = 1;
            this.textBoxTrace.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.textBoxTrace_MouseDoubleClick);
            // 
            // toolStripTrace
            // 
            this.toolStripTrace.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStripTrace.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonMClose,
            this.toolStripButtonMCopy,
            this.toolStripButtonMClear});
            this.toolStripTrace.Location = new System.Drawing.Point(0, 0);
            this.toolStripTrace.Name = "toolStripTrace";
            this.toolStripTrace.Size = new System.Drawing.Size(975, 27);
            this.toolStripTrace.TabIndex = 0;
            this.toolStripTrace.Text = "toolStrip1";
            // 
            // toolStripButtonMClose
            // 
            this.toolStripButtonMClose.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonMClose.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonMClose.Image")));
            this.toolStripButtonMClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonMClose.Name = "toolStripButtonMClose";
            this.toolStripButtonMClose.Size = new System.Drawing.Size(24, 24);
            this.toolStripButtonMClose.Text = "Close";
            this.toolStripButtonMClose.ToolTipText = "Close";
            this.toolStripButtonMClose.Click += new System.EventHandler(this.toolStripButtonMClose_Click);
            // 
            // toolStripButtonMCopy
            // 
            this.toolStripButtonMCopy.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonMCopy.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonMCopy.Image")));
            this.toolStripButtonMCopy.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonMCopy.Name = "toolStripButtonMCopy";
            this.toolStripButtonMCopy.Size = new System.Drawing.Size(24, 24);
            this.toolStripButtonMCopy.Text = "Copy";
            this.toolStripButtonMCopy.Click += new System.EventHandler(this.toolStripButtonMCopy_Click);
            // 
            // toolStripButtonMClear
            // 
            this.toolStripButtonMClear.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonMClear.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonMClear.Image")));
            this.toolStripButtonMClear.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonMClear.Name = "toolStripButtonMClear";
            this.toolStripButtonMClear.Size = new System.Drawing.Size(24, 24);
            this.toolStripButtonMClear.Text = "Clear";
            this.toolStripButtonMClear.Click += new System.EventHandler(this.toolStripButtonMClear_Click);
            // 
            // openFileDialogGeneral
            // 
            this.openFileDialogGeneral.FileName = "openFileDialogGeneral";
            // 
            // contextMenuStripGriglia
            // 
            this.contextMenuStripGriglia.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStripGriglia.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolSMI_AddVariable,
            this.toolSMI_RenameVariable,
            this.toolSMI_GoTo,
            this.toolSMI_DeleteVariable});
            this.contextMenuStripGriglia.Name = "contextMenuStripGriglia";
            this.contextMenuStripGriglia.Size = new System.Drawing.Size(178, 92);
            // 
            // toolSMI_AddVariable
            // 
            this.toolSMI_AddVariable.Name = "toolSMI_AddVariable";
            this.toolSMI_AddVariable.Size = new System.Drawing.Size(177, 22);
            this.toolSMI_AddVariable.Text = "Nuova variabile";
            this.toolSMI_AddVariable.Click += new System.EventHandler(this.toolSMI_AddVariable_Click);
            // 
            // toolSMI_RenameVariable
            // 
            this.toolSMI_RenameVariable.Name = "toolSMI_RenameVariable";
            this.toolSMI_RenameVariable.Size = new System.Drawing.Size(177, 22);
            this.toolSMI_RenameVariable.Text = "Rinomina/Modifica";
            this.toolSMI_RenameVariable.Click += new System.EventHandler(this.toolSMI_RenameVariable_Click);
            // 
            // toolSMI_GoTo
            // 
            this.toolSMI_GoTo.Name = "toolSMI_GoTo";
            this.toolSMI_GoTo.Size = new System.Drawing.Size(177, 22);
            this.toolSMI_GoTo.Text = "GoTo";
            this.toolSMI_GoTo.Click += new System.EventHandler(this.toolSMI_GoTo_Click);
            // 
            // toolSMI_DeleteVariable
            // 
            this.toolSMI_DeleteVariable.Name = "toolSMI_DeleteVariable";
            this.toolSMI_DeleteVariable.Size = new System.Drawing.Size(177, 22);
            this.toolSMI_DeleteVariable.Text = "Elimina";
            this.toolSMI_DeleteVariable.Click += new System.EventHandler(this.toolSMI_DeleteVariable_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.AutoSize = false;
            this.statusStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabelIconConnection,
            this.toolStripStatusLabelDescrConnection,
            this.programModifiedToolStripStatusLabel});
            this.statusStrip1.Location = new System.Drawing.Point(0, 671);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.statusStrip1.Size = new System.Drawing.Size(975, 20);
            this.statusStrip1.TabIndex = 32;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabelIconConnection
            // 
            this.toolStripStatusLabelIconConnection.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.toolStripStatusLabelIconConnection.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripStatusLabelIconConnection.Image = global::Cfg_x850.Properties.Resources.statusCon0;
            this.toolStripStatusLabelIconConnection.Name = "toolStripStatusLabelIconConnection";
            this.toolStripStatusLabelIconConnection.Size = new System.Drawing.Size(20, 15);
            this.toolStripStatusLabelIconConnection.Text = "status";
            this.toolStripStatusLabelIconConnection.Paint += new System.Windows.Forms.PaintEventHandler(this.toolStripStatusLabelIconConnection_Paint);
            // 
            // toolStripStatusLabelDescrConnection
            // 
            this.toolStripStatusLabelDescrConnection.Name = "toolStripStatusLabelDescrConnection";
            this.toolStripStatusLabelDescrConnection.Size = new System.Drawing.Size(104, 15);
            this.toolStripStatusLabelDescrConnection.Text = "Connection Status";
            // 
            // programModifiedToolStripStatusLabel
            // 
            this.programModifiedToolStripStatusLabel.ActiveLinkColor = System.Drawing.Color.White;
            this.programModifiedToolStripStatusLabel.BackColor = System.Drawing.Color.Yellow;
            this.programModifiedToolStripStatusLabel.LinkColor = System.Drawing.Color.Black;
            this.programModifiedToolStripStatusLabel.Name = "programModifiedToolStripStatusLabel";
            this.programModifiedToolStripStatusLabel.Size = new System.Drawing.Size(101, 15);
            this.programModifiedToolStripStatusLabel.Text = "ProgramModified";
            this.programModifiedToolStripStatusLabel.Visible = false;
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // dataSetVars
            // 
            this.dataSetVars.DataSetName = "NewDataSet";
            this.dataSetVars.Tables.AddRange(new System.Data.DataTable[] {
            this.dataTable1});
            // 
            // dataTable1
            // 
            this.dataTable1.Columns.AddRange(new System.Data.DataColumn[] {
            this.col00Name,
            this.col01Value,
            this.col02Address,
            this.col03AddressAbsolute,
            this.col04Comma,
            this.col05Unit,
            this.col06Type,
            this.col07TypeInt,
            this.col08Written,
            this.col09Used,
            this.col10Description,
            this.col11ReadOnly,
            this.col12Cfr,
            this.col13Audit,
            this.data14Note});
            this.dataTable1.TableName = "Table1";
            // 
            // col00Name
            // 
            this.col00Name.Caption = "Name";
            this.col00Name.ColumnName = "Name";
            // 
            // col01Value
            // 
            this.col01Value.Caption = "Value";
            this.col01Value.ColumnName = "Value";
            // 
            // col02Address
            // 
            this.col02Address.Caption = "Address";
            this.col02Address.ColumnName = "Address";
            this.col02Address.DataType = typeof(int);
            // 
            // col03AddressAbsolute
            // 
            this.col03AddressAbsolute.Caption = "AddressAbsolute";
            this.col03AddressAbsolute.ColumnName = "AddressAbsolute";
            this.col03AddressAbsolute.DataType = typeof(int);
            // 
            // col04Comma
            // 
            this.col04Comma.Caption = "Comma";
            this.col04Comma.ColumnName = "Comma";
            // 
            // col05Unit
            // 
            this.col05Unit.Caption = "Unit";
            this.col05Unit.ColumnName = "Unit";
            // 
            // col06Type
            // 
            this.col06Type.Caption = "Type";
            this.col06Type.ColumnName = "Type";
            // 
            // col07TypeInt
            // 
            this.col07TypeInt.Caption = "TypeInt";
            this.col07TypeInt.ColumnName = "TypeInt";
            this.col07TypeInt.DataType = typeof(int);
            // 
            // col08Written
            // 
            this.col08Written.Caption = "Written";
            this.col08Written.ColumnName = "Written";
            // 
            // col09Used
            // 
            this.col09Used.Caption = "Used";
            this.col09Used.ColumnName = "Used";
            // 
            // col10Description
            // 
            this.col10Description.Caption = "Description";
            this.col10Description.ColumnName = "Description";
            // 
            // col11ReadOnly
            // 
            this.col11ReadOnly.Caption = "ReadOnly";
            this.col11ReadOnly.ColumnName = "ReadOnly";
            // 
            // col12Cfr
            // 
            this.col12Cfr.Caption = "C";
            this.col12Cfr.ColumnName = "Cfr";
            this.col12Cfr.DataType = typeof(bool);
            // 
            // col13Audit
            // 
            this.col13Audit.Caption = "A";
            this.col13Audit.ColumnName = "Audit";
            this.col13Audit.DataType = typeof(bool);
            // 
            // data14Note
            // 
            this.data14Note.Caption = "N";
            this.data14Note.ColumnName = "Note";
            this.data14Note.DataType = typeof(bool);
            // 
            // contextMenuStripGridAlarm
            // 
            this.contextMenuStripGridAlarm.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolSMI_Delete,
            this.toolSMI_Add,
            this.toolSMI_Modify});
            this.contextMenuStripGridAlarm.Name = "contextMenuStripGridAlarm";
            this.contextMenuStripGridAlarm.Size = new System.Drawing.Size(118, 70);
            // 
            // toolSMI_Delete
            // 
            this.toolSMI_Delete.Name = "toolSMI_Delete";
            this.toolSMI_Delete.Size = new System.Drawing.Size(117, 22);
            this.toolSMI_Delete.Text = "Delete";
            this.toolSMI_Delete.Click += new System.EventHandler(this.toolSMI_Delete_Click);
            // 
            // toolSMI_Add
            // 
            this.toolSMI_Add.Name = "toolSMI_Add";
            this.toolSMI_Add.Size = new System.Drawing.Size(117, 22);
            this.toolSMI_Add.Text = "Activate";
            this.toolSMI_Add.Click += new System.EventHandler(this.toolSMI_Add_Click);
            // 
            // toolSMI_Modify
            // 
            this.toolSMI_Modify.Name = "toolSMI_Modify";
            this.toolSMI_Modify.Size = new System.Drawing.Size(117, 22);
            this.toolSMI_Modify.Text = "Modify";
            this.toolSMI_Modify.Click += new System.EventHandler(this.toolSMI_Modify_Click);
            // 
            // GetLogicUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainerGeneral);
            this.Controls.Add(this.statusStrip1);
            this.Name = "GetLogicUserControl";
            this.Size = new System.Drawing.Size(975, 691);
            this.Load += new System.EventHandler(this.GetLogicUserControl_Enter);
            this.Enter += new System.EventHandler(this.GetLogicUserControl_Enter);
            this.contextMenuStripSinglePanel.ResumeLayout(false);
            this.splitContainerGeneral.Panel1.ResumeLayout(false);
            this.splitContainerGeneral.Panel2.ResumeLayout(false);
            this.splitContainerGeneral.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerGeneral)).EndInit();
            this.splitContainerGeneral.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1Logical.ResumeLayout(false);
            this.panelWithToolStripAndList.ResumeLayout(false);
            this.panelCoverGeneralPanel.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.panelComadi.ResumeLayout(false);
            this.panelComadi.PerformLayout();
            this.logiche2.ResumeLayout(false);
            this.newLogic.ResumeLayout(false);
            this.newLogic.PerformLayout();
            this.tablessControlLogics.ResumeLayout(false);
            this.tabPage_1_Logic.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNew4OR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNew4AND)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNewSR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNewRS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxRtrig)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFtrig)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNewLOGIC1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNewLOGIC2)).EndInit();
            this.tabPage_2_Math.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNewAdd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNewSub)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNewMul)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNewDiv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNewAvg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNewMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNewExp_X_Y)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNewLogn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNewExp_E_X)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNewMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNewSqr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNewLog10)).EndInit();
            this.tabPage_3_MathS.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNewRangeLimit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNewMinLatch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNewAvgT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNewMaxLatch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNewSel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNewSH)).EndInit();
            this.tabPage_4_Timer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNewTimerOn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNewTimerOff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNewTimerBlink)).EndInit();
            this.tabPage_5_Counter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNewCounterDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNewCounterUp)).EndInit();
            this.tabPage_6_Compare.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNewCmpNeq)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNewCmpMagg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNewCmpUg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNewCmpMinUg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNewCmpMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNewCmpMaggUg)).EndInit();
            this.tabPage_7_Special.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNewF0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNewP_LOAD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNewP_UNLD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNewC_POT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNewC_DEW)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNewC_PURGE)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.tabPage2Variable.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel1.PerformLayout();
            this.splitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            this.panelFilter.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.adGridVars)).EndInit();
            this.tabPage3UserAlarm.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridUserAlarms)).EndInit();
            this.tabPage4Alarms.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewAlarms)).EndInit();
            this.toolStripTrace.ResumeLayout(false);
            this.toolStripTrace.PerformLayout();
            this.contextMenuStripGriglia.ResumeLayout(false);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataSetVars)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceVars)).EndInit();
            this.contextMenuStripGridAlarm.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
