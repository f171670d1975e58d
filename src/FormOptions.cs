/*
 * A Windows Forms dialog that edits controller, print and debug settings held in the project's vp
 * object. connectPrj attaches the project and sets the captions. LoadDefaultParameters copies vp
 * values into the controls, and SetDefaultParameters copies them back and writes the settings
 * file. Save, Cancel and Reload each act on that shared vp. Save and Cancel hide the form instead
 * of closing it, so one instance is reused. Every method except the constructor and
 * InitializeComponent reads project, so connectPrj must come first.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Cfg_x850
{
	/// <summary>
	/// Options dialog for controller, print and debug settings.
	/// </summary>
	public class FormOptions : Form
	{
		/// <summary>
		/// Every value the dialog shows or saves is read from or written to this object's vp
		/// member.
		/// </summary>
		private GetLogicPrjManager project;

		public System.Windows.Forms.GroupBox groupBoxController;
		public System.Windows.Forms.CheckBox checkBoxProxy;
		public System.Windows.Forms.Label labelIP;
		public System.Windows.Forms.TextBox textBoxIP;
		private System.Windows.Forms.Button buttonReload;
		public System.Windows.Forms.Button buttonCancel;
		public System.Windows.Forms.Button buttonSave;
		private System.Windows.Forms.GroupBox groupBoxPrint;
		public System.Windows.Forms.CheckBox cB_Print_Cross;
		public System.Windows.Forms.CheckBox cB_Print_Ladder_Description;
		public System.Windows.Forms.CheckBox cB_Print_Ladder_Comment;
		public System.Windows.Forms.CheckBox cB_Print_Ladder;
		private System.Windows.Forms.GroupBox groupBoxDebug;
		public System.Windows.Forms.CheckBox cB_Debug_File;
		
		/// <summary>
		/// Designer variable used to keep track of non-visual components.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// The project is null until connectPrj is called, so call connectPrj before showing the
		/// dialog or loading values.
		/// </summary>
		public FormOptions()
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();

		}

		public void connectPrj(GetLogicPrjManager prj)
		{
			project = prj;

			// Captions come from project.vp, so they can only be set once a project is attached,
			// not in the constructor.
			TranslateComponents();
		}

		/// <summary>
		/// Replaces the designer's default captions with strings looked up by key through
		/// project.vp.getString; the keys are used exactly as written.
		/// </summary>
		public void TranslateComponents()
		{
			this.Text = project.vp.getString("logUC.dialog.title.options");

			groupBoxController.Text = project.vp.getString("project.vp.contoller");
			labelIP.Text = project.vp.getString("project.vp.contoller.ipaddress");
			checkBoxProxy.Text = project.vp.getString("project.vp.contoller.proxy");
			
			groupBoxPrint.Text =  project.vp.getString("project.vp.print");
			cB_Print_Ladder.Text = project.vp.getString("project.vp.print.ladder");
			cB_Print_Ladder_Comment.Text =  project.vp.getString("project.vp.print.fbcomment");
			cB_Print_Ladder_Description.Text =  project.vp.getString("project.vp.print.fbdescription");
			cB_Print_Cross.Text =  project.vp.getString("project.vp.print.crossreference");
			
			groupBoxDebug.Text =  project.vp.getString("project.vp.debug");
			cB_Debug_File.Text =  project.vp.getString("project.vp.debug.log");
		}

		/// <summary>
		/// Reload copies back the values held in project.vp and drops unsaved edits; it does not
		/// read the settings file.
		/// </summary>
		void buttonReload_Click(object sender, EventArgs e)
		{
			LoadDefaultParameters();
		}
		
		/// <summary>
		/// The values are written to vp and the file before the form is hidden, so anything that
		/// reads vp after the hide sees the saved values.
		/// </summary>
		void buttonSave_Click(object sender, EventArgs e)
		{
			SetDefaultParameters();
			// The form is hidden, not closed, so the same instance can be shown again.
			this.Hide();
		}
		
		void buttonCancel_Click(object sender, EventArgs e)
		{
			// The in-memory values are restored so the next showing does not bring back the
			// discarded edits.
			LoadDefaultParameters();
			this.Hide();
		}
		/// <summary>
		/// This is the reverse of LoadDefaultParameters and covers the same seven controls, so a
		/// setting added to one method needs adding to the other.
		/// </summary>
		void SetDefaultParameters()
		{
			project.vp.addressIPtarget = textBoxIP.Text;
			project.vp.defaultProxy = checkBoxProxy.Checked;
			
			// defaultValueType has no control in this dialog and keeps its current value.
			
			project.vp.opt_print_ladder = cB_Print_Ladder.Checked;
			project.vp.opt_print_ladder_comment = cB_Print_Ladder_Comment.Checked;
			project.vp.opt_print_ladder_description = cB_Print_Ladder_Description.Checked;
			project.vp.opt_print_crossreference = cB_Print_Cross.Checked;
			
			project.vp.opt_debug_log_file = cB_Debug_File.Checked;
			
			// project.vp is updated before the settings file is written.
			Impostazioni im = new Impostazioni(project);
			
			im.SalvaIni();
		}

		/// <summary>
		/// Only moves values from vp into the controls and never writes back, so calling it any
		/// number of times leaves vp unchanged.
		/// </summary>
		public void LoadDefaultParameters()
		{

			textBoxIP.Text = project.vp.addressIPtarget;
			
			checkBoxProxy.Checked = project.vp.defaultProxy;
			
			groupBoxController.Text = project.vp.getString("project.vp.contoller");
			
			cB_Print_Ladder.Checked = project.vp.opt_print_ladder;
			cB_Print_Ladder_Comment.Checked = project.vp.opt_print_ladder_comment;
			cB_Print_Ladder_Description.Checked = project.vp.opt_print_ladder_description;
			cB_Print_Cross.Checked =  project.vp.opt_print_crossreference;
			
			cB_Debug_File.Checked = project.vp.opt_debug_log_file;
		}

		/// <summary>
		/// Only the IP address is refreshed on show, so the other controls keep what the last load
		/// or edit left.
		/// </summary>
		void FormOptions_Shown(object sender, EventArgs e)
		{
			// This runs on every showing, because Save and Cancel hide the form rather than close
			// it.
			textBoxIP.Text = project.vp.addressIPtarget;
			// The address cannot be edited in embedded mode.
			textBoxIP.Enabled = !project.vp.EmbeddedMode();
		}
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Components are released only on an explicit Dispose call; when called from the
			// finalizer, managed objects are left alone.
			if (disposing) {
				if(components != null){
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// Designer layout: creates the controls and stacks the three group boxes down the form,
		/// with the buttons below them. It wires the Click and Shown handlers. The captions set
		/// here stay in place until TranslateComponents overwrites them.
		/// </summary>
		void InitializeComponent(){
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormOptions));
		this.groupBoxController = new System.Windows.Forms.GroupBox();
		this.checkBoxProxy = new System.Windows.Forms.CheckBox();
		this.labelIP = new System.Windows.Forms.Label();
		this.textBoxIP = new System.Windows.Forms.TextBox();
		this.buttonReload = new System.Windows.Forms.Button();
		this.buttonCancel = new System.Windows.Forms.Button();
		this.buttonSave = new System.Windows.Forms.Button();
		this.groupBoxPrint = new System.Windows.Forms.GroupBox();
		this.cB_Print_Cross = new System.Windows.Forms.CheckBox();
		this.cB_Print_Ladder_Description = new System.Windows.Forms.CheckBox();
		this.cB_Print_Ladder_Comment = new System.Windows.Forms.CheckBox();
		this.cB_Print_Ladder = new System.Windows.Forms.CheckBox();
		this.groupBoxDebug = new System.Windows.Forms.GroupBox();
		this.cB_Debug_File = new System.Windows.Forms.CheckBox();
		this.groupBoxController.SuspendLayout();
		this.groupBoxPrint.SuspendLayout();
		this.groupBoxDebug.SuspendLayout();
		this.SuspendLayout();
		// 
		// groupBoxController
		// 
		this.groupBoxController.Controls.Add(this.checkBoxProxy);
		this.groupBoxController.Controls.Add(this.labelIP);
		this.groupBoxController.Controls.Add(this.textBoxIP);
		this.groupBoxController.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.groupBoxController.Location = new System.Drawing.Point(1, 4);
		this.groupBoxController.Name = "groupBoxController";
		this.groupBoxController.Size = new System.Drawing.Size(220, 80);
		this.groupBoxController.TabIndex = 32;
		this.groupBoxController.TabStop = false;
		this.groupBoxController.Text = "Controller";
		// 
		// checkBoxProxy
		// 
		this.checkBoxProxy.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
		this.checkBoxProxy.Location = new System.Drawing.Point(6, 53);
		this.checkBoxProxy.Name = "checkBoxProxy";
		this.checkBoxProxy.Size = new System.Drawing.Size(203, 16);
		this.checkBoxProxy.TabIndex = 9;
		this.checkBoxProxy.Text = "Proxy:";
		this.checkBoxProxy.UseVisualStyleBackColor = true;
		// 
		// labelIP
		// 
		this.labelIP.AutoSize = true;
		this.labelIP.Location = new System.Drawing.Point(6, 29);
		this.labelIP.Name = "labelIP";
		this.labelIP.Size = new System.Drawing.Size(61, 13);
		this.labelIP.TabIndex = 1;
		this.labelIP.Text = "IP Address:";
		// 
		// textBoxIP
		// 
		this.textBoxIP.Location = new System.Drawing.Point(111, 26);
		this.textBoxIP.Name = "textBoxIP";
		this.textBoxIP.Size = new System.Drawing.Size(97, 20);
		this.textBoxIP.TabIndex = 5;
		this.textBoxIP.Text = "192.168.105.187";
		// 
		// buttonReload
		// 
		this.buttonReload.Location = new System.Drawing.Point(1, 239);
		this.buttonReload.Name = "buttonReload";
		this.buttonReload.Size = new System.Drawing.Size(60, 30);
		this.buttonReload.TabIndex = 35;
		this.buttonReload.Text = "Reload";
		this.buttonReload.UseVisualStyleBackColor = true;
		this.buttonReload.Click += new System.EventHandler(this.buttonReload_Click);
		// 
		// buttonCancel
		// 
		this.buttonCancel.Location = new System.Drawing.Point(161, 239);
		this.buttonCancel.Name = "buttonCancel";
		this.buttonCancel.Size = new System.Drawing.Size(60, 30);
		this.buttonCancel.TabIndex = 34;
		this.buttonCancel.Text = "Cancel";
		this.buttonCancel.UseVisualStyleBackColor = true;
		this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
		// 
		// buttonSave
		// 
		this.buttonSave.Location = new System.Drawing.Point(95, 239);
		this.buttonSave.Name = "buttonSave";
		this.buttonSave.Size = new System.Drawing.Size(60, 30);
		this.buttonSave.TabIndex = 33;
		this.buttonSave.Text = "Save";
		this.buttonSave.UseVisualStyleBackColor = true;
		this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
		// 
		// groupBoxPrint
		// 
		this.groupBoxPrint.Controls.Add(this.cB_Print_Cross);
		this.groupBoxPrint.Controls.Add(this.cB_Print_Ladder_Description);
		this.groupBoxPrint.Controls.Add(this.cB_Print_Ladder_Comment);
		this.groupBoxPrint.Controls.Add(this.cB_Print_Ladder);
		this.groupBoxPrint.Location = new System.Drawing.Point(1, 84);
		this.groupBoxPrint.Name = "groupBoxPrint";
		this.groupBoxPrint.Size = new System.Drawing.Size(220, 100);
		this.groupBoxPrint.TabIndex = 36;
		this.groupBoxPrint.TabStop = false;
		this.groupBoxPrint.Text = "Print";
		// 
		// cB_Print_Cross
		// 
		this.cB_Print_Cross.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
		this.cB_Print_Cross.Location = new System.Drawing.Point(5, 75);
		this.cB_Print_Cross.Name = "cB_Print_Cross";
		this.cB_Print_Cross.Size = new System.Drawing.Size(203, 16);
		this.cB_Print_Cross.TabIndex = 13;
		this.cB_Print_Cross.Text = "Print Crossreference";
		this.cB_Print_Cross.UseVisualStyleBackColor = true;
		// 
		// cB_Print_Ladder_Description
		// 
		this.cB_Print_Ladder_Description.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
		this.cB_Print_Ladder_Description.Location = new System.Drawing.Point(15, 55);
		this.cB_Print_Ladder_Description.Name = "cB_Print_Ladder_Description";
		this.cB_Print_Ladder_Description.Size = new System.Drawing.Size(193, 16);
		this.cB_Print_Ladder_Description.TabIndex = 12;
		this.cB_Print_Ladder_Description.Text = "Print FB Description";
		this.cB_Print_Ladder_Description.UseVisualStyleBackColor = true;
		// 
		// cB_Print_Ladder_Comment
		// 
		this.cB_Print_Ladder_Comment.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
		this.cB_Print_Ladder_Comment.Location = new System.Drawing.Point(15, 35);
		this.cB_Print_Ladder_Comment.Name = "cB_Print_Ladder_Comment";
		this.cB_Print_Ladder_Comment.Size = new System.Drawing.Size(193, 16);
		this.cB_Print_Ladder_Comment.TabIndex = 11;
		this.cB_Print_Ladder_Comment.Text = "Print FB Comment";
		this.cB_Print_Ladder_Comment.UseVisualStyleBackColor = true;
		// 
		// cB_Print_Ladder
		// 
		this.cB_Print_Ladder.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
		this.cB_Print_Ladder.Location = new System.Drawing.Point(5, 15);
		this.cB_Print_Ladder.Name = "cB_Print_Ladder";
		this.cB_Print_Ladder.Size = new System.Drawing.Size(203, 16);
		this.cB_Print_Ladder.TabIndex = 10;
		this.cB_Print_Ladder.Text = "Print \"Ladder\"";
		this.cB_Print_Ladder.UseVisualStyleBackColor = true;
		// 
		// groupBoxDebug
		// 
		this.groupBoxDebug.Controls.Add(this.cB_Debug_File);
		this.groupBoxDebug.Location = new System.Drawing.Point(1, 184);
		this.groupBoxDebug.Name = "groupBoxDebug";
		this.groupBoxDebug.Size = new System.Drawing.Size(220, 45);
		this.groupBoxDebug.TabIndex = 37;
		this.groupBoxDebug.TabStop = false;
		this.groupBoxDebug.Text = "Debug";
		// 
		// cB_Debug_File
		// 
		this.cB_Debug_File.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
		this.cB_Debug_File.Location = new System.Drawing.Point(5, 15);
		this.cB_Debug_File.Name = "cB_Debug_File";
		this.cB_Debug_File.Size = new System.Drawing.Size(203, 18);
		this.cB_Debug_File.TabIndex = 11;
		this.cB_Debug_File.Text = "Log File";
		this.cB_Debug_File.UseVisualStyleBackColor = true;
		// 
		// FormOptions
		// 
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.ClientSize = new System.Drawing.Size(292, 272);
		this.Controls.Add(this.groupBoxDebug);
		this.Controls.Add(this.groupBoxPrint);
		this.Controls.Add(this.buttonReload);
		this.Controls.Add(this.buttonCancel);
		this.Controls.Add(this.buttonSave);
		this.Controls.Add(this.groupBoxController);
		this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
		this.Name = "FormOptions";
		this.Text = "Options";
		this.Shown += new System.EventHandler(this.FormOptions_Shown);
		this.groupBoxController.ResumeLayout(false);
		this.groupBoxController.PerformLayout();
		this.groupBoxPrint.ResumeLayout(false);
		this.groupBoxDebug.ResumeLayout(false);
		this.ResumeLayout(false);
		}
	}
}
