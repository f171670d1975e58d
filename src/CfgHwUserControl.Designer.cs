namespace Cfg_x850
{
	partial class CfgHwUserControl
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
			FourPoint fourPoint1 = new FourPoint();
			FourPoint fourPoint2 = new FourPoint();
			FourPoint fourPoint3 = new FourPoint();
			FourPoint fourPoint4 = new FourPoint();
			FourPoint fourPoint5 = new FourPoint();
			FourPoint fourPoint6 = new FourPoint();
			FourPoint fourPoint7 = new FourPoint();
			FourPoint fourPoint8 = new FourPoint();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.statusStrip1 = new System.Windows.Forms.StatusStrip();
			this.programModifiedToolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
			this.tabC_Scheda = new System.Windows.Forms.TabControl();
			this.tabP_F_NULL = new System.Windows.Forms.TabPage();
			this.tabP_F_MIX = new System.Windows.Forms.TabPage();
			this.tabC_FMIX = new System.Windows.Forms.TabControl();
			this.tabP_M_Gen = new System.Windows.Forms.TabPage();
			this.tableLayoutPanelMGen = new System.Windows.Forms.TableLayoutPanel();
			this.panelMImage = new System.Windows.Forms.Panel();
			this.pictureBoxMIX1 = new System.Windows.Forms.PictureBox();
			this.pictureBoxMIX2 = new System.Windows.Forms.PictureBox();
			this.tabP_M_AnaInp = new System.Windows.Forms.TabPage();
			this.tableLayoutPanelMInAna = new System.Windows.Forms.TableLayoutPanel();
			this.cfgHwMAnalogINTitle = new CfgHwAnalogTitle();
			this.cfgHwMAnalogIN1 = new CfgHwAnalog();
			this.cfgHwMAnalogIN2 = new CfgHwAnalog();
			this.cfgHwMAnalogIN3 = new CfgHwAnalog();
			this.cfgHwMAnalogIN4 = new CfgHwAnalog();
			this.cfgHwMAnalogTATitle = new CfgHwAnalogTitle();
			this.cfgHwMAnalogTA1 = new CfgHwAnalog();
			this.cfgHwMAnalogTA2 = new CfgHwAnalog();
			this.tabP_M_AnaOut = new System.Windows.Forms.TabPage();
			this.tableLayoutPanelMOutAna = new System.Windows.Forms.TableLayoutPanel();
			this.cfgHwMAnalogOUT2 = new CfgHwAnalog();
			this.cfgHwMAnalogOUTTitle = new CfgHwAnalogTitle();
			this.cfgHwMAnalogOUT1 = new CfgHwAnalog();
			this.tabP_M_DigInp = new System.Windows.Forms.TabPage();
			this.tableLayoutPanelMInDig = new System.Windows.Forms.TableLayoutPanel();
			this.cfgHwMDigitalIN1 = new CfgHwDigital();
			this.cfgHwMDigitalIN2 = new CfgHwDigital();
			this.cfgHwMDigitalIN3 = new CfgHwDigital();
			this.cfgHwMDigitalIN4 = new CfgHwDigital();
			this.cfgHwMDigitalIN5 = new CfgHwDigital();
			this.cfgHwMDigitalIN6 = new CfgHwDigital();
			this.cfgHwMDigitalIN7 = new CfgHwDigital();
			this.cfgHwMDigitalIN8 = new CfgHwDigital();
			this.tabP_M_DigOut = new System.Windows.Forms.TabPage();
			this.tableLayoutPanelMOutDig = new System.Windows.Forms.TableLayoutPanel();
			this.cfgHwMDigitalOUT1 = new CfgHwDigital();
			this.cfgHwMDigitalOUT2 = new CfgHwDigital();
			this.cfgHwMDigitalOUT3 = new CfgHwDigital();
			this.cfgHwMDigitalOUT4 = new CfgHwDigital();
			this.cfgHwMDigitalOUT5 = new CfgHwDigital();
			this.cfgHwMDigitalOUT6 = new CfgHwDigital();
			this.cfgHwMDigitalOUT7 = new CfgHwDigital();
			this.cfgHwMDigitalOUT8 = new CfgHwDigital();
			this.tabP_F_EU16 = new System.Windows.Forms.TabPage();
			this.tabC_FEU16 = new System.Windows.Forms.TabControl();
			this.tabP_EU_Gen = new System.Windows.Forms.TabPage();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.pictureBoxEU16 = new System.Windows.Forms.PictureBox();
			this.tabP_EU_DigInp = new System.Windows.Forms.TabPage();
			this.tableLayoutPanelEUInDig = new System.Windows.Forms.TableLayoutPanel();
			this.cfgHwEUDigitalIN1 = new CfgHwDigital();
			this.cfgHwEUDigitalIN2 = new CfgHwDigital();
			this.cfgHwEUDigitalIN3 = new CfgHwDigital();
			this.cfgHwEUDigitalIN4 = new CfgHwDigital();
			this.cfgHwEUDigitalIN5 = new CfgHwDigital();
			this.cfgHwEUDigitalIN6 = new CfgHwDigital();
			this.cfgHwEUDigitalIN7 = new CfgHwDigital();
			this.cfgHwEUDigitalIN8 = new CfgHwDigital();
			this.tabP_EU_DigOut = new System.Windows.Forms.TabPage();
			this.tableLayoutPanelEUOutDig = new System.Windows.Forms.TableLayoutPanel();
			this.cfgHwEUDigitalOUT1 = new CfgHwDigital();
			this.cfgHwEUDigitalOUT2 = new CfgHwDigital();
			this.cfgHwEUDigitalOUT3 = new CfgHwDigital();
			this.cfgHwEUDigitalOUT4 = new CfgHwDigital();
			this.cfgHwEUDigitalOUT5 = new CfgHwDigital();
			this.cfgHwEUDigitalOUT6 = new CfgHwDigital();
			this.cfgHwEUDigitalOUT7 = new CfgHwDigital();
			this.cfgHwEUDigitalOUT8 = new CfgHwDigital();
			this.groupB_Temp = new System.Windows.Forms.GroupBox();
			this.radioB_Temp2 = new System.Windows.Forms.RadioButton();
			this.radioB_Temp1 = new System.Windows.Forms.RadioButton();
			this.bGhost = new System.Windows.Forms.Button();
			this.htmlFrame = new System.Windows.Forms.Panel();
			this.userObject = new System.Windows.Forms.Panel();
			this.busComplete1 = new BusComplete();
			this.toolTipCfgHw = new System.Windows.Forms.ToolTip(this.components);
			this.statusStrip1.SuspendLayout();
			this.tabC_Scheda.SuspendLayout();
			this.tabP_F_MIX.SuspendLayout();
			this.tabC_FMIX.SuspendLayout();
			this.tabP_M_Gen.SuspendLayout();
			this.tableLayoutPanelMGen.SuspendLayout();
			this.panelMImage.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxMIX1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxMIX2)).BeginInit();
			this.tabP_M_AnaInp.SuspendLayout();
			this.tableLayoutPanelMInAna.SuspendLayout();
			this.tabP_M_AnaOut.SuspendLayout();
			this.tableLayoutPanelMOutAna.SuspendLayout();
			this.tabP_M_DigInp.SuspendLayout();
			this.tableLayoutPanelMInDig.SuspendLayout();
			this.tabP_M_DigOut.SuspendLayout();
			this.tableLayoutPanelMOutDig.SuspendLayout();
			this.tabP_F_EU16.SuspendLayout();
			this.tabC_FEU16.SuspendLayout();
			this.tabP_EU_Gen.SuspendLayout();
			this.tableLayoutPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxEU16)).BeginInit();
			this.tabP_EU_DigInp.SuspendLayout();
			this.tableLayoutPanelEUInDig.SuspendLayout();
			this.tabP_EU_DigOut.SuspendLayout();
			this.tableLayoutPanelEUOutDig.SuspendLayout();
			this.groupB_Temp.SuspendLayout();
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
			this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.programModifiedToolStripStatusLabel});
			this.statusStrip1.Location = new System.Drawing.Point(0, 683);
			this.statusStrip1.Name = "statusStrip1";
			this.statusStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.statusStrip1.Size = new System.Drawing.Size(950, 22);
			this.statusStrip1.TabIndex = 0;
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
			// tabC_Scheda
			// 
			this.tabC_Scheda.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
			this.tabC_Scheda.Controls.Add(this.tabP_F_NULL);
			this.tabC_Scheda.Controls.Add(this.tabP_F_MIX);
			this.tabC_Scheda.Controls.Add(this.tabP_F_EU16);
			this.tabC_Scheda.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
			this.tabC_Scheda.ItemSize = new System.Drawing.Size(0, 1);
			this.tabC_Scheda.Location = new System.Drawing.Point(0, 180);
			this.tabC_Scheda.Name = "tabC_Scheda";
			this.tabC_Scheda.SelectedIndex = 0;
			this.tabC_Scheda.Size = new System.Drawing.Size(950, 500);
			this.tabC_Scheda.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
			this.tabC_Scheda.TabIndex = 3;
			// 
			// tabP_F_NULL
			// 
			this.tabP_F_NULL.Location = new System.Drawing.Point(4, 5);
			this.tabP_F_NULL.Name = "tabP_F_NULL";
			this.tabP_F_NULL.Size = new System.Drawing.Size(942, 491);
			this.tabP_F_NULL.TabIndex = 2;
			this.tabP_F_NULL.UseVisualStyleBackColor = true;
			// 
			// tabP_F_MIX
			// 
			this.tabP_F_MIX.Controls.Add(this.tabC_FMIX);
			this.tabP_F_MIX.Location = new System.Drawing.Point(4, 5);
			this.tabP_F_MIX.Name = "tabP_F_MIX";
			this.tabP_F_MIX.Padding = new System.Windows.Forms.Padding(3);
			this.tabP_F_MIX.Size = new System.Drawing.Size(942, 491);
			this.tabP_F_MIX.TabIndex = 0;
			// 
			// tabC_FMIX
			// 
			this.tabC_FMIX.Controls.Add(this.tabP_M_Gen);
			this.tabC_FMIX.Controls.Add(this.tabP_M_AnaInp);
			this.tabC_FMIX.Controls.Add(this.tabP_M_AnaOut);
			this.tabC_FMIX.Controls.Add(this.tabP_M_DigInp);
			this.tabC_FMIX.Controls.Add(this.tabP_M_DigOut);
			this.tabC_FMIX.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabC_FMIX.ItemSize = new System.Drawing.Size(90, 18);
			this.tabC_FMIX.Location = new System.Drawing.Point(3, 3);
			this.tabC_FMIX.Name = "tabC_FMIX";
			this.tabC_FMIX.SelectedIndex = 0;
			this.tabC_FMIX.Size = new System.Drawing.Size(936, 485);
			this.tabC_FMIX.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
			this.tabC_FMIX.TabIndex = 0;
			this.tabC_FMIX.SelectedIndexChanged += new System.EventHandler(this.tabC_FMIX_SelectedIndexChanged);
			// 
			// tabP_M_Gen
			// 
			this.tabP_M_Gen.Controls.Add(this.tableLayoutPanelMGen);
			this.tabP_M_Gen.Location = new System.Drawing.Point(4, 22);
			this.tabP_M_Gen.Name = "tabP_M_Gen";
			this.tabP_M_Gen.Padding = new System.Windows.Forms.Padding(3);
			this.tabP_M_Gen.Size = new System.Drawing.Size(928, 459);
			this.tabP_M_Gen.TabIndex = 0;
			this.tabP_M_Gen.Text = "General";
			// 
			// tableLayoutPanelMGen
			// 
			this.tableLayoutPanelMGen.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.tableLayoutPanelMGen.AutoScroll = true;
			this.tableLayoutPanelMGen.ColumnCount = 2;
			this.tableLayoutPanelMGen.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 630F));
			this.tableLayoutPanelMGen.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanelMGen.Controls.Add(this.panelMImage, 0, 0);
			this.tableLayoutPanelMGen.Controls.Add(this.pictureBoxMIX2, 1, 0);
			this.tableLayoutPanelMGen.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
			this.tableLayoutPanelMGen.Location = new System.Drawing.Point(5, 5);
			this.tableLayoutPanelMGen.Margin = new System.Windows.Forms.Padding(0);
			this.tableLayoutPanelMGen.Name = "tableLayoutPanelMGen";
			this.tableLayoutPanelMGen.RowCount = 2;
			this.tableLayoutPanelMGen.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 430F));
			this.tableLayoutPanelMGen.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanelMGen.Size = new System.Drawing.Size(920, 445);
			this.tableLayoutPanelMGen.TabIndex = 3;
			// 
			// panelMImage
			// 
			this.panelMImage.Controls.Add(this.pictureBoxMIX1);
			this.panelMImage.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelMImage.Location = new System.Drawing.Point(0, 0);
			this.panelMImage.Margin = new System.Windows.Forms.Padding(0);
			this.panelMImage.Name = "panelMImage";
			this.panelMImage.Size = new System.Drawing.Size(630, 430);
			this.panelMImage.TabIndex = 2;
			// 
			// pictureBoxMIX1
			// 
			this.pictureBoxMIX1.ErrorImage = null;
			this.pictureBoxMIX1.Image = global::Cfg_x850.Properties.Resources.Info_FMIX_1_50;
			this.pictureBoxMIX1.InitialImage = null;
			this.pictureBoxMIX1.Location = new System.Drawing.Point(3, 3);
			this.pictureBoxMIX1.Name = "pictureBoxMIX1";
			this.pictureBoxMIX1.Size = new System.Drawing.Size(542, 406);
			this.pictureBoxMIX1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pictureBoxMIX1.TabIndex = 0;
			this.pictureBoxMIX1.TabStop = false;
			// 
			// pictureBoxMIX2
			// 
			this.pictureBoxMIX2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.pictureBoxMIX2.ErrorImage = null;
			this.pictureBoxMIX2.Image = global::Cfg_x850.Properties.Resources.Info_FMIX_2_50;
			this.pictureBoxMIX2.InitialImage = null;
			this.pictureBoxMIX2.Location = new System.Drawing.Point(633, 3);
			this.pictureBoxMIX2.Name = "pictureBoxMIX2";
			this.pictureBoxMIX2.Size = new System.Drawing.Size(184, 393);
			this.pictureBoxMIX2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pictureBoxMIX2.TabIndex = 1;
			this.pictureBoxMIX2.TabStop = false;
			// 
			// tabP_M_AnaInp
			// 
			this.tabP_M_AnaInp.BackColor = System.Drawing.SystemColors.Control;
			this.tabP_M_AnaInp.Controls.Add(this.tableLayoutPanelMInAna);
			this.tabP_M_AnaInp.Location = new System.Drawing.Point(4, 22);
			this.tabP_M_AnaInp.Name = "tabP_M_AnaInp";
			this.tabP_M_AnaInp.Padding = new System.Windows.Forms.Padding(3);
			this.tabP_M_AnaInp.Size = new System.Drawing.Size(928, 459);
			this.tabP_M_AnaInp.TabIndex = 1;
			this.tabP_M_AnaInp.Text = "IN analog";
			// 
			// tableLayoutPanelMInAna
			// 
			this.tableLayoutPanelMInAna.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.tableLayoutPanelMInAna.AutoScroll = true;
			this.tableLayoutPanelMInAna.ColumnCount = 1;
			this.tableLayoutPanelMInAna.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanelMInAna.Controls.Add(this.cfgHwMAnalogINTitle, 0, 0);
			this.tableLayoutPanelMInAna.Controls.Add(this.cfgHwMAnalogIN1, 0, 1);
			this.tableLayoutPanelMInAna.Controls.Add(this.cfgHwMAnalogIN2, 0, 2);
			this.tableLayoutPanelMInAna.Controls.Add(this.cfgHwMAnalogIN3, 0, 3);
			this.tableLayoutPanelMInAna.Controls.Add(this.cfgHwMAnalogIN4, 0, 4);
			this.tableLayoutPanelMInAna.Controls.Add(this.cfgHwMAnalogTATitle, 0, 6);
			this.tableLayoutPanelMInAna.Controls.Add(this.cfgHwMAnalogTA1, 0, 7);
			this.tableLayoutPanelMInAna.Controls.Add(this.cfgHwMAnalogTA2, 0, 8);
			this.tableLayoutPanelMInAna.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
			this.tableLayoutPanelMInAna.Location = new System.Drawing.Point(5, 5);
			this.tableLayoutPanelMInAna.Margin = new System.Windows.Forms.Padding(0);
			this.tableLayoutPanelMInAna.Name = "tableLayoutPanelMInAna";
			this.tableLayoutPanelMInAna.RowCount = 9;
			this.tableLayoutPanelMInAna.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanelMInAna.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanelMInAna.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanelMInAna.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanelMInAna.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
			this.tableLayoutPanelMInAna.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanelMInAna.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
			this.tableLayoutPanelMInAna.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanelMInAna.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanelMInAna.Size = new System.Drawing.Size(920, 445);
			this.tableLayoutPanelMInAna.TabIndex = 0;
			// 
			// cfgHwMAnalogINTitle
			// 
			this.cfgHwMAnalogINTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cfgHwMAnalogINTitle.Location = new System.Drawing.Point(0, 0);
			this.cfgHwMAnalogINTitle.Margin = new System.Windows.Forms.Padding(0);
			this.cfgHwMAnalogINTitle.MaximumSize = new System.Drawing.Size(890, 28);
			this.cfgHwMAnalogINTitle.MinimumSize = new System.Drawing.Size(890, 28);
			this.cfgHwMAnalogINTitle.Name = "cfgHwMAnalogINTitle";
			this.cfgHwMAnalogINTitle.Size = new System.Drawing.Size(890, 28);
			this.cfgHwMAnalogINTitle.TabIndex = 6;
			// 
			// cfgHwMAnalogIN1
			// 
			this.cfgHwMAnalogIN1.Address = ((uint)(0u));
			this.cfgHwMAnalogIN1.CF = 0;
			this.cfgHwMAnalogIN1.ClampCategory = 1;
			this.cfgHwMAnalogIN1.ClampCategoryIndex = 1;
			this.cfgHwMAnalogIN1.ClampType = 0;
			this.cfgHwMAnalogIN1.Dp = 0;
			this.cfgHwMAnalogIN1.Filter = 0;
			this.cfgHwMAnalogIN1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			fourPoint1.MaxE = 0;
			fourPoint1.MaxP = 0;
			fourPoint1.MinE = 0;
			fourPoint1.MinP = 0;
			this.cfgHwMAnalogIN1.FourPoint = fourPoint1;
			this.cfgHwMAnalogIN1.Location = new System.Drawing.Point(0, 30);
			this.cfgHwMAnalogIN1.Margin = new System.Windows.Forms.Padding(0);
			this.cfgHwMAnalogIN1.MaximumSize = new System.Drawing.Size(910, 28);
			this.cfgHwMAnalogIN1.MinimumSize = new System.Drawing.Size(910, 28);
			this.cfgHwMAnalogIN1.Name = "cfgHwMAnalogIN1";
			this.cfgHwMAnalogIN1.Offset = 0;
			this.cfgHwMAnalogIN1.Project = null;
			this.cfgHwMAnalogIN1.Size = new System.Drawing.Size(910, 28);
			this.cfgHwMAnalogIN1.TabIndex = 0;
			this.cfgHwMAnalogIN1.Unit = "";
			// 
			// cfgHwMAnalogIN2
			// 
			this.cfgHwMAnalogIN2.Address = ((uint)(0u));
			this.cfgHwMAnalogIN2.CF = 0;
			this.cfgHwMAnalogIN2.ClampCategory = 1;
			this.cfgHwMAnalogIN2.ClampCategoryIndex = 2;
			this.cfgHwMAnalogIN2.ClampType = 0;
			this.cfgHwMAnalogIN2.Dp = 0;
			this.cfgHwMAnalogIN2.Filter = 0;
			this.cfgHwMAnalogIN2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			fourPoint2.MaxE = 0;
			fourPoint2.MaxP = 0;
			fourPoint2.MinE = 0;
			fourPoint2.MinP = 0;
			this.cfgHwMAnalogIN2.FourPoint = fourPoint2;
			this.cfgHwMAnalogIN2.Location = new System.Drawing.Point(0, 60);
			this.cfgHwMAnalogIN2.Margin = new System.Windows.Forms.Padding(0);
			this.cfgHwMAnalogIN2.MaximumSize = new System.Drawing.Size(910, 28);
			this.cfgHwMAnalogIN2.MinimumSize = new System.Drawing.Size(910, 28);
			this.cfgHwMAnalogIN2.Name = "cfgHwMAnalogIN2";
			this.cfgHwMAnalogIN2.Offset = 0;
			this.cfgHwMAnalogIN2.Project = null;
			this.cfgHwMAnalogIN2.Size = new System.Drawing.Size(910, 28);
			this.cfgHwMAnalogIN2.TabIndex = 1;
			this.cfgHwMAnalogIN2.Unit = "";
			// 
			// cfgHwMAnalogIN3
			// 
			this.cfgHwMAnalogIN3.Address = ((uint)(0u));
			this.cfgHwMAnalogIN3.CF = 0;
			this.cfgHwMAnalogIN3.ClampCategory = 1;
			this.cfgHwMAnalogIN3.ClampCategoryIndex = 3;
			this.cfgHwMAnalogIN3.ClampType = 0;
			this.cfgHwMAnalogIN3.Dp = 0;
			this.cfgHwMAnalogIN3.Filter = 0;
			this.cfgHwMAnalogIN3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			fourPoint3.MaxE = 0;
			fourPoint3.MaxP = 0;
			fourPoint3.MinE = 0;
			fourPoint3.MinP = 0;
			this.cfgHwMAnalogIN3.FourPoint = fourPoint3;
			this.cfgHwMAnalogIN3.Location = new System.Drawing.Point(0, 90);
			this.cfgHwMAnalogIN3.Margin = new System.Windows.Forms.Padding(0);
			this.cfgHwMAnalogIN3.MaximumSize = new System.Drawing.Size(910, 28);
			this.cfgHwMAnalogIN3.MinimumSize = new System.Drawing.Size(910, 28);
			this.cfgHwMAnalogIN3.Name = "cfgHwMAnalogIN3";
			this.cfgHwMAnalogIN3.Offset = 0;
			this.cfgHwMAnalogIN3.Project = null;
			this.cfgHwMAnalogIN3.Size = new System.Drawing.Size(910, 28);
			this.cfgHwMAnalogIN3.TabIndex = 2;
			this.cfgHwMAnalogIN3.Unit = "";
			// 
			// cfgHwMAnalogIN4
			// 
			this.cfgHwMAnalogIN4.Address = ((uint)(0u));
			this.cfgHwMAnalogIN4.CF = 0;
			this.cfgHwMAnalogIN4.ClampCategory = 1;
			this.cfgHwMAnalogIN4.ClampCategoryIndex = 4;
			this.cfgHwMAnalogIN4.ClampType = 0;
			this.cfgHwMAnalogIN4.Dp = 0;
			this.cfgHwMAnalogIN4.Filter = 0;
			this.cfgHwMAnalogIN4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			fourPoint4.MaxE = 0;
			fourPoint4.MaxP = 0;
			fourPoint4.MinE = 0;
			fourPoint4.MinP = 0;
			this.cfgHwMAnalogIN4.FourPoint = fourPoint4;
			this.cfgHwMAnalogIN4.Location = new System.Drawing.Point(0, 120);
			this.cfgHwMAnalogIN4.Margin = new System.Windows.Forms.Padding(0);
			this.cfgHwMAnalogIN4.MaximumSize = new System.Drawing.Size(910, 28);
			this.cfgHwMAnalogIN4.MinimumSize = new System.Drawing.Size(910, 28);
			this.cfgHwMAnalogIN4.Name = "cfgHwMAnalogIN4";
			this.cfgHwMAnalogIN4.Offset = 0;
			this.cfgHwMAnalogIN4.Project = null;
			this.cfgHwMAnalogIN4.Size = new System.Drawing.Size(910, 28);
			this.cfgHwMAnalogIN4.TabIndex = 3;
			this.cfgHwMAnalogIN4.Unit = "";
			// 
			// cfgHwMAnalogTATitle
			// 
			this.cfgHwMAnalogTATitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cfgHwMAnalogTATitle.Location = new System.Drawing.Point(0, 160);
			this.cfgHwMAnalogTATitle.Margin = new System.Windows.Forms.Padding(0);
			this.cfgHwMAnalogTATitle.MaximumSize = new System.Drawing.Size(890, 28);
			this.cfgHwMAnalogTATitle.MinimumSize = new System.Drawing.Size(890, 28);
			this.cfgHwMAnalogTATitle.Name = "cfgHwMAnalogTATitle";
			this.cfgHwMAnalogTATitle.Size = new System.Drawing.Size(890, 28);
			this.cfgHwMAnalogTATitle.TabIndex = 7;
			// 
			// cfgHwMAnalogTA1
			// 
			this.cfgHwMAnalogTA1.Address = ((uint)(0u));
			this.cfgHwMAnalogTA1.CF = 0;
			this.cfgHwMAnalogTA1.ClampCategory = 2;
			this.cfgHwMAnalogTA1.ClampCategoryIndex = 1;
			this.cfgHwMAnalogTA1.ClampType = 0;
			this.cfgHwMAnalogTA1.Dp = 0;
			this.cfgHwMAnalogTA1.Filter = 0;
			this.cfgHwMAnalogTA1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			fourPoint5.MaxE = 0;
			fourPoint5.MaxP = 0;
			fourPoint5.MinE = 0;
			fourPoint5.MinP = 0;
			this.cfgHwMAnalogTA1.FourPoint = fourPoint5;
			this.cfgHwMAnalogTA1.Location = new System.Drawing.Point(0, 210);
			this.cfgHwMAnalogTA1.Margin = new System.Windows.Forms.Padding(0);
			this.cfgHwMAnalogTA1.MaximumSize = new System.Drawing.Size(910, 28);
			this.cfgHwMAnalogTA1.MinimumSize = new System.Drawing.Size(910, 28);
			this.cfgHwMAnalogTA1.Name = "cfgHwMAnalogTA1";
			this.cfgHwMAnalogTA1.Offset = 0;
			this.cfgHwMAnalogTA1.Project = null;
			this.cfgHwMAnalogTA1.Size = new System.Drawing.Size(910, 28);
			this.cfgHwMAnalogTA1.TabIndex = 4;
			this.cfgHwMAnalogTA1.Unit = "";
			// 
			// cfgHwMAnalogTA2
			// 
			this.cfgHwMAnalogTA2.Address = ((uint)(0u));
			this.cfgHwMAnalogTA2.CF = 0;
			this.cfgHwMAnalogTA2.ClampCategory = 2;
			this.cfgHwMAnalogTA2.ClampCategoryIndex = 2;
			this.cfgHwMAnalogTA2.ClampType = 0;
			this.cfgHwMAnalogTA2.Dp = 0;
			this.cfgHwMAnalogTA2.Filter = 0;
			this.cfgHwMAnalogTA2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			fourPoint6.MaxE = 0;
			fourPoint6.MaxP = 0;
			fourPoint6.MinE = 0;
			fourPoint6.MinP = 0;
			this.cfgHwMAnalogTA2.FourPoint = fourPoint6;
			this.cfgHwMAnalogTA2.Location = new System.Drawing.Point(0, 240);
			this.cfgHwMAnalogTA2.Margin = new System.Windows.Forms.Padding(0);
			this.cfgHwMAnalogTA2.MaximumSize = new System.Drawing.Size(910, 28);
			this.cfgHwMAnalogTA2.MinimumSize = new System.Drawing.Size(910, 28);
			this.cfgHwMAnalogTA2.Name = "cfgHwMAnalogTA2";
			this.cfgHwMAnalogTA2.Offset = 0;
			this.cfgHwMAnalogTA2.Project = null;
			this.cfgHwMAnalogTA2.Size = new System.Drawing.Size(910, 28);
			this.cfgHwMAnalogTA2.TabIndex = 5;
			this.cfgHwMAnalogTA2.Unit = "";
			// 
			// tabP_M_AnaOut
			// 
			this.tabP_M_AnaOut.BackColor = System.Drawing.SystemColors.Control;
			this.tabP_M_AnaOut.Controls.Add(this.tableLayoutPanelMOutAna);
			this.tabP_M_AnaOut.Location = new System.Drawing.Point(4, 22);
			this.tabP_M_AnaOut.Name = "tabP_M_AnaOut";
			this.tabP_M_AnaOut.Padding = new System.Windows.Forms.Padding(3);
			this.tabP_M_AnaOut.Size = new System.Drawing.Size(928, 459);
			this.tabP_M_AnaOut.TabIndex = 2;
			this.tabP_M_AnaOut.Text = "OUT analog";
			// 
			// tableLayoutPanelMOutAna
			// 
			this.tableLayoutPanelMOutAna.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.tableLayoutPanelMOutAna.AutoScroll = true;
			this.tableLayoutPanelMOutAna.ColumnCount = 1;
			this.tableLayoutPanelMOutAna.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanelMOutAna.Controls.Add(this.cfgHwMAnalogOUT2, 0, 2);
			this.tableLayoutPanelMOutAna.Controls.Add(this.cfgHwMAnalogOUTTitle, 0, 0);
			this.tableLayoutPanelMOutAna.Controls.Add(this.cfgHwMAnalogOUT1, 0, 1);
			this.tableLayoutPanelMOutAna.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
			this.tableLayoutPanelMOutAna.Location = new System.Drawing.Point(5, 5);
			this.tableLayoutPanelMOutAna.Margin = new System.Windows.Forms.Padding(0);
			this.tableLayoutPanelMOutAna.Name = "tableLayoutPanelMOutAna";
			this.tableLayoutPanelMOutAna.RowCount = 3;
			this.tableLayoutPanelMOutAna.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanelMOutAna.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanelMOutAna.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanelMOutAna.Size = new System.Drawing.Size(914, 439);
			this.tableLayoutPanelMOutAna.TabIndex = 1;
			// 
			// cfgHwMAnalogOUT2
			// 
			this.cfgHwMAnalogOUT2.Address = ((uint)(0u));
			this.cfgHwMAnalogOUT2.CF = 0;
			this.cfgHwMAnalogOUT2.ClampCategory = 0;
			this.cfgHwMAnalogOUT2.ClampCategoryIndex = 2;
			this.cfgHwMAnalogOUT2.ClampType = 0;
			this.cfgHwMAnalogOUT2.Dp = 0;
			this.cfgHwMAnalogOUT2.Filter = 0;
			this.cfgHwMAnalogOUT2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			fourPoint7.MaxE = 0;
			fourPoint7.MaxP = 0;
			fourPoint7.MinE = 0;
			fourPoint7.MinP = 0;
			this.cfgHwMAnalogOUT2.FourPoint = fourPoint7;
			this.cfgHwMAnalogOUT2.Location = new System.Drawing.Point(0, 60);
			this.cfgHwMAnalogOUT2.Margin = new System.Windows.Forms.Padding(0);
			this.cfgHwMAnalogOUT2.MaximumSize = new System.Drawing.Size(910, 28);
			this.cfgHwMAnalogOUT2.MinimumSize = new System.Drawing.Size(910, 28);
			this.cfgHwMAnalogOUT2.Name = "cfgHwMAnalogOUT2";
			this.cfgHwMAnalogOUT2.Offset = 0;
			this.cfgHwMAnalogOUT2.Project = null;
			this.cfgHwMAnalogOUT2.Size = new System.Drawing.Size(910, 28);
			this.cfgHwMAnalogOUT2.TabIndex = 1;
			this.cfgHwMAnalogOUT2.Unit = "";
			// 
			// cfgHwMAnalogOUTTitle
			// 
			this.cfgHwMAnalogOUTTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cfgHwMAnalogOUTTitle.Location = new System.Drawing.Point(0, 0);
			this.cfgHwMAnalogOUTTitle.Margin = new System.Windows.Forms.Padding(0);
			this.cfgHwMAnalogOUTTitle.MaximumSize = new System.Drawing.Size(890, 28);
			this.cfgHwMAnalogOUTTitle.MinimumSize = new System.Drawing.Size(890, 28);
			this.cfgHwMAnalogOUTTitle.Name = "cfgHwMAnalogOUTTitle";
			this.cfgHwMAnalogOUTTitle.Size = new System.Drawing.Size(890, 28);
			this.cfgHwMAnalogOUTTitle.TabIndex = 2;
			// 
			// cfgHwMAnalogOUT1
			// 
			this.cfgHwMAnalogOUT1.Address = ((uint)(0u));
			this.cfgHwMAnalogOUT1.CF = 0;
			this.cfgHwMAnalogOUT1.ClampCategory = 0;
			this.cfgHwMAnalogOUT1.ClampCategoryIndex = 1;
			this.cfgHwMAnalogOUT1.ClampType = 0;
			this.cfgHwMAnalogOUT1.Dp = 0;
			this.cfgHwMAnalogOUT1.Filter = 0;
			this.cfgHwMAnalogOUT1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			fourPoint8.MaxE = 0;
			fourPoint8.MaxP = 0;
			fourPoint8.MinE = 0;
			fourPoint8.MinP = 0;
			this.cfgHwMAnalogOUT1.FourPoint = fourPoint8;
			this.cfgHwMAnalogOUT1.Location = new System.Drawing.Point(0, 30);
			this.cfgHwMAnalogOUT1.Margin = new System.Windows.Forms.Padding(0);
			this.cfgHwMAnalogOUT1.MaximumSize = new System.Drawing.Size(910, 28);
			this.cfgHwMAnalogOUT1.MinimumSize = new System.Drawing.Size(910, 28);
			this.cfgHwMAnalogOUT1.Name = "cfgHwMAnalogOUT1";
			this.cfgHwMAnalogOUT1.Offset = 0;
			this.cfgHwMAnalogOUT1.Project = null;
			this.cfgHwMAnalogOUT1.Size = new System.Drawing.Size(910, 28);
			this.cfgHwMAnalogOUT1.TabIndex = 0;
			this.cfgHwMAnalogOUT1.Unit = "";
			// 
			// tabP_M_DigInp
			// 
			this.tabP_M_DigInp.BackColor = System.Drawing.SystemColors.Control;
			this.tabP_M_DigInp.Controls.Add(this.tableLayoutPanelMInDig);
			this.tabP_M_DigInp.Location = new System.Drawing.Point(4, 22);
			this.tabP_M_DigInp.Name = "tabP_M_DigInp";
			this.tabP_M_DigInp.Size = new System.Drawing.Size(928, 459);
			this.tabP_M_DigInp.TabIndex = 3;
			this.tabP_M_DigInp.Text = "IN digital";
			// 
			// tableLayoutPanelMInDig
			// 
			this.tableLayoutPanelMInDig.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.tableLayoutPanelMInDig.AutoScroll = true;
			this.tableLayoutPanelMInDig.ColumnCount = 1;
			this.tableLayoutPanelMInDig.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanelMInDig.Controls.Add(this.cfgHwMDigitalIN1, 0, 0);
			this.tableLayoutPanelMInDig.Controls.Add(this.cfgHwMDigitalIN2, 0, 1);
			this.tableLayoutPanelMInDig.Controls.Add(this.cfgHwMDigitalIN3, 0, 2);
			this.tableLayoutPanelMInDig.Controls.Add(this.cfgHwMDigitalIN4, 0, 3);
			this.tableLayoutPanelMInDig.Controls.Add(this.cfgHwMDigitalIN5, 0, 4);
			this.tableLayoutPanelMInDig.Controls.Add(this.cfgHwMDigitalIN6, 0, 5);
			this.tableLayoutPanelMInDig.Controls.Add(this.cfgHwMDigitalIN7, 0, 6);
			this.tableLayoutPanelMInDig.Controls.Add(this.cfgHwMDigitalIN8, 0, 7);
			this.tableLayoutPanelMInDig.Location = new System.Drawing.Point(292, 5);
			this.tableLayoutPanelMInDig.Name = "tableLayoutPanelMInDig";
			this.tableLayoutPanelMInDig.RowCount = 8;
			this.tableLayoutPanelMInDig.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanelMInDig.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanelMInDig.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanelMInDig.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanelMInDig.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanelMInDig.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanelMInDig.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanelMInDig.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanelMInDig.Size = new System.Drawing.Size(345, 445);
			this.tableLayoutPanelMInDig.TabIndex = 0;
			// 
			// cfgHwMDigitalIN1
			// 
			this.cfgHwMDigitalIN1.Address = ((uint)(0u));
			this.cfgHwMDigitalIN1.ClampCategory = 0;
			this.cfgHwMDigitalIN1.ClampCategoryIndex = 0;
			this.cfgHwMDigitalIN1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cfgHwMDigitalIN1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cfgHwMDigitalIN1.Location = new System.Drawing.Point(0, 0);
			this.cfgHwMDigitalIN1.Margin = new System.Windows.Forms.Padding(0);
			this.cfgHwMDigitalIN1.MaximumSize = new System.Drawing.Size(325, 28);
			this.cfgHwMDigitalIN1.MinimumSize = new System.Drawing.Size(325, 28);
			this.cfgHwMDigitalIN1.Name = "cfgHwMDigitalIN1";
			this.cfgHwMDigitalIN1.Project = null;
			this.cfgHwMDigitalIN1.Size = new System.Drawing.Size(325, 28);
			this.cfgHwMDigitalIN1.TabIndex = 0;
			// 
			// cfgHwMDigitalIN2
			// 
			this.cfgHwMDigitalIN2.Address = ((uint)(0u));
			this.cfgHwMDigitalIN2.ClampCategory = 0;
			this.cfgHwMDigitalIN2.ClampCategoryIndex = 0;
			this.cfgHwMDigitalIN2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cfgHwMDigitalIN2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cfgHwMDigitalIN2.Location = new System.Drawing.Point(0, 30);
			this.cfgHwMDigitalIN2.Margin = new System.Windows.Forms.Padding(0);
			this.cfgHwMDigitalIN2.MaximumSize = new System.Drawing.Size(325, 28);
			this.cfgHwMDigitalIN2.MinimumSize = new System.Drawing.Size(325, 28);
			this.cfgHwMDigitalIN2.Name = "cfgHwMDigitalIN2";
			this.cfgHwMDigitalIN2.Project = null;
			this.cfgHwMDigitalIN2.Size = new System.Drawing.Size(325, 28);
			this.cfgHwMDigitalIN2.TabIndex = 1;
			// 
			// cfgHwMDigitalIN3
			// 
			this.cfgHwMDigitalIN3.Address = ((uint)(0u));
			this.cfgHwMDigitalIN3.ClampCategory = 0;
			this.cfgHwMDigitalIN3.ClampCategoryIndex = 0;
			this.cfgHwMDigitalIN3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cfgHwMDigitalIN3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cfgHwMDigitalIN3.Location = new System.Drawing.Point(0, 60);
			this.cfgHwMDigitalIN3.Margin = new System.Windows.Forms.Padding(0);
			this.cfgHwMDigitalIN3.MaximumSize = new System.Drawing.Size(325, 28);
			this.cfgHwMDigitalIN3.MinimumSize = new System.Drawing.Size(325, 28);
			this.cfgHwMDigitalIN3.Name = "cfgHwMDigitalIN3";
			this.cfgHwMDigitalIN3.Project = null;
			this.cfgHwMDigitalIN3.Size = new System.Drawing.Size(325, 28);
			this.cfgHwMDigitalIN3.TabIndex = 2;
			// 
			// cfgHwMDigitalIN4
			// 
			this.cfgHwMDigitalIN4.Address = ((uint)(0u));
			this.cfgHwMDigitalIN4.ClampCategory = 0;
			this.cfgHwMDigitalIN4.ClampCategoryIndex = 0;
			this.cfgHwMDigitalIN4.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cfgHwMDigitalIN4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cfgHwMDigitalIN4.Location = new System.Drawing.Point(0, 90);
			this.cfgHwMDigitalIN4.Margin = new System.Windows.Forms.Padding(0);
			this.cfgHwMDigitalIN4.MaximumSize = new System.Drawing.Size(325, 28);
			this.cfgHwMDigitalIN4.MinimumSize = new System.Drawing.Size(325, 28);
			this.cfgHwMDigitalIN4.Name = "cfgHwMDigitalIN4";
			this.cfgHwMDigitalIN4.Project = null;
			this.cfgHwMDigitalIN4.Size = new System.Drawing.Size(325, 28);
			this.cfgHwMDigitalIN4.TabIndex = 3;
			// 
			// cfgHwMDigitalIN5
			// 
			this.cfgHwMDigitalIN5.Address = ((uint)(0u));
			this.cfgHwMDigitalIN5.ClampCategory = 0;
			this.cfgHwMDigitalIN5.ClampCategoryIndex = 0;
			this.cfgHwMDigitalIN5.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cfgHwMDigitalIN5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cfgHwMDigitalIN5.Location = new System.Drawing.Point(0, 120);
			this.cfgHwMDigitalIN5.Margin = new System.Windows.Forms.Padding(0);
			this.cfgHwMDigitalIN5.MaximumSize = new System.Drawing.Size(325, 28);
			this.cfgHwMDigitalIN5.MinimumSize = new System.Drawing.Size(325, 28);
			this.cfgHwMDigitalIN5.Name = "cfgHwMDigitalIN5";
			this.cfgHwMDigitalIN5.Project = null;
			this.cfgHwMDigitalIN5.Size = new System.Drawing.Size(325, 28);
			this.cfgHwMDigitalIN5.TabIndex = 4;
			// 
			// cfgHwMDigitalIN6
			// 
			this.cfgHwMDigitalIN6.Address = ((uint)(0u));
			this.cfgHwMDigitalIN6.ClampCategory = 0;
			this.cfgHwMDigitalIN6.ClampCategoryIndex = 0;
			this.cfgHwMDigitalIN6.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cfgHwMDigitalIN6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cfgHwMDigitalIN6.Location = new System.Drawing.Point(0, 150);
			this.cfgHwMDigitalIN6.Margin = new System.Windows.Forms.Padding(0);
			this.cfgHwMDigitalIN6.MaximumSize = new System.Drawing.Size(325, 28);
			this.cfgHwMDigitalIN6.MinimumSize = new System.Drawing.Size(325, 28);
			this.cfgHwMDigitalIN6.Name = "cfgHwMDigitalIN6";
			this.cfgHwMDigitalIN6.Project = null;
			this.cfgHwMDigitalIN6.Size = new System.Drawing.Size(325, 28);
			this.cfgHwMDigitalIN6.TabIndex = 5;
			// 
			// cfgHwMDigitalIN7
			// 
			this.cfgHwMDigitalIN7.Address = ((uint)(0u));
			this.cfgHwMDigitalIN7.ClampCategory = 0;
			this.cfgHwMDigitalIN7.ClampCategoryIndex = 0;
			this.cfgHwMDigitalIN7.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cfgHwMDigitalIN7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cfgHwMDigitalIN7.Location = new System.Drawing.Point(0, 180);
			this.cfgHwMDigitalIN7.Margin = new System.Windows.Forms.Padding(0);
			this.cfgHwMDigitalIN7.MaximumSize = new System.Drawing.Size(325, 28);
			this.cfgHwMDigitalIN7.MinimumSize = new System.Drawing.Size(325, 28);
			this.cfgHwMDigitalIN7.Name = "cfgHwMDigitalIN7";
			this.cfgHwMDigitalIN7.Project = null;
			this.cfgHwMDigitalIN7.Size = new System.Drawing.Size(325, 28);
			this.cfgHwMDigitalIN7.TabIndex = 6;
			// 
			// cfgHwMDigitalIN8
			// 
			this.cfgHwMDigitalIN8.Address = ((uint)(0u));
			this.cfgHwMDigitalIN8.ClampCategory = 0;
			this.cfgHwMDigitalIN8.ClampCategoryIndex = 0;
			this.cfgHwMDigitalIN8.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cfgHwMDigitalIN8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cfgHwMDigitalIN8.Location = new System.Drawing.Point(0, 210);
			this.cfgHwMDigitalIN8.Margin = new System.Windows.Forms.Padding(0);
			this.cfgHwMDigitalIN8.MaximumSize = new System.Drawing.Size(325, 28);
			this.cfgHwMDigitalIN8.MinimumSize = new System.Drawing.Size(325, 28);
			this.cfgHwMDigitalIN8.Name = "cfgHwMDigitalIN8";
			this.cfgHwMDigitalIN8.Project = null;
			this.cfgHwMDigitalIN8.Size = new System.Drawing.Size(325, 28);
			this.cfgHwMDigitalIN8.TabIndex = 7;
			// 
			// tabP_M_DigOut
			// 
			this.tabP_M_DigOut.BackColor = System.Drawing.SystemColors.Control;
			this.tabP_M_DigOut.Controls.Add(this.tableLayoutPanelMOutDig);
			this.tabP_M_DigOut.Location = new System.Drawing.Point(4, 22);
			this.tabP_M_DigOut.Name = "tabP_M_DigOut";
			this.tabP_M_DigOut.Size = new System.Drawing.Size(928, 459);
			this.tabP_M_DigOut.TabIndex = 4;
			this.tabP_M_DigOut.Text = "OUT digital";
			// 
			// tableLayoutPanelMOutDig
			// 
			this.tableLayoutPanelMOutDig.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.tableLayoutPanelMOutDig.AutoScroll = true;
			this.tableLayoutPanelMOutDig.ColumnCount = 1;
			this.tableLayoutPanelMOutDig.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanelMOutDig.Controls.Add(this.cfgHwMDigitalOUT1, 0, 0);
			this.tableLayoutPanelMOutDig.Controls.Add(this.cfgHwMDigitalOUT2, 0, 1);
			this.tableLayoutPanelMOutDig.Controls.Add(this.cfgHwMDigitalOUT3, 0, 2);
			this.tableLayoutPanelMOutDig.Controls.Add(this.cfgHwMDigitalOUT4, 0, 3);
			this.tableLayoutPanelMOutDig.Controls.Add(this.cfgHwMDigitalOUT5, 0, 4);
			this.tableLayoutPanelMOutDig.Controls.Add(this.cfgHwMDigitalOUT6, 0, 5);
			this.tableLayoutPanelMOutDig.Controls.Add(this.cfgHwMDigitalOUT7, 0, 6);
			this.tableLayoutPanelMOutDig.Controls.Add(this.cfgHwMDigitalOUT8, 0, 7);
			this.tableLayoutPanelMOutDig.Location = new System.Drawing.Point(292, 5);
			this.tableLayoutPanelMOutDig.Name = "tableLayoutPanelMOutDig";
			this.tableLayoutPanelMOutDig.RowCount = 8;
			this.tableLayoutPanelMOutDig.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanelMOutDig.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanelMOutDig.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanelMOutDig.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanelMOutDig.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanelMOutDig.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanelMOutDig.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanelMOutDig.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanelMOutDig.Size = new System.Drawing.Size(345, 445);
			this.tableLayoutPanelMOutDig.TabIndex = 0;
			// 
			// cfgHwMDigitalOUT1
			// 
			this.cfgHwMDigitalOUT1.Address = ((uint)(0u));
			this.cfgHwMDigitalOUT1.ClampCategory = 0;
			this.cfgHwMDigitalOUT1.ClampCategoryIndex = 0;
			this.cfgHwMDigitalOUT1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cfgHwMDigitalOUT1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cfgHwMDigitalOUT1.Location = new System.Drawing.Point(0, 0);
			this.cfgHwMDigitalOUT1.Margin = new System.Windows.Forms.Padding(0);
			this.cfgHwMDigitalOUT1.MaximumSize = new System.Drawing.Size(325, 28);
			this.cfgHwMDigitalOUT1.MinimumSize = new System.Drawing.Size(325, 28);
			this.cfgHwMDigitalOUT1.Name = "cfgHwMDigitalOUT1";
			this.cfgHwMDigitalOUT1.Project = null;
			this.cfgHwMDigitalOUT1.Size = new System.Drawing.Size(325, 28);
			this.cfgHwMDigitalOUT1.TabIndex = 0;
			// 
			// cfgHwMDigitalOUT2
			// 
			this.cfgHwMDigitalOUT2.Address = ((uint)(0u));
			this.cfgHwMDigitalOUT2.ClampCategory = 0;
			this.cfgHwMDigitalOUT2.ClampCategoryIndex = 0;
			this.cfgHwMDigitalOUT2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cfgHwMDigitalOUT2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cfgHwMDigitalOUT2.Location = new System.Drawing.Point(0, 30);
			this.cfgHwMDigitalOUT2.Margin = new System.Windows.Forms.Padding(0);
			this.cfgHwMDigitalOUT2.MaximumSize = new System.Drawing.Size(325, 28);
			this.cfgHwMDigitalOUT2.MinimumSize = new System.Drawing.Size(325, 28);
			this.cfgHwMDigitalOUT2.Name = "cfgHwMDigitalOUT2";
			this.cfgHwMDigitalOUT2.Project = null;
			this.cfgHwMDigitalOUT2.Size = new System.Drawing.Size(325, 28);
			this.cfgHwMDigitalOUT2.TabIndex = 1;
			// 
			// cfgHwMDigitalOUT3
			// 
			this.cfgHwMDigitalOUT3.Address = ((uint)(0u));
			this.cfgHwMDigitalOUT3.ClampCategory = 0;
			this.cfgHwMDigitalOUT3.ClampCategoryIndex = 0;
			this.cfgHwMDigitalOUT3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cfgHwMDigitalOUT3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cfgHwMDigitalOUT3.Location = new System.Drawing.Point(0, 60);
			this.cfgHwMDigitalOUT3.Margin = new System.Windows.Forms.Padding(0);
			this.cfgHwMDigitalOUT3.MaximumSize = new System.Drawing.Size(325, 28);
			this.cfgHwMDigitalOUT3.MinimumSize = new System.Drawing.Size(325, 28);
			this.cfgHwMDigitalOUT3.Name = "cfgHwMDigitalOUT3";
			this.cfgHwMDigitalOUT3.Project = null;
			this.cfgHwMDigitalOUT3.Size = new System.Drawing.Size(325, 28);
			this.cfgHwMDigitalOUT3.TabIndex = 2;
			// 
			// cfgHwMDigitalOUT4
			// 
			this.cfgHwMDigitalOUT4.Address = ((uint)(0u));
			this.cfgHwMDigitalOUT4.ClampCategory = 0;
			this.cfgHwMDigitalOUT4.ClampCategoryIndex = 0;
			this.cfgHwMDigitalOUT4.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cfgHwMDigitalOUT4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cfgHwMDigitalOUT4.Location = new System.Drawing.Point(0, 90);
			this.cfgHwMDigitalOUT4.Margin = new System.Windows.Forms.Padding(0);
			this.cfgHwMDigitalOUT4.MaximumSize = new System.Drawing.Size(325, 28);
			this.cfgHwMDigitalOUT4.MinimumSize = new System.Drawing.Size(325, 28);
			this.cfgHwMDigitalOUT4.Name = "cfgHwMDigitalOUT4";
			this.cfgHwMDigitalOUT4.Project = null;
			this.cfgHwMDigitalOUT4.Size = new System.Drawing.Size(325, 28);
			this.cfgHwMDigitalOUT4.TabIndex = 3;
			// 
			// cfgHwMDigitalOUT5
			// 
			this.cfgHwMDigitalOUT5.Address = ((uint)(0u));
			this.cfgHwMDigitalOUT5.ClampCategory = 0;
			this.cfgHwMDigitalOUT5.ClampCategoryIndex = 0;
			this.cfgHwMDigitalOUT5.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cfgHwMDigitalOUT5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cfgHwMDigitalOUT5.Location = new System.Drawing.Point(0, 120);
			this.cfgHwMDigitalOUT5.Margin = new System.Windows.Forms.Padding(0);
			this.cfgHwMDigitalOUT5.MaximumSize = new System.Drawing.Size(325, 28);
			this.cfgHwMDigitalOUT5.MinimumSize = new System.Drawing.Size(325, 28);
			this.cfgHwMDigitalOUT5.Name = "cfgHwMDigitalOUT5";
			this.cfgHwMDigitalOUT5.Project = null;
			this.cfgHwMDigitalOUT5.Size = new System.Drawing.Size(325, 28);
			this.cfgHwMDigitalOUT5.TabIndex = 4;
			// 
			// cfgHwMDigitalOUT6
			// 
			this.cfgHwMDigitalOUT6.Address = ((uint)(0u));
			this.cfgHwMDigitalOUT6.ClampCategory = 0;
			this.cfgHwMDigitalOUT6.ClampCategoryIndex = 0;
			this.cfgHwMDigitalOUT6.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cfgHwMDigitalOUT6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cfgHwMDigitalOUT6.Location = new System.Drawing.Point(0, 150);
			this.cfgHwMDigitalOUT6.Margin = new System.Windows.Forms.Padding(0);
			this.cfgHwMDigitalOUT6.MaximumSize = new System.Drawing.Size(325, 28);
			this.cfgHwMDigitalOUT6.MinimumSize = new System.Drawing.Size(325, 28);
			this.cfgHwMDigitalOUT6.Name = "cfgHwMDigitalOUT6";
			this.cfgHwMDigitalOUT6.Project = null;
			this.cfgHwMDigitalOUT6.Size = new System.Drawing.Size(325, 28);
			this.cfgHwMDigitalOUT6.TabIndex = 5;
			// 
			// cfgHwMDigitalOUT7
			// 
			this.cfgHwMDigitalOUT7.Address = ((uint)(0u));
			this.cfgHwMDigitalOUT7.ClampCategory = 0;
			this.cfgHwMDigitalOUT7.ClampCategoryIndex = 0;
			this.cfgHwMDigitalOUT7.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cfgHwMDigitalOUT7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cfgHwMDigitalOUT7.Location = new System.Drawing.Point(0, 180);
			this.cfgHwMDigitalOUT7.Margin = new System.Windows.Forms.Padding(0);
			this.cfgHwMDigitalOUT7.MaximumSize = new System.Drawing.Size(325, 28);
			this.cfgHwMDigitalOUT7.MinimumSize = new System.Drawing.Size(325, 28);
			this.cfgHwMDigitalOUT7.Name = "cfgHwMDigitalOUT7";
			this.cfgHwMDigitalOUT7.Project = null;
			this.cfgHwMDigitalOUT7.Size = new System.Drawing.Size(325, 28);
			this.cfgHwMDigitalOUT7.TabIndex = 6;
			// 
			// cfgHwMDigitalOUT8
			// 
			this.cfgHwMDigitalOUT8.Address = ((uint)(0u));
			this.cfgHwMDigitalOUT8.ClampCategory = 0;
			this.cfgHwMDigitalOUT8.ClampCategoryIndex = 0;
			this.cfgHwMDigitalOUT8.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cfgHwMDigitalOUT8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cfgHwMDigitalOUT8.Location = new System.Drawing.Point(0, 210);
			this.cfgHwMDigitalOUT8.Margin = new System.Windows.Forms.Padding(0);
			this.cfgHwMDigitalOUT8.MaximumSize = new System.Drawing.Size(325, 28);
			this.cfgHwMDigitalOUT8.MinimumSize = new System.Drawing.Size(325, 28);
			this.cfgHwMDigitalOUT8.Name = "cfgHwMDigitalOUT8";
			this.cfgHwMDigitalOUT8.Project = null;
			this.cfgHwMDigitalOUT8.Size = new System.Drawing.Size(325, 28);
			this.cfgHwMDigitalOUT8.TabIndex = 7;
			// 
			// tabP_F_EU16
			// 
			this.tabP_F_EU16.Controls.Add(this.tabC_FEU16);
			this.tabP_F_EU16.Location = new System.Drawing.Point(4, 5);
			this.tabP_F_EU16.Name = "tabP_F_EU16";
			this.tabP_F_EU16.Padding = new System.Windows.Forms.Padding(3);
			this.tabP_F_EU16.Size = new System.Drawing.Size(942, 491);
			this.tabP_F_EU16.TabIndex = 1;
			this.tabP_F_EU16.UseVisualStyleBackColor = true;
			// 
			// tabC_FEU16
			// 
			this.tabC_FEU16.Controls.Add(this.tabP_EU_Gen);
			this.tabC_FEU16.Controls.Add(this.tabP_EU_DigInp);
			this.tabC_FEU16.Controls.Add(this.tabP_EU_DigOut);
			this.tabC_FEU16.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabC_FEU16.ItemSize = new System.Drawing.Size(90, 18);
			this.tabC_FEU16.Location = new System.Drawing.Point(3, 3);
			this.tabC_FEU16.Name = "tabC_FEU16";
			this.tabC_FEU16.SelectedIndex = 0;
			this.tabC_FEU16.Size = new System.Drawing.Size(936, 485);
			this.tabC_FEU16.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
			this.tabC_FEU16.TabIndex = 2;
			this.tabC_FEU16.SelectedIndexChanged += new System.EventHandler(this.tabC_FEU16_SelectedIndexChanged);
			// 
			// tabP_EU_Gen
			// 
			this.tabP_EU_Gen.Controls.Add(this.tableLayoutPanel1);
			this.tabP_EU_Gen.Location = new System.Drawing.Point(4, 22);
			this.tabP_EU_Gen.Name = "tabP_EU_Gen";
			this.tabP_EU_Gen.Padding = new System.Windows.Forms.Padding(3);
			this.tabP_EU_Gen.Size = new System.Drawing.Size(928, 459);
			this.tabP_EU_Gen.TabIndex = 0;
			this.tabP_EU_Gen.Text = "General";
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.tableLayoutPanel1.AutoScroll = true;
			this.tableLayoutPanel1.ColumnCount = 3;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 479F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel1.Controls.Add(this.pictureBoxEU16, 1, 1);
			this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 3;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 383F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel1.Size = new System.Drawing.Size(928, 459);
			this.tableLayoutPanel1.TabIndex = 3;
			// 
			// pictureBoxEU16
			// 
			this.pictureBoxEU16.Image = global::Cfg_x850.Properties.Resources.Info_FEU16_50;
			this.pictureBoxEU16.Location = new System.Drawing.Point(28, 43);
			this.pictureBoxEU16.Name = "pictureBoxEU16";
			this.pictureBoxEU16.Size = new System.Drawing.Size(473, 377);
			this.pictureBoxEU16.TabIndex = 1;
			this.pictureBoxEU16.TabStop = false;
			// 
			// tabP_EU_DigInp
			// 
			this.tabP_EU_DigInp.BackColor = System.Drawing.SystemColors.Control;
			this.tabP_EU_DigInp.Controls.Add(this.tableLayoutPanelEUInDig);
			this.tabP_EU_DigInp.Location = new System.Drawing.Point(4, 22);
			this.tabP_EU_DigInp.Name = "tabP_EU_DigInp";
			this.tabP_EU_DigInp.Padding = new System.Windows.Forms.Padding(3);
			this.tabP_EU_DigInp.Size = new System.Drawing.Size(928, 459);
			this.tabP_EU_DigInp.TabIndex = 1;
			this.tabP_EU_DigInp.Text = "IN digital";
			// 
			// tableLayoutPanelEUInDig
			// 
			this.tableLayoutPanelEUInDig.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.tableLayoutPanelEUInDig.AutoScroll = true;
			this.tableLayoutPanelEUInDig.ColumnCount = 1;
			this.tableLayoutPanelEUInDig.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanelEUInDig.Controls.Add(this.cfgHwEUDigitalIN1, 0, 0);
			this.tableLayoutPanelEUInDig.Controls.Add(this.cfgHwEUDigitalIN2, 0, 1);
			this.tableLayoutPanelEUInDig.Controls.Add(this.cfgHwEUDigitalIN3, 0, 2);
			this.tableLayoutPanelEUInDig.Controls.Add(this.cfgHwEUDigitalIN4, 0, 3);
			this.tableLayoutPanelEUInDig.Controls.Add(this.cfgHwEUDigitalIN5, 0, 4);
			this.tableLayoutPanelEUInDig.Controls.Add(this.cfgHwEUDigitalIN6, 0, 5);
			this.tableLayoutPanelEUInDig.Controls.Add(this.cfgHwEUDigitalIN7, 0, 6);
			this.tableLayoutPanelEUInDig.Controls.Add(this.cfgHwEUDigitalIN8, 0, 7);
			this.tableLayoutPanelEUInDig.Location = new System.Drawing.Point(275, 5);
			this.tableLayoutPanelEUInDig.Name = "tableLayoutPanelEUInDig";
			this.tableLayoutPanelEUInDig.RowCount = 8;
			this.tableLayoutPanelEUInDig.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanelEUInDig.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanelEUInDig.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanelEUInDig.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanelEUInDig.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanelEUInDig.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanelEUInDig.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanelEUInDig.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanelEUInDig.Size = new System.Drawing.Size(370, 460);
			this.tableLayoutPanelEUInDig.TabIndex = 1;
			// 
			// cfgHwEUDigitalIN1
			// 
			this.cfgHwEUDigitalIN1.Address = ((uint)(0u));
			this.cfgHwEUDigitalIN1.ClampCategory = 0;
			this.cfgHwEUDigitalIN1.ClampCategoryIndex = 0;
			this.cfgHwEUDigitalIN1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cfgHwEUDigitalIN1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cfgHwEUDigitalIN1.Location = new System.Drawing.Point(0, 0);
			this.cfgHwEUDigitalIN1.Margin = new System.Windows.Forms.Padding(0);
			this.cfgHwEUDigitalIN1.MaximumSize = new System.Drawing.Size(325, 28);
			this.cfgHwEUDigitalIN1.MinimumSize = new System.Drawing.Size(325, 28);
			this.cfgHwEUDigitalIN1.Name = "cfgHwEUDigitalIN1";
			this.cfgHwEUDigitalIN1.Project = null;
			this.cfgHwEUDigitalIN1.Size = new System.Drawing.Size(325, 28);
			this.cfgHwEUDigitalIN1.TabIndex = 0;
			// 
			// cfgHwEUDigitalIN2
			// 
			this.cfgHwEUDigitalIN2.Address = ((uint)(0u));
			this.cfgHwEUDigitalIN2.ClampCategory = 0;
			this.cfgHwEUDigitalIN2.ClampCategoryIndex = 0;
			this.cfgHwEUDigitalIN2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cfgHwEUDigitalIN2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cfgHwEUDigitalIN2.Location = new System.Drawing.Point(0, 30);
			this.cfgHwEUDigitalIN2.Margin = new System.Windows.Forms.Padding(0);
			this.cfgHwEUDigitalIN2.MaximumSize = new System.Drawing.Size(325, 28);
			this.cfgHwEUDigitalIN2.MinimumSize = new System.Drawing.Size(325, 28);
			this.cfgHwEUDigitalIN2.Name = "cfgHwEUDigitalIN2";
			this.cfgHwEUDigitalIN2.Project = null;
			this.cfgHwEUDigitalIN2.Size = new System.Drawing.Size(325, 28);
			this.cfgHwEUDigitalIN2.TabIndex = 1;
			// 
			// cfgHwEUDigitalIN3
			// 
			this.cfgHwEUDigitalIN3.Address = ((uint)(0u));
			this.cfgHwEUDigitalIN3.ClampCategory = 0;
			this.cfgHwEUDigitalIN3.ClampCategoryIndex = 0;
			this.cfgHwEUDigitalIN3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cfgHwEUDigitalIN3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cfgHwEUDigitalIN3.Location = new System.Drawing.Point(0, 60);
			this.cfgHwEUDigitalIN3.Margin = new System.Windows.Forms.Padding(0);
			this.cfgHwEUDigitalIN3.MaximumSize = new System.Drawing.Size(325, 28);
			this.cfgHwEUDigitalIN3.MinimumSize = new System.Drawing.Size(325, 28);
			this.cfgHwEUDigitalIN3.Name = "cfgHwEUDigitalIN3";
			this.cfgHwEUDigitalIN3.Project = null;
			this.cfgHwEUDigitalIN3.Size = new System.Drawing.Size(325, 28);
			this.cfgHwEUDigitalIN3.TabIndex = 2;
			// 
			// cfgHwEUDigitalIN4
			// 
			this.cfgHwEUDigitalIN4.Address = ((uint)(0u));
			this.cfgHwEUDigitalIN4.ClampCategory = 0;
			this.cfgHwEUDigitalIN4.ClampCategoryIndex = 0;
			this.cfgHwEUDigitalIN4.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cfgHwEUDigitalIN4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cfgHwEUDigitalIN4.Location = new System.Drawing.Point(0, 90);
			this.cfgHwEUDigitalIN4.Margin = new System.Windows.Forms.Padding(0);
			this.cfgHwEUDigitalIN4.MaximumSize = new System.Drawing.Size(325, 28);
			this.cfgHwEUDigitalIN4.MinimumSize = new System.Drawing.Size(325, 28);
			this.cfgHwEUDigitalIN4.Name = "cfgHwEUDigitalIN4";
			this.cfgHwEUDigitalIN4.Project = null;
			this.cfgHwEUDigitalIN4.Size = new System.Drawing.Size(325, 28);
			this.cfgHwEUDigitalIN4.TabIndex = 3;
			// 
			// cfgHwEUDigitalIN5
			// 
			this.cfgHwEUDigitalIN5.Address = ((uint)(0u));
			this.cfgHwEUDigitalIN5.ClampCategory = 0;
			this.cfgHwEUDigitalIN5.ClampCategoryIndex = 0;
			this.cfgHwEUDigitalIN5.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cfgHwEUDigitalIN5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cfgHwEUDigitalIN5.Location = new System.Drawing.Point(0, 120);
			this.cfgHwEUDigitalIN5.Margin = new System.Windows.Forms.Padding(0);
			this.cfgHwEUDigitalIN5.MaximumSize = new System.Drawing.Size(325, 28);
			this.cfgHwEUDigitalIN5.MinimumSize = new System.Drawing.Size(325, 28);
			this.cfgHwEUDigitalIN5.Name = "cfgHwEUDigitalIN5";
			this.cfgHwEUDigitalIN5.Project = null;
			this.cfgHwEUDigitalIN5.Size = new System.Drawing.Size(325, 28);
			this.cfgHwEUDigitalIN5.TabIndex = 4;
			// 
			// cfgHwEUDigitalIN6
			// 
			this.cfgHwEUDigitalIN6.Address = ((uint)(0u));
			this.cfgHwEUDigitalIN6.ClampCategory = 0;
			this.cfgHwEUDigitalIN6.ClampCategoryIndex = 0;
			this.cfgHwEUDigitalIN6.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cfgHwEUDigitalIN6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cfgHwEUDigitalIN6.Location = new System.Drawing.Point(0, 150);
			this.cfgHwEUDigitalIN6.Margin = new System.Windows.Forms.Padding(0);
			this.cfgHwEUDigitalIN6.MaximumSize = new System.Drawing.Size(325, 28);
			this.cfgHwEUDigitalIN6.MinimumSize = new System.Drawing.Size(325, 28);
			this.cfgHwEUDigitalIN6.Name = "cfgHwEUDigitalIN6";
			this.cfgHwEUDigitalIN6.Project = null;
			this.cfgHwEUDigitalIN6.Size = new System.Drawing.Size(325, 28);
			this.cfgHwEUDigitalIN6.TabIndex = 5;
			// 
			// cfgHwEUDigitalIN7
			// 
			this.cfgHwEUDigitalIN7.Address = ((uint)(0u));
			this.cfgHwEUDigitalIN7.ClampCategory = 0;
			this.cfgHwEUDigitalIN7.ClampCategoryIndex = 0;
			this.cfgHwEUDigitalIN7.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cfgHwEUDigitalIN7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cfgHwEUDigitalIN7.Location = new System.Drawing.Point(0, 180);
			this.cfgHwEUDigitalIN7.Margin = new System.Windows.Forms.Padding(0);
			this.cfgHwEUDigitalIN7.MaximumSize = new System.Drawing.Size(325, 28);
			this.cfgHwEUDigitalIN7.MinimumSize = new System.Drawing.Size(325, 28);
			this.cfgHwEUDigitalIN7.Name = "cfgHwEUDigitalIN7";
			this.cfgHwEUDigitalIN7.Project = null;
			this.cfgHwEUDigitalIN7.Size = new System.Drawing.Size(325, 28);
			this.cfgHwEUDigitalIN7.TabIndex = 6;
			// 
			// cfgHwEUDigitalIN8
			// 
			this.cfgHwEUDigitalIN8.Address = ((uint)(0u));
			this.cfgHwEUDigitalIN8.ClampCategory = 0;
			this.cfgHwEUDigitalIN8.ClampCategoryIndex = 0;
			this.cfgHwEUDigitalIN8.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cfgHwEUDigitalIN8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cfgHwEUDigitalIN8.Location = new System.Drawing.Point(0, 210);
			this.cfgHwEUDigitalIN8.Margin = new System.Windows.Forms.Padding(0);
			this.cfgHwEUDigitalIN8.MaximumSize = new System.Drawing.Size(325, 28);
			this.cfgHwEUDigitalIN8.MinimumSize = new System.Drawing.Size(325, 28);
			this.cfgHwEUDigitalIN8.Name = "cfgHwEUDigitalIN8";
			this.cfgHwEUDigitalIN8.Project = null;
			this.cfgHwEUDigitalIN8.Size = new System.Drawing.Size(325, 28);
			this.cfgHwEUDigitalIN8.TabIndex = 7;
			// 
			// tabP_EU_DigOut
			// 
			this.tabP_EU_DigOut.BackColor = System.Drawing.SystemColors.Control;
			this.tabP_EU_DigOut.Controls.Add(this.tableLayoutPanelEUOutDig);
			this.tabP_EU_DigOut.Location = new System.Drawing.Point(4, 22);
			this.tabP_EU_DigOut.Name = "tabP_EU_DigOut";
			this.tabP_EU_DigOut.Size = new System.Drawing.Size(928, 459);
			this.tabP_EU_DigOut.TabIndex = 2;
			this.tabP_EU_DigOut.Text = "OUT digital";
			// 
			// tableLayoutPanelEUOutDig
			// 
			this.tableLayoutPanelEUOutDig.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.tableLayoutPanelEUOutDig.AutoScroll = true;
			this.tableLayoutPanelEUOutDig.ColumnCount = 1;
			this.tableLayoutPanelEUOutDig.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanelEUOutDig.Controls.Add(this.cfgHwEUDigitalOUT1, 0, 0);
			this.tableLayoutPanelEUOutDig.Controls.Add(this.cfgHwEUDigitalOUT2, 0, 1);
			this.tableLayoutPanelEUOutDig.Controls.Add(this.cfgHwEUDigitalOUT3, 0, 2);
			this.tableLayoutPanelEUOutDig.Controls.Add(this.cfgHwEUDigitalOUT4, 0, 3);
			this.tableLayoutPanelEUOutDig.Controls.Add(this.cfgHwEUDigitalOUT5, 0, 4);
			this.tableLayoutPanelEUOutDig.Controls.Add(this.cfgHwEUDigitalOUT6, 0, 5);
			this.tableLayoutPanelEUOutDig.Controls.Add(this.cfgHwEUDigitalOUT7, 0, 6);
			this.tableLayoutPanelEUOutDig.Controls.Add(this.cfgHwEUDigitalOUT8, 0, 7);
			this.tableLayoutPanelEUOutDig.Location = new System.Drawing.Point(275, 5);
			this.tableLayoutPanelEUOutDig.Name = "tableLayoutPanelEUOutDig";
			this.tableLayoutPanelEUOutDig.RowCount = 8;
			this.tableLayoutPanelEUOutDig.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanelEUOutDig.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanelEUOutDig.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanelEUOutDig.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanelEUOutDig.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanelEUOutDig.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanelEUOutDig.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanelEUOutDig.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanelEUOutDig.Size = new System.Drawing.Size(370, 460);
			this.tableLayoutPanelEUOutDig.TabIndex = 1;
			// 
			// cfgHwEUDigitalOUT1
			// 
			this.cfgHwEUDigitalOUT1.Address = ((uint)(0u));
			this.cfgHwEUDigitalOUT1.ClampCategory = 0;
			this.cfgHwEUDigitalOUT1.ClampCategoryIndex = 0;
			this.cfgHwEUDigitalOUT1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cfgHwEUDigitalOUT1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cfgHwEUDigitalOUT1.Location = new System.Drawing.Point(0, 0);
			this.cfgHwEUDigitalOUT1.Margin = new System.Windows.Forms.Padding(0);
			this.cfgHwEUDigitalOUT1.MaximumSize = new System.Drawing.Size(325, 28);
			this.cfgHwEUDigitalOUT1.MinimumSize = new System.Drawing.Size(325, 28);
			this.cfgHwEUDigitalOUT1.Name = "cfgHwEUDigitalOUT1";
			this.cfgHwEUDigitalOUT1.Project = null;
			this.cfgHwEUDigitalOUT1.Size = new System.Drawing.Size(325, 28);
			this.cfgHwEUDigitalOUT1.TabIndex = 0;
			// 
			// cfgHwEUDigitalOUT2
			// 
			this.cfgHwEUDigitalOUT2.Address = ((uint)(0u));
			this.cfgHwEUDigitalOUT2.ClampCategory = 0;
			this.cfgHwEUDigitalOUT2.ClampCategoryIndex = 0;
			this.cfgHwEUDigitalOUT2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cfgHwEUDigitalOUT2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cfgHwEUDigitalOUT2.Location = new System.Drawing.Point(0, 30);
			this.cfgHwEUDigitalOUT2.Margin = new System.Windows.Forms.Padding(0);
			this.cfgHwEUDigitalOUT2.MaximumSize = new System.Drawing.Size(325, 28);
			this.cfgHwEUDigitalOUT2.MinimumSize = new System.Drawing.Size(325, 28);
			this.cfgHwEUDigitalOUT2.Name = "cfgHwEUDigitalOUT2";
			this.cfgHwEUDigitalOUT2.Project = null;
			this.cfgHwEUDigitalOUT2.Size = new System.Drawing.Size(325, 28);
			this.cfgHwEUDigitalOUT2.TabIndex = 1;
			// 
			// cfgHwEUDigitalOUT3
			// 
			this.cfgHwEUDigitalOUT3.Address = ((uint)(0u));
			this.cfgHwEUDigitalOUT3.ClampCategory = 0;
			this.cfgHwEUDigitalOUT3.ClampCategoryIndex = 0;
			this.cfgHwEUDigitalOUT3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cfgHwEUDigitalOUT3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cfgHwEUDigitalOUT3.Location = new System.Drawing.Point(0, 60);
			this.cfgHwEUDigitalOUT3.Margin = new System.Windows.Forms.Padding(0);
			this.cfgHwEUDigitalOUT3.MaximumSize = new System.Drawing.Size(325, 28);
			this.cfgHwEUDigitalOUT3.MinimumSize = new System.Drawing.Size(325, 28);
			this.cfgHwEUDigitalOUT3.Name = "cfgHwEUDigitalOUT3";
			this.cfgHwEUDigitalOUT3.Project = null;
			this.cfgHwEUDigitalOUT3.Size = new System.Drawing.Size(325, 28);
			this.cfgHwEUDigitalOUT3.TabIndex = 2;
			// 
			// cfgHwEUDigitalOUT4
			// 
			this.cfgHwEUDigitalOUT4.Address = ((uint)(0u));
			this.cfgHwEUDigitalOUT4.ClampCategory = 0;
			this.cfgHwEUDigitalOUT4.ClampCategoryIndex = 0;
			this.cfgHwEUDigitalOUT4.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cfgHwEUDigitalOUT4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cfgHwEUDigitalOUT4.Location = new System.Drawing.Point(0, 90);
			this.cfgHwEUDigitalOUT4.Margin = new System.Windows.Forms.Padding(0);
			this.cfgHwEUDigitalOUT4.MaximumSize = new System.Drawing.Size(325, 28);
			this.cfgHwEUDigitalOUT4.MinimumSize = new System.Drawing.Size(325, 28);
			this.cfgHwEUDigitalOUT4.Name = "cfgHwEUDigitalOUT4";
			this.cfgHwEUDigitalOUT4.Project = null;
			this.cfgHwEUDigitalOUT4.Size = new System.Drawing.Size(325, 28);
			this.cfgHwEUDigitalOUT4.TabIndex = 3;
			// 
			// cfgHwEUDigitalOUT5
			// 
			this.cfgHwEUDigitalOUT5.Address = ((uint)(0u));
			this.cfgHwEUDigitalOUT5.ClampCategory = 0;
			this.cfgHwEUDigitalOUT5.ClampCategoryIndex = 0;
			this.cfgHwEUDigitalOUT5.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cfgHwEUDigitalOUT5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cfgHwEUDigitalOUT5.Location = new System.Drawing.Point(0, 120);
			this.cfgHwEUDigitalOUT5.Margin = new System.Windows.Forms.Padding(0);
			this.cfgHwEUDigitalOUT5.MaximumSize = new System.Drawing.Size(325, 28);
			this.cfgHwEUDigitalOUT5.MinimumSize = new System.Drawing.Size(325, 28);
			this.cfgHwEUDigitalOUT5.Name = "cfgHwEUDigitalOUT5";
			this.cfgHwEUDigitalOUT5.Project = null;
			this.cfgHwEUDigitalOUT5.Size = new System.Drawing.Size(325, 28);
			this.cfgHwEUDigitalOUT5.TabIndex = 4;
			// 
			// cfgHwEUDigitalOUT6
			// 
			this.cfgHwEUDigitalOUT6.Address = ((uint)(0u));
			this.cfgHwEUDigitalOUT6.ClampCategory = 0;
			this.cfgHwEUDigitalOUT6.ClampCategoryIndex = 0;
			this.cfgHwEUDigitalOUT6.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cfgHwEUDigitalOUT6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cfgHwEUDigitalOUT6.Location = new System.Drawing.Point(0, 150);
			this.cfgHwEUDigitalOUT6.Margin = new System.Windows.Forms.Padding(0);
			this.cfgHwEUDigitalOUT6.MaximumSize = new System.Drawing.Size(325, 28);
			this.cfgHwEUDigitalOUT6.MinimumSize = new System.Drawing.Size(325, 28);
			this.cfgHwEUDigitalOUT6.Name = "cfgHwEUDigitalOUT6";
			this.cfgHwEUDigitalOUT6.Project = null;
			this.cfgHwEUDigitalOUT6.Size = new System.Drawing.Size(325, 28);
			this.cfgHwEUDigitalOUT6.TabIndex = 5;
			// 
			// cfgHwEUDigitalOUT7
			// 
			this.cfgHwEUDigitalOUT7.Address = ((uint)(0u));
			this.cfgHwEUDigitalOUT7.ClampCategory = 0;
			this.cfgHwEUDigitalOUT7.ClampCategoryIndex = 0;
			this.cfgHwEUDigitalOUT7.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cfgHwEUDigitalOUT7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cfgHwEUDigitalOUT7.Location = new System.Drawing.Point(0, 180);
			this.cfgHwEUDigitalOUT7.Margin = new System.Windows.Forms.Padding(0);
			this.cfgHwEUDigitalOUT7.MaximumSize = new System.Drawing.Size(325, 28);
			this.cfgHwEUDigitalOUT7.MinimumSize = new System.Drawing.Size(325, 28);
			this.cfgHwEUDigitalOUT7.Name = "cfgHwEUDigitalOUT7";
			this.cfgHwEUDigitalOUT7.Project = null;
			this.cfgHwEUDigitalOUT7.Size = new System.Drawing.Size(325, 28);
			this.cfgHwEUDigitalOUT7.TabIndex = 6;
			// 
			// cfgHwEUDigitalOUT8
			// 
			this.cfgHwEUDigitalOUT8.Address = ((uint)(0u));
			this.cfgHwEUDigitalOUT8.ClampCategory = 0;
			this.cfgHwEUDigitalOUT8.ClampCategoryIndex = 0;
			this.cfgHwEUDigitalOUT8.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cfgHwEUDigitalOUT8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cfgHwEUDigitalOUT8.Location = new System.Drawing.Point(0, 210);
			this.cfgHwEUDigitalOUT8.Margin = new System.Windows.Forms.Padding(0);
			this.cfgHwEUDigitalOUT8.MaximumSize = new System.Drawing.Size(325, 28);
			this.cfgHwEUDigitalOUT8.MinimumSize = new System.Drawing.Size(325, 28);
			this.cfgHwEUDigitalOUT8.Name = "cfgHwEUDigitalOUT8";
			this.cfgHwEUDigitalOUT8.Project = null;
			this.cfgHwEUDigitalOUT8.Size = new System.Drawing.Size(325, 28);
			this.cfgHwEUDigitalOUT8.TabIndex = 7;
			// 
			// groupB_Temp
			// 
			this.groupB_Temp.Controls.Add(this.radioB_Temp2);
			this.groupB_Temp.Controls.Add(this.radioB_Temp1);
			this.groupB_Temp.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.groupB_Temp.Location = new System.Drawing.Point(130, 90);
			this.groupB_Temp.Name = "groupB_Temp";
			this.groupB_Temp.Size = new System.Drawing.Size(100, 90);
			this.groupB_Temp.TabIndex = 4;
			this.groupB_Temp.TabStop = false;
			this.groupB_Temp.Text = "Temperature";
			// 
			// radioB_Temp2
			// 
			this.radioB_Temp2.Location = new System.Drawing.Point(15, 60);
			this.radioB_Temp2.Name = "radioB_Temp2";
			this.radioB_Temp2.Size = new System.Drawing.Size(40, 20);
			this.radioB_Temp2.TabIndex = 1;
			this.radioB_Temp2.TabStop = true;
			this.radioB_Temp2.Text = "°F";
			this.radioB_Temp2.UseVisualStyleBackColor = true;
			// 
			// radioB_Temp1
			// 
			this.radioB_Temp1.Checked = true;
			this.radioB_Temp1.Location = new System.Drawing.Point(15, 30);
			this.radioB_Temp1.Name = "radioB_Temp1";
			this.radioB_Temp1.Size = new System.Drawing.Size(40, 20);
			this.radioB_Temp1.TabIndex = 0;
			this.radioB_Temp1.TabStop = true;
			this.radioB_Temp1.Text = "°C";
			this.radioB_Temp1.UseVisualStyleBackColor = true;
			this.radioB_Temp1.CheckedChanged += new System.EventHandler(this.radioB_Temp1_CheckedChanged);
			// 
			// bGhost
			// 
			this.bGhost.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.bGhost.ForeColor = System.Drawing.SystemColors.Control;
			this.bGhost.Location = new System.Drawing.Point(0, 0);
			this.bGhost.Name = "bGhost";
			this.bGhost.Size = new System.Drawing.Size(1, 1);
			this.bGhost.TabIndex = 81;
			this.bGhost.UseVisualStyleBackColor = true;
			// 
			// htmlFrame
			// 
			this.htmlFrame.AutoScroll = true;
			this.htmlFrame.Controls.Add(this.userObject);
			this.htmlFrame.Dock = System.Windows.Forms.DockStyle.Fill;
			this.htmlFrame.Location = new System.Drawing.Point(0, 0);
			this.htmlFrame.Name = "htmlFrame";
			this.htmlFrame.Size = new System.Drawing.Size(950, 683);
			this.htmlFrame.TabIndex = 82;
			// 
			// userObject
			// 
			this.userObject.Controls.Add(this.busComplete1);
			this.userObject.Controls.Add(this.tabC_Scheda);
			this.userObject.Controls.Add(this.groupB_Temp);
			this.userObject.Location = new System.Drawing.Point(0, 0);
			this.userObject.Name = "userObject";
			this.userObject.Size = new System.Drawing.Size(950, 680);
			this.userObject.TabIndex = 0;
			// 
			// busComplete1
			// 
			this.busComplete1.IndexSelected = 0;
			this.busComplete1.Location = new System.Drawing.Point(240, 5);
			this.busComplete1.Margin = new System.Windows.Forms.Padding(0);
			this.busComplete1.Name = "busComplete1";
			this.busComplete1.Size = new System.Drawing.Size(360, 175);
			this.busComplete1.TabIndex = 2;
			this.busComplete1.TypeSelected = 0;
			this.busComplete1.SlotSelected += new BusComplete.SlotSelectedEventHandler(this.busComplete1_SlotSelected);
			// 
			// toolTipCfgHw
			// 
			this.toolTipCfgHw.AutoPopDelay = 5000;
			this.toolTipCfgHw.InitialDelay = 500;
			this.toolTipCfgHw.ReshowDelay = 100;
			this.toolTipCfgHw.ShowAlways = true;
			this.toolTipCfgHw.Popup += new System.Windows.Forms.PopupEventHandler(this.toolTipCfgHw_Popup);
			// 
			// CfgHwUserControl
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(this.htmlFrame);
			this.Controls.Add(this.bGhost);
			this.Controls.Add(this.statusStrip1);
			this.Name = "CfgHwUserControl";
			this.Size = new System.Drawing.Size(950, 705);
			this.Resize += new System.EventHandler(this.CfgHwUserControl_Resize);
			this.statusStrip1.ResumeLayout(false);
			this.statusStrip1.PerformLayout();
			this.tabC_Scheda.ResumeLayout(false);
			this.tabP_F_MIX.ResumeLayout(false);
			this.tabC_FMIX.ResumeLayout(false);
			this.tabP_M_Gen.ResumeLayout(false);
			this.tableLayoutPanelMGen.ResumeLayout(false);
			this.panelMImage.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxMIX1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxMIX2)).EndInit();
			this.tabP_M_AnaInp.ResumeLayout(false);
			this.tableLayoutPanelMInAna.ResumeLayout(false);
			this.tabP_M_AnaOut.ResumeLayout(false);
			this.tableLayoutPanelMOutAna.ResumeLayout(false);
			this.tabP_M_DigInp.ResumeLayout(false);
			this.tableLayoutPanelMInDig.ResumeLayout(false);
			this.tabP_M_DigOut.ResumeLayout(false);
			this.tableLayoutPanelMOutDig.ResumeLayout(false);
			this.tabP_F_EU16.ResumeLayout(false);
			this.tabC_FEU16.ResumeLayout(false);
			this.tabP_EU_Gen.ResumeLayout(false);
			this.tableLayoutPanel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxEU16)).EndInit();
			this.tabP_EU_DigInp.ResumeLayout(false);
			this.tableLayoutPanelEUInDig.ResumeLayout(false);
			this.tabP_EU_DigOut.ResumeLayout(false);
			this.tableLayoutPanelEUOutDig.ResumeLayout(false);
			this.groupB_Temp.ResumeLayout(false);
			this.htmlFrame.ResumeLayout(false);
			this.userObject.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.Timer timer1;
		public System.Windows.Forms.StatusStrip statusStrip1;
		private System.Windows.Forms.ToolStripStatusLabel programModifiedToolStripStatusLabel;
		private BusComplete busComplete1;
		private System.Windows.Forms.TabControl tabC_Scheda;
		private System.Windows.Forms.TabPage tabP_F_MIX;
		private System.Windows.Forms.TabPage tabP_F_EU16;
		private System.Windows.Forms.TabControl tabC_FMIX;
		private System.Windows.Forms.TabPage tabP_M_Gen;
		private System.Windows.Forms.TabPage tabP_M_AnaInp;
		private System.Windows.Forms.TabControl tabC_FEU16;
		private System.Windows.Forms.TabPage tabP_EU_Gen;
		private System.Windows.Forms.TabPage tabP_EU_DigInp;
		private System.Windows.Forms.TabPage tabP_M_AnaOut;
		private System.Windows.Forms.TabPage tabP_M_DigInp;
		private System.Windows.Forms.TabPage tabP_M_DigOut;
		private System.Windows.Forms.TabPage tabP_EU_DigOut;
		private System.Windows.Forms.PictureBox pictureBoxMIX1;
		private System.Windows.Forms.PictureBox pictureBoxMIX2;
		private System.Windows.Forms.PictureBox pictureBoxEU16;
		private System.Windows.Forms.TabPage tabP_F_NULL;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanelMInAna;
		private CfgHwAnalogTitle cfgHwMAnalogINTitle;
		public CfgHwAnalog cfgHwMAnalogIN1;
		public CfgHwAnalog cfgHwMAnalogIN2;
		public CfgHwAnalog cfgHwMAnalogIN3;
		public CfgHwAnalog cfgHwMAnalogIN4;
		private CfgHwAnalogTitle cfgHwMAnalogTATitle;
		public CfgHwAnalog cfgHwMAnalogTA1;
		public CfgHwAnalog cfgHwMAnalogTA2;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanelMOutAna;
		private CfgHwAnalogTitle cfgHwMAnalogOUTTitle;
		public CfgHwAnalog cfgHwMAnalogOUT1;
		public CfgHwAnalog cfgHwMAnalogOUT2;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanelMInDig;
		private CfgHwDigital cfgHwMDigitalIN1;
		private CfgHwDigital cfgHwMDigitalIN2;
		private CfgHwDigital cfgHwMDigitalIN3;
		private CfgHwDigital cfgHwMDigitalIN4;
		private CfgHwDigital cfgHwMDigitalIN5;
		private CfgHwDigital cfgHwMDigitalIN6;
		private CfgHwDigital cfgHwMDigitalIN7;
		private CfgHwDigital cfgHwMDigitalIN8;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanelMOutDig;
		private CfgHwDigital cfgHwMDigitalOUT1;
		private CfgHwDigital cfgHwMDigitalOUT2;
		private CfgHwDigital cfgHwMDigitalOUT3;
		private CfgHwDigital cfgHwMDigitalOUT4;
		private CfgHwDigital cfgHwMDigitalOUT5;
		private CfgHwDigital cfgHwMDigitalOUT6;
		private CfgHwDigital cfgHwMDigitalOUT7;
		private CfgHwDigital cfgHwMDigitalOUT8;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanelEUInDig;
		private CfgHwDigital cfgHwEUDigitalIN1;
		private CfgHwDigital cfgHwEUDigitalIN2;
		private CfgHwDigital cfgHwEUDigitalIN3;
		private CfgHwDigital cfgHwEUDigitalIN4;
		private CfgHwDigital cfgHwEUDigitalIN5;
		private CfgHwDigital cfgHwEUDigitalIN6;
		private CfgHwDigital cfgHwEUDigitalIN7;
		private CfgHwDigital cfgHwEUDigitalIN8;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanelEUOutDig;
		private CfgHwDigital cfgHwEUDigitalOUT1;
		private CfgHwDigital cfgHwEUDigitalOUT2;
		private CfgHwDigital cfgHwEUDigitalOUT3;
		private CfgHwDigital cfgHwEUDigitalOUT4;
		private CfgHwDigital cfgHwEUDigitalOUT5;
		private CfgHwDigital cfgHwEUDigitalOUT6;
		private CfgHwDigital cfgHwEUDigitalOUT7;
		private CfgHwDigital cfgHwEUDigitalOUT8;
		private System.Windows.Forms.Panel panelMImage;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanelMGen;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private System.Windows.Forms.GroupBox groupB_Temp;
		private System.Windows.Forms.RadioButton radioB_Temp2;
		private System.Windows.Forms.RadioButton radioB_Temp1;
		private System.Windows.Forms.Button bGhost;
		private System.Windows.Forms.Panel htmlFrame;
		private System.Windows.Forms.Panel userObject;
		private System.Windows.Forms.ToolTip toolTipCfgHw;
	}
}
