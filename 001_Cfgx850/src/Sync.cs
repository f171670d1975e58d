/*
 * A dialog that asks which way to synchronise the project's files between this PC and the
 * connected target, and then runs that transfer. Call connectPrj before showing the form, because
 * every handler reads project.vp. When the form is shown, it compares seven TGT_/CFG_ pairs, and
 * the upload button starts a transfer only when all of them match. A click sets SyncronizationMode
 * and starts timerStarting, whose tick runs the transfer. timerWaiting then resets the dialog,
 * copies target values into CFG_ after a successful pull, and closes it.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace Cfg_x850
{
    public partial class Sync : Form
    {
        private GetLogicPrjManager project;
        /// <summary>
        /// True when all seven pairs compared in Sync_Shown are equal; this decides whether the
        /// upload button transfers or only shows the warning.
        /// </summary>
        private bool comparison_cfg_tgt = false;
        /// <summary>
        /// False from the moment a transfer is requested until voidState runs, so repeat clicks and
        /// Cancel are ignored while a transfer is queued or running.
        /// </summary>
        private bool operazioneConclusa = true;
        private bool operazioneAvviata = false;

        public Sync()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Must come first: TranslateComponents, isOldVersion and the Shown handler all dereference
        /// project.
        /// </summary>
        public void connectPrj(GetLogicPrjManager prj)
        {
            project = prj;
            TranslateComponents();
        }

        /// <summary>
        /// Stores the flag in project.vp and disables the upload button while it is true; download
        /// and Cancel stay available.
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
            this.Text = project.vp.getString("sync.title") + project.vp.addressIPtarget;
            this.buttonUploadAll.Text = project.vp.getString("sync.overwriteallontarget");
            this.buttonDownloadAll.Text = project.vp.getString("sync.overwriteallonpc");
            this.buttonCancel.Text = project.vp.getString("sync.cancel");
        }


        /// <summary>
        /// voidState runs first, so a form shown again starts with both timers stopped, white
        /// buttons and the guard flags reset.
        /// </summary>
        private void Sync_Shown(object sender, EventArgs e)
        {
            voidState();
            comparison_cfg_tgt = false;
            // Every pair must match; a single difference, such as TGT_PID true with CFG_PID false,
            // leaves comparison_cfg_tgt false.
            if (project.vp.TGT_NMIX == project.vp.CFG_NMIX &&
                project.vp.TGT_NEU16 == project.vp.CFG_NEU16 &&
                project.vp.TGT_REC == project.vp.CFG_REC &&
                project.vp.TGT_PID == project.vp.CFG_PID &&
                project.vp.TGT_PRG == project.vp.CFG_PRG &&
                project.vp.TGT_GET_L == project.vp.CFG_GET_L &&
                project.vp.TGT_GET_V == project.vp.CFG_GET_V)
            {
                comparison_cfg_tgt = true;
            }

            if (comparison_cfg_tgt)
            {
                buttonUploadAll.Text = project.vp.getString("sync.overwriteallontarget");
                buttonUploadAll.Image = Cfg_x850.Properties.Resources.sync_uploadAll;
                buttonUploadAll.Cursor = Cursors.Default;
            }
            else
            {
                // In the mismatch state the button keeps its click handler, but the text, image
                // and help cursor signal that clicking explains rather than transfers.
                buttonUploadAll.Text = project.vp.getString("sync.configurationmismatch");
                buttonUploadAll.Image = Cfg_x850.Properties.Resources.sync_uploadAllmismatch;
                buttonUploadAll.Cursor = Cursors.Help;
            }
        }

        private void buttonUploadAll_Click(object sender, EventArgs e)
        { //UPLOAD
            if (comparison_cfg_tgt)
            {
                if (operazioneConclusa)
                {
                    operazioneConclusa = false;
                    pb_Waiting1.Visible = true;
                    pb_Waiting2.Visible = true;
                    buttonUploadAll.BackColor = System.Drawing.Color.Yellow;
                    project.vp.SyncronizationMode = 1;
                    //allo scopo di aggiornare il file name delle logic folder
                    VarGlo.gestoreVarGloPagine.leggiPagine(VarGlo.vp.temporaryUserPathAndFolderName() + "\\.working\\retained/custom_page.csv");
                    // The work is deferred to a timer tick so this handler returns first and the
                    // message loop can repaint the yellow button and waiting images before the
                    // blocking transfer call.
                    timerStarting.Start();
                }
            }
            else
            {
                // 4 indexes the undefined text and stays unless one of the four exact REC/PID/PRG
                // combinations below matches; for example, REC and PID true with PRG false gives
                // 2.
                uint code = 4;
                string[] text = { project.vp.getString("sync.code.0C"), project.vp.getString("sync.code.0S"), project.vp.getString("sync.code.CS"), project.vp.getString("sync.code.PS"), project.vp.getString("sync.code.undef") };
                // Mode at the target:        Value of Code
                if (project.vp.TGT_REC && project.vp.TGT_PID && project.vp.TGT_PRG) code = 3;
                if (project.vp.TGT_REC && project.vp.TGT_PID && !project.vp.TGT_PRG) code = 2;
                if (project.vp.TGT_REC && !project.vp.TGT_PID && !project.vp.TGT_PRG) code = 1;
                if (!project.vp.TGT_REC && project.vp.TGT_PID && !project.vp.TGT_PRG) code = 0;

                // Lists the target's values for the user; nothing is transferred and the dialog
                // stays open.
                MessageBox.Show(
                    project.vp.getString("sync.msg.setcorrected") + "\n\n" +
                    project.vp.getString("sync.msg.fmix") + project.vp.TGT_NMIX + "\n" +
                    project.vp.getString("sync.msg.fu16") + project.vp.TGT_NEU16 + "\n" +
                    project.vp.getString("sync.msg.getL") + project.vp.TGT_GET_L + "\n" +
                    project.vp.getString("sync.msg.getV") + project.vp.TGT_GET_V + "\n" +
                    project.vp.getString("sync.msg.code") + text[code] + "",
                    project.vp.getString("sync.msg.operationdenied"), MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
            }

        }

        private void buttonDownloadAll_Click(object sender, EventArgs e)
        {//DOWNLOAD
            if (VarGlo.getViewuserControl != null) VarGlo.getViewuserControl.Visible = false;
            if (operazioneConclusa)
            {
                operazioneConclusa = false;
                pb_Waiting1.Visible = true;
                pb_Waiting2.Visible = true;
                buttonDownloadAll.BackColor = System.Drawing.Color.Yellow;
                project.vp.SyncronizationMode = -1;
                timerStarting.Start();
            }

        }

        /// <summary>
        /// ControlBox is off, so this handler and timerWaiting_Tick are where this form calls
        /// Close; mode 0 is the value timerStarting_Tick treats as no transfer.
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            if (operazioneConclusa)
            {
                project.vp.SyncronizationMode = 0;
                voidState();
                this.Close();
            }
        }


        private void timerStarting_Tick(object sender, EventArgs e)
        {
            // Stopping first makes this a one-shot, so the transfer runs once and timerWaiting
            // then polls for its end.
            timerStarting.Stop();
            timerWaiting.Start();

            switch (project.vp.SyncronizationMode)
            {
                case 0:
                    //nothing
                    break;
                case 1:
                    //from pc to target
                    project.vp.SyncronizationState = project.DownloadAllFromPCToTarget(false);
                    break;
                // Mode -1 pulls into the temporary working folder and reports success as a bool;
                // the during step runs only on success, and the after step runs in every case.
                case -1:
                    //from Target to pc
                    project.vp.SyncronizationState = project.uploadAllFromTargetToPc(project.vp.temporaryUserPathAndFolderName());
                    if (project.vp.SyncronizationState)
                    {
                        project.duringUploadAllFromTargetToPc(project.vp.temporaryUserPathAndFolderName());
                    }
                    project.afterUploadAllFromTargetToPc();
                    break;
            }

            // Set after the synchronous call returns, so the next timerWaiting tick can finish and
            // close.
            operazioneAvviata = true;
        }

        private void timerWaiting_Tick(object sender, EventArgs e)
        {
            if (operazioneAvviata)
            {
                voidState();
                // Only a successful pull copies target values into CFG_, so a later Sync_Shown
                // comparison matches; a push leaves CFG_ unchanged here.
                if (project.vp.SyncronizationMode == -1 && project.vp.SyncronizationState)
                {//dal target al pc le variabili sono sincrone e i file hanno la data di modifica aggiornata
                    project.vp.CFG_NMIX = project.vp.TGT_NMIX;
                    project.vp.CFG_NEU16 = project.vp.TGT_NEU16;
                    project.vp.CFG_REC = project.vp.TGT_REC;
                    project.vp.CFG_PID = project.vp.TGT_PID;
                    project.vp.CFG_PRG = project.vp.TGT_PRG;
                    project.vp.CFG_GET_L = project.vp.TGT_GET_L;
                    project.vp.CFG_GET_V = project.vp.TGT_GET_V;
                }
                operazioneConclusa = true;
                this.Close();
            }
        }

        private void voidState()
        {
            buttonUploadAll.BackColor = System.Drawing.Color.White;
            buttonDownloadAll.BackColor = System.Drawing.Color.White;
            pb_Waiting1.Visible = false;
            pb_Waiting2.Visible = false;
            operazioneConclusa = true;
            operazioneAvviata = false;
            lbl_Infos.Text = "";
            timerWaiting.Stop();
            timerStarting.Stop();
        }

        public void SetInfos(string txt)
        {
            lbl_Infos.Text = txt;
        }

    }
}
