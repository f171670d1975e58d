/*
 * Dual COM interface, fixed Guid, through which a client sets a GetLogicPrjManager and an
 * embedded-mode flag and reads IsToSave.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace Cfg_x850
{
  [ComVisible(true)]
  [Guid("43B76E00-8352-4A49-8A19-73F69F192C76")]
  [InterfaceType(ComInterfaceType.InterfaceIsDual)]
  public interface IUsersUserControl
  {
    void set_GetLogicPrjManager(GetLogicPrjManager prj);

    void set_EmbeddedMode(bool emb);

    bool IsToSave();
  }
}
