using System;

namespace Cfg_x850
{
    public static class VarGlo
    {
        public class richieste
        {
            public int indirizzo;
            public int valore;
        }
    }
}
