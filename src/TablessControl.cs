/*
 * Tab control that hides its tab strip at run time by answering the tab-area adjustment message
 * itself, while the designer still shows tabs.
 */
using System;
using System.Windows.Forms;

namespace Cfg_x850
{
	public class TablessControl : TabControl
	{
		public TablessControl()
		{

		}

		protected override void WndProc(ref Message m)
		{
			//Hide tabs by trapping the TCM_ADJUSTRECT message
            if (m.Msg == (int)0x1328 && !DesignMode)
			{
				m.Result = (IntPtr)1;
			}
			else
			{
				base.WndProc(ref m);
			}
		}
	}
}
