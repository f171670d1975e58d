namespace Cfg_x850
{
    partial class SetupUserControl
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
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.panelValue = new System.Windows.Forms.Panel();
            this.lbl_StartPage = new System.Windows.Forms.Label();
            this.butt_StartPage = new System.Windows.Forms.Button();
            this.lbl_ClockNumber = new System.Windows.Forms.Label();
            this.numUD_ClockNumbbr = new System.Windows.Forms.NumericUpDown();
            this.lbl_NumberProgram = new System.Windows.Forms.Label();
            this.lbl_Monitor = new System.Windows.Forms.Label();
            this.lbl_Service = new System.Windows.Forms.Label();
            this.lbl_Setup = new System.Windows.Forms.Label();
            this.lbl_Read = new System.Windows.Forms.Label();
            this.lbl_Creation = new System.Windows.Forms.Label();
            this.lbl_Disable = new System.Windows.Forms.Label();
            this.lbl_NumberProgramVis = new System.Windows.Forms.Label();
            this.lbl_Descrizione1 = new System.Windows.Forms.Label();
            this.lbl_Descrizione2 = new System.Windows.Forms.Label();
            this.numUD_NumberProgram = new System.Windows.Forms.NumericUpDown();
            this.numUD_Monitor = new System.Windows.Forms.NumericUpDown();
            this.numUD_Service = new System.Windows.Forms.NumericUpDown();
            this.numUD_Setup = new System.Windows.Forms.NumericUpDown();
            this.numUD_Read = new System.Windows.Forms.NumericUpDown();
            this.numUD_Creation = new System.Windows.Forms.NumericUpDown();
            this.panel2 = new System.Windows.Forms.Panel();
            this.numTB_Disable = new NumericTextBox();
            this.panelButton = new System.Windows.Forms.Panel();
            this.cButt_AckAlarm = new CheckButton();
            this.cButt_SDSave = new CheckButton();
            this.cButt_PBScale = new CheckButton();
            this.cButt_PrgRead = new CheckButton();
            this.cButt_Template = new CheckButton();
            this.cButt_CommaFormat = new CheckButton();
            this.cButt_PrgCommand = new CheckButton();
            this.cButt_DatalogHide = new CheckButton();
            this.cButt_SPSegment = new CheckButton();
            this.panelFillTB = new System.Windows.Forms.Panel();
            this.panelFillLR = new System.Windows.Forms.Panel();
            this.panelFill = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.bGhost = new System.Windows.Forms.Button();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.programModifiedToolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.htmlFrame = new System.Windows.Forms.Panel();
            this.userObject = new System.Windows.Forms.Panel();
            this.panelValue.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_ClockNumbbr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_NumberProgram)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_Monitor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_Service)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_Setup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_Read)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_Creation)).BeginInit();
            this.panel2.SuspendLayout();
            this.panelButton.SuspendLayout();
            this.panelFillTB.SuspendLayout();
            this.panelFillLR.SuspendLayout();
            this.panelFill.SuspendLayout();
            this.panel1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.htmlFrame.SuspendLayout();
            this.userObject.SuspendLayout();
            this.SuspendLayout();
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // panelValue
            // 
            this.panelValue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelValue.Controls.Add(this.lbl_StartPage);
            this.panelValue.Controls.Add(this.butt_StartPage);
            this.panelValue.Location = new System.Drawing.Point(5, 5);
            this.panelValue.Name = "panelValue";
            this.panelValue.Size = new System.Drawing.Size(210, 65);
            this.panelValue.TabIndex = 1;
            // 
            // lbl_StartPage
            // 
            this.lbl_StartPage.Location = new System.Drawing.Point(10, 40);
            this.lbl_StartPage.Name = "lbl_StartPage";
            this.lbl_StartPage.Size = new System.Drawing.Size(190, 18);
            this.lbl_StartPage.TabIndex = 41;
            this.lbl_StartPage.Text = "First page";
            this.lbl_StartPage.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // butt_StartPage
            // 
            this.butt_StartPage.Location = new System.Drawing.Point(55, 7);
            this.butt_StartPage.Name = "butt_StartPage";
            this.butt_StartPage.Size = new System.Drawing.Size(100, 30);
            this.butt_StartPage.TabIndex = 40;
            this.butt_StartPage.Text = "Start page";
            this.butt_StartPage.UseVisualStyleBackColor = true;
            this.butt_StartPage.Click += new System.EventHandler(this.butt_StartPage_Click);
            // 
            // lbl_ClockNumber
            // 
            this.lbl_ClockNumber.Location = new System.Drawing.Point(5, 5);
            this.lbl_ClockNumber.Name = "lbl_ClockNumber";
            this.lbl_ClockNumber.Size = new System.Drawing.Size(120, 18);
            this.lbl_ClockNumber.TabIndex = 42;
            this.lbl_ClockNumber.Text = "Clock number";
            // 
            // numUD_ClockNumbbr
            // 
            this.numUD_ClockNumbbr.Location = new System.Drawing.Point(160, 5);
            this.numUD_ClockNumbbr.Maximum = new decimal(new int[] { 4, 0, 0, 0 });
            this.numUD_ClockNumbbr.Name = "numUD_ClockNumbbr";
            this.numUD_ClockNumbbr.Size = new System.Drawing.Size(45, 21);
            this.numUD_ClockNumbbr.TabIndex = 43;
            this.numUD_ClockNumbbr.ValueChanged += new System.EventHandler(this.numUD_ClockNumbbr_ValueChanged);
            // 
            // lbl_NumberProgram
            // 
            this.lbl_NumberProgram.Location = new System.Drawing.Point(5, 35);
            this.lbl_NumberProgram.Name = "lbl_NumberProgram";
            this.lbl_NumberProgram.Size = new System.Drawing.Size(120, 18);
            this.lbl_NumberProgram.TabIndex = 52;
            this.lbl_NumberProgram.Text = "Number Program";
            // 
            // lbl_Monitor
            // 
            this.lbl_Monitor.Location = new System.Drawing.Point(5, 125);
            this.lbl_Monitor.Name = "lbl_Monitor";
            this.lbl_Monitor.Size = new System.Drawing.Size(150, 18);
            this.lbl_Monitor.TabIndex = 53;
            this.lbl_Monitor.Text = "Monitor";
            // 
            // lbl_Service
            // 
            this.lbl_Service.Location = new System.Drawing.Point(5, 150);
            this.lbl_Service.Name = "lbl_Service";
            this.lbl_Service.Size = new System.Drawing.Size(150, 18);
            this.lbl_Service.TabIndex = 54;
            this.lbl_Service.Text = "Service";
            // 
            // lbl_Setup
            // 
            this.lbl_Setup.Location = new System.Drawing.Point(5, 175);
            this.lbl_Setup.Name = "lbl_Setup";
            this.lbl_Setup.Size = new System.Drawing.Size(150, 18);
            this.lbl_Setup.TabIndex = 55;
            this.lbl_Setup.Text = "Setup";
            // 
            // lbl_Read
            // 
            this.lbl_Read.Location = new System.Drawing.Point(5, 230);
            this.lbl_Read.Name = "lbl_Read";
            this.lbl_Read.Size = new System.Drawing.Size(150, 18);
            this.lbl_Read.TabIndex = 56;
            this.lbl_Read.Text = "Read lev";
            // 
            // lbl_Creation
            // 
            this.lbl_Creation.Location = new System.Drawing.Point(5, 255);
            this.lbl_Creation.Name = "lbl_Creation";
            this.lbl_Creation.Size = new System.Drawing.Size(150, 18);
            this.lbl_Creation.TabIndex = 57;
            this.lbl_Creation.Text = "Creation lev";
            // 
            // lbl_Disable
            // 
            this.lbl_Disable.Location = new System.Drawing.Point(5, 65);
            this.lbl_Disable.Name = "lbl_Disable";
            this.lbl_Disable.Size = new System.Drawing.Size(130, 18);
            this.lbl_Disable.TabIndex = 58;
            this.lbl_Disable.Text = "Key disable";
            // 
            // lbl_NumberProgramVis
            // 
            this.lbl_NumberProgramVis.Location = new System.Drawing.Point(125, 35);
            this.lbl_NumberProgramVis.Name = "lbl_NumberProgramVis";
            this.lbl_NumberProgramVis.Size = new System.Drawing.Size(30, 18);
            this.lbl_NumberProgramVis.TabIndex = 59;
            this.lbl_NumberProgramVis.Text = "vis";
            // 
            // lbl_Descrizione1
            // 
            this.lbl_Descrizione1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_Descrizione1.Location = new System.Drawing.Point(5, 100);
            this.lbl_Descrizione1.Name = "lbl_Descrizione1";
            this.lbl_Descrizione1.Size = new System.Drawing.Size(200, 18);
            this.lbl_Descrizione1.TabIndex = 60;
            this.lbl_Descrizione1.Text = "Access level";
            // 
            // lbl_Descrizione2
            // 
            this.lbl_Descrizione2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_Descrizione2.ForeColor = System.Drawing.Color.Black;
            this.lbl_Descrizione2.Location = new System.Drawing.Point(5, 205);
            this.lbl_Descrizione2.Name = "lbl_Descrizione2";
            this.lbl_Descrizione2.Size = new System.Drawing.Size(200, 18);
            this.lbl_Descrizione2.TabIndex = 61;
            this.lbl_Descrizione2.Text = "Level";
            // 
            // numUD_NumberProgram
            // 
            this.numUD_NumberProgram.Location = new System.Drawing.Point(160, 35);
            this.numUD_NumberProgram.Maximum = new decimal(new int[] { 8, 0, 0, 0 });
            this.numUD_NumberProgram.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numUD_NumberProgram.Name = "numUD_NumberProgram";
            this.numUD_NumberProgram.Size = new System.Drawing.Size(45, 21);
            this.numUD_NumberProgram.TabIndex = 62;
            this.numUD_NumberProgram.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.numUD_NumberProgram.ValueChanged += new System.EventHandler(this.numUD_NumberProgram_ValueChanged);
            // 
            // numUD_Monitor
            // 
            this.numUD_Monitor.Location = new System.Drawing.Point(160, 125);
            this.numUD_Monitor.Maximum = new decimal(new int[] { 2, 0, 0, 0 });
            this.numUD_Monitor.Name = "numUD_Monitor";
            this.numUD_Monitor.Size = new System.Drawing.Size(45, 21);
            this.numUD_Monitor.TabIndex = 64;
            this.numUD_Monitor.ValueChanged += new System.EventHandler(this.numUD_Monitor_ValueChanged);
            // 
            // numUD_Service
            // 
            this.numUD_Service.Location = new System.Drawing.Point(160, 150);
            this.numUD_Service.Maximum = new decimal(new int[] { 2, 0, 0, 0 });
            this.numUD_Service.Name = "numUD_Service";
            this.numUD_Service.Size = new System.Drawing.Size(45, 21);
            this.numUD_Service.TabIndex = 65;
            this.numUD_Service.ValueChanged += new System.EventHandler(this.numUD_Service_ValueChanged);
            // 
            // numUD_Setup
            // 
            this.numUD_Setup.Location = new System.Drawing.Point(160, 175);
            this.numUD_Setup.Maximum = new decimal(new int[] { 2, 0, 0, 0 });
            this.numUD_Setup.Name = "numUD_Setup";
            this.numUD_Setup.Size = new System.Drawing.Size(45, 21);
            this.numUD_Setup.TabIndex = 66;
            this.numUD_Setup.ValueChanged += new System.EventHandler(this.numUD_Setup_ValueChanged);
            // 
            // numUD_Read
            // 
            this.numUD_Read.Location = new System.Drawing.Point(160, 230);
            this.numUD_Read.Maximum = new decimal(new int[] { 2, 0, 0, 0 });
            this.numUD_Read.Name = "numUD_Read";
            this.numUD_Read.Size = new System.Drawing.Size(45, 21);
            this.numUD_Read.TabIndex = 67;
            this.numUD_Read.ValueChanged += new System.EventHandler(this.numUD_Read_ValueChanged);
            // 
            // numUD_Creation
            // 
            this.numUD_Creation.Location = new System.Drawing.Point(160, 255);
            this.numUD_Creation.Maximum = new decimal(new int[] { 2, 0, 0, 0 });
            this.numUD_Creation.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numUD_Creation.Name = "numUD_Creation";
            this.numUD_Creation.Size = new System.Drawing.Size(45, 21);
            this.numUD_Creation.TabIndex = 68;
            this.numUD_Creation.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.numUD_Creation.ValueChanged += new System.EventHandler(this.numUD_Creation_ValueChanged);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.lbl_ClockNumber);
            this.panel2.Controls.Add(this.numUD_ClockNumbbr);
            this.panel2.Controls.Add(this.lbl_NumberProgram);
            this.panel2.Controls.Add(this.lbl_NumberProgramVis);
            this.panel2.Controls.Add(this.numUD_NumberProgram);
            this.panel2.Controls.Add(this.lbl_Disable);
            this.panel2.Controls.Add(this.numTB_Disable);
            this.panel2.Controls.Add(this.lbl_Descrizione1);
            this.panel2.Controls.Add(this.lbl_Monitor);
            this.panel2.Controls.Add(this.numUD_Monitor);
            this.panel2.Controls.Add(this.lbl_Service);
            this.panel2.Controls.Add(this.numUD_Service);
            this.panel2.Controls.Add(this.lbl_Setup);
            this.panel2.Controls.Add(this.numUD_Setup);
            this.panel2.Controls.Add(this.lbl_Descrizione2);
            this.panel2.Controls.Add(this.lbl_Read);
            this.panel2.Controls.Add(this.numUD_Read);
            this.panel2.Controls.Add(this.lbl_Creation);
            this.panel2.Controls.Add(this.numUD_Creation);
            this.panel2.Location = new System.Drawing.Point(5, 75);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(210, 280);
            this.panel2.TabIndex = 69;
            // 
            // numTB_Disable
            // 
            this.numTB_Disable.AllowSpace = false;
            this.numTB_Disable.Comma = 0U;
            this.numTB_Disable.ForeColor = System.Drawing.Color.Black;
            this.numTB_Disable.LimitControl = false;
            this.numTB_Disable.Location = new System.Drawing.Point(160, 65);
            this.numTB_Disable.Max = 65535;
            this.numTB_Disable.Min = 0;
            this.numTB_Disable.Name = "numTB_Disable";
            this.numTB_Disable.NumericValue = 0;
            this.numTB_Disable.Size = new System.Drawing.Size(45, 21);
            this.numTB_Disable.TabIndex = 63;
            this.numTB_Disable.Tag = "numTB_Disable Min,Max = [Not Used] - Comma = 0";
            this.numTB_Disable.Text = "0";
            // 
            // panelButton
            // 
            this.panelButton.Controls.Add(this.cButt_AckAlarm);
            this.panelButton.Controls.Add(this.cButt_SDSave);
            this.panelButton.Controls.Add(this.cButt_PBScale);
            this.panelButton.Controls.Add(this.cButt_PrgRead);
            this.panelButton.Controls.Add(this.cButt_Template);
            this.panelButton.Controls.Add(this.cButt_CommaFormat);
            this.panelButton.Controls.Add(this.cButt_PrgCommand);
            this.panelButton.Controls.Add(this.cButt_DatalogHide);
            this.panelButton.Controls.Add(this.cButt_SPSegment);
            this.panelButton.Location = new System.Drawing.Point(235, 5);
            this.panelButton.Name = "panelButton";
            this.panelButton.Size = new System.Drawing.Size(250, 350);
            this.panelButton.TabIndex = 70;
            // 
            // cButt_AckAlarm
            // 
            this.cButt_AckAlarm.Appearance = System.Windows.Forms.Appearance.Button;
            this.cButt_AckAlarm.BackColor = System.Drawing.Color.Lime;
            this.cButt_AckAlarm.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_AckAlarm.IntValue = 0;
            this.cButt_AckAlarm.Location = new System.Drawing.Point(0, 0);
            this.cButt_AckAlarm.Name = "cButt_AckAlarm";
            this.cButt_AckAlarm.OffBackColor = System.Drawing.Color.Lime;
            this.cButt_AckAlarm.OffForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_AckAlarm.OffText = "ACK only without alarm";
            this.cButt_AckAlarm.OffValue = 0;
            this.cButt_AckAlarm.OnBackColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.cButt_AckAlarm.OnForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_AckAlarm.OnText = "ACK always possible";
            this.cButt_AckAlarm.OnValue = 1;
            this.cButt_AckAlarm.Size = new System.Drawing.Size(250, 30);
            this.cButt_AckAlarm.TabIndex = 39;
            this.cButt_AckAlarm.Text = "ACK only without alarm";
            this.cButt_AckAlarm.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cButt_AckAlarm.UseVisualStyleBackColor = false;
            // 
            // cButt_SDSave
            // 
            this.cButt_SDSave.Appearance = System.Windows.Forms.Appearance.Button;
            this.cButt_SDSave.BackColor = System.Drawing.Color.Lime;
            this.cButt_SDSave.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_SDSave.IntValue = 0;
            this.cButt_SDSave.Location = new System.Drawing.Point(0, 40);
            this.cButt_SDSave.Name = "cButt_SDSave";
            this.cButt_SDSave.OffBackColor = System.Drawing.Color.Lime;
            this.cButt_SDSave.OffForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_SDSave.OffText = "Save on SD and internal disk";
            this.cButt_SDSave.OffValue = 0;
            this.cButt_SDSave.OnBackColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.cButt_SDSave.OnForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_SDSave.OnText = "Save on SD only";
            this.cButt_SDSave.OnValue = 1;
            this.cButt_SDSave.Size = new System.Drawing.Size(250, 30);
            this.cButt_SDSave.TabIndex = 44;
            this.cButt_SDSave.Text = "Save on SD and internal disk";
            this.cButt_SDSave.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cButt_SDSave.UseVisualStyleBackColor = false;
            // 
            // cButt_PBScale
            // 
            this.cButt_PBScale.Appearance = System.Windows.Forms.Appearance.Button;
            this.cButt_PBScale.BackColor = System.Drawing.Color.Lime;
            this.cButt_PBScale.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_PBScale.IntValue = 0;
            this.cButt_PBScale.Location = new System.Drawing.Point(0, 80);
            this.cButt_PBScale.Name = "cButt_PBScale";
            this.cButt_PBScale.OffBackColor = System.Drawing.Color.Lime;
            this.cButt_PBScale.OffForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_PBScale.OffText = "Engineering unit PB";
            this.cButt_PBScale.OffValue = 0;
            this.cButt_PBScale.OnBackColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.cButt_PBScale.OnForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_PBScale.OnText = "% of fullscale PB";
            this.cButt_PBScale.OnValue = 1;
            this.cButt_PBScale.Size = new System.Drawing.Size(250, 30);
            this.cButt_PBScale.TabIndex = 45;
            this.cButt_PBScale.Text = "Engineering unit PB";
            this.cButt_PBScale.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cButt_PBScale.UseVisualStyleBackColor = false;
            // 
            // cButt_PrgRead
            // 
            this.cButt_PrgRead.Appearance = System.Windows.Forms.Appearance.Button;
            this.cButt_PrgRead.BackColor = System.Drawing.Color.Lime;
            this.cButt_PrgRead.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_PrgRead.IntValue = 0;
            this.cButt_PrgRead.Location = new System.Drawing.Point(0, 120);
            this.cButt_PrgRead.Name = "cButt_PrgRead";
            this.cButt_PrgRead.OffBackColor = System.Drawing.Color.Lime;
            this.cButt_PrgRead.OffForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_PrgRead.OffText = "Full program reading";
            this.cButt_PrgRead.OffValue = 0;
            this.cButt_PrgRead.OnBackColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.cButt_PrgRead.OnForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_PrgRead.OnText = "Partial program reading";
            this.cButt_PrgRead.OnValue = 1;
            this.cButt_PrgRead.Size = new System.Drawing.Size(250, 30);
            this.cButt_PrgRead.TabIndex = 46;
            this.cButt_PrgRead.Text = "Full program reading";
            this.cButt_PrgRead.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cButt_PrgRead.UseVisualStyleBackColor = false;
            // 
            // cButt_Template
            // 
            this.cButt_Template.Appearance = System.Windows.Forms.Appearance.Button;
            this.cButt_Template.BackColor = System.Drawing.Color.Lime;
            this.cButt_Template.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_Template.IntValue = 0;
            this.cButt_Template.Location = new System.Drawing.Point(0, 160);
            this.cButt_Template.Name = "cButt_Template";
            this.cButt_Template.OffBackColor = System.Drawing.Color.Lime;
            this.cButt_Template.OffForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_Template.OffText = "Template OFF";
            this.cButt_Template.OffValue = 0;
            this.cButt_Template.OnBackColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.cButt_Template.OnForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_Template.OnText = "Template ON";
            this.cButt_Template.OnValue = 1;
            this.cButt_Template.Size = new System.Drawing.Size(250, 30);
            this.cButt_Template.TabIndex = 47;
            this.cButt_Template.Text = "Template OFF";
            this.cButt_Template.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cButt_Template.UseVisualStyleBackColor = false;
            // 
            // cButt_CommaFormat
            // 
            this.cButt_CommaFormat.Appearance = System.Windows.Forms.Appearance.Button;
            this.cButt_CommaFormat.BackColor = System.Drawing.Color.Lime;
            this.cButt_CommaFormat.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_CommaFormat.IntValue = 0;
            this.cButt_CommaFormat.Location = new System.Drawing.Point(0, 200);
            this.cButt_CommaFormat.Name = "cButt_CommaFormat";
            this.cButt_CommaFormat.OffBackColor = System.Drawing.Color.Lime;
            this.cButt_CommaFormat.OffForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_CommaFormat.OffText = "Mark: comma";
            this.cButt_CommaFormat.OffValue = 0;
            this.cButt_CommaFormat.OnBackColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.cButt_CommaFormat.OnForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_CommaFormat.OnText = "Mark: dot";
            this.cButt_CommaFormat.OnValue = 1;
            this.cButt_CommaFormat.Size = new System.Drawing.Size(250, 30);
            this.cButt_CommaFormat.TabIndex = 48;
            this.cButt_CommaFormat.Text = "Mark: comma";
            this.cButt_CommaFormat.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cButt_CommaFormat.UseVisualStyleBackColor = false;
            // 
            // cButt_PrgCommand
            // 
            this.cButt_PrgCommand.Appearance = System.Windows.Forms.Appearance.Button;
            this.cButt_PrgCommand.BackColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.cButt_PrgCommand.Checked = true;
            this.cButt_PrgCommand.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cButt_PrgCommand.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_PrgCommand.IntValue = 0;
            this.cButt_PrgCommand.Location = new System.Drawing.Point(0, 240);
            this.cButt_PrgCommand.Name = "cButt_PrgCommand";
            this.cButt_PrgCommand.OffBackColor = System.Drawing.Color.Lime;
            this.cButt_PrgCommand.OffForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_PrgCommand.OffText = "Program command VIS ON";
            this.cButt_PrgCommand.OffValue = 0;
            this.cButt_PrgCommand.OnBackColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.cButt_PrgCommand.OnForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_PrgCommand.OnText = "Program command VIS OFF";
            this.cButt_PrgCommand.OnValue = 1;
            this.cButt_PrgCommand.Size = new System.Drawing.Size(250, 30);
            this.cButt_PrgCommand.TabIndex = 49;
            this.cButt_PrgCommand.Text = "Program command VIS OFF";
            this.cButt_PrgCommand.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cButt_PrgCommand.UseVisualStyleBackColor = false;
            // 
            // cButt_DatalogHide
            // 
            this.cButt_DatalogHide.Appearance = System.Windows.Forms.Appearance.Button;
            this.cButt_DatalogHide.BackColor = System.Drawing.Color.Lime;
            this.cButt_DatalogHide.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_DatalogHide.IntValue = 0;
            this.cButt_DatalogHide.Location = new System.Drawing.Point(0, 280);
            this.cButt_DatalogHide.Name = "cButt_DatalogHide";
            this.cButt_DatalogHide.OffBackColor = System.Drawing.Color.Lime;
            this.cButt_DatalogHide.OffForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_DatalogHide.OffText = "Controller: datalog VIS ON";
            this.cButt_DatalogHide.OffValue = 0;
            this.cButt_DatalogHide.OnBackColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.cButt_DatalogHide.OnForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_DatalogHide.OnText = "Controller: datalog VIS L2";
            this.cButt_DatalogHide.OnValue = 1;
            this.cButt_DatalogHide.Size = new System.Drawing.Size(250, 30);
            this.cButt_DatalogHide.TabIndex = 50;
            this.cButt_DatalogHide.Text = "Controller: datalog VIS ON";
            this.cButt_DatalogHide.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cButt_DatalogHide.UseVisualStyleBackColor = false;
            // 
            // cButt_SPSegment
            // 
            this.cButt_SPSegment.Appearance = System.Windows.Forms.Appearance.Button;
            this.cButt_SPSegment.BackColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.cButt_SPSegment.Checked = true;
            this.cButt_SPSegment.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cButt_SPSegment.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_SPSegment.IntValue = 0;
            this.cButt_SPSegment.Location = new System.Drawing.Point(0, 320);
            this.cButt_SPSegment.Name = "cButt_SPSegment";
            this.cButt_SPSegment.OffBackColor = System.Drawing.Color.Lime;
            this.cButt_SPSegment.OffForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_SPSegment.OffText = "Segment SP VIS ON";
            this.cButt_SPSegment.OffValue = 0;
            this.cButt_SPSegment.OnBackColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.cButt_SPSegment.OnForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_SPSegment.OnText = "Segment SP VIS OFF";
            this.cButt_SPSegment.OnValue = 1;
            this.cButt_SPSegment.Size = new System.Drawing.Size(250, 30);
            this.cButt_SPSegment.TabIndex = 51;
            this.cButt_SPSegment.Text = "Segment SP VIS OFF";
            this.cButt_SPSegment.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cButt_SPSegment.UseVisualStyleBackColor = false;
            // 
            // panelFillTB
            // 
            this.panelFillTB.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.panelFillTB.AutoScroll = true;
            this.panelFillTB.Controls.Add(this.panelFillLR);
            this.panelFillTB.Controls.Add(this.bGhost);
            this.panelFillTB.Location = new System.Drawing.Point(0, 0);
            this.panelFillTB.Name = "panelFillTB";
            this.panelFillTB.Size = new System.Drawing.Size(520, 390);
            this.panelFillTB.TabIndex = 71;
            // 
            // panelFillLR
            // 
            this.panelFillLR.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.panelFillLR.Controls.Add(this.panelFill);
            this.panelFillLR.Location = new System.Drawing.Point(5, 5);
            this.panelFillLR.Name = "panelFillLR";
            this.panelFillLR.Size = new System.Drawing.Size(510, 380);
            this.panelFillLR.TabIndex = 72;
            // 
            // panelFill
            // 
            this.panelFill.AutoScroll = true;
            this.panelFill.Controls.Add(this.panel1);
            this.panelFill.Location = new System.Drawing.Point(5, 5);
            this.panelFill.Name = "panelFill";
            this.panelFill.Size = new System.Drawing.Size(500, 370);
            this.panelFill.TabIndex = 72;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.AutoSize = true;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.panelValue);
            this.panel1.Controls.Add(this.panelButton);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(490, 360);
            this.panel1.TabIndex = 71;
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
            // statusStrip1
            // 
            this.statusStrip1.AutoSize = false;
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.programModifiedToolStripStatusLabel});
            this.statusStrip1.Location = new System.Drawing.Point(0, 378);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.statusStrip1.Size = new System.Drawing.Size(520, 22);
            this.statusStrip1.TabIndex = 72;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // programModifiedToolStripStatusLabel
            // 
            this.programModifiedToolStripStatusLabel.ActiveLinkColor = System.Drawing.Color.White;
            this.programModifiedToolStripStatusLabel.BackColor = System.Drawing.Color.Yellow;
            this.programModifiedToolStripStatusLabel.LinkColor = System.Drawing.Color.Black;
            this.programModifiedToolStripStatusLabel.Name = "programModifiedToolStripStatusLabel";
            this.programModifiedToolStripStatusLabel.Size = new System.Drawing.Size(101, 17);
            this.programModifiedToolStripStatusLabel.Text = "ProgramModified";
            // 
            // htmlFrame
            // 
            this.htmlFrame.AutoScroll = true;
            this.htmlFrame.Controls.Add(this.userObject);
            this.htmlFrame.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htmlFrame.Location = new System.Drawing.Point(0, 0);
            this.htmlFrame.Name = "htmlFrame";
            this.htmlFrame.Size = new System.Drawing.Size(520, 378);
            this.htmlFrame.TabIndex = 52;
            // 
            // userObject
            // 
            this.userObject.Controls.Add(this.panelFillTB);
            this.userObject.Location = new System.Drawing.Point(0, 0);
            this.userObject.Name = "userObject";
            this.userObject.Size = new System.Drawing.Size(520, 378);
            this.userObject.TabIndex = 0;
            // 
            // SetupUserControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.htmlFrame);
            this.Controls.Add(this.statusStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "SetupUserControl";
            this.Size = new System.Drawing.Size(520, 400);
            this.Resize += new System.EventHandler(this.SetupUserControl_Resize);
            this.panelValue.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numUD_ClockNumbbr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_NumberProgram)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_Monitor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_Service)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_Setup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_Read)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_Creation)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panelButton.ResumeLayout(false);
            this.panelFillTB.ResumeLayout(false);
            this.panelFillLR.ResumeLayout(false);
            this.panelFill.ResumeLayout(false);
            this.panelFill.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.htmlFrame.ResumeLayout(false);
            this.userObject.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panelValue;
        private System.Windows.Forms.Button butt_StartPage;
        private CheckButton cButt_AckAlarm;
        private System.Windows.Forms.Label lbl_StartPage;
        private System.Windows.Forms.Label lbl_ClockNumber;
        private System.Windows.Forms.NumericUpDown numUD_ClockNumbbr;
        private CheckButton cButt_SDSave;
        private CheckButton cButt_PBScale;
        private CheckButton cButt_PrgRead;
        private CheckButton cButt_Template;
        private CheckButton cButt_CommaFormat;
        private CheckButton cButt_PrgCommand;
        private CheckButton cButt_DatalogHide;
        private CheckButton cButt_SPSegment;
        private System.Windows.Forms.Label lbl_NumberProgram;
        private System.Windows.Forms.Label lbl_Monitor;
        private System.Windows.Forms.Label lbl_Service;
        private System.Windows.Forms.Label lbl_Setup;
        private System.Windows.Forms.Label lbl_Read;
        private System.Windows.Forms.Label lbl_Creation;
        private System.Windows.Forms.Label lbl_Disable;
        private System.Windows.Forms.Label lbl_NumberProgramVis;
        private System.Windows.Forms.Label lbl_Descrizione1;
        private System.Windows.Forms.Label lbl_Descrizione2;
        private System.Windows.Forms.NumericUpDown numUD_NumberProgram;
        private NumericTextBox numTB_Disable;
        private System.Windows.Forms.NumericUpDown numUD_Monitor;
        private System.Windows.Forms.NumericUpDown numUD_Service;
        private System.Windows.Forms.NumericUpDown numUD_Setup;
        private System.Windows.Forms.NumericUpDown numUD_Read;
        private System.Windows.Forms.NumericUpDown numUD_Creation;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panelButton;
        private System.Windows.Forms.Panel panelFillTB;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panelFillLR;
        private System.Windows.Forms.Panel panelFill;
        public System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel programModifiedToolStripStatusLabel;
        private System.Windows.Forms.Button bGhost;
        private System.Windows.Forms.Panel htmlFrame;
        private System.Windows.Forms.Panel userObject;
    }
}
