/*
 * Sets up the logic editor control and prepares the local folders its program files are copied
 * into. MyInit and SetProject hand the shared project object to helper objects, reset the logic
 * flags, load the variables and start background work. inizializzaToolTip, TranslateComponents and
 * the grid initialisers fill every visible text from localized string keys. TranslateComponents
 * has to run before InitAlarmGrid, because it builds the Title strings that the alarm grid uses as
 * cell tooltips. For loading, uploadFile calls createTempOnline to build the program folder with
 * temp and online subfolders, then fills temp through uploadTo or copyTo. RefreshProgram relies on
 * isFileToRead to decide whether that folder needs reloading.
 */
namespace Cfg_x850
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Drawing.Imaging;
    using System.IO;
    using System.IO.Ports;
    using System.Linq;
    using System.Net.NetworkInformation;
    using System.Runtime.CompilerServices;
    using System.Security.Permissions;
    using System.Threading.Tasks;
    using System.Windows.Forms;

    public partial class GetLogicUserControl : UserControl, Cfg_x850.IGetLogicUserControl, IObjectSafety
    {
        /// <summary>
        /// Attaches a localized tooltip to each block picture box of the palette, reading the texts
        /// by key through VarGlo.vp, and sets the undo and redo captions. pictureBoxNewAvgT is
        /// assigned twice. SetToolTip replaces the earlier text, so the later timeaverage text is
        /// the one shown.
        /// </summary>
        private void inizializzaToolTip()
        {
            this.toolTip1.SetToolTip((Control)this.pictureBoxNew4AND, VarGlo.vp.getString("logUC.logic.and"));
            this.toolTip1.SetToolTip((Control)this.pictureBoxNew4OR, VarGlo.vp.getString("logUC.logic.or"));
            this.toolTip1.SetToolTip((Control)this.pictureBoxNewLOGIC1, VarGlo.vp.getString("logUC.logic.logic1"));
            this.toolTip1.SetToolTip((Control)this.pictureBoxNewLOGIC2, VarGlo.vp.getString("logUC.logic.logic2"));
            this.toolTip1.SetToolTip((Control)this.pictureBoxRtrig, VarGlo.vp.getString("logUC.logic.rtrig"));
            this.toolTip1.SetToolTip((Control)this.pictureBoxFtrig, VarGlo.vp.getString("logUC.logic.ftrig"));
            this.toolTip1.SetToolTip((Control)this.pictureBoxNewSR, VarGlo.vp.getString("logUC.logic.sr"));
            this.toolTip1.SetToolTip((Control)this.pictureBoxNewRS, VarGlo.vp.getString("logUC.logic.rs"));
            this.toolTip1.SetToolTip((Control)this.pictureBoxNewAdd, VarGlo.vp.getString("logUC.logic.addition"));
            this.toolTip1.SetToolTip((Control)this.pictureBoxNewSub, VarGlo.vp.getString("logUC.logic.subtraction"));
            this.toolTip1.SetToolTip((Control)this.pictureBoxNewMul, VarGlo.vp.getString("logUC.logic.multiplication"));
            this.toolTip1.SetToolTip((Control)this.pictureBoxNewDiv, VarGlo.vp.getString("logUC.logic.division"));
            this.toolTip1.SetToolTip((Control)this.pictureBoxNewAvg, VarGlo.vp.getString("logUC.logic.average"));
            this.toolTip1.SetToolTip((Control)this.pictureBoxNewAvgT, VarGlo.vp.getString("logUC.logic.average"));
            this.toolTip1.SetToolTip((Control)this.pictureBoxNewMin, VarGlo.vp.getString("logUC.logic.minimum"));
            this.toolTip1.SetToolTip((Control)this.pictureBoxNewMax, VarGlo.vp.getString("logUC.logic.maximum"));
            this.toolTip1.SetToolTip((Control)this.pictureBoxNewSqr, VarGlo.vp.getString("logUC.logic.squareroot"));
            this.toolTip1.SetToolTip((Control)this.pictureBoxNewLog10, VarGlo.vp.getString("logUC.logic.log10"));
            this.toolTip1.SetToolTip((Control)this.pictureBoxNewLogn, VarGlo.vp.getString("logUC.logic.loge"));
            this.toolTip1.SetToolTip((Control)this.pictureBoxNewExp_E_X, VarGlo.vp.getString("logUC.logic.exponential"));
            this.toolTip1.SetToolTip((Control)this.pictureBoxNewExp_X_Y, VarGlo.vp.getString("logUC.logic.power"));
            this.toolTip1.SetToolTip((Control)this.pictureBoxNewMinLatch, VarGlo.vp.getString("logUC.logic.minlatch"));
            this.toolTip1.SetToolTip((Control)this.pictureBoxNewMaxLatch, VarGlo.vp.getString("logUC.logic.maxlatch"));
            this.toolTip1.SetToolTip((Control)this.pictureBoxNewSH, VarGlo.vp.getString("logUC.logic.sh"));
            this.toolTip1.SetToolTip((Control)this.pictureBoxNewSel, VarGlo.vp.getString("logUC.logic.select"));
            this.toolTip1.SetToolTip((Control)this.pictureBoxNewAvgT, VarGlo.vp.getString("logUC.logic.timeaverage"));
            this.toolTip1.SetToolTip((Control)this.pictureBoxNewRangeLimit, VarGlo.vp.getString("logUC.logic.rangelimit"));
            this.toolTip1.SetToolTip((Control)this.pictureBoxNewTimerOn, VarGlo.vp.getString("logUC.logic.timeron"));
            this.toolTip1.SetToolTip((Control)this.pictureBoxNewTimerOff, VarGlo.vp.getString("logUC.logic.timeroff"));
            this.toolTip1.SetToolTip((Control)this.pictureBoxNewTimerBlink, VarGlo.vp.getString("logUC.logic.blink"));
            this.toolTip1.SetToolTip((Control)this.pictureBoxNewCounterUp, VarGlo.vp.getString("logUC.logic.counterup"));
            this.toolTip1.SetToolTip((Control)this.pictureBoxNewCounterDown, VarGlo.vp.getString("logUC.logic.counterdown"));
            this.toolTip1.SetToolTip((Control)this.pictureBoxNewCmpMagg, VarGlo.vp.getString("logUC.logic.greaterthan"));
            this.toolTip1.SetToolTip((Control)this.pictureBoxNewCmpMin, VarGlo.vp.getString("logUC.logic.lessthan"));
            this.toolTip1.SetToolTip((Control)this.pictureBoxNewCmpMaggUg, VarGlo.vp.getString("logUC.logic.greaterorequalthan"));
            this.toolTip1.SetToolTip((Control)this.pictureBoxNewCmpMinUg, VarGlo.vp.getString("logUC.logic.lesserorequalthan"));
            this.toolTip1.SetToolTip((Control)this.pictureBoxNewCmpUg, VarGlo.vp.getString("logUC.logic.equal"));
            this.toolTip1.SetToolTip((Control)this.pictureBoxNewCmpNeq, VarGlo.vp.getString("logUC.logic.notequal"));
            this.toolTip1.SetToolTip((Control)this.pictureBoxNewF0, VarGlo.vp.getString("logUC.logic.F0"));
            this.toolTip1.SetToolTip((Control)this.pictureBoxNewC_POT, VarGlo.vp.getString("logUC.logic.c_pot"));
            this.toolTip1.SetToolTip((Control)this.pictureBoxNewC_DEW, VarGlo.vp.getString("logUC.logic.c_dew"));
            this.toolTip1.SetToolTip((Control)this.pictureBoxNewC_PURGE, VarGlo.vp.getString("logUC.logic.c_purge"));
            this.toolTip1.SetToolTip((Control)this.pictureBoxNewP_LOAD, VarGlo.vp.getString("logUC.logic.p_load"));
            this.toolTip1.SetToolTip((Control)this.pictureBoxNewP_UNLD, VarGlo.vp.getString("logUC.logic.p_unload"));
            this.toolStripButtonUndo.Text = VarGlo.vp.getString("logUC.menu.toolstreep.undo");
            this.toolStripButtonRedo.Text = VarGlo.vp.getString("logUC.menu.toolstreep.redo");
        }

        private void inizializzaGriglia()
        {
            int i;

            // DataSet.Clear empties the rows of every table but keeps the tables, so Tables[0]
            // still exists for the binding on the next line.
            this.dataSetVars.Clear();
            // Binding to DefaultView makes the variables grid show the table through its view, so
            // rows added to dataSetVars later appear without rebinding.
            this.adGridVars.DataSource = this.dataSetVars.Tables[0].DefaultView;
            dataGridUserAlarms.Rows.Clear();
            // Adds 251 empty rows at once. The loop then fills row i from alarmList.list[i], so
            // that list must hold at least 251 entries or the indexer throws.
            dataGridUserAlarms.Rows.Add(251);
            for (i = 0; i < 251; i++)
            {
                // The ID column is one-based: row 0 shows 1 and row 250 shows 251.
                dataGridUserAlarms.Rows[i].Cells[0].Value = i + 1;
                dataGridUserAlarms.Rows[i].Cells[1].Value = VarGlo.variabili().alarmList.list[i].Inserted;
                dataGridUserAlarms.Rows[i].Cells[2].Value = VarGlo.variabili().alarmList.list[i].Name;
                dataGridUserAlarms.Rows[i].Cells[3].Value = VarGlo.variabili().alarmList.list[i].Description;
                dataGridUserAlarms.Rows[i].Cells[4].Value = VarGlo.variabili().alarmList.list[i].Ack;
                dataGridUserAlarms.Rows[i].Cells[5].Value = VarGlo.variabili().alarmList.list[i].Level;
            }
        }

        /// <summary>
        /// Connects the current project to each helper that needs it and resets the logic editor
        /// state. The project field must already be assigned, because every line here dereferences
        /// it. Outside standalone mode the title is cleared first.
        /// </summary>
        public void SetProject()
        {
            if (project.vp.StandaloneMode() == false)
                setTitle("");
            // myOp, goToFB, sp and sync each receive the same project instance, and the alarm-loop
            // selector gets it through its Project property.
            myOp.connectPrj(project);
            goToFB.connectPrj(project);
            sp.connectPrj(project);
            sync.connectPrj(project);
            vSel_AlarmLoop.Project = project;

            // Gives the logic layer a reference to this control's filter combo box.
            project.logiche.comboBoxFiltroLabel = this.comboBoxFiltroLabel;

            // The variables dataset and the trace text box are handed to the project-side objects,
            // so those objects work on this control's grid data and trace box.
            VarGlo.variabili().connect(dataSetVars, project);
            project.logiche.programma.connect(textBoxTrace, project);
            newVar.connect(dataSetVars, project);
            newAlarm.connect(project);

            // The Modbus helper receives the status strip, the tool strip and the trace box of
            // this control.
            modbus.connect(this.statusStrip1, toolStrip1, textBoxTrace, project);

            // Resets the logic state for the newly connected project: no variable grid update in
            // progress, zero logic panels created, aggiornaLogiche set to true, and the global
            // data-modified flag cleared so the project starts as unmodified.
            project.logiche.grigliaVariabiliInAggiornamento = false;
            project.logiche._numeroPannelliLogicaCreati = 0;
            project.logiche.aggiornaLogiche = true;
            VarGlo.DatiLogiModificati = false;
        }

        /// <summary>
        /// Performs the control's setup. The order matters in two places: the variable list is
        /// rebuilt before texts are translated, and the texts are translated before the alarm grid
        /// is built. The timer is started last, after everything it could touch exists.
        /// </summary>
        private void MyInit()
        {
            project.vp.UserControlOnVideo = 1;
            creaTaskModbus();

            tokenSourceDeployProgram = new System.Threading.CancellationTokenSource();
            tokenDeployProgram = tokenSourceDeployProgram.Token;
            // The deploy task is started and its source is canceled on the next line, so
            // tokenDeployProgram is already canceled when MyInit returns. The running code only
            // notices this if it reads the token.
            taskDeployProgram = System.Threading.Tasks.Task.Factory.StartNew(deploySequence, tokenDeployProgram);
            tokenSourceDeployProgram.Cancel();

            // No task is started for this pair of fields, so tokenProva simply begins in the
            // canceled state.
            tokenSourceProva = new System.Threading.CancellationTokenSource();
            tokenProva = tokenSourceProva.Token;
            tokenSourceProva.Cancel();

            // Publishes this instance through VarGlo so other code can reach the control.
            VarGlo.getlogicUserControl = this;
            // The command panel and its buttons share one background colour, parsed from an HTML
            // hex string.
            this.panelComadi.BackColor = System.Drawing.ColorTranslator.FromHtml("#D6E2F2");
            this.ladderButtonOnOff.BackColor = System.Drawing.ColorTranslator.FromHtml("#D6E2F2");
            this.shortDescription.BackColor = System.Drawing.ColorTranslator.FromHtml("#D6E2F2");
            this.buttonDirectOnLine.BackColor = System.Drawing.ColorTranslator.FromHtml("#D6E2F2");
            this.buttonInsertLogic.BackColor = System.Drawing.ColorTranslator.FromHtml("#D6E2F2");
            this.buttonNewLogic.BackColor = System.Drawing.ColorTranslator.FromHtml("#D6E2F2");
            this.openSimulatorForm.BackColor = System.Drawing.ColorTranslator.FromHtml("#D6E2F2");

            // Clear empties the list object currently held, and any other holder of that same
            // reference also sees it emptied. vars is then replaced by a new List built from
            // GetVariableList. CatalogVars is called only after the new list is in place.
            project.vp.vars.Clear();
            project.vp.vars = project.GetVariableList().ToList();
            project.CatalogVars();

            commentSelection_INIT();
            // TranslateComponents must come before InitAlarmGrid, because it sets TitleEnaDis and
            // the other Title strings that become the alarm grid tooltips.
            TranslateComponents();

            InitAlarmGrid();

            // Interval is in milliseconds, so timer1 ticks every 10 ms from here on.
            timer1.Interval = 10;
            timer1.Start();
        }

        /// <summary>
        /// Builds the fixed 64-row alarm grid, numbered 1 to 64 in column 0. Columns 3, 6, 14 and
        /// 17 get a grey background on every row. Rows with an odd index (displayed IDs 2, 4 … 64)
        /// get an Azure row background and a bluish grey in those four columns, which gives
        /// alternate striping.
        /// </summary>
        private void InitAlarmGrid()
        {
            int a;

            dataGridViewAlarms.Rows.Clear();
            dataGridViewAlarms.RowCount = 64;
            for (a = 0; a < 64; a++)
            {
                dataGridViewAlarms.Rows[a].Cells[0].Value = a + 1;
                dataGridViewAlarms.Rows[a].Cells[3].Style.BackColor = Color.FromArgb(224, 224, 224);
                dataGridViewAlarms.Rows[a].Cells[6].Style.BackColor = Color.FromArgb(224, 224, 224);
                dataGridViewAlarms.Rows[a].Cells[14].Style.BackColor = Color.FromArgb(224, 224, 224);
                dataGridViewAlarms.Rows[a].Cells[17].Style.BackColor = Color.FromArgb(224, 224, 224);
                // Example: a = 1 is the second row, shows ID 2 and is striped. a = 0 and a = 2
                // keep the default row colour.
                if (a % 2 == 1)
                {
                    dataGridViewAlarms.Rows[a].DefaultCellStyle.BackColor = Color.Azure;
                    dataGridViewAlarms.Rows[a].Cells[3].Style.BackColor = Color.FromArgb(224, 224, 244);
                    dataGridViewAlarms.Rows[a].Cells[6].Style.BackColor = Color.FromArgb(224, 224, 244);
                    dataGridViewAlarms.Rows[a].Cells[14].Style.BackColor = Color.FromArgb(224, 224, 244);
                    dataGridViewAlarms.Rows[a].Cells[17].Style.BackColor = Color.FromArgb(224, 224, 244);
                }
                // These tooltips take whatever the Title fields hold at this moment, which is why
                // MyInit translates first.
                dataGridViewAlarms.Rows[a].Cells[18].ToolTipText = TitleEnaDis;
                dataGridViewAlarms.Rows[a].Cells[19].ToolTipText = TitleDirInv;
                dataGridViewAlarms.Rows[a].Cells[20].ToolTipText = TitleAbsRel;
                dataGridViewAlarms.Rows[a].Cells[21].ToolTipText = TitleNorSim;
                dataGridViewAlarms.Rows[a].Cells[22].ToolTipText = TitleEnable;
            }
        }

        /// <summary>
        /// Clears the comment and search-filter selection flags on the logic manager reached
        /// through VarGlo, not through the project field.
        /// </summary>
        private void commentSelection_INIT()
        {
            VarGlo.getLogicPrjManager.logiche.logic_Comment_SELECTED = false;
            VarGlo.getLogicPrjManager.logiche.searchFilter_SELECTED = false;
        }

        /// <summary>
        /// Fills every caption, tooltip and column header from localized keys and rebuilds the
        /// Title strings shared with the alarm grid. Calling it again updates the alarm column
        /// headers but not the per-cell tooltips that InitAlarmGrid has already set.
        /// </summary>
        public void TranslateComponents()
        {
            // The ladder and description toggle buttons show the on or off text that matches the
            // current flag in VarGlo.vp.
            if (VarGlo.vp.vistaLadder == true)
                this.ladderButtonOnOff.Text = VarGlo.vp.getString("logUC.left.ladderon");
            else
                this.ladderButtonOnOff.Text = VarGlo.vp.getString("logUC.left.ladderoff");
            if (VarGlo.vp.logiche_shortDescription == true)
                this.shortDescription.Text = VarGlo.vp.getString("logUC.left.descriptionon");
            else
                this.shortDescription.Text = VarGlo.vp.getString("logUC.left.descriptionoff");

            // The tab, tool strip, menu and grid texts from here on are read through project.vp,
            // while the two toggles above use VarGlo.vp.
            tabPage1Logical.Text = project.vp.getString("logUC.tab.func");
            tabPage2Variable.Text = project.vp.getString("logUC.tab.Vars");
            tabPage3UserAlarm.Text = project.vp.getString("logUC.tab.ualarm");
            tabPage4Alarms.Text = project.vp.getString("logUC.tab.palarm");

            toolStripButtonLeft.Text = project.vp.getString("logUC.tools.left");
            toolStripButtonMessage.Text = project.vp.getString("logUC.tools.message");
            toolStripButtonExpand.Text = project.vp.getString("logUC.tools.expand");
            toolStripButtonCollapse.Text = project.vp.getString("logUC.tools.collapse");
            toolStripButtonPrintText.Text = project.vp.getString("logUC.tools.print");
            toolStripButtonAbout.Text = project.vp.getString("logUC.tools.about");
            toolStripButtonLeft.ToolTipText = project.vp.getString("logUC.tools.left");
            toolStripButtonMessage.ToolTipText = project.vp.getString("logUC.tools.message");
            toolStripButtonExpand.ToolTipText = project.vp.getString("logUC.tools.expand");
            toolStripButtonCollapse.ToolTipText = project.vp.getString("logUC.tools.collapse");
            toolStripButtonPrintText.ToolTipText = project.vp.getString("logUC.tools.print");
            toolStripButtonAbout.ToolTipText = project.vp.getString("logUC.tools.about");

            toolStripButtonMClose.Text = project.vp.getString("logUC.tools.close");
            toolStripButtonMCopy.Text = project.vp.getString("logUC.tools.copy");
            toolStripButtonMClear.Text = project.vp.getString("logUC.tools.clear");
            toolStripButtonMClose.ToolTipText = project.vp.getString("logUC.tools.close");
            toolStripButtonMCopy.ToolTipText = project.vp.getString("logUC.tools.copy");
            toolStripButtonMClear.ToolTipText = project.vp.getString("logUC.tools.clear");

            clearFilter.Text = project.vp.getString("logUC.left.clear");
            comboBoxFiltroLabel.Text = project.vp.getString("logUC.left.filter");
            // The second assignment overwrites the first, so the button ends up with the text of
            // the directonlineoff key.
            buttonDirectOnLine.Text = project.vp.getString("logUC.left.logUC.left.directonlineon");
            buttonDirectOnLine.Text = project.vp.getString("logUC.left.logUC.left.directonlineoff");
            buttonInsertLogic.Text = project.vp.getString("logUC.left.inserlogic");
            buttonNewLogic.Text = project.vp.getString("logUC.left.newlogic");
            this.openSimulatorForm.Text = project.vp.getString("logUC.left.simulator");

            insertAfter.Text = project.vp.getString("logUC.logic.insertafter");

            buttonGroupLogic.Text = project.vp.getString("logUC.logic.logic");
            buttonGroupMath.Text = project.vp.getString("logUC.logic.mathematic");
            buttonGroupMathS.Text = project.vp.getString("logUC.logic.specialmathematic");
            buttonGroupTimer.Text = project.vp.getString("logUC.logic.timer");
            buttonGroupCounter.Text = project.vp.getString("logUC.logic.counter");
            buttonGroupComparation.Text = project.vp.getString("logUC.logic.comparation");
            buttonGroupOther.Text = project.vp.getString("logUC.logic.other");

            toolStripMenuItemAdd.Text = project.vp.getString("logUC.logic.add");
            toolStripMenuItemInsert.Text = project.vp.getString("logUC.logic.insert");
            toolStripMenuItemInsertBefore.Text = project.vp.getString("logUC.logic.before");
            toolStripMenuItemInsertAfter.Text = project.vp.getString("logUC.logic.after");
            toolStripMenuItemDuplicate.Text = project.vp.getString("logUC.logic.duplicate");
            toolStripMenuItemMove.Text = project.vp.getString("logUC.logic.move");
            toolStripMenuItemMoveUp.Text = project.vp.getString("logUC.logic.up");
            toolStripMenuItemMoveDown.Text = project.vp.getString("logUC.logic.down");
            toolStripMenuItemMoveFirst.Text = project.vp.getString("logUC.logic.first");
            toolStripMenuItemMoveLast.Text = project.vp.getString("logUC.logic.last");
            toolStripMenuItemModify.Text = project.vp.getString("logUC.logic.modify");
            toolStripMenuItemModifyLOGIC.Text = project.vp.getString("logUC.logic.logic");
            toolStripMenuItemModifyMATEM.Text = project.vp.getString("logUC.logic.mathematic");
            toolStripMenuItemModifyMATSP.Text = project.vp.getString("logUC.logic.specialmathematic");
            toolStripMenuItemModifyTIMER.Text = project.vp.getString("logUC.logic.timer");
            toolStripMenuItemModifyCONTR.Text = project.vp.getString("logUC.logic.counter");
            toolStripMenuItemModifyCOMPR.Text = project.vp.getString("logUC.logic.compare");
            toolStripMenuItemModifyF0000.Text = project.vp.getString("logUC.logic.f0");
            toolStripMenuItemModifyPROGRAM.Text = project.vp.getString("logUC.logic.program");
            toolStripMenuItemDelete.Text = project.vp.getString("logUC.logic.delete");

            this.button1.Text = project.vp.getString("logUC.var.menu.new");
            this.toolSMI_AddVariable.Text = project.vp.getString("logUC.var.menu.new");
            this.toolSMI_RenameVariable.Text = project.vp.getString("logUC.var.menu.renamemodify");
            this.toolSMI_GoTo.Text = project.vp.getString("logUC.var.menu.goto");
            this.toolSMI_DeleteVariable.Text = project.vp.getString("logUC.var.menu.delete");

            // Headers are set by column index, so they depend on the designer column order 0 to
            // 11. Writing indexes 6 and 7 after 8 and 9 does not change the result.
            this.adGridVars.Columns[0].HeaderText = project.vp.getString("logUC.var.grid.name");
            this.adGridVars.Columns[1].HeaderText = project.vp.getString("logUC.var.grid.value");
            this.adGridVars.Columns[2].HeaderText = project.vp.getString("logUC.var.grid.address");
            this.adGridVars.Columns[3].HeaderText = project.vp.getString("logUC.var.grid.absolute");
            this.adGridVars.Columns[4].HeaderText = project.vp.getString("logUC.var.grid.comma");
            this.adGridVars.Columns[5].HeaderText = project.vp.getString("logUC.var.grid.unit");
            this.adGridVars.Columns[8].HeaderText = project.vp.getString("logUC.var.grid.written");
            this.adGridVars.Columns[9].HeaderText = project.vp.getString("logUC.var.grid.used");
            this.adGridVars.Columns[6].HeaderText = project.vp.getString("logUC.var.grid.type");
            this.adGridVars.Columns[7].HeaderText = project.vp.getString("logUC.var.grid.typeint");
            this.adGridVars.Columns[10].HeaderText = project.vp.getString("logUC.var.grid.description");
            this.adGridVars.Columns[11].HeaderText = project.vp.getString("logUC.var.grid.readonly");

            this.toolSMI_Delete.Text = project.vp.getString("logUC.alarm.menu.del");
            this.toolSMI_Add.Text = project.vp.getString("logUC.alarm.menu.add");
            this.toolSMI_Modify.Text = project.vp.getString("logUC.alarm.menu.mod");

            this.dataGridUserAlarms.Columns[0].HeaderText = project.vp.getString("logUC.alarm.grid.id");
            this.dataGridUserAlarms.Columns[1].HeaderText = project.vp.getString("logUC.alarm.grid.inserted");
            this.dataGridUserAlarms.Columns[2].HeaderText = project.vp.getString("logUC.alarm.grid.name");
            this.dataGridUserAlarms.Columns[3].HeaderText = project.vp.getString("logUC.alarm.grid.description");
            this.dataGridUserAlarms.Columns[4].HeaderText = project.vp.getString("logUC.alarm.grid.ack");
            this.dataGridUserAlarms.Columns[5].HeaderText = project.vp.getString("logUC.alarm.grid.level");

            // Each title joins two localized texts with a slash. The same strings label alarm
            // columns 18 to 22 and, through InitAlarmGrid, every cell tooltip in those columns.
            TitleEnaDis = project.vp.getString("loopUC.al.on.en") + " / " + project.vp.getString("loopUC.al.on.dis");
            TitleDirInv = project.vp.getString("loopUC.al.direct") + " / " + project.vp.getString("loopUC.al.inverse");
            TitleAbsRel = project.vp.getString("loopUC.al.absolute") + " / " + project.vp.getString("loopUC.al.relative");
            TitleNorSim = project.vp.getString("loopUC.al.normale") + " / " + project.vp.getString("loopUC.al.simmetrico");
            TitleEnable = project.vp.getString("loopUC.enable.enabled");
            this.dataGridViewAlarms.Columns[18].HeaderText = TitleEnaDis;
            this.dataGridViewAlarms.Columns[19].HeaderText = TitleDirInv;
            this.dataGridViewAlarms.Columns[20].HeaderText = TitleAbsRel;
            this.dataGridViewAlarms.Columns[21].HeaderText = TitleNorSim;
            this.dataGridViewAlarms.Columns[22].HeaderText = TitleEnable;
        }

        private void CreaComponenti()
        {
        }

        /// <summary>
        /// Gives focus to the tab control and switches to its first tab, index 0.
        /// </summary>
        public void tabControl1select()
        {
            tabControl1.Select();
            tabControl1.SelectTab(0);
        }

        /// <summary>
        /// Same as tabControl1select, but switches to the tab at index 1.
        /// </summary>
        public void variableSelect()
        {
            tabControl1.Select();
            tabControl1.SelectTab(1);
        }

        /// <summary>
        /// Returns the global VarGlo.LogiIsToSave flag. Nothing in this method computes it.
        /// </summary>
        public bool IsToSave()
        {
            return VarGlo.LogiIsToSave;
        }

        /// <summary>
        /// Logs the call, then points loadedProgramPath at the folder named after the selected
        /// element without its extension. For example, with temporary path T and program_a.csv
        /// selected, the path becomes T\program_a. Reloading only happens when isFileToRead agrees.
        /// In standalone mode it is followed by calls to listOpe_ConnectionTarget and
        /// listOpe_OnlineOffline, both with true.
        /// </summary>
        private void RefreshProgram()
        {
            project.WriteString(project.vp.temporaryUserPathAndFolderName + "\\Log.txt", "RefreshProgram()", false);
            string temp = Path.GetFileNameWithoutExtension(project.vp.elementoSelezionato);
            project.vp.loadedProgramPath = project.vp.temporaryUserPathAndFolderName + "\\" + temp;
            if (isFileToRead())
            {
                ReloadRefresh();
                if (project.vp.StandaloneMode())
                {
                    listOpe_ConnectionTarget(true);
                    listOpe_OnlineOffline(true);
                }
            }
        }

        /// <summary>
        /// Decides whether the selected program must be loaded. In embedded mode the answer is
        /// always yes. Otherwise it is yes only when the program's folder under the temporary path
        /// does not exist yet. Example: outside embedded mode, with program_a.csv selected and
        /// T\program_a already present, it returns false and RefreshProgram skips ReloadRefresh.
        /// </summary>
        private bool isFileToRead()
        {
            bool ritorno = false;
            string path = project.vp.temporaryUserPathAndFolderName + "\\" + Path.GetFileNameWithoutExtension(project.vp.elementoSelezionato);

            if (project.vp.EmbeddedMode())
            {
                ritorno = true;
            }
            else
            {
                if (!Directory.Exists(path))
                    ritorno = true;
            }
            return ritorno;
        }

        /// <summary>
        /// Refreshes the target file list only when the target answers a ping, after pointing
        /// absoluteTargetPath at the program data path. Otherwise it empties listFile and replaces
        /// the trace text with an unreachable message, so no old entries remain listed.
        /// </summary>
        private void reloadHmi()
        {
            if (Pinga.ping(project.vp.addressIPtarget))
            {
                project.vp.absoluteTargetPath = project.vp.TargetPath_data_program;
                project.leggiCartellaHmi("");
            }
            else
            {
                project.vp.listFile.Clear();
                textBoxTrace.Clear();
                textBoxTrace.Text = "Target unreachable (Ping fail).";
            }
        }

        /// <summary>
        /// Fills the temp subfolder of the program folder and returns true only when that step was
        /// reached. In standalone mode the files come from the target. A splash is shown, the list
        /// is optionally refreshed, and the target is pinged (twice when refreshList is true). Then
        /// the folders are created, the project is reset on the temporary path, and uploadTo copies
        /// into temp. The splash is closed whatever the ping outcome.
        /// </summary>
        private bool uploadFile(bool refreshList)
        {
            bool ritorno;

            ritorno = false;
            if (project.vp.StandaloneMode() == true)
            {
                StartSplash(project.vp.getString("splash.name.upload"));
                if (refreshList)
                    reloadHmi();
                if (Pinga.ping(project.vp.addressIPtarget) == true)
                {
                    if (createTempOnline() == true)
                    {
                        // Inside the standalone branch this check always holds, so project.New
                        // runs before every upload.
                        if (project.vp.StandaloneMode())
                            project.New(project.vp.temporaryUserPathAndFolderName);
                        uploadTo("temp");
                        ritorno = true;
                    }
                }
                CloseSplash();
            }
            else
            {
                // Outside standalone mode no ping is made: temp is filled from the local .working
                // tree through copyTo.
                if (createTempOnline() == true)
                {
                    copyTo("temp");
                    ritorno = true;
                }
            }

            return ritorno;
        }

        /// <summary>
        /// Creates the program folder and its temp and online subfolders under the temporary path.
        /// It returns false without touching the disk unless the selected element is a program_
        /// file ending in .csv, the session is standalone, or only variables are handled.
        /// </summary>
        private bool createTempOnline()
        {
            bool ritorno;
            string fileName_NoExt = "";

            ritorno = false;
            if (((project.vp.elementoSelezionato.StartsWith("program_")) && (project.vp.elementoSelezionato.EndsWith(".csv"))) || (project.vp.StandaloneMode() == true) || (project.vp.isOnlyVariables)  )
            {
                // Standalone sessions use the fixed working program folder and keep whatever it
                // already contains.
                if (project.vp.StandaloneMode() == true)
                {
                    project.vp.programFolder("\\\\.working/program");
                }
                else
                {
                    if (project.vp.isOnlyVariables)
                    {
                        fileName_NoExt = project.vp.elementoSelezionato;
                    }
                    else
                    {
                        // The outer condition guarantees here a name that starts with program_ and
                        // ends in .csv, so dropping the last four characters is safe. For example,
                        // program_abc.csv becomes program_abc and the folder becomes \program_abc.
                        fileName_NoExt = project.vp.elementoSelezionato.Substring(0, project.vp.elementoSelezionato.Length - 4);
                    }
                    project.vp.programFolder("\\" + fileName_NoExt);

                    // An existing folder for this program is deleted recursively, so files from an
                    // earlier load cannot mix with the new copy. It is recreated just below.
                    if (Directory.Exists(project.vp.temporaryUserPathAndFolderName + project.vp.programFolder()))
                    {
                        Directory.Delete(project.vp.temporaryUserPathAndFolderName + project.vp.programFolder(), true);
                    }
                }

                // The root, temp and online folders are ensured in that order. Any that already
                // exist, as can happen in the standalone branch, are left as they are.
                if (!Directory.Exists(project.vp.temporaryUserPathAndFolderName + project.vp.programFolder()))
                {
                    DirectoryInfo dirInfo_0 = Directory.CreateDirectory(project.vp.temporaryUserPathAndFolderName + project.vp.programFolder());
                }
                if (!Directory.Exists(project.vp.temporaryUserPathAndFolderName + project.vp.programFolder() + "\\temp"))
                {
                    DirectoryInfo dirInfo_0 = Directory.CreateDirectory(project.vp.temporaryUserPathAndFolderName + project.vp.programFolder() + "\\temp");
                }
                if (!Directory.Exists(project.vp.temporaryUserPathAndFolderName + project.vp.programFolder() + "\\online"))
                {
                    DirectoryInfo dirInfo_0 = Directory.CreateDirectory(project.vp.temporaryUserPathAndFolderName + project.vp.programFolder() + "\\online");
                }
                // Records the temporary path as the last used location once the folders are ready.
                project.vp.lastPathAndFolderName = project.vp.temporaryUserPathAndFolderName;
                ritorno = true;
            }
            return ritorno;
        }

        /// <summary>
        /// Copies the selected program and its retained data files from the local .working tree
        /// into a subfolder of the program folder. Each missing source is logged through
        /// tracciaEccezioniTutte, and the remaining copies go ahead.
        /// </summary>
        private void copyTo(string folder)
        {
            string folder_0 = "\\" + folder;
            bool ready = false;

            // Outside standalone mode a separator is added after any non-empty folder name. In
            // standalone mode it is added only for online. Example outside standalone: folder temp
            // gives \temp\, so cfg.csv lands in the program folder under temp\cfg.csv.
            if (project.vp.StandaloneMode() == true)
            {
                if (folder != "")
                {
                    if (folder.CompareTo("online") == 0)
                        folder_0 = folder_0 + "\\";
                }
            }
            else
            {
                if (folder != "")
                {
                    if (folder.CompareTo("online") == 0)
                        ready = true;
                    folder_0 = folder_0 + "\\";
                }
            }

            string PrgFile = project.vp.elementoSelezionato;

            string LogicaPath = project.vp.temporaryUserPathAndFolderName + "/.working/program/";
            string original = LogicaPath + "/" + PrgFile;
            string fileName = project.vp.elementoSelezionato;

            string destinazione = project.vp.temporaryUserPathAndFolderName + project.vp.programFolder();
            string fileDestinazio = destinazione + folder_0 + fileName;
            // When only variables are handled, the program file itself is skipped. The retained
            // files below are attempted in every case.
            if (!project.vp.isOnlyVariables)
            {
                if (System.IO.File.Exists(original))
                    System.IO.File.Copy(original, fileDestinazio, true);
                else
                    VarGlo.tracciaEccezioniTutte("copia file in entrata logic: copyTo. file = " + original + "\r\n");
            }
            // When cfg.csv is missing, cfg.bck is used instead and written under the cfg.csv name.
            // user_ret_var follows the same fallback further down.
            original = project.vp.temporaryUserPathAndFolderName + "/.working/retained/cfg.csv";
            fileDestinazio = destinazione + folder_0 + "cfg.csv";
            if (System.IO.File.Exists(original))
                System.IO.File.Copy(original, fileDestinazio, true);
            else
            {
                original = project.vp.temporaryUserPathAndFolderName + "/.working/retained/cfg.bck";
                if (System.IO.File.Exists(original))
                    System.IO.File.Copy(original, fileDestinazio, true);
                else
                    VarGlo.tracciaEccezioniTutte("copia file in entrata logic: copyTo. file = " + original + "\r\n");
            }
            original = project.vp.temporaryUserPathAndFolderName + "/.working/retained/testi.csv";
            fileDestinazio = destinazione + folder_0 + "testi.csv";
            if (System.IO.File.Exists(original))
                System.IO.File.Copy(original, fileDestinazio, true);
            else
                VarGlo.tracciaEccezioniTutte("copia file in entrata logic: copyTo. file = " + original + "\r\n");


            // testiDefault.csv is copied only in embedded mode, and testi_CFR.csv only when
            // CFR_Active is set.
            if (project.vp.EmbeddedMode())
            {
                original = project.vp.temporaryUserPathAndFolderName + "/.working/retained/testiDefault.csv";
                fileDestinazio = destinazione + folder_0 + "testiDefault.csv";
                if (System.IO.File.Exists(original))
                    System.IO.File.Copy(original, fileDestinazio, true);
                else
                    VarGlo.tracciaEccezioniTutte("copia file in entrata logic: copyTo. file = " + original + "\r\n");
            }
            if (CFR_Active)
            {
                // File CFR
                original = project.vp.temporaryUserPathAndFolderName + "/.working/retained/testi_CFR.csv";
                fileDestinazio = destinazione + folder_0 + "testi_CFR.csv";
                if (System.IO.File.Exists(original))
                    System.IO.File.Copy(original, fileDestinazio, true);
                else
                    VarGlo.tracciaEccezioniTutte("copia file in entrata logic: copyTo. file = " + original + "\r\n");
            }
            original = project.vp.temporaryUserPathAndFolderName + "/.working/retained/user_ret_var.csv";
            fileDestinazio = destinazione + folder_0 + "user_ret_var.csv";
            if (System.IO.File.Exists(original))
                System.IO.File.Copy(original, fileDestinazio, true);
            else
            {
                original = project.vp.temporaryUserPathAndFolderName + "/.working/retained/user_ret_var.bck";
                if (System.IO.File.Exists(original))
                    System.IO.File.Copy(original, fileDestinazio, true);
                else
                    VarGlo.tracciaEccezioniTutte("copia file in entrata logic: copyTo. file = " + original + "\r\n");
            }
            original = project.vp.temporaryUserPathAndFolderName + "/.working/retained/lingua.csv";
            fileDestinazio = destinazione + folder_0 + "lingua.csv";
            if (System.IO.File.Exists(original))
                System.IO.File.Copy(original, fileDestinazio, true);
            else
                VarGlo.tracciaEccezioniTutte("copia file in entrata logic: copyTo. file = " + original + "\r\n");
            original = project.vp.temporaryUserPathAndFolderName + "/.working/retained/custom_page.csv";
            fileDestinazio = destinazione + folder_0 + "custom_page.csv";
            if (System.IO.File.Exists(original))
            {
                System.IO.File.Copy(original, fileDestinazio, true);
            }
            else
                VarGlo.tracciaEccezioniTutte("copia file in entrata logic: copyTo. file = " + original + "\r\n");


            // Directory.GetFiles throws if the bitmaps folder is missing. Each bitmap is copied
            // without the overwrite flag, so File.Copy throws if a file with that name is already
            // at the destination. When copyTo follows createTempOnline outside standalone mode,
            // the folder has just been recreated and holds none of them.
            string[] files = Directory.GetFiles(project.vp.temporaryUserPathAndFolderName + "/.working/bitmaps");
            if (files.Length > 0)
            {
                foreach (string s in files)
                {
                    string fileName_0 = Path.GetFileName(s);
                    System.IO.File.Copy(s, destinazione + folder_0 + fileName_0);
                }
            }
        }
    }
}
