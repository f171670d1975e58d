using System;
namespace Cfg_x850
{
	public partial class GetViewUserControl
	{
		/// <summary>
		/// Metodo necessario per il supporto della finestra di progettazione. Non modificare
		/// il contenuto del metodo con l'editor di codice.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.buttonZoom = new System.Windows.Forms.Button();
            this.buttonCopy = new System.Windows.Forms.Button();
            this.cancellaButton = new System.Windows.Forms.Button();
            this.pannelloAllineamenti = new System.Windows.Forms.Panel();
            this.stessaLarghezza = new System.Windows.Forms.Button();
            this.stessaAltezza = new System.Windows.Forms.Button();
            this.equidistanzaVerticale = new System.Windows.Forms.Button();
            this.equidistanzaOrizzontale = new System.Windows.Forms.Button();
            this.allineaBasso = new System.Windows.Forms.Button();
            this.allineaDestra = new System.Windows.Forms.Button();
            this.allineaAlto = new System.Windows.Forms.Button();
            this.allineaSX = new System.Windows.Forms.Button();
            this.buttonInserisciView = new System.Windows.Forms.Button();
            this.buttonInserisciSet = new System.Windows.Forms.Button();
            this.buttonInserisciLed = new System.Windows.Forms.Button();
            this.buttonInserisciEdit = new System.Windows.Forms.Button();
            this.buttonInserisciText = new System.Windows.Forms.Button();
            this.buttonInserisciNote = new System.Windows.Forms.Button();
            this.buttonInserisciButton = new System.Windows.Forms.Button();
            this.buttonInserisciImage = new System.Windows.Forms.Button();
            this.buttonInserisciProgress = new System.Windows.Forms.Button();
            this.buttonInserisciPage = new System.Windows.Forms.Button();
            this.panelSelezionePagina = new System.Windows.Forms.Panel();
            this.pagina2 = new System.Windows.Forms.Button();
            this.pagina7 = new System.Windows.Forms.Button();
            this.pagina1 = new System.Windows.Forms.Button();
            this.pagina8 = new System.Windows.Forms.Button();
            this.pagina4 = new System.Windows.Forms.Button();
            this.pagina9 = new System.Windows.Forms.Button();
            this.pagina6 = new System.Windows.Forms.Button();
            this.pagina3 = new System.Windows.Forms.Button();
            this.pagina10 = new System.Windows.Forms.Button();
            this.pagina5 = new System.Windows.Forms.Button();
            this.panelPage = new System.Windows.Forms.Panel();
            this.buttonCustom10 = new System.Windows.Forms.Button();
            this.buttonCustom9 = new System.Windows.Forms.Button();
            this.buttonCustom8 = new System.Windows.Forms.Button();
            this.buttonCustom7 = new System.Windows.Forms.Button();
            this.buttonCustom6 = new System.Windows.Forms.Button();
            this.buttonCustom5 = new System.Windows.Forms.Button();
            this.buttonCustom4 = new System.Windows.Forms.Button();
            this.buttonProg = new System.Windows.Forms.Button();
            this.buttonCustom3 = new System.Windows.Forms.Button();
            this.buttonCustom2 = new System.Windows.Forms.Button();
            this.buttonCustom1 = new System.Windows.Forms.Button();
            this.buttonSegment = new System.Windows.Forms.Button();
            this.buttonWClock = new System.Windows.Forms.Button();
            this.buttonStartProg = new System.Windows.Forms.Button();
            this.buttonAlarm = new System.Windows.Forms.Button();
            this.buttonTrend = new System.Windows.Forms.Button();
            this.buttonDateTime = new System.Windows.Forms.Button();
            this.buttonPID1 = new System.Windows.Forms.Button();
            this.buttonMenu = new System.Windows.Forms.Button();
            this.buttonPID2 = new System.Windows.Forms.Button();
            this.buttonUsbExp = new System.Windows.Forms.Button();
            this.panelBackgroundPage = new System.Windows.Forms.Panel();
            this.button1 = new System.Windows.Forms.Button();
            this.buttonCancellaImmagineDiSfondo = new System.Windows.Forms.Button();
            this.buttonCambiaColoreDiFondo = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.textBoxImmagineSfondo = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.panelOrdinaImmagini = new System.Windows.Forms.Panel();
            this.buttonSendToBack = new System.Windows.Forms.Button();
            this.buttonBringToFront = new System.Windows.Forms.Button();
            this.panel3DToggle = new System.Windows.Forms.Panel();
            this.buttonNormalToggle = new System.Windows.Forms.Button();
            this.button3dFlat = new System.Windows.Forms.Button();
            this.panelFontSize = new System.Windows.Forms.Panel();
            this.fontSizeComboBox = new System.Windows.Forms.ComboBox();
            this.fontSizeText = new System.Windows.Forms.Label();
            this.panelProgress = new System.Windows.Forms.Panel();
            this.buttonFormatProgress = new System.Windows.Forms.Button();
            this.textBoxMaximum = new System.Windows.Forms.TextBox();
            this.maximum = new System.Windows.Forms.Label();
            this.textBoxMinimum = new System.Windows.Forms.TextBox();
            this.minimum = new System.Windows.Forms.Label();
            this.panelImmagini = new System.Windows.Forms.Panel();
            this.buttonCancellaImmagineOFF = new System.Windows.Forms.Button();
            this.buttonCancellaImmagineON = new System.Windows.Forms.Button();
            this.newImageOFF = new System.Windows.Forms.Button();
            this.newImageON = new System.Windows.Forms.Button();
            this.nomeImmagineOFF = new System.Windows.Forms.TextBox();
            this.immagineOFF = new System.Windows.Forms.Label();
            this.nomeImmagineON = new System.Windows.Forms.TextBox();
            this.immagineON = new System.Windows.Forms.Label();
            this.panelEditLevel = new System.Windows.Forms.Panel();
            this.comboBoxEditLevel = new System.Windows.Forms.ComboBox();
            this.editLevelString = new System.Windows.Forms.Label();
            this.panelColore = new System.Windows.Forms.Panel();
            this.backColorValueRed = new System.Windows.Forms.TextBox();
            this.foreColorValueBlue = new System.Windows.Forms.TextBox();
            this.foreColorValueGreen = new System.Windows.Forms.TextBox();
            this.foreColorButton = new System.Windows.Forms.Button();
            this.foreColorValueRed = new System.Windows.Forms.TextBox();
            this.foreColor = new System.Windows.Forms.Label();
            this.backColorValueBlue = new System.Windows.Forms.TextBox();
            this.backColorValueGreen = new System.Windows.Forms.TextBox();
            this.backColorButton = new System.Windows.Forms.Button();
            this.backColor = new System.Windows.Forms.Label();
            this.panelVariabile = new System.Windows.Forms.Panel();
            this.buttonCancellaVariabile = new System.Windows.Forms.Button();
            this.impostazioneVariabile = new System.Windows.Forms.TextBox();
            this.variableText = new System.Windows.Forms.Label();
            this.panelPosizioneDimensione = new System.Windows.Forms.Panel();
            this.impostazioneYDimCustomPage = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.impostazioneXDimCustomPage = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.impostazioneYPosCustomPage = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.impostazioneXPosCustomPage = new System.Windows.Forms.TextBox();
            this.testoposX = new System.Windows.Forms.Label();
            this.panelTipoComponenteInEdit = new System.Windows.Forms.Panel();
            this.labelTipoComponenteInEdit = new System.Windows.Forms.Label();
            this.labelChiControlla = new System.Windows.Forms.Label();
            this.labelShift = new System.Windows.Forms.Label();
            this.labelCtrl = new System.Windows.Forms.Label();
            this.gridValue = new System.Windows.Forms.TextBox();
            this.grid = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.cursorePosYPressione = new System.Windows.Forms.Label();
            this.cursorePosX = new System.Windows.Forms.Label();
            this.cursorePosXPressione = new System.Windows.Forms.Label();
            this.cursorePosY = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.openFileDialogGeneral = new System.Windows.Forms.OpenFileDialog();
            this.panelProprieta = new System.Windows.Forms.Panel();
            this.labelProgramModified = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.livelloRedo = new System.Windows.Forms.Label();
            this.livelloUNDO = new System.Windows.Forms.Label();
            this.panelTestoBottone = new System.Windows.Forms.Panel();
            this.panelTestoBottoneMezzo = new System.Windows.Forms.Panel();
            this.testoON = new System.Windows.Forms.TextBox();
            this.textOffCol = new System.Windows.Forms.Label();
            this.scrittaTextON = new System.Windows.Forms.Label();
            this.testoOffColorValueRed = new System.Windows.Forms.TextBox();
            this.testoOffColorButton = new System.Windows.Forms.Button();
            this.testoOffColorValueGreen = new System.Windows.Forms.TextBox();
            this.testoOnColorValueBlue = new System.Windows.Forms.TextBox();
            this.testoOffColorValueBlue = new System.Windows.Forms.TextBox();
            this.testoOnColorValueGreen = new System.Windows.Forms.TextBox();
            this.textOnCol = new System.Windows.Forms.Label();
            this.testoOnColorButton = new System.Windows.Forms.Button();
            this.testoOnColorValueRed = new System.Windows.Forms.TextBox();
            this.testoOFF = new System.Windows.Forms.TextBox();
            this.scrittaTextOff = new System.Windows.Forms.Label();
            this.buttonRedo = new System.Windows.Forms.Button();
            this.buttonUndo = new System.Windows.Forms.Button();
            this.panelTop = new System.Windows.Forms.Panel();
            this.panelStrumenti = new System.Windows.Forms.Panel();
            this.panelBottom = new System.Windows.Forms.Panel();
            this.chiHaFocus = new System.Windows.Forms.Label();
            this.trasferisciPagineSuTarget = new System.Windows.Forms.Button();
            this.panelPagina = new System.Windows.Forms.Panel();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.splitContainer3 = new System.Windows.Forms.SplitContainer();
            this.splitContainer4 = new System.Windows.Forms.SplitContainer();
            this.pannelloAllineamenti.SuspendLayout();
            this.panelSelezionePagina.SuspendLayout();
            this.panelPage.SuspendLayout();
            this.panelBackgroundPage.SuspendLayout();
            this.panelOrdinaImmagini.SuspendLayout();
            this.panel3DToggle.SuspendLayout();
            this.panelFontSize.SuspendLayout();
            this.panelProgress.SuspendLayout();
            this.panelImmagini.SuspendLayout();
            this.panelEditLevel.SuspendLayout();
            this.panelColore.SuspendLayout();
            this.panelVariabile.SuspendLayout();
            this.panelPosizioneDimensione.SuspendLayout();
            this.panelTipoComponenteInEdit.SuspendLayout();
            this.panelProprieta.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panelTestoBottone.SuspendLayout();
            this.panelTestoBottoneMezzo.SuspendLayout();
            this.panelTop.SuspendLayout();
            this.panelStrumenti.SuspendLayout();
            this.panelBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).BeginInit();
            this.splitContainer3.Panel1.SuspendLayout();
            this.splitContainer3.Panel2.SuspendLayout();
            this.splitContainer3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer4)).BeginInit();
            this.splitContainer4.Panel1.SuspendLayout();
            this.splitContainer4.Panel2.SuspendLayout();
            this.splitContainer4.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonZoom
            // 
            this.buttonZoom.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonZoom.Location = new System.Drawing.Point(755, 9);
            this.buttonZoom.Name = "buttonZoom";
            this.buttonZoom.Size = new System.Drawing.Size(75, 41);
            this.buttonZoom.TabIndex = 60;
            this.buttonZoom.Text = "zoom";
            this.buttonZoom.UseVisualStyleBackColor = true;
            this.buttonZoom.Visible = false;
            this.buttonZoom.Click += new System.EventHandler(this.buttonZoom_Click);
            // 
            // buttonCopy
            // 
            this.buttonCopy.AutoSize = true;
            this.buttonCopy.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.buttonCopy.BackColor = System.Drawing.Color.Transparent;
            this.buttonCopy.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonCopy.ForeColor = System.Drawing.Color.Black;
            this.buttonCopy.Location = new System.Drawing.Point(8, 17);
            this.buttonCopy.Margin = new System.Windows.Forms.Padding(2);
            this.buttonCopy.Name = "buttonCopy";
            this.buttonCopy.Size = new System.Drawing.Size(64, 35);
            this.buttonCopy.TabIndex = 59;
            this.buttonCopy.Text = "copy";
            this.buttonCopy.UseVisualStyleBackColor = false;
            this.buttonCopy.Visible = false;
            this.buttonCopy.Click += new System.EventHandler(this.buttonCopy_Click);
            this.buttonCopy.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridValue_KeyDown);
            this.buttonCopy.KeyUp += new System.Windows.Forms.KeyEventHandler(this.gridValue_KeyUp);
            // 
            // cancellaButton
            // 
            this.cancellaButton.AutoSize = true;
            this.cancellaButton.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.cancellaButton.BackColor = System.Drawing.Color.Red;
            this.cancellaButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cancellaButton.ForeColor = System.Drawing.Color.Black;
            this.cancellaButton.Location = new System.Drawing.Point(184, 15);
            this.cancellaButton.Margin = new System.Windows.Forms.Padding(2);
            this.cancellaButton.Name = "cancellaButton";
            this.cancellaButton.Size = new System.Drawing.Size(81, 35);
            this.cancellaButton.TabIndex = 57;
            this.cancellaButton.Text = "delete";
            this.cancellaButton.UseVisualStyleBackColor = false;
            this.cancellaButton.Visible = false;
            this.cancellaButton.Click += new System.EventHandler(this.cancellaButton_Click);
            this.cancellaButton.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridValue_KeyDown);
            this.cancellaButton.KeyUp += new System.Windows.Forms.KeyEventHandler(this.gridValue_KeyUp);
            // 
            // pannelloAllineamenti
            // 
            this.pannelloAllineamenti.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pannelloAllineamenti.Controls.Add(this.stessaLarghezza);
            this.pannelloAllineamenti.Controls.Add(this.stessaAltezza);
            this.pannelloAllineamenti.Controls.Add(this.equidistanzaVerticale);
            this.pannelloAllineamenti.Controls.Add(this.equidistanzaOrizzontale);
            this.pannelloAllineamenti.Controls.Add(this.allineaBasso);
            this.pannelloAllineamenti.Controls.Add(this.allineaDestra);
            this.pannelloAllineamenti.Controls.Add(this.allineaAlto);
            this.pannelloAllineamenti.Controls.Add(this.allineaSX);
            this.pannelloAllineamenti.Location = new System.Drawing.Point(279, 7);
            this.pannelloAllineamenti.Margin = new System.Windows.Forms.Padding(2);
            this.pannelloAllineamenti.Name = "pannelloAllineamenti";
            this.pannelloAllineamenti.Size = new System.Drawing.Size(481, 46);
            this.pannelloAllineamenti.TabIndex = 58;
            this.pannelloAllineamenti.Visible = false;
            // 
            // stessaLarghezza
            // 
            this.stessaLarghezza.Image = global::Cfg_x850.Properties.Resources.stessaLarghezza;
            this.stessaLarghezza.Location = new System.Drawing.Point(219, 4);
            this.stessaLarghezza.Margin = new System.Windows.Forms.Padding(2);
            this.stessaLarghezza.Name = "stessaLarghezza";
            this.stessaLarghezza.Size = new System.Drawing.Size(40, 28);
            this.stessaLarghezza.TabIndex = 8;
            this.stessaLarghezza.UseVisualStyleBackColor = true;
            this.stessaLarghezza.Click += new System.EventHandler(this.stessaLarghezza_Click);
            this.stessaLarghezza.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GetViewUserControl_KeyDown);
            this.stessaLarghezza.KeyUp += new System.Windows.Forms.KeyEventHandler(this.GetViewUserControl_KeyUp);
            // 
            // stessaAltezza
            // 
            this.stessaAltezza.Image = global::Cfg_x850.Properties.Resources.stessaAltezza;
            this.stessaAltezza.Location = new System.Drawing.Point(264, 5);
            this.stessaAltezza.Margin = new System.Windows.Forms.Padding(2);
            this.stessaAltezza.Name = "stessaAltezza";
            this.stessaAltezza.Size = new System.Drawing.Size(40, 28);
            this.stessaAltezza.TabIndex = 7;
            this.stessaAltezza.UseVisualStyleBackColor = true;
            this.stessaAltezza.Click += new System.EventHandler(this.stessaAltezza_Click);
            this.stessaAltezza.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GetViewUserControl_KeyDown);
            this.stessaAltezza.KeyUp += new System.Windows.Forms.KeyEventHandler(this.GetViewUserControl_KeyUp);
            // 
            // equidistanzaVerticale
            // 
            this.equidistanzaVerticale.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.equidistanzaVerticale.Image = global::Cfg_x850.Properties.Resources.equidistanzaVerticale;
            this.equidistanzaVerticale.Location = new System.Drawing.Point(368, 4);
            this.equidistanzaVerticale.Margin = new System.Windows.Forms.Padding(2);
            this.equidistanzaVerticale.Name = "equidistanzaVerticale";
            this.equidistanzaVerticale.Size = new System.Drawing.Size(40, 28);
            this.equidistanzaVerticale.TabIndex = 5;
            this.equidistanzaVerticale.UseVisualStyleBackColor = true;
            this.equidistanzaVerticale.Click += new System.EventHandler(this.equidistanzaVerticale_Click);
            this.equidistanzaVerticale.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GetViewUserControl_KeyDown);
            this.equidistanzaVerticale.KeyUp += new System.Windows.Forms.KeyEventHandler(this.GetViewUserControl_KeyUp);
            // 
            // equidistanzaOrizzontale
            // 
            this.equidistanzaOrizzontale.Image = global::Cfg_x850.Properties.Resources.equidistanzaOrizzontale;
            this.equidistanzaOrizzontale.Location = new System.Drawing.Point(323, 4);
            this.equidistanzaOrizzontale.Margin = new System.Windows.Forms.Padding(2);
            this.equidistanzaOrizzontale.Name = "equidistanzaOrizzontale";
            this.equidistanzaOrizzontale.Size = new System.Drawing.Size(40, 28);
            this.equidistanzaOrizzontale.TabIndex = 4;
            this.equidistanzaOrizzontale.UseVisualStyleBackColor = true;
            this.equidistanzaOrizzontale.Click += new System.EventHandler(this.equidistanzaOrizzontale_Click);
            this.equidistanzaOrizzontale.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GetViewUserControl_KeyDown);
            this.equidistanzaOrizzontale.KeyUp += new System.Windows.Forms.KeyEventHandler(this.GetViewUserControl_KeyUp);
            // 
            // allineaBasso
            // 
            this.allineaBasso.Image = global::Cfg_x850.Properties.Resources.allineaBasso;
            this.allineaBasso.Location = new System.Drawing.Point(140, 6);
            this.allineaBasso.Margin = new System.Windows.Forms.Padding(2);
            this.allineaBasso.Name = "allineaBasso";
            this.allineaBasso.Size = new System.Drawing.Size(40, 28);
            this.allineaBasso.TabIndex = 3;
            this.allineaBasso.UseVisualStyleBackColor = true;
            this.allineaBasso.Click += new System.EventHandler(this.allineaBasso_Click);
            this.allineaBasso.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GetViewUserControl_KeyDown);
            this.allineaBasso.KeyUp += new System.Windows.Forms.KeyEventHandler(this.GetViewUserControl_KeyUp);
            // 
            // allineaDestra
            // 
            this.allineaDestra.Image = global::Cfg_x850.Properties.Resources.allineaDX;
            this.allineaDestra.Location = new System.Drawing.Point(50, 6);
            this.allineaDestra.Margin = new System.Windows.Forms.Padding(2);
            this.allineaDestra.Name = "allineaDestra";
            this.allineaDestra.Size = new System.Drawing.Size(40, 28);
            this.allineaDestra.TabIndex = 2;
            this.allineaDestra.UseVisualStyleBackColor = true;
            this.allineaDestra.Click += new System.EventHandler(this.allineaDestra_Click);
            this.allineaDestra.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GetViewUserControl_KeyDown);
            this.allineaDestra.KeyUp += new System.Windows.Forms.KeyEventHandler(this.GetViewUserControl_KeyUp);
            // 
            // allineaAlto
            // 
            this.allineaAlto.Image = global::Cfg_x850.Properties.Resources.allineaAlto;
            this.allineaAlto.Location = new System.Drawing.Point(95, 6);
            this.allineaAlto.Margin = new System.Windows.Forms.Padding(2);
            this.allineaAlto.Name = "allineaAlto";
            this.allineaAlto.Size = new System.Drawing.Size(40, 28);
            this.allineaAlto.TabIndex = 1;
            this.allineaAlto.UseVisualStyleBackColor = true;
            this.allineaAlto.Click += new System.EventHandler(this.allineaAlto_Click);
            this.allineaAlto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GetViewUserControl_KeyDown);
            this.allineaAlto.KeyUp += new System.Windows.Forms.KeyEventHandler(this.GetViewUserControl_KeyUp);
            // 
            // allineaSX
            // 
            this.allineaSX.Image = global::Cfg_x850.Properties.Resources.allineaSX;
            this.allineaSX.Location = new System.Drawing.Point(5, 6);
            this.allineaSX.Margin = new System.Windows.Forms.Padding(2);
            this.allineaSX.Name = "allineaSX";
            this.allineaSX.Size = new System.Drawing.Size(40, 28);
            this.allineaSX.TabIndex = 0;
            this.allineaSX.UseVisualStyleBackColor = true;
            this.allineaSX.Click += new System.EventHandler(this.allineaSX_Click);
            this.allineaSX.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GetViewUserControl_KeyDown);
            this.allineaSX.KeyUp += new System.Windows.Forms.KeyEventHandler(this.GetViewUserControl_KeyUp);
            // 
            // buttonInserisciView
            // 
            this.buttonInserisciView.Location = new System.Drawing.Point(1, 1);
            this.buttonInserisciView.Margin = new System.Windows.Forms.Padding(2);
            this.buttonInserisciView.Name = "buttonInserisciView";
            this.buttonInserisciView.Size = new System.Drawing.Size(95, 43);
            this.buttonInserisciView.TabIndex = 10;
            this.buttonInserisciView.Text = "Data View";
            this.buttonInserisciView.UseVisualStyleBackColor = true;
            this.buttonInserisciView.Click += new System.EventHandler(this.buttonInserisciView_Click);
            this.buttonInserisciView.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cercaTastiUndoRedo_KeyUp);
            this.buttonInserisciView.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.GetViewUserControl_PreviewKeyDown);
            // 
            // buttonInserisciSet
            // 
            this.buttonInserisciSet.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.buttonInserisciSet.Location = new System.Drawing.Point(1, 51);
            this.buttonInserisciSet.Margin = new System.Windows.Forms.Padding(2);
            this.buttonInserisciSet.Name = "buttonInserisciSet";
            this.buttonInserisciSet.Size = new System.Drawing.Size(95, 43);
            this.buttonInserisciSet.TabIndex = 1;
            this.buttonInserisciSet.Text = "Data Set";
            this.buttonInserisciSet.UseVisualStyleBackColor = true;
            this.buttonInserisciSet.Click += new System.EventHandler(this.buttonInserisciSet_Click);
            this.buttonInserisciSet.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cercaTastiUndoRedo_KeyUp);
            this.buttonInserisciSet.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.GetViewUserControl_PreviewKeyDown);
            // 
            // buttonInserisciLed
            // 
            this.buttonInserisciLed.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.buttonInserisciLed.Location = new System.Drawing.Point(1, 101);
            this.buttonInserisciLed.Margin = new System.Windows.Forms.Padding(2);
            this.buttonInserisciLed.Name = "buttonInserisciLed";
            this.buttonInserisciLed.Size = new System.Drawing.Size(95, 43);
            this.buttonInserisciLed.TabIndex = 2;
            this.buttonInserisciLed.Text = "Led";
            this.buttonInserisciLed.UseVisualStyleBackColor = true;
            this.buttonInserisciLed.Click += new System.EventHandler(this.buttonInserisciLed_Click);
            this.buttonInserisciLed.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cercaTastiUndoRedo_KeyUp);
            this.buttonInserisciLed.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.GetViewUserControl_PreviewKeyDown);
            // 
            // buttonInserisciEdit
            // 
            this.buttonInserisciEdit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.buttonInserisciEdit.Location = new System.Drawing.Point(1, 151);
            this.buttonInserisciEdit.Margin = new System.Windows.Forms.Padding(2);
            this.buttonInserisciEdit.Name = "buttonInserisciEdit";
            this.buttonInserisciEdit.Size = new System.Drawing.Size(95, 43);
            this.buttonInserisciEdit.TabIndex = 4;
            this.buttonInserisciEdit.Text = "Edit text";
            this.buttonInserisciEdit.UseVisualStyleBackColor = true;
            this.buttonInserisciEdit.Click += new System.EventHandler(this.buttonInserisciEdit_Click);
            this.buttonInserisciEdit.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cercaTastiUndoRedo_KeyUp);
            this.buttonInserisciEdit.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.GetViewUserControl_PreviewKeyDown);
            // 
            // buttonInserisciText
            // 
            this.buttonInserisciText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.buttonInserisciText.Location = new System.Drawing.Point(1, 201);
            this.buttonInserisciText.Margin = new System.Windows.Forms.Padding(2);
            this.buttonInserisciText.Name = "buttonInserisciText";
            this.buttonInserisciText.Size = new System.Drawing.Size(95, 43);
            this.buttonInserisciText.TabIndex = 8;
            this.buttonInserisciText.Text = "Text";
            this.buttonInserisciText.UseVisualStyleBackColor = true;
            this.buttonInserisciText.Click += new System.EventHandler(this.buttonInserisciText_Click);
            this.buttonInserisciText.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cercaTastiUndoRedo_KeyUp);
            this.buttonInserisciText.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.GetViewUserControl_PreviewKeyDown);
            // 
            // buttonInserisciNote
            // 
            this.buttonInserisciNote.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.buttonInserisciNote.Location = new System.Drawing.Point(1, 251);
            this.buttonInserisciNote.Margin = new System.Windows.Forms.Padding(2);
            this.buttonInserisciNote.Name = "buttonInserisciNote";
            this.buttonInserisciNote.Size = new System.Drawing.Size(95, 43);
            this.buttonInserisciNote.TabIndex = 3;
            this.buttonInserisciNote.Text = "Note";
            this.buttonInserisciNote.UseVisualStyleBackColor = true;
            this.buttonInserisciNote.Click += new System.EventHandler(this.buttonInserisciNote_Click);
            this.buttonInserisciNote.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cercaTastiUndoRedo_KeyUp);
            this.buttonInserisciNote.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.GetViewUserControl_PreviewKeyDown);
            // 
            // buttonInserisciButton
            // 
            this.buttonInserisciButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.buttonInserisciButton.Location = new System.Drawing.Point(1, 305);
            this.buttonInserisciButton.Margin = new System.Windows.Forms.Padding(2);
            this.buttonInserisciButton.Name = "buttonInserisciButton";
            this.buttonInserisciButton.Size = new System.Drawing.Size(95, 43);
            this.buttonInserisciButton.TabIndex = 7;
            this.buttonInserisciButton.Text = "Button";
            this.buttonInserisciButton.UseVisualStyleBackColor = true;
            this.buttonInserisciButton.Click += new System.EventHandler(this.buttonInserisciButton_Click);
            this.buttonInserisciButton.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cercaTastiUndoRedo_KeyUp);
            this.buttonInserisciButton.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.GetViewUserControl_PreviewKeyDown);
            // 
            // buttonInserisciImage
            // 
            this.buttonInserisciImage.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.buttonInserisciImage.Location = new System.Drawing.Point(1, 351);
            this.buttonInserisciImage.Margin = new System.Windows.Forms.Padding(2);
            this.buttonInserisciImage.Name = "buttonInserisciImage";
            this.buttonInserisciImage.Size = new System.Drawing.Size(95, 43);
            this.buttonInserisciImage.TabIndex = 9;
            this.buttonInserisciImage.Text = "Image";
            this.buttonInserisciImage.UseVisualStyleBackColor = true;
            this.buttonInserisciImage.Click += new System.EventHandler(this.buttonInserisciImage_Click);
            this.buttonInserisciImage.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cercaTastiUndoRedo_KeyUp);
            this.buttonInserisciImage.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.GetViewUserControl_PreviewKeyDown);
            // 
            // buttonInserisciProgress
            // 
            this.buttonInserisciProgress.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.buttonInserisciProgress.Location = new System.Drawing.Point(1, 401);
            this.buttonInserisciProgress.Margin = new System.Windows.Forms.Padding(2);
            this.buttonInserisciProgress.Name = "buttonInserisciProgress";
            this.buttonInserisciProgress.Size = new System.Drawing.Size(95, 43);
            this.buttonInserisciProgress.TabIndex = 5;
            this.buttonInserisciProgress.Text = "Progress";
            this.buttonInserisciProgress.UseVisualStyleBackColor = true;
            this.buttonInserisciProgress.Click += new System.EventHandler(this.buttonInserisciProgress_Click);
            this.buttonInserisciProgress.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cercaTastiUndoRedo_KeyUp);
            this.buttonInserisciProgress.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.GetViewUserControl_PreviewKeyDown);
            // 
            // buttonInserisciPage
            // 
            this.buttonInserisciPage.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.buttonInserisciPage.Location = new System.Drawing.Point(1, 451);
            this.buttonInserisciPage.Margin = new System.Windows.Forms.Padding(2);
            this.buttonInserisciPage.Name = "buttonInserisciPage";
            this.buttonInserisciPage.Size = new System.Drawing.Size(95, 43);
            this.buttonInserisciPage.TabIndex = 6;
            this.buttonInserisciPage.Text = "Page";
            this.buttonInserisciPage.UseVisualStyleBackColor = true;
            this.buttonInserisciPage.Click += new System.EventHandler(this.buttonInserisciPage_Click);
            this.buttonInserisciPage.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cercaTastiUndoRedo_KeyUp);
            this.buttonInserisciPage.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.GetViewUserControl_PreviewKeyDown);
            // 
            // panelSelezionePagina
            // 
            this.panelSelezionePagina.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelSelezionePagina.Controls.Add(this.pagina2);
            this.panelSelezionePagina.Controls.Add(this.pagina7);
            this.panelSelezionePagina.Controls.Add(this.pagina1);
            this.panelSelezionePagina.Controls.Add(this.pagina8);
            this.panelSelezionePagina.Controls.Add(this.pagina4);
            this.panelSelezionePagina.Controls.Add(this.pagina9);
            this.panelSelezionePagina.Controls.Add(this.pagina6);
            this.panelSelezionePagina.Controls.Add(this.pagina3);
            this.panelSelezionePagina.Controls.Add(this.pagina10);
            this.panelSelezionePagina.Controls.Add(this.pagina5);
            this.panelSelezionePagina.Location = new System.Drawing.Point(93, 0);
            this.panelSelezionePagina.Margin = new System.Windows.Forms.Padding(2);
            this.panelSelezionePagina.Name = "panelSelezionePagina";
            this.panelSelezionePagina.Size = new System.Drawing.Size(871, 51);
            this.panelSelezionePagina.TabIndex = 59;
            this.panelSelezionePagina.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.GetViewUserControl_PreviewKeyDown);
            // 
            // pagina2
            // 
            this.pagina2.AutoSize = true;
            this.pagina2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.pagina2.Location = new System.Drawing.Point(88, 2);
            this.pagina2.Margin = new System.Windows.Forms.Padding(2);
            this.pagina2.Name = "pagina2";
            this.pagina2.Size = new System.Drawing.Size(67, 39);
            this.pagina2.TabIndex = 45;
            this.pagina2.Text = "page 2";
            this.pagina2.UseVisualStyleBackColor = true;
            this.pagina2.Click += new System.EventHandler(this.pagina2_Click);
            this.pagina2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cercaTastiUndoRedo_KeyUp);
            this.pagina2.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.GetViewUserControl_PreviewKeyDown);
            // 
            // pagina7
            // 
            this.pagina7.AutoSize = true;
            this.pagina7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.pagina7.Location = new System.Drawing.Point(478, 2);
            this.pagina7.Margin = new System.Windows.Forms.Padding(2);
            this.pagina7.Name = "pagina7";
            this.pagina7.Size = new System.Drawing.Size(67, 39);
            this.pagina7.TabIndex = 46;
            this.pagina7.Text = "page 7";
            this.pagina7.UseVisualStyleBackColor = true;
            this.pagina7.Click += new System.EventHandler(this.pagina7_Click);
            this.pagina7.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cercaTastiUndoRedo_KeyUp);
            this.pagina7.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.GetViewUserControl_PreviewKeyDown);
            // 
            // pagina1
            // 
            this.pagina1.AutoSize = true;
            this.pagina1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.pagina1.Location = new System.Drawing.Point(10, 2);
            this.pagina1.Margin = new System.Windows.Forms.Padding(2);
            this.pagina1.Name = "pagina1";
            this.pagina1.Size = new System.Drawing.Size(67, 39);
            this.pagina1.TabIndex = 43;
            this.pagina1.Text = "page 1";
            this.pagina1.UseVisualStyleBackColor = true;
            this.pagina1.Click += new System.EventHandler(this.pagina1_Click);
            this.pagina1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cercaTastiUndoRedo_KeyUp);
            this.pagina1.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.GetViewUserControl_PreviewKeyDown);
            // 
            // pagina8
            // 
            this.pagina8.AutoSize = true;
            this.pagina8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.pagina8.Location = new System.Drawing.Point(556, 2);
            this.pagina8.Margin = new System.Windows.Forms.Padding(2);
            this.pagina8.Name = "pagina8";
            this.pagina8.Size = new System.Drawing.Size(67, 39);
            this.pagina8.TabIndex = 48;
            this.pagina8.Text = "page 8";
            this.pagina8.UseVisualStyleBackColor = true;
            this.pagina8.Click += new System.EventHandler(this.pagina8_Click);
            this.pagina8.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cercaTastiUndoRedo_KeyUp);
            this.pagina8.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.GetViewUserControl_PreviewKeyDown);
            // 
            // pagina4
            // 
            this.pagina4.AutoSize = true;
            this.pagina4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.pagina4.Location = new System.Drawing.Point(244, 2);
            this.pagina4.Margin = new System.Windows.Forms.Padding(2);
            this.pagina4.Name = "pagina4";
            this.pagina4.Size = new System.Drawing.Size(67, 39);
            this.pagina4.TabIndex = 49;
            this.pagina4.Text = "page 4";
            this.pagina4.UseVisualStyleBackColor = true;
            this.pagina4.Click += new System.EventHandler(this.pagina4_Click);
            this.pagina4.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cercaTastiUndoRedo_KeyUp);
            this.pagina4.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.GetViewUserControl_PreviewKeyDown);
            // 
            // pagina9
            // 
            this.pagina9.AutoSize = true;
            this.pagina9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.pagina9.Location = new System.Drawing.Point(634, 2);
            this.pagina9.Margin = new System.Windows.Forms.Padding(2);
            this.pagina9.Name = "pagina9";
            this.pagina9.Size = new System.Drawing.Size(67, 39);
            this.pagina9.TabIndex = 50;
            this.pagina9.Text = "page 9";
            this.pagina9.UseVisualStyleBackColor = true;
            this.pagina9.Click += new System.EventHandler(this.pagina9_Click);
            this.pagina9.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cercaTastiUndoRedo_KeyUp);
            this.pagina9.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.GetViewUserControl_PreviewKeyDown);
            // 
            // pagina6
            // 
            this.pagina6.AutoSize = true;
            this.pagina6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.pagina6.Location = new System.Drawing.Point(400, 2);
            this.pagina6.Margin = new System.Windows.Forms.Padding(2);
            this.pagina6.Name = "pagina6";
            this.pagina6.Size = new System.Drawing.Size(67, 39);
            this.pagina6.TabIndex = 44;
            this.pagina6.Text = "page 6";
            this.pagina6.UseVisualStyleBackColor = true;
            this.pagina6.Click += new System.EventHandler(this.pagina6_Click);
            this.pagina6.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cercaTastiUndoRedo_KeyUp);
            this.pagina6.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.GetViewUserControl_PreviewKeyDown);
            // 
            // pagina3
            // 
            this.pagina3.AutoSize = true;
            this.pagina3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.pagina3.Location = new System.Drawing.Point(166, 2);
            this.pagina3.Margin = new System.Windows.Forms.Padding(2);
            this.pagina3.Name = "pagina3";
            this.pagina3.Size = new System.Drawing.Size(67, 39);
            this.pagina3.TabIndex = 47;
            this.pagina3.Text = "page 3";
            this.pagina3.UseVisualStyleBackColor = true;
            this.pagina3.Click += new System.EventHandler(this.pagina3_Click);
            this.pagina3.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cercaTastiUndoRedo_KeyUp);
            this.pagina3.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.GetViewUserControl_PreviewKeyDown);
            // 
            // pagina10
            // 
            this.pagina10.AutoSize = true;
            this.pagina10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.pagina10.Location = new System.Drawing.Point(712, 2);
            this.pagina10.Margin = new System.Windows.Forms.Padding(2);
            this.pagina10.Name = "pagina10";
            this.pagina10.Size = new System.Drawing.Size(70, 39);
            this.pagina10.TabIndex = 52;
            this.pagina10.Text = "page 10";
            this.pagina10.UseVisualStyleBackColor = true;
            this.pagina10.Click += new System.EventHandler(this.pagina10_Click);
            this.pagina10.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cercaTastiUndoRedo_KeyUp);
            this.pagina10.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.GetViewUserControl_PreviewKeyDown);
            // 
            // pagina5
            // 
            this.pagina5.AutoSize = true;
            this.pagina5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.pagina5.Location = new System.Drawing.Point(322, 2);
            this.pagina5.Margin = new System.Windows.Forms.Padding(2);
            this.pagina5.Name = "pagina5";
            this.pagina5.Size = new System.Drawing.Size(67, 39);
            this.pagina5.TabIndex = 51;
            this.pagina5.Text = "page 5";
            this.pagina5.UseVisualStyleBackColor = true;
            this.pagina5.Click += new System.EventHandler(this.pagina5_Click);
            this.pagina5.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cercaTastiUndoRedo_KeyUp);
            this.pagina5.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.GetViewUserControl_PreviewKeyDown);
            // 
            // panelPage
            // 
            this.panelPage.Controls.Add(this.buttonCustom10);
            this.panelPage.Controls.Add(this.buttonCustom9);
            this.panelPage.Controls.Add(this.buttonCustom8);
            this.panelPage.Controls.Add(this.buttonCustom7);
            this.panelPage.Controls.Add(this.buttonCustom6);
            this.panelPage.Controls.Add(this.buttonCustom5);
            this.panelPage.Controls.Add(this.buttonCustom4);
            this.panelPage.Controls.Add(this.buttonProg);
            this.panelPage.Controls.Add(this.buttonCustom3);
            this.panelPage.Controls.Add(this.buttonCustom2);
            this.panelPage.Controls.Add(this.buttonCustom1);
            this.panelPage.Controls.Add(this.buttonSegment);
            this.panelPage.Controls.Add(this.buttonWClock);
            this.panelPage.Controls.Add(this.buttonStartProg);
            this.panelPage.Controls.Add(this.buttonAlarm);
            this.panelPage.Controls.Add(this.buttonTrend);
            this.panelPage.Controls.Add(this.buttonDateTime);
            this.panelPage.Controls.Add(this.buttonPID1);
            this.panelPage.Controls.Add(this.buttonMenu);
            this.panelPage.Controls.Add(this.buttonPID2);
            this.panelPage.Controls.Add(this.buttonUsbExp);
            this.panelPage.Location = new System.Drawing.Point(19, 6);
            this.panelPage.Margin = new System.Windows.Forms.Padding(2);
            this.panelPage.Name = "panelPage";
            this.panelPage.Size = new System.Drawing.Size(883, 84);
            this.panelPage.TabIndex = 60;
            this.panelPage.Visible = false;
            this.panelPage.Paint += new System.Windows.Forms.PaintEventHandler(this.panelPage_Paint);
            this.panelPage.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.GetViewUserControl_PreviewKeyDown);
            // 
            // buttonCustom10
            // 
            this.buttonCustom10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.buttonCustom10.Location = new System.Drawing.Point(740, 46);
            this.buttonCustom10.Margin = new System.Windows.Forms.Padding(2);
            this.buttonCustom10.Name = "buttonCustom10";
            this.buttonCustom10.Size = new System.Drawing.Size(78, 33);
            this.buttonCustom10.TabIndex = 40;
            this.buttonCustom10.Text = "Custom 10";
            this.buttonCustom10.UseVisualStyleBackColor = true;
            this.buttonCustom10.Click += new System.EventHandler(this.buttonCustom10_Click);
            this.buttonCustom10.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cercaTastiUndoRedo_KeyUp);
            this.buttonCustom10.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.GetViewUserControl_PreviewKeyDown);
            // 
            // buttonCustom9
            // 
            this.buttonCustom9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.buttonCustom9.Location = new System.Drawing.Point(658, 46);
            this.buttonCustom9.Margin = new System.Windows.Forms.Padding(2);
            this.buttonCustom9.Name = "buttonCustom9";
            this.buttonCustom9.Size = new System.Drawing.Size(78, 33);
            this.buttonCustom9.TabIndex = 39;
            this.buttonCustom9.Text = "Custom 9";
            this.buttonCustom9.UseVisualStyleBackColor = true;
            this.buttonCustom9.Click += new System.EventHandler(this.buttonCustom9_Click);
            this.buttonCustom9.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cercaTastiUndoRedo_KeyUp);
            this.buttonCustom9.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.GetViewUserControl_PreviewKeyDown);
            // 
            // buttonCustom8
            // 
            this.buttonCustom8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.buttonCustom8.Location = new System.Drawing.Point(576, 46);
            this.buttonCustom8.Margin = new System.Windows.Forms.Padding(2);
            this.buttonCustom8.Name = "buttonCustom8";
            this.buttonCustom8.Size = new System.Drawing.Size(78, 33);
            this.buttonCustom8.TabIndex = 38;
            this.buttonCustom8.Text = "Custom 8";
            this.buttonCustom8.UseVisualStyleBackColor = true;
            this.buttonCustom8.Click += new System.EventHandler(this.buttonCustom8_Click);
            this.buttonCustom8.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cercaTastiUndoRedo_KeyUp);
            this.buttonCustom8.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.GetViewUserControl_PreviewKeyDown);
            // 
            // buttonCustom7
            // 
            this.buttonCustom7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.buttonCustom7.Location = new System.Drawing.Point(494, 46);
            this.buttonCustom7.Margin = new System.Windows.Forms.Padding(2);
            this.buttonCustom7.Name = "buttonCustom7";
            this.buttonCustom7.Size = new System.Drawing.Size(78, 33);
            this.buttonCustom7.TabIndex = 37;
            this.buttonCustom7.Text = "Custom 7";
            this.buttonCustom7.UseVisualStyleBackColor = true;
            this.buttonCustom7.Click += new System.EventHandler(this.buttonCustom7_Click);
            this.buttonCustom7.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cercaTastiUndoRedo_KeyUp);
            this.buttonCustom7.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.GetViewUserControl_PreviewKeyDown);
            // 
            // buttonCustom6
            // 
            this.buttonCustom6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.buttonCustom6.Location = new System.Drawing.Point(412, 46);
            this.buttonCustom6.Margin = new System.Windows.Forms.Padding(2);
            this.buttonCustom6.Name = "buttonCustom6";
            this.buttonCustom6.Size = new System.Drawing.Size(78, 33);
            this.buttonCustom6.TabIndex = 36;
            this.buttonCustom6.Text = "Custom 6";
            this.buttonCustom6.UseVisualStyleBackColor = true;
            this.buttonCustom6.Click += new System.EventHandler(this.buttonCustom6_Click);
            this.buttonCustom6.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cercaTastiUndoRedo_KeyUp);
            // 
            // buttonCustom5
            // 
            this.buttonCustom5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.buttonCustom5.Location = new System.Drawing.Point(330, 46);
            this.buttonCustom5.Margin = new System.Windows.Forms.Padding(2);
            this.buttonCustom5.Name = "buttonCustom5";
            this.buttonCustom5.Size = new System.Drawing.Size(78, 33);
            this.buttonCustom5.TabIndex = 35;
            this.buttonCustom5.Text = "Custom 5";
            this.buttonCustom5.UseVisualStyleBackColor = true;
            this.buttonCustom5.Click += new System.EventHandler(this.buttonCustom5_Click);
            this.buttonCustom5.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cercaTastiUndoRedo_KeyUp);
            this.buttonCustom5.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.GetViewUserControl_PreviewKeyDown);
            // 
            // buttonCustom4
            // 
            this.buttonCustom4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.buttonCustom4.Location = new System.Drawing.Point(248, 46);
            this.buttonCustom4.Margin = new System.Windows.Forms.Padding(2);
            this.buttonCustom4.Name = "buttonCustom4";
            this.buttonCustom4.Size = new System.Drawing.Size(78, 33);
            this.buttonCustom4.TabIndex = 34;
            this.buttonCustom4.Text = "Custom 4";
            this.buttonCustom4.UseVisualStyleBackColor = true;
            this.buttonCustom4.Click += new System.EventHandler(this.buttonCustom4_Click);
            this.buttonCustom4.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cercaTastiUndoRedo_KeyUp);
            this.buttonCustom4.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.GetViewUserControl_PreviewKeyDown);
            // 
            // buttonProg
            // 
            this.buttonProg.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.buttonProg.Location = new System.Drawing.Point(594, 6);
            this.buttonProg.Margin = new System.Windows.Forms.Padding(2);
            this.buttonProg.Name = "buttonProg";
            this.buttonProg.Size = new System.Drawing.Size(74, 33);
            this.buttonProg.TabIndex = 33;
            this.buttonProg.Text = "Prog List";
            this.buttonProg.UseVisualStyleBackColor = true;
            this.buttonProg.Click += new System.EventHandler(this.buttonProg_Click);
            this.buttonProg.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cercaTastiUndoRedo_KeyUp);
            this.buttonProg.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.GetViewUserControl_PreviewKeyDown);
            // 
            // buttonCustom3
            // 
            this.buttonCustom3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.buttonCustom3.Location = new System.Drawing.Point(166, 46);
            this.buttonCustom3.Margin = new System.Windows.Forms.Padding(2);
            this.buttonCustom3.Name = "buttonCustom3";
            this.buttonCustom3.Size = new System.Drawing.Size(78, 33);
            this.buttonCustom3.TabIndex = 32;
            this.buttonCustom3.Text = "Custom 3";
            this.buttonCustom3.UseVisualStyleBackColor = true;
            this.buttonCustom3.Click += new System.EventHandler(this.buttonCustom3_Click);
            this.buttonCustom3.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cercaTastiUndoRedo_KeyUp);
            this.buttonCustom3.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.GetViewUserControl_PreviewKeyDown);
            // 
            // buttonCustom2
            // 
            this.buttonCustom2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.buttonCustom2.Location = new System.Drawing.Point(84, 46);
            this.buttonCustom2.Margin = new System.Windows.Forms.Padding(2);
            this.buttonCustom2.Name = "buttonCustom2";
            this.buttonCustom2.Size = new System.Drawing.Size(78, 33);
            this.buttonCustom2.TabIndex = 31;
            this.buttonCustom2.Text = "Custom 2";
            this.buttonCustom2.UseVisualStyleBackColor = true;
            this.buttonCustom2.Click += new System.EventHandler(this.buttonCustom2_Click);
            this.buttonCustom2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cercaTastiUndoRedo_KeyUp);
            this.buttonCustom2.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.GetViewUserControl_PreviewKeyDown);
            // 
            // buttonCustom1
            // 
            this.buttonCustom1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.buttonCustom1.Location = new System.Drawing.Point(2, 46);
            this.buttonCustom1.Margin = new System.Windows.Forms.Padding(2);
            this.buttonCustom1.Name = "buttonCustom1";
            this.buttonCustom1.Size = new System.Drawing.Size(78, 33);
            this.buttonCustom1.TabIndex = 30;
            this.buttonCustom1.Text = "Custom 1";
            this.buttonCustom1.UseVisualStyleBackColor = true;
            this.buttonCustom1.Click += new System.EventHandler(this.buttonCustom1_Click);
            this.buttonCustom1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cercaTastiUndoRedo_KeyUp);
            this.buttonCustom1.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.GetViewUserControl_PreviewKeyDown);
            // 
            // buttonSegment
            // 
            this.buttonSegment.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.buttonSegment.Location = new System.Drawing.Point(668, 6);
            this.buttonSegment.Margin = new System.Windows.Forms.Padding(2);
            this.buttonSegment.Name = "buttonSegment";
            this.buttonSegment.Size = new System.Drawing.Size(74, 33);
            this.buttonSegment.TabIndex = 29;
            this.buttonSegment.Text = "Segments";
            this.buttonSegment.UseVisualStyleBackColor = true;
            this.buttonSegment.Click += new System.EventHandler(this.buttonStep_Click);
            this.buttonSegment.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cercaTastiUndoRedo_KeyUp);
            this.buttonSegment.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.GetViewUserControl_PreviewKeyDown);
            // 
            // buttonWClock
            // 
            this.buttonWClock.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.buttonWClock.Location = new System.Drawing.Point(742, 6);
            this.buttonWClock.Margin = new System.Windows.Forms.Padding(2);
            this.buttonWClock.Name = "buttonWClock";
            this.buttonWClock.Size = new System.Drawing.Size(74, 33);
            this.buttonWClock.TabIndex = 28;
            this.buttonWClock.Text = "W clock";
            this.buttonWClock.UseVisualStyleBackColor = true;
            this.buttonWClock.Click += new System.EventHandler(this.buttonWClock_Click);
            this.buttonWClock.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cercaTastiUndoRedo_KeyUp);
            this.buttonWClock.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.GetViewUserControl_PreviewKeyDown);
            // 
            // buttonStartProg
            // 
            this.buttonStartProg.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.buttonStartProg.Location = new System.Drawing.Point(2, 6);
            this.buttonStartProg.Margin = new System.Windows.Forms.Padding(2);
            this.buttonStartProg.Name = "buttonStartProg";
            this.buttonStartProg.Size = new System.Drawing.Size(74, 33);
            this.buttonStartProg.TabIndex = 27;
            this.buttonStartProg.Text = "Start Prog";
            this.buttonStartProg.UseVisualStyleBackColor = true;
            this.buttonStartProg.Click += new System.EventHandler(this.buttonStartProg_Click);
            this.buttonStartProg.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cercaTastiUndoRedo_KeyUp);
            this.buttonStartProg.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.GetViewUserControl_PreviewKeyDown);
            // 
            // buttonAlarm
            // 
            this.buttonAlarm.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.buttonAlarm.Location = new System.Drawing.Point(520, 6);
            this.buttonAlarm.Margin = new System.Windows.Forms.Padding(2);
            this.buttonAlarm.Name = "buttonAlarm";
            this.buttonAlarm.Size = new System.Drawing.Size(74, 33);
            this.buttonAlarm.TabIndex = 26;
            this.buttonAlarm.Text = "Alarm";
            this.buttonAlarm.UseVisualStyleBackColor = true;
            this.buttonAlarm.Click += new System.EventHandler(this.buttonAlarm_Click);
            this.buttonAlarm.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cercaTastiUndoRedo_KeyUp);
            this.buttonAlarm.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.GetViewUserControl_PreviewKeyDown);
            // 
            // buttonTrend
            // 
            this.buttonTrend.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.buttonTrend.Location = new System.Drawing.Point(372, 6);
            this.buttonTrend.Margin = new System.Windows.Forms.Padding(2);
            this.buttonTrend.Name = "buttonTrend";
            this.buttonTrend.Size = new System.Drawing.Size(74, 33);
            this.buttonTrend.TabIndex = 25;
            this.buttonTrend.Text = "Trend";
            this.buttonTrend.UseVisualStyleBackColor = true;
            this.buttonTrend.Click += new System.EventHandler(this.buttonTrend_Click);
            this.buttonTrend.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cercaTastiUndoRedo_KeyUp);
            this.buttonTrend.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.GetViewUserControl_PreviewKeyDown);
            // 
            // buttonDateTime
            // 
            this.buttonDateTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.buttonDateTime.Location = new System.Drawing.Point(298, 6);
            this.buttonDateTime.Margin = new System.Windows.Forms.Padding(2);
            this.buttonDateTime.Name = "buttonDateTime";
            this.buttonDateTime.Size = new System.Drawing.Size(74, 33);
            this.buttonDateTime.TabIndex = 24;
            this.buttonDateTime.Text = "Date/time";
            this.buttonDateTime.UseVisualStyleBackColor = true;
            this.buttonDateTime.Click += new System.EventHandler(this.buttonDateTime_Click);
            this.buttonDateTime.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cercaTastiUndoRedo_KeyUp);
            this.buttonDateTime.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.GetViewUserControl_PreviewKeyDown);
            // 
            // buttonPID1
            // 
            this.buttonPID1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.buttonPID1.Location = new System.Drawing.Point(224, 6);
            this.buttonPID1.Margin = new System.Windows.Forms.Padding(2);
            this.buttonPID1.Name = "buttonPID1";
            this.buttonPID1.Size = new System.Drawing.Size(74, 33);
            this.buttonPID1.TabIndex = 23;
            this.buttonPID1.Text = "PID (1)";
            this.buttonPID1.UseVisualStyleBackColor = true;
            this.buttonPID1.Click += new System.EventHandler(this.buttonPID1_Click);
            this.buttonPID1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cercaTastiUndoRedo_KeyUp);
            this.buttonPID1.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.GetViewUserControl_PreviewKeyDown);
            // 
            // buttonMenu
            // 
            this.buttonMenu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.buttonMenu.Location = new System.Drawing.Point(76, 6);
            this.buttonMenu.Margin = new System.Windows.Forms.Padding(2);
            this.buttonMenu.Name = "buttonMenu";
            this.buttonMenu.Size = new System.Drawing.Size(74, 33);
            this.buttonMenu.TabIndex = 22;
            this.buttonMenu.Text = "Menu";
            this.buttonMenu.UseVisualStyleBackColor = true;
            this.buttonMenu.Click += new System.EventHandler(this.buttonMenu_Click);
            this.buttonMenu.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cercaTastiUndoRedo_KeyUp);
            this.buttonMenu.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.GetViewUserControl_PreviewKeyDown);
            // 
            // buttonPID2
            // 
            this.buttonPID2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.buttonPID2.Location = new System.Drawing.Point(150, 6);
            this.buttonPID2.Margin = new System.Windows.Forms.Padding(2);
            this.buttonPID2.Name = "buttonPID2";
            this.buttonPID2.Size = new System.Drawing.Size(74, 33);
            this.buttonPID2.TabIndex = 18;
            this.buttonPID2.Text = "PID (2)";
            this.buttonPID2.UseVisualStyleBackColor = true;
            this.buttonPID2.Click += new System.EventHandler(this.buttonPID2_Click);
            this.buttonPID2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cercaTastiUndoRedo_KeyUp);
            this.buttonPID2.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.GetViewUserControl_PreviewKeyDown);
            // 
            // buttonUsbExp
            // 
            this.buttonUsbExp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.buttonUsbExp.Location = new System.Drawing.Point(446, 6);
            this.buttonUsbExp.Margin = new System.Windows.Forms.Padding(2);
            this.buttonUsbExp.Name = "buttonUsbExp";
            this.buttonUsbExp.Size = new System.Drawing.Size(74, 33);
            this.buttonUsbExp.TabIndex = 15;
            this.buttonUsbExp.Text = "USB exp";
            this.buttonUsbExp.UseVisualStyleBackColor = true;
            this.buttonUsbExp.Click += new System.EventHandler(this.buttonUsbExp_Click);
            this.buttonUsbExp.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cercaTastiUndoRedo_KeyUp);
            this.buttonUsbExp.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.GetViewUserControl_PreviewKeyDown);
            // 
            // panelBackgroundPage
            // 
            this.panelBackgroundPage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelBackgroundPage.Controls.Add(this.button1);
            this.panelBackgroundPage.Controls.Add(this.buttonCancellaImmagineDiSfondo);
            this.panelBackgroundPage.Controls.Add(this.buttonCambiaColoreDiFondo);
            this.panelBackgroundPage.Controls.Add(this.label7);
            this.panelBackgroundPage.Controls.Add(this.textBoxImmagineSfondo);
            this.panelBackgroundPage.Controls.Add(this.label4);
            this.panelBackgroundPage.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.panelBackgroundPage.Location = new System.Drawing.Point(8, 142);
            this.panelBackgroundPage.Name = "panelBackgroundPage";
            this.panelBackgroundPage.Size = new System.Drawing.Size(399, 37);
            this.panelBackgroundPage.TabIndex = 43;
            this.panelBackgroundPage.Resize += new System.EventHandler(this.panelBackgroundPage_Resize);
            // 
            // button1
            // 
            this.button1.AutoSize = true;
            this.button1.Location = new System.Drawing.Point(321, 6);
            this.button1.Margin = new System.Windows.Forms.Padding(2);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(52, 27);
            this.button1.TabIndex = 28;
            this.button1.Text = "new";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click_4);
            this.button1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.GetViewUserControl_KeyUp);
            // 
            // buttonCancellaImmagineDiSfondo
            // 
            this.buttonCancellaImmagineDiSfondo.AutoSize = true;
            this.buttonCancellaImmagineDiSfondo.BackColor = System.Drawing.Color.Red;
            this.buttonCancellaImmagineDiSfondo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonCancellaImmagineDiSfondo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonCancellaImmagineDiSfondo.Location = new System.Drawing.Point(259, 5);
            this.buttonCancellaImmagineDiSfondo.Margin = new System.Windows.Forms.Padding(2);
            this.buttonCancellaImmagineDiSfondo.Name = "buttonCancellaImmagineDiSfondo";
            this.buttonCancellaImmagineDiSfondo.Size = new System.Drawing.Size(60, 28);
            this.buttonCancellaImmagineDiSfondo.TabIndex = 25;
            this.buttonCancellaImmagineDiSfondo.Text = "Clear";
            this.buttonCancellaImmagineDiSfondo.UseVisualStyleBackColor = false;
            this.buttonCancellaImmagineDiSfondo.Click += new System.EventHandler(this.buttonCancellaImmagineDiSfondo_Click);
            this.buttonCancellaImmagineDiSfondo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.GetViewUserControl_KeyUp);
            // 
            // buttonCambiaColoreDiFondo
            // 
            this.buttonCambiaColoreDiFondo.Location = new System.Drawing.Point(105, 41);
            this.buttonCambiaColoreDiFondo.Margin = new System.Windows.Forms.Padding(2);
            this.buttonCambiaColoreDiFondo.Name = "buttonCambiaColoreDiFondo";
            this.buttonCambiaColoreDiFondo.Size = new System.Drawing.Size(22, 19);
            this.buttonCambiaColoreDiFondo.TabIndex = 24;
            this.buttonCambiaColoreDiFondo.UseVisualStyleBackColor = true;
            this.buttonCambiaColoreDiFondo.Click += new System.EventHandler(this.buttonCambiaColoreDiFondo_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(2, 41);
            this.label7.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(118, 17);
            this.label7.TabIndex = 23;
            this.label7.Text = "background color";
            // 
            // textBoxImmagineSfondo
            // 
            this.textBoxImmagineSfondo.Location = new System.Drawing.Point(105, 8);
            this.textBoxImmagineSfondo.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxImmagineSfondo.Name = "textBoxImmagineSfondo";
            this.textBoxImmagineSfondo.ReadOnly = true;
            this.textBoxImmagineSfondo.Size = new System.Drawing.Size(149, 23);
            this.textBoxImmagineSfondo.TabIndex = 20;
            this.textBoxImmagineSfondo.MouseClick += new System.Windows.Forms.MouseEventHandler(this.nomeImmagineBackground_MouseClick);
            this.textBoxImmagineSfondo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.GetViewUserControl_KeyUp);
            this.textBoxImmagineSfondo.MouseEnter += new System.EventHandler(this.nomeImmagineBackground_MouseEnter);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(2, 8);
            this.label4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(125, 17);
            this.label4.TabIndex = 21;
            this.label4.Text = "background image";
            this.label4.Resize += new System.EventHandler(this.panelBackgroundPage_Resize);
            // 
            // panelOrdinaImmagini
            // 
            this.panelOrdinaImmagini.AutoSize = true;
            this.panelOrdinaImmagini.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelOrdinaImmagini.Controls.Add(this.buttonSendToBack);
            this.panelOrdinaImmagini.Controls.Add(this.buttonBringToFront);
            this.panelOrdinaImmagini.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.panelOrdinaImmagini.Location = new System.Drawing.Point(295, 39);
            this.panelOrdinaImmagini.Name = "panelOrdinaImmagini";
            this.panelOrdinaImmagini.Size = new System.Drawing.Size(160, 62);
            this.panelOrdinaImmagini.TabIndex = 42;
            // 
            // buttonSendToBack
            // 
            this.buttonSendToBack.AutoSize = true;
            this.buttonSendToBack.BackColor = System.Drawing.SystemColors.Control;
            this.buttonSendToBack.Location = new System.Drawing.Point(5, 31);
            this.buttonSendToBack.Margin = new System.Windows.Forms.Padding(2);
            this.buttonSendToBack.Name = "buttonSendToBack";
            this.buttonSendToBack.Size = new System.Drawing.Size(145, 27);
            this.buttonSendToBack.TabIndex = 26;
            this.buttonSendToBack.Text = "Send to back";
            this.buttonSendToBack.UseVisualStyleBackColor = false;
            this.buttonSendToBack.Click += new System.EventHandler(this.buttonSendToBack_Click);
            this.buttonSendToBack.KeyUp += new System.Windows.Forms.KeyEventHandler(this.GetViewUserControl_KeyUp);
            // 
            // buttonBringToFront
            // 
            this.buttonBringToFront.AutoSize = true;
            this.buttonBringToFront.BackColor = System.Drawing.SystemColors.Control;
            this.buttonBringToFront.Location = new System.Drawing.Point(5, 5);
            this.buttonBringToFront.Margin = new System.Windows.Forms.Padding(2);
            this.buttonBringToFront.Name = "buttonBringToFront";
            this.buttonBringToFront.Size = new System.Drawing.Size(145, 27);
            this.buttonBringToFront.TabIndex = 25;
            this.buttonBringToFront.Text = "Bring to front";
            this.buttonBringToFront.UseVisualStyleBackColor = false;
            this.buttonBringToFront.Click += new System.EventHandler(this.buttonBringToFront_Click);
            this.buttonBringToFront.KeyUp += new System.Windows.Forms.KeyEventHandler(this.GetViewUserControl_KeyUp);
            // 
            // panel3DToggle
            // 
            this.panel3DToggle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel3DToggle.AutoSize = true;
            this.panel3DToggle.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panel3DToggle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3DToggle.Controls.Add(this.buttonNormalToggle);
            this.panel3DToggle.Controls.Add(this.button3dFlat);
            this.panel3DToggle.Location = new System.Drawing.Point(5, 315);
            this.panel3DToggle.Margin = new System.Windows.Forms.Padding(2);
            this.panel3DToggle.Name = "panel3DToggle";
            this.panel3DToggle.Size = new System.Drawing.Size(151, 58);
            this.panel3DToggle.TabIndex = 39;
            this.panel3DToggle.Visible = false;
            this.panel3DToggle.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.GetViewUserControl_PreviewKeyDown);
            // 
            // buttonNormalToggle
            // 
            this.buttonNormalToggle.BackColor = System.Drawing.Color.Green;
            this.buttonNormalToggle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.buttonNormalToggle.Location = new System.Drawing.Point(2, 27);
            this.buttonNormalToggle.Margin = new System.Windows.Forms.Padding(2);
            this.buttonNormalToggle.Name = "buttonNormalToggle";
            this.buttonNormalToggle.Size = new System.Drawing.Size(145, 27);
            this.buttonNormalToggle.TabIndex = 24;
            this.buttonNormalToggle.Text = "Normal";
            this.buttonNormalToggle.UseVisualStyleBackColor = false;
            this.buttonNormalToggle.Click += new System.EventHandler(this.buttonNormalToggle_Click);
            this.buttonNormalToggle.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GetViewUserControl_KeyDown);
            this.buttonNormalToggle.KeyUp += new System.Windows.Forms.KeyEventHandler(this.GetViewUserControl_KeyUp);
            this.buttonNormalToggle.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.GetViewUserControl_PreviewKeyDown);
            // 
            // button3dFlat
            // 
            this.button3dFlat.BackColor = System.Drawing.Color.Green;
            this.button3dFlat.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.button3dFlat.Location = new System.Drawing.Point(2, 2);
            this.button3dFlat.Margin = new System.Windows.Forms.Padding(2);
            this.button3dFlat.Name = "button3dFlat";
            this.button3dFlat.Size = new System.Drawing.Size(145, 27);
            this.button3dFlat.TabIndex = 23;
            this.button3dFlat.Text = "3D";
            this.button3dFlat.UseVisualStyleBackColor = false;
            this.button3dFlat.Click += new System.EventHandler(this.button3dFlat_Click);
            this.button3dFlat.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GetViewUserControl_KeyDown);
            this.button3dFlat.KeyUp += new System.Windows.Forms.KeyEventHandler(this.GetViewUserControl_KeyUp);
            this.button3dFlat.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.GetViewUserControl_PreviewKeyDown);
            // 
            // panelFontSize
            // 
            this.panelFontSize.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelFontSize.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelFontSize.Controls.Add(this.fontSizeComboBox);
            this.panelFontSize.Controls.Add(this.fontSizeText);
            this.panelFontSize.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.panelFontSize.Location = new System.Drawing.Point(30, 429);
            this.panelFontSize.Margin = new System.Windows.Forms.Padding(2);
            this.panelFontSize.Name = "panelFontSize";
            this.panelFontSize.Size = new System.Drawing.Size(238, 34);
            this.panelFontSize.TabIndex = 34;
            this.panelFontSize.Visible = false;
            this.panelFontSize.SizeChanged += new System.EventHandler(this.panelFontSize_SizeChanged);
            this.panelFontSize.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.GetViewUserControl_PreviewKeyDown);
            // 
            // fontSizeComboBox
            // 
            this.fontSizeComboBox.FormattingEnabled = true;
            this.fontSizeComboBox.Items.AddRange(new object[] {
            "8",
            "12",
            "16",
            "20",
            "24",
            "36",
            "50"});
            this.fontSizeComboBox.Location = new System.Drawing.Point(117, 2);
            this.fontSizeComboBox.Margin = new System.Windows.Forms.Padding(2);
            this.fontSizeComboBox.Name = "fontSizeComboBox";
            this.fontSizeComboBox.Size = new System.Drawing.Size(92, 24);
            this.fontSizeComboBox.TabIndex = 19;
            this.fontSizeComboBox.SelectionChangeCommitted += new System.EventHandler(this.fontSizeComboBox_SelectionChangeCommitted);
            this.fontSizeComboBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GetViewUserControl_KeyDown);
            this.fontSizeComboBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.GetViewUserControl_KeyUp);
            this.fontSizeComboBox.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.GetViewUserControl_PreviewKeyDown);
            // 
            // fontSizeText
            // 
            this.fontSizeText.AutoSize = true;
            this.fontSizeText.Location = new System.Drawing.Point(4, 8);
            this.fontSizeText.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.fontSizeText.Name = "fontSizeText";
            this.fontSizeText.Size = new System.Drawing.Size(65, 17);
            this.fontSizeText.TabIndex = 18;
            this.fontSizeText.Text = "Font size";
            this.fontSizeText.Resize += new System.EventHandler(this.panelEditLevel_Resize);
            // 
            // panelProgress
            // 
            this.panelProgress.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.panelProgress.AutoSize = true;
            this.panelProgress.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelProgress.Controls.Add(this.buttonFormatProgress);
            this.panelProgress.Controls.Add(this.textBoxMaximum);
            this.panelProgress.Controls.Add(this.maximum);
            this.panelProgress.Controls.Add(this.textBoxMinimum);
            this.panelProgress.Controls.Add(this.minimum);
            this.panelProgress.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.panelProgress.Location = new System.Drawing.Point(14, 208);
            this.panelProgress.Margin = new System.Windows.Forms.Padding(2);
            this.panelProgress.Name = "panelProgress";
            this.panelProgress.Size = new System.Drawing.Size(378, 97);
            this.panelProgress.TabIndex = 41;
            this.panelProgress.Visible = false;
            this.panelProgress.SizeChanged += new System.EventHandler(this.panelProgress_SizeChanged);
            // 
            // buttonFormatProgress
            // 
            this.buttonFormatProgress.AutoSize = true;
            this.buttonFormatProgress.BackColor = System.Drawing.Color.Red;
            this.buttonFormatProgress.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.buttonFormatProgress.Location = new System.Drawing.Point(5, 3);
            this.buttonFormatProgress.Margin = new System.Windows.Forms.Padding(2);
            this.buttonFormatProgress.Name = "buttonFormatProgress";
            this.buttonFormatProgress.Size = new System.Drawing.Size(130, 27);
            this.buttonFormatProgress.TabIndex = 22;
            this.buttonFormatProgress.Text = "Vertical";
            this.buttonFormatProgress.UseVisualStyleBackColor = false;
            this.buttonFormatProgress.Click += new System.EventHandler(this.buttonFormatProgress_Click);
            this.buttonFormatProgress.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GetViewUserControl_KeyDown);
            this.buttonFormatProgress.KeyUp += new System.Windows.Forms.KeyEventHandler(this.GetViewUserControl_KeyUp);
            this.buttonFormatProgress.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.GetViewUserControl_PreviewKeyDown);
            // 
            // textBoxMaximum
            // 
            this.textBoxMaximum.Location = new System.Drawing.Point(58, 56);
            this.textBoxMaximum.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxMaximum.Name = "textBoxMaximum";
            this.textBoxMaximum.Size = new System.Drawing.Size(78, 23);
            this.textBoxMaximum.TabIndex = 21;
            this.textBoxMaximum.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxMinimum_KeyDown);
            this.textBoxMaximum.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxMinimum_KeyDown);
            this.textBoxMaximum.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBoxMinimum_KeyUp);
            this.textBoxMaximum.Leave += new System.EventHandler(this.impostazione_Leave);
            this.textBoxMaximum.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.impostazioneYDimCustomPage_PreviewKeyDown);
            // 
            // maximum
            // 
            this.maximum.AutoSize = true;
            this.maximum.Location = new System.Drawing.Point(4, 58);
            this.maximum.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.maximum.Name = "maximum";
            this.maximum.Size = new System.Drawing.Size(66, 17);
            this.maximum.TabIndex = 20;
            this.maximum.Text = "Maximum";
            // 
            // textBoxMinimum
            // 
            this.textBoxMinimum.Location = new System.Drawing.Point(66, 29);
            this.textBoxMinimum.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxMinimum.Name = "textBoxMinimum";
            this.textBoxMinimum.Size = new System.Drawing.Size(78, 23);
            this.textBoxMinimum.TabIndex = 8;
            this.textBoxMinimum.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxMinimum_KeyDown);
            this.textBoxMinimum.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxMinimum_KeyDown);
            this.textBoxMinimum.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBoxMinimum_KeyUp);
            this.textBoxMinimum.Leave += new System.EventHandler(this.impostazione_Leave);
            this.textBoxMinimum.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.impostazioneYDimCustomPage_PreviewKeyDown);
            // 
            // minimum
            // 
            this.minimum.AutoSize = true;
            this.minimum.Location = new System.Drawing.Point(4, 31);
            this.minimum.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.minimum.Name = "minimum";
            this.minimum.Size = new System.Drawing.Size(63, 17);
            this.minimum.TabIndex = 8;
            this.minimum.Text = "Minimum";
            // 
            // panelImmagini
            // 
            this.panelImmagini.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panelImmagini.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelImmagini.Controls.Add(this.buttonCancellaImmagineOFF);
            this.panelImmagini.Controls.Add(this.buttonCancellaImmagineON);
            this.panelImmagini.Controls.Add(this.newImageOFF);
            this.panelImmagini.Controls.Add(this.newImageON);
            this.panelImmagini.Controls.Add(this.nomeImmagineOFF);
            this.panelImmagini.Controls.Add(this.immagineOFF);
            this.panelImmagini.Controls.Add(this.nomeImmagineON);
            this.panelImmagini.Controls.Add(this.immagineON);
            this.panelImmagini.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.panelImmagini.Location = new System.Drawing.Point(289, 438);
            this.panelImmagini.Margin = new System.Windows.Forms.Padding(2);
            this.panelImmagini.Name = "panelImmagini";
            this.panelImmagini.Size = new System.Drawing.Size(320, 64);
            this.panelImmagini.TabIndex = 36;
            this.panelImmagini.Visible = false;
            this.panelImmagini.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.GetViewUserControl_PreviewKeyDown);
            this.panelImmagini.Resize += new System.EventHandler(this.panelImmagini_Resize);
            // 
            // buttonCancellaImmagineOFF
            // 
            this.buttonCancellaImmagineOFF.AutoSize = true;
            this.buttonCancellaImmagineOFF.BackColor = System.Drawing.Color.Red;
            this.buttonCancellaImmagineOFF.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonCancellaImmagineOFF.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonCancellaImmagineOFF.Location = new System.Drawing.Point(198, 23);
            this.buttonCancellaImmagineOFF.Margin = new System.Windows.Forms.Padding(2);
            this.buttonCancellaImmagineOFF.Name = "buttonCancellaImmagineOFF";
            this.buttonCancellaImmagineOFF.Size = new System.Drawing.Size(60, 28);
            this.buttonCancellaImmagineOFF.TabIndex = 27;
            this.buttonCancellaImmagineOFF.Text = "Clear";
            this.buttonCancellaImmagineOFF.UseVisualStyleBackColor = false;
            this.buttonCancellaImmagineOFF.Visible = false;
            this.buttonCancellaImmagineOFF.Click += new System.EventHandler(this.button2_Click);
            this.buttonCancellaImmagineOFF.KeyUp += new System.Windows.Forms.KeyEventHandler(this.GetViewUserControl_KeyUp);
            // 
            // buttonCancellaImmagineON
            // 
            this.buttonCancellaImmagineON.AutoSize = true;
            this.buttonCancellaImmagineON.BackColor = System.Drawing.Color.Red;
            this.buttonCancellaImmagineON.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonCancellaImmagineON.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonCancellaImmagineON.Location = new System.Drawing.Point(198, 0);
            this.buttonCancellaImmagineON.Margin = new System.Windows.Forms.Padding(2);
            this.buttonCancellaImmagineON.Name = "buttonCancellaImmagineON";
            this.buttonCancellaImmagineON.Size = new System.Drawing.Size(60, 28);
            this.buttonCancellaImmagineON.TabIndex = 26;
            this.buttonCancellaImmagineON.Text = "Clear";
            this.buttonCancellaImmagineON.UseVisualStyleBackColor = false;
            this.buttonCancellaImmagineON.Visible = false;
            this.buttonCancellaImmagineON.Click += new System.EventHandler(this.button1_Click_1);
            this.buttonCancellaImmagineON.KeyUp += new System.Windows.Forms.KeyEventHandler(this.GetViewUserControl_KeyUp);
            // 
            // newImageOFF
            // 
            this.newImageOFF.AutoSize = true;
            this.newImageOFF.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.newImageOFF.Location = new System.Drawing.Point(263, 24);
            this.newImageOFF.Margin = new System.Windows.Forms.Padding(2);
            this.newImageOFF.Name = "newImageOFF";
            this.newImageOFF.Size = new System.Drawing.Size(43, 27);
            this.newImageOFF.TabIndex = 21;
            this.newImageOFF.Text = "new";
            this.newImageOFF.UseVisualStyleBackColor = true;
            this.newImageOFF.Click += new System.EventHandler(this.newImageOFF_Click);
            this.newImageOFF.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GetViewUserControl_KeyDown);
            this.newImageOFF.KeyUp += new System.Windows.Forms.KeyEventHandler(this.GetViewUserControl_KeyUp);
            // 
            // newImageON
            // 
            this.newImageON.AutoSize = true;
            this.newImageON.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.newImageON.Location = new System.Drawing.Point(263, 2);
            this.newImageON.Margin = new System.Windows.Forms.Padding(2);
            this.newImageON.Name = "newImageON";
            this.newImageON.Size = new System.Drawing.Size(43, 27);
            this.newImageON.TabIndex = 19;
            this.newImageON.Text = "new";
            this.newImageON.UseVisualStyleBackColor = true;
            this.newImageON.Click += new System.EventHandler(this.newImageON_Click);
            this.newImageON.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GetViewUserControl_KeyDown);
            this.newImageON.KeyUp += new System.Windows.Forms.KeyEventHandler(this.GetViewUserControl_KeyUp);
            // 
            // nomeImmagineOFF
            // 
            this.nomeImmagineOFF.Location = new System.Drawing.Point(81, 24);
            this.nomeImmagineOFF.Margin = new System.Windows.Forms.Padding(2);
            this.nomeImmagineOFF.Name = "nomeImmagineOFF";
            this.nomeImmagineOFF.Size = new System.Drawing.Size(114, 23);
            this.nomeImmagineOFF.TabIndex = 19;
            this.nomeImmagineOFF.MouseClick += new System.Windows.Forms.MouseEventHandler(this.nomeImmagineOFF_MouseClick);
            this.nomeImmagineOFF.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GetViewUserControl_KeyDown);
            this.nomeImmagineOFF.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cercaTastiUndoRedo_KeyUp);
            this.nomeImmagineOFF.MouseEnter += new System.EventHandler(this.nomeImmagine_MouseEnter);
            this.nomeImmagineOFF.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.GetViewUserControl_PreviewKeyDown);
            // 
            // immagineOFF
            // 
            this.immagineOFF.AutoSize = true;
            this.immagineOFF.Location = new System.Drawing.Point(4, 24);
            this.immagineOFF.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.immagineOFF.Name = "immagineOFF";
            this.immagineOFF.Size = new System.Drawing.Size(77, 17);
            this.immagineOFF.TabIndex = 20;
            this.immagineOFF.Text = "OFF image";
            // 
            // nomeImmagineON
            // 
            this.nomeImmagineON.Location = new System.Drawing.Point(81, 2);
            this.nomeImmagineON.Margin = new System.Windows.Forms.Padding(2);
            this.nomeImmagineON.Name = "nomeImmagineON";
            this.nomeImmagineON.Size = new System.Drawing.Size(114, 23);
            this.nomeImmagineON.TabIndex = 8;
            this.nomeImmagineON.MouseClick += new System.Windows.Forms.MouseEventHandler(this.nomeImmagineON_MouseClick);
            this.nomeImmagineON.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GetViewUserControl_KeyDown);
            this.nomeImmagineON.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cercaTastiUndoRedo_KeyUp);
            this.nomeImmagineON.MouseEnter += new System.EventHandler(this.nomeImmagine_MouseEnter);
            this.nomeImmagineON.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.GetViewUserControl_PreviewKeyDown);
            // 
            // immagineON
            // 
            this.immagineON.AutoSize = true;
            this.immagineON.Location = new System.Drawing.Point(4, 2);
            this.immagineON.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.immagineON.Name = "immagineON";
            this.immagineON.Size = new System.Drawing.Size(71, 17);
            this.immagineON.TabIndex = 18;
            this.immagineON.Text = "ON image";
            // 
            // panelEditLevel
            // 
            this.panelEditLevel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panelEditLevel.AutoSize = true;
            this.panelEditLevel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelEditLevel.Controls.Add(this.comboBoxEditLevel);
            this.panelEditLevel.Controls.Add(this.editLevelString);
            this.panelEditLevel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.panelEditLevel.Location = new System.Drawing.Point(2, 82);
            this.panelEditLevel.Margin = new System.Windows.Forms.Padding(2);
            this.panelEditLevel.Name = "panelEditLevel";
            this.panelEditLevel.Size = new System.Drawing.Size(188, 48);
            this.panelEditLevel.TabIndex = 38;
            this.panelEditLevel.Visible = false;
            this.panelEditLevel.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.GetViewUserControl_PreviewKeyDown);
            this.panelEditLevel.Resize += new System.EventHandler(this.panelEditLevel_Resize);
            // 
            // comboBoxEditLevel
            // 
            this.comboBoxEditLevel.FormattingEnabled = true;
            this.comboBoxEditLevel.Items.AddRange(new object[] {
            "Level 0,1,2",
            "Level 1,2",
            "Level 2"});
            this.comboBoxEditLevel.Location = new System.Drawing.Point(92, 4);
            this.comboBoxEditLevel.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxEditLevel.Name = "comboBoxEditLevel";
            this.comboBoxEditLevel.Size = new System.Drawing.Size(92, 24);
            this.comboBoxEditLevel.TabIndex = 20;
            this.comboBoxEditLevel.SelectionChangeCommitted += new System.EventHandler(this.comboBoxEditLevel_SelectionChangeCommitted);
            this.comboBoxEditLevel.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GetViewUserControl_KeyDown);
            this.comboBoxEditLevel.KeyUp += new System.Windows.Forms.KeyEventHandler(this.GetViewUserControl_KeyUp);
            this.comboBoxEditLevel.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.GetViewUserControl_PreviewKeyDown);
            // 
            // editLevelString
            // 
            this.editLevelString.AutoSize = true;
            this.editLevelString.Location = new System.Drawing.Point(4, 8);
            this.editLevelString.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.editLevelString.Name = "editLevelString";
            this.editLevelString.Size = new System.Drawing.Size(65, 17);
            this.editLevelString.TabIndex = 18;
            this.editLevelString.Text = "Edit level";
            this.editLevelString.SizeChanged += new System.EventHandler(this.panelEditLevel_Resize);
            this.editLevelString.Resize += new System.EventHandler(this.panelEditLevel_Resize);
            // 
            // panelColore
            // 
            this.panelColore.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panelColore.AutoSize = true;
            this.panelColore.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelColore.Controls.Add(this.backColorValueRed);
            this.panelColore.Controls.Add(this.foreColorValueBlue);
            this.panelColore.Controls.Add(this.foreColorValueGreen);
            this.panelColore.Controls.Add(this.foreColorButton);
            this.panelColore.Controls.Add(this.foreColorValueRed);
            this.panelColore.Controls.Add(this.foreColor);
            this.panelColore.Controls.Add(this.backColorValueBlue);
            this.panelColore.Controls.Add(this.backColorValueGreen);
            this.panelColore.Controls.Add(this.backColorButton);
            this.panelColore.Controls.Add(this.backColor);
            this.panelColore.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.panelColore.Location = new System.Drawing.Point(49, 494);
            this.panelColore.Margin = new System.Windows.Forms.Padding(2);
            this.panelColore.Name = "panelColore";
            this.panelColore.Size = new System.Drawing.Size(236, 66);
            this.panelColore.TabIndex = 32;
            this.panelColore.Visible = false;
            this.panelColore.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.GetViewUserControl_PreviewKeyDown);
            this.panelColore.Resize += new System.EventHandler(this.panelColore_Resize);
            // 
            // backColorValueRed
            // 
            this.backColorValueRed.Enabled = false;
            this.backColorValueRed.Location = new System.Drawing.Point(110, 3);
            this.backColorValueRed.Margin = new System.Windows.Forms.Padding(2);
            this.backColorValueRed.Name = "backColorValueRed";
            this.backColorValueRed.ReadOnly = true;
            this.backColorValueRed.Size = new System.Drawing.Size(36, 23);
            this.backColorValueRed.TabIndex = 18;
            this.backColorValueRed.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GetViewUserControl_KeyDown);
            this.backColorValueRed.KeyUp += new System.Windows.Forms.KeyEventHandler(this.GetViewUserControl_KeyUp);
            this.backColorValueRed.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.GetViewUserControl_PreviewKeyDown);
            // 
            // foreColorValueBlue
            // 
            this.foreColorValueBlue.Enabled = false;
            this.foreColorValueBlue.Location = new System.Drawing.Point(190, 32);
            this.foreColorValueBlue.Margin = new System.Windows.Forms.Padding(2);
            this.foreColorValueBlue.Name = "foreColorValueBlue";
            this.foreColorValueBlue.ReadOnly = true;
            this.foreColorValueBlue.Size = new System.Drawing.Size(36, 23);
            this.foreColorValueBlue.TabIndex = 17;
            this.foreColorValueBlue.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GetViewUserControl_KeyDown);
            this.foreColorValueBlue.KeyUp += new System.Windows.Forms.KeyEventHandler(this.GetViewUserControl_KeyUp);
            this.foreColorValueBlue.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.GetViewUserControl_PreviewKeyDown);
            // 
            // foreColorValueGreen
            // 
            this.foreColorValueGreen.Enabled = false;
            this.foreColorValueGreen.Location = new System.Drawing.Point(150, 32);
            this.foreColorValueGreen.Margin = new System.Windows.Forms.Padding(2);
            this.foreColorValueGreen.Name = "foreColorValueGreen";
            this.foreColorValueGreen.ReadOnly = true;
            this.foreColorValueGreen.Size = new System.Drawing.Size(36, 23);
            this.foreColorValueGreen.TabIndex = 16;
            this.foreColorValueGreen.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GetViewUserControl_KeyDown);
            this.foreColorValueGreen.KeyUp += new System.Windows.Forms.KeyEventHandler(this.GetViewUserControl_KeyUp);
            this.foreColorValueGreen.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.GetViewUserControl_PreviewKeyDown);
            // 
            // foreColorButton
            // 
            this.foreColorButton.Location = new System.Drawing.Point(84, 30);
            this.foreColorButton.Margin = new System.Windows.Forms.Padding(2);
            this.foreColorButton.Name = "foreColorButton";
            this.foreColorButton.Size = new System.Drawing.Size(22, 19);
            this.foreColorButton.TabIndex = 15;
            this.foreColorButton.UseVisualStyleBackColor = true;
            this.foreColorButton.Click += new System.EventHandler(this.foreColorButton_Click);
            this.foreColorButton.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GetViewUserControl_KeyDown);
            this.foreColorButton.KeyUp += new System.Windows.Forms.KeyEventHandler(this.GetViewUserControl_KeyUp);
            this.foreColorButton.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.GetViewUserControl_PreviewKeyDown);
            // 
            // foreColorValueRed
            // 
            this.foreColorValueRed.Enabled = false;
            this.foreColorValueRed.Location = new System.Drawing.Point(110, 32);
            this.foreColorValueRed.Margin = new System.Windows.Forms.Padding(2);
            this.foreColorValueRed.Name = "foreColorValueRed";
            this.foreColorValueRed.ReadOnly = true;
            this.foreColorValueRed.Size = new System.Drawing.Size(36, 23);
            this.foreColorValueRed.TabIndex = 13;
            this.foreColorValueRed.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GetViewUserControl_KeyDown);
            this.foreColorValueRed.KeyUp += new System.Windows.Forms.KeyEventHandler(this.GetViewUserControl_KeyUp);
            this.foreColorValueRed.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.GetViewUserControl_PreviewKeyDown);
            // 
            // foreColor
            // 
            this.foreColor.AutoSize = true;
            this.foreColor.Location = new System.Drawing.Point(1, 30);
            this.foreColor.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.foreColor.Name = "foreColor";
            this.foreColor.Size = new System.Drawing.Size(38, 17);
            this.foreColor.TabIndex = 14;
            this.foreColor.Text = "F col";
            // 
            // backColorValueBlue
            // 
            this.backColorValueBlue.Enabled = false;
            this.backColorValueBlue.Location = new System.Drawing.Point(190, 3);
            this.backColorValueBlue.Margin = new System.Windows.Forms.Padding(2);
            this.backColorValueBlue.Name = "backColorValueBlue";
            this.backColorValueBlue.ReadOnly = true;
            this.backColorValueBlue.Size = new System.Drawing.Size(36, 23);
            this.backColorValueBlue.TabIndex = 12;
            this.backColorValueBlue.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GetViewUserControl_KeyDown);
            this.backColorValueBlue.KeyUp += new System.Windows.Forms.KeyEventHandler(this.GetViewUserControl_KeyUp);
            this.backColorValueBlue.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.GetViewUserControl_PreviewKeyDown);
            // 
            // backColorValueGreen
            // 
            this.backColorValueGreen.Enabled = false;
            this.backColorValueGreen.Location = new System.Drawing.Point(150, 3);
            this.backColorValueGreen.Margin = new System.Windows.Forms.Padding(2);
            this.backColorValueGreen.Name = "backColorValueGreen";
            this.backColorValueGreen.ReadOnly = true;
            this.backColorValueGreen.Size = new System.Drawing.Size(36, 23);
            this.backColorValueGreen.TabIndex = 11;
            this.backColorValueGreen.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GetViewUserControl_KeyDown);
            this.backColorValueGreen.KeyUp += new System.Windows.Forms.KeyEventHandler(this.GetViewUserControl_KeyUp);
            this.backColorValueGreen.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.GetViewUserControl_PreviewKeyDown);
            // 
            // backColorButton
            // 
            this.backColorButton.Location = new System.Drawing.Point(84, 3);
            this.backColorButton.Margin = new System.Windows.Forms.Padding(2);
            this.backColorButton.Name = "backColorButton";
            this.backColorButton.Size = new System.Drawing.Size(22, 19);
            this.backColorButton.TabIndex = 10;
            this.backColorButton.UseVisualStyleBackColor = true;
            this.backColorButton.Click += new System.EventHandler(this.backColorButton_Click);
            this.backColorButton.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GetViewUserControl_KeyDown);
            this.backColorButton.KeyUp += new System.Windows.Forms.KeyEventHandler(this.GetViewUserControl_KeyUp);
            this.backColorButton.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.GetViewUserControl_PreviewKeyDown);
            // 
            // backColor
            // 
            this.backColor.AutoSize = true;
            this.backColor.Location = new System.Drawing.Point(1, 2);
            this.backColor.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.backColor.Name = "backColor";
            this.backColor.Size = new System.Drawing.Size(39, 17);
            this.backColor.TabIndex = 8;
            this.backColor.Text = "B col";
            this.backColor.Resize += new System.EventHandler(this.backColor_Resize);
            // 
            // panelVariabile
            // 
            this.panelVariabile.AutoSize = true;
            this.panelVariabile.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelVariabile.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelVariabile.Controls.Add(this.buttonCancellaVariabile);
            this.panelVariabile.Controls.Add(this.impostazioneVariabile);
            this.panelVariabile.Controls.Add(this.variableText);
            this.panelVariabile.Location = new System.Drawing.Point(8, 45);
            this.panelVariabile.Margin = new System.Windows.Forms.Padding(2);
            this.panelVariabile.Name = "panelVariabile";
            this.panelVariabile.Size = new System.Drawing.Size(247, 36);
            this.panelVariabile.TabIndex = 35;
            this.panelVariabile.Visible = false;
            this.panelVariabile.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.GetViewUserControl_PreviewKeyDown);
            this.panelVariabile.Resize += new System.EventHandler(this.panelVariabile_Resize);
            // 
            // buttonCancellaVariabile
            // 
            this.buttonCancellaVariabile.AutoSize = true;
            this.buttonCancellaVariabile.BackColor = System.Drawing.Color.Red;
            this.buttonCancellaVariabile.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonCancellaVariabile.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonCancellaVariabile.Location = new System.Drawing.Point(183, 4);
            this.buttonCancellaVariabile.Margin = new System.Windows.Forms.Padding(2);
            this.buttonCancellaVariabile.Name = "buttonCancellaVariabile";
            this.buttonCancellaVariabile.Size = new System.Drawing.Size(60, 28);
            this.buttonCancellaVariabile.TabIndex = 27;
            this.buttonCancellaVariabile.Text = "Clear";
            this.buttonCancellaVariabile.UseVisualStyleBackColor = false;
            this.buttonCancellaVariabile.Click += new System.EventHandler(this.button1_Click_2);
            this.buttonCancellaVariabile.KeyUp += new System.Windows.Forms.KeyEventHandler(this.GetViewUserControl_KeyUp);
            // 
            // impostazioneVariabile
            // 
            this.impostazioneVariabile.Location = new System.Drawing.Point(60, 6);
            this.impostazioneVariabile.Margin = new System.Windows.Forms.Padding(2);
            this.impostazioneVariabile.Name = "impostazioneVariabile";
            this.impostazioneVariabile.Size = new System.Drawing.Size(120, 23);
            this.impostazioneVariabile.TabIndex = 8;
            this.impostazioneVariabile.MouseClick += new System.Windows.Forms.MouseEventHandler(this.impostazioneVariabile_MouseClick);
            this.impostazioneVariabile.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GetViewUserControl_KeyDown);
            this.impostazioneVariabile.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cercaTastiUndoRedo_KeyUp);
            this.impostazioneVariabile.MouseEnter += new System.EventHandler(this.impostazioneVariabile_MouseEnter);
            this.impostazioneVariabile.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.GetViewUserControl_PreviewKeyDown);
            // 
            // variableText
            // 
            this.variableText.AutoSize = true;
            this.variableText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.variableText.Location = new System.Drawing.Point(3, 8);
            this.variableText.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.variableText.Name = "variableText";
            this.variableText.Size = new System.Drawing.Size(60, 17);
            this.variableText.TabIndex = 18;
            this.variableText.Text = "Variable";
            // 
            // panelPosizioneDimensione
            // 
            this.panelPosizioneDimensione.AutoSize = true;
            this.panelPosizioneDimensione.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelPosizioneDimensione.Controls.Add(this.impostazioneYDimCustomPage);
            this.panelPosizioneDimensione.Controls.Add(this.label2);
            this.panelPosizioneDimensione.Controls.Add(this.impostazioneXDimCustomPage);
            this.panelPosizioneDimensione.Controls.Add(this.label3);
            this.panelPosizioneDimensione.Controls.Add(this.impostazioneYPosCustomPage);
            this.panelPosizioneDimensione.Controls.Add(this.label1);
            this.panelPosizioneDimensione.Controls.Add(this.impostazioneXPosCustomPage);
            this.panelPosizioneDimensione.Controls.Add(this.testoposX);
            this.panelPosizioneDimensione.Location = new System.Drawing.Point(74, 377);
            this.panelPosizioneDimensione.Margin = new System.Windows.Forms.Padding(2);
            this.panelPosizioneDimensione.Name = "panelPosizioneDimensione";
            this.panelPosizioneDimensione.Size = new System.Drawing.Size(166, 92);
            this.panelPosizioneDimensione.TabIndex = 31;
            this.panelPosizioneDimensione.Visible = false;
            this.panelPosizioneDimensione.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.GetViewUserControl_PreviewKeyDown);
            // 
            // impostazioneYDimCustomPage
            // 
            this.impostazioneYDimCustomPage.Location = new System.Drawing.Point(60, 65);
            this.impostazioneYDimCustomPage.Margin = new System.Windows.Forms.Padding(2);
            this.impostazioneYDimCustomPage.Name = "impostazioneYDimCustomPage";
            this.impostazioneYDimCustomPage.Size = new System.Drawing.Size(76, 23);
            this.impostazioneYDimCustomPage.TabIndex = 7;
            this.impostazioneYDimCustomPage.KeyDown += new System.Windows.Forms.KeyEventHandler(this.impostazioneYDimCustomPage_KeyDown);
            this.impostazioneYDimCustomPage.KeyUp += new System.Windows.Forms.KeyEventHandler(this.GetViewUserControl_KeyUp);
            this.impostazioneYDimCustomPage.Leave += new System.EventHandler(this.impostazione_Leave);
            this.impostazioneYDimCustomPage.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.impostazioneYDimCustomPage_PreviewKeyDown);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.label2.Location = new System.Drawing.Point(3, 65);
            this.label2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(43, 17);
            this.label2.TabIndex = 6;
            this.label2.Text = "Y dim";
            // 
            // impostazioneXDimCustomPage
            // 
            this.impostazioneXDimCustomPage.Location = new System.Drawing.Point(60, 45);
            this.impostazioneXDimCustomPage.Margin = new System.Windows.Forms.Padding(2);
            this.impostazioneXDimCustomPage.Name = "impostazioneXDimCustomPage";
            this.impostazioneXDimCustomPage.Size = new System.Drawing.Size(76, 23);
            this.impostazioneXDimCustomPage.TabIndex = 5;
            this.impostazioneXDimCustomPage.KeyDown += new System.Windows.Forms.KeyEventHandler(this.impostazioneXDimCustomPage_KeyDown);
            this.impostazioneXDimCustomPage.KeyUp += new System.Windows.Forms.KeyEventHandler(this.GetViewUserControl_KeyUp);
            this.impostazioneXDimCustomPage.Leave += new System.EventHandler(this.impostazione_Leave);
            this.impostazioneXDimCustomPage.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.impostazioneYDimCustomPage_PreviewKeyDown);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.label3.Location = new System.Drawing.Point(3, 45);
            this.label3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(43, 17);
            this.label3.TabIndex = 4;
            this.label3.Text = "X dim";
            // 
            // impostazioneYPosCustomPage
            // 
            this.impostazioneYPosCustomPage.Location = new System.Drawing.Point(60, 24);
            this.impostazioneYPosCustomPage.Margin = new System.Windows.Forms.Padding(2);
            this.impostazioneYPosCustomPage.Name = "impostazioneYPosCustomPage";
            this.impostazioneYPosCustomPage.Size = new System.Drawing.Size(76, 23);
            this.impostazioneYPosCustomPage.TabIndex = 3;
            this.impostazioneYPosCustomPage.KeyDown += new System.Windows.Forms.KeyEventHandler(this.impostazioneYPosCustomPage_KeyDown);
            this.impostazioneYPosCustomPage.KeyUp += new System.Windows.Forms.KeyEventHandler(this.GetViewUserControl_KeyUp);
            this.impostazioneYPosCustomPage.Leave += new System.EventHandler(this.impostazione_Leave);
            this.impostazioneYPosCustomPage.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.impostazioneYDimCustomPage_PreviewKeyDown);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.label1.Location = new System.Drawing.Point(3, 24);
            this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(44, 17);
            this.label1.TabIndex = 2;
            this.label1.Text = "Y pos";
            // 
            // impostazioneXPosCustomPage
            // 
            this.impostazioneXPosCustomPage.Location = new System.Drawing.Point(60, 3);
            this.impostazioneXPosCustomPage.Margin = new System.Windows.Forms.Padding(2);
            this.impostazioneXPosCustomPage.Name = "impostazioneXPosCustomPage";
            this.impostazioneXPosCustomPage.Size = new System.Drawing.Size(76, 23);
            this.impostazioneXPosCustomPage.TabIndex = 1;
            this.impostazioneXPosCustomPage.KeyDown += new System.Windows.Forms.KeyEventHandler(this.impostazioneXPosCustomPage_KeyDown);
            this.impostazioneXPosCustomPage.KeyUp += new System.Windows.Forms.KeyEventHandler(this.GetViewUserControl_KeyUp);
            this.impostazioneXPosCustomPage.Leave += new System.EventHandler(this.impostazione_Leave);
            this.impostazioneXPosCustomPage.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.impostazioneYDimCustomPage_PreviewKeyDown);
            // 
            // testoposX
            // 
            this.testoposX.AutoSize = true;
            this.testoposX.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.testoposX.Location = new System.Drawing.Point(3, 3);
            this.testoposX.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.testoposX.Name = "testoposX";
            this.testoposX.Size = new System.Drawing.Size(44, 17);
            this.testoposX.TabIndex = 0;
            this.testoposX.Text = "X pos";
            // 
            // panelTipoComponenteInEdit
            // 
            this.panelTipoComponenteInEdit.BackColor = System.Drawing.Color.Wheat;
            this.panelTipoComponenteInEdit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelTipoComponenteInEdit.Controls.Add(this.labelTipoComponenteInEdit);
            this.panelTipoComponenteInEdit.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelTipoComponenteInEdit.Location = new System.Drawing.Point(15, 5);
            this.panelTipoComponenteInEdit.Margin = new System.Windows.Forms.Padding(2);
            this.panelTipoComponenteInEdit.Name = "panelTipoComponenteInEdit";
            this.panelTipoComponenteInEdit.Size = new System.Drawing.Size(237, 30);
            this.panelTipoComponenteInEdit.TabIndex = 37;
            this.panelTipoComponenteInEdit.Visible = false;
            // 
            // labelTipoComponenteInEdit
            // 
            this.labelTipoComponenteInEdit.AutoSize = true;
            this.labelTipoComponenteInEdit.Location = new System.Drawing.Point(4, 8);
            this.labelTipoComponenteInEdit.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelTipoComponenteInEdit.Name = "labelTipoComponenteInEdit";
            this.labelTipoComponenteInEdit.Size = new System.Drawing.Size(205, 20);
            this.labelTipoComponenteInEdit.TabIndex = 18;
            this.labelTipoComponenteInEdit.Text = "tipo componente in edit";
            // 
            // labelChiControlla
            // 
            this.labelChiControlla.AutoSize = true;
            this.labelChiControlla.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.labelChiControlla.Location = new System.Drawing.Point(169, 10);
            this.labelChiControlla.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelChiControlla.Name = "labelChiControlla";
            this.labelChiControlla.Size = new System.Drawing.Size(26, 17);
            this.labelChiControlla.TabIndex = 29;
            this.labelChiControlla.Text = "chi";
            this.labelChiControlla.Visible = false;
            // 
            // labelShift
            // 
            this.labelShift.AutoSize = true;
            this.labelShift.BackColor = System.Drawing.Color.Bisque;
            this.labelShift.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.labelShift.Location = new System.Drawing.Point(123, 10);
            this.labelShift.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelShift.Name = "labelShift";
            this.labelShift.Size = new System.Drawing.Size(47, 17);
            this.labelShift.TabIndex = 28;
            this.labelShift.Text = "SHIFT";
            // 
            // labelCtrl
            // 
            this.labelCtrl.AutoSize = true;
            this.labelCtrl.BackColor = System.Drawing.Color.Bisque;
            this.labelCtrl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.labelCtrl.Location = new System.Drawing.Point(86, 10);
            this.labelCtrl.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelCtrl.Name = "labelCtrl";
            this.labelCtrl.Size = new System.Drawing.Size(44, 17);
            this.labelCtrl.TabIndex = 27;
            this.labelCtrl.Text = "CTRL";
            // 
            // gridValue
            // 
            this.gridValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.gridValue.Location = new System.Drawing.Point(40, 10);
            this.gridValue.Margin = new System.Windows.Forms.Padding(2);
            this.gridValue.Name = "gridValue";
            this.gridValue.Size = new System.Drawing.Size(36, 23);
            this.gridValue.TabIndex = 26;
            this.gridValue.TextChanged += new System.EventHandler(this.gridValue_TextChanged);
            this.gridValue.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridValue_KeyDown);
            this.gridValue.KeyUp += new System.Windows.Forms.KeyEventHandler(this.gridValue_KeyUp);
            this.gridValue.Leave += new System.EventHandler(this.gridValue_Leave);
            this.gridValue.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.impostazioneYDimCustomPage_PreviewKeyDown);
            // 
            // grid
            // 
            this.grid.AutoSize = true;
            this.grid.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.grid.Location = new System.Drawing.Point(8, 7);
            this.grid.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.grid.Name = "grid";
            this.grid.Size = new System.Drawing.Size(32, 17);
            this.grid.TabIndex = 25;
            this.grid.Text = "grid";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.label9.Location = new System.Drawing.Point(11, 42);
            this.label9.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(60, 17);
            this.label9.TabIndex = 22;
            this.label9.Text = "pos X = ";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.label10.Location = new System.Drawing.Point(11, 62);
            this.label10.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(60, 17);
            this.label10.TabIndex = 23;
            this.label10.Text = "pos Y = ";
            // 
            // cursorePosYPressione
            // 
            this.cursorePosYPressione.AutoSize = true;
            this.cursorePosYPressione.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.cursorePosYPressione.Location = new System.Drawing.Point(131, 58);
            this.cursorePosYPressione.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.cursorePosYPressione.Name = "cursorePosYPressione";
            this.cursorePosYPressione.Size = new System.Drawing.Size(152, 17);
            this.cursorePosYPressione.TabIndex = 4;
            this.cursorePosYPressione.Text = "cursorePosYPressione";
            this.cursorePosYPressione.Visible = false;
            // 
            // cursorePosX
            // 
            this.cursorePosX.AutoSize = true;
            this.cursorePosX.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.cursorePosX.Location = new System.Drawing.Point(55, 44);
            this.cursorePosX.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.cursorePosX.Name = "cursorePosX";
            this.cursorePosX.Size = new System.Drawing.Size(89, 17);
            this.cursorePosX.TabIndex = 1;
            this.cursorePosX.Text = "cursorePosX";
            // 
            // cursorePosXPressione
            // 
            this.cursorePosXPressione.AutoSize = true;
            this.cursorePosXPressione.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.cursorePosXPressione.Location = new System.Drawing.Point(127, 44);
            this.cursorePosXPressione.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.cursorePosXPressione.Name = "cursorePosXPressione";
            this.cursorePosXPressione.Size = new System.Drawing.Size(152, 17);
            this.cursorePosXPressione.TabIndex = 3;
            this.cursorePosXPressione.Text = "cursorePosXPressione";
            this.cursorePosXPressione.Visible = false;
            // 
            // cursorePosY
            // 
            this.cursorePosY.AutoSize = true;
            this.cursorePosY.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.cursorePosY.Location = new System.Drawing.Point(55, 63);
            this.cursorePosY.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.cursorePosY.Name = "cursorePosY";
            this.cursorePosY.Size = new System.Drawing.Size(89, 17);
            this.cursorePosY.TabIndex = 2;
            this.cursorePosY.Text = "cursorePosY";
            // 
            // toolTip1
            // 
            this.toolTip1.Popup += new System.Windows.Forms.PopupEventHandler(this.toolTip1_Popup);
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // openFileDialogGeneral
            // 
            this.openFileDialogGeneral.FileName = "openFileDialog1";
            // 
            // panelProprieta
            // 
            this.panelProprieta.AutoScroll = true;
            this.panelProprieta.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelProprieta.Controls.Add(this.panelEditLevel);
            this.panelProprieta.Controls.Add(this.panelFontSize);
            this.panelProprieta.Controls.Add(this.panelColore);
            this.panelProprieta.Controls.Add(this.panelBackgroundPage);
            this.panelProprieta.Controls.Add(this.panelOrdinaImmagini);
            this.panelProprieta.Controls.Add(this.labelProgramModified);
            this.panelProprieta.Controls.Add(this.panel3DToggle);
            this.panelProprieta.Controls.Add(this.panelVariabile);
            this.panelProprieta.Controls.Add(this.panel3);
            this.panelProprieta.Controls.Add(this.panelTestoBottone);
            this.panelProprieta.Controls.Add(this.panelImmagini);
            this.panelProprieta.Controls.Add(this.panelProgress);
            this.panelProprieta.Controls.Add(this.panelPosizioneDimensione);
            this.panelProprieta.Controls.Add(this.panelTipoComponenteInEdit);
            this.panelProprieta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelProprieta.Location = new System.Drawing.Point(0, 0);
            this.panelProprieta.Name = "panelProprieta";
            this.panelProprieta.Size = new System.Drawing.Size(529, 700);
            this.panelProprieta.TabIndex = 0;
            this.panelProprieta.Resize += new System.EventHandler(this.panelProprieta_Resize);
            // 
            // labelProgramModified
            // 
            this.labelProgramModified.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labelProgramModified.AutoSize = true;
            this.labelProgramModified.BackColor = System.Drawing.Color.Yellow;
            this.labelProgramModified.Location = new System.Drawing.Point(4466, 1143);
            this.labelProgramModified.Name = "labelProgramModified";
            this.labelProgramModified.Size = new System.Drawing.Size(119, 17);
            this.labelProgramModified.TabIndex = 46;
            this.labelProgramModified.Text = "Program Modified";
            this.labelProgramModified.Visible = false;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.livelloRedo);
            this.panel3.Controls.Add(this.livelloUNDO);
            this.panel3.Controls.Add(this.grid);
            this.panel3.Controls.Add(this.gridValue);
            this.panel3.Controls.Add(this.labelCtrl);
            this.panel3.Controls.Add(this.labelShift);
            this.panel3.Controls.Add(this.labelChiControlla);
            this.panel3.Controls.Add(this.cursorePosYPressione);
            this.panel3.Controls.Add(this.cursorePosY);
            this.panel3.Controls.Add(this.cursorePosXPressione);
            this.panel3.Controls.Add(this.cursorePosX);
            this.panel3.Controls.Add(this.label10);
            this.panel3.Controls.Add(this.label9);
            this.panel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.panel3.Location = new System.Drawing.Point(39, 554);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(343, 98);
            this.panel3.TabIndex = 44;
            // 
            // livelloRedo
            // 
            this.livelloRedo.AutoSize = true;
            this.livelloRedo.Location = new System.Drawing.Point(273, 11);
            this.livelloRedo.Name = "livelloRedo";
            this.livelloRedo.Size = new System.Drawing.Size(54, 17);
            this.livelloRedo.TabIndex = 63;
            this.livelloRedo.Text = "liv redo";
            this.livelloRedo.Visible = false;
            // 
            // livelloUNDO
            // 
            this.livelloUNDO.AutoSize = true;
            this.livelloUNDO.Location = new System.Drawing.Point(201, 10);
            this.livelloUNDO.Name = "livelloUNDO";
            this.livelloUNDO.Size = new System.Drawing.Size(57, 17);
            this.livelloUNDO.TabIndex = 30;
            this.livelloUNDO.Text = "liv undo";
            this.livelloUNDO.Visible = false;
            // 
            // panelTestoBottone
            // 
            this.panelTestoBottone.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panelTestoBottone.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelTestoBottone.Controls.Add(this.panelTestoBottoneMezzo);
            this.panelTestoBottone.Controls.Add(this.testoOFF);
            this.panelTestoBottone.Controls.Add(this.scrittaTextOff);
            this.panelTestoBottone.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.panelTestoBottone.Location = new System.Drawing.Point(159, 315);
            this.panelTestoBottone.Margin = new System.Windows.Forms.Padding(2);
            this.panelTestoBottone.Name = "panelTestoBottone";
            this.panelTestoBottone.Size = new System.Drawing.Size(239, 111);
            this.panelTestoBottone.TabIndex = 45;
            this.panelTestoBottone.Visible = false;
            this.panelTestoBottone.Resize += new System.EventHandler(this.panelTestoBottone_Resize);
            // 
            // panelTestoBottoneMezzo
            // 
            this.panelTestoBottoneMezzo.AutoSize = true;
            this.panelTestoBottoneMezzo.Controls.Add(this.testoON);
            this.panelTestoBottoneMezzo.Controls.Add(this.textOffCol);
            this.panelTestoBottoneMezzo.Controls.Add(this.scrittaTextON);
            this.panelTestoBottoneMezzo.Controls.Add(this.testoOffColorValueRed);
            this.panelTestoBottoneMezzo.Controls.Add(this.testoOffColorButton);
            this.panelTestoBottoneMezzo.Controls.Add(this.testoOffColorValueGreen);
            this.panelTestoBottoneMezzo.Controls.Add(this.testoOnColorValueBlue);
            this.panelTestoBottoneMezzo.Controls.Add(this.testoOffColorValueBlue);
            this.panelTestoBottoneMezzo.Controls.Add(this.testoOnColorValueGreen);
            this.panelTestoBottoneMezzo.Controls.Add(this.textOnCol);
            this.panelTestoBottoneMezzo.Controls.Add(this.testoOnColorButton);
            this.panelTestoBottoneMezzo.Controls.Add(this.testoOnColorValueRed);
            this.panelTestoBottoneMezzo.Location = new System.Drawing.Point(-1, 24);
            this.panelTestoBottoneMezzo.Margin = new System.Windows.Forms.Padding(2);
            this.panelTestoBottoneMezzo.Name = "panelTestoBottoneMezzo";
            this.panelTestoBottoneMezzo.Size = new System.Drawing.Size(236, 83);
            this.panelTestoBottoneMezzo.TabIndex = 22;
            // 
            // testoON
            // 
            this.testoON.Location = new System.Drawing.Point(60, 31);
            this.testoON.Margin = new System.Windows.Forms.Padding(2);
            this.testoON.Name = "testoON";
            this.testoON.Size = new System.Drawing.Size(124, 23);
            this.testoON.TabIndex = 21;
            this.testoON.KeyDown += new System.Windows.Forms.KeyEventHandler(this.testoON_KeyDown);
            this.testoON.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.testoOFF_KeyPress);
            this.testoON.KeyUp += new System.Windows.Forms.KeyEventHandler(this.GetViewUserControl_KeyUp);
            this.testoON.Leave += new System.EventHandler(this.impostazione_Leave);
            this.testoON.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.impostazioneYDimCustomPage_PreviewKeyDown);
            // 
            // textOffCol
            // 
            this.textOffCol.AutoSize = true;
            this.textOffCol.Location = new System.Drawing.Point(2, 6);
            this.textOffCol.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.textOffCol.Name = "textOffCol";
            this.textOffCol.Size = new System.Drawing.Size(88, 17);
            this.textOffCol.TabIndex = 8;
            this.textOffCol.Text = "Text OFF col";
            // 
            // scrittaTextON
            // 
            this.scrittaTextON.AutoSize = true;
            this.scrittaTextON.Location = new System.Drawing.Point(2, 33);
            this.scrittaTextON.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.scrittaTextON.Name = "scrittaTextON";
            this.scrittaTextON.Size = new System.Drawing.Size(60, 17);
            this.scrittaTextON.TabIndex = 20;
            this.scrittaTextON.Text = "Text ON";
            // 
            // testoOffColorValueRed
            // 
            this.testoOffColorValueRed.Enabled = false;
            this.testoOffColorValueRed.Location = new System.Drawing.Point(118, 8);
            this.testoOffColorValueRed.Margin = new System.Windows.Forms.Padding(2);
            this.testoOffColorValueRed.Name = "testoOffColorValueRed";
            this.testoOffColorValueRed.ReadOnly = true;
            this.testoOffColorValueRed.Size = new System.Drawing.Size(36, 23);
            this.testoOffColorValueRed.TabIndex = 8;
            this.testoOffColorValueRed.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GetViewUserControl_KeyDown);
            this.testoOffColorValueRed.KeyUp += new System.Windows.Forms.KeyEventHandler(this.GetViewUserControl_KeyUp);
            // 
            // testoOffColorButton
            // 
            this.testoOffColorButton.Location = new System.Drawing.Point(92, 7);
            this.testoOffColorButton.Margin = new System.Windows.Forms.Padding(2);
            this.testoOffColorButton.Name = "testoOffColorButton";
            this.testoOffColorButton.Size = new System.Drawing.Size(22, 19);
            this.testoOffColorButton.TabIndex = 10;
            this.testoOffColorButton.UseVisualStyleBackColor = true;
            this.testoOffColorButton.Click += new System.EventHandler(this.testoOffColorButton_Click);
            this.testoOffColorButton.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GetViewUserControl_KeyDown);
            this.testoOffColorButton.KeyUp += new System.Windows.Forms.KeyEventHandler(this.GetViewUserControl_KeyUp);
            this.testoOffColorButton.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.GetViewUserControl_PreviewKeyDown);
            // 
            // testoOffColorValueGreen
            // 
            this.testoOffColorValueGreen.Enabled = false;
            this.testoOffColorValueGreen.Location = new System.Drawing.Point(158, 8);
            this.testoOffColorValueGreen.Margin = new System.Windows.Forms.Padding(2);
            this.testoOffColorValueGreen.Name = "testoOffColorValueGreen";
            this.testoOffColorValueGreen.ReadOnly = true;
            this.testoOffColorValueGreen.Size = new System.Drawing.Size(36, 23);
            this.testoOffColorValueGreen.TabIndex = 11;
            this.testoOffColorValueGreen.KeyUp += new System.Windows.Forms.KeyEventHandler(this.GetViewUserControl_KeyUp);
            // 
            // testoOnColorValueBlue
            // 
            this.testoOnColorValueBlue.Enabled = false;
            this.testoOnColorValueBlue.Location = new System.Drawing.Point(198, 58);
            this.testoOnColorValueBlue.Margin = new System.Windows.Forms.Padding(2);
            this.testoOnColorValueBlue.Name = "testoOnColorValueBlue";
            this.testoOnColorValueBlue.ReadOnly = true;
            this.testoOnColorValueBlue.Size = new System.Drawing.Size(36, 23);
            this.testoOnColorValueBlue.TabIndex = 17;
            this.testoOnColorValueBlue.KeyUp += new System.Windows.Forms.KeyEventHandler(this.GetViewUserControl_KeyUp);
            // 
            // testoOffColorValueBlue
            // 
            this.testoOffColorValueBlue.Enabled = false;
            this.testoOffColorValueBlue.Location = new System.Drawing.Point(198, 8);
            this.testoOffColorValueBlue.Margin = new System.Windows.Forms.Padding(2);
            this.testoOffColorValueBlue.Name = "testoOffColorValueBlue";
            this.testoOffColorValueBlue.ReadOnly = true;
            this.testoOffColorValueBlue.Size = new System.Drawing.Size(36, 23);
            this.testoOffColorValueBlue.TabIndex = 12;
            this.testoOffColorValueBlue.KeyUp += new System.Windows.Forms.KeyEventHandler(this.GetViewUserControl_KeyUp);
            // 
            // testoOnColorValueGreen
            // 
            this.testoOnColorValueGreen.Enabled = false;
            this.testoOnColorValueGreen.Location = new System.Drawing.Point(158, 58);
            this.testoOnColorValueGreen.Margin = new System.Windows.Forms.Padding(2);
            this.testoOnColorValueGreen.Name = "testoOnColorValueGreen";
            this.testoOnColorValueGreen.ReadOnly = true;
            this.testoOnColorValueGreen.Size = new System.Drawing.Size(36, 23);
            this.testoOnColorValueGreen.TabIndex = 16;
            this.testoOnColorValueGreen.KeyUp += new System.Windows.Forms.KeyEventHandler(this.GetViewUserControl_KeyUp);
            // 
            // textOnCol
            // 
            this.textOnCol.AutoSize = true;
            this.textOnCol.Location = new System.Drawing.Point(2, 55);
            this.textOnCol.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.textOnCol.Name = "textOnCol";
            this.textOnCol.Size = new System.Drawing.Size(82, 17);
            this.textOnCol.TabIndex = 14;
            this.textOnCol.Text = "Text ON col";
            // 
            // testoOnColorButton
            // 
            this.testoOnColorButton.Location = new System.Drawing.Point(92, 57);
            this.testoOnColorButton.Margin = new System.Windows.Forms.Padding(2);
            this.testoOnColorButton.Name = "testoOnColorButton";
            this.testoOnColorButton.Size = new System.Drawing.Size(22, 19);
            this.testoOnColorButton.TabIndex = 15;
            this.testoOnColorButton.UseVisualStyleBackColor = true;
            this.testoOnColorButton.Click += new System.EventHandler(this.testoOnColorButton_Click);
            this.testoOnColorButton.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GetViewUserControl_KeyDown);
            this.testoOnColorButton.KeyUp += new System.Windows.Forms.KeyEventHandler(this.GetViewUserControl_KeyUp);
            this.testoOnColorButton.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.GetViewUserControl_PreviewKeyDown);
            // 
            // testoOnColorValueRed
            // 
            this.testoOnColorValueRed.Enabled = false;
            this.testoOnColorValueRed.Location = new System.Drawing.Point(118, 58);
            this.testoOnColorValueRed.Margin = new System.Windows.Forms.Padding(2);
            this.testoOnColorValueRed.Name = "testoOnColorValueRed";
            this.testoOnColorValueRed.ReadOnly = true;
            this.testoOnColorValueRed.Size = new System.Drawing.Size(36, 23);
            this.testoOnColorValueRed.TabIndex = 13;
            this.testoOnColorValueRed.KeyUp += new System.Windows.Forms.KeyEventHandler(this.GetViewUserControl_KeyUp);
            // 
            // testoOFF
            // 
            this.testoOFF.Location = new System.Drawing.Point(60, 4);
            this.testoOFF.Margin = new System.Windows.Forms.Padding(2);
            this.testoOFF.Name = "testoOFF";
            this.testoOFF.Size = new System.Drawing.Size(124, 23);
            this.testoOFF.TabIndex = 19;
            this.testoOFF.KeyDown += new System.Windows.Forms.KeyEventHandler(this.testoOFF_KeyDown);
            this.testoOFF.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.testoOFF_KeyPress);
            this.testoOFF.KeyUp += new System.Windows.Forms.KeyEventHandler(this.GetViewUserControl_KeyUp);
            this.testoOFF.Leave += new System.EventHandler(this.impostazione_Leave);
            this.testoOFF.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.impostazioneYDimCustomPage_PreviewKeyDown);
            // 
            // scrittaTextOff
            // 
            this.scrittaTextOff.AutoSize = true;
            this.scrittaTextOff.Location = new System.Drawing.Point(2, 6);
            this.scrittaTextOff.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.scrittaTextOff.Name = "scrittaTextOff";
            this.scrittaTextOff.Size = new System.Drawing.Size(66, 17);
            this.scrittaTextOff.TabIndex = 18;
            this.scrittaTextOff.Text = "Text OFF";
            // 
            // buttonRedo
            // 
            this.buttonRedo.FlatAppearance.BorderSize = 0;
            this.buttonRedo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonRedo.Image = global::Cfg_x850.Properties.Resources.redo;
            this.buttonRedo.Location = new System.Drawing.Point(132, 18);
            this.buttonRedo.Margin = new System.Windows.Forms.Padding(0);
            this.buttonRedo.Name = "buttonRedo";
            this.buttonRedo.Size = new System.Drawing.Size(50, 35);
            this.buttonRedo.TabIndex = 62;
            this.buttonRedo.UseVisualStyleBackColor = true;
            this.buttonRedo.Visible = false;
            this.buttonRedo.Click += new System.EventHandler(this.buttonRedo_Click);
            // 
            // buttonUndo
            // 
            this.buttonUndo.FlatAppearance.BorderSize = 0;
            this.buttonUndo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonUndo.Image = global::Cfg_x850.Properties.Resources.undo;
            this.buttonUndo.Location = new System.Drawing.Point(78, 17);
            this.buttonUndo.Margin = new System.Windows.Forms.Padding(0);
            this.buttonUndo.Name = "buttonUndo";
            this.buttonUndo.Size = new System.Drawing.Size(50, 35);
            this.buttonUndo.TabIndex = 61;
            this.buttonUndo.UseVisualStyleBackColor = true;
            this.buttonUndo.Visible = false;
            this.buttonUndo.Click += new System.EventHandler(this.button1_Click_3);
            // 
            // panelTop
            // 
            this.panelTop.AutoScroll = true;
            this.panelTop.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelTop.Controls.Add(this.buttonZoom);
            this.panelTop.Controls.Add(this.buttonRedo);
            this.panelTop.Controls.Add(this.buttonUndo);
            this.panelTop.Controls.Add(this.pannelloAllineamenti);
            this.panelTop.Controls.Add(this.buttonCopy);
            this.panelTop.Controls.Add(this.cancellaButton);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(777, 74);
            this.panelTop.TabIndex = 3;
            this.panelTop.Resize += new System.EventHandler(this.panelTop_Resize);
            // 
            // panelStrumenti
            // 
            this.panelStrumenti.AutoSize = true;
            this.panelStrumenti.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelStrumenti.Controls.Add(this.buttonInserisciView);
            this.panelStrumenti.Controls.Add(this.buttonInserisciSet);
            this.panelStrumenti.Controls.Add(this.buttonInserisciLed);
            this.panelStrumenti.Controls.Add(this.buttonInserisciEdit);
            this.panelStrumenti.Controls.Add(this.buttonInserisciText);
            this.panelStrumenti.Controls.Add(this.buttonInserisciNote);
            this.panelStrumenti.Controls.Add(this.buttonInserisciButton);
            this.panelStrumenti.Controls.Add(this.buttonInserisciImage);
            this.panelStrumenti.Controls.Add(this.buttonInserisciProgress);
            this.panelStrumenti.Controls.Add(this.buttonInserisciPage);
            this.panelStrumenti.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelStrumenti.Location = new System.Drawing.Point(0, 0);
            this.panelStrumenti.Name = "panelStrumenti";
            this.panelStrumenti.Size = new System.Drawing.Size(146, 408);
            this.panelStrumenti.TabIndex = 4;
            this.panelStrumenti.Resize += new System.EventHandler(this.panelStrumenti_Resize);
            // 
            // panelBottom
            // 
            this.panelBottom.AutoScroll = true;
            this.panelBottom.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelBottom.Controls.Add(this.chiHaFocus);
            this.panelBottom.Controls.Add(this.trasferisciPagineSuTarget);
            this.panelBottom.Controls.Add(this.panelSelezionePagina);
            this.panelBottom.Controls.Add(this.panelPage);
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBottom.Location = new System.Drawing.Point(0, 0);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(777, 210);
            this.panelBottom.TabIndex = 5;
            this.panelBottom.SizeChanged += new System.EventHandler(this.panelBottom_SizeChanged);
            // 
            // chiHaFocus
            // 
            this.chiHaFocus.AutoSize = true;
            this.chiHaFocus.Location = new System.Drawing.Point(101, 96);
            this.chiHaFocus.Name = "chiHaFocus";
            this.chiHaFocus.Size = new System.Drawing.Size(82, 17);
            this.chiHaFocus.TabIndex = 61;
            this.chiHaFocus.Text = "chiHaFocus";
            this.chiHaFocus.Visible = false;
            this.chiHaFocus.Click += new System.EventHandler(this.chiHaFocus_Click);
            // 
            // trasferisciPagineSuTarget
            // 
            this.trasferisciPagineSuTarget.Image = global::Cfg_x850.Properties.Resources.opeUpl;
            this.trasferisciPagineSuTarget.Location = new System.Drawing.Point(19, 89);
            this.trasferisciPagineSuTarget.Margin = new System.Windows.Forms.Padding(2);
            this.trasferisciPagineSuTarget.Name = "trasferisciPagineSuTarget";
            this.trasferisciPagineSuTarget.Size = new System.Drawing.Size(40, 36);
            this.trasferisciPagineSuTarget.TabIndex = 60;
            this.trasferisciPagineSuTarget.UseVisualStyleBackColor = true;
            this.trasferisciPagineSuTarget.Visible = false;
            this.trasferisciPagineSuTarget.Click += new System.EventHandler(this.trasferisciPagineSuTarget_Click);
            this.trasferisciPagineSuTarget.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cercaTastiUndoRedo_KeyUp);
            // 
            // panelPagina
            // 
            this.panelPagina.AutoScroll = true;
            this.panelPagina.BackColor = System.Drawing.Color.Black;
            this.panelPagina.Location = new System.Drawing.Point(0, 0);
            this.panelPagina.Margin = new System.Windows.Forms.Padding(0);
            this.panelPagina.Name = "panelPagina";
            this.panelPagina.Size = new System.Drawing.Size(640, 480);
            this.panelPagina.TabIndex = 6;
            this.panelPagina.Paint += new System.Windows.Forms.PaintEventHandler(this.panelPagina_Paint);
            this.panelPagina.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panelPagina_MouseClick);
            this.panelPagina.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelPagina_MouseDown);
            this.panelPagina.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panelPagina_MouseMove);
            this.panelPagina.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panelPagina_MouseUp);
            this.panelPagina.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.panelPagina_PreviewKeyDown);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.splitContainer2);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.panelProprieta);
            this.splitContainer1.Size = new System.Drawing.Size(1310, 700);
            this.splitContainer1.SplitterDistance = 777;
            this.splitContainer1.TabIndex = 7;
            this.splitContainer1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.splitContainer1_KeyDown);
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.panelTop);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.splitContainer3);
            this.splitContainer2.Size = new System.Drawing.Size(777, 700);
            this.splitContainer2.SplitterDistance = 74;
            this.splitContainer2.TabIndex = 0;
            this.splitContainer2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.splitContainer1_KeyDown);
            // 
            // splitContainer3
            // 
            this.splitContainer3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer3.Location = new System.Drawing.Point(0, 0);
            this.splitContainer3.Name = "splitContainer3";
            this.splitContainer3.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer3.Panel1
            // 
            this.splitContainer3.Panel1.Controls.Add(this.splitContainer4);
            // 
            // splitContainer3.Panel2
            // 
            this.splitContainer3.Panel2.Controls.Add(this.panelBottom);
            this.splitContainer3.Size = new System.Drawing.Size(777, 622);
            this.splitContainer3.SplitterDistance = 408;
            this.splitContainer3.TabIndex = 0;
            this.splitContainer3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.splitContainer1_KeyDown);
            // 
            // splitContainer4
            // 
            this.splitContainer4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer4.Location = new System.Drawing.Point(0, 0);
            this.splitContainer4.Name = "splitContainer4";
            // 
            // splitContainer4.Panel1
            // 
            this.splitContainer4.Panel1.AutoScroll = true;
            this.splitContainer4.Panel1.Controls.Add(this.panelStrumenti);
            this.splitContainer4.Panel1.Resize += new System.EventHandler(this.panelStrumenti_Resize);
            // 
            // splitContainer4.Panel2
            // 
            this.splitContainer4.Panel2.AutoScroll = true;
            this.splitContainer4.Panel2.AutoScrollMinSize = new System.Drawing.Size(400, 0);
            this.splitContainer4.Panel2.Controls.Add(this.panelPagina);
            this.splitContainer4.Size = new System.Drawing.Size(777, 408);
            this.splitContainer4.SplitterDistance = 146;
            this.splitContainer4.TabIndex = 0;
            this.splitContainer4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.splitContainer1_KeyDown);
            // 
            // GetViewUserControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.splitContainer1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "GetViewUserControl";
            this.Size = new System.Drawing.Size(1310, 700);
            this.Load += new System.EventHandler(this.GetViewUserControl_Load);
            this.SizeChanged += new System.EventHandler(this.GetViewUserControl_SizeChanged);
            this.VisibleChanged += new System.EventHandler(this.GetViewUserControl_VisibleChanged);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GetViewUserControl_KeyDown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.GetViewUserControl_KeyUp);
            this.Leave += new System.EventHandler(this.GetViewUserControl_Leave);
            this.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.GetViewUserControl_PreviewKeyDown);
            this.pannelloAllineamenti.ResumeLayout(false);
            this.panelSelezionePagina.ResumeLayout(false);
            this.panelSelezionePagina.PerformLayout();
            this.panelPage.ResumeLayout(false);
            this.panelBackgroundPage.ResumeLayout(false);
            this.panelBackgroundPage.PerformLayout();
            this.panelOrdinaImmagini.ResumeLayout(false);
            this.panelOrdinaImmagini.PerformLayout();
            this.panel3DToggle.ResumeLayout(false);
            this.panelFontSize.ResumeLayout(false);
            this.panelFontSize.PerformLayout();
            this.panelProgress.ResumeLayout(false);
            this.panelProgress.PerformLayout();
            this.panelImmagini.ResumeLayout(false);
            this.panelImmagini.PerformLayout();
            this.panelEditLevel.ResumeLayout(false);
            this.panelEditLevel.PerformLayout();
            this.panelColore.ResumeLayout(false);
            this.panelColore.PerformLayout();
            this.panelVariabile.ResumeLayout(false);
            this.panelVariabile.PerformLayout();
            this.panelPosizioneDimensione.ResumeLayout(false);
            this.panelPosizioneDimensione.PerformLayout();
            this.panelTipoComponenteInEdit.ResumeLayout(false);
            this.panelTipoComponenteInEdit.PerformLayout();
            this.panelProprieta.ResumeLayout(false);
            this.panelProprieta.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panelTestoBottone.ResumeLayout(false);
            this.panelTestoBottone.PerformLayout();
            this.panelTestoBottoneMezzo.ResumeLayout(false);
            this.panelTestoBottoneMezzo.PerformLayout();
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            this.panelStrumenti.ResumeLayout(false);
            this.panelBottom.ResumeLayout(false);
            this.panelBottom.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            this.splitContainer3.Panel1.ResumeLayout(false);
            this.splitContainer3.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).EndInit();
            this.splitContainer3.ResumeLayout(false);
            this.splitContainer4.Panel1.ResumeLayout(false);
            this.splitContainer4.Panel1.PerformLayout();
            this.splitContainer4.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer4)).EndInit();
            this.splitContainer4.ResumeLayout(false);
            this.ResumeLayout(false);

        }
	}
}
