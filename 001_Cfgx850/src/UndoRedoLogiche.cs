/*
 * Keeps an undo/redo history for edits to the instruction list at
 * VarGlo.getLogicPrjManager.logiche.programma.istruzioni. Each UndoRedoLogicheElemento holds a
 * zero-based index and, where needed, deep copies of the instruction before and after the change.
 * posizioneUndo counts applied entries: undo reverses storico[posizioneUndo - 1] and steps back,
 * and redo reapplies storico[posizioneUndo] and steps forward. Any new recording first discards
 * entries past posizioneUndo. After each step the logic view either scrolls to the affected
 * position or selects it.
 */
using System;
using System.Linq;

namespace Cfg_x850
{
    using System.Collections;

    /// <summary>
    /// The kind of change an entry describes; undo and redo handle AGGIUNGI, CANCELLA, MODIFICA and
    /// MUOVI, and any other kind only moves the view to position 1 and steps the counter.
    /// </summary>
    public enum UndoRedoLogicheAzioni
    {
        INIZIO,
        MODIFICA,
        CANCELLA,
        AGGIUNGI,
        MUOVI
    }

    /// <summary>
    /// Tags which part of an instruction is being edited; consecutive edits with the same tag at
    /// the same position merge into one entry.
    /// </summary>
    public enum UndoRedoAzionisti
    {
        NESSUNO,
        ATTIVA,
        OPERAZIONE,
        DISATTIVA,
        VARIABILE,
        COSTANTE,
        RAMO
    }

    public class UndoRedoLogicheElemento
    {
        public UndoRedoLogicheAzioni AZIONE;
        public int posizione_posizioneIniziale; //posizione nella quale si verifica l'azione o posizione iniziale di uno spostamento
        /// <summary>
        /// The destination index of a MUOVI; redo also uses it to pick the position shown after
        /// AGGIUNGI, CANCELLA and MODIFICA.
        /// </summary>
        public int posizioneFinale; //posizione finale di uno spostamento
        public Istruzione istruzioneVecchia; //per l'azione modica, 
        public Istruzione istruzioneNuova;
        public UndoRedoAzionisti memQualeComponente = UndoRedoAzionisti.NESSUNO;
        public bool tracciaModificaIniziata = false; //significa che è un azione che implica una modifica in corso ed attende un evento chiudi per chiudere l'azione
    }


    public class UndoRedoLogiche
    {
        /// <summary>
        /// Entries in recording order; indices 0 to posizioneUndo - 1 are applied, and later ones
        /// are available for redo.
        /// </summary>
        private ArrayList storico;
        /// <summary>
        /// The number of applied entries, so undo works on storico[posizioneUndo - 1] and redo on
        /// storico[posizioneUndo].
        /// </summary>
        public int posizioneUndo;
        /// <summary>
        /// Set equal to posizioneUndo, which is then storico.Count, after each recording; redo is
        /// allowed only while posizioneUndo is below it.
        /// </summary>
        public int posizioneRedo;


        public UndoRedoLogiche()
        {
            storico = new ArrayList();
            posizioneRedo = posizioneUndo = 0;
        }

        public bool undoPossibile()
        {
            return (posizioneUndo > 0);
        }

        public bool redoPossibile()
        {
            return (posizioneRedo > 0 && posizioneRedo > posizioneUndo);
        }

        public void undo()
        {
            UndoRedoLogicheElemento elemento = null;
            int posizioneFinale = 1;

            // Does nothing when the history is empty or the counter is out of step with storico.
            if (posizioneUndo <= storico.Count && posizioneUndo > 0)
            {
                elemento = (UndoRedoLogicheElemento)storico[posizioneUndo - 1];
                switch (elemento.AZIONE)
                {
                    case UndoRedoLogicheAzioni.AGGIUNGI:
                        // Undoing an add removes the instruction again; the 1-based position shown
                        // equals the old index, which is the instruction before it (index 4 gives
                        // position 4, the item now at index 3).
                        VarGlo.getLogicPrjManager.logiche.programma.istruzioni.RemoveAt(elemento.posizione_posizioneIniziale);
                        posizioneFinale = elemento.posizione_posizioneIniziale;
                        break;
                    case UndoRedoLogicheAzioni.CANCELLA:
                        // Reinserts the saved copy at its old index and shows it at index + 1, its
                        // 1-based position.
                        VarGlo.getLogicPrjManager.logiche.programma.istruzioni.Insert(elemento.posizione_posizioneIniziale, elemento.istruzioneVecchia);
                        posizioneFinale = elemento.posizione_posizioneIniziale + 1;
                        break;
                    case UndoRedoLogicheAzioni.MODIFICA:
                        VarGlo.getLogicPrjManager.logiche.programma.istruzioni.RemoveAt(elemento.posizione_posizioneIniziale);
                        VarGlo.getLogicPrjManager.logiche.programma.istruzioni.Insert(elemento.posizione_posizioneIniziale, elemento.istruzioneVecchia);
                        posizioneFinale = elemento.posizione_posizioneIniziale + 1;
                        break;
                    case UndoRedoLogicheAzioni.MUOVI:
                        sposta(elemento.posizioneFinale, elemento.posizione_posizioneIniziale);
                        posizioneFinale = elemento.posizione_posizioneIniziale + 1;
                        break;
                }
                // posizioneFinale is 1-based. Outside the range from PrimaLogicaMostrata up to but
                // not including UltimaLogicaMostrata, the scroll bar moves to the zero-based
                // index; otherwise the logic list is flagged for re-reading and the position is
                // selected.
                if (posizioneFinale < VarGlo.getLogicPrjManager.logiche.PrimaLogicaMostrata || posizioneFinale >= VarGlo.getLogicPrjManager.logiche.UltimaLogicaMostrata)
                {
                    VarGlo.getlogicUserControl.spostaScrollBar(posizioneFinale - 1);
                }
                else
                {
                    VarGlo.getLogicPrjManager.logiche.aggiornaLogiche = true;
                    VarGlo.getLogicPrjManager.logiche.LogicaSelezionata = posizioneFinale;
                }
                posizioneUndo--;
            }
        }

        public void redo()
        {
            UndoRedoLogicheElemento elemento = null;
            int posizioneFinale = 1;
            if (posizioneUndo <= storico.Count && posizioneUndo < posizioneRedo)
            {
                elemento = (UndoRedoLogicheElemento)storico[posizioneUndo];
                switch (elemento.AZIONE)
                {
                    case UndoRedoLogicheAzioni.AGGIUNGI:
                        VarGlo.getLogicPrjManager.logiche.programma.istruzioni.Insert(elemento.posizione_posizioneIniziale, elemento.istruzioneNuova);
                        posizioneFinale = elemento.posizioneFinale + 1;
                        break;
                    case UndoRedoLogicheAzioni.CANCELLA:
                        VarGlo.getLogicPrjManager.logiche.programma.istruzioni.RemoveAt(elemento.posizione_posizioneIniziale);
                        // Math.Max keeps the position at least 1 when the deletion was at index 0,
                        // so spostaScrollBar never receives -1.
                        posizioneFinale = Math.Max(elemento.posizioneFinale, 1);
                        break;
                    case UndoRedoLogicheAzioni.MODIFICA:
                        VarGlo.getLogicPrjManager.logiche.programma.istruzioni.RemoveAt(elemento.posizione_posizioneIniziale);
                        VarGlo.getLogicPrjManager.logiche.programma.istruzioni.Insert(elemento.posizione_posizioneIniziale, elemento.istruzioneNuova);
                        posizioneFinale = elemento.posizioneFinale + 1;
                        break;
                    case UndoRedoLogicheAzioni.MUOVI:
                        sposta(elemento.posizione_posizioneIniziale, elemento.posizioneFinale);
                        posizioneFinale = elemento.posizioneFinale + 1;
                        break;
                }
                if (posizioneFinale < VarGlo.getLogicPrjManager.logiche.PrimaLogicaMostrata || posizioneFinale >= VarGlo.getLogicPrjManager.logiche.UltimaLogicaMostrata)
                {
                    VarGlo.getlogicUserControl.spostaScrollBar(posizioneFinale - 1);
                }
                else
                {
                    VarGlo.getLogicPrjManager.logiche.aggiornaLogiche = true;
                    VarGlo.getLogicPrjManager.logiche.LogicaSelezionata = posizioneFinale;
                }
                posizioneUndo++;
            }
        }

        /// <summary>
        /// Closes an open edit on the last applied entry by storing a copy of the finished
        /// instruction as istruzioneNuova; it returns true whenever a last entry exists, even if no
        /// edit was open.
        /// </summary>
        public bool completa(Istruzione istruzioneFine)
        {
            bool completaOk = false;
            UndoRedoLogicheElemento elemento = null;
            if (posizioneUndo <= storico.Count && posizioneUndo > 0)
            {
                elemento = (UndoRedoLogicheElemento)storico[posizioneUndo - 1];
                if (elemento.tracciaModificaIniziata)
                {
                    elemento.istruzioneNuova = clonaIstruzione(istruzioneFine);
                    elemento.tracciaModificaIniziata = false;
                }
                completaOk = true;
            }
            elemento = null;
            return completaOk;
        }
        /// <summary>
        /// Records only the two indices and no instruction copies, which is all that undo and redo
        /// read for MUOVI.
        /// </summary>
        public void azione(UndoRedoLogicheAzioni azione_, int posizioneIniziale, int posizioneFinale)
        {
            UndoRedoLogicheElemento elemento = new UndoRedoLogicheElemento();
            elemento.AZIONE = azione_;
            elemento.posizione_posizioneIniziale = posizioneIniziale;
            elemento.posizioneFinale = posizioneFinale;
            elemento.istruzioneVecchia = null;
            elemento.istruzioneNuova = null;
            elemento.tracciaModificaIniziata = false;
            elemento.memQualeComponente = UndoRedoAzionisti.NESSUNO;
            // Recording after an undo discards the entries that could have been redone, so the
            // history never branches.
            while (storico.Count > posizioneUndo)
            {
                storico.RemoveAt(storico.Count - 1);
            }
            storico.Add(elemento);
            posizioneUndo++;
            posizioneRedo = posizioneUndo;
        }

        /// <summary>
        /// Opens a tracked MODIFICA for a 1-based position given as text. If the last applied entry
        /// has the same component tag and index, that entry is reopened instead: two VARIABILE
        /// edits at "5" both use the entry at index 4 and keep the first old instruction. A failed
        /// parse leaves 0, and nothing is recorded.
        /// </summary>
        public void azione(UndoRedoLogicheAzioni azione_, string posizione, Istruzione istruzioneInizio, UndoRedoAzionisti quale)
        {
            int posizioneInt = -1;
            UndoRedoLogicheElemento elemento = null;
            bool difatto = true;
            Int32.TryParse(posizione, out posizioneInt);
            if (posizioneUndo <= storico.Count && posizioneUndo > 0)
            {
                elemento = (UndoRedoLogicheElemento)storico[posizioneUndo - 1];
                if ((elemento.memQualeComponente == quale) && (elemento.posizione_posizioneIniziale == posizioneInt - 1))
                {
                    elemento.tracciaModificaIniziata = true;
                    difatto = false;
                }
                elemento.memQualeComponente = quale;
            }
            if (difatto)
            {
                if (posizioneInt > 0)
                {
                    azione(UndoRedoLogicheAzioni.MODIFICA, posizioneInt - 1, istruzioneInizio, null, true, quale);
                }
            }
        }

        /// <summary>
        /// Opens a tracked MODIFICA with no component tag at one below the parsed position;
        /// non-numeric or non-positive text records nothing.
        /// </summary>
        public void azione(UndoRedoLogicheAzioni azione_, string posizione, Istruzione istruzioneInizio)
        {
            int posizioneInt = -1;
            Int32.TryParse(posizione, out posizioneInt);
            if (posizioneInt > 0)
            {
                azione(UndoRedoLogicheAzioni.MODIFICA, posizioneInt - 1, istruzioneInizio, null, true);
            }
        }

        public void azione(UndoRedoLogicheAzioni azione_, int posizione, Istruzione istruzioneInizio, Istruzione istruzioneFine)
        {
            azione(azione_, posizione, istruzioneInizio, istruzioneFine, false, UndoRedoAzionisti.NESSUNO);
        }

        public void azione(UndoRedoLogicheAzioni azione_, int posizione, Istruzione istruzioneInizio, Istruzione istruzioneFine, bool inizioModifica)
        {
            azione(azione_, posizione, istruzioneInizio, istruzioneFine, inizioModifica, UndoRedoAzionisti.NESSUNO);
        }

        public void azione(UndoRedoLogicheAzioni azione_, int posizione, Istruzione istruzioneInizio, Istruzione istruzioneFine, bool inizioModifica, UndoRedoAzionisti quale)
        {
            UndoRedoLogicheElemento elemento = new UndoRedoLogicheElemento();
            elemento.AZIONE = azione_;
            elemento.posizione_posizioneIniziale = posizione;
            elemento.posizioneFinale = posizione;
            // Stores copies made through clonaIstruzione, so a null argument stays null; a tracked
            // MODIFICA keeps istruzioneNuova null until completa fills it.
            elemento.istruzioneVecchia = clonaIstruzione(istruzioneInizio);
            elemento.istruzioneNuova = clonaIstruzione(istruzioneFine);
            elemento.tracciaModificaIniziata = inizioModifica;
            elemento.memQualeComponente = quale;
            while (storico.Count > posizioneUndo)
            {
                storico.RemoveAt(storico.Count - 1);
            }
            storico.Add(elemento);
            posizioneUndo++;
            posizioneRedo = posizioneUndo;
        }

        public void resetStorico()
        {
            storico.Clear();
            posizioneRedo = posizioneUndo = 0;
        }

        private Istruzione clonaIstruzione(Istruzione sorgente)
        {
            Istruzione clone = null;
            if (sorgente != null)
            {
                clone = sorgente.DeepCopy();
            }
            return (clone);
        }


        /// <summary>
        /// Removes the instruction at StartIndex and reinserts it at EndedIndex in the shortened
        /// list, appending when EndedIndex is past its end: with five instructions, sposta(1, 4)
        /// leaves four, so the item is appended at index 4. A StartIndex at or beyond Count does
        /// nothing, and an exception is logged, not rethrown.
        /// </summary>
        private void sposta(int StartIndex, int EndedIndex)
        {
            Istruzione i;
            try
            {
                if (StartIndex < VarGlo.getLogicPrjManager.logiche.programma.istruzioni.Count)
                {
                    i = (Istruzione)VarGlo.getLogicPrjManager.logiche.programma.istruzioni[StartIndex];
                    VarGlo.getLogicPrjManager.logiche.programma.istruzioni.RemoveAt(StartIndex);
                    if (EndedIndex >= VarGlo.getLogicPrjManager.logiche.programma.istruzioni.Count)
                        VarGlo.getLogicPrjManager.logiche.programma.istruzioni.Add(i);
                    else
                        VarGlo.getLogicPrjManager.logiche.programma.istruzioni.Insert(EndedIndex, i);
                }
            }
            catch
            {
                VarGlo.tracciaEccezioni("undo/redo sposta = " + StartIndex.ToString() + " EndedIndex = " + EndedIndex.ToString() + "\r\n");
            }
        }
    }
}
