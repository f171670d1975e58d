/*
 * Dual COM interface: clients pass a GetLogicPrjManager, set embedded mode and call IsToSave,
 * through IDispatch or the vtable.
 */
using Cfg_x850;
using System;
using System.Runtime.InteropServices;

namespace Cfg_x850
{
    [Guid("C334DC0A-8365-45B4-A4FC-BA266D0F7739"), InterfaceType(ComInterfaceType.InterfaceIsDual), ComVisible(true)]
    public interface IClockUserControl
    {
        void set_GetLogicPrjManager(GetLogicPrjManager prj);
        void set_EmbeddedMode(bool emb);
        bool IsToSave();
    }
}
