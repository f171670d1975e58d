using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Cfg_x850
{
    public partial class GetLogicUserControl : UserControl, IGetLogicUserControl, IObjectSafety
    {
        /// <summary>
        /// Builds all child controls; Load and Enter both call GetLogicUserControl_Enter.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GetLogicUserControl));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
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
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItemDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStripGeneral = new System.Windows.Forms.MenuStrip();
            this.toolStripMIGeneralFile = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMIGeneralFileApri = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMIGeneralFileSave = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMIGeneralFileRR = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMIGeneralModifica = new System.Windows.Forms.ToolStripMenuItem();
            this.addVariableToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMIHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.pathToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.optionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.splitContainerGeneral = new System.Windows.Forms.SplitContainer();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage2Logical = new System.Windows.Forms.TabPage();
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
            this.insertAfter = new System.Windows.Forms.Label();
            this.panelOther = new System.Windows.Forms.Panel();
            this.pictureBoxNewF0 = new System.Windows.Forms.PictureBox();
            this.panelComparation = new System.Windows.Forms.Panel();
            this.pictureBoxNewCmpNeq = new System.Windows.Forms.PictureBox();
            this.pictureBoxNewCmpMinUg = new System.Windows.Forms.PictureBox();
            this.pictureBoxNewCmpUg = new System.Windows.Forms.PictureBox();
            this.pictureBoxNewCmpMaggUg = new System.Windows.Forms.PictureBox();
            this.pictureBoxNewCmpMagg = new System.Windows.Forms.PictureBox();
            this.pictureBoxNewCmpMin = new System.Windows.Forms.PictureBox();
            this.newOther = new System.Windows.Forms.Button();
            this.newComparation = new System.Windows.Forms.Button();
            this.newTimerCounter = new System.Windows.Forms.Button();
            this.panelTimerCounter = new System.Windows.Forms.Panel();
            this.pictureBoxNewCounterDown = new System.Windows.Forms.PictureBox();
            this.pictureBoxNewCounterUp = new System.Windows.Forms.PictureBox();
            this.pictureBoxNewTimerBlink = new System.Windows.Forms.PictureBox();
            this.pictureBoxNewTimerOn = new System.Windows.Forms.PictureBox();
            this.pictureBoxNewTimerOff = new System.Windows.Forms.PictureBox();
            this.newMathGeneric = new System.Windows.Forms.Button();
            this.panelMath = new System.Windows.Forms.Panel();
            this.pictureBoxNewRangeLimit = new System.Windows.Forms.PictureBox();
            this.pictureBoxNewAvgT = new System.Windows.Forms.PictureBox();
            this.pictureBoxNewSel = new System.Windows.Forms.PictureBox();
            this.pictureBoxNewSH = new System.Windows.Forms.PictureBox();
            this.pictureBoxNewMaxLatch = new System.Windows.Forms.PictureBox();
            this.pictureBoxNewMinLatch = new System.Windows.Forms.PictureBox();
            this.pictureBoxNewLogn = new System.Windows.Forms.PictureBox();
            this.pictureBoxNewExp_X_Y = new System.Windows.Forms.PictureBox();
            this.pictureBoxNewLog10 = new System.Windows.Forms.PictureBox();
            this.pictureBoxNewExp_E_X = new System.Windows.Forms.PictureBox();
            this.pictureBoxNewMin = new System.Windows.Forms.PictureBox();
            this.pictureBoxNewSqr = new System.Windows.Forms.PictureBox();
            this.pictureBoxNewAvg = new System.Windows.Forms.PictureBox();
            this.pictureBoxNewMax = new System.Windows.Forms.PictureBox();
            this.pictureBoxNewMul = new System.Windows.Forms.PictureBox();
            this.pictureBoxNewAdd = new System.Windows.Forms.PictureBox();
            this.pictureBoxNewDiv = new System.Windows.Forms.PictureBox();
            this.pictureBoxNewSub = new System.Windows.Forms.PictureBox();
            this.panelLogic = new System.Windows.Forms.Panel();
            this.pictureBoxNewLOGIC2 = new System.Windows.Forms.PictureBox();
            this.pictureBoxNewRS = new System.Windows.Forms.PictureBox();
            this.pictureBoxNewLOGIC1 = new System.Windows.Forms.PictureBox();
            this.pictureBoxNewSR = new System.Windows.Forms.PictureBox();
            this.pictureBoxRtrig = new System.Windows.Forms.PictureBox();
            this.pictureBoxNew4ANDbis = new System.Windows.Forms.PictureBox();
            this.pictureBoxFtrig = new System.Windows.Forms.PictureBox();
            this.pictureBoxNew4ORbis = new System.Windows.Forms.PictureBox();
            this.pictureBoxNew4AND = new System.Windows.Forms.PictureBox();
            this.pictureBoxNew4OR = new System.Windows.Forms.PictureBox();
            this.newLogicGeneric = new System.Windows.Forms.Button();
            this.closeNewLogic = new System.Windows.Forms.Button();
            this.vScrollBarLogiche = new System.Windows.Forms.VScrollBar();
            this.panel1 = new System.Windows.Forms.Panel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonLeft = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonMessage = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonExpand = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonCollapse = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonSave = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonDownload = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonConnection = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonOnLine = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonPrintText = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonOptions = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonUndo = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonRedo = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonAbout = new System.Windows.Forms.ToolStripButton();
            this.tabPage3Variable = new System.Windows.Forms.TabPage();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.button1 = new System.Windows.Forms.Button();
            this.grigliaElencoVariabiliGlobali = new System.Windows.Forms.DataGridView();
            this.Col_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_Value = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_Comma = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_Address = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_Absolute = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_Written = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_Used = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_Type = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_TypeInt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_Description = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_ReadOnly = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_Unit = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.backgroundWorkerExpand = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorkerCollapse = new System.ComponentModel.BackgroundWorker();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabelIconConnection = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabelDescrConnection = new System.Windows.Forms.ToolStripStatusLabel();
            this.programModifiedToolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.contextMenuStripSinglePanel.SuspendLayout();
            this.menuStripGeneral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerGeneral)).BeginInit();
            this.splitContainerGeneral.Panel1.SuspendLayout();
            this.splitContainerGeneral.Panel2.SuspendLayout();
            this.splitContainerGeneral.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage2Logical.SuspendLayout();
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
            this.panelOther.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNewF0)).BeginInit();
            this.panelComparation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNewCmpNeq)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNewCmpMinUg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNewCmpUg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNewCmpMaggUg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNewCmpMagg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNewCmpMin)).BeginInit();
            this.panelTimerCounter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNewCounterDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNewCounterUp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNewTimerBlink)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNewTimerOn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNewTimerOff)).BeginInit();
            this.panelMath.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNewRangeLimit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNewAvgT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNewSel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNewSH)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNewMaxLatch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNewMinLatch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNewLogn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNewExp_X_Y)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNewLog10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNewExp_E_X)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNewMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNewSqr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNewAvg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNewMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNewMul)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNewAdd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNewDiv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNewSub)).BeginInit();
            this.panelLogic.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNewLOGIC2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNewRS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNewLOGIC1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNewSR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxRtrig)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNew4ANDbis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFtrig)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNew4ORbis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNew4AND)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNew4OR)).BeginInit();
            this.panel1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.tabPage3Variable.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grigliaElencoVariabiliGlobali)).BeginInit();
            this.toolStripTrace.SuspendLayout();
            this.contextMenuStripGriglia.SuspendLayout();
            this.statusStrip1.SuspendLayout();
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
            this.contextMenuStripSinglePanel.Size = new System.Drawing.Size(162, 166);
            this.contextMenuStripSinglePanel.Closed += new System.Windows.Forms.ToolStripDropDownClosedEventHandler(this.contextMenuStripSinglePanel_Closed);
            this.contextMenuStripSinglePanel.Opened += new System.EventHandler(this.contextMenuStripSinglePanel_Opened);
            // 
            // toolStripMenuItemAdd
            // 
            this.toolStripMenuItemAdd.Name = "toolStripMenuItemAdd";
            this.toolStripMenuItemAdd.Size = new System.Drawing.Size(161, 24);
            this.toolStripMenuItemAdd.Text = "Add";
            this.toolStripMenuItemAdd.Click += new System.EventHandler(this.toolStripMenuItemAdd_Click);
            // 
            // toolStripMenuItemInsert
            // 
            this.toolStripMenuItemInsert.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemInsertBefore,
            this.toolStripMenuItemInsertAfter});
            this.toolStripMenuItemInsert.Name = "toolStripMenuItemInsert";
            this.toolStripMenuItemInsert.Size = new System.Drawing.Size(161, 24);
            this.toolStripMenuItemInsert.Text = "Insert";
            // 
            // toolStripMenuItemInsertBefore
            // 
            this.toolStripMenuItemInsertBefore.Name = "toolStripMenuItemInsertBefore";
            this.toolStripMenuItemInsertBefore.Size = new System.Drawing.Size(128, 26);
            this.toolStripMenuItemInsertBefore.Text = "Before";
            this.toolStripMenuItemInsertBefore.Click += new System.EventHandler(this.toolStripMenuItemInsertBefore_Click);
            // 
            // toolStripMenuItemInsertAfter
            // 
            this.toolStripMenuItemInsertAfter.Name = "toolStripMenuItemInsertAfter";
            this.toolStripMenuItemInsertAfter.Size = new System.Drawing.Size(128, 26);
            this.toolStripMenuItemInsertAfter.Text = "After";
            this.toolStripMenuItemInsertAfter.Click += new System.EventHandler(this.toolStripMenuItemInsertAfter_Click);
            // 
            // toolStripMenuItemDuplicate
            // 
            this.toolStripMenuItemDuplicate.Name = "toolStripMenuItemDuplicate";
            this.toolStripMenuItemDuplicate.Size = new System.Drawing.Size(161, 24);
            this.toolStripMenuItemDuplicate.Text = "Duplicate";
            this.toolStripMenuItemDuplicate.Click += new System.EventHandler(this.toolStripMenuItemDuplicate_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(158, 6);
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
            this.toolStripMenuItemMove.Size = new System.Drawing.Size(161, 24);
            this.toolStripMenuItemMove.Text = "Move";
            // 
            // toolStripMenuItemMoveUp
            // 
            this.toolStripMenuItemMoveUp.Name = "toolStripMenuItemMoveUp";
            this.toolStripMenuItemMoveUp.Size = new System.Drawing.Size(123, 26);
            this.toolStripMenuItemMoveUp.Text = "Up";
            this.toolStripMenuItemMoveUp.Click += new System.EventHandler(this.toolStripMenuItemMoveUp_Click);
            // 
            // toolStripMenuItemMoveDown
            // 
            this.toolStripMenuItemMoveDown.Name = "toolStripMenuItemMoveDown";
            this.toolStripMenuItemMoveDown.Size = new System.Drawing.Size(123, 26);
            this.toolStripMenuItemMoveDown.Text = "Down";
            this.toolStripMenuItemMoveDown.Click += new System.EventHandler(this.toolStripMenuItemMoveDown_Click);
            // 
            // toolStripSeparatorMove1
            // 
            this.toolStripSeparatorMove1.Name = "toolStripSeparatorMove1";
            this.toolStripSeparatorMove1.Size = new System.Drawing.Size(120, 6);
            // 
            // toolStripMenuItemMoveFirst
            // 
            this.toolStripMenuItemMoveFirst.Name = "toolStripMenuItemMoveFirst";
            this.toolStripMenuItemMoveFirst.Size = new System.Drawing.Size(123, 26);
            this.toolStripMenuItemMoveFirst.Text = "First";
            this.toolStripMenuItemMoveFirst.Click += new System.EventHandler(this.toolStripMenuItemMoveFirst_Click);
            // 
            // toolStripMenuItemMoveLast
            // 
            this.toolStripMenuItemMoveLast.Name = "toolStripMenuItemMoveLast";
            this.toolStripMenuItemMoveLast.Size = new System.Drawing.Size(123, 26);
            this.toolStripMenuItemMoveLast.Text = "Last";
            this.toolStripMenuItemMoveLast.Click += new System.EventHandler(this.toolStripMenuItemMoveLast_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(158, 6);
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
            this.toolStripMenuItemModifyF0000});
            this.toolStripMenuItemModify.Enabled = false;
            this.toolStripMenuItemModify.Name = "toolStripMenuItemModify";
            this.toolStripMenuItemModify.Size = new System.Drawing.Size(161, 24);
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
            this.toolStripMenuItemModifyLOGIC.Size = new System.Drawing.Size(215, 26);
            this.toolStripMenuItemModifyLOGIC.Text = "Logic";
            this.toolStripMenuItemModifyLOGIC.Click += new System.EventHandler(this.toolStripMenuItemModifyLOGIC_Click);
            // 
            // toolStripMenuItemModifyLOGIC_3
            // 
            this.toolStripMenuItemModifyLOGIC_3.Name = "toolStripMenuItemModifyLOGIC_3";
            this.toolStripMenuItemModifyLOGIC_3.Size = new System.Drawing.Size(158, 26);
            this.toolStripMenuItemModifyLOGIC_3.Text = "4 OR";
            this.toolStripMenuItemModifyLOGIC_3.Click += new System.EventHandler(this.toolStripMenuItemModifyLOGIC_3_Click);
            // 
            // toolStripMenuItemModifyLOGIC_4
            // 
            this.toolStripMenuItemModifyLOGIC_4.Name = "toolStripMenuItemModifyLOGIC_4";
            this.toolStripMenuItemModifyLOGIC_4.Size = new System.Drawing.Size(158, 26);
            this.toolStripMenuItemModifyLOGIC_4.Text = "4 AND";
            this.toolStripMenuItemModifyLOGIC_4.Click += new System.EventHandler(this.toolStripMenuItemModifyLOGIC_4_Click);
            // 
            // toolStripMenuItemModifyLOGIC_SR
            // 
            this.toolStripMenuItemModifyLOGIC_SR.Name = "toolStripMenuItemModifyLOGIC_SR";
            this.toolStripMenuItemModifyLOGIC_SR.Size = new System.Drawing.Size(158, 26);
            this.toolStripMenuItemModifyLOGIC_SR.Text = "SetReset";
            this.toolStripMenuItemModifyLOGIC_SR.Click += new System.EventHandler(this.toolStripMenuItemModifyLOGIC_SR_Click);
            // 
            // toolStripMenuItemModifyLOGIC_RS
            // 
            this.toolStripMenuItemModifyLOGIC_RS.Name = "toolStripMenuItemModifyLOGIC_RS";
            this.toolStripMenuItemModifyLOGIC_RS.Size = new System.Drawing.Size(158, 26);
            this.toolStripMenuItemModifyLOGIC_RS.Text = "ResetSet";
            this.toolStripMenuItemModifyLOGIC_RS.Click += new System.EventHandler(this.toolStripMenuItemModifyLOGIC_RS_Click);
            // 
            // toolStripMenuItemModifyLOGIC_R_TRIG
            // 
            this.toolStripMenuItemModifyLOGIC_R_TRIG.Name = "toolStripMenuItemModifyLOGIC_R_TRIG";
            this.toolStripMenuItemModifyLOGIC_R_TRIG.Size = new System.Drawing.Size(158, 26);
            this.toolStripMenuItemModifyLOGIC_R_TRIG.Text = "R Trig";
            this.toolStripMenuItemModifyLOGIC_R_TRIG.Click += new System.EventHandler(this.toolStripMenuItemModifyLOGIC_R_TRIG_Click);
            // 
            // toolStripMenuItemModifyLOGIC_F_TRIG
            // 
            this.toolStripMenuItemModifyLOGIC_F_TRIG.Name = "toolStripMenuItemModifyLOGIC_F_TRIG";
            this.toolStripMenuItemModifyLOGIC_F_TRIG.Size = new System.Drawing.Size(158, 26);
            this.toolStripMenuItemModifyLOGIC_F_TRIG.Text = "F Trig";
            this.toolStripMenuItemModifyLOGIC_F_TRIG.Click += new System.EventHandler(this.toolStripMenuItemModifyLOGIC_F_TRIG_Click);
            // 
            // toolStripMenuItemModifyLOGIC_1
            // 
            this.toolStripMenuItemModifyLOGIC_1.Name = "toolStripMenuItemModifyLOGIC_1";
            this.toolStripMenuItemModifyLOGIC_1.Size = new System.Drawing.Size(158, 26);
            this.toolStripMenuItemModifyLOGIC_1.Text = "OR of AND";
            this.toolStripMenuItemModifyLOGIC_1.Click += new System.EventHandler(this.toolStripMenuItemModifyLOGIC_1_Click);
            // 
            // toolStripMenuItemModifyLOGIC_2
            // 
            this.toolStripMenuItemModifyLOGIC_2.Name = "toolStripMenuItemModifyLOGIC_2";
            this.toolStripMenuItemModifyLOGIC_2.Size = new System.Drawing.Size(158, 26);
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
            this.toolStripMenuItemModifyMATEM.Size = new System.Drawing.Size(215, 26);
            this.toolStripMenuItemModifyMATEM.Text = "Mathematic";
            this.toolStripMenuItemModifyMATEM.Click += new System.EventHandler(this.toolStripMenuItemModifyMATEM_Click);
            // 
            // toolStripMenuItemModifyMATEM_ADD
            // 
            this.toolStripMenuItemModifyMATEM_ADD.Name = "toolStripMenuItemModifyMATEM_ADD";
            this.toolStripMenuItemModifyMATEM_ADD.Size = new System.Drawing.Size(139, 26);
            this.toolStripMenuItemModifyMATEM_ADD.Text = "Add";
            this.toolStripMenuItemModifyMATEM_ADD.Click += new System.EventHandler(this.toolStripMenuItemModifyMATEM_ADD_Click);
            // 
            // toolStripMenuItemModifyMATEM_SUB
            // 
            this.toolStripMenuItemModifyMATEM_SUB.Name = "toolStripMenuItemModifyMATEM_SUB";
            this.toolStripMenuItemModifyMATEM_SUB.Size = new System.Drawing.Size(139, 26);
            this.toolStripMenuItemModifyMATEM_SUB.Text = "Sub";
            this.toolStripMenuItemModifyMATEM_SUB.Click += new System.EventHandler(this.toolStripMenuItemModifyMATEM_SUB_Click);
            // 
            // toolStripMenuItemModifyMATEM_MUL
            // 
            this.toolStripMenuItemModifyMATEM_MUL.Name = "toolStripMenuItemModifyMATEM_MUL";
            this.toolStripMenuItemModifyMATEM_MUL.Size = new System.Drawing.Size(139, 26);
            this.toolStripMenuItemModifyMATEM_MUL.Text = "Mul";
            this.toolStripMenuItemModifyMATEM_MUL.Click += new System.EventHandler(this.toolStripMenuItemModifyMATEM_MUL_Click);
            // 
            // toolStripMenuItemModifyMATEM_DIV
            // 
            this.toolStripMenuItemModifyMATEM_DIV.Name = "toolStripMenuItemModifyMATEM_DIV";
            this.toolStripMenuItemModifyMATEM_DIV.Size = new System.Drawing.Size(139, 26);
            this.toolStripMenuItemModifyMATEM_DIV.Text = "Div";
            this.toolStripMenuItemModifyMATEM_DIV.Click += new System.EventHandler(this.toolStripMenuItemModifyMATEM_DIV_Click);
            // 
            // toolStripMenuItemModifyMATEM_AVG
            // 
            this.toolStripMenuItemModifyMATEM_AVG.Name = "toolStripMenuItemModifyMATEM_AVG";
            this.toolStripMenuItemModifyMATEM_AVG.Size = new System.Drawing.Size(139, 26);
            this.toolStripMenuItemModifyMATEM_AVG.Text = "Average";
            this.toolStripMenuItemModifyMATEM_AVG.Click += new System.EventHandler(this.toolStripMenuItemModifyMATEM_AVG_Click);
            // 
            // toolStripMenuItemModifyMATEM_MIN
            // 
            this.toolStripMenuItemModifyMATEM_MIN.Name = "toolStripMenuItemModifyMATEM_MIN";
            this.toolStripMenuItemModifyMATEM_MIN.Size = new System.Drawing.Size(139, 26);
            this.toolStripMenuItemModifyMATEM_MIN.Text = "Min";
            this.toolStripMenuItemModifyMATEM_MIN.Click += new System.EventHandler(this.toolStripMenuItemModifyMATEM_MIN_Click);
            // 
            // toolStripMenuItemModifyMATEM_MAX
            // 
            this.toolStripMenuItemModifyMATEM_MAX.Name = "toolStripMenuItemModifyMATEM_MAX";
            this.toolStripMenuItemModifyMATEM_MAX.Size = new System.Drawing.Size(139, 26);
            this.toolStripMenuItemModifyMATEM_MAX.Text = "Max";
            this.toolStripMenuItemModifyMATEM_MAX.Click += new System.EventHandler(this.toolStripMenuItemModifyMATEM_MAX_Click);
            // 
            // toolStripMenuItemModifyMATEM_SQR
            // 
            this.toolStripMenuItemModifyMATEM_SQR.Name = "toolStripMenuItemModifyMATEM_SQR";
            this.toolStripMenuItemModifyMATEM_SQR.Size = new System.Drawing.Size(139, 26);
            this.toolStripMenuItemModifyMATEM_SQR.Text = "Sqr";
            this.toolStripMenuItemModifyMATEM_SQR.Click += new System.EventHandler(this.toolStripMenuItemModifyMATEM_SQR_Click);
            // 
            // toolStripMenuItemModifyMATEM_LOG10
            // 
            this.toolStripMenuItemModifyMATEM_LOG10.Name = "toolStripMenuItemModifyMATEM_LOG10";
            this.toolStripMenuItemModifyMATEM_LOG10.Size = new System.Drawing.Size(139, 26);
            this.toolStripMenuItemModifyMATEM_LOG10.Text = "Log 10";
            this.toolStripMenuItemModifyMATEM_LOG10.Click += new System.EventHandler(this.toolStripMenuItemModifyMATEM_LOG10_Click);
            // 
            // toolStripMenuItemModifyMATEM_LOGN
            // 
            this.toolStripMenuItemModifyMATEM_LOGN.Name = "toolStripMenuItemModifyMATEM_LOGN";
            this.toolStripMenuItemModifyMATEM_LOGN.Size = new System.Drawing.Size(139, 26);
            this.toolStripMenuItemModifyMATEM_LOGN.Text = "Log N";
            this.toolStripMenuItemModifyMATEM_LOGN.Click += new System.EventHandler(this.toolStripMenuItemModifyMATEM_LOGN_Click);
            // 
            // toolStripMenuItemModifyMATEM_EXP_E_X
            // 
            this.toolStripMenuItemModifyMATEM_EXP_E_X.Name = "toolStripMenuItemModifyMATEM_EXP_E_X";
            this.toolStripMenuItemModifyMATEM_EXP_E_X.Size = new System.Drawing.Size(139, 26);
            this.toolStripMenuItemModifyMATEM_EXP_E_X.Text = "e^x";
            this.toolStripMenuItemModifyMATEM_EXP_E_X.Click += new System.EventHandler(this.toolStripMenuItemModifyMATEM_EXP_E_X_Click);
            // 
            // toolStripMenuItemModifyMATEM_EXP_X_Y
            // 
            this.toolStripMenuItemModifyMATEM_EXP_X_Y.Name = "toolStripMenuItemModifyMATEM_EXP_X_Y";
            this.toolStripMenuItemModifyMATEM_EXP_X_Y.Size = new System.Drawing.Size(139, 26);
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
            this.toolStripMenuItemModifyMATSP.Size = new System.Drawing.Size(215, 26);
            this.toolStripMenuItemModifyMATSP.Text = "Special Mathematic";
            this.toolStripMenuItemModifyMATSP.Click += new System.EventHandler(this.toolStripMenuItemModifyMATSP_Click);
            // 
            // toolStripMenuItemModifyMATSP_MIN_LATCH
            // 
            this.toolStripMenuItemModifyMATSP_MIN_LATCH.Name = "toolStripMenuItemModifyMATSP_MIN_LATCH";
            this.toolStripMenuItemModifyMATSP_MIN_LATCH.Size = new System.Drawing.Size(163, 26);
            this.toolStripMenuItemModifyMATSP_MIN_LATCH.Text = "Min Latch";
            this.toolStripMenuItemModifyMATSP_MIN_LATCH.Click += new System.EventHandler(this.toolStripMenuItemModifyMATSP_MIN_LATCH_Click);
            // 
            // toolStripMenuItemModifyMATSP_MAX_LATCH
            // 
            this.toolStripMenuItemModifyMATSP_MAX_LATCH.Name = "toolStripMenuItemModifyMATSP_MAX_LATCH";
            this.toolStripMenuItemModifyMATSP_MAX_LATCH.Size = new System.Drawing.Size(163, 26);
            this.toolStripMenuItemModifyMATSP_MAX_LATCH.Text = "Max Latch";
            this.toolStripMenuItemModifyMATSP_MAX_LATCH.Click += new System.EventHandler(this.toolStripMenuItemModifyMATSP_MAX_LATCH_Click);
            // 
            // toolStripMenuItemModifyMATSP_SH
            // 
            this.toolStripMenuItemModifyMATSP_SH.Name = "toolStripMenuItemModifyMATSP_SH";
            this.toolStripMenuItemModifyMATSP_SH.Size = new System.Drawing.Size(163, 26);
            this.toolStripMenuItemModifyMATSP_SH.Text = "S e H";
            this.toolStripMenuItemModifyMATSP_SH.Click += new System.EventHandler(this.toolStripMenuItemModifyMATSP_SH_Click);
            // 
            // toolStripMenuItemModifyMATSP_SEL
            // 
            this.toolStripMenuItemModifyMATSP_SEL.Name = "toolStripMenuItemModifyMATSP_SEL";
            this.toolStripMenuItemModifyMATSP_SEL.Size = new System.Drawing.Size(163, 26);
            this.toolStripMenuItemModifyMATSP_SEL.Text = "Sel";
            this.toolStripMenuItemModifyMATSP_SEL.Click += new System.EventHandler(this.toolStripMenuItemModifyMATSP_SEL_Click);
            // 
            // toolStripMenuItemModifyMATSP_RANGE_LIMIT
            // 
            this.toolStripMenuItemModifyMATSP_RANGE_LIMIT.Name = "toolStripMenuItemModifyMATSP_RANGE_LIMIT";
            this.toolStripMenuItemModifyMATSP_RANGE_LIMIT.Size = new System.Drawing.Size(163, 26);
            this.toolStripMenuItemModifyMATSP_RANGE_LIMIT.Text = "Range Limit";
            this.toolStripMenuItemModifyMATSP_RANGE_LIMIT.Click += new System.EventHandler(this.toolStripMenuItemModifyMATSP_RANGE_LIMIT_Click);
            // 
            // toolStripMenuItemModifyMATSP_AVERAGE
            // 
            this.toolStripMenuItemModifyMATSP_AVERAGE.Name = "toolStripMenuItemModifyMATSP_AVERAGE";
            this.toolStripMenuItemModifyMATSP_AVERAGE.Size = new System.Drawing.Size(163, 26);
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
            this.toolStripMenuItemModifyTIMER.Size = new System.Drawing.Size(215, 26);
            this.toolStripMenuItemModifyTIMER.Text = "Timer";
            this.toolStripMenuItemModifyTIMER.Click += new System.EventHandler(this.toolStripMenuItemModifyTIMER_Click);
            // 
            // toolStripMenuItemModifyTIMER_TON
            // 
            this.toolStripMenuItemModifyTIMER_TON.Name = "toolStripMenuItemModifyTIMER_TON";
            this.toolStripMenuItemModifyTIMER_TON.Size = new System.Drawing.Size(151, 26);
            this.toolStripMenuItemModifyTIMER_TON.Text = "Timer ON";
            this.toolStripMenuItemModifyTIMER_TON.Click += new System.EventHandler(this.toolStripMenuItemModifyTIMER_TON_Click);
            // 
            // toolStripMenuItemModifyTIMER_TOFF
            // 
            this.toolStripMenuItemModifyTIMER_TOFF.Name = "toolStripMenuItemModifyTIMER_TOFF";
            this.toolStripMenuItemModifyTIMER_TOFF.Size = new System.Drawing.Size(151, 26);
            this.toolStripMenuItemModifyTIMER_TOFF.Text = "Timer OFF";
            this.toolStripMenuItemModifyTIMER_TOFF.Click += new System.EventHandler(this.toolStripMenuItemModifyTIMER_TOFF_Click);
            // 
            // toolStripMenuItemModifyTIMER_BLINK
            // 
            this.toolStripMenuItemModifyTIMER_BLINK.Name = "toolStripMenuItemModifyTIMER_BLINK";
            this.toolStripMenuItemModifyTIMER_BLINK.Size = new System.Drawing.Size(151, 26);
            this.toolStripMenuItemModifyTIMER_BLINK.Text = "Blink";
            this.toolStripMenuItemModifyTIMER_BLINK.Click += new System.EventHandler(this.toolStripMenuItemModifyTIMER_BLINK_Click);
            // 
            // toolStripMenuItemModifyCONTR
            // 
            this.toolStripMenuItemModifyCONTR.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemModifyCONTR_CTU,
            this.toolStripMenuItemModifyCONTR_CTD});
            this.toolStripMenuItemModifyCONTR.Name = "toolStripMenuItemModifyCONTR";
            this.toolStripMenuItemModifyCONTR.Size = new System.Drawing.Size(215, 26);
            this.toolStripMenuItemModifyCONTR.Text = "Counter";
            this.toolStripMenuItemModifyCONTR.Click += new System.EventHandler(this.toolStripMenuItemModifyCONTR_Click);
            // 
            // toolStripMenuItemModifyCONTR_CTU
            // 
            this.toolStripMenuItemModifyCONTR_CTU.Name = "toolStripMenuItemModifyCONTR_CTU";
            this.toolStripMenuItemModifyCONTR_CTU.Size = new System.Drawing.Size(179, 26);
            this.toolStripMenuItemModifyCONTR_CTU.Text = "Counter Up";
            this.toolStripMenuItemModifyCONTR_CTU.Click += new System.EventHandler(this.toolStripMenuItemModifyCONTR_CTU_Click);
            // 
            // toolStripMenuItemModifyCONTR_CTD
            // 
            this.toolStripMenuItemModifyCONTR_CTD.Name = "toolStripMenuItemModifyCONTR_CTD";
            this.toolStripMenuItemModifyCONTR_CTD.Size = new System.Drawing.Size(179, 26);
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
            this.toolStripMenuItemModifyCOMPR.Size = new System.Drawing.Size(215, 26);
            this.toolStripMenuItemModifyCOMPR.Text = "Compare";
            this.toolStripMenuItemModifyCOMPR.Click += new System.EventHandler(this.toolStripMenuItemModifyCOMPR_Click);
            // 
            // toolStripMenuItemModifyCOMPR_GT
            // 
            this.toolStripMenuItemModifyCOMPR_GT.Name = "toolStripMenuItemModifyCOMPR_GT";
            this.toolStripMenuItemModifyCOMPR_GT.Size = new System.Drawing.Size(104, 26);
            this.toolStripMenuItemModifyCOMPR_GT.Text = ">";
            this.toolStripMenuItemModifyCOMPR_GT.Click += new System.EventHandler(this.toolStripMenuItemModifyCOMPR_GT_Click);
            // 
            // toolStripMenuItemModifyCOMPR_LT
            // 
            this.toolStripMenuItemModifyCOMPR_LT.Name = "toolStripMenuItemModifyCOMPR_LT";
            this.toolStripMenuItemModifyCOMPR_LT.Size = new System.Drawing.Size(104, 26);
            this.toolStripMenuItemModifyCOMPR_LT.Text = "<";
            this.toolStripMenuItemModifyCOMPR_LT.Click += new System.EventHandler(this.toolStripMenuItemModifyCOMPR_LT_Click);
            // 
            // toolStripMenuItemModifyCOMPR_GE
            // 
            this.toolStripMenuItemModifyCOMPR_GE.Name = "toolStripMenuItemModifyCOMPR_GE";
            this.toolStripMenuItemModifyCOMPR_GE.Size = new System.Drawing.Size(104, 26);
            this.toolStripMenuItemModifyCOMPR_GE.Text = ">=";
            this.toolStripMenuItemModifyCOMPR_GE.Click += new System.EventHandler(this.toolStripMenuItemModifyCOMPR_GE_Click);
            // 
            // toolStripMenuItemModifyCOMPR_LE
            // 
            this.toolStripMenuItemModifyCOMPR_LE.Name = "toolStripMenuItemModifyCOMPR_LE";
            this.toolStripMenuItemModifyCOMPR_LE.Size = new System.Drawing.Size(104, 26);
            this.toolStripMenuItemModifyCOMPR_LE.Text = "<=";
            this.toolStripMenuItemModifyCOMPR_LE.Click += new System.EventHandler(this.toolStripMenuItemModifyCOMPR_LE_Click);
            // 
            // toolStripMenuItemModifyCOMPR_EQ
            // 
            this.toolStripMenuItemModifyCOMPR_EQ.Name = "toolStripMenuItemModifyCOMPR_EQ";
            this.toolStripMenuItemModifyCOMPR_EQ.Size = new System.Drawing.Size(104, 26);
            this.toolStripMenuItemModifyCOMPR_EQ.Text = "=";
            this.toolStripMenuItemModifyCOMPR_EQ.Click += new System.EventHandler(this.toolStripMenuItemModifyCOMPR_EQ_Click);
            // 
            // toolStripMenuItemModifyCOMPR_NE
            // 
            this.toolStripMenuItemModifyCOMPR_NE.Name = "toolStripMenuItemModifyCOMPR_NE";
            this.toolStripMenuItemModifyCOMPR_NE.Size = new System.Drawing.Size(104, 26);
            this.toolStripMenuItemModifyCOMPR_NE.Text = "<>";
            this.toolStripMenuItemModifyCOMPR_NE.Click += new System.EventHandler(this.toolStripMenuItemModifyCOMPR_NE_Click);
            // 
            // toolStripMenuItemModifyF0000
            // 
            this.toolStripMenuItemModifyF0000.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemModifyF0000_F0});
            this.toolStripMenuItemModifyF0000.Name = "toolStripMenuItemModifyF0000";
            this.toolStripMenuItemModifyF0000.Size = new System.Drawing.Size(215, 26);
            this.toolStripMenuItemModifyF0000.Text = "F0";
            this.toolStripMenuItemModifyF0000.Click += new System.EventHandler(this.toolStripMenuItemModifyF0000_Click);
            // 
            // toolStripMenuItemModifyF0000_F0
            // 
            this.toolStripMenuItemModifyF0000_F0.Name = "toolStripMenuItemModifyF0000_F0";
            this.toolStripMenuItemModifyF0000_F0.Size = new System.Drawing.Size(99, 26);
            this.toolStripMenuItemModifyF0000_F0.Text = "F0";
            this.toolStripMenuItemModifyF0000_F0.Click += new System.EventHandler(this.toolStripMenuItemModifyF0000_F0_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(158, 6);
            // 
            // toolStripMenuItemDelete
            // 
            this.toolStripMenuItemDelete.Name = "toolStripMenuItemDelete";
            this.toolStripMenuItemDelete.Size = new System.Drawing.Size(161, 24);
            this.toolStripMenuItemDelete.Text = "Delete";
            this.toolStripMenuItemDelete.Click += new System.EventHandler(this.toolStripMenuItemDelete_Click);
            // 
            // menuStripGeneral
            // 
            this.menuStripGeneral.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.menuStripGeneral.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMIGeneralFile,
            this.toolStripMIGeneralModifica,
            this.toolStripMIHelp});
            this.menuStripGeneral.Location = new System.Drawing.Point(0, 0);
            this.menuStripGeneral.Name = "menuStripGeneral";
            this.menuStripGeneral.Padding = new System.Windows.Forms.Padding(8, 2, 0, 2);
            this.menuStripGeneral.Size = new System.Drawing.Size(1300, 28);
            this.menuStripGeneral.TabIndex = 30;
            this.menuStripGeneral.Text = "menuStripGeneral";
            // 
            // toolStripMIGeneralFile
            // 
            this.toolStripMIGeneralFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMIGeneralFileApri,
            this.toolStripMIGeneralFileSave,
            this.toolStripMIGeneralFileRR});
            this.toolStripMIGeneralFile.Name = "toolStripMIGeneralFile";
            this.toolStripMIGeneralFile.Size = new System.Drawing.Size(44, 24);
            this.toolStripMIGeneralFile.Text = "File";
            // 
            // toolStripMIGeneralFileApri
            // 
            this.toolStripMIGeneralFileApri.Name = "toolStripMIGeneralFileApri";
            this.toolStripMIGeneralFileApri.Size = new System.Drawing.Size(181, 26);
            this.toolStripMIGeneralFileApri.Text = "Open";
            this.toolStripMIGeneralFileApri.Click += new System.EventHandler(this.toolStripMIGeneralFileApri_Click);
            // 
            // toolStripMIGeneralFileSave
            // 
            this.toolStripMIGeneralFileSave.Name = "toolStripMIGeneralFileSave";
            this.toolStripMIGeneralFileSave.Size = new System.Drawing.Size(181, 26);
            this.toolStripMIGeneralFileSave.Text = "Save";
            this.toolStripMIGeneralFileSave.Click += new System.EventHandler(this.toolStripMIGeneralFileSave_Click);
            // 
            // toolStripMIGeneralFileRR
            // 
            this.toolStripMIGeneralFileRR.Name = "toolStripMIGeneralFileRR";
            this.toolStripMIGeneralFileRR.Size = new System.Drawing.Size(181, 26);
            this.toolStripMIGeneralFileRR.Text = "Read / Refresh";
            this.toolStripMIGeneralFileRR.Click += new System.EventHandler(this.toolStripMIGeneralFileRR_Click);
            // 
            // toolStripMIGeneralModifica
            // 
            this.toolStripMIGeneralModifica.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addVariableToolStripMenuItem});
            this.toolStripMIGeneralModifica.Name = "toolStripMIGeneralModifica";
            this.toolStripMIGeneralModifica.Size = new System.Drawing.Size(47, 24);
            this.toolStripMIGeneralModifica.Text = "Edit";
            // 
            // addVariableToolStripMenuItem
            // 
            this.addVariableToolStripMenuItem.Name = "addVariableToolStripMenuItem";
            this.addVariableToolStripMenuItem.Size = new System.Drawing.Size(171, 26);
            this.addVariableToolStripMenuItem.Text = "Add Variable";
            this.addVariableToolStripMenuItem.Click += new System.EventHandler(this.addVariableToolStripMenuItem_Click);
            // 
            // toolStripMIHelp
            // 
            this.toolStripMIHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pathToolStripMenuItem,
            this.optionsToolStripMenuItem,
            this.aboutToolStripMenuItem});
            this.toolStripMIHelp.Name = "toolStripMIHelp";
            this.toolStripMIHelp.Size = new System.Drawing.Size(28, 24);
            this.toolStripMIHelp.Text = "?";
            // 
            // pathToolStripMenuItem
            // 
            this.pathToolStripMenuItem.Name = "pathToolStripMenuItem";
            this.pathToolStripMenuItem.Size = new System.Drawing.Size(171, 26);
            this.pathToolStripMenuItem.Text = "working path";
            this.pathToolStripMenuItem.Click += new System.EventHandler(this.pathToolStripMenuItem_Click);
            // 
            // optionsToolStripMenuItem
            // 
            this.optionsToolStripMenuItem.Name = "optionsToolStripMenuItem";
            this.optionsToolStripMenuItem.Size = new System.Drawing.Size(171, 26);
            this.optionsToolStripMenuItem.Text = "options";
            this.optionsToolStripMenuItem.Click += new System.EventHandler(this.optionsToolStripMenuItem_Click);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(171, 26);
            this.aboutToolStripMenuItem.Text = "about";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // splitContainerGeneral
            // 
            this.splitContainerGeneral.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerGeneral.Location = new System.Drawing.Point(0, 28);
            this.splitContainerGeneral.Margin = new System.Windows.Forms.Padding(4);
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
            this.splitContainerGeneral.Size = new System.Drawing.Size(1300, 797);
            this.splitContainerGeneral.SplitterDistance = 667;
            this.splitContainerGeneral.SplitterWidth = 5;
            this.splitContainerGeneral.TabIndex = 31;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage2Logical);
            this.tabControl1.Controls.Add(this.tabPage3Variable);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Margin = new System.Windows.Forms.Padding(4);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1300, 667);
            this.tabControl1.TabIndex = 29;
            this.tabControl1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tabControl1_KeyDown);
            this.tabControl1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tabControl1_KeyUp);
            this.tabControl1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.tabControl1_MouseClick);
            // 
            // tabPage2Logical
            // 
            this.tabPage2Logical.Controls.Add(this.panelWithToolStripAndList);
            this.tabPage2Logical.Location = new System.Drawing.Point(4, 25);
            this.tabPage2Logical.Margin = new System.Windows.Forms.Padding(4);
            this.tabPage2Logical.Name = "tabPage2Logical";
            this.tabPage2Logical.Padding = new System.Windows.Forms.Padding(4);
            this.tabPage2Logical.Size = new System.Drawing.Size(1292, 638);
            this.tabPage2Logical.TabIndex = 1;
            this.tabPage2Logical.Text = "Functions";
            this.tabPage2Logical.UseVisualStyleBackColor = true;
            // 
            // panelWithToolStripAndList
            // 
            this.panelWithToolStripAndList.Controls.Add(this.panelCoverGeneralPanel);
            this.panelWithToolStripAndList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelWithToolStripAndList.Location = new System.Drawing.Point(4, 4);
            this.panelWithToolStripAndList.Margin = new System.Windows.Forms.Padding(4);
            this.panelWithToolStripAndList.Name = "panelWithToolStripAndList";
            this.panelWithToolStripAndList.Size = new System.Drawing.Size(1284, 630);
            this.panelWithToolStripAndList.TabIndex = 17;
            // 
            // panelCoverGeneralPanel
            // 
            this.panelCoverGeneralPanel.BackColor = System.Drawing.Color.White;
            this.panelCoverGeneralPanel.Controls.Add(this.panel2);
            this.panelCoverGeneralPanel.Controls.Add(this.panel1);
            this.panelCoverGeneralPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelCoverGeneralPanel.Location = new System.Drawing.Point(0, 0);
            this.panelCoverGeneralPanel.Margin = new System.Windows.Forms.Padding(4);
            this.panelCoverGeneralPanel.Name = "panelCoverGeneralPanel";
            this.panelCoverGeneralPanel.Size = new System.Drawing.Size(1284, 630);
            this.panelCoverGeneralPanel.TabIndex = 17;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.splitContainer1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 28);
            this.panel2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1284, 602);
            this.panel2.TabIndex = 55;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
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
            this.splitContainer1.Size = new System.Drawing.Size(1284, 602);
            this.splitContainer1.SplitterDistance = 161;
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
            this.panelComadi.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelComadi.Name = "panelComadi";
            this.panelComadi.Size = new System.Drawing.Size(161, 602);
            this.panelComadi.TabIndex = 2;
            this.panelComadi.SizeChanged += new System.EventHandler(this.panelComadi_SizeChanged);
            // 
            // chiHaFocus
            // 
            this.chiHaFocus.AutoSize = true;
            this.chiHaFocus.Location = new System.Drawing.Point(7, 14);
            this.chiHaFocus.Name = "chiHaFocus";
            this.chiHaFocus.Size = new System.Drawing.Size(82, 17);
            this.chiHaFocus.TabIndex = 13;
            this.chiHaFocus.Text = "chiHaFocus";
            this.chiHaFocus.Visible = false;
            // 
            // posizioneRedo
            // 
            this.posizioneRedo.AutoSize = true;
            this.posizioneRedo.Location = new System.Drawing.Point(4, 132);
            this.posizioneRedo.Name = "posizioneRedo";
            this.posizioneRedo.Size = new System.Drawing.Size(37, 17);
            this.posizioneRedo.TabIndex = 12;
            this.posizioneRedo.Text = "redo";
            this.posizioneRedo.Visible = false;
            // 
            // posizioneUndo
            // 
            this.posizioneUndo.AutoSize = true;
            this.posizioneUndo.Location = new System.Drawing.Point(4, 105);
            this.posizioneUndo.Name = "posizioneUndo";
            this.posizioneUndo.Size = new System.Drawing.Size(40, 17);
            this.posizioneUndo.TabIndex = 11;
            this.posizioneUndo.Text = "undo";
            this.posizioneUndo.Visible = false;
            // 
            // openSimulatorForm
            // 
            this.openSimulatorForm.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.openSimulatorForm.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.openSimulatorForm.Location = new System.Drawing.Point(4, 496);
            this.openSimulatorForm.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.openSimulatorForm.Name = "openSimulatorForm";
            this.openSimulatorForm.Size = new System.Drawing.Size(151, 48);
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
            this.buttonChiudiFinestraComandi.Location = new System.Drawing.Point(95, -1);
            this.buttonChiudiFinestraComandi.Margin = new System.Windows.Forms.Padding(0);
            this.buttonChiudiFinestraComandi.Name = "buttonChiudiFinestraComandi";
            this.buttonChiudiFinestraComandi.Size = new System.Drawing.Size(61, 33);
            this.buttonChiudiFinestraComandi.TabIndex = 8;
            this.buttonChiudiFinestraComandi.Text = "X";
            this.buttonChiudiFinestraComandi.UseVisualStyleBackColor = false;
            this.buttonChiudiFinestraComandi.Click += new System.EventHandler(this.button1_Click_1);
            // 
            // buttonDirectOnLine
            // 
            this.buttonDirectOnLine.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonDirectOnLine.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonDirectOnLine.Location = new System.Drawing.Point(3, 286);
            this.buttonDirectOnLine.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.buttonDirectOnLine.Name = "buttonDirectOnLine";
            this.buttonDirectOnLine.Size = new System.Drawing.Size(151, 48);
            this.buttonDirectOnLine.TabIndex = 7;
            this.buttonDirectOnLine.Text = "Direct OnLine OFF";
            this.buttonDirectOnLine.UseVisualStyleBackColor = true;
            this.buttonDirectOnLine.Visible = false;
            this.buttonDirectOnLine.Click += new System.EventHandler(this.directOnLine_Click);
            // 
            // buttonNewLogic
            // 
            this.buttonNewLogic.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonNewLogic.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonNewLogic.Location = new System.Drawing.Point(4, 409);
            this.buttonNewLogic.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.buttonNewLogic.Name = "buttonNewLogic";
            this.buttonNewLogic.Size = new System.Drawing.Size(151, 48);
            this.buttonNewLogic.TabIndex = 6;
            this.buttonNewLogic.Text = "New Logic";
            this.buttonNewLogic.UseVisualStyleBackColor = true;
            this.buttonNewLogic.Click += new System.EventHandler(this.buttonNewLogic_Click);
            // 
            // buttonInsertLogic
            // 
            this.buttonInsertLogic.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonInsertLogic.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonInsertLogic.Location = new System.Drawing.Point(4, 353);
            this.buttonInsertLogic.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.buttonInsertLogic.Name = "buttonInsertLogic";
            this.buttonInsertLogic.Size = new System.Drawing.Size(151, 48);
            this.buttonInsertLogic.TabIndex = 5;
            this.buttonInsertLogic.Text = "Insert Logic";
            this.buttonInsertLogic.UseVisualStyleBackColor = true;
            this.buttonInsertLogic.Click += new System.EventHandler(this.buttonInsertLogic_Click);
            // 
            // shortDescription
            // 
            this.shortDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.shortDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.shortDescription.Location = new System.Drawing.Point(4, 210);
            this.shortDescription.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.shortDescription.Name = "shortDescription";
            this.shortDescription.Size = new System.Drawing.Size(151, 48);
            this.shortDescription.TabIndex = 4;
            this.shortDescription.Text = "description ON";
            this.shortDescription.UseVisualStyleBackColor = true;
            this.shortDescription.Click += new System.EventHandler(this.shortDescription_Click);
            // 
            // ladderButtonOnOff
            // 
            this.ladderButtonOnOff.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ladderButtonOnOff.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ladderButtonOnOff.Location = new System.Drawing.Point(4, 151);
            this.ladderButtonOnOff.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ladderButtonOnOff.Name = "ladderButtonOnOff";
            this.ladderButtonOnOff.Size = new System.Drawing.Size(151, 48);
            this.ladderButtonOnOff.TabIndex = 3;
            this.ladderButtonOnOff.Text = "ladder OFF";
            this.ladderButtonOnOff.UseVisualStyleBackColor = true;
            this.ladderButtonOnOff.Click += new System.EventHandler(this.ladder_Click);
            // 
            // clearFilter
            // 
            this.clearFilter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.clearFilter.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clearFilter.Location = new System.Drawing.Point(4, 46);
            this.clearFilter.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.clearFilter.Name = "clearFilter";
            this.clearFilter.Size = new System.Drawing.Size(151, 25);
            this.clearFilter.TabIndex = 2;
            this.clearFilter.Text = "clearFilter";
            this.clearFilter.UseVisualStyleBackColor = false;
            this.clearFilter.Visible = false;
            this.clearFilter.Click += new System.EventHandler(this.clearFilter_Click);
            // 
            // comboBoxFiltroLabel
            // 
            this.comboBoxFiltroLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxFiltroLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxFiltroLabel.FormattingEnabled = true;
            this.comboBoxFiltroLabel.Location = new System.Drawing.Point(3, 75);
            this.comboBoxFiltroLabel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.comboBoxFiltroLabel.Name = "comboBoxFiltroLabel";
            this.comboBoxFiltroLabel.Size = new System.Drawing.Size(151, 24);
            this.comboBoxFiltroLabel.Sorted = true;
            this.comboBoxFiltroLabel.TabIndex = 1;
            this.comboBoxFiltroLabel.Text = "Filter";
            this.comboBoxFiltroLabel.SelectionChangeCommitted += new System.EventHandler(this.comboBoxFiltroLabel_SelectionChangeCommitted);
            this.comboBoxFiltroLabel.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxFiltroLabel_KeyDown);
            this.comboBoxFiltroLabel.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBoxFiltroLabel_KeyPress);
            // 
            // close
            // 
            this.close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.close.BackColor = System.Drawing.Color.Red;
            this.close.FlatAppearance.BorderSize = 0;
            this.close.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.close.ForeColor = System.Drawing.Color.White;
            this.close.Location = new System.Drawing.Point(201, 2);
            this.close.Margin = new System.Windows.Forms.Padding(0);
            this.close.Name = "close";
            this.close.Size = new System.Drawing.Size(48, 30);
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
            this.logiche2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.logiche2.Name = "logiche2";
            this.logiche2.Size = new System.Drawing.Size(1098, 602);
            this.logiche2.TabIndex = 0;
            this.logiche2.Resize += new System.EventHandler(this.logiche2_Resize);
            // 
            // newLogic
            // 
            this.newLogic.BackColor = System.Drawing.Color.Beige;
            this.newLogic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.newLogic.Controls.Add(this.insertAfter);
            this.newLogic.Controls.Add(this.panelOther);
            this.newLogic.Controls.Add(this.panelComparation);
            this.newLogic.Controls.Add(this.newOther);
            this.newLogic.Controls.Add(this.newComparation);
            this.newLogic.Controls.Add(this.newTimerCounter);
            this.newLogic.Controls.Add(this.panelTimerCounter);
            this.newLogic.Controls.Add(this.newMathGeneric);
            this.newLogic.Controls.Add(this.panelMath);
            this.newLogic.Controls.Add(this.panelLogic);
            this.newLogic.Controls.Add(this.pictureBoxNew4AND);
            this.newLogic.Controls.Add(this.pictureBoxNew4OR);
            this.newLogic.Controls.Add(this.newLogicGeneric);
            this.newLogic.Controls.Add(this.closeNewLogic);
            this.newLogic.Location = new System.Drawing.Point(59, 36);
            this.newLogic.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.newLogic.Name = "newLogic";
            this.newLogic.Size = new System.Drawing.Size(827, 580);
            this.newLogic.TabIndex = 0;
            this.newLogic.Visible = false;
            // 
            // insertAfter
            // 
            this.insertAfter.AutoSize = true;
            this.insertAfter.BackColor = System.Drawing.Color.Gold;
            this.insertAfter.Font = new System.Drawing.Font("Microsoft Sans Serif", 13.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.insertAfter.Location = new System.Drawing.Point(13, 10);
            this.insertAfter.Name = "insertAfter";
            this.insertAfter.Size = new System.Drawing.Size(125, 29);
            this.insertAfter.TabIndex = 19;
            this.insertAfter.Text = "insert after";
            this.insertAfter.Visible = false;
            // 
            // panelOther
            // 
            this.panelOther.BackColor = System.Drawing.Color.PaleGoldenrod;
            this.panelOther.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelOther.Controls.Add(this.pictureBoxNewF0);
            this.panelOther.Location = new System.Drawing.Point(435, 145);
            this.panelOther.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelOther.Name = "panelOther";
            this.panelOther.Size = new System.Drawing.Size(282, 153);
            this.panelOther.TabIndex = 15;
            this.panelOther.Visible = false;
            // 
            // pictureBoxNewF0
            // 
            this.pictureBoxNewF0.BackColor = System.Drawing.Color.LightGray;
            this.pictureBoxNewF0.BackgroundImage = global::Cfg_x850.Properties.Resources.bmp_6_00;
            this.pictureBoxNewF0.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBoxNewF0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxNewF0.ErrorImage = null;
            this.pictureBoxNewF0.InitialImage = null;
            this.pictureBoxNewF0.Location = new System.Drawing.Point(3, 2);
            this.pictureBoxNewF0.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pictureBoxNewF0.Name = "pictureBoxNewF0";
            this.pictureBoxNewF0.Size = new System.Drawing.Size(133, 64);
            this.pictureBoxNewF0.TabIndex = 8;
            this.pictureBoxNewF0.TabStop = false;
            // 
            // panelComparation
            // 
            this.panelComparation.BackColor = System.Drawing.Color.PaleGoldenrod;
            this.panelComparation.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelComparation.Controls.Add(this.pictureBoxNewCmpNeq);
            this.panelComparation.Controls.Add(this.pictureBoxNewCmpMinUg);
            this.panelComparation.Controls.Add(this.pictureBoxNewCmpUg);
            this.panelComparation.Controls.Add(this.pictureBoxNewCmpMaggUg);
            this.panelComparation.Controls.Add(this.pictureBoxNewCmpMagg);
            this.panelComparation.Controls.Add(this.pictureBoxNewCmpMin);
            this.panelComparation.Location = new System.Drawing.Point(380, 142);
            this.panelComparation.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelComparation.Name = "panelComparation";
            this.panelComparation.Size = new System.Drawing.Size(49, 52);
            this.panelComparation.TabIndex = 14;
            this.panelComparation.Visible = false;
            // 
            // pictureBoxNewCmpNeq
            // 
            this.pictureBoxNewCmpNeq.BackColor = System.Drawing.Color.LightGray;
            this.pictureBoxNewCmpNeq.BackgroundImage = global::Cfg_x850.Properties.Resources.bmp_5_05;
            this.pictureBoxNewCmpNeq.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBoxNewCmpNeq.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxNewCmpNeq.ErrorImage = null;
            this.pictureBoxNewCmpNeq.InitialImage = null;
            this.pictureBoxNewCmpNeq.Location = new System.Drawing.Point(149, 80);
            this.pictureBoxNewCmpNeq.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pictureBoxNewCmpNeq.Name = "pictureBoxNewCmpNeq";
            this.pictureBoxNewCmpNeq.Size = new System.Drawing.Size(133, 64);
            this.pictureBoxNewCmpNeq.TabIndex = 10;
            this.pictureBoxNewCmpNeq.TabStop = false;
            // 
            // pictureBoxNewCmpMinUg
            // 
            this.pictureBoxNewCmpMinUg.BackColor = System.Drawing.Color.LightGray;
            this.pictureBoxNewCmpMinUg.BackgroundImage = global::Cfg_x850.Properties.Resources.bmp_5_03;
            this.pictureBoxNewCmpMinUg.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBoxNewCmpMinUg.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxNewCmpMinUg.ErrorImage = null;
            this.pictureBoxNewCmpMinUg.InitialImage = null;
            this.pictureBoxNewCmpMinUg.Location = new System.Drawing.Point(441, 2);
            this.pictureBoxNewCmpMinUg.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pictureBoxNewCmpMinUg.Name = "pictureBoxNewCmpMinUg";
            this.pictureBoxNewCmpMinUg.Size = new System.Drawing.Size(133, 64);
            this.pictureBoxNewCmpMinUg.TabIndex = 9;
            this.pictureBoxNewCmpMinUg.TabStop = false;
            // 
            // pictureBoxNewCmpUg
            // 
            this.pictureBoxNewCmpUg.BackColor = System.Drawing.Color.LightGray;
            this.pictureBoxNewCmpUg.BackgroundImage = global::Cfg_x850.Properties.Resources.bmp_5_04;
            this.pictureBoxNewCmpUg.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBoxNewCmpUg.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxNewCmpUg.ErrorImage = null;
            this.pictureBoxNewCmpUg.InitialImage = null;
            this.pictureBoxNewCmpUg.Location = new System.Drawing.Point(3, 80);
            this.pictureBoxNewCmpUg.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pictureBoxNewCmpUg.Name = "pictureBoxNewCmpUg";
            this.pictureBoxNewCmpUg.Size = new System.Drawing.Size(133, 64);
            this.pictureBoxNewCmpUg.TabIndex = 8;
            this.pictureBoxNewCmpUg.TabStop = false;
            // 
            // pictureBoxNewCmpMaggUg
            // 
            this.pictureBoxNewCmpMaggUg.BackColor = System.Drawing.Color.LightGray;
            this.pictureBoxNewCmpMaggUg.BackgroundImage = global::Cfg_x850.Properties.Resources.bmp_5_02;
            this.pictureBoxNewCmpMaggUg.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBoxNewCmpMaggUg.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxNewCmpMaggUg.ErrorImage = null;
            this.pictureBoxNewCmpMaggUg.InitialImage = null;
            this.pictureBoxNewCmpMaggUg.Location = new System.Drawing.Point(295, 2);
            this.pictureBoxNewCmpMaggUg.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pictureBoxNewCmpMaggUg.Name = "pictureBoxNewCmpMaggUg";
            this.pictureBoxNewCmpMaggUg.Size = new System.Drawing.Size(133, 64);
            this.pictureBoxNewCmpMaggUg.TabIndex = 8;
            this.pictureBoxNewCmpMaggUg.TabStop = false;
            // 
            // pictureBoxNewCmpMagg
            // 
            this.pictureBoxNewCmpMagg.BackColor = System.Drawing.Color.LightGray;
            this.pictureBoxNewCmpMagg.BackgroundImage = global::Cfg_x850.Properties.Resources.bmp_5_00;
            this.pictureBoxNewCmpMagg.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBoxNewCmpMagg.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxNewCmpMagg.ErrorImage = null;
            this.pictureBoxNewCmpMagg.InitialImage = null;
            this.pictureBoxNewCmpMagg.Location = new System.Drawing.Point(3, 2);
            this.pictureBoxNewCmpMagg.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pictureBoxNewCmpMagg.Name = "pictureBoxNewCmpMagg";
            this.pictureBoxNewCmpMagg.Size = new System.Drawing.Size(133, 64);
            this.pictureBoxNewCmpMagg.TabIndex = 8;
            this.pictureBoxNewCmpMagg.TabStop = false;
            // 
            // pictureBoxNewCmpMin
            // 
            this.pictureBoxNewCmpMin.BackColor = System.Drawing.Color.LightGray;
            this.pictureBoxNewCmpMin.BackgroundImage = global::Cfg_x850.Properties.Resources.bmp_5_01;
            this.pictureBoxNewCmpMin.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBoxNewCmpMin.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxNewCmpMin.ErrorImage = null;
            this.pictureBoxNewCmpMin.InitialImage = null;
            this.pictureBoxNewCmpMin.Location = new System.Drawing.Point(149, 2);
            this.pictureBoxNewCmpMin.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pictureBoxNewCmpMin.Name = "pictureBoxNewCmpMin";
            this.pictureBoxNewCmpMin.Size = new System.Drawing.Size(133, 64);
            this.pictureBoxNewCmpMin.TabIndex = 8;
            this.pictureBoxNewCmpMin.TabStop = false;
            // 
            // newOther
            // 
            this.newOther.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.newOther.Location = new System.Drawing.Point(13, 340);
            this.newOther.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.newOther.Name = "newOther";
            this.newOther.Size = new System.Drawing.Size(133, 64);
            this.newOther.TabIndex = 18;
            this.newOther.Text = "Other";
            this.newOther.UseVisualStyleBackColor = true;
            this.newOther.MouseEnter += new System.EventHandler(this.newOther_MouseEnter);
            // 
            // newComparation
            // 
            this.newComparation.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.newComparation.Location = new System.Drawing.Point(13, 270);
            this.newComparation.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.newComparation.Name = "newComparation";
            this.newComparation.Size = new System.Drawing.Size(133, 64);
            this.newComparation.TabIndex = 17;
            this.newComparation.Text = "Comparation";
            this.newComparation.UseVisualStyleBackColor = true;
            this.newComparation.MouseEnter += new System.EventHandler(this.button5_MouseEnter);
            // 
            // newTimerCounter
            // 
            this.newTimerCounter.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.newTimerCounter.Location = new System.Drawing.Point(13, 199);
            this.newTimerCounter.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.newTimerCounter.Name = "newTimerCounter";
            this.newTimerCounter.Size = new System.Drawing.Size(133, 64);
            this.newTimerCounter.TabIndex = 15;
            this.newTimerCounter.Text = "Timer Counter";
            this.newTimerCounter.UseVisualStyleBackColor = true;
            this.newTimerCounter.MouseEnter += new System.EventHandler(this.newTimerCounter_Click);
            // 
            // panelTimerCounter
            // 
            this.panelTimerCounter.BackColor = System.Drawing.Color.PaleGoldenrod;
            this.panelTimerCounter.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelTimerCounter.Controls.Add(this.pictureBoxNewCounterDown);
            this.panelTimerCounter.Controls.Add(this.pictureBoxNewCounterUp);
            this.panelTimerCounter.Controls.Add(this.pictureBoxNewTimerBlink);
            this.panelTimerCounter.Controls.Add(this.pictureBoxNewTimerOn);
            this.panelTimerCounter.Controls.Add(this.pictureBoxNewTimerOff);
            this.panelTimerCounter.Location = new System.Drawing.Point(307, 142);
            this.panelTimerCounter.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelTimerCounter.Name = "panelTimerCounter";
            this.panelTimerCounter.Size = new System.Drawing.Size(69, 52);
            this.panelTimerCounter.TabIndex = 13;
            this.panelTimerCounter.Visible = false;
            // 
            // pictureBoxNewCounterDown
            // 
            this.pictureBoxNewCounterDown.BackColor = System.Drawing.Color.LightGray;
            this.pictureBoxNewCounterDown.BackgroundImage = global::Cfg_x850.Properties.Resources.bmp_4_01;
            this.pictureBoxNewCounterDown.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBoxNewCounterDown.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxNewCounterDown.ErrorImage = null;
            this.pictureBoxNewCounterDown.InitialImage = null;
            this.pictureBoxNewCounterDown.Location = new System.Drawing.Point(149, 80);
            this.pictureBoxNewCounterDown.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pictureBoxNewCounterDown.Name = "pictureBoxNewCounterDown";
            this.pictureBoxNewCounterDown.Size = new System.Drawing.Size(133, 64);
            this.pictureBoxNewCounterDown.TabIndex = 8;
            this.pictureBoxNewCounterDown.TabStop = false;
            // 
            // pictureBoxNewCounterUp
            // 
            this.pictureBoxNewCounterUp.BackColor = System.Drawing.Color.LightGray;
            this.pictureBoxNewCounterUp.BackgroundImage = global::Cfg_x850.Properties.Resources.bmp_4_00;
            this.pictureBoxNewCounterUp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBoxNewCounterUp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxNewCounterUp.ErrorImage = null;
            this.pictureBoxNewCounterUp.InitialImage = null;
            this.pictureBoxNewCounterUp.Location = new System.Drawing.Point(3, 80);
            this.pictureBoxNewCounterUp.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pictureBoxNewCounterUp.Name = "pictureBoxNewCounterUp";
            this.pictureBoxNewCounterUp.Size = new System.Drawing.Size(133, 64);
            this.pictureBoxNewCounterUp.TabIndex = 8;
            this.pictureBoxNewCounterUp.TabStop = false;
            // 
            // pictureBoxNewTimerBlink
            // 
            this.pictureBoxNewTimerBlink.BackColor = System.Drawing.Color.LightGray;
            this.pictureBoxNewTimerBlink.BackgroundImage = global::Cfg_x850.Properties.Resources.bmp_3_02;
            this.pictureBoxNewTimerBlink.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBoxNewTimerBlink.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxNewTimerBlink.ErrorImage = null;
            this.pictureBoxNewTimerBlink.InitialImage = null;
            this.pictureBoxNewTimerBlink.Location = new System.Drawing.Point(295, 2);
            this.pictureBoxNewTimerBlink.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pictureBoxNewTimerBlink.Name = "pictureBoxNewTimerBlink";
            this.pictureBoxNewTimerBlink.Size = new System.Drawing.Size(133, 64);
            this.pictureBoxNewTimerBlink.TabIndex = 8;
            this.pictureBoxNewTimerBlink.TabStop = false;
            // 
            // pictureBoxNewTimerOn
            // 
            this.pictureBoxNewTimerOn.BackColor = System.Drawing.Color.LightGray;
            this.pictureBoxNewTimerOn.BackgroundImage = global::Cfg_x850.Properties.Resources.bmp_3_00;
            this.pictureBoxNewTimerOn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBoxNewTimerOn.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxNewTimerOn.ErrorImage = null;
            this.pictureBoxNewTimerOn.InitialImage = null;
            this.pictureBoxNewTimerOn.Location = new System.Drawing.Point(3, 2);
            this.pictureBoxNewTimerOn.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pictureBoxNewTimerOn.Name = "pictureBoxNewTimerOn";
            this.pictureBoxNewTimerOn.Size = new System.Drawing.Size(133, 64);
            this.pictureBoxNewTimerOn.TabIndex = 8;
            this.pictureBoxNewTimerOn.TabStop = false;
            // 
            // pictureBoxNewTimerOff
            // 
            this.pictureBoxNewTimerOff.BackColor = System.Drawing.Color.LightGray;
            this.pictureBoxNewTimerOff.BackgroundImage = global::Cfg_x850.Properties.Resources.bmp_3_01;
            this.pictureBoxNewTimerOff.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBoxNewTimerOff.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxNewTimerOff.ErrorImage = null;
            this.pictureBoxNewTimerOff.InitialImage = null;
            this.pictureBoxNewTimerOff.Location = new System.Drawing.Point(149, 2);
            this.pictureBoxNewTimerOff.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pictureBoxNewTimerOff.Name = "pictureBoxNewTimerOff";
            this.pictureBoxNewTimerOff.Size = new System.Drawing.Size(133, 64);
            this.pictureBoxNewTimerOff.TabIndex = 8;
            this.pictureBoxNewTimerOff.TabStop = false;
            // 
            // newMathGeneric
            // 
            this.newMathGeneric.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.newMathGeneric.Location = new System.Drawing.Point(13, 130);
            this.newMathGeneric.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.newMathGeneric.Name = "newMathGeneric";
            this.newMathGeneric.Size = new System.Drawing.Size(133, 64);
            this.newMathGeneric.TabIndex = 13;
            this.newMathGeneric.Text = "Math";
            this.newMathGeneric.UseVisualStyleBackColor = true;
            this.newMathGeneric.MouseEnter += new System.EventHandler(this.newMathGeneric_Click);
            // 
            // panelMath
            // 
            this.panelMath.BackColor = System.Drawing.Color.PaleGoldenrod;
            this.panelMath.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelMath.Controls.Add(this.pictureBoxNewRangeLimit);
            this.panelMath.Controls.Add(this.pictureBoxNewAvgT);
            this.panelMath.Controls.Add(this.pictureBoxNewSel);
            this.panelMath.Controls.Add(this.pictureBoxNewSH);
            this.panelMath.Controls.Add(this.pictureBoxNewMaxLatch);
            this.panelMath.Controls.Add(this.pictureBoxNewMinLatch);
            this.panelMath.Controls.Add(this.pictureBoxNewLogn);
            this.panelMath.Controls.Add(this.pictureBoxNewExp_X_Y);
            this.panelMath.Controls.Add(this.pictureBoxNewLog10);
            this.panelMath.Controls.Add(this.pictureBoxNewExp_E_X);
            this.panelMath.Controls.Add(this.pictureBoxNewMin);
            this.panelMath.Controls.Add(this.pictureBoxNewSqr);
            this.panelMath.Controls.Add(this.pictureBoxNewAvg);
            this.panelMath.Controls.Add(this.pictureBoxNewMax);
            this.panelMath.Controls.Add(this.pictureBoxNewMul);
            this.panelMath.Controls.Add(this.pictureBoxNewAdd);
            this.panelMath.Controls.Add(this.pictureBoxNewDiv);
            this.panelMath.Controls.Add(this.pictureBoxNewSub);
            this.panelMath.Location = new System.Drawing.Point(233, 142);
            this.panelMath.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelMath.Name = "panelMath";
            this.panelMath.Size = new System.Drawing.Size(113, 100);
            this.panelMath.TabIndex = 10;
            this.panelMath.Visible = false;
            // 
            // pictureBoxNewRangeLimit
            // 
            this.pictureBoxNewRangeLimit.BackColor = System.Drawing.Color.LightGray;
            this.pictureBoxNewRangeLimit.BackgroundImage = global::Cfg_x850.Properties.Resources.bmp_2_04;
            this.pictureBoxNewRangeLimit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBoxNewRangeLimit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxNewRangeLimit.ErrorImage = null;
            this.pictureBoxNewRangeLimit.InitialImage = null;
            this.pictureBoxNewRangeLimit.Location = new System.Drawing.Point(149, 311);
            this.pictureBoxNewRangeLimit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pictureBoxNewRangeLimit.Name = "pictureBoxNewRangeLimit";
            this.pictureBoxNewRangeLimit.Size = new System.Drawing.Size(133, 64);
            this.pictureBoxNewRangeLimit.TabIndex = 18;
            this.pictureBoxNewRangeLimit.TabStop = false;
            // 
            // pictureBoxNewAvgT
            // 
            this.pictureBoxNewAvgT.BackColor = System.Drawing.Color.LightGray;
            this.pictureBoxNewAvgT.BackgroundImage = global::Cfg_x850.Properties.Resources.bmp_2_05;
            this.pictureBoxNewAvgT.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBoxNewAvgT.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxNewAvgT.ErrorImage = null;
            this.pictureBoxNewAvgT.InitialImage = null;
            this.pictureBoxNewAvgT.Location = new System.Drawing.Point(3, 311);
            this.pictureBoxNewAvgT.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pictureBoxNewAvgT.Name = "pictureBoxNewAvgT";
            this.pictureBoxNewAvgT.Size = new System.Drawing.Size(133, 64);
            this.pictureBoxNewAvgT.TabIndex = 17;
            this.pictureBoxNewAvgT.TabStop = false;
            // 
            // pictureBoxNewSel
            // 
            this.pictureBoxNewSel.BackColor = System.Drawing.Color.LightGray;
            this.pictureBoxNewSel.BackgroundImage = global::Cfg_x850.Properties.Resources.bmp_2_03;
            this.pictureBoxNewSel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBoxNewSel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxNewSel.ErrorImage = null;
            this.pictureBoxNewSel.InitialImage = null;
            this.pictureBoxNewSel.Location = new System.Drawing.Point(441, 234);
            this.pictureBoxNewSel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pictureBoxNewSel.Name = "pictureBoxNewSel";
            this.pictureBoxNewSel.Size = new System.Drawing.Size(133, 64);
            this.pictureBoxNewSel.TabIndex = 16;
            this.pictureBoxNewSel.TabStop = false;
            // 
            // pictureBoxNewSH
            // 
            this.pictureBoxNewSH.BackColor = System.Drawing.Color.LightGray;
            this.pictureBoxNewSH.BackgroundImage = global::Cfg_x850.Properties.Resources.bmp_2_02;
            this.pictureBoxNewSH.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBoxNewSH.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxNewSH.ErrorImage = null;
            this.pictureBoxNewSH.InitialImage = null;
            this.pictureBoxNewSH.Location = new System.Drawing.Point(295, 234);
            this.pictureBoxNewSH.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pictureBoxNewSH.Name = "pictureBoxNewSH";
            this.pictureBoxNewSH.Size = new System.Drawing.Size(133, 64);
            this.pictureBoxNewSH.TabIndex = 15;
            this.pictureBoxNewSH.TabStop = false;
            // 
            // pictureBoxNewMaxLatch
            // 
            this.pictureBoxNewMaxLatch.BackColor = System.Drawing.Color.LightGray;
            this.pictureBoxNewMaxLatch.BackgroundImage = global::Cfg_x850.Properties.Resources.bmp_2_01;
            this.pictureBoxNewMaxLatch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBoxNewMaxLatch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxNewMaxLatch.ErrorImage = null;
            this.pictureBoxNewMaxLatch.InitialImage = null;
            this.pictureBoxNewMaxLatch.Location = new System.Drawing.Point(149, 234);
            this.pictureBoxNewMaxLatch.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pictureBoxNewMaxLatch.Name = "pictureBoxNewMaxLatch";
            this.pictureBoxNewMaxLatch.Size = new System.Drawing.Size(133, 64);
            this.pictureBoxNewMaxLatch.TabIndex = 14;
            this.pictureBoxNewMaxLatch.TabStop = false;
            // 
            // pictureBoxNewMinLatch
            // 
            this.pictureBoxNewMinLatch.BackColor = System.Drawing.Color.LightGray;
            this.pictureBoxNewMinLatch.BackgroundImage = global::Cfg_x850.Properties.Resources.bmp_2_00;
            this.pictureBoxNewMinLatch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBoxNewMinLatch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxNewMinLatch.ErrorImage = null;
            this.pictureBoxNewMinLatch.InitialImage = null;
            this.pictureBoxNewMinLatch.Location = new System.Drawing.Point(3, 234);
            this.pictureBoxNewMinLatch.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pictureBoxNewMinLatch.Name = "pictureBoxNewMinLatch";
            this.pictureBoxNewMinLatch.Size = new System.Drawing.Size(133, 64);
            this.pictureBoxNewMinLatch.TabIndex = 13;
            this.pictureBoxNewMinLatch.TabStop = false;
            // 
            // pictureBoxNewLogn
            // 
            this.pictureBoxNewLogn.BackColor = System.Drawing.Color.LightGray;
            this.pictureBoxNewLogn.BackgroundImage = global::Cfg_x850.Properties.Resources.bmp_1_09;
            this.pictureBoxNewLogn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBoxNewLogn.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxNewLogn.ErrorImage = null;
            this.pictureBoxNewLogn.InitialImage = null;
            this.pictureBoxNewLogn.Location = new System.Drawing.Point(149, 158);
            this.pictureBoxNewLogn.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pictureBoxNewLogn.Name = "pictureBoxNewLogn";
            this.pictureBoxNewLogn.Size = new System.Drawing.Size(133, 64);
            this.pictureBoxNewLogn.TabIndex = 9;
            this.pictureBoxNewLogn.TabStop = false;
            // 
            // pictureBoxNewExp_X_Y
            // 
            this.pictureBoxNewExp_X_Y.BackColor = System.Drawing.Color.LightGray;
            this.pictureBoxNewExp_X_Y.BackgroundImage = global::Cfg_x850.Properties.Resources.bmp_1_11;
            this.pictureBoxNewExp_X_Y.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBoxNewExp_X_Y.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxNewExp_X_Y.ErrorImage = null;
            this.pictureBoxNewExp_X_Y.InitialImage = null;
            this.pictureBoxNewExp_X_Y.Location = new System.Drawing.Point(441, 158);
            this.pictureBoxNewExp_X_Y.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pictureBoxNewExp_X_Y.Name = "pictureBoxNewExp_X_Y";
            this.pictureBoxNewExp_X_Y.Size = new System.Drawing.Size(133, 64);
            this.pictureBoxNewExp_X_Y.TabIndex = 10;
            this.pictureBoxNewExp_X_Y.TabStop = false;
            // 
            // pictureBoxNewLog10
            // 
            this.pictureBoxNewLog10.BackColor = System.Drawing.Color.LightGray;
            this.pictureBoxNewLog10.BackgroundImage = global::Cfg_x850.Properties.Resources.bmp_1_08;
            this.pictureBoxNewLog10.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBoxNewLog10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxNewLog10.ErrorImage = null;
            this.pictureBoxNewLog10.InitialImage = null;
            this.pictureBoxNewLog10.Location = new System.Drawing.Point(3, 158);
            this.pictureBoxNewLog10.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pictureBoxNewLog10.Name = "pictureBoxNewLog10";
            this.pictureBoxNewLog10.Size = new System.Drawing.Size(133, 64);
            this.pictureBoxNewLog10.TabIndex = 11;
            this.pictureBoxNewLog10.TabStop = false;
            // 
            // pictureBoxNewExp_E_X
            // 
            this.pictureBoxNewExp_E_X.BackColor = System.Drawing.Color.LightGray;
            this.pictureBoxNewExp_E_X.BackgroundImage = global::Cfg_x850.Properties.Resources.bmp_1_10;
            this.pictureBoxNewExp_E_X.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBoxNewExp_E_X.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxNewExp_E_X.ErrorImage = null;
            this.pictureBoxNewExp_E_X.InitialImage = null;
            this.pictureBoxNewExp_E_X.Location = new System.Drawing.Point(295, 158);
            this.pictureBoxNewExp_E_X.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pictureBoxNewExp_E_X.Name = "pictureBoxNewExp_E_X";
            this.pictureBoxNewExp_E_X.Size = new System.Drawing.Size(133, 64);
            this.pictureBoxNewExp_E_X.TabIndex = 12;
            this.pictureBoxNewExp_E_X.TabStop = false;
            // 
            // pictureBoxNewMin
            // 
            this.pictureBoxNewMin.BackColor = System.Drawing.Color.LightGray;
            this.pictureBoxNewMin.BackgroundImage = global::Cfg_x850.Properties.Resources.bmp_1_05;
            this.pictureBoxNewMin.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBoxNewMin.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxNewMin.ErrorImage = null;
            this.pictureBoxNewMin.InitialImage = null;
            this.pictureBoxNewMin.Location = new System.Drawing.Point(149, 80);
            this.pictureBoxNewMin.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pictureBoxNewMin.Name = "pictureBoxNewMin";
            this.pictureBoxNewMin.Size = new System.Drawing.Size(133, 64);
            this.pictureBoxNewMin.TabIndex = 8;
            this.pictureBoxNewMin.TabStop = false;
            // 
            // pictureBoxNewSqr
            // 
            this.pictureBoxNewSqr.BackColor = System.Drawing.Color.LightGray;
            this.pictureBoxNewSqr.BackgroundImage = global::Cfg_x850.Properties.Resources.bmp_1_07;
            this.pictureBoxNewSqr.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBoxNewSqr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxNewSqr.ErrorImage = null;
            this.pictureBoxNewSqr.InitialImage = null;
            this.pictureBoxNewSqr.Location = new System.Drawing.Point(441, 80);
            this.pictureBoxNewSqr.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pictureBoxNewSqr.Name = "pictureBoxNewSqr";
            this.pictureBoxNewSqr.Size = new System.Drawing.Size(133, 64);
            this.pictureBoxNewSqr.TabIndex = 8;
            this.pictureBoxNewSqr.TabStop = false;
            // 
            // pictureBoxNewAvg
            // 
            this.pictureBoxNewAvg.BackColor = System.Drawing.Color.LightGray;
            this.pictureBoxNewAvg.BackgroundImage = global::Cfg_x850.Properties.Resources.bmp_1_04;
            this.pictureBoxNewAvg.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBoxNewAvg.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxNewAvg.ErrorImage = null;
            this.pictureBoxNewAvg.InitialImage = null;
            this.pictureBoxNewAvg.Location = new System.Drawing.Point(3, 80);
            this.pictureBoxNewAvg.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pictureBoxNewAvg.Name = "pictureBoxNewAvg";
            this.pictureBoxNewAvg.Size = new System.Drawing.Size(133, 64);
            this.pictureBoxNewAvg.TabIndex = 8;
            this.pictureBoxNewAvg.TabStop = false;
            // 
            // pictureBoxNewMax
            // 
            this.pictureBoxNewMax.BackColor = System.Drawing.Color.LightGray;
            this.pictureBoxNewMax.BackgroundImage = global::Cfg_x850.Properties.Resources.bmp_1_06;
            this.pictureBoxNewMax.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBoxNewMax.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxNewMax.ErrorImage = null;
            this.pictureBoxNewMax.InitialImage = null;
            this.pictureBoxNewMax.Location = new System.Drawing.Point(295, 80);
            this.pictureBoxNewMax.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pictureBoxNewMax.Name = "pictureBoxNewMax";
            this.pictureBoxNewMax.Size = new System.Drawing.Size(133, 64);
            this.pictureBoxNewMax.TabIndex = 8;
            this.pictureBoxNewMax.TabStop = false;
            // 
            // pictureBoxNewMul
            // 
            this.pictureBoxNewMul.BackColor = System.Drawing.Color.LightGray;
            this.pictureBoxNewMul.BackgroundImage = global::Cfg_x850.Properties.Resources.bmp_1_02;
            this.pictureBoxNewMul.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBoxNewMul.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxNewMul.ErrorImage = null;
            this.pictureBoxNewMul.InitialImage = null;
            this.pictureBoxNewMul.Location = new System.Drawing.Point(295, 2);
            this.pictureBoxNewMul.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pictureBoxNewMul.Name = "pictureBoxNewMul";
            this.pictureBoxNewMul.Size = new System.Drawing.Size(133, 64);
            this.pictureBoxNewMul.TabIndex = 8;
            this.pictureBoxNewMul.TabStop = false;
            // 
            // pictureBoxNewAdd
            // 
            this.pictureBoxNewAdd.BackColor = System.Drawing.Color.LightGray;
            this.pictureBoxNewAdd.BackgroundImage = global::Cfg_x850.Properties.Resources.bmp_1_00;
            this.pictureBoxNewAdd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBoxNewAdd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxNewAdd.ErrorImage = null;
            this.pictureBoxNewAdd.InitialImage = null;
            this.pictureBoxNewAdd.Location = new System.Drawing.Point(3, 2);
            this.pictureBoxNewAdd.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pictureBoxNewAdd.Name = "pictureBoxNewAdd";
            this.pictureBoxNewAdd.Size = new System.Drawing.Size(133, 64);
            this.pictureBoxNewAdd.TabIndex = 8;
            this.pictureBoxNewAdd.TabStop = false;
            // 
            // pictureBoxNewDiv
            // 
            this.pictureBoxNewDiv.BackColor = System.Drawing.Color.LightGray;
            this.pictureBoxNewDiv.BackgroundImage = global::Cfg_x850.Properties.Resources.bmp_1_03;
            this.pictureBoxNewDiv.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBoxNewDiv.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxNewDiv.ErrorImage = null;
            this.pictureBoxNewDiv.InitialImage = null;
            this.pictureBoxNewDiv.Location = new System.Drawing.Point(441, 2);
            this.pictureBoxNewDiv.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pictureBoxNewDiv.Name = "pictureBoxNewDiv";
            this.pictureBoxNewDiv.Size = new System.Drawing.Size(133, 64);
            this.pictureBoxNewDiv.TabIndex = 8;
            this.pictureBoxNewDiv.TabStop = false;
            // 
            // pictureBoxNewSub
            // 
            this.pictureBoxNewSub.BackColor = System.Drawing.Color.LightGray;
            this.pictureBoxNewSub.BackgroundImage = global::Cfg_x850.Properties.Resources.bmp_1_01;
            this.pictureBoxNewSub.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBoxNewSub.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxNewSub.ErrorImage = null;
            this.pictureBoxNewSub.InitialImage = null;
            this.pictureBoxNewSub.Location = new System.Drawing.Point(149, 2);
            this.pictureBoxNewSub.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pictureBoxNewSub.Name = "pictureBoxNewSub";
            this.pictureBoxNewSub.Size = new System.Drawing.Size(133, 64);
            this.pictureBoxNewSub.TabIndex = 8;
            this.pictureBoxNewSub.TabStop = false;
            // 
            // panelLogic
            // 
            this.panelLogic.BackColor = System.Drawing.Color.PaleGoldenrod;
            this.panelLogic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelLogic.Controls.Add(this.pictureBoxNewLOGIC2);
            this.panelLogic.Controls.Add(this.pictureBoxNewRS);
            this.panelLogic.Controls.Add(this.pictureBoxNewLOGIC1);
            this.panelLogic.Controls.Add(this.pictureBoxNewSR);
            this.panelLogic.Controls.Add(this.pictureBoxRtrig);
            this.panelLogic.Controls.Add(this.pictureBoxNew4ANDbis);
            this.panelLogic.Controls.Add(this.pictureBoxFtrig);
            this.panelLogic.Controls.Add(this.pictureBoxNew4ORbis);
            this.panelLogic.Location = new System.Drawing.Point(163, 142);
            this.panelLogic.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelLogic.Name = "panelLogic";
            this.panelLogic.Size = new System.Drawing.Size(63, 60);
            this.panelLogic.TabIndex = 9;
            this.panelLogic.Visible = false;
            // 
            // pictureBoxNewLOGIC2
            // 
            this.pictureBoxNewLOGIC2.BackColor = System.Drawing.Color.LightGray;
            this.pictureBoxNewLOGIC2.BackgroundImage = global::Cfg_x850.Properties.Resources.bmp_0_07;
            this.pictureBoxNewLOGIC2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBoxNewLOGIC2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxNewLOGIC2.ErrorImage = null;
            this.pictureBoxNewLOGIC2.InitialImage = null;
            this.pictureBoxNewLOGIC2.Location = new System.Drawing.Point(149, 80);
            this.pictureBoxNewLOGIC2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pictureBoxNewLOGIC2.Name = "pictureBoxNewLOGIC2";
            this.pictureBoxNewLOGIC2.Size = new System.Drawing.Size(133, 64);
            this.pictureBoxNewLOGIC2.TabIndex = 8;
            this.pictureBoxNewLOGIC2.TabStop = false;
            // 
            // pictureBoxNewRS
            // 
            this.pictureBoxNewRS.BackColor = System.Drawing.Color.LightGray;
            this.pictureBoxNewRS.BackgroundImage = global::Cfg_x850.Properties.Resources.bmp_0_03;
            this.pictureBoxNewRS.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBoxNewRS.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxNewRS.ErrorImage = null;
            this.pictureBoxNewRS.InitialImage = null;
            this.pictureBoxNewRS.Location = new System.Drawing.Point(441, 80);
            this.pictureBoxNewRS.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pictureBoxNewRS.Name = "pictureBoxNewRS";
            this.pictureBoxNewRS.Size = new System.Drawing.Size(133, 64);
            this.pictureBoxNewRS.TabIndex = 8;
            this.pictureBoxNewRS.TabStop = false;
            // 
            // pictureBoxNewLOGIC1
            // 
            this.pictureBoxNewLOGIC1.BackColor = System.Drawing.Color.LightGray;
            this.pictureBoxNewLOGIC1.BackgroundImage = global::Cfg_x850.Properties.Resources.bmp_0_06;
            this.pictureBoxNewLOGIC1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBoxNewLOGIC1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxNewLOGIC1.ErrorImage = null;
            this.pictureBoxNewLOGIC1.InitialImage = null;
            this.pictureBoxNewLOGIC1.Location = new System.Drawing.Point(3, 80);
            this.pictureBoxNewLOGIC1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pictureBoxNewLOGIC1.Name = "pictureBoxNewLOGIC1";
            this.pictureBoxNewLOGIC1.Size = new System.Drawing.Size(133, 64);
            this.pictureBoxNewLOGIC1.TabIndex = 8;
            this.pictureBoxNewLOGIC1.TabStop = false;
            // 
            // pictureBoxNewSR
            // 
            this.pictureBoxNewSR.BackColor = System.Drawing.Color.LightGray;
            this.pictureBoxNewSR.BackgroundImage = global::Cfg_x850.Properties.Resources.bmp_0_02;
            this.pictureBoxNewSR.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBoxNewSR.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxNewSR.ErrorImage = null;
            this.pictureBoxNewSR.InitialImage = null;
            this.pictureBoxNewSR.Location = new System.Drawing.Point(295, 80);
            this.pictureBoxNewSR.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pictureBoxNewSR.Name = "pictureBoxNewSR";
            this.pictureBoxNewSR.Size = new System.Drawing.Size(133, 64);
            this.pictureBoxNewSR.TabIndex = 8;
            this.pictureBoxNewSR.TabStop = false;
            // 
            // pictureBoxRtrig
            // 
            this.pictureBoxRtrig.BackColor = System.Drawing.Color.LightGray;
            this.pictureBoxRtrig.BackgroundImage = global::Cfg_x850.Properties.Resources.bmp_0_04;
            this.pictureBoxRtrig.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBoxRtrig.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxRtrig.ErrorImage = null;
            this.pictureBoxRtrig.InitialImage = null;
            this.pictureBoxRtrig.Location = new System.Drawing.Point(295, 2);
            this.pictureBoxRtrig.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pictureBoxRtrig.Name = "pictureBoxRtrig";
            this.pictureBoxRtrig.Size = new System.Drawing.Size(133, 64);
            this.pictureBoxRtrig.TabIndex = 8;
            this.pictureBoxRtrig.TabStop = false;
            // 
            // pictureBoxNew4ANDbis
            // 
            this.pictureBoxNew4ANDbis.BackColor = System.Drawing.Color.LightGray;
            this.pictureBoxNew4ANDbis.BackgroundImage = global::Cfg_x850.Properties.Resources.bmp_0_01;
            this.pictureBoxNew4ANDbis.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBoxNew4ANDbis.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxNew4ANDbis.ErrorImage = null;
            this.pictureBoxNew4ANDbis.InitialImage = null;
            this.pictureBoxNew4ANDbis.Location = new System.Drawing.Point(3, 2);
            this.pictureBoxNew4ANDbis.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pictureBoxNew4ANDbis.Name = "pictureBoxNew4ANDbis";
            this.pictureBoxNew4ANDbis.Size = new System.Drawing.Size(133, 64);
            this.pictureBoxNew4ANDbis.TabIndex = 8;
            this.pictureBoxNew4ANDbis.TabStop = false;
            // 
            // pictureBoxFtrig
            // 
            this.pictureBoxFtrig.BackColor = System.Drawing.Color.LightGray;
            this.pictureBoxFtrig.BackgroundImage = global::Cfg_x850.Properties.Resources.bmp_0_05;
            this.pictureBoxFtrig.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBoxFtrig.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxFtrig.ErrorImage = null;
            this.pictureBoxFtrig.InitialImage = null;
            this.pictureBoxFtrig.Location = new System.Drawing.Point(441, 2);
            this.pictureBoxFtrig.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pictureBoxFtrig.Name = "pictureBoxFtrig";
            this.pictureBoxFtrig.Size = new System.Drawing.Size(133, 64);
            this.pictureBoxFtrig.TabIndex = 8;
            this.pictureBoxFtrig.TabStop = false;
            // 
            // pictureBoxNew4ORbis
            // 
            this.pictureBoxNew4ORbis.BackColor = System.Drawing.Color.LightGray;
            this.pictureBoxNew4ORbis.BackgroundImage = global::Cfg_x850.Properties.Resources.bmp_0_00;
            this.pictureBoxNew4ORbis.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBoxNew4ORbis.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxNew4ORbis.ErrorImage = null;
            this.pictureBoxNew4ORbis.InitialImage = null;
            this.pictureBoxNew4ORbis.Location = new System.Drawing.Point(149, 2);
            this.pictureBoxNew4ORbis.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pictureBoxNew4ORbis.Name = "pictureBoxNew4ORbis";
            this.pictureBoxNew4ORbis.Size = new System.Drawing.Size(133, 64);
            this.pictureBoxNew4ORbis.TabIndex = 8;
            this.pictureBoxNew4ORbis.TabStop = false;
            // 
            // pictureBoxNew4AND
            // 
            this.pictureBoxNew4AND.BackColor = System.Drawing.Color.LightGray;
            this.pictureBoxNew4AND.BackgroundImage = global::Cfg_x850.Properties.Resources.bmp_0_01;
            this.pictureBoxNew4AND.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBoxNew4AND.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxNew4AND.ErrorImage = null;
            this.pictureBoxNew4AND.InitialImage = null;
            this.pictureBoxNew4AND.Location = new System.Drawing.Point(163, 60);
            this.pictureBoxNew4AND.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pictureBoxNew4AND.Name = "pictureBoxNew4AND";
            this.pictureBoxNew4AND.Size = new System.Drawing.Size(133, 64);
            this.pictureBoxNew4AND.TabIndex = 8;
            this.pictureBoxNew4AND.TabStop = false;
            this.pictureBoxNew4AND.Visible = false;
            // 
            // pictureBoxNew4OR
            // 
            this.pictureBoxNew4OR.BackColor = System.Drawing.Color.LightGray;
            this.pictureBoxNew4OR.BackgroundImage = global::Cfg_x850.Properties.Resources.bmp_0_00;
            this.pictureBoxNew4OR.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBoxNew4OR.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxNew4OR.ErrorImage = null;
            this.pictureBoxNew4OR.InitialImage = null;
            this.pictureBoxNew4OR.Location = new System.Drawing.Point(312, 60);
            this.pictureBoxNew4OR.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pictureBoxNew4OR.Name = "pictureBoxNew4OR";
            this.pictureBoxNew4OR.Size = new System.Drawing.Size(133, 64);
            this.pictureBoxNew4OR.TabIndex = 8;
            this.pictureBoxNew4OR.TabStop = false;
            this.pictureBoxNew4OR.Visible = false;
            // 
            // newLogicGeneric
            // 
            this.newLogicGeneric.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.newLogicGeneric.Location = new System.Drawing.Point(13, 60);
            this.newLogicGeneric.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.newLogicGeneric.Name = "newLogicGeneric";
            this.newLogicGeneric.Size = new System.Drawing.Size(133, 64);
            this.newLogicGeneric.TabIndex = 12;
            this.newLogicGeneric.Text = "Logic";
            this.newLogicGeneric.UseVisualStyleBackColor = true;
            this.newLogicGeneric.MouseEnter += new System.EventHandler(this.button2_Click_2);
            // 
            // closeNewLogic
            // 
            this.closeNewLogic.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.closeNewLogic.BackColor = System.Drawing.Color.Red;
            this.closeNewLogic.FlatAppearance.BorderSize = 0;
            this.closeNewLogic.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.closeNewLogic.ForeColor = System.Drawing.Color.White;
            this.closeNewLogic.Location = new System.Drawing.Point(748, 10);
            this.closeNewLogic.Margin = new System.Windows.Forms.Padding(0);
            this.closeNewLogic.Name = "closeNewLogic";
            this.closeNewLogic.Size = new System.Drawing.Size(61, 43);
            this.closeNewLogic.TabIndex = 6;
            this.closeNewLogic.Text = "X";
            this.closeNewLogic.UseVisualStyleBackColor = false;
            this.closeNewLogic.Click += new System.EventHandler(this.button2_Click_1);
            // 
            // vScrollBarLogiche
            // 
            this.vScrollBarLogiche.Dock = System.Windows.Forms.DockStyle.Right;
            this.vScrollBarLogiche.Location = new System.Drawing.Point(1098, 0);
            this.vScrollBarLogiche.Name = "vScrollBarLogiche";
            this.vScrollBarLogiche.Size = new System.Drawing.Size(21, 602);
            this.vScrollBarLogiche.TabIndex = 1;
            this.vScrollBarLogiche.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vScrollBarLogiche_Scroll);
            this.vScrollBarLogiche.ValueChanged += new System.EventHandler(this.vScrollBarLogiche_ValueChanged);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.toolStrip1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1284, 28);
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
            this.toolStripButtonSave,
            this.toolStripButtonDownload,
            this.toolStripButtonConnection,
            this.toolStripButtonOnLine,
            this.toolStripButtonPrintText,
            this.toolStripButtonOptions,
            this.toolStripButtonUndo,
            this.toolStripButtonRedo,
            this.toolStripButtonAbout});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1284, 28);
            this.toolStrip1.TabIndex = 16;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButtonLeft
            // 
            this.toolStripButtonLeft.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonLeft.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonLeft.Image")));
            this.toolStripButtonLeft.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonLeft.Name = "toolStripButtonLeft";
            this.toolStripButtonLeft.Size = new System.Drawing.Size(24, 25);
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
            this.toolStripButtonMessage.Size = new System.Drawing.Size(24, 25);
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
            this.toolStripButtonExpand.Size = new System.Drawing.Size(24, 25);
            this.toolStripButtonExpand.Text = "Expand";
            this.toolStripButtonExpand.Click += new System.EventHandler(this.toolStripButtonExpand_Click);
            // 
            // toolStripButtonCollapse
            // 
            this.toolStripButtonCollapse.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonCollapse.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonCollapse.Image")));
            this.toolStripButtonCollapse.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonCollapse.Name = "toolStripButtonCollapse";
            this.toolStripButtonCollapse.Size = new System.Drawing.Size(24, 25);
            this.toolStripButtonCollapse.Text = "Collapse";
            this.toolStripButtonCollapse.Click += new System.EventHandler(this.toolStripButtonCollapse_Click);
            // 
            // toolStripButtonSave
            // 
            this.toolStripButtonSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonSave.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonSave.Image")));
            this.toolStripButtonSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonSave.Name = "toolStripButtonSave";
            this.toolStripButtonSave.Size = new System.Drawing.Size(24, 25);
            this.toolStripButtonSave.Text = "Save GetLogic";
            this.toolStripButtonSave.Visible = false;
            this.toolStripButtonSave.Click += new System.EventHandler(this.toolStripButtonSave_Click);
            // 
            // toolStripButtonDownload
            // 
            this.toolStripButtonDownload.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonDownload.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonDownload.Image")));
            this.toolStripButtonDownload.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonDownload.Name = "toolStripButtonDownload";
            this.toolStripButtonDownload.Size = new System.Drawing.Size(24, 25);
            this.toolStripButtonDownload.Text = "Save and Download GetLogic";
            this.toolStripButtonDownload.Visible = false;
            this.toolStripButtonDownload.Click += new System.EventHandler(this.toolStripButtonDownload_Click);
            // 
            // toolStripButtonConnection
            // 
            this.toolStripButtonConnection.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonConnection.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonConnection.Image")));
            this.toolStripButtonConnection.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonConnection.Name = "toolStripButtonConnection";
            this.toolStripButtonConnection.Size = new System.Drawing.Size(24, 25);
            this.toolStripButtonConnection.Text = "Connect";
            this.toolStripButtonConnection.Visible = false;
            this.toolStripButtonConnection.Click += new System.EventHandler(this.toolStripButtonConnection_Click);
            // 
            // toolStripButtonOnLine
            // 
            this.toolStripButtonOnLine.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonOnLine.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonOnLine.Image")));
            this.toolStripButtonOnLine.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonOnLine.Name = "toolStripButtonOnLine";
            this.toolStripButtonOnLine.Size = new System.Drawing.Size(24, 25);
            this.toolStripButtonOnLine.Text = "OnLine";
            this.toolStripButtonOnLine.Click += new System.EventHandler(this.toolStripButtonOnLine_Click);
            // 
            // toolStripButtonPrintText
            // 
            this.toolStripButtonPrintText.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonPrintText.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonPrintText.Image")));
            this.toolStripButtonPrintText.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonPrintText.Name = "toolStripButtonPrintText";
            this.toolStripButtonPrintText.Size = new System.Drawing.Size(24, 25);
            this.toolStripButtonPrintText.Text = "Print Text";
            this.toolStripButtonPrintText.ToolTipText = "Print Text";
            this.toolStripButtonPrintText.Click += new System.EventHandler(this.toolStripButtonPrintText_Click);
            // 
            // toolStripButtonOptions
            // 
            this.toolStripButtonOptions.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonOptions.Image = global::Cfg_x850.Properties.Resources.opeOpt;
            this.toolStripButtonOptions.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonOptions.Name = "toolStripButtonOptions";
            this.toolStripButtonOptions.Size = new System.Drawing.Size(24, 25);
            this.toolStripButtonOptions.Text = "Options";
            this.toolStripButtonOptions.ToolTipText = "Options";
            this.toolStripButtonOptions.Visible = false;
            this.toolStripButtonOptions.Click += new System.EventHandler(this.toolStripButtonOptions_Click);
            // 
            // toolStripButtonUndo
            // 
            this.toolStripButtonUndo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonUndo.Image = global::Cfg_x850.Properties.Resources.undo;
            this.toolStripButtonUndo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonUndo.Name = "toolStripButtonUndo";
            this.toolStripButtonUndo.Size = new System.Drawing.Size(24, 25);
            this.toolStripButtonUndo.Text = "Undo";
            this.toolStripButtonUndo.Click += new System.EventHandler(this.toolStripButtonUndo_Click);
            // 
            // toolStripButtonRedo
            // 
            this.toolStripButtonRedo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonRedo.Image = global::Cfg_x850.Properties.Resources.redo;
            this.toolStripButtonRedo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonRedo.Name = "toolStripButtonRedo";
            this.toolStripButtonRedo.Size = new System.Drawing.Size(24, 25);
            this.toolStripButtonRedo.Text = "Redo";
            this.toolStripButtonRedo.Click += new System.EventHandler(this.toolStripButtonRedo_Click);
            // 
            // toolStripButtonAbout
            // 
            this.toolStripButtonAbout.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonAbout.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonAbout.Image")));
            this.toolStripButtonAbout.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonAbout.Name = "toolStripButtonAbout";
            this.toolStripButtonAbout.Size = new System.Drawing.Size(24, 25);
            this.toolStripButtonAbout.Text = "About";
            this.toolStripButtonAbout.ToolTipText = "About";
            this.toolStripButtonAbout.Click += new System.EventHandler(this.toolStripButtonAbout_Click);
            // 
            // tabPage3Variable
            // 
            this.tabPage3Variable.Controls.Add(this.splitContainer2);
            this.tabPage3Variable.Location = new System.Drawing.Point(4, 25);
            this.tabPage3Variable.Margin = new System.Windows.Forms.Padding(4);
            this.tabPage3Variable.Name = "tabPage3Variable";
            this.tabPage3Variable.Size = new System.Drawing.Size(1292, 638);
            this.tabPage3Variable.TabIndex = 3;
            this.tabPage3Variable.Text = "Variables";
            this.tabPage3Variable.UseVisualStyleBackColor = true;
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Margin = new System.Windows.Forms.Padding(4);
            this.splitContainer2.Name = "splitContainer2";
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.button1);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.grigliaElencoVariabiliGlobali);
            this.splitContainer2.Size = new System.Drawing.Size(1292, 638);
            this.splitContainer2.SplitterDistance = 137;
            this.splitContainer2.SplitterWidth = 5;
            this.splitContainer2.TabIndex = 30;
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button1.Location = new System.Drawing.Point(11, 30);
            this.button1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(117, 48);
            this.button1.TabIndex = 6;
            this.button1.Text = "New variable";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // grigliaElencoVariabiliGlobali
            // 
            this.grigliaElencoVariabiliGlobali.AllowUserToAddRows = false;
            this.grigliaElencoVariabiliGlobali.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grigliaElencoVariabiliGlobali.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grigliaElencoVariabiliGlobali.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grigliaElencoVariabiliGlobali.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Col_Name,
            this.Col_Value,
            this.Col_Comma,
            this.Col_Address,
            this.Col_Absolute,
            this.Col_Written,
            this.Col_Used,
            this.Col_Type,
            this.Col_TypeInt,
            this.Col_Description,
            this.Col_ReadOnly,
            this.Col_Unit});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grigliaElencoVariabiliGlobali.DefaultCellStyle = dataGridViewCellStyle2;
            this.grigliaElencoVariabiliGlobali.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grigliaElencoVariabiliGlobali.Location = new System.Drawing.Point(0, 0);
            this.grigliaElencoVariabiliGlobali.Margin = new System.Windows.Forms.Padding(4);
            this.grigliaElencoVariabiliGlobali.Name = "grigliaElencoVariabiliGlobali";
            this.grigliaElencoVariabiliGlobali.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.grigliaElencoVariabiliGlobali.Size = new System.Drawing.Size(1150, 638);
            this.grigliaElencoVariabiliGlobali.TabIndex = 29;
            this.grigliaElencoVariabiliGlobali.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.grigliaElencoVariabiliGlobali_CellBeginEdit);
            this.grigliaElencoVariabiliGlobali.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grigliaElencoVariabiliGlobali_CellDoubleClick);
            this.grigliaElencoVariabiliGlobali.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.grigliaElencoVariabiliGlobali_CellEnter);
            this.grigliaElencoVariabiliGlobali.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.grigliaElencoVariabiliGlobali_CellLeave);
            this.grigliaElencoVariabiliGlobali.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.grigliaElencoVariabiliGlobali_CellValueChanged);
            this.grigliaElencoVariabiliGlobali.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.grigliaElencoVariabiliGlobali_RowEnter);
            this.grigliaElencoVariabiliGlobali.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.grigliaElencoVariabiliGlobali_KeyPress);
            this.grigliaElencoVariabiliGlobali.MouseClick += new System.Windows.Forms.MouseEventHandler(this.grigliaElencoVariabiliGlobali_MouseClick);
            this.grigliaElencoVariabiliGlobali.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.grigliaElencoVariabiliGlobali_MouseDoubleClick);
            // 
            // Col_Name
            // 
            this.Col_Name.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Col_Name.HeaderText = "Name";
            this.Col_Name.MaxInputLength = 16;
            this.Col_Name.MinimumWidth = 100;
            this.Col_Name.Name = "Col_Name";
            this.Col_Name.ReadOnly = true;
            this.Col_Name.Width = 250;
            // 
            // Col_Value
            // 
            this.Col_Value.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Col_Value.HeaderText = "Value";
            this.Col_Value.MinimumWidth = 70;
            this.Col_Value.Name = "Col_Value";
            this.Col_Value.ReadOnly = true;
            this.Col_Value.Visible = false;
            this.Col_Value.Width = 70;
            // 
            // Col_Comma
            // 
            this.Col_Comma.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.Col_Comma.HeaderText = "Comma";
            this.Col_Comma.Name = "Col_Comma";
            this.Col_Comma.ReadOnly = true;
            this.Col_Comma.Width = 89;
            // 
            // Col_Address
            // 
            this.Col_Address.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.Col_Address.HeaderText = "Address";
            this.Col_Address.Name = "Col_Address";
            this.Col_Address.ReadOnly = true;
            this.Col_Address.Width = 96;
            // 
            // Col_Absolute
            // 
            this.Col_Absolute.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.Col_Absolute.HeaderText = "Absolute";
            this.Col_Absolute.Name = "Col_Absolute";
            this.Col_Absolute.ReadOnly = true;
            this.Col_Absolute.Visible = false;
            // 
            // Col_Written
            // 
            this.Col_Written.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Col_Written.HeaderText = "Written";
            this.Col_Written.MinimumWidth = 70;
            this.Col_Written.Name = "Col_Written";
            this.Col_Written.ReadOnly = true;
            this.Col_Written.Width = 70;
            // 
            // Col_Used
            // 
            this.Col_Used.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Col_Used.HeaderText = "Used";
            this.Col_Used.MinimumWidth = 70;
            this.Col_Used.Name = "Col_Used";
            this.Col_Used.ReadOnly = true;
            this.Col_Used.Width = 70;
            // 
            // Col_Type
            // 
            this.Col_Type.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Col_Type.HeaderText = "Type";
            this.Col_Type.MinimumWidth = 65;
            this.Col_Type.Name = "Col_Type";
            this.Col_Type.ReadOnly = true;
            this.Col_Type.Width = 65;
            // 
            // Col_TypeInt
            // 
            this.Col_TypeInt.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.Col_TypeInt.HeaderText = "TypeInt";
            this.Col_TypeInt.Name = "Col_TypeInt";
            this.Col_TypeInt.ReadOnly = true;
            this.Col_TypeInt.Visible = false;
            // 
            // Col_Description
            // 
            this.Col_Description.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Col_Description.HeaderText = "Description";
            this.Col_Description.MaxInputLength = 100;
            this.Col_Description.MinimumWidth = 100;
            this.Col_Description.Name = "Col_Description";
            this.Col_Description.ReadOnly = true;
            // 
            // Col_ReadOnly
            // 
            this.Col_ReadOnly.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.Col_ReadOnly.HeaderText = "ReadOnly";
            this.Col_ReadOnly.Name = "Col_ReadOnly";
            this.Col_ReadOnly.ReadOnly = true;
            this.Col_ReadOnly.Width = 108;
            // 
            // Col_Unit
            // 
            this.Col_Unit.HeaderText = "Unit";
            this.Col_Unit.Name = "Col_Unit";
            this.Col_Unit.ReadOnly = true;
            this.Col_Unit.Width = 50;
            // 
            // textBoxTrace
            // 
            this.textBoxTrace.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxTrace.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxTrace.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxTrace.Location = new System.Drawing.Point(0, 27);
            this.textBoxTrace.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxTrace.Multiline = true;
            this.textBoxTrace.Name = "textBoxTrace";
            this.textBoxTrace.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxTrace.Size = new System.Drawing.Size(1300, 98);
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
            this.toolStripTrace.Size = new System.Drawing.Size(1300, 27);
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
            this.toolSMI_GoTo});
            this.contextMenuStripGriglia.Name = "contextMenuStripGriglia";
            this.contextMenuStripGriglia.Size = new System.Drawing.Size(207, 76);
            // 
            // toolSMI_AddVariable
            // 
            this.toolSMI_AddVariable.Name = "toolSMI_AddVariable";
            this.toolSMI_AddVariable.Size = new System.Drawing.Size(206, 24);
            this.toolSMI_AddVariable.Text = "Nuova variabile";
            this.toolSMI_AddVariable.Click += new System.EventHandler(this.toolSMI_AddVariable_Click);
            // 
            // toolSMI_RenameVariable
            // 
            this.toolSMI_RenameVariable.Name = "toolSMI_RenameVariable";
            this.toolSMI_RenameVariable.Size = new System.Drawing.Size(206, 24);
            this.toolSMI_RenameVariable.Text = "Rinomina/Modifica";
            this.toolSMI_RenameVariable.Click += new System.EventHandler(this.toolSMI_RenameVariable_Click);
            // 
            // toolSMI_GoTo
            // 
            this.toolSMI_GoTo.Name = "toolSMI_GoTo";
            this.toolSMI_GoTo.Size = new System.Drawing.Size(206, 24);
            this.toolSMI_GoTo.Text = "GoTo";
            this.toolSMI_GoTo.Click += new System.EventHandler(this.toolSMI_GoTo_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.AutoSize = false;
            this.statusStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabelIconConnection,
            this.toolStripStatusLabelDescrConnection,
            this.programModifiedToolStripStatusLabel});
            this.statusStrip1.Location = new System.Drawing.Point(0, 825);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Padding = new System.Windows.Forms.Padding(19, 0, 1, 0);
            this.statusStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.statusStrip1.Size = new System.Drawing.Size(1300, 25);
            this.statusStrip1.TabIndex = 32;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabelIconConnection
            // 
            this.toolStripStatusLabelIconConnection.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.toolStripStatusLabelIconConnection.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripStatusLabelIconConnection.Image = global::Cfg_x850.Properties.Resources.statusCon0;
            this.toolStripStatusLabelIconConnection.Name = "toolStripStatusLabelIconConnection";
            this.toolStripStatusLabelIconConnection.Size = new System.Drawing.Size(20, 20);
            this.toolStripStatusLabelIconConnection.Text = "status";
            this.toolStripStatusLabelIconConnection.Paint += new System.Windows.Forms.PaintEventHandler(this.toolStripStatusLabelIconConnection_Paint);
            // 
            // toolStripStatusLabelDescrConnection
            // 
            this.toolStripStatusLabelDescrConnection.Name = "toolStripStatusLabelDescrConnection";
            this.toolStripStatusLabelDescrConnection.Size = new System.Drawing.Size(128, 20);
            this.toolStripStatusLabelDescrConnection.Text = "Connection Status";
            // 
            // programModifiedToolStripStatusLabel
            // 
            this.programModifiedToolStripStatusLabel.ActiveLinkColor = System.Drawing.Color.White;
            this.programModifiedToolStripStatusLabel.BackColor = System.Drawing.Color.Yellow;
            this.programModifiedToolStripStatusLabel.LinkColor = System.Drawing.Color.Black;
            this.programModifiedToolStripStatusLabel.Name = "programModifiedToolStripStatusLabel";
            this.programModifiedToolStripStatusLabel.Size = new System.Drawing.Size(127, 20);
            this.programModifiedToolStripStatusLabel.Text = "ProgramModified";
            this.programModifiedToolStripStatusLabel.Visible = false;
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // GetLogicUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainerGeneral);
            this.Controls.Add(this.menuStripGeneral);
            this.Controls.Add(this.statusStrip1);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "GetLogicUserControl";
            this.Size = new System.Drawing.Size(1300, 850);
            this.Load += new System.EventHandler(this.GetLogicUserControl_Enter);
            this.Enter += new System.EventHandler(this.GetLogicUserControl_Enter);
            this.contextMenuStripSinglePanel.ResumeLayout(false);
            this.menuStripGeneral.ResumeLayout(false);
            this.menuStripGeneral.PerformLayout();
            this.splitContainerGeneral.Panel1.ResumeLayout(false);
            this.splitContainerGeneral.Panel2.ResumeLayout(false);
            this.splitContainerGeneral.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerGeneral)).EndInit();
            this.splitContainerGeneral.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage2Logical.ResumeLayout(false);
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
            this.panelOther.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNewF0)).EndInit();
            this.panelComparation.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNewCmpNeq)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNewCmpMinUg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNewCmpUg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNewCmpMaggUg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNewCmpMagg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNewCmpMin)).EndInit();
            this.panelTimerCounter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNewCounterDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNewCounterUp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNewTimerBlink)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNewTimerOn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNewTimerOff)).EndInit();
            this.panelMath.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNewRangeLimit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNewAvgT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNewSel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNewSH)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNewMaxLatch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNewMinLatch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNewLogn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNewExp_X_Y)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNewLog10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNewExp_E_X)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNewMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNewSqr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNewAvg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNewMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNewMul)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNewAdd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNewDiv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNewSub)).EndInit();
            this.panelLogic.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNewLOGIC2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNewRS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNewLOGIC1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNewSR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxRtrig)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNew4ANDbis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFtrig)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNew4ORbis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNew4AND)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNew4OR)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.tabPage3Variable.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grigliaElencoVariabiliGlobali)).EndInit();
            this.toolStripTrace.ResumeLayout(false);
            this.toolStripTrace.PerformLayout();
            this.contextMenuStripGriglia.ResumeLayout(false);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
