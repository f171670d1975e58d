/*
 * Places a single stretched picture on a page and reads it from and writes it to a line separated
 * by ';'. Both constructors go through cp_ImageInit, which picks the layout by field count. More
 * than 8 fields means corners and an image name with an extension; otherwise it is an older layout
 * whose image is loaded from a PLK description and sized from the PLK file, or 100 by 50. SetSize
 * clamps the box to the visible area and to the page limits, and salvaSuFile writes the longer
 * layout back. When the image covers the whole page, it also paints the area-selection rectangle
 * and stores its bounds in the shared page manager.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Xml.Serialization;
using System.IO;

namespace Cfg_x850
{
    /// <summary>
    /// Derives directly from Componente and shows only immagineON in immaginePictureBox; it has no
    /// second image.
    /// </summary>
    internal class cp_Image : Componente
    {
        /// <summary>
        /// Creates an image at a clicked point from an 8-field default line, which cp_ImageInit
        /// treats as the older layout; the name at index 3 is empty, so the image is cleared, and
        /// with an empty NamePLK the size is 100 by 50.
        /// </summary>
        public cp_Image(int posX, int posY, GestorePagine gp)
        {
            paginaCreazione = VarGlo.gestoreVarGloPagine.paginaSelezionata;
            string descrizione = "134;IMAGE;0;;X1;4;Y1;144";
            string[] scmp = descrizione.Split(';');

            scmp[5] = posX.ToString(); //X1
            scmp[7] = posY.ToString(); //Y1

            cp_ImageInit(scmp);
        }

        /// <summary>
        /// Loads from a split file line; the page comes from the currently selected page, not from
        /// gp.
        /// </summary>
        public cp_Image(string[] descrizione, GestorePagine gp)
        {
            paginaCreazione = VarGlo.gestoreVarGloPagine.paginaSelezionata;
            cp_ImageInit(descrizione);
        }

        /// <summary>
        /// The position is read first because the newer layout derives width and height from it;
        /// the image work sits in a try, so a malformed line is logged in full and the component is
        /// still positioned.
        /// </summary>
        private void cp_ImageInit(string[] descrizione)
        {
            tipoComponente = TIPO_COMPONENTE.IMAGE;

            leggiPosizione(descrizione);

            System.Drawing.Size img_size = new System.Drawing.Size();
            this.addForm(this.immaginePictureBox);

            try
            {
                int tx2, ty2;
                int w, h;
                string ss;

                // A line written by salvaSuFile has 14 fields, with the original name at 9, X2 at
                // 11 and Y2 at 13. For 134;IMAGE;0;2.png;X1;28;Y1;35;ORIGINALE;2.png;X2;62;Y2;69
                // this gives a width of 62-28 = 34 and a height of 69-35 = 34.
                if (descrizione.Length > 8) // Nuovo sistema, ha dimensioni
                {
                    // A corner that does not parse becomes 0, because TryParse writes 0 on
                    // failure.
                    int.TryParse(descrizione[11], out tx2);
                    int.TryParse(descrizione[13], out ty2);
        
                    w = tx2 - this.getPosX();
                    h = ty2 - this.getPosY();
                    SetSize(w, h, true);
                    
                    // The original name is split on '.' and must contain a dot; its first two
                    // parts become name and extension.
                    ss = descrizione[9];
                    if (ss != "")
                    {
                        string[] tokens = ss.Split('.');
                        this.immagineON.setImageFromPCFDescription(tokens[0],tokens[1]); 
                    }
                    else this.immagineON.setImageNull();
                }
                else // vecchio sistema lavorala come plk
                {
                    // In the older layout index 3 holds a PLK description; the size comes from the
                    // .plk file named by NamePLK and falls back to 100 by 50 when there is none.
                    w = 100;
                    h = 50;
                    ss = descrizione[3];
  
                    if (ss != "")
                    {
                        this.immagineON.setImageFromPLKDescription(ss);
                    }
                    else this.immagineON.setImageNull();

                    if (immagineON.NamePLK != "")
                        img_size = VarGlo.getSizeFromPLK(immagineON.NamePLK + ".plk");
                    else img_size = new System.Drawing.Size(w, h);

                    // Here the picture box is sized directly as well as through SetSize, and no
                    // images are saved.
                    this.SetSize(img_size.Width, img_size.Height, false);
                    this.immaginePictureBox.Size = img_size;
                }

                // A black back colour, stretched layout and fill docking make the picture cover
                // the whole panel; mouse events go to the shared component handlers.
                this.immaginePictureBox.BackgroundImage = immagineON.Imagee;
                // Per farle comparire alle dimenioni giuste
                this.immaginePictureBox.BackColor = Color.Black;

                //************************************************************
                immaginePictureBox.Paint += new System.Windows.Forms.PaintEventHandler(this.paintImmagine);
                this.immaginePictureBox.BackgroundImageLayout = ImageLayout.Stretch;
                this.immaginePictureBox.Dock = DockStyle.Fill;
                this.immaginePictureBox.MouseUp += new System.Windows.Forms.MouseEventHandler(this.mouseUp_comp);
                this.immaginePictureBox.MouseMove += new System.Windows.Forms.MouseEventHandler(this.mouseMove_comp);
                this.immaginePictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.mouseDown_comp);
                //************************************************************
                
            }
            catch
            {
                VarGlo.tracciaEccezioni("Page cp_Image:cp_ImageInit descrizione = " + string.Join(";", descrizione) + "\r\n");
            }
            // This runs after the try, so the position is applied even when reading failed.
            setPosition(this.getPosX(), this.getPosY());
            controllaLedReale(true);

            toolTip1.SetToolTip(scrittaSuPannello, this.getTipoComponenteString());
            toolTip1.SetToolTip(scrittaOnSuImmagine, this.getTipoComponenteString());
            this.pannello.BackColor = Color.Black;
        }

        /// <summary>
        /// img_Name must contain a dot; the picture is reloaded only when its root matches the part
        /// before the dot.
        /// </summary>
        public void refreshImage_Handler(string img_Name)
        {
            string[] tokens = img_Name.Split('.');

            if (immagineON.NameRoot == tokens[0])
            {
                this.immagineON.setImageFromPCFDescription(tokens[0], tokens[1]);
                this.immaginePictureBox.BackgroundImage = immagineON.Imagee;
                this.immaginePictureBox.BackColor = Color.Black;
            }
        }

        /// <summary>
        /// Casts before base.Clone, so a source of another type throws before anything is copied;
        /// then it clones the image and rebinds it to the picture box.
        /// </summary>
        public override void Clone(Componente sourceG)
        {
            cp_Image sourceB = (cp_Image)(object)sourceG;
            base.Clone(sourceB);
            this.immagineON.clone(sourceB.immagineON);
            this.immaginePictureBox.BackgroundImage = immagineON.Imagee;
            this.pannello.BackColor = Color.Black;
        }

        /// <summary>
        /// Writes the 14-field layout shown in the comment below, with NamePLK at index 3, the
        /// corners, and the original name under ORIGINALE; exceptions are logged and give false.
        /// </summary>
        public override bool salvaSuFile(StreamWriter sw, bool salvaImmagine)
        {
            bool retVal = false;
            string imgName = "";
            try
            {
                //134;IMAGE;0;2.png;X1;28;Y1;35;ORIGINALE;2.png;X2;62;Y2;69

                sw.Write("134" + ";" + "IMAGE" + ";");
                string codeName;
                string pcfName = immagineON.NamePCF;
                // NamePCF is used as it is when set; otherwise the name is derived from NamePLK as
                // in cp_Button, with .png when the cleaned root is not registered in
                // viewImagesListPCF.
                if (pcfName != "")
                {
                    ;
                }
                else if (immagineON.NamePLK != "")
                {
                    imgName = immagineON.NamePLK;
                    codeName = VarGlo.clearImageName(imgName);
                    if (VarGlo.vp.viewImagesListPCF.ContainsKey(codeName))
                        pcfName = codeName + "." + VarGlo.getExtensionFromImageFormat(VarGlo.vp.viewImagesListPCF[codeName].imgFormat);
                    else pcfName = codeName + ".png";
                }
                // When images are saved, the image is first resized to the component, and the PLK
                // is created only when an original name exists.
                if (salvaImmagine)
                {
                    immagineON.Width = getLarghezza();
                    immagineON.Height = getAltezza();
                    if (pcfName != "") CreateAndAddPLK(immagineON);
                }
                sw.Write("0" + ";" + immagineON.NamePLK);

                sw.Write(";X1;" + this.getPosX() + ";Y1;" + this.getPosY() +
                    ";ORIGINALE;" + pcfName  +
                    ";X2;" + (this.getPosX() + this.getLarghezza()).ToString() + ";Y2;" +
                    (this.getPosY() + this.getAltezza()));

                sw.WriteLine();
                retVal = true;
            }
            catch
            {
                VarGlo.tracciaEccezioni("salvaSuFile\r\n");
                retVal = false;
            }

            return retVal;
        }

        public override void salvaImmagini()
        {
        }

        public override string getNomeImmagineON()
        {
            return immagineON.NameRoot;
        }

        /// <summary>
        /// Fixed editor values: the height of the images panel, and a minimum X and Y of 2.
        /// </summary>
        public override int panelImmaginiAltezza()
        {
            return 30;
        }

        public override int getMinPosX()
        {
            return 2;
        }

        public override int getMinPosY()
        {
            return 2;
        }

        public override bool getSecondaImmagineVisibile()
        {
            return false;
        }

        public override string getTestoImmagineON()
        {
            return VarGlo.getViewuserControl.ls_image;
        }

        public override string getTipoComponenteString()
        {
            return "Image";
        }

        public override TIPO_COMPONENTE getTipoComponenteTipoCompleto()
        {
            return TIPO_COMPONENTE.IMAGE;
        }

        /// <summary>
        /// Each dimension is clamped twice, first to the visible area and then to the page limit,
        /// so that position plus size stays below both; with posX 750 and a limit of 800, a width
        /// of 100 becomes 800-750-1 = 49. Height is set before width, only the width call can save
        /// images, and the base versions are called directly, so the overrides below do not run
        /// here.
        /// </summary>
        public override void SetSize(int larghezza, int altezza, bool salva_immagini)
        {
            if (getPosX() + larghezza >= VarGlo.limiteAreavisibileX()) larghezza = VarGlo.limiteAreavisibileX() - getPosX() - 1;
            if (getPosX() + larghezza >= VarGlo.maxX()) larghezza = VarGlo.maxX() - getPosX() - 1;

            if(getPosY() + altezza >= VarGlo.limiteAreavisibileY()) altezza = VarGlo.limiteAreavisibileY() - getPosY() - 1;
            if (getPosY() + altezza >= VarGlo.maxY()) altezza = VarGlo.maxY() - getPosY() - 1;

            base.SetAltezza(altezza, false, "");
            base.SetLarghezza(larghezza, salva_immagini);
        }

        /// <summary>
        /// Also resizes the picture box, which SetSize leaves out by calling the base versions.
        /// </summary>
        public override bool SetLarghezza(int larghezza, bool salva_immagini)
        {
            base.SetLarghezza(larghezza, salva_immagini);
            this.immaginePictureBox.Width = larghezza;
            return true;
        }
        public override bool SetAltezza(int altezza, bool salva_immagini, string font)
        {
            base.SetAltezza(altezza, salva_immagini, font);
            this.immaginePictureBox.Height = altezza;
            return true;
        }

        /// <summary>
        /// Everything after the first dot is dropped, and the image loads only when the root is
        /// registered in viewImagesListPCF, using the registered format's extension; otherwise the
        /// image is cleared and the picture box hidden. The method always returns an empty string.
        /// </summary>
        public override string setNomeImmagineON(string nome)
        {
            string imageName = "";
            string extension = "";
            if (nome.Contains('.'))
            {
                string[] token = nome.Split('.');
                imageName = token[0];                
            }
            else imageName = nome;
            if (VarGlo.vp.viewImagesListPCF.ContainsKey(imageName))
            {
                extension = VarGlo.getExtensionFromImageFormat(VarGlo.vp.viewImagesListPCF[imageName].imgFormat);
                this.immagineON.setImageFromPCFDescription(imageName, extension);
            }
            else this.immagineON.setImageNull();

            if (this.immagineON.Imagee != null)
                this.immaginePictureBox.Visible = true;
            else this.immaginePictureBox.Visible = false;

            this.immaginePictureBox.BackgroundImageLayout = ImageLayout.Stretch;
            this.immaginePictureBox.Dock = DockStyle.Fill;

            this.immaginePictureBox.BackgroundImage = immagineON.Imagee;
            this.immaginePictureBox.Refresh();
            return "";
        }

        public override string getSystemType()
        {
            return "Image";
        }

        /// <summary>
        /// Property panels: image selection and ordering are shown, while colour and variable are
        /// hidden.
        /// </summary>
        public override bool panelImmaginiVisibile()
        {
            return true;
        }

        public override bool panelColoreVisibile()
        {
            return false;
        }

        public override bool panelVariabileVisible()
        {
            return false;
        }

        public override bool panelOrdinaImmaginiVisible()
        {
            return true;
        }

        /// <summary>
        /// Appends tooltipSelected to both labels while the image is selected.
        /// </summary>
        public override void setTooltip()
        {
            if (selezionato == true)
            {
                toolTip1.SetToolTip(scrittaSuPannello, getTipoComponenteString() + this.tooltipSelected);
                toolTip1.SetToolTip(scrittaOnSuImmagine, getTipoComponenteString() + this.tooltipSelected);
            }
            else
            {
                toolTip1.SetToolTip(scrittaSuPannello, getTipoComponenteString());
                toolTip1.SetToolTip(scrittaOnSuImmagine, getTipoComponenteString());
            }
        }

        /// <summary>
        /// Hover handling from the base class is skipped for the page's background image, as
        /// returned by getImmagineSfondo.
        /// </summary>
        public override void mouseEnter(object sender, EventArgs e)
        {
            Componente c = VarGlo.gestoreVarGloPagine.getImmagineSfondo();
            if (c != this) base.mouseEnter(sender, e);
        }

        public override void mouseLeave(object sender, EventArgs e)
        {
            Componente c = VarGlo.gestoreVarGloPagine.getImmagineSfondo();
            if (c != this) base.mouseLeave(sender, e);
        }

        /// <summary>
        /// An image sized maxX-2 by maxY-2 covers the page, so during an AREA_SELEZIONE drag it
        /// draws the selection rectangle itself, and when it covers the page outside that drag
        /// nothing is drawn here; smaller images use base.paint.
        /// </summary>
        public void paintImmagine(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            if (getAltezza() == VarGlo.maxY() - 2 && getLarghezza() == VarGlo.maxX() - 2)
            {
                if (VarGlo.gestoreVarGloPagine.lavoroInCorso == Lavori.AREA_SELEZIONE)
                {
                    Pen grigio = new Pen(Color.FromArgb(255, 180, 180, 180), 1);

                    // Negative drags are normalised to a top-left corner and a positive size:
                    // pressed at (100, 80) with the cursor at (40, 120), dx becomes 60 from x 40
                    // and dy 40 from y 80, so the rectangle spans 40..100 by 80..120.
                    int dx = VarGlo.gestoreVarGloPagine.cursorePosX - VarGlo.gestoreVarGloPagine.mousePremutoPrevPosX;
                    int dy = VarGlo.gestoreVarGloPagine.cursorePosY - VarGlo.gestoreVarGloPagine.mousePremutoPrevPosY;
                    int wX = VarGlo.gestoreVarGloPagine.mousePremutoPrevPosX;
                    int wY = VarGlo.gestoreVarGloPagine.mousePremutoPrevPosY;

                    if (dx < 0)
                    {
                        dx = -dx;
                        wX = VarGlo.gestoreVarGloPagine.cursorePosX;
                    }

                    if (dy < 0)
                    {
                        dy = -dy;
                        wY = VarGlo.gestoreVarGloPagine.cursorePosY;
                    }

                    // The normalised bounds are stored in the page manager's rettangolo fields as
                    // well as drawn.
                    VarGlo.gestoreVarGloPagine.rettangoloXmin = wX;
                    VarGlo.gestoreVarGloPagine.rettangoloYmin = wY;
                    VarGlo.gestoreVarGloPagine.rettangoloXmax = wX + dx;
                    VarGlo.gestoreVarGloPagine.rettangoloYmax = wY + dy;

                    e.Graphics.DrawRectangle(grigio, wX, wY, dx, dy);
                }
            }
            else
            {
                base.paint(sender, e);
            }
        }

        /// <summary>
        /// Refreshes the picture box after the base refresh, so the image repaints as well.
        /// </summary>
        public override void refresh()
        {
            base.refresh();
            this.immaginePictureBox.Refresh();
        }
    } // fine definizione componente Image 
}
