/*
 * Keeps an undo/redo history of edits to the instruction list
 * VarGlo.getLogicPrjManager.logiche.programma.istruzioni. The azione overloads append entries and
 * first drop any entries past the current undo point. undo and redo replay one entry backwards or
 * forwards on that list, then either scroll the logic view or flag it for refresh and select the
 * affected line. Edits to one instruction from the same component are merged into a single
 * MODIFICA entry whose final state completa fills in later.
 */
using System;
using System.Collections;
using System.Windows.Forms;


namespace Cfg_x850
{

    /// <summary>
    /// One history entry: the action, zero-based start and end indexes, and deep copies of the
    /// instruction before and after.
    /// </summary>
    public class UndoRedoLogicheElemento
    {
        public UndoRedoLogicheAzioni AZIONE;

        public int posizione_posizioneIniziale;
        public int posizioneFinale;

        public Istruzione istruzioneVecchia;
        public Istruzione istruzioneNuova;

        public UndoRedoAzionisti memQualeComponente = UndoRedoAzionisti.NESSUNO;
        /// <summary>
        /// True while a MODIFICA entry still waits for completa to store its final instruction.
        /// </summary>
        public bool tracciaModificaIniziata = false;
    }

    public class UndoRedoLogiche
    {
        #region properties

        /// <summary>
        /// Entries below posizioneUndo are applied; entries from posizioneUndo up to posizioneRedo
        /// can be redone. Example: with 3 entries, two undos leave posizioneUndo 1 and
        /// posizioneRedo 3, and recording a new action then discards entries 1 and 2.
        /// </summary>
        private ArrayList storico;
        public int posizioneUndo;
        public int posizioneRedo;

        #endregion

        #region Inizializzazione elementi

        public UndoRedoLogiche() 
        {
            this.storico = new ArrayList();
            this.posizioneRedo = this.posizioneUndo = 0;
        }

        #endregion


        #region azioni sulla mia lista

        public bool undoPossibile()
        {
            return posizioneUndo > 0;
        }

        /// <summary>
        /// posizioneRedo is the count reached by the last recorded action, so redo is possible only
        /// after undos made since then.
        /// </summary>
        public bool redoPossibile()
        {
            return posizioneRedo > 0 && posizioneRedo > posizioneUndo;
        }

        /// <summary>
        /// Reverses the entry just below posizioneUndo: an add is removed, a delete is reinserted,
        /// a modify puts the old instruction back, and a move runs sposta with its ends swapped.
        /// </summary>
        public void undo()
        {
            UndoRedoLogicheElemento element;
            Int32 lineASelected = 1;

            if ((posizioneUndo <= storico.Count) && (posizioneUndo > 0))
            {
                element = (UndoRedoLogicheElemento)storico[posizioneUndo - 1];
                switch (element.AZIONE)
                {
                    case UndoRedoLogicheAzioni.AGGIUNGI:
                        VarGlo.getLogicPrjManager.logiche.programma.istruzioni.RemoveAt(element.posizione_posizioneIniziale);
                        lineASelected = element.posizione_posizioneIniziale;
                        break;
                    case UndoRedoLogicheAzioni.CANCELLA:
                        VarGlo.getLogicPrjManager.logiche.programma.istruzioni.Insert(element.posizione_posizioneIniziale, element.istruzioneVecchia);
                        lineASelected = element.posizione_posizioneIniziale + 1;
                        break;
                    case UndoRedoLogicheAzioni.MODIFICA:
                        VarGlo.getLogicPrjManager.logiche.programma.istruzioni.RemoveAt(element.posizione_posizioneIniziale);
                        VarGlo.getLogicPrjManager.logiche.programma.istruzioni.Insert(element.posizione_posizioneIniziale, element.istruzioneVecchia);
                        lineASelected = element.posizione_posizioneIniziale + 1;
                        break;
                    case UndoRedoLogicheAzioni.MUOVI:
                        sposta(element.posizioneFinale, element.posizione_posizioneIniziale);
                        lineASelected = element.posizione_posizioneIniziale + 1;
                        break;
                }
                // A line outside the shown range moves the scroll bar, which takes a zero-based
                // value; otherwise the view is only flagged for refresh and the one-based line
                // selected.
                if (lineASelected < VarGlo.getLogicPrjManager.logiche.PrimaLogicaMostrata || lineASelected >= VarGlo.getLogicPrjManager.logiche.UltimaLogicaMostrata)
                { VarGlo.getlogicUserControl.spostaScrollBar(lineASelected - 1); }
                else
                {
                    VarGlo.getLogicPrjManager.logiche.aggiornaLogiche = true;
                    VarGlo.getLogicPrjManager.logiche.LogicaSelezionata = lineASelected;
                }
                posizioneUndo--;
            }
        }


        /// <summary>
        /// Reapplies the entry at posizioneUndo, using the stored new instruction for adds and
        /// modifies.
        /// </summary>
        public void redo()
        {
            UndoRedoLogicheElemento element;
            Int32 lineASelected = 1;


            if ((posizioneUndo <= storico.Count) && (posizioneUndo < posizioneRedo))
            {
                element = (UndoRedoLogicheElemento)storico[posizioneUndo];
                switch (element.AZIONE)
                {
                    case UndoRedoLogicheAzioni.AGGIUNGI:
                        VarGlo.getLogicPrjManager.logiche.programma.istruzioni.Insert(element.posizione_posizioneIniziale, element.istruzioneNuova);
                        lineASelected = element.posizioneFinale + 1;
                        break;
                    case UndoRedoLogicheAzioni.CANCELLA:
                        VarGlo.getLogicPrjManager.logiche.programma.istruzioni.RemoveAt(element.posizione_posizioneIniziale);
                        lineASelected = Math.Max(element.posizioneFinale, 1);
                        break;
                    case UndoRedoLogicheAzioni.MODIFICA:
                        VarGlo.getLogicPrjManager.logiche.programma.istruzioni.RemoveAt(element.posizione_posizioneIniziale);
                        VarGlo.getLogicPrjManager.logiche.programma.istruzioni.Insert(element.posizione_posizioneIniziale, element.istruzioneNuova);
                        lineASelected = element.posizioneFinale + 1;
                        break;
                    case UndoRedoLogicheAzioni.MUOVI:
                        sposta(element.posizione_posizioneIniziale, element.posizioneFinale);
                        lineASelected = element.posizioneFinale + 1;
                        break;
                }

                if (lineASelected < VarGlo.getLogicPrjManager.logiche.PrimaLogicaMostrata || lineASelected >= VarGlo.getLogicPrjManager.logiche.UltimaLogicaMostrata)
                { VarGlo.getlogicUserControl.spostaScrollBar(lineASelected - 1); }
                else
                {
                    VarGlo.getLogicPrjManager.logiche.aggiornaLogiche = true;
                    VarGlo.getLogicPrjManager.logiche.LogicaSelezionata = lineASelected;
                }
                posizioneUndo++;
            }
        }
        
        
        /// <summary>
        /// Stores a clone of istruzioneFine in the top applied entry only if that entry is still
        /// tracking; returns true whenever an applied entry exists, even when nothing was written.
        /// </summary>
        public bool completa(Istruzione istruzioneFine)
        {
            bool esito = false;
            UndoRedoLogicheElemento element = null;

            if ((posizioneUndo <= storico.Count) && (posizioneUndo > 0))
            {
                element = (UndoRedoLogicheElemento)storico[posizioneUndo - 1];
                if( element.tracciaModificaIniziata )
                {
                    element.istruzioneNuova = clonaIstruzione(istruzioneFine);
                    element.tracciaModificaIniziata = false;
                }
                esito = true;
            }
            return esito;
        }
        /// <summary>
        /// Records positions only, with both instructions null; the MUOVI branches of undo and redo
        /// read nothing else.
        /// </summary>
        public void azione(UndoRedoLogicheAzioni azione_, int posizioneIniziale, int posizioneFinale)
        {
            UndoRedoLogicheElemento element = new UndoRedoLogicheElemento();
            element.AZIONE = azione_;
            element.posizione_posizioneIniziale = posizioneIniziale;
            element.posizioneFinale = posizioneFinale;
            element.istruzioneVecchia = null;
            element.istruzioneNuova = null;
            element.tracciaModificaIniziata = false;
            element.memQualeComponente = UndoRedoAzionisti.NESSUNO;

            // Recording after undos cuts off the redo tail, so the history stays linear.
            while (storico.Count > posizioneUndo)
            {
                storico.RemoveAt(storico.Count - 1);
            }

            storico.Add(element);
            posizioneUndo++;
            posizioneRedo = posizioneUndo;
        }


        /// <summary>
        /// Takes a one-based line number as text. If the top applied entry has the same component
        /// and the same zero-based index, it is only marked as tracking and no entry is added, so
        /// repeated edits on one line form one undo step. Text that does not parse leaves
        /// posizione_ at 0 and nothing is recorded.
        /// </summary>
        public void azione(UndoRedoLogicheAzioni azione_, string posizione, Istruzione istruzioneInizio, UndoRedoAzionisti quale)
        {
            Int32 posizione_;
            UndoRedoLogicheElemento element = null;
            bool esegui = true;


            Int32.TryParse(posizione, out posizione_);


            if ((posizioneUndo <= storico.Count) && (posizioneUndo > 0))
			{
                element = (UndoRedoLogicheElemento)storico[posizioneUndo - 1];
                if (element.memQualeComponente == quale && element.posizione_posizioneIniziale == posizione_ - 1)
				{
					element.tracciaModificaIniziata = true;
                    esegui = false;
				}
                // The top entry's component is overwritten even when a new entry follows.
                element.memQualeComponente = quale;
			}
            if (esegui)
            {
                if (posizione_ > 0)
                {
                    azione(UndoRedoLogicheAzioni.MODIFICA, posizione_ - 1, istruzioneInizio, null, true, quale);
                }
            }
        }


        /// <summary>
        /// Same conversion without merging: every valid positive line starts a new tracking
        /// MODIFICA entry.
        /// </summary>
        public void azione(UndoRedoLogicheAzioni azione_, string posizione, Istruzione istruzioneInizio)
        {
            Int32 posizione_;

            Int32.TryParse(posizione, out posizione_);
            if (posizione_ > 0)
            {
                azione(UndoRedoLogicheAzioni.MODIFICA, posizione_ - 1, istruzioneInizio, null, true);
            }
        }


        public void azione(UndoRedoLogicheAzioni azione_, int posizione, Istruzione istruzioneInizio, Istruzione istruzioneFine)
        {
            azione(azione_, posizione, istruzioneInizio, istruzioneFine, false);
        }


        public void azione(UndoRedoLogicheAzioni azione_, int posizione, Istruzione istruzioneInizio, Istruzione istruzioneFine, bool inizioModifica)
        {
            azione(azione_, posizione, istruzioneInizio, istruzioneFine, inizioModifica, UndoRedoAzionisti.NESSUNO);
        }


        /// <summary>
        /// Both indexes get the same position; the instructions are deep-copied so later changes to
        /// the live instruction do not alter the history.
        /// </summary>
        public void azione(UndoRedoLogicheAzioni azione_, int posizione, Istruzione istruzioneInizio, Istruzione istruzioneFine, bool inizioModifica, UndoRedoAzionisti quale)
        {
            UndoRedoLogicheElemento element = new UndoRedoLogicheElemento();
            element.AZIONE = azione_;
            element.posizione_posizioneIniziale = posizione;
            element.posizioneFinale = posizione;
            element.istruzioneVecchia = clonaIstruzione(istruzioneInizio);
            element.istruzioneNuova = clonaIstruzione(istruzioneFine);
            element.tracciaModificaIniziata = inizioModifica;
            element.memQualeComponente = quale;

            while (storico.Count > posizioneUndo)
            {
                storico.RemoveAt(storico.Count - 1);
            }

            storico.Add(element);
            posizioneUndo++;
            posizioneRedo = posizioneUndo;
        }


        public void resetStorico()
        {
            this.storico.Clear();
            this.posizioneRedo = this.posizioneUndo = 0;
        }


        #region private function

        /// <summary>
        /// Null stays null, which is how a final instruction not yet known is stored.
        /// </summary>
        private Istruzione clonaIstruzione(Istruzione sorgente)
        {
            Istruzione istrClone = null;

            if(sorgente != null)
            {
                istrClone = sorgente.DeepCopy();
            }

            return istrClone;
        }

        /// <summary>
        /// Removes the item at StartIndex, then inserts it at EndedIndex counted in the shortened
        /// list, appending when that is past its end. Example: [A,B,C,D] with sposta(0,2) gives
        /// [B,C,A,D]; undo calls sposta(2,0) and restores [A,B,C,D]. A StartIndex past the end does
        /// nothing, and exceptions are logged through VarGlo.tracciaEccezioni.
        /// </summary>
        private void sposta(int StartIndex, int EndedIndex)
        {
            try
            {
                if (StartIndex < VarGlo.getLogicPrjManager.logiche.programma.istruzioni.Count)
                {
                    Istruzione tmp = (Istruzione)VarGlo.getLogicPrjManager.logiche.programma.istruzioni[StartIndex];
                    VarGlo.getLogicPrjManager.logiche.programma.istruzioni.RemoveAt(StartIndex);
                    if (EndedIndex < VarGlo.getLogicPrjManager.logiche.programma.istruzioni.Count)
                        VarGlo.getLogicPrjManager.logiche.programma.istruzioni.Insert(EndedIndex, tmp);
                    else
                        VarGlo.getLogicPrjManager.logiche.programma.istruzioni.Add(tmp);
                }
            }
            catch
            {
                VarGlo.tracciaEccezioni("undo/redo sposta = " + StartIndex.ToString() + " EndedIndex = " + EndedIndex.ToString() + "\r\n");
            }

        }

        #endregion

        #endregion
    }

}
