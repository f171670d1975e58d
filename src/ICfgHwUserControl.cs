/*
 * Dual COM interface with a fixed Guid; a COM client sets a GetLogicPrjManager and an
 * embedded-mode flag, then can query IsToSave.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace Cfg_x850
{
  [ComVisible(true)]
  [Guid("6206F184-0BB8-42D6-AD0C-08A52883AC13")]
  [InterfaceType(ComInterfaceType.InterfaceIsDual)]
  public interface ICfgHwUserControl
  {
    void set_GetLogicPrjManager(GetLogicPrjManager prj);

    void set_EmbeddedMode(bool emb);

    bool IsToSave();
  }
}
