/*
 * Imports the standard COM IObjectSafety interface, through which a host gets and sets a control's
 * scripting and initialization options for a given interface ID.
 */
using Cfg_x850;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Cfg_x850
{
    [ComImport, Guid("CB5BDC81-93C1-11CF-8F20-00805F2CD064"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IObjectSafety
    {
        /// <summary>
        /// PreserveSig returns the result code instead of throwing an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        long GetInterfaceSafetyOptions(ref Guid iid, out int pdwSupportedOptions, out int pdwEnabledOptions);
        [MethodImpl(MethodImplOptions.PreserveSig)]
        long SetInterfaceSafetyOptions(ref Guid iid, int dwOptionSetMask, int dwEnabledOptions);
    }


}
