namespace Cfg_x850
{
    partial class FormNewVar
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormNewVar));
            this.grigliaNuovaVariabile = new System.Windows.Forms.DataGridView();
            this.buttonVarOk = new System.Windows.Forms.Button();
            this.buttonVarCancel = new System.Windows.Forms.Button();
            this.buttonVarInsert = new System.Windows.Forms.Button();
            this.timerInsertion = new System.Windows.Forms.Timer(this.components);
            this.Col_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_Value = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_Address = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_Absolute = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_Comma = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_Unit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_Type = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Col_TypeInt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_Written = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_Used = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_Description = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_NoModifiable = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_Cfr_On = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Col_Cfr_Audit = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Col_Cfr_Note = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.grigliaNuovaVariabile)).BeginInit();
            this.SuspendLayout();
            // 
            // grigliaNuovaVariabile
            // 
            this.grigliaNuovaVariabile.AllowUserToAddRows = false;
            this.grigliaNuovaVariabile.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grigliaNuovaVariabile.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grigliaNuovaVariabile.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Col_Name,
            this.Col_Value,
            this.Col_Address,
            this.Col_Absolute,
            this.Col_Comma,
            this.Col_Unit,
            this.Col_Type,
            this.Col_TypeInt,
            this.Col_Written,
            this.Col_Used,
            this.Col_Description,
            this.Col_NoModifiable,
            this.Col_Cfr_On,
            this.Col_Cfr_Audit,
            this.Col_Cfr_Note});
            this.grigliaNuovaVariabile.Location = new System.Drawing.Point(0, 0);
            this.grigliaNuovaVariabile.Name = "grigliaNuovaVariabile";
            this.grigliaNuovaVariabile.Size = new System.Drawing.Size(753, 91);
            this.grigliaNuovaVariabile.TabIndex = 30;
            this.grigliaNuovaVariabile.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.grigliaNuovaVariabile_CellBeginEdit);
            this.grigliaNuovaVariabile.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.grigliaNuovaVariabile_CellEndEdit);
            this.grigliaNuovaVariabile.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.grigliaNuovaVariabile_CellValueChanged);
            this.grigliaNuovaVariabile.CurrentCellDirtyStateChanged += new System.EventHandler(this.grigliaNuovaVariabile_CurrentCellDirtyStateChanged);
            this.grigliaNuovaVariabile.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.grigliaNuovaVariabile_EditingControlShowing);
            // 
            // buttonVarOk
            // 
            this.buttonVarOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonVarOk.Location = new System.Drawing.Point(530, 100);
            this.buttonVarOk.Name = "buttonVarOk";
            this.buttonVarOk.Size = new System.Drawing.Size(85, 30);
            this.buttonVarOk.TabIndex = 31;
            this.buttonVarOk.Text = "OK";
            this.buttonVarOk.UseVisualStyleBackColor = true;
            this.buttonVarOk.Click += new System.EventHandler(this.buttonVarOk_Click);
            // 
            // buttonVarCancel
            // 
            this.buttonVarCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonVarCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonVarCancel.Location = new System.Drawing.Point(630, 100);
            this.buttonVarCancel.Name = "buttonVarCancel";
            this.buttonVarCancel.Size = new System.Drawing.Size(85, 30);
            this.buttonVarCancel.TabIndex = 32;
            this.buttonVarCancel.Text = "Cancel";
            this.buttonVarCancel.UseVisualStyleBackColor = true;
            this.buttonVarCancel.Click += new System.EventHandler(this.buttonVarCancel_Click);
            // 
            // buttonVarInsert
            // 
            this.buttonVarInsert.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonVarInsert.Location = new System.Drawing.Point(20, 100);
            this.buttonVarInsert.Name = "buttonVarInsert";
            this.buttonVarInsert.Size = new System.Drawing.Size(85, 30);
            this.buttonVarInsert.TabIndex = 33;
            this.buttonVarInsert.Text = "Insert";
            this.buttonVarInsert.UseVisualStyleBackColor = true;
            this.buttonVarInsert.Click += new System.EventHandler(this.buttonVarInsert_Click);
            // 
            // timerInsertion
            // 
            this.timerInsertion.Interval = 1000;
            this.timerInsertion.Tick += new System.EventHandler(this.timerInsertion_Tick);
            // 
            // Col_Name
            // 
            this.Col_Name.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Col_Name.HeaderText = "Name";
            this.Col_Name.MinimumWidth = 70;
            this.Col_Name.Name = "Col_Name";
            this.Col_Name.Width = 160;
            // 
            // Col_Value
            // 
            this.Col_Value.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Col_Value.HeaderText = "Value";
            this.Col_Value.Name = "Col_Value";
            this.Col_Value.Visible = false;
            // 
            // Col_Address
            // 
            this.Col_Address.HeaderText = "Address";
            this.Col_Address.Name = "Col_Address";
            this.Col_Address.Visible = false;
            this.Col_Address.Width = 70;
            // 
            // Col_Absolute
            // 
            this.Col_Absolute.HeaderText = "Absolute";
            this.Col_Absolute.Name = "Col_Absolute";
            this.Col_Absolute.Visible = false;
            this.Col_Absolute.Width = 73;
            // 
            // Col_Comma
            // 
            this.Col_Comma.HeaderText = "Comma";
            this.Col_Comma.Name = "Col_Comma";
            this.Col_Comma.Width = 40;
            // 
            // Col_Unit
            // 
            this.Col_Unit.HeaderText = "Unit";
            this.Col_Unit.Name = "Col_Unit";
            this.Col_Unit.Width = 40;
            // 
            // Col_Type
            // 
            this.Col_Type.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col_Type.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
            this.Col_Type.HeaderText = "Type";
            this.Col_Type.Name = "Col_Type";
            this.Col_Type.ReadOnly = true;
            this.Col_Type.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Col_Type.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Col_Type.Width = 56;
            // 
            // Col_TypeInt
            // 
            this.Col_TypeInt.HeaderText = "TypeInt";
            this.Col_TypeInt.Name = "Col_TypeInt";
            this.Col_TypeInt.Visible = false;
            this.Col_TypeInt.Width = 68;
            // 
            // Col_Written
            // 
            this.Col_Written.HeaderText = "Written";
            this.Col_Written.Name = "Col_Written";
            this.Col_Written.Visible = false;
            this.Col_Written.Width = 66;
            // 
            // Col_Used
            // 
            this.Col_Used.HeaderText = "Used";
            this.Col_Used.Name = "Col_Used";
            this.Col_Used.Visible = false;
            this.Col_Used.Width = 57;
            // 
            // Col_Description
            // 
            this.Col_Description.HeaderText = "Description";
            this.Col_Description.MinimumWidth = 10;
            this.Col_Description.Name = "Col_Description";
            this.Col_Description.Width = 200;
            // 
            // Col_NoModifiable
            // 
            this.Col_NoModifiable.HeaderText = "NoModifiable";
            this.Col_NoModifiable.Name = "Col_NoModifiable";
            this.Col_NoModifiable.Visible = false;
            this.Col_NoModifiable.Width = 94;
            // 
            // Col_Cfr_On
            // 
            this.Col_Cfr_On.HeaderText = "Cfr";
            this.Col_Cfr_On.Name = "Col_Cfr_On";
            this.Col_Cfr_On.Width = 30;
            // 
            // Col_Cfr_Audit
            // 
            this.Col_Cfr_Audit.HeaderText = "Audit";
            this.Col_Cfr_Audit.Name = "Col_Cfr_Audit";
            this.Col_Cfr_Audit.Width = 40;
            // 
            // Col_Cfr_Note
            // 
            this.Col_Cfr_Note.HeaderText = "Note";
            this.Col_Cfr_Note.Name = "Col_Cfr_Note";
            this.Col_Cfr_Note.Width = 40;
            // 
            // FormNewVar
            // 
            this.AcceptButton = this.buttonVarOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonVarCancel;
            this.ClientSize = new System.Drawing.Size(754, 136);
            this.ControlBox = false;
            this.Controls.Add(this.buttonVarInsert);
            this.Controls.Add(this.buttonVarCancel);
            this.Controls.Add(this.buttonVarOk);
            this.Controls.Add(this.grigliaNuovaVariabile);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormNewVar";
            this.Text = "Add New Var";
            this.TopMost = true;
            this.Activated += new System.EventHandler(this.FormNewVar_Activated);
            ((System.ComponentModel.ISupportInitialize)(this.grigliaNuovaVariabile)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.DataGridView grigliaNuovaVariabile;
        private System.Windows.Forms.Button buttonVarOk;
        private System.Windows.Forms.Button buttonVarCancel;
        private System.Windows.Forms.Button buttonVarInsert;
        private System.Windows.Forms.Timer timerInsertion;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_Name;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_Value;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_Address;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_Absolute;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_Comma;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_Unit;
        private System.Windows.Forms.DataGridViewComboBoxColumn Col_Type;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_TypeInt;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_Written;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_Used;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_Description;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_NoModifiable;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Col_Cfr_On;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Col_Cfr_Audit;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Col_Cfr_Note;
    }
}
