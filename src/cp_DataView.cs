/*
 * Builds a Data view component from a default ';'-separated description at a given position, or
 * from an already split saved line. It writes the component back in the same field layout with
 * type code 2. Initialisation reads the control variable, geometry, colours and font size by fixed
 * index but no edit level. It then sets the panel label's text, colour and a Consolas font
 * directly. On save the Livello field is always written as 0.
 */
namespace Cfg_x850
{
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;

    /// <summary>
    /// Classe "DataView" ereditata da "Componente"
    /// </summary>
    internal class cp_DataView : Componente
    {
        /// <summary>
        /// Copies a 26-field template and replaces only the coordinates at indices 5, 7, 9 and 11;
        /// for posX 40 and posY 60 the box runs from 40,60 to 140,83, a default size of 100 by 23.
        /// </summary>
        public cp_DataView(int posX, int posY, GestorePagine gp)
        {
            paginaCreazione = VarGlo.gestoreVarGloPagine.paginaSelezionata;
            string descrizione = "131;EDIT;0;;X1;47;Y1;26;X2;147;Y2;49;type;2;FONT;3;T COLOR;0;B COLOR;16777215;Index;0;Bit;0;Livello;0";
            string[] dati = descrizione.Split(';');

            dati[5] = posX.ToString();
            dati[7] = posY.ToString();
            dati[9] = (posX + 100).ToString();
            dati[11] = (posY + 23).ToString();

            cp_DataViewInit(dati);
        }

        /// <summary>
        /// Indices up to 19 are read directly in cp_DataViewInit, and a shorter array throws
        /// IndexOutOfRangeException.
        /// </summary>
        public cp_DataView(string[] descrizione, GestorePagine gp)
        {
            paginaCreazione = VarGlo.gestoreVarGloPagine.paginaSelezionata;
            cp_DataViewInit(descrizione);
        }

        private void cp_DataViewInit(string[] descrizione)
        {
            setVariabileDiControllo(descrizione[2]);

            leggiPosizione(descrizione);
            leggiDimensione(descrizione);

            // Placed after leggiPosizione so the position getters already hold the values read
            // from the fields.
            setPosition(getPosX(), getPosY());
            setForeColorInTaltavioFormat(descrizione[17]);
            setBackColorInTaltavioFormat(descrizione[19]);
            setFontSize(descrizione[15]);

            tipoComponente = TIPO_COMPONENTE.DATA_VIEW;

            // The label gets fixed text, the OFF text colour and a Consolas font sized by
            // getFontSizeWindows, which is read only after setFontSize has stored field 15.
            scrittaSuPannello.Text = "DataView";
            scrittaSuPannello.ForeColor = getColoreTestoOFF();
            scrittaSuPannello.Font = new Font("Consolas", getFontSizeWindows(), FontStyle.Regular, GraphicsUnit.Point, 0);

            setValoriStringheReali();

            controllaLedReale(false);

            toolTip1.SetToolTip(scrittaSuPannello, getTipoComponenteString());
        }

        public override bool salvaSuFile(StreamWriter sw, bool salvaImmagine)
        {
            bool ok = false;
            try
            {
                sw.Write("131;EDIT;");
                // Whatever this call writes must leave the next ';X1' at field index 4, matching
                // the template, where field 2 is the variable and field 3 is empty.
                scriviSuFileVariabileDiControllo(sw);
                sw.Write(($";X1;{getPosX()};Y1;{getPosY()};X2;{getPosX() + getLarghezza()};Y2;" + (getPosY() + getAltezza()).ToString()));
                sw.Write(";type;2");
                sw.Write(";FONT;" + getFontSize());
                sw.Write(";T COLOR;" + VarGlo.gestoreVarGloPagine.colorToTaltavio(getColoreTesto()));
                sw.Write(";B COLOR;" + VarGlo.gestoreVarGloPagine.colorToTaltavio(getColoreON_BackColor()));
                // Livello is always written as 0 here, because this component neither reads nor
                // stores an edit level.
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

        public override TIPO_COMPONENTE getTipoComponenteTipoCompleto()
        {
            return TIPO_COMPONENTE.DATA_VIEW;
        }

        public override string getTipoComponenteString()
        {
            return "Data view";
        }

        public override bool panelFontSizeVisibile()
        {
            return true;
        }

        public override string getSystemType() => "Data view";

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
            return "DataView";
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
