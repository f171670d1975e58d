/*
 * Defines a page component that shows a progress bar and converts it to and from one
 * semicolon-separated record. Both constructors set the creation page and then call
 * cp_ProgressInit, which reads position, size, colours, orientation and limits from fixed indices
 * of the split record. It then docks a ProgressBarMio over the whole component and wires that
 * control's mouse and paint events to the component. salvaSuFile writes the same fields back in
 * the same order, so the loader can read them again. ProgressBarMio is a UserControl that fills a
 * rectangle in proportion to its value, growing either sideways or upwards.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
namespace Cfg_x850
{
    class cp_Progress : Componente
    {
        /// <summary>
        /// Both limits are kept as text, exactly as read from the record or set by the editor; they
        /// are turned into numbers only by the TryParse calls in cp_ProgressInit.
        /// </summary>
        private string minimum = "0";
        private string maximum = "0";
        /// <summary>
        /// Holds a display label, not the record code: orientation is found by comparing it with
        /// formatoVerticale(), and it becomes "7" or "11" only in salvaSuFile.
        /// </summary>
        private string format = "Vertical";
        public ProgressBarMio progressBar = new ProgressBarMio();

        /// <summary>
        /// Template constructor: it overwrites the template's X1, Y1, X2 and Y2 values so that a
        /// new bar is 100 by 23 at the given point. For example, (10, 20) gives X2 110 and Y2 43.
        /// </summary>
        public cp_Progress(int posX, int posY, GestorePagine gp)
        {
            paginaCreazione = VarGlo.gestoreVarGloPagine.paginaSelezionata;
            // After the split, index 2 is the control variable, 5/7/9/11 are the coordinate
            // values, 13 is the format code, 15 and 17 are the bar and back colours, and 19 and 21
            // are MIN and MAX.
            string str = "133;PROGRESS;0;;X1;223;Y1;202;X2;323;Y2;224;format;7;BAR COLOR;16711680;B COLOR;65535;MIN;0;MAX;0";
            string[] s = str.Split(';');
            s[5] = posX.ToString();
            s[7] = posY.ToString();
            s[9] = (posX+100).ToString();
            s[11] = (posY+23).ToString();
            cp_ProgressInit(s);         
        }

        /// <summary>
        /// The record must have the template's field layout; an array with fewer than 22 entries
        /// throws IndexOutOfRangeException when init reads index 21.
        /// </summary>
        public cp_Progress(string[] descrizione, GestorePagine gp)
        {
            paginaCreazione = VarGlo.gestoreVarGloPagine.paginaSelezionata;
            cp_ProgressInit(descrizione);            
        }

        /// <summary>
        /// Uses the same source as cp_ProgressInit: the view control's label if one exists,
        /// otherwise the string table. This keeps the stored format and this comparison value equal
        /// in init and in save.
        /// </summary>
        private string formatoVerticale()
        {
            if (VarGlo.getViewuserControl != null)
                return VarGlo.getViewuserControl.ls_buttonFormatProgressV;
            else
                return VarGlo.vp.getString("getView.buttonFormatProgressV");
        }

        private void cp_ProgressInit(string[] descrizione)
        {
            int tmp = 0;
            // Position and size are read before setPosition is called with them, and the colours
            // are set before getColoreON_BackColor and getColoreTesto are read into the bar
            // further down.
            setVariabileDiControllo(descrizione[2]);
            leggiPosizione(descrizione);
            leggiDimensione(descrizione);
            setPosition(getPosX(),getPosY());
            setForeColorInTaltavioFormat(descrizione[15]);                        
            setBackColorInTaltavioFormat(descrizione[17]);            
            // Only code "7" selects vertical; any other code, including the "11" that salvaSuFile
            // writes, selects horizontal.
            if (descrizione[13] == "7")
            {
                if (VarGlo.getViewuserControl != null)
                    format = VarGlo.getViewuserControl.ls_buttonFormatProgressV;
                else
                    format = VarGlo.vp.getString("getView.buttonFormatProgressV");                
            }
            else
            {
                if (VarGlo.getViewuserControl != null)
                    format = VarGlo.getViewuserControl.ls_buttonFormatProgressH;
                else
                    format = VarGlo.vp.getString("getView.buttonFormatProgressH");                                
            }            
            minimum = descrizione[19];            
            maximum = descrizione[21];                      
            tipoComponente = TIPO_COMPONENTE.PROGRESS;
            scrittaOnSuImmagine.Visible = false;
            scrittaOffSuImmagine.Visible = false;
            scrittaSuPannello.Visible = false;
            progressBar.MouseUp += mouseUp_comp;
            progressBar.MouseMove += mouseMove_comp;
            progressBar.MouseDown += mouseDown_comp;
            progressBar.Paint += new PaintEventHandler(paintProgressBar);            
            // If parsing fails, the bar keeps its constructor defaults (Massimo 120, Minimo 20).
            // MAX is applied before MIN, and both are set before Valore is derived from them.
            if (Int32.TryParse(maximum, out tmp))
                progressBar.Massimo = tmp;
            if (Int32.TryParse(minimum, out tmp))
                progressBar.Minimo = tmp;
            if (format == formatoVerticale())
                progressBar.Verticale = true;
            else
                progressBar.Verticale = false;
            progressBar.BackColor = getColoreON_BackColor();
            progressBar.ForeColor = getColoreTesto();
            // Starts the preview value one third of the way along the range. For example, MIN 0
            // and MAX 90 give 0 + 90/3 = 30; the template's 0 and 0 give 0.
            progressBar.Valore = progressBar.Minimo + (progressBar.Massimo-progressBar.Minimo)/3;            
            // Filling the component makes the bar follow every resize of the component.
            progressBar.Dock = DockStyle.Fill;
            addForm(progressBar);
            progressBar.Refresh();
            toolTip1.SetToolTip(progressBar, getTipoComponenteString());
        }

        /// <summary>
        /// The cast throws InvalidCastException if sourceG is not a cp_Progress. progressBar.Clone
        /// writes backing fields without Invalidate, so the closing refresh() is what brings the
        /// copied values onto the screen.
        /// </summary>
        public override void Clone(Componente sourceG)
        {            
            cp_Progress source = (cp_Progress)sourceG;            
            base.Clone(source);
            format = sourceG.getFormatProgress();
            minimum = sourceG.getMinimumProgress();
            maximum = sourceG.getMaximumProgress();
            progressBar.Clone(source.progressBar);
            refresh();
        }

        /// <summary>
        /// Writes one line in the field order cp_ProgressInit reads. X2 and Y2 are recomputed as
        /// position plus size. Any exception is logged and false is returned, and part of the line
        /// may already be in the stream.
        /// </summary>
        public override bool salvaSuFile(StreamWriter sw, bool salvaImmagine)
        {
            bool ritorno = false;            
            try
            {
                sw.Write("133;PROGRESS;");
                scriviSuFileVariabileDiControllo(sw);
                sw.Write(";X1;" + getPosX() + ";Y1;" + getPosY() + ";X2;" + (getPosX() + getLarghezza()).ToString() + ";Y2;" + (getPosY() + getAltezza()));
                sw.Write(";format;");
                // Writes the code back from the stored label: "7" when it equals the vertical
                // label, "11" otherwise.
                if (format == formatoVerticale())        
                    sw.Write("7");
                else
                    sw.Write("11");                
                sw.Write(";BAR COLOR;" + VarGlo.gestoreVarGloPagine.colorToTaltavio(getColoreTesto()));
                sw.Write(";B COLOR;" + VarGlo.gestoreVarGloPagine.colorToTaltavio(getColoreON_BackColor()));
                sw.Write(";MIN;" + minimum);
                sw.Write(";MAX;" + maximum);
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

        public override string getBackColorText()
        {          
            return VarGlo.getViewuserControl.ls_backColor;                     
        }

        public override string getForeColorText()
        {
            return VarGlo.getViewuserControl.ls_barColor;
        }

        /// <summary>
        /// The stored text goes through aggiungiComma, using the control variable's comma count,
        /// and then through piuMenoDavanti. The stored value itself is left unchanged.
        /// </summary>
        public override string getFormattedMaximumProgress()
        {
            return VarGlo.piuMenoDavanti(VarGlo.aggiungiComma(maximum, getVariabileDiControllo().comma()));
        }

        public override string getFormattedMinimumProgress()
        {
            return VarGlo.piuMenoDavanti(VarGlo.aggiungiComma(minimum,getVariabileDiControllo().comma()));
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

        /// <summary>
        /// Input is normalised with the control variable's comma count before it is stored. Only
        /// the text field changes; progressBar.Minimo is not touched here.
        /// </summary>
        public override void setMinimumProgress(string value)
        {
            minimum = VarGlo.normalizzaComma(value,getVariabileDiControllo().comma());                
        }

        public override void setMaximumProgress(string value)
        {
            maximum = VarGlo.normalizzaComma(value, getVariabileDiControllo().comma());                
        }

        public override void setFormatProgress(bool diventaVerticale)
        {
            if (diventaVerticale)            
                format = VarGlo.getViewuserControl.ls_buttonFormatProgressV;                            
            else
                format = VarGlo.getViewuserControl.ls_buttonFormatProgressH;                            
        }

        public override string getSystemType()
        {
            return "Progress";
        }

        /// <summary>
        /// The new colour goes to bottoneBackColorOFF and the panel. The bar's colour is then read
        /// back through getColoreON_BackColor rather than taken from the argument.
        /// </summary>
        public override void setBackColor(Color colore)
        {                                    
            bottoneBackColorOFF = pannello.BackColor = colore;
            progressBar.BackColor = getColoreON_BackColor();
        }

        public override void setForeColor(Color colore)
        {
            scrittaBackOFFcolor = colore;
            progressBar.ForeColor = getColoreTesto();
        }

        public override void setTooltip()
        {
            if (selezionato == true)
                toolTip1.SetToolTip(progressBar, getTipoComponenteString() + tooltipSelected);
            else
                toolTip1.SetToolTip(progressBar, getTipoComponenteString());
        }

        void progressBar_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            e.IsInputKey = true;
        }

        /// <summary>
        /// cp_ProgressInit adds this handler after the one ProgressBarMio registers in its
        /// constructor, so base.paint draws on the same Graphics after the bar fill.
        /// </summary>
        public void paintProgressBar(object sender, PaintEventArgs e)
        {           
            base.paint(sender, e);
        }
    }

    class ProgressBarMio : UserControl
    {
        private int valore;
        private int massimo;
        private int minimo;
        private Boolean percentuale;
        private string etichetta;
        private Boolean verticale;

        /// <summary>
        /// Every property setter calls Invalidate, so any change schedules a repaint. Setting
        /// several properties in a row costs only one paint.
        /// </summary>
        public int Valore    {
            get { return valore; }
            set
            {
                valore = value;
                this.Invalidate();
            }
        }
        public int Massimo{
            get { return massimo; }
            set
            {
                massimo = value;
                this.Invalidate();
            }
        } public int Minimo  {
            get { return minimo; }
            set
            {
                minimo = value;
                this.Invalidate();
            }
        }
        public Boolean Percentuale {
            get { return percentuale; }
            set
            {
                percentuale = value;
                this.Invalidate();
            }
        }
        public String Etichetta {
            get { return etichetta; }
            set
            {
                etichetta = value;
                this.Invalidate();
            }
        }
        public Boolean Verticale {
            get { return verticale; }
            set
            {
                verticale = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// The range defaults (Massimo 120, Minimo 20, Valore 40) hold only until an owner such as
        /// cp_ProgressInit sets its own values.
        /// </summary>
        public ProgressBarMio()
        {
            this.Massimo = 120;
            this.Minimo = 20;
            this.Valore = 40;
            this.Percentuale = false;
            this.ForeColor = Color.Red;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.ProgressBar_Paint);
        }

        /// <summary>
        /// Copies the backing fields directly, so no Invalidate happens; the caller has to refresh.
        /// Dock, BorderStyle and event handlers are not copied.
        /// </summary>
        public void Clone(ProgressBarMio originale)
        {
            this.valore = originale.valore;
            this.massimo = originale.massimo;
            this.minimo = originale.minimo;
            this.percentuale = originale.percentuale;
            this.etichetta = originale.etichetta;
            this.verticale = originale.verticale;
            this.ForeColor = originale.ForeColor;
            this.BackColor = originale.BackColor;            
        }

        private void ProgressBar_Paint(
                                                object sender,
                                                System.Windows.Forms.PaintEventArgs e)
        {
            // The value is measured from Minimo and clamped at 0 from below, so a value under the
            // minimum draws an empty bar.
            int valoreN = this.Valore - this.minimo;
            if (valoreN < 0) valoreN = 0;

            // Forcing at least 1 avoids a division by zero when Massimo is not above Minimo. For
            // example, a range of 0 to 0 gives massimoN 1.
            int massimoN = this.Massimo - minimo;
            if (massimoN < 1) massimoN = 1;

            if (verticale)
            {
                // Sets the top of the fill so that it grows upward from the bottom. For example,
                // Height 23, range 0–90 and value 30 give 23*60/90 = 15 in integer division, so
                // rows 15 and below are filled.
                int altezza = this.Height * (massimoN - valoreN) / massimoN;
                e.Graphics.FillRectangle(new SolidBrush(this.ForeColor), 0,
                                                    altezza, this.Width - 1, this.Height - 1);
            }
            else
            {
                // Sets the fill width from the left edge. For example, Width 100, range 0–90 and
                // value 30 give 100*30/90 = 33 pixels.
                int larghezza = this.Width * valoreN / massimoN;
                e.Graphics.FillRectangle(new SolidBrush(this.ForeColor), 0, 0,
                                                    larghezza, this.Height - 1);
            }
        }
    }
}
