/*
 * Dual COM interface with the same three members, so script clients can call it through IDispatch.
 */
using Cfg_x850;
using System;
using System.Runtime.InteropServices;

namespace Cfg_x850
{
    [InterfaceType(ComInterfaceType.InterfaceIsDual), ComVisible(true), Guid("41D41BE2-66DC-42F3-A95B-B3E0B15BA457")]
    public interface IUsersUserControl
    {
        void set_GetLogicPrjManager(GetLogicPrjManager prj);

        void set_EmbeddedMode(bool emb);

        bool IsToSave();
    }

}
