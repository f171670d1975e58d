/*
 * Builds a fixed-text component whose displayed string lives in field 3 of a ';'-separated line.
 * The component is created either from a default template at a position or from a split saved
 * line. cp_TextTestoFissoInit reads geometry, colours, font size and the text by fixed index.
 * setScrittaOFF replaces the text and getTestoOFF returns it. salvaSuFile writes a literal 0 in
 * the variable field, then the cleaned text, type code 6, and Livello fixed at 0.
 */
namespace Cfg_x850
{
    using System.IO;
    using System.Windows.Forms;

    /// <summary>
    /// Classe "TextTestoFisso" ereditata da "Componente"
    /// </summary>
    internal class cp_TextTestoFisso : Componente
    {
        /// <summary>
        /// The template's field 3 is empty, so a new component starts with an empty testoFisso; the
        /// coordinates become posX, posY, posX plus 100 and posY plus 23.
        /// </summary>
        public cp_TextTestoFisso(int posX, int posY, GestorePagine gp)
        {
            paginaCreazione = VarGlo.gestoreVarGloPagine.paginaSelezionata;
            string descrizione = "131;EDIT;0;;X1;33;Y1;20;X2;133;Y2;43;type;6;FONT;3;T COLOR;0;B COLOR;16777215;Index;0;Bit;0;Livello;0";
            string[] dati = descrizione.Split(';');

            dati[5] = posX.ToString();
            dati[7] = posY.ToString();
            dati[9] = (posX + 100).ToString();
            dati[11] = (posY + 23).ToString();

            cp_TextTestoFissoInit(dati);
        }

        /// <summary>
        /// Indices up to 19 are read directly, and field 3 becomes the text as stored; a line saved
        /// by salvaSuFile therefore reads back with ';' and line breaks already gone.
        /// </summary>
        public cp_TextTestoFisso(string[] descrizione, GestorePagine gp)
        {
            paginaCreazione = VarGlo.gestoreVarGloPagine.paginaSelezionata;
            cp_TextTestoFissoInit(descrizione);
        }

        private void cp_TextTestoFissoInit(string[] descrizione)
        {
            // Field 2 is still read even though salvaSuFile always writes 0 there, so after a save
            // and reload the variable is set from 0.
            setVariabileDiControllo(descrizione[2]);

            leggiPosizione(descrizione);
            leggiDimensione(descrizione);

            setPosition(getPosX(), getPosY());
            setForeColorInTaltavioFormat(descrizione[17]);
            setBackColorInTaltavioFormat(descrizione[19]);
            setFontSize(descrizione[15]);

            // Split never yields null, so after construction testoFisso is at least an empty
            // string; only setScrittaOFF can later set it to null.
            testoFisso = descrizione[3];

            tipoComponente = TIPO_COMPONENTE.TEXT;

            setValoriStringheReali();

            controllaLedReale(false);

            toolTip1.SetToolTip(scrittaSuPannello, getTipoComponenteString());
        }

        /// <summary>
        /// The cast throws InvalidCastException for any other source type; nothing is copied beyond
        /// what base.Clone copies.
        /// </summary>
        public override void Clone(Componente sourceG)
        {
            cp_TextTestoFisso source = (cp_TextTestoFisso)sourceG;
            base.Clone(source);
        }

        /// <summary>
        /// Writes the variable field as a literal 0 and puts testoFisso in field 3. ';' and line
        /// breaks are left out of the text so later fields stay in place when the line is read back.
        /// </summary>
        public override bool salvaSuFile(StreamWriter sw, bool salvaImmagine)
        {
            bool ok = false;
            try
            {
                sw.Write("131;EDIT;0;");
                // A null testoFisso is written as an empty field, keeping the field count
                // unchanged.
                sw.Write((testoFisso ?? "").Replace(";", "").Replace("\r", "").Replace("\n", ""));
                sw.Write(($";X1;{getPosX()};Y1;{getPosY()};X2;{getPosX() + getLarghezza()};Y2;" + (getPosY() + getAltezza()).ToString()));
                sw.Write(";type;6");
                sw.Write(";FONT;" + getFontSize());
                sw.Write(";T COLOR;" + VarGlo.gestoreVarGloPagine.colorToTaltavio(getColoreTesto()));
                sw.Write(";B COLOR;" + VarGlo.gestoreVarGloPagine.colorToTaltavio(getColoreON_BackColor()));
                sw.Write(";Index;0;Bit;0;Livello;0");
                sw.WriteLine();
                ok = true;
            }
            catch
            {
                VarGlo.tracciaEccezioni("salvaSuFile\r\n");
                ok = false;
            }

            return ok;
        }

        public override string getBackColorText()
        {
            return VarGlo.getViewuserControl.ls_backColor;
        }

        public override string getForeColorText()
        {
            return VarGlo.getViewuserControl.ls_color;
        }

        public override string getScrittaTextOff()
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
        /// Stores the value unchanged; removal of ';' and line breaks happens only when the line is
        /// saved.
        /// </summary>
        public override void setScrittaOFF(string valore)
        {
            testoFisso = valore;
        }

        public override bool panelFontSizeVisibile()
        {
            return true;
        }

        public override bool panelTestoBottoneVisibile()
        {
            return true;
        }

        public override bool panelTestoBottoneMezzoVisibile()
        {
            return false;
        }

        public override bool panelVariabileVisible()
        {
            return false;
        }

        public override string getSystemType() => "Text";

        public override int getLarghezzaMinima()
        {
            return 5;
        }

        public override int getAltezzaMinima()
        {
            return 15;
        }
        /// <summary>
        /// Returns the stored text, which is null if setScrittaOFF was given null.
        /// </summary>
        public override string getTestoOFF()
        {
            return testoFisso;
        }
        public override bool haTesto()
        {
            return true;
        }
        public override void setTooltip()
        {
            if (selezionato)
                toolTip1.SetToolTip(scrittaSuPannello, getTipoComponenteString() + tooltipSelected);
            else
                toolTip1.SetToolTip(scrittaSuPannello, getTipoComponenteString());
        }
    }
}
