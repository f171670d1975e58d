/*
 * A clickable label bound to one project variable by numeric ID; it shows the variable's name when
 * Project knows the ID and the raw number otherwise. Double-clicking an editable label highlights
 * it, opens a modal FormFilter just below it listing the variable groups chosen by the Type
 * bitmask, and on OK takes the picked name from Project.vp.SelectedVar. That choice marks loop
 * data as modified, runs control-specific refreshes and moves PID output links from the old
 * variable to the new one. The name is then mapped back to an ID, which refreshes the text and
 * raises PropertyChanged for ID.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;

namespace Cfg_x850
{
    public class VariableLabel : Label, INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;
      
        /// <summary>
        /// Selects which PID output link azioniUsciteDigitali updates when the chosen variable
        /// changes; any value other than the three PID output kinds leaves links alone.
        /// </summary>
        private OGGETTO_IN_PAGINA _qualeOggetto = OGGETTO_IN_PAGINA.ALTRO;


        private uint _id = 0;
        private bool _alsoVarsReadOnly = true;
        private bool _readOnly = false;

        /// <summary>
        /// Shared by all instances and overwritten by each constructor with that label's default
        /// colours. Double-click restores these after the dialog, and the Selected setters fall
        /// back to them on Color.Empty.
        /// </summary>
        private static Color back = new Color();
        private static Color fore = new Color();

        /// <summary>
        /// Field initializers run before the constructor body, so these start with whatever back
        /// and fore held before this label's constructor ran.
        /// </summary>
        private Color _colorBackSelected = back;
        private Color _colorForeSelected = fore;

        /// <summary>
        /// Bitmask of the variable groups offered in the picker, decoded by GetFilteredVars.
        /// </summary>
        private uint type;

        private FormFilter filter;
        private GetLogicPrjManager _project;

        public VariableLabel()
        {
            back = this.BackColor;
            fore = this.ForeColor;
            Cursor = Cursors.Hand;
        }

       public OGGETTO_IN_PAGINA QualeOggetto
       {
           get { return _qualeOggetto; }
           set
           {
               _qualeOggetto = value;
           }
       }

        public uint ID
        {
            get { return _id; }
            set 
            {
                _id = value;
                // The text is refreshed from Project before listeners are told, so handlers see
                // the new name.
                SetText();
                OnPropertyChanged("ID");
            }
        }

        public uint Type
        {
            get { return type;  }
            set { type = value; }
        }

        public bool AlsoVarsReadOnly
        {
            get { return _alsoVarsReadOnly; }
            set { _alsoVarsReadOnly = value; }
        }

        public bool ReadOnly
        {
            get { return _readOnly; }
            set { _readOnly = value; }
        }

        public GetLogicPrjManager Project
        {
            get { return _project; }
            // Refreshing the text here too means ID and Project can be set in either order.
            set { _project = value; SetText(); }
        }

        public Color ColorBackSelected
        {
            get { return _colorBackSelected; }
            set
            {
                // Color.Empty resets to the shared default colour instead of being stored; the
                // fore setter below works the same way.
                if (value.IsEmpty == true)
                { _colorBackSelected = back; }
                else
                { _colorBackSelected = value; }
            }
        }

        public Color ColorForeSelected
        {
            get { return _colorForeSelected; }
            set
            {
                if (value.IsEmpty == true)
                { _colorForeSelected = fore; }
                else
                { _colorForeSelected = value; }
            }
        }


        protected override void OnDoubleClick(EventArgs e)
        {
            base.OnDoubleClick(e);

            string nameInizio = "";
            string nameCorrente = "";
            string nameFine = "";
            int ind = 0;
            uint indice = 0;

            // Read-only labels ignore double-clicks entirely: no dialog, no colour change, and the
            // ID is left untouched.
            if (this.ReadOnly == false)
            {
                this.BackColor = this.ColorBackSelected;
                this.ForeColor = this.ColorForeSelected;

                filter = new FormFilter(true);
                // The dialog is wired to the project before its list is filled, and
                // CalcolaPosizione stores the placement in Project.logiche before the dialog is
                // shown.
                filter.setCombobox(null);
                filter.connect(Project);
                filter.setVars(GetFilteredVars());
                CalcolaPosizione();
                nameInizio = nameCorrente = this.Text;
                // Cancel clears the shared selection and keeps the current text as the name;
                // results other than OK and Cancel also keep the text.
                switch (filter.ShowDialog(this))
                {
                    case DialogResult.Cancel:
                        filter.Hide();
                        Project.vp.SelectedVar = "";
                        break;
                    case DialogResult.OK:
                        filter.Hide();
                        // On OK the loop data is flagged as modified even if the same variable was
                        // picked again; azioniUsciteDigitali itself does nothing when the name is
                        // unchanged.
                        nameFine = nameCorrente = Project.vp.SelectedVar;
                        VarGlo.DatiLoopModificati = true;
                        ExecDedicatedActions(nameFine);
                        azioniUsciteDigitali(nameInizio,nameFine);
                        break;
                }

                // The ID is reassigned on every path. If nameCorrente is not a known variable
                // name, such as a label still showing a raw number after Cancel, the ID becomes 0.
                if (Project.vp.vars_sorted_by_name.ContainsKey(nameCorrente) == true)
                {
                    ind = Project.vp.vars_sorted_by_name.IndexOfKey(nameCorrente);
                    indice = Project.vp.vars_sorted_by_name.Values[ind];
                }

                ID = indice;

                this.BackColor = back;
                this.ForeColor = fore;
            }
        }


        private void azioniUsciteDigitali(string nameInizio, string nameFine)
        {

            // Only a real change moves links; picking the same name leaves the PID output list as
            // it is.
            if (nameFine != nameInizio)
            {
                int nPid;
                Variabile v1, v2;
                v1 = VarGlo.variabiliDB.get(nameInizio);
                v2 = VarGlo.variabiliDB.get(nameFine);

                // The link is recorded against the PID currently shown in the multi-loop view.
                nPid = VarGlo.loopUserControl.multiLoop.numeroPidInEsame();

                // All three PID output kinds act alike: drop the old variable's absolute address
                // from the list if present, then add the new one's.
                switch (_qualeOggetto)
                {
                    case OGGETTO_IN_PAGINA.PID_AN_OUT:
                        if (v1 != null)
                        {
                            if (VarGlo.elencoUsciteCollegateAPid.contains(v1.indirizzo_assoluto) == true)
                                VarGlo.elencoUsciteCollegateAPid.remove(v1.indirizzo_assoluto, nPid);
                        }

                        if (v2 != null)
                            VarGlo.elencoUsciteCollegateAPid.add((int)v2.indirizzo_assoluto, nPid);
                        break;
                    case OGGETTO_IN_PAGINA.PID_DIG_OUT_1:
                        if (v1 != null)
                        {
                            if (VarGlo.elencoUsciteCollegateAPid.contains(v1.indirizzo_assoluto) == true)
                                VarGlo.elencoUsciteCollegateAPid.remove(v1.indirizzo_assoluto, nPid);
                        }

                        if (v2 != null)
                            VarGlo.elencoUsciteCollegateAPid.add((int)v2.indirizzo_assoluto, nPid);
                        break;
                    case OGGETTO_IN_PAGINA.PID_DIG_OUT_2:
                        if (v1 != null)
                        {
                            if (VarGlo.elencoUsciteCollegateAPid.contains(v1.indirizzo_assoluto) == true)
                                VarGlo.elencoUsciteCollegateAPid.remove(v1.indirizzo_assoluto, nPid);
                        }

                        if (v2 != null)
                            VarGlo.elencoUsciteCollegateAPid.add((int)v2.indirizzo_assoluto, nPid);
                        break;

                }
            }
        }

        private void SetText()
        {
            if (Project != null && Project.vp.vars_sorted.ContainsKey(_id))
            {
                // vars_sorted is keyed by ID; the entry at that key's index is cast to InfoVars to
                // read its name.
                Text = ((InfoVars)Project.vp.vars_sorted.GetByIndex(Project.vp.vars_sorted.IndexOfKey(_id))).nome;
            }
            else Text = _id.ToString();   
        }

        private void CalcolaPosizione() 
        {
            // PointToScreen treats Location as client coordinates, so subtracting Location again
            // leaves the screen position of the label's own client origin. Example: with that
            // origin at (300,200) and Location at (40,10), location is (340,210) and difference is
            // (300,200). The stored Y is 200 plus Height, just below the label.
            Point location = this.PointToScreen(this.Location);
            Point difference = new Point((location.X - this.Location.X), (location.Y - this.Location.Y));
            Project.logiche.posXFormFilter = difference.X;
            Project.logiche.posYFormFilter = difference.Y + this.Height;
        }

        private List<InfoVars> GetFilteredVars()
        {
            List<InfoVars> list = new List<InfoVars>();


            // Each set bit adds one or more groups, in the order tested here rather than bit
            // order. Untested bits are ignored, Type 0 gives an empty list, and AddRange does not
            // remove duplicates. Example: Type 5 yields Digital_OUT then Analog_IN.
            if ((Type & 1u) != 0)
            {
                list.AddRange(Project.vp.vars_Digital_OUT);
            }
            if ((Type & 2u) != 0)
            {
                list.AddRange(Project.vp.vars_Analog_OUT);
            }
            if ((Type & 4u) != 0)
            {
                list.AddRange(Project.vp.vars_Analog_IN);
            }
            if ((Type & 8u) != 0)
            {
                list.AddRange(Project.vp.vars_Marker);
            }
            if ((Type & 16u) != 0)
            {
                list.AddRange(Project.vp.vars_Register);
            }
            if ((Type & 32u) != 0)
            {
                list.AddRange(Project.vp.vars_Digital_IN);
            }
            if ((Type & 64u) != 0)
            {
                list.AddRange(Project.vp.vars_String);
            }
            if ((Type & 128u) != 0)
            {
                // For groups with read-only and read-write parts, the read-only part comes first
                // and is added only when AlsoVarsReadOnly is true.
                if (_alsoVarsReadOnly == true)
                {
                    list.AddRange(Project.vp.vars_FuncRO);
                }
                list.AddRange(Project.vp.vars_FuncRW);
            }
            // Bit 23 belongs to the second function group and is checked here, between the 128 and
            // 256 bits.
            if ((Type & 8388608u) != 0)
            {
                if (_alsoVarsReadOnly == true)
                {
                    list.AddRange(Project.vp.vars_FuncRO_2);
                }
                list.AddRange(Project.vp.vars_FuncRW_2);
            }
            if ((Type & 256u) != 0)
            {
                list.AddRange(Project.vp.vars_Ret_Marker);
            }
            if ((Type & 512u) != 0)
            {
                if (_alsoVarsReadOnly == true)
                {
                    list.AddRange(Project.vp.vars_Ret_RegisterRO);
                }
                list.AddRange(Project.vp.vars_Ret_RegisterRW);
            }
            if ((Type & 1024u) != 0)
            {
                if (_alsoVarsReadOnly == true)
                {
                    list.AddRange(Project.vp.vars_Fw_Alarm);
                }
                list.AddRange(Project.vp.vars_Alarm);
            }
            if ((Type & 2048u) != 0)
            {
                list.AddRange(Project.vp.vars_Real);
            }
            if ((Type & 4096u) != 0)
            {
                list.AddRange(Project.vp.vars_Ret_Real);
            }
            if ((Type & 8192u) != 0)
            {
                list.AddRange(Project.vp.vars_Program);
            }
            if ((Type & 16384u) != 0)
            {
                list.AddRange(Project.vp.vars_Image);
            }
            if ((Type & 65536u) != 0)
            {
                list.AddRange(Project.vp.vars_Ret_Func);
            }
            if ((Type & 524288u) != 0)
            {
                list.AddRange(Project.vp.vars_Ret_Func_2);
            }
            return list;
            
        }


        private void ExecDedicatedActions(string name)
        {
            uint varId = 0;
            string controlName = "";

            // Unknown names do nothing; otherwise the label's control Name decides whether the
            // loop info is refreshed.
            if (Project.vp.vars_sorted_by_name.ContainsKey(name) == true)
            {
                varId = Project.vp.vars_sorted_by_name[name];
                controlName = this.Name;
                // Only these six control names call AggiornaInfoLoop, which goes through VarGlo.vp
                // rather than Project.vp.
                switch (controlName)
                {
                    case "vlbl_In1":
                    case "vlbl_In3":
                    case "vlbl_AlarmRef1":
                    case "vlbl_AlarmRef2":
                    case "vlbl_AlarmRef3":
                    case "vlbl_AlarmRef4":
                        VarGlo.vp.AggiornaInfoLoop(varId, controlName);
                        break;
                }
            }
        }


        protected void OnPropertyChanged(string name)
        {
            // Copying to a local means a handler removed between the null check and the call
            // cannot cause a null reference.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
