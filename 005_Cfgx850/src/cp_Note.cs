/*
 * Creates, loads and saves a text note component, written to file as an EDIT line with type 7.
 * Both constructors pass a line split on ';' to cp_NoteInit, which reads the font size, corners,
 * text and back colours and edit level by fixed index. salvaSuFile writes the same fields back in
 * that order. The other overrides give the property panels fixed answers, such as hiding the
 * variable and edit-level panels.
 */
using System;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.IO;

namespace Cfg_x850
{
    /// <summary>
    /// Derives directly from Componente and has no image of its own.
    /// </summary>
    internal class cp_Note : Componente
    {
        /// <summary>
        /// Creates a note at a clicked point from a default EDIT line with type 7 and the level
        /// from DefaultLevelStringValue; the corners describe a 100 by 23 box, so a click at (10,
        /// 20) gives X2 110 and Y2 43.
        /// </summary>
        public cp_Note(int posX, int posY, GestorePagine gp)
        {
            paginaCreazione = VarGlo.gestoreVarGloPagine.paginaSelezionata;
            string descrizione = "131;EDIT;28926;on;X1;56;Y1;17;X2;156;Y2;40;type;7;FONT;3;T COLOR;0;B COLOR;16777215;Index;0;Bit;0;Livello;"+ DefaultLevelStringValue;
            string[] scmp = descrizione.Split(';');

            scmp[5] = posX.ToString(); //X1
            scmp[7] = posY.ToString(); //Y1
            scmp[9] = (posX + 100).ToString(); //X2
            scmp[11] = (posY + 23).ToString(); //Y2
            
            cp_NoteInit(scmp);
        }

        public cp_Note(string[] descrizione, GestorePagine gp)
        {
            paginaCreazione = VarGlo.gestoreVarGloPagine.paginaSelezionata;
            cp_NoteInit(descrizione);
        }

        /// <summary>
        /// Indices follow the layout salvaSuFile writes: the control value at 2, the FONT value at
        /// 15, T COLOR at 17, B COLOR at 19 and Livello at 25; the type at 13 and the Index and Bit
        /// values are not read.
        /// </summary>
        private void cp_NoteInit(string[] descrizione)
        {
            setVariabileDiControllo(descrizione[2]);
            tipoComponente = TIPO_COMPONENTE.NOTE;

            /* Leggo Dimensione e posizione */
            //FONT;3;T COLOR;0;B COLOR;16777215;Index;0;Bit;0;Livello;0

            setFontSize(descrizione[15]);

            // The position is read before setPosition, which takes its values from getPosX and
            // getPosY.
            leggiPosizione(descrizione);
            leggiDimensione(descrizione);
            setPosition(this.getPosX(), this.getPosY());
            setForeColorInTaltavioFormat(descrizione[17]);
            setBackColorInTaltavioFormat(descrizione[19]);
            this.setEditLevel(descrizione[25]);


            setValoriStringheReali();
            controllaLedReale(false);

            toolTip1.SetToolTip(scrittaSuPannello, this.getTipoComponenteString());
        }

        /// <summary>
        /// Writes the same line layout back, with Index and Bit always 0; exceptions are logged and
        /// give false.
        /// </summary>
        public override bool salvaSuFile(StreamWriter sw, bool salvaImmagine)
        {
            bool retVal = false;
            //131;EDIT;23;;X1;408;Y1;211;X2;456;Y2;254;type;7;
            //FONT;3;T COLOR;0;B COLOR;16777215;Index;0;Bit;0;Livello;0
            /*********************************************************************************/
            try
            {
                //scrittura stringa di controllo
                sw.Write("131" + ";" + "EDIT" + ";");
                this.scriviSuFileVariabileDiControllo(sw);

                //scrittura posizione , dimensione , tipo ed attributi
                sw.Write(";X1;" + this.getPosX() + ";Y1;" + this.getPosY() +
                ";X2;" + (this.getPosX() + this.getLarghezza()).ToString() + ";Y2;" +
                (this.getPosY() + this.getAltezza()));
                sw.Write(";type;7");
                sw.Write(";FONT;" + this.getFontSize());

                sw.Write(";T COLOR;" + VarGlo.gestoreVarGloPagine.colorToTaltavio(this.getColoreTesto()));
                sw.Write(";B COLOR;" + VarGlo.gestoreVarGloPagine.colorToTaltavio(this.getColoreON_BackColor()));
                sw.Write(";Index;0;Bit;0;Livello;" + this.getEditLevel());
                sw.WriteLine();
                retVal = true;
            }
            catch
            {
                VarGlo.tracciaEccezioni("salvaSuFile\r\n");
                retVal = false;
            }

            return retVal;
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
            return TIPO_COMPONENTE.NOTE;
        }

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
            return false;
        }

        public override string getTipoComponenteString()
        {
            return "Note";
        }

        public override string getSystemType()
        {
            return "Note";
        }

        /// <summary>
        /// The smallest allowed note is 5 wide and 15 high.
        /// </summary>
        public override int getLarghezzaMinima()
        {
            return 5;
        }
        public override int getAltezzaMinima()
        {
            return 15;
        }

        /// <summary>
        /// The OFF text is always Note, and haTesto reports that the component carries text.
        /// </summary>
        public override string getTestoOFF()
        {
            return "Note";
        }

        public override bool haTesto()
        {
            return true;
        }

        public override void setTooltip()
        {
            if (selezionato == true)
            {
                toolTip1.SetToolTip(scrittaSuPannello, getTipoComponenteString() + this.tooltipSelected);
            }
            else toolTip1.SetToolTip(scrittaSuPannello, getTipoComponenteString());
        }
    } // Fine Note
}
