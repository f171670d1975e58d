/*
 * Dual COM interface with the same three members as the sibling user-control interfaces, under its
 * own fixed GUID.
 */
using Cfg_x850;
using System;
using System.Runtime.InteropServices;

namespace Cfg_x850
{

    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual), Guid("119F611A-696C-4DA1-9AC5-AADE9613723D")]
    public interface IGetViewUserControl
    {

        void set_GetLogicPrjManager(GetLogicPrjManager prj);

        void set_EmbeddedMode(bool emb);

        bool IsToSave();

    }


}
