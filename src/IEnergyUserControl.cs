/*
 * Dual COM interface taking a GetLogicPrjManager, an embedded-mode flag and a string via
 * set_InfoFromModbus, and returning two integers plus IsToSave.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace Cfg_x850
{
  [ComVisible(true)]
  [Guid("4AD86F1F-DFD8-41BE-A698-73291ECA95B7")]
  [InterfaceType(ComInterfaceType.InterfaceIsDual)]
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
