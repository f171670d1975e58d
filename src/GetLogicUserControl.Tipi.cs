/*
 * Declares nested types for GetLogicUserControl: a three-string struct, the flag values for the
 * IObjectSafety interface it implements, and a one-string delegate.
 */
using System.Windows.Forms;
using System.Security.Permissions;

namespace Cfg_x850
{
    public partial class GetLogicUserControl : UserControl, IGetLogicUserControl, IObjectSafety
    {

        public struct IntDec
        {
            public string neg;    // - 
            public string pi;     // .
            public string pd;     // ..
        }

        // IObjectSafety pieces/parts
        private enum ObjectSafetyOptions
        {
            /// <summary>
            /// Each option is its own bit, so they combine with bitwise OR; 1 | 2 gives 3.
            /// </summary>
            INTERFACESAFE_FOR_UNTRUSTED_CALLER = 0x00000001,
            INTERFACESAFE_FOR_UNTRUSTED_DATA = 0x00000002,
            INTERFACE_USES_DISPEX = 0x00000004,
            INTERFACE_USES_SECURITY_MANAGER = 0x00000008
        };

        // Thread safe delegate 
        // ref.http://msdn.microsoft.com/it-it/library/ms171728%28v=vs.80%29.aspx
        delegate void SetTextLabelCallback(string text);
    }
}
