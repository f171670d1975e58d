/*
 * Dialog for jumping to a function block chosen either by number, in the up-down control, or by
 * name, in the combo box. Both controls are kept on the same index, and the label shows the
 * block's comment. The caller fills both item lists, sets startIndex, connects the project and
 * shows the form. OK and Cancel hide the form instead of closing it, so it can be reused, and the
 * caller reads selectedIndex after OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Security.Permissions;
using System.Windows.Forms;

namespace Cfg_x850
{
    public class FormGoTo : Form
    {
        private GetLogicPrjManager project;
        private Label label1;
        private Button buttonFBCancel;
        private Button buttonFBOk;
        public ComboBox comboBox_FB;
        private Label label_FB;
        public DomainUpDown domainUpDown_FB;
        /// <summary>
        /// Index preselected when the form is shown; a negative value leaves the controls as they
        /// are.
        /// </summary>
        public int startIndex = 0;
        public int selectedIndex = 0;
        public List<string> commenti = new List<string>();
        /// <summary>
        /// True only after ImpostaIndice has synchronized a valid index. Any change clears it
        /// first, and OK is ignored while it is false.
        /// </summary>
        public bool SelectionOK = false;
        /// <summary>
        /// Hiding the form does not raise FormClosed, so once shown this stays true across
        /// hide-and-show cycles.
        /// </summary>
        public bool isShowing = false;
        public string prevTextUpDown = "";

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public FormGoTo()
        {
            InitializeComponent();
        }
        public void connectPrj(GetLogicPrjManager prj)
        {
            this.project = prj;   
            TranslateComponents();
        }
        public void TranslateComponents()
        {
            this.Text = project.vp.getString("logUC.dialog.title.goto");
            buttonFBOk.Text = project.vp.getString("logUC.dialog.ok");
            buttonFBCancel.Text = project.vp.getString("logUC.dialog.cancel");
        }
        /// <summary>
        /// isShowing is set before the index is applied, so the SelectedItemChanged raised here
        /// passes ImpostaIndice's guard and syncs the combo box and the label.
        /// </summary>
        private void FormGoTo_Shown(object sender, EventArgs e)
        {
            isShowing = true;
                       
            if (startIndex >= 0)
            {
                this.domainUpDown_FB.Text = this.domainUpDown_FB.Items[startIndex].ToString(); 
                this.domainUpDown_FB.SelectedIndex = startIndex;
            }
        }

        private void FormGoTo_FormClosed(object sender, FormClosedEventArgs e)
        {
            isShowing = false;    //sembra servire in debug
            SelectionOK = false;
        }

        private void buttonFBCancel_Click(object sender, EventArgs e)
        {
            SelectionOK = false;
            Hide();
        }

        /// <summary>
        /// The up-down items are 1-based block numbers. Picking number 5 stores selectedIndex 4.
        /// </summary>
        private void buttonFBOk_Click(object sender, EventArgs e)
        {
            int index = comboBox_FB.SelectedIndex;
            if (SelectionOK)
            {
                selectedIndex = ((int)domainUpDown_FB.SelectedItem) - 1;   // -1 perche' arrayFB_NamiAdStart e' scalato
                Hide();
            }
        }

        private void domainUpDown_FB_KeyDown(object sender, KeyEventArgs e)
        {
            e.SuppressKeyPress = true;        	// per evitare rumore di fondo
        }

        private void domainUpDown_FB_SelectedItemChanged(object sender, EventArgs e)
        {
            int index = domainUpDown_FB.SelectedIndex;
            SelectionOK = false;
            ImpostaIndice(0, index);
        }

        private void comboBox_FB_SelectedIndexChanged(object sender, EventArgs e)
        {
            int index = this.comboBox_FB.SelectedIndex;
            SelectionOK = false;
            ImpostaIndice(1, index);
        }

        /// <summary>
        /// chi 0 means the up-down changed, so only the combo box is updated; chi 1 means the
        /// reverse. The comment array is indexed by block number minus one: number 5 shows
        /// arrayFB_Commenti[4].
        /// </summary>
        void ImpostaIndice(int chi, int index)
        {
            int value = 1;

            if (isShowing)
            {
                if (index >= 0)
                {
                    if (chi != 0) domainUpDown_FB.SelectedIndex = index;
                    if (chi != 1) comboBox_FB.SelectedIndex = index;

                    value = (int)domainUpDown_FB.SelectedItem;
                    label_FB.Text = project.vp.arrayFB_Commenti[value - 1];
                    SelectionOK = true;
                }
            }
        }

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

        #region Codice generato da Progettazione Windows Form

        /// <summary>
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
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

    }
}
