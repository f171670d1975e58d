// SelectTypeOut: dialog listing the analog output types; output types are keyed one-based (type 0 reads hardware.output.type01).
using System;

namespace Cfg_x850
{
    public class SelectTypeOut : SelectTypeInp
    {
        public SelectTypeOut()
        {
            chiave = "hardware.output.type";
            primo = 0;
            ultimo = 2;
            scostamento = 1;
            this.Name = "SelectTypeOut";
        }
    }
}
