/*
 * Imports an existing IUnknown-based COM interface by its IID rather than defining a new one;
 * calls bind by vtable position, so member order must not change.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

//functions needed for activex
namespace Cfg_x850
{
    [ComImport, Guid("CB5BDC81-93C1-11CF-8F20-00805F2CD064"),
    InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IObjectSafety
    {
        /// <summary>
        /// PreserveSig returns the status value as-is rather than throwing on a failure code.
        /// </summary>
        [PreserveSig]
        long GetInterfaceSafetyOptions(ref Guid iid, out int pdwSupportedOptions, out int pdwEnabledOptions);
        [PreserveSig]
        long SetInterfaceSafetyOptions(ref Guid iid, int dwOptionSetMask, int dwEnabledOptions);
    }
}
