/*
 * Declares, inside the user control's partial class, a private enum of bit-flag values, each a
 * distinct power of two, for the IObjectSafety options it implements.
 */
using System.Windows.Forms;

namespace Cfg_x850
{
    public partial class GetViewUserControl : UserControl, IGetViewUserControl, IObjectSafety
    {

        #region IObjectSafety implementation

        private enum ObjectSafetyOptions
        {
            INTERFACESAFE_FOR_UNTRUSTED_CALLER = 0x00000001,
            INTERFACESAFE_FOR_UNTRUSTED_DATA = 0x00000002,
            INTERFACE_USES_DISPEX = 0x00000004,
            INTERFACE_USES_SECURITY_MANAGER = 0x00000008,
        }

        #endregion
    }
}
