/*
 * Hosts the page editor as a COM-visible WinForms user control. At construction it builds ten
 * empty pages, translates captions and tooltips through VarGlo.vp.getString and starts a 10 ms
 * timer. A host first passes the project with set_GetLogicPrjManager and then calls
 * set_EmbeddedMode. In embedded mode that call checks the target over ping and Modbus, loads
 * variables and the custom page file, and selects page 1. Most shared state lives in static VarGlo
 * members, and the timer drives the rest: focus tracking, property refresh, save and sync flags,
 * host save requests, and applying and then persisting the four splitter positions.
 */
using System;
using System.Windows.Forms;
using System.Text;
using System.Drawing;
using System.Net.NetworkInformation;
using System.Resources;
using System.Reflection;
using System.Security;
using System.Runtime.InteropServices;
using Microsoft.Win32;


namespace Cfg_x850
{
    [ProgId("GetLogic_160.GetViewUserControl"), ComVisible(true),
    Guid("5A0A551B-20B2-4D47-9818-7466F29EC3AD"), ClassInterface(ClassInterfaceType.None)]
    public partial class GetViewUserControl : UserControl, IObjectSafety, IGetViewUserControl
    {
        /// <summary>
        /// Stays null until set_GetLogicPrjManager runs. set_EmbeddedMode, rileggiPagine and the
        /// save and splitter code dereference it, so that setter must come first.
        /// </summary>
        public GetLogicPrjManager project;
        private System.Windows.Forms.Panel panelPosizioneDimensione;
        private System.Windows.Forms.Button buttonCopy;
        private System.Windows.Forms.Button cancellaButton;
        private System.Windows.Forms.Panel pannelloAllineamenti;
        private System.Windows.Forms.Button stessaLarghezza;
        private System.Windows.Forms.Button stessaAltezza;
        private System.Windows.Forms.Button equidistanzaVerticale;
        private System.Windows.Forms.Button equidistanzaOrizzontale;
        private System.Windows.Forms.Button allineaBasso;
        private System.Windows.Forms.Button allineaDestra;
        private System.Windows.Forms.Button allineaAlto;
        private System.Windows.Forms.Button allineaSX;
        private System.Windows.Forms.Button buttonInserisciImage;
        private System.Windows.Forms.Button buttonInserisciText;
        private System.Windows.Forms.Button buttonInserisciButton;
        private System.Windows.Forms.Button buttonInserisciPage;
        private System.Windows.Forms.Button buttonInserisciProgress;
        private System.Windows.Forms.Button buttonInserisciEdit;
        private System.Windows.Forms.Button buttonInserisciNote;
        private System.Windows.Forms.Button buttonInserisciLed;
        private System.Windows.Forms.Button buttonInserisciSet;
        private System.Windows.Forms.Panel panelPage;
        private System.Windows.Forms.Button buttonCustom10;
        private System.Windows.Forms.Button buttonCustom9;
        private System.Windows.Forms.Button buttonCustom8;
        private System.Windows.Forms.Button buttonCustom7;
        private System.Windows.Forms.Button buttonCustom6;
        private System.Windows.Forms.Button buttonCustom5;
        private System.Windows.Forms.Button buttonCustom4;
        private System.Windows.Forms.Button buttonProg;
        private System.Windows.Forms.Button buttonCustom3;
        private System.Windows.Forms.Button buttonCustom2;
        private System.Windows.Forms.Button buttonCustom1;
        private System.Windows.Forms.Button buttonSegment;
        private System.Windows.Forms.Button buttonWClock;
        private System.Windows.Forms.Button buttonStartProg;
        private System.Windows.Forms.Button buttonAlarm;
        private System.Windows.Forms.Button buttonTrend;
        private System.Windows.Forms.Button buttonDateTime;
        private System.Windows.Forms.Button buttonPID1;
        private System.Windows.Forms.Button buttonMenu;
        private System.Windows.Forms.Button buttonPID2;
        private System.Windows.Forms.Button buttonUsbExp;
        /// <summary>
        /// ridimensionaY moves this panel and panelPage between panelTop and panelBottom depending
        /// on the control's height.
        /// </summary>
        private System.Windows.Forms.Panel panelSelezionePagina;
        /// <summary>
        /// The ten page buttons get the caption "page N" from translateComponents, one for each
        /// page key 1 to 10 created by creaPagineVuote.
        /// </summary>
        private System.Windows.Forms.Button pagina2;
        private System.Windows.Forms.Button pagina7;
        private System.Windows.Forms.Button pagina1;
        private System.Windows.Forms.Button pagina8;
        private System.Windows.Forms.Button pagina4;
        private System.Windows.Forms.Button pagina9;
        private System.Windows.Forms.Button pagina6;
        private System.Windows.Forms.Button pagina3;
        private System.Windows.Forms.Button pagina10;
        private System.Windows.Forms.Button pagina5;
        private System.Windows.Forms.Panel panel3DToggle;
        private System.Windows.Forms.Button buttonNormalToggle;
        private System.Windows.Forms.Button button3dFlat;
        private System.Windows.Forms.Panel panelFontSize;
        private System.Windows.Forms.ComboBox fontSizeComboBox;
        private System.Windows.Forms.Label fontSizeText;
        private System.Windows.Forms.Panel panelImmagini;
        private System.Windows.Forms.Button newImageOFF;
        private System.Windows.Forms.Button newImageON;
        private System.Windows.Forms.TextBox nomeImmagineOFF;
        private System.Windows.Forms.Label immagineOFF;
        private System.Windows.Forms.TextBox nomeImmagineON;
        private System.Windows.Forms.Label immagineON;
        private System.Windows.Forms.Panel panelEditLevel;
        private System.Windows.Forms.ComboBox comboBoxEditLevel;
        private System.Windows.Forms.Label editLevelString;
        private System.Windows.Forms.Panel panelColore;
        private System.Windows.Forms.TextBox backColorValueRed;
        private System.Windows.Forms.TextBox foreColorValueBlue;
        private System.Windows.Forms.TextBox foreColorValueGreen;
        private System.Windows.Forms.Button foreColorButton;
        private System.Windows.Forms.TextBox foreColorValueRed;
        private System.Windows.Forms.Label foreColor;
        private System.Windows.Forms.TextBox backColorValueBlue;
        private System.Windows.Forms.TextBox backColorValueGreen;
        private System.Windows.Forms.Button backColorButton;
        private System.Windows.Forms.Label backColor;
        private System.Windows.Forms.Panel panelVariabile;
        private System.Windows.Forms.TextBox impostazioneVariabile;
        private System.Windows.Forms.Label variableText;
        private System.Windows.Forms.Panel panelTipoComponenteInEdit;
        private System.Windows.Forms.Label labelTipoComponenteInEdit;
        private System.Windows.Forms.TextBox impostazioneYDimCustomPage;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox impostazioneXDimCustomPage;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox impostazioneYPosCustomPage;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox impostazioneXPosCustomPage;
        private System.Windows.Forms.Label testoposX;
        private System.Windows.Forms.TextBox gridValue;
        private System.Windows.Forms.Label grid;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label cursorePosYPressione;
        private System.Windows.Forms.Label cursorePosX;
        private System.Windows.Forms.Label cursorePosXPressione;
        private System.Windows.Forms.Label cursorePosY;
        private System.Windows.Forms.ToolTip toolTip1;
        /// <summary>
        /// Set to a 10 ms interval and started in the constructor. Its Tick handler is the
        /// control's periodic update loop.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Panel panelProgress;
        private System.Windows.Forms.Button buttonFormatProgress;
        private System.Windows.Forms.TextBox textBoxMaximum;
        private System.Windows.Forms.Label maximum;
        private System.Windows.Forms.TextBox textBoxMinimum;
        private System.Windows.Forms.Label minimum;
        private System.Windows.Forms.ColorDialog colorDialog1;
        private System.Windows.Forms.OpenFileDialog openFileDialogGeneral;
        private System.Windows.Forms.Label labelShift;
        private System.Windows.Forms.Label labelCtrl;
        private System.Windows.Forms.Label labelChiControlla;
        private System.Windows.Forms.Button buttonZoom;
        private System.Windows.Forms.Panel panelOrdinaImmagini;
        private System.Windows.Forms.Button buttonSendToBack;
        private System.Windows.Forms.Button buttonBringToFront;
        private System.Windows.Forms.Panel panelBackgroundPage;
        private System.Windows.Forms.Button buttonCambiaColoreDiFondo;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox textBoxImmagineSfondo;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button buttonCancellaImmagineDiSfondo;
        private System.Windows.Forms.Button buttonCancellaImmagineOFF;
        private System.Windows.Forms.Button buttonCancellaImmagineON;
        private System.Windows.Forms.Panel panelProprieta;
        private System.Windows.Forms.Panel panelTop;
        private System.Windows.Forms.Panel panelStrumenti;
        private System.Windows.Forms.Panel panelBottom;
        private System.Windows.Forms.Panel panelPagina;
        /// <summary>
        /// Shown or hidden by timer1_Tick in standalone mode, depending on whether an instrument
        /// was found and the target types match.
        /// </summary>
        private System.Windows.Forms.Button trasferisciPagineSuTarget;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panelTestoBottone;
        private System.Windows.Forms.TextBox testoOFF;
        private System.Windows.Forms.Label scrittaTextOff;
        private System.Windows.Forms.Panel panelTestoBottoneMezzo;
        private System.Windows.Forms.TextBox testoON;
        private System.Windows.Forms.Label textOffCol;
        private System.Windows.Forms.Label scrittaTextON;
        private System.Windows.Forms.TextBox testoOffColorValueRed;
        private System.Windows.Forms.Button testoOffColorButton;
        private System.Windows.Forms.TextBox testoOffColorValueGreen;
        private System.Windows.Forms.TextBox testoOnColorValueBlue;
        private System.Windows.Forms.TextBox testoOffColorValueBlue;
        private System.Windows.Forms.TextBox testoOnColorValueGreen;
        private System.Windows.Forms.Label textOnCol;
        private System.Windows.Forms.Button testoOnColorButton;
        private System.Windows.Forms.TextBox testoOnColorValueRed;
        private System.Windows.Forms.Button buttonCancellaVariabile;
        private System.Windows.Forms.Button buttonInserisciView;
        /// <summary>
        /// timer1_Tick shows this label while VarGlo.ViewIsToSync is true.
        /// </summary>
        private System.Windows.Forms.Label labelProgramModified;
        private System.Windows.Forms.Label livelloUNDO;
        private System.Windows.Forms.Button buttonUndo;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button buttonRedo;
        private System.Windows.Forms.Label livelloRedo;
        /// <summary>
        /// The SplitterDistance values of the four split containers are mirrored into
        /// VarGlo.posizioneSplit1 to 4, applied by impostaSplitter and copied back by
        /// salvaSplitter.
        /// </summary>
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.SplitContainer splitContainer3;
        private System.Windows.Forms.SplitContainer splitContainer4;
        /// <summary>
        /// timer1_Tick writes VarGlo.chiHaFocus here on every tick, or "no focus" when nothing in
        /// the control has focus.
        /// </summary>
        private System.Windows.Forms.Label chiHaFocus;
        
        /// <summary>
        /// The simulator is closed on the UI thread when the control's window handle is destroyed,
        /// but not when the handle is only being recreated.
        /// </summary>
        protected override void OnHandleDestroyed(EventArgs e)
        {
            // project is null until set_GetLogicPrjManager runs, so a control destroyed before
            // that point skips the close.
            if (!RecreatingHandle && project != null && project.simulatore != null )
            {
                project.simulatore.Close();
            }
            base.OnHandleDestroyed(e);
        }

        public bool getVisibilitaPanelBackgroundPage()
        {
            return this.panelBackgroundPage.Visible;
        }

        public int getPanelPaginaScrollX()
        {
            // AutoScrollPosition is negative when the content is scrolled, so negating it gives a
            // positive offset. For example, scrolling 150 px to the right gives X = -150, and the
            // method returns 150.
            return (-panelPagina.AutoScrollPosition.X); 
        }
        public int getPanelPaginaScrollY()
        {
            return (-panelPagina.AutoScrollPosition.Y);
        }

        /// <summary>
        /// Returns the panel itself, not a copy, so anything a caller changes on it shows on
        /// screen.
        /// </summary>
        public System.Windows.Forms.Panel getPanelPagina()
        {
            return this.panelPagina;
        }

        public void set_GetLogicPrjManager(GetLogicPrjManager prj)
        {
            // The project is also linked into the global page manager, and UserControlOnVideo is
            // set to 2, both before any page loading happens in set_EmbeddedMode.
            project = prj; 
            VarGlo.gestoreVarGloPagine.collegaProject(project);
            project.vp.UserControlOnVideo = 2;
        }

        public void set_EmbeddedMode(bool emb)
        {
            // Each call appends a trace line to Log.txt in the temporary user folder.
            project.WriteString(project.vp.temporaryUserPathAndFolderName + "\\Log.txt", "set_EmbeddedMode(" + emb + ")", false);
            // Standalone mode is set to the inverse of the argument and read back on the next
            // line. The loading steps therefore run only when the host asks for embedded mode.
            project.vp.StandaloneMode(!emb); 
            if (! project.vp.StandaloneMode())
            {
                // The order matters: the target is probed first, then variables are read from the
                // retained folder, then the custom page variables are created for CFG_NMIX, and
                // only then are the pages read from custom_page.csv. Undo history is cleared last,
                // so the loaded pages cannot be undone.
                controllaConnessioneTargetELeggiInfo();
                VarGlo.programma.analizzaVariabili(VarGlo.vp.temporaryUserPathAndFolderName + "/.working/retained");
                VarGlo.variabili().creaVariabiliPagineCustom(VarGlo.vp.CFG_NMIX);
                VarGlo.gestoreVarGloPagine.leggiPagine(VarGlo.vp.temporaryUserPathAndFolderName + "\\.working\\retained/custom_page.csv");
                VarGlo.gestoreVarGloPagine.undoReset();
            }
            // This runs in both modes. Afterwards VarGlo.inizializzazioniCompletate marks the
            // setup as finished.
            selectPagina1();
            VarGlo.inizializzazioniCompletate = true; 
        }

        /// <summary>
        /// As in set_EmbeddedMode, standalone mode is the inverse of the argument; unlike it, the
        /// undo history is not reset.
        /// </summary>
        public void rileggiPagine(bool emb)
        {
            project.vp.StandaloneMode(!emb);
            if (! project.vp.StandaloneMode())
            {
                controllaConnessioneTargetELeggiInfo();
                VarGlo.programma.analizzaVariabili(VarGlo.vp.temporaryUserPathAndFolderName + "/.working/retained");
                VarGlo.variabili().creaVariabiliPagineCustom(VarGlo.vp.CFG_NMIX);
                VarGlo.gestoreVarGloPagine.leggiPagine(VarGlo.vp.temporaryUserPathAndFolderName + "\\.working\\retained/custom_page.csv");
            }
            selectPagina1();
        }

        /// <summary>
        /// Becomes true once timer1_Tick sees VarGlo.DatiViewModificati, and becomes false again
        /// after an embedded save request has been served.
        /// </summary>
        public bool IsToSave()
        {
            return VarGlo.ViewIsToSave;
        }

        
        /// <summary>
        /// Reset to 0 in the constructor.
        /// </summary>
        int numeroEsecuzione = 0;
        public string memNome = "";
        public int memQuale = 0;
        public System.Windows.Forms.Panel memPanelPagina = null;
        /// <summary>
        /// timer1_Tick sets this to false at the start of every accessible tick.
        /// </summary>
        private bool resizeXY = false;
        private int posizioneInserimentoCarattereInTextBox = 0; 
        private bool inseritoQualcosainTextBox = false;
        /// <summary>
        /// The ls_ strings hold translated captions filled by translateComponents. Only ls_color
        /// and ls_editLevel are also put on a label there; the others are kept for use by other
        /// code.
        /// </summary>
        public string ls_backColor = "";
        public string ls_barColor = "";
        public string ls_buttonFormatProgressV = "";
        public string ls_buttonFormatProgressH = "";
        public string ls_color = "";
        public string ls_editLevel = "";
        public string ls_image = "";
        public string ls_ONcolor = "";
        public string ls_ONImage = "";
        public string ls_OFFcolor = "";
        public string ls_press_level = "";
        public string ls_Testo = "";
        public string ls_TestoOFF = "";
        /// <summary>
        /// Records whether ridimensionaY last placed the page selector in panelTop (true) or
        /// panelBottom (false).
        /// </summary>
        private bool panelSelezionePaginaOnTop = false;
        /// <summary>
        /// Public first-tick flag. While it is true, the next timer tick applies the stored
        /// splitter positions instead of saving them, so setting it back to true makes the next
        /// tick reapply them.
        /// </summary>
        public bool primaChiamata = true;
        private Componente oggettoPrecedentementeSelezionato = null;
        /// <summary>
        /// Counts consecutive ticks without focus. When it passes 200, gridValueSelect runs and the
        /// count restarts. At the nominal 10 ms interval that is roughly every two seconds, though
        /// WinForms timer ticks are not exact.
        /// </summary>
        private int contaRitardo = 0; 
        /// <summary>
        /// Returned by GetInterfaceSafetyOptions for both the supported and the enabled options.
        /// </summary>
        private ObjectSafetyOptions m_options = 0;
        private System.ComponentModel.IContainer components = null;
        public GetViewUserControl()
        {
            // InitializeComponent must run first because every later step uses the controls it
            // creates. The control also registers itself as VarGlo.getViewuserControl before the
            // grid and translation steps, and puts an empty string on the clipboard at startup.
            InitializeComponent();
            inizializzaFinestraProprietaOggettiPagine();

            inizializzaToolTip();
            creaPagineVuote();
            numeroEsecuzione = 0;
            VarGlo.getViewuserControl = this;
            gridValueSelect();
            translateComponents();
            controllaDimensionePannelloPagina();
            timer1.Interval = 10;
            timer1.Start();
            Clipboard.SetDataObject("");
        }

        public void controllaDimensionePannelloPagina()
        {
            // Sized one pixel beyond maxX and maxY so the maximum coordinate itself lies inside
            // the panel. For example, a maxX of 479 gives a width of 480.
            panelPagina.Size = new Size(VarGlo.maxX() + 1, VarGlo.maxY() + 1);
        }

        public void translateComponents()
        {
            // Every caption comes from VarGlo.vp.getString by a "getView." key. Calling this
            // method again after a language change re-captions the controls.
            ls_backColor = VarGlo.vp.getString("getView.backColor");
            ls_barColor = VarGlo.vp.getString("getView.barColor");
            ls_buttonFormatProgressH = VarGlo.vp.getString("getView.buttonFormatProgressH");
            ls_buttonFormatProgressV = VarGlo.vp.getString("getView.buttonFormatProgressV");
            this.foreColor.Text = ls_color = VarGlo.vp.getString("getView.color");
            ls_image = VarGlo.vp.getString("getView.immagine");
            ls_ONcolor = VarGlo.vp.getString("getView.ONColor");
            ls_OFFcolor = VarGlo.vp.getString("getView.OFFColor");
            ls_ONImage = VarGlo.vp.getString("getView.immagineON");
            ls_Testo = VarGlo.vp.getString("getView.scrittaText");
            ls_TestoOFF = VarGlo.vp.getString("getView.scrittaTextOff");
            buttonBringToFront.Text = VarGlo.vp.getString("getView.buttonBringToFront");
            buttonZoom.Text = VarGlo.vp.getString("getView.buttonZoom");
            buttonCopy.Text = VarGlo.vp.getString("getView.buttonCopy");
            cancellaButton.Text = VarGlo.vp.getString("getView.cancellaButton");
            this.editLevelString.Text = ls_editLevel = VarGlo.vp.getString("getView.editLevelString");
            ls_press_level = VarGlo.vp.getString("getView.pressLevelString");
            fontSizeText.Text = VarGlo.vp.getString("getView.fontSizeText");
            immagineOFF.Text = VarGlo.vp.getString("getView.immagineOFF");
            immagineON.Text = VarGlo.vp.getString("getView.immagineON");
            maximum.Text = VarGlo.vp.getString("getView.maximum");
            minimum.Text = VarGlo.vp.getString("getView.minimum");
            // Both new-image buttons share the newImageON string.
            newImageON.Text = this.newImageOFF.Text = VarGlo.vp.getString("getView.newImageON");
            pagina1.Text = VarGlo.vp.getString("getView.page") + " 1";
            pagina2.Text = VarGlo.vp.getString("getView.page") + " 2";
            pagina3.Text = VarGlo.vp.getString("getView.page") + " 3";
            pagina4.Text = VarGlo.vp.getString("getView.page") + " 4";
            pagina5.Text = VarGlo.vp.getString("getView.page") + " 5";
            pagina6.Text = VarGlo.vp.getString("getView.page") + " 6";
            pagina7.Text = VarGlo.vp.getString("getView.page") + " 7";
            pagina8.Text = VarGlo.vp.getString("getView.page") + " 8";
            pagina9.Text = VarGlo.vp.getString("getView.page") + " 9";
            pagina10.Text = VarGlo.vp.getString("getView.page") + " 10";
            scrittaTextOff.Text = VarGlo.vp.getString("getView.scrittaTextOff");
            scrittaTextON.Text = VarGlo.vp.getString("getView.scrittaTextOn");
            buttonSendToBack.Text = VarGlo.vp.getString("getView.buttonSendToBack");
            textOffCol.Text = VarGlo.vp.getString("getView.textOffCol");
            textOnCol.Text = VarGlo.vp.getString("getView.textOnCol");
            variableText.Text = VarGlo.vp.getString("getView.variableText");
            // The four clear buttons share one caption.
            buttonCancellaVariabile.Text = buttonCancellaImmagineDiSfondo.Text = buttonCancellaImmagineON.Text = buttonCancellaImmagineOFF.Text = VarGlo.vp.getString("getView.clearText"); ; 
        }

        private void inizializzaToolTip()
        {
            // The undo and redo tooltips use strings under logUC keys instead of getView keys.
            toolTip1.SetToolTip(panelStrumenti, VarGlo.vp.getString("getView.addingComponents"));
            toolTip1.SetToolTip(allineaSX, VarGlo.vp.getString("getView.alignLeft"));
            toolTip1.SetToolTip(allineaDestra, VarGlo.vp.getString("getView.alignRight"));
            toolTip1.SetToolTip(allineaAlto, VarGlo.vp.getString("getView.alignTop"));
            toolTip1.SetToolTip(allineaBasso, VarGlo.vp.getString("getView.alignBottom"));
            toolTip1.SetToolTip(buttonUndo, VarGlo.vp.getString("logUC.menu.toolstreep.undo"));
            toolTip1.SetToolTip(buttonRedo, VarGlo.vp.getString("logUC.menu.toolstreep.redo"));
            toolTip1.SetToolTip(buttonCopy, VarGlo.vp.getString("getView.copy"));
            toolTip1.SetToolTip(cancellaButton, VarGlo.vp.getString("getView.delete"));
            toolTip1.SetToolTip(trasferisciPagineSuTarget, VarGlo.vp.getString("getView.download"));
            toolTip1.SetToolTip(equidistanzaOrizzontale, VarGlo.vp.getString("getView.horizzontalSpaceEqual"));
            toolTip1.SetToolTip(equidistanzaVerticale, VarGlo.vp.getString("getView.verticalSpaceEqual"));
            toolTip1.SetToolTip(stessaLarghezza, VarGlo.vp.getString("getView.sameWidth"));
            toolTip1.SetToolTip(stessaAltezza, VarGlo.vp.getString("getView.sameHeight"));
            toolTip1.SetToolTip(buttonInserisciView, VarGlo.vp.getString("getView.addDataView"));
            toolTip1.SetToolTip(buttonInserisciSet, VarGlo.vp.getString("getView.addDataSet"));
            toolTip1.SetToolTip(buttonInserisciLed, VarGlo.vp.getString("getView.addLed"));
            toolTip1.SetToolTip(buttonInserisciEdit, VarGlo.vp.getString("getView.addEdit"));
            toolTip1.SetToolTip(buttonInserisciText, VarGlo.vp.getString("getView.addText"));
            toolTip1.SetToolTip(buttonInserisciNote, VarGlo.vp.getString("getView.addNote"));
            toolTip1.SetToolTip(buttonInserisciButton, VarGlo.vp.getString("getView.addButton"));
            toolTip1.SetToolTip(buttonInserisciImage, VarGlo.vp.getString("getView.addImage"));
            toolTip1.SetToolTip(buttonInserisciProgress, VarGlo.vp.getString("getView.addProgress"));
            toolTip1.SetToolTip(buttonInserisciPage, VarGlo.vp.getString("getView.addPage"));
            toolTip1.SetToolTip(buttonStartProg, VarGlo.vp.getString("getView.addStartProgramButton"));
            toolTip1.SetToolTip(buttonMenu, VarGlo.vp.getString("getView.addCallMenuPageButton"));
            toolTip1.SetToolTip(buttonPID1, VarGlo.vp.getString("getView.addCallPid1PageButton"));
            toolTip1.SetToolTip(buttonPID2, VarGlo.vp.getString("getView.addCallPid2PageButton"));
            toolTip1.SetToolTip(buttonDateTime, VarGlo.vp.getString("getView.addCallDateTimePageButton"));
            toolTip1.SetToolTip(buttonTrend, VarGlo.vp.getString("getView.addCallTrendPageButton"));
            toolTip1.SetToolTip(buttonUsbExp, VarGlo.vp.getString("getView.addCallUsbExportPageButton"));
            toolTip1.SetToolTip(buttonAlarm, VarGlo.vp.getString("getView.addCallActiveAlarmPageButton"));
            toolTip1.SetToolTip(buttonProg, VarGlo.vp.getString("getView.addCallEditProgramPageButton"));
            toolTip1.SetToolTip(buttonSegment, VarGlo.vp.getString("getView.addCallEditStepProgramPageButton"));
            toolTip1.SetToolTip(buttonWClock, VarGlo.vp.getString("getView.addCallWeeklyClockPageButton"));
            toolTip1.SetToolTip(buttonCustom1, VarGlo.vp.getString("getView.addCallCustomPage1Button"));
            toolTip1.SetToolTip(buttonCustom2, VarGlo.vp.getString("getView.addCallCustomPage2Button"));
            toolTip1.SetToolTip(buttonCustom3, VarGlo.vp.getString("getView.addCallCustomPage3Button"));
            toolTip1.SetToolTip(buttonCustom4, VarGlo.vp.getString("getView.addCallCustomPage4Button"));
            toolTip1.SetToolTip(buttonCustom5, VarGlo.vp.getString("getView.addCallCustomPage5Button"));
            toolTip1.SetToolTip(buttonCustom6, VarGlo.vp.getString("getView.addCallCustomPage6Button"));
            toolTip1.SetToolTip(buttonCustom7, VarGlo.vp.getString("getView.addCallCustomPage7Button"));
            toolTip1.SetToolTip(buttonCustom8, VarGlo.vp.getString("getView.addCallCustomPage8Button"));
            toolTip1.SetToolTip(buttonCustom9, VarGlo.vp.getString("getView.addCallCustomPage9Button"));
            toolTip1.SetToolTip(buttonCustom10, VarGlo.vp.getString("getView.addCallCustomPage10Button"));
        }

        private bool controllaConnessioneTargetELeggiInfo()
        {
            // Returns true only when the ping succeeds, the Modbus connection opens and one
            // register is read from address 119. In every other case VarGlo.strumentoPresente ends
            // up false.
            bool risposta = false;
            uint[] letturaModbus = new uint[10];
                if (Pinga.ping(project.vp.addressIPtarget))
                {
                    // This flag is raised for the whole connection attempt and lowered after it,
                    // whatever the Modbus result.
                    VarGlo.sospendiModbusPerCambioTarget = true;
                    Modbus mb = new Modbus();
                    if (mb.ConnectTarget(true))
                    {
                        if (mb.leggiRegisters(119, ref letturaModbus, 1))
                        {
                            VarGlo.strumentoPresente = true;
                            // CFG_TYPE is taken from the register only in standalone mode. When
                            // this method is called from set_EmbeddedMode or rileggiPagine,
                            // standalone mode is off, so CFG_TYPE stays unchanged there.
                            if (VarGlo.vp.StandaloneMode()) VarGlo.vp.CFG_TYPE = (int)letturaModbus[0];
                            risposta = true; 
                        }
                    }
                    VarGlo.sospendiModbusPerCambioTarget = false; 
                }
                if (!risposta)
                {
                    VarGlo.strumentoPresente = false;
                }
            return risposta;
        }

        private void creaPagineVuote()
        {
            // The list is cleared and refilled with keys 1 to 10, one new Pagina each, to match
            // the ten page buttons. Calling this again drops any pages already loaded.
            VarGlo.gestoreVarGloPagine.elencoPagine.Clear();
            for (int i = 1; i <= 10; i++)
            {
                Pagina p = new Pagina(); 
                VarGlo.gestoreVarGloPagine.elencoPagine.Add( i, p);
            }
        }

        /// <summary>
        /// Called during COM registration with a key under HKEY_CLASSES_ROOT, for example
        /// CLSID\{guid}, which is built from the Guid attribute on the class.
        /// </summary>
        [ComRegisterFunction]
        public static void RegisterClass(string key)
        {
            // Strip off HKEY_CLASSES_ROOT\ from the passed key as I don't need it
            StringBuilder sb = new StringBuilder(key);
            sb.Replace(@"HKEY_CLASSES_ROOT\", "");

            // Open the CLSID\{guid} key for write access
            RegistryKey k = Registry.ClassesRoot.OpenSubKey(sb.ToString(), true);

            // And create the 'Control' key - this allows it to show up in 
            // the ActiveX control container 
            RegistryKey ctrl = k.CreateSubKey("Control");
            ctrl.Close();

            // Next create the CodeBase entry - needed if not string named and GACced.
            RegistryKey inprocServer32 = k.OpenSubKey("InprocServer32", true);
            // CodeBase is written as the URI of the loaded assembly file, so the COM host can find
            // it without the GAC.
            inprocServer32.SetValue("CodeBase", Assembly.GetExecutingAssembly().CodeBase);
            inprocServer32.Close();

            // Finally close the main key
            k.Close();
        }

        /// <summary>
        /// Undoes exactly what RegisterClass added, the Control subkey and the CodeBase value. The
        /// false arguments keep it from throwing when either one is already gone.
        /// </summary>
        [ComUnregisterFunction]
        public static void UnregisterClass(string key)
        {
            // Strip off HKEY_CLASSES_ROOT\ from the passed key as I don't need it
            StringBuilder sb = new StringBuilder(key);
            sb.Replace(@"HKEY_CLASSES_ROOT\", "");

            // Open HKCR\CLSID\{guid} for write access
            RegistryKey k = Registry.ClassesRoot.OpenSubKey(sb.ToString(), true);

            // Delete the 'Control' key, but don't throw an exception if it does not exist
            k.DeleteSubKey("Control", false);

            // Next open up InprocServer32
            RegistryKey inprocServer32 = k.OpenSubKey("InprocServer32", true);

            // And delete the CodeBase value, again not throwing if missing 
            inprocServer32.DeleteValue("CodeBase", false);

            // Finally close the main key
            k.Close();
        }



        // Implement IObjectSafety
        public long GetInterfaceSafetyOptions(ref System.Guid iid, out int pdwSupportedOptions, out int pdwEnabledOptions)
        {
            // Return both the supported and enabled options  
            pdwSupportedOptions = (int)m_options;
            // Supported and enabled options are always reported as the same value. While m_options
            // keeps its initial 0, both outputs are 0, and the return value 0 means success.
            pdwEnabledOptions = (int)m_options;
            return 0;
        }

        /// <summary>
        /// Refuses any request that both selects and enables an option, and stores nothing. For
        /// example, a mask of 1 with enabled 1 returns a failure HRESULT, while a mask of 1 with
        /// enabled 0 returns 0.
        /// </summary>
        public long SetInterfaceSafetyOptions(ref System.Guid iid, int dwOptionSetMask, int dwEnabledOptions)
        {
            if ((dwOptionSetMask & dwEnabledOptions) != 0)
            {
                return unchecked((int)0x80004005);
            }
            return 0;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Hides the whole user control, not just the button.
            this.Visible = false;
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            VarGlo.freeCountTimer++;
            bool accesso = true;
            // The focus check runs on every tick in both modes, before any visibility test.
            VarGlo.focusSuLogic = VarGlo.cercaUnFocus(this);
            if (VarGlo.focusSuLogic) chiHaFocus.Text = VarGlo.chiHaFocus;
            else
            {
                chiHaFocus.Text = "no focus";
                contaRitardo++;
                if (contaRitardo > 200)
                {
                    contaRitardo = 0;
                    gridValueSelect();
                }
            }
            // In embedded mode accesso stays true, so the refresh runs even while the control is
            // hidden. In standalone mode it runs only while the control is visible.
            if (VarGlo.vp.StandaloneMode()) accesso = this.Visible;
            if (accesso)
            {
                resizeXY = false;
                if (resizeXY)
                {
                    {
                        VarGlo.gestoreVarGloPagine.aggiornaPannelloProprieta = true;
                        aggiornaProprietaPagine();
                        ridimensionaX();
                        ridimensionaY();
                        resizeXY = false;
                    }
                }
                else
                {
                    {
                        // Refreshes the property panel on every accessible tick.
                        aggiornaProprietaPagine();
                  }
                    // DatiViewModificati is consumed once and turned into two lasting flags:
                    // ViewIsToSave, cleared by a save, and ViewIsToSync, which keeps
                    // labelProgramModified visible.
                    if (VarGlo.DatiViewModificati)
                    {
                        VarGlo.DatiViewModificati = false;
                        VarGlo.ViewIsToSave = true;
                        VarGlo.ViewIsToSync = true;
                    }
                    this.labelProgramModified.Visible = VarGlo.ViewIsToSync;
                    if (VarGlo.vp.StandaloneMode())
                    {
                        if (VarGlo.ViewIsToSync)
                        {
                            int tipoTargetInCfg = 0;
                            int tipoTargetSuPc = 0;
                            if (!VarGlo.strumentoPresente)
                                trasferisciPagineSuTarget.Visible = false;
                            else
                            {
                                // The download button shows only when an instrument answered and
                                // the PC target type equals the type read from the target, or the
                                // PC type is 0. For example, PC 0 and target 5 shows it, while PC
                                // 3 and target 5 hides it.
                                tipoTargetInCfg = VarGlo.tipoTargetLettodaTarget();
                                tipoTargetSuPc = VarGlo.tipoTargetLettodaPc();
                                if (tipoTargetSuPc == tipoTargetInCfg || tipoTargetSuPc == 0) trasferisciPagineSuTarget.Visible = true;
                                else trasferisciPagineSuTarget.Visible = false;
                            }
                        }
                    }
                }
            }
            if (VarGlo.vp.EmbeddedMode())
            {
                // come le altre schermate: la richiesta di salvataggio dell'host scrive le pagine
                if (project != null && project.vp.saveRequest)
                {
                    // The request is cleared before writing so it is served once. The pages are
                    // written and ViewIsToSave is cleared, then saveExecuted and saveTerminated
                    // report completion to the host.
                    project.vp.saveRequest = false;
                    VarGlo.gestoreVarGloPagine.scriviPagine(true, false);
                    VarGlo.ViewIsToSave = false;
                    project.vp.saveExecuted = true;
                    project.vp.saveTerminated = true;
                }
                if (primaChiamata)
                {
                    // Default splitter positions are set only the first time pages are shown.
                    // After that the saved VarGlo values are reused.
                    if (!VarGlo.primaVisualizzazionePagine)
                    {
                        VarGlo.posizioneSplit1 = 880;
                        VarGlo.posizioneSplit2 = 90;
                        VarGlo.posizioneSplit3 = 510;
                        VarGlo.posizioneSplit4 = 160;
                        VarGlo.primaVisualizzazionePagine = true;
                    }
                    // On the first embedded tick the grid is selected before the splitters are
                    // applied, while the standalone branch below does it the other way round.
                    // Every later tick saves the splitters instead.
                    gridValueSelect();
                    impostaSplitter();
                    primaChiamata = false;
                }
                else
                {
                    salvaSplitter();
                }
            }
            else
            {
                if (primaChiamata)
                {
                    impostaSplitter();
                    gridValueSelect();
                    primaChiamata = false;
                }
                else
                {
                    salvaSplitter();
                }
            }
        }



        private void impostaSplitter()
        {
            try
            {
                // A stored value of 0 means "not set", so the designer distance is kept.
                // SplitterDistance throws when a value does not fit the container's current size,
                // and the catch only traces that.
                if (VarGlo.posizioneSplit1 != 0) splitContainer1.SplitterDistance = VarGlo.posizioneSplit1;
                if (VarGlo.posizioneSplit2 != 0) splitContainer2.SplitterDistance = VarGlo.posizioneSplit2;
                if (VarGlo.posizioneSplit3 != 0) splitContainer3.SplitterDistance = VarGlo.posizioneSplit3;
                if (VarGlo.posizioneSplit4 != 0) splitContainer4.SplitterDistance = VarGlo.posizioneSplit4;
            }
            catch 
            {
                VarGlo.tracciaEccezioni(  "impostaSplitter\r\n"); 
            }
        }

        private void salvaSplitter()
        {
            // Runs on every tick after the first, but does work only when at least one distance
            // has changed. Then all four are copied.
            if (VarGlo.posizioneSplit1 != splitContainer1.SplitterDistance || VarGlo.posizioneSplit2 != splitContainer2.SplitterDistance || VarGlo.posizioneSplit3 != splitContainer3.SplitterDistance || VarGlo.posizioneSplit4 != splitContainer4.SplitterDistance)
            {
                VarGlo.posizioneSplit1 = splitContainer1.SplitterDistance;
                VarGlo.posizioneSplit2 = splitContainer2.SplitterDistance;
                VarGlo.posizioneSplit3 = splitContainer3.SplitterDistance;
                VarGlo.posizioneSplit4 = splitContainer4.SplitterDistance;

                // Only standalone mode writes the values to the ini file through
                // Impostazioni.SalvaIni. In embedded mode they stay in VarGlo.
                if (VarGlo.vp.StandaloneMode())
                {
                    Impostazioni impostazioni = new Impostazioni(project);
                    impostazioni.SalvaIni();
                }
            }
        }



        private void ridimensionaY()
        {

            // The visible page area is the control height minus the page panel's top offset.
            int altezza = this.Height;
            VarGlo.limiteAreavisibileY(altezza - panelPagina.Location.Y);
            // Controls.Add moves a control from its current parent to the new one. Below 600 px,
            // for example at a height of 550, the page selector and panelPage move to panelTop; at
            // 600 or more they go to panelBottom.
            if (altezza < 600)
            {
                panelTop.Controls.Add(panelSelezionePagina);
                panelTop.Controls.Add(panelPage);
                panelSelezionePaginaOnTop = true;
            }
            else
            {
                panelBottom.Controls.Add(panelSelezionePagina);
                panelBottom.Controls.Add(panelPage);
                panelSelezionePaginaOnTop = false;
            }
        }


    }
}
