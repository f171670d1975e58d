/*
 * Shows a fixed dialog that compares the configuration read from the target (TGT_ fields) with the
 * one held on the PC (CFG_ fields). It lets the user push everything from the PC to the target,
 * pull everything from the target to the PC, or go offline. Callers construct the form and must
 * call connectPrj before it is shown, because Sync_Shown and every handler read project;
 * isOldVersion may follow. A transfer click stores the chosen mode in
 * project.vp.SyncronizationMode and starts timerStarting, whose tick runs the transfer. A later
 * timerWaiting tick resets the UI, copies TGT to CFG after a successful pull, and closes the form.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;


namespace Cfg_x850
{
    public class Sync : System.Windows.Forms.Form
    {
        /// <summary>
        /// Set only by connectPrj; every handler dereferences it, so it must be assigned before the
        /// form is shown.
        /// </summary>
        private GetLogicPrjManager project;
        private Label labelDescr;
        private Label labelQuestion;
        private Button buttonUploadAll;
        private Button buttonDownloadAll;
        private Button buttonCancel;

        private System.Windows.Forms.Timer timerWaiting;
        private System.Windows.Forms.Timer timerStarting;
        private Label lbl_Infos;
        private PictureBox pb_Waiting1;
        private PictureBox pb_Waiting2;

        /// <summary>
        /// True only when all eight TGT_ values equal their CFG_ counterparts; recomputed on each
        /// Shown and decides whether the PC-to-target transfer may start.
        /// </summary>
        bool comparison_cfg_tgt = false;
        /// <summary>
        /// True while no transfer is running; a click that starts one clears it, voidState sets it
        /// back, and Cancel works only while it is true.
        /// </summary>
        bool operazioneConclusa = true;
        /// <summary>
        /// Set by timerStarting_Tick after the transfer call returns; timerWaiting_Tick does
        /// nothing until it is true.
        /// </summary>
        bool operazioneAvviata = false;

        // Required designer variable.
        private System.ComponentModel.IContainer components = null;

        public Sync()
        {
            // Required for Windows Form Designer support
            InitializeComponent();
        }

        /// <summary>
        /// Must run before any other member that reads project, since TranslateComponents uses it
        /// at once to fill the captions.
        /// </summary>
        public void connectPrj(GetLogicPrjManager prj)
        {
            project = prj;
            TranslateComponents();
        }
        /// <summary>
        /// Stores the flag on the shared vp object and disables the PC-to-target button when true.
        /// Sync_Shown never touches Enabled, so this choice survives showing the form; connectPrj
        /// must have run first.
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
       
        /// <summary>
        /// The title is the localized caption followed by the target IP address. The upload button
        /// text set here is replaced again in Sync_Shown according to the comparison result.
        /// </summary>
        public void TranslateComponents()
        {
            this.Text = project.vp.getString("sync.title") + project.vp.addressIPtarget; 
            labelDescr.Text = project.vp.getString("sync.title.description");
            labelQuestion.Text = project.vp.getString("sync.title.question");
            buttonUploadAll.Text = project.vp.getString("sync.overwriteallontarget");
            buttonDownloadAll.Text = project.vp.getString("sync.overwriteallonpc");            
            buttonCancel.Text = project.vp.getString("sync.cancel");
        }

        #region windows form event handler

        /// <summary>
        /// voidState first clears any leftover highlight, wait icons, flags and running timers from
        /// an earlier use of the form.
        /// </summary>
        private void Sync_Shown(object sender, System.EventArgs e)
        {
            voidState();

            comparison_cfg_tgt = false;
            // Any single differing field, for example TGT_PID true against CFG_PID false, leaves
            // the flag false and gives the upload button its mismatch look.
            if ( project.vp.TGT_NMIX == project.vp.CFG_NMIX &&
                    project.vp.TGT_NEU16 == project.vp.CFG_NEU16 &&
                    project.vp.TGT_REC == project.vp.CFG_REC &&
                    project.vp.TGT_PID == project.vp.CFG_PID &&
                    project.vp.TGT_PRG == project.vp.CFG_PRG &&
                    project.vp.TGT_GET_L == project.vp.CFG_GET_L &&
                    project.vp.TGT_GET_V == project.vp.CFG_GET_V &&
                    project.vp.TGT_CODE_SW == project.vp.CFG_CODE_SW)    
            { comparison_cfg_tgt = true; }

            // Each button image has a Pyro variant and a standard one, chosen by
            // VarGlo.vp.IsPyroTool.
            if (VarGlo.vp.IsPyroTool)
            { buttonDownloadAll.Image = global::Cfg_x850.Properties.Resources.sync_downloadAll_Pyro; }
            else
            { buttonDownloadAll.Image = global::Cfg_x850.Properties.Resources.sync_downloadAll; }

           
            if (comparison_cfg_tgt)
            {
                buttonUploadAll.Text = project.vp.getString("sync.overwriteallontarget");
                if (VarGlo.vp.IsPyroTool)
                { buttonUploadAll.Image = global::Cfg_x850.Properties.Resources.sync_uploadAll_Pyro; }
                else
                { buttonUploadAll.Image = global::Cfg_x850.Properties.Resources.sync_uploadAll; }
                buttonUploadAll.Cursor = System.Windows.Forms.Cursors.Default;
            }
            else
            {
                buttonUploadAll.Text = project.vp.getString("sync.configurationmismatch");
                if (VarGlo.vp.IsPyroTool)
                { buttonUploadAll.Image = global::Cfg_x850.Properties.Resources.sync_uploadAllmismatch_Pyro; }
                else
                { buttonUploadAll.Image = global::Cfg_x850.Properties.Resources.sync_uploadAllmismatch; }
                // In the mismatch case the button stays enabled with the Help cursor; clicking it
                // explains the target setup instead of transferring.
                buttonUploadAll.Cursor = System.Windows.Forms.Cursors.Help;
            }
        }

        /// <summary>
        /// With a matching configuration this starts the PC-to-target transfer as mode 1; otherwise
        /// it only shows a warning listing the target's settings.
        /// </summary>
        private void buttonUploadAll_Click(object sender, System.EventArgs e)
        {
            if (comparison_cfg_tgt)
            {
                // Ignored while a transfer is already running.
                if (operazioneConclusa)
                {
                    operazioneConclusa = false;
                    pb_Waiting1.Visible = true;
                    pb_Waiting2.Visible = true;
                    buttonUploadAll.BackColor = Color.Yellow;

                    project.vp.SyncronizationMode = 1;
                    // Runs synchronously inside the click, before the transfer itself starts.
                    VarGlo.gestoreVarGloPagine.scriviPagine(true, false);
                    // The transfer is left to the timer tick, so the click handler returns first
                    // and the yellow highlight and wait images can be painted before the transfer
                    // call runs on the UI thread.
                    timerStarting.Start();
                }


            }
            else
            {
                // Index into sMsg1, picked below from the target's REC, PID and PRG flags.
                UInt32 _h = 4;
                string[] sMsg1 = { project.vp.getString("sync.code.0C"), project.vp.getString("sync.code.0S"), project.vp.getString("sync.code.CS"), project.vp.getString("sync.code.PS"), project.vp.getString("sync.code.undef") };
                string[] sMsg2 = { project.vp.getString("sync.codesw.standard"), project.vp.getString("sync.codesw.carbon") };
                string sMsg; 
                UInt32 i;

                // REC+PID+PRG gives 3, REC+PID gives 2, REC alone gives 1, PID alone gives 0; any
                // other mix, such as all three false or PRG without REC, gives 4, the undefined
                // text. Example: REC true, PID true, PRG false selects sMsg1[2].
                if (project.vp.TGT_REC && project.vp.TGT_PID && project.vp.TGT_PRG)
                { _h = 3; }
                else if (project.vp.TGT_REC && project.vp.TGT_PID && !project.vp.TGT_PRG)
                { _h = 2; }
                else if (project.vp.TGT_REC && !project.vp.TGT_PID && !project.vp.TGT_PRG)
                { _h = 1; }
                else if (!project.vp.TGT_REC && project.vp.TGT_PID && !project.vp.TGT_PRG)
                { _h = 0; }
                else
                { _h = 4; }

                // The last label is left open so the code-SW text is appended right after it.
                sMsg = project.vp.getString("sync.msg.setcorrected") + "\n\n" + 
                            project.vp.getString("sync.msg.fmix") + project.vp.TGT_NMIX + "\n" +
                                project.vp.getString("sync.msg.fu16") + project.vp.TGT_NEU16 + "\n" +
                                project.vp.getString("sync.msg.getL") + project.vp.TGT_GET_L + "\n" +
                                project.vp.getString("sync.msg.getV") + project.vp.TGT_GET_V + "\n" +
                                project.vp.getString("sync.msg.code") + sMsg1[_h] + "\n" +
                            project.vp.getString("sync.msg.code");
                // Zero selects the standard text. The loop runs once with i = 0, so it tests only
                // the lowest bit and appends the carbon text when that bit is 1; a nonzero value
                // with bit 0 clear, such as 2, appends nothing.
                if (project.vp.TGT_CODE_SW == 0)
                { sMsg += project.vp.getString("sync.codesw.standard"); }
                else
                {
                    for (i = 0; i < 1; i++)
                    {
                        if ((project.vp.TGT_CODE_SW & (i + 1)) == 1)
                        { sMsg += project.vp.getString("sync.codesw.carbon"); }
                    }

                }

                MessageBox.Show(sMsg , project.vp.getString("sync.msg.operationdenied"), MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
            }
        }

        private void buttonDownloadAll_Click(object sender, System.EventArgs e)
        {
            // quando faccio restore del target devo disattivare la get logic vision 

            if (VarGlo.getViewuserControl != null) VarGlo.getViewuserControl.Visible = false;
            // Unlike the upload button there is no configuration check here: pulling from the
            // target can start whenever the dialog is idle.
            if (operazioneConclusa)
            {
                operazioneConclusa = false;
                pb_Waiting1.Visible = true;
                pb_Waiting2.Visible = true;
                buttonDownloadAll.BackColor = Color.Yellow;

                // Mode -1 selects the target-to-PC branch in timerStarting_Tick.
                project.vp.SyncronizationMode = -1;
                timerStarting.Start();
            }
        }

        /// <summary>
        /// Works only while idle; the form has no title-bar control box, so this button is how the
        /// user leaves the dialog without a transfer.
        /// </summary>
        private void buttonCancel_Click(object sender, System.EventArgs e)
        {
            if (operazioneConclusa)
            {
                project.vp.SyncronizationMode = 0;
                voidState();
                Close();
            }
        }
        #endregion

        /// <summary>
        /// Stops itself first so it fires once, starts timerWaiting, then runs the chosen transfer
        /// synchronously and stores the result in SyncronizationState. For mode -1 the middle step
        /// runs only when the upload succeeded, while afterUploadAllFromTargetToPc runs either way.
        /// </summary>
        private void timerStarting_Tick(object sender, EventArgs e)
        {
            this.timerStarting.Stop();
            timerWaiting.Start();

            switch (project.vp.SyncronizationMode)
            {
                case 0:
                    break;

                case 1:
                    project.vp.SyncronizationState = project.DownloadAllFromPCToTarget(false);
                    break;

                case -1:
                    project.vp.SyncronizationState = project.uploadAllFromTargetToPc(project.vp.temporaryUserPathAndFolderName);
                    if (project.vp.SyncronizationState)
                    {
                        project.duringUploadAllFromTargetToPc(project.vp.temporaryUserPathAndFolderName);
                    }
                    project.afterUploadAllFromTargetToPc();

                    break;
            }

            // timerWaiting was started before the transfer call; any tick it gets before this line
            // finds the flag false and waits for a later tick.
            operazioneAvviata = true;
        }


        private void timerWaiting_Tick(object sender, EventArgs e)
        {
            if (this.operazioneAvviata)
            {
                voidState();

                // After a successful pull the PC copy equals the target, so the CFG_ values take
                // the TGT_ ones and the next comparison in Sync_Shown matches.
                if (project.vp.SyncronizationMode == -1 && project.vp.SyncronizationState)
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

                // Already set by voidState; the form closes whatever SyncronizationState holds.
                operazioneConclusa = true;
                Close();
            }
        }

        /// <summary>
        /// Returns the dialog to idle: white buttons, hidden wait icons, empty info text, both
        /// flags reset and both timers stopped. Used on Shown, on cancel and after a transfer.
        /// </summary>
        private void voidState()
        {
            buttonUploadAll.BackColor = Color.White;
            buttonDownloadAll.BackColor = Color.White;
            pb_Waiting1.Visible = false;
            pb_Waiting2.Visible = false;

            operazioneConclusa = true;
            operazioneAvviata = false;

            lbl_Infos.Text = "";

            this.timerWaiting.Stop();
            this.timerStarting.Stop();
        }
        /// <summary>
        /// Writes a line into the info label at the bottom of the dialog; voidState clears it
        /// again.
        /// </summary>
        public void SetInfos( string txt)
        { 
            lbl_Infos.Text = txt;
        }

       

        #region Code generated by the Windows Form Designer
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// No Interval is set on either timer, so both use the Windows Forms default of 100 ms;
        /// both are added to components and disposed with it.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.labelDescr = new System.Windows.Forms.Label();
            this.labelQuestion = new System.Windows.Forms.Label();
            this.buttonUploadAll = new System.Windows.Forms.Button();
            this.buttonDownloadAll = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.timerWaiting = new System.Windows.Forms.Timer(this.components);
            this.timerStarting = new System.Windows.Forms.Timer(this.components);
            this.lbl_Infos = new System.Windows.Forms.Label();
            this.pb_Waiting1 = new System.Windows.Forms.PictureBox();
            this.pb_Waiting2 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pb_Waiting1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_Waiting2)).BeginInit();
            this.SuspendLayout();
            this.labelDescr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.labelDescr.Location = new System.Drawing.Point(5, 5);
            this.labelDescr.Name = "labelDescr";
            this.labelDescr.Size = new System.Drawing.Size(322, 20);
            this.labelDescr.TabIndex = 0;
            this.labelDescr.Text = "A syncronization for a new connection is required.";
            this.labelDescr.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.labelQuestion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.labelQuestion.Location = new System.Drawing.Point(3, 25);
            this.labelQuestion.Name = "labelQuestion";
            this.labelQuestion.Size = new System.Drawing.Size(322, 20);
            this.labelQuestion.TabIndex = 1;
            this.labelQuestion.Text = "What do you want to do?";
            this.labelQuestion.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.buttonUploadAll.BackColor = System.Drawing.Color.White;
            this.buttonUploadAll.Image = global::Cfg_x850.Properties.Resources.sync_uploadAll;
            this.buttonUploadAll.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.buttonUploadAll.Location = new System.Drawing.Point(26, 50);
            this.buttonUploadAll.Name = "buttonUploadAll";
            this.buttonUploadAll.Size = new System.Drawing.Size(280, 80);
            this.buttonUploadAll.TabIndex = 4;
            this.buttonUploadAll.Text = "Overwrite all files on Target";
            this.buttonUploadAll.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.buttonUploadAll.UseVisualStyleBackColor = false;
            this.buttonUploadAll.Click += new System.EventHandler(this.buttonUploadAll_Click);
            this.buttonDownloadAll.BackColor = System.Drawing.Color.White;
            this.buttonDownloadAll.Image = global::Cfg_x850.Properties.Resources.sync_downloadAll;
            this.buttonDownloadAll.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.buttonDownloadAll.Location = new System.Drawing.Point(26, 135);
            this.buttonDownloadAll.Name = "buttonDownloadAll";
            this.buttonDownloadAll.Size = new System.Drawing.Size(280, 80);
            this.buttonDownloadAll.TabIndex = 5;
            this.buttonDownloadAll.Text = "Overwrite all files on GF_eXpress";
            this.buttonDownloadAll.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.buttonDownloadAll.UseVisualStyleBackColor = false;
            this.buttonDownloadAll.Click += new System.EventHandler(this.buttonDownloadAll_Click);
            this.buttonCancel.BackColor = System.Drawing.Color.White;
            this.buttonCancel.Location = new System.Drawing.Point(26, 230);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(280, 35);
            this.buttonCancel.TabIndex = 6;
            this.buttonCancel.Text = "Offline";
            this.buttonCancel.UseVisualStyleBackColor = false;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            this.timerWaiting.Tick += new System.EventHandler(this.timerWaiting_Tick);
            this.timerStarting.Tick += new System.EventHandler(this.timerStarting_Tick);
            this.lbl_Infos.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.lbl_Infos.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbl_Infos.Location = new System.Drawing.Point(36, 295);
            this.lbl_Infos.Name = "lbl_Infos";
            this.lbl_Infos.Size = new System.Drawing.Size(260, 20);
            this.lbl_Infos.TabIndex = 7;
            this.pb_Waiting1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pb_Waiting1.Image = global::Cfg_x850.Properties.Resources.Animated_FadingLines32x32Trasparent;
            this.pb_Waiting1.Location = new System.Drawing.Point(2, 295);
            this.pb_Waiting1.Name = "pb_Waiting1";
            this.pb_Waiting1.Size = new System.Drawing.Size(20, 20);
            this.pb_Waiting1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pb_Waiting1.TabIndex = 8;
            this.pb_Waiting1.TabStop = false;
            this.pb_Waiting1.Visible = false;
            this.pb_Waiting2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pb_Waiting2.Image = global::Cfg_x850.Properties.Resources.Animated_FadingLines32x32Trasparent;
            this.pb_Waiting2.Location = new System.Drawing.Point(310, 295);
            this.pb_Waiting2.Name = "pb_Waiting2";
            this.pb_Waiting2.Size = new System.Drawing.Size(20, 20);
            this.pb_Waiting2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pb_Waiting2.TabIndex = 9;
            this.pb_Waiting2.TabStop = false;
            this.pb_Waiting2.Visible = false;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(334, 321);
            this.ControlBox = false;
            this.Controls.Add(this.pb_Waiting2);
            this.Controls.Add(this.pb_Waiting1);
            this.Controls.Add(this.lbl_Infos);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonDownloadAll);
            this.Controls.Add(this.buttonUploadAll);
            this.Controls.Add(this.labelQuestion);
            this.Controls.Add(this.labelDescr);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Sync";
            this.Text = "Synchronization";
            this.Shown += new System.EventHandler(this.Sync_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.pb_Waiting1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_Waiting2)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
