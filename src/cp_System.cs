/*
 * Builds a page-editor component for a change-page button. Its system type string selects its
 * label, its full component type and, at creation, its default size. Both constructors end in one
 * init method that reads a semicolon-separated record at fixed indexes; colors go into base-class
 * fields, and the texts either come straight from the record or are looked up as variable names.
 * salvaSuFile writes the record back with the same labels and derives the number field from the
 * type. The panel overrides tell the editor which property panels to show.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

namespace Cfg_x850
{
    /// <summary>
    /// Holds one change-page button. systemTipo, a number kept as a string, picks the label, the
    /// full type and the saved number, and the OFF/ON texts are stored as plain strings.
    /// </summary>
    class cp_System : Componente
    {
        private Color coloreTestoON_T_SEL_COLOR;                //Colore del testo della scritta nello stato ON (T SELECT COLOR)
        private Color coloreSfondoON_B_SEL_COLOR;               //Colore del background dello stato ON (B SELECT COLOR)

        private string scrittaOFF = ""; //Campo scrittaOFF
        private string scrittaON = ""; //Campo scrittaON


        // *************************************
        // Metodi Public
        // *************************************

        // Procedura di creazione da componente
        public cp_System(int posX, int posY, string tipoSystem, GestorePagine gp)
        {
            scrittaOFF = "";
            scrittaON = "";
            paginaCreazione = VarGlo.gestoreVarGloPagine.paginaSelezionata;
            // Template record: 5/7/9/11 are X1, Y1, X2, Y2, 13 is the type, 15 T COLOR, 17 B
            // COLOR, 19 T SEL COLOR, 21 B SEL COLOR, 23 the level, 25 and 27 the OFF and ON texts,
            // 29 the font and 31 the style. Index 24 holds the TEXT OFF label.
            string comando = "136;SYSTEM;numero;7;X1;1;Y1;1;X2;101;Y2;24;type;8;T COLOR;255;B COLOR;16777215;T SEL COLOR;0;B SEL COLOR;0;Livello;0;TEXT OFF;;TEXT ON;;FONT;0;STYLE;0";
            string[] descrizione = comando.Split(new char[] { ';' });

            //Aggiusta la posizione del componente in base alle dimensioni del pulsante da inserire
            descrizione[5] = posX.ToString(); //Posizione X
            descrizione[7] = posY.ToString(); //Posizione Y
            // Default sizes depend on VarGlo.t3850(). There, type 1 gets 50 by 50 and all other
            // types 75 by 30; for example, a drop at (20, 10) gives X2 95 and Y2 40.
            if (VarGlo.t3850())
                switch (tipoSystem)
                {
                    case "1": //Mini icona allarme
                        descrizione[9] = (posX + 50).ToString(); //Posizione X2
                        descrizione[11] = (posY + 50).ToString(); //Posizione Y2
                        break;
                    default:
                        descrizione[9] = (posX + 75).ToString(); //Posizione X2
                        descrizione[11] = (posY + 30).ToString(); //Posizione Y2
                        break;
                }
            else
            {
                // Otherwise type 1 is 33 by 33, the types listed next are 30 by 30, and every
                // other type, including 6 and 21, is 45 by 30.
                switch (tipoSystem)
                {
                    case "1": //Mini icona allarme
                        descrizione[9] = (posX + 33).ToString(); //Posizione X2
                        descrizione[11] = (posY + 33).ToString(); //Posizione Y2
                        break;
                    case "2":
                    case "3":
                    case "4":
                    case "5":
                    case "17":
                    case "18":
                    case "19":
                    case "20":
                        descrizione[9] = (posX + 30).ToString(); //Posizione X2
                        descrizione[11] = (posY + 30).ToString(); //Posizione Y2
                        break;
                    default:
                        descrizione[9] = (posX + 45).ToString(); //Posizione X2
                        descrizione[11] = (posY + 30).ToString(); //Posizione Y2
                        break;
                }
            }
            // The chosen type replaces the template's 8, so cp_SystemInit stores it as systemTipo.
            descrizione[13] = tipoSystem;

            cp_SystemInit(descrizione);
        }
        public cp_System(string[] descrizione, GestorePagine gp)
        {
            paginaCreazione = VarGlo.gestoreVarGloPagine.paginaSelezionata;
            cp_SystemInit(descrizione);
        }
        /// <summary>
        /// Unlike the progress init, this method reads no control variable, because index 2 here
        /// holds the numero label.
        /// </summary>
        private void cp_SystemInit(string[] descrizione)
        {
            //Dati struttura base
            leggiPosizione(descrizione);
            leggiDimensione(descrizione);
            setPosition(getPosX(), getPosY());
            // B COLOR (17) becomes the back color. B SEL COLOR (21) is passed to
            // setForeColorInTaltavioFormat and is also kept in coloreSfondoON_B_SEL_COLOR.
            setBackColorInTaltavioFormat(descrizione[17]);
            setForeColorInTaltavioFormat(descrizione[21]);
            coloreSfondoON_B_SEL_COLOR = VarGlo.gestoreVarGloPagine.taltavioToColor(descrizione[21]);
            setEditLevel(descrizione[23]);
            systemTipo = descrizione[13];

            //Bottone colori
            scrittaForeONcolor = VarGlo.gestoreVarGloPagine.taltavioToColor(descrizione[19]);
            scrittaBackOFFcolor = VarGlo.gestoreVarGloPagine.taltavioToColor(descrizione[15]);

            //Tipo bottone flat/3D
            if (descrizione[31] == "0")
                t3DFlat = "3D";
            else
                t3DFlat = "Flat";

            //Testo pulsante
            if (descrizione[24] == "TEXT 1")
            {
                // When index 24 reads TEXT 1, fields 25 and 27 are variable numbers, and the texts
                // become those variables' names. A number that fails to parse leaves u at 0 before
                // the lookup.
                uint u = 0;
                uint.TryParse(descrizione[25], out u);
                Variabile variabile = VarGlo.variabiliDB.getAncheSenzaNome(u);
                scrittaOFF = variabile.nome;
                uint.TryParse(descrizione[27], out u);
                variabile = VarGlo.variabiliDB.getAncheSenzaNome(u);
                scrittaON = variabile.nome;
            }
            else
            {
                // Otherwise the texts are taken literally. salvaSuFile always writes the TEXT OFF
                // label with the stored strings, so a TEXT 1 record is saved with names in place
                // of numbers.
                scrittaOFF = descrizione[25];
                scrittaON = descrizione[27];
            }
            setFontSize(descrizione[29]);

            //Tipo componente
            tipoComponente = TIPO_COMPONENTE.CHANGE_PAGE;

            //Tipo scrittaSuPannello testo
            scrittaSuPannello.Text = scrittaOFF;
            // The panel is given the OFF text before the base-class display updates run.
            setValoriStringheReali();

            controllaLedReale(false);

            // The tooltip is the type name including the page label from getSystemType.
            toolTip1.SetToolTip(scrittaSuPannello, getTipoComponenteString());
        }
        //Salva i dati su file testo .app
        //*INPUT : sw = puntatore al file
        public override bool salvaSuFile(StreamWriter sw, bool salvaImmagine)
        {
            bool fatto = false;
            int selectedIndex;
            try
            {
                // A record is written only for a numeric type above zero. Otherwise nothing is
                // written, yet the method still returns true.
                if (int.TryParse(systemTipo, out selectedIndex))
                {
                    if (selectedIndex > 0)
                    {
                        // The number field is the type minus one; for example, type 8 is saved as
                        // numero 7, as in the template.
                        sw.Write("136;SYSTEM;numero;" + (selectedIndex - 1).ToString());
                        sw.Write(";X1;" + getPosX() + ";Y1;" + getPosY() + ";X2;" + (getPosX() + getLarghezza()).ToString() + ";Y2;" + (getPosY() + getAltezza()));
                        sw.Write(";type;" + systemTipo);
                        // T COLOR, B COLOR and T SEL COLOR come from the OFF text color, the
                        // panel's back color and the ON text color.
                        sw.Write(";T COLOR;" + VarGlo.gestoreVarGloPagine.colorToTaltavio(scrittaBackOFFcolor));
                        sw.Write(";B COLOR;" + VarGlo.gestoreVarGloPagine.colorToTaltavio(pannello.BackColor));
                        sw.Write(";T SEL COLOR;" + VarGlo.gestoreVarGloPagine.colorToTaltavio(scrittaForeONcolor));
                        // B SEL COLOR is written from the value read at index 21.
                        sw.Write(";B SEL COLOR;" + VarGlo.gestoreVarGloPagine.colorToTaltavio(coloreSfondoON_B_SEL_COLOR));
                        sw.Write(";Livello;" + getEditLevel());

                        sw.Write(";TEXT OFF;" + scrittaOFF);
                        sw.Write(";TEXT ON;" + scrittaON);
                        sw.Write(";FONT;" + getFontSize());
                        sw.Write(";STYLE;");
                        // STYLE is written with the same mapping init reads: 0 for 3D and 1 for
                        // Flat.
                        if (t3DFlat == "3D")
                            sw.Write("0");
                        else
                            sw.Write("1");
                        sw.WriteLine();
                    }
                }
                fatto = true;
            }
            catch
            {
                // Any write failure is logged and the method returns false. Fields already written
                // stay in the stream.
                VarGlo.tracciaEccezioni("salvaSuFile\r\n");
                fatto = false;
            }
            return fatto;
        }
        public override string getBackColorText()
        {
            return VarGlo.getViewuserControl.ls_OFFcolor;
        }
        public override string getBottone3DFlat()
        {
            return t3DFlat;
        }
        public override Color getColoreTestoOFF()
        {
            return scrittaBackOFFcolor;
        }
        public override Color getColoreTestoON()
        {
            return scrittaForeONcolor;
        }
        public override Color getColoreTestoSelezionato()
        {
            return coloreTestoON_T_SEL_COLOR;
        }
        public override string getForeColorText()
        {
            return VarGlo.getViewuserControl.ls_ONcolor;
        }
        public override string getSystemType()
        {
            // An unknown or empty type leaves the label empty, so getTipoComponenteString returns
            // just "Change page ".
            string value = "";
            switch (systemTipo)
            {
                case "1": value = "Alarm"; break;
                case "2": value = "Custom page 1"; break;
                case "3": value = "Custom page 2"; break;
                case "4": value = "Custom page 3"; break;
                case "5": value = "Custom page 4"; break;
                case "6": value = "Custom page 5"; break;
                // Types 7 and 14 depend on VarGlo.vp.CFG_PRG. When it is set, 7 reads Start
                // programmer and 14 Programmer list; otherwise they read Start recorder and
                // Recorder list.
                case "7": if (VarGlo.vp.CFG_PRG) { value = "Start programmer"; break; } else { value = "Start recorder"; break; } //Se programmatore start programmer, altrimenti start recorder
                case "8": value = "Main menu"; break;
                case "9": value = "Monitor 2 PID"; break;
                case "10": value = "Monitor 1 PID"; break;
                case "11": value = "Date/time"; break;
                case "12": value = "Trend"; break;
                case "13": value = "Export log"; break;
                case "14": if (!VarGlo.vp.CFG_PRG) { value = "Recorder list"; break; } else { value = "Programmer list"; break; } //Se Programmer imposto Programmer List se recorder imposto recorder list
                case "15": value = "Segments"; break;
                case "16": value = "Weekly clock"; break;
                case "17": value = "Custom page 6"; break;
                case "18": value = "Custom page 7"; break;
                case "19": value = "Custom page 8"; break;
                case "20": value = "Custom page 9"; break;
                case "21": value = "Custom page 10"; break;
                default: break;
            }
            return value;
        }
        public override string getTestoOFF()
        {
            return scrittaOFF;
        }
        public override string getTestoON()
        {
            return scrittaON;
        }
        public override string getTipoComponenteString()
        {
            return "Change page " + getSystemType();
        }
        public override TIPO_COMPONENTE getTipoComponenteTipo()
        {
            return TIPO_COMPONENTE.CHANGE_PAGE;
        }
        public override TIPO_COMPONENTE getTipoComponenteTipoCompleto()
        {
            // Maps each type from 1 to 21 to its own full type. Anything else falls back to the
            // generic CHANGE_PAGE, which getTipoComponenteTipo always returns.
            switch (systemTipo)
            {
                case "1": return TIPO_COMPONENTE.CHANGE_PAGE_ALARM;
                case "2": return TIPO_COMPONENTE.CHANGE_PAGE_CUSTOM1;
                case "3": return TIPO_COMPONENTE.CHANGE_PAGE_CUSTOM2;
                case "4": return TIPO_COMPONENTE.CHANGE_PAGE_CUSTOM3;
                case "5": return TIPO_COMPONENTE.CHANGE_PAGE_CUSTOM4;
                case "6": return TIPO_COMPONENTE.CHANGE_PAGE_CUSTOM5;
                case "7": return TIPO_COMPONENTE.CHANGE_PAGE_START_PROG;
                case "8": return TIPO_COMPONENTE.CHANGE_PAGE_MENU;
                case "9": return TIPO_COMPONENTE.CHANGE_PAGE_PID2;
                case "10": return TIPO_COMPONENTE.CHANGE_PAGE_PID1;
                case "11": return TIPO_COMPONENTE.CHANGE_PAGE_DATE_TIME;
                case "12": return TIPO_COMPONENTE.CHANGE_PAGE_TREND;
                case "13": return TIPO_COMPONENTE.CHANGE_PAGE_USB_EXP;
                case "14": return TIPO_COMPONENTE.CHANGE_PAGE_PROG;
                case "15": return TIPO_COMPONENTE.CHANGE_PAGE_STEP;
                case "16": return TIPO_COMPONENTE.CHANGE_PAGE_WCLOCK;
                case "17": return TIPO_COMPONENTE.CHANGE_PAGE_CUSTOM6;
                case "18": return TIPO_COMPONENTE.CHANGE_PAGE_CUSTOM7;
                case "19": return TIPO_COMPONENTE.CHANGE_PAGE_CUSTOM8;
                case "20": return TIPO_COMPONENTE.CHANGE_PAGE_CUSTOM9;
                case "21": return TIPO_COMPONENTE.CHANGE_PAGE_CUSTOM10;
                default: return TIPO_COMPONENTE.CHANGE_PAGE;
            }
        }
        public override void setScrittaOFF(string valore)
        {
            scrittaOFF = valore;
        }
        public override void setScrittaON(string valore)
        {
            scrittaON = valore;
        }
        public override void set3DFlatButton(bool diventa3D)
        {
            // Only the 3D/Flat string changes here; salvaSuFile turns it into STYLE 0 or 1.
            if (diventa3D)
                t3DFlat = "3D";
            else
                t3DFlat = "Flat";
        }
        /// <summary>
        /// setForeColor and setTextOffColor set the same field, which salvaSuFile writes as
        /// T COLOR.
        /// </summary>
        public override void setForeColor(Color colore)
        {
            scrittaBackOFFcolor = colore;
        }
        public override void setTextOffColor(Color colore)
        {
            scrittaBackOFFcolor = colore;
        }
        public override void setTextOnColor(Color colore)
        {
            // This is the ON text color, which salvaSuFile writes as T SEL COLOR.
            scrittaForeONcolor = colore;
        }
        //Imposta la dimensione minima dell'oggetto
        public override int getLarghezzaMinima()
        {
            // Together with getAltezzaMinima, this gives a smallest size of 5 by 5.
            return 5;
        }
        public override int getAltezzaMinima()
        {
            return 5;
        }
        /// <summary>
        /// These overrides have the editor show the 3D toggle, the font size and both button text
        /// panels, and hide the variable panel, because this component reads no control variable.
        /// </summary>
        public override bool panel3DToggleVisibile()
        {
            return true;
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
            return true;
        }
        public override bool panelVariabileVisible()
        {
            return false;
        }
    }
}
