/*
 * Defines a page component for a system page-change button, read from and written to one
 * semicolon-separated record of type 136. The constructor that takes a position builds a template
 * record whose X2/Y2 depend on the system type and on VarGlo.t3850(). Both constructors then go
 * through cp_SystemInit, which maps the record's colour, level, text, font and style fields onto
 * inherited state. Type "22" (CFR note) also docks a picture box that paints a selection rectangle
 * while an area is being selected. salvaSuFile writes the fields back in the loader's order. The
 * getters map the numeric type onto names and TIPO_COMPONENTE values.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Threading;
using System.IO;

namespace Cfg_x850
{
    class cp_System : Componente
    {
        /// <summary>
        /// These hold either literal button texts or variable names resolved from ids in
        /// cp_SystemInit; in both cases salvaSuFile writes them as text.
        /// </summary>
        private string scrittaOFF = "";
        private string scrittaON = "";

        /// <summary>
        /// tipoSystem has two jobs: it chooses the default size below, and it becomes the record's
        /// type field at index 13.
        /// </summary>
        public cp_System(int posX, int posY, string tipoSystem, GestorePagine gp)
        {
            paginaCreazione = VarGlo.gestoreVarGloPagine.paginaSelezionata;
            // After the split, index 13 is the type, 15/17/19/21 are the T, B, T SEL and B SEL
            // colours, 23 is the level, 24–27 are the text tags and values, 29 is the font and 31
            // is the style. This assumes DefaultLevelStringValue contains no ';'.
            string str = "136;SYSTEM;numero;7;X1;1;Y1;1;X2;101;Y2;24;" +
                            "type;8;T COLOR;255;B COLOR;16777215;T SEL COLOR;0;B SEL COLOR;0;" +
                            "Livello;" + Componente.DefaultLevelStringValue + ";TEXT OFF;;TEXT ON;;FONT;0;STYLE;0";
            string[] s = str.Split(';');
            s[5] = posX.ToString();
            s[7] = posY.ToString();

            // When VarGlo.t3850() is true, sizes are 50×50 for alarm (type "1"), 50×66 for CFR
            // note ("22") and 75×30 for every other type. For example, an alarm at (10, 10) gets
            // X2 60 and Y2 60.
            if (VarGlo.t3850())
            {
                switch (tipoSystem)
                {
                    case "1":
                        //alarm
                        s[9] = (posX + 50).ToString();
                        s[11] = (posY + 50).ToString();
                        break;
                    case "22":
                        // CFR note
                        s[9] = (posX + 50).ToString();
                        s[11] = (posY + 66).ToString();
                        break;
                    default:
                        s[9] = (posX + 75).ToString();
                        s[11] = (posY + 30).ToString();
                        break;
                }
            }
            else
            {
                // Otherwise, sizes are 33×33 for alarm, 33×44 for custom pages ("2"–"6",
                // "17"–"21") and CFR note, and 45×30 for every other type.
                switch (tipoSystem)
                {
                    case "1":
                        // Alarm
                        s[9] = (posX + 33).ToString();
                        s[11] = (posY + 33).ToString();
                        break;
                    case "2":
                    case "3":
                    case "4":
                    case "5":
                    case "6":
                    case "17":
                    case "18":
                    case "19":
                    case "20":
                    case "21":
                        // CUSTOM PAGE
                        s[9] = (posX + 33).ToString();
                        s[11] = (posY + 44).ToString();
                        break;
                    case "22":
                        // CFR note
                        s[9] = (posX + 33).ToString();
                        s[11] = (posY + 44).ToString();
                        break;                        
                    default:
                        s[9] = (posX + 45).ToString();
                        s[11] = (posY + 30).ToString();
                        break;
                }
            }
            s[13] = tipoSystem;
            cp_SystemInit(s);
        }

        public cp_System(string[] descrizione, GestorePagine gp)
        {
            paginaCreazione = VarGlo.gestoreVarGloPagine.paginaSelezionata;
            cp_SystemInit(descrizione);            
        }

        /// <summary>
        /// Position and size come from indices 5–11 and are applied first. The colour fields are
        /// converted with taltavioToColor; the back colour is passed to the base class immediately,
        /// and the other three are only stored.
        /// </summary>
        private void cp_SystemInit(string[] descrizione)
        {
            leggiPosizione(descrizione);
            leggiDimensione(descrizione);
            setPosition(getPosX(), getPosY());
            bottoneBackColorOFF = VarGlo.gestoreVarGloPagine.taltavioToColor(descrizione[17]);
            base.setBackColor(bottoneBackColorOFF);
            bottoneSelColorON = VarGlo.gestoreVarGloPagine.taltavioToColor(descrizione[21]);

            setEditLevel(descrizione[23]);
            systemTipo = descrizione[13];
            scrittaBackOFFcolor = VarGlo.gestoreVarGloPagine.taltavioToColor(descrizione[15]);
            scrittaForeONcolor = VarGlo.gestoreVarGloPagine.taltavioToColor(descrizione[19]);

            if (descrizione[31] == "0")// 3D-Flat: 0=3D - 1=flat                                        
                t3DFlat = "3D";            
            else
                t3DFlat = "Flat";            

            // Only CFR notes get the docked black picture box with paintImmagine attached;
            // refresh() and paintImmagine act only when isCFRNote is set.
            if (descrizione[13] == "22")
            {
                // CFR note
                isCFRNote = true;
                addForm(immaginePictureBox);
                immaginePictureBox.BackColor = Color.Black;
                immaginePictureBox.Paint += new PaintEventHandler(paintImmagine);
                immaginePictureBox.BackgroundImageLayout = ImageLayout.Stretch;
                immaginePictureBox.Dock = DockStyle.Fill;
            }
            // With the tag "TEXT 1", indices 25 and 27 are numeric variable ids, and each is
            // replaced by that variable's name. Any other tag takes the texts literally.
            // salvaSuFile always writes the "TEXT OFF" tag, so after a save the record holds the
            // names as literal text.
            if (descrizione[24] == "TEXT 1")
            {
                uint ival = 0;
                // A failed parse sets ival to 0, and the second TryParse reuses ival, so each id
                // is looked up on its own parse result.
                UInt32.TryParse(descrizione[25], out ival);
                Variabile v = VarGlo.variabiliDB.getAncheSenzaNome(ival);
                scrittaOFF = v.nome;
                UInt32.TryParse(descrizione[27], out ival);
                v = VarGlo.variabiliDB.getAncheSenzaNome(ival);
                scrittaON = v.nome;
            }
            else
            {
                scrittaOFF = descrizione[25];
                scrittaON = descrizione[27];
            }
            setFontSize(descrizione[29]);
            // Every system button gets the generic CHANGE_PAGE type here; the specific kind is
            // derived from systemTipo by getTipoComponenteTipoCompleto.
            tipoComponente = TIPO_COMPONENTE.CHANGE_PAGE;
            scrittaSuPannello.Text = scrittaOFF;
            setValoriStringheReali();
            controllaLedReale(false);
            toolTip1.SetToolTip(scrittaSuPannello, getTipoComponenteString());
        }

        public override bool salvaSuFile(StreamWriter sw, bool salvaImmagine)
        {
            bool ritorno = false;
            int tmp;                     
            try
            {
                // A line is written only when the type parses as a positive integer. Otherwise
                // nothing is written, but the method still returns true.
                if (Int32.TryParse(systemTipo, out tmp))
                {
                    if (tmp > 0)
                    {
                        // The numero field is the type minus one. For example, type "8" is saved
                        // as numero 7, which matches the template's "numero;7;...;type;8".
                        sw.Write("136;SYSTEM;numero;" + (tmp - 1).ToString());
                        sw.Write(";X1;" + getPosX() + ";Y1;" + getPosY() + ";X2;" + (getPosX() + getLarghezza()).ToString() + ";Y2;" + (getPosY() + getAltezza()));
                        sw.Write(";type;" + systemTipo);
                        // Each colour is written from the same field the loader filled: T from
                        // scrittaBackOFFcolor (through getColoreTesto), B from
                        // bottoneBackColorOFF, T SEL from scrittaForeONcolor and B SEL from
                        // bottoneSelColorON.
                        sw.Write(";T COLOR;" + VarGlo.gestoreVarGloPagine.colorToTaltavio(getColoreTesto()));
                        sw.Write(";B COLOR;" + VarGlo.gestoreVarGloPagine.colorToTaltavio(bottoneBackColorOFF));
                        sw.Write(";T SEL COLOR;" + VarGlo.gestoreVarGloPagine.colorToTaltavio(getColoreTestoSelezionato()));
                        sw.Write(";B SEL COLOR;" + VarGlo.gestoreVarGloPagine.colorToTaltavio(bottoneSelColorON));
                        sw.Write(";Livello;" + getEditLevel());
                        sw.Write(";TEXT OFF;" + scrittaOFF);
                        sw.Write(";TEXT ON;" + scrittaON);
                        sw.Write(";FONT;" + getFontSize());
                        // This is the inverse of the loader's index 31 test: 3D is written as 0
                        // and Flat as 1.
                        sw.Write(";STYLE;");
                        if (t3DFlat == "3D")
                            sw.Write("0");
                        else
                            sw.Write("1");
                        sw.WriteLine();
                    }
                }
                ritorno = true;
            }
            catch
            {
                VarGlo.tracciaEccezioni("salvaSuFile\r\n");
                ritorno = false;
            }
            return ritorno;
        }

        public override string getBackColorText()
        {                     
            return VarGlo.getViewuserControl.ls_OFFcolor;            
        }

        /// <summary>
        /// Colour getters that expose the four stored fields. getColoreTesto and getColoreTestoOFF
        /// both return the T colour, and getColoreTestoON and getColoreTestoSelezionato both return
        /// the T SEL colour.
        /// </summary>
        public override Color getColoreOFF_ForeColor()
        {
            return bottoneSelColorON;
        }

        public override Color getColoreON_BackColor()
        {
            return bottoneBackColorOFF;
        }

        public override Color getColoreTesto()
        {
            return scrittaBackOFFcolor;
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
            return scrittaForeONcolor;
        }

        public override string getForeColorText()
        {                       
            return VarGlo.getViewuserControl.ls_ONcolor;
        }

        /// <summary>
        /// Returns "" for codes it does not list, including "22". Types 7 and 14 change wording
        /// with VarGlo.vp.CFG_PRG.
        /// </summary>
        public override string getSystemType()
        {
            string ritorno = "";
            switch (systemTipo)
            {
                case "1":
                    ritorno = "Alarm";
                    break;
                case "2":
                    ritorno = "Custom page 1";
                    break;
                case "3":
                    ritorno = "Custom page 2";
                    break;
                case "4":
                    ritorno = "Custom page 3";
                    break;
                case "5":
                    ritorno = "Custom page 4";
                    break;
                case "6":
                    ritorno = "Custom page 5";
                    break;
                case "7":
                    if (VarGlo.vp.CFG_PRG)
                        ritorno = "Start programmer";
                    else
                        ritorno = "Start recorder";
                    break;
                case "8":
                    ritorno = "Main menu";
                    break;
                case "9":
                    ritorno = "Monitor 2 PID";
                    break;
                case "10":
                    ritorno = "Monitor 1 PID";
                    break;
                case "11":
                    ritorno = "Date/time";
                    break;
                case "12":
                    ritorno = "Trend";
                    break;
                case "13":
                    ritorno = "Export log";
                    break;
                case "14":
                    if (VarGlo.vp.CFG_PRG)
                        ritorno = "Programmer list";
                    else
                        ritorno = "Recorder list";
                    break;
                case "15":
                    ritorno = "Segments";
                    break;
                case "16":
                    ritorno = "Weekly clock";
                    break;
                case "17":
                    ritorno = "Custom page 6";
                    break;
                case "18":
                    ritorno = "Custom page 7";
                    break;
                case "19":
                    ritorno = "Custom page 8";
                    break;
                case "20":
                    ritorno = "Custom page 9";
                    break;
                case "21":
                    ritorno = "Custom page 10";
                    break;                    
            }
            return ritorno;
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
            // For example, type "12" gives "Change page Trend", while a CFR note gives "Change
            // page " with nothing after it.
            return "Change page "+getSystemType();
        }

        public override TIPO_COMPONENTE getTipoComponenteTipo()
        {
            return TIPO_COMPONENTE.CHANGE_PAGE;
        }

        /// <summary>
        /// Unlike getTipoComponenteTipo, this maps each listed code, including "22", to its own
        /// value; unlisted codes fall back to CHANGE_PAGE.
        /// </summary>
        public override TIPO_COMPONENTE getTipoComponenteTipoCompleto()
        {
            switch (systemTipo)
            {
                case "1":  
                    return TIPO_COMPONENTE.CHANGE_PAGE_ALARM;                    
                case "2":
                    return TIPO_COMPONENTE.CHANGE_PAGE_CUSTOM1;                    
                case "3":
                    return TIPO_COMPONENTE.CHANGE_PAGE_CUSTOM2;                    
                case "4":
                    return TIPO_COMPONENTE.CHANGE_PAGE_CUSTOM3;                    
                case "5":
                    return TIPO_COMPONENTE.CHANGE_PAGE_CUSTOM4;                    
                case "6":
                    return TIPO_COMPONENTE.CHANGE_PAGE_CUSTOM5;                    
                case "7":
                    return TIPO_COMPONENTE.CHANGE_PAGE_START_PROG;                    
                case "8":
                    return TIPO_COMPONENTE.CHANGE_PAGE_MENU;                    
                case "9":
                    return TIPO_COMPONENTE.CHANGE_PAGE_PID2;                    
                case "10":
                    return TIPO_COMPONENTE.CHANGE_PAGE_PID1;                    
                case "11":
                    return TIPO_COMPONENTE.CHANGE_PAGE_DATE_TIME;                    
                case "12":
                    return TIPO_COMPONENTE.CHANGE_PAGE_TREND;                    
                case "13":
                    return TIPO_COMPONENTE.CHANGE_PAGE_USB_EXP;                    
                case "14":
                    return TIPO_COMPONENTE.CHANGE_PAGE_PROG;                    
                case "15":
                    return TIPO_COMPONENTE.CHANGE_PAGE_STEP;                    
                case "16":
                    return TIPO_COMPONENTE.CHANGE_PAGE_WCLOCK;                    
                case "17":
                    return TIPO_COMPONENTE.CHANGE_PAGE_CUSTOM6;                    
                case "18":
                    return TIPO_COMPONENTE.CHANGE_PAGE_CUSTOM7;                    
                case "19":
                    return TIPO_COMPONENTE.CHANGE_PAGE_CUSTOM8;                    
                case "20":
                    return TIPO_COMPONENTE.CHANGE_PAGE_CUSTOM9;                    
                case "21":
                    return TIPO_COMPONENTE.CHANGE_PAGE_CUSTOM10;                    
                case "22":
                    return TIPO_COMPONENTE.CHANGE_PAGE_CFR_NOTE;                    
                default:
                    return TIPO_COMPONENTE.CHANGE_PAGE;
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
            if (diventa3D)
                t3DFlat = "3D";
            else
                t3DFlat = "Flat";
        }

        /// <summary>
        /// The fore colour here is the B SEL colour field, which salvaSuFile writes after "B SEL
        /// COLOR".
        /// </summary>
        public override void setForeColor(Color colore)
        {          
            bottoneSelColorON = colore;
            refresh();            
        }

        /// <summary>
        /// Stores the colour for saving and also passes it to the base class, which the loader does
        /// through base.setBackColor too.
        /// </summary>
        public override void setBackColor(Color colore)
        {           
            bottoneBackColorOFF = colore;
            base.setBackColor(colore);
            refresh();
        }

        public override void setTextOffColor(Color colore)
        {            
            scrittaBackOFFcolor = colore;
            base.setTextOffColor(colore);
            refresh();
        }

        public override void setTextOnColor(Color colore)
        {
            scrittaForeONcolor = colore;
            base.setTextOnColor(colore);
            refresh();
        }      

        /// <summary>
        /// The minimum size is 5 pixels both ways; cp_Progress shows no such override.
        /// </summary>
        public override int getLarghezzaMinima()
        {
            return 5;
        }

        public override int getAltezzaMinima()
        {
            return 5;
        }

        /// <summary>
        /// Fixed flags: 3D toggle, font size and both button-text panels are true, and the variable
        /// panel is false. cp_Progress instead returns true only for the progress panel.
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

        /// <summary>
        /// Draws only for CFR notes. When the note covers the whole page less 2 pixels each way, it
        /// draws the selection frame, and only while AREA_SELEZIONE is active. Any other size falls
        /// through to base.paint.
        /// </summary>
        public void paintImmagine(object sender, PaintEventArgs e)
        {
            if (isCFRNote)
            {
                if (getAltezza() == (VarGlo.maxY() - 2) && getLarghezza() == (VarGlo.maxX() - 2))
                {
                    // Cornice lavoro in corso
                    if (VarGlo.gestoreVarGloPagine.lavoroInCorso == Lavori.AREA_SELEZIONE)
                    {
                        Pen penna = new Pen(Color.FromArgb(255, 180, 180, 180), 1f);
                        // Width and height are taken as absolute differences, and the origin moves
                        // to the cursor when the cursor is left of or above the press point. For
                        // example, a press at X 200 with the cursor at 150 gives X 150 and width
                        // 50.
                        int cursorePosX_mezzi = VarGlo.gestoreVarGloPagine.cursorePosX - VarGlo.gestoreVarGloPagine.mousePremutoPrevPosX;
                        int cursorePosY_mezzi = VarGlo.gestoreVarGloPagine.cursorePosY - VarGlo.gestoreVarGloPagine.mousePremutoPrevPosY;
                        int mousePremutoPrevPosX = VarGlo.gestoreVarGloPagine.mousePremutoPrevPosX;
                        int mousePremutoPrevPosY =VarGlo.gestoreVarGloPagine.mousePremutoPrevPosY;
                        if (cursorePosX_mezzi < 0)
                        {
                            cursorePosX_mezzi = -cursorePosX_mezzi;
                            mousePremutoPrevPosX = VarGlo.gestoreVarGloPagine.cursorePosX;
                        }
                        if (cursorePosY_mezzi < 0)
                        {
                            cursorePosY_mezzi = -cursorePosY_mezzi;
                            mousePremutoPrevPosY = VarGlo.gestoreVarGloPagine.cursorePosY;
                        }
                        // The normalised bounds are stored on the shared page manager as well as
                        // drawn, so any code that reads rettangoloXmin through rettangoloYmax sees
                        // the area currently shown.
                        VarGlo.gestoreVarGloPagine.rettangoloXmin = mousePremutoPrevPosX;
                        VarGlo.gestoreVarGloPagine.rettangoloYmin = mousePremutoPrevPosY;
                        VarGlo.gestoreVarGloPagine.rettangoloXmax = mousePremutoPrevPosX + cursorePosX_mezzi;
                        VarGlo.gestoreVarGloPagine.rettangoloYmax = mousePremutoPrevPosY + cursorePosY_mezzi;
                        e.Graphics.DrawRectangle(penna, mousePremutoPrevPosX, mousePremutoPrevPosY, cursorePosX_mezzi, cursorePosY_mezzi);
                    }
                }
                else                
                    base.paint(sender, e);
            }
        }

        /// <summary>
        /// For any type other than CFR note this override does nothing, so the refresh() calls in
        /// the colour setters only redraw CFR notes.
        /// </summary>
        public override void refresh()
        {
            if (isCFRNote)
            {
                base.refresh();
                immaginePictureBox.Refresh();
            }
        }        
    }
}
