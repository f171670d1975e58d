using System;
using System.Windows.Forms;

namespace Cfg_x850
{
    public partial class EnergyDigitalOutputLabel : UserControl
    {
    }
}
