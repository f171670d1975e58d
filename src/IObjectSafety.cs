/*
 * Imports the standard COM IObjectSafety interface by its fixed Guid as IUnknown-only; its methods
 * get and set option bit masks for an interface ID.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace Cfg_x850
{
  [ComImport]
  [Guid("CB5BDC81-93C1-11CF-8F20-00805F2CD064")]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  public interface IObjectSafety
  {
    /// <summary>
    /// PreserveSig returns the COM result code rather than turning failures into exceptions.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig)]
    long GetInterfaceSafetyOptions(ref Guid iid, out int pdwSupportedOptions, out int pdwEnabledOptions);

    [MethodImpl(MethodImplOptions.PreserveSig)]
    long SetInterfaceSafetyOptions(ref Guid iid, int dwOptionSetMask, int dwEnabledOptions);
  }
}
