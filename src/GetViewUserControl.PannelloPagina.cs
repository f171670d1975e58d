/*
 * Lays out and drives the page-editing area of the control. ridimensionaX places the tools, page
 * and properties panels for the current width. aggiornaProprietaPagine rebuilds the properties
 * column from the first selected Componente or, with nothing selected, from the selected page. The
 * mouse handlers on panelPagina run a small state machine held in
 * VarGlo.gestoreVarGloPagine.lavoroInCorso: a press inserts the armed component type, pastes in
 * copy mode, or starts an area selection; a move drags, resizes or stretches the selection
 * rectangle; a release selects or snaps to the grid. The paint handler draws the dot grid, the
 * selection rectangle and the page border, and stores the rectangle bounds that the release
 * handler reads. Modes are shared through VarGlo and through button colours, where Bisque marks an
 * armed insert or copy button and spegniTutteSelezioniInserimento clears them all.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Resources;
using System.Windows.Forms;

using Microsoft.Win32;

namespace Cfg_x850
{
    public partial class GetViewUserControl : UserControl, IGetViewUserControl, IObjectSafety
    {
        /// <summary>
        /// Places the three side-by-side panels for the control's current width. At 1170 or more,
        /// the tools and page panels keep their widths with 5-pixel gaps. From 1000 to 1169 the
        /// tools panel narrows as the width falls. From 975 to 999 the three gaps share the spare
        /// width equally. Below 975 no panel is moved. Whenever a branch runs, panelProprieta takes
        /// whatever width remains to its right.
        /// </summary>
        private void ridimensionaX() {
            int width = this.Width;
            int pos_x = 5;

            if (width < 1170)
            {
                if (width < 1000)
                {
                    if (width >= 975)
                    {
                        // Each of the three gaps is a third of the width above 975, so width 990
                        // gives gaps of 5 pixels and width 975 gives gaps of 0. panelStrumenti
                        // keeps whatever width the last resize left it.
                        pos_x = (width - 975) / 3;
                        panelStrumenti.Location = new Point(pos_x, panelStrumenti.Location.Y);
                        int pos_2 = pos_x + panelStrumenti.Width + (width - 975) / 3;
                        panelPagina.Location = new Point(pos_2, panelPagina.Location.Y);
                        int pos_3 = pos_2 + panelPagina.Width + (width - 975) / 3;
                        panelProprieta.Location = new Point(pos_3, panelProprieta.Location.Y);
                        panelProprieta.Width = width - pos_3;
                    }
                }
                else {
                    panelStrumenti.Location = new Point(pos_x, panelStrumenti.Location.Y);
                    // The panel loses 4 pixels for every 10 of missing width, truncated by integer
                    // division. Width 1100 gives 105 - (70*4)/10 = 77 pixels; width 1000 gives 105
                    // - 68 = 37.
                    panelStrumenti.Width = 105 - ((1170 - width) * 4) / 10;
                    int pos_2 = pos_x + panelStrumenti.Width + 5;
                    panelPagina.Location = new Point(pos_2, panelPagina.Location.Y);
                    int pos_3 = pos_2 + panelPagina.Width + 5;
                    panelProprieta.Location = new Point(pos_3, panelProprieta.Location.Y);
                    panelProprieta.Width = width - pos_3;
                }
            }
            else
            {
                panelStrumenti.Location = new Point(pos_x, panelStrumenti.Location.Y);
                int pos_2 = pos_x + panelStrumenti.Width + 5;
                panelPagina.Location = new Point(pos_2, panelPagina.Location.Y);

                int pos_3 = pos_2 + panelPagina.Width + 5;
                panelProprieta.Location = new Point(pos_3, panelProprieta.Location.Y);
                panelProprieta.Width = width - pos_3;
            }

            // Runs after every branch, including the case below 975 where nothing moved, so the
            // top and bottom strips always end where the properties column starts.
            panelTop.Width = panelBottom.Width = panelProprieta.Location.X;

            // Hands VarGlo the horizontal space from the page panel's left edge to the control's
            // right edge. The parameterless limiteAreavisibileX is what aggiornaProprietaPagine
            // compares against component extents and the page size.
            VarGlo.limiteAreavisibileX(width - panelPagina.Location.X);
        }
        /// <summary>
        /// Refreshes the status labels, the undo/redo buttons, the selection buttons and the stack
        /// of property panels from the state in VarGlo. Panels are reloaded from the first selected
        /// Componente only when it differs from the one seen last time or when
        /// aggiornaPannelloProprieta is set. Repeated calls with an unchanged selection therefore
        /// leave typed-in text alone. With no selection it shows page-level data instead, and at
        /// the end it chooses between the page-selection and page-insert panels.
        /// </summary>
        public void aggiornaProprietaPagine()
        {
            // Shows whether Ctrl and Shift are held at the moment of the call; the labels only
            // change when this method runs.
            if ((Control.ModifierKeys & Keys.Control) != 0) labelCtrl.Visible = true;
            else labelCtrl.Visible = false;

            if ((Control.ModifierKeys & Keys.Shift) != 0) labelShift.Visible = true;
            else labelShift.Visible = false;

            labelChiControlla.Text = VarGlo.gestoreVarGloPagine.chiControlla.ToString();

            // gestione undo e redo visualizzazione
            if (VarGlo.pageUndoLevel > 1)
            {
                buttonUndo.Visible = true;
            }
            else
            {
                buttonUndo.Visible = false;
            }

            // Undo is offered only when pageUndoLevel exceeds 1. Redo is offered while
            // pageRedoLevel is ahead of pageUndoLevel, and its label shows how many steps can be
            // redone: undo level 3 with redo level 5 shows 2.
            livelloUNDO.Text = VarGlo.pageUndoLevel.ToString();
            if (VarGlo.pageRedoLevel > VarGlo.pageUndoLevel)
            {
                buttonRedo.Visible = true;
                livelloRedo.Text = (VarGlo.pageRedoLevel - VarGlo.pageUndoLevel).ToString();
            }
            else buttonRedo.Visible = false;

            
            // A Bisque buttonCopy means copy mode is armed. The alignment tools appear only when
            // two or more components are selected and copy mode is off.
            if (VarGlo.gestoreVarGloPagine.elementiSelezionati.Count > 1 && buttonCopy.BackColor != Color.Bisque) 
                pannelloAllineamenti.Visible = true; 
            else pannelloAllineamenti.Visible = false;
            // uscito dal modo copia, allineamenti e cancella tornano come nel designer (CopyFunction li spegne)
            if (buttonCopy.BackColor != Color.Bisque && !cancellaButton.Enabled)
            {
                // This runs at most once per exit from copy mode, because the button is enabled at
                // the end and the test then fails.
                enDis_AlignPanel(true);
                cancellaButton.Image = null;
                cancellaButton.Enabled = true;
            }
            
            // With at least one selected component, only the first entry of elementiSelezionati
            // drives the property panels; later entries are not read for them.
            if (VarGlo.gestoreVarGloPagine.elementiSelezionati.Count >= 1)
            {
                //altrimenti la comparsa di questo bottone toglie un pannello sopra
                if (buttonCopy.BackColor != Color.Bisque) cancellaButton.Visible = true;
                else cancellaButton.Visible = false; 
  
                buttonCopy.Visible = true;

                Componente this_c = ((Componente)(VarGlo.gestoreVarGloPagine.elementiSelezionati[0]));

                // oggettoPrecedentementeSelezionato remembers which component the panels were last
                // filled from. A change of first selected component forces a reload by raising
                // aggiornaPannelloProprieta.
                if (this_c != oggettoPrecedentementeSelezionato)
                {
                    oggettoPrecedentementeSelezionato = this_c;
                    VarGlo.gestoreVarGloPagine.aggiornaPannelloProprieta = true;
                }
                if (VarGlo.gestoreVarGloPagine.aggiornaPannelloProprieta)
                {
                    // The flag is cleared before reloading, so each request causes a single
                    // reload.
                    VarGlo.gestoreVarGloPagine.aggiornaPannelloProprieta = false;
                    // le caselle ricaricate non tengono piu' quello che vi si era scritto senza Invio
                    inseritoQualcosainTextBox = false;

                    // this_c is null only if the list holds a null entry; in that case the
                    // type-specific panels are hidden instead of filled.
                    if (this_c != null)
                    {
                        // The page background panel belongs to the no-selection view and is hidden
                        // whenever a component is loaded.
                        panelBackgroundPage.Visible = false;

                        Componente c = (Componente)(this_c);

                        // Each panel block below uses the same pattern: the assignment sets the
                        // panel's Visible from the component's query, and the if tests that same
                        // value, so fields are filled only for panels the component type shows.
                        // Here the orientation button turns red with the vertical label when
                        // getFormatProgress equals ls_buttonFormatProgressV; otherwise it turns
                        // green with the horizontal label.
                        if (panelProgress.Visible = c.panelProgressVisibile())
                        {
                            if (c.getFormatProgress() == ls_buttonFormatProgressV)
                            {
                                buttonFormatProgress.BackColor = Color.Red;
                                buttonFormatProgress.Text = ls_buttonFormatProgressV;
                            }
                            else
                            {
                                buttonFormatProgress.BackColor = Color.Green;
                                buttonFormatProgress.Text = ls_buttonFormatProgressH;
                            }
                            textBoxMaximum.Text = c.getFormattedMaximumProgress();
                            textBoxMinimum.Text = c.getFormattedMinimumProgress();
                        }
                        else
                        {
                            // When the progress panel is hidden while one of its boxes has focus,
                            // focus moves to gridValue, away from the hidden boxes.
                            if (textBoxMinimum.Focused || textBoxMaximum.Focused)
                            {
                                gridValue.Focus();
                            }
                        }
                        // The button is green for "3D" and red for any other value returned by
                        // getBottone3DFlat.
                        if (panel3DToggle.Visible = c.panel3DToggleVisibile())
                        {
                            // aggiiorno campo button3dFlat
                            if (c.getBottone3DFlat() == "3D")
                            {
                                button3dFlat.Text = "3D";
                                button3dFlat.BackColor = Color.Green;
                            }
                            else
                            {
                                button3dFlat.Text = "Flat";
                                button3dFlat.BackColor = Color.Red;
                            }

                            // aggiorno campo buttonNormalToggle
                            if (buttonNormalToggle.Visible = c.panel3DToggle_ToggleVisibile())
                            {
                                // The panel is 65 pixels tall when the Normal/Toggle button shows
                                // and 35 without it. As above, green means "Normal" and red means
                                // any other value.
                                panel3DToggle.Size = new Size(panel3DToggle.Width, 65);
                                if (c.getBottoneNormalToggle() == "Normal")
                                {
                                    buttonNormalToggle.Text = "Normal";
                                    buttonNormalToggle.BackColor = Color.Green;
                                }
                                else
                                {
                                    buttonNormalToggle.Text = "Toggle";
                                    buttonNormalToggle.BackColor = Color.Red;
                                }
                            }
                            else 
                            {
                                panel3DToggle.Size = new Size(panel3DToggle.Width, 35);
                            }
                        }

                        if (panelImmagini.Visible = c.panelImmaginiVisibile())
                        {
                            immagineON.Text = c.getTestoImmagineON();

                            // The image panel height comes from the component through
                            // panelImmaginiAltezza rather than from a fixed value.
                            panelImmagini.Size = new Size(panelImmagini.Width, c.panelImmaginiAltezza());
                            
                            // The ON name is assigned inside the test, and its delete button
                            // appears only when the name is non-empty. The same name is assigned
                            // again a few lines below.
                            if ((nomeImmagineON.Text = c.getNomeImmagineON()) != "") buttonCancellaImmagineON.Visible = true;
                            else buttonCancellaImmagineON.Visible = false;
                            
                            // The OFF image controls first follow getSecondaImmagineVisibile. The
                            // secondaImmagineVisibile block further down sets them again, so that
                            // block decides the final visibility of immagineOFF, nomeImmagineOFF
                            // and newImageOFF.
                            immagineOFF.Visible =
                                nomeImmagineOFF.Visible =
                                newImageOFF.Visible = c.getSecondaImmagineVisibile();

                            nomeImmagineON.Text = c.getNomeImmagineON();
                            nomeImmagineOFF.Text = c.getNomeImmagineOFF();

                            // The new-image buttons are hidden when the component's bottom or
                            // right edge reaches the limits from VarGlo. With max_x 800, a
                            // component at x 700 with width 100 gives 800 >= 800 and hides them;
                            // with width 99 they show.
                            int max_x = VarGlo.limiteAreavisibileX();
                            int max_y = VarGlo.limiteAreavisibileY();

                            int pos_x = c.getPosX();
                            int pos_y = c.getPosY();
                            int altezza = c.getAltezza();
                            int larghezza = c.getLarghezza();

                            // disattivo sempre i tasti new image se la pagina non può contenerle
                            if ((pos_y + altezza >= max_y) || (pos_x + larghezza >= max_x))
                            {
                                newImageOFF.Visible = newImageON.Visible = false;
                            }
                            else
                            {
                                newImageOFF.Visible = newImageON.Visible = true;
                            }

                            // This block runs after the size test. When secondaImmagineVisibile is
                            // true, newImageOFF is shown even if the size test hid it, while
                            // newImageON keeps the result of the size test.
                            if (c.secondaImmagineVisibile())
                            {
                                newImageOFF.Visible =
                                    immagineOFF.Visible =
                                    nomeImmagineOFF.Visible = true;
                                nomeImmagineOFF.Text = c.getNomeImmagineOFF();
                                if (c.getNomeImmagineOFF() != "") buttonCancellaImmagineOFF.Visible = true;
                                else buttonCancellaImmagineOFF.Visible = false;
                                
                            }
                            else 
                            {
                                newImageOFF.Visible =
                                    immagineOFF.Visible =
                                    nomeImmagineOFF.Visible =
                                    buttonCancellaImmagineOFF.Visible = false;
                            }

                            // forzo il resize pannelli per visualizzazione nuova scritta per aggiornamento view campo nomeImmagineON
                            panelImmaginiResize();
                        }

                        // The button-text panel is 105 pixels tall when its middle part (the
                        // OFF/ON text colours and the ON text) is shown, and 40 pixels without it.
                        // In the short form only the OFF text and its caption are loaded.
                        if (panelTestoBottone.Visible = c.panelTestoBottoneVisibile())
                        {
                            testoOFF.Text = c.getTestoOFF();
                            scrittaTextOff.Text = c.getScrittaTextOff();
                            if (panelTestoBottoneMezzo.Visible = c.panelTestoBottoneMezzoVisibile())
                            {
                                panelTestoBottone.Size = new Size(panelTestoBottone.Width, 105);

                                Color col = c.getColoreTestoOFF();
                                testoOffColorValueRed.Text = col.R.ToString();
                                testoOffColorValueGreen.Text = col.G.ToString();
                                testoOffColorValueBlue.Text = col.B.ToString();
                                // The colour button shows the component's OFF text colour, and the
                                // same colour is stored in the page manager as
                                // coloreBaseColorDialogTextOffColor. The ON block below does the
                                // same with its own field.
                                testoOffColorButton.BackColor =
                                    VarGlo.gestoreVarGloPagine.coloreBaseColorDialogTextOffColor =
                                    col;

                                col = c.getColoreTestoON();
                                testoOnColorValueRed.Text = col.R.ToString();
                                testoOnColorValueGreen.Text = col.G.ToString();
                                testoOnColorValueBlue.Text = col.B.ToString();
                                testoOnColorButton.BackColor =
                                    VarGlo.gestoreVarGloPagine.coloreBaseColorDialogTextOnColor =
                                    col;

                                testoON.Text = c.getTestoON();

                                panelTestoBottoneMezzo.Dock = DockStyle.Bottom;

                            }
                            else
                            {
                                panelTestoBottone.Size = new Size(panelTestoBottone.Width, 40);
                            }
                        }

                        if (panelColore.Visible = c.panelColoreVisibile())
                        {
                            Color col = c.getColoreON_BackColor();
                            backColorValueRed.Text = col.R.ToString();
                            backColorValueGreen.Text = col.G.ToString();
                            backColorValueBlue.Text = col.B.ToString();
                            // The back colour is also stored in the page manager as
                            // coloreBaseColorDialog. The fore colour only sets its button and
                            // label and is not stored there.
                            backColorButton.BackColor =
                                VarGlo.gestoreVarGloPagine.coloreBaseColorDialog =
                                col;
                            backColor.Text = c.getBackColorText();

                            col = c.getColoreOFF_ForeColor();
                            foreColorValueRed.Text = col.R.ToString();
                            foreColorValueGreen.Text = col.G.ToString();
                            foreColorValueBlue.Text = col.B.ToString();
                            foreColorButton.BackColor = col;
                            foreColor.Text = c.getForeColorText();

                        }

                        //aggiorno il pannello size, anche per caso che non sia visibile
                        if (panelFontSize.Visible = c.panelFontSizeVisibile())
                        {
                            // The font size box is filled only when the panel is shown, using the
                            // component's formatted size string.
                            fontSizeComboBox.Text = c.getFontSizeFormattato();
                        }

                        if (panelEditLevel.Visible = c.panelEditLevelVisibile())
                        {
                            comboBoxEditLevel.Text = c.getEditLevelText();
                            editLevelString.Text = c.getEditLevelString();
                            // After the edit level fields are loaded, the text-button panel layout
                            // is recomputed through panelTestoBottone_Resize.
                            panelTestoBottone_Resize();
                        }

                        if (panelVariabile.Visible = c.panelVariabileVisible())
                        {
                            // The variable name loaded here may be prefixed below. The
                            // delete-variable button then shows for any text other than "unused"
                            // or empty, and that includes the PID-prefixed form.
                            impostazioneVariabile.Text = c.getNomeVariabileDiControllo();

                            //panel variabile si disattiva se le uscite sono collegate al pid o no
                            if (c.controllaUscitePID())
                            {
                                // This check applies only to component types for which
                                // controllaUscitePID holds. If the variable's absolute address is
                                // in elencoUsciteCollegateAPid, the panel turns red and the text
                                // becomes "!OUT PID ", the number from getNumeroPid, " ! " and the
                                // variable name. Otherwise the panel takes the background of
                                // panelPosizioneDimensione.
                                Variabile tmpV = c.getVariabileDiControllo();
                                if (VarGlo.elencoUsciteCollegateAPid.contains(tmpV.indirizzo_assoluto))
                                {
                                    // enable red backcolor
                                    panelVariabile.BackColor = Color.Red;

                                    impostazioneVariabile.Text = "!OUT PID " + VarGlo.elencoUsciteCollegateAPid.getNumeroPid(tmpV.indirizzo_assoluto) + " ! " + impostazioneVariabile.Text;

                                }
                                else
                                {
                                    // disable red backcolor
                                    panelVariabile.BackColor = panelPosizioneDimensione.BackColor;
                                }
                            }
                            else
                            {
                                panelVariabile.BackColor = panelPosizioneDimensione.BackColor;
                            }

                            // attivo o meno il pulsante BUTTONcancellalVariabile
                            if (impostazioneVariabile.Text != "unused" && impostazioneVariabile.Text != "")
                                buttonCancellaVariabile.Visible = true;
                            else buttonCancellaVariabile.Visible = false;
                        }

                        // aggiorno la visualizzazione di panelOrdinaImmagini  solo se il tipo componente lo permette
                        panelOrdinaImmagini.Visible = c.panelOrdinaImmaginiVisible();

                        // The position and size fields and the component type label are shown for
                        // every selected component, whatever its type.
                        impostazioneXPosCustomPage.Text = c.getPosX().ToString();
                        impostazioneYPosCustomPage.Text = c.getPosY().ToString();
                        impostazioneXDimCustomPage.Text = c.getLarghezza().ToString();
                        impostazioneYDimCustomPage.Text = c.getAltezza().ToString();
                        panelPosizioneDimensione.Visible = true;

                        labelTipoComponenteInEdit.Text = this_c.getTipoComponenteString();
                        panelTipoComponenteInEdit.Visible = true;
                    }
                    else
                    {
                        // A null first entry hides the type-specific panels but leaves
                        // panelPosizioneDimensione and the type label as they were.
                        panelColore.Visible = false;
                        panelVariabile.Visible = false;
                        panelFontSize.Visible = false;
                        panelTestoBottone.Visible = false;
                        panelImmagini.Visible = false;
                        panelProgress.Visible = false;
                        panelEditLevel.Visible = false;
                        panel3DToggle.Visible = false;
                        panelOrdinaImmagini.Visible = false;
                        panelBackgroundPage.Visible = false;
                    }
                }
            }
            else
            {
                // With nothing selected, the delete and copy buttons and all component panels are
                // hidden, and the remaining work shows page-level information.
                cancellaButton.Visible = false;
                buttonCopy.Visible = false;

                panelColore.Visible = false;
                panelVariabile.Visible = false;
                panelFontSize.Visible = false;
                panelTestoBottone.Visible = false;
                panelImmagini.Visible = false;
                panelProgress.Visible = false;
                panelEditLevel.Visible = false;
                panel3DToggle.Visible = false;
                panelPosizioneDimensione.Visible = false;
                


                panelOrdinaImmagini.Visible = false;

                // A paginaSelezionata of 0 or less shows no page data. Above 0, the page's
                // background image, if there is one, fills nomeImmagineON and
                // textBoxImmagineSfondo and enables its delete button.
                if (VarGlo.gestoreVarGloPagine.paginaSelezionata > 0)
                {
                    Componente tmp_shape = (Componente)(VarGlo.gestoreVarGloPagine.getImmagineSfondo());
                    if (tmp_shape != null)
                    {
                        nomeImmagineON.Text = tmp_shape.getNomeImmagineON();
                        textBoxImmagineSfondo.Text = nomeImmagineON.Text;
                        buttonCancellaImmagineDiSfondo.Visible = true;
                    }
                    else
                    {
                        textBoxImmagineSfondo.Text = "";
                        buttonCancellaImmagineDiSfondo.Visible = false;
                    }

                    panelBackgroundPageResize();
                    panelTipoComponenteInEdit.Visible = true;

                    // The background panel shows only when the visible area reaches the page size
                    // from maxX and maxY in both directions. A visible width of 800 against a maxX
                    // of 800 passes; 799 does not.
                    if ((VarGlo.limiteAreavisibileX() >= VarGlo.maxX()) &&
                    (VarGlo.limiteAreavisibileY() >= VarGlo.maxY()))
                        panelBackgroundPage.Visible = true;
                    else panelBackgroundPage.Visible = false;

                    // The type label is reused to name the page, for example "Page 3" for
                    // paginaSelezionata 3.
                    labelTipoComponenteInEdit.Text = "Page " + VarGlo.gestoreVarGloPagine.paginaSelezionata.ToString();
                }
                else
                {
                    panelBackgroundPage.Visible = false;
                    panelTipoComponenteInEdit.Visible = true;
                }
            }


            // With panelSelezionePaginaOnTop set, the page-selection panel is hidden whenever
            // cancellaButton is visible. In both layouts, a Bisque insert-page button swaps it for
            // panelPage.
            if (panelSelezionePaginaOnTop)
            {
                if (buttonInserisciPage.BackColor == Color.Bisque)
                {
                    panelPage.Visible = true;
                    panelSelezionePagina.Visible = false;
                }
                else
                {
                    panelSelezionePagina.Visible = !cancellaButton.Visible;
                    panelPage.Visible = false;
                }
            }
            else
            {
                if (buttonInserisciPage.BackColor == Color.Bisque)
                {
                    panelSelezionePagina.Visible = false;
                    panelPage.Visible = true;
                }
                else
                {
                    panelSelezionePagina.Visible = true;
                    panelPage.Visible = false;
                }
            }

            if (VarGlo.gestoreVarGloPagine.elementiSelezionati.Count > 1)
            {
                for (int i = 1; i < VarGlo.gestoreVarGloPagine.elementiSelezionati.Count; i++)
                {
                    Componente this_c = ((Componente)(VarGlo.gestoreVarGloPagine.elementiSelezionati[i]));
                    switch (this_c.tipoComponente)
                    {
                        case TIPO_COMPONENTE.DATA_VIEW:
                            break;

                        default:
                            break;
                    }
                }
            }

            // visualizzazioni comuni
            cursorePosX.Text = VarGlo.gestoreVarGloPagine.cursorePosX.ToString();
            cursorePosY.Text = VarGlo.gestoreVarGloPagine.cursorePosY.ToString();

        }
        /// <summary>
        /// Clears the insertion and copy modes and also deselects every component.
        /// </summary>
        public void spegniTutteSelezioniInserimento()
        {
            spegniTutteSelezioniInserimento(true);
        }
        /// <summary>
        /// Returns the editor to plain selection mode. Every insert button and the copy button go
        /// back to Transparent, which ends copy mode, since aggiornaProprietaPagine and
        /// panelPaginaMouseDown test buttonCopy for Bisque. selezioneInserimentoOggetto becomes
        /// GENERICO, which panelPaginaMouseDown reads as no pending insertion. Pass false to keep
        /// the current selection, because deselezionaTutto is then skipped.
        /// </summary>
        public void spegniTutteSelezioniInserimento(bool deselezionaOggetti)
        {
            Color color_tmp;

            // spengo tutti i singoli ed il copy buttons
            Button buttonTest = buttonInserisciButton;
            Button buttonInserisciEditTest = buttonInserisciEdit;
            Button buttonInserisciImageT = buttonInserisciImage;
            Button buttonInserisciLedT = buttonInserisciLed;
            Button buttonInserisciNoteT = buttonInserisciNote;
            Button buttonInserisciPageT = buttonInserisciPage;
            Button buttonInserisciProgressT = buttonInserisciProgress;
            Button buttonInserisciSetT = buttonInserisciSet;
            Button buttonInserisciTextT = buttonInserisciText;
            Button buttonInserisciViewT = buttonInserisciView;

            // The chained assignments give every button the same Transparent colour through
            // color_tmp. The locals refer to the same Button objects as the fields.
            buttonCopy.BackColor = color_tmp = Color.Transparent;
            buttonInserisciViewT.BackColor = color_tmp = color_tmp;
            buttonInserisciTextT.BackColor = color_tmp = color_tmp;
            buttonInserisciSetT.BackColor = color_tmp = color_tmp;
            buttonInserisciProgressT.BackColor = color_tmp = color_tmp;
            buttonInserisciPageT.BackColor = color_tmp = color_tmp;
            buttonInserisciNoteT.BackColor = color_tmp = color_tmp;
            buttonInserisciLedT.BackColor = color_tmp = color_tmp;
            buttonInserisciImageT.BackColor = color_tmp = color_tmp;
            buttonInserisciEditTest.BackColor = color_tmp = color_tmp;
            buttonTest.BackColor = color_tmp;

            // deseleziona tutto
            if (deselezionaOggetti) VarGlo.gestoreVarGloPagine.deselezionaTutto();

            // ripristino label originali in Insert Page
            buttonInserisciPage.Text = "Page";
            // The page area always returns to the selection panel, undoing the swap made while the
            // insert-page button was armed.
            panelPage.Visible = false;
            panelSelezionePagina.Visible = true;

            VarGlo.gestoreVarGloPagine.selezioneInserimentoOggetto = TIPO_COMPONENTE.GENERICO;
        }
        /// <summary>
        /// Docks every property panel to the top of the properties column and makes it visible. The
        /// progress panel starts at 106 pixels tall and the button-text panel at 105.
        /// aggiornaProprietaPagine later hides and resizes them for each selected component. The
        /// background-page panel starts hidden.
        /// </summary>
        private void inizializzaFinestraProprietaOggettiPagine()
        {
            // top panel ON e OFF
            panel3DToggle.Dock = DockStyle.Top;
            panel3DToggle.Visible = true;

            // bottom panel progress
            panelProgress.Size = new Size(50, 106);
            panelProgress.Dock = DockStyle.Top;
            panelProgress.Visible = true;

            // panel immagini
            panelImmagini.Dock = DockStyle.Top;
            panelImmagini.Visible = true;

            // bottom panel
            panelTestoBottone.Size = new Size(50, 105);
            panelTestoBottone.Dock = DockStyle.Top;
            panelTestoBottone.Visible = true;

            // top panel
            panelColore.Dock = DockStyle.Top;
            panelColore.Visible = true;

            // surface panel
            panelFontSize.Dock = DockStyle.Top;
            panelFontSize.Visible = true;

            // style panel
            panelEditLevel.Dock = DockStyle.Top;
            panelEditLevel.Visible = true;

            // panel variabile
            panelVariabile.Dock = DockStyle.Top;
            panelVariabile.Visible = true;

            // posizione e dimensione
            panelPosizioneDimensione.Dock = DockStyle.Top;
            panelPosizioneDimensione.Visible = true;

            // tipo componente in edit
            panelTipoComponenteInEdit.Dock = DockStyle.Top;
            panelTipoComponenteInEdit.Visible = true;

            //aggiunto l'ordina immagini
            panelOrdinaImmagini.Dock = DockStyle.Top;
            panelOrdinaImmagini.Visible = true;

            panelBackgroundPage.Visible = false;
            panelBackgroundPage.Dock = DockStyle.Top;

        }
        /// <summary>
        /// A click records its point as the previous mouse position, the same pair of fields that
        /// the press handler and the selection rectangle start from.
        /// </summary>
        private void panelPagina_MouseClick(object sender, MouseEventArgs e)
        {
            VarGlo.gestoreVarGloPagine.mousePremutoPrevPosX = e.Location.X;
            VarGlo.gestoreVarGloPagine.mousePremutoPrevPosY = e.Location.Y;
        }
        /// <summary>
        /// The event handler forwards to the public panelPaginaMouseDown, which other callers can
        /// also invoke with their own MouseEventArgs.
        /// </summary>
        private void panelPagina_MouseDown(object sender, MouseEventArgs e)
        {
            panelPaginaMouseDown(e);
        }
        /// <summary>
        /// Pastes the copied components into panelPagina at the mouse point, or at -1,-1 when e is
        /// null, snapped to the grid value typed in gridValue (0 if the text is not an integer).
        /// pageUndoOperazioniMultiple is true only while copiaComponenti runs, and undoSave is
        /// called once with UNDO_OPERATION.NONE after the flag is cleared. At the end, copy mode
        /// and insertion are switched off and the selection is cleared.
        /// </summary>
        public void PasteFunction(System.Windows.Forms.MouseEventArgs e)
        {
            int grid_da_inserimento = 0;
            int.TryParse(gridValue.Text, out grid_da_inserimento);

            int pos_x = -1;
            int pos_y = -1;



            if (e != null)
            {
                pos_x = e.X;
                pos_y = e.Y;
            }

            VarGlo.pageUndoOperazioniMultiple = true;
            VarGlo.gestoreVarGloPagine.copiaComponenti(
                pos_x, pos_y,
                panelPagina,
                grid_da_inserimento);
            VarGlo.pageUndoOperazioniMultiple = false;
            VarGlo.gestoreVarGloPagine.undoSave(UNDO_OPERATION.NONE);

            spegniTutteSelezioniInserimento();
        }

        /// <summary>
        /// A press on the page takes one of three paths. With a component type armed, it adds one
        /// at the press point, turns insertion off and selects the new component. With copy mode
        /// armed, it pastes there. Otherwise it records the press for the move and release
        /// handlers.
        /// </summary>
        public void panelPaginaMouseDown(MouseEventArgs e)
        {
            int grid_da_inserimento = 0;
            int.TryParse(gridValue.Text, out grid_da_inserimento);

            if (VarGlo.gestoreVarGloPagine.selezioneInserimentoOggetto != TIPO_COMPONENTE.GENERICO)
            {
                // aggiungiComponente may return null, and then nothing is selected.
                // spegniTutteSelezioniInserimento runs first, so seleziona acts on a cleared
                // selection.
                Componente this_c = VarGlo.gestoreVarGloPagine.aggiungiComponente(
                    e.X, e.Y,
                    panelPagina,
                    VarGlo.gestoreVarGloPagine.selezioneInserimentoOggetto,
                    grid_da_inserimento, true, false);
                spegniTutteSelezioniInserimento();

                if (this_c != null) this_c.seleziona();
            }
            else
            {
                if (buttonCopy.BackColor == Color.Bisque)
                {
                    PasteFunction(e);
                }
                else
                {
                    // mousePremutoPrevPos keeps the raw panel coordinates of the press, while
                    // cursorePos adds the page panel's scroll offsets. inizioPressioneMouse stores
                    // the timer value the move handler uses to time the hold.
                    VarGlo.gestoreVarGloPagine.mousePremuto = true;
                    VarGlo.gestoreVarGloPagine.mousePremutoPrevPosX = e.X;
                    VarGlo.gestoreVarGloPagine.mousePremutoPrevPosY = e.Y;
                    VarGlo.gestoreVarGloPagine.inizioPressioneMouse = VarGlo.freeCountTimer;

                    VarGlo.gestoreVarGloPagine.cursorePosX = e.X + VarGlo.getViewuserControl.getPanelPaginaScrollX();
                    VarGlo.gestoreVarGloPagine.cursorePosY = e.Y + VarGlo.getViewuserControl.getPanelPaginaScrollY();

                    // The press coordinate labels are filled but kept hidden.
                    cursorePosXPressione.Visible = cursorePosYPressione.Visible = false;

                    cursorePosXPressione.Text = VarGlo.gestoreVarGloPagine.mousePremutoPrevPosX.ToString();
                    cursorePosYPressione.Text = VarGlo.gestoreVarGloPagine.mousePremutoPrevPosY.ToString();
                    VarGlo.gestoreVarGloPagine.componentiMossi = false;
                    // A left press clears the current selection and starts a rubber-band selection
                    // with its bounds reset to zero. The Paint handler fills the bounds in as the
                    // mouse moves.
                    if (e.Button == MouseButtons.Left)
                    {
                        // parte l'assegnazione delle aree di lavoro 
                        VarGlo.gestoreVarGloPagine.elementiSelezionati.Clear();
                        if (VarGlo.gestoreVarGloPagine.elementiSelezionati.Count == 0)
                        {
                            VarGlo.gestoreVarGloPagine.lavoroInCorso = Lavori.AREA_SELEZIONE;
                            VarGlo.gestoreVarGloPagine.rettangoloXmin = 0;
                            VarGlo.gestoreVarGloPagine.rettangoloYmin = 0;
                            VarGlo.gestoreVarGloPagine.rettangoloXmax = 0;
                            VarGlo.gestoreVarGloPagine.rettangoloYmax = 0;
                        }
                        else VarGlo.gestoreVarGloPagine.lavoroInCorso = Lavori.INIZIO_SPOSTAMENTO;
                    }
                }
            }
        }
        private void panelPagina_MouseMove(object sender, MouseEventArgs e)
        {
            panelPaginaMouseMove(e);
        }
        /// <summary>
        /// Advances the work state chosen on press. Any move without the left button held drops the
        /// state to NESSUNO, so such a move ends the current work. The cursor fields are updated
        /// after the switch on every call.
        /// </summary>
        public void panelPaginaMouseMove(MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left) VarGlo.gestoreVarGloPagine.lavoroInCorso = Lavori.NESSUNO;
            switch (VarGlo.gestoreVarGloPagine.lavoroInCorso)
            {
                case Lavori.INIZIO_SPOSTAMENTO:
                    // calcolo il tempo (in 1/10 di secondo) da quando ho premuto il mouse e non ancora mosso
                    uint tempo = VarGlo.freeCountTimer - VarGlo.gestoreVarGloPagine.inizioPressioneMouse;

                    // The subtraction is on uint, so it still gives the elapsed count if
                    // freeCountTimer has wrapped past zero. More than 10 ticks switches to
                    // SPOSTAMENTO: pressed at 500 and now at 511 gives 11.
                    if (tempo > 10) VarGlo.gestoreVarGloPagine.lavoroInCorso = Lavori.SPOSTAMENTO;
                    break;

                case Lavori.SPOSTAMENTO:
                    VarGlo.gestoreVarGloPagine.cursorePosX = e.X + VarGlo.getViewuserControl.getPanelPaginaScrollX();
                    VarGlo.gestoreVarGloPagine.cursorePosY = e.Y + VarGlo.getViewuserControl.getPanelPaginaScrollY();
                    int mod_x = e.X - VarGlo.gestoreVarGloPagine.mousePremutoPrevPosX;
                    int mod_y = e.Y - VarGlo.gestoreVarGloPagine.mousePremutoPrevPosY;
                    int mod_dim;

                    // VarGlo.resizeInCorso picks the edit: the bottom side changes heights, the
                    // right side changes widths, the bottom-right corner changes both, and
                    // anything else moves the selection. In the resize cases mousePremutoPrevPos
                    // is not advanced, so each call passes the offset from the stored point: a
                    // stored y of 100 with the mouse at 130 passes 30 to modificaAltezze.
                    switch (VarGlo.resizeInCorso)
                    {
                        case POSIZIONE_MOUSE.LATO_INF:
                            mod_dim = mod_y;
                            VarGlo.gestoreVarGloPagine.modificaAltezze(mod_dim);
                            break;

                        case POSIZIONE_MOUSE.LATO_DX:
                            mod_dim = mod_x;
                            VarGlo.gestoreVarGloPagine.modificaLarghezze(mod_dim);
                            break;

                        case POSIZIONE_MOUSE.VERTICE_BASSO_DX:
                            mod_dim = mod_y;
                            VarGlo.gestoreVarGloPagine.modificaAltezze(mod_dim);
                            mod_dim = mod_x;
                            VarGlo.gestoreVarGloPagine.modificaLarghezze(mod_dim);
                            break;

                        default:
                            POSIZIONE_MOUSE posiz = VarGlo.mousePosition;
                            // Moves by the change since the last stored point and then stores the
                            // current point, so successive events add up: 100 to 105 moves 5, then
                            // 105 to 112 moves 7.
                            VarGlo.gestoreVarGloPagine.moveSelected(
                                e.X - VarGlo.gestoreVarGloPagine.mousePremutoPrevPosX,
                                e.Y - VarGlo.gestoreVarGloPagine.mousePremutoPrevPosY);

                            VarGlo.gestoreVarGloPagine.mousePremutoPrevPosX = e.X;
                            VarGlo.gestoreVarGloPagine.mousePremutoPrevPosY = e.Y;
                            cursorePosXPressione.Text = VarGlo.gestoreVarGloPagine.mousePremutoPrevPosX.ToString();
                            cursorePosYPressione.Text = VarGlo.gestoreVarGloPagine.mousePremutoPrevPosY.ToString();
                            VarGlo.gestoreVarGloPagine.componentiMossi = true;
                            break;
                    }

                    break;

                case Lavori.AREA_SELEZIONE:
                    // Refresh repaints at once, and the Paint handler draws the rectangle from
                    // mousePremutoPrevPos to cursorePos. cursorePos is updated only after this
                    // switch, so each repaint uses the position stored by the previous event.
                    panelPagina.Refresh();
                    VarGlo.gestoreVarGloPagine.componentiMossi = true;
                    break;
            }

            // These lines run in every state, so the cursor fields track the mouse even with no
            // button held; the Paint handler and the status labels read them.
            VarGlo.gestoreVarGloPagine.cursorePosX = e.X + VarGlo.getViewuserControl.getPanelPaginaScrollX();
            VarGlo.gestoreVarGloPagine.cursorePosY = e.Y + VarGlo.getViewuserControl.getPanelPaginaScrollY();
        }
        private void panelPagina_MouseUp(object sender, MouseEventArgs e)
        {
            panelPaginaMouseUp(e);
        }
        /// <summary>
        /// Completes the work begun on press. An area selection selects the components inside the
        /// rettangolo bounds stored by the Paint handler and returns to NESSUNO. A move snaps the
        /// selection to the typed grid when that value is non-zero. SPOSTAMENTO is not reset here,
        /// and mousePremuto is cleared in every case.
        /// </summary>
        public void panelPaginaMouseUp(MouseEventArgs e)
        {
            cursorePosXPressione.Visible = cursorePosYPressione.Visible = false;

            switch (VarGlo.gestoreVarGloPagine.lavoroInCorso)
            {
                case Lavori.AREA_SELEZIONE:
                    VarGlo.gestoreVarGloPagine.selezionaComponentiNelRettangolo();
                    VarGlo.gestoreVarGloPagine.lavoroInCorso = Lavori.NESSUNO;
                    this.Refresh();
                    break;

                case Lavori.SPOSTAMENTO:
                    int grid_da_inserimento = 0;
                    int.TryParse(gridValue.Text, out grid_da_inserimento);
                    if (grid_da_inserimento != 0)
                        VarGlo.gestoreVarGloPagine.gridSelected(grid_da_inserimento);
                    this.Refresh();
                    break;
            }
            VarGlo.gestoreVarGloPagine.mousePremuto = false;
        }

        /// <summary>
        /// Draws, in order, the dot grid, the rubber-band rectangle during an area selection, and
        /// the page's bottom and right border.
        /// </summary>
        private void panelPagina_Paint(object sender, PaintEventArgs e)
        {
            int altezza = 1;

            // With grid above 1, a horizontal line is drawn every grid pixels down to maxY with a
            // dash pattern of 1 on and grid-1 off, which leaves only dots spaced grid apart. Grid
            // 10 gives a dot and a 9-pixel gap, on rows 1, 11, 21 and so on. A grid of 0 or 1
            // draws no grid.
            if (VarGlo.grid > 1)
                while (altezza < VarGlo.maxY())
                {
                    float[] dashjoin_values = { 1, VarGlo.grid - 1, 1, VarGlo.grid - 1 };  //Spazio fra un punto e l'altro
                    Pen PenFlowChart = new System.Drawing.Pen(Color.White, 1);
                    PenFlowChart.DashPattern = dashjoin_values;
                    e.Graphics.DrawLine(
                        PenFlowChart,
                        new Point(1, altezza),
                        new Point(VarGlo.maxX(), altezza));
                    altezza += VarGlo.grid;
                }

            if (VarGlo.gestoreVarGloPagine.lavoroInCorso == Lavori.AREA_SELEZIONE)
            {
                Pen pennaggio = new Pen(Color.FromArgb(255, 180, 180, 180), 1);
                int width_rettangolo = VarGlo.gestoreVarGloPagine.cursorePosX - VarGlo.gestoreVarGloPagine.mousePremutoPrevPosX;
                int height_rettangolo = VarGlo.gestoreVarGloPagine.cursorePosY - VarGlo.gestoreVarGloPagine.mousePremutoPrevPosY;
                int leftpos_rettangolo = VarGlo.gestoreVarGloPagine.mousePremutoPrevPosX;
                int toppos_rettangolo = VarGlo.gestoreVarGloPagine.mousePremutoPrevPosY;

                // Width and height are negative when the mouse is left of or above the press
                // point. The sign is then flipped and the corner moved to the cursor: a press at x
                // 200 with the cursor at x 150 gives left 150 and width 50.
                if (width_rettangolo < 0)
                {
                    width_rettangolo = -width_rettangolo;
                    leftpos_rettangolo = VarGlo.gestoreVarGloPagine.cursorePosX;
                }
                if (height_rettangolo < 0)
                {
                    height_rettangolo = -height_rettangolo;
                    toppos_rettangolo = VarGlo.gestoreVarGloPagine.cursorePosY;
                }

                // panelPaginaMouseUp passes these bounds to selezionaComponentiNelRettangolo, so
                // the selection matches the last rectangle drawn.
                VarGlo.gestoreVarGloPagine.rettangoloXmin = leftpos_rettangolo;
                VarGlo.gestoreVarGloPagine.rettangoloYmin = toppos_rettangolo;
                VarGlo.gestoreVarGloPagine.rettangoloXmax = leftpos_rettangolo + width_rettangolo;
                VarGlo.gestoreVarGloPagine.rettangoloYmax = toppos_rettangolo + height_rettangolo;

                e.Graphics.DrawRectangle(
                    pennaggio,
                    leftpos_rettangolo, toppos_rettangolo,
                    width_rettangolo, height_rettangolo);
            }

            // DISEGNO IL CONTORNO DELLA PAGINA 
            Pen pennaContorno = new Pen(Color.White, 2);

            // Only the bottom and right edges are drawn, one pixel beyond maxX and maxY. With
            // zoomOn the coordinates are doubled: a maxX of 799 gives x 800, or 1600 when zoomed.
            if (!VarGlo.zoomOn)
            {
                Point[] points =
                    {
                        new Point( 0, VarGlo.maxY()+1 ),       // Left vertex.
                        new Point( VarGlo.maxX()+1, VarGlo.maxY()+1 ),
                        new Point( VarGlo.maxX()+1, 0 ),      // right vertex
                    };

                e.Graphics.DrawLines(pennaContorno, points);
            }
            else
            {
                Point[] points =
                    {
                        new Point( 0, (VarGlo.maxY()+1)*2 ),       // Left vertex.
                        new Point((VarGlo.maxX()+1)*2 , (VarGlo.maxY()+1)*2 ),
                        new Point( (VarGlo.maxX()+1)*2, 0 ),      // right vertex
                    };

                e.Graphics.DrawLines(pennaContorno, points);
            }
 
        }
        /// <summary>
        /// Clears any armed mode first, then arms DATA_VIEW insertion and marks the button Bisque,
        /// so the next press on the page inserts a data view.
        /// </summary>
        private void buttonInserisciView_Click(object sender, EventArgs e)
        {
            spegniTutteSelezioniInserimento();
            if (VarGlo.gestoreVarGloPagine.selezioneInserimentoOggetto == TIPO_COMPONENTE.DATA_VIEW)
            {
                VarGlo.gestoreVarGloPagine.selezioneInserimentoOggetto = TIPO_COMPONENTE.GENERICO;
            }
            else
            {
                VarGlo.gestoreVarGloPagine.selezioneInserimentoOggetto = TIPO_COMPONENTE.DATA_VIEW;
                buttonInserisciView.BackColor = Color.Bisque;
            }
            gridValueSelect();
        }
        /// <summary>
        /// Follows the same flow as the view button, for DATA_SET components.
        /// </summary>
        private void buttonInserisciSet_Click(object sender, EventArgs e)
        {
            spegniTutteSelezioniInserimento();
            if (VarGlo.gestoreVarGloPagine.selezioneInserimentoOggetto == TIPO_COMPONENTE.DATA_SET)
            {
                VarGlo.gestoreVarGloPagine.selezioneInserimentoOggetto = TIPO_COMPONENTE.GENERICO;
            }
            else
            {
                VarGlo.gestoreVarGloPagine.selezioneInserimentoOggetto = TIPO_COMPONENTE.DATA_SET;
                buttonInserisciSet.BackColor = Color.Bisque;
            }
            gridValueSelect();
        }

    }
}
