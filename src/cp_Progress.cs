/*
 * Builds a page-editor component that shows a progress bar, reading and writing it as one
 * semicolon-separated record whose fields sit at fixed indexes. Both constructors end in
 * cp_ProgressInit: one fills a default record with the drop position, the other takes a record
 * already split from a file. Init copies the record into base-class state and into the minimum,
 * maximum and format strings, then sets up the nested ProgressBarMio, wires its mouse, key and
 * paint events to the component and adds it to the form. salvaSuFile writes the same fields back
 * in the same order, and ProgressBarMio draws the filled part from its own integer limits.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

namespace Cfg_x850
{
    /// <summary>
    /// Holds the settings of one progress-bar component. Minimum and maximum stay as strings so
    /// they are saved as entered or normalized, while the embedded bar keeps integer copies taken
    /// at init.
    /// </summary>
    class cp_Progress : Componente
    {
        private string minimum = "0";                     //Limite minimo barra di avanzamento
        private string maximum = "0";                     //Limite massimo barra di avanzamento
        private string format = "Vertical";               //Formato della barra di avanzamento (orizzontale, verticale)

        /// <summary>
        /// Created with the object, so its own paint handler is registered before cp_ProgressInit
        /// adds paintProgressBar. Handlers run in subscription order, so the bar is filled first
        /// and the selection drawing lands on top.
        /// </summary>
        public ProgressBarMio progressBar = new ProgressBarMio();

        // *************************************
        // Metodi Public
        // *************************************

        //================================
        //Procedura di creazione componente
        public cp_Progress(int posX, int posY, GestorePagine gp)
        {
            paginaCreazione = VarGlo.gestoreVarGloPagine.paginaSelezionata;
            // Template in the file format: index 2 is the control variable, 5/7/9/11 are X1, Y1,
            // X2, Y2, 13 is the format code, 15 and 17 are the bar and back colors, and 19 and 21
            // are MIN and MAX.
            string comando = "133;PROGRESS;0;;X1;223;Y1;202;X2;323;Y2;224;format;7;BAR COLOR;16711680;B COLOR;65535;MIN;0;MAX;0";
            string[] descrizione = comando.Split(new char[] { ';' });
            descrizione[5] = posX.ToString(); //Posizione X
            descrizione[7] = posY.ToString(); //Posizione Y
            // X2 and Y2 are offsets from the drop point, so a new bar spans 100 by 23. A drop at
            // (10, 40) gives corners (10, 40) and (110, 63).
            descrizione[9] = (posX + 100).ToString(); //Posizione X2
            descrizione[11] = (posY + 23).ToString(); //Posizione Y2
            cp_ProgressInit(descrizione);
        }
        //==============================
        //Procedura di lettura componente
        public cp_Progress(string[] descrizione, GestorePagine gp)
        {
            paginaCreazione = VarGlo.gestoreVarGloPagine.paginaSelezionata;
            cp_ProgressInit(descrizione);
        }
        //---------------------
        //Inizializzazione dati 
        private void cp_ProgressInit(string[] descrizione)
        {
            // Scratch value for the TryParse calls below. The control variable is read from index
            // 2 first because the MIN/MAX setters and formatted getters later use its comma()
            // value.
            int valoreIntero = 0;
            //Dati struttura base
            setVariabileDiControllo(descrizione[2]);
            leggiPosizione(descrizione);
            leggiDimensione(descrizione);
            setPosition(getPosX(), getPosY());
            // Index 15 (BAR COLOR) goes to the fore color and index 17 (B COLOR) to the back
            // color. salvaSuFile writes them back from getColoreTesto and getColoreON_BackColor.
            setForeColorInTaltavioFormat(descrizione[15]);
            // In the format test that follows, only code 7 reads as vertical. Any other code
            // becomes the horizontal label, and salvaSuFile writes that back as 11.
            setBackColorInTaltavioFormat(descrizione[17]);

            //Format
            if (descrizione[13] == "7")
                format = VarGlo.getViewuserControl.ls_buttonFormatProgressV;
            else
                format = VarGlo.getViewuserControl.ls_buttonFormatProgressH;

            //Minimo e massimo
            minimum = descrizione[19];
            // MIN and MAX are kept as the raw record strings and are parsed to integers only for
            // the bar below.
            maximum = descrizione[21];

            //Tipo componente
            tipoComponente = TIPO_COMPONENTE.PROGRESS;

            //Scritte invisibili
            scrittaOnSuImmagine.Visible = false;
            // The base class's text controls are hidden because the bar draws no text of its own.
            scrittaOffSuImmagine.Visible = false;
            scrittaSuPannello.Visible = false;

            //Barra di avanzamento
            progressBar.MouseUp += new MouseEventHandler(mouseUp);
            progressBar.MouseMove += new MouseEventHandler(mouseMove);
            progressBar.MouseDown += new MouseEventHandler(mouseDown);
            // This paint handler runs after ProgressBarMio's own one, so base painting and the
            // selection rectangle are drawn over the fill.
            progressBar.Paint += new PaintEventHandler(paintProgressBar);
            // If MAX or MIN does not parse, the bar keeps its constructor default (120 or 20), so
            // the drawing range can differ from the saved strings.
            if (int.TryParse(maximum, out valoreIntero))
                progressBar.Massimo = valoreIntero;
            if (int.TryParse(minimum, out valoreIntero))
                progressBar.Minimo = valoreIntero;
            // The bar's orientation follows the same format string that salvaSuFile turns back
            // into 7 or 11.
            if (format == VarGlo.getViewuserControl.ls_buttonFormatProgressV)
                progressBar.Verticale = true;
            else
                progressBar.Verticale = false;
            progressBar.BackColor = getColoreON_BackColor();
            progressBar.ForeColor = getColoreTesto();
            // Shows a sample fill a third of the way along the range, using integer division. MIN
            // 0 and MAX 90 give 30; MIN 10 and MAX 20 give 13. MIN equal to MAX gives MIN, which
            // is drawn as empty.
            progressBar.Valore = progressBar.Minimo + (progressBar.Massimo - progressBar.Minimo) / 3;
            progressBar.Dock = DockStyle.Fill;
            // Key presses on the bar go to the view's grid key handler. PreviewKeyDown marks every
            // key as an input key, so keys such as the arrows reach KeyDown instead of being used
            // for focus navigation.
            progressBar.KeyDown += new KeyEventHandler(VarGlo.getViewuserControl.gridValue_KeyDown);
            progressBar.PreviewKeyDown += new PreviewKeyDownEventHandler(progressBar_PreviewKeyDown);
            addForm(progressBar);
            progressBar.Refresh();
            toolTip1.SetToolTip(progressBar, getTipoComponenteString());
        }
        //----------------------
        //Forza gli eventi KeyUP
        private void progressBar_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            e.IsInputKey = true;
        }
        //=======================
        //Copia in questa classe
        public override void Clone(Componente sourceG)
        {
            // The cast throws InvalidCastException if the source is another component type. The
            // values are read through the virtual getters, then the bar copies its fields and
            // refresh redraws, because ProgressBarMio.Clone does not invalidate.
            cp_Progress source = (cp_Progress)sourceG;

            base.Clone(source);
            format = sourceG.getFormatProgress();
            minimum = sourceG.getMinimumProgress();
            maximum = sourceG.getMaximumProgress();
            progressBar.Clone(source.progressBar);
            refresh();
        }
        //========================
        //Esibisce il barra di progresso
        public void paintProgressBar(object sender, PaintEventArgs e)
        {
            // Base painting runs only while the component is selected or overlapped, so an
            // ordinary bar shows just its fill. The selection rectangle call runs on every paint.
            if (selezionato || sovrapposto())
                base.paint(sender, e);  //Richiama la procedura nella Superclasse

            disegnaRettangoloSelezioneSuiComponenti(e);

        }
        //=======================
        //Salva dati su file .app
        //*INPUT : sw = puntatore al file
        public override bool salvaSuFile(StreamWriter sw, bool salvaImmagine)
        {
            bool fatto = false;
            try
            {
                // Fields are written in the order and with the labels that cp_ProgressInit reads,
                // so the split indexes line up again on load.
                sw.Write("133;PROGRESS;");
                scriviSuFileVariabileDiControllo(sw);
                // X2 and Y2 are rebuilt from the current position plus width and height. For
                // example, X 10 and width 100 give X2 110.
                sw.Write(";X1;" + getPosX() + ";Y1;" + getPosY() + ";X2;" + (getPosX() + getLarghezza()).ToString() + ";Y2;" + (getPosY() + getAltezza()));
                //Format
                sw.Write(";format;");
                if (format == VarGlo.getViewuserControl.ls_buttonFormatProgressV)
                    sw.Write("7");
                else
                    sw.Write("11");
                // Bar and back colors are converted back to the record's numeric color form by
                // colorToTaltavio.
                sw.Write(";BAR COLOR;" + VarGlo.gestoreVarGloPagine.colorToTaltavio(getColoreTesto()));
                sw.Write(";B COLOR;" + VarGlo.gestoreVarGloPagine.colorToTaltavio(getColoreON_BackColor()));

                //Massimo e minimo
                sw.Write(";MIN;" + minimum);
                sw.Write(";MAX;" + maximum);
                sw.WriteLine();
                fatto = true;
            }
            catch
            {
                // Any write failure is logged and the method returns false. Fields already written
                // stay in the stream.
                VarGlo.tracciaEccezioni("salvaSuFile\r\n");
                fatto = false;
            }
            return fatto;
        }
        public override string getBackColorText()
        {
            return VarGlo.getViewuserControl.ls_backColor;
        }
        public override string getForeColorText()
        {
            return VarGlo.getViewuserControl.ls_barColor;
        }
        public override string getFormattedMaximumProgress()
        {
            // Applies the control variable's comma() count through aggiungiComma and then
            // piuMenoDavanti for display only. The stored string is unchanged.
            return VarGlo.piuMenoDavanti(VarGlo.aggiungiComma(maximum, (int)getVariabileDiControllo().comma()));
        }
        public override string getFormattedMinimumProgress()
        {
            return VarGlo.piuMenoDavanti(VarGlo.aggiungiComma(minimum, (int)getVariabileDiControllo().comma()));
        }
        public override string getMinimumProgress()
        {
            return minimum;
        }
        public override string getMaximumProgress()
        {
            return maximum;
        }
        public override string getFormatProgress()
        {
            return format;
        }
        public override string getTipoComponenteString()
        {
            return "Progress";
        }
        public override TIPO_COMPONENTE getTipoComponenteTipoCompleto()
        {
            return TIPO_COMPONENTE.PROGRESS;
        }
        public override bool panelProgressVisibile()
        {
            return true;
        }
        public override void setMinimumProgress(string value)
        {
            // Stores the value after normalizzaComma with the control variable's comma() count.
            // This changes only the string that is saved, not the bar's integer Minimo;
            // setMaximumProgress does the same for MAX.
            minimum = VarGlo.normalizzaComma(value, (int)getVariabileDiControllo().comma());
        }
        public override void setMaximumProgress(string value)
        {
            maximum = VarGlo.normalizzaComma(value, (int)getVariabileDiControllo().comma());
        }
        public override void setFormatProgress(bool diventaVerticale)
        {
            // Changes only the format string used for saving. The drawn bar's Verticale flag is
            // set from that string at init.
            if (diventaVerticale)
                format = VarGlo.getViewuserControl.ls_buttonFormatProgressV;
            else
                format = VarGlo.getViewuserControl.ls_buttonFormatProgressH;
        }
        public override string getSystemType()
        {
            return "Progress";
        }
        public override void setBackColor(Color colore)
        {
            // The chained assignment gives the panel and bottoneBackColorOFF the same color. The
            // bar then takes getColoreON_BackColor, which salvaSuFile also writes as B COLOR.
            bottoneBackColorOFF = pannello.BackColor = colore;
            progressBar.BackColor = getColoreON_BackColor();
        }
        public override void setForeColor(Color colore)
        {
            scrittaBackOFFcolor = colore;
            // The bar color is taken from getColoreTesto after the field update; salvaSuFile uses
            // the same getter for BAR COLOR.
            progressBar.ForeColor = getColoreTesto();
        }
        public override void setTooltip()
        {
            if (selezionato)
                toolTip1.SetToolTip(progressBar, getTipoComponenteString() + tooltipSelected);
            else
                toolTip1.SetToolTip(progressBar, getTipoComponenteString());
        }
    }
    /// <summary>
    /// Draws a simple filled bar on a UserControl from the integers Valore, Minimo and Massimo.
    /// Every property setter calls Invalidate, so any change repaints.
    /// </summary>
    class ProgressBarMio : UserControl
    {
        int valore;
        int massimo;
        int minimo;
        bool percentuale;
        string etichetta;
        bool verticale;
        public int Valore { get { return valore; } set { valore = value; Invalidate(); } }
        public int Massimo { get { return massimo; } set { massimo = value; Invalidate(); } }
        public int Minimo { get { return minimo; } set { minimo = value; Invalidate(); } }
        public bool Percentuale { get { return percentuale; } set { percentuale = value; Invalidate(); } }
        public string Etichetta { get { return etichetta; } set { etichetta = value; Invalidate(); } }
        public bool Verticale { get { return verticale; } set { verticale = value; Invalidate(); } }
        public ProgressBarMio()
        {
            // Defaults that stay in place until cp_ProgressInit parses MIN and MAX. A value of 40
            // in the range 20 to 120 fills one fifth.
            Massimo = 120;
            Minimo = 20;
            Valore = 40;
            Percentuale = false;
            this.ForeColor = Color.Red;
            this.BorderStyle = BorderStyle.FixedSingle;
            this.Paint += new PaintEventHandler(ProgressBar_Paint);
        }
        public void Clone(ProgressBarMio originale)
        {
            // Copies the backing fields directly and skips the setters, so no Invalidate is raised
            // here; the caller refreshes afterwards.
            this.valore = originale.valore;
            this.massimo = originale.massimo;
            this.minimo = originale.minimo;
            this.percentuale = originale.percentuale;
            this.etichetta = originale.etichetta;
            this.verticale = originale.verticale;
            this.ForeColor = originale.ForeColor;
            this.BackColor = originale.BackColor;
        }
        private void ProgressBar_Paint(object sender, PaintEventArgs e)
        {
            //Crea la barra di progresso
            int valoreNormale = Valore - minimo;
            // Only the lower end is clamped: a value below Minimo draws nothing. A range of zero
            // or less is treated as 1, so the divisions below never divide by zero.
            if (valoreNormale < 0)
                valoreNormale = 0;
            int massimoNormale = Massimo - minimo;
            if (massimoNormale < 1)
                massimoNormale = 1;

            if (verticale)
            {
                // Fills from this top offset downward. Height 24, range 0 to 90 and value 30 give
                // 24*60/90 = 16, so the lower 8 rows are filled; the rectangle's height runs past
                // the bottom and is clipped.
                int posizioneY = this.Height * (massimoNormale - valoreNormale) / massimoNormale;
                e.Graphics.FillRectangle(new SolidBrush(this.ForeColor), 0, posizioneY, this.Width - 1, this.Height - 1);
            }
            else
            {
                // Width 100 with value 30 in the range 0 to 90 gives 100*30/90 = 33 pixels.
                // Multiplying before dividing keeps integer precision.
                int larghezza = this.Width * valoreNormale / massimoNormale;
                e.Graphics.FillRectangle(new SolidBrush(this.ForeColor), 0, 0, larghezza, this.Height - 1);
            }
        }
    }
}
