/*
 * Header row for a weekly-clock table: fixed-position labels for the title, the on and off command
 * columns and their hour and minute columns. Each getter reads the label text back into its field,
 * so it reflects the label even if the label is changed elsewhere. The Hour and Minute setters
 * write both the on and off columns, while their getters read only the on column.
 */
using System.Windows.Forms;

namespace Cfg_x850
{
    public partial class ClockDayTitle : UserControl
    {
        /// <summary>
        /// These fields only cache the last value read or written; the labels hold the real text.
        /// </summary>
        private string _week;
        private string _cmd1;
        private string _cmd2;
        private string _hour;
        private string _minute;
        public ClockDayTitle()
        {
            InitializeComponent();
        }
        public string Week
        {
            get
            {
                _week = lbl_Week.Text;
                return _week;
            }
            set
            {
                _week = value;
                lbl_Week.Text = _week;
            }
        }
        public string CMD1
        {
            get
            {
                _cmd1 = lbl_OnCMD.Text;
                return _cmd1;
            }
            set
            {
                _cmd1 = value;
                lbl_OnCMD.Text = _cmd1;
            }
        }
        public string CMD2
        {
            get
            {
                _cmd2 = lbl_OffCMD.Text;
                return _cmd2;
            }
            set
            {
                _cmd2 = value;
                lbl_OffCMD.Text = _cmd2;
            }
        }
        public string Hour
        {
            get
            {
                _hour = lbl_OnH.Text;
                return _hour;
            }
            set
            {
                _hour = value;
                lbl_OnH.Text = _hour;
                lbl_OffH.Text = _hour;
            }
        }
        public string Minute
        {
            get
            {
                _minute = lbl_OnM.Text;
                return _minute;
            }
            set
            {
                _minute = value;
                lbl_OnM.Text = _minute;
                lbl_OffM.Text = _minute;
            }
        }
    }
}
