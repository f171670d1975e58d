/*
 * Componente is the base class for one element placed on an editor page. It is a WinForms Panel
 * with a docked TransparentLabel, and it holds the element's position, size, colours, font code
 * and linked Variabile, while derived classes override the many virtual getters and setters.
 * Layout values are read from a split description array and clamped so the panel stays inside
 * VarGlo.maxX/maxY. Mouse handlers on the panel and label drive a shared state machine in
 * VarGlo.gestoreVarGloPagine: press, then move or resize after a short delay, with click selection
 * under Ctrl and Shift. Painting draws selection and overlap borders, the area-selection overlay
 * and raw 4-byte-per-pixel images, and controllaLedReale switches the ON/OFF appearance.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Linq;
using System.IO;

namespace Cfg_x850 {
  using System;
  using System.Collections.Generic;

  /// <summary>
  /// Descrizione di riepilogo per Componente
  /// </summary>
  public class Componente {
    //dati inzializzati
    public String bottoneNormalToggle = "0";
    /// <summary>
    /// Font size code "0" to "6"; getFontSizeWindows, getFontSizeFormattato and SetAltezza
    /// translate it, and any other value falls to their default branch.
    /// </summary>
    private String fontSize = "";
    private Color colorePannelloNonSelezionato;
    private Color colorePannelloSelezionato;
    /// <summary>
    /// Despite its name, this is the text colour used in the OFF state (getColoreTesto,
    /// getColoreOFF_ForeColor and controllaLedReale read it), not a background.
    /// </summary>
    public Color scrittaBackOFFcolor;
    public Color scrittaForeONcolor;
    /// <summary>
    /// Panel backgrounds applied by controllaLedReale: the OFF colour when the state is false and
    /// no OFF image is named, and bottoneSelColorON in the matching ON case.
    /// </summary>
    public Color bottoneBackColorOFF;
    public Color bottoneSelColorON;
    private String editLevel = "";
    public PictureBox immaginePictureBox = new PictureBox();
    public PictureBox immagineOFFpictureBox = new PictureBox();
    /// <summary>
    /// Page that was selected when the component was created; the constructor overwrites this -1
    /// from gestoreVarGloPagine.paginaSelezionata.
    /// </summary>
    public Int32 paginaCreazione = -1;
    public Panel pannello = new Panel();
    public bool selezionato = false;
    public String systemTipo = "";
    public String t3DFlat = "0";
    public TIPO_COMPONENTE tipoComponente = TIPO_COMPONENTE.GENERICO;
    private Variabile variabileDiControllo = null;
    /// <summary>
    /// Overlap flag; paint draws a crimson border when it is set and the component is not selected.
    /// </summary>
    private Boolean sovrapposto_ = false;
    public String testoFisso = "";

    //immagini e scritte
    public Immagine immagineOnImage = new Immagine();
    public Immagine immagineOff = new Immagine();
    public TransparentLabel scrittaOnSuImmagine = new TransparentLabel();
    public TransparentLabel scrittaOffSuImmagine = new TransparentLabel();
    public TransparentLabel scrittaSuPannello = new TransparentLabel();

    //variabili di stato
    public bool  valoreRealeBool = false;
    
    public System.Windows.Forms.ToolTip toolTip1 = new System.Windows.Forms.ToolTip();
    /// <summary>
    /// Extra tooltip text built in the constructor from two localized strings, each preceded by a
    /// line break.
    /// </summary>
    public string tooltipSelected = "";

    /// <summary>
    /// The order matters: the images get their parent first, the panel starts at 1x1 so SetSize can
    /// later detect a change, handlers and label texts are set up, and only then is the docked
    /// label added to the panel.
    /// </summary>
    public  Componente() {
        immagineOnImage.setPadre(this);
        immagineOff.setPadre(this);
        paginaCreazione = VarGlo.gestoreVarGloPagine.paginaSelezionata;
        pannello.Size = new System.Drawing.Size(1, 1);
        componenteInitGrafic();
        addForm(scrittaSuPannello);
        pannello.BringToFront();
        tooltipSelected = "\r\n"+VarGlo.vp.getString("getView.tooltipMove") + "\r\n" + VarGlo.vp.getString("getView.tooltipResize");
    }

    public Boolean sovrapposto() {
      return sovrapposto_;
    }

    /// <summary>
    /// Refreshes only when the value actually changes, so repeated calls with the same value cost
    /// no repaint.
    /// </summary>
    public void sovrapposto(Boolean value) {
      if (sovrapposto_ != value)
        refresh();
      sovrapposto_ = value;
    }

    /// <summary>
    /// The label fills the panel and would otherwise swallow mouse input, so it forwards
    /// MouseUp/Move/Down to the same handlers; Paint, Enter and Leave are wired only on the panel.
    /// setValoriStringheReali calls virtual getters, and because this runs from the base
    /// constructor, derived overrides execute before the derived constructor body.
    /// </summary>
    private void componenteInitGrafic() {
      pannello.Paint += paint;
      pannello.MouseUp += mouseUp;
      pannello.MouseMove += mouseMove;
      pannello.MouseDown += mouseDown;
      pannello.MouseEnter += mouseEnter;
      pannello.MouseLeave += mouseLeave;
      scrittaSuPannello.MouseUp += mouseUp;
      scrittaSuPannello.MouseMove += mouseMove;
      scrittaSuPannello.MouseDown += mouseDown;
      scrittaSuPannello.Dock = System.Windows.Forms.DockStyle.Fill;
      scrittaSuPannello.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

      setValoriStringheReali();
      // Passing false applies the current state without toggling valoreRealeBool.
      controllaLedReale(false);
    }

    /// <summary>
    /// Copies appearance and settings from another component, but not position, images, selection
    /// or bottoneSelColorON. Strings get new instances through String.Copy, while the same
    /// Variabile object is shared. The size is applied through SetSize without saving images, so
    /// the usual minimum and page-bound checks still apply.
    /// </summary>
    public virtual void Clone(Componente source) {
      bottoneNormalToggle = String.Copy(source.bottoneNormalToggle);
      colorePannelloNonSelezionato = source.colorePannelloNonSelezionato;
      colorePannelloSelezionato = source.colorePannelloSelezionato;
      fontSize = String.Copy(source.fontSize);
      editLevel = String.Copy(source.editLevel);
      testoFisso = source.testoFisso;
      scrittaBackOFFcolor = source.scrittaBackOFFcolor;
      pannello.BackColor = source.pannello.BackColor;
      bottoneBackColorOFF = source.bottoneBackColorOFF;
      scrittaForeONcolor = source.scrittaForeONcolor;
      systemTipo = String.Copy(source.systemTipo);
      t3DFlat = String.Copy(source.t3DFlat);
      variabileDiControllo = source.variabileDiControllo;
      SetSize(source.getLarghezza(), source.getAltezza(),false);
    }

    public virtual Boolean salvaSuFile(StreamWriter sw, bool salvaImmagine) {
      return true;
    }

    public virtual void salvaImmagini() {
    }

    /// <summary>
    /// Writes "0;" when no variable is linked, otherwise the absolute address, a semicolon and the
    /// name. No separator follows the name, so the caller must add one if more fields follow.
    /// </summary>
    public void scriviSuFileVariabileDiControllo(StreamWriter sw) {
      if (variabileDiControllo == null)
        sw.Write("0;");
      else
        sw.Write(variabileDiControllo.indirizzo_assoluto + ";" + variabileDiControllo.nome);
    }

    public virtual Int32 getAltezza() {
      return (pannello.Height);
    }

    public virtual String getBackColorText() {
      return "B col";
    }

    public virtual String getBottone3DFlat() {
      return "";
    }

    public virtual String getBottoneNormalToggle() {
      return bottoneNormalToggle;
    }

    public virtual Color getColoreTesto() {
      return scrittaBackOFFcolor;
    }
    
    public virtual Color getColoreTestoOFF() {
      return System.Drawing.Color.AliceBlue;
    }
    public virtual Color getColoreTestoON() {
      return System.Drawing.Color.AliceBlue;
    }
    public virtual Color getColoreTestoSelezionato() {
      return System.Drawing.Color.AliceBlue;
    }

    public virtual Color getColoreON_BackColor() {
      return pannello.BackColor;
    }

    public virtual Color getColoreOFF_ForeColor() {
      return scrittaBackOFFcolor;
    }

    public virtual Int32 getLarghezza() {
      return (pannello.Width);
    }

    public String getEditLevel() {
      return editLevel;
    }

    /// <summary>
    /// Edit level codes are cumulative: "0" is reported as open to levels 0, 1 and 2, "2" only to
    /// level 2; anything else, including the initial empty string, gives "undefined".
    /// </summary>
    public virtual String getEditLevelText() {
      String ritorno = "";
      switch (editLevel) {
        case "0":
          ritorno = "Level 0,1,2";
          break;
        case "1":
          ritorno = "Level 1,2";
          break;
        case "2":
          ritorno = "Level 2";
          break;
        default:
          ritorno = "undefined";
          break;
      }
      return ritorno;
    }

    public virtual String getFontSize() {
      return (fontSize);
    }

    /// <summary>
    /// Maps the font code to the size shown to the user, for example "3" gives "20"; an empty or
    /// unknown code stays "undefined".
    /// </summary>
    public String getFontSizeFormattato() {
      String ritorno = "undefined";
      switch (fontSize) {
        case "0":
          ritorno = "8";
          break;
        case "1":
          ritorno = "12";
          break;
        case "2":
          ritorno = "16";
          break;
        case "3":
          ritorno = "20";
          break;
        case "4":
          ritorno = "24";
          break;
        case "5":
          ritorno = "36";
          break;
        case "6":
          ritorno = "50";
          break;
      }
      return ritorno;
    }

    /// <summary>
    /// Maps the same font code to the point size used for the on-screen Consolas font, for example
    /// "3" gives 11 and "6" gives 24; an unknown code falls back to 5.
    /// </summary>
    public float getFontSizeWindows() {
      float ritorno = 5;
      switch (fontSize) {
        case "0":
          ritorno = 6;
          break;
        case "1":
          ritorno = 7;
          break;
        case "2":
          ritorno = 9;
          break;
        case "3":
          ritorno = 11;
          break;
        case "4":
          ritorno = 13;
          break;
        case "5":
          ritorno = 17;
          break;
        case "6":
          ritorno = 24;
          break;
      }
      return ritorno;
    }

    public virtual String getForeColorText() {
      return "F col";
    }

    public virtual String getFormatProgress() {
      return "";
    }

    public virtual String getFormattedMaximumProgress() {
      return "";
    }

    public virtual String getFormattedMinimumProgress() {
      return "";
    }

    public virtual String getMaximumProgress() {
      return "";
    }

    public virtual String getMinimumProgress() {
      return "";
    }

    public virtual String getNomeImmagineOFF() {
      return "";
    }

    public virtual String getNomeImmagineON() {
      return "";
    }

    public virtual Boolean getSecondaImmagineVisibile() {
      return true;
    }

    //redefined
    public virtual Int32 getMinPosX() {
      return 1;
    }

    //redefined
    public virtual Int32 getMinPosY() {
      return 1;
    }

    //redefined
    public virtual Int32 getLarghezzaMinima() {
      return 1;
    }

    //redefined
    public virtual Int32 getAltezzaMinima() {
      return 1;
    }

    /// <summary>
    /// Returns an empty string rather than null when no variable is linked, so callers can compare
    /// directly against "".
    /// </summary>
    public virtual String getNomeVariabileDiControllo() {
      String ritorno = "";
      if (variabileDiControllo != null)
        ritorno = variabileDiControllo.nome;
      return ritorno;
    }

    public Panel getPanel() {
      return (pannello);
    }

    public Int32 getPosX() {
      return (pannello.Location.X);
    }

    public Int32 getPosY() {
      return (pannello.Location.Y);
    }

    public virtual String getScrittaTextOff() {
      return VarGlo.getViewuserControl.ls_TestoOFF;
    }

    public virtual String getEditLevelString() {
      return VarGlo.getViewuserControl.ls_editLevel;
    }

    public virtual String getSystemType() {
      return "";
    }

    public virtual String getTestoImmagineON() {
      return VarGlo.getViewuserControl.ls_ONImage;
    }

    public virtual String getTestoON() {
      return "";
    }
    public virtual String getTestoOFF() {
      return "";
    }

    public virtual String getTipoComponenteString() {
      return "undefined";
    }

    public virtual TIPO_COMPONENTE getTipoComponenteTipo() {
      return TIPO_COMPONENTE.GENERICO;
    }

    public virtual TIPO_COMPONENTE getTipoComponenteTipoCompleto() {
      return TIPO_COMPONENTE.GENERICO;
    }

    public Variabile getVariabileDiControllo() {
      return variabileDiControllo;
    }

    public virtual Boolean immagineONoriginale() {
      return false;
    }

    /// <summary>
    /// The following Boolean and height getters tell the property editor which option panels to
    /// show; the base component exposes only colour and variable panels, and derived classes switch
    /// on the others.
    /// </summary>
    public virtual Boolean panel3DToggleVisibile() {
      return false;
    }


    public virtual Boolean panel3DToggle_ToggleVisibile() {
      return false;
    }

    public virtual Boolean panelColoreVisibile() {
      return true;
    }

    public virtual Boolean panelEditLevelVisibile() {
      return false;
    }

    public virtual Boolean panelFontSizeVisibile() {
      return false;
    }

    public virtual Boolean panelImmaginiVisibile() {
      return false;
    }

    public virtual Boolean secondaImmagineVisibile() {
      return false;
    }

    public virtual Int32 panelImmaginiAltezza() {
      return 58;
    }

    public virtual Boolean panelProgressVisibile() {
      return false;
    }

    public virtual Boolean panelTestoBottoneVisibile() {
      return false;
    }
    public virtual Boolean panelTestoBottoneMezzoVisibile() {
      return false;
    }

    public virtual Boolean panelVariabileVisible() {
      return true;
    }

    public virtual Boolean panelOrdinaImmaginiVisible() {
      return false;
    }

    /// <summary>
    /// Acts only on a real change of state, so repeated calls do not rebuild the tooltip or
    /// repaint.
    /// </summary>
    public virtual void controllaSelezione(Boolean seleziona) {
      if ((selezionato != seleziona)) {
        selezionato = seleziona;
        setTooltip();
        refresh();
      }
    }

    /// <summary>
    /// Changes the OFF text colour and repaints; refresh re-runs controllaLedReale, so the label
    /// picks up the colour immediately when the state is OFF.
    /// </summary>
    public virtual void setForeColor(System.Drawing.Color colore) {
      scrittaBackOFFcolor = colore;
      refresh();
    }
    public virtual void setBackColorInTaltavioFormat(String colore) {
      bottoneBackColorOFF = pannello.BackColor = VarGlo.gestoreVarGloPagine.taltavioToColor(colore);
    }
    /// <summary>
    /// Sets the OFF background and the live panel background together, so the colour survives the
    /// next controllaLedReale in the OFF state.
    /// </summary>
    public virtual void setBackColor(System.Drawing.Color colore) {
      bottoneBackColorOFF = pannello.BackColor = colore;
    }
    public virtual void setForeColorInTaltavioFormat(String colore) {
      scrittaBackOFFcolor = VarGlo.gestoreVarGloPagine.taltavioToColor(colore);
    }

    public virtual void setTextOffColor(System.Drawing.Color colore) { }
    public virtual void setTextOnColor(System.Drawing.Color colore) { }

    /// <summary>
    /// Each of the three labels gets a new Font built from the Windows point size of the new code;
    /// leggiVariabile_e_foreColor assigns fontSize without doing this.
    /// </summary>
    public virtual void setFontSize(String newFont) {
      fontSize = newFont;
      scrittaOnSuImmagine.Font = new System.Drawing.Font("Consolas", getFontSizeWindows(), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      scrittaOffSuImmagine.Font = new System.Drawing.Font("Consolas", getFontSizeWindows(), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      scrittaSuPannello.Font = new System.Drawing.Font("Consolas", getFontSizeWindows(), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    }

    //redefined
    public virtual void setMinimumProgress(String value) { }

    //redefined
    public virtual void setMaximumProgress(String value) { }

    //redefined
    public virtual void setFormatProgress(Boolean diventaVerticale) { }


    //redefined
    public virtual void set3DFlatButton(Boolean diventa3D) { }


    //redefined
    public virtual void setNormalToggleButton(Boolean diventaNormal) {
      // Stores the words "Normal" or "Toggle", while the field's initial value is the code "0".
      if (diventaNormal)
        bottoneNormalToggle = "Normal";
      else
        bottoneNormalToggle = "Toggle";
    }

    public void setEditLevel(String value) {
      editLevel = value;
    }

    public virtual String setNomeImmagineON(String nome) {
      return "";
    }

    public virtual void setNomeImmagineONOriginale(String nome) { }

    public virtual String setNomeImmagineOFF(String nome) {
      return "";
    }

    public virtual void setScrittaOFF(String valore) { }
    public virtual void setScrittaON(String valore) { }


    /// <summary>
    /// Adds a child control to the component's panel; the constructor uses it for the docked label.
    /// </summary>
    public void addForm(Control form) {
      pannello.Controls.Add(form);
    }

    public virtual Boolean controllaUscitePID() {
      return false;
    }

    public virtual Boolean haTesto() {
      return false;
    }

    /// <summary>
    /// Fields 5 and 7 of the description hold X and Y. If parsing fails, TryParse writes 0, and
    /// setPositionX/setPositionY then raise it to the minimum position.
    /// </summary>
    public void leggiPosizione(String[] descrizione) {

      Int32 posX = getMinPosX();
      Int32 posY = getMinPosY();

      // Throws IndexOutOfRangeException if the description has fewer than eight fields.
      Int32.TryParse(descrizione[5], out posX);
      Int32.TryParse(descrizione[7], out posY);

      setPosition(posX, posY);
    }

    /// <summary>
    /// Fields 9 and 11 hold the right and bottom coordinates, and the size is their distance from
    /// the current position, which must therefore be set first by leggiPosizione. Without a valid
    /// far edge the size defaults to 30x15.
    /// </summary>
    public void leggiDimensione(String[] descrizione) {
      Int32 width = 30;
      Int32 height = 15;
      Int32 xmax = 0;
      Int32 ymax = 0;
      Int32 posX = getPosX();
      Int32 posY = getPosY();
      

      // Example: posX 10 and xmax 50 give width 40; xmax 5 is not past posX, so width stays 30.
      Int32.TryParse(descrizione[9], out xmax);
      if (xmax > posX) {
        width = xmax - posX;
      }
      // If the right edge would reach maxX, the panel is shifted left so it fits. With maxX 480,
      // posX 460 and width 40: 500 is not below 480, and 40 is below 479, so posX becomes 480-40-1
      // = 439. A width that cannot fit at all moves X to the minimum and becomes maxX-2.
      if (!((width + posX) < VarGlo.maxX())) {
        if (width < (VarGlo.maxX() - getMinPosX())) {
          posX = VarGlo.maxX() - width - getMinPosX();
          setPositionX(posX);
        }else{
          posX = getMinPosX();
          setPositionX(posX);
          width = VarGlo.maxX()-2;
        }
      }
      SetLarghezza(width, false);

      // Same rule for height, except the shift subtracts a fixed 1 instead of getMinPosY.
      Int32.TryParse(descrizione[11], out ymax);
      if (ymax > posY) {
       height = ymax - posY;
      }
      if (!((height + posY) < VarGlo.maxY())) {
        if (height < (VarGlo.maxY() - getMinPosY())) {
          posY = VarGlo.maxY() - height - 1;
          setPositionY(posY);
        }else{
          posY = getMinPosY();
          setPositionY(posY);
          height = VarGlo.maxY()-2;
        }
     }
      SetAltezza(height, false, "");
    }


    /// <summary>
    /// An empty variable name keeps the current link. The colour string is converted through
    /// taltavioToColor and becomes the ON text colour, and the font code is stored without
    /// rebuilding the label fonts.
    /// </summary>
    public void leggiVariabile_e_foreColor(String nomeVariabile, String colore, String FontSize) {
      if (nomeVariabile != "") {
        setVariabileDiControllo(nomeVariabile);
      }
      scrittaForeONcolor = VarGlo.gestoreVarGloPagine.taltavioToColor(colore);
      fontSize = FontSize;
    }

    /// <summary>
    /// An unparsable address becomes 0. The address is then adapted to the program version being
    /// read before lookup, and a null lookup result leaves the previous variable in place.
    /// </summary>
    public void setVariabileDiControllo(String valoreTesto) {
      UInt32 vc_Udword = 0;
      UInt32.TryParse(valoreTesto, out vc_Udword);
      vc_Udword=VarGlo.variabili().controllaCompatibilitaIndirizziVariabili(vc_Udword, VarGlo.gestoreVarGloPagine.versioneProgrammaInLettura);

      setVariabileDiControllo(VarGlo.variabili().getVarCustomPage(vc_Udword));
    }

    /// <summary>
    /// Null is ignored, so once linked a variable can be replaced but not cleared through this
    /// method.
    /// </summary>
    public void setVariabileDiControllo(Variabile v) {
      if (v != null) {
        variabileDiControllo=v;
      }
    }


    /// <summary>
    /// Width is set before height, and only the height call can save images, so a resize saves them
    /// at most once.
    /// </summary>
    public virtual void SetSize(Int32 larghezza,Int32 altezza,Boolean salva_immagini) {
      SetLarghezza(larghezza,false);
      SetAltezza(altezza, salva_immagini,"");

    }

    /// <summary>
    /// Returns true only when the width really changed. A width below the minimum is raised to it,
    /// and a width that would put the right edge at or past maxX or the visible limit leaves the
    /// size untouched.
    /// </summary>
    public virtual Boolean SetLarghezza(Int32 larghezza,Boolean salva_immagini) {
      Boolean ritorno=false;
      if(larghezza<getLarghezzaMinima())
        larghezza=getLarghezzaMinima();
      if (larghezza > 0 && getPosX() + larghezza < VarGlo.maxX() && getPosX() + larghezza < VarGlo.limiteAreavisibileX()) {
        if (pannello.Size.Width != larghezza) {
          pannello.Size = new System.Drawing.Size(larghezza, getAltezza());
          ritorno = true;
          if (salva_immagini)
            salvaImmagini();
        }
      }
      return ritorno;
    }


    /// <summary>
    /// Returns true only when the height really changed; font is an override code, and an empty
    /// string uses the component's own code.
    /// </summary>
    public virtual Boolean SetAltezza(Int32 altezza, Boolean salva_immagini, String font) {
      Boolean ritorno=false;
      if(altezza<getAltezzaMinima())
        altezza=getAltezzaMinima();
      // Components with text get a minimum height per font code. Example: code "2" with a
      // requested height 10 becomes 23, and code "5" raises anything under 47 to 47.
      if (haTesto()) {
        if (font == "")
          font = getFontSize();
        switch (font) {
          case "0":
            //SCRITTA PICCOLA ALTEZZA 15
            if (altezza < 15)
              altezza = 15;
            break;
          case "1":
            //SCRITTA NORMALE PICCOLA ALTEZZA 15
            if (altezza < 15)
              altezza = 15;
            break;
          case "2":
            //SCRITTA NORMALE ALTEZZA 23
            if (altezza < 23)
              altezza = 23;
            break;
          case "3":
            //SCRITTA NORMALE GRANDE ALTEZZA 23
            if (altezza < 23)
              altezza = 23;
            break;
          case "4":
            //SCRITTA GRANDE ALTEZZA 31
            if (altezza < 31)
              altezza = 31;
            break;
          case "5":
            //SCRITTA GRANDISSIMA ALTEZZA 47
            if (altezza < 47)
              altezza = 47;
            break;
          case "6":
            //SCRITTA GRANDISSIMA ALTEZZA 63
            if (altezza < 63)
              altezza = 63;
            break;

        }
      }
      // A height that would push the bottom edge to maxY or the visible limit is rejected and the
      // panel keeps its old size.
      if (altezza > 0 && getPosY() + altezza < VarGlo.maxY() && getPosY() + altezza < VarGlo.limiteAreavisibileY()) {
        if (pannello.Size.Height != altezza) {
          pannello.Size = new System.Drawing.Size(getLarghezza(), altezza);
          ritorno = true;
          if (salva_immagini)
            salvaImmagini();
        }
      } else {
        altezza = 1;
      }
      return ritorno;
    }

    /// <summary>
    /// Both axes are always applied; the result is true only if neither had to be pulled back from
    /// the far edge.
    /// </summary>
    public Boolean setPosition(Int32 posX, Int32 posY) {
      Boolean ritorno = setPositionX(posX);
      if (!setPositionY(posY))
        ritorno = false;
      return ritorno;
    }

    /// <summary>
    /// Positions below the minimum are raised to it. If the panel would cross maxX, it is placed
    /// flush against the limit: with maxX 480, width 40 and posX 450, 450 is not below 440, so X
    /// becomes 439 and the method returns false.
    /// </summary>
    public Boolean setPositionX(Int32 posX) {
      Boolean ritorno = false;
      Int32 minimoXsottocomponenti=getMinPosX();
      Int32 maxX = minimoXsottocomponenti;
      if (posX < minimoXsottocomponenti)
        posX = minimoXsottocomponenti;
      if (posX < VarGlo.maxX() - getLarghezza()) {
        pannello.Location = new System.Drawing.Point(posX, pannello.Location.Y);
        ritorno = true;
      } else {
        maxX = VarGlo.maxX() - getLarghezza() - 1;
        if (maxX <= minimoXsottocomponenti)
          maxX = minimoXsottocomponenti;
        pannello.Location = new System.Drawing.Point(maxX, pannello.Location.Y);
      }
      return ritorno;
    }

    //redefined
    public virtual Boolean setPositionY(Int32 posY) {
      // Same clamping as setPositionX on the Y axis. It is virtual so derived components can apply
      // their own vertical rules.
      Boolean ritorno = false;
      Int32 minimoYsottocomponenti=getMinPosY();
      Int32 maxY = minimoYsottocomponenti;
      Int32 minY = minimoYsottocomponenti;
      if (posY < minY)
        posY = minY;
      if (posY < VarGlo.maxY() - getAltezza()) {
        pannello.Location = new System.Drawing.Point(pannello.Location.X, posY);
        ritorno = true;
      } else {
        maxY = VarGlo.maxY() - getAltezza() - 1;
        if (maxY <= minimoYsottocomponenti)
          maxY = minimoYsottocomponenti;
        pannello.Location = new System.Drawing.Point(pannello.Location.X, maxY);
      }
      return ritorno;
    }

    //redefined
    public virtual void setTooltip() {
    }

    public virtual void mouseEnter(System.Object sender, EventArgs e) {
      pannello.Cursor = System.Windows.Forms.Cursors.Arrow;
    }

    public virtual void mouseLeave(System.Object sender, EventArgs e) {
      pannello.Cursor = System.Windows.Forms.Cursors.Arrow;
    }

    /// <summary>
    /// Only the left button starts an operation. All coordinates are stored in page coordinates:
    /// the offset inside the panel plus the panel location plus the page scroll.
    /// </summary>
    public virtual void mouseDown(System.Object sender, MouseEventArgs e) {
      if (e.Button==MouseButtons.Left) {
        try {
          // A failure here is logged and the press is still processed.
          VarGlo.getViewuserControl.spegniTutteSelezioniInserimento(false);
        } catch {
          VarGlo.tracciaEccezioni("mouseDown\r\n");
        }
        VarGlo.gestoreVarGloPagine.mousePremuto = true;
        VarGlo.gestoreVarGloPagine.cursorePosX = e.X + pannello.Location.X + VarGlo.getViewuserControl.getPanelPaginaScrollX();
        VarGlo.gestoreVarGloPagine.cursorePosY = e.Y + pannello.Location.Y + VarGlo.getViewuserControl.getPanelPaginaScrollY();
        VarGlo.gestoreVarGloPagine.mousePremutoPrevPosX = VarGlo.gestoreVarGloPagine.cursorePosX;
        VarGlo.gestoreVarGloPagine.mousePremutoPrevPosY = VarGlo.gestoreVarGloPagine.cursorePosY;
        VarGlo.gestoreVarGloPagine.componentiMossi = false;
        // The press time is kept so mouseMove can tell a click from the start of a drag.
        VarGlo.gestoreVarGloPagine.inizioPressioneMouse = VarGlo.freeCountTimer;
        // Shift starts a rubber-band area selection; otherwise the press is a possible move.
        if ((Control.ModifierKeys & Keys.Shift) != 0)
          VarGlo.gestoreVarGloPagine.lavoroInCorso = Lavori.AREA_SELEZIONE;
        else
          VarGlo.gestoreVarGloPagine.lavoroInCorso = Lavori.INIZIO_SPOSTAMENTO;
        // Freezes the hover zone computed by the last mouseMove, so a press on the right or bottom
        // edge becomes a resize for the whole drag.
        VarGlo.resizeInCorso = VarGlo.mousePosition;
      }
    }


    

    /// <summary>
    /// Works as a state machine over lavoroInCorso; whatever the state, the cursor position and
    /// hover zone are updated at the end.
    /// </summary>
    public virtual void mouseMove(System.Object sender, MouseEventArgs e) {
      switch (VarGlo.gestoreVarGloPagine.lavoroInCorso) {
        case Lavori.INIZIO_SPOSTAMENTO:
          // The subtraction is unsigned, so a counter wrap still gives a small positive elapsed
          // time. More than 10 ticks turns a held press into a real move.
          UInt32 tem_all_mouse=VarGlo.freeCountTimer- VarGlo.gestoreVarGloPagine.inizioPressioneMouse;
          if(tem_all_mouse>10)
            VarGlo.gestoreVarGloPagine.lavoroInCorso = Lavori.SPOSTAMENTO;
          break;
        case Lavori.SPOSTAMENTO:
          // Releasing the left button outside mouseUp ends the operation by resetting it to
          // NESSUNO in the else branch.
          if (e.Button == MouseButtons.Left) {
            // A plain move of an unselected component selects it first, so moveSelected also
            // carries it.
            if (VarGlo.resizeInCorso == POSIZIONE_MOUSE.ALTRO) {
              if (!selezionato) {
                controllaSelezione(true);
                if (!VarGlo.gestoreVarGloPagine.elementiSelezionati.Contains(this)) {
                  VarGlo.gestoreVarGloPagine.elementiSelezionati.Add(this);
                }
              pannello.Refresh();
              refresh();

              }
            }
            VarGlo.gestoreVarGloPagine.cursorePosX = e.X + pannello.Location.X + VarGlo.getViewuserControl.getPanelPaginaScrollX();
            VarGlo.gestoreVarGloPagine.cursorePosY = e.Y + pannello.Location.Y + VarGlo.getViewuserControl.getPanelPaginaScrollY();
            // The delta is taken from the previous event, not from the press point, and each
            // handled step is applied incrementally.
            Int32 pposx = VarGlo.gestoreVarGloPagine.cursorePosX - VarGlo.gestoreVarGloPagine.mousePremutoPrevPosX;
            Int32 pposy = VarGlo.gestoreVarGloPagine.cursorePosY - VarGlo.gestoreVarGloPagine.mousePremutoPrevPosY;
            if ((pposx != 0) || (pposy != 0)) {
              // The zone frozen at press decides the action: the bottom edge changes heights, the
              // right edge changes widths, the corner changes both, and anything else moves the
              // selection.
              switch (VarGlo.resizeInCorso) {
                case POSIZIONE_MOUSE.LATO_INF:
                  VarGlo.gestoreVarGloPagine.modificaAltezze(pposy);
                  break;
                case POSIZIONE_MOUSE.LATO_DX:
                  VarGlo.gestoreVarGloPagine.modificaLarghezze(pposx);
                  break;
                case POSIZIONE_MOUSE.VERTICE_BASSO_DX:
                  VarGlo.gestoreVarGloPagine.modificaAltezze(pposy);
                  VarGlo.gestoreVarGloPagine.modificaLarghezze(pposx);
                  break;
                default:
                  VarGlo.gestoreVarGloPagine.moveSelected(VarGlo.gestoreVarGloPagine.cursorePosX - VarGlo.gestoreVarGloPagine.mousePremutoPrevPosX,
                  VarGlo.gestoreVarGloPagine.cursorePosY - VarGlo.gestoreVarGloPagine.mousePremutoPrevPosY);
                  break;
              }
              // The previous position is updated only when something moved, so a zero delta never
              // accumulates.
              VarGlo.gestoreVarGloPagine.mousePremutoPrevPosX = VarGlo.gestoreVarGloPagine.cursorePosX;
              VarGlo.gestoreVarGloPagine.mousePremutoPrevPosY = VarGlo.gestoreVarGloPagine.cursorePosY;
              VarGlo.gestoreVarGloPagine.componentiMossi = true;
              VarGlo.gestoreVarGloPagine.aggiornaPannelloProprieta = true;
              
            }
          } else
            VarGlo.gestoreVarGloPagine.lavoroInCorso = Lavori.NESSUNO;
          break;
      }
      VarGlo.gestoreVarGloPagine.cursorePosX = e.X + pannello.Location.X + VarGlo.getViewuserControl.getPanelPaginaScrollX();
      VarGlo.gestoreVarGloPagine.cursorePosY = e.Y + pannello.Location.Y + VarGlo.getViewuserControl.getPanelPaginaScrollY();
      // Edge zones are offered only when nothing is selected or this component is part of the
      // selection; otherwise the cursor is always the move cross.
      if (VarGlo.gestoreVarGloPagine.elementiSelezionati.Count==0 || selezionato ) {
        // The zones are a 5-pixel band: with panel width 100, e.X 97 is past 95 and counts as the
        // right edge, and being past both limits gives the bottom-right corner.
        if ((e.X > (pannello.Width - 5)) && (e.Y > (pannello.Height - 5))) {
          pannello.Cursor = System.Windows.Forms.Cursors.PanSE;
          VarGlo.mousePosition = POSIZIONE_MOUSE.VERTICE_BASSO_DX;
        } else if (e.X > (pannello.Width - 5)) {
          pannello.Cursor = System.Windows.Forms.Cursors.PanEast;
          VarGlo.mousePosition = POSIZIONE_MOUSE.LATO_DX;
        } else if (e.Y > (pannello.Height - 5)) {
          pannello.Cursor = System.Windows.Forms.Cursors.PanSouth;
          VarGlo.mousePosition = POSIZIONE_MOUSE.LATO_INF;
        } else {
          pannello.Cursor = System.Windows.Forms.Cursors.Cross;
          VarGlo.mousePosition = POSIZIONE_MOUSE.ALTRO;
        }
      } else {
        pannello.Cursor = System.Windows.Forms.Cursors.Cross;
        VarGlo.mousePosition = POSIZIONE_MOUSE.ALTRO;
      }
    }

    /// <summary>
    /// A release without a real move counts as a click, and a release after a move finishes the
    /// drag. A final refresh always runs.
    /// </summary>
    public virtual void mouseUp(System.Object sender, MouseEventArgs e) {
      switch (VarGlo.gestoreVarGloPagine.lavoroInCorso) {
        case Lavori.NESSUNO:
        case Lavori.INIZIO_SPOSTAMENTO:
          VarGlo.gestoreVarGloPagine.lavoroInCorso = Lavori.NESSUNO;
          // Ctrl toggles this component. The first one selected becomes primoSelezionato and
          // records the page; a selection made on another page clears the old one first, and
          // toggling off primoSelezionato clears it.
          if ((Control.ModifierKeys & Keys.Control) != 0){
            controllaSelezione(!selezionato);
            if (VarGlo.gestoreVarGloPagine.primoSelezionato == null) {
              VarGlo.gestoreVarGloPagine.primoSelezionato = this;
              VarGlo.gestoreVarGloPagine.paginaElementiSelezionati = VarGlo.gestoreVarGloPagine.paginaSelezionata;
            }else {
              if (selezionato){
                if (VarGlo.gestoreVarGloPagine.paginaElementiSelezionati != VarGlo.gestoreVarGloPagine.paginaSelezionata) {
                  VarGlo.gestoreVarGloPagine.deselezionaTutto();
                  VarGlo.gestoreVarGloPagine.paginaElementiSelezionati = VarGlo.gestoreVarGloPagine.paginaSelezionata;
                  controllaSelezione(true);
                }
              }
              if (VarGlo.gestoreVarGloPagine.primoSelezionato == this)
                VarGlo.gestoreVarGloPagine.primoSelezionato = null;
            }
          } else{
            // A plain click replaces the whole selection with this component.
            VarGlo.gestoreVarGloPagine.deselezionaTutto();
            controllaSelezione(true);
            VarGlo.gestoreVarGloPagine.primoSelezionato = this;
            VarGlo.gestoreVarGloPagine.paginaElementiSelezionati = VarGlo.gestoreVarGloPagine.paginaSelezionata;
          }

          // Keeps elementiSelezionati in step with selezionato without duplicates.
          if (selezionato) {
            if (!VarGlo.gestoreVarGloPagine.elementiSelezionati.Contains(this)) {
              VarGlo.gestoreVarGloPagine.elementiSelezionati.Add(this);
            }
          } else {
            if (VarGlo.gestoreVarGloPagine.elementiSelezionati.Contains(this)) {
              // Removing the first element repaints the new first one, because paint gives the
              // first selected component a different border colour.
              if (VarGlo.gestoreVarGloPagine.elementiSelezionati[0] == this) {
                VarGlo.gestoreVarGloPagine.elementiSelezionati.Remove(this);
                if (VarGlo.gestoreVarGloPagine.elementiSelezionati.Count > 0) {
                  Componente riselezionatoQuestao = (Componente)VarGlo.gestoreVarGloPagine.elementiSelezionati[0];
                  riselezionatoQuestao.pannello.Refresh();
                }
              } else
                VarGlo.gestoreVarGloPagine.elementiSelezionati.Remove(this);
            }
          }
          pannello.Refresh();
          refresh();
          break;
        // lavoroInCorso is not reset here; the next mouseMove without the left button sets it to
        // NESSUNO.
        case Lavori.SPOSTAMENTO:
          VarGlo.gestoreVarGloPagine.gridSelected(VarGlo.grid);
          refresh();
          break;
      }
      refresh();
    }

    /// <summary>
    /// Performs the same selection change as a click in mouseUp, without the page tracking, for
    /// callers that select without a mouse event.
    /// </summary>
    public void seleziona() {
      if ((Control.ModifierKeys & Keys.Control) != 0) {
        controllaSelezione(!selezionato);
        if (VarGlo.gestoreVarGloPagine.primoSelezionato == null)
          VarGlo.gestoreVarGloPagine.primoSelezionato = this;
        else if (VarGlo.gestoreVarGloPagine.primoSelezionato == this)
          VarGlo.gestoreVarGloPagine.primoSelezionato = null;
      } else {
        VarGlo.gestoreVarGloPagine.deselezionaTutto();
        controllaSelezione(true);
        VarGlo.gestoreVarGloPagine.primoSelezionato = this;
      }
      if (selezionato) {
        if (!VarGlo.gestoreVarGloPagine.elementiSelezionati.Contains(this)) {
          VarGlo.gestoreVarGloPagine.elementiSelezionati.Add(this);
        }
      } else {
        if (VarGlo.gestoreVarGloPagine.elementiSelezionati.Contains(this)) {
          if (VarGlo.gestoreVarGloPagine.elementiSelezionati[0] == this) {
            VarGlo.gestoreVarGloPagine.elementiSelezionati.Remove(this);
            if (VarGlo.gestoreVarGloPagine.elementiSelezionati.Count > 0) {
              Componente riselezionatoQuestao = (Componente)VarGlo.gestoreVarGloPagine.elementiSelezionati[0];
              riselezionatoQuestao.pannello.Refresh();
            }
          } else
            VarGlo.gestoreVarGloPagine.elementiSelezionati.Remove(this);
        }
      }
      pannello.Refresh();
      refresh();

    }

    /// <summary>
    /// Draws the selection border (3 px), which uses a distinct colour for the first selected
    /// element, or else a crimson overlap border, or else a thin white outline so a black panel
    /// stays visible. The area overlay and label repaint follow in every case.
    /// </summary>
    public virtual void paint(System.Object sender, PaintEventArgs e) {
      Pen mypen;
      if (selezionato) {
        mypen = new Pen(Color.FromArgb(255, 255, 255, 255), 3);
        Control control = (Control)sender;
        mypen = new Pen(Color.Orange, 3F);
        if (VarGlo.gestoreVarGloPagine.elementiSelezionati.Count > 0) {
          if (this == VarGlo.gestoreVarGloPagine.elementiSelezionati[0]) {
            mypen = new Pen(Color.FromArgb(255, 0, 255, 255), 3);
          }
        }
        e.Graphics.DrawRectangle(mypen, 1, 1, pannello.Width - 3, pannello.Height - 3);
      } else {
        if (sovrapposto()) {
          mypen = new Pen(Color.Crimson, 3F);
          e.Graphics.DrawRectangle(mypen, 1, 1, pannello.Width - 3, pannello.Height - 3);
        } else {

          if (pannello.BackColor == Color.Black) {
            Pen mypen2 = new Pen(Color.FromArgb(255, 255, 255, 255), 1);
            e.Graphics.DrawRectangle(mypen2, 0, 0, pannello.Width - 1, pannello.Height - 1);
          }
        }
      }
      // Drawn after the borders so the dashed rubber-band lines stay on top.
      disegnaRettangoloSelezioneSuiComponenti(e);
      scrittaSuPannello.Refresh();
    }



    /// <summary>
    /// During area selection, draws the parts of the selection rectangle that cross this panel. The
    /// rectangle is stored in page coordinates and is converted to panel coordinates by subtracting
    /// the panel location.
    /// </summary>
    public void disegnaRettangoloSelezioneSuiComponenti(PaintEventArgs e) {
      if (VarGlo.gestoreVarGloPagine.lavoroInCorso == Lavori.AREA_SELEZIONE) {
        int X1 = pannello.Location.X;
        int Y1 = pannello.Location.Y;
        int X2a = X1 + pannello.Width;
        int Y2b = Y1 + pannello.Height;
        // Standard overlap test: the two rectangles intersect unless one lies wholly beside the
        // other.
        if ((VarGlo.gestoreVarGloPagine.rettangoloXmin <= X2a) &&
          (VarGlo.gestoreVarGloPagine.rettangoloYmin <= Y2b) &&
          (VarGlo.gestoreVarGloPagine.rettangoloXmax >= X1) &&
          (VarGlo.gestoreVarGloPagine.rettangoloYmax >= Y1)) {
          float[] dashValues = { 2f, 2f, 2f, 2f };
          Boolean ok = false;
          Pen mypenW = new Pen(Color.White, 1);
          Pen mypenR = new Pen(Color.Red, 1);
          mypenW.DashPattern = dashValues;
          mypenR.DashPattern = dashValues;
          Point pf;
          Point pt;
          int posizioneXY;
          //principale
          if (VarGlo.gestoreVarGloPagine.rettangoloYmin >= Y1 && VarGlo.gestoreVarGloPagine.rettangoloYmin <= Y2b) {
            // Example: panel at (100, 50) and a rectangle with Ymin 60 give a top line at local y
            // 10, from Xmin-100 to Xmax-100. The red copy starts 2 px later so the dashes of the
            // two pens alternate.
            pf = new Point(1, 1);
            pt = new Point(10, 10);
            pt.Y=posizioneXY = VarGlo.gestoreVarGloPagine.rettangoloYmin - Y1;
            pf.Y=posizioneXY;
            pf.X = VarGlo.gestoreVarGloPagine.rettangoloXmin - X1;
            pt.X = VarGlo.gestoreVarGloPagine.rettangoloXmax - X1;
            e.Graphics.DrawLine(mypenW, pf, pt);
            pf.X = pf.X + 2;
            e.Graphics.DrawLine(mypenR, pf, pt);
            ok = true;
          }
          //YMax
          if (VarGlo.gestoreVarGloPagine.rettangoloYmax >= Y1 && VarGlo.gestoreVarGloPagine.rettangoloYmax <= Y2b) {
            // The same drawing is repeated for the bottom edge, then for the left and right edges
            // with X and Y swapped.
            pf = new Point(1, 1);
            pt = new Point(10, 10);
            pt.Y=posizioneXY = VarGlo.gestoreVarGloPagine.rettangoloYmax - Y1;
            pf.Y=posizioneXY;
            pf.X = VarGlo.gestoreVarGloPagine.rettangoloXmin - X1;
            pt.X = VarGlo.gestoreVarGloPagine.rettangoloXmax - X1;
            e.Graphics.DrawLine(mypenW, pf, pt);
            pf.X = pf.X + 2;
            e.Graphics.DrawLine(mypenR, pf, pt);
            ok = true;
          }
          //XMin
          if (VarGlo.gestoreVarGloPagine.rettangoloXmin >= X1 && VarGlo.gestoreVarGloPagine.rettangoloXmin <= X2a) {
            pf = new Point(1, 1);
            pt = new Point(10, 10);
            pt.X=posizioneXY = VarGlo.gestoreVarGloPagine.rettangoloXmin - X1;
            pf.X=posizioneXY;
            pf.Y = VarGlo.gestoreVarGloPagine.rettangoloYmin - Y1;
            pt.Y = VarGlo.gestoreVarGloPagine.rettangoloYmax - Y1;
            e.Graphics.DrawLine(mypenW, pf, pt);
            pf.Y = pf.Y + 2;
            e.Graphics.DrawLine(mypenR, pf, pt);
            ok = true;
          }
          if (VarGlo.gestoreVarGloPagine.rettangoloXmax >= X1 && VarGlo.gestoreVarGloPagine.rettangoloXmax <= X2a) {
            pf = new Point(1, 1);
            pt = new Point(10, 10);
            pt.X=posizioneXY = VarGlo.gestoreVarGloPagine.rettangoloXmax - X1;
            pf.X=posizioneXY;
            pf.Y = VarGlo.gestoreVarGloPagine.rettangoloYmin - Y1;
            pt.Y = VarGlo.gestoreVarGloPagine.rettangoloYmax - Y1;
            e.Graphics.DrawLine(mypenW, pf, pt);
            pf.Y = pf.Y + 2;
            e.Graphics.DrawLine(mypenR, pf, pt);
            ok = true;
          }
          // No rectangle edge crosses the panel, meaning the panel lies wholly inside the
          // selection, so it gets a solid white outline instead.
          if (ok == false) {
            Pen mypenW2 = new Pen(Color.FromArgb(255, 255, 255, 255), 1);
            e.Graphics.DrawRectangle(mypenW2, 0, 0, pannello.Width - 1, pannello.Height - 1);
          }
        }
      }
    }


    /// <summary>
    /// Paints the normal component look, then an image from a byte array: 32-bit width at byte 12,
    /// height at byte 16, and 4-byte pixels row by row from byte 24. Returns false when the array
    /// is null or reading fails.
    /// </summary>
    public Boolean paintImmaginePLK(System.Object sender, PaintEventArgs e, byte[] fileBytes, Int32 larghezzaPannello, Int32 altezzaPannello) {
      Boolean ok = false;
      try {
          if (fileBytes != null) {
              paint(sender, e);
              Pen mypen;
              // BitConverter reads in machine byte order and throws if the array is shorter than
              // the offset plus four bytes; the catch turns that into a logged failure.
              Int32 immagineWidth = BitConverter.ToInt32(fileBytes, 12);
              Int32 immagineHeight = BitConverter.ToInt32(fileBytes, 16);
              Int32 offsetX = 0;
              Int32 offsetY = 0;
              // A smaller image is centred: a panel 100 wide and an image 60 wide give offsetX 20.
              if (larghezzaPannello > immagineWidth)
                  offsetX = (larghezzaPannello - immagineWidth) / 2;
              if (altezzaPannello > immagineHeight)
                  offsetY = (altezzaPannello - immagineHeight) / 2;
              int prevR, prevG, prevB;
              // The lowest pixel byte is passed as the red argument of Color.FromArgb, the second
              // as green and the third as blue; the fourth byte is ignored and alpha is always
              // 255.
              UInt32 color = BitConverter.ToUInt32(fileBytes, 24);
              prevB = (int)(color >> 0) & 0xFF;
              prevG = (int)(color >> 8) & 0xFF;
              prevR = (int)(color >> 16) & 0xFF;
              mypen = new Pen(Color.FromArgb(255, prevB, prevG, prevR), 1);
              // Each row is drawn as horizontal runs of equal colour instead of single pixels.
              // Example: a row A A B draws A from 0 to 2 when B appears at x 2, then the tail
              // draws B from 2 to 3.
              for (Int32 y = 0; y < immagineHeight; y++) {
                  //disegno il bmp
                  Int32 partenzaRiga = 0;
                  color = BitConverter.ToUInt32(fileBytes, y * immagineWidth * 4 + 24);
                  prevB = (int)(color >> 0) & 0xFF;
                  prevG = (int)(color >> 8) & 0xFF;
                  prevR = (int)(color >> 16) & 0xFF;
                  mypen = new Pen(Color.FromArgb(255, prevB, prevG, prevR), 1);
                  // Starts at 1 because pixel 0 of the row was already read as the first run
                  // colour. The pixel offset is computed in 64 bits before the cast back to Int32.
                  for (Int32 x = 1; x < immagineWidth; x++) {
                      Int32 postixel = (int)((((Int64)y * immagineWidth) * 4) + (x * 4));
                      color = BitConverter.ToUInt32(fileBytes, postixel + 24);
                      int b, g, r;
                      b = (int)(color >> 0) & 0xFF;
                      g = (int)(color >> 8) & 0xFF;
                      r = (int)(color >> 16) & 0xFF;
                      if (b != prevB || g != prevG || r != prevR) {
                          mypen = new Pen(Color.FromArgb(255, prevB, prevG, prevR), 1);
                          e.Graphics.DrawLine(mypen, partenzaRiga + offsetX, y + offsetY, x + offsetX, y + offsetY);
                          partenzaRiga = x;
                          prevB = b;
                          prevG = g;
                          prevR = r;
                      }
                  }
                  // Closes the last run, which the loop never draws because no colour change
                  // follows it.
                  mypen = new Pen(Color.FromArgb(255, prevB, prevG, prevR), 1);
                  e.Graphics.DrawLine(mypen, partenzaRiga + offsetX, y + offsetY, immagineWidth + offsetX, y + offsetY);
              }
              ok = true;
          }
      }catch{
          // Any failure is logged with the panel size, and ok stays false.
          VarGlo.tracciaEccezioni("Page Componente:paintImmaginePLK 1 larghezzaPannello = " + larghezzaPannello.ToString() + " altezzaPannello = " + altezzaPannello.ToString() + "\r\n");
      }
      return ok;
    }
    /// <summary>
    /// Repaints and then reapplies the ON/OFF look without toggling the state, so derived overrides
    /// should keep that call.
    /// </summary>
    public virtual void refresh() {
      pannello.Refresh();
      scrittaSuPannello.Refresh();
      controllaLedReale(false);
    }

    /// <summary>
    /// The parameterless overload flips the state, for example for a preview of the ON look.
    /// </summary>
    public void controllaLedReale() {
      controllaLedReale(true);
    }

    /// <summary>
    /// With an image name for the current state, the matching picture box and its label are shown.
    /// Otherwise both picture boxes are hidden, and the panel background and label take the state's
    /// colours and text, so an empty image name falls back to a coloured panel.
    /// </summary>
    public void controllaLedReale(Boolean invertiValoreReale) {
      if (invertiValoreReale)
        valoreRealeBool = !valoreRealeBool;

      if (valoreRealeBool) {
        if (getNomeImmagineON() != "") {
            immagineOFFpictureBox.Visible = false;
            immaginePictureBox.Visible = true;
            immaginePictureBox.Refresh();
            scrittaOnSuImmagine.ForeColor = scrittaForeONcolor;
            scrittaOnSuImmagine.Refresh();
        } else {
            immaginePictureBox.Visible = false;
            immagineOFFpictureBox.Visible = false;
            pannello.BackColor = bottoneSelColorON;
            pannello.Refresh();
            scrittaSuPannello.ForeColor = scrittaForeONcolor;
            scrittaSuPannello.Text = getTestoON();
            scrittaSuPannello.Refresh();
        }
      } else {
        if (getNomeImmagineOFF() != "") {
            immagineOFFpictureBox.Visible = true;
            immaginePictureBox.Visible = false;
            immagineOFFpictureBox.Refresh();
            scrittaOffSuImmagine.ForeColor = scrittaBackOFFcolor;
            scrittaOffSuImmagine.Refresh();
        } else {
            immagineOFFpictureBox.Visible = false;
            immaginePictureBox.Visible = false;
            pannello.BackColor = bottoneBackColorOFF;
            pannello.Refresh();
            scrittaSuPannello.ForeColor = scrittaBackOFFcolor;
            scrittaSuPannello.Text = getTestoOFF();
            scrittaSuPannello.Refresh();
        }
      }
    }


    /// <summary>
    /// Initialises all three labels from the virtual text and colour getters; the panel label
    /// starts with the OFF text and colour.
    /// </summary>
    public void setValoriStringheReali() {
      scrittaOnSuImmagine.Text = getTestoON();
      scrittaOnSuImmagine.ForeColor = getColoreTestoON();
      scrittaOnSuImmagine.Font = new System.Drawing.Font("Consolas", getFontSizeWindows(), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      scrittaOffSuImmagine.Text = getTestoOFF();
      scrittaOffSuImmagine.ForeColor = getColoreTestoOFF();
      scrittaOffSuImmagine.Font = new System.Drawing.Font("Consolas", getFontSizeWindows(), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      scrittaSuPannello.Text = getTestoOFF();
      scrittaSuPannello.ForeColor = getColoreTestoOFF();
      scrittaSuPannello.Font = new System.Drawing.Font("Consolas", getFontSizeWindows(), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    }

    /// <summary>
    /// Looks up an image name already used on the pages. Returns true when an identical stored
    /// image is found, after giving immagineImage that stored name; returns false, with the name
    /// unchanged, when the name is unused.
    /// </summary>
    public Boolean verificaSeImmaginePlkPresente(String nomeImm,Immagine immagineImage) {
        Boolean trovataGlobale = false;
        
        // The image is converted to the current panel size under a temporary name so it can be
        // compared with the stored one.
        if (VarGlo.gestoreVarGloPagine.elencoImmaginiPLKpresentiSullePagine.contains(nomeImm)) {
            Immagine immPresente = VarGlo.gestoreVarGloPagine.elencoImmaginiPLKpresentiSullePagine.getImmagine(nomeImm);
            String nomeOriginale = immagineImage.getNamePlk();
            immagineImage.setNamePlk("verifica_se_presente_");
            immagineImage.convertiImmagineInPlk(getLarghezza(), getAltezza());
            // Only names of at most 12 characters get a numbered variant; a longer name that
            // differs also falls to the else branch and takes the stored name.
            if (!(immagineImage.confrontaSeUguali(immPresente))
                &&  nomeImm.Length<=12) {
                Int32 numero = 0;
                Boolean trovata = false;
                // Tries name___0, name___1 and so on. The first free name is taken and the method
                // returns false, and an identical image under a numbered name is reused and it
                // returns true.
                String nomebase = nomeImm + "___";
                while (!trovata) {
                    nomeImm = nomebase + numero.ToString();
                    if (!VarGlo.gestoreVarGloPagine.elencoImmaginiPLKpresentiSullePagine.contains(nomeImm)) {
                        trovata = true;
                        immagineImage.setNamePlk(nomeImm);
                    } else {
                        immPresente = VarGlo.gestoreVarGloPagine.elencoImmaginiPLKpresentiSullePagine.getImmagine(nomeImm);
                        if (!immagineImage.confrontaSeUguali(immPresente)) {
                            numero++;
                            // A base of 15 characters, from a 12-character name, allows suffixes 0
                            // to 9, and shorter bases allow up to 99. After the last attempt the
                            // last name tried is used and true is returned.
                            if (nomebase.Length == 15) {
                                if (numero > 9) {
                                    trovata = true;
                                    immagineImage.setNamePlk(nomeImm);
                                    trovataGlobale = true;
                                }
                            }else{
                                if (numero > 99) {
                                    trovata = true;
                                    immagineImage.setNamePlk(nomeImm);
                                    trovataGlobale = true;
                                }
                            }
                        } else {
                            trovata = true;
                            trovataGlobale = true;
                            immagineImage.setNamePlk(nomeImm);
                        }
                    }
                }
            } else {
                // The stored image is identical, or the name is too long for a suffix, so the
                // existing name is used.
                trovataGlobale = true;
                immagineImage.setNamePlk(immPresente.getNamePlk());
            }
        }
        return trovataGlobale;
    }
  }
}
