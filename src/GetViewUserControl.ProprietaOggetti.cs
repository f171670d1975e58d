/*
 * Event handlers for a page editor's property panel and object toolbar. Most handlers turn a combo
 * choice, key press or button click into a call on the shared VarGlo.gestoreVarGloPagine object,
 * set its aggiornaPannelloProprieta flag so the property panel is refreshed, and hand focus back
 * to gridValue. nuovaImmagine imports a picked image file: it checks that the file decodes, checks
 * the name, copies the file into the project's working images folder, registers it in the project
 * lists and applies it to the page as an ON (0), OFF (1) or background (2) image. The page-change
 * buttons store the kind of object to insert in selezioneInserimentoOggetto and highlight only the
 * clicked button through deselezionaBottoni.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;
using System.Xml.XPath;
using Cfg_x850;

namespace Cfg_x850
{
    public partial class GetViewUserControl : UserControl, IGetViewUserControl, IObjectSafety
    {
        /// <summary>
        /// Maps the chosen font size text to an index string and a row height for
        /// modificaTuttiFont. Only when that call returns true is the height written into
        /// impostazioneYDimCustomPage. For example, "16" sends ("2", 23), and on success the field
        /// shows "23". Sizes 8 and 12 share height 15, and 16 and 20 share 23. The handler calls
        /// ToString on SelectedItem directly, so an item must be selected.
        /// </summary>
        private void fontSizeComboBox_SelectionChangeCommitted(object sender, EventArgs e)
        {
            ComboBox combo = (ComboBox)sender;
            switch (combo.SelectedItem.ToString())
            {
                case "8":
                    if (VarGlo.gestoreVarGloPagine.modificaTuttiFont("0", 15)) impostazioneYDimCustomPage.Text = "15";
                    break;
                case "12":
                    if (VarGlo.gestoreVarGloPagine.modificaTuttiFont("1", 15)) impostazioneYDimCustomPage.Text = "15";
                    break;
                case "16":
                    if (VarGlo.gestoreVarGloPagine.modificaTuttiFont("2", 23)) impostazioneYDimCustomPage.Text = "23";
                    break;
                case "20":
                    if (VarGlo.gestoreVarGloPagine.modificaTuttiFont("3", 23)) impostazioneYDimCustomPage.Text = "23";
                    break;
                case "24":
                    if (VarGlo.gestoreVarGloPagine.modificaTuttiFont("4", 31)) impostazioneYDimCustomPage.Text = "31";
                    break;
                case "36":
                    if (VarGlo.gestoreVarGloPagine.modificaTuttiFont("5", 47)) impostazioneYDimCustomPage.Text = "47";
                    break;
                case "50":
                    if (VarGlo.gestoreVarGloPagine.modificaTuttiFont("6", 63)) impostazioneYDimCustomPage.Text = "63";
                    break;
            }
            // Set after the switch, so the panel is flagged for refresh even when the text matched
            // no case or modificaTuttiFont returned false.
            VarGlo.gestoreVarGloPagine.aggiornaPannelloProprieta = true;
        }

        /// <summary>
        /// Maps the three level labels to "0", "1" and "2" for modificaTuttiEditLelev. Any other
        /// label makes no call, but the refresh flag is still set.
        /// </summary>
        private void comboBoxEditLevel_SelectionChangeCommitted(object sender, EventArgs e)
        {
            ComboBox combo = (ComboBox)sender;
            string livello = combo.SelectedItem.ToString();
            switch (livello)
            {
                case "Level 0,1,2":
                    VarGlo.gestoreVarGloPagine.modificaTuttiEditLelev("0");
                    break;
                case "Level 1,2":
                    VarGlo.gestoreVarGloPagine.modificaTuttiEditLelev("1");
                    break;
                case "Level 2":
                    VarGlo.gestoreVarGloPagine.modificaTuttiEditLelev("2");
                    break;
            }
            VarGlo.gestoreVarGloPagine.aggiornaPannelloProprieta = true;
        }

        /// <summary>
        /// Runs on every pointer entry, so the variable list is rebuilt with argument 1 before any
        /// click that follows.
        /// </summary>
        private void nomeImmagine_MouseEnter(object sender, EventArgs e)
        {
            VarGlo.gestoreVarGloPagine.generatingComboBoxVarList(1);
        }

        /// <summary>
        /// Rebuilds the background image list on each pointer entry, ahead of the click handler
        /// below.
        /// </summary>
        private void nomeImmagineBackground_MouseEnter(object sender, EventArgs e)
        {
            VarGlo.gestoreVarGloPagine.generatingComboBoxVarListImmagineSfondo();
        }

        /// <summary>
        /// With no background image registered in al_ImageSfondo, a click goes straight to the
        /// import dialog as kind 2 and writes into textBoxImmagineSfondo. Otherwise it places the
        /// chooser near the text box and stores variabileClick's result as kind 3. After one
        /// successful new import, nuovaImmagine adds the name to al_ImageSfondo, so later clicks
        /// take the second branch.
        /// </summary>
        private void nomeImmagineBackground_MouseClick(object sender, MouseEventArgs e)
        {
            if (project.vp.al_ImageSfondo.Count == 0)
            {
                nuovaImmagine(2, textBoxImmagineSfondo);
                gridValue.Select();
            }
            else
            {
                TextBox textBox = (TextBox)sender;
                Point posizione = textBox.PointToScreen(textBox.Location);
                // The chooser's top edge is set one pixel below the bottom of the text box, in
                // screen coordinates.
                VarGlo.getLogicPrjManager.logiche.posYFormFilter = posizione.Y + textBox.Height + 1;
                // The chooser is shifted 700 pixels left of the box, and any result of zero or
                // less is clamped to 1. For example, X = 500 gives -200, which becomes 1.
                VarGlo.getLogicPrjManager.logiche.posXFormFilter = posizione.X - 700;
                if (!(VarGlo.getLogicPrjManager.logiche.posXFormFilter > 0)) VarGlo.getLogicPrjManager.logiche.posXFormFilter = 1;
                // The box text is replaced with whatever variabileClick returns for the current
                // text, so that result becomes the background image setting.
                textBox.Text = VarGlo.gestoreVarGloPagine.variabileClick(textBox.Text, true, 3, panelPagina);
                textBox.Refresh();
                VarGlo.gestoreVarGloPagine.aggiornaPannelloProprieta = true;
                gridValue.Select();
            }
        }

        /// <summary>
        /// Same positioning and selection flow as the background branch above, but with kind 0 and
        /// no check for an empty image list.
        /// </summary>
        private void nomeImmagineON_MouseClick(object sender, MouseEventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            Point posizione = textBox.PointToScreen(textBox.Location);
            VarGlo.getLogicPrjManager.logiche.posYFormFilter = posizione.Y + textBox.Height + 1;
            VarGlo.getLogicPrjManager.logiche.posXFormFilter = posizione.X - 700;
            if (!(VarGlo.getLogicPrjManager.logiche.posXFormFilter > 0)) VarGlo.getLogicPrjManager.logiche.posXFormFilter = 1;
            textBox.Text = VarGlo.gestoreVarGloPagine.variabileClick(textBox.Text, true, 0, panelPagina);
            textBox.Refresh();
            VarGlo.gestoreVarGloPagine.aggiornaPannelloProprieta = true;
            gridValue.Select();
        }

        /// <summary>
        /// Unlike the ON handler, this one does not reposition the chooser, so variabileClick (kind
        /// 1) uses whatever posXFormFilter and posYFormFilter were last set.
        /// </summary>
        private void nomeImmagineOFF_MouseClick(object sender, MouseEventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            textBox.Text = VarGlo.gestoreVarGloPagine.variabileClick(textBox.Text, true, 1, panelPagina);
            textBox.Refresh();
            VarGlo.gestoreVarGloPagine.aggiornaPannelloProprieta = true;
            gridValue.Select();
        }

        /// <summary>
        /// Imports a new file as the ON image (kind 0) into nomeImmagineON.
        /// </summary>
        private void newImageON_Click(object sender, EventArgs e)
        {
            nuovaImmagine(0, nomeImmagineON);
            gridValue.Select();
        }

        /// <summary>
        /// Imports a new file as the OFF image (kind 1) into nomeImmagineOFF.
        /// </summary>
        private void newImageOFF_Click(object sender, EventArgs e)
        {
            nuovaImmagine(1, nomeImmagineOFF);
            gridValue.Select();
        }

        /// <summary>
        /// Shows the coloured icon and enables the clear-image button. dis_BtnCancel_Img below is
        /// its counterpart, so the icon and the Enabled state always change together.
        /// </summary>
        public void en_BtnCancel_Img()
        {
            button_Cancel_Img.Image = Cfg_x850.Properties.Resources.clear_img_30_27;
            button_Cancel_Img.Enabled = true;
        }

        public void dis_BtnCancel_Img()
        {
            button_Cancel_Img.Image = Cfg_x850.Properties.Resources.clear_img_GREY_30_27;
            button_Cancel_Img.Enabled = false;
        }

        /// <summary>
        /// Lets the user pick an image and, if it passes every check, copies it to the project's
        /// working images folder and applies it as kind quale to panelPagina, with tb showing the
        /// base name. A name already in viewImagesListPCF takes the overwrite path after
        /// confirmation. A new name must pass check_RootSingle. Both paths record the import in
        /// memNome, memQuale and memPanelPagina. The settings are saved at the end even when the
        /// dialog is cancelled.
        /// </summary>
        public void nuovaImmagine(int quale, TextBox tb)
        {
            bool formatoSupportato = true;
            string nomeFile = "";
            string nomeBase = "";
            string estensione = "";
            int indicePunto = 0;
            string percorsoOrigine = "";
            string percorsoDestinazione = "";

            openFileDialogGeneral.FilterIndex = 0;
            openFileDialogGeneral.FileName = "";
            // One filter entry covers all accepted extensions. The start folder is the last folder
            // from which a decodable image was picked.
            openFileDialogGeneral.Filter = "image files (*.png, *.jpg, *.jpeg, *.bmp, *.gif)|*.png; *.jpg; *.jpeg; *.jpg; *.bmp; *.gif";
            openFileDialogGeneral.InitialDirectory = project.vp.pathUltimoImmagine;

            if (openFileDialogGeneral.ShowDialog() == DialogResult.OK)
            {
                string percorsoFile = openFileDialogGeneral.FileName;
                string cartella = Path.GetDirectoryName(percorsoFile);
                bool immagineValida = false;
                try
                {
                    // Decoding the file through a stream inside using blocks only tests that it is
                    // a readable image. Both objects are disposed at once. Any exception leaves
                    // immagineValida false, is logged, and leads to the "file not valid" message.
                    using (FileStream stream = new FileStream(percorsoFile, FileMode.Open, FileAccess.Read))
                    using (Image verifica = Image.FromStream(stream))
                    {
                    }
                    immagineValida = true;
                }
                catch
                {
                    VarGlo.tracciaEccezioni("nuovaImmagine\r\n");
                }

                if (immagineValida)
                {
                    // The remembered folder is updated before any name check, so a picked file
                    // whose name is rejected still sets the next dialog's start folder.
                    project.vp.pathUltimoImmagine = cartella;
                    // A path with no folder separator after its first character skips the whole import.
                    // The queue index below still moves and the settings are still saved.
                    if (percorsoFile.LastIndexOf(Path.DirectorySeparatorChar) > 0)
                    {
                        nomeFile = Path.GetFileName(percorsoFile);
                        // The name is split at its last dot. For example, "pump.v2.png" gives base
                        // "pump.v2" and extension "png". A dot at position 0 (".png") or no dot at
                        // all fails the check below and shows the imgNameEmpty message.
                        indicePunto = nomeFile.LastIndexOf('.');
                        if (indicePunto > 0)
                        {
                            estensione = nomeFile.Substring(indicePunto + 1, nomeFile.Length - indicePunto - 1);
                            nomeBase = nomeFile.Substring(0, indicePunto);

                            // This second load reads the size and real format from the file's
                            // content, then disposes the image before any copy or move of the
                            // file.
                            Image immagine = Image.FromFile(percorsoFile);
                            int larghezza = immagine.Width;
                            int altezza = immagine.Height;
                            ImageFormat formato = immagine.RawFormat;
                            immagine.Dispose();

                            // This record is stored in viewImagesListPCF under the base name by
                            // both import paths.
                            InfoImage info = new InfoImage();
                            info.imgFormat = formato;
                            info.Width = larghezza;
                            info.Height = altezza;

                            // A file can decode as some other format, for example TIFF, when a
                            // name is typed into the dialog. formatoSupportato is then false and
                            // the extension is kept. The name checks still run, and both copy
                            // paths then show imgExtUnsupp.
                            if (!formato.Equals(ImageFormat.Png) && !formato.Equals(ImageFormat.Bmp) && !formato.Equals(ImageFormat.Gif) && !formato.Equals(ImageFormat.Jpeg))
                            {
                                formatoSupportato = false;
                            }
                            else
                            {
                                // The extension is rewritten to match the real content: a PNG
                                // saved as "logo.bmp" is stored as "logo.png", and "photo.jpeg"
                                // with JPEG content becomes "photo.jpg". A matching extension
                                // keeps its case, so "logo.PNG" with PNG content stays "PNG".
                                percorsoOrigine = percorsoFile;
                                if (formato.Equals(ImageFormat.Png) && estensione.ToLower() != "png")
                                    estensione = "png";
                                else if (formato.Equals(ImageFormat.Bmp) && estensione.ToLower() != "bmp")
                                    estensione = "bmp";
                                else if (formato.Equals(ImageFormat.Gif) && estensione.ToLower() != "gif")
                                    estensione = "gif";
                                else if (formato.Equals(ImageFormat.Jpeg) && estensione.ToLower() != "jpg")
                                    estensione = "jpg";
                                nomeFile = nomeBase + "." + estensione;
                            }

                            // The name rules are checked in this order, and the first one broken
                            // shows its message and ends the import: a base longer than 16
                            // characters, a base starting with "BMP" in any case (so "bmpLogo" is
                            // refused), a base equal to a name in variabiliDB, and a base
                            // containing "___".
                            if (nomeBase.Length > 16)
                            {
                                MessageBox.Show(VarGlo.vp.getString("msgbox.imgMaxLenChar"), VarGlo.vp.getString("msgbox.imgNameNotValid"), MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                            }
                            else if (nomeBase.ToUpper().StartsWith("BMP"))
                            {
                                MessageBox.Show(VarGlo.vp.getString("msgbox.startWithBMP"), VarGlo.vp.getString("msgbox.imgNameNotValid"), MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                            }
                            else if (VarGlo.variabiliDB.contains(nomeBase))
                            {
                                MessageBox.Show(VarGlo.vp.getString("msgbox.imgNameByVar"), VarGlo.vp.getString("msgbox.imgNameNotValid"), MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                            }
                            else if (nomeBase.Contains("___"))
                            {
                                MessageBox.Show(VarGlo.vp.getString("msgbox.threeUnderscore"), VarGlo.vp.getString("msgbox.imgNameNotValid"), MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                            }
                            else
                            {
                                // The working images folder is created on first use, so both copy
                                // paths can write into it.
                                string cartellaImmagini = project.vp.temporaryUserPathAndFolderName + "/.working/images/";
                                if (!Directory.Exists(cartellaImmagini))
                                {
                                    Directory.CreateDirectory(cartellaImmagini);
                                }

                                // Answering No leaves the files and lists unchanged. The queue
                                // index still moves and the settings are still saved below.
                                if (project.vp.viewImagesListPCF.ContainsKey(nomeBase))
                                {
                                    DialogResult risposta = MessageBox.Show(VarGlo.vp.getString("msgbox.overwiteImage"), VarGlo.vp.getString("msgbox.overwiteImageCap"), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                                    if (risposta == DialogResult.Yes)
                                    {
                                        try
                                        {
                                            if (formatoSupportato)
                                            {
                                                percorsoOrigine = percorsoFile;
                                                percorsoDestinazione = cartellaImmagini + nomeFile;
                                                // The new file is first copied beside the target
                                                // with a ".tmp" suffix, overwriting any earlier one.
                                                // The old image is deleted only after that copy has
                                                // succeeded.
                                                File.Copy(percorsoOrigine, percorsoDestinazione + ".tmp", true);
                                                // Before the copy is moved into place, the first file
                                                // in the folder with the same base name is deleted,
                                                // whatever its extension. For example, "pump.bmp" is
                                                // removed before "pump.png" is moved in. File.Move
                                                // would throw if the destination already existed.
                                                foreach (string fileEsistente in Directory.GetFiles(cartellaImmagini))
                                                {
                                                    string nomeEsistente = Path.GetFileName(fileEsistente);
                                                    // A file name with no dot is compared whole against
                                                    // the base name.
                                                    if (nomeEsistente.Contains("."))
                                                    {
                                                        nomeEsistente = nomeEsistente.Substring(0, nomeEsistente.LastIndexOf('.'));
                                                    }
                                                    if (nomeEsistente == nomeBase)
                                                    {
                                                        if (File.Exists(fileEsistente))
                                                        {
                                                            File.Delete(fileEsistente);
                                                        }
                                                        break;
                                                    }
                                                }
                                                // The temporary copy takes the final name only after
                                                // the old file with the same base has been removed.
                                                File.Move(percorsoDestinazione + ".tmp", percorsoDestinazione);
                                                // Removing the key before adding it replaces the
                                                // stored record, so the new size and format take
                                                // effect.
                                                project.vp.viewImagesListPCF.Remove(nomeBase);
                                                project.vp.viewImagesListPCF.Add(nomeBase, info);
                                                tb.Text = nomeBase;
                                                tb.Refresh();
                                                // modificaImmagine receives the full file name with
                                                // its extension, plus the image kind, and applies it
                                                // to the page.
                                                VarGlo.gestoreVarGloPagine.modificaImmagine(nomeFile, quale, panelPagina);
                                                memNome = nomeBase;
                                                memQuale = quale;
                                                memPanelPagina = panelPagina;
                                                // Only the overwrite path calls
                                                // CP_refreshWithNewImage. A newly added name does
                                                // not.
                                                VarGlo.gestoreVarGloPagine.CP_refreshWithNewImage(nomeFile);
                                            }
                                            else
                                            {
                                                MessageBox.Show(VarGlo.vp.getString("msgbox.imgExtUnsupp"), VarGlo.vp.getString("msgbox.imgFileNotValidCap"), MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                                            }
                                        }
                                        catch (Exception ex)
                                        {
                                            VarGlo.tracciaEccezioni("nuovaImmagine\r\n");
                                            MessageBox.Show(ex.Message, VarGlo.vp.getString("msgbox.imgFileNotValidCap"), MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                                        }
                                    }
                                }
                                else if (VarGlo.gestoreVarGloPagine.check_RootSingle(nomeBase))
                                {
                                    try
                                    {
                                        if (formatoSupportato)
                                        {
                                            percorsoOrigine = percorsoFile;
                                            percorsoDestinazione = cartellaImmagini + nomeFile;
                                            // This copy does not overwrite. If an unregistered
                                            // file with the same name is already in the folder, it
                                            // throws. The catch below then ends the import with no
                                            // message, and nothing is registered.
                                            File.Copy(percorsoOrigine, percorsoDestinazione);
                                            // The base name is added, without duplicates, to both
                                            // al_Image and al_ImageSfondo, and the full file name
                                            // to the folder list. The new image can then be chosen
                                            // in either list.
                                            if (!project.vp.al_Image.Contains(nomeBase))
                                            {
                                                project.vp.al_Image.Add(nomeBase);
                                            }
                                            if (!project.vp.al_ImageSfondo.Contains(nomeBase))
                                            {
                                                project.vp.al_ImageSfondo.Add(nomeBase);
                                            }
                                            if (!VarGlo.vp.viewImagesListFolderImages.Contains(nomeFile))
                                            {
                                                VarGlo.vp.viewImagesListFolderImages.Add(nomeFile);
                                            }
                                            // ContainsKey was false above, so this Add adds a new
                                            // key.
                                            project.vp.viewImagesListPCF.Add(nomeBase, info);
                                            tb.Text = nomeBase;
                                            tb.Refresh();
                                            VarGlo.gestoreVarGloPagine.modificaImmagine(nomeFile, quale, panelPagina);
                                            memNome = nomeBase;
                                            memQuale = quale;
                                            memPanelPagina = panelPagina;
                                        }
                                        else
                                        {
                                            MessageBox.Show(VarGlo.vp.getString("msgbox.imgExtUnsupp"), VarGlo.vp.getString("msgbox.imgFileNotValidCap"), MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                                        }
                                    }
                                    catch
                                    {
                                    }
                                }
                                else
                                {
                                    MessageBox.Show(VarGlo.vp.getString("msgbox.imgRootNotSingle"), VarGlo.vp.getString("msgbox.imgNameNotValid"), MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                                }
                            }
                        }
                        else
                        {
                            MessageBox.Show(VarGlo.vp.getString("msgbox.imgNameEmpty"), VarGlo.vp.getString("msgbox.imgNameNotValid"), MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                        }
                    }
                    // This runs for every decodable file that was picked, including after a
                    // rejected name, a declined overwrite or a failed copy.
                    VarGlo.gestoreVarGloPagine.spostaIndCodaImmagini(true);
                }
                else
                {
                    MessageBox.Show(VarGlo.vp.getString("msgbox.imgFileNotValid"), VarGlo.vp.getString("msgbox.imgFileNotValidCap"), MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                }
            }

            // Runs whether or not the dialog was confirmed. A save failure is only logged.
            try
            {
                project.impostazione.SalvaIni();
            }
            catch
            {
                VarGlo.tracciaEccezioni("nuovaImmagine\r\n");
            }
        }

        /// <summary>
        /// The button's own text holds the state. Any text other than "3D", including the first
        /// one, switches to 3D (true, green). Otherwise it switches to Flat (false, red).
        /// </summary>
        private void button3dFlat_Click(object sender, EventArgs e)
        {
            Button button = (Button)sender;
            if (button.Text != "3D")
            {
                VarGlo.gestoreVarGloPagine.modifica3DFlatButton(true);
                button.Text = "3D";
                button.BackColor = Color.Green;
            }
            else
            {
                VarGlo.gestoreVarGloPagine.modifica3DFlatButton(false);
                button.Text = "Flat";
                button.BackColor = Color.Red;
            }
            VarGlo.gestoreVarGloPagine.aggiornaPannelloProprieta = true;
            gridValue.Select();
        }

        /// <summary>
        /// Same text-driven toggle: any text other than "Normal" switches to Normal (true, green),
        /// and Normal switches to Toggle (false, red).
        /// </summary>
        private void buttonNormalToggle_Click(object sender, EventArgs e)
        {
            Button button = (Button)sender;
            if (button.Text != "Normal")
            {
                VarGlo.gestoreVarGloPagine.modificaNormalToggleButton(true);
                button.Text = "Normal";
                button.BackColor = Color.Green;
            }
            else
            {
                VarGlo.gestoreVarGloPagine.modificaNormalToggleButton(false);
                button.Text = "Toggle";
                button.BackColor = Color.Red;
            }
            VarGlo.gestoreVarGloPagine.aggiornaPannelloProprieta = true;
            gridValue.Select();
        }

        /// <summary>
        /// Toggles on ls_buttonFormatProgressV. The colours are the reverse of the handlers above:
        /// the V label is red and the H label is green.
        /// </summary>
        private void buttonFormatProgress_Click(object sender, EventArgs e)
        {
            Button button = (Button)sender;
            if (button.Text != ls_buttonFormatProgressV)
            {
                VarGlo.gestoreVarGloPagine.modificaFormatoProgress(true);
                button.Text = ls_buttonFormatProgressV;
                button.BackColor = Color.Red;
            }
            else
            {
                VarGlo.gestoreVarGloPagine.modificaFormatoProgress(false);
                button.Text = ls_buttonFormatProgressH;
                button.BackColor = Color.Green;
            }
            VarGlo.gestoreVarGloPagine.aggiornaPannelloProprieta = true;
            gridValue.Select();
        }

        /// <summary>
        /// Marks control 12 as the active one before the key is handled. Shift+Left, Shift+Right
        /// and Delete skip esaminaCombinazioneTasti, and every other key goes through it with mode
        /// 0. Return applies the whole box text to all OFF labels, but only if SuppressKeyPress has
        /// not been set by then.
        /// </summary>
        private void testoOFF_KeyDown(object sender, KeyEventArgs e)
        {
            VarGlo.gestoreVarGloPagine.chiControlla = 12;
            TextBox textBox = (TextBox)sender;
            switch (e.KeyCode)
            {
                case Keys.Left:
                case Keys.Right:
                    if (!e.Shift) esaminaCombinazioneTasti(e, 0);
                    break;
                case Keys.Delete:
                    break;
                default:
                    esaminaCombinazioneTasti(e, 0);
                    break;
            }
            if (!e.SuppressKeyPress && e.KeyCode == Keys.Return)
            {
                VarGlo.gestoreVarGloPagine.modificaTutteScritteOFF(textBox.Text);
                VarGlo.gestoreVarGloPagine.aggiornaPannelloProprieta = true;
            }
        }

        /// <summary>
        /// The dialog opens on the last chosen OFF colour. On OK the colour is applied, then stored
        /// both as the button's BackColor and as the new base, so the next dialog opens on it.
        /// Cancel changes nothing, and focus still returns to the grid.
        /// </summary>
        private void testoOffColorButton_Click(object sender, EventArgs e)
        {
            colorDialog1.AllowFullOpen = true;
            colorDialog1.ShowHelp = false;
            colorDialog1.Color = VarGlo.gestoreVarGloPagine.coloreBaseColorDialogTextOffColor;
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                VarGlo.gestoreVarGloPagine.modificaTextOffColor(colorDialog1.Color);
                testoOffColorButton.BackColor = VarGlo.gestoreVarGloPagine.coloreBaseColorDialogTextOffColor = colorDialog1.Color;
                VarGlo.gestoreVarGloPagine.aggiornaPannelloProprieta = true;
            }
            gridValue.Select();
        }

        /// <summary>
        /// Same key handling as the OFF text box, but it marks control 13 and, on Return, applies
        /// the text to all ON labels.
        /// </summary>
        private void testoON_KeyDown(object sender, KeyEventArgs e)
        {
            VarGlo.gestoreVarGloPagine.chiControlla = 13;
            TextBox textBox = (TextBox)sender;
            switch (e.KeyCode)
            {
                case Keys.Left:
                case Keys.Right:
                    if (!e.Shift) esaminaCombinazioneTasti(e, 0);
                    break;
                case Keys.Delete:
                    break;
                default:
                    esaminaCombinazioneTasti(e, 0);
                    break;
            }
            if (!e.SuppressKeyPress && e.KeyCode == Keys.Return)
            {
                VarGlo.gestoreVarGloPagine.modificaTutteScritteON(textBox.Text);
                VarGlo.gestoreVarGloPagine.aggiornaPannelloProprieta = true;
            }
        }

        /// <summary>
        /// Same dialog flow as the OFF colour, using and updating coloreBaseColorDialogTextOnColor.
        /// </summary>
        private void testoOnColorButton_Click(object sender, EventArgs e)
        {
            colorDialog1.AllowFullOpen = true;
            colorDialog1.ShowHelp = false;
            colorDialog1.Color = VarGlo.gestoreVarGloPagine.coloreBaseColorDialogTextOnColor;
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                VarGlo.gestoreVarGloPagine.modificaTextOnColor(colorDialog1.Color);
                testoOnColorButton.BackColor = VarGlo.gestoreVarGloPagine.coloreBaseColorDialogTextOnColor = colorDialog1.Color;
                VarGlo.gestoreVarGloPagine.aggiornaPannelloProprieta = true;
            }
            gridValue.Select();
        }

        private void buttonCopy_Click(object sender, EventArgs e)
        {
            CopyFunction();
        }

        /// <summary>
        /// The Bisque back colour is the copy mode's on/off state. Switching on also disables the
        /// align panel and the delete button and greys its icon. Switching off only clears the
        /// highlight and re-enables neither.
        /// </summary>
        public void CopyFunction()
        {
            if (buttonCopy.BackColor == Color.Bisque)
            {
                buttonCopy.BackColor = Color.Transparent;
            }
            else
            {
                buttonCopy.BackColor = Color.Bisque;
                enDis_AlignPanel(false);
                cancellaButton.Image = Cfg_x850.Properties.Resources.delete_54_GREY_trasp;
                cancellaButton.Enabled = false;
            }
            gridValue.Select();
        }

        /// <summary>
        /// Removes components from panelPagina through eliminaComponenti, then clears the selection
        /// and returns focus to the grid.
        /// </summary>
        private void cancellaButton_Click(object sender, EventArgs e)
        {
            VarGlo.gestoreVarGloPagine.eliminaComponenti(panelPagina);
            VarGlo.gestoreVarGloPagine.deselezionaTutto();
            gridValue.Select();
        }

        /// <summary>
        /// Resets the highlight of all 21 page-change toolbar buttons. buttonInserisciPage is not
        /// among them, so its label is kept.
        /// </summary>
        private void deselezionaBottoni()
        {
            Button[] bottoni =
            {
                buttonCustom10, buttonCustom9, buttonCustom8, buttonCustom7, buttonCustom6,
                buttonCustom5, buttonCustom4, buttonCustom3, buttonCustom2, buttonCustom1,
                buttonWClock, buttonSegment, buttonProg, buttonUsbExp, buttonAlarm,
                buttonTrend, buttonDateTime, buttonPID1, buttonPID2, buttonMenu, buttonStartProg
            };
            foreach (Button bottone in bottoni)
            {
                bottone.BackColor = Color.Transparent;
            }
        }

        /// <summary>
        /// Every page-change handler follows this pattern: label buttonInserisciPage, store the
        /// matching TIPO_COMPONENTE as the object to insert, clear all highlights, then highlight
        /// its own button. Clearing must come first, or the new highlight would be reset at once.
        /// </summary>
        private void buttonStartProg_Click(object sender, EventArgs e)
        {
            buttonInserisciPage.Text = "Start Prog";
            VarGlo.gestoreVarGloPagine.selezioneInserimentoOggetto = TIPO_COMPONENTE.CHANGE_PAGE_START_PROG;
            deselezionaBottoni();
            buttonStartProg.BackColor = Color.Bisque;
            gridValue.Select();
        }

        private void buttonMenu_Click(object sender, EventArgs e)
        {
            buttonInserisciPage.Text = "Main menu";
            VarGlo.gestoreVarGloPagine.selezioneInserimentoOggetto = TIPO_COMPONENTE.CHANGE_PAGE_MENU;
            deselezionaBottoni();
            buttonMenu.BackColor = Color.Bisque;
            gridValue.Select();
        }

        private void buttonPID2_Click(object sender, EventArgs e)
        {
            buttonInserisciPage.Text = "Monitor 2 PID";
            VarGlo.gestoreVarGloPagine.selezioneInserimentoOggetto = TIPO_COMPONENTE.CHANGE_PAGE_PID2;
            deselezionaBottoni();
            buttonPID2.BackColor = Color.Bisque;
            gridValue.Select();
        }

        private void buttonPID1_Click(object sender, EventArgs e)
        {
            buttonInserisciPage.Text = "Monitor 1 PID";
            VarGlo.gestoreVarGloPagine.selezioneInserimentoOggetto = TIPO_COMPONENTE.CHANGE_PAGE_PID1;
            deselezionaBottoni();
            buttonPID1.BackColor = Color.Bisque;
            gridValue.Select();
        }

        private void buttonDateTime_Click(object sender, EventArgs e)
        {
            buttonInserisciPage.Text = "Date/time";
            VarGlo.gestoreVarGloPagine.selezioneInserimentoOggetto = TIPO_COMPONENTE.CHANGE_PAGE_DATE_TIME;
            deselezionaBottoni();
            buttonDateTime.BackColor = Color.Bisque;
            gridValue.Select();
        }

        private void buttonTrend_Click(object sender, EventArgs e)
        {
            buttonInserisciPage.Text = "Trend";
            VarGlo.gestoreVarGloPagine.selezioneInserimentoOggetto = TIPO_COMPONENTE.CHANGE_PAGE_TREND;
            deselezionaBottoni();
            buttonTrend.BackColor = Color.Bisque;
            gridValue.Select();
        }

        private void buttonAlarm_Click(object sender, EventArgs e)
        {
            buttonInserisciPage.Text = "Alarm";
            VarGlo.gestoreVarGloPagine.selezioneInserimentoOggetto = TIPO_COMPONENTE.CHANGE_PAGE_ALARM;
            deselezionaBottoni();
            buttonAlarm.BackColor = Color.Bisque;
            gridValue.Select();
        }

        private void buttonUsbExp_Click(object sender, EventArgs e)
        {
            buttonInserisciPage.Text = "Export log";
            VarGlo.gestoreVarGloPagine.selezioneInserimentoOggetto = TIPO_COMPONENTE.CHANGE_PAGE_USB_EXP;
            deselezionaBottoni();
            buttonUsbExp.BackColor = Color.Bisque;
            gridValue.Select();
        }

        private void buttonProg_Click(object sender, EventArgs e)
        {
            buttonInserisciPage.Text = "Programmer";
            VarGlo.gestoreVarGloPagine.selezioneInserimentoOggetto = TIPO_COMPONENTE.CHANGE_PAGE_PROG;
            deselezionaBottoni();
            buttonProg.BackColor = Color.Bisque;
            gridValue.Select();
        }

        /// <summary>
        /// This handler highlights buttonSegment, the button listed in deselezionaBottoni, while it
        /// stores CHANGE_PAGE_STEP.
        /// </summary>
        private void buttonStep_Click(object sender, EventArgs e)
        {
            buttonInserisciPage.Text = "Step list";
            VarGlo.gestoreVarGloPagine.selezioneInserimentoOggetto = TIPO_COMPONENTE.CHANGE_PAGE_STEP;
            deselezionaBottoni();
            buttonSegment.BackColor = Color.Bisque;
            gridValue.Select();
        }

        private void buttonWClock_Click(object sender, EventArgs e)
        {
            buttonInserisciPage.Text = "Weekly clock";
            VarGlo.gestoreVarGloPagine.selezioneInserimentoOggetto = TIPO_COMPONENTE.CHANGE_PAGE_WCLOCK;
            deselezionaBottoni();
            buttonWClock.BackColor = Color.Bisque;
            gridValue.Select();
        }

        /// <summary>
        /// Custom page handlers 1 to 5 differ only in their label, their CHANGE_PAGE_CUSTOM value
        /// and the button they highlight.
        /// </summary>
        private void buttonCustom1_Click(object sender, EventArgs e)
        {
            buttonInserisciPage.Text = "Custom page 1";
            VarGlo.gestoreVarGloPagine.selezioneInserimentoOggetto = TIPO_COMPONENTE.CHANGE_PAGE_CUSTOM1;
            deselezionaBottoni();
            buttonCustom1.BackColor = Color.Bisque;
            gridValue.Select();
        }

        private void buttonCustom2_Click(object sender, EventArgs e)
        {
            buttonInserisciPage.Text = "Custom page 2";
            VarGlo.gestoreVarGloPagine.selezioneInserimentoOggetto = TIPO_COMPONENTE.CHANGE_PAGE_CUSTOM2;
            deselezionaBottoni();
            buttonCustom2.BackColor = Color.Bisque;
            gridValue.Select();
        }

        private void buttonCustom3_Click(object sender, EventArgs e)
        {
            buttonInserisciPage.Text = "Custom page 3";
            VarGlo.gestoreVarGloPagine.selezioneInserimentoOggetto = TIPO_COMPONENTE.CHANGE_PAGE_CUSTOM3;
            deselezionaBottoni();
            buttonCustom3.BackColor = Color.Bisque;
            gridValue.Select();
        }

        private void buttonCustom4_Click(object sender, EventArgs e)
        {
            buttonInserisciPage.Text = "Custom page 4";
            VarGlo.gestoreVarGloPagine.selezioneInserimentoOggetto = TIPO_COMPONENTE.CHANGE_PAGE_CUSTOM4;
            deselezionaBottoni();
            buttonCustom4.BackColor = Color.Bisque;
            gridValue.Select();
        }

        private void buttonCustom5_Click(object sender, EventArgs e)
        {
            buttonInserisciPage.Text = "Custom page 5";
            VarGlo.gestoreVarGloPagine.selezioneInserimentoOggetto = TIPO_COMPONENTE.CHANGE_PAGE_CUSTOM5;
            deselezionaBottoni();
            buttonCustom5.BackColor = Color.Bisque;
            gridValue.Select();
        }
    }
}
