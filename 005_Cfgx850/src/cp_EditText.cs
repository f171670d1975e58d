/*
 * Defines the Edit text page component, which follows the same descriptor cycle as Data set. A
 * default or loaded semicolon-split line is read by fixed index in cp_EditTextInit and saved back
 * by salvaSuFile with type 5, keeping the edit level from field 25. It differs in reporting
 * panelVariabileVisible as true and in a Clone override that also copies scrittaForeONcolor.
 * Because both constructors share the init, any change to the field order must be made in the
 * literal descriptor, the init and salvaSuFile together.
 */
using System;
using System.Windows.Forms;
using System.IO;
using Microsoft.Win32;
using System.Drawing.Drawing2D;
using Cfg_x850;

namespace Cfg_x850
{
    class cp_EditText : Componente
    {
        /// <summary>
        /// The default box is 100 by 23 at the click. For example, posX 48 and posY 36 give X2 148
        /// and Y2 59, which are the same values the literal already holds.
        /// </summary>
        public cp_EditText(int posX, int posY, GestorePagine gp)
        {
            paginaCreazione = VarGlo.gestoreVarGloPagine.paginaSelezionata;
            string s = "131;EDIT;0;;X1;48;Y1;36;X2;148;Y2;59;type;5;FONT;3;T COLOR;0;B COLOR;16777215;Index;0;Bit;0;Livello;" + DefaultLevelStringValue;
            String[] descrizione = s.Split(';');
            descrizione[5 ] = posX              .ToString();
            descrizione[7 ] = posY              .ToString();
            descrizione[9 ] = (posX + 100).ToString();
            descrizione[11] = (posY +  23).ToString();
            cp_EditTextInit(descrizione);
        }
        /// <summary>
        /// This is the loading path. Init reads index 25, so a shorter array throws
        /// IndexOutOfRangeException.
        /// </summary>
        public cp_EditText(String[] descrizione, GestorePagine gp)
        {
            paginaCreazione = VarGlo.gestoreVarGloPagine.paginaSelezionata;
            cp_EditTextInit(descrizione);
        }
        private void cp_EditTextInit(String[] descrizione)
        {
            setVariabileDiControllo(descrizione[2]);

            this.tipoComponente = TIPO_COMPONENTE.EDIT_TEXT;

            setFontSize(descrizione[15]);
            leggiPosizione(descrizione);
            leggiDimensione(descrizione);
            setPosition(getPosX(), getPosY());
            setForeColorInTaltavioFormat(descrizione[17]);
            setBackColorInTaltavioFormat(descrizione[19]);
            // Field 25 holds the level string that salvaSuFile later writes back through
            // getEditLevel.
            setEditLevel(descrizione[25]);
           
            this.setValoriStringheReali();
            controllaLedReale(false);
            toolTip1.SetToolTip(this.scrittaSuPannello, getTipoComponenteString());
        }
        /// <summary>
        /// The cast runs before base.Clone, so a source of another type throws InvalidCastException
        /// before anything is copied. After the base copy, only scrittaForeONcolor is added.
        /// </summary>
        public override void Clone(Componente sourceG)
        {
            cp_EditText sourceC = (cp_EditText)sourceG;
            base.Clone(sourceC);

            scrittaForeONcolor = sourceG.scrittaForeONcolor;

            // non deve clonare la stringa ON e OFF

        }
        /// <summary>
        /// Any exception while writing is logged and gives false. Fields written before the
        /// exception remain in the stream, so a partial line can be left behind.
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
                // Type 5 is a constant, because init takes tipoComponente from code and not from
                // field 13.
                sw.Write(";type;5");
                sw.Write(";FONT;" + getFontSize());
                sw.Write(";T COLOR;" + VarGlo.gestoreVarGloPagine.colorToTaltavio(getColoreTesto()));
                sw.Write(";B COLOR;" + VarGlo.gestoreVarGloPagine.colorToTaltavio(getColoreON_BackColor()));
                // Index and Bit are fixed at 0. The level is the value kept by setEditLevel.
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

        public override TIPO_COMPONENTE getTipoComponenteTipoCompleto()
        {
            return TIPO_COMPONENTE.EDIT_TEXT;
        }
        public override String getTipoComponenteString()
        {
            return "Edit text";
        }
        public override String getSystemType()
        {
            return "Edit text";
        }
        public override int getLarghezzaMinima() { return 5; }
        public override int getAltezzaMinima() { return 15; }
        public override String getTestoOFF()
        {
                return "EditText";

        }
        public override Boolean panelEditLevelVisibile()
        {
            return true;
        }
        public override Boolean panelFontSizeVisibile()
        {
            return true;
        }
        public override Boolean panelVariabileVisible()
        {
            return true;
        }
        public override Boolean haTesto()
        {
            return true;
        }
        /// <summary>
        /// When selected, tooltipSelected is appended to the type name. Otherwise the hint is the
        /// same as the one set at init.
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
