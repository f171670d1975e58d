/*
 * Dual COM interface taking a GetLogicPrjManager and an embedded-mode flag, plus a bool through
 * set_CreatedNew; IsToSave returns a bool.
 */
using Cfg_x850;
using System;
using System.Runtime.InteropServices;

namespace Cfg_x850
{

    [Guid("2D809C1D-DD3D-49C0-8AAD-8A900CCD778D"), InterfaceType(ComInterfaceType.InterfaceIsDual), ComVisible(true)]
    public interface IGetLogicUserControl
    {
        void set_GetLogicPrjManager(GetLogicPrjManager prj);
        void set_EmbeddedMode(bool emb);
        void set_CreatedNew(bool created);
        bool IsToSave();

    }
}
