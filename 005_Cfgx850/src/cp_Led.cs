/*
 * A LED-type page component is built from, and written back to, one semicolon-separated
 * description line in which labels and values alternate, so each value sits at a fixed index (X1
 * value at 5, BACK COLOR at 15, IMG name at 30, STYLE at 35). Both constructors end in cp_LedInit.
 * It parses those indices into colours, texts and two images, stacks two docked picture boxes
 * (each holding a centred label) inside the inherited panel, and routes their mouse events to the
 * shared handlers. salvaSuFile writes the fields in the same order that cp_LedInit reads them.
 * Setters store the new value and repaint through refresh, which redraws the base panel and both
 * picture boxes.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.Net.Mime;

namespace Cfg_x850
{
    class cp_Led : Componente
    {
        /// <summary>
        /// Texts for the OFF and ON states. They are filled from fields 19 and 21 of the
        /// description, either literally or as variable names, and are written back with semicolons
        /// removed.
        /// </summary>
        protected string scrittaOFF = "";
        protected string scrittaON = "";
        public bool bottoneSelected = false;
        public cp_Led()
            : base()
        {
        }
        /// <summary>
        /// Creates a LED at a drop point from a built-in template line. Fields 5 and 7 get the
        /// point, and fields 9 and 11 get the point plus 30, so a drop at (43, 7) gives a box from
        /// (43, 7) to (73, 37). The other template fields give the default colours, empty texts, no
        /// images and style 0, which reads as 3D.
        /// </summary>
        public cp_Led(int posX, int posY, GestorePagine gp)
            : base()
        {
            paginaCreazione = VarGlo.gestoreVarGloPagine.paginaSelezionata;
            // The template must keep at least 36 fields, because cp_LedInit reads up to index 35.
            string descrizione_test = "135;LED;0;;X1;43;Y1;7;X2;73;Y2;37;type;1;BACK COLOR;16711680;SEL BACK COLOR;65535;TEXT OFF;;TEXT ON;;TEXT COLOR;0;SEL TEXT COLOR;0;FONT;0;IMG;0;;IMGSEL;0;;STYLE;0";
            string[] closedDescription = descrizione_test.Split(';');

            closedDescription[5] = posX.ToString();
            closedDescription[7] = posY.ToString();
            closedDescription[9] = (posX + 30).ToString();
            closedDescription[11] = (posY + 30).ToString();

            cp_LedInit(closedDescription);
        }
        /// <summary>
        /// Builds a LED from an already split description line. The array must have at least 36
        /// entries or cp_LedInit throws IndexOutOfRangeException.
        /// </summary>
        public cp_Led(string[] descrizione, GestorePagine gp)
            : base()
        {
            paginaCreazione = VarGlo.gestoreVarGloPagine.paginaSelezionata;
            cp_LedInit(descrizione);
        }
        /// <summary>
        /// Parses the description by fixed index and builds the child controls. setPosition is
        /// called with getPosX and getPosY after leggiPosizione and leggiDimensione have read the
        /// description.
        /// </summary>
        void cp_LedInit(string[] descrizione)
        {
            string imgName = descrizione[30];
            tipoComponente = TIPO_COMPONENTE.LED;
            setVariabileDiControllo(descrizione[2]);
            setFontSize(descrizione[27]);
            leggiPosizione(descrizione);
            leggiDimensione(descrizione);
            setPosition(getPosX(), getPosY());

            // Field 15 (BACK COLOR) becomes the OFF background and is applied to the panel at
            // once, while field 17 (SEL BACK COLOR) is only stored. Both go through
            // taltavioToColor, and salvaSuFile converts them back with colorToTaltavio.
            bottoneBackColorOFF = VarGlo.gestoreVarGloPagine.taltavioToColor(descrizione[15]);
            base.setBackColor(bottoneBackColorOFF);
            bottoneSelColorON = VarGlo.gestoreVarGloPagine.taltavioToColor(descrizione[17]);

            // When the label at field 18 reads "TEXT 1", fields 19 and 21 are variable numbers and
            // the texts become those variables' names; UInt16.Parse throws on an empty or
            // non-numeric value. salvaSuFile always writes the label "TEXT OFF", so a line saved
            // by this class takes the literal branch when read again.
            if (descrizione[18] == "TEXT 1")
            {
                Variabile v = VarGlo.variabiliDB.getAncheSenzaNome(UInt16.Parse(descrizione[19]));
                scrittaOFF = v.nome;
                v = VarGlo.variabiliDB.getAncheSenzaNome(UInt16.Parse(descrizione[21]));
                scrittaON = v.nome;
            }
            else
            {
                scrittaOFF = descrizione[19];
                scrittaON = descrizione[21];
            }

            // Field 23 (TEXT COLOR) is the OFF text colour and field 25 (SEL TEXT COLOR) is the ON
            // one.
            scrittaBackOFFcolor = VarGlo.gestoreVarGloPagine.taltavioToColor(descrizione[23]);

            scrittaForeONcolor = VarGlo.gestoreVarGloPagine.taltavioToColor(descrizione[25]);

            // Style "0" means 3D; any other value, not only "1", gives Flat.
            if (descrizione[35] == "0")
                t3DFlat = "3D";
            else
                t3DFlat = "Flat";

            string[] name_and_ext;
            string temp = "";
            temp = descrizione[30];
            // A name with a dot is split into root and extension and loaded as a PCF image. A name
            // without a dot is taken as a PLK description, and an empty field clears the image.
            // With more than one dot only the first two parts are used, so "a.b.c" loads root "a"
            // with extension "b".
            if (temp != "")
            {
                if (temp.Contains("."))
                {
                    name_and_ext = temp.Split('.');
                    immagineOFF.setImageFromPCFDescription(name_and_ext[0], name_and_ext[1]);
                }
                else
                {
                    immagineOFF.setImageFromPLKDescription(temp);
                }
            }
            else
                immagineOFF.setImageNull();
            // The same rule applies to the ON image, read from field 33 (the IMGSEL name).
            temp = descrizione[33];
            if (temp != "")
            {
                if (temp.Contains("."))
                {
                    name_and_ext = temp.Split('.');
                    immagineON.setImageFromPCFDescription(name_and_ext[0], name_and_ext[1]);
                }
                else
                {
                    immagineON.setImageFromPLKDescription(temp);
                }
            }
            else
                immagineON.setImageNull();


            // Each state has its own picture box filling the panel, with its text label docked on
            // top of it; immaginePictureBox is the ON box.
            immaginePictureBox.BackgroundImage = immagineON.Imagee;
            immaginePictureBox.Dock = DockStyle.Fill;

            immaginePictureBox.Controls.Add(scrittaOnSuImmagine);

            immagineOFFpictureBox.BackgroundImage = immagineOFF.Imagee;
            immagineOFFpictureBox.Dock = DockStyle.Fill;

            immagineOFFpictureBox.Controls.Add(scrittaOffSuImmagine);

            // Each label takes the text and colour of its state, and all three labels share the
            // standard font at the size read from field 27.
            scrittaOnSuImmagine.Text = getTestoON();
            scrittaOnSuImmagine.ForeColor = getColoreTestoON();
            scrittaOnSuImmagine.Dock = DockStyle.Fill;
            scrittaOnSuImmagine.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            scrittaOnSuImmagine.Font = new System.Drawing.Font(VarGlo.vp.stdFont_Str, (float)getFontSizeWindows(), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            scrittaOffSuImmagine.Text = getTestoOFF();
            scrittaOffSuImmagine.ForeColor = getColoreTestoOFF();
            scrittaOffSuImmagine.Dock = DockStyle.Fill;
            scrittaOffSuImmagine.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            scrittaOffSuImmagine.Font = new System.Drawing.Font(VarGlo.vp.stdFont_Str, (float)getFontSizeWindows(), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            // scrittaSuPannello shows the OFF text directly on the panel.
            scrittaSuPannello.Text = getTestoOFF();
            scrittaSuPannello.ForeColor = getColoreTestoOFF();
            scrittaSuPannello.Font = new System.Drawing.Font(VarGlo.vp.stdFont_Str, (float)getFontSizeWindows(), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            addForm(immaginePictureBox);
            addForm(immagineOFFpictureBox);

            // Only one box is brought to the front: the ON box if the ON image has a name,
            // otherwise the OFF box if that has one. With no image names neither box is reordered.
            // Both boxes get a black background behind the stretched image.
            immaginePictureBox.BackColor = Color.Black;
            if (immagineON.NameRoot != "")
                immaginePictureBox.BringToFront();
            else
                if (immagineOFF.NameRoot != "")
                    immagineOFFpictureBox.BringToFront();
            immagineOFFpictureBox.BackColor = Color.Black;
            // Both boxes paint through base.paint, so the inherited painting runs on whichever box
            // is visible.
            immaginePictureBox.Paint += new PaintEventHandler(paintImmagineON);
            immagineOFFpictureBox.Paint += new PaintEventHandler(paintImmagineOFF);

            immaginePictureBox.BackgroundImageLayout = ImageLayout.Stretch;
            immagineOFFpictureBox.BackgroundImageLayout = ImageLayout.Stretch;
            immaginePictureBox.Dock = DockStyle.Fill;
            immagineOFFpictureBox.Dock = DockStyle.Fill;

            // The mouse handlers are attached to both boxes and both labels. These children cover
            // the panel and receive the mouse events themselves, so without this the component's
            // click and drag handling would not see them.
            immaginePictureBox.MouseUp += new MouseEventHandler(mouseUp_comp);
            immaginePictureBox.MouseMove += new MouseEventHandler(mouseMove_comp);
            immaginePictureBox.MouseDown += new MouseEventHandler(mouseDown_comp);
            scrittaOnSuImmagine.MouseUp += new MouseEventHandler(mouseUp_comp);
            scrittaOnSuImmagine.MouseMove += new MouseEventHandler(mouseMove_comp);
            scrittaOnSuImmagine.MouseDown += new MouseEventHandler(mouseDown_comp);
            immagineOFFpictureBox.MouseUp += new MouseEventHandler(mouseUp_comp);
            immagineOFFpictureBox.MouseMove += new MouseEventHandler(mouseMove_comp);
            immagineOFFpictureBox.MouseDown += new MouseEventHandler(mouseDown_comp);
            scrittaOffSuImmagine.MouseUp += new MouseEventHandler(mouseUp_comp);
            scrittaOffSuImmagine.MouseMove += new MouseEventHandler(mouseMove_comp);
            scrittaOffSuImmagine.MouseDown += new MouseEventHandler(mouseDown_comp);


            setValoriStringheReali();
            controllaLedReale(false);

            // Tooltips start as the type name "LED"; setTooltip later appends tooltipSelected
            // while the component is selected.
            toolTip1.SetToolTip(scrittaSuPannello, getTipoComponenteString());
            toolTip1.SetToolTip(scrittaOnSuImmagine, getTipoComponenteString());
            toolTip1.SetToolTip(scrittaOffSuImmagine, getTipoComponenteString());
        }

        /// <summary>
        /// Reloads an image whose file has changed. The argument must contain a dot, because a name
        /// without one throws IndexOutOfRangeException when the extension is read. Only a state
        /// whose root name equals the part before the first dot is reloaded and put back on its
        /// box. The front-box choice from cp_LedInit is then repeated.
        /// </summary>
        public void led_refreshImage_Handler(string img_Name)
        {
            string[] img_name_ext = img_Name.Split('.');
            if (immagineOFF.NameRoot == img_name_ext[0])
            {
                immagineOFF.setImageFromPCFDescription(img_name_ext[0], img_name_ext[1]);
                immagineOFFpictureBox.BackgroundImage = immagineOFF.Imagee;
            }
            if (immagineON.NameRoot == img_name_ext[0])
            {
                immagineON.setImageFromPCFDescription(img_name_ext[0], img_name_ext[1]);
                immaginePictureBox.BackgroundImage = immagineON.Imagee;
            }

            immaginePictureBox.BackColor = Color.Black;
            if (immagineON.NameRoot != "")
                immaginePictureBox.BringToFront();
            else
                if (immagineOFF.NameRoot != "")
                    immagineOFFpictureBox.BringToFront();
            immagineOFFpictureBox.BackColor = Color.Black;
        }

        /// <summary>
        /// Copies another LED's settings onto this one; the argument must be a cp_Led or the cast
        /// throws InvalidCastException. Texts are copied with String.Copy and images through clone,
        /// and each image is put back on its picture box. The background colour is reapplied
        /// through the base setter, so the refresh in this class's setBackColor does not run here.
        /// </summary>
        public override void Clone(Componente sourceG)
        {
            cp_Led source = (cp_Led)sourceG;
            base.Clone(source);
            scrittaBackOFFcolor = source.scrittaBackOFFcolor;
            scrittaForeONcolor = source.scrittaForeONcolor;
            scrittaOFF = String.Copy(source.scrittaOFF);
            scrittaON = String.Copy(source.scrittaON);
            bottoneNormalToggle = String.Copy(source.bottoneNormalToggle);
            immagineON.clone(source.immagineON);
            immaginePictureBox.BackgroundImage = immagineON.Imagee;
            immagineOFF.clone(source.immagineOFF);
            immagineOFFpictureBox.BackgroundImage = immagineOFF.Imagee;
            t3DFlat = String.Copy(source.t3DFlat);
            bottoneBackColorOFF = source.bottoneBackColorOFF;
            base.setBackColor(bottoneBackColorOFF);
            bottoneSelColorON = source.bottoneSelColorON;
            scrittaBackOFFcolor = source.scrittaBackOFFcolor;
            scrittaForeONcolor = source.scrittaForeONcolor;

            int x = this.getAltezza();
            int y = this.getLarghezza();
            setValoriStringheReali();
        }
        /// <summary>
        /// Writes one description line in the order cp_LedInit reads it. It returns true on
        /// success, or false after tracing any exception thrown while writing. X2 and Y2 are the
        /// position plus getLarghezza and getAltezza, so a box at (43, 7) with width and height 30
        /// saves X2 73 and Y2 37.
        /// </summary>
        public override Boolean salvaSuFile(StreamWriter sw, Boolean salvaImmagine)
        {
            Boolean messaggioFunzionataSalva = false;
            try
            {
                sw.Write("135;LED;");
                scriviSuFileVariabileDiControllo(sw);

                sw.Write(";X1;" + getPosX() + ";Y1;" + getPosY() + ";X2;" + (getPosX() + getLarghezza()).ToString() + ";Y2;" + (getPosY() + getAltezza()).ToString());
                sw.Write(";TYPE;1");

                sw.Write(";BACK COLOR;" + VarGlo.gestoreVarGloPagine.colorToTaltavio(bottoneBackColorOFF));
                sw.Write(";SEL BACK COLOR;" + VarGlo.gestoreVarGloPagine.colorToTaltavio(bottoneSelColorON));
                // Semicolons are removed from the texts because the semicolon separates fields; a
                // text "A;B" is saved as "AB".
                sw.Write(";TEXT OFF;" + scrittaOFF.Replace(";", ""));
                sw.Write(";TEXT ON;" + scrittaON.Replace(";", ""));
                // getColoreTesto and getColoreTestoSelezionato return the same fields as
                // getColoreTestoOFF and getColoreTestoON, so these values match fields 23 and 25
                // as read.
                sw.Write(";TEXT COLOR;" + VarGlo.gestoreVarGloPagine.colorToTaltavio(getColoreTesto()));
                sw.Write(";SEL TEXT COLOR;" + VarGlo.gestoreVarGloPagine.colorToTaltavio(getColoreTestoSelezionato()));
                sw.Write(";FONT;" + getFontSize());

                string image_name_PLK = "";
                string image_name_PCF = "";
                string image_name_ext = "";
                string image_name_tosave = "";

                // Works out a file name for the OFF image. NamePCF is used if set. Otherwise the
                // PLK name is passed through clearImageName and given the extension of its entry
                // in viewImagesListPCF, or ".png" when there is no entry. With neither name the
                // result stays empty.
                image_name_tosave = "";
                if (immagineOFF.NamePCF != "")
                {
                    image_name_tosave = immagineOFF.NamePCF;
                }
                else
                {
                    if (immagineOFF.NamePLK != "")
                    {
                        image_name_PLK = immagineOFF.NamePLK;
                        image_name_PCF = VarGlo.clearImageName(image_name_PLK);
                        if (VarGlo.vp.viewImagesListPCF.ContainsKey(image_name_PCF))
                        {
                            image_name_ext = VarGlo.getExtensionFromImageFormat(VarGlo.vp.viewImagesListPCF[image_name_PCF].imgFormat);
                            image_name_tosave = image_name_PCF + "." + image_name_ext;
                        }
                        else
                            image_name_tosave = image_name_PCF + ".png";
                    }
                }
                // When images are saved, the image first takes the component's current size and is
                // then stored through CreateAndAddPLK, but only if a file name was found.
                if (salvaImmagine)
                {
                    immagineOFF.Width = this.getLarghezza();
                    immagineOFF.Height = this.getAltezza();
                    if (image_name_tosave != "")
                        CreateAndAddPLK(immagineOFF);
                }
                // The IMG value written is the PLK name whenever there is one, so the resolved
                // file name is written only for images without a PLK name. It lands at field 30,
                // where cp_LedInit reads the OFF image.
                if (immagineOFF.NamePLK != "")
                    sw.Write(";IMG;0;" + immagineOFF.NamePLK);
                else
                    sw.Write(";IMG;0;" + image_name_tosave);

                // The name is reset so the ON image cannot inherit the OFF image's result; the
                // same steps then fill field 33 (IMGSEL).
                image_name_tosave = "";
                if (immagineON.NamePCF != "")
                {
                    image_name_tosave = immagineON.NamePCF;
                }
                else
                {
                    if (immagineON.NamePLK != "")
                    {
                        image_name_PLK = immagineON.NamePLK;
                        image_name_PCF = VarGlo.clearImageName(image_name_PLK);
                        if (VarGlo.vp.viewImagesListPCF.ContainsKey(image_name_PCF))
                        {
                            image_name_ext = VarGlo.getExtensionFromImageFormat(VarGlo.vp.viewImagesListPCF[image_name_PCF].imgFormat);
                            image_name_tosave = image_name_PCF + "." + image_name_ext;
                        }
                        else
                            image_name_tosave = image_name_PCF + ".png";
                    }
                }
                if (salvaImmagine)
                {
                    immagineON.Width = this.getLarghezza();
                    immagineON.Height = this.getAltezza();
                    if (image_name_tosave != "")
                        CreateAndAddPLK(immagineON);
                }
                if (immagineON.NamePLK != "")
                    sw.Write(";IMGSEL;0;" + immagineON.NamePLK);
                else
                    sw.Write(";IMGSEL;0;" + image_name_tosave);


                // STYLE is 0 for "3D" and 1 for anything else, matching how field 35 is read.
                sw.Write(";STYLE;");
                if (t3DFlat == "3D")
                    sw.Write("0");
                else
                    sw.Write("1");
                sw.WriteLine();
                messaggioFunzionataSalva = true;
            }
            catch
            {
                VarGlo.tracciaEccezioni("salvaSuFile\r\n");
                messaggioFunzionataSalva = false;
            }
            return messaggioFunzionataSalva;
        }
        /// <summary>
        /// The body is empty, so the salvaImmagini call in SetLarghezza has no effect for a LED.
        /// </summary>
        public override void salvaImmagini()
        {
        }
        /// <summary>
        /// getBackColorText and getForeColorText return the OFF and ON colour labels held by the
        /// view control.
        /// </summary>
        public override string getBackColorText()
        {
            return VarGlo.getViewuserControl.ls_OFFcolor;
        }
        /// <summary>
        /// Going by the returned fields, this returns the BACK COLOR value (field 15), and
        /// getColoreOFF_ForeColor returns the SEL BACK COLOR value (field 17).
        /// </summary>
        public override Color getColoreON_BackColor()
        {
            return bottoneBackColorOFF;
        }
        public override Color getColoreOFF_ForeColor()
        {
            return bottoneSelColorON;
        }
        public override Color getColoreTestoOFF()
        {
            return scrittaBackOFFcolor;
        }
        public override Color getColoreTestoON()
        {
            return scrittaForeONcolor;
        }
        public override string getBottone3DFlat()
        {
            return t3DFlat;
        }
        public override string getForeColorText()
        {
            return VarGlo.getViewuserControl.ls_ONcolor;
        }

        /// <summary>
        /// The panel is one pixel larger than the reported size in each direction. SetLarghezza
        /// sets Width to the requested width plus 1, so a width of 30 gives Width 31, and
        /// getLarghezza returns 30 again.
        /// </summary>
        public override int getAltezza()
        {
            return pannello.Height - 1;
        }
        public override int getLarghezza()
        {
            return pannello.Width - 1;
        }
        public override string getTipoComponenteString()
        {
            return "LED";
        }
        public override TIPO_COMPONENTE getTipoComponenteTipoCompleto()
        {
            return TIPO_COMPONENTE.LED;
        }
        /// <summary>
        /// Updates the stored OFF background, which is saved as BACK COLOR, paints the panel
        /// through the base, then redraws.
        /// </summary>
        public override void setBackColor(Color colore)
        {
            bottoneBackColorOFF = colore;
            base.setBackColor(colore);
            refresh();
        }
        /// <summary>
        /// Only stores the SEL BACK COLOR value and redraws; no control receives this colour
        /// directly in this class.
        /// </summary>
        public override void setForeColor(Color colore)
        {
            bottoneSelColorON = colore;
            refresh();
        }
        /// <summary>
        /// Unlike setTextOnColor, this also calls controllaLedReale(false) after the redraw.
        /// </summary>
        public override void setTextOffColor(Color colore)
        {
            scrittaBackOFFcolor = colore;
            base.setTextOffColor(colore);
            refresh();

            controllaLedReale(false);
        }
        public override void setTextOnColor(Color colore)
        {
            scrittaForeONcolor = colore;
            base.setTextOnColor(colore);
            refresh();
        }

        /// <summary>
        /// Loads the ON image by name. Any extension in the argument is dropped, and the root must
        /// be a key of viewImagesListPCF, whose registered format supplies the extension; otherwise
        /// the image is cleared. The box is shown only when an image was loaded, and the result is
        /// always the empty string.
        /// </summary>
        public override string setNomeImmagineON(string nome)
        {
            string name_root = "";
            string temp_ext = "";
            if (nome.Contains('.'))
            {
                string[] name_and_ext = nome.Split('.');
                name_root = name_and_ext[0];
            }
            else
                name_root = nome;
            if (VarGlo.vp.viewImagesListPCF.ContainsKey(name_root))
            {
                temp_ext = VarGlo.getExtensionFromImageFormat(VarGlo.vp.viewImagesListPCF[name_root].imgFormat);
                immagineON.setImageFromPCFDescription(name_root, temp_ext);
            }
            else
            {
                immagineON.setImageNull();
            }
            if (immagineON.Imagee != null)
                immaginePictureBox.Visible = true;
            else
                immaginePictureBox.Visible = false;
            immaginePictureBox.BackgroundImage = immagineON.Imagee;
            immaginePictureBox.Refresh();
            return "";
        }
        /// <summary>
        /// Follows the same steps as setNomeImmagineON, for the OFF image and its box.
        /// </summary>
        public override string setNomeImmagineOFF(string nome)
        {
            string name_root = "";
            string temp_ext = "";
            if (nome.Contains('.'))
            {
                string[] name_and_ext = nome.Split('.');
                name_root = name_and_ext[0];
            }
            else
                name_root = nome;
            if (VarGlo.vp.viewImagesListPCF.ContainsKey(name_root))
            {
                temp_ext = VarGlo.getExtensionFromImageFormat(VarGlo.vp.viewImagesListPCF[name_root].imgFormat);
                immagineOFF.setImageFromPCFDescription(name_root, temp_ext);
            }
            else
            {
                immagineOFF.setImageNull();
            }
            if (immagineOFF.Imagee != null)
                immagineOFFpictureBox.Visible = true;
            else
                immagineOFFpictureBox.Visible = false;
            immagineOFFpictureBox.BackgroundImage = immagineOFF.Imagee;
            immagineOFFpictureBox.Refresh();
            return "";
        }
        /// <summary>
        /// Only stores the style without redrawing; salvaSuFile writes it as STYLE.
        /// </summary>
        public override void set3DFlatButton(Boolean diventa3D)
        {
            if (diventa3D)
                t3DFlat = "3D";
            else
                t3DFlat = "Flat";
        }

        /// <summary>
        /// getColoreTesto mirrors getColoreTestoOFF, and getColoreTestoSelezionato mirrors
        /// getColoreTestoON.
        /// </summary>
        public override Color getColoreTesto()
        {
            return scrittaBackOFFcolor;
        }
        public override Color getColoreTestoSelezionato()
        {
            return scrittaForeONcolor;
        }
        public override string getTestoON()
        {
            return scrittaON;
        }
        public override string getTestoOFF()
        {
            return scrittaOFF;
        }
        /// <summary>
        /// These return root names without an extension, which is also what
        /// led_refreshImage_Handler compares against.
        /// </summary>
        public override string getNomeImmagineON()
        {
            return immagineON.NameRoot;
        }
        public override string getNomeImmagineOFF()
        {
            return immagineOFF.NameRoot;
        }

        /// <summary>
        /// Changing either text calls controllaLedReale(false); the labels are not updated directly
        /// in these setters.
        /// </summary>
        public override void setScrittaOFF(string valore)
        {
            scrittaOFF = valore;
            controllaLedReale(false);
        }

        public override void setScrittaON(string valore)
        {
            scrittaON = valore;
            controllaLedReale(false);
        }
        public override string getSystemType()
        {
            return "Led";
        }
        /// <summary>
        /// These overrides all return true, so each of these queries reports its option as
        /// available for a LED.
        /// </summary>
        public override bool secondaImmagineVisibile()
        {
            return true;
        }


        public override bool panel3DToggleVisibile()
        {
            return true;
        }
        public override bool panelFontSizeVisibile()
        {
            return true;
        }
        public override bool panelImmaginiVisibile()
        {
            return true;
        }
        public override bool panelTestoBottoneVisibile()
        {
            return true;
        }
        public override bool panelTestoBottoneMezzoVisibile()
        {
            return true;
        }

        /// <summary>
        /// Width is set without saving images, and the caller's image flag is passed only to the
        /// height step.
        /// </summary>
        public override void SetSize(int larghezza, int altezza, bool salva_immagini)
        {
            SetLarghezza(larghezza,false);
            SetAltezza(altezza,salva_immagini,"");
        }
        /// <summary>
        /// Clamps the width up to getLarghezzaMinima, then accepts it only if it is positive and
        /// the right edge getPosX() + larghezza stays strictly below both VarGlo.maxX() and
        /// limiteAreavisibileX(). Otherwise nothing changes and false is returned. It returns true
        /// only when the width actually changed, so asking for the current width returns false.
        /// </summary>
        public override Boolean SetLarghezza(int larghezza, bool salva_immagini)
        {
            Boolean ret_val = false;

            if (larghezza < getLarghezzaMinima())
                larghezza = getLarghezzaMinima();

            if (larghezza > 0 && this.getPosX() + larghezza < VarGlo.maxX() && this.getPosX() + larghezza < VarGlo.limiteAreavisibileX())
            {
                if (this.pannello.Size.Width != larghezza + 1)
                {
                    PictureBox pictureBoxImmagineOFF = immagineOFFpictureBox;
                    PictureBox pictureBoxImmagineON = immaginePictureBox;
                    Panel panel = pannello;
                    // Both dimensions get +1 so that getLarghezza and getAltezza, which subtract
                    // 1, report larghezza and the unchanged height. All three controls take this
                    // same size.
                    Size newSize = new Size(larghezza + 1, this.getAltezza() + 1);
                    pictureBoxImmagineOFF.Size = pictureBoxImmagineON.Size = panel.Size = newSize;

                    ret_val = true;
                    if (salva_immagini)
                        this.salvaImmagini();
                }
            }
            return ret_val;
        }
        /// <summary>
        /// Height handling is left entirely to the base class.
        /// </summary>
        public override Boolean SetAltezza(int altezza, bool salva_immagini, string font)
        {
            Boolean ret_val = false;

            ret_val = base.SetAltezza(altezza, salva_immagini, font);

            return ret_val;
        }




        /// <summary>
        /// While the component is selected, tooltipSelected is appended to the type name on all
        /// three labels; otherwise the labels show the type name alone.
        /// </summary>
        public override void setTooltip()
        {

            if (selezionato)
            {
                toolTip1.SetToolTip(scrittaSuPannello, getTipoComponenteString() + tooltipSelected);
                toolTip1.SetToolTip(scrittaOffSuImmagine, getTipoComponenteString() + tooltipSelected);
                toolTip1.SetToolTip(scrittaOnSuImmagine, getTipoComponenteString() + tooltipSelected);
            }
            else
            {
                toolTip1.SetToolTip(scrittaSuPannello, getTipoComponenteString());
                toolTip1.SetToolTip(scrittaOffSuImmagine, getTipoComponenteString());
                toolTip1.SetToolTip(scrittaOnSuImmagine, getTipoComponenteString());
            }

        }
        /// <summary>
        /// Both paint handlers pass straight through to base.paint.
        /// </summary>
        public void paintImmagineON(object sender, PaintEventArgs e)
        {
            base.paint(sender, e);
        }
        public void paintImmagineOFF(object sender, PaintEventArgs e)
        {
            base.paint(sender, e);
        }
        /// <summary>
        /// Redraws the base component and then both picture boxes, so a change shows on whichever
        /// box is in front.
        /// </summary>
        public override void refresh()
        {
            base.refresh();
            immaginePictureBox.Refresh();
            immagineOFFpictureBox.Refresh();
        }
    }
}
