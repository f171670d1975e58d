/*
 * Holds the editing and display state of the logic list: the program being edited, the selected
 * row (1-based, never below 1), a sorted multi-row selection built by Shift+arrow moves, the first
 * and last rows on screen, scroll and redraw flags, filter data and the parameters of a direct
 * online command. The Dec/Inc methods move the cursor through the LogicaSelezionata setter. When
 * Shift is held, ManageLogicToList then grows or shrinks listLogicheSelezionate around the new
 * row, and MoveLogicGroup shifts that whole group. The state is public and is read and written by
 * other classes; the undo/redo history, for example, scrolls or reselects rows through it.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace Cfg_x850
{
    public class Logiche
    {
        #region LOGIC_DIRECTION
        public enum LogicDrawDir
        {
            LOGIC_DRAW_DOWN = 0,
            LOGIC_DRAW_UP
        };

        public enum LogicScrollDir
        {
            LOGIC_SCROLL_DOWN = 0,
            LOGIC_SCROLL_UP
        };
        #endregion

        public Programma programma = new Programma();

        public int cosaMostrare = 0; // 0=tutto, 1=solo commenti, 2=nessun commento
        /// <summary>
        /// Every add in this class uses the same row as key and value, so Values comes out in
        /// ascending row order, which MoveLogicGroup relies on.
        /// </summary>
        public SortedList<int, int> listLogicheSelezionate = new SortedList<int, int>(); // coppie di logiche selezionate (n° riga, n° riga)
        const int INC = 1;          // direzione della riga selezionata
        const int DEC = -1;     // direzione della riga selezionata
        public bool MultiSelection = false;
        /// <summary>
        /// 1-based row of the cursor; it starts at 1 because the setter never stores less.
        /// </summary>
        private int _logicaSelezionata = 1;
        private int _primaLogicaMostrata = 0;
        private int _ultimaLogicaMostrata = 0;

        public bool topLogic_Partial = false;
        public bool bottomLogic_Partial = false;

        public int logicDraw_Direction = 0;
        public int logicScroll_Direction = 0;

        public int scrollBar_BalanceCnt = 0;      // compzenasiona spostamento tramite scroll count
        public int scrollBar_ActVal = 0;              // compzenasiona spostamento tramite scroll count

        public bool focusOn_LOGIC_BLOCK = true;
        public bool logic_Comment_SELECTED = false;


        public bool searchFilter_SELECTED = false;
        public bool redraw_Logics_fromTop = false;
        public bool redraw_Logics_fromBottom = false;
        public int commandoLogicheMostrate = 0;

        /// <summary>
        /// Ripulisce le logice selezionate e aggiunge la logica passata come parametro.
        /// </summary>
        /// <param name="add">Se true aggiunge la logica passata come parametro se false cancella solo le variabili selezionate</param>
        public void ResetListLogicheSelezionate(bool add)
        {
            listLogicheSelezionate.Clear();
            MultiSelection = false;
            // With add, the list restarts as just the current row and MultiSelection is set;
            // without it, the list stays empty and MultiSelection stays false.
            if (add)
            {
                listLogicheSelezionate.Add(_logicaSelezionata, _logicaSelezionata);
                MultiSelection = true;
            }
        }

        public int LogicaSelezionata
        {
            get { return _logicaSelezionata; }
            set
            {
                // Zero or negative values become 1, so decrementing from row 1 leaves the cursor
                // on row 1. There is no upper limit here.
                if (value > 0)
                {
                    _logicaSelezionata = value;
                }
                else
                {
                    _logicaSelezionata = 1;
                }
            }
        }

        public void logicaSelezionataDec(bool ShiftPressed)
        {
            // Read before the decrement: at row 1 the setter turns 0 back into 1, so mosso is
            // false and an existing selection is not toggled again; with an empty list, row 1 is
            // still added.
            bool mosso = LogicaSelezionata > 1;
            LogicaSelezionata--;
            if (ShiftPressed && (mosso || listLogicheSelezionate.Count == 0))
            {
                ManageLogicToList(DEC);
            }
        }

        public void logicaSelezionataInc(bool ShiftPressed)
        {
            // Not bounded by the program length here; with Shift the new row is always passed to
            // ManageLogicToList.
            LogicaSelezionata++;
            if (ShiftPressed)
            {
                ManageLogicToList(INC);
            }
        }

        private void ManageLogicToList(int direzione)
        {
            // riga is the row after the cursor moved, so riga - direzione is the row it came from.
            int riga = LogicaSelezionata;
            //inserisco se non ci sono righe nella lista
            if (listLogicheSelezionate.Count == 0)
            {
                listLogicheSelezionate.Add(riga, riga);
            }
            else
            {
                //se trovo la linea la rimuovo altrimenti la aggiungo
                if (listLogicheSelezionate.ContainsKey(LogicaSelezionata))
                {
                    // Moving back onto a row already selected means the move is being reversed, so
                    // the row just left is dropped. Example: rows 3,4,5 selected, cursor on 5,
                    // Shift+Up moves to 4; 4 is in the list, so 4-(-1)=5 is removed, leaving 3 and
                    // 4.
                    listLogicheSelezionate.Remove(riga - direzione);
                }
                else
                {
                    // Otherwise the new row extends the selection; the ContainsKey check keeps Add
                    // from meeting a duplicate key, which SortedList rejects.
                    listLogicheSelezionate.Add(riga, riga);
                }
            }
        }

        /// <summary>
        /// Muove il gruppo selezionato cercando de non bordare la logica
        /// </summary>
        /// <param name="dir">-1 indietro, 1 avanti, 10 fine assoluto, -10 inizio assoluto</param>
        public void MoveLogicGroup(int dir)
        {
            // Needs at least one selected row, because Values[0] throws on an empty list. Since
            // key equals value, these are the lowest and highest selected rows.
            int numLogicheSelezionate = listLogicheSelezionate.Count;
            int primaLogicaNelGruppo = listLogicheSelezionate.Values[0];
            int ultimaLogicaNelGruppo = listLogicheSelezionate.Values[numLogicheSelezionate - 1];

            // Any value other than -10, 10, -1 and 1 leaves the selection unchanged.
            switch (dir)
            {
                #region casi seafparatamente
                case -10: //all'inizio
                    {
                        listLogicheSelezionate.Clear();
                        for (int i = 0; i < numLogicheSelezionate; i++)
                        {
                            // Rows are 1-based, so a group of n becomes rows 1..n.
                            listLogicheSelezionate.Add(i + 1, i + 1);
                        }
                    }
                    break;
                case 10: //alla fine
                    {
                        listLogicheSelezionate.Clear();
                        int cnt = programma.istruzioni.Count;
                        for (int i = 0; i < numLogicheSelezionate; i++)
                        {
                            // Places the group on the last n rows: with 20 instructions and 3
                            // selected, rows 18, 19 and 20.
                            listLogicheSelezionate.Add(cnt - numLogicheSelezionate + 1 + i, cnt - numLogicheSelezionate + 1 + i);
                        }
                    }
                    break;
                #endregion
                case -1: //di una sopra
                    {
                        // Only the two end rows change, so a contiguous group keeps its size:
                        // {5,6,7} loses 7 and gains 4, giving {4,5,6}.
                        listLogicheSelezionate.Remove(ultimaLogicaNelGruppo);
                        listLogicheSelezionate.Add(primaLogicaNelGruppo - 1, primaLogicaNelGruppo - 1);
                    }
                    break;
                case 1: //di una sotto
                    {
                        // Same idea downwards: {5,6,7} becomes {6,7,8}.
                        listLogicheSelezionate.Remove(primaLogicaNelGruppo);
                        listLogicheSelezionate.Add(ultimaLogicaNelGruppo + 1, ultimaLogicaNelGruppo + 1);
                    }
                    break;

            }
        }

        #region primaLogicaMostrata
        public int PrimaLogicaMostrata
        {
            get { return _primaLogicaMostrata; }
            set
            {
                _primaLogicaMostrata = value;
                // Negative first rows are clamped to 0, the lowest value stored.
                if (_primaLogicaMostrata < 0)
                {
                    _primaLogicaMostrata = 0;
                }
            }
        }

        public void primaLogicaMostrata_AggiornaScrollBar(int value)
        {
            if (value >= 0)
                _primaLogicaMostrata = value;
            else
                _primaLogicaMostrata = 0;

            // Unlike the property setter, this also pushes the clamped value to the logic user
            // control's scroll bar.
            VarGlo.getlogicUserControl.aggiornaPosizioneScrollBar(_primaLogicaMostrata);
        }

        #endregion

        #region ultimaLogicaMostrata
        public int UltimaLogicaMostrata
        {
            get { return _ultimaLogicaMostrata; }
            set
            {
                // Stored as given; undo and redo treat rows at or beyond it as off screen.
                _ultimaLogicaMostrata = value;
            }
        }
        #endregion

        #region logiche
        public LogicaBase[] _logiche = new LogicaBase[30];
        #endregion

        /// <summary>
        /// Set by undo and redo when the changed row is already on screen, instead of scrolling to
        /// it.
        /// </summary>
        public bool aggiornaLogiche = false;
        public int _numeroPannelliLogicaCreati = 0;

        #region FiltroLogica

        public int posXFormFilter = 0;
        public int posYFormFilter = 0;
        public int larghezzaChiamante = 0;

        public ComboBox comboBoxFiltroLabel;
        public string variabileInEdit = "";

        public uint filtroVariabile = 0;
        public Variabile variabileFiltroVariabile = null;
        public System.Collections.ArrayList elencoLogicheFiltrate = new System.Collections.ArrayList();

        #endregion

        #region Chiamate On Line

        public bool modeDirectOnLine = false;
        public int directOnLineCommand = 0;
        // in caso di modifica di questa tabella aggiornare le stringhe corrispondenti in 'variaibiliUserControl'
        public int directOnLinepar1 = 0;
        public int directOnLinepar2 = 0;
        public bool directOnLinepar3 = false;
        public int directOnLineResult = 0;
        // codici operazione da utilizzare
        //
        // 0) variabile bit
        // +------+---+---+--------+--------------------------+
        // | Codice | Par1  | Par2  | Par3   |                          |
        // +------+---+---+--------+--------------------------+
        // | 0       | n°  | n°  |              | Leggi variabile bit      | 
        // | 1       | n°  | n°  | ON/OFF| Scrivi variabile bit     |
        // +------+---+---+--------+--------------------------+
        //
        // 1) variabile intera
        // +------+---+---+--------+--------------------------+
        // | Codice | Par1  | Par2  | Par3  |                           |
        // +------+---+---+--------+--------------------------+
        // | 4       | n°  | n°  |            | Leggi variabile int      |
        // | 5       | n°  | n°  | valore | Scrivi variabile int     |
        // +------+---+---+--------+--------------------------+
        //

        #endregion
        public bool grigliaVariabiliInAggiornamento = true;

        public GestioneProgrammaSuPc gestionProgrammaSuPC = new GestioneProgrammaSuPc();
    }
}
