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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.timerWaiting = new System.Windows.Forms.Timer(this.components);
            this.timerStarting = new System.Windows.Forms.Timer(this.components);
            this.pb_Waiting1 = new System.Windows.Forms.PictureBox();
            this.lbl_Infos = new System.Windows.Forms.Label();
            this.pb_Waiting2 = new System.Windows.Forms.PictureBox();
            this.tabPageSyncAlign = new TablessControl();
            this.tabPage1Sync = new System.Windows.Forms.TabPage();
            this.labelQuestion = new System.Windows.Forms.Label();
            this.labelDescr = new System.Windows.Forms.Label();
            this.buttonUploadAll = new System.Windows.Forms.Button();
            this.buttonDownloadAll = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.tabPage2Align = new System.Windows.Forms.TabPage();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.dGV_Sync = new System.Windows.Forms.DataGridView();
            this.ColDescr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColValidation = new System.Windows.Forms.DataGridViewImageColumn();
            this.ColGFE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColTGT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.buttonAlign = new System.Windows.Forms.Button();
            this.buttonBack = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pb_Waiting1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_Waiting2)).BeginInit();
            this.tabPageSyncAlign.SuspendLayout();
            this.tabPage1Sync.SuspendLayout();
            this.tabPage2Align.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dGV_Sync)).BeginInit();
            this.SuspendLayout();
            // 
            // timerWaiting
            // 
            this.timerWaiting.Tick += new System.EventHandler(this.timerWaiting_Tick);
            // 
            // timerStarting
            // 
            this.timerStarting.Tick += new System.EventHandler(this.timerStarting_Tick);
            // 
            // pb_Waiting1
            // 
            this.pb_Waiting1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pb_Waiting1.BackColor = System.Drawing.Color.White;
            this.pb_Waiting1.Image = global::Cfg_x850.Properties.Resources.Animated_FadingLines32x32Trasparent;
            this.pb_Waiting1.Location = new System.Drawing.Point(5, 320);
            this.pb_Waiting1.Name = "pb_Waiting1";
            this.pb_Waiting1.Size = new System.Drawing.Size(20, 20);
            this.pb_Waiting1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pb_Waiting1.TabIndex = 8;
            this.pb_Waiting1.TabStop = false;
            this.pb_Waiting1.Visible = false;
            // 
            // lbl_Infos
            // 
            this.lbl_Infos.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.lbl_Infos.BackColor = System.Drawing.Color.White;
            this.lbl_Infos.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbl_Infos.Location = new System.Drawing.Point(30, 320);
            this.lbl_Infos.Name = "lbl_Infos";
            this.lbl_Infos.Size = new System.Drawing.Size(310, 20);
            this.lbl_Infos.TabIndex = 7;
            // 
            // pb_Waiting2
            // 
            this.pb_Waiting2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pb_Waiting2.BackColor = System.Drawing.Color.White;
            this.pb_Waiting2.Image = global::Cfg_x850.Properties.Resources.Animated_FadingLines32x32Trasparent;
            this.pb_Waiting2.Location = new System.Drawing.Point(345, 320);
            this.pb_Waiting2.Name = "pb_Waiting2";
            this.pb_Waiting2.Size = new System.Drawing.Size(20, 20);
            this.pb_Waiting2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pb_Waiting2.TabIndex = 9;
            this.pb_Waiting2.TabStop = false;
            this.pb_Waiting2.Visible = false;
            // 
            // tabPageSyncAlign
            // 
            this.tabPageSyncAlign.Controls.Add(this.tabPage1Sync);
            this.tabPageSyncAlign.Controls.Add(this.tabPage2Align);
            this.tabPageSyncAlign.ItemSize = new System.Drawing.Size(50, 0);
            this.tabPageSyncAlign.Location = new System.Drawing.Point(0, 0);
            this.tabPageSyncAlign.Name = "tabPageSyncAlign";
            this.tabPageSyncAlign.SelectedIndex = 0;
            this.tabPageSyncAlign.Size = new System.Drawing.Size(370, 340);
            this.tabPageSyncAlign.TabIndex = 10;
            // 
            // tabPage1Sync
            // 
            this.tabPage1Sync.BackColor = System.Drawing.Color.White;
            this.tabPage1Sync.Controls.Add(this.labelQuestion);
            this.tabPage1Sync.Controls.Add(this.labelDescr);
            this.tabPage1Sync.Controls.Add(this.buttonUploadAll);
            this.tabPage1Sync.Controls.Add(this.buttonDownloadAll);
            this.tabPage1Sync.Controls.Add(this.buttonCancel);
            this.tabPage1Sync.Location = new System.Drawing.Point(4, 22);
            this.tabPage1Sync.Name = "tabPage1Sync";
            this.tabPage1Sync.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1Sync.Size = new System.Drawing.Size(362, 314);
            this.tabPage1Sync.TabIndex = 0;
            this.tabPage1Sync.Text = "tabPage1";
            // 
            // labelQuestion
            // 
            this.labelQuestion.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.labelQuestion.Location = new System.Drawing.Point(30, 0);
            this.labelQuestion.Name = "labelQuestion";
            this.labelQuestion.Size = new System.Drawing.Size(310, 20);
            this.labelQuestion.TabIndex = 1;
            this.labelQuestion.Text = "What do you want to do?";
            this.labelQuestion.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // labelDescr
            // 
            this.labelDescr.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDescr.Location = new System.Drawing.Point(30, 20);
            this.labelDescr.Name = "labelDescr";
            this.labelDescr.Size = new System.Drawing.Size(310, 20);
            this.labelDescr.TabIndex = 0;
            this.labelDescr.Text = "A syncronization for a new connection is required.";
            this.labelDescr.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // buttonUploadAll
            // 
            this.buttonUploadAll.BackColor = System.Drawing.Color.White;
            this.buttonUploadAll.Image = global::Cfg_x850.Properties.Resources.sync_uploadAll;
            this.buttonUploadAll.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.buttonUploadAll.Location = new System.Drawing.Point(30, 45);
            this.buttonUploadAll.Name = "buttonUploadAll";
            this.buttonUploadAll.Size = new System.Drawing.Size(310, 95);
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
            this.buttonDownloadAll.Location = new System.Drawing.Point(30, 145);
            this.buttonDownloadAll.Name = "buttonDownloadAll";
            this.buttonDownloadAll.Size = new System.Drawing.Size(310, 95);
            this.buttonDownloadAll.TabIndex = 5;
            this.buttonDownloadAll.Text = "Overwrite all files on GF_eXpress";
            this.buttonDownloadAll.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.buttonDownloadAll.UseVisualStyleBackColor = false;
            this.buttonDownloadAll.Click += new System.EventHandler(this.buttonDownloadAll_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.BackColor = System.Drawing.Color.White;
            this.buttonCancel.Location = new System.Drawing.Point(30, 250);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(310, 35);
            this.buttonCancel.TabIndex = 6;
            this.buttonCancel.Text = "Offline";
            this.buttonCancel.UseVisualStyleBackColor = false;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // tabPage2Align
            // 
            this.tabPage2Align.BackColor = System.Drawing.Color.White;
            this.tabPage2Align.Controls.Add(this.pictureBox2);
            this.tabPage2Align.Controls.Add(this.pictureBox1);
            this.tabPage2Align.Controls.Add(this.dGV_Sync);
            this.tabPage2Align.Controls.Add(this.buttonAlign);
            this.tabPage2Align.Controls.Add(this.buttonBack);
            this.tabPage2Align.Location = new System.Drawing.Point(4, 22);
            this.tabPage2Align.Name = "tabPage2Align";
            this.tabPage2Align.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2Align.Size = new System.Drawing.Size(362, 314);
            this.tabPage2Align.TabIndex = 1;
            this.tabPage2Align.Text = "tabPage2";
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = global::Cfg_x850.Properties.Resources.sync_TGT;
            this.pictureBox2.Location = new System.Drawing.Point(274, 0);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(86, 57);
            this.pictureBox2.TabIndex = 5;
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::Cfg_x850.Properties.Resources.sync_CFG;
            this.pictureBox1.Location = new System.Drawing.Point(184, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(86, 57);
            this.pictureBox1.TabIndex = 4;
            this.pictureBox1.TabStop = false;
            // 
            // dGV_Sync
            // 
            this.dGV_Sync.AllowUserToAddRows = false;
            this.dGV_Sync.AllowUserToDeleteRows = false;
            this.dGV_Sync.AllowUserToResizeColumns = false;
            this.dGV_Sync.AllowUserToResizeRows = false;
            this.dGV_Sync.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dGV_Sync.ColumnHeadersVisible = false;
            this.dGV_Sync.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColDescr,
            this.ColValidation,
            this.ColGFE,
            this.ColTGT});
            this.dGV_Sync.Location = new System.Drawing.Point(5, 60);
            this.dGV_Sync.MultiSelect = false;
            this.dGV_Sync.Name = "dGV_Sync";
            this.dGV_Sync.RowHeadersVisible = false;
            this.dGV_Sync.Size = new System.Drawing.Size(360, 220);
            this.dGV_Sync.TabIndex = 3;
            this.dGV_Sync.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dGV_Sync_CellValueChanged);
            // 
            // ColDescr
            // 
            this.ColDescr.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColDescr.HeaderText = "Description";
            this.ColDescr.Name = "ColDescr";
            // 
            // ColValidation
            // 
            this.ColValidation.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ColValidation.HeaderText = "Sts";
            this.ColValidation.Name = "ColValidation";
            this.ColValidation.Width = 5;
            // 
            // ColGFE
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.ColGFE.DefaultCellStyle = dataGridViewCellStyle1;
            this.ColGFE.FillWeight = 90F;
            this.ColGFE.HeaderText = "eXpress";
            this.ColGFE.Name = "ColGFE";
            this.ColGFE.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColGFE.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColGFE.Width = 90;
            // 
            // ColTGT
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.ColTGT.DefaultCellStyle = dataGridViewCellStyle2;
            this.ColTGT.FillWeight = 90F;
            this.ColTGT.HeaderText = "Target";
            this.ColTGT.Name = "ColTGT";
            this.ColTGT.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColTGT.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColTGT.Width = 90;
            // 
            // buttonAlign
            // 
            this.buttonAlign.Location = new System.Drawing.Point(106, 282);
            this.buttonAlign.Name = "buttonAlign";
            this.buttonAlign.Size = new System.Drawing.Size(250, 30);
            this.buttonAlign.TabIndex = 2;
            this.buttonAlign.Text = "Exit and preset new HW configuration";
            this.buttonAlign.UseVisualStyleBackColor = false;
            this.buttonAlign.Click += new System.EventHandler(this.buttonAlign_Click);
            // 
            // buttonBack
            // 
            this.buttonBack.Location = new System.Drawing.Point(6, 282);
            this.buttonBack.Name = "buttonBack";
            this.buttonBack.Size = new System.Drawing.Size(70, 30);
            this.buttonBack.TabIndex = 0;
            this.buttonBack.Text = "Back";
            this.buttonBack.UseVisualStyleBackColor = true;
            this.buttonBack.Click += new System.EventHandler(this.buttonBack_Click);
            // 
            // Sync
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(369, 341);
            this.ControlBox = false;
            this.Controls.Add(this.pb_Waiting1);
            this.Controls.Add(this.lbl_Infos);
            this.Controls.Add(this.pb_Waiting2);
            this.Controls.Add(this.tabPageSyncAlign);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Sync";
            this.Text = "Synchronization";
            this.Shown += new System.EventHandler(this.Sync_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.pb_Waiting1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_Waiting2)).EndInit();
            this.tabPageSyncAlign.ResumeLayout(false);
            this.tabPage1Sync.ResumeLayout(false);
            this.tabPage2Align.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dGV_Sync)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label labelDescr;
        private System.Windows.Forms.Label labelQuestion;
        private System.Windows.Forms.Button buttonUploadAll;
        private System.Windows.Forms.Button buttonDownloadAll;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Timer timerWaiting;
        private System.Windows.Forms.Timer timerStarting;
        private System.Windows.Forms.Label lbl_Infos;
        private System.Windows.Forms.PictureBox pb_Waiting1;
        private System.Windows.Forms.PictureBox pb_Waiting2;
        private TablessControl tabPageSyncAlign;
        private System.Windows.Forms.TabPage tabPage1Sync;
        private System.Windows.Forms.TabPage tabPage2Align;
        private System.Windows.Forms.Button buttonAlign;
        private System.Windows.Forms.Button buttonBack;
        private System.Windows.Forms.DataGridView dGV_Sync;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColDescr;
        private System.Windows.Forms.DataGridViewImageColumn ColValidation;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColGFE;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColTGT;
    }
}
