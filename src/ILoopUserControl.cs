/*
 * Dual COM interface with a fixed IID; besides the three members the other control interfaces
 * share, it adds get_CurrentPid and set_InfoFromModbus, which takes its data as one string.
 */
using System;
using System.Runtime.InteropServices;

namespace Cfg_x850
{
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [Guid("68A29D9D-060A-4955-8C1D-DB791A55B81D")]
    [ComVisible(true)]
    public interface ILoopUserControl
    {
        void set_GetLogicPrjManager(GetLogicPrjManager prj);
        void set_EmbeddedMode(bool emb);
        int get_CurrentPid();
        void set_InfoFromModbus(String data);
        bool IsToSave();
    }
}
