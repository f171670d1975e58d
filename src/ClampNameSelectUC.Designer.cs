namespace Cfg_x850
{
    partial class ClampNameSelect
    {
        /// <summary> 
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Pulire le risorse in uso.
        /// </summary>
        /// <param name="disposing">ha valore true se le risorse gestite devono essere eliminate, false in caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Codice generato da Progettazione componenti

        /// <summary> 
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare 
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelClamp = new System.Windows.Forms.Panel();
            this.labelVariable = new System.Windows.Forms.Label();
            this.labelSpace = new System.Windows.Forms.Label();
            this.buttonSelect = new System.Windows.Forms.Button();
            this.panelClamp.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelClamp
            // 
            this.panelClamp.Controls.Add(this.labelVariable);
            this.panelClamp.Controls.Add(this.labelSpace);
            this.panelClamp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelClamp.Location = new System.Drawing.Point(0, 0);
            this.panelClamp.Name = "panelClamp";
            this.panelClamp.Size = new System.Drawing.Size(100, 30);
            this.panelClamp.TabIndex = 1;
            // 
            // labelVariable
            // 
            this.labelVariable.BackColor = System.Drawing.Color.White;
            this.labelVariable.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelVariable.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelVariable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelVariable.Location = new System.Drawing.Point(0, 0);
            this.labelVariable.Name = "labelVariable";
            this.labelVariable.Size = new System.Drawing.Size(99, 30);
            this.labelVariable.TabIndex = 1;
            this.labelVariable.Text = "0";
            this.labelVariable.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelSpace
            // 
            this.labelSpace.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelSpace.Location = new System.Drawing.Point(99, 0);
            this.labelSpace.Name = "labelSpace";
            this.labelSpace.Size = new System.Drawing.Size(1, 30);
            this.labelSpace.TabIndex = 2;
            // 
            // buttonSelect
            // 
            this.buttonSelect.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.buttonSelect.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonSelect.Dock = System.Windows.Forms.DockStyle.Right;
            this.buttonSelect.Location = new System.Drawing.Point(100, 0);
            this.buttonSelect.Name = "buttonSelect";
            this.buttonSelect.Size = new System.Drawing.Size(30, 30);
            this.buttonSelect.TabIndex = 2;
            this.buttonSelect.Text = "...";
            this.buttonSelect.UseVisualStyleBackColor = false;
            // 
            // ClampNameSelect
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.panelClamp);
            this.Controls.Add(this.buttonSelect);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "ClampNameSelect";
            this.Size = new System.Drawing.Size(130, 30);
            this.panelClamp.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panelClamp;
        private System.Windows.Forms.Label labelVariable;
        private System.Windows.Forms.Label labelSpace;
        private System.Windows.Forms.Button buttonSelect;

    }
}
