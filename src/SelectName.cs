/*
 * Modal dialog that renames the hardware variable at a given address. The caller creates it and
 * calls connectPrj to set captions and fill a table of default names by address. It then sets
 * Address and OriginaleName and shows the dialog. OK trims the text and checks its format and
 * uniqueness; if the name changed, it renames the entry directly in VarGlo.vp's two tables before
 * closing with DialogResult.OK. On failure a message stays in labelAlert and the dialog stays
 * open. Default only fills the text box with the address's default name, which OK still has to
 * validate.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Text.RegularExpressions;

namespace Cfg_x850
{
    public class SelectName : Form
    {
        /// <summary>
        /// These are the error codes ValidateData returns; 0 means valid.
        /// </summary>
        private const int VALIDATE_NULL_NAME = -3;
        private const int VALIDATE_INVALID_CHAR = -4;
        private const int VALIDATE_NAME_TOO_LONG = -5;

        private GetLogicPrjManager project;

        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonOk;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Button buttonDefault;
        private System.Windows.Forms.Label labelAlert;

        /// <summary>
        /// Default name per address, filled by connectPrj; it is empty until then, so Default does
        /// nothing before that call.
        /// </summary>
        SortedList<uint, string> defaultNames = new SortedList<uint, string>();

        string messageAlert = "";
        string _originaleName = "";
        uint _address = 0;
        string _nameValidated = "";

        private System.ComponentModel.IContainer components = null;

        public SelectName()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Call once per instance: SortedList.Add throws on a key already present, so a second call
        /// fails on the first key.
        /// </summary>
        public void connectPrj(GetLogicPrjManager prj)
        {
            project = prj;
            TranslateComponents();

            // Builds 128 entries: 48 from 0x1000 (DO_01..DO_48), 48 from 0x6000 (DI_01..DI_48), 8
            // from 0x3040 (CT_1..CT_8, not zero-padded), 8 from 0x2000 (AO_) and 16 from 0x3000
            // (AI_). For example, 0x1005 maps to DO_06.
            for (int k = 0; k < 48; k++)
            {
                defaultNames.Add((uint)(0x1000 + k), "DO_" + (k + 1).ToString("00"));
                defaultNames.Add((uint)(0x6000 + k), "DI_" + (k + 1).ToString("00"));
                if(k < 8)
                {
                    defaultNames.Add((uint)(0x3040 + k), "CT_" + (k + 1).ToString());
                    defaultNames.Add((uint)(0x2000 + k), "AO_" + (k + 1).ToString("00"));
                }
                if (k < 16)
                {
                    defaultNames.Add((uint)(0x3000 + k), "AI_" + (k + 1).ToString("00"));
                }
            }
        }

        public void TranslateComponents()
        {
            // Requires project to be set; every caption comes from project.vp by key.
            this.Text = project.vp.getString("hardware.name.title");
            buttonOk.Text = project.vp.getString("hardware.dialog.ok");
            buttonCancel.Text = project.vp.getString("hardware.dialog.cancel");
            buttonDefault.Text = project.vp.getString("hardware.dialog.default");
        }


        [Category("Data"), Description("Original Name"), DefaultValue("")]
        public string OriginaleName
        {
            get { return _originaleName; }
            set 
            {
                _originaleName = value;
                // Also seeds the text box, so the dialog opens showing the current name.
                textBox1.Text = _originaleName;
            }
        }

        [Category("Data"), Description("Address"), DefaultValue(0)]
        public uint Address
        {
            get { return _address; }
            set { _address = value; }
        }

        [Category("Data"), Description("Name Validated"), DefaultValue("")]
        public string NameValidated
        {
            get { return _nameValidated; }
        }
        /// <summary>
        /// Returns true at once, changing nothing, when the text equals the original name.
        /// Otherwise a well-formed name is accepted only if no entry already has it, the address
        /// exists and the original name is indexed. In that case the rename is done in place before
        /// the dialog closes.
        /// </summary>
        private bool ValidateName()
        {
            bool esito = true;
            string nome = textBox1.Text;
            messageAlert = "";

            if (nome != _originaleName)
            {
                int val = ValidateData(nome);
                if (val == 0)
                {
                    // These checks and the rename use the global VarGlo.vp tables, while the
                    // messages come from project.vp.
                    if (VarGlo.vp.elencoVarsCfgHwIndexedForName.ContainsKey(nome))
                    {
                        messageAlert = project.vp.getString("hardware.name.alert.new.name.exist");
                        esito = false;
                    }
                    else
                    {
                        if (VarGlo.vp.elencoVarsCfgHw.ContainsKey(_address))
                        {
                            if (VarGlo.vp.elencoVarsCfgHwIndexedForName.ContainsKey(_originaleName))
                            {
                                // Renames the entry and moves its index key from the old name to
                                // the new one, keeping both tables consistent; Add cannot collide
                                // because the new name was just checked absent.
                                VarGlo.vp.elencoVarsCfgHw[_address].nome = nome;
                                VarGlo.vp.elencoVarsCfgHwIndexedForName.Remove(_originaleName);
                                VarGlo.vp.elencoVarsCfgHwIndexedForName.Add(nome, _address);
                                VarGlo.DatiCfghModificati = true;
                            }
                            else
                            {
                                messageAlert = project.vp.getString("hardware.name.alert.old.name.not.exist");
                                esito = false;
                            }
                        }
                        else
                        {
                            messageAlert = project.vp.getString("hardware.name.alert.address.unknow");
                            esito = false;
                        }
                    }
                }
                else
                {
                    switch (val)
                    {
                        case VALIDATE_NULL_NAME:
                            messageAlert = project.vp.getString("hardware.name.alert.valid.name");
                            break;

                        case VALIDATE_INVALID_CHAR:
                            messageAlert = project.vp.getString("hardware.name.alert.not.valid.char");
                            break;

                        case VALIDATE_NAME_TOO_LONG:
                            messageAlert = project.vp.getString("hardware.name.alert.name.too_long");
                            break;

                        default:

                            break;
                    }
                    esito = false;
                }
            }

            return esito;
        }

        /// <summary>
        /// Null or empty gives VALIDATE_NULL_NAME, and more than 16 characters gives
        /// VALIDATE_NAME_TOO_LONG whatever they are. Otherwise every character must be a letter,
        /// digit, underscore or degree sign.
        /// </summary>
        private int ValidateData(string nome)
        {
            int valiIp = 0;

            if (nome != null)
            {
                if (nome != "")
                {
                    if (nome.Length > 16)
                    {
                        valiIp = VALIDATE_NAME_TOO_LONG;
                    }
                    else
                    {
                        // The pattern requires exactly nome.Length characters from the class, so a
                        // single outside character fails the match: "Pump_1" passes, "Pump-1"
                        // fails.
                        Regex containsABadCharacter = new Regex("^" + "[" + "a-zA-Z0-9_" + "°" + "]{" + nome.Length + "}" + "$");
                        if (containsABadCharacter.IsMatch(nome))
                        {
                            valiIp = 0;
                        }
                        else
                        {
                            valiIp = VALIDATE_INVALID_CHAR;
                        }
                    }
                }
                else
                {
                    valiIp = VALIDATE_NULL_NAME;
                }
            }
            else
            {
                valiIp = VALIDATE_NULL_NAME;
            }

            return valiIp;
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            // Trimming first means "  Pump " is validated and returned as "Pump". Text of only
            // spaces becomes empty and is rejected, unless the original name was empty too; then
            // it counts as unchanged and OK succeeds.
            string value_wr = textBox1.Text.Trim();
            textBox1.Text = value_wr;

            if (ValidateName())
            {
                EventOK();
            }
            else
            {
                // DialogResult is left unset, so the modal dialog stays open for another try.
                labelAlert.Text = messageAlert;
            }
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            labelAlert.Text = "";
            EventCancel();
        }

        private void buttonDefault_Click(object sender, EventArgs e)
        {
            labelAlert.Text = "";
            EventDefault();
        }

        private void EventOK()
        {
            _nameValidated = textBox1.Text;
            // Setting DialogResult on a modal form closes it and makes ShowDialog return OK.
            DialogResult = DialogResult.OK;
        }
        private void EventCancel()
        {
            DialogResult = DialogResult.Cancel;
        }

        private void EventDefault()
        {
            // Unknown addresses leave the text unchanged, and the default name is not validated
            // until OK.
            if (defaultNames.ContainsKey(_address))
            {
                textBox1.Text = defaultNames[_address];
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonOk = new System.Windows.Forms.Button();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.buttonDefault = new System.Windows.Forms.Button();
            this.labelAlert = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel.Location = new System.Drawing.Point(282, 72);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(80, 30);
            this.buttonCancel.TabIndex = 36;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonOk
            // 
            this.buttonOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonOk.Location = new System.Drawing.Point(196, 72);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(80, 30);
            this.buttonOk.TabIndex = 35;
            this.buttonOk.Text = "OK";
            this.buttonOk.UseVisualStyleBackColor = true;
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(12, 12);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(350, 23);
            this.textBox1.TabIndex = 37;
            // 
            // buttonDefault
            // 
            this.buttonDefault.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonDefault.Location = new System.Drawing.Point(12, 72);
            this.buttonDefault.Name = "buttonDefault";
            this.buttonDefault.Size = new System.Drawing.Size(80, 30);
            this.buttonDefault.TabIndex = 38;
            this.buttonDefault.Text = "Default";
            this.buttonDefault.UseVisualStyleBackColor = true;
            this.buttonDefault.Click += new System.EventHandler(this.buttonDefault_Click);
            // 
            // labelAlert
            // 
            this.labelAlert.Location = new System.Drawing.Point(12, 42);
            this.labelAlert.Name = "labelAlert";
            this.labelAlert.Size = new System.Drawing.Size(350, 23);
            this.labelAlert.TabIndex = 39;
            // 
            // SelectName
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(374, 114);
            this.Controls.Add(this.labelAlert);
            this.Controls.Add(this.buttonDefault);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOk);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "SelectName";
            this.Text = "Change Name";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

    }
}
