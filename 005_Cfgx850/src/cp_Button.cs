/*
 * Builds and saves a push-button component of the page editor on top of cp_Led, shown as a panel
 * holding two stretched picture boxes, one per state, each with a centred label over it. Both
 * constructors end in cp_ButtonInit, which reads a line split on ';' by fixed index. The position
 * constructor fills in a 44-field default line and changes only its corners, while the other
 * constructor takes a line already split from file. salvaSuFile writes the same field order back
 * and appends the original image names after STYLE, so a saved line can be read again by the array
 * constructor. btn_refreshImage_Handler reloads either state image when an image with the same
 * root name changes.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Xml.Serialization;
using System.IO;

namespace Cfg_x850
{
    /// <summary>
    /// Fields used here but not declared, such as immagineON, immagineOFF, both picture boxes and
    /// the three labels, come from the base classes.
    /// </summary>
    internal class cp_Button : cp_Led
    {
        /// <summary>
        /// Creates a button at a clicked point from a default line that has the same index layout
        /// cp_ButtonInit and salvaSuFile use, so only the four corner values need replacing; the
        /// page comes from the currently selected page, not from gp.
        /// </summary>
        public cp_Button(int posX, int posY, GestorePagine gp)
        {
        /*
132;BUTTON;0;;X1;523;Y1;305;X2;623;Y2;355;type;1;doppio;0;
B COLOR;16711680;TOGGLE/MOM;0;doppio;0;B SEL COLOR;65535;Livello;0;TEXT OFF;;
TEXT ON;;TEXT COLOR;65280;SEL TEXT COLOR;255;FONT;0;IMG;0;;IMGSEL;0;;STYLE;0
*/
            paginaCreazione = VarGlo.gestoreVarGloPagine.paginaSelezionata;

            // The edit level is spliced in from DefaultLevelStringValue at index 25, TEXT OFF and
            // TEXT ON are empty, and the IMG and IMGSEL names at indices 38 and 41 are empty.
            string descrizione = "132;BUTTON;0;;"+
                "X1;523;Y1;305;X2;623;Y2;355;type;1;" +
                "doppio;0;B COLOR;16711680;TOGGLE/MOM;0;" +
                "doppio;0;B SEL COLOR;65535;Livello;"+ DefaultLevelStringValue +";TEXT OFF;;" +
                "TEXT ON;;TEXT COLOR;65280;SEL TEXT COLOR;255;FONT;0;IMG;0;;IMGSEL;0;;STYLE;0";

            string[] scmp = descrizione.Split(';');

            // The corners become posX, posY, posX+100 and posY+22, so a click at (10, 20) gives X1
            // 10, Y1 20, X2 110, Y2 42, the 100 by 22 box that salvaSuFile writes back as position
            // plus width and height.
            scmp[5] = posX.ToString(); //X1
            scmp[7] = posY.ToString(); //Y1
            scmp[9] = (posX + 100).ToString(); //X2
            scmp[11] = (posY + 22).ToString(); //Y2

            cp_ButtonInit(scmp);
        }

        /// <summary>
        /// Loads a button from a line already split on ';'; the array needs at least 44 fields,
        /// because indices up to 43 are read in every case.
        /// </summary>
        public cp_Button(string[] descrizione, GestorePagine gp)
        {
            paginaCreazione = VarGlo.gestoreVarGloPagine.paginaSelezionata;
            cp_ButtonInit(descrizione);
        }

        /// <summary>
        /// Reads the description by fixed index; the type at 13 and the two doppio colours at 15
        /// and 21, which salvaSuFile writes, are not read here.
        /// </summary>
        private void cp_ButtonInit(string[] descrizione)
        {
            tipoComponente = TIPO_COMPONENTE.BUTTON;
            setVariabileDiControllo(descrizione[2]);

            setFontSize(descrizione[35]);

            // The position has to be read before setPosition, which takes its values from getPosX
            // and getPosY.
            leggiPosizione(descrizione);
            leggiDimensione(descrizione);
            setPosition(this.getPosX(), this.getPosY());


            // Index 17 is B COLOR, the off-state background applied to the panel now; index 23 is
            // B SEL COLOR, kept in bottoneSelColorON for the ON state.
            bottoneBackColorOFF = VarGlo.gestoreVarGloPagine.taltavioToColor(descrizione[17]);
            this.setBackColor(bottoneBackColorOFF);
            // Only the exact string "0" means Normal; any other value, including an empty field,
            // gives Toggle, and salvaSuFile writes 0 or 1 back.
            if (descrizione[19] == "0") bottoneNormalToggle = "Normal";
            else bottoneNormalToggle = "Toggle";

            bottoneSelColorON = VarGlo.gestoreVarGloPagine.taltavioToColor(descrizione[23]);
            this.setEditLevel(descrizione[25]);

            UInt32 ind;
            Variabile vb;
            // When index 26 reads "TEXT 1" instead of TEXT OFF, fields 27 and 29 are numeric keys
            // into variabiliDB and the texts become the names of those variables; a value that
            // fails to parse leaves ind at 0, because TryParse writes 0 on failure.
            if (descrizione[26] == "TEXT 1")
            {
                ind = 0;
                UInt32.TryParse(descrizione[27], out ind);
                vb = VarGlo.variabiliDB.getAncheSenzaNome(ind);
                scrittaOFF = vb.nome;

                UInt32.TryParse(descrizione[29], out ind);
                vb = VarGlo.variabiliDB.getAncheSenzaNome(ind);
                scrittaON = vb.nome;
            }
            else
            {
                scrittaOFF = descrizione[27];
                scrittaON = descrizione[29];
            }             
            // Index 31 is TEXT COLOR and index 33 is SEL TEXT COLOR.
            scrittaBackOFFcolor = VarGlo.gestoreVarGloPagine.taltavioToColor(descrizione[31]);
            scrittaForeONcolor = VarGlo.gestoreVarGloPagine.taltavioToColor(descrizione[33]);
            string[] token;
            string ss = "";

            // The default layout ends at STYLE, index 43, so it has 44 fields. A line written by
            // salvaSuFile adds ORIGINALE_OFF and ORIGINALE_ON, which puts the original names at 45
            // and 47; each is split on '.', taking its first two parts as name and extension.
            if (descrizione.Length > 44)
            {
                ss = descrizione[45]; //immagine OFF
                if (ss != "")
                {
                    token = ss.Split('.');
                    this.immagineOFF.setImageFromPCFDescription(token[0], token[1]);
                }
                else this.immagineOFF.setImageNull();

                ss = descrizione[47]; // immagine ON
                if (ss != "")
                {
                    token = ss.Split('.');
                    this.immagineON.setImageFromPCFDescription(token[0], token[1]);
                }
                else this.immagineON.setImageNull();
            }
            else
            {
                // Shorter lines carry only the IMGSEL and IMG names at 41 and 38, which are loaded
                // as PLK descriptions; an empty name clears the image.
                ss = descrizione[41]; // immagine ON
                if (ss != "") this.immagineON.setImageFromPLKDescription(ss);
                else this.immagineON.setImageNull();
                ss = descrizione[38]; //immagine OFF
                if (ss != "") this.immagineOFF.setImageFromPLKDescription(ss);
                else this.immagineOFF.setImageNull();                
            }
            
            // Only "0" at STYLE gives the 3D look; anything else gives Flat, and the value is
            // saved back as 0 or 1.
            if (descrizione[43] == "0") t3DFlat = "3D";
            else t3DFlat = "Flat";

            //********************************************************************

            immaginePictureBox.BackgroundImage = immagineON.Imagee;
            immaginePictureBox.Dock = DockStyle.Fill;
            // Each label is a child of its picture box, so it is drawn over the image and, once
            // docked to fill below, covers the same area.
            immaginePictureBox.Controls.Add(scrittaOnSuImmagine); // aggiungo il label in cima alla picture

            immagineOFFpictureBox.BackgroundImage = immagineOFF.Imagee;
            immagineOFFpictureBox.Dock = DockStyle.Fill;
            immagineOFFpictureBox.Controls.Add(scrittaOffSuImmagine);

            // Both picture boxes go into the component's panel; which one is seen depends on the
            // z-order set next.
            addForm(immaginePictureBox);
            addForm(immagineOFFpictureBox);

            // Per farle comparire alle dimenioni giuste
            immaginePictureBox.BackColor = Color.Black;
            // The ON picture comes to the front whenever it has a root name, and the OFF picture
            // only when ON has none; with neither named, the order stays as the boxes were added.
            if (immagineON.NameRoot != "") immaginePictureBox.BringToFront();
            else if (immagineOFF.NameRoot != "") immagineOFFpictureBox.BringToFront();
            immagineOFFpictureBox.BackColor = Color.Black;

            //********************************************************************
            immaginePictureBox.Paint += new System.Windows.Forms.PaintEventHandler(this.paintImmagineON);
            immagineOFFpictureBox.Paint += new System.Windows.Forms.PaintEventHandler(this.paintImmagineOFF);

            this.immaginePictureBox.BackgroundImageLayout = ImageLayout.Stretch;
            this.immagineOFFpictureBox.BackgroundImageLayout = ImageLayout.Stretch;
            
            this.immaginePictureBox.Dock = DockStyle.Fill;
            this.immagineOFFpictureBox.Dock = DockStyle.Fill;
            this.immaginePictureBox.Paint += new System.Windows.Forms.PaintEventHandler(this.paintImmagineON);
            this.immaginePictureBox.MouseUp += new System.Windows.Forms.MouseEventHandler(this.mouseUp_comp);
            this.immaginePictureBox.MouseMove += new System.Windows.Forms.MouseEventHandler(this.mouseMove_comp);
            this.immaginePictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.mouseDown_comp);

            this.scrittaOnSuImmagine.MouseUp += new System.Windows.Forms.MouseEventHandler(this.mouseUp_comp);
            this.scrittaOnSuImmagine.MouseMove += new System.Windows.Forms.MouseEventHandler(this.mouseMove_comp);
            this.scrittaOnSuImmagine.MouseDown += new System.Windows.Forms.MouseEventHandler(this.mouseDown_comp);

            this.immagineOFFpictureBox.Paint += new System.Windows.Forms.PaintEventHandler(this.paintImmagineOFF);
            this.immagineOFFpictureBox.MouseUp += new System.Windows.Forms.MouseEventHandler(this.mouseUp_comp);
            this.immagineOFFpictureBox.MouseMove += new System.Windows.Forms.MouseEventHandler(this.mouseMove_comp);
            this.immagineOFFpictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.mouseDown_comp);

            this.scrittaOffSuImmagine.MouseUp += new System.Windows.Forms.MouseEventHandler(this.mouseUp_comp);
            this.scrittaOffSuImmagine.MouseMove += new System.Windows.Forms.MouseEventHandler(this.mouseMove_comp);
            this.scrittaOffSuImmagine.MouseDown += new System.Windows.Forms.MouseEventHandler(this.mouseDown_comp);


            // Each label takes its text and colour from the getters, and its size from
            // getFontSizeWindows in the font named by VarGlo.vp.stdFont_Str.
            this.scrittaOnSuImmagine.Text = getTestoON();
            this.scrittaOnSuImmagine.ForeColor = getColoreTestoON();
            this.scrittaOnSuImmagine.Dock = DockStyle.Fill;
            this.scrittaOnSuImmagine.TextAlign = ContentAlignment.MiddleCenter;
            this.scrittaOnSuImmagine.Font = new Font(VarGlo.vp.stdFont_Str, this.getFontSizeWindows(), FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));


            this.scrittaOffSuImmagine.Text = getTestoOFF();
            this.scrittaOffSuImmagine.ForeColor = getColoreTestoOFF();
            this.scrittaOffSuImmagine.Dock = DockStyle.Fill;
            this.scrittaOffSuImmagine.TextAlign = ContentAlignment.MiddleCenter;
            this.scrittaOffSuImmagine.Font = new Font(VarGlo.vp.stdFont_Str, this.getFontSizeWindows(), FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            // scrittaSuPannello, the panel's own label, repeats the OFF text and colour.
            this.scrittaSuPannello.Text = getTestoOFF();
            this.scrittaSuPannello.ForeColor = getColoreTestoOFF();
            this.scrittaSuPannello.Dock = DockStyle.Fill;
            this.scrittaSuPannello.TextAlign = ContentAlignment.MiddleCenter;
            this.scrittaSuPannello.Font = new Font(VarGlo.vp.stdFont_Str, this.getFontSizeWindows(), FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            setValoriStringheReali();
            controllaLedReale(false);

            // Each label gets the plain type name as its tooltip; setTooltip later appends
            // tooltipSelected while the button is selected.
            toolTip1.SetToolTip(scrittaSuPannello, this.getTipoComponenteString());
            toolTip1.SetToolTip(scrittaOffSuImmagine, this.getTipoComponenteString());
            toolTip1.SetToolTip(scrittaOnSuImmagine, this.getTipoComponenteString());
        }

        /// <summary>
        /// Called with a changed image name, which must contain a dot because the part after it is
        /// used as the extension. Each state whose NameRoot equals the part before the dot is
        /// reloaded, so one name can refresh both states, and then the z-order rule of
        /// cp_ButtonInit is applied again.
        /// </summary>
        public void btn_refreshImage_Handler(string img_Name)
        {
            string[] tokens = img_Name.Split('.');

            if (immagineOFF.NameRoot == tokens[0])
            {
                this.immagineOFF.setImageFromPCFDescription(tokens[0], tokens[1]);
                this.immagineOFFpictureBox.BackgroundImage = immagineOFF.Imagee;
            }
            if (immagineON.NameRoot == tokens[0])
            {
                this.immagineON.setImageFromPCFDescription(tokens[0], tokens[1]);
                this.immaginePictureBox.BackgroundImage = immagineON.Imagee;
            }
            this.immaginePictureBox.BackColor = Color.Black;
            if (immagineON.NameRoot != "") immaginePictureBox.BringToFront();
            else if (immagineOFF.NameRoot != "") immagineOFFpictureBox.BringToFront(); ;
            this.immagineOFFpictureBox.BackColor = Color.Black;
        }

        /// <summary>
        /// Beyond base.Clone, copies only the four colour fields; sourceG must be a cp_Button, or
        /// the cast throws InvalidCastException.
        /// </summary>
        public override void Clone(Componente sourceG)
        {
            base.Clone(sourceG);           
            cp_Button sourceB = (cp_Button)(object)sourceG;
            this.bottoneBackColorOFF = sourceB.bottoneBackColorOFF;
            this.bottoneSelColorON = sourceB.bottoneSelColorON;
            this.scrittaBackOFFcolor = sourceB.scrittaBackOFFcolor;
            this.scrittaForeONcolor = sourceB.scrittaForeONcolor;
         }

        /// <summary>
        /// Writes one line in the layout cp_ButtonInit reads and returns true; any exception is
        /// logged through tracciaEccezioni and gives false, and fields already written stay in the
        /// stream.
        /// </summary>
        public override bool salvaSuFile(StreamWriter sw, bool salvaImmagine)
        {
            bool retVal = false;            
            /*********************************************************************************/
            try
            {
                sw.Write("132" + ";" + "BUTTON" + ";");
                this.scriviSuFileVariabileDiControllo(sw);

                // X2 and Y2 are computed as position plus width and height, so a button at (10,
                // 20) sized 100 by 22 is written with X2 110 and Y2 42.
                sw.Write(";X1;" + this.getPosX() + ";Y1;" + this.getPosY() +
                    ";X2;" + (this.getPosX() + this.getLarghezza()).ToString() + ";Y2;" +
                    (this.getPosY() + this.getAltezza()));

                sw.Write(";TYPE;1");
                // The doppio fields at 15 and 21 carry the text colour and the selected text
                // colour, which cp_ButtonInit skips when reading.
                sw.Write( ";doppio;" + VarGlo.gestoreVarGloPagine.colorToTaltavio(this.getColoreTesto()));
                sw.Write(";B COLOR;" + VarGlo.gestoreVarGloPagine.colorToTaltavio(bottoneBackColorOFF));
                sw.Write(";TOGGLE/MOM;");
                if (bottoneNormalToggle == "Normal") sw.Write("0");
                else sw.Write("1");
                sw.Write(";doppio;" + VarGlo.gestoreVarGloPagine.colorToTaltavio(this.getColoreTestoSelezionato()));
                sw.Write(";B SEL COLOR;" + VarGlo.gestoreVarGloPagine.colorToTaltavio(bottoneSelColorON));
                sw.Write(";Livello;" + this.getEditLevel());
                // Semicolons are removed from the texts, because any ';' would shift every later
                // field index when the line is split again.
                sw.Write(";TEXT OFF;" + scrittaOFF.Replace(";", ""));
                sw.Write(";TEXT ON;" + scrittaON.Replace(";", ""));
                sw.Write(";TEXT COLOR;" + VarGlo.gestoreVarGloPagine.colorToTaltavio(this.getColoreTesto()));
                sw.Write(";SEL TEXT COLOR;" + VarGlo.gestoreVarGloPagine.colorToTaltavio(this.getColoreTestoSelezionato()));
                sw.Write(";FONT;" + this.getFontSize());

                string ss = "";
                string tk = "";
                string pcfName = "";
                // Immagine OFF
                pcfName = "";
                // The original name is NamePCF when that is set. Otherwise it is NamePLK cleaned
                // by clearImageName, plus the extension of the format registered in
                // viewImagesListPCF, or .png when the root is not registered, so an unregistered
                // root logo gives logo.png.
                if (immagineOFF.NamePCF != "")
                    pcfName = immagineOFF.NamePCF;
                else if (immagineOFF.NamePLK != "")
                {
                    ss = immagineOFF.NamePLK;
                    tk = VarGlo.clearImageName(ss);
                    if (VarGlo.vp.viewImagesListPCF.ContainsKey(tk))
                        pcfName = tk + "." + VarGlo.getExtensionFromImageFormat(VarGlo.vp.viewImagesListPCF[tk].imgFormat);
                    else pcfName = tk + ".png";
                }
                // When images are saved, the image is first sized to the button, and a PLK is
                // created only if an original name was found.
                if (salvaImmagine)
                {
                    immagineOFF.Width = getLarghezza();
                    immagineOFF.Height = getAltezza();
                    if (pcfName != "") CreateAndAddPLK(immagineOFF);
                }
                sw.Write(";IMG;0;" +immagineOFF.NamePLK);
                // pcfName is reused for the ON image, so the OFF result is kept here for
                // ORIGINALE_OFF.
                string pcfNameOFF = pcfName;
 
                //Immagine ON
                pcfName = "";
                if (immagineON.NamePCF != "")
                    pcfName = immagineON.NamePCF;
                else if (immagineON.NamePLK != "")
                {
                    ss = immagineON.NamePLK;
                    tk = VarGlo.clearImageName(ss);
                    if (VarGlo.vp.viewImagesListPCF.ContainsKey(tk))
                        pcfName = tk + "." + VarGlo.getExtensionFromImageFormat(VarGlo.vp.viewImagesListPCF[tk].imgFormat);
                    else pcfName = tk + ".png";
                }
                if (salvaImmagine)
                {
                    immagineON.Width = getLarghezza();
                    immagineON.Height = getAltezza();
                    if (pcfName != "") CreateAndAddPLK(immagineON);
                }
                sw.Write(";IMGSEL;0;" +immagineON.NamePLK);
                sw.Write(";STYLE;");

                if (t3DFlat == "3D") sw.Write("0");
                else sw.Write("1");

                
                // These two pairs follow STYLE and make the line longer than 44 fields, which
                // sends cp_ButtonInit to indices 45 and 47 when the line is loaded again.
                sw.Write(";ORIGINALE_OFF;" + pcfNameOFF);
                sw.Write(";ORIGINALE_ON;" + pcfName);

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

        public override string getTipoComponenteString()
        {
            return "Button";
        }

        public override TIPO_COMPONENTE getTipoComponenteTipoCompleto()
        {
            return TIPO_COMPONENTE.BUTTON;
        }

        public override string getSystemType()
        {
            return "Button";
        }
        public override bool controllaUscitePID()
        {
            return true;
        }

        /// <summary>
        /// For buttons, the edit-level caption is the press-level text from the view control.
        /// </summary>
        public override string getEditLevelString()
        {
            return VarGlo.getViewuserControl.ls_press_level;
        }
        /// <summary>
        /// These overrides make the property panels show the second image, the edit level and the
        /// 3D/toggle options for buttons.
        /// </summary>
        public override bool secondaImmagineVisibile()
        {
            return true;
        }
        public override bool panelEditLevelVisibile()
        {
            return true;
        }

        public override bool panel3DToggle_ToggleVisibile()
        {
            return true;
        }

        /// <summary>
        /// The three labels get tooltipSelected appended to their tooltips while the button is
        /// selected, and the plain type name otherwise.
        /// </summary>
        public override void setTooltip()
        {
            if (selezionato == true)
            {
                toolTip1.SetToolTip(scrittaSuPannello, getTipoComponenteString() + this.tooltipSelected);
                toolTip1.SetToolTip(scrittaOffSuImmagine, getTipoComponenteString() + this.tooltipSelected);
                toolTip1.SetToolTip(scrittaOnSuImmagine, getTipoComponenteString() + this.tooltipSelected);
            }
            else
            {
                toolTip1.SetToolTip(scrittaSuPannello, getTipoComponenteString());
                toolTip1.SetToolTip(scrittaOffSuImmagine, getTipoComponenteString());
                toolTip1.SetToolTip(scrittaOnSuImmagine, getTipoComponenteString());
            }            
        }

        
    } // fine definizione componente Button
} // fine namespace
