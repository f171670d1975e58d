/*
 * Dual COM interface, under its own fixed Guid, that takes a GetLogicPrjManager and a boolean
 * embedded-mode flag and reports IsToSave.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace Cfg_x850
{
  [ComVisible(true)]
  [Guid("2B848EF0-7D41-4B1A-80E6-A09B794C5881")]
  [InterfaceType(ComInterfaceType.InterfaceIsDual)]
  public interface IClockUserControl
  {
    void set_GetLogicPrjManager(GetLogicPrjManager prj);

    void set_EmbeddedMode(bool emb);

    bool IsToSave();
  }
}
