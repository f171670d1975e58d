/*
 * Shows a filterable pick list of variables as "name | description" lines and hands the chosen
 * name back through project.vp.SelectedVar. The caller calls connect first, then optionally setTB,
 * setCombobox or setVars, then shows the form. On Shown the full list is built from the combo box
 * items if one was given, otherwise from the InfoVars list, and sorted into listOriginal. Each
 * keystroke in the filter box rebuilds listFiltered and reloads the list box. OK, Clear and Cancel
 * set SelectedVar and DialogResult, and Cancel and Clear also give keyboard focus back to the
 * calling controls.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Security.Permissions;
using System.Windows.Forms;

namespace Cfg_x850
{
    internal class FormFilter : Form
    {
        /// <summary>
        /// Chosen with the preset text by setTB; true selects the whole preset so typing replaces
        /// it, false leaves the caret after it.
        /// </summary>
        bool selezionaTesto = false;
        private DataGridView grigliaElencoVariabili;
        /// <summary>
        /// Every entry as "name | description", sorted; rebuilt from scratch on each Shown.
        /// </summary>
        List<string> listOriginal = new List<string>();
        /// <summary>
        /// Holds the same instance as listOriginal when the filter box is empty, so it must never
        /// be modified in place.
        /// </summary>
        List<string> listFiltered = new List<string>();
        List<InfoVars> listVars = new List<InfoVars>();
        private GetLogicPrjManager project;
        private ComboBox myCB;
        /// <summary>
        /// One-shot preset for the filter box: Shown copies it into the text box and then empties
        /// it.
        /// </summary>
        private string filtoPresettato = "";        
        private TextBox tB_filter;
        private ListBox lB_NameAndDescription;
        private Button buttonCancel;
        private Button buttonOk;
        private Button buttonClear;
        private System.ComponentModel.IContainer components = null;
        public FormFilter()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Must run before the form is shown, because TranslateComponents and the positioning code
        /// both read project.
        /// </summary>
        public void connect(DataGridView dgv, GetLogicPrjManager prj)
        {            
            this.grigliaElencoVariabili = dgv;  
            this.project = prj;                  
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
        /// The two fixed texts "always TRUE" and "always FALSE" and any numeric string are ignored,
        /// so the previous preset and selection flag stay as they were.
        /// </summary>
        public void setTB(string testo, bool seleziona)
        {            
            switch (testo)
            {
                case "always TRUE":
                case "always FALSE":
                    return;
            }
            if (VarGlo.stringaNumerica(testo) == false)
            {
                filtoPresettato = testo;
                selezionaTesto = seleziona;
            } 
        }
        public void setCombobox(ComboBox cb)
        {
            myCB = cb;
        }
        public void setVars(List<InfoVars> varsFiltered)
        {
            listVars = varsFiltered;
        }
        public void setTitle(string txt)
        {
            Text = txt;
        }
        /// <summary>
        /// Starts from the stored position and pulls the form back onto the screen. Example: screen
        /// height 1080, form Height 370, p.Y 800; 800 &gt; 1080 - 370 - 10 = 700, so p.Y becomes
        /// 800 - (24 + 370) = 406. Horizontally the form is shifted left by its width minus
        /// larghezzaChiamante. Either coordinate is clamped to 1 if it would reach 0 or below.
        /// </summary>
        private void CenterSplashPosition()
        {
            Point p = new Point(project.logiche.posXFormFilter, project.logiche.posYFormFilter);
            Rectangle r  	= Screen.GetBounds(this);
            int rHeight     = r.Height;    // screen size
            int rWidth		= r.Width;

            if (p.Y > rHeight - this.Height - 10)
            {
                p.Y -= (24 + this.Height);
                if (p.Y <= 0) p.Y = 1;
            }
            if (p.X > rWidth - this.Width - 10) 
            {
                p.X -= (this.Width - project.logiche.larghezzaChiamante);
                if (p.X <= 0) p.X = 1;
            }
            this.Location = p;

            // riabbasso il flag usato per far spostare la finestra, quando serve
            project.logiche.larghezzaChiamante = 0;
        }
        /// <summary>
        /// Positions the form, applies the one-shot preset text and selection, builds and sorts
        /// listOriginal, then fills the list box through the current filter.
        /// </summary>
        private void FormFilter_Shown(object sender, EventArgs e)
        {
            CenterSplashPosition();
                
            string var = "";
            string var_original = "";
            string var_filtered = "";
            string targetVarIn = "";
            int size = 0;

            // With a combo box the names come from its items, and descriptions from
            // VarGlo.variabiliDB. Without one, both come from listVars.
            if (myCB != null)
            {
                size = myCB.Items.Count;
            }
            else
            {
                size = listVars.Count;
            }

            listOriginal.Clear();
            
            // Assigning Text raises TextChanged, which filters listOriginal while it still holds
            // the previous show's entries. The list is rebuilt below and filtered again.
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
            for(int i = 0; i < size; i++ )
            {              
                if (myCB != null)
                {
                    var = myCB.Items[i].ToString(); 
                }
                else
                {
                    var = listVars[i].nome;
                }
                
                if (myCB != null)
                {
                    Variabile var_da_db = VarGlo.variabiliDB.get (var);
                    if(var_da_db != null)
                    {
                        var_original = var_da_db.descrizione; 
                    }
                    else var_original = "";
                }
                else
                {
                    var_original = listVars[i].descr;
                }
                
                var_filtered = var + " | " + var_original;

                listOriginal.Add(var_filtered);
                
                if (targetVarIn == var)
                {
                    targetVarIn = var_filtered;
                }
                tB_filter.Focus();
            }
            // Since each entry starts with the name, sorting orders the list by name first.
            listOriginal.Sort();
            // With an empty box this is the same list instance; otherwise the preset text filters
            // it. FindAll builds a new list, so filtering never changes listOriginal.
            listFiltered = (tB_filter.Text != "") ? listOriginal.FindAll(this.MyFilter) : listOriginal;
            int index = listFiltered.IndexOf(targetVarIn);
            CaricaListaInFinestra(index);
        }
        /// <summary>
        /// Replaces the list box contents with listFiltered; an index of -1 leaves nothing
        /// selected.
        /// </summary>
        private void CaricaListaInFinestra(int index)
        {
            lB_NameAndDescription.Items.Clear();            
            lB_NameAndDescription.Items.AddRange(listFiltered.ToArray());
            lB_NameAndDescription.SelectedIndex = index;
        }        
        /// <summary>
        /// Any edit rebuilds the filtered list and drops the selection. Clearing the box shows the
        /// full list again.
        /// </summary>
        private void tB_filter_TextChanged(object sender, EventArgs e)
        {
            string p = tB_filter.Text;
            if (p != "")
            {
                listFiltered = listOriginal.FindAll(this.MyFilter);
            }
            else
            {
                listFiltered = listOriginal;
            }
            CaricaListaInFinestra(-1);
        }
        /// <summary>
        /// Case-insensitive substring test on the whole entry, so text can match either the name or
        /// the description. Example: "mot" matches "MOTOR1 | speed". The filter is only applied
        /// when the box is non-empty.
        /// </summary>
        private bool MyFilter(string s)
        {
            string p = tB_filter.Text.ToUpper();
            if (s.ToUpper().Contains(p))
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
            // se clicca un punto dove non c'e' nulla.. desele nulla
            int index = this.lB_NameAndDescription.IndexFromPoint(e.Location);
            if (index == System.Windows.Forms.ListBox.NoMatches)
            {
                this.lB_NameAndDescription.ClearSelected();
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
        /// <summary>
        /// The name is everything before the first '|', trimmed; "MOTOR1 | speed" yields "MOTOR1".
        /// With no selection nothing happens and the dialog stays open.
        /// </summary>
        void EventOK()
        {
            string selItem = "";
            if (lB_NameAndDescription.SelectedItem != null)
            {
                selItem = lB_NameAndDescription.SelectedItem.ToString();
                selItem = selItem.Split('|')[0].Trim();
                // SelectedVar is set before DialogResult, which closes a modal dialog, so the
                // caller can already read the name.
                project.vp.SelectedVar = selItem;
                DialogResult = DialogResult.OK;
            }
        }  
        /// <summary>
        /// Empties SelectedVar and gives keyboard focus back to whichever of the two global user
        /// controls is visible.
        /// </summary>
        private void EventCancel()
        {
            DialogResult = DialogResult.Cancel;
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
        /// <summary>
        /// Returns OK with the literal "unused" in SelectedVar, so the caller can tell a clear
        /// apart from a real variable.
        /// </summary>
        private void EventClear()
        {
            project.vp.SelectedVar = "unused";
            DialogResult = DialogResult.OK;
            if (VarGlo.getlogicUserControl != null)
            {
                VarGlo.getlogicUserControl.focusPerTastiera();
            }
        }
        /// <summary>
        /// Down moves focus into the list and selects its first entry, so the keyboard alone can
        /// pick a variable. Escape cancels the dialog.
        /// </summary>
        private void tB_filter_KeyUp(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Down:
                case Keys.Back | Keys.Space | Keys.Shift:
                    if(lB_NameAndDescription.Items.Count>0)
                    {
                        lB_NameAndDescription.Focus();
                        lB_NameAndDescription.SetSelected(0, true);
                    }
                    break;

                case Keys.Escape:
                    EventCancel();
                    break;
            }
        }
        /// <summary>
        /// Enter accepts the selected entry. Escape only returns focus to the filter box, without
        /// closing the dialog.
        /// </summary>
        private void lB_NameAndDescription_KeyUp(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    EventOK();
                    break;

                case Keys.Escape:
                    tB_filter.Focus();
                    break;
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
        /// <summary>
        /// Wires the handlers above: Shown builds the list, TextChanged refilters it, and the list
        /// and filter box get the key and mouse handlers.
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
            this.tB_filter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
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
