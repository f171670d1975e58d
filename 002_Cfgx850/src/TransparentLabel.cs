/*
 * Draws a control's text with no background of its own. It asks Windows for a transparent window
 * style, skips background painting and draws Text with GDI+ at an offset worked out from TextAlign
 * and RightToLeft. Drawing happens in OnPaint and again after the base window procedure handles
 * message 0xf. The setters for Text, Font, RightToLeft and TextAlign each recreate the handle, so
 * the control is drawn anew with the new value.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Cfg_x850
{
public class TransparentLabel : Control
{
    /// <summary>
    /// Defaults to TopLeft and is read only by DrawText, whose two switches turn it into the
    /// vertical and horizontal offsets.
    /// </summary>
    private ContentAlignment textAlign = ContentAlignment.TopLeft;

    public TransparentLabel()
    {
        TabStop = false;
    }

    protected override CreateParams CreateParams
    {
        get
        {
            // Read on every handle creation, so each RecreateHandle call in the setters applies
            // this style again; OR-ing the flag into the base parameters keeps the other styles.
            CreateParams cc = base.CreateParams;
            cc.ExStyle |= 0x20; // WS_EX_TRANSPARENT
            return cc;
        }
    }

    protected override void OnPaintBackground(PaintEventArgs e)
    {
        // Do not allow the background to be painted 
    }

    protected override void OnPaint(PaintEventArgs e)
    {
        DrawText();
    }

    protected override void WndProc(ref Message m)
    {
        base.WndProc(ref m);
        // Draws again once the base window procedure has finished with message 0xf, so the text
        // ends up on top of whatever that processing painted.
        if (m.Msg == 0xf) {
            DrawText();
        }
    }

    public void DrawText()
    {
        using (System.Drawing.Graphics gr = this.CreateGraphics()) {
            using (SolidBrush brush = new SolidBrush(ForeColor)) {
                SizeF sz = gr.MeasureString(Text, Font);
                // The vertical offset stays 0 for the Top alignments. Example: with Height 30 and
                // a measured text height of 14, Middle gives (30-14)/2 = 8 and Bottom gives 16.
                float vert = 0;
                switch (textAlign)
                {
                    case ContentAlignment.MiddleLeft:
                    case ContentAlignment.MiddleCenter:
                    case ContentAlignment.MiddleRight:
                        vert = (Height - sz.Height) / 2;
                        break;
                    case ContentAlignment.BottomLeft:
                    case ContentAlignment.BottomCenter:
                    case ContentAlignment.BottomRight:
                        vert = Height - sz.Height;
                        break;
                }
                // Left placement uses -1 rather than 0, and RightToLeft.Yes swaps the Left and
                // Right cases. Example: with Width 100 and text width 40, Center gives 30 and
                // Right gives 60.
                float horiz = -1;
                switch (textAlign)
                {
                    case ContentAlignment.TopLeft:
                    case ContentAlignment.MiddleLeft:
                    case ContentAlignment.BottomLeft:
                        if (RightToLeft == RightToLeft.Yes)
                            horiz = Width - sz.Width;
                        else
                            horiz = -1;
                        break;
                    case ContentAlignment.TopCenter:
                    case ContentAlignment.MiddleCenter:
                    case ContentAlignment.BottomCenter:
                        horiz = (Width - sz.Width) / 2;
                        break;
                    case ContentAlignment.TopRight:
                    case ContentAlignment.MiddleRight:
                    case ContentAlignment.BottomRight:
                        if (RightToLeft == RightToLeft.Yes)
                            horiz = -1;
                        else
                            horiz = Width - sz.Width;
                        break;
                }
                gr.DrawString(Text, Font, brush, horiz, vert);
            }
        }
    }
    public override string Text {
        get { return base.Text; }
        set {
            base.Text = value;
            // Recreating the window re-reads CreateParams, and the control is then drawn again
            // with the new text.
            this.RecreateHandle();
        }
    }
    public override RightToLeft RightToLeft {
        get {
            return base.RightToLeft;
        }
        set {
            base.RightToLeft = value;
            this.RecreateHandle();
        }
    }
    public override System.Drawing.Font Font {
        get {
            return base.Font;
        }
        set {
            base.Font = value;
            this.RecreateHandle();
        }
    }

    public ContentAlignment TextAlign {
        get {
            return textAlign; 
        }
        set {
            textAlign = value;
            this.RecreateHandle();
        }
    }

}
}
