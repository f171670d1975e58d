/*
 * Edits one alarm slot of the global alarm list in a modal dialog. SetAlarm loads the alarm into
 * originalAlarm and actualAlarm and fills the controls. On OK the controls are read back into
 * actualAlarm. The Inserted flag before and after then picks nothing, add, remove or modify, and
 * each writes into VarGlo.variabili().alarmList.list at Index - 1. connect must run before the
 * form is shown, because the captions, the Activated handler and the message boxes all read
 * project.vp. Key-press handlers limit what can be typed, and an accepted edit ticks Inserted.
 */
namespace Cfg_x850{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;

	public class FormNewAlarm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Outcome codes of ValidateName. A nonzero code is appended to the message key, so 1 shows
		/// logUC.alarm.msgbox.error1 and 2 shows logUC.alarm.msgbox.error2.
		/// </summary>
		private const int VALIDATE_NAME_ALARM_OK=0;
		private const int VALIDATE_NAME_ALARM_DEFAULT=1;
		private const int VALIDATE_NAME_ALARM_EXIST=2;

		GetLogicPrjManager project;

		private System.Windows.Forms.Button buttonAlarmCancel;
		private System.Windows.Forms.Button buttonAlarmOk;
		private System.Windows.Forms.Label lbl_Name;
		private System.Windows.Forms.Label lbl_Description;
		private System.Windows.Forms.CheckBox ckB_Inserted;
		private System.Windows.Forms.CheckBox ckB_Ack;
		private System.Windows.Forms.Label lbl_Level;
		private System.Windows.Forms.TextBox txtB_Name;
		private System.Windows.Forms.TextBox txtB_Description;
		private System.Windows.Forms.Button butt_Down;
		private System.Windows.Forms.Button butt_Up;
		private System.Windows.Forms.TextBox txtB_Level;

		/// <summary>
		/// originalAlarm keeps the alarm as passed to SetAlarm and actualAlarm collects the edits;
		/// OK compares the two to decide whether anything must be written.
		/// </summary>
		private Alarm originalAlarm=new Alarm();
		private Alarm actualAlarm=new Alarm();

		/// <summary>
		/// Arms the confirmation shown when Inserted is unchecked. It is set by the Activated
		/// handler and cleared when OK succeeds or Cancel is pressed.
		/// </summary>
		private bool isActivated=false;

		private System.ComponentModel.IContainer components = null;

		public FormNewAlarm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Must be called before the dialog is shown, because TranslateComponents and the event
		/// handlers dereference project.
		/// </summary>
		public void connect(GetLogicPrjManager prj)
		{
			project=prj;
			
			TranslateComponents();
		}
		
		/// <summary>
		/// Loads both copies from the same alarm, so an OK without edits finds them equal through
		/// isCopy and writes nothing.
		/// </summary>
		public void SetAlarm(Alarm a)
		{
			originalAlarm.Clone(a);
			actualAlarm.Clone(a);

			txtB_Name.Text=actualAlarm.Name;
			txtB_Description.Text=actualAlarm.Description;
			txtB_Level.Text=actualAlarm.Level.ToString();
			ckB_Inserted.Checked=actualAlarm.Inserted;
			ckB_Ack.Checked=actualAlarm.Ack;
					
		}

		public void TranslateComponents()
		{
			ckB_Inserted.Text=project.vp.getString("logUC.alarm.grid.inserted");
			ckB_Ack.Text=project.vp.getString("logUC.alarm.grid.ack");
			
			lbl_Name.Text=project.vp.getString("logUC.alarm.grid.name");
			lbl_Description.Text=project.vp.getString("logUC.alarm.grid.description");
			lbl_Level.Text=project.vp.getString("logUC.alarm.grid.level");
			
			buttonAlarmOk.Text = project.vp.getString("logUC.dialog.ok");
			buttonAlarmCancel.Text = project.vp.getString("logUC.dialog.cancel");
			
			this.Text = project.vp.getString("logUC.dialog.title.alarm");
		}
		
		/// <summary>
		/// Activated fires every time the form regains focus; clearing the request flag makes this
		/// setup run once per request.
		/// </summary>
		private void FormNewAlarm_Activated(object sender, System.EventArgs e)
		{
			if (project.vp.ShowNewAlarmRequest == true)
			{
				project.vp.ShowNewAlarmRequest = false;
				// OK must not close the dialog by itself; it ends the dialog with OK only when
				// validation passes.
				buttonAlarmOk.DialogResult = System.Windows.Forms.DialogResult.None;
				isActivated=true;
			}
		}
		
		/// <summary>
		/// Returns false and shows a warning when the name is taken. A name of the form AL plus a
		/// slot number is rejected unless the number is this alarm's own Index: for Index 5, AL5
		/// passes and AL7 gives code 1. The variable lookup runs afterwards and on a match replaces
		/// the code with 2, so only one message appears.
		/// </summary>
		private bool ValidateName()
		{
			bool validate=true;
			
			int indexAlarm=actualAlarm.Index-1;
			int type_name=VALIDATE_NAME_ALARM_OK;
			
			// test default name AL1...AL251
			for(int i=1;i<251+1;i++)
			{
				if (actualAlarm.Index!=i)
				{
					if (actualAlarm.Name=="AL"+i)
					{
						validate=false;
						type_name=VALIDATE_NAME_ALARM_DEFAULT;
						break;
					}
				}
			}

			// test name variable hasn't another meaning
            Variabile v = VarGlo.variabiliDB.get(actualAlarm.Name);
            if (v != null)
            {
                validate = false;
                type_name = VALIDATE_NAME_ALARM_EXIST;
            }
			
			if (type_name>0)
			{
				MessageBox.Show(project.vp.getString("logUC.alarm.msgbox.error"+type_name), project.vp.getString("logUC.alarm.msgbox.title"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
			
			return validate;
		}

		/// <summary>
		/// Used when Inserted goes from unchecked to checked. An empty name becomes AL plus Index
		/// and a blank description takes the name. The name is validated only when it differs from
		/// the original, and on failure nothing is written.
		/// </summary>
		private bool AddAlarm()
		{
			bool result=true;
			Alarm aOriginal=new Alarm();
			
			int indexAlarm=actualAlarm.Index-1;
			
			if (actualAlarm.Name=="") 
			{
				actualAlarm.Name="AL"+actualAlarm.Index;
			}
			
			if (actualAlarm.Description.Trim()=="")
			{
				actualAlarm.Description=actualAlarm.Name;
			}
			
			if (actualAlarm.Name!=originalAlarm.Name)
			{
				result=ValidateName();
			}

			if (result==true)
			{
				VarGlo.variabili().alarmList.list[indexAlarm].Inserted=actualAlarm.Inserted;
				VarGlo.variabili().alarmList.list[indexAlarm].Ack=actualAlarm.Ack;
				VarGlo.variabili().alarmList.list[indexAlarm].Level=actualAlarm.Level;
				VarGlo.variabili().alarmList.list[indexAlarm].Name=actualAlarm.Name;
				VarGlo.variabili().alarmList.list[indexAlarm].Description=actualAlarm.Description;
			}
			
			return result;
		}

		/// <summary>
		/// Used when Inserted goes from checked to unchecked. It resets the entry through Clear
		/// with the one-based Index and returns true, so a removal closes the dialog.
		/// </summary>
		private bool RemoveAlarm()
		{
			bool result=true;
			int indexAlarm=actualAlarm.Index-1;
			
			VarGlo.variabili().alarmList.list[indexAlarm].Clear(actualAlarm.Index);
			
			return result;
		}

		/// <summary>
		/// Used when the alarm stays inserted: same defaults and name check as AddAlarm, then Ack,
		/// Level, Name and Description are copied.
		/// </summary>
		private bool ModifyAlarm()
		{
			bool result=true;
			int indexAlarm=actualAlarm.Index-1;
			
			if (actualAlarm.Name=="") 
			{
				actualAlarm.Name="AL"+actualAlarm.Index;
			}
			
			if (actualAlarm.Description.Trim()=="")
			{
				actualAlarm.Description=actualAlarm.Name;
			}
			
			if (actualAlarm.Name!=originalAlarm.Name)
			{
				result=ValidateName();
			}

			if (result==true)
			{
				VarGlo.variabili().alarmList.list[indexAlarm].Ack=actualAlarm.Ack;
				VarGlo.variabili().alarmList.list[indexAlarm].Level=actualAlarm.Level;
				VarGlo.variabili().alarmList.list[indexAlarm].Name=actualAlarm.Name;
				VarGlo.variabili().alarmList.list[indexAlarm].Description=actualAlarm.Description;
			}
			
			return result;
		}

		/// <summary>
		/// Reads the controls into actualAlarm, then the four branches cover every pair of Inserted
		/// values before and after. An unchanged alarm closes the dialog without writing.
		/// </summary>
		private void buttonAlarmOk_Click(object sender, System.EventArgs e)
		{
			bool result=false;
			
			actualAlarm.Ack=ckB_Ack.Checked;
			actualAlarm.Inserted=ckB_Inserted.Checked;
			actualAlarm.Name=txtB_Name.Text;
			actualAlarm.Description=txtB_Description.Text;
			int lev=0;
			// Empty or unparsable level text leaves lev at 0.
			Int32.TryParse(txtB_Level.Text, out lev);
			actualAlarm.Level=lev;
				
			if (actualAlarm.isCopy(originalAlarm)!=true)
			{
				if ((originalAlarm.Inserted == false) && (actualAlarm.Inserted == false))
				{
					// no operation
					VarGlo.vp.ResultOKNewAlarmRequest = false;
					result=true;
				}
				else if ((originalAlarm.Inserted == false) && (actualAlarm.Inserted == true))
				{
					// add alarm
					VarGlo.vp.ResultOKNewAlarmRequest = true;
					result=AddAlarm();
				}
				else if ((originalAlarm.Inserted == true) && (actualAlarm.Inserted == false))
				{
					// remove alarm
					VarGlo.vp.ResultOKNewAlarmRequest = true;
					result=RemoveAlarm();
				}
				else if ((originalAlarm.Inserted == true) && (actualAlarm.Inserted == true))
				{
					// modify alarm
					VarGlo.vp.ResultOKNewAlarmRequest = true;
					result=ModifyAlarm();
				}
			}
			else
			{
				result=true;
			}
			
			
			// On a failed name check DialogResult stays unset, so the dialog remains open for a
			// correction, with ResultOKNewAlarmRequest already set.
			if (result==true)
			{
				// close
				isActivated=false;
				DialogResult=DialogResult.OK;
			}
			
		}

		/// <summary>
		/// Cancel carries DialogResult.Cancel from the designer and closes the dialog by itself;
		/// this only disarms the confirmation.
		/// </summary>
		private void buttonAlarmCancel_Click(object sender, System.EventArgs e)
		{
			isActivated=false;
		}

		/// <summary>
		/// When armed, unchecking Inserted asks for confirmation. No rechecks the box, which raises
		/// this event again with Checked, so nothing repeats. Yes clears Ack and resets the name to
		/// AL plus Index, the description to empty and the level to 3. Setting Text in code raises
		/// no KeyPress, so Inserted is not ticked again.
		/// </summary>
		private void ckB_Inserted_CheckStateChanged(object sender, System.EventArgs e)
		{
			if (isActivated==true)
			{
				if (ckB_Inserted.CheckState==CheckState.Unchecked)
				{
					DialogResult isok=MessageBox.Show(project.vp.getString("logUC.alarm.warning.message"), project.vp.getString("logUC.alarm.warning.title"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning);	
					
					if (isok==DialogResult.No)
					{
						ckB_Inserted.CheckState=CheckState.Checked;
					}
					else
					{
						ckB_Ack.CheckState=CheckState.Unchecked;

						txtB_Name.Text="AL"+actualAlarm.Index;
						txtB_Description.Text="";
						txtB_Level.Text="3";
					}
				}
			}
		}

		/// <summary>
		/// An acknowledged alarm must be inserted. Ticking Inserted raises its handler, which acts
		/// only on Unchecked.
		/// </summary>
		private void ckB_Ack_CheckStateChanged(object sender, System.EventArgs e)
		{
			if (ckB_Ack.CheckState==CheckState.Checked)
			{
				ckB_Inserted.Checked=true;
			}
		}

		/// <summary>
		/// Steps the level down, but not below 1, and ticks Inserted: 3 becomes 2, while 1 or
		/// unparsable text (read as 0) is left alone.
		/// </summary>
		private void butt_Down_Click(object sender, System.EventArgs e)
		{
			// level - 1
			int level=0;
			Int32.TryParse(txtB_Level.Text, out level);
			if (level>1)
			{
				txtB_Level.Text=(--level).ToString();
				
				ckB_Inserted.Checked=true;
			}
		}

		/// <summary>
		/// Steps up, but not above 5: 4 becomes 5, 5 stays, and unparsable text read as 0 becomes
		/// 1.
		/// </summary>
		private void butt_Up_Click(object sender, System.EventArgs e)
		{
			// level + 1
			int level=0;
			Int32.TryParse(txtB_Level.Text, out level);
			if (level<5)
			{
				txtB_Level.Text=(++level).ToString();
				
				ckB_Inserted.Checked=true;
			}
		}

		/// <summary>
		/// Every key is marked handled, so the box never inserts text by itself. A digit 1 to 5
		/// replaces the whole text and ticks Inserted; 0, 6 to 9, backspace and other keys are
		/// ignored.
		/// </summary>
		private void txtB_Level_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			int level=0;
			if (Char.IsNumber(e.KeyChar))
			{			
				Int32.TryParse(e.KeyChar.ToString(), out level);
				if ((level<1) || (level>5))
				{
					// no operation
					e.Handled=true;
				}
				else
				{
					e.Handled=true;
					txtB_Level.Text=level.ToString();
				
					ckB_Inserted.Checked=true;
				}
			}
			else
			{
				e.Handled=true;
			}
		}

		/// <summary>
		/// Caps the name at 16 characters. Once 16 are present, a key passes only if it is
		/// backspace (8) or text is selected, since typing then replaces the selection. Accepted
		/// keys, backspace included, tick Inserted.
		/// </summary>
		private void txtB_Name_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			int selind=txtB_Name.SelectionLength;
			int charind=txtB_Name.Text.Length;
			
			if ((e.KeyChar == 8) || (charind<16) || (selind>0))
			{
				if (!isCharAdmittedName(e.KeyChar))
				{
					// no operation
					e.Handled=true;
				}
				else
				{
					ckB_Inserted.Checked=true;
				}
			}
			else
			{
				// no operation
				e.Handled=true;
			}
			
		}

		/// <summary>
		/// Same rule as the name box, with a 30-character cap and the wider description character
		/// set.
		/// </summary>
		private void txtB_Description_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			int selind=txtB_Description.SelectionLength;
			int charind=txtB_Description.Text.Length;
			
			if ((e.KeyChar == 8) || (charind<30) || (selind>0))
			{	
				if (!isCharAdmittedDescr(e.KeyChar))
				{
					// no operation
					e.Handled=true;
				}
				else
				{
					ckB_Inserted.Checked=true;
				}
			}
			else
			{
				// no operation
				e.Handled=true;
			}
		}
		
		/// <summary>
		/// Admits ASCII letters and digits, backspace, underscore and the two further codes 176 and
		/// 248.
		/// </summary>
		private bool isCharAdmittedName(char c)
		{
			int carattere=(int)c;
	
			//A...Z
			if ((carattere>=65) && (carattere<=90))
			{
				return true;
			}
			else if ((carattere>=97) && (carattere<=122))
			{
				return true;
			}// 0...9
			else if ((carattere>=48) && (carattere<=57))
			{
				return true;
			}// _ btn Delete
			else if ((carattere==8) || (carattere==95) || (carattere==248) || (carattere==176))
			{
				return true;
			}
			else
			{
				return false;
			}
			
		}
		
		/// <summary>
		/// Admits the name set plus space and the punctuation codes listed in the last test.
		/// </summary>
		private bool isCharAdmittedDescr(char c)
		{
			int carattere=(int)c;
	
			//A...Z
			if ((carattere>=65) && (carattere<=90))
			{
				return true;
			}
			else if ((carattere>=97) && (carattere<=122))
			{
				return true;
			}// 0...9
			else if ((carattere>=48) && (carattere<=57))
			{
				return true;
			}// _ btn Delete
			else if ((carattere==8) || ((carattere>=32) && (carattere<=35)) || (carattere==37) || (carattere==38) || ((carattere>=40) && (carattere<=47)) || (carattere==58) || ((carattere>=60) && (carattere<=62))  || (carattere==64) || (carattere==94) || (carattere==95) || (carattere==248) || (carattere==176))
			{
				return true;
			}
			else
			{
				return false;
			}
			
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// OK gets no DialogResult here, so only Cancel closes the form without code. AcceptButton
		/// and CancelButton bind Enter and Escape to them.
		/// </summary>
		private void InitializeComponent()
		{
			this.buttonAlarmCancel = new System.Windows.Forms.Button();
			this.buttonAlarmOk = new System.Windows.Forms.Button();
			this.lbl_Name = new System.Windows.Forms.Label();
			this.lbl_Description = new System.Windows.Forms.Label();
			this.ckB_Inserted = new System.Windows.Forms.CheckBox();
			this.ckB_Ack = new System.Windows.Forms.CheckBox();
			this.lbl_Level = new System.Windows.Forms.Label();
			this.txtB_Name = new System.Windows.Forms.TextBox();
			this.txtB_Description = new System.Windows.Forms.TextBox();
			this.butt_Down = new System.Windows.Forms.Button();
			this.butt_Up = new System.Windows.Forms.Button();
			this.txtB_Level = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			// 
			// buttonAlarmCancel
			// 
			this.buttonAlarmCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonAlarmCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonAlarmCancel.Location = new System.Drawing.Point(279, 218);
			this.buttonAlarmCancel.Name = "buttonAlarmCancel";
			this.buttonAlarmCancel.Size = new System.Drawing.Size(89, 31);
			this.buttonAlarmCancel.TabIndex = 34;
			this.buttonAlarmCancel.Text = "Cancel";
			this.buttonAlarmCancel.UseVisualStyleBackColor = true;
			this.buttonAlarmCancel.Click += new System.EventHandler(this.buttonAlarmCancel_Click);
			// 
			// buttonAlarmOk
			// 
			this.buttonAlarmOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonAlarmOk.Location = new System.Drawing.Point(188, 216);
			this.buttonAlarmOk.Name = "buttonAlarmOk";
			this.buttonAlarmOk.Size = new System.Drawing.Size(85, 33);
			this.buttonAlarmOk.TabIndex = 33;
			this.buttonAlarmOk.Text = "OK";
			this.buttonAlarmOk.UseVisualStyleBackColor = true;
			this.buttonAlarmOk.Click += new System.EventHandler(this.buttonAlarmOk_Click);
			// 
			// lbl_Name
			// 
			this.lbl_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.lbl_Name.Location = new System.Drawing.Point(15, 40);
			this.lbl_Name.Name = "lbl_Name";
			this.lbl_Name.Size = new System.Drawing.Size(70, 18);
			this.lbl_Name.TabIndex = 35;
			this.lbl_Name.Text = "Name";
			// 
			// lbl_Description
			// 
			this.lbl_Description.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.lbl_Description.Location = new System.Drawing.Point(15, 90);
			this.lbl_Description.Name = "lbl_Description";
			this.lbl_Description.Size = new System.Drawing.Size(70, 18);
			this.lbl_Description.TabIndex = 36;
			this.lbl_Description.Text = "Description";
			// 
			// ckB_Inserted
			// 
			this.ckB_Inserted.AutoSize = true;
			this.ckB_Inserted.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.ckB_Inserted.Location = new System.Drawing.Point(15, 15);
			this.ckB_Inserted.Name = "ckB_Inserted";
			this.ckB_Inserted.Size = new System.Drawing.Size(64, 17);
			this.ckB_Inserted.TabIndex = 37;
			this.ckB_Inserted.Text = "Inserted";
			this.ckB_Inserted.UseVisualStyleBackColor = true;
			this.ckB_Inserted.CheckStateChanged += new System.EventHandler(this.ckB_Inserted_CheckStateChanged);
			// 
			// ckB_Ack
			// 
			this.ckB_Ack.AutoSize = true;
			this.ckB_Ack.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.ckB_Ack.Location = new System.Drawing.Point(15, 160);
			this.ckB_Ack.Name = "ckB_Ack";
			this.ckB_Ack.Size = new System.Drawing.Size(47, 17);
			this.ckB_Ack.TabIndex = 38;
			this.ckB_Ack.Text = "ACK";
			this.ckB_Ack.UseVisualStyleBackColor = true;
			this.ckB_Ack.CheckStateChanged += new System.EventHandler(this.ckB_Ack_CheckStateChanged);
			// 
			// lbl_Level
			// 
			this.lbl_Level.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.lbl_Level.Location = new System.Drawing.Point(70, 140);
			this.lbl_Level.Name = "lbl_Level";
			this.lbl_Level.Size = new System.Drawing.Size(70, 18);
			this.lbl_Level.TabIndex = 39;
			this.lbl_Level.Text = "Level";
			this.lbl_Level.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// txtB_Name
			// 
			this.txtB_Name.Location = new System.Drawing.Point(15, 60);
			this.txtB_Name.Name = "txtB_Name";
			this.txtB_Name.Size = new System.Drawing.Size(190, 20);
			this.txtB_Name.TabIndex = 40;
			this.txtB_Name.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtB_Name_KeyPress);
			// 
			// txtB_Description
			// 
			this.txtB_Description.Location = new System.Drawing.Point(15, 110);
			this.txtB_Description.Name = "txtB_Description";
			this.txtB_Description.Size = new System.Drawing.Size(355, 20);
			this.txtB_Description.TabIndex = 41;
			this.txtB_Description.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtB_Description_KeyPress);
			// 
			// butt_Down
			// 
			this.butt_Down.Image = global::Cfg_x850.Properties.Resources.arrow_left;
			this.butt_Down.Location = new System.Drawing.Point(68, 159);
			this.butt_Down.Name = "butt_Down";
			this.butt_Down.Size = new System.Drawing.Size(22, 22);
			this.butt_Down.TabIndex = 43;
			this.butt_Down.UseVisualStyleBackColor = true;
			this.butt_Down.Click += new System.EventHandler(this.butt_Down_Click);
			// 
			// butt_Up
			// 
			this.butt_Up.Image = global::Cfg_x850.Properties.Resources.arrow_right;
			this.butt_Up.Location = new System.Drawing.Point(120, 159);
			this.butt_Up.Name = "butt_Up";
			this.butt_Up.Size = new System.Drawing.Size(22, 22);
			this.butt_Up.TabIndex = 44;
			this.butt_Up.UseVisualStyleBackColor = true;
			this.butt_Up.Click += new System.EventHandler(this.butt_Up_Click);
			// 
			// txtB_Level
			// 
			this.txtB_Level.Location = new System.Drawing.Point(90, 160);
			this.txtB_Level.Name = "txtB_Level";
			this.txtB_Level.Size = new System.Drawing.Size(30, 20);
			this.txtB_Level.TabIndex = 46;
			this.txtB_Level.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtB_Level.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtB_Level_KeyPress);
			// 
			// FormNewAlarm
			// 
			this.AcceptButton = this.buttonAlarmOk;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.buttonAlarmCancel;
			this.ClientSize = new System.Drawing.Size(384, 261);
			this.ControlBox = false;
			this.Controls.Add(this.txtB_Level);
			this.Controls.Add(this.butt_Up);
			this.Controls.Add(this.butt_Down);
			this.Controls.Add(this.txtB_Description);
			this.Controls.Add(this.txtB_Name);
			this.Controls.Add(this.lbl_Level);
			this.Controls.Add(this.ckB_Ack);
			this.Controls.Add(this.ckB_Inserted);
			this.Controls.Add(this.lbl_Description);
			this.Controls.Add(this.lbl_Name);
			this.Controls.Add(this.buttonAlarmCancel);
			this.Controls.Add(this.buttonAlarmOk);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormNewAlarm";
			this.Text = "FormNewAlarm";
			this.TopMost = true;
			this.Activated += new System.EventHandler(this.FormNewAlarm_Activated);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
