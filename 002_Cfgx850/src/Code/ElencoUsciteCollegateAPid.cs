/*
 * Maps each output number to the 1-based loop driving it, as filled by Configurazione.analizzaCfg,
 * and answers whether an output is in use. The lookup and remove methods all go through contains
 * first, so an output it rejects reads as loop 0 and cannot be removed. contains judges outputs
 * listed in creaProgramma.CFG_SPLIT_OUT_COOL by their enable flag rather than by the map. It also
 * treats an output as free when its loop index (loop minus one) is even and in cascade mode. The
 * constructor registers the instance in VarGlo.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Cfg_x850.Code
{
    public class ElencoUsciteCollegateAPid
    {

        public ElencoUsciteCollegateAPid()
        {
            VarGlo.elencoUsciteCollegateAPid = this;
        } 
        /// <summary>
        /// Keys are boxed ints. The uint overloads cast to int before any lookup, since comparing a
        /// boxed uint with these keys would throw.
        /// </summary>
        private System.Collections.SortedList elencoUsciteAbbinateAPid = new System.Collections.SortedList();

        public void clear()
        {
            elencoUsciteAbbinateAPid.Clear();
        }

        /// <summary>
        /// Zero outputs are ignored. An output already present keeps its first loop, and later
        /// pairs for it are dropped silently.
        /// </summary>
        public void add(int numeroUscita, int numeroPID)
        {
            if (numeroUscita != 0)
            {
                if (!elencoUsciteAbbinateAPid.Contains(numeroUscita))
                {
                    elencoUsciteAbbinateAPid.Add(numeroUscita, numeroPID);
                }
            }
        }
        bool addr_Is_SplitCool(int addr)
        {
            bool res = false;
            for (int i = 0; !res && i < VarGlo.getLogicPrjManager.creaProgramma.CFG_SPLIT_OUT_COOL.Length; i++){
                if(VarGlo.getLogicPrjManager.creaProgramma.CFG_SPLIT_OUT_COOL[i] == addr){
                    res = true;
                }
            }
            return res;
        }
        /// <summary>
        /// Only the first matching split entry counts, and its enable flag, read at the same index,
        /// decides the result.
        /// </summary>
        bool addr_Is_SplitCool_Active(int addr)
        {
            bool res = false;
            bool trovato = false;
            for (int i = 0; !trovato && i < VarGlo.getLogicPrjManager.creaProgramma.CFG_SPLIT_OUT_COOL.Length; i++)
            {
                if (VarGlo.getLogicPrjManager.creaProgramma.CFG_SPLIT_OUT_COOL[i] == addr)
                {
                    trovato = true;
                    if (VarGlo.getLogicPrjManager.creaProgramma.CFG_EN_SPLIT_OUT[i] != 0)
                    {
                        res = true;
                    }
                }
            }
            return res;
        }

        public bool contains(uint numeroUscita)
        {
            return contains((int)numeroUscita);
        }
        /// <summary>
        /// Split cool outputs are judged by their enable flag, even if never added to the map, and
        /// all other outputs by map membership. Zero and negative numbers are never contained.
        /// </summary>
        public bool contains(int numeroUscita)
        {
            bool res = false;
            bool trovato = false;
            if (numeroUscita > 0)
            {
                if(!addr_Is_SplitCool(Convert.ToInt32(numeroUscita)))
                {
                    trovato = elencoUsciteAbbinateAPid.Contains(numeroUscita);
                }
                else
                {
                    if (addr_Is_SplitCool_Active(Convert.ToInt32(numeroUscita)))
                    {
                        trovato = true;
                    }
                    else
                    {
                        trovato = false;
                    }
                }
            }
            else
                trovato = false;

            // When an active split output was never added to the map, the indexer yields null and
            // the output is treated as having no loop.
            if (trovato)
            {
                res = true;
                // Example: an output tied to loop 3 gives index 2, which is even, so it counts as
                // free when THERMO_HT_CASCADE_MODE[2] is set. Loop 4 gives index 3 and is never
                // freed this way.
                int pid = (int?)elencoUsciteAbbinateAPid[(int)numeroUscita] ?? 0;
                if (pid != 0)
                {
                    pid--;
                    if (pid % 2 == 0 && VarGlo.getLogicPrjManager.creaProgramma.THERMO_HT_CASCADE_MODE[pid])
                        res = false;
                }
            }

            return res;
        }

        public bool verificaImpegnoUscita(uint numeroUscita)
        {
           return verificaImpegnoUscita((int)numeroUscita);
        }
        public bool verificaImpegnoUscita(int numeroUscita)
        {
            bool res = false;
            if (contains(numeroUscita))
            {
                // The loop must also be within CFG_NMIX*4: with CFG_NMIX 2, loops 1–8 pass. An
                // active split output missing from the map reads as loop 0 and passes.
                if (VarGlo.vp.CFG_NMIX * 4 >= getNumeroPid(numeroUscita))
                    res = true;
            }
            return res;
        }
        public int getNumeroPid(uint numeroUscita)
        {
            int res = 0;
            if (contains(numeroUscita))
                res = (int?)elencoUsciteAbbinateAPid[(int)numeroUscita] ?? 0;

            return res;
        }
        public int getNumeroPid(int numeroUscita)
        {
            int res = 0;
            if (contains(numeroUscita))
                res = (int?)elencoUsciteAbbinateAPid[numeroUscita] ?? 0;

            return res;
        }
        public void remove(int numeroUscita)
        {
            if (contains(numeroUscita))
                elencoUsciteAbbinateAPid.Remove(numeroUscita);
        }
        public void remove(uint numeroUscita, int numeroPid)
        {
            remove((int)numeroUscita, numeroPid);
        }
        /// <summary>
        /// Removes the entry only when the output is still tied to the given loop, so a request
        /// naming another loop leaves it alone.
        /// </summary>
        public void remove(int numeroUscita, int numeroPid)
        {
            if (contains(numeroUscita))
                if (getNumeroPid(numeroUscita) == numeroPid)
                    elencoUsciteAbbinateAPid.Remove(numeroUscita);
        }

    }
}
