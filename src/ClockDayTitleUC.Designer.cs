namespace Cfg_x850
{
    partial class ClockDayTitle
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
            this.lbl_OnCMD = new System.Windows.Forms.Label();
            this.lbl_OnH = new System.Windows.Forms.Label();
            this.lbl_OnM = new System.Windows.Forms.Label();
            this.lbl_OffCMD = new System.Windows.Forms.Label();
            this.lbl_OffH = new System.Windows.Forms.Label();
            this.lbl_OffM = new System.Windows.Forms.Label();
            this.lbl_Week = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lbl_OnCMD
            // 
            this.lbl_OnCMD.Location = new System.Drawing.Point(80, 1);
            this.lbl_OnCMD.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_OnCMD.Name = "lbl_OnCMD";
            this.lbl_OnCMD.Size = new System.Drawing.Size(80, 23);
            this.lbl_OnCMD.TabIndex = 1;
            this.lbl_OnCMD.Text = "ON/CMD1";
            this.lbl_OnCMD.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_OnH
            // 
            this.lbl_OnH.Location = new System.Drawing.Point(165, 1);
            this.lbl_OnH.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_OnH.Name = "lbl_OnH";
            this.lbl_OnH.Size = new System.Drawing.Size(30, 23);
            this.lbl_OnH.TabIndex = 2;
            this.lbl_OnH.Text = "h";
            this.lbl_OnH.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_OnM
            // 
            this.lbl_OnM.Location = new System.Drawing.Point(200, 1);
            this.lbl_OnM.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_OnM.Name = "lbl_OnM";
            this.lbl_OnM.Size = new System.Drawing.Size(30, 23);
            this.lbl_OnM.TabIndex = 3;
            this.lbl_OnM.Text = "m";
            this.lbl_OnM.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_OffCMD
            // 
            this.lbl_OffCMD.Location = new System.Drawing.Point(235, 1);
            this.lbl_OffCMD.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_OffCMD.Name = "lbl_OffCMD";
            this.lbl_OffCMD.Size = new System.Drawing.Size(80, 23);
            this.lbl_OffCMD.TabIndex = 4;
            this.lbl_OffCMD.Text = "OFF/CMD2";
            this.lbl_OffCMD.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_OffH
            // 
            this.lbl_OffH.Location = new System.Drawing.Point(320, 1);
            this.lbl_OffH.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_OffH.Name = "lbl_OffH";
            this.lbl_OffH.Size = new System.Drawing.Size(30, 23);
            this.lbl_OffH.TabIndex = 5;
            this.lbl_OffH.Text = "h";
            this.lbl_OffH.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_OffM
            // 
            this.lbl_OffM.Location = new System.Drawing.Point(355, 1);
            this.lbl_OffM.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_OffM.Name = "lbl_OffM";
            this.lbl_OffM.Size = new System.Drawing.Size(30, 23);
            this.lbl_OffM.TabIndex = 6;
            this.lbl_OffM.Text = "m";
            this.lbl_OffM.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_Week
            // 
            this.lbl_Week.Location = new System.Drawing.Point(0, 1);
            this.lbl_Week.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_Week.Name = "lbl_Week";
            this.lbl_Week.Size = new System.Drawing.Size(80, 23);
            this.lbl_Week.TabIndex = 7;
            this.lbl_Week.Text = "Weekly clock";
            this.lbl_Week.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ClockDayTitle
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.lbl_OffM);
            this.Controls.Add(this.lbl_OffH);
            this.Controls.Add(this.lbl_OffCMD);
            this.Controls.Add(this.lbl_OnM);
            this.Controls.Add(this.lbl_OnH);
            this.Controls.Add(this.lbl_OnCMD);
            this.Controls.Add(this.lbl_Week);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "ClockDayTitle";
            this.Size = new System.Drawing.Size(385, 25);
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Label lbl_OnCMD;
        private System.Windows.Forms.Label lbl_OnH;
        private System.Windows.Forms.Label lbl_OnM;
        private System.Windows.Forms.Label lbl_OffCMD;
        private System.Windows.Forms.Label lbl_OffH;
        private System.Windows.Forms.Label lbl_OffM;
        private System.Windows.Forms.Label lbl_Week;
    }
}
