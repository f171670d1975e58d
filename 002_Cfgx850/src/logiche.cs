/*
 * Holds the state of the logic-program editor view: the learned program, the selected and shown
 * lines, scroll and draw bookkeeping, the panel array, variable-filter results and direct debug
 * command parameters. Most members are public fields that other classes read and write; the
 * properties only clamp values at their lower bound.
 */
using System;
using System.Collections;
using System.Windows.Forms;





namespace Cfg_x850
{
    public class Logiche
    {
        public System.Windows.Forms.ComboBox comboBoxFiltroLabel;

        #region Property
        /// <summary>
        /// One-based index of the selected logic; any value of 0 or below is stored as 1, so
        /// logicaSelezionataDec at 1 stays at 1. No upper bound is checked here.
        /// </summary>
        public int LogicaSelezionata
        {
            get
            {
                return _logicaSelezionata;
            }
            set
            {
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
        public void logicaSelezionataDec()
        {
            LogicaSelezionata = _logicaSelezionata - 1;
        }
        public void logicaSelezionataInc()
        {
            LogicaSelezionata = _logicaSelezionata + 1;
        }
        /// <summary>
        /// Negative values are clamped to 0; setting -3 stores 0.
        /// </summary>
        public int PrimaLogicaMostrata
        {
            get
            {
                return _primaLogicaMostrata;
            }
            set
            {
                _primaLogicaMostrata = value;
                if (_primaLogicaMostrata < 0)
                {
                    _primaLogicaMostrata = 0;
                }
            }
        }
        /// <summary>
        /// Stored as given, with no clamping.
        /// </summary>
        public int UltimaLogicaMostrata
        {
            get
            {
                return _ultimaLogicaMostrata;
            }
            set
            {
                _ultimaLogicaMostrata = value;
            }
        }
        /// <summary>
        /// Clamps like PrimaLogicaMostrata but writes the field directly, then moves the logic user
        /// control's scroll bar to the result, so VarGlo.getlogicUserControl must be set when this
        /// is called.
        /// </summary>
        public void primaLogicaMostrata_AggiornaScrollBar(int value)
        {
            if (value >= 0)
                _primaLogicaMostrata = value;
            else
                _primaLogicaMostrata = 0;
            VarGlo.getlogicUserControl.aggiornaPosizioneScrollBar(_primaLogicaMostrata);
        }

        #endregion

        #region Public vars
        public Programma programma = new Programma(); // programma per apprendimento
        public int cosaMostrare = 0; // 0=programma 1=libreria LogicaScelta esterna 2=istruzione database

        

        // indice della logica corrente. SOLO PER CICLI FOR , I ciclo for deve partire da 1
        private int _logicaSelezionata = 1;

         // identificativo della prima logica mostrata
        private int _primaLogicaMostrata = 0;

        // identificativo dell'ultima che posso mostrare
        private int _ultimaLogicaMostrata = 0;

        // parziali per disegno / scroll
        public bool topLogic_Partial = false;
        public bool bottomLogic_Partial = false;
        public int logicDraw_Direction = 0;
        public int logicScroll_Direction = 0;

        // variabili per aggiornamento cursore
        public int scrollBar_BalanceCnt = 0;
        public int scrollBar_ActVal = 0;
        

        public int commandoLogicheMostrate = 0; // 0=istruzioni  1=filtroVariabili
        /// <summary>
        /// Fixed length of 30; nothing in this class resizes it.
        /// </summary>
        public LogicaBase[] _logiche = new LogicaBase[30];  // array di pannelli del programma da mostrare
        public bool aggiornaLogiche = false;
        public int _numeroPannelliLogicaCreati = 0;

        // da dove mi hanno chiamato per il filtro-ricerca logica
        public int posXFormFilter = 0;
        public int posYFormFilter = 0;
        public int larghezzaChiamante = 0;
        public string variabileInEdit = "";

        public UInt32 filtroVariabile = (uint)0x00000000;
        public Variabile variabileFiltroVariabile = null;
        public ArrayList elencoLogicheFiltrate = new ArrayList();




        // variabili per modalit dialogo comandi diretti x debug
        public bool modeDirectOnLine = false;

        public int directOnLineCommand = 0;
        public int directOnLinepar1 = 0;
        public int directOnLinepar2 = 0;
        public bool directOnLinepar3 = false;
        public int directOnLineResult = 0;

        public bool grigliaVariabiliInAggiornamento = true;

        #endregion

        #region Public Constants

        #region Enum

        /// <summary>
        /// LOGIC_DRAW_DOWN is 0, matching the initial value of logicDraw_Direction; likewise
        /// LOGIC_SCROLL_DOWN matches the initial logicScroll_Direction.
        /// </summary>
        public enum LogicDrawDir
        {
            LOGIC_DRAW_DOWN,
            LOGIC_DRAW_UP,
        }
        public enum LogicScrollDir
        {
            LOGIC_SCROLL_DOWN,
            LOGIC_SCROLL_UP
        }
        #endregion

        #endregion
        public GestioneProgrammaSuPc gestionProgrammaSuPC = new GestioneProgrammaSuPc();
    }
}
