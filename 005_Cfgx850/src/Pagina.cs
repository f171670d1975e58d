/*
 * Holds the components of one page of the layout editor in an ordered list, and provides the
 * page-level operations on that list. These operations load components from split file records,
 * save them, add new ones within per-type limits, delete them, change their stacking, select them
 * by rectangle, and answer image-usage queries. List order is drawing order: index 0 is in front
 * and the end of the list is the back. A full-screen image at (2,2), searched for from the back,
 * counts as the background. Many methods read or write state shared through
 * VarGlo.gestoreVarGloPagine, such as the selection list and the image name and size arrays with
 * their running indices, which the code here only ever advances. The codes of placed system
 * objects are tracked in systemObyectUsati, and loading, adding and deleting keep that list in
 * step so each code appears at most once per page.
 */
namespace Cfg_x850
{
    using System;
    using System.Linq;
    using System.Collections;
    using System.IO;
    using System.Windows.Forms;
    using Cfg_x850.Dialogs;

    internal class Pagina
    {
        /// <summary>
        /// selezionaPagina adds the panels in this list's order, so index 0 is also the topmost
        /// control on screen and the last element is drawn underneath the rest.
        /// </summary>
        public ArrayList elencoComponenti = new ArrayList();   //Anzichè chiamare l'arraylist di cp_* "elenco" lo chiamo "elencoComponenti" in modo da poterlo distinguere da quello di stringdictionary che si chiama elenco.
        // elenco componenti è di tipo arraylist nel quale sono contenuti i componenti che sono stati aggiunti nel pannello di disegno
        // occorre precisare che l'ordine di aggiunta dei componenti rispetta l'ordine di posizione dei componenti stessi
        // l'opearazione di SEND TO BACK corrisponde ad una operazione di REMOVE E ADD dello stesso componente nell'elenco
        // l'operazione di BRING TO FRONT è analoga, quindi la posizione del pannello è in accordo con i nostri indici.
        // per questa ragione normalmente alla creazione di un file se ne deve salvare il contenuto scorrendo l'elenco
        // iniziando dal fondo (bring to front).
        private SortedList elencoEditDaSistemare = new SortedList(); //questa lista serve per copiare le lista degli edit per lasciarla invariata per poi doverla ripristinare
        /// <summary>
        /// Read only by duplicaElencoComponenti, which copies it into elencoStringheDaSistemare.
        /// </summary>
        private SortedList elencoStringhe = new SortedList(); //inserito per quando si dover duplicare le strighe che fanno riferimneot agli edit
        private SortedList elencoStringheDaSistemare = new SortedList();//questa lista serve per copiare le lista degli edit per lasciarla invariata per poi doverla ripristinare

        // elenco system object presenti nella pagina
        public ArrayList systemObyectUsati = new ArrayList();
        #region Metodi
        /// <summary>
        /// Writes each component to the open writer, walking from the end of the list down to index
        /// 0, so the backmost component is written first. A failure from one component does not
        /// stop the loop: the rest are still written, and the result is false if any of them
        /// returned false. Otherwise, including for an empty page, the result is true.
        /// salvaImmagine is passed unchanged to each component.
        /// </summary>
        public bool salvaPaginaSuFile(StreamWriter sw, bool salvaImmagine)
        {
            bool return_code = true;

            if (this.elencoComponenti.Count > 0)
            {
                for (int i = this.elencoComponenti.Count - 1; i >= 0; i--)
                {
                    Componente componente = (Componente)this.elencoComponenti[i];
                    if (componente.salvaSuFile(sw, salvaImmagine) == false)
                    {
                        return_code = false; // il false viene mantenuto
                    }
                }
            }

            return return_code;
        }

        /// <summary>
        /// Asks each component, back to front, to save its own images; this method adds nothing of
        /// its own and reports no failure.
        /// </summary>
        public void salvaImmagini()
        {
            if (this.elencoComponenti.Count > 0)
            {
                for (int i = this.elencoComponenti.Count - 1; i >= 0; i--)
                {
                    Componente componente = (Componente)this.elencoComponenti[i];
                    componente.salvaImmagini();
                }
            }
        }

        /// <summary>
        /// Passes the root name img_Name to each image-bearing component so it can react to that
        /// image; what the handler does with the name depends on the component class. Components of
        /// any other type are skipped.
        /// </summary>
        public void scanPage_Refresh(string img_Name)
        {
            if (this.elencoComponenti.Count > 0)
            {
                for (int i = this.elencoComponenti.Count - 1; i >= 0; i--)
                {
                    Componente componente = (Componente)this.elencoComponenti[i];
                    // The casts rely on tipoComponente matching the concrete class: an element
                    // tagged IMAGE must be a cp_Image, or the cast throws InvalidCastException.
                    switch (componente.tipoComponente)
                    {
                        case TIPO_COMPONENTE.IMAGE:
                            ((cp_Image)componente).refreshImage_Handler(img_Name);
                            break;
                        case TIPO_COMPONENTE.BUTTON:
                            ((cp_Button)componente).btn_refreshImage_Handler(img_Name);
                            break;
                        case TIPO_COMPONENTE.LED:
                            ((cp_Led)componente).led_refreshImage_Handler(img_Name);
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Reports whether any image slot on the page uses the root name img_Name. The background
        /// is checked first, then the ON image of each cp_Image and the ON or OFF image of each
        /// button and led. String == compares ordinally, so names that differ only in case do not
        /// match.
        /// </summary>
        public bool check_isImgUsed(string img_Name)
        {
            bool retVal = false;
            int i;
            // The background is itself an element of elencoComponenti and is seen again in the
            // loop below; a match here just ends the search early.
            Componente componente = this.getImmagineSfondo();
            if (componente != null)
            {
                if (componente.immagineON.NameRoot == img_Name)
                    retVal = true;
            }
            if (retVal == false)
            {
                if (this.elencoComponenti.Count > 0)
                {
                    // The loop condition also tests retVal, so the scan stops at the first match
                    // instead of visiting the remaining components.
                    for (i = this.elencoComponenti.Count - 1; i >= 0 && retVal == false; i--)
                    {
                        Componente page_cp = (Componente)this.elencoComponenti[i];
                        switch (page_cp.tipoComponente)
                        {
                            case TIPO_COMPONENTE.IMAGE:
                                {
                                    cp_Image cp_img = (cp_Image)page_cp;
                                    if (cp_img.immagineON.NameRoot == img_Name)
                                        retVal = true;
                                    break;
                                }
                            case TIPO_COMPONENTE.BUTTON:
                                {
                                    cp_Button cp_btn = (cp_Button)page_cp;
                                    if (cp_btn.immagineON.NameRoot == img_Name)
                                        retVal = true;
                                    else if (cp_btn.immagineOFF.NameRoot == img_Name)
                                        retVal = true;
                                    break;
                                }
                            case TIPO_COMPONENTE.LED:
                                {
                                    cp_Led cp_led = (cp_Led)page_cp;
                                    if (cp_led.immagineON.NameRoot == img_Name)
                                        retVal = true;
                                    else if (cp_led.immagineOFF.NameRoot == img_Name)
                                        retVal = true;
                                    break;
                                }
                        }
                    }
                }
            }
            return retVal;
        }

        /// <summary>
        /// Collects each distinct, non-null image root name used on the page into the shared
        /// imgRootName_ActList. Each name is written at idx_Img_ActList, and the index is then
        /// advanced, so names from several pages can pile up in one list across calls. A name
        /// already present, from this page or an earlier one, is not added again. This also keeps
        /// the background, which is both returned by getImmagineSfondo and met in the loop, from
        /// taking two places.
        /// </summary>
        public void addImgRootName_ToActList() //adds all used img root name to actual list of imges
        {
            Componente componente = this.getImmagineSfondo();
            if (componente != null)
            {
                // An image slot with no root name is skipped, so empty slots never use up a place
                // in the list.
                if (componente.immagineON.NameRoot != null)
                {
                    if (VarGlo.gestoreVarGloPagine.imgRootName_ActList.Contains(componente.immagineON.NameRoot) == false)
                    {
                        // Post-increment: the name goes into the current free slot and the index
                        // then points past it. With idx_Img_ActList at 3, the name lands in slot 3
                        // and the index becomes 4.
                        VarGlo.gestoreVarGloPagine.imgRootName_ActList[VarGlo.gestoreVarGloPagine.idx_Img_ActList++] = componente.immagineON.NameRoot;
                    }
                }
            }
            if (this.elencoComponenti.Count > 0)
            {
                for (int i = this.elencoComponenti.Count - 1; i >= 0; i--)
                {
                    Componente componente_obj = (Componente)this.elencoComponenti[i];
                    switch (componente_obj.tipoComponente)
                    {
                        case TIPO_COMPONENTE.IMAGE:
                            {
                                cp_Image cp_img = (cp_Image)componente_obj;
                                if (cp_img.immagineON.NameRoot != null)
                                {
                                    if (VarGlo.gestoreVarGloPagine.imgRootName_ActList.Contains(cp_img.immagineON.NameRoot) == false)
                                    {
                                        VarGlo.gestoreVarGloPagine.imgRootName_ActList[VarGlo.gestoreVarGloPagine.idx_Img_ActList++] = cp_img.immagineON.NameRoot;
                                    }
                                }
                                break;
                            }
                        case TIPO_COMPONENTE.BUTTON:
                            {
                                cp_Button cp_btn = (cp_Button)componente_obj;

                                if (cp_btn.immagineON.NameRoot != null)
                                {
                                    if (VarGlo.gestoreVarGloPagine.imgRootName_ActList.Contains(cp_btn.immagineON.NameRoot) == false)
                                    {
                                        VarGlo.gestoreVarGloPagine.imgRootName_ActList[VarGlo.gestoreVarGloPagine.idx_Img_ActList++] = cp_btn.immagineON.NameRoot;
                                    }
                                }
                                if (cp_btn.immagineOFF.NameRoot != null)
                                {
                                    if (VarGlo.gestoreVarGloPagine.imgRootName_ActList.Contains(cp_btn.immagineOFF.NameRoot) == false)
                                    {
                                        VarGlo.gestoreVarGloPagine.imgRootName_ActList[VarGlo.gestoreVarGloPagine.idx_Img_ActList++] = cp_btn.immagineOFF.NameRoot;
                                    }
                                }
                                break;
                            }
                        case TIPO_COMPONENTE.LED:
                            {
                                cp_Led cp_led = (cp_Led)componente_obj;

                                if (cp_led.immagineON.NameRoot != null)
                                {
                                    if (VarGlo.gestoreVarGloPagine.imgRootName_ActList.Contains(cp_led.immagineON.NameRoot) == false)
                                    {
                                        VarGlo.gestoreVarGloPagine.imgRootName_ActList[VarGlo.gestoreVarGloPagine.idx_Img_ActList++] = cp_led.immagineON.NameRoot;
                                    }
                                }
                                if (cp_led.immagineOFF.NameRoot != null)
                                {
                                    if (VarGlo.gestoreVarGloPagine.imgRootName_ActList.Contains(cp_led.immagineOFF.NameRoot) == false)
                                    {
                                        VarGlo.gestoreVarGloPagine.imgRootName_ActList[VarGlo.gestoreVarGloPagine.idx_Img_ActList++] = cp_led.immagineOFF.NameRoot;
                                    }
                                }
                                break;
                            }
                    }
                }
            }
        }
        /// <summary>
        /// For the root name rtName, records the width and height of every image slot on the page
        /// that uses it. The values go into the parallel lists usedDimX_ActList and
        /// usedDimY_ActList at the shared index idx_Used_ActList. Unlike addImgRootName_ToActList
        /// there is no duplicate check: each matching slot adds its own pair, so the same size can
        /// appear several times.
        /// </summary>
        public void add_UsedDim_ToActList(string rtName)
        {
            Componente componente = this.getImmagineSfondo();
            if (componente != null)
            {
                // If rtName is null, this test stops slots with no root name from matching it,
                // since == on two null strings is true.
                if (componente.immagineON.NameRoot != null)
                {
                    if (componente.immagineON.NameRoot==rtName)
                    {
                        // X is written at the current index without advancing it. The Y write that
                        // follows uses the same index and then increments it, so both values of a
                        // pair share one index. Swapping the two lines would shift every later
                        // pair.
                        VarGlo.gestoreVarGloPagine.usedDimX_ActList[VarGlo.gestoreVarGloPagine.idx_Used_ActList] = componente.immagineON.getLarghezza();
                        VarGlo.gestoreVarGloPagine.usedDimY_ActList[VarGlo.gestoreVarGloPagine.idx_Used_ActList++] = componente.immagineON.getAltezza();
                    }
                }
            }
            if (this.elencoComponenti.Count > 0)
            {
                for (int i = this.elencoComponenti.Count - 1; i >= 0; i--)
                {
                    Componente componente_obj = (Componente)this.elencoComponenti[i];
                    switch (componente_obj.tipoComponente)
                    {
                        case TIPO_COMPONENTE.IMAGE:
                            {
                                cp_Image cp_img = (cp_Image)componente_obj;
                                if (cp_img.immagineON.NameRoot != null)
                                {
                                    if (cp_img.immagineON.NameRoot == rtName)
                                    {
                                        VarGlo.gestoreVarGloPagine.usedDimX_ActList[VarGlo.gestoreVarGloPagine.idx_Used_ActList] = cp_img.immagineON.getLarghezza();
                                        VarGlo.gestoreVarGloPagine.usedDimY_ActList[VarGlo.gestoreVarGloPagine.idx_Used_ActList++] = cp_img.immagineON.getAltezza();
                                    }
                                }
                                break;
                            }
                        case TIPO_COMPONENTE.BUTTON:
                            {
                                cp_Button cp_btn = (cp_Button)componente_obj;

                                if (cp_btn.immagineON.NameRoot != null)
                                {
                                    if (cp_btn.immagineON.NameRoot == rtName)
                                    {
                                        VarGlo.gestoreVarGloPagine.usedDimX_ActList[VarGlo.gestoreVarGloPagine.idx_Used_ActList] = cp_btn.immagineON.getLarghezza();
                                        VarGlo.gestoreVarGloPagine.usedDimY_ActList[VarGlo.gestoreVarGloPagine.idx_Used_ActList++] = cp_btn.immagineON.getAltezza();
                                    }
                                }
                                if (cp_btn.immagineOFF.NameRoot != null)
                                {
                                    if (cp_btn.immagineOFF.NameRoot == rtName)
                                    {
                                        VarGlo.gestoreVarGloPagine.usedDimX_ActList[VarGlo.gestoreVarGloPagine.idx_Used_ActList] = cp_btn.immagineOFF.getLarghezza();
                                        VarGlo.gestoreVarGloPagine.usedDimY_ActList[VarGlo.gestoreVarGloPagine.idx_Used_ActList++] = cp_btn.immagineOFF.getAltezza();
                                    }
                                }
                                break;
                            }
                        case TIPO_COMPONENTE.LED:
                            {
                                cp_Led cp_led = (cp_Led)componente_obj;

                                if (cp_led.immagineON.NameRoot != null)
                                {
                                    if (cp_led.immagineON.NameRoot == rtName)
                                    {
                                        VarGlo.gestoreVarGloPagine.usedDimX_ActList[VarGlo.gestoreVarGloPagine.idx_Used_ActList] = cp_led.immagineON.getLarghezza();
                                        VarGlo.gestoreVarGloPagine.usedDimY_ActList[VarGlo.gestoreVarGloPagine.idx_Used_ActList++] = cp_led.immagineON.getAltezza();
                                    }
                                }
                                if (cp_led.immagineOFF.NameRoot != null)
                                {
                                    if (cp_led.immagineOFF.NameRoot == rtName)
                                    {
                                        VarGlo.gestoreVarGloPagine.usedDimX_ActList[VarGlo.gestoreVarGloPagine.idx_Used_ActList] = cp_led.immagineOFF.getLarghezza();
                                        VarGlo.gestoreVarGloPagine.usedDimY_ActList[VarGlo.gestoreVarGloPagine.idx_Used_ActList++] = cp_led.immagineOFF.getAltezza();
                                    }
                                }
                                break;
                            }
                    }
                }
            }
        }
        /// <summary>
        /// Same search as check_isImgUsed, but it compares each slot's NamePLK with plk_Name and
        /// stops at the first match. A null plk_Name matches any slot whose NamePLK is null,
        /// because == treats two null strings as equal.
        /// </summary>
        public bool check_is_PLK_Used(string plk_Name)
        {
            bool retVal = false;
            int i;
            Componente componente = this.getImmagineSfondo();
            if (componente != null)
            {
                if (componente.immagineON.NamePLK == plk_Name)
                    retVal = true;
            }
            if (retVal == false)
            {
                if (this.elencoComponenti.Count > 0)
                {
                    for (i = this.elencoComponenti.Count - 1; i >= 0 && retVal == false; i--)
                    {
                        Componente page_cp = (Componente)this.elencoComponenti[i];
                        switch (page_cp.tipoComponente)
                        {
                            case TIPO_COMPONENTE.IMAGE:
                                {
                                    cp_Image cp_img = (cp_Image)page_cp;
                                    if (cp_img.immagineON.NamePLK == plk_Name)
                                        retVal = true;
                                    break;
                                }
                            case TIPO_COMPONENTE.BUTTON:
                                {
                                    cp_Button cp_btn = (cp_Button)page_cp;
                                    if (cp_btn.immagineON.NamePLK == plk_Name)
                                        retVal = true;
                                    else if (cp_btn.immagineOFF.NamePLK == plk_Name)
                                        retVal = true;
                                    break;
                                }
                            case TIPO_COMPONENTE.LED:
                                {
                                    cp_Led cp_led = (cp_Led)page_cp;
                                    if (cp_led.immagineON.NamePLK == plk_Name)
                                        retVal = true;
                                    else if (cp_led.immagineOFF.NamePLK == plk_Name)
                                        retVal = true;
                                    break;
                                }
                        }
                    }
                }
            }
            return retVal;
        }

        /// <summary>
        /// Builds one component from a record already split into fields and adds it to the page.
        /// Field 0 gives the record kind: 131 for text-like components (concrete class chosen by
        /// field 13), 132 button, 133 progress, 134 image, 135 led and 136 system object. Unknown
        /// kinds, and 131 records with an unlisted field 13, are ignored without error. Records of
        /// kind 131 and 136 need at least 14 fields, or reading field 13 throws
        /// IndexOutOfRangeException.
        /// </summary>
        public void ReadPageComponent(string[] lineaSplit)
        {
            cp_DataView cpDataView = null;
            cp_DataSet cpDataSet = null;
            cp_EditText cpEditText = null;
            cp_TextTestoFisso cpTextTestoFisso = null;
            cp_Note cpNote = null;
            cp_Button cpButton = null;
            cp_Progress cpProgress = null;
            cp_Image cpImage = null;
            cp_Led cpLed = null;
            cp_System cpSystem = null;
            // Matching is on the raw string, so the code must be exact: "131" matches, but " 131"
            // or "0131" does not.
            switch (lineaSplit[0])
            {
                case "131":  // carichiamo i componenti di testo
                    switch (lineaSplit[13])
                    {
                        case "2":
                            // Each constructor parses the remaining fields itself and receives the
                            // shared page manager alongside them.
                            cpDataView = new cp_DataView(lineaSplit, VarGlo.gestoreVarGloPagine);
                            this.elencoComponenti.Add(cpDataView);
                            break;
                        case "3":
                            cpDataSet = new cp_DataSet(lineaSplit, VarGlo.gestoreVarGloPagine);
                            this.elencoComponenti.Add(cpDataSet);
                            break;
                        case "5":
                            cpEditText = new cp_EditText(lineaSplit, VarGlo.gestoreVarGloPagine);
                            this.elencoComponenti.Add(cpEditText);
                            break;
                        case "6":  // carichiamo il testo fisso
                            cpTextTestoFisso = new cp_TextTestoFisso(lineaSplit, VarGlo.gestoreVarGloPagine);
                            this.elencoComponenti.Add(cpTextTestoFisso);
                            break;
                        case "7":
                            cpNote = new cp_Note(lineaSplit, VarGlo.gestoreVarGloPagine);
                            this.elencoComponenti.Add(cpNote);
                            break;
                    }
                    break;
                case "132":  // carichiamo il pulsante
                    cpButton = new cp_Button(lineaSplit, VarGlo.gestoreVarGloPagine);
                    this.elencoComponenti.Add(cpButton);
                    break;
                case "133":  // carichiamo il Progress
                    cpProgress = new cp_Progress(lineaSplit, VarGlo.gestoreVarGloPagine);
                    this.elencoComponenti.Add(cpProgress);
                    break;
                case "134":  // carichiamo l'immagine
                    cpImage = new cp_Image(lineaSplit, VarGlo.gestoreVarGloPagine);
                    // Images are inserted at index 0 instead of being appended, which puts each
                    // new image ahead of everything loaded so far.
                    this.elencoComponenti.Insert(0, cpImage);
                    break;
                case "135":  // carichiamo il led
                    cpLed = new cp_Led(lineaSplit, VarGlo.gestoreVarGloPagine);
                    this.elencoComponenti.Add(cpLed);
                    break;

                case "136":  // carichiamo l'oggetto di pilotaggio della pagina di sistema
                    // A system object whose code in field 13 is already on the page is dropped, so
                    // repeated codes in a file still give at most one object per code. The code is
                    // recorded only when the object is actually added.
                    if (!systemObyectUsati.Contains(lineaSplit[13]))
                    {
                        cpSystem = new cp_System(lineaSplit, VarGlo.gestoreVarGloPagine);
                        this.elencoComponenti.Add(cpSystem);
                        systemObyectUsati.Add(lineaSplit[13]);
                    }
                    break;

            }
        }

        /// <summary>
        /// Shows this page in panelPagina. It first removes whatever controls were there, then adds
        /// each component's panel in list order and refreshes that component. In WinForms the first
        /// control added sits at index 0 of Controls, the top of the z-order. So list index 0 is
        /// drawn in front and the last element behind, which matches bringToFront and sendToBack.
        /// </summary>
        public bool selezionaPagina(Panel panelPagina)
        {
            bool return_code = false;

            if (panelPagina != null)
            {
                panelPagina.Controls.Clear();
            }

            for (int i = 0; i < this.elencoComponenti.Count; i++)
            {
                Componente componente = (Componente)this.elencoComponenti[i];
                panelPagina.Controls.Add(componente.getPanel());
                componente.refresh();
            }

            // These calls on the shared page manager run only after every panel of this page has
            // been added.
            VarGlo.gestoreVarGloPagine.spostaIndCodaImmagini(false);
            VarGlo.gestoreVarGloPagine.verificaSovrapposizioni();
            // Refresh invalidates the panel and its child controls and repaints them at once after
            // the rebuild.
            panelPagina.Refresh();
            return return_code;
        }

        // serve per eseguire la deselezione di tutti gli elementi
        public void deselezionaTutto()
        {
            // Clears the selected state of every component on this page only; the shared
            // elementiSelezionati list is left untouched here.
            for (int i = 0; i < this.elencoComponenti.Count; i++)
            {
                Componente componente = (Componente)this.elencoComponenti[i];
                componente.controllaSelezione(false);
            }
        }

        //mi seleziona tutti i componenti contenuti in un rettangolo, 
        //se minimoX, miminoY non sono nell'area vero componente, se il componente è completamente contenuto nel rettangolo lo seleziono
        public void selezionaInRettangolo(int minX, int minY, int maxX, int maxY)
        {
            // Set false once the owning page has been settled, if the selection already held
            // components; the reordering at the end runs only when it stays true.
            bool prevSelezioneVuota = true;

            try
            {
                // The shared selection belongs to one page at a time. If it is empty, this page
                // becomes its owner. If it holds components of another page, those are deselected
                // first, so a rectangle never mixes pages.
                if (VarGlo.gestoreVarGloPagine.elementiSelezionati.Count == 0)
                {
                    VarGlo.gestoreVarGloPagine.paginaElementiSelezionati = VarGlo.gestoreVarGloPagine.paginaSelezionata;
                }
                else
                {
                    if (VarGlo.gestoreVarGloPagine.paginaElementiSelezionati != VarGlo.gestoreVarGloPagine.paginaSelezionata)
                    {
                        VarGlo.gestoreVarGloPagine.deselezionaTutto();
                        VarGlo.gestoreVarGloPagine.paginaElementiSelezionati = VarGlo.gestoreVarGloPagine.paginaSelezionata;
                    }
                }
                if (VarGlo.gestoreVarGloPagine.elementiSelezionati.Count != 0) prevSelezioneVuota = false;

                for (int i = 0; i < this.elencoComponenti.Count; i++)
                {
                    Componente componente = (Componente)this.elencoComponenti[i];
                    // A component is picked only if it lies wholly inside the rectangle: left and
                    // top edges inclusive, right and bottom edges strict. With minX 10 and maxX
                    // 100, a component at x 10 that is 89 wide ends at 99 and is picked. The same
                    // component 90 wide ends at 100 and is not picked.
                    if (componente.getPosX() >= minX && componente.getPosY() >= minY && (componente.getPosX() + componente.getLarghezza()) < maxX && (componente.getPosY() + componente.getAltezza()) < maxY)
                    {
                        componente.controllaSelezione(true);
                        // The Contains test keeps a component that was already selected from being
                        // listed twice.
                        if (!VarGlo.gestoreVarGloPagine.elementiSelezionati.Contains(componente))
                        {
                            VarGlo.gestoreVarGloPagine.elementiSelezionati.Add(componente);
                        }
                    }
                    else
                    {
                        // Components outside are deselected and removed from the shared selection,
                        // so a new rectangle replaces earlier picks on this page instead of adding
                        // to them.
                        componente.controllaSelezione(false);
                        if (VarGlo.gestoreVarGloPagine.elementiSelezionati.Contains(componente))
                        {
                            VarGlo.gestoreVarGloPagine.elementiSelezionati.Remove(componente);
                        }
                    }
                }
                // Runs only when the rectangle started from an empty selection and picked more
                // than one component. The leftmost component is moved to the front, with the
                // topmost winning ties on x, and the others keep their order. Example: picks at
                // (50,10), (20,40), (20,5) become (20,5), (50,10), (20,40).
                if (prevSelezioneVuota && VarGlo.gestoreVarGloPagine.elementiSelezionati.Count > 1)
                {
                    Componente cominimo = (Componente)VarGlo.gestoreVarGloPagine.elementiSelezionati[0];
                    if (VarGlo.gestoreVarGloPagine.elementiSelezionati.Count > 1)
                    {
                        for (int i = 1; i < VarGlo.gestoreVarGloPagine.elementiSelezionati.Count; i++)
                        {
                            Componente comparazione = (Componente)VarGlo.gestoreVarGloPagine.elementiSelezionati[i];
                            if ((comparazione.getPosX() < cominimo.getPosX()) || (comparazione.getPosX() == cominimo.getPosX() && comparazione.getPosY() < cominimo.getPosY()))
                            {
                                cominimo = comparazione;
                            }
                        }

                        // A new list is built and assigned to the shared field, rather than moving
                        // the element in place, so the shared field ends up holding the reordered
                        // copy.
                        ArrayList nuovo = new ArrayList();
                        nuovo.Add(cominimo);

                        for (int i = 0; i < VarGlo.gestoreVarGloPagine.elementiSelezionati.Count; i++)
                        {
                            cominimo = (Componente)VarGlo.gestoreVarGloPagine.elementiSelezionati[i];
                            if (!nuovo.Contains(cominimo))
                            {
                                nuovo.Add(cominimo);
                            }
                        }
                        VarGlo.gestoreVarGloPagine.elementiSelezionati = nuovo;
                    }
                }

            }
            catch
            {
                // Any exception is caught and only the method name is logged, so the selection
                // stays as far as the loop had got.
                VarGlo.tracciaEccezioni("selezionaInRettangolo\r\n");
            }
        }

        // duplica l'elenco dei componenti
        public void duplicaElencoComponenti()
        {
            // Snapshots the list into elencoEditDaSistemare, keyed by position. The int keys
            // 0..n-1 keep the original order in the SortedList, so an element can later be found
            // by its old index. Only references are stored, so the components themselves are
            // shared, not copied.
            this.elencoEditDaSistemare.Clear();
            for (int i = 0; i < this.elencoComponenti.Count; i++)
            {
                this.elencoEditDaSistemare.Add(i, this.elencoComponenti[i]);
            }

            this.elencoStringheDaSistemare.Clear();
            // SortedList.Clone is shallow: the new list holds the same keys and the same value
            // references as elencoStringhe.
            this.elencoStringheDaSistemare = (SortedList)this.elencoStringhe.Clone();
        }

        /// <summary>
        /// Creates a component of the requested type at (posX, posY), appends it to the list, adds
        /// its panel to panel and returns it. Each type has a per-page limit checked against the
        /// current count: 20 buttons, 10 images, 20 leds and 16 progress bars. Data view, edit
        /// text, data set, fixed text and note share one pool of 40. Each system change-page kind
        /// may appear once, keyed by its code in systemObyectUsati. When a limit is reached or the
        /// type is not handled, nothing is created and null is returned.
        /// </summary>
        public Componente aggiungiComponenteNuovo(int posX, int posY, TIPO_COMPONENTE tipo, Panel panel)
        {
            // For each handled type the message is fetched before the limit test, so it is ready
            // whatever the outcome; it is shown only when nothing was created.
            string tracciaMsg = "";
            Componente componenteTemp = null;

            switch (tipo)
            {
                case TIPO_COMPONENTE.BUTTON:
                    tracciaMsg = VarGlo.vp.getString("getView.noAddButtton");
                    // The test is against the count before adding, so with 19 buttons one more is
                    // allowed and with 20 the request is refused.
                    if (this.numeroComponentiDiTipo(TIPO_COMPONENTE.BUTTON) < 20)
                    {
                        componenteTemp = new cp_Button(posX, posY,VarGlo.gestoreVarGloPagine);
                    }
                    break;
                case TIPO_COMPONENTE.DATA_SET:
                    tracciaMsg = VarGlo.vp.getString("getView.noAddDataSet");
                    // The five text-like kinds are summed into one total. Example: 30 data views
                    // and 10 notes make 40, so not even a first data set can be added to that
                    // page.
                    if ((this.numeroComponentiDiTipo(TIPO_COMPONENTE.DATA_VIEW) + this.numeroComponentiDiTipo(TIPO_COMPONENTE.EDIT_TEXT) + this.numeroComponentiDiTipo(TIPO_COMPONENTE.DATA_SET) + this.numeroComponentiDiTipo(TIPO_COMPONENTE.TEXT) + this.numeroComponentiDiTipo(TIPO_COMPONENTE.NOTE))
                        < 40)
                    {
                        componenteTemp = new cp_DataSet(posX, posY, VarGlo.gestoreVarGloPagine);
                    }
                    break;
                case TIPO_COMPONENTE.EDIT_TEXT:
                    tracciaMsg = VarGlo.vp.getString("getView.noAddEdit");
                    if ((this.numeroComponentiDiTipo(TIPO_COMPONENTE.DATA_VIEW) + this.numeroComponentiDiTipo(TIPO_COMPONENTE.EDIT_TEXT) + this.numeroComponentiDiTipo(TIPO_COMPONENTE.DATA_SET) + this.numeroComponentiDiTipo(TIPO_COMPONENTE.TEXT) + this.numeroComponentiDiTipo(TIPO_COMPONENTE.NOTE))
                         < 40)
                    {
                        componenteTemp = new cp_EditText(posX, posY, VarGlo.gestoreVarGloPagine);
                    }
                    break;
                case TIPO_COMPONENTE.IMAGE:
                    tracciaMsg = VarGlo.vp.getString("getView.noAddImage");
                    if (this.numeroComponentiDiTipo(TIPO_COMPONENTE.IMAGE) < 10)
                    {
                        componenteTemp = new cp_Image(posX, posY, VarGlo.gestoreVarGloPagine);
                    }
                    break;
                case TIPO_COMPONENTE.LED:
                    tracciaMsg = VarGlo.vp.getString("getView.noAddLed");
                    if (this.numeroComponentiDiTipo(TIPO_COMPONENTE.LED) < 20)
                    {
                        componenteTemp = new cp_Led(posX, posY, VarGlo.gestoreVarGloPagine);
                    }
                    break;
                case TIPO_COMPONENTE.PROGRESS:
                    tracciaMsg = VarGlo.vp.getString("getView.noAddProgress");
                    if (this.numeroComponentiDiTipo(TIPO_COMPONENTE.PROGRESS) < 16)
                    {
                        componenteTemp = new cp_Progress(posX, posY, VarGlo.gestoreVarGloPagine);
                    }
                    break;
                case TIPO_COMPONENTE.TEXT:
                    tracciaMsg = VarGlo.vp.getString("getView.noAddText");
                    if ((this.numeroComponentiDiTipo(TIPO_COMPONENTE.DATA_VIEW) + this.numeroComponentiDiTipo(TIPO_COMPONENTE.EDIT_TEXT) + this.numeroComponentiDiTipo(TIPO_COMPONENTE.DATA_SET) + this.numeroComponentiDiTipo(TIPO_COMPONENTE.TEXT) + this.numeroComponentiDiTipo(TIPO_COMPONENTE.NOTE))
                         < 40)
                    {
                        componenteTemp = new cp_TextTestoFisso(posX, posY, VarGlo.gestoreVarGloPagine);
                    }
                    break;
                case TIPO_COMPONENTE.DATA_VIEW:
                    tracciaMsg = VarGlo.vp.getString("getView.noAddDataView");
                    if ((this.numeroComponentiDiTipo(TIPO_COMPONENTE.DATA_VIEW) + this.numeroComponentiDiTipo(TIPO_COMPONENTE.EDIT_TEXT) + this.numeroComponentiDiTipo(TIPO_COMPONENTE.DATA_SET) + this.numeroComponentiDiTipo(TIPO_COMPONENTE.TEXT) + this.numeroComponentiDiTipo(TIPO_COMPONENTE.NOTE))
                         < 40)
                    {
                        componenteTemp = new cp_DataView(posX, posY, VarGlo.gestoreVarGloPagine);
                    }
                    break;
                case TIPO_COMPONENTE.NOTE:
                    tracciaMsg = VarGlo.vp.getString("getView.noAddNote");
                    if ((this.numeroComponentiDiTipo(TIPO_COMPONENTE.DATA_VIEW) + this.numeroComponentiDiTipo(TIPO_COMPONENTE.EDIT_TEXT) + this.numeroComponentiDiTipo(TIPO_COMPONENTE.DATA_SET) + this.numeroComponentiDiTipo(TIPO_COMPONENTE.TEXT) + this.numeroComponentiDiTipo(TIPO_COMPONENTE.NOTE))
                         < 40)
                    {
                        componenteTemp = new cp_Note(posX, posY, VarGlo.gestoreVarGloPagine);
                    }
                    break;
                
                // Ext Key on page
                case TIPO_COMPONENTE.CHANGE_PAGE_START_PROG://7
                    tracciaMsg = VarGlo.vp.getString("getView.noAddStartProgramButton");
                    // The code is recorded as soon as the object is created, so a second request
                    // for the same kind on this page fails until cancellaComponente releases the
                    // code.
                    if (!systemObyectUsati.Contains("7"))
                    {
                        componenteTemp = new cp_System(posX, posY, "7", VarGlo.gestoreVarGloPagine);
                        systemObyectUsati.Add("7");
                    }
                    break;
                case TIPO_COMPONENTE.CHANGE_PAGE_MENU://8
                    tracciaMsg = VarGlo.vp.getString("getView.noAddCallMenuPageButton");
                    if (!systemObyectUsati.Contains("8"))
                    {

                        componenteTemp = new cp_System(posX, posY, "8", VarGlo.gestoreVarGloPagine);
                        systemObyectUsati.Add("8");
                    }
                    break;
                case TIPO_COMPONENTE.CHANGE_PAGE_PID2://9
                    tracciaMsg = VarGlo.vp.getString("getView.noAddCallPid2PageButton");
                    if (!systemObyectUsati.Contains("9"))
                    {
                        componenteTemp = new cp_System(posX, posY, "9", VarGlo.gestoreVarGloPagine);
                        systemObyectUsati.Add("9");
                    }
                    break;

                case TIPO_COMPONENTE.CHANGE_PAGE_PID1://10
                    tracciaMsg = VarGlo.vp.getString("getView.noAddCallPid1PageButton");
                    if (!systemObyectUsati.Contains("10"))
                    {
                        componenteTemp = new cp_System(posX, posY, "10", VarGlo.gestoreVarGloPagine);
                        systemObyectUsati.Add("10");
                    }
                    break;
                case TIPO_COMPONENTE.CHANGE_PAGE_DATE_TIME:
                    tracciaMsg = VarGlo.vp.getString("getView.noAddCallDateTimePageButton");
                    if (!systemObyectUsati.Contains("11"))
                    {
                        componenteTemp = new cp_System(posX, posY, "11", VarGlo.gestoreVarGloPagine);
                        systemObyectUsati.Add("11");
                    }
                    break;
                case TIPO_COMPONENTE.CHANGE_PAGE_TREND:
                    tracciaMsg = VarGlo.vp.getString("getView.noAddCallTrendPageButton");
                    if (!systemObyectUsati.Contains("12"))
                    {
                        componenteTemp = new cp_System(posX, posY, "12", VarGlo.gestoreVarGloPagine);
                        systemObyectUsati.Add("12");
                    }
                    break;

                case TIPO_COMPONENTE.CHANGE_PAGE_ALARM:
                    tracciaMsg = VarGlo.vp.getString("getView.noAddCallActiveAlarmPageButton");
                    if (!systemObyectUsati.Contains("1"))
                    {
                        componenteTemp = new cp_System(posX, posY, "1", VarGlo.gestoreVarGloPagine);
                        systemObyectUsati.Add("1");
                    }
                    break;

                case TIPO_COMPONENTE.CHANGE_PAGE_USB_EXP:
                    tracciaMsg = VarGlo.vp.getString("getView.noAddCallUsbExportPageButton");
                    if (!systemObyectUsati.Contains("13"))
                    {

                        componenteTemp = new cp_System(posX, posY, "13", VarGlo.gestoreVarGloPagine);
                        systemObyectUsati.Add("13");
                    }
                    break;
                case TIPO_COMPONENTE.CHANGE_PAGE_PROG:
                    tracciaMsg = VarGlo.vp.getString("getView.noAddPage");
                    if (!systemObyectUsati.Contains("14"))
                    {
                        componenteTemp = new cp_System(posX, posY, "14", VarGlo.gestoreVarGloPagine);
                        systemObyectUsati.Add("14");
                    }
                    break;
                case TIPO_COMPONENTE.CHANGE_PAGE_STEP:
                    tracciaMsg = VarGlo.vp.getString("getView.noAddCallEditStepProgramPageButton");
                    if (!systemObyectUsati.Contains("15"))
                    {
                        componenteTemp = new cp_System(posX, posY, "15", VarGlo.gestoreVarGloPagine);
                        systemObyectUsati.Add("15");
                    }
                    break;
                case TIPO_COMPONENTE.CHANGE_PAGE_WCLOCK:
                    tracciaMsg = VarGlo.vp.getString("getView.noAddCallWeeklyClockPageButton");
                    if (!systemObyectUsati.Contains("16"))
                    {
                        componenteTemp = new cp_System(posX, posY, "16", VarGlo.gestoreVarGloPagine);
                        systemObyectUsati.Add("16");
                    }
                    break;

                case TIPO_COMPONENTE.CHANGE_PAGE_CFR_NOTE:
                    tracciaMsg = VarGlo.vp.getString("getView.noAddCallCfrNoteButton");
                    if (!systemObyectUsati.Contains("22"))
                    {
                        componenteTemp = new cp_System(posX, posY, "22", VarGlo.gestoreVarGloPagine);
                        systemObyectUsati.Add("22");
                    }
                    break;
                case TIPO_COMPONENTE.CHANGE_PAGE_CUSTOM1:
                    tracciaMsg = VarGlo.vp.getString("getView.noAddCallCustomPage1Button");
                    if (!systemObyectUsati.Contains("2"))
                    {
                        componenteTemp = new cp_System(posX, posY, "2", VarGlo.gestoreVarGloPagine);
                        systemObyectUsati.Add("2");
                    }
                    break;
                case TIPO_COMPONENTE.CHANGE_PAGE_CUSTOM2:
                    tracciaMsg = VarGlo.vp.getString("getView.noAddCallCustomPage2Button");
                    if (!systemObyectUsati.Contains("3"))
                    {

                        componenteTemp = new cp_System(posX, posY, "3", VarGlo.gestoreVarGloPagine);
                        systemObyectUsati.Add("3");
                    }
                    break;
                case TIPO_COMPONENTE.CHANGE_PAGE_CUSTOM3:
                    tracciaMsg = VarGlo.vp.getString("getView.noAddCallCustomPage3Button");
                    if (!systemObyectUsati.Contains("4"))
                    {
                        componenteTemp = new cp_System(posX, posY, "4", VarGlo.gestoreVarGloPagine);
                        systemObyectUsati.Add("4");
                    }
                    break;

                case TIPO_COMPONENTE.CHANGE_PAGE_CUSTOM4:
                    tracciaMsg = VarGlo.vp.getString("getView.noAddCallCustomPage4Button");
                    if (!systemObyectUsati.Contains("5"))
                    {
                        componenteTemp = new cp_System(posX, posY, "5", VarGlo.gestoreVarGloPagine);
                        systemObyectUsati.Add("5");
                    }
                    break;

                case TIPO_COMPONENTE.CHANGE_PAGE_CUSTOM5:
                    tracciaMsg = VarGlo.vp.getString("getView.noAddCallCustomPage5Button");
                    if (!systemObyectUsati.Contains("6"))
                    {
                        componenteTemp = new cp_System(posX, posY, "6", VarGlo.gestoreVarGloPagine);
                        systemObyectUsati.Add("6");
                    }
                    break;

                case TIPO_COMPONENTE.CHANGE_PAGE_CUSTOM6:
                    tracciaMsg = VarGlo.vp.getString("getView.noAddCallCustomPage6Button");
                    if (!systemObyectUsati.Contains("17"))
                    {
                        componenteTemp = new cp_System(posX, posY, "17", VarGlo.gestoreVarGloPagine);
                        systemObyectUsati.Add("17");
                    }
                    break;
                case TIPO_COMPONENTE.CHANGE_PAGE_CUSTOM7:
                    tracciaMsg = VarGlo.vp.getString("getView.noAddCallCustomPage7Button");
                    if (!systemObyectUsati.Contains("18"))
                    {
                        componenteTemp = new cp_System(posX, posY, "18", VarGlo.gestoreVarGloPagine);
                        systemObyectUsati.Add("18");
                    }
                    break;
                case TIPO_COMPONENTE.CHANGE_PAGE_CUSTOM8:
                    tracciaMsg = VarGlo.vp.getString("getView.noAddCallCustomPage8Button");
                    if (!systemObyectUsati.Contains("19"))
                    {
                        componenteTemp = new cp_System(posX, posY, "19", VarGlo.gestoreVarGloPagine);
                        systemObyectUsati.Add("19");
                    }
                    break;
                case TIPO_COMPONENTE.CHANGE_PAGE_CUSTOM9:
                    tracciaMsg = VarGlo.vp.getString("getView.noAddCallCustomPage9Button");
                    if (!systemObyectUsati.Contains("20"))
                    {
                        componenteTemp = new cp_System(posX, posY, "20", VarGlo.gestoreVarGloPagine);
                        systemObyectUsati.Add("20");
                    }
                    break;

                case TIPO_COMPONENTE.CHANGE_PAGE_CUSTOM10:
                    tracciaMsg = VarGlo.vp.getString("getView.noAddCallCustomPage10Button");
                    if (!systemObyectUsati.Contains("21"))
                    {
                        componenteTemp = new cp_System(posX, posY, "21", VarGlo.gestoreVarGloPagine);
                        systemObyectUsati.Add("21");
                    }
                    break;
            }
            // Only a created component is registered. The list and the panel are updated together,
            // so the tracked components and the controls on screen stay in step.
            if (componenteTemp != null)
            {
                this.elencoComponenti.Add(componenteTemp);
                panel.Controls.Add(componenteTemp.getPanel());
            }
            else
            {
                // ShowDialog blocks until the user closes the message; the caller still gets null
                // and must check for it.
                FormMessaggio frmMessaggio = new FormMessaggio(tracciaMsg);
                frmMessaggio.ShowDialog();
            }

            return componenteTemp;
        }//end public Componente aggiungiComponenteNuovo(int posX, int posY, TIPO_COMPONENTE tipo, Panel panel)

        /// <summary>
        /// Takes a component off the panel and out of the list. For a system change-page object,
        /// its code is also released from systemObyectUsati so the same kind can be placed again.
        /// ArrayList.Remove does nothing for an item it does not hold.
        /// </summary>
        public void cancellaComponente(Panel panel, Componente componente)
        {
            panel.Controls.Remove(componente.pannello);
            // Only objects reported as CHANGE_PAGE hold a code in systemObyectUsati; any other
            // type has nothing to release.
            if (componente.getTipoComponenteTipo() == TIPO_COMPONENTE.CHANGE_PAGE)
            {
                systemObyectUsati.Remove(componente.systemTipo);
            }
            this.elencoComponenti.Remove(componente);
        }

        /// <summary>
        /// Counts the components whose tipoComponente equals the requested type exactly, giving 0
        /// for an empty page. aggiungiComponenteNuovo uses these counts for its limits and adds
        /// five of them for the shared text pool.
        /// </summary>
        public int numeroComponentiDiTipo(TIPO_COMPONENTE componenteCercato)
        {
            int return_code = 0;// nessuno trovato

            if (this.elencoComponenti.Count > 0)
            {
                for (int i = this.elencoComponenti.Count - 1; i >= 0; i--)
                {
                    Componente componente = (Componente)this.elencoComponenti[i];
                    if (componente.tipoComponente == componenteCercato)
                    {
                        return_code++;
                    }
                }
            }
            return return_code;
        }

        /// <summary>
        /// Moves the component to index 0 and raises its panel to the top of the z-order, so list
        /// order and drawing order stay matched. A component not in the list is still inserted at
        /// 0, because Remove on an absent item does nothing.
        /// </summary>
        public void bringToFront(Componente componente)
        {
            this.elencoComponenti.Remove(componente);
            this.elencoComponenti.Insert(0, componente);
            componente.pannello.BringToFront();
        }

        /// <summary>
        /// Moves the component to the end of the list and its panel to the bottom. It then moves
        /// the background image to the end again, so the background stays last in both orders and
        /// never covers what was just sent back. If the component sent back is itself the
        /// background, both steps act on it and the result is the same.
        /// </summary>
        public void sendToBack(Componente componente)
        {
            this.elencoComponenti.Remove(componente);
            this.elencoComponenti.Add(componente);
            componente.pannello.SendToBack();
            Componente sfondo = this.getImmagineSfondo();
            if (sfondo != null)
            {
                this.elencoComponenti.Remove(sfondo);
                this.elencoComponenti.Add(sfondo);
                sfondo.pannello.SendToBack();
            }
        }

        /// <summary>
        /// Finds the background image. Scanning from the end of the list, it returns the first
        /// component of full type IMAGE placed at (2,2) and sized maxX()-3 by maxY()-3. If maxX()
        /// were 100 and maxY() 50, the image would have to be 97 wide and 47 high. Any other
        /// component, or an image of a different size or position, is passed over.
        /// </summary>
        public Componente getImmagineSfondo()
        {
            Componente return_code = null;
            if (this.elencoComponenti.Count > 0)
            {
                for (int i = this.elencoComponenti.Count - 1; i >= 0; i--)
                {
                    return_code = (Componente)this.elencoComponenti[i];
                    if (return_code.getTipoComponenteTipoCompleto() == TIPO_COMPONENTE.IMAGE)
                    {
                        if (return_code.getAltezza() == VarGlo.maxY() - 3 && return_code.getLarghezza() == VarGlo.maxX() - 3 && return_code.getPosX() == 2 && return_code.getPosY() == 2)
                        {
                            break;
                        }
                        else return_code = null;
                    }
                    else return_code = null;
                }
            }
            return return_code;
        }
        #endregion
    }
}
