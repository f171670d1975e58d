// BusComplete: the bus of the controller drawn as a row of slots (head, F-MIX modules, then EU16 modules); a click selects a slot.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Cfg_x850
{
    public partial class BusComplete : UserControl
    {
        /// <summary>
        /// Raised only from a click, after IndexSelected already holds the clicked slot, so a
        /// handler can read IndexSelected and TypeSelected; setting IndexSelected from code raises
        /// nothing.
        /// </summary>
        public delegate void SlotSelectedEventHandler(int i);
        public event SlotSelectedEventHandler SlotSelected;

        // tipi di slot, come in CfgHwUserControl
        private const int TYPE_FNULL = -1;
        private const int TYPE_FGCAN = 0;
        private const int TYPE_F_MIX = 1;
        private const int TYPE_FEU16 = 2;
        private const int MAX_SLOT = 6;

        private static Color colorSlot = Color.FromArgb(240, 240, 240);
        private static Color colorSelected = Color.FromArgb(255, 255, 192);

        /// <summary>
        /// slots and slotTypes are parallel lists in which entry k describes slot k+1, so they are
        /// always cleared and refilled together.
        /// </summary>
        private List<Button> slots = new List<Button>();
        private List<int> slotTypes = new List<int>();
        private Label lblHead;
        /// <summary>
        /// 0 means the head, which has no button, so in that state no slot is highlighted.
        /// </summary>
        private int _indexSelected = 0;
        private int _typeSelected = TYPE_FGCAN;

        public BusComplete()
        {
            lblHead = new Label();
            lblHead.BorderStyle = BorderStyle.FixedSingle;
            lblHead.BackColor = Color.Silver;
            lblHead.TextAlign = ContentAlignment.MiddleCenter;
            lblHead.Text = "CPU";
            lblHead.Location = new Point(5, 10);
            lblHead.Size = new Size(45, 150);
            this.Controls.Add(lblHead);
            this.Margin = new Padding(0);
            this.Size = new Size(360, 175);
        }

        /// <summary>
        /// Slot index, 1-based; 0 is the head (no module).
        /// </summary>
        public int IndexSelected
        {
            get { return _indexSelected; }
            set
            {
                _indexSelected = value;
                // An index outside 1..slotTypes.Count, such as 0 or an index beyond the current
                // bus, falls back to the head type instead of throwing. Example: with nmix 2 and
                // neu16 1, index 3 gives TYPE_FEU16.
                _typeSelected = (value > 0 && value <= slotTypes.Count) ? slotTypes[value - 1] : TYPE_FGCAN;
                Evidenzia();
            }
        }

        public int TypeSelected
        {
            get { return _typeSelected; }
            set { _typeSelected = value; }
        }

        /// <summary>
        /// Builds one slot per module: first nmix F-MIX, then neu16 EU16 (at most 6 in all).
        /// </summary>
        public void setCfgHardware(uint nmix, uint neu16)
        {
            foreach (Button b in slots)
            {
                this.Controls.Remove(b);
                b.Dispose();
            }
            slots.Clear();
            slotTypes.Clear();
            // Modules beyond MAX_SLOT get no slot. Example: nmix 4 and neu16 4 give four MIX slots
            // and two EU16 slots.
            for (int i = 0; i < nmix + neu16 && i < MAX_SLOT; i++)
            {
                int tipo = (i < nmix) ? TYPE_F_MIX : TYPE_FEU16;
                Button b = new Button();
                b.FlatStyle = FlatStyle.Flat;
                b.BackColor = colorSlot;
                // Each slot sits 50 pixels right of the previous one, starting just after the
                // 45-pixel head at x 5, so a sixth slot ends at x 350 inside the 360-pixel
                // control.
                b.Location = new Point(55 + i * 50, 10);
                b.Size = new Size(45, 150);
                b.Text = ((tipo == TYPE_F_MIX) ? "MIX" : "EU16") + "\n" + (i + 1).ToString();
                // slot_Click reads the 1-based index back from Tag.
                b.Tag = i + 1;
                b.Click += new EventHandler(slot_Click);
                slots.Add(b);
                slotTypes.Add(tipo);
                this.Controls.Add(b);
            }
            // Rebuilding always returns the selection to the head without raising SlotSelected.
            _indexSelected = 0;
            _typeSelected = TYPE_FGCAN;
            Evidenzia();
        }

        /// <summary>
        /// Without the hardware read from cfg.csv the slots cannot be chosen.
        /// </summary>
        public void setHardwareDetected(bool detected)
        {
            foreach (Button b in slots)
            {
                // Only slot buttons change; the head label has no click handler and stays as it
                // is.
                b.Enabled = detected;
            }
        }

        private void slot_Click(object sender, EventArgs e)
        {
            IndexSelected = (int)((Button)sender).Tag;
            if (SlotSelected != null)
            {
                SlotSelected(_indexSelected);
            }
        }

        private void Evidenzia()
        {
            for (int i = 0; i < slots.Count; i++)
            {
                // Button i is slot i+1, hence the offset in the comparison.
                slots[i].BackColor = (i + 1 == _indexSelected) ? colorSelected : colorSlot;
            }
        }
    }
}
