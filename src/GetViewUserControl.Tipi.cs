/*
 * Declares private nested enums for GetViewUserControl: a three-state alignment state and the
 * IObjectSafety option flags.
 */
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Drawing.Text;




namespace Cfg_x850
{
    #region VISTA


	public partial class GetViewUserControl : System.Windows.Forms.UserControl, IGetViewUserControl, IObjectSafety
	{
        private enum pAlign_States
        {
            INIT, ON, OFF
        }

        #region INTERFACE UTILITIES (IObjectSafety)
        /// <summary>
        /// Each option is a single bit, so options combine with bitwise OR.
        /// </summary>
        private enum ObjectSafetyOptions
        {
            INTERFACESAFE_FOR_UNTRUSTED_CALLER = 0x00000001,
            INTERFACESAFE_FOR_UNTRUSTED_DATA = 0x00000002,
            INTERFACE_USES_DISPEX = 0x00000004,
            INTERFACE_USES_SECURITY_MANAGER = 0x00000008
        }
        #endregion
    }
    #endregion
}
