namespace Cfg_x850
{
    partial class FormGoTo
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormGoTo));
            this.label1 = new System.Windows.Forms.Label();
            this.comboBox_FB = new System.Windows.Forms.ComboBox();
            this.buttonFBCancel = new System.Windows.Forms.Button();
            this.buttonFBOk = new System.Windows.Forms.Button();
            this.label_FB = new System.Windows.Forms.Label();
            this.domainUpDown_FB = new System.Windows.Forms.DomainUpDown();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.Location = new System.Drawing.Point(12, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(551, 25);
            this.label1.TabIndex = 0;
            this.label1.Text = "Select the desired Function Block";
            // 
            // comboBox_FB
            // 
            this.comboBox_FB.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBox_FB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_FB.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBox_FB.FormattingEnabled = true;
            this.comboBox_FB.Location = new System.Drawing.Point(75, 35);
            this.comboBox_FB.Name = "comboBox_FB";
            this.comboBox_FB.Size = new System.Drawing.Size(490, 24);
            this.comboBox_FB.TabIndex = 2;
            this.comboBox_FB.SelectedIndexChanged += new System.EventHandler(this.comboBox_FB_SelectedIndexChanged);
            // 
            // buttonFBCancel
            // 
            this.buttonFBCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonFBCancel.Location = new System.Drawing.Point(474, 87);
            this.buttonFBCancel.Name = "buttonFBCancel";
            this.buttonFBCancel.Size = new System.Drawing.Size(89, 31);
            this.buttonFBCancel.TabIndex = 34;
            this.buttonFBCancel.Text = "Cancel";
            this.buttonFBCancel.UseVisualStyleBackColor = true;
            this.buttonFBCancel.Click += new System.EventHandler(this.buttonFBCancel_Click);
            // 
            // buttonFBOk
            // 
            this.buttonFBOk.Location = new System.Drawing.Point(383, 87);
            this.buttonFBOk.Name = "buttonFBOk";
            this.buttonFBOk.Size = new System.Drawing.Size(85, 33);
            this.buttonFBOk.TabIndex = 33;
            this.buttonFBOk.Text = "OK";
            this.buttonFBOk.UseVisualStyleBackColor = true;
            this.buttonFBOk.Click += new System.EventHandler(this.buttonFBOk_Click);
            // 
            // label_FB
            // 
            this.label_FB.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label_FB.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_FB.Location = new System.Drawing.Point(80, 60);
            this.label_FB.Name = "label_FB";
            this.label_FB.Size = new System.Drawing.Size(470, 20);
            this.label_FB.TabIndex = 35;
            // 
            // domainUpDown_FB
            // 
            this.domainUpDown_FB.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.domainUpDown_FB.Location = new System.Drawing.Point(10, 35);
            this.domainUpDown_FB.Name = "domainUpDown_FB";
            this.domainUpDown_FB.Size = new System.Drawing.Size(60, 22);
            this.domainUpDown_FB.TabIndex = 36;
            this.domainUpDown_FB.Text = "0";
            this.domainUpDown_FB.SelectedItemChanged += new System.EventHandler(this.domainUpDown_FB_SelectedItemChanged);
            this.domainUpDown_FB.KeyDown += new System.Windows.Forms.KeyEventHandler(this.domainUpDown_FB_KeyDown);
            // 
            // FormGoTo
            // 
            this.AcceptButton = this.buttonFBOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonFBCancel;
            this.ClientSize = new System.Drawing.Size(573, 132);
            this.ControlBox = false;
            this.Controls.Add(this.domainUpDown_FB);
            this.Controls.Add(this.label_FB);
            this.Controls.Add(this.buttonFBCancel);
            this.Controls.Add(this.buttonFBOk);
            this.Controls.Add(this.comboBox_FB);
            this.Controls.Add(this.label1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormGoTo";
            this.Text = "Go To . . .";
            this.TopMost = true;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormGoTo_FormClosed);
            this.Shown += new System.EventHandler(this.FormGoTo_Shown);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button buttonFBCancel;
        private System.Windows.Forms.Button buttonFBOk;
        public System.Windows.Forms.ComboBox comboBox_FB;
        private System.Windows.Forms.Label label_FB;
        public System.Windows.Forms.DomainUpDown domainUpDown_FB;
    }
}
