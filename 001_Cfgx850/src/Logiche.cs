namespace Cfg_x850
{
    using System.Windows.Forms;
    using System.Collections;

    public class Logiche
    {
        public Programma programma = new Programma();

        public int cosaMostrare = 0; //qual'elenco deve visualizzare
        private int _logicaSelezionata = 1;
        /// <summary>
        /// Any value of zero or less is stored as 1, so the selection is one-based and never drops
        /// below the first logic.
        /// </summary>
        public int LogicaSelezionata
        {
            get { return _logicaSelezionata; }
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

        /// <summary>
        /// Stepping down from 1 yields 0, which the setter turns back into 1, so repeated
        /// decrements stop at the first logic.
        /// </summary>
        public void logicaSelezionataDec()
        {
            LogicaSelezionata = _logicaSelezionata - 1;
        }

        /// <summary>
        /// No upper limit is applied here; the caller has to keep the value within the number of
        /// logics.
        /// </summary>
        public void logicaSelezionataInc()
        {
            LogicaSelezionata = _logicaSelezionata + 1;
        }

        private int _primaLogicaMostrata = 0; //indica la prima logica mostrata sullo schermo sia su parte sia parziale
        /// <summary>
        /// Negative values are clamped to 0, so the first shown logic is a zero-based index.
        /// </summary>
        public int PrimaLogicaMostrata
        {
            get { return _primaLogicaMostrata; }
            set
            {
                _primaLogicaMostrata = value;
                if (_primaLogicaMostrata < 0)
                {
                    _primaLogicaMostrata = 0;
                }
            }
        }
        private int _ultimaLogicaMostrata = 0; //indica la ultima logica mostrata sullo schermo sia su parte sia parziale

        public int UltimaLogicaMostrata
        {
            get { return _ultimaLogicaMostrata; }
            set { _ultimaLogicaMostrata = value; }
        }
        public bool ultimaLogicaMostrataParzialmente = false;

        public int commandoLogicheMostrate = 0; //per indicare alle routine di visualizzazione logiche il metodo di scrolling

        /// <summary>
        /// Applies the same clamp to 0 as the property, then also moves the scroll bar of the logic
        /// control to the clamped value.
        /// </summary>
        public void primaLogicaMostrata_AggiornaScrollBar(int value)
        {
            _primaLogicaMostrata = value;
            if (_primaLogicaMostrata < 0)
            {
                _primaLogicaMostrata = 0;
            }
            VarGlo.getlogicUserControl.aggiornaPosizioneScrollBar(_primaLogicaMostrata);
        }

        /// <summary>
        /// Fixed at 30 entries; code indexing this array must stay below 30.
        /// </summary>
        public LogicaBase[] _logiche = new LogicaBase[30]; //le 30 logiche virtuali per il funzionamento delle logiche virtuali
        public bool aggiornaLogiche = false; //stabilisce se aggiornare (rileggere dal programma sottostante le logiche)
        public int _numeroPannelliLogicaCreati = 0;

        public int posXFormFilter = 0; //posizione x della form filter logiche
        public int posYFormFilter = 0;
        public int larghezzaChiamante = 0;//indica la larghezza della finestra chiamante perchè congiunta quindi va spostata congiunta

        public ComboBox comboBoxFiltroLabel;
        public string variabileInEdit = "";
        public uint filtroVariabile = 0; //riporta il tipo di filtro iniziale per ordine filtri
        //	1: input (JSxx)
        //	2: output (HIxx)
        //	3: in sim (HVxx ecc)
        //	4: logiche collegate in posizione corrente
        //	5: tutte le logiche collegate
        public Variabile variabileFiltroVariabile = null;

        /// <summary>
        /// Untyped list; what it holds is decided by the code that applies the filter.
        /// </summary>
        public ArrayList elencoLogicheFiltrate = new ArrayList(); //nell'applicazione di un filtro elenca le logiche che hanno videto le variabili passate nel required


        public bool modeDirectOnLine = false; //stabilisce che il metodo undo clear è stato chiamato dal comando dal sistema in direct On Line Posizione\
        public int directOnLineCommand = 0; //indica al sistema la posizione o l'attributo direttamente all'on line posizione
        public int directOnLinepar1 = 0;
        public int directOnLinepar2 = 0;
        public bool directOnLinepar3 = false;
        public int directOnLineResult = 0;

        public bool grigliaVariabiliInAggiornamento = true; //stabilisce se la griglia variabili sta'aggiornadosi o è già pronta
        public GestioneProgrammaSuPc gestionProgrammaSuPC = new GestioneProgrammaSuPc();
        public bool nonAggiornareScrollBar = false;


    }
}
