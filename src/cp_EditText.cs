/*
 * Builds an Edit text component from a default description at a chosen position or from a split
 * saved line. It serialises the component back to one ';'-separated line with type code 5. Both
 * constructors pass the fields to cp_EditTextInit, which reads the variable, geometry, colours,
 * font size and edit level by fixed index. Clone copies the base state plus the ON text colour.
 * The overrides answer the editor's queries about panels, labels and minimum size for this type.
 */
namespace Cfg_x850
{
    using System.IO;
    using System.Windows.Forms;

    /// <summary>
    /// Classe "EditText" ereditata da "Componente"
    /// </summary>
    internal class cp_EditText : Componente
    {
        /// <summary>
        /// Takes a 26-field template and overwrites the coordinates at indices 5, 7, 9 and 11; for
        /// posX 0 and posY 0 the fields become 0, 0, 100 and 23.
        /// </summary>
        public cp_EditText(int posX, int posY, GestorePagine gp)
        {
            paginaCreazione = VarGlo.gestoreVarGloPagine.paginaSelezionata;
            string descrizione = "131;EDIT;0;;X1;48;Y1;36;X2;148;Y2;59;type;5;FONT;3;T COLOR;0;B COLOR;16777215;Index;0;Bit;0;Livello;0";
            string[] dati = descrizione.Split(';');

            dati[5] = posX.ToString();
            dati[7] = posY.ToString();
            dati[9] = (posX + 100).ToString();
            dati[11] = (posY + 23).ToString();

            cp_EditTextInit(dati);
        }

        /// <summary>
        /// cp_EditTextInit reads index 25 directly, so the array must hold at least 26 fields or
        /// IndexOutOfRangeException is thrown.
        /// </summary>
        public cp_EditText(string[] descrizione, GestorePagine gp)
        {
            paginaCreazione = VarGlo.gestoreVarGloPagine.paginaSelezionata;
            cp_EditTextInit(descrizione);
        }

        private void cp_EditTextInit(string[] descrizione)
        {
            setVariabileDiControllo(descrizione[2]);

            leggiPosizione(descrizione);
            leggiDimensione(descrizione);

            // Runs after leggiPosizione so the position applied is the one just read from the
            // description.
            setPosition(getPosX(), getPosY());
            setForeColorInTaltavioFormat(descrizione[17]);
            setBackColorInTaltavioFormat(descrizione[19]);
            setFontSize(descrizione[15]);
            setEditLevel(descrizione[25]);

            tipoComponente = TIPO_COMPONENTE.EDIT_TEXT;

            setValoriStringheReali();

            controllaLedReale(false);

            toolTip1.SetToolTip(scrittaSuPannello, getTipoComponenteString());
        }

        /// <summary>
        /// The cast throws InvalidCastException when the source is not a cp_EditText.
        /// scrittaForeONcolor is assigned after base.Clone, so the final value always comes from
        /// the source.
        /// </summary>
        public override void Clone(Componente sourceG)
        {
            cp_EditText source = (cp_EditText)sourceG;
            base.Clone(source);
            this.scrittaForeONcolor = sourceG.scrittaForeONcolor;
        }

        public override bool salvaSuFile(StreamWriter sw, bool salvaImmagine)
        {
            bool ok = false;
            try
            {
                sw.Write("131;EDIT;");
                scriviSuFileVariabileDiControllo(sw);
                // X2 and Y2 are written as position plus size, so a box at 10,20 with width 100
                // and height 23 saves X2 110 and Y2 43.
                sw.Write(($";X1;{getPosX()};Y1;{getPosY()};X2;{getPosX() + getLarghezza()};Y2;" + (getPosY() + getAltezza()).ToString()));
                sw.Write(";type;5");
                sw.Write(";FONT;" + getFontSize());
                sw.Write(";T COLOR;" + VarGlo.gestoreVarGloPagine.colorToTaltavio(getColoreTesto()));
                sw.Write(";B COLOR;" + VarGlo.gestoreVarGloPagine.colorToTaltavio(getColoreON_BackColor()));
                sw.Write(";Index;0;Bit;0;Livello;" + getEditLevel());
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

        public override TIPO_COMPONENTE getTipoComponenteTipoCompleto()
        {
            return TIPO_COMPONENTE.EDIT_TEXT;
        }

        /// <summary>
        /// Answers false even though the edit level is still read from field 25 and saved to
        /// Livello, so the value survives a save and reload while this query stays false.
        /// </summary>
        public override bool panelEditLevelVisibile()
        {
            return false;
        }

        public override bool panelFontSizeVisibile()
        {
            return true;
        }

        public override bool panelVariabileVisible()
        {
            return true;
        }

        public override string getTipoComponenteString()
        {
            return "Edit text";
        }

        public override string getSystemType() => "Edit text";

        public override int getLarghezzaMinima()
        {
            return 5;
        }

        public override int getAltezzaMinima()
        {
            return 15;
        }
        public override string getTestoOFF()
        {
            return "EditText";
        }
        public override bool haTesto()
        {
            return true;
        }
        /// <summary>
        /// Adds tooltipSelected to the type name only while selezionato is true.
        /// </summary>
        public override void setTooltip()
        {
            if (selezionato)
                toolTip1.SetToolTip(scrittaSuPannello, getTipoComponenteString() + tooltipSelected);
            else
                toolTip1.SetToolTip(scrittaSuPannello, getTipoComponenteString());
        }
    }
}
