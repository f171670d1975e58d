namespace Cfg_x850
{
    partial class UsersUserControl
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UsersUserControl));
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.programModifiedToolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.panelGeneral = new System.Windows.Forms.Panel();
            this.fLpanelUsers = new System.Windows.Forms.FlowLayoutPanel();
            this.panelTop = new System.Windows.Forms.Panel();
            this.labelLevelList = new System.Windows.Forms.Label();
            this.labelPasswordList = new System.Windows.Forms.Label();
            this.labelUserList = new System.Windows.Forms.Label();
            this.buttonRequestDiscard = new System.Windows.Forms.Button();
            this.buttonUsersReload = new System.Windows.Forms.Button();
            this.buttonRequestConfirm = new System.Windows.Forms.Button();
            this.lblWarning = new System.Windows.Forms.Label();
            this.buttonUsersDefault = new System.Windows.Forms.Button();
            this.panelAdd = new System.Windows.Forms.Panel();
            this.labelLevelAddMod = new System.Windows.Forms.Label();
            this.labelPasswordAddMod = new System.Windows.Forms.Label();
            this.labelUserAddMod = new System.Windows.Forms.Label();
            this.buttonGeneralOk = new System.Windows.Forms.Button();
            this.userToAddModify = new UserValuesOnlyComboBox();
            this.buttonGeneralCancel = new System.Windows.Forms.Button();
            this.buttonUsersAdd = new System.Windows.Forms.Button();
            this.bGhost = new System.Windows.Forms.Button();
            this.htmlFrame = new System.Windows.Forms.Panel();
            this.userObject = new System.Windows.Forms.Panel();
            this.statusStrip1.SuspendLayout();
            this.panelGeneral.SuspendLayout();
            this.panelTop.SuspendLayout();
            this.panelAdd.SuspendLayout();
            this.htmlFrame.SuspendLayout();
            this.userObject.SuspendLayout();
            this.SuspendLayout();
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // statusStrip1
            // 
            this.statusStrip1.AutoSize = false;
            this.statusStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.programModifiedToolStripStatusLabel});
            this.statusStrip1.Location = new System.Drawing.Point(0, 530);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.statusStrip1.Size = new System.Drawing.Size(700, 20);
            this.statusStrip1.TabIndex = 34;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // programModifiedToolStripStatusLabel
            // 
            this.programModifiedToolStripStatusLabel.ActiveLinkColor = System.Drawing.Color.White;
            this.programModifiedToolStripStatusLabel.BackColor = System.Drawing.Color.Yellow;
            this.programModifiedToolStripStatusLabel.LinkColor = System.Drawing.Color.Black;
            this.programModifiedToolStripStatusLabel.Name = "programModifiedToolStripStatusLabel";
            this.programModifiedToolStripStatusLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.programModifiedToolStripStatusLabel.Size = new System.Drawing.Size(101, 15);
            this.programModifiedToolStripStatusLabel.Text = "ProgramModified";
            this.programModifiedToolStripStatusLabel.Visible = false;
            // 
            // panelGeneral
            // 
            this.panelGeneral.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.panelGeneral.Controls.Add(this.fLpanelUsers);
            this.panelGeneral.Controls.Add(this.panelTop);
            this.panelGeneral.Controls.Add(this.bGhost);
            this.panelGeneral.Location = new System.Drawing.Point(10, 5);
            this.panelGeneral.Name = "panelGeneral";
            this.panelGeneral.Size = new System.Drawing.Size(680, 490);
            this.panelGeneral.TabIndex = 37;
            // 
            // fLpanelUsers
            // 
            this.fLpanelUsers.AutoScroll = true;
            this.fLpanelUsers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fLpanelUsers.Location = new System.Drawing.Point(0, 130);
            this.fLpanelUsers.Name = "fLpanelUsers";
            this.fLpanelUsers.Size = new System.Drawing.Size(680, 360);
            this.fLpanelUsers.TabIndex = 1;
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.labelLevelList);
            this.panelTop.Controls.Add(this.labelPasswordList);
            this.panelTop.Controls.Add(this.labelUserList);
            this.panelTop.Controls.Add(this.buttonRequestDiscard);
            this.panelTop.Controls.Add(this.buttonUsersReload);
            this.panelTop.Controls.Add(this.buttonRequestConfirm);
            this.panelTop.Controls.Add(this.lblWarning);
            this.panelTop.Controls.Add(this.buttonUsersDefault);
            this.panelTop.Controls.Add(this.panelAdd);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(680, 130);
            this.panelTop.TabIndex = 0;
            // 
            // labelLevelList
            // 
            this.labelLevelList.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelLevelList.Location = new System.Drawing.Point(450, 100);
            this.labelLevelList.Name = "labelLevelList";
            this.labelLevelList.Size = new System.Drawing.Size(50, 26);
            this.labelLevelList.TabIndex = 9;
            this.labelLevelList.Text = "Lev";
            // 
            // labelPasswordList
            // 
            this.labelPasswordList.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPasswordList.Location = new System.Drawing.Point(225, 100);
            this.labelPasswordList.Name = "labelPasswordList";
            this.labelPasswordList.Size = new System.Drawing.Size(225, 26);
            this.labelPasswordList.TabIndex = 8;
            this.labelPasswordList.Text = "Password";
            // 
            // labelUserList
            // 
            this.labelUserList.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelUserList.Location = new System.Drawing.Point(0, 100);
            this.labelUserList.Name = "labelUserList";
            this.labelUserList.Size = new System.Drawing.Size(225, 26);
            this.labelUserList.TabIndex = 7;
            this.labelUserList.Text = "User";
            // 
            // buttonRequestDiscard
            // 
            this.buttonRequestDiscard.Image = ((System.Drawing.Image)(resources.GetObject("buttonRequestDiscard.Image")));
            this.buttonRequestDiscard.Location = new System.Drawing.Point(511, 67);
            this.buttonRequestDiscard.Name = "buttonRequestDiscard";
            this.buttonRequestDiscard.Size = new System.Drawing.Size(32, 32);
            this.buttonRequestDiscard.TabIndex = 6;
            this.buttonRequestDiscard.UseVisualStyleBackColor = true;
            this.buttonRequestDiscard.Visible = false;
            this.buttonRequestDiscard.Click += new System.EventHandler(this.buttonRequestDiscard_Click);
            // 
            // buttonUsersReload
            // 
            this.buttonUsersReload.Image = ((System.Drawing.Image)(resources.GetObject("buttonUsersReload.Image")));
            this.buttonUsersReload.Location = new System.Drawing.Point(645, 67);
            this.buttonUsersReload.Name = "buttonUsersReload";
            this.buttonUsersReload.Size = new System.Drawing.Size(32, 32);
            this.buttonUsersReload.TabIndex = 5;
            this.buttonUsersReload.UseVisualStyleBackColor = true;
            this.buttonUsersReload.Click += new System.EventHandler(this.buttonUsersReload_Click);
            // 
            // buttonRequestConfirm
            // 
            this.buttonRequestConfirm.Image = ((System.Drawing.Image)(resources.GetObject("buttonRequestConfirm.Image")));
            this.buttonRequestConfirm.Location = new System.Drawing.Point(478, 67);
            this.buttonRequestConfirm.Name = "buttonRequestConfirm";
            this.buttonRequestConfirm.Size = new System.Drawing.Size(32, 32);
            this.buttonRequestConfirm.TabIndex = 4;
            this.buttonRequestConfirm.UseVisualStyleBackColor = true;
            this.buttonRequestConfirm.Visible = false;
            this.buttonRequestConfirm.Click += new System.EventHandler(this.buttonRequestConfirm_Click);
            // 
            // lblWarning
            // 
            this.lblWarning.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWarning.ForeColor = System.Drawing.Color.Red;
            this.lblWarning.Location = new System.Drawing.Point(0, 65);
            this.lblWarning.Name = "lblWarning";
            this.lblWarning.Size = new System.Drawing.Size(475, 35);
            this.lblWarning.TabIndex = 1;
            this.lblWarning.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // buttonUsersDefault
            // 
            this.buttonUsersDefault.Image = ((System.Drawing.Image)(resources.GetObject("buttonUsersDefault.Image")));
            this.buttonUsersDefault.Location = new System.Drawing.Point(610, 67);
            this.buttonUsersDefault.Name = "buttonUsersDefault";
            this.buttonUsersDefault.Size = new System.Drawing.Size(32, 32);
            this.buttonUsersDefault.TabIndex = 1;
            this.buttonUsersDefault.UseVisualStyleBackColor = true;
            this.buttonUsersDefault.Click += new System.EventHandler(this.buttonUsersDefault_Click);
            // 
            // panelAdd
            // 
            this.panelAdd.Controls.Add(this.labelLevelAddMod);
            this.panelAdd.Controls.Add(this.labelPasswordAddMod);
            this.panelAdd.Controls.Add(this.labelUserAddMod);
            this.panelAdd.Controls.Add(this.buttonGeneralOk);
            this.panelAdd.Controls.Add(this.userToAddModify);
            this.panelAdd.Controls.Add(this.buttonGeneralCancel);
            this.panelAdd.Controls.Add(this.buttonUsersAdd);
            this.panelAdd.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelAdd.Location = new System.Drawing.Point(0, 0);
            this.panelAdd.Name = "panelAdd";
            this.panelAdd.Size = new System.Drawing.Size(680, 65);
            this.panelAdd.TabIndex = 0;
            // 
            // labelLevelAddMod
            // 
            this.labelLevelAddMod.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelLevelAddMod.Location = new System.Drawing.Point(450, 0);
            this.labelLevelAddMod.Name = "labelLevelAddMod";
            this.labelLevelAddMod.Size = new System.Drawing.Size(70, 26);
            this.labelLevelAddMod.TabIndex = 12;
            this.labelLevelAddMod.Text = "Lev";
            this.labelLevelAddMod.Visible = false;
            // 
            // labelPasswordAddMod
            // 
            this.labelPasswordAddMod.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPasswordAddMod.Location = new System.Drawing.Point(225, 0);
            this.labelPasswordAddMod.Name = "labelPasswordAddMod";
            this.labelPasswordAddMod.Size = new System.Drawing.Size(225, 26);
            this.labelPasswordAddMod.TabIndex = 11;
            this.labelPasswordAddMod.Text = "Password";
            this.labelPasswordAddMod.Visible = false;
            // 
            // labelUserAddMod
            // 
            this.labelUserAddMod.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelUserAddMod.Location = new System.Drawing.Point(0, 0);
            this.labelUserAddMod.Name = "labelUserAddMod";
            this.labelUserAddMod.Size = new System.Drawing.Size(225, 26);
            this.labelUserAddMod.TabIndex = 10;
            this.labelUserAddMod.Text = "User";
            this.labelUserAddMod.Visible = false;
            // 
            // buttonGeneralOk
            // 
            this.buttonGeneralOk.Image = ((System.Drawing.Image)(resources.GetObject("buttonGeneralOk.Image")));
            this.buttonGeneralOk.Location = new System.Drawing.Point(555, 32);
            this.buttonGeneralOk.Name = "buttonGeneralOk";
            this.buttonGeneralOk.Size = new System.Drawing.Size(32, 32);
            this.buttonGeneralOk.TabIndex = 3;
            this.buttonGeneralOk.UseVisualStyleBackColor = true;
            this.buttonGeneralOk.Visible = false;
            this.buttonGeneralOk.Click += new System.EventHandler(this.buttonGeneralOk_Click);
            // 
            // userToAddModify
            // 
            this.userToAddModify.BackColor = System.Drawing.Color.Yellow;
            this.userToAddModify.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userToAddModify.Location = new System.Drawing.Point(0, 30);
            this.userToAddModify.Margin = new System.Windows.Forms.Padding(0);
            this.userToAddModify.MaximumSize = new System.Drawing.Size(555, 35);
            this.userToAddModify.MinimumSize = new System.Drawing.Size(555, 35);
            this.userToAddModify.Name = "userToAddModify";
            this.userToAddModify.ReadOnly = true;
            this.userToAddModify.Size = new System.Drawing.Size(555, 35);
            this.userToAddModify.TabIndex = 7;
            this.userToAddModify.Visible = false;
            // 
            // buttonGeneralCancel
            // 
            this.buttonGeneralCancel.Image = ((System.Drawing.Image)(resources.GetObject("buttonGeneralCancel.Image")));
            this.buttonGeneralCancel.Location = new System.Drawing.Point(590, 32);
            this.buttonGeneralCancel.Name = "buttonGeneralCancel";
            this.buttonGeneralCancel.Size = new System.Drawing.Size(32, 32);
            this.buttonGeneralCancel.TabIndex = 4;
            this.buttonGeneralCancel.UseVisualStyleBackColor = true;
            this.buttonGeneralCancel.Visible = false;
            this.buttonGeneralCancel.Click += new System.EventHandler(this.buttonGeneralCancel_Click);
            // 
            // buttonUsersAdd
            // 
            this.buttonUsersAdd.Image = ((System.Drawing.Image)(resources.GetObject("buttonUsersAdd.Image")));
            this.buttonUsersAdd.Location = new System.Drawing.Point(645, 32);
            this.buttonUsersAdd.Name = "buttonUsersAdd";
            this.buttonUsersAdd.Size = new System.Drawing.Size(32, 32);
            this.buttonUsersAdd.TabIndex = 1;
            this.buttonUsersAdd.UseVisualStyleBackColor = true;
            this.buttonUsersAdd.Click += new System.EventHandler(this.buttonUsersAdd_Click);
            // 
            // bGhost
            // 
            this.bGhost.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bGhost.ForeColor = System.Drawing.SystemColors.Control;
            this.bGhost.Location = new System.Drawing.Point(0, 0);
            this.bGhost.Name = "bGhost";
            this.bGhost.Size = new System.Drawing.Size(1, 1);
            this.bGhost.TabIndex = 82;
            this.bGhost.UseVisualStyleBackColor = true;
            // 
            // htmlFrame
            // 
            this.htmlFrame.AutoScroll = true;
            this.htmlFrame.Controls.Add(this.userObject);
            this.htmlFrame.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htmlFrame.Location = new System.Drawing.Point(0, 0);
            this.htmlFrame.Name = "htmlFrame";
            this.htmlFrame.Size = new System.Drawing.Size(700, 530);
            this.htmlFrame.TabIndex = 10;
            // 
            // userObject
            // 
            this.userObject.Controls.Add(this.panelGeneral);
            this.userObject.Location = new System.Drawing.Point(0, 0);
            this.userObject.Name = "userObject";
            this.userObject.Size = new System.Drawing.Size(700, 530);
            this.userObject.TabIndex = 0;
            // 
            // UsersUserControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.htmlFrame);
            this.Controls.Add(this.statusStrip1);
            this.Name = "UsersUserControl";
            this.Size = new System.Drawing.Size(700, 550);
            this.Resize += new System.EventHandler(this.UsersUserControl_Resize);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.panelGeneral.ResumeLayout(false);
            this.panelTop.ResumeLayout(false);
            this.panelAdd.ResumeLayout(false);
            this.htmlFrame.ResumeLayout(false);
            this.userObject.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Timer timer1;
        public System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel programModifiedToolStripStatusLabel;
        private System.Windows.Forms.Panel panelGeneral;
        private System.Windows.Forms.Panel panelAdd;
        private System.Windows.Forms.Button buttonUsersAdd;
        private System.Windows.Forms.Button buttonGeneralCancel;
        private System.Windows.Forms.Button buttonGeneralOk;
        private System.Windows.Forms.Panel panelTop;
        private System.Windows.Forms.Button buttonUsersDefault;
        private System.Windows.Forms.FlowLayoutPanel fLpanelUsers;
        private System.Windows.Forms.Label lblWarning;
        private System.Windows.Forms.Button buttonRequestConfirm;
        private System.Windows.Forms.Button buttonUsersReload;
        private System.Windows.Forms.Button buttonRequestDiscard;
        private UserValuesOnlyComboBox userToAddModify;
        private System.Windows.Forms.Label labelUserList;
        private System.Windows.Forms.Label labelLevelList;
        private System.Windows.Forms.Label labelPasswordList;
        private System.Windows.Forms.Label labelLevelAddMod;
        private System.Windows.Forms.Label labelPasswordAddMod;
        private System.Windows.Forms.Label labelUserAddMod;
        private System.Windows.Forms.Button bGhost;
        private System.Windows.Forms.Panel htmlFrame;
        private System.Windows.Forms.Panel userObject;
    }
}
