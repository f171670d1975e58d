namespace Cfg_x850
{
    partial class Simulator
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

        #region Codice generato da Progettazione Windows Form

        /// <summary>
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.panelSimulatoreOut = new System.Windows.Forms.Panel();
            this.panelUscite_41_48 = new System.Windows.Forms.Panel();
            this.uscitaDigitale41 = new System.Windows.Forms.Button();
            this.uscitaDigitale42 = new System.Windows.Forms.Button();
            this.uscitaDigitale48 = new System.Windows.Forms.Button();
            this.uscitaDigitale47 = new System.Windows.Forms.Button();
            this.uscitaDigitale46 = new System.Windows.Forms.Button();
            this.uscitaDigitale45 = new System.Windows.Forms.Button();
            this.uscitaDigitale43 = new System.Windows.Forms.Button();
            this.uscitaDigitale44 = new System.Windows.Forms.Button();
            this.panelUscite_09_16 = new System.Windows.Forms.Panel();
            this.uscitaDigitale09 = new System.Windows.Forms.Button();
            this.uscitaDigitale10 = new System.Windows.Forms.Button();
            this.uscitaDigitale16 = new System.Windows.Forms.Button();
            this.uscitaDigitale15 = new System.Windows.Forms.Button();
            this.uscitaDigitale14 = new System.Windows.Forms.Button();
            this.uscitaDigitale13 = new System.Windows.Forms.Button();
            this.uscitaDigitale11 = new System.Windows.Forms.Button();
            this.uscitaDigitale12 = new System.Windows.Forms.Button();
            this.panelUscite_33_40 = new System.Windows.Forms.Panel();
            this.uscitaDigitale33 = new System.Windows.Forms.Button();
            this.uscitaDigitale34 = new System.Windows.Forms.Button();
            this.uscitaDigitale40 = new System.Windows.Forms.Button();
            this.uscitaDigitale39 = new System.Windows.Forms.Button();
            this.uscitaDigitale38 = new System.Windows.Forms.Button();
            this.uscitaDigitale37 = new System.Windows.Forms.Button();
            this.uscitaDigitale36 = new System.Windows.Forms.Button();
            this.uscitaDigitale35 = new System.Windows.Forms.Button();
            this.panelUscite_25_32 = new System.Windows.Forms.Panel();
            this.uscitaDigitale25 = new System.Windows.Forms.Button();
            this.uscitaDigitale26 = new System.Windows.Forms.Button();
            this.uscitaDigitale32 = new System.Windows.Forms.Button();
            this.uscitaDigitale31 = new System.Windows.Forms.Button();
            this.uscitaDigitale30 = new System.Windows.Forms.Button();
            this.uscitaDigitale29 = new System.Windows.Forms.Button();
            this.uscitaDigitale27 = new System.Windows.Forms.Button();
            this.uscitaDigitale28 = new System.Windows.Forms.Button();
            this.panelUscite_17_24 = new System.Windows.Forms.Panel();
            this.uscitaDigitale17 = new System.Windows.Forms.Button();
            this.uscitaDigitale18 = new System.Windows.Forms.Button();
            this.uscitaDigitale24 = new System.Windows.Forms.Button();
            this.uscitaDigitale23 = new System.Windows.Forms.Button();
            this.uscitaDigitale22 = new System.Windows.Forms.Button();
            this.uscitaDigitale21 = new System.Windows.Forms.Button();
            this.uscitaDigitale20 = new System.Windows.Forms.Button();
            this.uscitaDigitale19 = new System.Windows.Forms.Button();
            this.panelUscite_01_08 = new System.Windows.Forms.Panel();
            this.uscitaDigitale01 = new System.Windows.Forms.Button();
            this.uscitaDigitale02 = new System.Windows.Forms.Button();
            this.uscitaDigitale08 = new System.Windows.Forms.Button();
            this.uscitaDigitale07 = new System.Windows.Forms.Button();
            this.uscitaDigitale06 = new System.Windows.Forms.Button();
            this.uscitaDigitale05 = new System.Windows.Forms.Button();
            this.uscitaDigitale04 = new System.Windows.Forms.Button();
            this.uscitaDigitale03 = new System.Windows.Forms.Button();
            this.panelSimulatoreIn = new System.Windows.Forms.Panel();
            this.panelIngressi_41_48 = new System.Windows.Forms.Panel();
            this.ingressoDigitale41 = new System.Windows.Forms.Button();
            this.ingressoDigitale42 = new System.Windows.Forms.Button();
            this.ingressoDigitale44 = new System.Windows.Forms.Button();
            this.ingressoDigitale46 = new System.Windows.Forms.Button();
            this.ingressoDigitale47 = new System.Windows.Forms.Button();
            this.ingressoDigitale43 = new System.Windows.Forms.Button();
            this.ingressoDigitale48 = new System.Windows.Forms.Button();
            this.ingressoDigitale45 = new System.Windows.Forms.Button();
            this.panelIngressi_32_40 = new System.Windows.Forms.Panel();
            this.ingressoDigitale33 = new System.Windows.Forms.Button();
            this.ingressoDigitale34 = new System.Windows.Forms.Button();
            this.ingressoDigitale36 = new System.Windows.Forms.Button();
            this.ingressoDigitale38 = new System.Windows.Forms.Button();
            this.ingressoDigitale39 = new System.Windows.Forms.Button();
            this.ingressoDigitale35 = new System.Windows.Forms.Button();
            this.ingressoDigitale40 = new System.Windows.Forms.Button();
            this.ingressoDigitale37 = new System.Windows.Forms.Button();
            this.panelIngressi_25_32 = new System.Windows.Forms.Panel();
            this.ingressoDigitale25 = new System.Windows.Forms.Button();
            this.ingressoDigitale26 = new System.Windows.Forms.Button();
            this.ingressoDigitale30 = new System.Windows.Forms.Button();
            this.ingressoDigitale27 = new System.Windows.Forms.Button();
            this.ingressoDigitale29 = new System.Windows.Forms.Button();
            this.ingressoDigitale32 = new System.Windows.Forms.Button();
            this.ingressoDigitale31 = new System.Windows.Forms.Button();
            this.ingressoDigitale28 = new System.Windows.Forms.Button();
            this.panelIngressi_17_24 = new System.Windows.Forms.Panel();
            this.ingressoDigitale17 = new System.Windows.Forms.Button();
            this.ingressoDigitale18 = new System.Windows.Forms.Button();
            this.ingressoDigitale19 = new System.Windows.Forms.Button();
            this.ingressoDigitale24 = new System.Windows.Forms.Button();
            this.ingressoDigitale20 = new System.Windows.Forms.Button();
            this.ingressoDigitale23 = new System.Windows.Forms.Button();
            this.ingressoDigitale21 = new System.Windows.Forms.Button();
            this.ingressoDigitale22 = new System.Windows.Forms.Button();
            this.panelIngressi_09_16 = new System.Windows.Forms.Panel();
            this.ingressoDigitale09 = new System.Windows.Forms.Button();
            this.ingressoDigitale10 = new System.Windows.Forms.Button();
            this.ingressoDigitale16 = new System.Windows.Forms.Button();
            this.ingressoDigitale11 = new System.Windows.Forms.Button();
            this.ingressoDigitale15 = new System.Windows.Forms.Button();
            this.ingressoDigitale12 = new System.Windows.Forms.Button();
            this.ingressoDigitale14 = new System.Windows.Forms.Button();
            this.ingressoDigitale13 = new System.Windows.Forms.Button();
            this.panelIngressi_01_08 = new System.Windows.Forms.Panel();
            this.ingressoDigitale01 = new System.Windows.Forms.Button();
            this.ingressoDigitale02 = new System.Windows.Forms.Button();
            this.ingressoDigitale08 = new System.Windows.Forms.Button();
            this.ingressoDigitale07 = new System.Windows.Forms.Button();
            this.ingressoDigitale06 = new System.Windows.Forms.Button();
            this.ingressoDigitale05 = new System.Windows.Forms.Button();
            this.ingressoDigitale04 = new System.Windows.Forms.Button();
            this.ingressoDigitale03 = new System.Windows.Forms.Button();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panelSimulatoreOut.SuspendLayout();
            this.panelUscite_41_48.SuspendLayout();
            this.panelUscite_09_16.SuspendLayout();
            this.panelUscite_33_40.SuspendLayout();
            this.panelUscite_25_32.SuspendLayout();
            this.panelUscite_17_24.SuspendLayout();
            this.panelUscite_01_08.SuspendLayout();
            this.panelSimulatoreIn.SuspendLayout();
            this.panelIngressi_41_48.SuspendLayout();
            this.panelIngressi_32_40.SuspendLayout();
            this.panelIngressi_25_32.SuspendLayout();
            this.panelIngressi_17_24.SuspendLayout();
            this.panelIngressi_09_16.SuspendLayout();
            this.panelIngressi_01_08.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.AutoScroll = true;
            this.splitContainer1.Panel1.Controls.Add(this.panelSimulatoreOut);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.AutoScroll = true;
            this.splitContainer1.Panel2.Controls.Add(this.panelSimulatoreIn);
            this.splitContainer1.Size = new System.Drawing.Size(1197, 610);
            this.splitContainer1.SplitterDistance = 301;
            this.splitContainer1.TabIndex = 2;
            // 
            // panelSimulatoreOut
            // 
            this.panelSimulatoreOut.AutoScroll = true;
            this.panelSimulatoreOut.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelSimulatoreOut.Controls.Add(this.panelUscite_41_48);
            this.panelSimulatoreOut.Controls.Add(this.panelUscite_09_16);
            this.panelSimulatoreOut.Controls.Add(this.panelUscite_33_40);
            this.panelSimulatoreOut.Controls.Add(this.panelUscite_25_32);
            this.panelSimulatoreOut.Controls.Add(this.panelUscite_17_24);
            this.panelSimulatoreOut.Controls.Add(this.panelUscite_01_08);
            this.panelSimulatoreOut.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelSimulatoreOut.Location = new System.Drawing.Point(0, 0);
            this.panelSimulatoreOut.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelSimulatoreOut.Name = "panelSimulatoreOut";
            this.panelSimulatoreOut.Size = new System.Drawing.Size(1197, 301);
            this.panelSimulatoreOut.TabIndex = 0;
            // 
            // panelUscite_41_48
            // 
            this.panelUscite_41_48.Controls.Add(this.uscitaDigitale41);
            this.panelUscite_41_48.Controls.Add(this.uscitaDigitale42);
            this.panelUscite_41_48.Controls.Add(this.uscitaDigitale48);
            this.panelUscite_41_48.Controls.Add(this.uscitaDigitale47);
            this.panelUscite_41_48.Controls.Add(this.uscitaDigitale46);
            this.panelUscite_41_48.Controls.Add(this.uscitaDigitale45);
            this.panelUscite_41_48.Controls.Add(this.uscitaDigitale43);
            this.panelUscite_41_48.Controls.Add(this.uscitaDigitale44);
            this.panelUscite_41_48.Location = new System.Drawing.Point(3, 247);
            this.panelUscite_41_48.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelUscite_41_48.Name = "panelUscite_41_48";
            this.panelUscite_41_48.Size = new System.Drawing.Size(1197, 49);
            this.panelUscite_41_48.TabIndex = 35;
            this.panelUscite_41_48.Visible = false;
            // 
            // uscitaDigitale41
            // 
            this.uscitaDigitale41.Location = new System.Drawing.Point(4, 2);
            this.uscitaDigitale41.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.uscitaDigitale41.Name = "uscitaDigitale41";
            this.uscitaDigitale41.Size = new System.Drawing.Size(145, 43);
            this.uscitaDigitale41.TabIndex = 24;
            this.uscitaDigitale41.Text = "DO_41";
            this.uscitaDigitale41.UseVisualStyleBackColor = true;
            this.uscitaDigitale41.Click += new System.EventHandler(this.uscitaDigitale41_Click);
            // 
            // uscitaDigitale42
            // 
            this.uscitaDigitale42.Location = new System.Drawing.Point(152, 2);
            this.uscitaDigitale42.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.uscitaDigitale42.Name = "uscitaDigitale42";
            this.uscitaDigitale42.Size = new System.Drawing.Size(145, 43);
            this.uscitaDigitale42.TabIndex = 25;
            this.uscitaDigitale42.Text = "DO_42";
            this.uscitaDigitale42.UseVisualStyleBackColor = true;
            this.uscitaDigitale42.Click += new System.EventHandler(this.uscitaDigitale42_Click);
            // 
            // uscitaDigitale48
            // 
            this.uscitaDigitale48.Location = new System.Drawing.Point(1040, 2);
            this.uscitaDigitale48.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.uscitaDigitale48.Name = "uscitaDigitale48";
            this.uscitaDigitale48.Size = new System.Drawing.Size(145, 43);
            this.uscitaDigitale48.TabIndex = 26;
            this.uscitaDigitale48.Text = "DO_48";
            this.uscitaDigitale48.UseVisualStyleBackColor = true;
            this.uscitaDigitale48.Click += new System.EventHandler(this.uscitaDigitale48_Click);
            // 
            // uscitaDigitale47
            // 
            this.uscitaDigitale47.Location = new System.Drawing.Point(892, 2);
            this.uscitaDigitale47.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.uscitaDigitale47.Name = "uscitaDigitale47";
            this.uscitaDigitale47.Size = new System.Drawing.Size(145, 43);
            this.uscitaDigitale47.TabIndex = 27;
            this.uscitaDigitale47.Text = "DO_47";
            this.uscitaDigitale47.UseVisualStyleBackColor = true;
            this.uscitaDigitale47.Click += new System.EventHandler(this.uscitaDigitale47_Click);
            // 
            // uscitaDigitale46
            // 
            this.uscitaDigitale46.Location = new System.Drawing.Point(744, 2);
            this.uscitaDigitale46.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.uscitaDigitale46.Name = "uscitaDigitale46";
            this.uscitaDigitale46.Size = new System.Drawing.Size(145, 43);
            this.uscitaDigitale46.TabIndex = 28;
            this.uscitaDigitale46.Text = "DO_46";
            this.uscitaDigitale46.UseVisualStyleBackColor = true;
            this.uscitaDigitale46.Click += new System.EventHandler(this.uscitaDigitale46_Click);
            // 
            // uscitaDigitale45
            // 
            this.uscitaDigitale45.Location = new System.Drawing.Point(596, 2);
            this.uscitaDigitale45.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.uscitaDigitale45.Name = "uscitaDigitale45";
            this.uscitaDigitale45.Size = new System.Drawing.Size(145, 43);
            this.uscitaDigitale45.TabIndex = 29;
            this.uscitaDigitale45.Text = "DO_45";
            this.uscitaDigitale45.UseVisualStyleBackColor = true;
            this.uscitaDigitale45.Click += new System.EventHandler(this.uscitaDigitale45_Click);
            // 
            // uscitaDigitale43
            // 
            this.uscitaDigitale43.Location = new System.Drawing.Point(300, 2);
            this.uscitaDigitale43.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.uscitaDigitale43.Name = "uscitaDigitale43";
            this.uscitaDigitale43.Size = new System.Drawing.Size(145, 43);
            this.uscitaDigitale43.TabIndex = 31;
            this.uscitaDigitale43.Text = "DO_43";
            this.uscitaDigitale43.UseVisualStyleBackColor = true;
            this.uscitaDigitale43.Click += new System.EventHandler(this.uscitaDigitale43_Click);
            // 
            // uscitaDigitale44
            // 
            this.uscitaDigitale44.Location = new System.Drawing.Point(448, 2);
            this.uscitaDigitale44.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.uscitaDigitale44.Name = "uscitaDigitale44";
            this.uscitaDigitale44.Size = new System.Drawing.Size(145, 43);
            this.uscitaDigitale44.TabIndex = 30;
            this.uscitaDigitale44.Text = "DO_44";
            this.uscitaDigitale44.UseVisualStyleBackColor = true;
            this.uscitaDigitale44.Click += new System.EventHandler(this.uscitaDigitale44_Click);
            // 
            // panelUscite_09_16
            // 
            this.panelUscite_09_16.Controls.Add(this.uscitaDigitale09);
            this.panelUscite_09_16.Controls.Add(this.uscitaDigitale10);
            this.panelUscite_09_16.Controls.Add(this.uscitaDigitale16);
            this.panelUscite_09_16.Controls.Add(this.uscitaDigitale15);
            this.panelUscite_09_16.Controls.Add(this.uscitaDigitale14);
            this.panelUscite_09_16.Controls.Add(this.uscitaDigitale13);
            this.panelUscite_09_16.Controls.Add(this.uscitaDigitale11);
            this.panelUscite_09_16.Controls.Add(this.uscitaDigitale12);
            this.panelUscite_09_16.Location = new System.Drawing.Point(3, 50);
            this.panelUscite_09_16.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelUscite_09_16.Name = "panelUscite_09_16";
            this.panelUscite_09_16.Size = new System.Drawing.Size(1197, 49);
            this.panelUscite_09_16.TabIndex = 33;
            this.panelUscite_09_16.Visible = false;
            // 
            // uscitaDigitale09
            // 
            this.uscitaDigitale09.Location = new System.Drawing.Point(4, 2);
            this.uscitaDigitale09.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.uscitaDigitale09.Name = "uscitaDigitale09";
            this.uscitaDigitale09.Size = new System.Drawing.Size(145, 43);
            this.uscitaDigitale09.TabIndex = 24;
            this.uscitaDigitale09.Text = "DO_09";
            this.uscitaDigitale09.UseVisualStyleBackColor = true;
            this.uscitaDigitale09.Click += new System.EventHandler(this.uscitaDigitale09_Click);
            // 
            // uscitaDigitale10
            // 
            this.uscitaDigitale10.Location = new System.Drawing.Point(152, 4);
            this.uscitaDigitale10.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.uscitaDigitale10.Name = "uscitaDigitale10";
            this.uscitaDigitale10.Size = new System.Drawing.Size(145, 43);
            this.uscitaDigitale10.TabIndex = 25;
            this.uscitaDigitale10.Text = "DO_10";
            this.uscitaDigitale10.UseVisualStyleBackColor = true;
            this.uscitaDigitale10.Click += new System.EventHandler(this.uscitaDigitale10_Click);
            // 
            // uscitaDigitale16
            // 
            this.uscitaDigitale16.Location = new System.Drawing.Point(1040, 4);
            this.uscitaDigitale16.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.uscitaDigitale16.Name = "uscitaDigitale16";
            this.uscitaDigitale16.Size = new System.Drawing.Size(145, 43);
            this.uscitaDigitale16.TabIndex = 26;
            this.uscitaDigitale16.Text = "DO_16";
            this.uscitaDigitale16.UseVisualStyleBackColor = true;
            this.uscitaDigitale16.Click += new System.EventHandler(this.uscitaDigitale16_Click);
            // 
            // uscitaDigitale15
            // 
            this.uscitaDigitale15.Location = new System.Drawing.Point(892, 4);
            this.uscitaDigitale15.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.uscitaDigitale15.Name = "uscitaDigitale15";
            this.uscitaDigitale15.Size = new System.Drawing.Size(145, 43);
            this.uscitaDigitale15.TabIndex = 27;
            this.uscitaDigitale15.Text = "DO_15";
            this.uscitaDigitale15.UseVisualStyleBackColor = true;
            this.uscitaDigitale15.Click += new System.EventHandler(this.uscitaDigitale15_Click);
            // 
            // uscitaDigitale14
            // 
            this.uscitaDigitale14.Location = new System.Drawing.Point(744, 4);
            this.uscitaDigitale14.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.uscitaDigitale14.Name = "uscitaDigitale14";
            this.uscitaDigitale14.Size = new System.Drawing.Size(145, 43);
            this.uscitaDigitale14.TabIndex = 28;
            this.uscitaDigitale14.Text = "DO_14";
            this.uscitaDigitale14.UseVisualStyleBackColor = true;
            this.uscitaDigitale14.Click += new System.EventHandler(this.uscitaDigitale14_Click);
            // 
            // uscitaDigitale13
            // 
            this.uscitaDigitale13.Location = new System.Drawing.Point(596, 4);
            this.uscitaDigitale13.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.uscitaDigitale13.Name = "uscitaDigitale13";
            this.uscitaDigitale13.Size = new System.Drawing.Size(145, 43);
            this.uscitaDigitale13.TabIndex = 29;
            this.uscitaDigitale13.Text = "DO_13";
            this.uscitaDigitale13.UseVisualStyleBackColor = true;
            this.uscitaDigitale13.Click += new System.EventHandler(this.uscitaDigitale13_Click);
            // 
            // uscitaDigitale11
            // 
            this.uscitaDigitale11.Location = new System.Drawing.Point(300, 4);
            this.uscitaDigitale11.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.uscitaDigitale11.Name = "uscitaDigitale11";
            this.uscitaDigitale11.Size = new System.Drawing.Size(145, 43);
            this.uscitaDigitale11.TabIndex = 31;
            this.uscitaDigitale11.Text = "DO_11";
            this.uscitaDigitale11.UseVisualStyleBackColor = true;
            this.uscitaDigitale11.Click += new System.EventHandler(this.uscitaDigitale11_Click);
            // 
            // uscitaDigitale12
            // 
            this.uscitaDigitale12.Location = new System.Drawing.Point(448, 4);
            this.uscitaDigitale12.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.uscitaDigitale12.Name = "uscitaDigitale12";
            this.uscitaDigitale12.Size = new System.Drawing.Size(145, 43);
            this.uscitaDigitale12.TabIndex = 30;
            this.uscitaDigitale12.Text = "DO_12";
            this.uscitaDigitale12.UseVisualStyleBackColor = true;
            this.uscitaDigitale12.Click += new System.EventHandler(this.uscitaDigitale12_Click);
            // 
            // panelUscite_33_40
            // 
            this.panelUscite_33_40.Controls.Add(this.uscitaDigitale33);
            this.panelUscite_33_40.Controls.Add(this.uscitaDigitale34);
            this.panelUscite_33_40.Controls.Add(this.uscitaDigitale40);
            this.panelUscite_33_40.Controls.Add(this.uscitaDigitale39);
            this.panelUscite_33_40.Controls.Add(this.uscitaDigitale38);
            this.panelUscite_33_40.Controls.Add(this.uscitaDigitale37);
            this.panelUscite_33_40.Controls.Add(this.uscitaDigitale36);
            this.panelUscite_33_40.Controls.Add(this.uscitaDigitale35);
            this.panelUscite_33_40.Location = new System.Drawing.Point(3, 199);
            this.panelUscite_33_40.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelUscite_33_40.Name = "panelUscite_33_40";
            this.panelUscite_33_40.Size = new System.Drawing.Size(1197, 47);
            this.panelUscite_33_40.TabIndex = 34;
            this.panelUscite_33_40.Visible = false;
            // 
            // uscitaDigitale33
            // 
            this.uscitaDigitale33.Location = new System.Drawing.Point(4, 2);
            this.uscitaDigitale33.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.uscitaDigitale33.Name = "uscitaDigitale33";
            this.uscitaDigitale33.Size = new System.Drawing.Size(145, 43);
            this.uscitaDigitale33.TabIndex = 16;
            this.uscitaDigitale33.Text = "DO_33";
            this.uscitaDigitale33.UseVisualStyleBackColor = true;
            this.uscitaDigitale33.Click += new System.EventHandler(this.uscitaDigitale33_Click);
            // 
            // uscitaDigitale34
            // 
            this.uscitaDigitale34.Location = new System.Drawing.Point(152, 2);
            this.uscitaDigitale34.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.uscitaDigitale34.Name = "uscitaDigitale34";
            this.uscitaDigitale34.Size = new System.Drawing.Size(145, 43);
            this.uscitaDigitale34.TabIndex = 17;
            this.uscitaDigitale34.Text = "DO_34";
            this.uscitaDigitale34.UseVisualStyleBackColor = true;
            this.uscitaDigitale34.Click += new System.EventHandler(this.uscitaDigitale34_Click);
            // 
            // uscitaDigitale40
            // 
            this.uscitaDigitale40.Location = new System.Drawing.Point(1040, 2);
            this.uscitaDigitale40.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.uscitaDigitale40.Name = "uscitaDigitale40";
            this.uscitaDigitale40.Size = new System.Drawing.Size(145, 43);
            this.uscitaDigitale40.TabIndex = 18;
            this.uscitaDigitale40.Text = "DO_40";
            this.uscitaDigitale40.UseVisualStyleBackColor = true;
            this.uscitaDigitale40.Click += new System.EventHandler(this.uscitaDigitale40_Click);
            // 
            // uscitaDigitale39
            // 
            this.uscitaDigitale39.Location = new System.Drawing.Point(892, 2);
            this.uscitaDigitale39.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.uscitaDigitale39.Name = "uscitaDigitale39";
            this.uscitaDigitale39.Size = new System.Drawing.Size(145, 43);
            this.uscitaDigitale39.TabIndex = 19;
            this.uscitaDigitale39.Text = "DO_39";
            this.uscitaDigitale39.UseVisualStyleBackColor = true;
            this.uscitaDigitale39.Click += new System.EventHandler(this.uscitaDigitale39_Click);
            // 
            // uscitaDigitale38
            // 
            this.uscitaDigitale38.Location = new System.Drawing.Point(744, 2);
            this.uscitaDigitale38.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.uscitaDigitale38.Name = "uscitaDigitale38";
            this.uscitaDigitale38.Size = new System.Drawing.Size(145, 43);
            this.uscitaDigitale38.TabIndex = 20;
            this.uscitaDigitale38.Text = "DO_38";
            this.uscitaDigitale38.UseVisualStyleBackColor = true;
            this.uscitaDigitale38.Click += new System.EventHandler(this.uscitaDigitale38_Click);
            // 
            // uscitaDigitale37
            // 
            this.uscitaDigitale37.Location = new System.Drawing.Point(596, 2);
            this.uscitaDigitale37.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.uscitaDigitale37.Name = "uscitaDigitale37";
            this.uscitaDigitale37.Size = new System.Drawing.Size(145, 43);
            this.uscitaDigitale37.TabIndex = 21;
            this.uscitaDigitale37.Text = "DO_37";
            this.uscitaDigitale37.UseVisualStyleBackColor = true;
            this.uscitaDigitale37.Click += new System.EventHandler(this.uscitaDigitale37_Click);
            // 
            // uscitaDigitale36
            // 
            this.uscitaDigitale36.Location = new System.Drawing.Point(448, 2);
            this.uscitaDigitale36.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.uscitaDigitale36.Name = "uscitaDigitale36";
            this.uscitaDigitale36.Size = new System.Drawing.Size(145, 43);
            this.uscitaDigitale36.TabIndex = 22;
            this.uscitaDigitale36.Text = "DO_36";
            this.uscitaDigitale36.UseVisualStyleBackColor = true;
            this.uscitaDigitale36.Click += new System.EventHandler(this.uscitaDigitale36_Click);
            // 
            // uscitaDigitale35
            // 
            this.uscitaDigitale35.Location = new System.Drawing.Point(300, 2);
            this.uscitaDigitale35.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.uscitaDigitale35.Name = "uscitaDigitale35";
            this.uscitaDigitale35.Size = new System.Drawing.Size(145, 43);
            this.uscitaDigitale35.TabIndex = 23;
            this.uscitaDigitale35.Text = "D0_35";
            this.uscitaDigitale35.UseVisualStyleBackColor = true;
            this.uscitaDigitale35.Click += new System.EventHandler(this.uscitaDigitale35_Click);
            // 
            // panelUscite_25_32
            // 
            this.panelUscite_25_32.Controls.Add(this.uscitaDigitale25);
            this.panelUscite_25_32.Controls.Add(this.uscitaDigitale26);
            this.panelUscite_25_32.Controls.Add(this.uscitaDigitale32);
            this.panelUscite_25_32.Controls.Add(this.uscitaDigitale31);
            this.panelUscite_25_32.Controls.Add(this.uscitaDigitale30);
            this.panelUscite_25_32.Controls.Add(this.uscitaDigitale29);
            this.panelUscite_25_32.Controls.Add(this.uscitaDigitale27);
            this.panelUscite_25_32.Controls.Add(this.uscitaDigitale28);
            this.panelUscite_25_32.Location = new System.Drawing.Point(3, 149);
            this.panelUscite_25_32.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelUscite_25_32.Name = "panelUscite_25_32";
            this.panelUscite_25_32.Size = new System.Drawing.Size(1197, 49);
            this.panelUscite_25_32.TabIndex = 34;
            this.panelUscite_25_32.Visible = false;
            // 
            // uscitaDigitale25
            // 
            this.uscitaDigitale25.Location = new System.Drawing.Point(4, 2);
            this.uscitaDigitale25.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.uscitaDigitale25.Name = "uscitaDigitale25";
            this.uscitaDigitale25.Size = new System.Drawing.Size(145, 43);
            this.uscitaDigitale25.TabIndex = 24;
            this.uscitaDigitale25.Text = "DO_25";
            this.uscitaDigitale25.UseVisualStyleBackColor = true;
            this.uscitaDigitale25.Click += new System.EventHandler(this.uscitaDigitale25_Click);
            // 
            // uscitaDigitale26
            // 
            this.uscitaDigitale26.Location = new System.Drawing.Point(152, 4);
            this.uscitaDigitale26.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.uscitaDigitale26.Name = "uscitaDigitale26";
            this.uscitaDigitale26.Size = new System.Drawing.Size(145, 43);
            this.uscitaDigitale26.TabIndex = 25;
            this.uscitaDigitale26.Text = "DO_26";
            this.uscitaDigitale26.UseVisualStyleBackColor = true;
            this.uscitaDigitale26.Click += new System.EventHandler(this.uscitaDigitale26_Click);
            // 
            // uscitaDigitale32
            // 
            this.uscitaDigitale32.Location = new System.Drawing.Point(1040, 4);
            this.uscitaDigitale32.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.uscitaDigitale32.Name = "uscitaDigitale32";
            this.uscitaDigitale32.Size = new System.Drawing.Size(145, 43);
            this.uscitaDigitale32.TabIndex = 26;
            this.uscitaDigitale32.Text = "DO_32";
            this.uscitaDigitale32.UseVisualStyleBackColor = true;
            this.uscitaDigitale32.Click += new System.EventHandler(this.uscitaDigitale32_Click);
            // 
            // uscitaDigitale31
            // 
            this.uscitaDigitale31.Location = new System.Drawing.Point(892, 4);
            this.uscitaDigitale31.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.uscitaDigitale31.Name = "uscitaDigitale31";
            this.uscitaDigitale31.Size = new System.Drawing.Size(145, 43);
            this.uscitaDigitale31.TabIndex = 27;
            this.uscitaDigitale31.Text = "DO_31";
            this.uscitaDigitale31.UseVisualStyleBackColor = true;
            this.uscitaDigitale31.Click += new System.EventHandler(this.uscitaDigitale31_Click);
            // 
            // uscitaDigitale30
            // 
            this.uscitaDigitale30.Location = new System.Drawing.Point(744, 4);
            this.uscitaDigitale30.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.uscitaDigitale30.Name = "uscitaDigitale30";
            this.uscitaDigitale30.Size = new System.Drawing.Size(145, 43);
            this.uscitaDigitale30.TabIndex = 28;
            this.uscitaDigitale30.Text = "DO_30";
            this.uscitaDigitale30.UseVisualStyleBackColor = true;
            this.uscitaDigitale30.Click += new System.EventHandler(this.uscitaDigitale30_Click);
            // 
            // uscitaDigitale29
            // 
            this.uscitaDigitale29.Location = new System.Drawing.Point(596, 4);
            this.uscitaDigitale29.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.uscitaDigitale29.Name = "uscitaDigitale29";
            this.uscitaDigitale29.Size = new System.Drawing.Size(145, 43);
            this.uscitaDigitale29.TabIndex = 29;
            this.uscitaDigitale29.Text = "DO_29";
            this.uscitaDigitale29.UseVisualStyleBackColor = true;
            this.uscitaDigitale29.Click += new System.EventHandler(this.uscitaDigitale29_Click);
            // 
            // uscitaDigitale27
            // 
            this.uscitaDigitale27.Location = new System.Drawing.Point(300, 4);
            this.uscitaDigitale27.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.uscitaDigitale27.Name = "uscitaDigitale27";
            this.uscitaDigitale27.Size = new System.Drawing.Size(145, 43);
            this.uscitaDigitale27.TabIndex = 31;
            this.uscitaDigitale27.Text = "DO_27";
            this.uscitaDigitale27.UseVisualStyleBackColor = true;
            this.uscitaDigitale27.Click += new System.EventHandler(this.uscitaDigitale27_Click);
            // 
            // uscitaDigitale28
            // 
            this.uscitaDigitale28.Location = new System.Drawing.Point(448, 4);
            this.uscitaDigitale28.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.uscitaDigitale28.Name = "uscitaDigitale28";
            this.uscitaDigitale28.Size = new System.Drawing.Size(145, 43);
            this.uscitaDigitale28.TabIndex = 30;
            this.uscitaDigitale28.Text = "DO_28";
            this.uscitaDigitale28.UseVisualStyleBackColor = true;
            this.uscitaDigitale28.Click += new System.EventHandler(this.uscitaDigitale28_Click);
            // 
            // panelUscite_17_24
            // 
            this.panelUscite_17_24.Controls.Add(this.uscitaDigitale17);
            this.panelUscite_17_24.Controls.Add(this.uscitaDigitale18);
            this.panelUscite_17_24.Controls.Add(this.uscitaDigitale24);
            this.panelUscite_17_24.Controls.Add(this.uscitaDigitale23);
            this.panelUscite_17_24.Controls.Add(this.uscitaDigitale22);
            this.panelUscite_17_24.Controls.Add(this.uscitaDigitale21);
            this.panelUscite_17_24.Controls.Add(this.uscitaDigitale20);
            this.panelUscite_17_24.Controls.Add(this.uscitaDigitale19);
            this.panelUscite_17_24.Location = new System.Drawing.Point(3, 101);
            this.panelUscite_17_24.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelUscite_17_24.Name = "panelUscite_17_24";
            this.panelUscite_17_24.Size = new System.Drawing.Size(1197, 47);
            this.panelUscite_17_24.TabIndex = 33;
            this.panelUscite_17_24.Visible = false;
            // 
            // uscitaDigitale17
            // 
            this.uscitaDigitale17.Location = new System.Drawing.Point(4, 2);
            this.uscitaDigitale17.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.uscitaDigitale17.Name = "uscitaDigitale17";
            this.uscitaDigitale17.Size = new System.Drawing.Size(145, 43);
            this.uscitaDigitale17.TabIndex = 16;
            this.uscitaDigitale17.Text = "DO_17";
            this.uscitaDigitale17.UseVisualStyleBackColor = true;
            this.uscitaDigitale17.Click += new System.EventHandler(this.uscitaDigitale17_Click);
            // 
            // uscitaDigitale18
            // 
            this.uscitaDigitale18.Location = new System.Drawing.Point(152, 2);
            this.uscitaDigitale18.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.uscitaDigitale18.Name = "uscitaDigitale18";
            this.uscitaDigitale18.Size = new System.Drawing.Size(145, 43);
            this.uscitaDigitale18.TabIndex = 17;
            this.uscitaDigitale18.Text = "DO_18";
            this.uscitaDigitale18.UseVisualStyleBackColor = true;
            this.uscitaDigitale18.Click += new System.EventHandler(this.uscitaDigitale18_Click);
            // 
            // uscitaDigitale24
            // 
            this.uscitaDigitale24.Location = new System.Drawing.Point(1040, 2);
            this.uscitaDigitale24.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.uscitaDigitale24.Name = "uscitaDigitale24";
            this.uscitaDigitale24.Size = new System.Drawing.Size(145, 43);
            this.uscitaDigitale24.TabIndex = 18;
            this.uscitaDigitale24.Text = "DO_24";
            this.uscitaDigitale24.UseVisualStyleBackColor = true;
            this.uscitaDigitale24.Click += new System.EventHandler(this.uscitaDigitale24_Click);
            // 
            // uscitaDigitale23
            // 
            this.uscitaDigitale23.Location = new System.Drawing.Point(892, 2);
            this.uscitaDigitale23.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.uscitaDigitale23.Name = "uscitaDigitale23";
            this.uscitaDigitale23.Size = new System.Drawing.Size(145, 43);
            this.uscitaDigitale23.TabIndex = 19;
            this.uscitaDigitale23.Text = "DO_23";
            this.uscitaDigitale23.UseVisualStyleBackColor = true;
            this.uscitaDigitale23.Click += new System.EventHandler(this.uscitaDigitale23_Click);
            // 
            // uscitaDigitale22
            // 
            this.uscitaDigitale22.Location = new System.Drawing.Point(744, 2);
            this.uscitaDigitale22.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.uscitaDigitale22.Name = "uscitaDigitale22";
            this.uscitaDigitale22.Size = new System.Drawing.Size(145, 43);
            this.uscitaDigitale22.TabIndex = 20;
            this.uscitaDigitale22.Text = "DO_22";
            this.uscitaDigitale22.UseVisualStyleBackColor = true;
            this.uscitaDigitale22.Click += new System.EventHandler(this.uscitaDigitale22_Click);
            // 
            // uscitaDigitale21
            // 
            this.uscitaDigitale21.Location = new System.Drawing.Point(596, 2);
            this.uscitaDigitale21.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.uscitaDigitale21.Name = "uscitaDigitale21";
            this.uscitaDigitale21.Size = new System.Drawing.Size(145, 43);
            this.uscitaDigitale21.TabIndex = 21;
            this.uscitaDigitale21.Text = "DO_21";
            this.uscitaDigitale21.UseVisualStyleBackColor = true;
            this.uscitaDigitale21.Click += new System.EventHandler(this.uscitaDigitale21_Click);
            // 
            // uscitaDigitale20
            // 
            this.uscitaDigitale20.Location = new System.Drawing.Point(448, 2);
            this.uscitaDigitale20.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.uscitaDigitale20.Name = "uscitaDigitale20";
            this.uscitaDigitale20.Size = new System.Drawing.Size(145, 43);
            this.uscitaDigitale20.TabIndex = 22;
            this.uscitaDigitale20.Text = "DO_20";
            this.uscitaDigitale20.UseVisualStyleBackColor = true;
            this.uscitaDigitale20.Click += new System.EventHandler(this.uscitaDigitale20_Click);
            // 
            // uscitaDigitale19
            // 
            this.uscitaDigitale19.Location = new System.Drawing.Point(300, 2);
            this.uscitaDigitale19.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.uscitaDigitale19.Name = "uscitaDigitale19";
            this.uscitaDigitale19.Size = new System.Drawing.Size(145, 43);
            this.uscitaDigitale19.TabIndex = 23;
            this.uscitaDigitale19.Text = "D0_19";
            this.uscitaDigitale19.UseVisualStyleBackColor = true;
            this.uscitaDigitale19.Click += new System.EventHandler(this.uscitaDigitale19_Click);
            // 
            // panelUscite_01_08
            // 
            this.panelUscite_01_08.Controls.Add(this.uscitaDigitale01);
            this.panelUscite_01_08.Controls.Add(this.uscitaDigitale02);
            this.panelUscite_01_08.Controls.Add(this.uscitaDigitale08);
            this.panelUscite_01_08.Controls.Add(this.uscitaDigitale07);
            this.panelUscite_01_08.Controls.Add(this.uscitaDigitale06);
            this.panelUscite_01_08.Controls.Add(this.uscitaDigitale05);
            this.panelUscite_01_08.Controls.Add(this.uscitaDigitale04);
            this.panelUscite_01_08.Controls.Add(this.uscitaDigitale03);
            this.panelUscite_01_08.Location = new System.Drawing.Point(3, 2);
            this.panelUscite_01_08.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelUscite_01_08.Name = "panelUscite_01_08";
            this.panelUscite_01_08.Size = new System.Drawing.Size(1197, 47);
            this.panelUscite_01_08.TabIndex = 32;
            // 
            // uscitaDigitale01
            // 
            this.uscitaDigitale01.Location = new System.Drawing.Point(4, 2);
            this.uscitaDigitale01.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.uscitaDigitale01.Name = "uscitaDigitale01";
            this.uscitaDigitale01.Size = new System.Drawing.Size(145, 43);
            this.uscitaDigitale01.TabIndex = 16;
            this.uscitaDigitale01.Text = "DO_01";
            this.uscitaDigitale01.UseVisualStyleBackColor = true;
            this.uscitaDigitale01.Click += new System.EventHandler(this.uscitaDigitale01_Click);
            // 
            // uscitaDigitale02
            // 
            this.uscitaDigitale02.Location = new System.Drawing.Point(152, 2);
            this.uscitaDigitale02.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.uscitaDigitale02.Name = "uscitaDigitale02";
            this.uscitaDigitale02.Size = new System.Drawing.Size(145, 43);
            this.uscitaDigitale02.TabIndex = 17;
            this.uscitaDigitale02.Text = "DO_02";
            this.uscitaDigitale02.UseVisualStyleBackColor = true;
            this.uscitaDigitale02.Click += new System.EventHandler(this.uscitaDigitale02_Click);
            // 
            // uscitaDigitale08
            // 
            this.uscitaDigitale08.Location = new System.Drawing.Point(1040, 2);
            this.uscitaDigitale08.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.uscitaDigitale08.Name = "uscitaDigitale08";
            this.uscitaDigitale08.Size = new System.Drawing.Size(145, 43);
            this.uscitaDigitale08.TabIndex = 18;
            this.uscitaDigitale08.Text = "DO_08";
            this.uscitaDigitale08.UseVisualStyleBackColor = true;
            this.uscitaDigitale08.Click += new System.EventHandler(this.uscitaDigitale08_Click);
            // 
            // uscitaDigitale07
            // 
            this.uscitaDigitale07.Location = new System.Drawing.Point(892, 2);
            this.uscitaDigitale07.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.uscitaDigitale07.Name = "uscitaDigitale07";
            this.uscitaDigitale07.Size = new System.Drawing.Size(145, 43);
            this.uscitaDigitale07.TabIndex = 19;
            this.uscitaDigitale07.Text = "DO_07";
            this.uscitaDigitale07.UseVisualStyleBackColor = true;
            this.uscitaDigitale07.Click += new System.EventHandler(this.uscitaDigitale07_Click);
            // 
            // uscitaDigitale06
            // 
            this.uscitaDigitale06.Location = new System.Drawing.Point(744, 2);
            this.uscitaDigitale06.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.uscitaDigitale06.Name = "uscitaDigitale06";
            this.uscitaDigitale06.Size = new System.Drawing.Size(145, 43);
            this.uscitaDigitale06.TabIndex = 20;
            this.uscitaDigitale06.Text = "DO_06";
            this.uscitaDigitale06.UseVisualStyleBackColor = true;
            this.uscitaDigitale06.Click += new System.EventHandler(this.uscitaDigitale06_Click);
            // 
            // uscitaDigitale05
            // 
            this.uscitaDigitale05.Location = new System.Drawing.Point(596, 2);
            this.uscitaDigitale05.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.uscitaDigitale05.Name = "uscitaDigitale05";
            this.uscitaDigitale05.Size = new System.Drawing.Size(145, 43);
            this.uscitaDigitale05.TabIndex = 21;
            this.uscitaDigitale05.Text = "DO_05";
            this.uscitaDigitale05.UseVisualStyleBackColor = true;
            this.uscitaDigitale05.Click += new System.EventHandler(this.uscitaDigitale05_Click);
            // 
            // uscitaDigitale04
            // 
            this.uscitaDigitale04.Location = new System.Drawing.Point(448, 2);
            this.uscitaDigitale04.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.uscitaDigitale04.Name = "uscitaDigitale04";
            this.uscitaDigitale04.Size = new System.Drawing.Size(145, 43);
            this.uscitaDigitale04.TabIndex = 22;
            this.uscitaDigitale04.Text = "DO_04";
            this.uscitaDigitale04.UseVisualStyleBackColor = true;
            this.uscitaDigitale04.Click += new System.EventHandler(this.uscitaDigitale04_Click);
            // 
            // uscitaDigitale03
            // 
            this.uscitaDigitale03.Location = new System.Drawing.Point(300, 2);
            this.uscitaDigitale03.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.uscitaDigitale03.Name = "uscitaDigitale03";
            this.uscitaDigitale03.Size = new System.Drawing.Size(145, 43);
            this.uscitaDigitale03.TabIndex = 23;
            this.uscitaDigitale03.Text = "D0_03";
            this.uscitaDigitale03.UseVisualStyleBackColor = true;
            this.uscitaDigitale03.Click += new System.EventHandler(this.uscitaDigitale03_Click);
            // 
            // panelSimulatoreIn
            // 
            this.panelSimulatoreIn.AutoScroll = true;
            this.panelSimulatoreIn.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelSimulatoreIn.Controls.Add(this.panelIngressi_41_48);
            this.panelSimulatoreIn.Controls.Add(this.panelIngressi_32_40);
            this.panelSimulatoreIn.Controls.Add(this.panelIngressi_25_32);
            this.panelSimulatoreIn.Controls.Add(this.panelIngressi_17_24);
            this.panelSimulatoreIn.Controls.Add(this.panelIngressi_09_16);
            this.panelSimulatoreIn.Controls.Add(this.panelIngressi_01_08);
            this.panelSimulatoreIn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelSimulatoreIn.Location = new System.Drawing.Point(0, 0);
            this.panelSimulatoreIn.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelSimulatoreIn.Name = "panelSimulatoreIn";
            this.panelSimulatoreIn.Size = new System.Drawing.Size(1197, 305);
            this.panelSimulatoreIn.TabIndex = 0;
            // 
            // panelIngressi_41_48
            // 
            this.panelIngressi_41_48.Controls.Add(this.ingressoDigitale41);
            this.panelIngressi_41_48.Controls.Add(this.ingressoDigitale42);
            this.panelIngressi_41_48.Controls.Add(this.ingressoDigitale44);
            this.panelIngressi_41_48.Controls.Add(this.ingressoDigitale46);
            this.panelIngressi_41_48.Controls.Add(this.ingressoDigitale47);
            this.panelIngressi_41_48.Controls.Add(this.ingressoDigitale43);
            this.panelIngressi_41_48.Controls.Add(this.ingressoDigitale48);
            this.panelIngressi_41_48.Controls.Add(this.ingressoDigitale45);
            this.panelIngressi_41_48.Location = new System.Drawing.Point(3, 249);
            this.panelIngressi_41_48.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelIngressi_41_48.Name = "panelIngressi_41_48";
            this.panelIngressi_41_48.Size = new System.Drawing.Size(1197, 47);
            this.panelIngressi_41_48.TabIndex = 37;
            this.panelIngressi_41_48.Visible = false;
            // 
            // ingressoDigitale41
            // 
            this.ingressoDigitale41.Location = new System.Drawing.Point(4, 2);
            this.ingressoDigitale41.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ingressoDigitale41.Name = "ingressoDigitale41";
            this.ingressoDigitale41.Size = new System.Drawing.Size(145, 43);
            this.ingressoDigitale41.TabIndex = 24;
            this.ingressoDigitale41.Text = "DI_41";
            this.ingressoDigitale41.UseVisualStyleBackColor = true;
            this.ingressoDigitale41.Click += new System.EventHandler(this.ingressoDigitale41_Click);
            // 
            // ingressoDigitale42
            // 
            this.ingressoDigitale42.Location = new System.Drawing.Point(152, 2);
            this.ingressoDigitale42.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ingressoDigitale42.Name = "ingressoDigitale42";
            this.ingressoDigitale42.Size = new System.Drawing.Size(145, 43);
            this.ingressoDigitale42.TabIndex = 25;
            this.ingressoDigitale42.Text = "DI_42";
            this.ingressoDigitale42.UseVisualStyleBackColor = true;
            this.ingressoDigitale42.Click += new System.EventHandler(this.ingressoDigitale42_Click);
            // 
            // ingressoDigitale44
            // 
            this.ingressoDigitale44.Location = new System.Drawing.Point(448, 2);
            this.ingressoDigitale44.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ingressoDigitale44.Name = "ingressoDigitale44";
            this.ingressoDigitale44.Size = new System.Drawing.Size(145, 43);
            this.ingressoDigitale44.TabIndex = 30;
            this.ingressoDigitale44.Text = "DI_44";
            this.ingressoDigitale44.UseVisualStyleBackColor = true;
            this.ingressoDigitale44.Click += new System.EventHandler(this.ingressoDigitale44_Click);
            // 
            // ingressoDigitale46
            // 
            this.ingressoDigitale46.Location = new System.Drawing.Point(744, 2);
            this.ingressoDigitale46.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ingressoDigitale46.Name = "ingressoDigitale46";
            this.ingressoDigitale46.Size = new System.Drawing.Size(145, 43);
            this.ingressoDigitale46.TabIndex = 28;
            this.ingressoDigitale46.Text = "DI_46";
            this.ingressoDigitale46.UseVisualStyleBackColor = true;
            this.ingressoDigitale46.Click += new System.EventHandler(this.ingressoDigitale46_Click);
            // 
            // ingressoDigitale47
            // 
            this.ingressoDigitale47.Location = new System.Drawing.Point(892, 2);
            this.ingressoDigitale47.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ingressoDigitale47.Name = "ingressoDigitale47";
            this.ingressoDigitale47.Size = new System.Drawing.Size(145, 43);
            this.ingressoDigitale47.TabIndex = 27;
            this.ingressoDigitale47.Text = "DI_47";
            this.ingressoDigitale47.UseVisualStyleBackColor = true;
            this.ingressoDigitale47.Click += new System.EventHandler(this.ingressoDigitale47_Click);
            // 
            // ingressoDigitale43
            // 
            this.ingressoDigitale43.Location = new System.Drawing.Point(300, 2);
            this.ingressoDigitale43.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ingressoDigitale43.Name = "ingressoDigitale43";
            this.ingressoDigitale43.Size = new System.Drawing.Size(145, 43);
            this.ingressoDigitale43.TabIndex = 31;
            this.ingressoDigitale43.Text = "DI_43";
            this.ingressoDigitale43.UseVisualStyleBackColor = true;
            this.ingressoDigitale43.Click += new System.EventHandler(this.ingressoDigitale43_Click);
            // 
            // ingressoDigitale48
            // 
            this.ingressoDigitale48.Location = new System.Drawing.Point(1040, 2);
            this.ingressoDigitale48.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ingressoDigitale48.Name = "ingressoDigitale48";
            this.ingressoDigitale48.Size = new System.Drawing.Size(145, 43);
            this.ingressoDigitale48.TabIndex = 26;
            this.ingressoDigitale48.Text = "DI_48";
            this.ingressoDigitale48.UseVisualStyleBackColor = true;
            this.ingressoDigitale48.Click += new System.EventHandler(this.ingressoDigitale48_Click);
            // 
            // ingressoDigitale45
            // 
            this.ingressoDigitale45.Location = new System.Drawing.Point(596, 2);
            this.ingressoDigitale45.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ingressoDigitale45.Name = "ingressoDigitale45";
            this.ingressoDigitale45.Size = new System.Drawing.Size(145, 43);
            this.ingressoDigitale45.TabIndex = 29;
            this.ingressoDigitale45.Text = "DI_45";
            this.ingressoDigitale45.UseVisualStyleBackColor = true;
            this.ingressoDigitale45.Click += new System.EventHandler(this.ingressoDigitale45_Click);
            // 
            // panelIngressi_32_40
            // 
            this.panelIngressi_32_40.Controls.Add(this.ingressoDigitale33);
            this.panelIngressi_32_40.Controls.Add(this.ingressoDigitale34);
            this.panelIngressi_32_40.Controls.Add(this.ingressoDigitale36);
            this.panelIngressi_32_40.Controls.Add(this.ingressoDigitale38);
            this.panelIngressi_32_40.Controls.Add(this.ingressoDigitale39);
            this.panelIngressi_32_40.Controls.Add(this.ingressoDigitale35);
            this.panelIngressi_32_40.Controls.Add(this.ingressoDigitale40);
            this.panelIngressi_32_40.Controls.Add(this.ingressoDigitale37);
            this.panelIngressi_32_40.Location = new System.Drawing.Point(3, 199);
            this.panelIngressi_32_40.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelIngressi_32_40.Name = "panelIngressi_32_40";
            this.panelIngressi_32_40.Size = new System.Drawing.Size(1197, 47);
            this.panelIngressi_32_40.TabIndex = 36;
            this.panelIngressi_32_40.Visible = false;
            // 
            // ingressoDigitale33
            // 
            this.ingressoDigitale33.Location = new System.Drawing.Point(4, 2);
            this.ingressoDigitale33.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ingressoDigitale33.Name = "ingressoDigitale33";
            this.ingressoDigitale33.Size = new System.Drawing.Size(145, 43);
            this.ingressoDigitale33.TabIndex = 24;
            this.ingressoDigitale33.Text = "DI_33";
            this.ingressoDigitale33.UseVisualStyleBackColor = true;
            this.ingressoDigitale33.Click += new System.EventHandler(this.ingressoDigitale33_Click);
            // 
            // ingressoDigitale34
            // 
            this.ingressoDigitale34.Location = new System.Drawing.Point(152, 2);
            this.ingressoDigitale34.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ingressoDigitale34.Name = "ingressoDigitale34";
            this.ingressoDigitale34.Size = new System.Drawing.Size(145, 43);
            this.ingressoDigitale34.TabIndex = 25;
            this.ingressoDigitale34.Text = "DI_34";
            this.ingressoDigitale34.UseVisualStyleBackColor = true;
            this.ingressoDigitale34.Click += new System.EventHandler(this.ingressoDigitale34_Click);
            // 
            // ingressoDigitale36
            // 
            this.ingressoDigitale36.Location = new System.Drawing.Point(448, 2);
            this.ingressoDigitale36.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ingressoDigitale36.Name = "ingressoDigitale36";
            this.ingressoDigitale36.Size = new System.Drawing.Size(145, 43);
            this.ingressoDigitale36.TabIndex = 30;
            this.ingressoDigitale36.Text = "DI_36";
            this.ingressoDigitale36.UseVisualStyleBackColor = true;
            this.ingressoDigitale36.Click += new System.EventHandler(this.ingressoDigitale36_Click);
            // 
            // ingressoDigitale38
            // 
            this.ingressoDigitale38.Location = new System.Drawing.Point(744, 2);
            this.ingressoDigitale38.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ingressoDigitale38.Name = "ingressoDigitale38";
            this.ingressoDigitale38.Size = new System.Drawing.Size(145, 43);
            this.ingressoDigitale38.TabIndex = 28;
            this.ingressoDigitale38.Text = "DI_38";
            this.ingressoDigitale38.UseVisualStyleBackColor = true;
            this.ingressoDigitale38.Click += new System.EventHandler(this.ingressoDigitale38_Click);
            // 
            // ingressoDigitale39
            // 
            this.ingressoDigitale39.Location = new System.Drawing.Point(892, 2);
            this.ingressoDigitale39.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ingressoDigitale39.Name = "ingressoDigitale39";
            this.ingressoDigitale39.Size = new System.Drawing.Size(145, 43);
            this.ingressoDigitale39.TabIndex = 27;
            this.ingressoDigitale39.Text = "DI_39";
            this.ingressoDigitale39.UseVisualStyleBackColor = true;
            this.ingressoDigitale39.Click += new System.EventHandler(this.ingressoDigitale39_Click);
            // 
            // ingressoDigitale35
            // 
            this.ingressoDigitale35.Location = new System.Drawing.Point(300, 2);
            this.ingressoDigitale35.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ingressoDigitale35.Name = "ingressoDigitale35";
            this.ingressoDigitale35.Size = new System.Drawing.Size(145, 43);
            this.ingressoDigitale35.TabIndex = 31;
            this.ingressoDigitale35.Text = "DI_35";
            this.ingressoDigitale35.UseVisualStyleBackColor = true;
            this.ingressoDigitale35.Click += new System.EventHandler(this.ingressoDigitale35_Click);
            // 
            // ingressoDigitale40
            // 
            this.ingressoDigitale40.Location = new System.Drawing.Point(1040, 2);
            this.ingressoDigitale40.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ingressoDigitale40.Name = "ingressoDigitale40";
            this.ingressoDigitale40.Size = new System.Drawing.Size(145, 43);
            this.ingressoDigitale40.TabIndex = 26;
            this.ingressoDigitale40.Text = "DI_40";
            this.ingressoDigitale40.UseVisualStyleBackColor = true;
            this.ingressoDigitale40.Click += new System.EventHandler(this.ingressoDigitale40_Click);
            // 
            // ingressoDigitale37
            // 
            this.ingressoDigitale37.Location = new System.Drawing.Point(596, 2);
            this.ingressoDigitale37.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ingressoDigitale37.Name = "ingressoDigitale37";
            this.ingressoDigitale37.Size = new System.Drawing.Size(145, 43);
            this.ingressoDigitale37.TabIndex = 29;
            this.ingressoDigitale37.Text = "DI_37";
            this.ingressoDigitale37.UseVisualStyleBackColor = true;
            this.ingressoDigitale37.Click += new System.EventHandler(this.ingressoDigitale37_Click);
            // 
            // panelIngressi_25_32
            // 
            this.panelIngressi_25_32.Controls.Add(this.ingressoDigitale25);
            this.panelIngressi_25_32.Controls.Add(this.ingressoDigitale26);
            this.panelIngressi_25_32.Controls.Add(this.ingressoDigitale30);
            this.panelIngressi_25_32.Controls.Add(this.ingressoDigitale27);
            this.panelIngressi_25_32.Controls.Add(this.ingressoDigitale29);
            this.panelIngressi_25_32.Controls.Add(this.ingressoDigitale32);
            this.panelIngressi_25_32.Controls.Add(this.ingressoDigitale31);
            this.panelIngressi_25_32.Controls.Add(this.ingressoDigitale28);
            this.panelIngressi_25_32.Location = new System.Drawing.Point(3, 150);
            this.panelIngressi_25_32.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelIngressi_25_32.Name = "panelIngressi_25_32";
            this.panelIngressi_25_32.Size = new System.Drawing.Size(1197, 47);
            this.panelIngressi_25_32.TabIndex = 35;
            this.panelIngressi_25_32.Visible = false;
            // 
            // ingressoDigitale25
            // 
            this.ingressoDigitale25.Location = new System.Drawing.Point(4, 2);
            this.ingressoDigitale25.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ingressoDigitale25.Name = "ingressoDigitale25";
            this.ingressoDigitale25.Size = new System.Drawing.Size(145, 43);
            this.ingressoDigitale25.TabIndex = 16;
            this.ingressoDigitale25.Text = "DI_25";
            this.ingressoDigitale25.UseVisualStyleBackColor = true;
            this.ingressoDigitale25.Click += new System.EventHandler(this.ingressoDigitale25_Click);
            // 
            // ingressoDigitale26
            // 
            this.ingressoDigitale26.Location = new System.Drawing.Point(152, 2);
            this.ingressoDigitale26.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ingressoDigitale26.Name = "ingressoDigitale26";
            this.ingressoDigitale26.Size = new System.Drawing.Size(145, 43);
            this.ingressoDigitale26.TabIndex = 17;
            this.ingressoDigitale26.Text = "DI_26";
            this.ingressoDigitale26.UseVisualStyleBackColor = true;
            this.ingressoDigitale26.Click += new System.EventHandler(this.ingressoDigitale26_Click);
            // 
            // ingressoDigitale30
            // 
            this.ingressoDigitale30.Location = new System.Drawing.Point(744, 2);
            this.ingressoDigitale30.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ingressoDigitale30.Name = "ingressoDigitale30";
            this.ingressoDigitale30.Size = new System.Drawing.Size(145, 43);
            this.ingressoDigitale30.TabIndex = 20;
            this.ingressoDigitale30.Text = "DI_30";
            this.ingressoDigitale30.UseVisualStyleBackColor = true;
            this.ingressoDigitale30.Click += new System.EventHandler(this.ingressoDigitale30_Click);
            // 
            // ingressoDigitale27
            // 
            this.ingressoDigitale27.Location = new System.Drawing.Point(300, 2);
            this.ingressoDigitale27.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ingressoDigitale27.Name = "ingressoDigitale27";
            this.ingressoDigitale27.Size = new System.Drawing.Size(145, 43);
            this.ingressoDigitale27.TabIndex = 23;
            this.ingressoDigitale27.Text = "DI_27";
            this.ingressoDigitale27.UseVisualStyleBackColor = true;
            this.ingressoDigitale27.Click += new System.EventHandler(this.ingressoDigitale27_Click);
            // 
            // ingressoDigitale29
            // 
            this.ingressoDigitale29.Location = new System.Drawing.Point(596, 2);
            this.ingressoDigitale29.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ingressoDigitale29.Name = "ingressoDigitale29";
            this.ingressoDigitale29.Size = new System.Drawing.Size(145, 43);
            this.ingressoDigitale29.TabIndex = 21;
            this.ingressoDigitale29.Text = "DI_29";
            this.ingressoDigitale29.UseVisualStyleBackColor = true;
            this.ingressoDigitale29.Click += new System.EventHandler(this.ingressoDigitale29_Click);
            // 
            // ingressoDigitale32
            // 
            this.ingressoDigitale32.Location = new System.Drawing.Point(1040, 2);
            this.ingressoDigitale32.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ingressoDigitale32.Name = "ingressoDigitale32";
            this.ingressoDigitale32.Size = new System.Drawing.Size(145, 43);
            this.ingressoDigitale32.TabIndex = 18;
            this.ingressoDigitale32.Text = "DI_32";
            this.ingressoDigitale32.UseVisualStyleBackColor = true;
            this.ingressoDigitale32.Click += new System.EventHandler(this.ingressoDigitale32_Click);
            // 
            // ingressoDigitale31
            // 
            this.ingressoDigitale31.Location = new System.Drawing.Point(892, 2);
            this.ingressoDigitale31.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ingressoDigitale31.Name = "ingressoDigitale31";
            this.ingressoDigitale31.Size = new System.Drawing.Size(145, 43);
            this.ingressoDigitale31.TabIndex = 19;
            this.ingressoDigitale31.Text = "DI_31";
            this.ingressoDigitale31.UseVisualStyleBackColor = true;
            this.ingressoDigitale31.Click += new System.EventHandler(this.ingressoDigitale31_Click);
            // 
            // ingressoDigitale28
            // 
            this.ingressoDigitale28.Location = new System.Drawing.Point(448, 2);
            this.ingressoDigitale28.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ingressoDigitale28.Name = "ingressoDigitale28";
            this.ingressoDigitale28.Size = new System.Drawing.Size(145, 43);
            this.ingressoDigitale28.TabIndex = 22;
            this.ingressoDigitale28.Text = "DI_28";
            this.ingressoDigitale28.UseVisualStyleBackColor = true;
            this.ingressoDigitale28.Click += new System.EventHandler(this.ingressoDigitale28_Click);
            // 
            // panelIngressi_17_24
            // 
            this.panelIngressi_17_24.Controls.Add(this.ingressoDigitale17);
            this.panelIngressi_17_24.Controls.Add(this.ingressoDigitale18);
            this.panelIngressi_17_24.Controls.Add(this.ingressoDigitale19);
            this.panelIngressi_17_24.Controls.Add(this.ingressoDigitale24);
            this.panelIngressi_17_24.Controls.Add(this.ingressoDigitale20);
            this.panelIngressi_17_24.Controls.Add(this.ingressoDigitale23);
            this.panelIngressi_17_24.Controls.Add(this.ingressoDigitale21);
            this.panelIngressi_17_24.Controls.Add(this.ingressoDigitale22);
            this.panelIngressi_17_24.Location = new System.Drawing.Point(3, 101);
            this.panelIngressi_17_24.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelIngressi_17_24.Name = "panelIngressi_17_24";
            this.panelIngressi_17_24.Size = new System.Drawing.Size(1197, 47);
            this.panelIngressi_17_24.TabIndex = 34;
            this.panelIngressi_17_24.Visible = false;
            // 
            // ingressoDigitale17
            // 
            this.ingressoDigitale17.Location = new System.Drawing.Point(4, 2);
            this.ingressoDigitale17.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ingressoDigitale17.Name = "ingressoDigitale17";
            this.ingressoDigitale17.Size = new System.Drawing.Size(145, 43);
            this.ingressoDigitale17.TabIndex = 8;
            this.ingressoDigitale17.Text = "DI_17";
            this.ingressoDigitale17.UseVisualStyleBackColor = true;
            this.ingressoDigitale17.Click += new System.EventHandler(this.ingressoDigitale17_Click);
            // 
            // ingressoDigitale18
            // 
            this.ingressoDigitale18.Location = new System.Drawing.Point(152, 2);
            this.ingressoDigitale18.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ingressoDigitale18.Name = "ingressoDigitale18";
            this.ingressoDigitale18.Size = new System.Drawing.Size(145, 43);
            this.ingressoDigitale18.TabIndex = 9;
            this.ingressoDigitale18.Text = "DI_18";
            this.ingressoDigitale18.UseVisualStyleBackColor = true;
            this.ingressoDigitale18.Click += new System.EventHandler(this.ingressoDigitale18_Click);
            // 
            // ingressoDigitale19
            // 
            this.ingressoDigitale19.Location = new System.Drawing.Point(300, 2);
            this.ingressoDigitale19.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ingressoDigitale19.Name = "ingressoDigitale19";
            this.ingressoDigitale19.Size = new System.Drawing.Size(145, 43);
            this.ingressoDigitale19.TabIndex = 15;
            this.ingressoDigitale19.Text = "DI_19";
            this.ingressoDigitale19.UseVisualStyleBackColor = true;
            this.ingressoDigitale19.Click += new System.EventHandler(this.ingressoDigitale19_Click);
            // 
            // ingressoDigitale24
            // 
            this.ingressoDigitale24.Location = new System.Drawing.Point(1040, 2);
            this.ingressoDigitale24.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ingressoDigitale24.Name = "ingressoDigitale24";
            this.ingressoDigitale24.Size = new System.Drawing.Size(145, 43);
            this.ingressoDigitale24.TabIndex = 10;
            this.ingressoDigitale24.Text = "DI_24";
            this.ingressoDigitale24.UseVisualStyleBackColor = true;
            this.ingressoDigitale24.Click += new System.EventHandler(this.ingressoDigitale24_Click);
            // 
            // ingressoDigitale20
            // 
            this.ingressoDigitale20.Location = new System.Drawing.Point(448, 2);
            this.ingressoDigitale20.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ingressoDigitale20.Name = "ingressoDigitale20";
            this.ingressoDigitale20.Size = new System.Drawing.Size(145, 43);
            this.ingressoDigitale20.TabIndex = 14;
            this.ingressoDigitale20.Text = "DI_20";
            this.ingressoDigitale20.UseVisualStyleBackColor = true;
            this.ingressoDigitale20.Click += new System.EventHandler(this.ingressoDigitale20_Click);
            // 
            // ingressoDigitale23
            // 
            this.ingressoDigitale23.Location = new System.Drawing.Point(892, 2);
            this.ingressoDigitale23.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ingressoDigitale23.Name = "ingressoDigitale23";
            this.ingressoDigitale23.Size = new System.Drawing.Size(145, 43);
            this.ingressoDigitale23.TabIndex = 11;
            this.ingressoDigitale23.Text = "DI_23";
            this.ingressoDigitale23.UseVisualStyleBackColor = true;
            this.ingressoDigitale23.Click += new System.EventHandler(this.ingressoDigitale23_Click);
            // 
            // ingressoDigitale21
            // 
            this.ingressoDigitale21.Location = new System.Drawing.Point(596, 2);
            this.ingressoDigitale21.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ingressoDigitale21.Name = "ingressoDigitale21";
            this.ingressoDigitale21.Size = new System.Drawing.Size(145, 43);
            this.ingressoDigitale21.TabIndex = 13;
            this.ingressoDigitale21.Text = "DI_21";
            this.ingressoDigitale21.UseVisualStyleBackColor = true;
            this.ingressoDigitale21.Click += new System.EventHandler(this.ingressoDigitale21_Click);
            // 
            // ingressoDigitale22
            // 
            this.ingressoDigitale22.Location = new System.Drawing.Point(744, 2);
            this.ingressoDigitale22.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ingressoDigitale22.Name = "ingressoDigitale22";
            this.ingressoDigitale22.Size = new System.Drawing.Size(145, 43);
            this.ingressoDigitale22.TabIndex = 12;
            this.ingressoDigitale22.Text = "DI_22";
            this.ingressoDigitale22.UseVisualStyleBackColor = true;
            this.ingressoDigitale22.Click += new System.EventHandler(this.ingressoDigitale22_Click);
            // 
            // panelIngressi_09_16
            // 
            this.panelIngressi_09_16.Controls.Add(this.ingressoDigitale09);
            this.panelIngressi_09_16.Controls.Add(this.ingressoDigitale10);
            this.panelIngressi_09_16.Controls.Add(this.ingressoDigitale16);
            this.panelIngressi_09_16.Controls.Add(this.ingressoDigitale11);
            this.panelIngressi_09_16.Controls.Add(this.ingressoDigitale15);
            this.panelIngressi_09_16.Controls.Add(this.ingressoDigitale12);
            this.panelIngressi_09_16.Controls.Add(this.ingressoDigitale14);
            this.panelIngressi_09_16.Controls.Add(this.ingressoDigitale13);
            this.panelIngressi_09_16.Location = new System.Drawing.Point(3, 52);
            this.panelIngressi_09_16.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelIngressi_09_16.Name = "panelIngressi_09_16";
            this.panelIngressi_09_16.Size = new System.Drawing.Size(1197, 47);
            this.panelIngressi_09_16.TabIndex = 34;
            this.panelIngressi_09_16.Visible = false;
            // 
            // ingressoDigitale09
            // 
            this.ingressoDigitale09.Location = new System.Drawing.Point(4, 2);
            this.ingressoDigitale09.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ingressoDigitale09.Name = "ingressoDigitale09";
            this.ingressoDigitale09.Size = new System.Drawing.Size(145, 43);
            this.ingressoDigitale09.TabIndex = 8;
            this.ingressoDigitale09.Text = "DI_09";
            this.ingressoDigitale09.UseVisualStyleBackColor = true;
            this.ingressoDigitale09.Click += new System.EventHandler(this.ingressoDigitale09_Click);
            // 
            // ingressoDigitale10
            // 
            this.ingressoDigitale10.Location = new System.Drawing.Point(152, 2);
            this.ingressoDigitale10.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ingressoDigitale10.Name = "ingressoDigitale10";
            this.ingressoDigitale10.Size = new System.Drawing.Size(145, 43);
            this.ingressoDigitale10.TabIndex = 9;
            this.ingressoDigitale10.Text = "DI_10";
            this.ingressoDigitale10.UseVisualStyleBackColor = true;
            this.ingressoDigitale10.Click += new System.EventHandler(this.ingressoDigitale10_Click);
            // 
            // ingressoDigitale16
            // 
            this.ingressoDigitale16.Location = new System.Drawing.Point(1040, 2);
            this.ingressoDigitale16.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ingressoDigitale16.Name = "ingressoDigitale16";
            this.ingressoDigitale16.Size = new System.Drawing.Size(145, 43);
            this.ingressoDigitale16.TabIndex = 10;
            this.ingressoDigitale16.Text = "DI_16";
            this.ingressoDigitale16.UseVisualStyleBackColor = true;
            this.ingressoDigitale16.Click += new System.EventHandler(this.ingressoDigitale16_Click);
            // 
            // ingressoDigitale11
            // 
            this.ingressoDigitale11.Location = new System.Drawing.Point(300, 2);
            this.ingressoDigitale11.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ingressoDigitale11.Name = "ingressoDigitale11";
            this.ingressoDigitale11.Size = new System.Drawing.Size(145, 43);
            this.ingressoDigitale11.TabIndex = 15;
            this.ingressoDigitale11.Text = "DI_11";
            this.ingressoDigitale11.UseVisualStyleBackColor = true;
            this.ingressoDigitale11.Click += new System.EventHandler(this.ingressoDigitale11_Click);
            // 
            // ingressoDigitale15
            // 
            this.ingressoDigitale15.Location = new System.Drawing.Point(892, 2);
            this.ingressoDigitale15.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ingressoDigitale15.Name = "ingressoDigitale15";
            this.ingressoDigitale15.Size = new System.Drawing.Size(145, 43);
            this.ingressoDigitale15.TabIndex = 11;
            this.ingressoDigitale15.Text = "DI_15";
            this.ingressoDigitale15.UseVisualStyleBackColor = true;
            this.ingressoDigitale15.Click += new System.EventHandler(this.ingressoDigitale15_Click);
            // 
            // ingressoDigitale12
            // 
            this.ingressoDigitale12.Location = new System.Drawing.Point(448, 2);
            this.ingressoDigitale12.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ingressoDigitale12.Name = "ingressoDigitale12";
            this.ingressoDigitale12.Size = new System.Drawing.Size(145, 43);
            this.ingressoDigitale12.TabIndex = 14;
            this.ingressoDigitale12.Text = "DI_12";
            this.ingressoDigitale12.UseVisualStyleBackColor = true;
            this.ingressoDigitale12.Click += new System.EventHandler(this.ingressoDigitale12_Click);
            // 
            // ingressoDigitale14
            // 
            this.ingressoDigitale14.Location = new System.Drawing.Point(744, 2);
            this.ingressoDigitale14.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ingressoDigitale14.Name = "ingressoDigitale14";
            this.ingressoDigitale14.Size = new System.Drawing.Size(145, 43);
            this.ingressoDigitale14.TabIndex = 12;
            this.ingressoDigitale14.Text = "DI_14";
            this.ingressoDigitale14.UseVisualStyleBackColor = true;
            this.ingressoDigitale14.Click += new System.EventHandler(this.ingressoDigitale14_Click);
            // 
            // ingressoDigitale13
            // 
            this.ingressoDigitale13.Location = new System.Drawing.Point(596, 2);
            this.ingressoDigitale13.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ingressoDigitale13.Name = "ingressoDigitale13";
            this.ingressoDigitale13.Size = new System.Drawing.Size(145, 43);
            this.ingressoDigitale13.TabIndex = 13;
            this.ingressoDigitale13.Text = "DI_13";
            this.ingressoDigitale13.UseVisualStyleBackColor = true;
            this.ingressoDigitale13.Click += new System.EventHandler(this.ingressoDigitale13_Click);
            // 
            // panelIngressi_01_08
            // 
            this.panelIngressi_01_08.Controls.Add(this.ingressoDigitale01);
            this.panelIngressi_01_08.Controls.Add(this.ingressoDigitale02);
            this.panelIngressi_01_08.Controls.Add(this.ingressoDigitale08);
            this.panelIngressi_01_08.Controls.Add(this.ingressoDigitale07);
            this.panelIngressi_01_08.Controls.Add(this.ingressoDigitale06);
            this.panelIngressi_01_08.Controls.Add(this.ingressoDigitale05);
            this.panelIngressi_01_08.Controls.Add(this.ingressoDigitale04);
            this.panelIngressi_01_08.Controls.Add(this.ingressoDigitale03);
            this.panelIngressi_01_08.Location = new System.Drawing.Point(3, 2);
            this.panelIngressi_01_08.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelIngressi_01_08.Name = "panelIngressi_01_08";
            this.panelIngressi_01_08.Size = new System.Drawing.Size(1197, 47);
            this.panelIngressi_01_08.TabIndex = 33;
            // 
            // ingressoDigitale01
            // 
            this.ingressoDigitale01.Location = new System.Drawing.Point(4, 2);
            this.ingressoDigitale01.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ingressoDigitale01.Name = "ingressoDigitale01";
            this.ingressoDigitale01.Size = new System.Drawing.Size(145, 43);
            this.ingressoDigitale01.TabIndex = 0;
            this.ingressoDigitale01.Text = "DI_01";
            this.ingressoDigitale01.UseVisualStyleBackColor = true;
            this.ingressoDigitale01.Click += new System.EventHandler(this.ingressoDigitale01_Click);
            // 
            // ingressoDigitale02
            // 
            this.ingressoDigitale02.Location = new System.Drawing.Point(152, 2);
            this.ingressoDigitale02.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ingressoDigitale02.Name = "ingressoDigitale02";
            this.ingressoDigitale02.Size = new System.Drawing.Size(145, 43);
            this.ingressoDigitale02.TabIndex = 1;
            this.ingressoDigitale02.Text = "DI_02";
            this.ingressoDigitale02.UseVisualStyleBackColor = true;
            this.ingressoDigitale02.Click += new System.EventHandler(this.ingressoDigitale02_Click);
            // 
            // ingressoDigitale08
            // 
            this.ingressoDigitale08.Location = new System.Drawing.Point(1040, 2);
            this.ingressoDigitale08.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ingressoDigitale08.Name = "ingressoDigitale08";
            this.ingressoDigitale08.Size = new System.Drawing.Size(145, 43);
            this.ingressoDigitale08.TabIndex = 2;
            this.ingressoDigitale08.Text = "DI_08";
            this.ingressoDigitale08.UseVisualStyleBackColor = true;
            this.ingressoDigitale08.Click += new System.EventHandler(this.ingressoDigitale08_Click);
            // 
            // ingressoDigitale07
            // 
            this.ingressoDigitale07.Location = new System.Drawing.Point(892, 2);
            this.ingressoDigitale07.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ingressoDigitale07.Name = "ingressoDigitale07";
            this.ingressoDigitale07.Size = new System.Drawing.Size(145, 43);
            this.ingressoDigitale07.TabIndex = 3;
            this.ingressoDigitale07.Text = "DI_07";
            this.ingressoDigitale07.UseVisualStyleBackColor = true;
            this.ingressoDigitale07.Click += new System.EventHandler(this.ingressoDigitale07_Click);
            // 
            // ingressoDigitale06
            // 
            this.ingressoDigitale06.Location = new System.Drawing.Point(744, 2);
            this.ingressoDigitale06.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ingressoDigitale06.Name = "ingressoDigitale06";
            this.ingressoDigitale06.Size = new System.Drawing.Size(145, 43);
            this.ingressoDigitale06.TabIndex = 4;
            this.ingressoDigitale06.Text = "DI_06";
            this.ingressoDigitale06.UseVisualStyleBackColor = true;
            this.ingressoDigitale06.Click += new System.EventHandler(this.ingressoDigitale06_Click);
            // 
            // ingressoDigitale05
            // 
            this.ingressoDigitale05.Location = new System.Drawing.Point(596, 2);
            this.ingressoDigitale05.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ingressoDigitale05.Name = "ingressoDigitale05";
            this.ingressoDigitale05.Size = new System.Drawing.Size(145, 43);
            this.ingressoDigitale05.TabIndex = 5;
            this.ingressoDigitale05.Text = "DI_05";
            this.ingressoDigitale05.UseVisualStyleBackColor = true;
            this.ingressoDigitale05.Click += new System.EventHandler(this.ingressoDigitale05_Click);
            // 
            // ingressoDigitale04
            // 
            this.ingressoDigitale04.Location = new System.Drawing.Point(448, 2);
            this.ingressoDigitale04.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ingressoDigitale04.Name = "ingressoDigitale04";
            this.ingressoDigitale04.Size = new System.Drawing.Size(145, 43);
            this.ingressoDigitale04.TabIndex = 6;
            this.ingressoDigitale04.Text = "DI_04";
            this.ingressoDigitale04.UseVisualStyleBackColor = true;
            this.ingressoDigitale04.Click += new System.EventHandler(this.ingressoDigitale04_Click);
            // 
            // ingressoDigitale03
            // 
            this.ingressoDigitale03.Location = new System.Drawing.Point(300, 2);
            this.ingressoDigitale03.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ingressoDigitale03.Name = "ingressoDigitale03";
            this.ingressoDigitale03.Size = new System.Drawing.Size(145, 43);
            this.ingressoDigitale03.TabIndex = 7;
            this.ingressoDigitale03.Text = "DI_03";
            this.ingressoDigitale03.UseVisualStyleBackColor = true;
            this.ingressoDigitale03.Click += new System.EventHandler(this.ingressoDigitale03_Click);
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick_1);
            // 
            // Simulator
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1197, 610);
            this.Controls.Add(this.splitContainer1);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "Simulator";
            this.Text = "Simulator";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Simulator_FormClosing);
            this.Leave += new System.EventHandler(this.Simulator_Leave);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.panelSimulatoreOut.ResumeLayout(false);
            this.panelUscite_41_48.ResumeLayout(false);
            this.panelUscite_09_16.ResumeLayout(false);
            this.panelUscite_33_40.ResumeLayout(false);
            this.panelUscite_25_32.ResumeLayout(false);
            this.panelUscite_17_24.ResumeLayout(false);
            this.panelUscite_01_08.ResumeLayout(false);
            this.panelSimulatoreIn.ResumeLayout(false);
            this.panelIngressi_41_48.ResumeLayout(false);
            this.panelIngressi_32_40.ResumeLayout(false);
            this.panelIngressi_25_32.ResumeLayout(false);
            this.panelIngressi_17_24.ResumeLayout(false);
            this.panelIngressi_09_16.ResumeLayout(false);
            this.panelIngressi_01_08.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Panel panelSimulatoreOut;
        private System.Windows.Forms.Button uscitaDigitale03;
        private System.Windows.Forms.Button uscitaDigitale04;
        private System.Windows.Forms.Button uscitaDigitale05;
        private System.Windows.Forms.Button uscitaDigitale06;
        private System.Windows.Forms.Button uscitaDigitale07;
        private System.Windows.Forms.Button uscitaDigitale08;
        private System.Windows.Forms.Button uscitaDigitale02;
        private System.Windows.Forms.Button uscitaDigitale01;
        private System.Windows.Forms.Panel panelSimulatoreIn;
        private System.Windows.Forms.Button ingressoDigitale11;
        private System.Windows.Forms.Button ingressoDigitale12;
        private System.Windows.Forms.Button ingressoDigitale13;
        private System.Windows.Forms.Button ingressoDigitale14;
        private System.Windows.Forms.Button ingressoDigitale15;
        private System.Windows.Forms.Button ingressoDigitale16;
        private System.Windows.Forms.Button ingressoDigitale10;
        private System.Windows.Forms.Button ingressoDigitale09;
        private System.Windows.Forms.Button ingressoDigitale03;
        private System.Windows.Forms.Button ingressoDigitale04;
        private System.Windows.Forms.Button ingressoDigitale05;
        private System.Windows.Forms.Button ingressoDigitale06;
        private System.Windows.Forms.Button ingressoDigitale07;
        private System.Windows.Forms.Button ingressoDigitale08;
        private System.Windows.Forms.Button ingressoDigitale02;
        private System.Windows.Forms.Button ingressoDigitale01;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Button uscitaDigitale10;
        private System.Windows.Forms.Button uscitaDigitale09;
        private System.Windows.Forms.Button uscitaDigitale11;
        private System.Windows.Forms.Button uscitaDigitale12;
        private System.Windows.Forms.Button uscitaDigitale13;
        private System.Windows.Forms.Button uscitaDigitale14;
        private System.Windows.Forms.Button uscitaDigitale15;
        private System.Windows.Forms.Button uscitaDigitale16;
        private System.Windows.Forms.Panel panelUscite_17_24;
        private System.Windows.Forms.Button uscitaDigitale17;
        private System.Windows.Forms.Button uscitaDigitale26;
        private System.Windows.Forms.Button uscitaDigitale18;
        private System.Windows.Forms.Button uscitaDigitale25;
        private System.Windows.Forms.Button uscitaDigitale24;
        private System.Windows.Forms.Button uscitaDigitale27;
        private System.Windows.Forms.Button uscitaDigitale23;
        private System.Windows.Forms.Button uscitaDigitale28;
        private System.Windows.Forms.Button uscitaDigitale22;
        private System.Windows.Forms.Button uscitaDigitale29;
        private System.Windows.Forms.Button uscitaDigitale21;
        private System.Windows.Forms.Button uscitaDigitale30;
        private System.Windows.Forms.Button uscitaDigitale20;
        private System.Windows.Forms.Button uscitaDigitale31;
        private System.Windows.Forms.Button uscitaDigitale19;
        private System.Windows.Forms.Button uscitaDigitale32;
        private System.Windows.Forms.Panel panelUscite_01_08;
        private System.Windows.Forms.Panel panelUscite_33_40;
        private System.Windows.Forms.Button uscitaDigitale33;
        private System.Windows.Forms.Button uscitaDigitale42;
        private System.Windows.Forms.Button uscitaDigitale34;
        private System.Windows.Forms.Button uscitaDigitale41;
        private System.Windows.Forms.Button uscitaDigitale40;
        private System.Windows.Forms.Button uscitaDigitale43;
        private System.Windows.Forms.Button uscitaDigitale39;
        private System.Windows.Forms.Button uscitaDigitale44;
        private System.Windows.Forms.Button uscitaDigitale38;
        private System.Windows.Forms.Button uscitaDigitale45;
        private System.Windows.Forms.Button uscitaDigitale37;
        private System.Windows.Forms.Button uscitaDigitale46;
        private System.Windows.Forms.Button uscitaDigitale36;
        private System.Windows.Forms.Button uscitaDigitale47;
        private System.Windows.Forms.Button uscitaDigitale35;
        private System.Windows.Forms.Button uscitaDigitale48;
        private System.Windows.Forms.Panel panelUscite_41_48;
        private System.Windows.Forms.Panel panelUscite_09_16;
        private System.Windows.Forms.Panel panelUscite_25_32;
        private System.Windows.Forms.Panel panelIngressi_41_48;
        private System.Windows.Forms.Button ingressoDigitale41;
        private System.Windows.Forms.Button ingressoDigitale42;
        private System.Windows.Forms.Button ingressoDigitale44;
        private System.Windows.Forms.Button ingressoDigitale46;
        private System.Windows.Forms.Button ingressoDigitale47;
        private System.Windows.Forms.Button ingressoDigitale43;
        private System.Windows.Forms.Button ingressoDigitale48;
        private System.Windows.Forms.Button ingressoDigitale45;
        private System.Windows.Forms.Panel panelIngressi_32_40;
        private System.Windows.Forms.Button ingressoDigitale33;
        private System.Windows.Forms.Button ingressoDigitale34;
        private System.Windows.Forms.Button ingressoDigitale36;
        private System.Windows.Forms.Button ingressoDigitale38;
        private System.Windows.Forms.Button ingressoDigitale39;
        private System.Windows.Forms.Button ingressoDigitale35;
        private System.Windows.Forms.Button ingressoDigitale40;
        private System.Windows.Forms.Button ingressoDigitale37;
        private System.Windows.Forms.Panel panelIngressi_25_32;
        private System.Windows.Forms.Button ingressoDigitale25;
        private System.Windows.Forms.Button ingressoDigitale26;
        private System.Windows.Forms.Button ingressoDigitale30;
        private System.Windows.Forms.Button ingressoDigitale27;
        private System.Windows.Forms.Button ingressoDigitale29;
        private System.Windows.Forms.Button ingressoDigitale32;
        private System.Windows.Forms.Button ingressoDigitale31;
        private System.Windows.Forms.Button ingressoDigitale28;
        private System.Windows.Forms.Panel panelIngressi_17_24;
        private System.Windows.Forms.Button ingressoDigitale17;
        private System.Windows.Forms.Button ingressoDigitale18;
        private System.Windows.Forms.Button ingressoDigitale19;
        private System.Windows.Forms.Button ingressoDigitale24;
        private System.Windows.Forms.Button ingressoDigitale20;
        private System.Windows.Forms.Button ingressoDigitale23;
        private System.Windows.Forms.Button ingressoDigitale21;
        private System.Windows.Forms.Button ingressoDigitale22;
        private System.Windows.Forms.Panel panelIngressi_09_16;
        private System.Windows.Forms.Panel panelIngressi_01_08;
    }
}
