/*
 * Defines the Data view page component, created at a clicked position from a default descriptor or
 * from one semicolon-split line of a saved page, and saved back as one line with type 2. Unlike
 * Data set and Edit text, its init never reads the edit level at field 25. Instead it sets the
 * panel label's text, colour and font directly. On save, the level field always gets
 * DefaultLevelStringValue.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Drawing;
using Microsoft.Win32;
using System.Drawing.Drawing2D;
using Cfg_x850;

namespace Cfg_x850
{
    class cp_DataView : Componente
    {
        /// <summary>
        /// Uses the same default box rule as the other components: fields 5, 7, 9 and 11 become
        /// posX, posY, posX+100 and posY+23. A click at 0,0 therefore gives a 100 by 23 box at the
        /// origin.
        /// </summary>
        public cp_DataView(int posX, int posY , GestorePagine gp)
        {
            paginaCreazione = VarGlo.gestoreVarGloPagine.paginaSelezionata;
            string s = "131;EDIT;0;;X1;47;Y1;26;X2;147;Y2;49;type;2;FONT;3;T COLOR;0;B COLOR;16777215;Index;0;Bit;0;Livello;" + DefaultLevelStringValue;
            String[] descrizione = s.Split(';');
            descrizione[5 ] = posX              .ToString();
            descrizione[7 ] = posY              .ToString();
            descrizione[9 ] = (posX + 100).ToString();
            descrizione[11] = (posY +  23).ToString();
            cp_DataViewInit(descrizione);
        }
        /// <summary>
        /// This is the loading path. The indices read directly here go up to 19, so descrizione
        /// needs at least 20 entries.
        /// </summary>
        public cp_DataView(String[] descrizione, GestorePagine gp)
        {
            paginaCreazione = VarGlo.gestoreVarGloPagine.paginaSelezionata;
            cp_DataViewInit(descrizione);
        }
        private void cp_DataViewInit(String[] descrizione)
        {
            setVariabileDiControllo(descrizione[2]);

            this.tipoComponente = TIPO_COMPONENTE.DATA_VIEW;

            setFontSize(descrizione[15]);
            leggiPosizione(descrizione);
            leggiDimensione(descrizione);
            // Has to follow leggiPosizione and leggiDimensione, since it applies the values they
            // stored.
            setPosition(getPosX(), getPosY());
            setForeColorInTaltavioFormat(descrizione[17]);
            setBackColorInTaltavioFormat(descrizione[19]);
            // The label is set by hand here. Its font size comes from getFontSizeWindows, which is
            // called after setFontSize has read field 15.
            scrittaSuPannello.Text = "DataView";
            scrittaSuPannello.ForeColor = getColoreTestoOFF();
            scrittaSuPannello.Font = new System.Drawing.Font(VarGlo.vp.stdFont_Str, getFontSizeWindows(), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            this.setValoriStringheReali();
            controllaLedReale(false);
            toolTip1.SetToolTip(this.scrittaSuPannello, getTipoComponenteString());

        }
        /// <summary>
        /// Writes the same layout the loader reads, with type 2. On any exception the failure is
        /// logged and false is returned, and whatever was already written stays in the stream.
        /// </summary>
        public override Boolean salvaSuFile(StreamWriter sw, Boolean salvaImmagine)
        {
            Boolean flagScritturaRiuscita=false;
            try
            {
                sw.Write("131");
                sw.Write(";EDIT;");
                scriviSuFileVariabileDiControllo(sw);
                sw.Write(";X1;" + getPosX().ToString() + ";Y1;" + getPosY().ToString() + ";X2;" + (getPosX() + getLarghezza()).ToString() + ";Y2;" + (getPosY() + getAltezza()).ToString());
                sw.Write(";type;2");
                sw.Write(";FONT;" + getFontSize());
                sw.Write(";T COLOR;" + VarGlo.gestoreVarGloPagine.colorToTaltavio(getColoreTesto()));
                sw.Write(";B COLOR;" + VarGlo.gestoreVarGloPagine.colorToTaltavio(getColoreON_BackColor()));
                // Writes DefaultLevelStringValue rather than a stored level, which matches an init
                // that never reads field 25.
                sw.Write(";Index;0;Bit;0;Livello;" + DefaultLevelStringValue);
                sw.WriteLine();
                flagScritturaRiuscita = true;
            }
            catch
            {
                VarGlo.tracciaEccezioni("salvaSuFile\r\n");
                flagScritturaRiuscita = false;
            }
            return flagScritturaRiuscita;
        }
        public override String getBackColorText()
        {
            return VarGlo.getViewuserControl.ls_backColor;
        }
        public override string getForeColorText()
        {
            return VarGlo.getViewuserControl.ls_color;
        }
        #region funzioni che sovrascrivono funzioni virtuali in comp_GestioneTesto

        public override TIPO_COMPONENTE getTipoComponenteTipoCompleto()
        {
            return TIPO_COMPONENTE.DATA_VIEW;
        }
        public override String getTipoComponenteString()
        {
            return "Data view";
        }
        public override Boolean panelFontSizeVisibile()
        {
            return true;
        }
        public override String getSystemType()
        {
            return "Data view";
        }
        public override int getLarghezzaMinima() { return 5; }
        public override int getAltezzaMinima() { return 15; }
        public override String getTestoOFF()
        {
            return "DataView";
        }
        public override Boolean haTesto()
        {
            return true;
        }
        /// <summary>
        /// When selected, tooltipSelected is appended to the type name. When not selected, the hint
        /// is the plain type name set at init.
        /// </summary>
        public override void setTooltip()
        {
            if (selezionato)
            {
                toolTip1.SetToolTip(this.scrittaSuPannello, getTipoComponenteString() + tooltipSelected);
            }
            else
            {
                toolTip1.SetToolTip(this.scrittaSuPannello, getTipoComponenteString());
            }
        }
    }
    #endregion
}
