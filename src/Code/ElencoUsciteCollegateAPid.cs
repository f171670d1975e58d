/*
 * Keeps a sorted map from output channel numbers to the PID that drives them; add fills it, and
 * contains checks it before every other lookup and removal. contains does not rely on the map
 * alone: split-cool addresses are decided by the global enable table, and outputs whose
 * odd-numbered PID is in heat cascade mode are reported absent. The constructor publishes the
 * instance through VarGlo, so the last one built is the one that is shared.
 */
using System.Collections;

namespace Cfg_x850.Code
{
    /*Contiene una lista ordinata dei canali uscita che vengono abbinati in some ad un PID.*/
    public class ElencoUsciteCollegateAPid
    {
        private SortedList elencoUsciteAbbinateAPid = new SortedList();

        public ElencoUsciteCollegateAPid()
        {
            VarGlo.elencoUsciteCollegateAPid = this;
        }


        public void clear()
        {
            elencoUsciteAbbinateAPid.Clear();
        }

        public void add(int numeroUscita, int numeroPID)
        {
            if (numeroUscita != 0)
            {
                //Nota se un'uscita è già memorizzata non viene aggiunta perchè verrebbe vista da due PID.
                //Questo deve essere verificato dal chiamante con controlli più stringenti
                if (!elencoUsciteAbbinateAPid.Contains(numeroUscita))
                {
                    // The guard keeps SortedList.Add from throwing on a duplicate key, so the
                    // first PID recorded for an output wins.
                    elencoUsciteAbbinateAPid.Add(numeroUscita, numeroPID);
                }
            } 

        }
        private bool addr_Is_SplitCool(int addr)
        {
            bool f = false;
            bool fin = false;
            
            // Stops at the first match; returns true only if addr is in the split-cool table.
            for (int k = 0; !fin && k < VarGlo.getLogicPrjManager.creaProgramma.CFG_SPLIT_OUT_COOL.Length; k++)
            {

                    if (VarGlo.getLogicPrjManager.creaProgramma.CFG_SPLIT_OUT_COOL[k] == addr)
                    {
                        f = true;
                        fin = true;
                    }
            }
            return f;
        }
        private bool addr_Is_SplitCool_Active(int addr)
        {
            bool f = false;
            bool fin = false;

            for (int k = 0; !fin && k < VarGlo.getLogicPrjManager.creaProgramma.CFG_SPLIT_OUT_COOL.Length; k++)
            {

                // Only the first matching position counts, and its enable flag at the same index
                // must be nonzero.
                if (VarGlo.getLogicPrjManager.creaProgramma.CFG_SPLIT_OUT_COOL[k] == addr)
                {
                    fin = true;
                    if (VarGlo.getLogicPrjManager.creaProgramma.CFG_EN_SPLIT_OUT[k] != 0)
                    {
                        f = true;
                    }
                }
            }
            return f;
        }

        public bool contains(uint numeroUscita)
        {
            return contains((int)numeroUscita);
        }

        public bool contains(int numeroUscita)
        {
            bool f = false;
            bool b = false;
            if (numeroUscita > 0)
            {
                // Split-cool addresses bypass the map: they are present when enabled even if never
                // added, and absent when disabled even if added.
                if (!addr_Is_SplitCool(System.Convert.ToInt32(numeroUscita)))
                {
                    b = elencoUsciteAbbinateAPid.Contains(numeroUscita);
                }
                else
                {
                    if (addr_Is_SplitCool_Active(System.Convert.ToInt32(numeroUscita)))
                    {
                        b = true;
                    }
                    else
                    {
                        b = false;
                    }
                }
            }
            else b = false;
            if(b)
            {
                f = true;
                int id = elencoUsciteAbbinateAPid.Contains(numeroUscita) ? (int)elencoUsciteAbbinateAPid[numeroUscita] : 0;
                if (id != 0)
                {
                    // PIDs are 1-based, so index id-1 is read and only odd PIDs are tested: id 3
                    // reads index 2, and if cascade mode is set there the output reports false.
                    if ((id - 1) % 2 == 0 && VarGlo.getLogicPrjManager.creaProgramma.THERMO_HT_CASCADE_MODE[id - 1])
                    {
                        f = false;
                        //In questo caso è impossibile verificare se l'uscita realmente sia libera
                        //in quanto non avendo un PV essa non è abbinata in lista. Perciò la verifica la faccio sull'array di lavoro
                    }
                }
            }

            return f;
        }

        public bool verificaImpegnoUscita(uint numeroUscita)
        {
            return verificaImpegnoUscita((int)numeroUscita);
        }

        public bool verificaImpegnoUscita(int numeroUscita)
        {
            bool f = false;
            // Example: with CFG_NMIX 2 the limit is 8, so PID 9 gives false, while an enabled
            // split-cool output missing from the map has PID 0 and gives true.
            if(contains(numeroUscita))
            {
                //Vincola un'uscita fisica
                if (VarGlo.vp.CFG_NMIX * 4 >= getNumeroPid(numeroUscita)) f = true;
            }
            return f;
        }

        public int getNumeroPid(uint numeroUscita)
        {
            int f = 0;
            // A missing key indexes to null, which the int? cast turns into 0, so 0 means no
            // usable PID.
            if (contains(numeroUscita)) f = (int?)elencoUsciteAbbinateAPid[(int)numeroUscita] ?? 0;
            return f;
        }

        public int getNumeroPid(int numeroUscita)
        {
            int f = 0;
            if (contains(numeroUscita)) f = (int?)elencoUsciteAbbinateAPid[(int)numeroUscita] ?? 0;
            return f;
        }

        public void remove(int numeroUscita)
        {
            if (contains(numeroUscita)) elencoUsciteAbbinateAPid.Remove(numeroUscita);
        }
        public void remove(uint numeroUscita, int numeroPid)
        {
            remove((int)numeroUscita, numeroPid);
        }

        public void remove(int numeroUscita, int numeroPid)
        {
            if (contains(numeroUscita))
            {
                // Removal needs a matching PID, so one PID cannot release an output bound to
                // another.
                if (getNumeroPid(numeroUscita) == numeroPid) elencoUsciteAbbinateAPid.Remove(numeroUscita);
            }
        }

    }
}
