/*
 * Defines the LED component placed on a page. It is built either at a given position from a
 * default semicolon-separated descriptor, or from a descriptor read from a page file, and
 * salvaSuFile writes the same labelled field layout back out. The shared setup in cp_LedInit reads
 * position, colours, the OFF/ON texts, font size, style and two images. It then builds two stacked
 * picture boxes, each holding a docked label, and the box brought to the front is the one shown.
 * Mouse events from both boxes and labels end up in mouseDown and mouseUp, and the size setters
 * keep the panel and both boxes the same size, converting the images to plk when asked.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using System.Linq;

namespace Cfg_x850
{
    /*
     * Classe led componente
     */
    class cp_Led : Componente
    {
        /// <summary>
        /// Texts for the OFF and ON states, filled from descriptor fields 19 and 21 in cp_LedInit,
        /// either literally or as variable names.
        /// </summary>
        protected string scrittaOFF = "";
        protected string scrittaON = "";

        public bool bottoneSelected = false;

        public cp_Led()
        {
        }
        /// <summary>
        /// Builds a new LED at a given point by patching the coordinate values of a default
        /// descriptor. In the split array the labels sit at even indices (X1 at 4, Y1 at 6, X2 at
        /// 8, Y2 at 10) and their values follow them. For example, posX 100 and posY 50 give
        /// X1=100, Y1=50, X2=130, Y2=80, a 30-pixel square.
        /// </summary>
        public cp_Led(int posX, int posY, GestorePagine gp)
        {
            // The page selected at creation time is recorded before init runs.
            paginaCreazione = VarGlo.gestoreVarGloPagine.paginaSelezionata;
            //definisce il default del led

            string descrString = "135;LED;0;;X1;43;Y1;7;X2;73;Y2;37;type;1;BACK COLOR;16711680;SEL BACK COLOR;65535;TEXT OFF;;TEXT ON;;TEXT COLOR;0;SEL TEXT COLOR;0;FONT;0;IMG;0;;IMGSEL;0;;STYLE;0";
            string[] descrizione = descrString.Split(';');

            descrizione[5] = posX.ToString();
            descrizione[7] = posY.ToString();
            descrizione[9] = (posX + 30).ToString();
            descrizione[11] = (posY + 30).ToString();

            cp_LedInit(descrizione);
        }
        /// <summary>
        /// Builds an LED from a descriptor already split on ';', such as a line read from a page
        /// file, using the same index layout as the default string above.
        /// </summary>
        public cp_Led(string[] descrizione, GestorePagine gp)
        {
            paginaCreazione = VarGlo.gestoreVarGloPagine.paginaSelezionata;
            cp_LedInit(descrizione);
        }
        /// <summary>
        /// Shared initialisation: the descriptor must have at least 36 fields (index 35 is the
        /// style), or indexing throws. Control variable, position and size are read first, so later
        /// steps such as setPosition and the size-dependent fonts see the final geometry.
        /// </summary>
        private void cp_LedInit(string[] descrizione)
        {
            tipoComponente = TIPO_COMPONENTE.LED;
            setVariabileDiControllo(descrizione[2]);
            leggiPosizione(descrizione);
            leggiDimensione(descrizione);
            setPosition(getPosX(), getPosY());

            //colore bottone
            bottoneBackColorOFF = VarGlo.gestoreVarGloPagine.axelToColor(descrizione[15]);
            // The base class gets the OFF back colour at once; the selected (ON) colour from field
            // 17 is only stored.
            base.setBackColor(bottoneBackColorOFF);

            //colore bottone selezionato
            bottoneSelColorON = VarGlo.gestoreVarGloPagine.axelToColor(descrizione[17]);

            //scritta
            Variabile v;
            // Field 18 normally holds the label "TEXT OFF". When it holds "TEXT 1" instead, fields
            // 19 and 21 are variable numbers, and the variable names become the texts.
            // ushort.Parse throws on an empty or non-numeric field here.
            if (descrizione[18] == "TEXT 1")
            {
                //Scritta on/off come variabile
                v = VarGlo.variabiliDB.getAncheSenzaNome(ushort.Parse(descrizione[19]));
                scrittaOFF = v.nome;
                v = VarGlo.variabiliDB.getAncheSenzaNome(ushort.Parse(descrizione[21]));
                scrittaON = v.nome;
            }
            else
            {
                //Scritta on/off come stringa
                scrittaOFF = descrizione[19];
                scrittaON = descrizione[21];
            }

            // Field 23 (TEXT COLOR) becomes the OFF text colour and field 25 (SEL TEXT COLOR) the
            // ON text colour; salvaSuFile writes them back under the same labels.
            scrittaBackOFFcolor = VarGlo.gestoreVarGloPagine.axelToColor(descrizione[23]);
            scrittaForeONcolor = VarGlo.gestoreVarGloPagine.axelToColor(descrizione[25]);

            setFontSize(descrizione[27]);

            // Style field 35: "0" means 3D and any other value means Flat, matching salvaSuFile,
            // which writes 0 for 3D and 1 otherwise.
            if (descrizione[35] == "0")
                t3DFlat = "3D";
            else
                t3DFlat = "Flat";

            //immagini OFF e ON
            string key = VarGlo.pulisciNomeImmagine(descrizione[30]);
            // key comes from the IMG field (index 30) and feeds setNomeImmagineOFF; keyOFF comes
            // from the IMGSEL field (index 33) and feeds setNomeImmagineON.
            string keyOFF = VarGlo.pulisciNomeImmagine(descrizione[33]);

            Immagine img = new Immagine();
            // A name already in the shared originals cache is reused. Otherwise the file key +
            // ".plk" is read, and the image name is set only if that read reports success, so a
            // missing file leaves the image empty.
            if (VarGlo.al_ImmaginiOriginali.contains(key))
            {
                //immagine originale gia' letta
                img = (Immagine)VarGlo.al_ImmaginiOriginali.get(key);
                setNomeImmagineOFF(img.getNomeImmagineOriginale());
            }
            else
            {
                //immagine originale da leggere
                if (img.leggiImmaginePlkDaFile(key + ".plk", key, immaginePictureBox) == true) //immagine OFF
                    setNomeImmagineOFF(img.getNomeImmagineOriginale());
            }

            Immagine imgOFF = new Immagine();
            // Same lookup for the IMGSEL image: cache first, then the .plk file, with the result
            // routed to the ON image.
            if (VarGlo.al_ImmaginiOriginali.contains(keyOFF))
            {
                //immagine originale gia' letta
                imgOFF = (Immagine)VarGlo.al_ImmaginiOriginali.get(keyOFF);
                setNomeImmagineON(imgOFF.getNomeImmagineOriginale());
            }
            else
            {
                //immagine originale da leggere
                if (imgOFF.leggiImmaginePlkDaFile(keyOFF + ".plk", keyOFF, immaginePictureBox) == true)  //immagine ON
                    setNomeImmagineON(imgOFF.getNomeImmagineOriginale());
            }

            //bottone componente
            immaginePictureBox.Dock = DockStyle.Fill;
            immagineOFFpictureBox.Dock = DockStyle.Fill;

            // Each label is nested inside its picture box, so the text is drawn over the image and
            // moves with it.
            immaginePictureBox.Controls.Add(scrittaOnSuImmagine);

            immagineOFFpictureBox.Controls.Add(scrittaOffSuImmagine);

            //scritta immagine ON
            scrittaOnSuImmagine.Text = getTestoON();
            // The ON label takes the ON text and ON text colour, and the OFF label below takes the
            // OFF ones. All three labels use Consolas at the size mapped from the font field.
            scrittaOnSuImmagine.ForeColor = getColoreTestoON();

            scrittaOnSuImmagine.Dock = DockStyle.Fill;
            scrittaOnSuImmagine.TextAlign = ContentAlignment.MiddleCenter;
            scrittaOnSuImmagine.Font = new Font("Consolas", getFontSizeWindows(), FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));

            //scritta immagine OFF
            scrittaOffSuImmagine.Text = getTestoOFF();
            scrittaOffSuImmagine.ForeColor = getColoreTestoOFF();

            scrittaOffSuImmagine.Dock = DockStyle.Fill;
            scrittaOffSuImmagine.TextAlign = ContentAlignment.MiddleCenter;
            scrittaOffSuImmagine.Font = new Font("Consolas", getFontSizeWindows(), FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));

            // The panel label starts with the OFF text and colour.
            scrittaSuPannello.Text = getTestoOFF();
            scrittaSuPannello.ForeColor = getColoreTestoOFF();
            scrittaSuPannello.Font = new Font("Consolas", getFontSizeWindows(), FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));

            // Both picture boxes are added through addForm; the z-order set just below decides
            // which one is visible.
            addForm(immaginePictureBox);
            addForm(immagineOFFpictureBox);

            //normalmente la prima immagine e' quella visibile
            if (immagineOnImage.getName() != "")
            {
                // A box that has an image gets a black background and one without gets white. The
                // ON box goes to the front when it has an image; otherwise the OFF box does, if it
                // has one.
                immaginePictureBox.BringToFront();
                immaginePictureBox.BackColor = Color.Black;
            }
            else
            {
                immaginePictureBox.BackColor = Color.White;
                if (immagineOff.getName() != "")
                    immagineOFFpictureBox.BringToFront();
            }

            if (immagineOff.getName() != "")
                immagineOFFpictureBox.BackColor = Color.Black;
            else
                immagineOFFpictureBox.BackColor = Color.White;

            //disegno scritte e rettangoli di selezione
            immaginePictureBox.Paint += new PaintEventHandler(paintImmagineON);
            // Paint handlers draw the frame and selection rectangle over each image.
            immagineOFFpictureBox.Paint += new PaintEventHandler(paintImmagineOFF);

            immaginePictureBox.BackgroundImageLayout = ImageLayout.Stretch;
            immagineOFFpictureBox.BackgroundImageLayout = ImageLayout.Stretch;
            //FINE immagini
            immaginePictureBox.Dock = DockStyle.Fill;
            immagineOFFpictureBox.Dock = DockStyle.Fill;

            //Paint Events For Image
            immaginePictureBox.Paint += new PaintEventHandler(paintImmagineON);
            //Mouse Events For Image
            immaginePictureBox.MouseUp += new MouseEventHandler(scrittaMouseUp);
            // The label and the picture box of the ON side route their mouse events to the same
            // handlers, so a click on the text behaves like a click on the image.
            immaginePictureBox.MouseMove += new MouseEventHandler(mouseMove);
            immaginePictureBox.MouseDown += new MouseEventHandler(immagineMouseDown);
            scrittaOnSuImmagine.MouseUp += new MouseEventHandler(scrittaMouseUp);
            scrittaOnSuImmagine.MouseMove += new MouseEventHandler(mouseMove);
            scrittaOnSuImmagine.MouseDown += new MouseEventHandler(immagineMouseDown);

            //Paint Events For Image
            immagineOFFpictureBox.Paint += new PaintEventHandler(paintImmagineOFF);
            //Mouse Events For Image
            immagineOFFpictureBox.MouseUp += new MouseEventHandler(scrittaMouseUp);
            immagineOFFpictureBox.MouseMove += new MouseEventHandler(mouseMove);
            // The OFF side uses its own MouseDown entry point, which currently also forwards to
            // mouseDown.
            immagineOFFpictureBox.MouseDown += new MouseEventHandler(immagineOFFMouseDown);
            scrittaOffSuImmagine.MouseUp += new MouseEventHandler(scrittaMouseUp);
            scrittaOffSuImmagine.MouseMove += new MouseEventHandler(mouseMove);
            scrittaOffSuImmagine.MouseDown += new MouseEventHandler(immagineOFFMouseDown);

            // Runs last, after texts, colours and images are all set.
            setValoriStringheReali();
            controllaLedReale(false);

            // The tooltip is attached to the panel label and shows the component type.
            toolTip1.SetToolTip(scrittaSuPannello, getTipoComponenteString());
        }

        /// <summary>
        /// Copies another LED's state into this one. The cast throws if sourceG is not a cp_Led.
        /// Strings are copied, images are cloned and reattached as box backgrounds, and the z-order
        /// and background rules from init are applied again.
        /// </summary>
        public override void Clone(Componente sourceG)
        {
            cp_Led source = (cp_Led)sourceG;
            base.Clone(source);
            //colori scritte
            scrittaBackOFFcolor = source.scrittaBackOFFcolor;
            scrittaForeONcolor = source.scrittaForeONcolor;

            //scritte
            scrittaOFF = String.Copy(source.scrittaOFF);
            scrittaON = String.Copy(source.scrittaON);

            bottoneNormalToggle = String.Copy(source.bottoneNormalToggle);

            immagineOnImage.clone(source.immagineOnImage);
            // The cloned image must be reassigned as BackgroundImage, or the box would keep
            // showing its previous bitmap.
            immaginePictureBox.BackgroundImage = immagineOnImage.myImage;

            immagineOff.clone(source.immagineOff);
            immagineOFFpictureBox.BackgroundImage = immagineOff.myImage;

            //bottone 3D/flat
            t3DFlat = String.Copy(source.t3DFlat);

            //colore bottone
            bottoneBackColorOFF = source.bottoneBackColorOFF;
            base.setBackColor(bottoneBackColorOFF);

            bottoneSelColorON = source.bottoneSelColorON;

            //colori scritte
            scrittaBackOFFcolor = source.scrittaBackOFFcolor;
            scrittaForeONcolor = source.scrittaForeONcolor;

            //normalmente la prima immagine e' quella visibile
            if (immagineOnImage.getName() != "")
            {
                immaginePictureBox.BringToFront();
                immaginePictureBox.BackColor = Color.Black;
            }
            else
            {
                immaginePictureBox.BackColor = Color.White;
                if (immagineOff.getName() != "")
                    immagineOFFpictureBox.BringToFront();
            }

            if (immagineOff.getName() != "")
                immagineOFFpictureBox.BackColor = Color.Black;
            else
                immagineOFFpictureBox.BackColor = Color.White;
            setValoriStringheReali();

        }

        /// <summary>
        /// The selected-state suffix is appended to the type name only while the component is
        /// selected.
        /// </summary>
        public override void setTooltip()
        {
            if (selezionato)
            {
                toolTip1.SetToolTip(scrittaSuPannello, getTipoComponenteString() + tooltipSelected);
            }
            else
            {
                toolTip1.SetToolTip(scrittaSuPannello, getTipoComponenteString());
            }
        }
        /// <summary>
        /// The left button goes to the base handling. Any other button calls controllaLedReale
        /// instead, and base.mouseDown is not run for it.
        /// </summary>
        public override void mouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                base.mouseDown(sender, e);
            }
            else
            {
                controllaLedReale();
            }
        }
        public void scrittaMouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                controllaLedReale();
            }

            // Right-button clicks reach controllaLedReale here and then again inside mouseDown's
            // non-left branch.
            mouseDown(sender, e);
        }
        public void immagineMouseDown(object sender, MouseEventArgs e)
        {
            mouseDown(sender, e);
        }
        public void immagineOFFMouseDown(object sender, MouseEventArgs e)
        {
            mouseDown(sender, e);
        }

        public void buttonMouseUp(object sender, MouseEventArgs e)
        {
            mouseUp(sender, e);
        }
        public void scrittaMouseUp(object sender, MouseEventArgs e)
        {
            mouseUp(sender, e);
        }

        /// <summary>
        /// The base frame is painted only when the LED is selected or overlaps another component.
        /// The selection rectangle call runs on every paint.
        /// </summary>
        public void paintImmagineON(object sender, PaintEventArgs e)
        {
            if (selezionato || sovrapposto())
                base.paint(sender, e);

            disegnaRettangoloSelezioneSuiComponenti(e);
        }
        public void paintImmagineOFF(object sender, PaintEventArgs e)
        {

            if (selezionato || sovrapposto())
                base.paint(sender, e);

            disegnaRettangoloSelezioneSuiComponenti(e);
        }

        /// <summary>
        /// After the base refresh, both picture boxes are repainted, because they cover the panel
        /// and would otherwise show stale frames.
        /// </summary>
        public override void refresh()
        {
            base.refresh();

            immaginePictureBox.Refresh();
            immagineOFFpictureBox.Refresh();
        }
        /// <summary>
        /// Writes one descriptor line and returns true on success. Any exception is traced and
        /// turns into false, so a partly written line can remain in the stream. Semicolons are
        /// stripped from both texts because ';' separates fields; for example "A;B" is saved as
        /// "AB".
        /// </summary>
        public override bool salvaSuFile(StreamWriter sw, bool salvaImmagine)
        {
            bool returnValue = false;
            try
            {
                string nomeImmagineON;
                string nomeImmagineOFF;

                sw.Write("135;LED;");
                scriviSuFileVariabileDiControllo(sw);

                // X2 and Y2 are written as position plus width and height. getLarghezza returns
                // the panel width minus 1, so a 31-pixel-wide panel at X 100 saves X2 as 130.
                sw.Write(";X1;" + getPosX() + ";Y1;" + getPosY() +
                    ";X2;" + (getPosX() + getLarghezza()).ToString() +
                    ";Y2;" + (getPosY() + getAltezza()));

                sw.Write(";TYPE;1");

                sw.Write(";BACK COLOR;" + VarGlo.gestoreVarGloPagine.colorToAxel(bottoneBackColorOFF));
                sw.Write(";SEL BACK COLOR;" + VarGlo.gestoreVarGloPagine.colorToAxel(bottoneSelColorON));

                sw.Write(";TEXT OFF;" + scrittaOFF.Replace(";", ""));
                sw.Write(";TEXT ON;" + scrittaON.Replace(";", ""));

                sw.Write(";TEXT COLOR;" + VarGlo.gestoreVarGloPagine.colorToAxel(getColoreTesto()));
                sw.Write(";SEL TEXT COLOR;" + VarGlo.gestoreVarGloPagine.colorToAxel(getColoreTestoSelezionato()));

                sw.Write(";FONT;" + getFontSize());

                //immagini
                nomeImmagineOFF = immagineOff.getName();
                // With salvaImmagine false the raw image name is written. With true, the name is
                // cleaned and set as the plk name, and an existing plk entry is reused. Otherwise
                // the image is converted at the current size and registered in the page plk list.
                if (salvaImmagine)
                {
                    if (nomeImmagineOFF != "")
                    {
                        //trasformo l'immagine che sta su pagineImmagine in immagine plk
                        nomeImmagineOFF = VarGlo.pulisciNomeImmagine(nomeImmagineOFF);

                        immagineOff.setNamePlk(nomeImmagineOFF);

                        //controllo se la nuova immagine plk non e' gia' presente
                        //nell'elenco (in tal caso uso quella gia' generata)
                        if (verificaSeImmaginePlkPresente(nomeImmagineOFF, immagineOff) == false)
                        {
                            //creo immagine PLOK e la metto all'inizio dell'immagine
                            immagineOff.convertiImmagineInPlk(getLarghezza(), getAltezza());

                            //assegno immagine PLOK alla immagine di questo bottone
                            nomeImmagineOFF = immagineOff.getNamePlk();

                            //inserisco l'immagine plk all'inizio dell'ArrayList
                            VarGlo.gestoreVarGloPagine.elencoImmaginiPLKpresentiSullePagine.add(nomeImmagineOFF, immagineOff);
                        }
                        else
                        {
                            //Prendo come immagine al posto di quella allegata la prima plk con stesso nome
                            nomeImmagineOFF = immagineOff.getNamePlk();
                        }
                    }
                }
                // The OFF image goes under IMG, which cp_LedInit reads back at index 30.
                sw.Write(";IMG;0;" + nomeImmagineOFF);

                nomeImmagineON = immagineOnImage.getName();
                if (salvaImmagine)
                {
                    if (nomeImmagineON != "")
                    {
                        //trasformo l'immagine che sta su pagineImmagine in immagine plk
                        nomeImmagineON = VarGlo.pulisciNomeImmagine(nomeImmagineON);

                        immagineOnImage.setNamePlk(nomeImmagineON);
                        if (verificaSeImmaginePlkPresente(nomeImmagineON, immagineOnImage) == false)
                        {
                            immagineOnImage.convertiImmagineInPlk(getLarghezza(), getAltezza());

                            //assegno immagine plk alla immagine di questo bottone
                            nomeImmagineON = immagineOnImage.getNamePlk();

                            //inserisco l'immagine plk all'inizio dell'ArrayList
                            VarGlo.gestoreVarGloPagine.elencoImmaginiPLKpresentiSullePagine.add(nomeImmagineON, immagineOnImage);
                        }
                        else
                        {
                            nomeImmagineON = immagineOnImage.getNamePlk();
                        }
                    }
                }
                // The ON image goes under IMGSEL, which cp_LedInit reads back at index 33.
                sw.Write(";IMGSEL;0;" + nomeImmagineON);

                sw.Write(";STYLE;");

                if (t3DFlat == "3D")
                    sw.Write("0");
                else
                    sw.Write("1");

                // The original image names are appended after STYLE. cp_LedInit reads only up to
                // index 35, so these trailing fields are ignored on load.
                sw.Write(";ORIGINALE_OFF;" + immagineOff.getNomeImmagineOriginale());
                sw.Write(";ORIGINALE_ON;" + immagineOnImage.getNomeImmagineOriginale());
                sw.WriteLine();
                returnValue = true;
            }
            catch
            {
                VarGlo.tracciaEccezioni("salvaSuFile\r\n");
                returnValue = false;
            }
            return returnValue;
        }

        /*
         * Tiene valida la posizione della immagine originale rispetto agli oggetti che
         * posso spostare o modificare con il mouse
         */
        public override void salvaImmagini()
        {
            //normalmente la prima immagine e' quella visibile
            immagineOnImage.convertiImmagineInPlk(getLarghezza(), getAltezza());
            // Both images are converted at the current width and height before the image queue
            // index is moved.
            immagineOff.convertiImmagineInPlk(getLarghezza(), getAltezza());

            VarGlo.gestoreVarGloPagine.spostaIndCodaImmagini(false);
        }

        public override string getBackColorText()
        {
            return VarGlo.getViewuserControl.ls_OFFcolor;
        }

        /// <summary>
        /// Returns the OFF back colour from field 15; getColoreOFF_ForeColor below returns the
        /// selected colour from field 17.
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
        /// The panel is one pixel larger than the logical size in each direction, which is why the
        /// size setters add 1 and these getters subtract 1.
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
        /// The colour is stored, passed to the base, and then all boxes are repainted.
        /// </summary>
        public override void setBackColor(Color colore)
        {
            bottoneBackColorOFF = colore;

            base.setBackColor(colore);

            refresh();
        }

        public override void setForeColor(Color colore)
        {
            bottoneSelColorON = colore;

            refresh();
        }

        /// <summary>
        /// The OFF text colour also runs controllaLedReale(false) after the refresh; the ON variant
        /// below only refreshes.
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
        /// A name with a dot is cut to the part before the first dot before the cache lookup, so
        /// "lampada.plk" looks up "lampada". A hit loads the original file and shows the ON box. A
        /// miss clears both names and hides the box. The method returns "" in both cases.
        /// </summary>
        public override string setNomeImmagineON(string nome)
        {
            Immagine imgOriginale = null;
            if (nome.Contains('.'))
            {
                string[] temp = nome.Split('.');
                imgOriginale = (Immagine)VarGlo.al_ImmaginiOriginali.get(temp[0]);
            }
            else
            {
                imgOriginale = (Immagine)VarGlo.al_ImmaginiOriginali.get(nome);
            }

            if (imgOriginale != null)
            {
                string key = imgOriginale.getNomeImmagineOriginale();

                immagineOnImage.leggiImmagineNonPlkDaFile(key);
                immaginePictureBox.Visible = true;
            }
            else
            {
                //immagine non presente nel DB
                immagineOnImage.setName("");
                immagineOnImage.setNomeImmagineOriginale("");
                immaginePictureBox.Visible = false;
            }

            immaginePictureBox.BackgroundImageLayout = ImageLayout.Stretch;
            immaginePictureBox.Dock = DockStyle.Fill;
            // The background is reassigned after loading or clearing so the box matches
            // immagineOnImage.
            immaginePictureBox.BackgroundImage = immagineOnImage.myImage;

            immaginePictureBox.Refresh();

            return "";
        }

        /// <summary>
        /// Mirrors setNomeImmagineON for the OFF image and its picture box.
        /// </summary>
        public override string setNomeImmagineOFF(string nome)
        {
            Immagine imgOriginale = null;
            if (nome.Contains('.'))
            {
                string[] temp = nome.Split('.');
                imgOriginale = (Immagine)VarGlo.al_ImmaginiOriginali.get(temp[0]);
            }
            else
            {
                imgOriginale = (Immagine)VarGlo.al_ImmaginiOriginali.get(nome);
            }

            if (imgOriginale != null)
            {
                string key = imgOriginale.getNomeImmagineOriginale();

                immagineOff.leggiImmagineNonPlkDaFile(key);
                immagineOFFpictureBox.Visible = true;
            }
            else
            {
                //immagine non presente nel DB
                immagineOff.setName("");
                immagineOff.setNomeImmagineOriginale("");
                immagineOFFpictureBox.Visible = false;
            }

            immagineOFFpictureBox.BackgroundImageLayout = ImageLayout.Stretch;
            immagineOFFpictureBox.Dock = DockStyle.Fill;
            immagineOFFpictureBox.BackgroundImage = immagineOff.myImage;

            immagineOFFpictureBox.Refresh();

            return "";
        }

        /// <summary>
        /// Stores the style as the strings "3D" or "Flat", the same two values cp_LedInit sets and
        /// salvaSuFile tests.
        /// </summary>
        public override void set3DFlatButton(bool diventa3D)
        {
            if (diventa3D)
                t3DFlat = "3D";
            else
                t3DFlat = "Flat";
        }

        /// <summary>
        /// getColoreTesto and getColoreTestoSelezionato return the same fields as the OFF and ON
        /// text colour getters; salvaSuFile writes them under TEXT COLOR and SEL TEXT COLOR.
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

        public override string getNomeImmagineON()
        {
            return immagineOnImage.getName();
        }

        public override string getNomeImmagineOFF()
        {
            return immagineOff.getName();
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
        /// Changing either text calls controllaLedReale(false) after the new value is stored.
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

        public override bool secondaImmagineVisibile()
        {
            return true;
        }
        /// <summary>
        /// Width is set without converting images and height with the caller's flag. Images are
        /// therefore converted only when the height setter actually changes the height.
        /// </summary>
        public override void SetSize(int larghezza, int altezza, bool salva_immagini)
        {
            SetLarghezza(larghezza, false);
            SetAltezza(altezza, salva_immagini, "");
        }

        /// <summary>
        /// Widths below the minimum are raised to it. The new right edge must stay below both maxX
        /// and the visible-area limit, or nothing changes and false is returned. True is returned
        /// only when the panel width really changes.
        /// </summary>
        public override bool SetLarghezza(int larghezza, bool salva_immagini)
        {
            bool returnValue = false;
            if (larghezza < getLarghezzaMinima()) larghezza = getLarghezzaMinima();
            if (larghezza > 0 && getPosX() + larghezza < VarGlo.maxX() && getPosX() + larghezza < VarGlo.limiteAreavisibileX())
            {
                if (pannello.Size.Width != larghezza + 1)
                {
                    // Panel and both picture boxes get one shared Size so the stacked layers stay
                    // aligned.
                    immaginePictureBox.Size = immagineOFFpictureBox.Size = pannello.Size =
                                new Size(larghezza + 1, getAltezza() + 1);

                    returnValue = true;
                    if (salva_immagini) salvaImmagini();
                }
            }
            return returnValue;
        }
        /// <summary>
        /// The height is raised first to the general minimum and then, if the LED has text, to a
        /// font-dependent minimum; an empty font argument means the current font. For example, font
        /// "4" with a requested height of 20 gives 31. The bottom-edge check and the
        /// true-only-on-change rule match SetLarghezza.
        /// </summary>
        public override bool SetAltezza(int altezza, bool salva_immagini, string font)
        {
            bool returnValue = false;
            if (altezza < getAltezzaMinima()) altezza = getAltezzaMinima();
            if (haTesto())
            {
                if (font == "")
                    font = getFontSize();
                switch (font)
                {
                    case "0":
                    case "1":
                        //minima height 15
                        if (altezza < 15)
                            altezza = 15;
                        break;

                    case "2":
                    case "3":
                        //minima height 23
                        if (altezza < 23)
                            altezza = 23;
                        break;

                    case "4":
                        //minima height 31
                        if (altezza < 31)
                            altezza = 31;
                        break;

                    case "5":
                        //minima height 47
                        if (altezza < 47)
                            altezza = 47;
                        break;

                    case "6":
                        //minima height 63
                        if (altezza < 63)
                            altezza = 63;
                        break;

                    default:
                        break;
                }
            }
            if (altezza > 0 && getPosY() + altezza < VarGlo.maxY() && getPosY() + altezza < VarGlo.limiteAreavisibileY())
            {
                if (pannello.Size.Height != altezza + 1)
                {
                    // The same assignment keeps the panel and both boxes at equal size; the width
                    // is the current logical width plus 1.
                    immaginePictureBox.Size = immagineOFFpictureBox.Size = pannello.Size =
                        new Size(getLarghezza() + 1, altezza + 1);
                    returnValue = true;
                    if (salva_immagini) salvaImmagini();
                }
            }
            else
            {
                altezza = 1;
            }
            return returnValue;
        }
    }
}
