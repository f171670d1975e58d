/*
 * Draws the rubber-band rectangle while an area selection is being dragged, turning the press
 * point and the current cursor into a top-left corner with non-negative width and height, and
 * stores the resulting bounds in the shared page state. It also shows or hides an indicator icon
 * at the right of the top panel from a shared flag, and switches the alignment toolbar between
 * coloured enabled icons and grey disabled ones. A three-state field makes repeated toolbar
 * requests do nothing. The rest returns focus to the value grid and releases designer components
 * on disposal.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices.ComTypes;

namespace Cfg_x850
{
    public partial class GetViewUserControl : System.Windows.Forms.UserControl, IGetViewUserControl, IObjectSafety
    {
        /// <summary>
        /// Draws only while the current job is area selection. For any other job it neither draws
        /// nor updates the stored bounds. Example: press at (100,50) and cursor at (40,80) takes
        /// the else branch for X (move 60, pos 40) and the first branch for Y (move 30, pos 50), so
        /// it draws (40,50,60,30) and stores xmin 40, xmax 100, ymin 50, ymax 80.
        /// </summary>
        public void selectionRect_Handler(PaintEventArgs e)
        {
            if (VarGlo.gestoreVarGloPagine.lavoroInCorso == Lavori.AREA_SELEZIONE)
            {
                //  Create pen.
                Pen greyPen = new Pen(Color.White, 2);

                //  Create rectangle.
                int rect_X_move, rect_Y_move;
                int rect_X_pos, rect_Y_pos;
                int xmin, xmax, ymin, ymax;

                // Whichever of press point and cursor is smaller becomes the origin, so the width
                // stays non-negative whatever the drag direction. Y below uses the same rule.
                if (VarGlo.gestoreVarGloPagine.cursorePosX >= VarGlo.gestoreVarGloPagine.mousePremutoPrevPosX)
                {
                    rect_X_move = VarGlo.gestoreVarGloPagine.cursorePosX - VarGlo.gestoreVarGloPagine.mousePremutoPrevPosX;
                    rect_X_pos = VarGlo.gestoreVarGloPagine.mousePremutoPrevPosX;
                }
                else
                {
                    rect_X_move = VarGlo.gestoreVarGloPagine.mousePremutoPrevPosX - VarGlo.gestoreVarGloPagine.cursorePosX;
                    rect_X_pos = VarGlo.gestoreVarGloPagine.cursorePosX;
                }

                if (VarGlo.gestoreVarGloPagine.cursorePosY >= VarGlo.gestoreVarGloPagine.mousePremutoPrevPosY)
                {
                    rect_Y_move = VarGlo.gestoreVarGloPagine.cursorePosY - VarGlo.gestoreVarGloPagine.mousePremutoPrevPosY;
                    rect_Y_pos = VarGlo.gestoreVarGloPagine.mousePremutoPrevPosY;
                }
                else
                {
                    rect_Y_move = VarGlo.gestoreVarGloPagine.mousePremutoPrevPosY - VarGlo.gestoreVarGloPagine.cursorePosY;
                    rect_Y_pos = VarGlo.gestoreVarGloPagine.cursorePosY;
                }

                // Max is rebuilt as origin plus size, so a zero-size drag gives min equal to max.
                xmin = rect_X_pos;
                ymin = rect_Y_pos;
                xmax = rect_X_pos + rect_X_move;
                ymax = rect_Y_pos + rect_Y_move;

                // These bounds are written on every paint during selection, so they always reflect
                // the most recently drawn rectangle.
                VarGlo.gestoreVarGloPagine.rettangoloXmin = xmin;
                VarGlo.gestoreVarGloPagine.rettangoloYmin = ymin;
                VarGlo.gestoreVarGloPagine.rettangoloXmax = xmax;
                VarGlo.gestoreVarGloPagine.rettangoloYmax = ymax;


                e.Graphics.DrawRectangle(greyPen, rect_X_pos, rect_Y_pos, rect_X_move, rect_Y_move);
            }
        }

        /// <summary>
        /// Changes Visible only when it differs from the flag. The icon is placed again each time
        /// it is shown, 10 px from the panel's right edge and centred vertically. Example: a 400x40
        /// panel with a 24x24 icon gives (366, 8).
        /// </summary>
        private void overImp_IconInd()
        {
            if (VarGlo.gestoreVarGloPagine.overImp_isActive == true)
            {
                if (overImp_Img.Visible == false)
                {
                    overImp_Img.Location = new System.Drawing.Point(panelTop.Width - overImp_Img.Width - 10,
                                                    panelTop.Height / 2 - overImp_Img.Height / 2);
                    overImp_Img.Visible = true;
                }
            }
            else
            {
                if (overImp_Img.Visible == true)
                {
                    overImp_Img.Visible = false;
                }
            }
        }

        /// <summary>
        /// INIT is accepted by both branches, so the first call moves the toolbar to ON or OFF
        /// whichever is asked for. Asking for the state already held changes neither images nor
        /// Enabled.
        /// </summary>
        public void enDis_AlignPanel(bool req_On)
        {
            if (req_On == true)
            {
                // Each of the eight buttons gets its coloured image and is enabled together, so
                // image and Enabled never disagree.
                if ((alignPanel_State == pAlign_States.OFF) || (alignPanel_State == pAlign_States.INIT))
                {
                    // Attiva
                    allineaSX.Image = global::Cfg_x850.Properties.Resources.left_align_26_trasp;
                    allineaDestra.Image = global::Cfg_x850.Properties.Resources.right_align_26_trasp;
                    allineaAlto.Image = global::Cfg_x850.Properties.Resources.top_align_26_trasp;
                    allineaBasso.Image = global::Cfg_x850.Properties.Resources.bottom_align_26_trasp;
                    stessaLarghezza.Image = global::Cfg_x850.Properties.Resources.same_width_26_trasp;
                    stessaAltezza.Image = global::Cfg_x850.Properties.Resources.same_height_26_trasp;
                    equidistanzaOrizzontale.Image = global::Cfg_x850.Properties.Resources.horiz_spacing_26_trasp;
                    equidistanzaVerticale.Image = global::Cfg_x850.Properties.Resources.vert_spacing_26_trasp;

                    allineaSX.Enabled = true;
                    allineaDestra.Enabled = true;
                    allineaAlto.Enabled = true;
                    allineaBasso.Enabled = true;
                    stessaLarghezza.Enabled = true;
                    stessaAltezza.Enabled = true;
                    equidistanzaOrizzontale.Enabled = true;
                    equidistanzaVerticale.Enabled = true;

                    alignPanel_State = pAlign_States.ON;
                }
            }
            else
            {
                // Mirror of the ON branch, using the grey images.
                if ((alignPanel_State == pAlign_States.ON) || (alignPanel_State == pAlign_States.INIT))
                {
                    // Disattiva
                    allineaSX.Image = global::Cfg_x850.Properties.Resources.left_align_26_GREY_trasp;
                    allineaDestra.Image = global::Cfg_x850.Properties.Resources.right_align_26_GREY_trasp;
                    allineaAlto.Image = global::Cfg_x850.Properties.Resources.top_align_26_GREY_trasp;
                    allineaBasso.Image = global::Cfg_x850.Properties.Resources.bottom_align_26_GREY_trasp;
                    stessaLarghezza.Image = global::Cfg_x850.Properties.Resources.same_width_26_GREY_trasp;
                    stessaAltezza.Image = global::Cfg_x850.Properties.Resources.same_height_26_GREY_trasp;
                    equidistanzaOrizzontale.Image = global::Cfg_x850.Properties.Resources.horiz_spacing_26_GREY_trasp;
                    equidistanzaVerticale.Image = global::Cfg_x850.Properties.Resources.vert_spacing_26_GREY_trasp;

                    allineaSX.Enabled = false;
                    allineaDestra.Enabled = false;
                    allineaAlto.Enabled = false;
                    allineaBasso.Enabled = false;
                    stessaLarghezza.Enabled = false;
                    stessaAltezza.Enabled = false;
                    equidistanzaOrizzontale.Enabled = false;
                    equidistanzaVerticale.Enabled = false;

                    alignPanel_State = pAlign_States.OFF;
                }
            }
        }

        public void returnFocus_On_GridValue()
        {
            this.gridValue.Focus();
        }
        /// <summary>
        /// Designer components are disposed only on an explicit dispose and when present. The base
        /// call runs in every case.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
