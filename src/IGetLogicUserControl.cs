/*
 * Dual COM interface that adds a boolean set_CreatedNew setter alongside the GetLogicPrjManager
 * setter, the embedded-mode setter and the IsToSave query.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace Cfg_x850
{
  [ComVisible(true)]
  [Guid("C5A07500-50C3-402D-8440-E831289EA97F")]
  [InterfaceType(ComInterfaceType.InterfaceIsDual)]
  public interface IGetLogicUserControl
  {
    void set_GetLogicPrjManager(GetLogicPrjManager prj);

    void set_EmbeddedMode(bool emb);

    void set_CreatedNew(bool created);

    bool IsToSave();
  }
}
