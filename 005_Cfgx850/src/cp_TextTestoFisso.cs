/*
 * Defines the fixed Text page component, whose content is a string held in testoFisso rather than
 * a bound variable. The string comes from field 3 of the descriptor on load or from setScrittaOFF
 * when edited, and getTestoOFF returns it. salvaSuFile writes it back into field 3 with type 6.
 * Index 2 is still read at init, but save always writes 0 there, and panelVariabileVisible reports
 * false. The edit level is never read, and save writes DefaultLevelStringValue.
 */
using System;
using System.Windows.Forms;
using System.IO;
using Microsoft.Win32;
using System.Drawing.Drawing2D;
using Cfg_x850;
namespace Cfg_x850
{
    class cp_TextTestoFisso : Componente
    {
        /// <summary>
        /// A new text starts empty, because field 3 of the default literal is blank. The
        /// coordinates become posX, posY, posX+100 and posY+23.
        /// </summary>
        public cp_TextTestoFisso(int posX, int posY, GestorePagine gp)
        {
            paginaCreazione = VarGlo.gestoreVarGloPagine.paginaSelezionata;
            string s = "131;EDIT;0;;X1;33;Y1;20;X2;133;Y2;43;type;6;FONT;3;T COLOR;0;B COLOR;16777215;Index;0;Bit;0;Livello;" + DefaultLevelStringValue;
            String[] descrizione = s.Split(';');
            descrizione[5 ] = posX              .ToString();
            descrizione[7 ] = posY              .ToString();
            descrizione[9 ] = (posX + 100).ToString();
            descrizione[11] = (posY +  23).ToString();
            cp_TextTestoFissoInit(descrizione);
        }
        /// <summary>
        /// This is the loading path. Field 3 carries the text, with any semicolons already turned
        /// into commas when it was saved.
        /// </summary>
        public cp_TextTestoFisso(String[] descrizione, GestorePagine gp)
        {
            paginaCreazione = VarGlo.gestoreVarGloPagine.paginaSelezionata;
            cp_TextTestoFissoInit(descrizione);
        }
        private void cp_TextTestoFissoInit(String[] descrizione)
        {
            setVariabileDiControllo(descrizione[2]);
            
            tipoComponente = TIPO_COMPONENTE.TEXT;

            setFontSize(descrizione[15]);
            leggiPosizione(descrizione);
            leggiDimensione(descrizione);
            setPosition(getPosX(),getPosY());
            setForeColorInTaltavioFormat(descrizione[17]);
            setBackColorInTaltavioFormat(descrizione[19]);
            
            // A blank field 3 gives an empty string here, not null.
            testoFisso = descrizione[3];
            setValoriStringheReali();
            controllaLedReale(false);
            toolTip1.SetToolTip(this.scrittaSuPannello, getTipoComponenteString());
        }
        /// <summary>
        /// After the cast check only base.Clone runs, so this override copies no text of its own. A
        /// source of another type throws InvalidCastException.
        /// </summary>
        public override void Clone(Componente sourceG)
        {
            cp_TextTestoFisso sourceC = (cp_TextTestoFisso)sourceG;
            base.Clone(sourceC);
             // non deve clonare la stringa ON e OFF
            
        }
        public override Boolean salvaSuFile(StreamWriter sw,Boolean salvaImmagine)
        {
            Boolean flagScritturaRiuscita=false;
            try
            {
                sw.Write("131");
                // Field 2 is always written as 0 here, unlike the other types, which write the
                // control variable through scriviSuFileVariabileDiControllo.
                sw.Write(";EDIT;0;");
                // A semicolon inside the text is written as a comma, so that it cannot shift
                // any later field when the line is split on load.
                sw.Write( testoFisso == null ? null : testoFisso.Replace(";", ","));
                sw.Write(";X1;" + getPosX().ToString() + ";Y1;" + getPosY().ToString() + ";X2;" + (getPosX() + getLarghezza()).ToString() + ";Y2;" + (getPosY() + getAltezza()).ToString());
                sw.Write(";type;6");
                sw.Write(";FONT;" + getFontSize());
                sw.Write(";T COLOR;" + VarGlo.gestoreVarGloPagine.colorToTaltavio(getColoreTesto()));
                sw.Write(";B COLOR;" + VarGlo.gestoreVarGloPagine.colorToTaltavio(getColoreON_BackColor()));
                // The level is always the default, because init never reads field 25.
                sw.Write(";Index;0;Bit;0;Livello;" + DefaultLevelStringValue);
                sw.WriteLine();
                flagScritturaRiuscita = true;
            }
            catch{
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
        public override String getScrittaTextOff()
        {
            return VarGlo.getViewuserControl.ls_Testo;
        }
        public override string getTipoComponenteString()
        {
            return "Text";
        }
        public override TIPO_COMPONENTE getTipoComponenteTipoCompleto()
        {
            return TIPO_COMPONENTE.TEXT;
        }
        /// <summary>
        /// The value is stored exactly as given; the semicolon-to-comma replacement happens only in
        /// salvaSuFile.
        /// </summary>
        public override void setScrittaOFF(string valore)
        {
            testoFisso = valore;
        }
        public override Boolean panelFontSizeVisibile()
        {
            return true;
        }
        public override Boolean panelTestoBottoneVisibile()
        {
            return true;
        }
        public override Boolean panelTestoBottoneMezzoVisibile()
        {
            return false;
        }
        public override Boolean panelVariabileVisible()
        {
            return false;
        }
        #region funzioni che sovrascrivono funzioni virtuali in comp_GestioneTesto
        public override String getSystemType()
        {
            return "Text";
        }
       
        public override int getLarghezzaMinima() { return 5; }
        public override int getAltezzaMinima() { return 15; }
        /// <summary>
        /// Returns the stored text unchanged, so a null passed to setScrittaOFF comes back as null.
        /// </summary>
        public override String getTestoOFF()
        {
            return testoFisso;
        }
        public override Boolean haTesto()
        {
            return true;
        }
        /// <summary>
        /// When selected, tooltipSelected is appended to "Text". Otherwise the hint is the plain
        /// type name set at init.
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
