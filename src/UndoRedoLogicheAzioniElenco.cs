/*
 * Keeps a linear undo/redo history of edits to the shared programma.istruzioni list. Each
 * UndoRedoLogicheElemento records one add, delete, modify or move by 0-based instruction index,
 * with snapshots of the instruction before and after. The azione overloads append entries and drop
 * any redo tail; undo and redo replay one entry on the list, then scroll to or reselect its
 * 1-based row in the Logiche state. A field edit is recorded in two calls: azione opens a MODIFICA
 * entry holding only the old instruction, and completa later stores the new one.
 */
using System;
using System.Collections;

namespace Cfg_x850
{
    /// <summary>
    /// One history step. For a move, posizione_posizioneIniziale is where the instruction was and
    /// posizioneFinale is where it went; the overloads that take instructions set both to the same
    /// index.
    /// </summary>
    public class UndoRedoLogicheElemento
    {
        /// <summary>
        /// Elemento modificato
        /// </summary>
        public UndoRedoLogicheAzioni AZIONE;
        /// <summary>
        /// Posizione dell'istruzione modificata
        /// E' la posizione di inizio se ci sono più di un'istruzione modificate
        /// </summary>
        public int posizione_posizioneIniziale;
        /// <summary>
        /// Utilizzato soloo per più istruzioni
        /// </summary>
        public int posizioneFinale;
        /// <summary>
        /// Istruzione vecchia
        /// </summary>
        public Istruzione istruzioneVecchia;
        /// <summary>
        /// Istruzione nuova
        /// </summary>
        public Istruzione istruzioneNuova;
        /// <summary>
        /// Indica quale elaemneto dell'istruzione è stato modificato
        /// </summary>
        public UndoRedoAzionisti memQualeComponente = UndoRedoAzionisti.NESSUNO;
        /// <summary>
        /// Abilita la modifica dell'istruzione finale
        /// </summary>
        public bool tracciaModificaIniziata = false;
    }

    /// <summary>
    /// Contiene la storia delle azioni per l'annulla
    /// </summary>
    public class UndoRedoLogiche
    {
        /// <summary>
        /// Storico delle azioni
        /// </summary>
        private ArrayList storico;
        /// <summary>
        /// Posizione per annulla
        /// </summary>
        public int posizioneUndo;
        /// <summary>
        /// Posizione per il ripristino
        /// </summary>
        public int posizioneRedo;

        /// <summary>
        /// Starts empty with both positions at 0, so neither undo nor redo is possible.
        /// </summary>
        public UndoRedoLogiche()
        {
            this.storico = new ArrayList();
            this.posizioneRedo = this.posizioneUndo = 0;
        }

        /// <summary>
        /// Controlla se è possibile annullare l'azione
        /// </summary>
        /// <returns></returns>
        public bool undoPossibile()
        {
            return (this.posizioneUndo > 0);
        }

        /// <summary>
        /// controlla se è possobile ripristinare l'azione
        /// </summary>
        /// <returns></returns>
        public bool redoPossibile()
        {
            // True only after an undo that no newer action has cut off: undo lowers posizioneUndo,
            // while posizioneRedo stays at the end of the history.
            return (this.posizioneRedo > 0 && this.posizioneRedo > this.posizioneUndo);
        }

        /// <summary>
        /// Annulla ll'azione
        /// </summary>
        public void undo()
        {
            UndoRedoLogicheElemento ure = null;
            // 1-based row to show afterwards, normally one more than the instruction index.
            int primaModificata = 1;

            if (posizioneUndo <= storico.Count && posizioneUndo > 0)
            {
                // posizioneUndo - 1 is the most recently applied entry.
                ure = (UndoRedoLogicheElemento)storico[posizioneUndo - 1];
                switch (ure.AZIONE)
                {
                    #region annulla l'aggiunta
                    case UndoRedoLogicheAzioni.AGGIUNGI:
                        // Removing the added instruction selects the row before it: index 4 gives
                        // row 4. At index 0 this is row 0, which the LogicaSelezionata setter
                        // turns into 1 when the row is reselected rather than scrolled to.
                        VarGlo.getLogicPrjManager.logiche.programma.istruzioni.RemoveAt(ure.posizione_posizioneIniziale);
                        primaModificata = ure.posizione_posizioneIniziale;
                        break;
                    #endregion
                    #region annulla la cancellazione
                    case UndoRedoLogicheAzioni.CANCELLA:
                        // The deleted instruction goes back at its old index and becomes the
                        // selected row.
                        VarGlo.getLogicPrjManager.logiche.programma.istruzioni.Insert(ure.posizione_posizioneIniziale, ure.istruzioneVecchia);
                        primaModificata = ure.posizione_posizioneIniziale + 1;
                        break;
                    #endregion
                    #region annulla la modifica
                    case UndoRedoLogicheAzioni.MODIFICA:
                        // Replaced by removal and insertion at the same index, so the list length
                        // is unchanged.
                        VarGlo.getLogicPrjManager.logiche.programma.istruzioni.RemoveAt(ure.posizione_posizioneIniziale);
                        VarGlo.getLogicPrjManager.logiche.programma.istruzioni.Insert(ure.posizione_posizioneIniziale, ure.istruzioneVecchia);
                        primaModificata = ure.posizione_posizioneIniziale + 1;
                        break;
                    #endregion
                    #region annulla il movimento
                    case UndoRedoLogicheAzioni.MUOVI:
                        // Moves the instruction back from its final index to its initial one.
                        // Swapping the arguments undoes the move: A,B,C,D moved 0→2 gives B,C,A,D,
                        // and 2→0 restores A,B,C,D.
                        this.sposta(ure.posizioneFinale, ure.posizione_posizioneIniziale);
                        primaModificata = ure.posizione_posizioneIniziale + 1;
                        break;
                    #endregion
                    default:
                        break;
                }
                // Rows outside [PrimaLogicaMostrata, UltimaLogicaMostrata) are brought into view
                // by scrolling to the 0-based index; rows already shown are only reselected and
                // marked for redraw.
                if (primaModificata < VarGlo.getLogicPrjManager.logiche.PrimaLogicaMostrata ||
                    primaModificata >= VarGlo.getLogicPrjManager.logiche.UltimaLogicaMostrata)
                {
                    VarGlo.getlogicUserControl.spostaScrollBar(primaModificata - 1);
                }
                else
                {
                    VarGlo.getLogicPrjManager.logiche.aggiornaLogiche = true;
                    VarGlo.getLogicPrjManager.logiche.LogicaSelezionata = primaModificata;
                }
                // Decremented only after a step has been replayed, so a call with nothing to undo
                // changes nothing.
                posizioneUndo--;
            }
        }

        /// <summary>
        /// Ripristino l'azione
        /// </summary>
        public void redo()
        {
            UndoRedoLogicheElemento ure = null;
            int primaModificata = 1;

            // Within this class posizioneRedo is only set to the history length or to 0, so
            // storico[posizioneUndo] exists whenever this holds.
            if (posizioneUndo <= storico.Count && posizioneUndo < posizioneRedo)
            {
                // posizioneUndo is the index of the first entry not yet applied.
                ure = (UndoRedoLogicheElemento)storico[posizioneUndo];
                switch (ure.AZIONE)
                {
                    #region ripristina l'aggiunta
                    case UndoRedoLogicheAzioni.AGGIUNGI:
                        VarGlo.getLogicPrjManager.logiche.programma.istruzioni.Insert(ure.posizione_posizioneIniziale, ure.istruzioneNuova);
                        // posizioneFinale equals the index for entries recorded with instructions,
                        // so this selects the re-added instruction.
                        primaModificata = ure.posizioneFinale + 1;
                        break;
                    #endregion
                    #region ripristina la cancellazione
                    case UndoRedoLogicheAzioni.CANCELLA:
                        VarGlo.getLogicPrjManager.logiche.programma.istruzioni.RemoveAt(ure.posizione_posizioneIniziale);
                        // As when undoing an add, the row before the deleted instruction is
                        // selected, here kept at 1 or more.
                        primaModificata = Math.Max(ure.posizioneFinale, 1);
                        break;
                    #endregion
                    #region ripristina la modifica
                    case UndoRedoLogicheAzioni.MODIFICA:
                        VarGlo.getLogicPrjManager.logiche.programma.istruzioni.RemoveAt(ure.posizione_posizioneIniziale);
                        VarGlo.getLogicPrjManager.logiche.programma.istruzioni.Insert(ure.posizione_posizioneIniziale, ure.istruzioneNuova);
                        primaModificata = ure.posizioneFinale + 1;
                        break;
                    #endregion
                    #region ripristina il movimento
                    case UndoRedoLogicheAzioni.MUOVI:
                        // Repeats the original move from the initial index to the final one.
                        this.sposta(ure.posizione_posizioneIniziale, ure.posizioneFinale);
                        primaModificata = ure.posizioneFinale + 1;
                        break;
                    #endregion
                    default:
                        break;
                }
                if (primaModificata < VarGlo.getLogicPrjManager.logiche.PrimaLogicaMostrata ||
                    primaModificata >= VarGlo.getLogicPrjManager.logiche.UltimaLogicaMostrata)
                {
                    VarGlo.getlogicUserControl.spostaScrollBar(primaModificata - 1);
                }
                else
                {
                    VarGlo.getLogicPrjManager.logiche.aggiornaLogiche = true;
                    VarGlo.getLogicPrjManager.logiche.LogicaSelezionata = primaModificata;
                }
                // The next redo uses the following entry, and the next undo uses this one.
                posizioneUndo++;
            }
        }

        /// <summary>
        /// Completa l'azione. Se l'azione è in corso di modifica ne annota la modifica e le conferma.
        /// Mi serve per inserire la modifica dei campi anzichè tracciare la modifica muovendosi di campo in campo
        /// </summary>
        /// <param name="istruzioneFine">Istruzione finale</param>
        /// <returns></returns>
        public bool completa(Istruzione istruzioneFine)
        {
            bool ris = false;
            UndoRedoLogicheElemento ure = null;

            // Works on the most recently applied entry; the result is true whenever such an entry
            // exists, even if nothing was being tracked.
            if (posizioneUndo <= storico.Count && posizioneUndo > 0)
            {
                ure = (UndoRedoLogicheElemento)storico[posizioneUndo - 1];
                if (ure.tracciaModificaIniziata)
                {
                    // Only an entry whose tracking is open takes the final instruction, and only
                    // once; later calls leave it as it is until azione reopens tracking.
                    ure.istruzioneNuova = this.clonaIstruzione(istruzioneFine);
                    ure.tracciaModificaIniziata = false;
                }
                ris = true;
            }
            return ris;
        }

        /// <summary>
        /// Records a step with indexes only and no instruction snapshots, which is all that
        /// replaying MUOVI uses.
        /// </summary>
        public void azione(UndoRedoLogicheAzioni azione_, int posizioneIniziale, int posizioneFinale)
        {
            UndoRedoLogicheElemento ure = new UndoRedoLogicheElemento();
            ure.AZIONE = azione_;
            ure.posizione_posizioneIniziale = posizioneIniziale;
            ure.posizioneFinale = posizioneFinale;
            ure.istruzioneVecchia = null;
            ure.istruzioneNuova = null;
            ure.tracciaModificaIniziata = false;
            ure.memQualeComponente = UndoRedoAzionisti.NESSUNO;
            // Recording after an undo discards every entry past posizioneUndo, so redo cannot
            // return to the abandoned branch; posizioneRedo then equals the new end of the
            // history.
            while (this.storico.Count > this.posizioneUndo)
            {
                this.storico.RemoveAt(this.storico.Count - 1);
            }
            this.storico.Add(ure);
            this.posizioneUndo++;
            this.posizioneRedo = this.posizioneUndo;
        }

        /// <summary>
        /// Azione che ricerca l'istruzione da monitorare in base alal posizione nella logica.
        /// Caso particolare: se c'è già una modifica in corso di prima e non viene abilitata una nuova modifica.
        /// Il caso si verifica ogni qualvolta il focus si trova sullo stesso elemento di prima.
        /// </summary>
        /// <param name="azione_">Azione attuata</param>
        /// <param name="posizione">Posizione dentro la logica come stringa</param>
        /// <param name="istruzioneInizio">Istruzione prima della modifica</param>
        /// <param name="quale">Elemento della logica in modifica</param>
        public void azione(UndoRedoLogicheAzioni azione_, string posizione, Istruzione istruzioneInizio, UndoRedoAzionisti quale)
        {
            int pos = -1;
            UndoRedoLogicheElemento ure = null;
            bool aggiungi = true;

            // A string that does not parse leaves pos at 0, so no new entry is made. The text is a
            // 1-based row, hence pos - 1 as the index.
            int.TryParse(posizione, out pos);
            if (this.posizioneUndo <= this.storico.Count && this.posizioneUndo > 0)
            {
                ure = (UndoRedoLogicheElemento)this.storico[this.posizioneUndo - 1];
                // When focus returns to the same component of the same instruction, tracking is
                // reopened on the last entry instead of adding a step, so repeated edits of one
                // field undo together.
                if (ure.memQualeComponente == quale && ure.posizione_posizioneIniziale == pos - 1)
                {
                    ure.tracciaModificaIniziata = true;
                    aggiungi = false;
                }
                // The last entry's component is overwritten in either case, so the next call
                // compares against the component just reported.
                ure.memQualeComponente = quale;
            }
            
            if (aggiungi)
            {
                if (pos > 0)
                {
                    // The new MODIFICA entry holds the instruction before the edit, no new
                    // instruction yet, and has tracking on; completa fills in the rest.
                    this.azione(UndoRedoLogicheAzioni.MODIFICA, pos - 1, istruzioneInizio, null, true, quale);
                }
            }
        }

        /// <summary>
        /// Azione che ricerca l'istruzione da monitorare in base alal posizione nella logica
        /// </summary>
        /// <param name="azione_">Azione attuata</param>
        /// <param name="posizione">Posizione dentro la logica come stringa</param>
        /// <param name="istruzioneInizio">Istruzione prima della modifica</param>
        public void azione(UndoRedoLogicheAzioni azione_, string posizione, Istruzione istruzioneInizio)
        {
            int pos = -1;
            int.TryParse(posizione, out pos);
            if (pos > 0)
            {
                // Like the overload above but with no component and no merging, so each call with
                // a valid row adds a step.
                this.azione(UndoRedoLogicheAzioni.MODIFICA, pos - 1, istruzioneInizio, null, true);
            }
        }

        public void azione(UndoRedoLogicheAzioni azione_, int posizione, Istruzione istruzioneInizio, Istruzione istruzioneFine)
        {
            // Records a finished step with tracking off.
            this.azione(azione_, posizione, istruzioneInizio, istruzioneFine, false);
        }
        
        public void azione(UndoRedoLogicheAzioni azione_, int posizione, Istruzione istruzioneInizio, Istruzione istruzioneFine, bool inizioModifica)
        {
            this.azione(azione_, posizione, istruzioneInizio, istruzioneFine, inizioModifica, UndoRedoAzionisti.NESSUNO);
        }
        
        public void azione(UndoRedoLogicheAzioni azione_, int posizione, Istruzione istruzioneInizio, Istruzione istruzioneFine, bool inizioModifica, UndoRedoAzionisti quale)
        {
            UndoRedoLogicheElemento ure = new UndoRedoLogicheElemento();
            ure.AZIONE = azione_;
            // Both positions get the same index; moves go through the index-only overload instead.
            ure.posizione_posizioneIniziale = posizione;
            ure.posizioneFinale = posizione;
            // Stores what DeepCopy returns rather than the caller's objects; null stays null.
            ure.istruzioneVecchia = this.clonaIstruzione(istruzioneInizio);
            ure.istruzioneNuova = this.clonaIstruzione(istruzioneFine);
            ure.tracciaModificaIniziata = inizioModifica;
            ure.memQualeComponente = quale;
            // Same redo-tail truncation as the index-only overload.
            while (this.storico.Count > this.posizioneUndo)
            {
                this.storico.RemoveAt(this.storico.Count - 1);
            }
            this.storico.Add(ure);
            this.posizioneUndo++;
            this.posizioneRedo = this.posizioneUndo;
        }
        
        /// <summary>
        /// Resetta lo storico
        /// </summary>
        public void resetStorico()
        {
            // Removes every step, so both undo and redo become impossible.
            this.storico.Clear();
            this.posizioneRedo = this.posizioneUndo = 0;
        }
        
        /// <summary>
        /// Clona l'istruzione
        /// </summary>
        /// <param name="sorgente"></param>
        /// <returns></returns>
        private Istruzione clonaIstruzione(Istruzione sorgente)
        {
            Istruzione ris = null;
            if (sorgente != null)
            {
                ris = sorgente.DeepCopy();
            }
            return ris;
        }

        private void sposta(int StartIndex, int EndedIndex)
        {
            try
            {
                // A start index past the end is ignored. The end index is applied to the list
                // after the removal, and any end index at or beyond its length appends.
                if (StartIndex < VarGlo.getLogicPrjManager.logiche.programma.istruzioni.Count)
                {
                    Istruzione tmp = (Istruzione)VarGlo.getLogicPrjManager.logiche.programma.istruzioni[StartIndex];
                    VarGlo.getLogicPrjManager.logiche.programma.istruzioni.RemoveAt(StartIndex);
                    if (EndedIndex >= VarGlo.getLogicPrjManager.logiche.programma.istruzioni.Count)
                        VarGlo.getLogicPrjManager.logiche.programma.istruzioni.Add(tmp);
                    else
                        VarGlo.getLogicPrjManager.logiche.programma.istruzioni.Insert(EndedIndex, tmp);
                }
            }
            catch
            {
                // Failures are logged with both indexes and not rethrown, so undo or redo goes on
                // to update the view and the counters.
                VarGlo.tracciaEccezioni("undo/redo sposta = " + StartIndex.ToString() + " EndedIndex = " + EndedIndex.ToString() + "\r\n");
            }
        }


    }
}
