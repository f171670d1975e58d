/*
 * Declares, for this user control, the IObjectSafety option flags it uses and a delegate type that
 * takes one string.
 */
using System.Windows.Forms;

namespace Cfg_x850
{
    public partial class GetLogicUserControl : UserControl, IGetLogicUserControl, IObjectSafety
    {
        private enum ObjectSafetyOptions : int
        {
            INTERFACESAFE_FOR_UNTRUSTED_CALLER = 0x00000001,
            INTERFACESAFE_FOR_UNTRUSTED_DATA = 0x00000002,
            INTERFACE_USES_DISPEX = 0x00000004,
            INTERFACE_USES_SECURITY_MANAGER = 0x00000008
        }

        private delegate void SetTextLabelCallback(string text);
    }
}
