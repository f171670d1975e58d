using System;
using System.Windows.Forms;

namespace Cfg_x850.Dialogs
{
    public class FormMessaggio : Form
    {
    }
}
