/*
 * Provides three label controls for a hardware configuration page. ClampName shows the name stored
 * for its address in the project's variable table. On double-click it opens a SelectName dialog
 * beside itself to rename that entry. ClampLabel shows a type string looked up by key and edits
 * the type index through a SelectTypeOut or SelectTypeInp dialog, chosen by CategoryClamp. Both
 * highlight themselves while their modal dialog is open, restore their colors afterwards, and set
 * VarGlo.DatiCfghModificati when the accepted value differs from the one before. TransparentLabel
 * draws its text without painting a background of its own.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Cfg_x850
{
    /// <summary>
    /// Label that shows the name bound to Address in Project.vp.elencoVarsCfgHw. Project must be
    /// assigned before a double-click, because the dialog's connectPrj reads project.vp to set its
    /// captions.
    /// </summary>
    public class ClampName : Label
    {
        SelectName filter;
        private GetLogicPrjManager _project;

        /// <summary>
        /// These are shared by every instance: each constructor and each double-click overwrites
        /// them with that control's own colors. They are also the fallback when an empty color is
        /// assigned to a Selected property.
        /// </summary>
        private static Color back;
        private static Color fore;

        /// <summary>
        /// Field initializers run before the constructor body, so these copy the statics as the
        /// previously constructed instance left them; for the first instance they are Color.Empty.
        /// </summary>
        Color _colorBackSelected = back;
        Color _colorForeSelected = fore;

        /// <summary>
        /// Cached name shown as Text; it is updated by SetText from the table and by the dialog on
        /// OK.
        /// </summary>
        string _name = "";
        uint _address = 0;

        public ClampName()
        {
            back = this.BackColor;
            fore = this.ForeColor;
        }

        [Category("Project"), Description("Project current manager")]
        public GetLogicPrjManager Project
        {
            get { return _project; }
            set 
            {
                _project = value;
                // Assigning the project refreshes Text at once, so the name appears as soon as
                // both Project and Address are set, in either order.
                SetText();
            }
        }

        [Category("Appearance"), Description("Background Color When Clicked")]
        public Color ColorBackSelected
        {
            get { return _colorBackSelected; }
            set 
            {
                // An empty color is replaced by the most recently captured shared background and
                // is never stored as Color.Empty.
                if (value.IsEmpty)
                {
                    _colorBackSelected = back;
                }
                else
                {
                    _colorBackSelected = value;
                }
            }
        }

        [Category("Appearance"), Description("Foreground Color When Clicked")]
        public Color ColorForeSelected
        {
            get { return _colorForeSelected; }
            set 
            {
                if (value.IsEmpty)
                {
                    _colorForeSelected = fore;
                }
                else
                {
                    _colorForeSelected = value;
                }
            }
        }

        [Category("Appearance"), Description("Address Clamp"), DefaultValue(0)]
        public uint Address
        {
            get { return _address; }
            set 
            {
                // Changing the address reloads the name for the new key; an address absent from
                // the table leaves the label blank.
                _address = value;
                SetText();
            }
        }


        protected override void OnDoubleClick(EventArgs e)
        {
            base.OnDoubleClick(e);
            // Captures the current colors before highlighting, so they can be restored after the
            // modal dialog closes whatever the outcome.
            back = this.BackColor;
            fore = this.ForeColor;

            this.BackColor = ColorBackSelected;
            this.ForeColor = ColorForeSelected;

            // The text before editing, compared after OK to decide whether the configuration is
            // flagged as modified.
            string nametmp = this.Text;

            // A new dialog is made on each double-click because connectPrj adds fixed keys to the
            // dialog's default-name list, and SortedList.Add throws on a key already present.
            filter = new SelectName();

            filter.connectPrj(Project);
            filter.Address = _address;
            // Seeds the dialog's text box with the current name; the dialog treats this exact
            // value as unchanged and accepts it without validation.
            filter.OriginaleName = _name;

            // Must follow the dialog's creation, since it reads filter.Height and sets the
            // dialog's Location.
            CalcolaPosizione();

            // ShowDialog blocks until the dialog sets DialogResult; SelectName returns OK only
            // after its own validation has renamed the entry in the shared table.
            switch (filter.ShowDialog(this))
            {
                case DialogResult.Cancel:
                    filter.Hide();
                    break;

                case DialogResult.OK:
                    // The table entry was already renamed inside the dialog; here only the
                    // displayed text and the cached copy follow.
                    _name = filter.NameValidated;
                    this.Text = _name;
                    filter.Hide();

                    if (nametmp != _name)
                    {
                        // The modified flag is raised only when the name really differs, e.g.
                        // accepting "DO_01" unchanged leaves the flag as it was.
                        VarGlo.DatiCfghModificati = true;
                    }

                    break;
            }

            this.BackColor = back;
            this.ForeColor = fore;
        }

        /// <summary>
        /// Looks the name up by _address in Project.vp.elencoVarsCfgHw; with no project it just
        /// shows the cached _name again.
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
                {
                    _name = "";
                }
            }

            this.Text = _name;
        }

        private void CalcolaPosizione()
        {
            // PointToScreen converts client coordinates, so passing Location yields the client
            // origin's screen point shifted by Location, e.g. origin on screen (500, 300) and
            // Location (100, 40) give (600, 340).
            Point locate_now = this.PointToScreen(this.Location);   // my control is in a tabpage

            // X is 600 - 100 + Width 80 = 580, the control's right edge on screen; Y is 340 minus
            // half the dialog height, e.g. 340 - 70 = 270 for a dialog 140 high.
            Point locate_new = new Point(locate_now.X - Location.X + Width, locate_now.Y - (filter.Height / 2));

            // Without Manual, ShowDialog would ignore Location and place the form by its default
            // start position.
            filter.StartPosition = FormStartPosition.Manual;

            filter.Location = locate_new;
        }
    }

    /// <summary>
    /// Label showing the name of a clamp type: CategoryClamp 0 uses SelectTypeOut and any other
    /// value uses SelectTypeInp, and TypeClamp is the index those dialogs edit.
    /// </summary>
    public class ClampLabel : Label
    {
        SelectTypeInp filterInp;
        SelectTypeOut filterOut;

        private GetLogicPrjManager _project;

        /// <summary>
        /// Same shared color scheme as ClampName, but these statics belong to this class alone;
        /// each constructor and double-click overwrites them.
        /// </summary>
        private static Color back;
        private static Color fore;

        Color _colorBackSelected = back;
        Color _colorForeSelected = fore;

        int _typeClamp = 0;
        int _categoryClamp = 0;

        public ClampLabel()
        {
            back = this.BackColor;
            fore = this.ForeColor;
        }

        [Category("Project"), Description("Project current manager")]
        public GetLogicPrjManager Project
        {
            get { return _project; }
            set
            {
                _project = value;
                SetText();
            }
        }

        [Category("Appearance"), Description("Background Color When Clicked")]
        public Color ColorBackSelected
        {
            get { return _colorBackSelected; }
            set
            {
                if (value.IsEmpty)
                {
                    _colorBackSelected = back;
                }
                else
                {
                    _colorBackSelected = value;
                }
            }
        }

        [Category("Appearance"), Description("Foreground Color When Clicked")]
        public Color ColorForeSelected
        {
            get { return _colorForeSelected; }
            set
            {
                if (value.IsEmpty)
                {
                    _colorForeSelected = fore;
                }
                else
                {
                    _colorForeSelected = value;
                }
            }
        }

        [Category("Appearance"), Description("Address Clamp"), DefaultValue(0)]
        public int TypeClamp
        {
            get { return _typeClamp; }
            set
            {
                _typeClamp = value;
                SetText();
            }
        }

        [Category("Appearance"), Description("Category Clamp"), DefaultValue(0)]
        public int CategoryClamp
        {
            get { return _categoryClamp; }
            set
            {
                // Unlike TypeClamp, this setter does not call SetText, so the text reflects a new
                // category only after the next Project or TypeClamp assignment.
                _categoryClamp = value;
            }
        }


        protected override void OnDoubleClick(EventArgs e)
        {
            base.OnDoubleClick(e);

            back = this.BackColor;
            fore = this.ForeColor;

            this.BackColor = ColorBackSelected;
            this.ForeColor = ColorForeSelected;

            int typetmp = _typeClamp;

            // Both dialogs are created and given the current index on every double-click, although
            // only the one matching the category is shown and positioned.
            filterInp = new SelectTypeInp();

            filterInp.connectPrj(Project);
            filterInp.IndexSelected = TypeClamp;

            filterOut = new SelectTypeOut();

            filterOut.connectPrj(Project);
            filterOut.IndexSelected = TypeClamp;

            CalcolaPosizione();
            DialogResult res;

            // Category 0 selects the output dialog; every other value, not just 1, selects the
            // input dialog.
            if (_categoryClamp == 0)
            {
                res = filterOut.ShowDialog(this);
            }
            else
            {
                res = filterInp.ShowDialog(this);
            }

            switch (res)
            {
                case DialogResult.Cancel:
                    filterOut.Hide();
                    filterInp.Hide();
                    break;

                case DialogResult.OK:
                    if (_categoryClamp == 0)
                    {
                        // Assigning through the property also refreshes Text via SetText.
                        TypeClamp = filterOut.IndexSelected;
                    }
                    else
                    {
                        TypeClamp = filterInp.IndexSelected;
                    }
                    filterOut.Hide();
                    filterInp.Hide();

                    if (typetmp != _typeClamp)
                    {
                        VarGlo.DatiCfghModificati = true;
                    }

                    SetText();

                    break;
            }

            this.BackColor = back;
            this.ForeColor = fore;
        }

        /// <summary>
        /// Builds a lookup key from category and index. Outputs are numbered from 1, so type 0
        /// reads "hardware.output.type01". Inputs use the index unchanged, so type 3 reads
        /// "hardware.input.type03".
        /// </summary>
        private void SetText()
        {
            string idClamp = "";

            if(Project != null)
            {
                if (_categoryClamp == 0)
                {
                    idClamp = (_typeClamp + 1).ToString("00");
                    this.Text = Project.vp.getString("hardware.output.type" + idClamp);
                }
                else if (_categoryClamp == 1 && _typeClamp > 0)
                {
                    idClamp = (_typeClamp).ToString("00");
                    this.Text = Project.vp.getString("hardware.input.type" + idClamp);
                }
                else
                {
                    // Reached for an input type of 0 or below and for any category other than 0
                    // and 1.
                    this.Text = "";
                }
            }
            else
            {
                this.Text = "";
            }
        }

        /// <summary>
        /// Same placement as ClampName.CalcolaPosizione, applied to whichever dialog the category
        /// will show.
        /// </summary>
        private void CalcolaPosizione()
        {
            Point locate_now = this.PointToScreen(this.Location);   // my control is in a tabpage
            Point locate_new;

            if (_categoryClamp == 0)
            {
                locate_new = new Point(locate_now.X - Location.X + Width, locate_now.Y - (filterOut.Height / 2));
                filterOut.StartPosition = FormStartPosition.Manual;
                filterOut.Location = locate_new;
            }
            else
            {
                locate_new = new Point(locate_now.X - Location.X + Width, locate_now.Y - (filterInp.Height / 2));
                filterInp.StartPosition = FormStartPosition.Manual;
                filterInp.Location = locate_new;
            }
        }
    }

    /// <summary>
    /// Control that draws its Text without painting a background, so what lies behind shows
    /// through.
    /// </summary>
    public class TransparentLabel : Control
    {
        private ContentAlignment textAlign = ContentAlignment.TopLeft;

        public TransparentLabel()
        {
            // It cannot be reached with Tab, like a Label.
            this.TabStop = false;
            // Mono non ha WS_EX_TRANSPARENT: li' lo sfondo trasparente ridisegna il padre sotto la scritta
            if (Type.GetType("Mono.Runtime") != null)
            {
                SetStyle(ControlStyles.SupportsTransparentBackColor, true);
                BackColor = Color.Transparent;
            }
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams p = base.CreateParams;
                // Adds WS_EX_TRANSPARENT (0x20) to the extended style; it is reapplied each time
                // the handle is created, which the property setters below force.
                p.ExStyle |= 0x20;
                return p;
            }
        }
        protected override void OnPaintBackground(PaintEventArgs e)
        {
            // nothing (Mono: il padre, vedi il costruttore; il Paint del padre rinfresca la scritta)
            if (BackColor != Color.Transparent || sfondoInCorso) return;
            // The flag makes a nested call during the base background paint return at once instead
            // of painting again.
            sfondoInCorso = true;
            base.OnPaintBackground(e);
            sfondoInCorso = false;
        }
        private bool sfondoInCorso = false;
        protected override void OnPaint(PaintEventArgs e)
        {
            // see DrawText below
            DrawText();
        }
        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            // Base processing of WM_PAINT includes OnPaint, so each paint message draws the text
            // twice, the second time after all default handling.
            if (m.Msg == 0xf) // WM_PAINT
            {
                DrawText(); // WM_PAINT   after OnPaint
            }
        }

        public void DrawText()
        {
            // CreateGraphics rather than PaintEventArgs.Graphics lets DrawText run from WndProc
            // and from outside any paint event.
            using (Graphics graphics = this.CreateGraphics())
            {
                using (SolidBrush brush = new SolidBrush(this.ForeColor))
                {
                    SizeF strSize = graphics.MeasureString(this.Text, this.Font);
                    // y stays 0 for the Top alignments; e.g. Height 30 and text height 16 give 7
                    // when Middle and 14 when Bottom.
                    float y = 0;
                    switch (textAlign)
                    {
                        case ContentAlignment.MiddleLeft:
                        case ContentAlignment.MiddleCenter:
                        case ContentAlignment.MiddleRight:
                            y = this.Height / 2f - strSize.Height / 2f;
                            break;
                        case ContentAlignment.BottomLeft:
                        case ContentAlignment.BottomCenter:
                        case ContentAlignment.BottomRight:
                            y = this.Height - strSize.Height;
                            break;
                        default:
                            break;
                    }
                    // x starts at -1, one pixel left of the edge; e.g. Width 100 and text width 40
                    // give 30 when centered and 60 when right-aligned, with left and right swapped
                    // when RightToLeft is Yes.
                    float x = -1;
                    switch (textAlign)
                    {
                        case ContentAlignment.TopLeft:
                        case ContentAlignment.MiddleLeft:
                        case ContentAlignment.BottomLeft:
                            if (this.RightToLeft == System.Windows.Forms.RightToLeft.Yes)
                                x = this.Width - strSize.Width;
                            else
                                x = -1;
                            break;
                        case ContentAlignment.TopCenter:
                        case ContentAlignment.MiddleCenter:
                        case ContentAlignment.BottomCenter:
                            x = this.Width / 2f - strSize.Width / 2f;
                            break;
                        case ContentAlignment.TopRight:
                        case ContentAlignment.MiddleRight:
                        case ContentAlignment.BottomRight:
                            if (this.RightToLeft == System.Windows.Forms.RightToLeft.Yes) x = -1;
                            else x = this.Width - strSize.Width;
                            break;
                    }
                    graphics.DrawString(this.Text, this.Font, brush, x, y);
                }
            }
        }

        /// <summary>
        /// The Text, RightToLeft and Font setters recreate the handle rather than only
        /// invalidating, so the new value is painted on a newly created transparent window.
        /// </summary>
        public override string Text
        {
            get { return base.Text; }
            set { base.Text = value; RecreateHandle(); }
        }
        public override System.Windows.Forms.RightToLeft RightToLeft
        {
            get { return base.RightToLeft; }
            set { base.RightToLeft = value; RecreateHandle(); }
        }
        public override System.Drawing.Font Font
        {
            get { return base.Font; }
            set { base.Font = value; RecreateHandle(); }
        }

        /// <summary>
        /// This is a new property read only by DrawText and defaulting to TopLeft; setting it also
        /// recreates the handle.
        /// </summary>
        public System.Drawing.ContentAlignment TextAlign
        {
            get { return textAlign; }
            set { textAlign = value; RecreateHandle(); }
        }
    }

}
