// SelectStartPage: the dialog of the setup page that picks the controller's start page (1..10 fixed pages, 11..20 custom pages).
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Cfg_x850
{
    public partial class SelectStartPage : Form
    {
        private GetLogicPrjManager project;
        private ListBox lB_Pages;
        private Button butt_Ok;
        private Button butt_Cancel;
        /// <summary>
        /// One-based page number, starting at 1. It changes only when OK is pressed with a row
        /// selected, so Cancel, or OK with nothing selected, leaves the previous value.
        /// </summary>
        private int _indexSelected = 1;

        public SelectStartPage()
        {
            lB_Pages = new ListBox();
            lB_Pages.SetBounds(5, 5, 290, 280);
            // Double-click goes through PerformClick, so the OK click handler stores the index and
            // the button's DialogResult of OK is set on the form, just as with a press of the
            // button.
            lB_Pages.DoubleClick += (s, e) => { if (lB_Pages.SelectedIndex >= 0) { butt_Ok.PerformClick(); } };
            butt_Ok = new Button();
            butt_Ok.SetBounds(130, 290, 80, 26);
            butt_Ok.Text = "OK";
            butt_Ok.DialogResult = DialogResult.OK;
            // Turns the zero-based row into the one-based page number: the third row gives 3.
            butt_Ok.Click += (s, e) => { if (lB_Pages.SelectedIndex >= 0) { _indexSelected = lB_Pages.SelectedIndex + 1; } };
            butt_Cancel = new Button();
            butt_Cancel.SetBounds(215, 290, 80, 26);
            butt_Cancel.Text = "Cancel";
            butt_Cancel.DialogResult = DialogResult.Cancel;
            Controls.Add(lB_Pages);
            Controls.Add(butt_Ok);
            Controls.Add(butt_Cancel);
            // Enter acts as OK and Escape as Cancel, with the same results as the buttons.
            AcceptButton = butt_Ok;
            CancelButton = butt_Cancel;
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            ShowInTaskbar = false;
            ClientSize = new Size(300, 321);
        }

        public void connectPrj(GetLogicPrjManager prj)
        {
            project = prj;
        }

        /// <summary>
        /// The page as SetupUserControl numbers it, from 1.
        /// </summary>
        public int IndexSelected
        {
            get { return _indexSelected; }
            // The new value reaches the list only the next time the dialog becomes visible, when
            // OnVisibleChanged rebuilds it.
            set { _indexSelected = value; }
        }

        /// <summary>
        /// Lists the pages with the texts of the setup page (pages 2 and 8 as programs or bands), custom pages only with getv.
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            // The list is rebuilt each time the dialog is shown, so it follows the current
            // project's flags and texts. Before connectPrj the list stays empty.
            if (Visible && project != null)
            {
                // With CFG_GET_V there are 20 pages, the ten fixed ones followed by the custom
                // ones. Otherwise only the first 10 are listed.
                int n = project.vp.CFG_GET_V ? 20 : 10;
                lB_Pages.Items.Clear();
                for (int i = 1; i <= n; i++)
                {
                    // Picks the text variant: for i = 8 without CFG_PRG, l is 2 and the key
                    // becomes setup.startpage.selected.2.page08. Every other page uses variant 1.
                    int l = ((i == 2 || i == 8) && !project.vp.CFG_PRG) ? 2 : 1;
                    lB_Pages.Items.Add(project.vp.getString("setup.startpage.selected." + l + ".page" + i.ToString("00")));
                }
                // A stored page outside 1..n selects no row. For example, page 15 with only 10
                // pages shown selects nothing, and OK then keeps 15.
                lB_Pages.SelectedIndex = (_indexSelected >= 1 && _indexSelected <= n) ? _indexSelected - 1 : -1;
                Text = project.vp.getString("setup.page.startpage");
            }
        }
    }
}
