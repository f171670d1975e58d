/*
 * Dual COM interface with a distinct fixed Guid; it accepts a GetLogicPrjManager and a boolean
 * embedded-mode flag and answers IsToSave.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace Cfg_x850
{
  [ComVisible(true)]
  [Guid("445A15F9-521A-414F-BA5E-7386A7DAADEE")]
  [InterfaceType(ComInterfaceType.InterfaceIsDual)]
  public interface ISetupUserControl
  {
    void set_GetLogicPrjManager(GetLogicPrjManager prj);

    void set_EmbeddedMode(bool emb);

    bool IsToSave();
  }
}
