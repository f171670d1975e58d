/*
 * Compares the connected target's hardware description (TGT_* fields on project.vp) with the PC's
 * (CFG_* fields) and lets the user overwrite the target, overwrite the PC copy, go offline, or, on
 * a mismatch, inspect a row-by-row comparison grid. connectPrj must be called before the form is
 * shown, because TranslateComponents and Sync_Shown dereference project. A transfer runs in three
 * steps: a button click sets project.vp.SyncronizationMode and starts timerStarting. That tick
 * runs the transfer synchronously on the UI thread and sets operazioneAvviata. The next
 * timerWaiting tick then resets the form and closes it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Cfg_x850.Properties;

namespace Cfg_x850
{
    public partial class Sync : Form
    {
        /// <summary>
        /// Assigned only by connectPrj; every other method reads project.vp through it, so it must
        /// be set before TranslateComponents or Sync_Shown run.
        /// </summary>
        private GetLogicPrjManager project;
        /// <summary>
        /// True only when all eight TGT/CFG pairs are equal; recomputed in Sync_Shown and decides
        /// whether the upload button starts a transfer or opens the comparison page.
        /// </summary>
        private bool comparison_cfg_tgt = false;
        /// <summary>
        /// Re-entry guard: false from the moment a transfer is requested until voidState runs
        /// again, so further clicks on the transfer, Offline or Align buttons are ignored in
        /// between.
        /// </summary>
        private bool operazioneConclusa = true;
        /// <summary>
        /// Set by timerStarting_Tick once the transfer call has returned; timerWaiting_Tick does
        /// nothing until it is true.
        /// </summary>
        private bool operazioneAvviata = false;

        public Sync()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because it sizes the grid that the designer code
            // creates.
            MyInit();
        }

        /// <summary>
        /// Entry point for the caller: stores the project manager and immediately localizes texts,
        /// which needs both project and the nine grid rows from MyInit.
        /// </summary>
        public void connectPrj(GetLogicPrjManager prj)
        {
            project = prj;
            TranslateComponents();
        }

        private void MyInit()
        {
            // Nine fixed rows whose indices 0 to 8 are hard-coded in TranslateComponents and
            // buttonUploadAll_Click; cell 1 is the status image, cell 2 the PC value (ColGFE),
            // cell 3 the target value (ColTGT).
            dGV_Sync.RowCount = 9;
            for (int i = 0; i < dGV_Sync.Rows.Count; i++)
            {
                dGV_Sync.Rows[i].Cells[1].Value = Resources.confirm_null_20x20;
                dGV_Sync.Rows[i].Cells[2].Value = "";
                dGV_Sync.Rows[i].Cells[3].Value = "";
            }
        }

        /// <summary>
        /// Records the flag on project.vp and disables upload to the target when it is true;
        /// Sync_Shown never touches Enabled, so the setting survives later showings.
        /// </summary>
        public void isOldVersion(bool OldVersionToUpdate)
        {
            project.vp.isOldVersionToUpdate = OldVersionToUpdate;
            if (OldVersionToUpdate)
            {
                buttonUploadAll.Enabled = false;
            }
            else
            {
                buttonUploadAll.Enabled = true;
            }
        }

        public void TranslateComponents()
        {
            // The window title is the localized title followed directly by the target's IP
            // address.
            this.Text = project.vp.getString("sync.title") + project.vp.addressIPtarget;
            labelDescr.Text = project.vp.getString("sync.title.description");
            labelQuestion.Text = project.vp.getString("sync.title.question");
            buttonUploadAll.Text = project.vp.getString("sync.overwriteallontarget");
            buttonDownloadAll.Text = project.vp.getString("sync.overwriteallonpc");
            buttonCancel.Text = project.vp.getString("sync.offline");

            buttonBack.Text = project.vp.getString("sync.back");
            buttonAlign.Text = project.vp.getString("sync.align");

            dGV_Sync.Rows[0].Cells[0].Value = project.vp.getString("sync.lbl.fmix");
            dGV_Sync.Rows[1].Cells[0].Value = project.vp.getString("sync.lbl.eu16");
            dGV_Sync.Rows[2].Cells[0].Value = project.vp.getString("sync.lbl.getlogic");
            dGV_Sync.Rows[3].Cells[0].Value = project.vp.getString("sync.lbl.getview");
            dGV_Sync.Rows[4].Cells[0].Value = project.vp.getString("sync.lbl.option");
            // Rows 5 to 7 are indented with " - " because they are the three flags from which row
            // 4's code is derived in buttonUploadAll_Click.
            dGV_Sync.Rows[5].Cells[0].Value = " - " + project.vp.getString("sync.lbl.pid");
            dGV_Sync.Rows[6].Cells[0].Value = " - " + project.vp.getString("sync.lbl.rec");
            dGV_Sync.Rows[7].Cells[0].Value = " - " + project.vp.getString("sync.lbl.prg");
            dGV_Sync.Rows[8].Cells[0].Value = project.vp.getString("sync.lbl.opt.carbon");
        }

        /// <summary>
        /// Runs on each showing: voidState returns to the first page with idle state, then the
        /// upload button is styled according to the comparison.
        /// </summary>
        private void Sync_Shown(object sender, EventArgs e)
        {
            voidState();

            comparison_cfg_tgt = false;
            // Both fonts copy the button's current family and size and differ only in weight; one
            // of them is assigned below, depending on the comparison.
            Font grassetto = new Font(buttonUploadAll.Font.Name, buttonUploadAll.Font.Size, FontStyle.Bold, GraphicsUnit.Point);
            Font normal = new Font(buttonUploadAll.Font.Name, buttonUploadAll.Font.Size, FontStyle.Regular, GraphicsUnit.Point);

            // CODE_SW is compared as a whole value here, while grid row 8 later shows only its bit
            // 0, so a mismatch in other bits yields no visible difference in that row.
            if (project.vp.TGT_NMIX == project.vp.CFG_NMIX &&
                project.vp.TGT_NEU16 == project.vp.CFG_NEU16 &&
                project.vp.TGT_REC == project.vp.CFG_REC &&
                project.vp.TGT_PID == project.vp.CFG_PID &&
                project.vp.TGT_PRG == project.vp.CFG_PRG &&
                project.vp.TGT_GET_L == project.vp.CFG_GET_L &&
                project.vp.TGT_GET_V == project.vp.CFG_GET_V &&
                project.vp.TGT_CODE_SW == project.vp.CFG_CODE_SW)
            {
                comparison_cfg_tgt = true;
            }

            // Image set is chosen from VarGlo.vp, not project.vp; pictureBox1 heads the PC column
            // on the comparison page.
            if (VarGlo.vp.IsPyroTool)
            {
                buttonDownloadAll.Image = Resources.sync_downloadAll_Pyro;
                pictureBox1.Image = Resources.sync_CFG_Pyro;
            }
            else
            {
                buttonDownloadAll.Image = Resources.sync_downloadAll;
                pictureBox1.Image = Resources.sync_CFG;
            }



            // On a match the button keeps its normal look and upload text; on a mismatch it turns
            // red and bold with a help cursor and the mismatch text, and a click then opens the
            // comparison page instead of uploading.
            if (comparison_cfg_tgt == true)
            {
                if (VarGlo.vp.IsPyroTool)
                {
                    buttonUploadAll.Image = Resources.sync_uploadAll_Pyro;
                }
                else
                {
                    buttonUploadAll.Image = Resources.sync_uploadAll;
                }
                buttonUploadAll.Cursor = Cursors.Default;
                buttonUploadAll.ForeColor = Color.Black;
                buttonUploadAll.Font = normal;
                buttonUploadAll.Text = project.vp.getString("sync.overwriteallontarget");
            }
            else
            {
                if (VarGlo.vp.IsPyroTool)
                {
                    buttonUploadAll.Image = Resources.sync_uploadAllmismatch_Pyro;
                }
                else
                {
                    buttonUploadAll.Image = Resources.sync_uploadAllmismatch;
                }
                buttonUploadAll.Cursor = Cursors.Help;
                buttonUploadAll.ForeColor = Color.Red;
                buttonUploadAll.Font = grassetto;
                buttonUploadAll.Text = project.vp.getString("sync.configurationmismatch");
            }
        }

        /// <summary>
        /// Either starts the PC-to-target transfer, when the configurations match, or fills and
        /// shows the comparison grid.
        /// </summary>
        private void buttonUploadAll_Click(object sender, EventArgs e)
        {
            if (comparison_cfg_tgt == true)
            {
                if (operazioneConclusa == true)
                {
                    operazioneConclusa = false;
                    pb_Waiting1.Visible = true;
                    pb_Waiting2.Visible = true;
                    buttonUploadAll.BackColor = Color.Yellow;

                    // Mode 1 makes timerStarting_Tick call DownloadAllFromPCToTarget;
                    // scriviPagine(true) is called first, before the timer is started.
                    project.vp.SyncronizationMode = 1;
                    VarGlo.gestoreVarGloPagine.scriviPagine(true);
                    timerStarting.Start();
                }
            }
            else
            {
                // Both start at 4, the index of the undefined label, and stay there for any flag
                // combination not listed. For REC, PID, PRG: true, true, true gives 3; true, true,
                // false gives 2; true, false, false gives 1; false, true, false gives 0. For
                // example, false, false, false or true, false, true stays 4.
                UInt32 alarm_calib_TGT = 4;
                UInt32 alarm_calib_CFG = 4;
                string[] codice = { project.vp.getString("sync.lbl.code.0C"),
                                    project.vp.getString("sync.lbl.code.0S"),
                                    project.vp.getString("sync.lbl.code.CS"),
                                    project.vp.getString("sync.lbl.code.PS"),
                                    project.vp.getString("sync.lbl.code.undef") };
                if (project.vp.TGT_REC == true && project.vp.TGT_PID == true && project.vp.TGT_PRG == true)
                {
                    alarm_calib_TGT = 3;
                }
                else if (project.vp.TGT_REC == true && project.vp.TGT_PID == true && project.vp.TGT_PRG == false)
                {
                    alarm_calib_TGT = 2;
                }
                else if (project.vp.TGT_REC == true && project.vp.TGT_PID == false && project.vp.TGT_PRG == false)
                {
                    alarm_calib_TGT = 1;
                }
                else if (project.vp.TGT_REC == false && project.vp.TGT_PID == true && project.vp.TGT_PRG == false)
                {
                    alarm_calib_TGT = 0;
                }

                if (project.vp.CFG_REC == true && project.vp.CFG_PID == true && project.vp.CFG_PRG == true)
                {
                    alarm_calib_CFG = 3;
                }
                else if (project.vp.CFG_REC == true && project.vp.CFG_PID == true && project.vp.CFG_PRG == false)
                {
                    alarm_calib_CFG = 2;
                }
                else if (project.vp.CFG_REC == true && project.vp.CFG_PID == false && project.vp.CFG_PRG == false)
                {
                    alarm_calib_CFG = 1;
                }
                else if (project.vp.CFG_REC == false && project.vp.CFG_PID == true && project.vp.CFG_PRG == false)
                {
                    alarm_calib_CFG = 0;
                }

                // Each cell assignment raises dGV_Sync_CellValueChanged, which sets the row's
                // status icon once both columns hold their new values.
                tabPageSyncAlign.SelectedTab = tabPage2Align;
                // Counts are stored as raw values; the change handler compares them through
                // ToString.
                dGV_Sync.Rows[0].Cells[3].Value = project.vp.TGT_NMIX;              //NMIX
                dGV_Sync.Rows[0].Cells[2].Value = project.vp.CFG_NMIX;

                dGV_Sync.Rows[1].Cells[3].Value = project.vp.TGT_NEU16;             //EU16
                dGV_Sync.Rows[1].Cells[2].Value = project.vp.CFG_NEU16;

                if (project.vp.TGT_GET_L == true)                                    //GetLogic
                {
                    dGV_Sync.Rows[2].Cells[3].Value = project.vp.getString("sync.lbl.yes");
                }
                else
                {
                    dGV_Sync.Rows[2].Cells[3].Value = project.vp.getString("sync.lbl.no");
                }
                if (project.vp.CFG_GET_L == true)
                {
                    dGV_Sync.Rows[2].Cells[2].Value = project.vp.getString("sync.lbl.yes");
                }
                else
                {
                    dGV_Sync.Rows[2].Cells[2].Value = project.vp.getString("sync.lbl.no");
                }

                if (project.vp.TGT_GET_V == true)                                    //GetView
                {
                    dGV_Sync.Rows[3].Cells[3].Value = project.vp.getString("sync.lbl.yes");
                }
                else
                {
                    dGV_Sync.Rows[3].Cells[3].Value = project.vp.getString("sync.lbl.no");
                }
                if (project.vp.CFG_GET_V == true)
                {
                    dGV_Sync.Rows[3].Cells[2].Value = project.vp.getString("sync.lbl.yes");
                }
                else
                {
                    dGV_Sync.Rows[3].Cells[2].Value = project.vp.getString("sync.lbl.no");
                }

                // codice is indexed by the values computed above, so 0 to 4 are all in range.
                dGV_Sync.Rows[4].Cells[3].Value = codice[alarm_calib_TGT];          //Code
                dGV_Sync.Rows[4].Cells[2].Value = codice[alarm_calib_CFG];

                if (project.vp.TGT_PID == true)
                {
                    dGV_Sync.Rows[5].Cells[3].Value = project.vp.getString("sync.lbl.yes");
                }
                else
                {
                    dGV_Sync.Rows[5].Cells[3].Value = project.vp.getString("sync.lbl.no");
                }
                if (project.vp.CFG_PID == true)
                {
                    dGV_Sync.Rows[5].Cells[2].Value = project.vp.getString("sync.lbl.yes");
                }
                else
                {
                    dGV_Sync.Rows[5].Cells[2].Value = project.vp.getString("sync.lbl.no");
                }

                if (project.vp.TGT_REC == true)
                {
                    dGV_Sync.Rows[6].Cells[3].Value = project.vp.getString("sync.lbl.yes");
                }
                else
                {
                    dGV_Sync.Rows[6].Cells[3].Value = project.vp.getString("sync.lbl.no");
                }
                if (project.vp.CFG_REC == true)
                {
                    dGV_Sync.Rows[6].Cells[2].Value = project.vp.getString("sync.lbl.yes");
                }
                else
                {
                    dGV_Sync.Rows[6].Cells[2].Value = project.vp.getString("sync.lbl.no");
                }

                if (project.vp.TGT_PRG == true)
                {
                    dGV_Sync.Rows[7].Cells[3].Value = project.vp.getString("sync.lbl.yes");
                }
                else
                {
                    dGV_Sync.Rows[7].Cells[3].Value = project.vp.getString("sync.lbl.no");
                }
                if (project.vp.CFG_PRG == true)
                {
                    dGV_Sync.Rows[7].Cells[2].Value = project.vp.getString("sync.lbl.yes");
                }
                else
                {
                    dGV_Sync.Rows[7].Cells[2].Value = project.vp.getString("sync.lbl.no");
                }

                // Only bit 0 decides this row: for example, a CODE_SW of 3 shows yes and a CODE_SW
                // of 2 shows no.
                if ((project.vp.TGT_CODE_SW & 0x00000001) == 1)
                {
                    dGV_Sync.Rows[8].Cells[3].Value = project.vp.getString("sync.lbl.yes");
                }
                else
                {
                    dGV_Sync.Rows[8].Cells[3].Value = project.vp.getString("sync.lbl.no");
                }
                if ((project.vp.CFG_CODE_SW & 0x00000001) == 1)
                {
                    dGV_Sync.Rows[8].Cells[2].Value = project.vp.getString("sync.lbl.yes");
                }
                else
                {
                    dGV_Sync.Rows[8].Cells[2].Value = project.vp.getString("sync.lbl.no");
                }
            }
        }

        /// <summary>
        /// Hides the getView control whenever it exists, even if a transfer is already pending and
        /// the click is otherwise ignored.
        /// </summary>
        private void buttonDownloadAll_Click(object sender, EventArgs e)
        {
            if (VarGlo.getViewuserControl != null)
                VarGlo.getViewuserControl.Visible = false;
            if (operazioneConclusa == true)
            {
                operazioneConclusa = false;
                pb_Waiting1.Visible = true;
                pb_Waiting2.Visible = true;
                buttonDownloadAll.BackColor = Color.Yellow;

                // Mode -1 makes timerStarting_Tick pull all files from the target into the
                // temporary user folder.
                project.vp.SyncronizationMode = -1;
                timerStarting.Start();
            }
        }

        /// <summary>
        /// Leaves with mode 0 and no transfer; ignored while a transfer is pending.
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            if (operazioneConclusa == true)
            {
                project.vp.SyncronizationMode = 0;
                voidState();
                this.Close();
            }
        }

        /// <summary>
        /// Only switches the page; the grid keeps its values until the next comparison fills it.
        /// </summary>
        private void buttonBack_Click(object sender, EventArgs e)
        {
            tabPageSyncAlign.SelectedTab = tabPage1Sync;
        }

        /// <summary>
        /// Closes with mode 10 and SyncronizationState forced true, without starting any transfer
        /// from this form.
        /// </summary>
        private void buttonAlign_Click(object sender, EventArgs e)
        {
            if (operazioneConclusa == true)
            {
                project.vp.SyncronizationMode = 10;
                project.vp.SyncronizationState = true;
                voidState();
                this.Close();
            }
        }

        private void timerStarting_Tick(object sender, EventArgs e)
        {
            // Stopping first makes this handler run once per request; timerWaiting cannot tick
            // until this handler returns, because both timers tick on the UI thread.
            timerStarting.Stop();
            timerWaiting.Start();

            switch (project.vp.SyncronizationMode)
            {
                case 0: break;
                case 1: project.vp.SyncronizationState = project.DownloadAllFromPCToTarget(false);
                    break;
                // For mode -1 the follow-up step runs only if the upload succeeded, while
                // afterUploadAllFromTargetToPc runs in both cases.
                case -1: project.vp.SyncronizationState = project.uploadAllFromTargetToPc(project.vp.temporaryUserPathAndFolderName);
                    if (project.vp.SyncronizationState == true)
                    {
                        project.duringUploadAllFromTargetToPc(project.vp.temporaryUserPathAndFolderName);
                    }
                    project.afterUploadAllFromTargetToPc();
                    break;
                case 10: break;
            }
            // Set whether or not the transfer succeeded; the result stays in SyncronizationState
            // for the caller.
            operazioneAvviata = true;
        }

        private void timerWaiting_Tick(object sender, EventArgs e)
        {
            if (operazioneAvviata == true)
            {
                // voidState stops both timers, so this handler acts once, and it also clears
                // operazioneAvviata before the form closes.
                voidState();
                // After pulling everything from the target, the PC copy of the hardware
                // description is made equal to the target's, so a later comparison in Sync_Shown
                // finds them matching. This copy happens only if the upload succeeded.
                if (project.vp.SyncronizationMode == -1 && project.vp.SyncronizationState == true)
                {
                    project.vp.CFG_NMIX = project.vp.TGT_NMIX;
                    project.vp.CFG_NEU16 = project.vp.TGT_NEU16;
                    project.vp.CFG_REC = project.vp.TGT_REC;
                    project.vp.CFG_PID = project.vp.TGT_PID;
                    project.vp.CFG_PRG = project.vp.TGT_PRG;
                    project.vp.CFG_GET_L = project.vp.TGT_GET_L;
                    project.vp.CFG_GET_V = project.vp.TGT_GET_V;
                    project.vp.CFG_CODE_SW = project.vp.TGT_CODE_SW;
                }
                operazioneConclusa = true;
                this.Close();
            }
        }

        /// <summary>
        /// Common reset used on showing, by Offline and Align, and after a transfer: first page,
        /// white buttons, spinners hidden, both flags idle, info text cleared, both timers stopped.
        /// </summary>
        private void voidState()
        {
            tabPageSyncAlign.SelectedTab = tabPage1Sync;
            buttonUploadAll.BackColor = Color.White;
            buttonDownloadAll.BackColor = Color.White;
            pb_Waiting1.Visible = false;
            pb_Waiting2.Visible = false;
            operazioneConclusa = true;
            operazioneAvviata = false;
            lbl_Infos.Text = "";
            timerWaiting.Stop();
            timerStarting.Stop();
        }

        /// <summary>
        /// Lets outside code show progress text in the bottom label; voidState clears it.
        /// </summary>
        public void SetInfos(String txt)
        {
            lbl_Infos.Text = txt;
        }

        /// <summary>
        /// Marks a data row as matching or not whenever its PC or target cell changes; header
        /// events, whose row index is negative, and other columns are ignored.
        /// </summary>
        private void dGV_Sync_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            int r = e.RowIndex;
            int c = e.ColumnIndex;
            if (r >= 0)
            {
                if (c == 2 || c == 3)
                {
                    // Both cells start as "" from MyInit, so after only one side is filled the row
                    // briefly shows a mismatch until the other side is set.
                    if (dGV_Sync.Rows[r].Cells[2].Value != null && dGV_Sync.Rows[r].Cells[3].Value != null)
                    {
                        // Comparison is by string: for example, NMIX 4 against 4 gives the ok
                        // icon, while localized yes against no gives the cancel icon and tints
                        // only the PC cell.
                        if (dGV_Sync.Rows[r].Cells[2].Value.ToString() == dGV_Sync.Rows[r].Cells[3].Value.ToString())
                        {
                            dGV_Sync.Rows[r].Cells[1].Value = Resources.confirm_ok_20x20;
                            dGV_Sync.Rows[r].Cells[2].Style.BackColor = Color.White;
                        }
                        else
                        {
                            dGV_Sync.Rows[r].Cells[1].Value = Resources.confirm_cancel_20x20;
                            dGV_Sync.Rows[r].Cells[2].Style.BackColor = Color.LemonChiffon;
                        }

                    }
                }
            }
        }

    }
}
