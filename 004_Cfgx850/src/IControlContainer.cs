/*
 * Declares COM-visible control interfaces and imports IObjectSafety for COM hosts to query and set
 * safety options. The clock, setup, loop and view interfaces share the same calls: hand over a
 * GetLogicPrjManager, set embedded mode, ask IsToSave. The loop interface adds PID and Modbus
 * calls.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace Cfg_x850
{
	#region Clock

	/// <summary>
	/// As a dual interface it is callable through IDispatch or the vtable, so its GUID and member
	/// order form its binary contract.
	/// </summary>
	[ComVisible(true)]
	[Guid("1DDAAA1C-6A0D-43FE-8C06-B471C21EE218")]
	[InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
	public interface IClockUserControl
	{
		void set_GetLogicPrjManager(GetLogicPrjManager prj);
		void set_EmbeddedMode(bool emb);

		bool IsToSave();
	}

	#endregion

	#region Setup

	[ComVisible(true)]
	[Guid("7BEA39E6-79A7-4375-9B99-7E4B9E3B29A8")]
	[InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
	public interface ISetupUserControl
	{
		void set_GetLogicPrjManager(GetLogicPrjManager prj);
		void set_EmbeddedMode(bool emb);
	     
		bool IsToSave();
	}

	#endregion

	#region ObjectSafety

	/// <summary>
	/// ComImport with this fixed GUID binds to the existing IObjectSafety interface, so method
	/// order must match its vtable.
	/// </summary>
	[ComImport]
	[Guid("CB5BDC81-93C1-11CF-8F20-00805F2CD064")]
	[InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
	public interface IObjectSafety
	{
		/// <summary>
		/// PreserveSig returns the native result code as the value instead of raising an exception.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.PreserveSig)]
		long GetInterfaceSafetyOptions(
			ref Guid iid,
			out int pdwSupportedOptions,
			out int pdwEnabledOptions);
		[MethodImplAttribute(MethodImplOptions.PreserveSig)]
		long SetInterfaceSafetyOptions(
			ref Guid iid,
			int dwOptionSetMask,
			int dwEnabledOptions);
	}

	#endregion

	#region Loop

	[ComVisible(true)]
	[Guid("8B123E7D-E431-40FB-92E8-1BD8474A30CE")]
	[InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
	public interface ILoopUserControl
	{
		void set_GetLogicPrjManager(GetLogicPrjManager prj);
		void set_EmbeddedMode(bool emb);

		int get_CurrentPid();
		void set_InfoFromModbus(string data);

		bool IsToSave();

	}
	#endregion

	#region View
	[ComVisible(true)]
    [Guid("7EB33856-652D-41E5-B6B8-BCCDE60D73BF")]
    [InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface IGetViewUserControl
    {
        void set_GetLogicPrjManager(GetLogicPrjManager prj);
        void set_EmbeddedMode(bool emb);
        bool IsToSave();
    }
	#endregion
}
