/*
 * Defines three page components: a button, a note and an image. Each one is built either from a
 * built-in default description, with the position tokens overwritten, or from a description line
 * already split on ';'. Its Init method reads fields at fixed token indexes, and salvaSuFile
 * writes a line back in the same semicolon-separated layout. Images are first looked up in the
 * shared VarGlo.al_ImmaginiOriginali collection and otherwise read from a "<name>.plk" file. When
 * saving with salvaImmagine set, each image is converted to plk and registered in
 * elencoImmaginiPLKpresentiSullePagine. An image that is the page background forwards its mouse
 * events to the page view.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Linq;
using System.Drawing;

namespace Cfg_x850 {
    /// <summary>
    /// Button component built on cp_Led, whose picture boxes, labels and image holders it fills in.
    /// It adds off and on back colors, a Normal or Toggle mode, separate OFF and ON texts and
    /// images, and a 3D or Flat style.
    /// </summary>
    class cp_Button : cp_Led {
        /// <summary>
        /// Builds a new button at a clicked point by overwriting the X1, Y1, X2 and Y2 values of
        /// the default description. For example, posX=50 and posY=30 give X2=150 and Y2=52, a 100
        /// by 22 button.
        /// </summary>
        public cp_Button(int posX, int posY, GestorePagine gp)
        {
            // Records the page that was selected when the component was created.
            paginaCreazione = VarGlo.gestoreVarGloPagine.paginaSelezionata;
            string descrizioneLetta = "132;BUTTON;0;;X1;523;Y1;305;X2;623;Y2;355;type;1;doppio;0;B COLOR;16711680;"
            + "TOGGLE/MOM;1;doppio;0;B SEL COLOR;65535;"
            + "Livello;0;TEXT OFF;;TEXT ON;;TEXT COLOR;65280;SEL TEXT COLOR;255;FONT;0;"
            + "IMG;0;;IMGSEL;0;;STYLE;0";
            // After splitting, labels and values alternate from index 4 onward: [4]="X1" and [5]
            // its value, up to [10]="Y2" and [11] its value. That is why the odd indexes 5, 7, 9
            // and 11 are overwritten.
            string[] descrizione = descrizioneLetta.Split(';');
            descrizione[5] = posX.ToString();
            descrizione[7] = posY.ToString();
            descrizione[9] = (posX + 100).ToString();
            descrizione[11] = (posY + 22).ToString();
            cp_ButtonInit(descrizione);
        }

        /// <summary>
        /// Builds a button from a description loaded from file; it must use the same token
        /// positions as the default string above.
        /// </summary>
        public cp_Button(string[] descrizione, GestorePagine gp)
        {
            paginaCreazione = VarGlo.gestoreVarGloPagine.paginaSelezionata;
            cp_ButtonInit(descrizione);
        }

        /// <summary>
        /// Reads every setting by fixed index, so a description with fewer than 44 tokens throws
        /// IndexOutOfRangeException. Position and size are read before setPosition so the panel is
        /// placed with the parsed values. The picture boxes and labels are configured last because
        /// their text, color and font depend on fields set earlier.
        /// </summary>
        void cp_ButtonInit(string[] descrizione)
        {
            tipoComponente = TIPO_COMPONENTE.BUTTON;
            setVariabileDiControllo(descrizione[2]);

            leggiPosizione(descrizione);
            leggiDimensione(descrizione);
            setPosition(getPosX(), getPosY());

            // Token 17 is the value after "B COLOR" in the default layout and is converted with
            // taltavioToColor before being applied as the panel back color.
            bottoneBackColorOFF = VarGlo.gestoreVarGloPagine.taltavioToColor(descrizione[17]);
            this.setBackColor(bottoneBackColorOFF);

            // Only "0" selects Normal; "1", an empty token or any other value selects Toggle.
            // salvaSuFile writes it back as 0 or 1.
            if (descrizione[19]=="0")
                bottoneNormalToggle = "Normal";
            else 
                bottoneNormalToggle = "Toggle";

            bottoneSelColorON = VarGlo.gestoreVarGloPagine.taltavioToColor(descrizione[23]);

            setEditLevel(descrizione[25]);

            UInt32 index;

            Variabile variabile;
            // When the label at token 26 is "TEXT 1", tokens 27 and 29 are numeric indexes into
            // the variable DB, and the texts become those variables' names. A failed TryParse sets
            // index to 0, so a non-numeric token looks up variable 0.
            if (descrizione[26] == "TEXT 1")
            {
                index = 0;
                UInt32.TryParse(descrizione[27], out index);
                variabile = VarGlo.variabiliDB.getAncheSenzaNome(index);
                scrittaOFF = variabile.nome;
                UInt32.TryParse(descrizione[29], out index);
                variabile = VarGlo.variabiliDB.getAncheSenzaNome(index);
                scrittaON = variabile.nome;

            }
            else
            {
                // Otherwise tokens 27 and 29 are the literal OFF and ON texts. salvaSuFile always
                // writes the label "TEXT OFF", so a saved button reloads through this branch.
                scrittaOFF = descrizione[27];
                scrittaON = descrizione[29];
            }


            scrittaBackOFFcolor = VarGlo.gestoreVarGloPagine.taltavioToColor(descrizione[31]);
            scrittaForeONcolor  = VarGlo.gestoreVarGloPagine.taltavioToColor(descrizione[33]);

            setFontSize(descrizione[35]);

            // Tokens 38 and 41 are the names that follow "IMG;0" and "IMGSEL;0"; they are cleaned
            // with pulisciNomeImmagine before any lookup.
            string nomeImmagineOFF = VarGlo.pulisciNomeImmagine(descrizione[38]);
            string nomeImmagineON  = VarGlo.pulisciNomeImmagine(descrizione[41]);
            
            // leggo l'immagine per poterla mostrare sul pannello
            Immagine nuovaImmagine = new Immagine();
            // A cached image is used directly. Otherwise the .plk file is read, and the OFF name
            // is set only when that read reports success, so a missing file leaves the name unset.
            if (VarGlo.al_ImmaginiOriginali.contains(nomeImmagineOFF))
            {
                nuovaImmagine = VarGlo.al_ImmaginiOriginali.get(nomeImmagineOFF);
                setNomeImmagineOFF(nuovaImmagine.getNomeImmagineOriginale());
            }
            else
            {
                if (nuovaImmagine.leggiImmaginePlkDaFile(nomeImmagineOFF + ".plk", nomeImmagineOFF, immaginePictureBox))
                    setNomeImmagineOFF(nuovaImmagine.getNomeImmagineOriginale());
            }
            // leggo l'immagine per poterla mostrare sul pannello
            nuovaImmagine = new Immagine();
            // A fresh Immagine is created before this lookup so the ON load does not write into
            // the object used for the OFF image.
            if (VarGlo.al_ImmaginiOriginali.contains(nomeImmagineON))
            {
                nuovaImmagine = VarGlo.al_ImmaginiOriginali.get(nomeImmagineON);
                setNomeImmagineON(nuovaImmagine.getNomeImmagineOriginale());
            }
            else
            {
                if (nuovaImmagine.leggiImmaginePlkDaFile(nomeImmagineON + ".plk", nomeImmagineON, immaginePictureBox))
                    setNomeImmagineON(nuovaImmagine.getNomeImmagineOriginale());
            }

            // Only "0" selects 3D; any other value selects Flat. salvaSuFile writes it back as 0
            // or 1.
            if (descrizione[43] == "0")
                t3DFlat = "3D";
            else
                t3DFlat = "Flat";

            immaginePictureBox.Dock = DockStyle.Fill;
            immagineOFFpictureBox.Dock = DockStyle.Fill;

            // The labels are added as children of the picture boxes so the texts are drawn over
            // the images, each filling its box.
            immaginePictureBox.Controls.Add(scrittaOnSuImmagine);
            immagineOFFpictureBox.Controls.Add(scrittaOffSuImmagine);
            addForm(immaginePictureBox);
            addForm(immagineOFFpictureBox);
            
            // Sets the z-order: a named ON image puts the ON box in front; otherwise a named OFF
            // image puts the OFF box in front. A box whose image has a name gets a black
            // background and one without gets white.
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


            
            immaginePictureBox.Paint += new PaintEventHandler(paintImmagineON);
            immagineOFFpictureBox.Paint += new PaintEventHandler(paintImmagineOFF);
            immaginePictureBox.BackgroundImageLayout     = ImageLayout.Stretch;
            immagineOFFpictureBox.BackgroundImageLayout = ImageLayout.Stretch;
            immaginePictureBox.Dock = DockStyle.Fill;
            immagineOFFpictureBox.Dock = DockStyle.Fill;
            immaginePictureBox.Paint += new PaintEventHandler(paintImmagineON);
            // Mouse events from both picture boxes and both labels go to the same up and move
            // handlers. Presses on the ON side go to immagineMouseDown and presses on the OFF side
            // go to immagineOFFMouseDown, so a press can tell which face was hit.
            immaginePictureBox.MouseUp += new MouseEventHandler(scrittaMouseUp);
            immaginePictureBox.MouseMove += new MouseEventHandler(mouseMove);
            immaginePictureBox.MouseDown += new MouseEventHandler(immagineMouseDown);
            scrittaOnSuImmagine.MouseUp += new MouseEventHandler(scrittaMouseUp);
            scrittaOnSuImmagine.MouseMove += new MouseEventHandler(mouseMove);
            scrittaOnSuImmagine.MouseDown += new MouseEventHandler(immagineMouseDown);
            immagineOFFpictureBox.Paint += new PaintEventHandler(paintImmagineOFF);
            immagineOFFpictureBox.MouseUp += new MouseEventHandler(scrittaMouseUp);
            immagineOFFpictureBox.MouseMove += new MouseEventHandler(mouseMove);
            immagineOFFpictureBox.MouseDown += new MouseEventHandler(immagineOFFMouseDown);
            scrittaOffSuImmagine.MouseUp += new MouseEventHandler(scrittaMouseUp);
            scrittaOffSuImmagine.MouseMove += new MouseEventHandler(mouseMove);
            scrittaOffSuImmagine.MouseDown += new MouseEventHandler(immagineOFFMouseDown);


            // The ON and OFF labels and the panel label all use Consolas at getFontSizeWindows().
            // The panel label shows the OFF text and color.
            scrittaOnSuImmagine.Text = getTestoON();
            scrittaOnSuImmagine.ForeColor = getColoreTestoON();
            scrittaOnSuImmagine.Dock = DockStyle.Fill;
            scrittaOnSuImmagine.TextAlign = ContentAlignment.MiddleCenter;
            scrittaOnSuImmagine.Font = new Font("Consolas", getFontSizeWindows(), FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            
            scrittaOffSuImmagine.Text = getTestoOFF();
            scrittaOffSuImmagine.ForeColor = getColoreTestoOFF();
            scrittaOffSuImmagine.Dock = DockStyle.Fill;
            scrittaOffSuImmagine.TextAlign = ContentAlignment.MiddleCenter;
            scrittaOffSuImmagine.Font = new Font("Consolas", getFontSizeWindows(), FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            
            scrittaSuPannello.Text = getTestoOFF();
            scrittaSuPannello.ForeColor = getColoreTestoOFF();
            scrittaSuPannello.Dock = DockStyle.Fill;
            scrittaSuPannello.TextAlign = ContentAlignment.MiddleCenter;
            scrittaSuPannello.Font = new Font("Consolas", getFontSizeWindows(), FontStyle.Regular, GraphicsUnit.Point, (byte)0);

            // Called with false here, as in cp_Note, while cp_Image passes true.
            controllaLedReale(false);
            toolTip1.SetToolTip(scrittaSuPannello, getTipoComponenteString());

        }

        // funzioni virtuali di Componente
        public override void Clone(Componente sourceG) {
            // base.Clone copies the common state first; this override then adds only the four
            // button color fields. The cast throws InvalidCastException if the source is not a
            // cp_Button.
            base.Clone(sourceG);
            cp_Button source = (cp_Button)sourceG;
            bottoneBackColorOFF = source.bottoneBackColorOFF;
            bottoneSelColorON = source.bottoneSelColorON;
            scrittaBackOFFcolor = source.scrittaBackOFFcolor;
            scrittaForeONcolor = source.scrittaForeONcolor;
        }
        /// <summary>
        /// Writes one description line and returns true, or logs and returns false on any
        /// exception; in that case part of the line may already be in sw. The labels follow the
        /// default description's order, so after the control-variable part the values land on the
        /// indexes cp_ButtonInit reads: 17, 19, 23, 25, 27, 29, 31, 33, 35, 38, 41 and 43.
        /// </summary>
        public override bool salvaSuFile(StreamWriter sw, bool salvaImmagine) {
            bool ritorno = false;

            try {
                sw.Write("132;BUTTON;");
                scriviSuFileVariabileDiControllo(sw);
                sw.Write(";X1;" + getPosX() + ";Y1;" + getPosY() + ";X2;" + (getPosX() + getLarghezza()).ToString() + ";Y2;" + (getPosY() + getAltezza()));
                sw.Write(";TYPE;1");

                sw.Write(";T COLOR;" + VarGlo.gestoreVarGloPagine.colorToTaltavio(getColoreTesto()));
                sw.Write(";doppio;" + VarGlo.gestoreVarGloPagine.colorToTaltavio(bottoneBackColorOFF));

                sw.Write(";TOGGLE/MOM;");
                if (bottoneNormalToggle == "Normal")
                    sw.Write("0");
                else
                    sw.Write("1");

                sw.Write(";doppio;" + VarGlo.gestoreVarGloPagine.colorToTaltavio(getColoreTestoSelezionato()));
                sw.Write(";B SEL COLOR;" + VarGlo.gestoreVarGloPagine.colorToTaltavio(bottoneSelColorON));

                sw.Write(";Livello;" + getEditLevel());

                // Semicolons are removed from the texts because ';' separates fields. "A;B" is
                // saved as "AB" and keeps the token count intact on reload.
                sw.Write(";TEXT OFF;" + scrittaOFF.Replace(";", ""));
                sw.Write(";TEXT ON;" + scrittaON.Replace(";", ""));
                sw.Write(";TEXT COLOR;" + VarGlo.gestoreVarGloPagine.colorToTaltavio(getColoreTesto()));
                sw.Write(";SEL TEXT COLOR;" + VarGlo.gestoreVarGloPagine.colorToTaltavio(getColoreTestoSelezionato()));
                sw.Write(";FONT;" + getFontSize());
                string s;
                // Without salvaImmagine the current name is written as it stands. With it, a
                // non-empty name is cleaned and set as the plk name. The image is converted to plk
                // at the component size and registered only when verificaSeImmaginePlkPresente
                // reports it absent; otherwise the existing plk name is written. An empty name is
                // written as an empty token.
                s = immagineOff.getName();
                if (salvaImmagine)
                {
                    if (s != "")
                    {
                        s= VarGlo.pulisciNomeImmagine(s);
                        immagineOff.setNamePlk(s);
                        if (!verificaSeImmaginePlkPresente(s, immagineOff))
                        {
                            immagineOff.convertiImmagineInPlk(getLarghezza(), getAltezza());
                            s = immagineOff.getNamePlk();
                            VarGlo.gestoreVarGloPagine.elencoImmaginiPLKpresentiSullePagine.add(s, immagineOff);
                        }
                        else
                        {
                            s = immagineOff.getNamePlk();
                        }
                    }
                }
                // The constant 0 keeps the "IMG;0;name" shape, so the name lands at index 38.
                sw.Write(";IMG;" + 0 + ";" + s);

                s = immagineOnImage.getName();

                if (salvaImmagine)
                {
                    if (s != "")
                    {
                        s = VarGlo.pulisciNomeImmagine(s);
                        immagineOnImage.setNamePlk(s);
                        if (!verificaSeImmaginePlkPresente(s, immagineOnImage))
                        {
                            immagineOnImage.convertiImmagineInPlk(getLarghezza(), getAltezza());
                            s = immagineOnImage.getNamePlk();
                            VarGlo.gestoreVarGloPagine.elencoImmaginiPLKpresentiSullePagine.add(s, immagineOnImage);
                        }
                        else
                        {
                            s = immagineOnImage.getNamePlk();
                        }
                    }
                }
                sw.Write(";IMGSEL;" + 0 + ";" + s);

                sw.Write(";STYLE;");
                if (t3DFlat == "3D") sw.Write("0"); else sw.Write("1");
                // The original image names are appended after STYLE, beyond index 43, so
                // cp_ButtonInit does not read them back.
                sw.Write(";ORIGINALE_OFF;" + immagineOff.getNomeImmagineOriginale());
                sw.Write(";ORIGINALE_ON;" + immagineOnImage.getNomeImmagineOriginale());
                sw.WriteLine();
                ritorno = true;
            }
            catch
            {
                VarGlo.tracciaEccezioni("salvaSuFile\r\n");
                ritorno = false;
            }
            return ritorno;
        }
        /// <summary>
        /// Converts both images to plk at the current size, then calls
        /// spostaIndCodaImmagini(false).
        /// </summary>
        public override void salvaImmagini() {
            immagineOnImage.convertiImmagineInPlk(getLarghezza(), getAltezza());
            immagineOff.convertiImmagineInPlk(getLarghezza(), getAltezza());
            VarGlo.gestoreVarGloPagine.spostaIndCodaImmagini(false);
        }

        

        // Funzioni di gestione delle impostazioni del componente
        public override string getTipoComponenteString() { return "Button"; }
        public override TIPO_COMPONENTE getTipoComponenteTipoCompleto() { return TIPO_COMPONENTE.BUTTON; }
        public override bool panelEditLevelVisibile() { return true; }
        public override bool panel3DToggle_ToggleVisibile() { return true; }
        public override string getSystemType() { return "Button"; }
        public override bool controllaUscitePID() { return true; }
        /// <summary>
        /// The edit-level caption shown for a button is the view control's ls_press_level string.
        /// </summary>
        public override string getEditLevelString() { return VarGlo.getViewuserControl.ls_press_level; }
        public override bool secondaImmagineVisibile() { return true; }
        // Funzioni di gestione delle impostazioni del componente

        // Funzioni di disegno
        override public void setTooltip()
        {
            // A selected button gets tooltipSelected appended to its type name in the tooltip.
            if (selezionato)
                toolTip1.SetToolTip(scrittaSuPannello, getTipoComponenteString() + tooltipSelected);
            else
                toolTip1.SetToolTip(scrittaSuPannello, getTipoComponenteString());
        }
        // Funzioni di disegno

    }

    /// <summary>
    /// Note component: a text box with fore and back colors, a font size and an edit level, no
    /// images, and a fixed text "Note" from getTestoOFF.
    /// </summary>
    class cp_Note : Componente {
        public cp_Note(int posX, int posY, GestorePagine gp)
        {
            paginaCreazione = VarGlo.gestoreVarGloPagine.paginaSelezionata;
            // Token layout: [15] is the font size, [17] the text color, [19] the back color and
            // [25] the level. cp_NoteInit reads these indexes and salvaSuFile writes them in the
            // same places.
            string descrizioneLetta = "131;EDIT;28926;on;X1;56;Y1;17;X2;156;Y2;40;type;7;FONT;3;T COLOR;0;B COLOR;16777215;Index;0;Bit;0;Livello;0";
            string[] descrizione = descrizioneLetta.Split(';');

            descrizione[5] = posX.ToString();
            descrizione[7] = posY.ToString();
            descrizione[9] = (posX + 100).ToString();
            // The default note is 100 by 23, e.g. posX=10 and posY=5 give X2=110 and Y2=28.
            descrizione[11] = (posY + 23).ToString();
            cp_NoteInit(descrizione);
        }

        public cp_Note(string[] descrizione, GestorePagine gp)
        {
            paginaCreazione = VarGlo.gestoreVarGloPagine.paginaSelezionata;
            cp_NoteInit(descrizione);
        }

        /// <summary>
        /// Reads the control variable, position and size, colors, font and level from fixed
        /// indexes, so a description shorter than 26 tokens throws. It then sets the type and calls
        /// setValoriStringheReali before controllaLedReale.
        /// </summary>
        void cp_NoteInit(string[] descrizione)
        {
            setVariabileDiControllo(descrizione[2]);

            leggiPosizione(descrizione);
            leggiDimensione(descrizione);
            setPosition(getPosX(), getPosY());
            
            setForeColorInTaltavioFormat(descrizione[17]);
            setBackColorInTaltavioFormat(descrizione[19]);
            
            setFontSize(descrizione[15]);
            setEditLevel(descrizione[25]);
            
            tipoComponente = TIPO_COMPONENTE.NOTE;

            setValoriStringheReali();
            controllaLedReale(false);
            toolTip1.SetToolTip(scrittaSuPannello, getTipoComponenteString());

        }

        /// <summary>
        /// Writes "131;EDIT;", the control variable, the corners, then type 7, FONT, T COLOR, B
        /// COLOR, constant Index and Bit values of 0, and Livello. Any exception is logged and
        /// false is returned.
        /// </summary>
        public override bool salvaSuFile(StreamWriter sw, bool salvaImmagine) {
            bool ritorno=false;

            try
            {
                sw.Write("131;EDIT;");
                scriviSuFileVariabileDiControllo(sw);
                sw.Write( ";X1;" + getPosX() + ";Y1;" + getPosY() + ";X2;" + (getPosX() + getLarghezza()).ToString() + ";Y2;" + (getPosY() + getAltezza()));
                sw.Write( ";type;7");
                sw.Write( ";FONT;" + getFontSize());
                sw.Write( ";T COLOR;" + VarGlo.gestoreVarGloPagine.colorToTaltavio(getColoreTesto()));
                sw.Write( ";B COLOR;" + VarGlo.gestoreVarGloPagine.colorToTaltavio(getColoreON_BackColor()));
                sw.Write( ";Index;0;Bit;0;Livello;" + getEditLevel());
                sw.WriteLine();
                ritorno = true;
            }
            catch
            {
                VarGlo.tracciaEccezioni("salvaSuFile\r\n");
                ritorno = false;
            }
            return ritorno;
        }
        


        // Funzioni di gestione delle impostazioni del componente
        public override string getBackColorText() { return VarGlo.getViewuserControl.ls_backColor; }
        public override string getForeColorText() { return VarGlo.getViewuserControl.ls_color; }
        public override TIPO_COMPONENTE getTipoComponenteTipoCompleto() { return TIPO_COMPONENTE.NOTE; }
        public override bool panelEditLevelVisibile() { return false; }
        public override bool panelFontSizeVisibile() { return true; }
        public override bool panelVariabileVisible() { return false; }
        public override string getTipoComponenteString() { return "Note"; }
        public override string getSystemType() { return "Note"; }
        /// <summary>
        /// Minimum size is 5 pixels wide and 15 high.
        /// </summary>
        public override int getLarghezzaMinima() { return 5; }
        public override int getAltezzaMinima() { return 15; }
        public override string getTestoOFF() { return "Note"; }
        public override bool haTesto() { return true; }
        public override void setTooltip()
        {
            if (selezionato)
                toolTip1.SetToolTip(scrittaSuPannello, getTipoComponenteString() + tooltipSelected);
            else
                toolTip1.SetToolTip(scrittaSuPannello, getTipoComponenteString());
        }
        // Funzioni di gestione delle impostazioni del componente
    }

    /// <summary>
    /// Image component that shows one image stretched over its area. If it is the page's background
    /// image, its mouse handling is handed to the page view.
    /// </summary>
    class cp_Image : Componente {
        // funzioni virtuali di Componente
        public cp_Image(int posX, int posY, GestorePagine gp)
        {
            paginaCreazione = VarGlo.gestoreVarGloPagine.paginaSelezionata;
            // The default has only 8 tokens, with an empty name at index 3. cp_ImageInit therefore
            // takes its short-description branch with a 100 by 50 size.
            string descrizioneLetta = "134;IMAGE;0;;X1;4;Y1;144";
            string[] descrizione = descrizioneLetta.Split(';');

            descrizione[5] = posX.ToString();
            descrizione[7] = posY.ToString();
            cp_ImageInit(descrizione);
        }

        public cp_Image(string[] descrizione, GestorePagine gp)
        {
            paginaCreazione = VarGlo.gestoreVarGloPagine.paginaSelezionata;
            cp_ImageInit(descrizione);
        }
        /// <summary>
        /// Two description shapes are handled: saved lines with more than 10 tokens carry X2 and Y2
        /// at indexes 11 and 13, while the short default takes its size from the image's .plk file
        /// or falls back to 100 by 50. Any exception is logged with the whole description, and
        /// setup continues after the catch so the component is still positioned.
        /// </summary>
        void cp_ImageInit(string[] descrizione)
        {
            tipoComponente = TIPO_COMPONENTE.IMAGE;
            leggiPosizione(descrizione);
            // The raw token 3 becomes the image name; a cleaned copy, s, is used for the cache
            // lookup in the short-description branch.
            immagineOnImage.setName(descrizione[3]);

            string s = VarGlo.pulisciNomeImmagine(descrizione[3]);
            
            addForm(immaginePictureBox);
            try
            {
                int X2, Y2, larghezza, altezza;
                
                // Size is computed from the opposite corner minus the position, e.g. X1=4 and
                // X2=104 give a width of 100. SetSize clamps it to the page, with salva_immagini
                // true.
                if (descrizione.Length > 10)
                { 
                    Int32.TryParse(descrizione[11], out X2);
                    Int32.TryParse(descrizione[13], out Y2);
                    larghezza = X2 - getPosX();
                    altezza = Y2 - getPosY();  
                    SetSize(larghezza, altezza, true);
                    
                    string nomeFile = descrizione[3];

                    // Checks the cache for the raw name; on a miss the image is read from
                    // "<name>.plk" into the picture box.
                    if (VarGlo.al_ImmaginiOriginali.contains(nomeFile))
                    {
                        immagineOnImage = VarGlo.al_ImmaginiOriginali.get(nomeFile);
                    }
                    else
                    {
                        if (immagineOnImage.leggiImmaginePlkDaFile(nomeFile + ".plk", nomeFile, immaginePictureBox))
                        {
                            //faccio nulla
                        }
                    }
                }
                else
                {
                    // These defaults are passed by ref to leggiDimensioniDaFilePlk, which may
                    // overwrite them with the .plk dimensions.
                    larghezza = 100;
                    altezza = 50;

                    if (immagineOnImage.getName() != "")
                    { 
                        Immagine immagineOriginale;
                        // When the .plk dimensions are read, the original file from the cache
                        // entry is tried first, falling back to the .plk file itself. When they
                        // are not, only the original file from the cache is tried and nothing is
                        // loaded if the cache has no entry.
                        if (VarGlo.leggiDimensioniDaFilePlk(immagineOnImage.getName() + ".plk", ref altezza, ref larghezza))
                        {
                            immagineOriginale = VarGlo.al_ImmaginiOriginali.get(s);
                            if (immagineOriginale!=null)
                            {
                                if (!immagineOnImage.leggiImmagineNonPlkDaFile(immagineOriginale.getNomeImmagineOriginale()))
                                    immagineOnImage.leggiImmaginePlkDaFile(immagineOnImage.getName() + ".plk", immagineOnImage.getName(), immaginePictureBox);
                            }
                            else
                            {
                                immagineOnImage.leggiImmaginePlkDaFile(immagineOnImage.getName() + ".plk", immagineOnImage.getName(), immaginePictureBox);
                            }
                        }

                        else
                        {
                            immagineOriginale = VarGlo.al_ImmaginiOriginali.get(s);
                            if (immagineOriginale!=null)
                                immagineOnImage.leggiImmagineNonPlkDaFile(immagineOriginale.getNomeImmagineOriginale());

                        }
                    }
                    
                    // Clamps and stores the size without saving images, then sizes the picture box
                    // explicitly to the values passed in.
                    SetSize(larghezza, altezza, false);
                        
                    immaginePictureBox.Size = new Size(larghezza, altezza);
                }

                // Applies whichever image either branch loaded. The background is black when a
                // name is set and white otherwise.
                immaginePictureBox.BackgroundImage = immagineOnImage.myImage;

                if (immagineOnImage.getName() != "")
                    immaginePictureBox.BackColor = Color.Black;
                else
                    immaginePictureBox.BackColor = Color.White;

                immaginePictureBox.Paint +=new PaintEventHandler(paintImmagine);
                immaginePictureBox.BackgroundImageLayout = ImageLayout.Stretch;
                immaginePictureBox.Dock = DockStyle.Fill;

                // The picture box covers the whole component, so its mouse events are routed to
                // this component's overridable handlers below.
                immaginePictureBox.MouseUp += new MouseEventHandler(mouseUp);
                immaginePictureBox.MouseMove += new MouseEventHandler(mouseMove);
                immaginePictureBox.MouseDown += new MouseEventHandler(mouseDown);                   

            }
            catch
            {
                VarGlo.tracciaEccezioni("Page cp_Image:cp_ImageInit descrizione = " + string.Join(";", descrizione) + "\r\n");
            }

            
            setPosition(getPosX(), getPosY());
            pannello.BackColor = Color.White;
            controllaLedReale(true);
            toolTip1.SetToolTip(scrittaSuPannello, getTipoComponenteString());

        }

        public override void Clone(Componente sourceG) {
            // The cast happens before base.Clone, so a source of the wrong type throws before
            // anything is copied. The image is then cloned and rebound to the picture box
            // background.
            cp_Image source = (cp_Image)sourceG;
            base.Clone(source);
            immagineOnImage.clone(source.immagineOnImage);
            immaginePictureBox.BackgroundImage = immagineOnImage.myImage;
            pannello.BackColor = Color.White;

        }
        /// <summary>
        /// The rubber-band rectangle is drawn only when this image fills the whole page (position
        /// 2,2 and size maxX-2 by maxY-2) during area selection. After that come the selection
        /// overlay, the selection rectangles and the grid.
        /// </summary>
        public void paintImmagine(Object sender, PaintEventArgs e)
        {
            Pen pen;
            if (getAltezza() == VarGlo.maxY() -2 && getLarghezza() == VarGlo.maxX() - 2  && getPosX() == 2 && getPosY() == 2) {
                if (VarGlo.gestoreVarGloPagine.lavoroInCorso == Lavori.AREA_SELEZIONE)
                {
                    pen = new Pen(Color.FromArgb(255, 180, 180, 180), 1);
                    // Normalizes the drag so width and height are positive. For example, a press
                    // at (50,40) with the cursor at (20,60) gives a width of -30, which becomes 30
                    // with X=20, and a height of 20, so the stored bounds are 20..50 by 40..60.
                    int calcolaWidth = VarGlo.gestoreVarGloPagine.cursorePosX - VarGlo.gestoreVarGloPagine.mousePremutoPrevPosX ;
                    int calcolaHeight = VarGlo.gestoreVarGloPagine.cursorePosY - VarGlo.gestoreVarGloPagine.mousePremutoPrevPosY ;
                    int calcolaPanelX = VarGlo.gestoreVarGloPagine.mousePremutoPrevPosX;
                    int calcolaPanelY = VarGlo.gestoreVarGloPagine.mousePremutoPrevPosY;
                    if (calcolaWidth < 0)
                    {
                        calcolaWidth = -calcolaWidth;
                        calcolaPanelX = VarGlo.gestoreVarGloPagine.cursorePosX;
                    }
                    if (calcolaHeight < 0)
                    {
                        calcolaHeight = -calcolaHeight;
                        calcolaPanelY = VarGlo.gestoreVarGloPagine.cursorePosY;
                    }
                    VarGlo.gestoreVarGloPagine.rettangoloXmin = calcolaPanelX;
                    VarGlo.gestoreVarGloPagine.rettangoloYmin = calcolaPanelY;
                    VarGlo.gestoreVarGloPagine.rettangoloXmax = calcolaPanelX + calcolaWidth;
                    VarGlo.gestoreVarGloPagine.rettangoloYmax = calcolaPanelY + calcolaHeight;
                    e.Graphics.DrawRectangle(pen, calcolaPanelX, calcolaPanelY, calcolaWidth, calcolaHeight);
                }

            }
            if (selezionato)
                paint(sender, e);
            pannello.BackColor = Color.White;
            disegnaRettangoloSelezioneSuiComponenti(e);
            // Draws grid dots as dashed white lines, with the dash pattern {1, grid-1} giving one
            // pixel every grid pixels. The start offsets align the dots with page coordinates
            // where coordinate mod grid equals 1. For example, grid=10 and posX=23 give
            // x=(11-3)%10=8, i.e. page x 31.
            if (VarGlo.grid > 1) {
                int x = (VarGlo.grid + 1 - (getPosX() % VarGlo.grid)) % VarGlo.grid;
                for (int y = (VarGlo.grid + 1 - (getPosY() % VarGlo.grid)) % VarGlo.grid; y < getAltezza(); y += VarGlo.grid)
                {
                    float[] dashValues = { 1, VarGlo.grid - 1, 1, VarGlo.grid - 1 };
                    pen = new Pen(Color.White, 1);

                    pen.DashPattern = dashValues;
                    e.Graphics.DrawLine(pen, new Point(x, y), new Point(getLarghezza(), y));
                }
            }
        }
        public override void refresh() {
            // After the base refresh, the picture box is repainted as well because it covers the
            // component.
            base.refresh();
            immaginePictureBox.Refresh();
        }
        /// <summary>
        /// Writes "134;IMAGE;0;name", X1, Y1, ORIGINALE, X2 and Y2, 14 tokens in all, so a reload
        /// has more than 10 tokens and takes the saved-size branch. Image conversion follows the
        /// same rules as the button.
        /// </summary>
        public override bool salvaSuFile(StreamWriter sw, bool salvaImmagine) {
            bool ritorno = false;

            try
            {
                sw.Write("134;IMAGE;");
                string s;
                s = immagineOnImage.getName();

                if (salvaImmagine)
                {
                    if (s != "")
                    {
                        s =VarGlo.pulisciNomeImmagine(s);
                        immagineOnImage.setNamePlk(s);
                        if (!verificaSeImmaginePlkPresente(s, immagineOnImage))
                        {
                            immagineOnImage.convertiImmagineInPlk(getLarghezza(), getAltezza());
                            s = immagineOnImage.getNamePlk();
                            VarGlo.gestoreVarGloPagine.elencoImmaginiPLKpresentiSullePagine.add(s, immagineOnImage);
                        }
                        else
                        {
                            s = immagineOnImage.getNamePlk();
                        }
                    }
                }
                sw.Write("0;" + s);
                sw.Write(";X1;" + getPosX() + ";Y1;" + getPosY() + ";ORIGINALE;" + immagineOnImage.getNomeImmagineOriginale() + ";X2;" + (getPosX() + getLarghezza()).ToString() + ";Y2;" + (getPosY() + getAltezza()));
                
                sw.WriteLine();
                ritorno = true;
            }
            catch
            {
                VarGlo.tracciaEccezioni("salvaSuFile\r\n");
                ritorno = false;
            }
            return ritorno;

        }
        public override void salvaImmagini() {
            // Converts the single image to plk at the current size, then calls
            // spostaIndCodaImmagini(false).
            immagineOnImage.convertiImmagineInPlk(getLarghezza(), getAltezza());
            VarGlo.gestoreVarGloPagine.spostaIndCodaImmagini(false);
        }
        public override string getNomeImmagineON() { return immagineOnImage.getName(); }
        // funzioni virtuali di Componente

        
        // Funzioni di gestione delle impostazioni del componente
        public override int panelImmaginiAltezza() { return 30;  }
        /// <summary>
        /// The minimum position is 2,2, the same origin that paintImmagine checks for a page-sized
        /// image.
        /// </summary>
        public override int getMinPosX() { return 2; }
        public override int   getMinPosY() { return 2; }
        
        public override bool getSecondaImmagineVisibile() { return false; }
        public override string getTestoImmagineON() { return VarGlo.getViewuserControl.ls_image; }
        public override string getTipoComponenteString() { return "Image"; }
        public override TIPO_COMPONENTE getTipoComponenteTipoCompleto() {
            return TIPO_COMPONENTE.IMAGE;
        }
        public override bool panelImmaginiVisibile() { return true; }
        public override bool panelColoreVisibile() { return false; }
        public override bool panelVariabileVisible() { return false; }       
        public override bool panelOrdinaImmaginiVisible() { return true; }
        /// <summary>
        /// Width is clamped against the visible-area limit and then maxX, and height against the
        /// visible limit and then maxY, so the tighter limit wins. For example, maxX=800, posX=700
        /// and width 150 give 850, which is not below 800, so the width becomes 99. The base
        /// setters are called directly, so the picture-box resizing in the overrides below is not
        /// run here.
        /// </summary>
        public override void SetSize(int larghezza, int altezza, bool salva_immagini)
        {
            if (!(getPosX() + larghezza < VarGlo.limiteAreavisibileX()))
            {
                larghezza = VarGlo.limiteAreavisibileX()- getPosX() - 1;
            }
            if (!(getPosX() + larghezza < VarGlo.maxX()))
            {
                larghezza = VarGlo.maxX() - getPosX() - 1;
            }
            if (!(getPosY() + altezza < VarGlo.limiteAreavisibileY()))
            {
                altezza = VarGlo.limiteAreavisibileY() - getPosY() - 1;
            }
            if (!(getPosY() + altezza < VarGlo.maxY()))
            {
                altezza = VarGlo.maxY() - getPosY() - 1;
            }

            base.SetAltezza(altezza,  false, "");
            base.SetLarghezza(larghezza, salva_immagini);
        }

        /// <summary>
        /// Resizes the picture box to match and returns true whatever the base call returned.
        /// </summary>
        public override bool SetLarghezza(int larghezza, bool salva_immagini) {
            base.SetLarghezza(larghezza, salva_immagini);
            immaginePictureBox.Width = larghezza;
            return true;
        }

        public override bool SetAltezza(int altezza, bool salva_immagini, string font)
        {
            base.SetAltezza(altezza, salva_immagini, font);
            immaginePictureBox.Height = altezza;
            return true;
        }
        /// <summary>
        /// Keeps only the text before the first '.', e.g. "logo.bmp" or "logo.x.png" both look up
        /// "logo". A cached entry reloads its original file and shows the box. A miss clears the
        /// name, original name and image and hides the box. Always returns an empty string.
        /// </summary>
        public override string setNomeImmagineON(string nome)
        {
            Immagine nuovaImmagine= null;
            if (nome.Contains('.')) {
                string[] nomeArrayNome =nome.Split('.');
                nuovaImmagine =  VarGlo.al_ImmaginiOriginali.get(nomeArrayNome[0]);
            }
            else
            {
                nuovaImmagine = VarGlo.al_ImmaginiOriginali.get(nome);
            }

            if (nuovaImmagine != null)
            {
                string nomeOrigine = nuovaImmagine.getNomeImmagineOriginale();
                immagineOnImage.leggiImmagineNonPlkDaFile(nomeOrigine);
                immaginePictureBox.Visible = true;
            }
            else
            {
                immagineOnImage.setName("");
                immagineOnImage.setNomeImmagineOriginale("");
                immagineOnImage.myImage=null;
                immaginePictureBox.Visible = false;
            }
            immaginePictureBox.BackgroundImageLayout = ImageLayout.Stretch;
            immaginePictureBox.Dock = DockStyle.Fill;
            immaginePictureBox.BackgroundImage = immagineOnImage.myImage;
            immaginePictureBox.Refresh();

            return "";
        }
        public override string getSystemType() { return "Image"; }

        // Funzioni di gestione delle impostazioni del componente

        // Gestione dell'aspetto
        override public void setTooltip()
        {
            if (selezionato)
                toolTip1.SetToolTip(scrittaSuPannello, getTipoComponenteString()+tooltipSelected);
            else
                toolTip1.SetToolTip(scrittaSuPannello, getTipoComponenteString());
        }
        // Gestione dell'aspetto

        // Gestione del mouse
        public override void mouseEnter(Object sender, EventArgs e)
        {
            // While this image is the page background, entering and leaving it are ignored, so the
            // component does not react as a normal one.
            Componente immagineSfondo = VarGlo.gestoreVarGloPagine.getImmagineSfondo();
            if (immagineSfondo != this  )
                base.mouseEnter(sender, e);
        }
        public override void mouseLeave(Object sender, EventArgs e)
        {
            Componente immagineSfondo = VarGlo.gestoreVarGloPagine.getImmagineSfondo();
            if (immagineSfondo != this  )
                base.mouseLeave(sender, e);
        }
        public override void mouseDown(Object sender, MouseEventArgs e)
        {
            // Presses, releases and moves on the background image are passed to the page view's
            // panel handlers, so they act like actions on the empty page; any other image handles
            // them as a normal component.
            Componente immagineSfondo = VarGlo.gestoreVarGloPagine.getImmagineSfondo();
            if (immagineSfondo == this  )
            {
                VarGlo.getViewuserControl.panelPaginaMouseDown(e);
            }
            else
                base.mouseDown(sender, e);
        }
        public override void mouseUp(Object sender, MouseEventArgs e)
        {
            Componente immagineSfondo = VarGlo.gestoreVarGloPagine.getImmagineSfondo();
            if (immagineSfondo == this)
            {
                VarGlo.getViewuserControl.panelPaginaMouseUp(e);
            }
            else
                base.mouseUp(sender, e);
        }
        public override void mouseMove(Object sender, MouseEventArgs e)
        {
            Componente immagineSfondo = VarGlo.gestoreVarGloPagine.getImmagineSfondo();
            if (immagineSfondo == this)
            {
                VarGlo.getViewuserControl.panelPaginaMouseMove(e);
            }
            else
                base.mouseMove(sender, e);
        }

        // Gestione del mouse


    }
}
