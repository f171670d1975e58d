/*
 * Declares private helper types for GetLogicUserControl: a single-string callback delegate and the
 * option flags used by its IObjectSafety implementation.
 */
#pragma warning disable CS1591

using System.Windows.Forms;
using System.Security.Permissions;
using System.Security;
using System.IO.MemoryMappedFiles;

namespace Cfg_x850
{
	#region Class Implementation

	/// <summary>
	/// GetLogicUserControl is the class that represents the embedded UserControl
	/// </summary>
	public partial class GetLogicUserControl : UserControl, IGetLogicUserControl, IObjectSafety
	{
		private delegate void SetTextLabelCallback(string text);

		/// <summary>
		/// Bit flags, combinable with OR, as defined by the COM IObjectSafety interface.
		/// </summary>
		private enum ObjectSafetyOptions
		{
			INTERFACE_USES_SECURITY_MANAGER = 8,
			INTERFACE_USES_DISPEX = 4,
			INTERFACESAFE_FOR_UNTRUSTED_DATA = 2,
			INTERFACESAFE_FOR_UNTRUSTED_CALLER = 1,
		}
	}

	#endregion
}

#pragma warning restore CS1591
