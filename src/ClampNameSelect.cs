/*
 * Shows a variable name in a label beside a "..." button and lets the user pick another name
 * through a modal SelectName dialog, opened by a button click or a label double-click. Setting
 * Address looks the name up in the project's elencoVarsCfgHw dictionary. A confirmed dialog
 * replaces the name and sets VarGlo.DatiCfghModificati when the name differs from the label's
 * earlier text. While the dialog is open the label shows the selected colors, and its own colors
 * come back afterwards.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Cfg_x850
{
    public partial class ClampNameSelect : UserControl, INotifyPropertyChanged
    {
        #region PropertyChangedEventHandler
            public event PropertyChangedEventHandler PropertyChanged;
            protected void OnPropertyChanged(string name)
            {
                // Copying the delegate to a local keeps the null check and the call on the same
                // instance if a subscriber is removed in between.
                PropertyChangedEventHandler handler = PropertyChanged;
                if (handler != null)
                {
                    handler(this, new PropertyChangedEventArgs(name));
                }
            }
        #endregion

        #region variabili locali
            private SelectName filter;
            private GetLogicPrjManager _project;
            private uint _space = 1;
            /// <summary>
            /// Static, so every instance shares this saved pair of label colors, filled before
            /// highlighting and read back once the dialog closes.
            /// </summary>
            private static Color back = new Color();
            private static Color fore = new Color();
            private static Color backColorButtonDefault = Color.FromArgb(240, 240, 240);
            private static Color backColorSelectDefault = Color.FromArgb(255, 255, 192);
            private static Color foreColorSelectDefault = Color.Black;
            private Color _colorBackSelected = backColorSelectDefault;
            private Color _colorForeSelected = foreColorSelectDefault;
            private Color _colorButtonBackSelected = backColorButtonDefault;
            /// <summary>
            /// Starts as the shared fore value, which is Color.Empty until some instance has opened
            /// its dialog; the button gets Black from MyInit until this setter runs.
            /// </summary>
            private Color _colorButtonForeSelected = fore;
            private string _name = "";
            private uint _address = 0;
        #endregion

        public ClampNameSelect()
        {
            InitializeComponent();
            MyInit();
        }

        #region metodi pubblici
            /// <summary>
            /// Runs after InitializeComponent, so these button colors replace the designer's; the
            /// two handlers attached here are the only way the dialog opens.
            /// </summary>
            private void MyInit()
            {
                buttonSelect.BackColor = backColorButtonDefault;
                buttonSelect.ForeColor = Color.Black;
                buttonSelect.Click += new EventHandler((sender, e)         => buttonSelect_Click(sender,e));
                labelVariable.DoubleClick += new EventHandler((sender, e)  => labelVariable_DoubleClick(sender, e));
            }
            public GetLogicPrjManager Project { get { return _project; } set { _project = value; } }
            /// <summary>
            /// Applies the new gap at once rather than on the next resize.
            /// </summary>
            public uint Space
            {
                get { return _space; }
                set
                {
                    _space = value;
                    ComponentResize();
                }
            }
            public Color ColorBackSelected
            {
                get { return _colorBackSelected; }
                set
                {
                    // An empty color resets to the built-in highlight instead of being stored.
                    if (value.IsEmpty)
                    { _colorBackSelected = backColorSelectDefault; }
                    else
                    { _colorBackSelected = value; }
                }
            }
            public Color ColorForeSelected
            {
                get { return _colorForeSelected; }
                set
                {
                    if (value.IsEmpty)
                    { _colorForeSelected = foreColorSelectDefault; }
                    else
                    { _colorForeSelected = value; }
                }
            }
            /// <summary>
            /// Unlike the label colors, which are used only while the dialog is open, the button
            /// colors take effect on buttonSelect immediately.
            /// </summary>
            public Color ColorButtonBackSelected
            {
                get { return _colorButtonBackSelected; }
                set
                {
                    if (value.IsEmpty)
                    { _colorButtonBackSelected = backColorButtonDefault; }
                    else
                    { _colorButtonBackSelected = value; }
                    buttonSelect.BackColor = _colorButtonBackSelected;
                }
            }
            public Color ColorButtonForeSelected
            {
                get { return _colorButtonForeSelected; }
                set
                {
                    if (value.IsEmpty)
                    { _colorButtonForeSelected = Color.Black; }
                    else
                    { _colorButtonForeSelected = value; }
                    buttonSelect.ForeColor = _colorButtonForeSelected;
                }
            }
            public uint Address
            {
                get { return _address; }
                set
                {
                    _address = value;
                    SetText();
                }
            }

        #endregion

        #region eventi_principali

            #region eventi pulsanti
                private void buttonSelect_Click(object sender, EventArgs e)
                {
                    Select_Click_DoubleClick();
                }
                private void labelVariable_DoubleClick(object sender, EventArgs e)
                {
                    Select_Click_DoubleClick();
                }
            #endregion

        #endregion
              
        #region metodi locali
                /// <summary>
                /// Colors are saved before highlighting and restored after ShowDialog returns, so
                /// the highlight lasts exactly as long as the modal dialog. A fresh SelectName is
                /// built on each call, and results other than OK leave the name untouched.
                /// </summary>
                private void Select_Click_DoubleClick()
                {
                    // salva originale colore controllo
                    back = labelVariable.BackColor;
                    fore = labelVariable.ForeColor;
                    // setta colore controllo per evidenziare
                    labelVariable.BackColor = ColorBackSelected;
                    labelVariable.ForeColor = ColorForeSelected;
                    // salva attuale nome variabile
                    string originale = labelVariable.Text;
                    // inizializza form
                    filter = new SelectName();
                    filter.connectPrj(Project);
                    filter.Address = _address;
                    filter.OriginaleName = _name;
                    // setta posizione del nuovo form in relazione alla finestra principale
                    CalcolaPosizione();
                    // stabilisce le azioni in base al tipo di risultato disponibile dalla finestra modale
                    switch (filter.ShowDialog(this))
                    {
                        case DialogResult.Cancel:
                            filter.Hide();
                            break;
                        // Only _name and the label change here; _address keeps its value.
                        case DialogResult.OK:
                            // aggiorna il nome e l'indirizzo della variabile
                            _name = filter.NameValidated;
                            labelVariable.Text = _name;
                            filter.Hide();
                            // Compared with the label text from before the dialog, so picking the
                            // same name again leaves the flag alone; this code only ever sets it
                            // to true.
                            if (originale != _name)
                            {
                                // setta variabile di errore per modifiche
                                VarGlo.DatiCfghModificati = true;
                            }
                            break;
                    }
                    // setta originale i colori
                    labelVariable.BackColor = back;
                    labelVariable.ForeColor = fore;
                }
                /// <summary>
                /// A known _address shows its nome from elencoVarsCfgHw and an unknown one clears
                /// the name; with no project the label just shows the current _name.
                /// </summary>
                private void SetText()
                {
                    if (Project != null)
                    {
                        if (Project.vp.elencoVarsCfgHw.ContainsKey(_address))
                        {
                            _name = Project.vp.elencoVarsCfgHw[_address].nome;
                        }
                        else
                        { _name = ""; }
                    }
                    labelVariable.Text = _name;
                }
                /// <summary>
                /// Puts the dialog against this control's right edge. PointToScreen treats Location
                /// as a client point, so subtracting Location.X yields the screen left edge. For
                /// example, Location (10,20), client origin at screen (300,400), Width 130 and
                /// dialog height 300 give (310,420) and a dialog at (430,270).
                /// </summary>
                private void CalcolaPosizione()
                {
                    // Calcolo punto di comparsa finestra Filter
                    var pt = this.PointToScreen(this.Location);
                    var pt_new = new System.Drawing.Point(pt.X - this.Location.X + this.Width, pt.Y - filter.Height / 2);
                    // posizione finestra Filter
                    filter.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
                    // StartPosition Manual, set just above, is what makes ShowDialog honour this
                    // Location.
                    filter.Location = pt_new;
                }
                // su ridimensionamento, ridimensiona parametri interni
                protected override void OnResize(EventArgs e)
                {
                    base.OnResize(e);
                    ComponentResize();
                }
                private void ComponentResize()
                {
                    // The button is docked right, so its height follows the control's; matching
                    // the width keeps it square, giving 30×30 at a 30-pixel height.
                    int side = buttonSelect.Height;
                    buttonSelect.Size = new Size(side, side);
                    // labelSpace, docked right in the panel, sets the gap in pixels between the
                    // name and the button; Space defaults to 1, the designer width.
                    labelSpace.Width = (int)_space;
                }
        #endregion
    }
}
