/*
 * Builds a Data set component, either from a default description at a dropped position or from a
 * saved line already split on ';'. It can also write the component back as one line with the same
 * field layout. Both constructors pass the fields to cp_DataSetInit, which reads the control
 * variable, geometry, colours, font size and edit level by fixed field index. salvaSuFile emits
 * those values in the same order with type code 3, so the line can be read back by the second
 * constructor.
 */
namespace Cfg_x850
{
    using System.IO;
    using System.Windows.Forms;

    /// <summary>
    /// Classe "cp_DataSet" ereditata da "Componente"
    /// </summary>
    internal class cp_DataSet : Componente
    {
        /// <summary>
        /// Starts from a 26-field template and overwrites only the coordinate values at indices 5,
        /// 7, 9 and 11, giving a 100 by 23 box; for posX 10 and posY 20 the fields become X1 10, Y1
        /// 20, X2 110, Y2 43.
        /// </summary>
        public cp_DataSet(int posX, int posY, GestorePagine gp)
        {
            paginaCreazione = VarGlo.gestoreVarGloPagine.paginaSelezionata;
            string descrizione = "131;EDIT;0;;X1;58;Y1;28;X2;158;Y2;51;type;3;FONT;3;T COLOR;0;B COLOR;16777215;Index;0;Bit;0;Livello;0";
            string[] dati = descrizione.Split(';');

            dati[5] = posX.ToString();
            dati[7] = posY.ToString();
            dati[9] = (posX + 100).ToString();
            dati[11] = (posY + 23).ToString();

            cp_DataSetInit(dati);
        }

        /// <summary>
        /// Expects the fields of a saved line in template order; cp_DataSetInit reads index 25
        /// directly, so an array with fewer than 26 entries throws IndexOutOfRangeException.
        /// </summary>
        public cp_DataSet(string[] descrizione, GestorePagine gp)
        {
            paginaCreazione = VarGlo.gestoreVarGloPagine.paginaSelezionata;
            cp_DataSetInit(descrizione);
        }

        private void cp_DataSetInit(string[] descrizione)
        {
            setVariabileDiControllo(descrizione[2]);

            leggiPosizione(descrizione);
            leggiDimensione(descrizione);

            // Runs after leggiPosizione and leggiDimensione so getPosX and getPosY return the
            // values just read from the description.
            setPosition(getPosX(), getPosY());
            setForeColorInTaltavioFormat(descrizione[17]);
            setBackColorInTaltavioFormat(descrizione[19]);
            setFontSize(descrizione[15]);
            // Field 25 is the Livello value, which salvaSuFile writes back from getEditLevel into
            // the same field.
            setEditLevel(descrizione[25]);

            tipoComponente = TIPO_COMPONENTE.DATA_SET;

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
                scriviSuFileVariabileDiControllo(sw);
                // X2 and Y2 are stored as position plus width and height, the inverse of how the
                // first constructor derives them from the 100 by 23 default.
                sw.Write(($";X1;{getPosX()};Y1;{getPosY()};X2;{getPosX() + getLarghezza()};Y2;" + (getPosY() + getAltezza()).ToString()));
                sw.Write(";type;3");
                sw.Write(";FONT;" + getFontSize());
                sw.Write(";T COLOR;" + VarGlo.gestoreVarGloPagine.colorToTaltavio(getColoreTesto()));
                sw.Write(";B COLOR;" + VarGlo.gestoreVarGloPagine.colorToTaltavio(getColoreON_BackColor()));
                sw.Write(";Index;0;Bit;0;Livello;" + getEditLevel());
                sw.WriteLine();
                ok = true;
            }
            catch
            {
                // Any exception while writing is logged and reported as false, so the caller
                // receives no exception.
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

        public override string getTipoComponenteString()
        {
            return "Data set";
        }

        public override TIPO_COMPONENTE getTipoComponenteTipoCompleto()
        {
            return TIPO_COMPONENTE.DATA_SET;
        }

        public override bool panelEditLevelVisibile()
        {
            return true;
        }

        public override bool panelFontSizeVisibile()
        {
            return true;
        }

        public override string getSystemType() => "Data set";

        public override int getLarghezzaMinima()
        {
            return 5;
        }

        public override int getAltezzaMinima()
        {
            return 15;
        }

        public override bool controllaUscitePID() => true;

        public override string getTestoOFF()
        {
            return "DataSet";
        }
        public override bool haTesto()
        {
            return true;
        }
        /// <summary>
        /// Appends tooltipSelected only while the component is selected; otherwise it restores the
        /// plain type name first set in cp_DataSetInit.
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
