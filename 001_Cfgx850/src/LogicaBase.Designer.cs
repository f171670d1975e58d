using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Utills_Plc;
using Cfg_x850.Properties;


namespace Cfg_x850
{
    /// <summary>
    /// Classe che rappresenta il Blocco logica
    /// </summary>
    public partial class LogicaBase : UserControl
    {
        /// <summary>
        /// Builds both panels; the compressed header docks Top and the expanded body fills the
        /// rest.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LogicaBase));
            this._disabled = new System.Windows.Forms.Button();
            this._numeroLogica = new System.Windows.Forms.Label();
            this.panelEspanso = new System.Windows.Forms.Panel();
            this.mostraTimer = new System.Windows.Forms.Button();
            this._button_sell_out_ladder_1 = new System.Windows.Forms.Button();
            this._button_sell_inp_ladder_4 = new System.Windows.Forms.Button();
            this._button_sell_inp_ladder_3 = new System.Windows.Forms.Button();
            this._button_sell_inp_ladder_2 = new System.Windows.Forms.Button();
            this._button_sell_inp_ladder_1 = new System.Windows.Forms.Button();
            this._button_sell_out_2 = new System.Windows.Forms.Button();
            this._button_sell_out_1 = new System.Windows.Forms.Button();
            this._labelOutputValue2 = new System.Windows.Forms.Label();
            this._labelOutputValue1 = new System.Windows.Forms.Label();
            this._comboBoxInput4 = new System.Windows.Forms.ComboBox();
            this._comboBoxInput3 = new System.Windows.Forms.ComboBox();
            this._comboBoxInput2 = new System.Windows.Forms.ComboBox();
            this._comboBoxInput1 = new System.Windows.Forms.ComboBox();
            this._button_sell_inp_4 = new System.Windows.Forms.Button();
            this._button_sell_inp_3 = new System.Windows.Forms.Button();
            this._button_sell_inp_2 = new System.Windows.Forms.Button();
            this._button_sell_inp_1 = new System.Windows.Forms.Button();
            this._labelInputValue3 = new System.Windows.Forms.Label();
            this._outputBsoprannome = new System.Windows.Forms.Label();
            this._outputAsoprannome = new System.Windows.Forms.Label();
            this._labelDsoprannome = new System.Windows.Forms.Label();
            this._labelCsoprannome = new System.Windows.Forms.Label();
            this._labelBsoprannome = new System.Windows.Forms.Label();
            this._labelAsoprannome = new System.Windows.Forms.Label();
            this._labelInputValue4 = new System.Windows.Forms.Label();
            this._labelInputValue2 = new System.Windows.Forms.Label();
            this._buttonOut2_negato = new System.Windows.Forms.Button();
            this._buttonOut1_negato = new System.Windows.Forms.Button();
            this.labelOut2 = new System.Windows.Forms.Label();
            this.labelOut1 = new System.Windows.Forms.Label();
            this._buttonInput4_negato = new System.Windows.Forms.Button();
            this._buttonInput3_negato = new System.Windows.Forms.Button();
            this._buttonInput2_negato = new System.Windows.Forms.Button();
            this._buttonInput1_negato = new System.Windows.Forms.Button();
            this.labelInput3 = new System.Windows.Forms.Label();
            this.labelInput2 = new System.Windows.Forms.Label();
            this.labelInput4 = new System.Windows.Forms.Label();
            this.labelInput1 = new System.Windows.Forms.Label();
            this._panelDelay = new System.Windows.Forms.Panel();
            this.labelRitardoOff = new System.Windows.Forms.Label();
            this.textBoxRitardoON = new System.Windows.Forms.TextBox();
            this.labelRitardoOn = new System.Windows.Forms.Label();
            this.labelTime = new System.Windows.Forms.Label();
            this._checkBoxTimeMin = new System.Windows.Forms.CheckBox();
            this._checkBoxTimeSec = new System.Windows.Forms.CheckBox();
            this.textBoxRitardoOFF = new System.Windows.Forms.TextBox();
            this._pictureBox1 = new System.Windows.Forms.PictureBox();
            this._labelInputValue1 = new System.Windows.Forms.Label();
            this._comboBoxOut1 = new System.Windows.Forms.ComboBox();
            this._comboBoxOut2 = new System.Windows.Forms.ComboBox();
            this.panelCompresso = new System.Windows.Forms.Panel();
            this._commento = new System.Windows.Forms.TextBox();
            this.descrizioneTextBox = new System.Windows.Forms.RichTextBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.panelEspanso.SuspendLayout();
            this._panelDelay.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._pictureBox1)).BeginInit();
            this.panelCompresso.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // _disabled
            // 
            this._disabled.BackColor = System.Drawing.Color.Lime;
            this._disabled.Dock = System.Windows.Forms.DockStyle.Right;
            this._disabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._disabled.Location = new System.Drawing.Point(1080, 0);
            this._disabled.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this._disabled.Name = "_disabled";
            this._disabled.Size = new System.Drawing.Size(93, 32);
            this._disabled.TabIndex = 77;
            this._disabled.Text = "enabled";
            this._disabled.UseVisualStyleBackColor = false;
            this._disabled.Click += new System.EventHandler(_disabled_Click);
            // 
            // _numeroLogica
            // 
            this._numeroLogica.AutoSize = true;
            this._numeroLogica.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._numeroLogica.Location = new System.Drawing.Point(29, 1);
            this._numeroLogica.Name = "_numeroLogica";
            this._numeroLogica.Size = new System.Drawing.Size(16, 17);
            this._numeroLogica.TabIndex = 75;
            this._numeroLogica.Text = "1";
            this._numeroLogica.MouseClick += new System.Windows.Forms.MouseEventHandler(this._numeroLogica_MouseClick);
            // 
            // panelEspanso
            // 
            this.panelEspanso.Controls.Add(this.mostraTimer);
            this.panelEspanso.Controls.Add(this._button_sell_out_ladder_1);
            this.panelEspanso.Controls.Add(this._button_sell_inp_ladder_4);
            this.panelEspanso.Controls.Add(this._button_sell_inp_ladder_3);
            this.panelEspanso.Controls.Add(this._button_sell_inp_ladder_2);
            this.panelEspanso.Controls.Add(this._button_sell_inp_ladder_1);
            this.panelEspanso.Controls.Add(this._button_sell_out_2);
            this.panelEspanso.Controls.Add(this._button_sell_out_1);
            this.panelEspanso.Controls.Add(this._labelOutputValue2);
            this.panelEspanso.Controls.Add(this._labelOutputValue1);
            this.panelEspanso.Controls.Add(this._comboBoxInput4);
            this.panelEspanso.Controls.Add(this._comboBoxInput3);
            this.panelEspanso.Controls.Add(this._comboBoxInput2);
            this.panelEspanso.Controls.Add(this._comboBoxInput1);
            this.panelEspanso.Controls.Add(this._button_sell_inp_4);
            this.panelEspanso.Controls.Add(this._button_sell_inp_3);
            this.panelEspanso.Controls.Add(this._button_sell_inp_2);
            this.panelEspanso.Controls.Add(this._button_sell_inp_1);
            this.panelEspanso.Controls.Add(this._labelInputValue3);
            this.panelEspanso.Controls.Add(this._outputBsoprannome);
            this.panelEspanso.Controls.Add(this._outputAsoprannome);
            this.panelEspanso.Controls.Add(this._labelDsoprannome);
            this.panelEspanso.Controls.Add(this._labelCsoprannome);
            this.panelEspanso.Controls.Add(this._labelBsoprannome);
            this.panelEspanso.Controls.Add(this._labelAsoprannome);
            this.panelEspanso.Controls.Add(this._labelInputValue4);
            this.panelEspanso.Controls.Add(this._labelInputValue2);
            this.panelEspanso.Controls.Add(this._buttonOut2_negato);
            this.panelEspanso.Controls.Add(this._buttonOut1_negato);
            this.panelEspanso.Controls.Add(this.labelOut2);
            this.panelEspanso.Controls.Add(this.labelOut1);
            this.panelEspanso.Controls.Add(this._buttonInput4_negato);
            this.panelEspanso.Controls.Add(this._buttonInput3_negato);
            this.panelEspanso.Controls.Add(this._buttonInput2_negato);
            this.panelEspanso.Controls.Add(this._buttonInput1_negato);
            this.panelEspanso.Controls.Add(this.labelInput3);
            this.panelEspanso.Controls.Add(this.labelInput2);
            this.panelEspanso.Controls.Add(this.labelInput4);
            this.panelEspanso.Controls.Add(this.labelInput1);
            this.panelEspanso.Controls.Add(this._panelDelay);
            this.panelEspanso.Controls.Add(this._pictureBox1);
            this.panelEspanso.Controls.Add(this._labelInputValue1);
            this.panelEspanso.Controls.Add(this._comboBoxOut1);
            this.panelEspanso.Controls.Add(this._comboBoxOut2);
            this.panelEspanso.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEspanso.Location = new System.Drawing.Point(0, 32);
            this.panelEspanso.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.panelEspanso.Name = "panelEspanso";
            this.panelEspanso.Size = new System.Drawing.Size(1173, 206);
            this.panelEspanso.TabIndex = 79;
            this.panelEspanso.Paint += new System.Windows.Forms.PaintEventHandler(this.panelEspanso_Paint);
            // 
            // mostraTimer
            // 
            this.mostraTimer.FlatAppearance.BorderSize = 2;
            this.mostraTimer.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.mostraTimer.Font = new System.Drawing.Font("Times New Roman", 6.2F);
            this.mostraTimer.Location = new System.Drawing.Point(1117, 71);
            this.mostraTimer.Margin = new System.Windows.Forms.Padding(0);
            this.mostraTimer.Name = "mostraTimer";
            this.mostraTimer.Size = new System.Drawing.Size(20, 20);
            this.mostraTimer.TabIndex = 99;
            this.mostraTimer.UseVisualStyleBackColor = true;
            this.mostraTimer.Visible = false;
            this.mostraTimer.Click += new System.EventHandler(this.mostraTimer_Click);
            // 
            // _button_sell_out_ladder_1
            // 
            this._button_sell_out_ladder_1.FlatAppearance.BorderSize = 0;
            this._button_sell_out_ladder_1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._button_sell_out_ladder_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._button_sell_out_ladder_1.Location = new System.Drawing.Point(915, 2);
            this._button_sell_out_ladder_1.Margin = new System.Windows.Forms.Padding(4);
            this._button_sell_out_ladder_1.Name = "_button_sell_out_ladder_1";
            this._button_sell_out_ladder_1.Size = new System.Drawing.Size(27, 26);
            this._button_sell_out_ladder_1.TabIndex = 98;
            this._button_sell_out_ladder_1.Text = "T";
            this._button_sell_out_ladder_1.UseVisualStyleBackColor = true;
            this._button_sell_out_ladder_1.Visible = false;
            // 
            // _button_sell_inp_ladder_4
            // 
            this._button_sell_inp_ladder_4.FlatAppearance.BorderSize = 0;
            this._button_sell_inp_ladder_4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._button_sell_inp_ladder_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._button_sell_inp_ladder_4.Location = new System.Drawing.Point(235, 139);
            this._button_sell_inp_ladder_4.Margin = new System.Windows.Forms.Padding(4);
            this._button_sell_inp_ladder_4.Name = "_button_sell_inp_ladder_4";
            this._button_sell_inp_ladder_4.Size = new System.Drawing.Size(27, 26);
            this._button_sell_inp_ladder_4.TabIndex = 97;
            this._button_sell_inp_ladder_4.Text = "T";
            this._button_sell_inp_ladder_4.UseVisualStyleBackColor = true;
            this._button_sell_inp_ladder_4.Visible = false;
            this._button_sell_inp_ladder_4.Click += new System.EventHandler(this._button_sell_inp_4_Click);
            // 
            // _button_sell_inp_ladder_3
            // 
            this._button_sell_inp_ladder_3.FlatAppearance.BorderSize = 0;
            this._button_sell_inp_ladder_3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._button_sell_inp_ladder_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._button_sell_inp_ladder_3.Location = new System.Drawing.Point(235, 94);
            this._button_sell_inp_ladder_3.Margin = new System.Windows.Forms.Padding(4);
            this._button_sell_inp_ladder_3.Name = "_button_sell_inp_ladder_3";
            this._button_sell_inp_ladder_3.Size = new System.Drawing.Size(27, 26);
            this._button_sell_inp_ladder_3.TabIndex = 96;
            this._button_sell_inp_ladder_3.Text = "T";
            this._button_sell_inp_ladder_3.UseVisualStyleBackColor = true;
            this._button_sell_inp_ladder_3.Visible = false;
            this._button_sell_inp_ladder_3.Click += new System.EventHandler(this._button_sell_inp_3_Click);
            // 
            // _button_sell_inp_ladder_2
            // 
            this._button_sell_inp_ladder_2.FlatAppearance.BorderSize = 0;
            this._button_sell_inp_ladder_2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._button_sell_inp_ladder_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._button_sell_inp_ladder_2.Location = new System.Drawing.Point(235, 48);
            this._button_sell_inp_ladder_2.Margin = new System.Windows.Forms.Padding(4);
            this._button_sell_inp_ladder_2.Name = "_button_sell_inp_ladder_2";
            this._button_sell_inp_ladder_2.Size = new System.Drawing.Size(27, 26);
            this._button_sell_inp_ladder_2.TabIndex = 95;
            this._button_sell_inp_ladder_2.Text = "T";
            this._button_sell_inp_ladder_2.UseVisualStyleBackColor = true;
            this._button_sell_inp_ladder_2.Visible = false;
            this._button_sell_inp_ladder_2.Click += new System.EventHandler(this._button_sell_inp_2_Click);
            // 
            // _button_sell_inp_ladder_1
            // 
            this._button_sell_inp_ladder_1.FlatAppearance.BorderSize = 0;
            this._button_sell_inp_ladder_1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._button_sell_inp_ladder_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._button_sell_inp_ladder_1.Location = new System.Drawing.Point(235, 2);
            this._button_sell_inp_ladder_1.Margin = new System.Windows.Forms.Padding(4);
            this._button_sell_inp_ladder_1.Name = "_button_sell_inp_ladder_1";
            this._button_sell_inp_ladder_1.Size = new System.Drawing.Size(27, 26);
            this._button_sell_inp_ladder_1.TabIndex = 94;
            this._button_sell_inp_ladder_1.Text = "T";
            this._button_sell_inp_ladder_1.UseVisualStyleBackColor = true;
            this._button_sell_inp_ladder_1.Visible = false;
            this._button_sell_inp_ladder_1.Click += new System.EventHandler(this._button_sell_inp_1_Click);
            // 
            // _button_sell_out_2
            // 
            this._button_sell_out_2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._button_sell_out_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._button_sell_out_2.Image = ((System.Drawing.Image)(resources.GetObject("_button_sell_out_2.Image")));
            this._button_sell_out_2.Location = new System.Drawing.Point(880, 48);
            this._button_sell_out_2.Margin = new System.Windows.Forms.Padding(4);
            this._button_sell_out_2.Name = "_button_sell_out_2";
            this._button_sell_out_2.Size = new System.Drawing.Size(27, 26);
            this._button_sell_out_2.TabIndex = 93;
            this._button_sell_out_2.UseVisualStyleBackColor = true;
            // 
            // _button_sell_out_1
            // 
            this._button_sell_out_1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._button_sell_out_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._button_sell_out_1.Image = ((System.Drawing.Image)(resources.GetObject("_button_sell_out_1.Image")));
            this._button_sell_out_1.Location = new System.Drawing.Point(880, 2);
            this._button_sell_out_1.Margin = new System.Windows.Forms.Padding(4);
            this._button_sell_out_1.Name = "_button_sell_out_1";
            this._button_sell_out_1.Size = new System.Drawing.Size(27, 26);
            this._button_sell_out_1.TabIndex = 92;
            this._button_sell_out_1.UseVisualStyleBackColor = true;
            // 
            // _labelOutputValue2
            // 
            this._labelOutputValue2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._labelOutputValue2.Location = new System.Drawing.Point(952, 50);
            this._labelOutputValue2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._labelOutputValue2.Name = "_labelOutputValue2";
            this._labelOutputValue2.Size = new System.Drawing.Size(83, 20);
            this._labelOutputValue2.TabIndex = 91;
            this._labelOutputValue2.Text = "-";
            // 
            // _labelOutputValue1
            // 
            this._labelOutputValue1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._labelOutputValue1.Location = new System.Drawing.Point(952, 6);
            this._labelOutputValue1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._labelOutputValue1.Name = "_labelOutputValue1";
            this._labelOutputValue1.Size = new System.Drawing.Size(83, 20);
            this._labelOutputValue1.TabIndex = 90;
            this._labelOutputValue1.Text = "-";
            // 
            // _comboBoxInput4
            // 
            this._comboBoxInput4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._comboBoxInput4.Location = new System.Drawing.Point(56, 139);
            this._comboBoxInput4.Margin = new System.Windows.Forms.Padding(4);
            this._comboBoxInput4.Name = "_comboBoxInput4";
            this._comboBoxInput4.Size = new System.Drawing.Size(136, 24);
            this._comboBoxInput4.Sorted = true;
            this._comboBoxInput4.TabIndex = 87;
            this._comboBoxInput4.SelectionChangeCommitted += new System.EventHandler(this._comboBoxInput4_SelectionChangeCommitted);
            this._comboBoxInput4.KeyDown += new System.Windows.Forms.KeyEventHandler(this._comboBoxInputOutput_KeyDown);
            this._comboBoxInput4.KeyUp += new System.Windows.Forms.KeyEventHandler(this._comboBoxInput4_KeyUp);
            // 
            // _comboBoxInput3
            // 
            this._comboBoxInput3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._comboBoxInput3.Location = new System.Drawing.Point(56, 94);
            this._comboBoxInput3.Margin = new System.Windows.Forms.Padding(4);
            this._comboBoxInput3.Name = "_comboBoxInput3";
            this._comboBoxInput3.Size = new System.Drawing.Size(136, 24);
            this._comboBoxInput3.Sorted = true;
            this._comboBoxInput3.TabIndex = 86;
            this._comboBoxInput3.SelectionChangeCommitted += new System.EventHandler(this._comboBoxInput3_SelectionChangeCommitted);
            this._comboBoxInput3.KeyDown += new System.Windows.Forms.KeyEventHandler(this._comboBoxInputOutput_KeyDown);
            this._comboBoxInput3.KeyUp += new System.Windows.Forms.KeyEventHandler(this._comboBoxInput3_KeyUp);
            // 
            // _comboBoxInput2
            // 
            this._comboBoxInput2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._comboBoxInput2.Location = new System.Drawing.Point(56, 48);
            this._comboBoxInput2.Margin = new System.Windows.Forms.Padding(4);
            this._comboBoxInput2.Name = "_comboBoxInput2";
            this._comboBoxInput2.Size = new System.Drawing.Size(136, 24);
            this._comboBoxInput2.Sorted = true;
            this._comboBoxInput2.TabIndex = 85;
            this._comboBoxInput2.SelectionChangeCommitted += new System.EventHandler(this._comboBoxInput2_SelectionChangeCommitted);
            this._comboBoxInput2.KeyDown += new System.Windows.Forms.KeyEventHandler(this._comboBoxInputOutput_KeyDown);
            this._comboBoxInput2.KeyUp += new System.Windows.Forms.KeyEventHandler(this._comboBoxInput2_KeyUp);
            // 
            // _comboBoxInput1
            // 
            this._comboBoxInput1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._comboBoxInput1.Location = new System.Drawing.Point(56, 2);
            this._comboBoxInput1.Margin = new System.Windows.Forms.Padding(4);
            this._comboBoxInput1.Name = "_comboBoxInput1";
            this._comboBoxInput1.Size = new System.Drawing.Size(136, 24);
            this._comboBoxInput1.Sorted = true;
            this._comboBoxInput1.TabIndex = 84;
            this._comboBoxInput1.SelectionChangeCommitted += new System.EventHandler(this._comboBoxInput1_SelectionChangeCommitted);
            this._comboBoxInput1.KeyDown += new System.Windows.Forms.KeyEventHandler(this._comboBoxInputOutput_KeyDown);
            this._comboBoxInput1.KeyUp += new System.Windows.Forms.KeyEventHandler(this._comboBoxInput1_KeyUp);
            this._comboBoxInput1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this._comboBoxInput1_MouseDoubleClick);
            // 
            // _button_sell_inp_4
            // 
            this._button_sell_inp_4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._button_sell_inp_4.Image = ((System.Drawing.Image)(resources.GetObject("_button_sell_inp_4.Image")));
            this._button_sell_inp_4.Location = new System.Drawing.Point(200, 139);
            this._button_sell_inp_4.Margin = new System.Windows.Forms.Padding(4);
            this._button_sell_inp_4.Name = "_button_sell_inp_4";
            this._button_sell_inp_4.Size = new System.Drawing.Size(27, 26);
            this._button_sell_inp_4.TabIndex = 83;
            this._button_sell_inp_4.UseVisualStyleBackColor = true;
            this._button_sell_inp_4.Click += new System.EventHandler(this._button_sell_inp_4_Click);
            // 
            // _button_sell_inp_3
            // 
            this._button_sell_inp_3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._button_sell_inp_3.Image = ((System.Drawing.Image)(resources.GetObject("_button_sell_inp_3.Image")));
            this._button_sell_inp_3.Location = new System.Drawing.Point(200, 94);
            this._button_sell_inp_3.Margin = new System.Windows.Forms.Padding(4);
            this._button_sell_inp_3.Name = "_button_sell_inp_3";
            this._button_sell_inp_3.Size = new System.Drawing.Size(27, 26);
            this._button_sell_inp_3.TabIndex = 82;
            this._button_sell_inp_3.UseVisualStyleBackColor = true;
            this._button_sell_inp_3.Click += new System.EventHandler(this._button_sell_inp_3_Click);
            // 
            // _button_sell_inp_2
            // 
            this._button_sell_inp_2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._button_sell_inp_2.Image = ((System.Drawing.Image)(resources.GetObject("_button_sell_inp_2.Image")));
            this._button_sell_inp_2.Location = new System.Drawing.Point(200, 48);
            this._button_sell_inp_2.Margin = new System.Windows.Forms.Padding(4);
            this._button_sell_inp_2.Name = "_button_sell_inp_2";
            this._button_sell_inp_2.Size = new System.Drawing.Size(27, 26);
            this._button_sell_inp_2.TabIndex = 81;
            this._button_sell_inp_2.UseVisualStyleBackColor = true;
            this._button_sell_inp_2.Click += new System.EventHandler(this._button_sell_inp_2_Click);
            // 
            // _button_sell_inp_1
            // 
            this._button_sell_inp_1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._button_sell_inp_1.Image = ((System.Drawing.Image)(resources.GetObject("_button_sell_inp_1.Image")));
            this._button_sell_inp_1.Location = new System.Drawing.Point(200, 2);
            this._button_sell_inp_1.Margin = new System.Windows.Forms.Padding(4);
            this._button_sell_inp_1.Name = "_button_sell_inp_1";
            this._button_sell_inp_1.Size = new System.Drawing.Size(27, 26);
            this._button_sell_inp_1.TabIndex = 80;
            this._button_sell_inp_1.UseVisualStyleBackColor = true;
            this._button_sell_inp_1.Click += new System.EventHandler(this._button_sell_inp_1_Click);
            // 
            // _labelInputValue3
            // 
            this._labelInputValue3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._labelInputValue3.Location = new System.Drawing.Point(272, 94);
            this._labelInputValue3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._labelInputValue3.Name = "_labelInputValue3";
            this._labelInputValue3.Size = new System.Drawing.Size(83, 20);
            this._labelInputValue3.TabIndex = 79;
            this._labelInputValue3.Text = "-";
            // 
            // _outputBsoprannome
            // 
            this._outputBsoprannome.AutoSize = true;
            this._outputBsoprannome.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.2F);
            this._outputBsoprannome.Location = new System.Drawing.Point(736, 75);
            this._outputBsoprannome.Name = "_outputBsoprannome";
            this._outputBsoprannome.Size = new System.Drawing.Size(102, 13);
            this._outputBsoprannome.TabIndex = 78;
            this._outputBsoprannome.Text = "outputBsoprannome";
            this._outputBsoprannome.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // _outputAsoprannome
            // 
            this._outputAsoprannome.AutoSize = true;
            this._outputAsoprannome.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.2F);
            this._outputAsoprannome.Location = new System.Drawing.Point(736, 30);
            this._outputAsoprannome.Name = "_outputAsoprannome";
            this._outputAsoprannome.Size = new System.Drawing.Size(102, 13);
            this._outputAsoprannome.TabIndex = 77;
            this._outputAsoprannome.Text = "outputAsoprannome";
            this._outputAsoprannome.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // _labelDsoprannome
            // 
            this._labelDsoprannome.AutoSize = true;
            this._labelDsoprannome.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.2F);
            this._labelDsoprannome.Location = new System.Drawing.Point(55, 166);
            this._labelDsoprannome.Name = "_labelDsoprannome";
            this._labelDsoprannome.Size = new System.Drawing.Size(103, 13);
            this._labelDsoprannome.TabIndex = 76;
            this._labelDsoprannome.Text = "labelInpDescription4";
            this._labelDsoprannome.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // _labelCsoprannome
            // 
            this._labelCsoprannome.AutoSize = true;
            this._labelCsoprannome.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.2F);
            this._labelCsoprannome.Location = new System.Drawing.Point(55, 121);
            this._labelCsoprannome.Name = "_labelCsoprannome";
            this._labelCsoprannome.Size = new System.Drawing.Size(103, 13);
            this._labelCsoprannome.TabIndex = 75;
            this._labelCsoprannome.Text = "labelInpDescription3";
            this._labelCsoprannome.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // _labelBsoprannome
            // 
            this._labelBsoprannome.AutoSize = true;
            this._labelBsoprannome.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.2F);
            this._labelBsoprannome.Location = new System.Drawing.Point(55, 75);
            this._labelBsoprannome.Name = "_labelBsoprannome";
            this._labelBsoprannome.Size = new System.Drawing.Size(103, 13);
            this._labelBsoprannome.TabIndex = 74;
            this._labelBsoprannome.Text = "labelInpDescription2";
            this._labelBsoprannome.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // _labelAsoprannome
            // 
            this._labelAsoprannome.AutoSize = true;
            this._labelAsoprannome.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.2F);
            this._labelAsoprannome.Location = new System.Drawing.Point(55, 30);
            this._labelAsoprannome.Name = "_labelAsoprannome";
            this._labelAsoprannome.Size = new System.Drawing.Size(103, 13);
            this._labelAsoprannome.TabIndex = 73;
            this._labelAsoprannome.Text = "labelInpDescription1";
            this._labelAsoprannome.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // _labelInputValue4
            // 
            this._labelInputValue4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._labelInputValue4.Location = new System.Drawing.Point(272, 140);
            this._labelInputValue4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._labelInputValue4.Name = "_labelInputValue4";
            this._labelInputValue4.Size = new System.Drawing.Size(83, 20);
            this._labelInputValue4.TabIndex = 72;
            this._labelInputValue4.Text = "-";
            // 
            // _labelInputValue2
            // 
            this._labelInputValue2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._labelInputValue2.Location = new System.Drawing.Point(272, 50);
            this._labelInputValue2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._labelInputValue2.Name = "_labelInputValue2";
            this._labelInputValue2.Size = new System.Drawing.Size(83, 20);
            this._labelInputValue2.TabIndex = 70;
            this._labelInputValue2.Text = "-";
            // 
            // _buttonOut2_negato
            // 
            this._buttonOut2_negato.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._buttonOut2_negato.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._buttonOut2_negato.ForeColor = System.Drawing.Color.Black;
            this._buttonOut2_negato.Location = new System.Drawing.Point(705, 48);
            this._buttonOut2_negato.Margin = new System.Windows.Forms.Padding(4);
            this._buttonOut2_negato.Name = "_buttonOut2_negato";
            this._buttonOut2_negato.Size = new System.Drawing.Size(27, 26);
            this._buttonOut2_negato.TabIndex = 68;
            this._buttonOut2_negato.UseVisualStyleBackColor = true;
            this._buttonOut2_negato.Click += new System.EventHandler(this._buttonOut2_negato_Click);
            // 
            // _buttonOut1_negato
            // 
            this._buttonOut1_negato.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._buttonOut1_negato.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._buttonOut1_negato.ForeColor = System.Drawing.Color.Black;
            this._buttonOut1_negato.Location = new System.Drawing.Point(705, 2);
            this._buttonOut1_negato.Margin = new System.Windows.Forms.Padding(4);
            this._buttonOut1_negato.Name = "_buttonOut1_negato";
            this._buttonOut1_negato.Size = new System.Drawing.Size(27, 26);
            this._buttonOut1_negato.TabIndex = 67;
            this._buttonOut1_negato.UseVisualStyleBackColor = true;
            this._buttonOut1_negato.Click += new System.EventHandler(this._buttonOut1_negato_Click);
            this._buttonOut1_negato.Paint += new System.Windows.Forms.PaintEventHandler(this._buttonOut1_negato_Paint);
            // 
            // labelOut2
            // 
            this.labelOut2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelOut2.ForeColor = System.Drawing.Color.Black;
            this.labelOut2.Location = new System.Drawing.Point(681, 50);
            this.labelOut2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelOut2.Name = "labelOut2";
            this.labelOut2.Size = new System.Drawing.Size(20, 20);
            this.labelOut2.TabIndex = 66;
            this.labelOut2.Text = "2";
            // 
            // labelOut1
            // 
            this.labelOut1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelOut1.ForeColor = System.Drawing.Color.Black;
            this.labelOut1.Location = new System.Drawing.Point(681, 6);
            this.labelOut1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelOut1.Name = "labelOut1";
            this.labelOut1.Size = new System.Drawing.Size(20, 20);
            this.labelOut1.TabIndex = 65;
            this.labelOut1.Text = "1";
            // 
            // _buttonInput4_negato
            // 
            this._buttonInput4_negato.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._buttonInput4_negato.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._buttonInput4_negato.ForeColor = System.Drawing.Color.Black;
            this._buttonInput4_negato.Location = new System.Drawing.Point(21, 139);
            this._buttonInput4_negato.Margin = new System.Windows.Forms.Padding(4);
            this._buttonInput4_negato.Name = "_buttonInput4_negato";
            this._buttonInput4_negato.Size = new System.Drawing.Size(27, 26);
            this._buttonInput4_negato.TabIndex = 64;
            this._buttonInput4_negato.UseVisualStyleBackColor = false;
            this._buttonInput4_negato.Paint += new System.Windows.Forms.PaintEventHandler(this._buttonInput4_negato_Paint);
            // 
            // _buttonInput3_negato
            // 
            this._buttonInput3_negato.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._buttonInput3_negato.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._buttonInput3_negato.ForeColor = System.Drawing.Color.Black;
            this._buttonInput3_negato.Location = new System.Drawing.Point(21, 94);
            this._buttonInput3_negato.Margin = new System.Windows.Forms.Padding(4);
            this._buttonInput3_negato.Name = "_buttonInput3_negato";
            this._buttonInput3_negato.Size = new System.Drawing.Size(27, 26);
            this._buttonInput3_negato.TabIndex = 63;
            this._buttonInput3_negato.UseVisualStyleBackColor = false;
            this._buttonInput3_negato.Paint += new System.Windows.Forms.PaintEventHandler(this._buttonInput3_negato_Paint);
            // 
            // _buttonInput2_negato
            // 
            this._buttonInput2_negato.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._buttonInput2_negato.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._buttonInput2_negato.ForeColor = System.Drawing.Color.Black;
            this._buttonInput2_negato.Location = new System.Drawing.Point(21, 48);
            this._buttonInput2_negato.Margin = new System.Windows.Forms.Padding(4);
            this._buttonInput2_negato.Name = "_buttonInput2_negato";
            this._buttonInput2_negato.Size = new System.Drawing.Size(27, 26);
            this._buttonInput2_negato.TabIndex = 62;
            this._buttonInput2_negato.UseVisualStyleBackColor = false;
            this._buttonInput2_negato.Paint += new System.Windows.Forms.PaintEventHandler(this._buttonInput2_negato_Paint);
            // 
            // _buttonInput1_negato
            // 
            this._buttonInput1_negato.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._buttonInput1_negato.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._buttonInput1_negato.ForeColor = System.Drawing.Color.Black;
            this._buttonInput1_negato.Location = new System.Drawing.Point(21, 2);
            this._buttonInput1_negato.Margin = new System.Windows.Forms.Padding(4);
            this._buttonInput1_negato.Name = "_buttonInput1_negato";
            this._buttonInput1_negato.Size = new System.Drawing.Size(27, 26);
            this._buttonInput1_negato.TabIndex = 61;
            this._buttonInput1_negato.UseVisualStyleBackColor = false;
            this._buttonInput1_negato.Paint += new System.Windows.Forms.PaintEventHandler(this._buttonInput1_negato_Paint);
            // 
            // labelInput3
            // 
            this.labelInput3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelInput3.ForeColor = System.Drawing.Color.Black;
            this.labelInput3.Location = new System.Drawing.Point(3, 96);
            this.labelInput3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelInput3.Name = "labelInput3";
            this.labelInput3.Size = new System.Drawing.Size(20, 20);
            this.labelInput3.TabIndex = 60;
            this.labelInput3.Text = "C";
            // 
            // labelInput2
            // 
            this.labelInput2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelInput2.ForeColor = System.Drawing.Color.Black;
            this.labelInput2.Location = new System.Drawing.Point(3, 50);
            this.labelInput2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelInput2.Name = "labelInput2";
            this.labelInput2.Size = new System.Drawing.Size(20, 20);
            this.labelInput2.TabIndex = 59;
            this.labelInput2.Text = "B";
            // 
            // labelInput4
            // 
            this.labelInput4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelInput4.ForeColor = System.Drawing.Color.Black;
            this.labelInput4.Location = new System.Drawing.Point(3, 142);
            this.labelInput4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelInput4.Name = "labelInput4";
            this.labelInput4.Size = new System.Drawing.Size(20, 20);
            this.labelInput4.TabIndex = 58;
            this.labelInput4.Text = "D";
            // 
            // labelInput1
            // 
            this.labelInput1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelInput1.ForeColor = System.Drawing.Color.Black;
            this.labelInput1.Location = new System.Drawing.Point(3, 6);
            this.labelInput1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelInput1.Name = "labelInput1";
            this.labelInput1.Size = new System.Drawing.Size(20, 20);
            this.labelInput1.TabIndex = 55;
            this.labelInput1.Text = "A";
            // 
            // _panelDelay
            // 
            this._panelDelay.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this._panelDelay.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._panelDelay.Controls.Add(this.labelRitardoOff);
            this._panelDelay.Controls.Add(this.textBoxRitardoON);
            this._panelDelay.Controls.Add(this.labelRitardoOn);
            this._panelDelay.Controls.Add(this.labelTime);
            this._panelDelay.Controls.Add(this._checkBoxTimeMin);
            this._panelDelay.Controls.Add(this._checkBoxTimeSec);
            this._panelDelay.Controls.Add(this.textBoxRitardoOFF);
            this._panelDelay.Location = new System.Drawing.Point(780, 146);
            this._panelDelay.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this._panelDelay.Name = "_panelDelay";
            this._panelDelay.Size = new System.Drawing.Size(390, 57);
            this._panelDelay.TabIndex = 54;
            // 
            // labelRitardoOff
            // 
            this.labelRitardoOff.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelRitardoOff.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelRitardoOff.ForeColor = System.Drawing.Color.Black;
            this.labelRitardoOff.Location = new System.Drawing.Point(259, 31);
            this.labelRitardoOff.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelRitardoOff.Name = "labelRitardoOff";
            this.labelRitardoOff.Size = new System.Drawing.Size(43, 17);
            this.labelRitardoOff.TabIndex = 40;
            this.labelRitardoOff.Text = "OFF";
            this.labelRitardoOff.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBoxRitardoON
            // 
            this.textBoxRitardoON.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxRitardoON.Location = new System.Drawing.Point(7, 30);
            this.textBoxRitardoON.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxRitardoON.MinimumSize = new System.Drawing.Size(32, 4);
            this.textBoxRitardoON.Name = "textBoxRitardoON";
            this.textBoxRitardoON.Size = new System.Drawing.Size(79, 23);
            this.textBoxRitardoON.TabIndex = 38;
            this.textBoxRitardoON.TextChanged += new System.EventHandler(this.textBoxRitardoON_TextChanged);
            this.textBoxRitardoON.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxRitardoON_KeyPress);
            this.textBoxRitardoON.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBoxRitardoON_KeyUp);
            // 
            // labelRitardoOn
            // 
            this.labelRitardoOn.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelRitardoOn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelRitardoOn.ForeColor = System.Drawing.Color.Black;
            this.labelRitardoOn.Location = new System.Drawing.Point(93, 31);
            this.labelRitardoOn.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelRitardoOn.Name = "labelRitardoOn";
            this.labelRitardoOn.Size = new System.Drawing.Size(65, 17);
            this.labelRitardoOn.TabIndex = 33;
            this.labelRitardoOn.Text = "ON";
            this.labelRitardoOn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelTime
            // 
            this.labelTime.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTime.ForeColor = System.Drawing.Color.Black;
            this.labelTime.Location = new System.Drawing.Point(4, 0);
            this.labelTime.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelTime.Name = "labelTime";
            this.labelTime.Size = new System.Drawing.Size(143, 16);
            this.labelTime.TabIndex = 30;
            this.labelTime.Text = "Delay Time";
            this.labelTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _checkBoxTimeMin
            // 
            this._checkBoxTimeMin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._checkBoxTimeMin.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this._checkBoxTimeMin.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._checkBoxTimeMin.ForeColor = System.Drawing.Color.Black;
            this._checkBoxTimeMin.Location = new System.Drawing.Point(277, 0);
            this._checkBoxTimeMin.Margin = new System.Windows.Forms.Padding(4);
            this._checkBoxTimeMin.MinimumSize = new System.Drawing.Size(40, 0);
            this._checkBoxTimeMin.Name = "_checkBoxTimeMin";
            this._checkBoxTimeMin.Size = new System.Drawing.Size(107, 20);
            this._checkBoxTimeMin.TabIndex = 37;
            this._checkBoxTimeMin.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this._checkBoxTimeMin.UseVisualStyleBackColor = true;
            this._checkBoxTimeMin.MouseClick += new System.Windows.Forms.MouseEventHandler(this._checkBoxTimeMin_MouseClick);
            // 
            // _checkBoxTimeSec
            // 
            this._checkBoxTimeSec.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._checkBoxTimeSec.ForeColor = System.Drawing.Color.Black;
            this._checkBoxTimeSec.Location = new System.Drawing.Point(195, 2);
            this._checkBoxTimeSec.Margin = new System.Windows.Forms.Padding(4);
            this._checkBoxTimeSec.MinimumSize = new System.Drawing.Size(40, 0);
            this._checkBoxTimeSec.Name = "_checkBoxTimeSec";
            this._checkBoxTimeSec.Size = new System.Drawing.Size(107, 20);
            this._checkBoxTimeSec.TabIndex = 36;
            this._checkBoxTimeSec.UseVisualStyleBackColor = true;
            this._checkBoxTimeSec.MouseClick += new System.Windows.Forms.MouseEventHandler(this._checkBoxTimeSec_MouseClick);
            // 
            // textBoxRitardoOFF
            // 
            this.textBoxRitardoOFF.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxRitardoOFF.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxRitardoOFF.Location = new System.Drawing.Point(305, 30);
            this.textBoxRitardoOFF.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxRitardoOFF.MinimumSize = new System.Drawing.Size(32, 4);
            this.textBoxRitardoOFF.Name = "textBoxRitardoOFF";
            this.textBoxRitardoOFF.Size = new System.Drawing.Size(79, 23);
            this.textBoxRitardoOFF.TabIndex = 39;
            this.textBoxRitardoOFF.TextChanged += new System.EventHandler(this.textBoxRitardoOFF_TextChanged);
            this.textBoxRitardoOFF.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxRitardoOFF_KeyPress);
            this.textBoxRitardoOFF.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBoxRitardoOFF_KeyUp);
            // 
            // _pictureBox1
            // 
            this._pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this._pictureBox1.Location = new System.Drawing.Point(391, 10);
            this._pictureBox1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this._pictureBox1.Name = "_pictureBox1";
            this._pictureBox1.Size = new System.Drawing.Size(267, 123);
            this._pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this._pictureBox1.TabIndex = 45;
            this._pictureBox1.TabStop = false;
            // 
            // _labelInputValue1
            // 
            this._labelInputValue1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._labelInputValue1.Location = new System.Drawing.Point(272, 6);
            this._labelInputValue1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._labelInputValue1.Name = "_labelInputValue1";
            this._labelInputValue1.Size = new System.Drawing.Size(83, 20);
            this._labelInputValue1.TabIndex = 69;
            this._labelInputValue1.Text = "-";
            // 
            // _comboBoxOut1
            // 
            this._comboBoxOut1.Location = new System.Drawing.Point(736, 2);
            this._comboBoxOut1.Margin = new System.Windows.Forms.Padding(4);
            this._comboBoxOut1.Name = "_comboBoxOut1";
            this._comboBoxOut1.Size = new System.Drawing.Size(136, 24);
            this._comboBoxOut1.Sorted = true;
            this._comboBoxOut1.TabIndex = 88;
            this._comboBoxOut1.KeyDown += new System.Windows.Forms.KeyEventHandler(this._comboBoxInputOutput_KeyDown);
            this._comboBoxOut1.KeyUp += new System.Windows.Forms.KeyEventHandler(this._comboBoxOut1_KeyUp);
            // 
            // _comboBoxOut2
            // 
            this._comboBoxOut2.Location = new System.Drawing.Point(736, 48);
            this._comboBoxOut2.Margin = new System.Windows.Forms.Padding(4);
            this._comboBoxOut2.Name = "_comboBoxOut2";
            this._comboBoxOut2.Size = new System.Drawing.Size(136, 24);
            this._comboBoxOut2.Sorted = true;
            this._comboBoxOut2.TabIndex = 89;
            this._comboBoxOut2.KeyDown += new System.Windows.Forms.KeyEventHandler(this._comboBoxInputOutput_KeyDown);
            this._comboBoxOut2.KeyUp += new System.Windows.Forms.KeyEventHandler(this._comboBoxOut2_KeyUp);
            // 
            // panelCompresso
            // 
            this.panelCompresso.BackColor = System.Drawing.SystemColors.Info;
            this.panelCompresso.Controls.Add(this._commento);
            this.panelCompresso.Controls.Add(this._numeroLogica);
            this.panelCompresso.Controls.Add(this.descrizioneTextBox);
            this.panelCompresso.Controls.Add(this.pictureBox1);
            this.panelCompresso.Controls.Add(this._disabled);
            this.panelCompresso.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelCompresso.Location = new System.Drawing.Point(0, 0);
            this.panelCompresso.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.panelCompresso.Name = "panelCompresso";
            this.panelCompresso.Size = new System.Drawing.Size(1173, 32);
            this.panelCompresso.TabIndex = 84;
            this.panelCompresso.MouseClick += new System.Windows.Forms.MouseEventHandler(this._numeroLogica_MouseClick);
            // 
            // _commento
            // 
            this._commento.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this._commento.BackColor = System.Drawing.SystemColors.Info;
            this._commento.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this._commento.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._commento.Location = new System.Drawing.Point(77, 4);
            this._commento.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this._commento.Name = "_commento";
            this._commento.Size = new System.Drawing.Size(297, 16);
            this._commento.TabIndex = 81;
            this._commento.Text = "commento";
            this._commento.MouseClick += new System.Windows.Forms.MouseEventHandler(this._numeroLogica_MouseClick);
            this._commento.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this._commento_KeyPress);
            this._commento.KeyUp += new System.Windows.Forms.KeyEventHandler(this._commento_KeyUp);
            this._commento.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this._commento_MouseDoubleClick);
            // 
            // descrizioneTextBox
            // 
            this.descrizioneTextBox.BackColor = System.Drawing.SystemColors.Info;
            this.descrizioneTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.descrizioneTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.descrizioneTextBox.Location = new System.Drawing.Point(539, 1);
            this.descrizioneTextBox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.descrizioneTextBox.Multiline = false;
            this.descrizioneTextBox.Name = "descrizioneTextBox";
            this.descrizioneTextBox.ReadOnly = true;
            this.descrizioneTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.descrizioneTextBox.Size = new System.Drawing.Size(544, 30);
            this.descrizioneTextBox.TabIndex = 80;
            this.descrizioneTextBox.Text = "descrizione";
            this.descrizioneTextBox.MouseClick += new System.Windows.Forms.MouseEventHandler(this._numeroLogica_MouseClick);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::Cfg_x850.Properties.Resources.mak_icon_expand;
            this.pictureBox1.Location = new System.Drawing.Point(1, 1);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(28, 28);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 78;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            this.pictureBox1.MouseClick += new System.Windows.Forms.MouseEventHandler(this._numeroLogica_MouseClick);
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // LogicaBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.panelEspanso);
            this.Controls.Add(this.panelCompresso);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "LogicaBase";
            this.Size = new System.Drawing.Size(1173, 238);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.LogicaBase_Paint);
            this.panelEspanso.ResumeLayout(false);
            this.panelEspanso.PerformLayout();
            this._panelDelay.ResumeLayout(false);
            this._panelDelay.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._pictureBox1)).EndInit();
            this.panelCompresso.ResumeLayout(false);
            this.panelCompresso.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
