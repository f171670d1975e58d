/*
 * Shows a searchable pick list of variables, each row formatted as "name | description", and
 * writes the chosen name to project.vp.SelectedVar. Rows come from the ComboBox given to
 * setCombobox, with descriptions looked up in VarGlo.variabiliDB, or else from the InfoVars list
 * given to setVars. connect must be called before the form is shown, because the title, the button
 * captions and the screen position all read from project. On Shown the full list is built once
 * into listOriginal. Every edit of the filter box then rebuilds listFiltered from it by
 * case-insensitive substring match and reloads the list box.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace Cfg_x850
{

	class FormFilter : System.Windows.Forms.Form
	{
		GetLogicPrjManager project = null;
		/// <summary>
		/// When set, this takes precedence over listVars as the source of rows, both for the count
		/// and for each name.
		/// </summary>
		ComboBox myCB = null;
		private System.Windows.Forms.TextBox tB_filter;
		private System.Windows.Forms.ListBox lB_NameAndDescription;
		private System.Windows.Forms.Button buttonCancel;
		private System.Windows.Forms.Button buttonOk;
		private System.Windows.Forms.Button buttonClear;
		/// <summary>
		/// Holds every row built on Shown; listFiltered is either a filtered copy of it or, with an
		/// empty filter, the very same list object.
		/// </summary>
		List<string> listOriginal = new List<string>();
		List<string> listFiltered = new List<string>();
		List<InfoVars> listVars = new List<InfoVars>();
		/// <summary>
		/// Preset filter text from setTB; it is copied into the text box on Shown and then emptied,
		/// so it applies to one showing only.
		/// </summary>
		string filtoPresettato = "";
		bool selezionaTesto = false;
		/// <summary>
		/// When true the rows are sorted as whole strings, so in effect by name first.
		/// </summary>
		bool sorted = false;
		private System.ComponentModel.IContainer components = null;

		public FormFilter(bool s)
		{
			InitializeComponent();
			sorted = s;
		}

		public void connect(GetLogicPrjManager prj)
		{
			project = prj;
			TranslateComponents();
		}

		public void TranslateComponents()
		{
			this.Text = project.vp.getString("logUC.dialog.title.filter");
			buttonOk.Text = project.vp.getString("logUC.dialog.ok");
			buttonCancel.Text = project.vp.getString("logUC.dialog.cancel");
			buttonClear.Text = project.vp.getString("logUC.dialog.clear");
		}

		/// <summary>
		/// The literals "always TRUE" and "always FALSE", and any string VarGlo.stringaNumerica
		/// accepts, leave the preset untouched, so only other text becomes the starting filter.
		/// </summary>
		public void setTB(String testo, bool seleziona)
		{
			String s = testo;
			switch (s)
			{
				case "always TRUE":
				case "always FALSE":
					return;
			}
			if (!VarGlo.stringaNumerica(testo))
			{
				filtoPresettato = testo;
				selezionaTesto = seleziona;
			}
		}

		public void setCombobox(System.Windows.Forms.ComboBox cb)
		{
			myCB = cb;
		}

		public void setVars(List<InfoVars> varsFiltered)
		{
			listVars = varsFiltered;
		}

		public void setTitle(String txt)
		{
			this.Text = txt;
		}

		/// <summary>
		/// Places the form at the stored point and pulls it back when it would overrun the screen,
		/// e.g. screen height 1080, form height 370, Y 900: 900 &gt; 1080-370-10 = 700, so Y
		/// becomes 900-24-370 = 506; width 1920, form width 756, X 1500, caller width 200: 1500
		/// &gt; 1154, so X becomes 1500-(756-200) = 944.
		/// </summary>
		private void CenterSplashPosition()
		{
			Point p = new Point(project.logiche.posXFormFilter, project.logiche.posYFormFilter);
			Rectangle rect = Screen.GetBounds(this);
			int height = rect.Height;
			int width = rect.Width;
			if (p.Y > height - this.Height - 10)
			{
				p.Y -= 24 + this.Height;
				if (p.Y <= 0) p.Y = 1;
			}
			if (p.X > width - this.Width - 10)
			{
				p.X -= (this.Width - project.logiche.larghezzaChiamante);
				if (p.X <= 0) p.X = 1;
			}
			this.Location = p;
			// Reset so that a later caller which does not set the width gets no horizontal
			// correction from an old value.
			project.logiche.larghezzaChiamante = 0;
		}

		private void FormFilter_Shown(object sender, EventArgs e)
		{
			CenterSplashPosition();

			String varName = "";
			String varDescr = "";
			String res = "";
			String isSelected = "";
			int howMany = 0;
			if (myCB != null)
			{
				howMany = myCB.Items.Count;
			}
			else
			{
				howMany = listVars.Count;
			}
			listOriginal.Clear();
			tB_filter.Text = filtoPresettato;
			filtoPresettato = "";
			if (selezionaTesto)
			{
				tB_filter.SelectAll();
			}
			else
			{
				tB_filter.Select(tB_filter.Text.Length, 0);
			}

			for (Int32 i = 0; i < howMany; i++)
			{
				if (myCB != null)
				{
					varName = myCB.Items[i].ToString();
				}
				else
				{
					varName = listVars[i].nome;
				}
				if (myCB != null)
				{
					Variabile vWrk = VarGlo.variabiliDB.get(varName);
					if (vWrk != null)
					{
						varDescr = vWrk.descrizione;
					}
					else varDescr = "";
				}
				else
				{
					varDescr = listVars[i].descr;
				}
				res = varName + " | " + varDescr;
				listOriginal.Add(res);
				if (isSelected == varName)
				{
					isSelected = res;
				}
				tB_filter.Focus();
			}
			if (sorted)
			{
				listOriginal.Sort();
			}
			listFiltered = (tB_filter.Text != "") ? listOriginal.FindAll(MyFilter) : listOriginal;
			int index = listFiltered.IndexOf(isSelected);
			CaricaListaInFinestra(index);
		}

		private void CaricaListaInFinestra(int index)
		{
			lB_NameAndDescription.Items.Clear();
			lB_NameAndDescription.Items.AddRange(listFiltered.ToArray());
			// An index of -1 leaves no row selected.
			lB_NameAndDescription.SelectedIndex = index;
		}

		private void tB_filter_TextChanged(object sender, EventArgs e)
		{
			string strF = tB_filter.Text;
			if (strF != "")
			{
				listFiltered = listOriginal.FindAll(MyFilter);
			}
			else
			{
				listFiltered = listOriginal;
			}
			// Every change of filter text drops the selection, so OK does nothing until a row is
			// picked again.
			CaricaListaInFinestra(-1);
		}

		bool MyFilter(string s)
		{
			// Uppercasing both sides makes the match case-insensitive: filter "mot" matches
			// "MOTOR_ON | ...". The whole row is searched, so description text matches too.
			string str = tB_filter.Text.ToUpper();
			if (s.ToUpper().Contains(str))
			{
				return true;
			}
			else
			{
				return false;
			}
		}

		private void lB_NameAndDescription_MouseClick(object sender, MouseEventArgs e)
		{
			int index = lB_NameAndDescription.IndexFromPoint(e.Location);
			// A click below the last row clears the selection, so OK then leaves the dialog open.
			if (index == -1)
			{
				lB_NameAndDescription.ClearSelected();
			}
		}

		private void lB_NameAndDescription_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			EventOK();
		}


		private void buttonOk_Click(object sender, EventArgs e)
		{
			EventOK();
		}

		private void buttonCancel_Click(object sender, EventArgs e)
		{
			EventCancel();
		}

		private void buttonClear_Click(object sender, EventArgs e)
		{
			EventClear();
		}


		private void EventOK()
		{
			string varUsed = "";
			if (lB_NameAndDescription.SelectedItem != null)
			{
				varUsed = lB_NameAndDescription.SelectedItem.ToString();
				// Keeps the text before the first bar, trimmed: "MOTOR_ON | Motor running" gives
				// "MOTOR_ON".
				varUsed = varUsed.Split('|')[0].Trim();
				project.vp.SelectedVar = varUsed;
				// With no row selected nothing is set and the dialog stays open.
				this.DialogResult = DialogResult.OK;
			}
		}

		private void EventCancel()
		{
			this.DialogResult = DialogResult.Cancel;
			project.vp.SelectedVar = "";
			if (VarGlo.getlogicUserControl != null)
			{
				if (VarGlo.getlogicUserControl.Visible)
				{
					VarGlo.getlogicUserControl.focusPerTastiera();
				}
			}
			if (VarGlo.getViewuserControl != null)
			{
				if (VarGlo.getViewuserControl.Visible)
				{
					VarGlo.getViewuserControl.gridValueSelect();
				}
			}
		}

		private void EventClear()
		{
			// Clear answers OK with the value "unused" instead of a variable name, so the caller
			// can tell it apart from a real pick.
			project.vp.SelectedVar = "unused";
			this.DialogResult = DialogResult.OK;
			if (VarGlo.getlogicUserControl != null)
			{
				VarGlo.getlogicUserControl.focusPerTastiera();
			}
		}

		private void tB_filter_KeyUp(object sender, KeyEventArgs e)
		{
			switch (e.KeyCode)
			{
				case Keys.Back | Keys.Space | Keys.Shift:
				// Down arrow moves focus into the list and selects its first row, if there is one.
				case Keys.Down:
					if (lB_NameAndDescription.Items.Count > 0)
					{
						lB_NameAndDescription.Focus();
						lB_NameAndDescription.SetSelected(0, true);
					}
					return;
			}
			if (e.KeyCode == Keys.Escape)
			{
				EventCancel();
			}
		}

		private void lB_NameAndDescription_KeyUp(object sender, KeyEventArgs e)
		{
			switch (e.KeyCode)
			{
				case Keys.Return:
					EventOK();
					break;
				// Escape in the list only returns focus to the filter box; Escape in the box
				// itself cancels through tB_filter_KeyUp.
				case Keys.Escape:
					tB_filter.Focus();
					break;
				default:
					break;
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
		/// Builds the layout and wires the handlers; the Shown handler is what fills the list.
		/// </summary>
		private void InitializeComponent()
		{
			this.tB_filter = new System.Windows.Forms.TextBox();
			this.lB_NameAndDescription = new System.Windows.Forms.ListBox();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.buttonOk = new System.Windows.Forms.Button();
			this.buttonClear = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// tB_filter
			// 
			this.tB_filter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.tB_filter.Location = new System.Drawing.Point(17, 14);
			this.tB_filter.Margin = new System.Windows.Forms.Padding(4);
			this.tB_filter.Name = "tB_filter";
			this.tB_filter.Size = new System.Drawing.Size(705, 22);
			this.tB_filter.TabIndex = 1;
			this.tB_filter.TextChanged += new System.EventHandler(this.tB_filter_TextChanged);
			this.tB_filter.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tB_filter_KeyUp);
			// 
			// lB_NameAndDescription
			// 
			this.lB_NameAndDescription.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
			| System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.lB_NameAndDescription.FormattingEnabled = true;
			this.lB_NameAndDescription.ItemHeight = 16;
			this.lB_NameAndDescription.Location = new System.Drawing.Point(17, 55);
			this.lB_NameAndDescription.Margin = new System.Windows.Forms.Padding(4);
			this.lB_NameAndDescription.Name = "lB_NameAndDescription";
			this.lB_NameAndDescription.Size = new System.Drawing.Size(704, 228);
			this.lB_NameAndDescription.TabIndex = 2;
			this.lB_NameAndDescription.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lB_NameAndDescription_MouseClick);
			this.lB_NameAndDescription.KeyUp += new System.Windows.Forms.KeyEventHandler(this.lB_NameAndDescription_KeyUp);
			this.lB_NameAndDescription.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lB_NameAndDescription_MouseDoubleClick);
			// 
			// buttonCancel
			// 
			this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonCancel.Location = new System.Drawing.Point(616, 294);
			this.buttonCancel.Margin = new System.Windows.Forms.Padding(4);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(107, 37);
			this.buttonCancel.TabIndex = 34;
			this.buttonCancel.Text = "Cancel";
			this.buttonCancel.UseVisualStyleBackColor = true;
			this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
			// 
			// buttonOk
			// 
			this.buttonOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonOk.Location = new System.Drawing.Point(501, 294);
			this.buttonOk.Margin = new System.Windows.Forms.Padding(4);
			this.buttonOk.Name = "buttonOk";
			this.buttonOk.Size = new System.Drawing.Size(107, 37);
			this.buttonOk.TabIndex = 33;
			this.buttonOk.Text = "OK";
			this.buttonOk.UseVisualStyleBackColor = true;
			this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
			// 
			// buttonClear
			// 
			this.buttonClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonClear.Location = new System.Drawing.Point(17, 294);
			this.buttonClear.Margin = new System.Windows.Forms.Padding(4);
			this.buttonClear.Name = "buttonClear";
			this.buttonClear.Size = new System.Drawing.Size(107, 37);
			this.buttonClear.TabIndex = 35;
			this.buttonClear.Text = "Clear";
			this.buttonClear.UseVisualStyleBackColor = true;
			this.buttonClear.Click += new System.EventHandler(this.buttonClear_Click);
			// 
			// FormFilter
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(740, 335);
			this.Controls.Add(this.buttonClear);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.buttonOk);
			this.Controls.Add(this.lB_NameAndDescription);
			this.Controls.Add(this.tB_filter);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
			this.Margin = new System.Windows.Forms.Padding(4);
			this.MinimumSize = new System.Drawing.Size(261, 186);
			this.Name = "FormFilter";
			this.Text = "FormFilter";
			this.Shown += new System.EventHandler(this.FormFilter_Shown);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}

}
