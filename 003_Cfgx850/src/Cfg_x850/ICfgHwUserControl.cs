/*
 * COM-visible dual interface with a fixed IID, through which a host hands in a GetLogicPrjManager,
 * sets embedded mode and asks IsToSave.
 */
using System;
using System.Runtime.InteropServices;

namespace Cfg_x850
{
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [Guid("D0FB9110-6029-4861-AD75-222C4814AEF1")]
    [ComVisible(true)]
    public interface ICfgHwUserControl
    {
        void set_GetLogicPrjManager(GetLogicPrjManager prj);
        void set_EmbeddedMode(bool emb);
        bool IsToSave();
    }
}
