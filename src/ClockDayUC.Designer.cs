namespace Cfg_x850
{
    partial class ClockDay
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
            this.lbl_Day = new System.Windows.Forms.Label();
            this.numTB_Off_m = new Cfg_x850.NumericTextBox();
            this.numTB_Off_h = new Cfg_x850.NumericTextBox();
            this.cButt_Off = new Cfg_x850.CheckButton();
            this.numTB_On_m = new Cfg_x850.NumericTextBox();
            this.numTB_On_h = new Cfg_x850.NumericTextBox();
            this.cButt_On = new Cfg_x850.CheckButton();
            this.SuspendLayout();
            // 
            // lbl_Day
            // 
            this.lbl_Day.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Day.Location = new System.Drawing.Point(0, 0);
            this.lbl_Day.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_Day.Name = "lbl_Day";
            this.lbl_Day.Size = new System.Drawing.Size(80, 24);
            this.lbl_Day.TabIndex = 0;
            this.lbl_Day.Text = "Wednesday";
            this.lbl_Day.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numTB_Off_m
            // 
            this.numTB_Off_m.AllowSpace = false;
            this.numTB_Off_m.Comma = ((uint)(0u));
            this.numTB_Off_m.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numTB_Off_m.ForeColor = System.Drawing.Color.Black;
            this.numTB_Off_m.LimitControl = true;
            this.numTB_Off_m.Location = new System.Drawing.Point(355, 2);
            this.numTB_Off_m.Max = 59;
            this.numTB_Off_m.Min = 0;
            this.numTB_Off_m.Name = "numTB_Off_m";
            this.numTB_Off_m.NumericValue = 0;
            this.numTB_Off_m.Size = new System.Drawing.Size(30, 21);
            this.numTB_Off_m.TabIndex = 6;
            this.numTB_Off_m.Tag = "numTB_Off_m Min,Max = [0|59] - Comma = 0";
            this.numTB_Off_m.Text = "0";
            // 
            // numTB_Off_h
            // 
            this.numTB_Off_h.AllowSpace = false;
            this.numTB_Off_h.Comma = ((uint)(0u));
            this.numTB_Off_h.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numTB_Off_h.ForeColor = System.Drawing.Color.Black;
            this.numTB_Off_h.LimitControl = true;
            this.numTB_Off_h.Location = new System.Drawing.Point(320, 2);
            this.numTB_Off_h.Max = 23;
            this.numTB_Off_h.Min = 0;
            this.numTB_Off_h.Name = "numTB_Off_h";
            this.numTB_Off_h.NumericValue = 0;
            this.numTB_Off_h.Size = new System.Drawing.Size(30, 21);
            this.numTB_Off_h.TabIndex = 5;
            this.numTB_Off_h.Tag = "numTB_Off_h Min,Max = [0|23] - Comma = 0";
            this.numTB_Off_h.Text = "0";
            // 
            // cButt_Off
            // 
            this.cButt_Off.Appearance = System.Windows.Forms.Appearance.Button;
            this.cButt_Off.BackColor = System.Drawing.SystemColors.Control;
            this.cButt_Off.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cButt_Off.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_Off.IntValue = 0;
            this.cButt_Off.Location = new System.Drawing.Point(235, 0);
            this.cButt_Off.Name = "cButt_Off";
            this.cButt_Off.OffBackColor = System.Drawing.SystemColors.Control;
            this.cButt_Off.OffForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_Off.OffText = "Enable";
            this.cButt_Off.OffValue = 0;
            this.cButt_Off.OnBackColor = System.Drawing.Color.Lime;
            this.cButt_Off.OnForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_Off.OnText = "Enable";
            this.cButt_Off.OnValue = 1;
            this.cButt_Off.Size = new System.Drawing.Size(80, 24);
            this.cButt_Off.TabIndex = 4;
            this.cButt_Off.Text = "Enable";
            this.cButt_Off.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cButt_Off.UseVisualStyleBackColor = false;
            // 
            // numTB_On_m
            // 
            this.numTB_On_m.AllowSpace = false;
            this.numTB_On_m.Comma = ((uint)(0u));
            this.numTB_On_m.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numTB_On_m.ForeColor = System.Drawing.Color.Black;
            this.numTB_On_m.LimitControl = true;
            this.numTB_On_m.Location = new System.Drawing.Point(200, 2);
            this.numTB_On_m.Max = 59;
            this.numTB_On_m.Min = 0;
            this.numTB_On_m.Name = "numTB_On_m";
            this.numTB_On_m.NumericValue = 0;
            this.numTB_On_m.Size = new System.Drawing.Size(30, 21);
            this.numTB_On_m.TabIndex = 3;
            this.numTB_On_m.Tag = "numTB_On_m Min,Max = [0|59] - Comma = 0";
            this.numTB_On_m.Text = "0";
            // 
            // numTB_On_h
            // 
            this.numTB_On_h.AllowSpace = false;
            this.numTB_On_h.Comma = ((uint)(0u));
            this.numTB_On_h.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numTB_On_h.ForeColor = System.Drawing.Color.Black;
            this.numTB_On_h.LimitControl = true;
            this.numTB_On_h.Location = new System.Drawing.Point(165, 2);
            this.numTB_On_h.Max = 23;
            this.numTB_On_h.Min = 0;
            this.numTB_On_h.Name = "numTB_On_h";
            this.numTB_On_h.NumericValue = 0;
            this.numTB_On_h.Size = new System.Drawing.Size(30, 21);
            this.numTB_On_h.TabIndex = 2;
            this.numTB_On_h.Tag = "numTB_On_h Min,Max = [0|23] - Comma = 0";
            this.numTB_On_h.Text = "0";
            // 
            // cButt_On
            // 
            this.cButt_On.Appearance = System.Windows.Forms.Appearance.Button;
            this.cButt_On.BackColor = System.Drawing.SystemColors.Control;
            this.cButt_On.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cButt_On.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_On.IntValue = 0;
            this.cButt_On.Location = new System.Drawing.Point(80, 0);
            this.cButt_On.Name = "cButt_On";
            this.cButt_On.OffBackColor = System.Drawing.SystemColors.Control;
            this.cButt_On.OffForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_On.OffText = "Enable";
            this.cButt_On.OffValue = 0;
            this.cButt_On.OnBackColor = System.Drawing.Color.Lime;
            this.cButt_On.OnForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_On.OnText = "Enable";
            this.cButt_On.OnValue = 1;
            this.cButt_On.Size = new System.Drawing.Size(80, 24);
            this.cButt_On.TabIndex = 1;
            this.cButt_On.Text = "Enable";
            this.cButt_On.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cButt_On.UseVisualStyleBackColor = false;
            // 
            // ClockDay
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.numTB_Off_m);
            this.Controls.Add(this.numTB_Off_h);
            this.Controls.Add(this.cButt_Off);
            this.Controls.Add(this.numTB_On_m);
            this.Controls.Add(this.numTB_On_h);
            this.Controls.Add(this.cButt_On);
            this.Controls.Add(this.lbl_Day);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "ClockDay";
            this.Size = new System.Drawing.Size(385, 26);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbl_Day;
        private NumericTextBox numTB_Off_m;
        private NumericTextBox numTB_Off_h;
        private CheckButton cButt_Off;
        private NumericTextBox numTB_On_m;
        private NumericTextBox numTB_On_h;
        private CheckButton cButt_On;
    }
}
