/*
 * Builds a title bar from a read-only text pane docked left, a splitter and a read-only rich-text
 * pane filling the rest. The colour properties push their values into the child controls. Clicks
 * on the control or any child are forwarded to ControlClick subscribers, and double-clicks only
 * from the left pane to ControlDoubleClick.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace Cfg_x850 {
	/// <summary>
	/// Summary description for SplitBarTitle.
	/// </summary>
	public class SplitBarTitle : System.Windows.Forms.UserControl {
        /// <summary>
		/// Clean up any resources being used.
		/// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        System.Drawing.Color colFColor;
        /// <summary>
        /// MyBackColor is stored in colBColor and MyForeColor in colFColor. Setting the fore colour
        /// also paints the splitter, so it shows as a line in that colour.
        /// </summary>
        public System.Drawing.Color MyBackColor {
            get {
                return colBColor;
            }
            set {
                colBColor = value;
                label1TextBox.BackColor = colBColor;
                label2RichTextBox.BackColor = colBColor;
            }
        }
        System.Drawing.Color colBColor;
        public System.Drawing.Color MyForeColor {
            get {
                return colFColor;
            }
            set {
                colFColor = value;
                splitter1.BackColor = colFColor;
                label1TextBox.ForeColor = colFColor;
                label2RichTextBox.ForeColor = colFColor;
            }
        }

        /// <summary>
        /// Moves the splitter with the pane, because both are docked in sequence.
        /// </summary>
        public void SetDim(int dim) {
            label1TextBox.Width = dim;
		}

		public void SetDataComment(string commento) {
			label1TextBox.Text = commento;
        }
		public void SetDataOperation(string operation) {
			label2RichTextBox.Text = operation;
        }
		/// <summary>
		/// Copying Rtf keeps the source box's fonts and colours. Text would drop them.
		/// </summary>
		public void SetDataFormattedOperation(RichTextBox operation) {
			label2RichTextBox.Rtf = operation.Rtf;
        }

        private void label1TextBox_Leave(object sender, System.EventArgs e)
		{
		}

		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Holds the handlers of ControlClick. The accessors combine and remove them with delegate
		/// + and -.
		/// </summary>
		private System.EventHandler ft;
		public event System.EventHandler ControlClick{
			add{ft = ft + value;}
			remove{ft = ft - value;}
		}

		private System.EventHandler fu;
		public event System.EventHandler ControlDoubleClick{
			add{fu = fu + value;}
			remove{fu = fu - value;}
		}

		/// <summary>
		/// Hooks this control and, recursively, every child and grandchild, so a click anywhere
		/// reaches Components_Click. It runs once in the constructor, so controls added later are
		/// not hooked.
		/// </summary>
		private void WireAllControls(Control cont) {

			cont.Click += new System.EventHandler(this.Components_Click);

			foreach (Control ctl in cont.Controls) 
			{
				ctl.Click += new System.EventHandler(this.Components_Click);
				if (ctl.HasChildren) 
				{
					// Recursive call for controls contained in other controls
					WireAllControls(ctl);
				}
			}
		}

		/// <summary>
		/// Passes on the inner control that was clicked as sender, not this control.
		/// </summary>
		public void Components_Click(object sender, System.EventArgs e) { 
			if (ft != null)
				ft(sender, e);
		}

		public void Components_DoubleClick(object sender, System.EventArgs e) { 
			if (fu != null)
				fu(sender, e);
		}

		public SplitBarTitle() {
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
            // Double-click is attached to the left pane only, unlike click.
            label1TextBox.DoubleClick += new System.EventHandler(this.Components_DoubleClick);

            // Add any constructor code after InitializeComponent call
            WireAllControls(this);
		}

        public System.Windows.Forms.TextBox label1TextBox;
        private System.Windows.Forms.Splitter splitter1;
        public System.Windows.Forms.RichTextBox label2RichTextBox;

        private void InitializeComponent() {
            label1TextBox = new System.Windows.Forms.TextBox();
            splitter1 = new System.Windows.Forms.Splitter();
            label2RichTextBox = new System.Windows.Forms.RichTextBox();
            SuspendLayout();
            // 
            // label1TextBox
            // 
            label1TextBox.BackColor = System.Drawing.SystemColors.Control;
            label1TextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            label1TextBox.Cursor = System.Windows.Forms.Cursors.Default;
            label1TextBox.Dock = System.Windows.Forms.DockStyle.Left;
            label1TextBox.Location = new System.Drawing.Point(0, 0);
            label1TextBox.Name = "label1TextBox";
            label1TextBox.ReadOnly = true;
            label1TextBox.Size = new System.Drawing.Size(88, 13);
            label1TextBox.TabIndex = 0;
            label1TextBox.Text = "Comment";
            label1TextBox.Leave += new System.EventHandler(label1TextBox_Leave);
            // 
            // splitter1
            // 
            splitter1.Location = new System.Drawing.Point(88, 0);
            splitter1.Name = "splitter1";
            splitter1.Size = new System.Drawing.Size(3, 150);
            splitter1.TabIndex = 1;
            splitter1.TabStop = false;
            // 
            // label2RichTextBox
            // 
            label2RichTextBox.BackColor = System.Drawing.SystemColors.Control;
            label2RichTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            label2RichTextBox.Cursor = System.Windows.Forms.Cursors.Default;
            label2RichTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            label2RichTextBox.Location = new System.Drawing.Point(91, 0);
            label2RichTextBox.Name = "label2RichTextBox";
            label2RichTextBox.ReadOnly = true;
            label2RichTextBox.Size = new System.Drawing.Size(59, 150);
            label2RichTextBox.TabIndex = 2;
            label2RichTextBox.Text = "Descrizione";
            // 
            // SplitBarTitle
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(label2RichTextBox);
            Controls.Add(splitter1);
            Controls.Add(label1TextBox);
            Name = "SplitBarTitle";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
