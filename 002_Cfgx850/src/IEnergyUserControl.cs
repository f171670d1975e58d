/*
 * Dual COM interface: takes a GetLogicPrjManager, an embedded-mode flag and a set_InfoFromModbus
 * string, and returns the get_CurrentLoop and get_CurrentDO integers and the IsToSave flag.
 */
using Cfg_x850;
using System;
using System.Runtime.InteropServices;

namespace Cfg_x850
{

    [ComVisible(true), Guid("38FCD113-E75A-451C-9331-6B1D996BBDE3"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IEnergyUserControl
    {
        void set_GetLogicPrjManager(GetLogicPrjManager prj);
        void set_EmbeddedMode(bool emb);
        int get_CurrentLoop();
        int get_CurrentDO();
        void set_InfoFromModbus(string data);
        bool IsToSave();
    }


}
