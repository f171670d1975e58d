/*
 * A filter dialog that lists variables as "name | description" entries, narrows them as the user
 * types, and returns the chosen name through project.vp.SelectedVar. connect must run before the
 * form is shown, because both the translated texts and the positioning read the project.
 * setCombobox or setVars supplies the source, and the combobox wins when both are set; setTB can
 * preload the filter text. Each Shown rebuilds listOriginal, and each text change rebuilds
 * listFiltered from it and reloads the list box.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Cfg_x850
{
    internal partial class FormFilter : Form
    {

        GetLogicPrjManager project;

        /// <summary>
        /// s decides whether the entries are sorted each time the form is shown.
        /// </summary>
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


        List<string> listOriginal = new List<string>();
        List<string> listFiltered = new List<string>();
        List<InfoVars> listVars = new List<InfoVars>();

        string filtoPresettato = "";
        bool selezionaTesto = false;
        bool sorted = false;


        public void setTB(string testo, bool seleziona)
        {
            // Text equal to either constant, or accepted by VarGlo.stringaNumerica, is ignored and
            // leaves any earlier preset in place.
            const string True1 = "always TRUE";
            const string False0 = "always FALSE";

            if (testo == True1 || testo == False0)
            {
                return;
            }
            if (!VarGlo.stringaNumerica(testo))
            {
                // The preset is used once: Shown copies it into the box and then clears it.
                filtoPresettato = testo;
                selezionaTesto = seleziona;
            }
        }

        /// <summary>
        /// When set, names come from this combobox's items and descriptions from
        /// VarGlo.variabiliDB; otherwise listVars supplies both.
        /// </summary>
        ComboBox myCB;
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
            this.Text = txt;
        }
        void CenterSplashPosition()
        {
            // Starts at the stored point and flips the form above or leftward when it would run
            // off the screen. For example, with screen width 1920, form Width 760, p.X 1500 and
            // larghezzaChiamante 200: 1500 > 1150, so X becomes 1500 - 560 = 940, and the form's
            // right edge (1700) lines up with the caller's right edge.
            Point p = new Point(project.logiche.posXFormFilter, project.logiche.posYFormFilter);

            Rectangle screen = Screen.GetBounds(this);
            int screenHeight = screen.Height;
            int screenWidth = screen.Width;

            if (p.Y > screenHeight - this.Height - 10)
            {
                // The form moves up by its own height plus 24, so its bottom sits 24 pixels above
                // the stored point; it is clamped to 1 if that goes off the top.
                p.Y = p.Y - (24 + this.Height);
                if (p.Y <= 0) p.Y = 1;
            }
            if (p.X > screenWidth - this.Width - 10)
            {
                p.X = p.X - (this.Width - project.logiche.larghezzaChiamante);
                if (p.X <= 0) p.X = 1;

            }
            Location = p; // Location relativa al punto di origine della finestra chiamante.
            // Reset after use, so the caller must set its width again before the next show.
            project.logiche.larghezzaChiamante = 0;
        }

        private void FormFilter_Shown(object sender, EventArgs e)
        {
            CenterSplashPosition();

            string nome = "";
            string descrizione = "";
            string s = "";
            string itemSelezionato = "";
            int numVar = 0;
 


            if (myCB != null)
            {
                numVar = myCB.Items.Count;
            }
            else
            {
                numVar = listVars.Count;
            }


            // Cleared before the filter text is set: the TextChanged fired by the next line
            // filters this empty list, and the real filtering happens after the list is rebuilt.
            // Clearing also stops repeated shows from duplicating entries.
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


            for (int i = 0; i < numVar; i++)
            {
                if (myCB != null)
                {
                    nome = myCB.Items[i].ToString();
                }
                else
                {
                    nome = listVars[i].nome;
                }

                if (myCB != null)
                {
                    Variabile vv = VarGlo.variabiliDB.get(nome);
                    // An unknown name still gets an entry, shown as "name | " with an empty
                    // description.
                    if (vv != null)
                    {
                        descrizione = vv.descrizione;
                    }
                    else descrizione = "";
                }
                else
                {
                    descrizione = listVars[i].descr;
                }

                // EventOK recovers the name by trimming the text before the first '|', so
                // "MOTOR_ON | Motor running" returns "MOTOR_ON"; this separator must stay in step
                // with that split.
                s = nome + " | " + descrizione;
                listOriginal.Add(s);
                if (itemSelezionato == nome)
                {
                    itemSelezionato = s;
                }
                tB_filter.Focus();
            }


            if (sorted)
            {
                // The whole entry is sorted, so the order follows the name first.
                listOriginal.Sort();
            }


            // itemSelezionato stays empty unless some name is empty, so IndexOf usually returns -1
            // and the list opens with nothing selected.
            // Both fields point at the same list instance when the filter box is empty;
            // otherwise the text already in the box filters the list.
            listFiltered = tB_filter.Text != "" ? listOriginal.FindAll(MyFilter) : listOriginal;
            int indice = listFiltered.IndexOf(itemSelezionato);
            CaricaListaInFinestra(indice);
        }

        void CaricaListaInFinestra(int index)
        {
            // Replaces every item; an index of -1 leaves nothing selected.
            lB_NameAndDescription.Items.Clear();
            lB_NameAndDescription.Items.AddRange(listFiltered.ToArray());
            lB_NameAndDescription.SelectedIndex = index;
        }

        private void tB_filter_TextChanged(object sender, EventArgs e)
        {
            string filtro = tB_filter.Text;
            if (filtro != "")
            {
                listFiltered = listOriginal.FindAll(MyFilter);
            }
            else
            {
                // An empty filter shows the full list and shares the same instance.
                listFiltered = listOriginal;
            }
            CaricaListaInFinestra(-1);
        }

        private bool MyFilter(string s)
        {
            // Reads the box on every call and compares both strings in upper case, so "mot"
            // matches "MOTOR_ON | ..." and also any description containing "Mot".
            string f = tB_filter.Text.ToUpper();
            if (s.ToUpper().Contains(f))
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
            int indexClicked = lB_NameAndDescription.IndexFromPoint(e.Location);
            if (indexClicked == -1)
            {
                // A click below the last item clears the selection, so OK then does nothing.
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
            string varSelezionata = "";
            // With nothing selected, neither SelectedVar nor DialogResult changes, so the dialog
            // stays open.
            if (lB_NameAndDescription.SelectedItem != null)
            {
                varSelezionata = lB_NameAndDescription.SelectedItem.ToString();
                varSelezionata = varSelezionata.Split('|')[0].Trim();
                project.vp.SelectedVar = varSelezionata;
                this.DialogResult = DialogResult.OK;
            }
        }
        private void EventCancel()
        {
            this.DialogResult = DialogResult.Cancel;
            // The caller sees Cancel with an empty SelectedVar; focus then returns to whichever of
            // the two shared user controls is visible.
            project.vp.SelectedVar = "";

            if (VarGlo.getlogicUserControl != null)
                if (VarGlo.getlogicUserControl.Visible)
                {
                    VarGlo.getlogicUserControl.focusPerTastiera();
                }

            if (VarGlo.getViewuserControl != null)
                if (VarGlo.getViewuserControl.Visible)
                {
                    VarGlo.getViewuserControl.gridValueSelect();
                }


        }
        private void EventClear()
        {
            // Clear reports OK, so the caller tells it apart from a real choice only by this
            // SelectedVar value.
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
                case Keys.Down:
                case Keys.Down | Keys.Shift:
                    // Moves from the box to the first entry, so the list can be browsed by
                    // keyboard; an empty list keeps the focus in the box.
                    if (lB_NameAndDescription.Items.Count > 0)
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


        private void lB_NameAndDescription_KeyUp(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    EventOK();
                    break;
                case Keys.Escape:
                    // Escape in the list goes back to the filter box; a second Escape there
                    // cancels.
                    tB_filter.Focus();
                    break;
            }

        }


    }
    }
