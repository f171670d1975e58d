using System;
using System.Runtime.InteropServices;

namespace Cfg_x850
{
    /// <summary>
    /// Le caratteristiche di questa interfaccia sono esclusivamente quelle necessarie
    /// a realizzare Pulsanti/Visualizzatori di controlli in grado di rappresentare (visualizzare)
    /// grandezze process.
    /// </summary>
    [Guid("C5B14C6E-7184-4cdb-86DB-CA5827E6511B")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IUserControl
    {
        /// <summary>
        /// Traduce Testi del controllo
        /// </summary>
        void TranslateComponents();

        /// <summary>
        /// Metodo chiamato per inizializzare l'user control
        /// </summary>
        void Starting();
    }

    /// <summary>
    /// This is the loop-specific COM interface. It adds no members to IUserControl, and its GUID
    /// must stay fixed so COM clients can still find it.
    /// </summary>
    [Guid("D4080937-775E-4326-8DBE-D46B000E1A0A")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface ILoopUserControl : IUserControl
    {
    }
}
