/*
 * Creates, edits and saves a LED element on an editor page, stored as one semicolon-separated
 * record of label/value pairs. Both working constructors end in cp_LedInit, which reads the record
 * by fixed index into position, size, OFF/ON colours, OFF/ON texts, font, OFF/ON images and style.
 * It then builds two picture boxes, ON and OFF, that fill the panel, each with a centred label,
 * and routes their mouse events to the component's shared handlers. salvaSuFile writes the same
 * fields back in the same order, so the reader and the writer must change together. The setters
 * store the new value and redraw, and a few also call controllaLedReale.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Drawing;

namespace Cfg_x850
{    
    class cp_Led : Componente
    {    
        /// <summary>
        /// Texts shown in the OFF and ON states. They are read from fields 19 and 21 and written
        /// back after TEXT OFF and TEXT ON.
        /// </summary>
        protected string scrittaOFF = "";
        protected string scrittaON = "";        

        public bool bottoneSelected = false;

        /// <summary>
        /// Runs no cp_LedInit, so the fields, picture boxes and event wiring stay at their
        /// defaults.
        /// </summary>
        public cp_Led()
        {
        }

        /// <summary>
        /// Builds a new LED at a clicked point from a built-in default record. Only the four
        /// coordinate values are changed before it is parsed like a record read from file.
        /// </summary>
        public cp_Led(int posX, int posY,GestorePagine gp)
        {
               
            paginaCreazione = VarGlo.gestoreVarGloPagine.paginaSelezionata;
            

            // Indexes in this record: 2 control variable, 5/7/9/11 X1/Y1/X2/Y2, 15 OFF back
            // colour, 17 ON colour, 19/21 OFF/ON texts, 23/25 text colours, 27 font, 30 OFF image,
            // 33 ON image, 35 style.
            string comp_led = "135;LED;0;;X1;43;Y1;7;X2;73;Y2;37;type;1;BACK COLOR;16711680;SEL BACK COLOR;65535;TEXT OFF;;TEXT ON;;TEXT COLOR;0;SEL TEXT COLOR;0;FONT;0;IMG;0;;IMGSEL;0;;STYLE;0";
            string[] descrizioneComp = comp_led.Split(';');

            descrizioneComp[5] = posX.ToString();
            descrizioneComp[7] = posY.ToString();
            // The opposite corner is placed 30 units away. For posX=100 and posY=50 the record
            // becomes X1 100, Y1 50, X2 130, Y2 80.
            descrizioneComp[9] = (posX + 30).ToString();
            descrizioneComp[11] = (posY + 30).ToString();

            cp_LedInit(descrizioneComp);

        }
        
        public cp_Led(string[] descrizione, GestorePagine gp)
        {
            // The owning page is taken from the global selection before init, the same as in the
            // other constructor.
            paginaCreazione = VarGlo.gestoreVarGloPagine.paginaSelezionata;
            cp_LedInit(descrizione);

        }

        /// <summary>
        /// Every descrizione index below is fixed, so the array must have at least 36 entries laid
        /// out as salvaSuFile writes them. A shorter record throws IndexOutOfRangeException.
        /// </summary>
        private void cp_LedInit(string[] descrizione)
        {            
            tipoComponente = TIPO_COMPONENTE.LED;

            setVariabileDiControllo(descrizione[2]);

            leggiPosizione(descrizione);
            leggiDimensione(descrizione);

            // Position and size are read first so the panel is placed before any colour, text or
            // image is applied.
            setPosition(getPosX(), getPosY());

            //colore bottone OFF     
            bottoneBackColorOFF = VarGlo.gestoreVarGloPagine.taltavioToColor(descrizione[15]);
            base.setBackColor(bottoneBackColorOFF);

            //colore bottone accensione - ON
            bottoneSelColorON = VarGlo.gestoreVarGloPagine.taltavioToColor(descrizione[17]);

            //testo OFF
            if (descrizione[18] == "TEXT 1")
            {
                // When the label at index 18 is "TEXT 1", fields 19 and 21 are treated as UInt16
                // variable ids, not literal text, and the texts become those variables' names. A
                // non-numeric value throws in UInt16.Parse.
                Variabile v;
                v = VarGlo.variabiliDB.getAncheSenzaNome(UInt16.Parse(descrizione[19]));
                scrittaOFF = v.nome;

                v = VarGlo.variabiliDB.getAncheSenzaNome(UInt16.Parse(descrizione[21]));
                scrittaON = v.nome;

            }
            else
            {
                // Any other label at index 18 means the values are used as the literal texts.
                scrittaOFF = descrizione[19];
                scrittaON = descrizione[21];
            }

            //colore testo OFF - ON
            scrittaBackOFFcolor = VarGlo.gestoreVarGloPagine.taltavioToColor(descrizione[23]);
            scrittaForeONcolor = VarGlo.gestoreVarGloPagine.taltavioToColor(descrizione[25]);

            //caratteri
            setFontSize(descrizione[27]);
           
            //tipo di bottone: 3D Flat
            if (descrizione[35] == "0")  //0-3d 1-flat
            {
                // Index 35 holds the style: "0" gives 3D, and every other value gives Flat.
                // salvaSuFile writes the same mapping back.
                t3DFlat = "3D";
            }
            else
            {
                t3DFlat = "Flat";
            }

            //----------- immagini
            string[] a;  //serve per contenere i nomi e le estensioni
            // An image name with a dot is split into root and extension, for example "lamp.png"
            // into "lamp" and "png". A name without a dot goes through the PLK loader. An empty
            // name gives a null image.
            string s = "";
            //Immagine OFF
            s = descrizione[30];
            if (s != "")
            {
                if (s.Contains("."))
                {
                    a = s.Split('.');
                                        
                    immagineOFF.setImageFromPCFDescription(a[0], a[1]);
                }
                else  //era PLK
                {
                    immagineOFF.setImageFromPLKDescription(s);
                }
            }
            else
            {
                immagineOFF.setImageNull();
            }

           
            //Immagine ON
            s = descrizione[33];
            if (s != "")
            {                
                if (s.Contains("."))
                {
                    a = s.Split('.');

                    immagineON.setImageFromPCFDescription(a[0], a[1]);
                }
                else  //era PLK
                {
                    immagineON.setImageFromPLKDescription(s);
                }               
            }
            else
            {                
                immagineON.setImageNull();
            }

            // The ON box shows the ON image with the ON label docked over it. The OFF box shows
            // the OFF image and OFF label.
            immaginePictureBox.BackgroundImage = immagineON.Imagee;
            immaginePictureBox.Dock = DockStyle.Fill;

            immaginePictureBox.Controls.Add(scrittaOnSuImmagine);

            immagineOFFpictureBox.BackgroundImage = immagineOFF.Imagee;
            immagineOFFpictureBox.Dock = DockStyle.Fill;

            immagineOFFpictureBox.Controls.Add(scrittaOffSuImmagine);

            //scritta on su immagine selezionata
            scrittaOnSuImmagine.Text = this.getTestoON();
            scrittaOnSuImmagine.ForeColor = this.getColoreTestoON();
            scrittaOnSuImmagine.Dock = DockStyle.Fill;
            scrittaOnSuImmagine.TextAlign = ContentAlignment.MiddleCenter;
            scrittaOnSuImmagine.Font = new Font("Consolas", this.getFontSizeWindows(), FontStyle.Regular, GraphicsUnit.Point, (byte)0);

            //scritta off su immagine non selezionata
            scrittaOffSuImmagine.Text = this.getTestoOFF();
            scrittaOffSuImmagine.ForeColor = this.getColoreTestoOFF();
            scrittaOffSuImmagine.Dock = DockStyle.Fill;
            scrittaOffSuImmagine.TextAlign = ContentAlignment.MiddleCenter;
            scrittaOffSuImmagine.Font = new Font("Consolas", this.getFontSizeWindows(), FontStyle.Regular, GraphicsUnit.Point, (byte)0);
           
            // The panel label starts with the OFF text and colour.
            scrittaSuPannello.Text = this.getTestoOFF();
            scrittaSuPannello.ForeColor = this.getColoreTestoOFF();
            scrittaSuPannello.Font = new Font("Consolas", this.getFontSizeWindows(), FontStyle.Regular, GraphicsUnit.Point, (byte)0);

            //aggiunge un form al pannello
            addForm(immaginePictureBox);
            // Both boxes are added to the panel, ON first and then OFF.
            addForm(immagineOFFpictureBox);            

            //controllo quale immagine e' piu' importante
            immaginePictureBox.BackColor = Color.Black;
            // The box whose image has a name is brought to the front, and ON wins when both have
            // one. When neither has a name, the order from addForm is kept.
            if (immagineON.NameRoot != "")
            {
                immaginePictureBox.BringToFront();
            }
            else if (immagineOFF.NameRoot != "")
            {
                immagineOFFpictureBox.BringToFront();
            }
            immagineOFFpictureBox.BackColor = Color.Black;

            immaginePictureBox.Paint += new PaintEventHandler(this.paintImmagineON);
            immagineOFFpictureBox.Paint += new PaintEventHandler(this.paintImmagineOFF);
            immaginePictureBox.BackgroundImageLayout = ImageLayout.Stretch;
            immagineOFFpictureBox.BackgroundImageLayout = ImageLayout.Stretch;
            immaginePictureBox.Dock = DockStyle.Fill;
            immagineOFFpictureBox.Dock = DockStyle.Fill;            

            //aggiungo gli eventi ai form

            immaginePictureBox.MouseUp += new MouseEventHandler(this.mouseUp_comp);
            // The same three handlers go on both boxes and on both labels, so pressing or dragging
            // anywhere on the LED, even on top of the text, reaches the component logic.
            immaginePictureBox.MouseMove += new MouseEventHandler(this.mouseMove_comp);
            immaginePictureBox.MouseDown += new MouseEventHandler(this.mouseDown_comp);
           
            scrittaOnSuImmagine.MouseUp += new MouseEventHandler(this.mouseUp_comp);
            scrittaOnSuImmagine.MouseMove += new MouseEventHandler(this.mouseMove_comp);
            scrittaOnSuImmagine.MouseDown += new MouseEventHandler(this.mouseDown_comp);
           
            immagineOFFpictureBox.MouseUp += new MouseEventHandler(this.mouseUp_comp);
            immagineOFFpictureBox.MouseMove += new MouseEventHandler(this.mouseMove_comp);
            immagineOFFpictureBox.MouseDown += new MouseEventHandler(this.mouseDown_comp);
           
            scrittaOffSuImmagine.MouseUp += new MouseEventHandler(this.mouseUp_comp);
            scrittaOffSuImmagine.MouseMove += new MouseEventHandler(this.mouseMove_comp);
            scrittaOffSuImmagine.MouseDown += new MouseEventHandler(this.mouseDown_comp);

            // These two calls run last, after the texts, colours and images are in place.
            this.setValoriStringheReali();
            controllaLedReale(false);

            //tooltip
            toolTip1.SetToolTip(scrittaSuPannello, getTipoComponenteString());
            // Each visible child gets the type name as its tooltip. setTooltip later adds the
            // selected suffix.
            toolTip1.SetToolTip(scrittaOnSuImmagine, getTipoComponenteString());
            toolTip1.SetToolTip(scrittaOffSuImmagine, getTipoComponenteString());


        }
               

        //aggiorna solo l'immagine che e' stata modificata
        public void led_refreshImage_Handler(string img_Name)
        {
            // img_Name is expected as "root.ext". Any image whose root matches is reloaded and
            // shown again, and both may match. When a root matches, the name must contain a dot,
            // because s[1] is read.
            string[] s = img_Name.Split('.');

            if (immagineOFF.NameRoot == s[0])
            {
                immagineOFF.setImageFromPCFDescription(s[0], s[1]);
                immagineOFFpictureBox.BackgroundImage = immagineOFF.Imagee;
            }

            if (immagineON.NameRoot == s[0])
            {
                immagineON.setImageFromPCFDescription(s[0], s[1]);
                immaginePictureBox.BackgroundImage = immagineON.Imagee;
            }

            immaginePictureBox.BackColor = Color.Black;
            // The front box is chosen again with the same rule as in cp_LedInit, since a reloaded
            // image may change which one shows.
            if (immagineON.NameRoot != "")
            {
                immaginePictureBox.BringToFront();
            }
            else if (immagineOFF.NameRoot != "")
            {
                immagineOFFpictureBox.BringToFront();
            }
            immagineOFFpictureBox.BackColor = Color.Black;
        }

        public override void Clone(Componente sourceG)
        {
            // The source must be a cp_Led, or the cast throws InvalidCastException. The base state
            // is copied first, then the LED-specific colours, texts and images.
            cp_Led s = (cp_Led)sourceG;
            base.Clone(s);

            this.scrittaBackOFFcolor = s.scrittaBackOFFcolor;
            this.scrittaForeONcolor = s.scrittaForeONcolor;
            this.scrittaOFF = string.Copy(s.scrittaOFF);
            this.scrittaON = string.Copy(s.scrittaON);
            this.bottoneNormalToggle = string.Copy(s.bottoneNormalToggle);

            immagineON.clone(s.immagineON);
            // Each picture box is pointed at its cloned image, because cloning the image does not
            // update the box that shows it.
            immaginePictureBox.BackgroundImage = immagineON.Imagee;            
           
            immagineOFF.clone(s.immagineOFF);
            immagineOFFpictureBox.BackgroundImage = immagineOFF.Imagee;
            
            t3DFlat = string.Copy(s.t3DFlat);

            
            bottoneBackColorOFF = s.bottoneBackColorOFF;
            // The back colour is pushed to the base as well, as cp_LedInit does, so the panel
            // shows the copied colour.
            base.setBackColor(bottoneBackColorOFF);
            bottoneSelColorON = s.bottoneSelColorON;
            this.scrittaBackOFFcolor = s.scrittaBackOFFcolor;
            this.scrittaForeONcolor = s.scrittaForeONcolor;

            this.setValoriStringheReali();
        }

        public override bool salvaSuFile(StreamWriter sw, bool salvaImmagine)
        {
            // Any exception is logged and gives false. Fields already written to sw stay in the
            // stream.
            bool result = false;
            try
            {
                // Fields must be written in the exact order cp_LedInit reads them by index.
                // Adding, dropping or moving a pair shifts every later index. A ';' inside a text
                // is dropped when written, so it cannot move later fields.
                sw.Write("135;LED;");

                // This writes the control-variable part read back from index 2.
                this.scriviSuFileVariabileDiControllo(sw);

                // X2 and Y2 are derived from position plus size. With X1 100 and a width of 30, X2
                // is written as 130.
                sw.Write(";X1;" + this.getPosX() + ";Y1;" + this.getPosY() +
                    ";X2;" + (getPosX() + getLarghezza()).ToString() + ";Y2;" + (getPosY() + getAltezza()));
                    

                // Labels are not checked when reading, except the one at index 18. Only field
                // positions matter, so the differing case of TYPE is harmless.
                sw.Write(";TYPE;1");
                sw.Write(";BACK COLOR;" + VarGlo.gestoreVarGloPagine.colorToTaltavio(this.bottoneBackColorOFF));
                sw.Write(";SEL BACK COLOR;" + VarGlo.gestoreVarGloPagine.colorToTaltavio(this.bottoneSelColorON));
                sw.Write(";TEXT OFF;" + this.scrittaOFF.Replace(";", ""));
                sw.Write(";TEXT ON;" + this.scrittaON.Replace(";", ""));
                sw.Write(";TEXT COLOR;" + VarGlo.gestoreVarGloPagine.colorToTaltavio(getColoreTesto()));
                sw.Write(";SEL TEXT COLOR;" + VarGlo.gestoreVarGloPagine.colorToTaltavio(getColoreTestoSelezionato()));
                sw.Write(";FONT;" + this.getFontSize());


                string nomePLK;
                string rootName;
                string imgName = "";
                string PCFname = "";
                //----------- immagine OFF
                imgName = "";
                PCFname = "";
                // The file name for the OFF image is worked out in order: first the stored PCF
                // name, then the root of the PLK name. The extension comes from the global image
                // list, or ".png" when the root is not in that list.
                if (this.immagineOFF.NamePCF != "")
                {
                    PCFname = this.immagineOFF.NamePCF;
                }
                else if (this.immagineOFF.NamePLK != "")
                {
                    nomePLK = this.immagineOFF.NamePLK;
                    rootName = VarGlo.clearImageName(nomePLK);
                    if (VarGlo.vp.viewImagesListPCF.ContainsKey(rootName))
                    {
                        PCFname = rootName + "." + VarGlo.getExtensionFromImageFormat(VarGlo.vp.viewImagesListPCF[rootName].imgFormat);
                    }
                    else
                    {
                        //potrebbe esserci un'immagine del colore che non esiste piu' perche' e' stato 
                        //modificato quel colore, ma il nome del colore e' rimasto ma non va cambiato
                        //perche' non puo' essere rappresentato in un'immagine
                        PCFname = rootName + ".png";
                    }
                    
                }

                // When images are being saved, the image takes the component's current size. A PLK
                // is built only when a file name was found.
                if (salvaImmagine)
                {
                    this.immagineOFF.Width = this.getLarghezza();
                    this.immagineOFF.Height = this.getAltezza();
                    if (PCFname != "")
                    {
                        CreateAndAddPLK(immagineOFF);
                    }
                }

                //salvataggio del file
                if (this.immagineOFF.NamePLK != "")
                {
                    sw.Write(";IMG;0;" + this.immagineOFF.NamePLK);
                }
                else
                {
                    sw.Write(";IMG;0;" + PCFname);
                }
                

                //------ immagine ON
                PCFname = "";
                if (this.immagineON.NamePCF != "")
                {
                    PCFname = this.immagineON.NamePCF;
                }
                else if (this.immagineON.NamePLK != "")
                {
                    nomePLK = this.immagineON.NamePLK;
                    rootName = VarGlo.clearImageName(nomePLK);
                    if (VarGlo.vp.viewImagesListPCF.ContainsKey(rootName))
                    {
                        PCFname = rootName + "." + VarGlo.getExtensionFromImageFormat(VarGlo.vp.viewImagesListPCF[rootName].imgFormat);
                    }
                    else
                    {
                        //potrebbe esserci un'immagine del colore che non esiste piu' perche' e' stato 
                        //modificato quel colore, ma il nome del colore e' rimasto ma non va cambiato
                        //perche' non puo' essere rappresentato in un'immagine
                        PCFname = rootName + ".png";
                    }
                }

                if (salvaImmagine)
                {
                    this.immagineON.Width = this.getLarghezza();
                    this.immagineON.Height = this.getAltezza();
                    if (PCFname != "")
                    {
                        CreateAndAddPLK(immagineON);
                    }
                }

                if (this.immagineON.NamePLK != "")
                {
                    sw.Write(";IMGSEL;0;" + this.immagineON.NamePLK);
                }
                else
                {
                    sw.Write(";IMGSEL;0;" + PCFname);
                }

                // "3D" is written as 0, and any other style is written as 1.
                sw.Write(";STYLE;");
                if (t3DFlat == "3D")
                {
                    sw.Write("0");
                }
                else
                {
                    sw.Write("1");
                }


                // One LED is one line, so the line break ends the record.
                sw.WriteLine();

                result = true;

            }
            catch
            {
                VarGlo.tracciaEccezioni("salvaSuFile\r\n");
                result = false;
            }


            return result;
        }

        /// <summary>
        /// It does nothing for a LED, so SetLarghezza and SetAltezza calling it with salva_immagini
        /// has no effect here.
        /// </summary>
        public override void salvaImmagini()
        {
            //di solito non fa nulla perche' non ci possono essere modifiche alla grandezza
            //del componente, ma nel caso di liste estendibili e' necessario perche' il
            //template delle celle non e' un immagine predefinita e puo' cambiare
            return;
        }
        public override string getBackColorText()
        {
            return VarGlo.getViewuserControl.ls_OFFcolor;
        }


        /// <summary>
        /// It returns the OFF background colour, the field read from index 15, whatever the method
        /// name says.
        /// </summary>
        public override System.Drawing.Color getColoreON_BackColor()
        {
            return bottoneBackColorOFF;
        }


        /// <summary>
        /// It returns the ON colour read from index 17.
        /// </summary>
        public override System.Drawing.Color getColoreOFF_ForeColor()
        {
            return bottoneSelColorON;
        }

        public override System.Drawing.Color getColoreTestoOFF()
        {
            return scrittaBackOFFcolor;            
        }

        public override System.Drawing.Color getColoreTestoON()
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
        /// The panel is kept one unit larger than the stored size, and the size setters add that
        /// unit back. A stored height of 30 gives a panel height of 31 and reads back as 30.
        /// </summary>
        public override int getAltezza()
        {
            return this.pannello.Height - 1;
        }

        public override int getLarghezza()
        {
            return this.pannello.Width - 1;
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
        /// The colour is stored, applied to the base panel and redrawn. setForeColor below only
        /// stores its colour and redraws.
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
        /// The OFF text colour is the only colour setter that also calls controllaLedReale.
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
        /// The extension in the argument is dropped. The root is looked up in the global image
        /// list, and the extension comes from the stored format there. An unknown root clears the
        /// image and hides the ON box. The result is always an empty string.
        /// </summary>
        public override string setNomeImmagineON(string nome)
        {
            string nomeSenzaPCF = "";
            string nomeConPCF = "";

            if (nome.Contains('.'))  //.PCF
            {
                string[] s = nome.Split('.');
                nomeSenzaPCF = s[0];
            }
            else
            {
                nomeSenzaPCF = nome;
            }

            if (VarGlo.vp.viewImagesListPCF.ContainsKey(nomeSenzaPCF))
            {
                nomeConPCF = VarGlo.getExtensionFromImageFormat(VarGlo.vp.viewImagesListPCF[nomeSenzaPCF].imgFormat);
                
                immagineON.setImageFromPCFDescription(nomeSenzaPCF, nomeConPCF);
            }
            else
            {
                immagineON.setImageNull();
            }

            // The box is hidden when the image is null, so the OFF box or the panel behind it
            // shows through.
            if (immagineON.Imagee != null)
            {
                immaginePictureBox.Visible = true;
                
            }
            else
            {
                immaginePictureBox.Visible = false;    
                
            }

            immaginePictureBox.BackgroundImage = immagineON.Imagee;
            immaginePictureBox.Refresh();

            return "";

        }

        /// <summary>
        /// This works like setNomeImmagineON, but for the OFF image and its box.
        /// </summary>
        public override string setNomeImmagineOFF(string nome)
        {
            string nomeSenzaPCF = "";
            string nomeConPCF = "";

            if (nome.Contains('.'))  //.PCF
            {
                string[] s = nome.Split('.');
                nomeSenzaPCF = s[0];
            }
            else
            {
                nomeSenzaPCF = nome;
            }


            if (VarGlo.vp.viewImagesListPCF.ContainsKey(nomeSenzaPCF))
            {
                nomeConPCF = VarGlo.getExtensionFromImageFormat(VarGlo.vp.viewImagesListPCF[nomeSenzaPCF].imgFormat);
                
                immagineOFF.setImageFromPCFDescription(nomeSenzaPCF, nomeConPCF);
            }
            else
            {
                immagineOFF.setImageNull();
            }

            if (immagineOFF.Imagee != null)
            {
                immagineOFFpictureBox.Visible = true;
            }
            else
            {
                immagineOFFpictureBox.Visible = false;                
            }

            immagineOFFpictureBox.BackgroundImage = immagineOFF.Imagee;
            immagineOFFpictureBox.Refresh();            
            return "";
        }

        /// <summary>
        /// Only the style text changes here. No redraw is called, and salvaSuFile turns the text
        /// into 0 or 1.
        /// </summary>
        public override void set3DFlatButton(bool diventa3D)
        {
            if (diventa3D)
            {
                t3DFlat = "3D";
            }
            else
            {
                t3DFlat = "Flat";
            }
        }
                

        /// <summary>
        /// The text colours are returned under both getter pairs. getColoreTesto equals
        /// getColoreTestoOFF, and getColoreTestoSelezionato equals getColoreTestoON.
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
        /// These return only the root name without the extension, the same value that
        /// led_refreshImage_Handler and cp_LedInit compare against.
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
        /// Changing either text re-runs controllaLedReale so the shown state follows the new text.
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
        /// Each of these flags returns true for a LED.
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
        /// The width is set without saving images. The height uses the caller's flag and an empty
        /// font, which makes SetAltezza use the current font size.
        /// </summary>
        public override void SetSize(int larghezza, int altezza, bool salva_immagini)
        {
            SetLarghezza(larghezza, false);
            SetAltezza(altezza, salva_immagini, "");  //l'ultimo parametro serve per controllare il font
        }

        /// <summary>
        /// A width below the minimum is raised to the minimum. The right edge must then be strictly
        /// inside both maxX and the visible limit. For example, posX 100 and width 30 need 130 to
        /// be less than each limit, or nothing changes.
        /// </summary>
        public override bool SetLarghezza(int larghezza, bool salva_immagini)
        {
            if (larghezza < getLarghezzaMinima())
            {
                larghezza = getLarghezzaMinima();
            }

            bool result = false;
            //sufficiente controllare che sia presente la dimensione X
            if ((larghezza > 0) && ( getPosX()+larghezza < VarGlo.maxX()) && (getPosX() + larghezza < VarGlo.limiteAreavisibileX() ))
            {
                // Resizing happens only when the width really differs. The result is true only
                // then, and both picture boxes copy the new panel size.
                if (pannello.Size.Width != larghezza + 1)
                {
                    pannello.Size = new Size(larghezza + 1, getAltezza() + 1);
                    immaginePictureBox.Size = pannello.Size;
                    immagineOFFpictureBox.Size = pannello.Size;
                    result = true;


                    if (salva_immagini)
                    {
                        this.salvaImmagini();
                    }
                }
            }

            return result;

        }

        /// <summary>
        /// The height is first raised to the general minimum. When the LED has text, it is also
        /// raised to fit the font: codes 0–1 need 15, 2–3 need 23, 4 needs 31, 5 needs 47 and 6
        /// needs 63. Any other code adds no minimum. For example, font "4" with a requested height
        /// of 20 gives 31.
        /// </summary>
        public override bool SetAltezza(int altezza, bool salva_immagini, string font)
        {
            if (altezza < getAltezzaMinima())
            {
                altezza = getAltezzaMinima();
            }

            bool result = false;
            if (haTesto())
            {
                if (font == "")
                {
                    font = getFontSize();
                }
                switch (font)
                {
                    case "0":
                    case "1":
                        if (altezza < 15)
                            altezza = 15;
                        break;
                    case "2":
                    case "3":
                        if (altezza < 23)
                            altezza = 23;
                        break;
                    case "4":
                        if (altezza < 31)
                            altezza = 31;
                        break;
                    case "5":
                        if (altezza < 47)
                            altezza = 47;
                        break;
                    case "6":
                        if (altezza < 63)
                            altezza = 63;
                        break;
                }

            }


            // The same bounds rule as the width applies to the bottom edge against maxY and the
            // visible limit. The result is true only when the panel height actually changes.
            if ((altezza > 0) && ( getPosY()+altezza < VarGlo.maxY()) && (getPosY() + altezza < VarGlo.limiteAreavisibileY()))
            {
                if (pannello.Size.Height != altezza + 1)
                {
                    pannello.Size = new Size(getLarghezza() + 1, altezza + 1);
                    immaginePictureBox.Size = pannello.Size;
                    immagineOFFpictureBox.Size = pannello.Size;

                    result = true;


                    if (salva_immagini)
                    {
                        this.salvaImmagini();
                    }
                }
            }
            else
            {
                altezza = 1;
            }



            return result;

        }

        public override void setTooltip()
        {
            // While selected, every tooltip on the LED gets the tooltipSelected suffix. Otherwise
            // it shows only the type name.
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

        //per disegnare il bordo rosso nei componenti selezionati

        public void paintImmagineON(Object sender, PaintEventArgs e)
        {
            base.paint(sender, e);

        }

        /// <summary>
        /// Both boxes cover the panel, so each one forwards its Paint to the base painter and the
        /// border is drawn on whichever box is in front.
        /// </summary>
        public void paintImmagineOFF(Object sender, PaintEventArgs e)
        {
            base.paint(sender, e);

        }

        /// <summary>
        /// Both picture boxes are redrawn after the base, because they cover the panel and would
        /// otherwise keep showing old colours or images.
        /// </summary>
        public override void refresh()
        {
            base.refresh();

            immaginePictureBox.Refresh();
            immagineOFFpictureBox.Refresh();

        }
    }
}
