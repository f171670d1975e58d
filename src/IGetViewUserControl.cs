/*
 * Dual COM interface with a fixed IID; clients bind by vtable slot or dispatch id, so member order
 * and the GUID must stay unchanged.
 */
using System;
using System.Runtime.InteropServices;

namespace Cfg_x850
{
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [Guid("DED775FB-D49E-4381-90A7-5EE73C11952B")]
    [ComVisible(true)]
    public interface IGetViewUserControl
    {
        void set_GetLogicPrjManager(GetLogicPrjManager prj);
        void set_EmbeddedMode(bool emb);
        bool IsToSave();
    }
}
