// Editor delle pagine custom: gestori collegati dal designer (001) che nessuna copia contiene, scelta pagina, tasti e impaginazione dei pannelli proprieta'.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Cfg_x850
{
    public partial class GetViewUserControl
    {
        // controlli usati dai metodi della copia 002 ma assenti dal designer 001
        private PictureBox overImp_Img = new PictureBox();
        private Button button_Cancel_Img = new Button();
        private pAlign_States alignPanel_State = pAlign_States.INIT;

        #region PAGINE

        public void selectPagina1()
        {
            selezionaPagina(1);
        }

        private void selezionaPagina(int numero)
        {
            // Array position i stands for page i + 1, so the order here must match the page
            // numbers passed by the click handlers below. For page 3, index 2 turns Bisque because
            // 2 + 1 == 3, and every other button turns Transparent. A number outside 1..10 leaves
            // every button transparent.
            Button[] bottoni = { pagina1, pagina2, pagina3, pagina4, pagina5, pagina6, pagina7, pagina8, pagina9, pagina10 };
            // Resets the insert selection before the page changes, so a component type chosen on
            // the old page is not still armed on the new one.
            spegniTutteSelezioniInserimento();
            VarGlo.gestoreVarGloPagine.selezionaPagina(numero, panelPagina);
            for (int i = 0; i < bottoni.Length; i++) bottoni[i].BackColor = (i + 1 == numero) ? Color.Bisque : Color.Transparent;
            gridValueSelect();
        }

        private void pagina1_Click(object sender, EventArgs e) { selezionaPagina(1); }
        private void pagina2_Click(object sender, EventArgs e) { selezionaPagina(2); }
        private void pagina3_Click(object sender, EventArgs e) { selezionaPagina(3); }
        private void pagina4_Click(object sender, EventArgs e) { selezionaPagina(4); }
        private void pagina5_Click(object sender, EventArgs e) { selezionaPagina(5); }
        private void pagina6_Click(object sender, EventArgs e) { selezionaPagina(6); }
        private void pagina7_Click(object sender, EventArgs e) { selezionaPagina(7); }
        private void pagina8_Click(object sender, EventArgs e) { selezionaPagina(8); }
        private void pagina9_Click(object sender, EventArgs e) { selezionaPagina(9); }
        private void pagina10_Click(object sender, EventArgs e) { selezionaPagina(10); }

        /// <summary>
        /// The outcome of sending the pages only decides whether an error box appears. Nothing is
        /// undone on failure, and focus returns to the grid box in both cases.
        /// </summary>
        private void trasferisciPagineSuTarget_Click(object sender, EventArgs e)
        {
            if (!VarGlo.gestoreVarGloPagine.inviaPagineATarget())
                MessageBox.Show("Error on sending pages to the target", "Download", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            gridValueSelect();
        }

        #endregion

        #region INSERIMENTO COMPONENTI

        /// <summary>
        /// Come buttonInserisciView_Click: un secondo click sullo stesso bottone esce dall'inserimento.
        /// </summary>
        private void inserisci(TIPO_COMPONENTE tipo, Button bottone)
        {
            // All insert highlights are cleared first, so after this call at most the button of
            // the chosen type is Bisque.
            spegniTutteSelezioniInserimento();
            // The check works as a toggle. Clicking the LED button twice sets LED and then
            // GENERICO, and after the second click no button is highlighted because the reset
            // above already cleared it.
            if (VarGlo.gestoreVarGloPagine.selezioneInserimentoOggetto == tipo)
            {
                VarGlo.gestoreVarGloPagine.selezioneInserimentoOggetto = TIPO_COMPONENTE.GENERICO;
            }
            else
            {
                VarGlo.gestoreVarGloPagine.selezioneInserimentoOggetto = tipo;
                bottone.BackColor = Color.Bisque;
            }
            gridValueSelect();
        }

        private void buttonInserisciButton_Click(object sender, EventArgs e) { inserisci(TIPO_COMPONENTE.BUTTON, buttonInserisciButton); }
        private void buttonInserisciEdit_Click(object sender, EventArgs e) { inserisci(TIPO_COMPONENTE.EDIT_TEXT, buttonInserisciEdit); }
        private void buttonInserisciImage_Click(object sender, EventArgs e) { inserisci(TIPO_COMPONENTE.IMAGE, buttonInserisciImage); }
        private void buttonInserisciLed_Click(object sender, EventArgs e) { inserisci(TIPO_COMPONENTE.LED, buttonInserisciLed); }
        private void buttonInserisciNote_Click(object sender, EventArgs e) { inserisci(TIPO_COMPONENTE.NOTE, buttonInserisciNote); }
        private void buttonInserisciProgress_Click(object sender, EventArgs e) { inserisci(TIPO_COMPONENTE.PROGRESS, buttonInserisciProgress); }
        private void buttonInserisciText_Click(object sender, EventArgs e) { inserisci(TIPO_COMPONENTE.TEXT, buttonInserisciText); }

        /// <summary>
        /// Apre (Bisque) o chiude il pannello dei bottoni di cambio pagina; il tipo da inserire lo
        /// sceglie poi uno di quei bottoni.
        /// </summary>
        private void buttonInserisciPage_Click(object sender, EventArgs e)
        {
            // The colour is read before the resets below, so a second click closes the panel
            // instead of reopening it.
            bool eraAperto = buttonInserisciPage.BackColor == Color.Bisque;
            spegniTutteSelezioniInserimento();
            deselezionaBottoni();
            if (!eraAperto) buttonInserisciPage.BackColor = Color.Bisque;
            gridValueSelect();
        }

        /// <summary>
        /// Arms insertion of a change-page component. The Page button caption shows which custom
        /// page was picked, and the type is set directly with no toggle, unlike inserisci. Only the
        /// clicked page button stays Bisque after deselezionaBottoni. It selects gridValue directly
        /// instead of calling gridValueSelect, so an empty grid box is not refilled here.
        /// </summary>
        private void pageButton(string testo, TIPO_COMPONENTE tipo, Button bottone)
        {
            buttonInserisciPage.Text = testo;
            VarGlo.gestoreVarGloPagine.selezioneInserimentoOggetto = tipo;
            deselezionaBottoni();
            bottone.BackColor = Color.Bisque;
            gridValue.Select();
        }

        private void buttonCustom6_Click(object sender, EventArgs e) { pageButton("Custom page 6", TIPO_COMPONENTE.CHANGE_PAGE_CUSTOM6, buttonCustom6); }
        private void buttonCustom7_Click(object sender, EventArgs e) { pageButton("Custom page 7", TIPO_COMPONENTE.CHANGE_PAGE_CUSTOM7, buttonCustom7); }
        private void buttonCustom8_Click(object sender, EventArgs e) { pageButton("Custom page 8", TIPO_COMPONENTE.CHANGE_PAGE_CUSTOM8, buttonCustom8); }
        private void buttonCustom9_Click(object sender, EventArgs e) { pageButton("Custom page 9", TIPO_COMPONENTE.CHANGE_PAGE_CUSTOM9, buttonCustom9); }
        private void buttonCustom10_Click(object sender, EventArgs e) { pageButton("Custom page 10", TIPO_COMPONENTE.CHANGE_PAGE_CUSTOM10, buttonCustom10); }

        #endregion

        #region ALLINEAMENTI, ORDINE, UNDO

        /// <summary>
        /// Each alignment, sizing, spacing and ordering button passes a fixed keyword or flag to
        /// the page manager. It then parks focus on the grid box so the editor keys keep reaching
        /// the editor. The keyword strings must be the ones allinea recognises.
        /// </summary>
        private void allineaSX_Click(object sender, EventArgs e) { VarGlo.gestoreVarGloPagine.allinea("SX"); gridValueSelect(); }
        private void allineaDestra_Click(object sender, EventArgs e) { VarGlo.gestoreVarGloPagine.allinea("DX"); gridValueSelect(); }
        private void allineaAlto_Click(object sender, EventArgs e) { VarGlo.gestoreVarGloPagine.allinea("ALTO"); gridValueSelect(); }
        private void allineaBasso_Click(object sender, EventArgs e) { VarGlo.gestoreVarGloPagine.allinea("BASSO"); gridValueSelect(); }
        private void stessaLarghezza_Click(object sender, EventArgs e) { VarGlo.gestoreVarGloPagine.allinea("LARGHEZZA"); gridValueSelect(); }
        private void stessaAltezza_Click(object sender, EventArgs e) { VarGlo.gestoreVarGloPagine.allinea("ALTEZZA"); gridValueSelect(); }
        /// <summary>
        /// The horizontal button passes true and the vertical button passes false.
        /// </summary>
        private void equidistanzaOrizzontale_Click(object sender, EventArgs e) { VarGlo.gestoreVarGloPagine.equidistanza(true); gridValueSelect(); }
        private void equidistanzaVerticale_Click(object sender, EventArgs e) { VarGlo.gestoreVarGloPagine.equidistanza(false); gridValueSelect(); }
        /// <summary>
        /// Bring to front passes true and send to back passes false.
        /// </summary>
        private void buttonBringToFront_Click(object sender, EventArgs e) { VarGlo.gestoreVarGloPagine.portaDavanti(true); gridValueSelect(); }
        private void buttonSendToBack_Click(object sender, EventArgs e) { VarGlo.gestoreVarGloPagine.portaDavanti(false); gridValueSelect(); }

        // buttonUndo
        private void button1_Click_3(object sender, EventArgs e)
        {
            // Ctrl+Z also reaches this handler through cercaTastiUndoRedo_KeyUp, so any change
            // here changes keyboard undo too.
            VarGlo.gestoreVarGloPagine.undo();
            gridValueSelect();
        }

        private void buttonRedo_Click(object sender, EventArgs e)
        {
            // Ctrl+Y also reaches this handler through cercaTastiUndoRedo_KeyUp.
            VarGlo.gestoreVarGloPagine.redo();
            gridValueSelect();
        }

        private void buttonZoom_Click(object sender, EventArgs e)
        {
            // The Bisque colour of the button mirrors the global zoom flag. The page is repainted
            // at once so it is redrawn with the new setting.
            VarGlo.zoomOn = !VarGlo.zoomOn;
            buttonZoom.BackColor = VarGlo.zoomOn ? Color.Bisque : Color.Transparent;
            panelPagina.Refresh();
            gridValueSelect();
        }

        #endregion

        #region PROPRIETA'

        /// <summary>
        /// Reuses one colour dialog, preset to iniziale. It returns the picked colour, or
        /// Color.Empty on cancel, and every caller below treats Color.Empty as no change.
        /// </summary>
        private Color scegliColore(Color iniziale)
        {
            colorDialog1.AllowFullOpen = true;
            colorDialog1.ShowHelp = false;
            colorDialog1.Color = iniziale;
            return colorDialog1.ShowDialog() == DialogResult.OK ? colorDialog1.Color : Color.Empty;
        }

        private void backColorButton_Click(object sender, EventArgs e)
        {
            Color colore = scegliColore(VarGlo.gestoreVarGloPagine.coloreBaseColorDialog);
            // The assignment inside the call also stores the pick as coloreBaseColorDialog, so the
            // next back-colour dialog opens on the last colour chosen.
            if (colore != Color.Empty) VarGlo.gestoreVarGloPagine.modificaBackForeColor(VarGlo.gestoreVarGloPagine.coloreBaseColorDialog = colore, true);
            gridValueSelect();
        }

        private void foreColorButton_Click(object sender, EventArgs e)
        {
            // The fore-colour dialog starts from the current colour of foreColorButton rather than
            // from a stored value.
            Color colore = scegliColore(foreColorButton.BackColor);
            if (colore != Color.Empty) VarGlo.gestoreVarGloPagine.modificaBackForeColor(colore, false);
            gridValueSelect();
        }

        // il colore di fondo della pagina resta solo sul video: custom_page.csv non ha un campo per lui
        private void buttonCambiaColoreDiFondo_Click(object sender, EventArgs e)
        {
            Color colore = scegliColore(panelPagina.BackColor);
            // The button and the page get the same colour, so the button always shows the current
            // page background.
            if (colore != Color.Empty) buttonCambiaColoreDiFondo.BackColor = panelPagina.BackColor = colore;
            gridValueSelect();
        }

        // buttonCancellaImmagineON
        private void button1_Click_1(object sender, EventArgs e)
        {
            // An empty name with index 0 clears the ON image. The OFF and background handlers
            // below make the same call with indices 1 and 2.
            VarGlo.gestoreVarGloPagine.modificaImmagine("", 0, panelPagina);
            gridValueSelect();
        }

        // buttonCancellaImmagineOFF
        private void button2_Click(object sender, EventArgs e)
        {
            VarGlo.gestoreVarGloPagine.modificaImmagine("", 1, panelPagina);
            gridValueSelect();
        }

        private void buttonCancellaImmagineDiSfondo_Click(object sender, EventArgs e)
        {
            VarGlo.gestoreVarGloPagine.modificaImmagine("", 2, panelPagina);
            gridValueSelect();
        }

        // button1 di panelBackgroundPage: nuova immagine di sfondo
        private void button1_Click_4(object sender, EventArgs e)
        {
            // Index 2 is the same background slot that buttonCancellaImmagineDiSfondo_Click
            // clears.
            nuovaImmagine(2, textBoxImmagineSfondo);
            gridValueSelect();
        }

        // buttonCancellaVariabile
        private void button1_Click_2(object sender, EventArgs e)
        {
            // Clearing passes the literal "unused" as the variable name rather than an empty
            // string.
            VarGlo.gestoreVarGloPagine.modificaVariabile("unused");
            gridValueSelect();
        }

        private void impostazioneVariabile_MouseEnter(object sender, EventArgs e)
        {
            // Rebuilds the variable list when the mouse enters the box, before any click on it.
            VarGlo.gestoreVarGloPagine.generatingComboBoxVarList(0);
        }

        private void impostazioneVariabile_MouseClick(object sender, MouseEventArgs e)
        {
            // Stores a position for the filter form, then lets variabileClick return the new text
            // for the box. Y is the computed screen Y plus the box height plus 1. X is 700 less
            // than the screen X, but never below 1; a screen X of 500 gives max(1, -200) = 1.
            TextBox textBox = (TextBox)sender;
            Point posizione = textBox.PointToScreen(textBox.Location);
            VarGlo.getLogicPrjManager.logiche.posYFormFilter = posizione.Y + textBox.Height + 1;
            VarGlo.getLogicPrjManager.logiche.posXFormFilter = Math.Max(1, posizione.X - 700);
            textBox.Text = VarGlo.gestoreVarGloPagine.variabileClick(textBox.Text, false, 2, panelPagina);
            // The bound variable may have changed, so the properties panel is flagged for refresh.
            VarGlo.gestoreVarGloPagine.aggiornaPannelloProprieta = true;
            gridValue.Select();
        }

        /// <summary>
        /// Applica il valore della casella: scritte, minimo/massimo o posizione/dimensione.
        /// </summary>
        private void applicaImpostazione(TextBox casella)
        {
            // Picks the action from which box sent the value. The OFF and ON boxes pass their text
            // to the caption methods, and the two limit boxes pass it to modificaMinimoMassimo,
            // with true for the minimum. Any other box must hold an integer, mapped to 0 for X, 1
            // for Y, 2 for width and 3 otherwise. Typing 40 in impostazioneXDimCustomPage calls
            // modificaPosizioneDimensione(40, 2). Non-numeric text is ignored, but the flags below
            // are still set and cleared.
            int valore;
            GestorePagine g = VarGlo.gestoreVarGloPagine;
            if (casella == testoOFF) g.modificaTutteScritteOFF(casella.Text);
            else if (casella == testoON) g.modificaTutteScritteON(casella.Text);
            else if (casella == textBoxMinimum || casella == textBoxMaximum) g.modificaMinimoMassimo(casella.Text, casella == textBoxMinimum);
            else if (int.TryParse(casella.Text, out valore))
                g.modificaPosizioneDimensione(valore, casella == impostazioneXPosCustomPage ? 0 : casella == impostazioneYPosCustomPage ? 1 : casella == impostazioneXDimCustomPage ? 2 : 3);
            g.aggiornaPannelloProprieta = true;
            // Clearing the flag stops impostazione_Leave from applying the same value again when
            // focus leaves the box.
            inseritoQualcosainTextBox = false;
        }

        private void impostazioneKeyDown(object sender, KeyEventArgs e)
        {
            // Enter applies the value at once, and SuppressKeyPress keeps that key from reaching
            // KeyPress and the box. Any other key marks the box as edited, so leaving it applies
            // the value.
            if (e.KeyCode == Keys.Return)
            {
                applicaImpostazione((TextBox)sender);
                e.SuppressKeyPress = true;
            }
            else inseritoQualcosainTextBox = true;
        }

        private void impostazioneXPosCustomPage_KeyDown(object sender, KeyEventArgs e) { impostazioneKeyDown(sender, e); }
        private void impostazioneYPosCustomPage_KeyDown(object sender, KeyEventArgs e) { impostazioneKeyDown(sender, e); }
        private void impostazioneXDimCustomPage_KeyDown(object sender, KeyEventArgs e) { impostazioneKeyDown(sender, e); }
        private void impostazioneYDimCustomPage_KeyDown(object sender, KeyEventArgs e) { impostazioneKeyDown(sender, e); }
        private void textBoxMinimum_KeyDown(object sender, KeyEventArgs e) { impostazioneKeyDown(sender, e); }

        // minimo e massimo accettano solo numeri
        private void textBoxMinimum_KeyDown(object sender, KeyPressEventArgs e)
        {
            // Lets through digits, control keys such as Backspace, and '-', '.' and ','. Any other
            // character is discarded by setting Handled.
            if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar) && "-.,".IndexOf(e.KeyChar) < 0) e.Handled = true;
        }

        private void textBoxMinimum_KeyUp(object sender, KeyEventArgs e)
        {
            // Keeps Ctrl+Z and Ctrl+Y working as undo and redo while typing in a limit box.
            cercaTastiUndoRedo_KeyUp(sender, e);
        }

        // il ';' separa i campi di custom_page.csv: non entra nelle scritte. Invio ha gia' applicato la
        // scritta (KeyDown): uscendo dalla casella non va riapplicata ai componenti selezionati dopo
        private void testoOFF_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Taking the flag from the comparison means Enter clears it and any later key sets it
            // again.
            if (e.KeyChar == ';') e.Handled = true;
            else inseritoQualcosainTextBox = e.KeyChar != '\r';
        }

        // uscendo da una casella modificata il valore viene applicato come con Invio
        private void impostazione_Leave(object sender, EventArgs e)
        {
            // Uses the same routing by sender as Enter, so the action still depends on which box
            // is left.
            if (inseritoQualcosainTextBox) applicaImpostazione((TextBox)sender);
        }

        #endregion

        #region GRIGLIA E TASTIERA

        /// <summary>
        /// La casella della griglia tiene il fuoco quando si lavora sulla pagina: da li' passano i
        /// tasti dell'editor.
        /// </summary>
        public void gridValueSelect()
        {
            // An empty box is refilled with the grid value in use before it takes focus, and the
            // caret goes to the end so typed digits append. With grid 10 and an empty box, the
            // text becomes "10". Setting Text also fires gridValue_TextChanged, which writes 10
            // back to VarGlo.grid and repaints the page.
            if (gridValue.Text == "") gridValue.Text = VarGlo.grid.ToString();
            gridValue.Select();
            gridValue.SelectionStart = gridValue.Text.Length;
        }

        private void gridValue_TextChanged(object sender, EventArgs e)
        {
            int valore;
            // Only non-negative integers are taken. While typing, empty, "-" or "-5" keep the
            // previous grid value in force until a valid number appears.
            if (int.TryParse(gridValue.Text, out valore) && valore >= 0)
            {
                VarGlo.grid = valore;
                panelPagina.Refresh();
            }
        }

        private void gridValue_Leave(object sender, EventArgs e)
        {
            int valore;
            // On leaving, invalid or negative text is replaced by the value in use, so the box and
            // the grid agree again.
            if (!int.TryParse(gridValue.Text, out valore) || valore < 0) gridValue.Text = VarGlo.grid.ToString();
        }

        public void gridValue_KeyDown(object sender, KeyEventArgs e)
        {
            // Mode 1 is the full editor key set, since this is the box where focus is parked while
            // working on the page.
            esaminaCombinazioneTasti(e, 1);
        }

        private void gridValue_KeyUp(object sender, KeyEventArgs e)
        {
            cercaTastiUndoRedo_KeyUp(sender, e);
        }

        private void GetViewUserControl_KeyDown(object sender, KeyEventArgs e)
        {
            // The control and the split container use the same mode 1 handling as the grid box.
            esaminaCombinazioneTasti(e, 1);
        }

        private void splitContainer1_KeyDown(object sender, KeyEventArgs e)
        {
            esaminaCombinazioneTasti(e, 1);
        }

        private void GetViewUserControl_KeyUp(object sender, KeyEventArgs e)
        {
            cercaTastiUndoRedo_KeyUp(sender, e);
        }

        private void cercaTastiUndoRedo_KeyUp(object sender, KeyEventArgs e)
        {
            // Undo and redo fire on key up and reuse the button handlers, so they also return
            // focus to the grid box.
            if (e.Control && e.KeyCode == Keys.Z) button1_Click_3(sender, e);
            else if (e.Control && e.KeyCode == Keys.Y) buttonRedo_Click(sender, e);
        }

        // le frecce arrivano al KeyDown invece di spostare il fuoco fra i controlli
        private void GetViewUserControl_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Left || e.KeyCode == Keys.Right || e.KeyCode == Keys.Up || e.KeyCode == Keys.Down) e.IsInputKey = true;
        }

        /// <summary>
        /// The page panel and the height box reuse the same arrow rule.
        /// </summary>
        private void panelPagina_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e) { GetViewUserControl_PreviewKeyDown(sender, e); }
        private void impostazioneYDimCustomPage_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e) { GetViewUserControl_PreviewKeyDown(sender, e); }

        /// <summary>
        /// Tasti dell'editor. modo 0 (dalle caselle di testo): solo Esc. modo 1: Ctrl+C modo copia,
        /// Ctrl+V incolla spostato, Canc elimina, Esc esce dall'inserimento, frecce spostano di 1
        /// pixel, Shift+frecce ridimensionano.
        /// </summary>
        public void esaminaCombinazioneTasti(KeyEventArgs e, int modo)
        {
            // Escape is tested first, so it works in both modes. In mode 0 every other key stays
            // unhandled and goes on to the text box as normal typing. Only a handled key sets
            // Handled, SuppressKeyPress and the refresh flag.
            GestorePagine g = VarGlo.gestoreVarGloPagine;
            bool gestito = true;
            if (e.KeyCode == Keys.Escape) spegniTutteSelezioniInserimento();
            else if (modo == 0) gestito = false;
            else if (e.Control && e.KeyCode == Keys.C) CopyFunction();
            else if (e.Control && e.KeyCode == Keys.V) PasteFunction(null);
            else if (e.KeyCode == Keys.Delete) cancellaButton_Click(this, e);
            else if (e.KeyCode == Keys.Left) tastiFreccia(e, -1, 0, UNDO_OPERATION.SHIFT_LEFT, UNDO_OPERATION.CTRL_LEFT);
            else if (e.KeyCode == Keys.Right) tastiFreccia(e, 1, 0, UNDO_OPERATION.SHIFT_RIGHT, UNDO_OPERATION.CTRL_RIGHT);
            else if (e.KeyCode == Keys.Up) tastiFreccia(e, 0, -1, UNDO_OPERATION.SHIFT_UP, UNDO_OPERATION.CTRL_UP);
            else if (e.KeyCode == Keys.Down) tastiFreccia(e, 0, 1, UNDO_OPERATION.SHIFT_DOWN, UNDO_OPERATION.CTRL_DOWN);
            else gestito = false;
            if (gestito)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                g.aggiornaPannelloProprieta = true;
            }
        }

        private void tastiFreccia(KeyEventArgs e, int dx, int dy, UNDO_OPERATION operazioneShift, UNDO_OPERATION operazioneSposta)
        {
            GestorePagine g = VarGlo.gestoreVarGloPagine;
            // Without a selection nothing changes, so no undo step is recorded either.
            if (g.elementiSelezionati.Count == 0) return;
            if (e.Shift)
            {
                // With Shift, the step goes to the width or height change: Right passes +1 to
                // modificaLarghezze and Left passes -1. The undo step is saved after the change.
                if (dx != 0) g.modificaLarghezze(dx);
                if (dy != 0) g.modificaAltezze(dy);
                g.undoSave(operazioneShift);
            }
            else
            {
                // Without Shift, the selection moves by the step and that move is saved as an undo
                // step.
                g.moveSelected(dx, dy);
                g.undoSave(operazioneSposta);
            }
            // Repainted after both branches so the new geometry shows at once.
            panelPagina.Refresh();
        }

        #endregion

        #region CONTROLLO, FUOCO E IMPAGINAZIONE

        private void GetViewUserControl_Load(object sender, EventArgs e)
        {
            // Running the layout at Load covers the first display before any size change occurs.
            ridimensionaX();
            ridimensionaY();
        }

        private void GetViewUserControl_SizeChanged(object sender, EventArgs e)
        {
            ridimensionaX();
            ridimensionaY();
        }

        private void GetViewUserControl_VisibleChanged(object sender, EventArgs e)
        {
            // Acts only when the control becomes visible with a project loaded. It sets
            // UserControlOnVideo, requests a properties refresh and parks focus on the grid box.
            if (Visible && project != null)
            {
                project.vp.UserControlOnVideo = 2;
                VarGlo.gestoreVarGloPagine.aggiornaPannelloProprieta = true;
                gridValueSelect();
            }
        }

        private void GetViewUserControl_Leave(object sender, EventArgs e)
        {
            // Leaving the control drops any operation in progress and the pressed-mouse state.
            // Because toolTip1_Popup checks mousePremuto, tooltips are allowed again.
            VarGlo.gestoreVarGloPagine.lavoroInCorso = Lavori.NESSUNO;
            VarGlo.gestoreVarGloPagine.mousePremuto = false;
        }

        private void chiHaFocus_Click(object sender, EventArgs e)
        {
            gridValueSelect();
        }

        // nessun suggerimento mentre si trascina sulla pagina
        private void toolTip1_Popup(object sender, PopupEventArgs e)
        {
            if (VarGlo.gestoreVarGloPagine.mousePremuto) e.Cancel = true;
        }

        private void panelPage_Paint(object sender, PaintEventArgs e)
        {
            // Width - 1 and Height - 1 keep the right and bottom border lines inside the panel,
            // because DrawRectangle covers one pixel more than the given size.
            e.Graphics.DrawRectangle(Pens.White, 0, 0, panelPage.Width - 1, panelPage.Height - 1);
        }

        /// <summary>
        /// Le etichette sono tradotte e si allargano: i controlli a destra di loro sono spostati
        /// in modo da iniziare 6 pixel dopo l'etichetta piu' larga.
        /// </summary>
        private void allineaDopoEtichette(Control pannello, params Control[] etichette)
        {
            // inizio is the leftmost control that is neither a label nor a Panel, and fine is the
            // widest label's right edge plus 6. Those controls all shift by fine - inizio, so
            // their layout relative to each other is kept, and the shift can be negative. Labels
            // ending at 60 and 75 give fine 81, and with the leftmost box at 70 every box moves
            // right by 11. Nothing moves when no such control exists or the column is already in
            // place. Panels never move.
            int inizio = int.MaxValue;
            int fine = 0;
            foreach (Control etichetta in etichette) fine = Math.Max(fine, etichetta.Right + 6);
            foreach (Control c in pannello.Controls)
                if (Array.IndexOf(etichette, c) < 0 && !(c is Panel)) inizio = Math.Min(inizio, c.Left);
            if (inizio == int.MaxValue || inizio == fine) return;
            foreach (Control c in pannello.Controls)
                if (Array.IndexOf(etichette, c) < 0 && !(c is Panel)) c.Left += fine - inizio;
        }

        private void panelImmaginiResize() { allineaDopoEtichette(panelImmagini, immagineON, immagineOFF); }
        private void panelBackgroundPageResize() { allineaDopoEtichette(panelBackgroundPage, label4, label7); }
        private void panelTestoBottone_Resize()
        {
            // Only the two caption boxes move, both to 6 pixels past the wider of their two
            // labels.
            testoOFF.Left = testoON.Left = Math.Max(scrittaTextOff.Right, scrittaTextON.Right) + 6;
        }

        private void panelImmagini_Resize(object sender, EventArgs e) { panelImmaginiResize(); }
        private void panelBackgroundPage_Resize(object sender, EventArgs e) { panelBackgroundPageResize(); }
        private void panelTestoBottone_Resize(object sender, EventArgs e) { panelTestoBottone_Resize(); }
        private void panelVariabile_Resize(object sender, EventArgs e) { allineaDopoEtichette(panelVariabile, variableText); }
        private void panelColore_Resize(object sender, EventArgs e) { allineaDopoEtichette(panelColore, backColor, foreColor); }
        /// <summary>
        /// A resize of the back-colour label re-runs the colour panel layout, since a wider label
        /// moves the column.
        /// </summary>
        private void backColor_Resize(object sender, EventArgs e) { panelColore_Resize(sender, e); }
        private void panelProgress_SizeChanged(object sender, EventArgs e)
        {
            // Both limit boxes share one column. Labels ending at 50 and 58 put both boxes at 64.
            textBoxMinimum.Left = textBoxMaximum.Left = Math.Max(minimum.Right, maximum.Right) + 6;
        }

        // font size e edit level hanno le caselle nella stessa colonna
        private void panelEditLevel_Resize(object sender, EventArgs e)
        {
            comboBoxEditLevel.Left = fontSizeComboBox.Left = Math.Max(editLevelString.Right, fontSizeText.Right) + 6;
        }

        /// <summary>
        /// A font-size panel resize re-runs the same shared column layout.
        /// </summary>
        private void panelFontSize_SizeChanged(object sender, EventArgs e) { panelEditLevel_Resize(sender, e); }

        private void panelStrumenti_Resize(object sender, EventArgs e)
        {
            // Each control is stretched to leave the same right margin as its left offset, but
            // never below 20 pixels wide. A control at Left 4 in a 120-pixel client area gets
            // width 112.
            foreach (Control c in panelStrumenti.Controls) c.Width = Math.Max(20, panelStrumenti.ClientSize.Width - 2 * c.Left);
        }

        private void panelTop_Resize(object sender, EventArgs e)
        {
            // Keeps the zoom button 5 pixels from the right edge of the top panel.
            buttonZoom.Left = panelTop.ClientSize.Width - buttonZoom.Width - 5;
        }

        private void panelBottom_SizeChanged(object sender, EventArgs e)
        {
            // Keeps the transfer button 5 pixels from the right edge of the bottom panel.
            trasferisciPagineSuTarget.Left = panelBottom.ClientSize.Width - trasferisciPagineSuTarget.Width - 5;
        }

        private void panelProprieta_Resize(object sender, EventArgs e)
        {
            // Resizing only raises the refresh flag; the panel is not laid out here.
            VarGlo.gestoreVarGloPagine.aggiornaPannelloProprieta = true;
        }

        #endregion
    }
}
