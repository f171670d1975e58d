// Elenco delle immagini .plk usate sulle pagine custom (nome plk -> immagine), riempito al salvataggio delle pagine.
using System.Collections;
using System.Collections.Generic;

namespace Cfg_x850
{
    public class ElencoImmaginiPlk
    {
        /// <summary>
        /// Keys are the plk names; SortedList keeps them in sorted key order, which is the order
        /// nomi returns.
        /// </summary>
        private SortedList elenco = new SortedList();

        public void add(string nome, Immagine immagine)
        {
            // The first image added under a name is kept: a repeated name is ignored, so it
            // neither replaces that image nor makes SortedList.Add throw.
            if (!elenco.Contains(nome)) elenco.Add(nome, immagine);
        }

        public bool contains(string nome)
        {
            return elenco.Contains(nome);
        }

        public Immagine getImmagine(string nome)
        {
            // A name not in the list gives null.
            return (Immagine)elenco[nome];
        }

        public void clear()
        {
            elenco.Clear();
        }

        public List<string> nomi()
        {
            List<string> ritorno = new List<string>();
            foreach (object nome in elenco.Keys) ritorno.Add((string)nome);
            return ritorno;
        }
    }
}
