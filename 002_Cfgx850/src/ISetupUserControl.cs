/*
 * Dual COM interface that passes a GetLogicPrjManager and an embedded-mode flag, and exposes
 * IsToSave.
 */
using Cfg_x850;
using System;
using System.Runtime.InteropServices;

namespace Cfg_x850
{

    /// <summary>
    /// Changing this GUID changes the IID that COM clients look up.
    /// </summary>
    [Guid("DCC01857-8200-4E9A-881B-1BF71AF111A9"), InterfaceType(ComInterfaceType.InterfaceIsDual), ComVisible(true)]
    public interface ISetupUserControl
    {

        void set_GetLogicPrjManager(GetLogicPrjManager prj);

        void set_EmbeddedMode(bool emb);

        bool IsToSave();
    }
}
