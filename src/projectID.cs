// Costanti del progetto: valori di Logiche.filtroVariabile (0 = nessun filtro, tutte le logiche).
namespace Cfg_x850
{
    public static class projectID
    {
        public enum FiltroVariabili : uint
        {
            settaTutto = 0
        }
    }
}
