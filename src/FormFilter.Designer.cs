namespace Cfg_x850
{
    partial class FormFilter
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
            this.tB_filter = new System.Windows.Forms.TextBox();
            this.lB_NameAndDescription = new System.Windows.Forms.ListBox();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonOk = new System.Windows.Forms.Button();
            this.buttonClear = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // tB_filter
            // 
            this.tB_filter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tB_filter.Location = new System.Drawing.Point(17, 14);
            this.tB_filter.Margin = new System.Windows.Forms.Padding(4);
            this.tB_filter.Name = "tB_filter";
            this.tB_filter.Size = new System.Drawing.Size(705, 22);
            this.tB_filter.TabIndex = 1;
            this.tB_filter.TextChanged += new System.EventHandler(this.tB_filter_TextChanged);
            this.tB_filter.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tB_filter_KeyUp);
            // 
            // lB_NameAndDescription
            // 
            this.lB_NameAndDescription.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lB_NameAndDescription.FormattingEnabled = true;
            this.lB_NameAndDescription.ItemHeight = 16;
            this.lB_NameAndDescription.Location = new System.Drawing.Point(17, 55);
            this.lB_NameAndDescription.Margin = new System.Windows.Forms.Padding(4);
            this.lB_NameAndDescription.Name = "lB_NameAndDescription";
            this.lB_NameAndDescription.Size = new System.Drawing.Size(704, 228);
            this.lB_NameAndDescription.TabIndex = 2;
            this.lB_NameAndDescription.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lB_NameAndDescription_MouseClick);
            this.lB_NameAndDescription.KeyUp += new System.Windows.Forms.KeyEventHandler(this.lB_NameAndDescription_KeyUp);
            this.lB_NameAndDescription.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lB_NameAndDescription_MouseDoubleClick);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel.Location = new System.Drawing.Point(616, 294);
            this.buttonCancel.Margin = new System.Windows.Forms.Padding(4);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(107, 37);
            this.buttonCancel.TabIndex = 34;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonOk
            // 
            this.buttonOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonOk.Location = new System.Drawing.Point(501, 294);
            this.buttonOk.Margin = new System.Windows.Forms.Padding(4);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(107, 37);
            this.buttonOk.TabIndex = 33;
            this.buttonOk.Text = "OK";
            this.buttonOk.UseVisualStyleBackColor = true;
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            // 
            // buttonClear
            // 
            this.buttonClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonClear.Location = new System.Drawing.Point(17, 294);
            this.buttonClear.Margin = new System.Windows.Forms.Padding(4);
            this.buttonClear.Name = "buttonClear";
            this.buttonClear.Size = new System.Drawing.Size(107, 37);
            this.buttonClear.TabIndex = 35;
            this.buttonClear.Text = "Clear";
            this.buttonClear.UseVisualStyleBackColor = true;
            this.buttonClear.Click += new System.EventHandler(this.buttonClear_Click);
            // 
            // FormFilter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(740, 335);
            this.Controls.Add(this.buttonClear);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.lB_NameAndDescription);
            this.Controls.Add(this.tB_filter);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MinimumSize = new System.Drawing.Size(261, 186);
            this.Name = "FormFilter";
            this.Text = "FormFilter";
            this.Shown += new System.EventHandler(this.FormFilter_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox tB_filter;
        private System.Windows.Forms.ListBox lB_NameAndDescription;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonOk;
        private System.Windows.Forms.Button buttonClear;
    }
}
