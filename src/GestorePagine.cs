// Gestore delle pagine custom (HMI): elenco delle 10 pagine, selezione e modifica dei componenti, undo/redo, lettura e scrittura di custom_page.csv, invio delle immagini al target.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace Cfg_x850
{
    /// <summary>
    /// Keeps the ten custom pages keyed by number, the selection and mouse state shared with the
    /// page editor, and an undo history made of full text snapshots of the page file.
    /// </summary>
    public class GestorePagine
    {
        private GetLogicPrjManager project;
        /// <summary>
        /// Keyed by page number 1 to 10; both the constructor and the reader make sure every key
        /// from 1 to 10 is present.
        /// </summary>
        internal SortedList<int, Pagina> elencoPagine = new SortedList<int, Pagina>();
        /// <summary>
        /// Emptied only by a save with images, so a plain save keeps the list left by the last
        /// image save.
        /// </summary>
        public ElencoImmaginiPlk elencoImmaginiPLKpresentiSullePagine = new ElencoImmaginiPlk();

        // stato della selezione e del mouse sulla pagina
        public int paginaSelezionata = 0;
        /// <summary>
        /// Set to the current page after a paste, so it records which page the pasted selection
        /// lives on.
        /// </summary>
        public int paginaElementiSelezionati = 0;
        /// <summary>
        /// Copied into paginaSelezionata by refresh_Selected_Page; save_CP_Store_Request_OnWrite
        /// stores the current page here first.
        /// </summary>
        public int customPage_ActNum = 1;
        /// <summary>
        /// Order matters: element 0 is the reference for allinea and for the offset in
        /// copiaComponenti.
        /// </summary>
        public ArrayList elementiSelezionati = new ArrayList();
        public Componente primoSelezionato = null;
        public TIPO_COMPONENTE selezioneInserimentoOggetto = TIPO_COMPONENTE.GENERICO;
        public Lavori lavoroInCorso = Lavori.NESSUNO;
        public bool mousePremuto = false;
        public bool componentiMossi = false;
        /// <summary>
        /// Raised after every change or selection change, telling the property panel to refresh.
        /// </summary>
        public bool aggiornaPannelloProprieta = false;
        public bool skipStore_ForCompare = false;
        public bool overImp_isActive = false;
        public int cursorePosX = 0;
        public int cursorePosY = 0;
        public int mousePremutoPrevPosX = 0;
        public int mousePremutoPrevPosY = 0;
        public uint inizioPressioneMouse = 0;
        public int rettangoloXmin = 0;
        public int rettangoloYmin = 0;
        public int rettangoloXmax = 0;
        public int rettangoloYmax = 0;
        public int chiControlla = 0;
        public Color coloreBaseColorDialog = Color.White;
        public Color coloreBaseColorDialogTextOffColor = Color.Black;
        public Color coloreBaseColorDialogTextOnColor = Color.Black;
        /// <summary>
        /// Filled from the VERSION header field with the dots removed, so "1.2" becomes 12; a field
        /// that does not parse leaves 0. It is reused when a default header has to be written.
        /// </summary>
        public int versioneProgrammaInLettura = 0;

        /// <summary>
        /// Header lines read from the file, kept verbatim and written back unchanged on every save.
        /// </summary>
        private List<string> intestazione = new List<string>();
        /// <summary>
        /// Never shown; it only carries the item list handed to FormFilter.
        /// </summary>
        private ComboBox elencoPerFiltro = new ComboBox();
        /// <summary>
        /// Each entry is a whole page file as text; undo level N is entry N-1.
        /// </summary>
        private List<string> statiUndo = new List<string>();
        /// <summary>
        /// Remembered so that repeated undoSave calls with the same operation can merge into one
        /// level.
        /// </summary>
        private UNDO_OPERATION ultimaOperazioneUndo = UNDO_OPERATION.NONE;

        /// <summary>
        /// Il manager crea il gestore: l'istanza si registra come gestore globale e parte con 10
        /// pagine vuote.
        /// </summary>
        public GestorePagine()
        {
            // Registering in VarGlo comes first, because project and the other globals are read
            // from VarGlo.
            VarGlo.gestoreVarGloPagine = this;
            project = VarGlo.getLogicPrjManager;
            for (int i = 1; i <= 10; i++) elencoPagine.Add(i, new Pagina());
        }

        /// <summary>
        /// Replaces the manager taken from VarGlo in the constructor; nuovoFtp and variabileClick
        /// use whichever was set last.
        /// </summary>
        public void collegaProject(GetLogicPrjManager prj)
        {
            project = prj;
        }

        private string fileCustomPage()
        {
            // Working copy of the page file under the user's temporary folder in
            // .working/retained.
            return Path.Combine(VarGlo.vp.temporaryUserPathAndFolderName, ".working", "retained", "custom_page.csv");
        }

        /// <summary>
        /// Returns null when paginaSelezionata is not a key, for example 0 before any page has been
        /// chosen; callers check for null.
        /// </summary>
        private Pagina paginaCorrente()
        {
            Pagina p = null;
            elencoPagine.TryGetValue(paginaSelezionata, out p);
            return p;
        }

        #region LETTURA E SCRITTURA

        /// <summary>
        /// Legge custom_page.csv: le righe 0/1/2 sono l'intestazione (la 1 porta la versione), poi
        /// per ogni pagina i componenti seguiti dalla riga 130 col numero pagina.
        /// </summary>
        public void leggiPagine(string nomeFile)
        {
            // If the read fails, the array stays empty, so the reader below clears every page and
            // leaves ten empty ones.
            string[] linee = new string[0];
            // i componenti (cp_Progress) leggono le scritte dell'editor View: se non e' ancora stato creato se ne crea uno, chiuso subito (timer fermo)
            if (VarGlo.getViewuserControl == null) new GetViewUserControl().Dispose();
            try
            {
                // Backslashes become the platform separator; Latin-1 matches the encoding used
                // when writing.
                linee = File.ReadAllLines(nomeFile.Replace('\\', Path.DirectorySeparatorChar), Encoding.GetEncoding("iso-8859-1"));
            }
            catch
            {
                VarGlo.tracciaEccezioni("leggiPagine " + nomeFile + "\r\n");
            }
            leggiPagine(linee);
        }

        private void leggiPagine(string[] linee)
        {
            int n = 0;
            int numero = 0;
            // Selection is cleared while the old pages still exist, so no selection refers to a
            // discarded page.
            deselezionaTutto();
            elencoPagine.Clear();
            intestazione.Clear();
            // The header is the run of leading lines that start with 0;, 1; or 2;.
            while (n < linee.Length && (linee[n].StartsWith("0;") || linee[n].StartsWith("1;") || linee[n].StartsWith("2;")))
            {
                string[] campi = linee[n].Split(';');
                // Example: "1;VERSION;1.2;" gives campi[2] = "1.2", which becomes 12.
                if (campi.Length > 2 && campi[1] == "VERSION") int.TryParse(campi[2].Replace(".", ""), out versioneProgrammaInLettura);
                intestazione.Add(linee[n]);
                n++;
            }
            while (n < linee.Length)
            {
                Pagina p = new Pagina();
                // il file va dal fondo al davanti, la lista dal davanti (indice 0) al fondo
                if (int.TryParse(p.leggiPaginaDaFile(ref linee, ref n), out numero) && numero >= 1 && numero <= 10) elencoPagine[numero] = p;
                p.elencoComponenti.Reverse();
            }
            // Numbers that had no page in the file get an empty page, so every key from 1 to 10
            // exists afterwards.
            for (int i = 1; i <= 10; i++)
                if (!elencoPagine.ContainsKey(i)) elencoPagine.Add(i, new Pagina());
            ridisegnaPaginaSelezionata();
        }

        /// <summary>
        /// Saves without sending anything to the target.
        /// </summary>
        public bool scriviPagine(bool salvaImmagini)
        {
            return scriviPagine(salvaImmagini, false);
        }

        /// <summary>
        /// Scrive custom_page.csv nella cartella di lavoro. Con salvaImmagini le immagini sono
        /// convertite in .plk; con inviaImmagini i .plk usati sono anche inviati al target.
        /// </summary>
        public bool scriviPagine(bool salvaImmagini, bool inviaImmagini)
        {
            // The result is false if the file cannot be written or any page reports a failed save;
            // the upload runs only when the file was written successfully.
            bool ok = true;
            if (salvaImmagini) elencoImmaginiPLKpresentiSullePagine.clear();
            try
            {
                using (StreamWriter sw = new StreamWriter(fileCustomPage(), false, Encoding.GetEncoding("iso-8859-1")))
                {
                    ok = scriviContenuto(sw, salvaImmagini);
                }
            }
            catch
            {
                VarGlo.tracciaEccezioni("scriviPagine\r\n");
                ok = false;
            }
            if (ok && inviaImmagini)
            {
                Ftp ftpClient = nuovoFtp();
                // The folder is created before the upload. Original images go to
                // /data/transfer/images/ and .plk files to /data/transfer/.
                ftpClient.createDirectory("data/transfer/images");
                ok = uploadToTarget_UsedImages(ftpClient, "/data/transfer/images/", "/data/transfer/");
            }
            return ok;
        }

        /// <summary>
        /// Shared by the file save and by undo snapshots, so both produce identical text for the
        /// same pages.
        /// </summary>
        private bool scriviContenuto(StreamWriter sw, bool salvaImmagini)
        {
            bool ok = true;
            // A default header is written only when none was read; it carries the version that was
            // last read.
            if (intestazione.Count == 0)
            {
                intestazione.Add("0;PROGRAM VER 1");
                intestazione.Add("1;VERSION;" + versioneProgrammaInLettura + ";");
                intestazione.Add("2;MAC;00:00:00:00:00:00;");
            }
            foreach (string riga in intestazione) sw.WriteLine(riga);
            // SortedList iterates in ascending key order, so pages are written 1 to 10. Each page
            // is followed by a 130 marker with its key.
            foreach (KeyValuePair<int, Pagina> pagina in elencoPagine)
            {
                if (!pagina.Value.salvaPaginaSuFile(sw, salvaImmagini)) ok = false;
                sw.WriteLine("130;CUSTOM PAGE EDIT;" + pagina.Key);
            }
            return ok;
        }

        private Ftp nuovoFtp()
        {
            // A new client is built on each call from the target address and default credentials
            // in the project settings.
            return new Ftp("ftp://" + project.vp.addressIPtarget, project.vp.defaultValueUser, project.vp.defaultValuePassword, project);
        }

        /// <summary>
        /// Invia al target i .plk delle immagini usate sulle pagine (in cartellaPlk) e i loro file
        /// originali (in cartellaImmagini).
        /// </summary>
        public bool uploadToTarget_UsedImages(Ftp ftpClient, string cartellaImmagini, string cartellaPlk)
        {
            // A missing local .plk or original file is skipped without counting as an error. Every
            // image is still tried after a failed transfer, and the result is false if any
            // transfer failed. An empty original name means there is no original to send.
            bool ok = true;
            string cartellaLocale = Path.Combine(VarGlo.vp.temporaryUserPathAndFolderName, ".working");
            foreach (string nome in elencoImmaginiPLKpresentiSullePagine.nomi())
            {
                string plk = Path.Combine(cartellaLocale, "bitmaps", nome + ".plk");
                if (File.Exists(plk) && !ftpClient.downloadFileToTarget(cartellaPlk + nome + ".plk", plk)) ok = false;
                string originale = elencoImmaginiPLKpresentiSullePagine.getImmagine(nome).getNomeImmagineOriginale();
                string fileOriginale = Path.Combine(cartellaLocale, "images", originale);
                if (originale != "" && File.Exists(fileOriginale) && !ftpClient.downloadFileToTarget(cartellaImmagini + originale, fileOriginale)) ok = false;
            }
            return ok;
        }

        /// <summary>
        /// Invio delle sole pagine: scrive il file con le immagini, invia immagini e custom_page.csv
        /// e comanda al target di rileggere.
        /// </summary>
        public bool inviaPagineATarget()
        {
            // The order matters: the file and images are written and uploaded, then the page file
            // is transferred, and only then is the target told to reread. ViewIsToSync is cleared
            // only when every step succeeds.
            bool ok = scriviPagine(true, true);
            if (ok)
            {
                ok = project.trasferisciPagine(nuovoFtp(), fileCustomPage());
                if (ok)
                {
                    project.comandaRiletturaProgrammaATarget();
                    VarGlo.ViewIsToSync = false;
                }
            }
            return ok;
        }

        /// <summary>
        /// Writes the working file with image conversion but sends nothing.
        /// </summary>
        public void saveTempFile_customPage_onPC()
        {
            scriviPagine(true, false);
        }

        public void save_CP_Store_Request_OnRead()
        {
            // After rereading the file, the undo history restarts from the loaded state.
            leggiPagine(fileCustomPage());
            undoReset();
        }

        public void save_CP_Store_Request_OnWrite()
        {
            // Remembers the current page so that the redraw comes back to it.
            customPage_ActNum = paginaSelezionata;
            refresh_Selected_Page();
        }

        public void view_Wizard_Enter()
        {
            // The page file is written before the wizard opens and read back in view_Wizard_Exit,
            // so the editor then shows what the file holds at that point.
            scriviPagine(true, false);
        }

        public void view_Wizard_Exit()
        {
            leggiPagine(fileCustomPage());
            undoReset();
        }

        #endregion

        #region PAGINE E SELEZIONE

        public void selezionaPagina(int numero, Panel panelPagina)
        {
            // Selection is cleared on all pages before switching, so no selection crosses pages.
            deselezionaTutto();
            paginaSelezionata = numero;
            VarGlo.pannelloGlobale = panelPagina;
            Pagina p = paginaCorrente();
            if (p != null) p.selezionaPagina(panelPagina);
            aggiornaPannelloProprieta = true;
        }

        private void ridisegnaPaginaSelezionata()
        {
            // Redraws only when the view control exists and a page is chosen; otherwise a reload
            // stays invisible until a page is selected.
            if (VarGlo.getViewuserControl != null && paginaSelezionata > 0)
                selezionaPagina(paginaSelezionata, VarGlo.getViewuserControl.getPanelPagina());
        }

        public void refresh_Selected_Page()
        {
            paginaSelezionata = customPage_ActNum;
            ridisegnaPaginaSelezionata();
        }

        public void checkFor_GridValue_Focus()
        {
            // Gives focus back to the value grid only while the view is visible.
            if (VarGlo.getViewuserControl != null && VarGlo.getViewuserControl.Visible)
                VarGlo.getViewuserControl.returnFocus_On_GridValue();
        }

        public void deselezionaTutto()
        {
            // Every page is cleared, not only the current one.
            foreach (Pagina p in elencoPagine.Values) p.deselezionaTutto();
            elementiSelezionati.Clear();
            primoSelezionato = null;
            aggiornaPannelloProprieta = true;
        }

        public void selezionaComponentiNelRettangolo()
        {
            Pagina p = paginaCorrente();
            // Uses the rettangolo bounds, which must be set before the call.
            if (p != null) p.selezionaInRettangolo(rettangoloXmin, rettangoloYmin, rettangoloXmax, rettangoloYmax);
            aggiornaPannelloProprieta = true;
        }

        public Componente getImmagineSfondo()
        {
            Pagina p = paginaCorrente();
            return p == null ? null : p.getImmagineSfondo();
        }

        /// <summary>
        /// Le immagini stanno sotto gli altri componenti; fra le immagini vale l'ordine della lista
        /// (indice 0 davanti).
        /// </summary>
        public void spostaIndCodaImmagini(bool ridisegna)
        {
            Pagina p = paginaCorrente();
            if (p == null) return;
            for (int i = p.elencoComponenti.Count - 1; i >= 0; i--)
                ((Componente)p.elencoComponenti[i]).pannello.BringToFront();
            foreach (Componente c in p.elencoComponenti)
                if (c.tipoComponente != TIPO_COMPONENTE.IMAGE) c.pannello.BringToFront();
            if (ridisegna && VarGlo.getViewuserControl != null) VarGlo.getViewuserControl.getPanelPagina().Refresh();
        }

        /// <summary>
        /// Segna i componenti (immagini escluse) che si sovrappongono ad un altro.
        /// </summary>
        public void verificaSovrapposizioni()
        {
            Pagina p = paginaCorrente();
            if (p == null) return;
            foreach (Componente c in p.elencoComponenti)
            {
                bool sovrapposto = false;
                if (c.tipoComponente != TIPO_COMPONENTE.IMAGE)
                    foreach (Componente altro in p.elencoComponenti)
                        if (altro != c && altro.tipoComponente != TIPO_COMPONENTE.IMAGE && c.pannello.Bounds.IntersectsWith(altro.pannello.Bounds))
                            sovrapposto = true;
                c.sovrapposto(sovrapposto);
            }
        }

        #endregion

        #region MODIFICA COMPONENTI

        /// <summary>
        /// Common ending for edits: it marks the data changed, refreshes the panel, rechecks
        /// overlaps and records an undo level with NONE, which never merges with the previous
        /// level.
        /// </summary>
        private void modificato()
        {
            VarGlo.DatiViewModificati = true;
            aggiornaPannelloProprieta = true;
            verificaSovrapposizioni();
            undoSave(UNDO_OPERATION.NONE);
        }

        /// <summary>
        /// Returns null when there is no current page or the page does not create the component.
        /// salvaUndo false lets a caller add many components and record a single level at the end.
        /// </summary>
        public Componente aggiungiComponente(int posX, int posY, Panel panelPagina, TIPO_COMPONENTE tipo, int grid, bool salvaUndo, bool seleziona)
        {
            Pagina p = paginaCorrente();
            if (p == null) return null;
            if (grid > 1)
            {
                // Snaps down to the grid: with grid 10, x = 37 becomes 30. A grid of 0 or 1 leaves
                // the position as it is.
                posX -= posX % grid;
                posY -= posY % grid;
            }
            Componente c = p.aggiungiComponenteNuovo(posX, posY, tipo, panelPagina);
            if (c != null)
            {
                spostaIndCodaImmagini(false);
                if (seleziona) c.seleziona();
                VarGlo.DatiViewModificati = true;
                verificaSovrapposizioni();
                if (salvaUndo) undoSave(UNDO_OPERATION.NONE);
            }
            return c;
        }

        /// <summary>
        /// Incolla una copia dei componenti selezionati: il primo va in (posX, posY) sulla griglia,
        /// gli altri mantengono la distanza da lui. Senza posizione (-1) la copia e' spostata di un
        /// passo griglia (10 pixel se la griglia e' 0).
        /// </summary>
        public void copiaComponenti(int posX, int posY, Panel panelPagina, int grid)
        {
            if (elementiSelezionati.Count == 0) return;
            // The loop runs over a copy, so changes to elementiSelezionati while copies are added
            // cannot disturb it.
            ArrayList sorgenti = (ArrayList)elementiSelezionati.Clone();
            ArrayList copie = new ArrayList();
            Componente riferimento = (Componente)sorgenti[0];
            int passo = grid > 1 ? grid : 10;
            if (grid > 1 && posX >= 0)
            {
                posX -= posX % grid;
                posY -= posY % grid;
            }
            // Example with grid 10 and target (47, 23): snapping gives (40, 20). With the
            // reference at (100, 50), the offset is (-60, -30), so a source at (130, 80) is copied
            // to (70, 50). With no target and grid 0, both offsets are +10.
            int dx = posX < 0 ? passo : posX - riferimento.getPosX();
            int dy = posY < 0 ? passo : posY - riferimento.getPosY();
            foreach (Componente sorgente in sorgenti)
            {
                // Change-page components are never copied.
                if (sorgente.tipoComponente == TIPO_COMPONENTE.CHANGE_PAGE) continue;
                Componente copia = aggiungiComponente(sorgente.getPosX() + dx, sorgente.getPosY() + dy, panelPagina, sorgente.tipoComponente, 0, false, false);
                // If the page stops creating components, the copies made so far are kept.
                if (copia == null) break;
                copia.Clone(sorgente);
                // The position is set again after Clone, so the copy sits at the offset position
                // whatever Clone copied.
                copia.setPosition(sorgente.getPosX() + dx, sorgente.getPosY() + dy);
                copia.refresh();
                copie.Add(copia);
            }
            // The copies replace the old selection, and the whole paste is one undo level.
            deselezionaTutto();
            foreach (Componente copia in copie)
            {
                copia.controllaSelezione(true);
                elementiSelezionati.Add(copia);
            }
            paginaElementiSelezionati = paginaSelezionata;
            modificato();
        }

        public void eliminaComponenti(Panel panelPagina)
        {
            Pagina p = paginaCorrente();
            if (p == null) return;
            // Deletes from the current page only, even if the selection came from another page.
            foreach (Componente c in elementiSelezionati) p.cancellaComponente(panelPagina, c);
            elementiSelezionati.Clear();
            primoSelezionato = null;
            panelPagina.Refresh();
            modificato();
        }

        public void moveSelected(int dx, int dy)
        {
            // lo spostamento e' limitato perche' tutto il gruppo resti nella pagina
            foreach (Componente c in elementiSelezionati)
            {
                // Each component narrows the allowed move, so the whole group moves by the most
                // restrictive amount. Example: x = 5 with a minimum of 2 turns dx = -10 into -3.
                // No undo level is recorded here; gridSelected records it when the move ends.
                dx = Math.Max(dx, c.getMinPosX() - c.getPosX());
                dx = Math.Min(dx, VarGlo.maxX() - c.getLarghezza() - 1 - c.getPosX());
                dy = Math.Max(dy, c.getMinPosY() - c.getPosY());
                dy = Math.Min(dy, VarGlo.maxY() - c.getAltezza() - 1 - c.getPosY());
            }
            // A fully blocked move changes nothing and raises no flags.
            if (dx == 0 && dy == 0) return;
            foreach (Componente c in elementiSelezionati) c.setPosition(c.getPosX() + dx, c.getPosY() + dy);
            VarGlo.DatiViewModificati = true;
            aggiornaPannelloProprieta = true;
            verificaSovrapposizioni();
        }

        /// <summary>
        /// A fine spostamento i selezionati vanno sulla griglia e lo stato entra nell'undo.
        /// </summary>
        public void gridSelected(int grid)
        {
            if (grid > 1)
                foreach (Componente c in elementiSelezionati)
                    c.setPosition((c.getPosX() + grid / 2) / grid * grid, (c.getPosY() + grid / 2) / grid * grid);
            // componentiMossi is read here but not reset.
            if (componentiMossi) modificato();
        }

        public void modificaLarghezze(int delta)
        {
            // These step changes record no undo level and do not recheck overlaps.
            foreach (Componente c in elementiSelezionati) c.SetLarghezza(c.getLarghezza() + delta, false);
            VarGlo.DatiViewModificati = true;
            aggiornaPannelloProprieta = true;
        }

        public void modificaAltezze(int delta)
        {
            foreach (Componente c in elementiSelezionati) c.SetAltezza(c.getAltezza() + delta, false, "");
            VarGlo.DatiViewModificati = true;
            aggiornaPannelloProprieta = true;
        }

        /// <summary>
        /// campo: 0 = X, 1 = Y, 2 = larghezza, 3 = altezza.
        /// </summary>
        public void modificaPosizioneDimensione(int valore, int campo)
        {
            foreach (Componente c in elementiSelezionati)
            {
                // Any other campo value changes nothing but still records an undo level.
                switch (campo)
                {
                    case 0: c.setPositionX(valore); break;
                    case 1: c.setPositionY(valore); break;
                    case 2: c.SetLarghezza(valore, true); break;
                    case 3: c.SetAltezza(valore, true, ""); break;
                }
            }
            modificato();
        }

        /// <summary>
        /// Allinea o dimensiona i selezionati sul primo selezionato (il riferimento).
        /// </summary>
        public void allinea(string comando)
        {
            // The reference is the first selected component. Example for "DX": reference x 100 and
            // width 50 with a component of width 20 gives x 130. An unknown command moves nothing
            // but still records an undo level.
            if (elementiSelezionati.Count < 2) return;
            Componente rif = (Componente)elementiSelezionati[0];
            foreach (Componente c in elementiSelezionati)
            {
                switch (comando)
                {
                    case "SX": c.setPositionX(rif.getPosX()); break;
                    case "DX": c.setPositionX(rif.getPosX() + rif.getLarghezza() - c.getLarghezza()); break;
                    case "ALTO": c.setPositionY(rif.getPosY()); break;
                    case "BASSO": c.setPositionY(rif.getPosY() + rif.getAltezza() - c.getAltezza()); break;
                    case "LARGHEZZA": c.SetLarghezza(rif.getLarghezza(), true); break;
                    case "ALTEZZA": c.SetAltezza(rif.getAltezza(), true, ""); break;
                }
            }
            modificato();
        }

        /// <summary>
        /// Distribuisce i selezionati fra il primo e l'ultimo (in ordine di posizione) con spazi
        /// uguali.
        /// </summary>
        public void equidistanza(bool orizzontale)
        {
            // Example with widths 20, 30, 20, first at x 0 and last at x 100: totale = 120,
            // occupato = 70, spazio = 50/2 = 25, so the middle one goes to x 45. The last
            // component never moves, and the remainder of the integer division falls in the last
            // gap.
            if (elementiSelezionati.Count < 3) return;
            List<Componente> ordinati = new List<Componente>();
            foreach (Componente c in elementiSelezionati) ordinati.Add(c);
            if (orizzontale) ordinati.Sort((a, b) => a.getPosX().CompareTo(b.getPosX()));
            else ordinati.Sort((a, b) => a.getPosY().CompareTo(b.getPosY()));
            Componente primo = ordinati[0];
            Componente ultimo = ordinati[ordinati.Count - 1];
            int occupato = 0;
            foreach (Componente c in ordinati) occupato += orizzontale ? c.getLarghezza() : c.getAltezza();
            int totale = orizzontale ? ultimo.getPosX() + ultimo.getLarghezza() - primo.getPosX() : ultimo.getPosY() + ultimo.getAltezza() - primo.getPosY();
            int spazio = (totale - occupato) / (ordinati.Count - 1);
            int posizione = orizzontale ? primo.getPosX() : primo.getPosY();
            for (int i = 0; i < ordinati.Count - 1; i++)
            {
                if (orizzontale) ordinati[i].setPositionX(posizione);
                else ordinati[i].setPositionY(posizione);
                posizione += (orizzontale ? ordinati[i].getLarghezza() : ordinati[i].getAltezza()) + spazio;
            }
            modificato();
        }

        public void portaDavanti(bool davanti)
        {
            Pagina p = paginaCorrente();
            if (p == null) return;
            foreach (Componente c in elementiSelezionati)
            {
                if (davanti) p.bringToFront(c);
                else p.sendToBack(c);
            }
            // The images are layered again afterwards, so they stay below the other components
            // whatever was brought forward.
            spostaIndCodaImmagini(true);
            modificato();
        }

        public void modifica3DFlatButton(bool diventa3D)
        {
            // Only components whose matching property panel is visible are changed, but an undo
            // level is recorded in any case.
            foreach (Componente c in elementiSelezionati) if (c.panel3DToggleVisibile()) c.set3DFlatButton(diventa3D);
            modificato();
        }

        public void modificaNormalToggleButton(bool diventaNormal)
        {
            foreach (Componente c in elementiSelezionati) if (c.panel3DToggle_ToggleVisibile()) c.setNormalToggleButton(diventaNormal);
            modificato();
        }

        public void modificaFormatoProgress(bool diventaVerticale)
        {
            foreach (Componente c in elementiSelezionati) if (c.panelProgressVisibile()) c.setFormatProgress(diventaVerticale);
            modificato();
        }

        /// <summary>
        /// The value is passed on as text and applies only to components with the progress panel.
        /// </summary>
        public void modificaMinimoMassimo(string valore, bool minimo)
        {
            foreach (Componente c in elementiSelezionati)
            {
                if (!c.panelProgressVisibile()) continue;
                if (minimo) c.setMinimumProgress(valore);
                else c.setMaximumProgress(valore);
            }
            modificato();
        }

        public void modificaTextOffColor(Color colore)
        {
            // Text colours are applied to every selected component, with no panel check.
            foreach (Componente c in elementiSelezionati) { c.setTextOffColor(colore); c.refresh(); }
            modificato();
        }

        public void modificaTextOnColor(Color colore)
        {
            foreach (Componente c in elementiSelezionati) { c.setTextOnColor(colore); c.refresh(); }
            modificato();
        }

        public void modificaBackForeColor(Color colore, bool sfondo)
        {
            foreach (Componente c in elementiSelezionati)
            {
                // Back and fore colours apply only to components that show the colour panel.
                if (!c.panelColoreVisibile()) continue;
                if (sfondo) c.setBackColor(colore);
                else c.setForeColor(colore);
                c.refresh();
            }
            modificato();
        }

        public void modificaTutteScritteOFF(string testo)
        {
            // setValoriStringheReali runs after the text is set, before the redraw.
            foreach (Componente c in elementiSelezionati) { c.setScrittaOFF(testo); c.setValoriStringheReali(); c.refresh(); }
            modificato();
        }

        public void modificaTutteScritteON(string testo)
        {
            foreach (Componente c in elementiSelezionati) { c.setScrittaON(testo); c.setValoriStringheReali(); c.refresh(); }
            modificato();
        }

        public void modificaTuttiEditLelev(string livello)
        {
            foreach (Componente c in elementiSelezionati) if (c.panelEditLevelVisibile()) c.setEditLevel(livello);
            modificato();
        }

        /// <summary>
        /// Cambia il font dei selezionati; chi e' piu' basso dell'altezza minima del font viene
        /// alzato. Ritorna true se qualche altezza e' cambiata.
        /// </summary>
        public bool modificaTuttiFont(string font, int altezzaMinima)
        {
            bool altezzaCambiata = false;
            foreach (Componente c in elementiSelezionati)
            {
                if (!c.panelFontSizeVisibile()) continue;
                c.setFontSize(font);
                // The result is true only when a component was below altezzaMinima and SetAltezza
                // reported a change.
                if (c.getAltezza() < altezzaMinima && c.SetAltezza(altezzaMinima, true, font)) altezzaCambiata = true;
                c.refresh();
            }
            modificato();
            return altezzaCambiata;
        }

        /// <summary>
        /// Lega la variabile ai selezionati; "unused" toglie il legame.
        /// </summary>
        public void modificaVariabile(string nome)
        {
            // Lookup order: database variables first, then custom page numeric variables, then
            // string ones. A name found nowhere changes nothing and records no undo level.
            Variabile v = VarGlo.variabiliDB.get(nome);
            if (v == null) v = (Variabile)VarGlo.variabili().elencoVariabiliCustomPageNumericheOrdineAlfabetico[nome];
            if (v == null) v = (Variabile)VarGlo.variabili().elencoVariabiliCustomPageStringheOrdineAlfabetico[nome];
            if (v == null) return;
            foreach (Componente c in elementiSelezionati) if (c.panelVariabileVisible()) c.setVariabileDiControllo(v);
            modificato();
        }

        /// <summary>
        /// quale: 0 immagine ON, 1 immagine OFF dei selezionati, 2 immagine di sfondo della pagina.
        /// Un nome con estensione e' un file appena importato in .working/images; "" toglie
        /// l'immagine.
        /// </summary>
        public void modificaImmagine(string nomeFile, int quale, Panel panelPagina)
        {
            string nome = Path.GetFileNameWithoutExtension(nomeFile);
            if (Path.HasExtension(nomeFile))
            {
                // The name-to-file mapping is replaced, so the latest import wins.
                VarGlo.al_ImmaginiOriginali.remove(nome);
                VarGlo.al_ImmaginiOriginali.add(nome, nomeFile);
            }
            if (quale == 2)
            {
                Pagina p = paginaCorrente();
                Componente sfondo = getImmagineSfondo();
                // A background is created only when none exists and a name is given; it sits at
                // (2, 2) and is sized to the page limits less 3.
                if (sfondo == null && nome != "")
                {
                    sfondo = p.aggiungiComponenteNuovo(2, 2, TIPO_COMPONENTE.IMAGE, panelPagina);
                    if (sfondo != null) sfondo.SetSize(VarGlo.maxX() - 3, VarGlo.maxY() - 3, false);
                }
                if (sfondo != null)
                {
                    // An empty name deletes the background; otherwise it gets the image and is
                    // sent behind everything.
                    if (nome == "") p.cancellaComponente(panelPagina, sfondo);
                    else
                    {
                        sfondo.setNomeImmagineON(nomeFile);
                        p.sendToBack(sfondo);
                    }
                }
                spostaIndCodaImmagini(true);
            }
            else
            {
                foreach (Componente c in elementiSelezionati)
                {
                    if (!c.panelImmaginiVisibile()) continue;
                    // 0 sets the ON image; any other value sets the OFF image.
                    if (quale == 0) c.setNomeImmagineON(nomeFile);
                    else c.setNomeImmagineOFF(nomeFile);
                    c.refresh();
                }
            }
            modificato();
        }

        /// <summary>
        /// Dopo la sostituzione di un'immagine ricarica tutti i componenti che la usano.
        /// </summary>
        public void CP_refreshWithNewImage(string nomeFile)
        {
            string nome = Path.GetFileNameWithoutExtension(nomeFile);
            foreach (Pagina p in elencoPagine.Values)
                foreach (Componente c in p.elencoComponenti)
                {
                    // Matches on the cleaned base name on every page. Every component is redrawn,
                    // even those not using the image, and no undo level is recorded.
                    if (VarGlo.pulisciNomeImmagine(c.getNomeImmagineON()) == nome) c.setNomeImmagineON(nomeFile);
                    if (VarGlo.pulisciNomeImmagine(c.getNomeImmagineOFF()) == nome) c.setNomeImmagineOFF(nomeFile);
                    c.refresh();
                }
        }

        /// <summary>
        /// Il nome base di un'immagine nuova non deve esistere gia' (maiuscole o minuscole a parte)
        /// fra le immagini del progetto.
        /// </summary>
        public bool check_RootSingle(string nomeBase)
        {
            // Checks the project image list first, then the files in .working/images; if that
            // folder is missing, only the list is checked.
            foreach (object nome in VarGlo.vp.al_Image)
                if (string.Equals(nome.ToString(), nomeBase, StringComparison.OrdinalIgnoreCase)) return false;
            string cartella = Path.Combine(VarGlo.vp.temporaryUserPathAndFolderName, ".working", "images");
            if (Directory.Exists(cartella))
                foreach (string file in Directory.GetFiles(cartella))
                    if (string.Equals(Path.GetFileNameWithoutExtension(file), nomeBase, StringComparison.OrdinalIgnoreCase)) return false;
            return true;
        }

        #endregion

        #region SCELTA VARIABILI E IMMAGINI

        /// <summary>
        /// Prepara l'elenco per la finestra di scelta: tipo 1 le immagini, 0 le variabili.
        /// </summary>
        public void generatingComboBoxVarList(int tipo)
        {
            // Any tipo other than 1 lists variables: database ones first, then numeric and string
            // custom page ones.
            elencoPerFiltro.Items.Clear();
            if (tipo == 1)
            {
                foreach (object nome in VarGlo.vp.al_Image) elencoPerFiltro.Items.Add(nome.ToString());
            }
            else
            {
                for (int i = 0; i < VarGlo.variabiliDB.count(); i++) elencoPerFiltro.Items.Add(VarGlo.variabiliDB.get(i).nome);
                foreach (string nome in VarGlo.variabili().al_Custom_Page_Numeriche) elencoPerFiltro.Items.Add(nome);
                foreach (string nome in VarGlo.variabili().al_Custom_Page_Stringhe) elencoPerFiltro.Items.Add(nome);
            }
        }

        public void generatingComboBoxVarListImmagineSfondo()
        {
            elencoPerFiltro.Items.Clear();
            foreach (object nome in VarGlo.vp.al_ImageSfondo) elencoPerFiltro.Items.Add(nome.ToString());
        }

        /// <summary>
        /// Apre la finestra di scelta e applica la scelta: immagine ON (0), OFF (1), di sfondo (3)
        /// oppure, con immagine false, la variabile. Ritorna il testo da mostrare.
        /// </summary>
        public string variabileClick(string testo, bool immagine, int quale, Panel panelPagina)
        {
            string ritorno = testo;
            // 3 lists background images; otherwise images or variables, depending on immagine.
            if (quale == 3) generatingComboBoxVarListImmagineSfondo();
            else generatingComboBoxVarList(immagine ? 1 : 0);
            FormFilter filtro = new FormFilter(true);
            filtro.setCombobox(elencoPerFiltro);
            filtro.connect(project);
            filtro.setTB(testo, true);
            if (filtro.ShowDialog() == DialogResult.OK)
            {
                // The choice is read from project.vp.SelectedVar; code 3 is passed on as 2, the
                // background. On cancel the original text is returned and nothing changes.
                ritorno = project.vp.SelectedVar;
                if (immagine) modificaImmagine(ritorno, quale == 3 ? 2 : quale, panelPagina);
                else modificaVariabile(ritorno);
            }
            filtro.Dispose();
            return ritorno;
        }

        #endregion

        #region COLORI

        // formato Taltavio: intero decimale 0xRRGGBB
        public string colorToTaltavio(Color colore)
        {
            // Example: pure red (255, 0, 0) gives "16711680". Alpha is dropped.
            return ((colore.R << 16) | (colore.G << 8) | colore.B).ToString();
        }

        public Color taltavioToColor(string valore)
        {
            int v = 0;
            // Text that does not parse gives 0, which is opaque black; alpha is always 255.
            int.TryParse(valore, out v);
            return Color.FromArgb(255, (v >> 16) & 0xFF, (v >> 8) & 0xFF, v & 0xFF);
        }

        // formato Axel: intero decimale 0xBBGGRR
        public string colorToAxel(Color colore)
        {
            // Example: pure red gives "255", because red sits in the low byte in this format.
            return ((colore.B << 16) | (colore.G << 8) | colore.R).ToString();
        }

        public Color axelToColor(string valore)
        {
            int v = 0;
            int.TryParse(valore, out v);
            return Color.FromArgb(255, v & 0xFF, (v >> 8) & 0xFF, (v >> 16) & 0xFF);
        }

        #endregion

        #region UNDO

        private string istantanea()
        {
            // Produces the page file text without image conversion. The writer is flushed but not
            // disposed, so the buffered text reaches the stream and the stream stays usable for
            // ToArray.
            using (MemoryStream ms = new MemoryStream())
            {
                StreamWriter sw = new StreamWriter(ms, Encoding.GetEncoding("iso-8859-1"));
                scriviContenuto(sw, false);
                sw.Flush();
                return Encoding.GetEncoding("iso-8859-1").GetString(ms.ToArray());
            }
        }

        /// <summary>
        /// Lo stato attuale diventa il solo livello (1) della storia.
        /// </summary>
        public void undoReset()
        {
            // The current state becomes the only entry, so undo has nothing to go back to.
            statiUndo.Clear();
            statiUndo.Add(istantanea());
            VarGlo.pageUndoLevel = VarGlo.pageRedoLevel = 1;
            ultimaOperazioneUndo = UNDO_OPERATION.NONE;
        }

        /// <summary>
        /// Salva lo stato come nuovo livello e scarta i redo. Piu' tasti di seguito con la stessa
        /// operazione (diversa da NONE) restano un livello solo.
        /// </summary>
        public void undoSave(UNDO_OPERATION operazione)
        {
            // While pageUndoOperazioniMultiple is set, no level is recorded at all.
            if (VarGlo.pageUndoOperazioniMultiple) return;
            // Discards redo states: with 5 states at level 3, two are removed and the new state
            // becomes the fourth.
            if (statiUndo.Count > VarGlo.pageUndoLevel) statiUndo.RemoveRange(VarGlo.pageUndoLevel, statiUndo.Count - VarGlo.pageUndoLevel);
            // Count > 1 keeps the base state at level 1 from being overwritten by a merge.
            if (operazione != UNDO_OPERATION.NONE && operazione == ultimaOperazioneUndo && statiUndo.Count > 1)
                statiUndo[statiUndo.Count - 1] = istantanea();
            else
                statiUndo.Add(istantanea());
            // After a save, undo and redo levels both point at the newest state, so redo is empty.
            VarGlo.pageUndoLevel = VarGlo.pageRedoLevel = statiUndo.Count;
            ultimaOperazioneUndo = operazione;
        }

        public void undo()
        {
            // Example: level 3 becomes 2 and restores statiUndo[1]. Level 1 is the floor.
            if (VarGlo.pageUndoLevel <= 1) return;
            VarGlo.pageUndoLevel--;
            ripristina(statiUndo[VarGlo.pageUndoLevel - 1]);
        }

        public void redo()
        {
            // pageRedoLevel stays at the newest level, so redo is possible while the undo level is
            // below it.
            if (VarGlo.pageRedoLevel <= VarGlo.pageUndoLevel) return;
            VarGlo.pageUndoLevel++;
            ripristina(statiUndo[VarGlo.pageUndoLevel - 1]);
        }

        private void ripristina(string stato)
        {
            ultimaOperazioneUndo = UNDO_OPERATION.NONE;
            // The snapshot is split into lines, dropping \r and empty lines, and reread through
            // the normal reader. Restoring does not add a level.
            leggiPagine(stato.Replace("\r", "").Split(new char[] { '\n' }, StringSplitOptions.RemoveEmptyEntries));
            VarGlo.DatiViewModificati = true;
        }

        #endregion
    }
}
