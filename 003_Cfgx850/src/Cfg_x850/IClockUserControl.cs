/*
 * Dual COM interface with a fixed IID and the same three members as ICfgHwUserControl; reordering
 * them would shift the vtable slots that compiled clients call.
 */
using System;
using System.Runtime.InteropServices;

namespace Cfg_x850
{
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [Guid("1C4BB2A0-7C5A-4107-9877-F1FDAB545D7D")]
    [ComVisible(true)]
    public interface IClockUserControl
    {
        void set_GetLogicPrjManager(GetLogicPrjManager prj);
        void set_EmbeddedMode(bool emb);
        bool IsToSave();
    }
}
