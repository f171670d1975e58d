/*
 * Dual COM interface with a fixed IID, exposing the same set_GetLogicPrjManager, set_EmbeddedMode
 * and IsToSave members as the other control interfaces.
 */
using System;
using System.Runtime.InteropServices;

namespace Cfg_x850
{
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [Guid("FE92CAA7-479A-4A80-8B59-C149100B7194")]
    [ComVisible(true)]
    public interface IUsersUserControl
    {
        void set_GetLogicPrjManager(GetLogicPrjManager prj);
        void set_EmbeddedMode(bool emb);
        bool IsToSave();
    }
}
