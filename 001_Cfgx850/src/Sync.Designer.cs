namespace Cfg_x850
{
    partial class Sync
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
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
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.Location = new System.Drawing.Point(5, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(322, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "A syncronization for a new connection is required.";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.Location = new System.Drawing.Point(3, 25);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(322, 20);
            this.label2.TabIndex = 1;
            this.label2.Text = "What do you want to do?";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // buttonUploadAll
            // 
            this.buttonUploadAll.BackColor = System.Drawing.Color.White;
            this.buttonUploadAll.Image = global::Cfg_x850.Properties.Resources.sync_uploadAll;
            this.buttonUploadAll.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.buttonUploadAll.Location = new System.Drawing.Point(46, 50);
            this.buttonUploadAll.Name = "buttonUploadAll";
            this.buttonUploadAll.Size = new System.Drawing.Size(240, 80);
            this.buttonUploadAll.TabIndex = 4;
            this.buttonUploadAll.Text = "Overwrite all files on Target";
            this.buttonUploadAll.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.buttonUploadAll.UseVisualStyleBackColor = false;
            this.buttonUploadAll.Click += new System.EventHandler(this.buttonUploadAll_Click);
            // 
            // buttonDownloadAll
            // 
            this.buttonDownloadAll.BackColor = System.Drawing.Color.White;
            this.buttonDownloadAll.Image = global::Cfg_x850.Properties.Resources.sync_downloadAll;
            this.buttonDownloadAll.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.buttonDownloadAll.Location = new System.Drawing.Point(46, 135);
            this.buttonDownloadAll.Name = "buttonDownloadAll";
            this.buttonDownloadAll.Size = new System.Drawing.Size(240, 80);
            this.buttonDownloadAll.TabIndex = 5;
            this.buttonDownloadAll.Text = "Overwrite all files on JalmeTra";
            this.buttonDownloadAll.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.buttonDownloadAll.UseVisualStyleBackColor = false;
            this.buttonDownloadAll.Click += new System.EventHandler(this.buttonDownloadAll_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.BackColor = System.Drawing.Color.White;
            this.buttonCancel.Location = new System.Drawing.Point(46, 230);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(240, 35);
            this.buttonCancel.TabIndex = 6;
            this.buttonCancel.Text = "Offline";
            this.buttonCancel.UseVisualStyleBackColor = false;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // timerWaiting
            // 
            this.timerWaiting.Tick += new System.EventHandler(this.timerWaiting_Tick);
            // 
            // timerStarting
            // 
            this.timerStarting.Tick += new System.EventHandler(this.timerStarting_Tick);
            // 
            // lbl_Infos
            // 
            this.lbl_Infos.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.lbl_Infos.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbl_Infos.Location = new System.Drawing.Point(36, 295);
            this.lbl_Infos.Name = "lbl_Infos";
            this.lbl_Infos.Size = new System.Drawing.Size(260, 20);
            this.lbl_Infos.TabIndex = 7;
            // 
            // pb_Waiting1
            // 
            this.pb_Waiting1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pb_Waiting1.Image = global::Cfg_x850.Properties.Resources.Animated_FadingLines32x32Trasparent;
            this.pb_Waiting1.Location = new System.Drawing.Point(2, 295);
            this.pb_Waiting1.Name = "pb_Waiting1";
            this.pb_Waiting1.Size = new System.Drawing.Size(20, 20);
            this.pb_Waiting1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pb_Waiting1.TabIndex = 8;
            this.pb_Waiting1.TabStop = false;
            this.pb_Waiting1.Visible = false;
            // 
            // pb_Waiting2
            // 
            this.pb_Waiting2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pb_Waiting2.Image = global::Cfg_x850.Properties.Resources.Animated_FadingLines32x32Trasparent;
            this.pb_Waiting2.Location = new System.Drawing.Point(310, 295);
            this.pb_Waiting2.Name = "pb_Waiting2";
            this.pb_Waiting2.Size = new System.Drawing.Size(20, 20);
            this.pb_Waiting2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pb_Waiting2.TabIndex = 9;
            this.pb_Waiting2.TabStop = false;
            this.pb_Waiting2.Visible = false;
            // 
            // Sync
            // 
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
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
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

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button buttonUploadAll;
        private System.Windows.Forms.Button buttonDownloadAll;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Timer timerWaiting;
        private System.Windows.Forms.Timer timerStarting;
        private System.Windows.Forms.Label lbl_Infos;
        private System.Windows.Forms.PictureBox pb_Waiting1;
        private System.Windows.Forms.PictureBox pb_Waiting2;
    }
}
