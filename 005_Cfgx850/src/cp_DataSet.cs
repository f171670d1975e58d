/*
 * Defines the Data set page component, a Componente built either at a clicked position from a
 * default descriptor or from one semicolon-split line of a saved page. Both constructors lead into
 * cp_DataSetInit, which reads fields by fixed index: 2 for the control variable, 15 for font, 17
 * and 19 for the colours and 25 for the edit level. Position and size go through leggiPosizione
 * and leggiDimensione. salvaSuFile writes the same field order back as one line with type 3.
 */
using System;
using System.Windows.Forms;
using System.IO;
using Microsoft.Win32;
using System.Drawing.Drawing2D;
using Cfg_x850;

namespace Cfg_x850
{
    class cp_DataSet : Componente
    {
        /// <summary>
        /// Builds a default descriptor and overwrites only the four coordinate fields, so the
        /// literal X1/Y1/X2/Y2 values never survive. Splitting gives indices 0 to 25, with field 3
        /// empty and field 25 holding DefaultLevelStringValue. For example, posX 10 and posY 20
        /// give X1 10, Y1 20, X2 110 and Y2 43, which is a 100 by 23 box.
        /// </summary>
        public cp_DataSet(int posX, int posY, GestorePagine gp)
        {
            paginaCreazione = VarGlo.gestoreVarGloPagine.paginaSelezionata;
            string s = "131;EDIT;0;;X1;58;Y1;28;X2;158;Y2;51;type;3;FONT;3;T COLOR;0;B COLOR;16777215;Index;0;Bit;0;Livello;" + DefaultLevelStringValue;
            String[] descrizione = s.Split(';');
            descrizione[5 ] = posX              .ToString();
            descrizione[7 ] = posY              .ToString();
            descrizione[9 ] = (posX + 100).ToString();
            descrizione[11] = (posY +  23).ToString();
            cp_DataSetInit(descrizione);
        }
        /// <summary>
        /// This is the loading path. Init reads index 25, so an array shorter than 26 entries
        /// throws IndexOutOfRangeException.
        /// </summary>
        public cp_DataSet(String[] descrizione, GestorePagine gp)
        {
            paginaCreazione = VarGlo.gestoreVarGloPagine.paginaSelezionata;
            cp_DataSetInit(descrizione);
        }
        private void cp_DataSetInit(String[] descrizione)
        {
            setVariabileDiControllo(descrizione[2]);

            this.tipoComponente = TIPO_COMPONENTE.DATA_SET;
            setFontSize(descrizione[15]);
            leggiPosizione(descrizione);
            leggiDimensione(descrizione);
            // Applies the position that leggiPosizione has just stored, so it has to come after
            // the two read calls.
            setPosition(getPosX(), getPosY());
            setForeColorInTaltavioFormat(descrizione[17]);
            setBackColorInTaltavioFormat(descrizione[19]);
            setEditLevel(descrizione[25]);

            this.setValoriStringheReali();
            controllaLedReale(false);
            toolTip1.SetToolTip(this.scrittaSuPannello, getTipoComponenteString());
        }
        /// <summary>
        /// X2 and Y2 are written as position plus getLarghezza and getAltezza, so a component at
        /// 10,20 sized 100 by 23 writes X2 110 and Y2 43. Any exception is logged and reported as
        /// false, and fields written before the failure stay in the stream.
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
                // Type 3 is written as a constant, because init sets tipoComponente in code and
                // never reads field 13.
                sw.Write(";type;3");
                sw.Write(";FONT;" + getFontSize());
                sw.Write(";T COLOR;" + VarGlo.gestoreVarGloPagine.colorToTaltavio(getColoreTesto()));
                sw.Write(";B COLOR;" + VarGlo.gestoreVarGloPagine.colorToTaltavio(getColoreON_BackColor()));
                // Index and Bit are always written as 0, and the level written is the one read
                // from field 25 or set afterwards through setEditLevel.
                sw.Write(";Index;0;Bit;0;Livello;" + getEditLevel());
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

        public override String getTipoComponenteString()
        {
            return "Data set";
        }
        public override TIPO_COMPONENTE getTipoComponenteTipoCompleto()
        {
            return TIPO_COMPONENTE.DATA_SET;
        }
        public override String getSystemType()
        {
            return "Data set";
        }
        public override int getLarghezzaMinima() { return 5; }
        public override int getAltezzaMinima() { return 15; }
        public override Boolean controllaUscitePID()
        {
            return true;
        }
        public override String getTestoOFF()
        {
            return "DataSet";
        }

        public override Boolean panelEditLevelVisibile()
        {
            return true;
        }

        public override Boolean panelFontSizeVisibile()
        {
            return true;
        }
        public override Boolean haTesto()
        {
            return true;
        }
        /// <summary>
        /// Picks the hint from the selected flag. When selected, tooltipSelected is appended to the
        /// type name; otherwise the hint matches the one set at init.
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
