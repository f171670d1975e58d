/*
 * Keeps a fixed table of 251 alarm records, each holding an index, inserted and acknowledged
 * flags, a level, a name and a description. AlarmList's constructor fills every slot, and Clear
 * resets them in place. Alarm has two copy/compare pairs: Set with isCopy skips Index, and Clone
 * with isClone includes it.
 */
using System;

namespace Cfg_x850 {

	public class Alarm {
		private int _index = 0;
		private bool _inserted = false;
		private bool _ack = false;
		private int _level = 3;
		private String _name = "";
		private String _description = "";

		public int Index { get { return _index; } set { _index = value; } }
		public bool Inserted { get { return _inserted; } set { _inserted = value; } }
		public bool Ack { get { return _ack; } set { _ack = value; } }
		public int Level { get { return _level; } set { _level = value; } }
		public String Name { get { return _name; } set { _name = value; } }
		public String Description { get { return _description; } set { _description = value; } }

		/// <summary>
		/// Copies every field except Index, so the target keeps its own slot number.
		/// </summary>
		public void Set(Alarm a) {
			this.Inserted = a.Inserted;
			this.Ack = a.Ack;
			this.Level = a.Level;
			this.Name = a.Name;
			this.Description = a.Description;
		}
		public void Clone(Alarm a) {
			this.Index = a.Index;
			this.Inserted = a.Inserted;
			this.Ack = a.Ack;
			this.Level = a.Level;
			this.Name = a.Name;
			this.Description = a.Description;
		}
		/// <summary>
		/// Example: Clear(7) gives Name "AL7". An index of 0 or below gives an empty name. Level
		/// goes back to 3, the same as the field default.
		/// </summary>
		public void Clear(int i) {
			this.Index = i;
			this.Inserted = false;
			this.Ack = false;
			this.Level = 3;
			if (this.Index > 0) {
				this.Name = "AL" + this.Index;
			} else {
				this.Name = "";
			}
			this.Description = "";
		}
		public bool isClone(Alarm a) {
			bool status = false;
			if (this.Index == a.Index && this.Inserted == a.Inserted &&
				this.Ack == a.Ack && this.Level == a.Level &&
				this.Name == a.Name && this.Description == a.Description) {
				status = true;
			}
			return status;
		}
		/// <summary>
		/// Pairs with Set: true when all fields except Index match. Strings compare by value with
		/// ==.
		/// </summary>
		public bool isCopy(Alarm a) {
			bool status = false;
			if (this.Inserted == a.Inserted && this.Ack == a.Ack && this.Level == a.Level &&
				this.Name == a.Name && this.Description == a.Description) {
				status = true;
			}
			return status;
		}
	}
	
	public class AlarmList {
		/// <summary>
		/// The count 251 also appears in both loops below, so a resize has to change all three.
		/// </summary>
		public Alarm[] list = new Alarm[251];
		public AlarmList() {
			for (int i = 0; i < 251; i++) {
				this.list[i] = new Alarm();
			}
		}
		public void Clear() {
			for (int i = 0; i < 251; i++) {
				// Uses i + 1, so slots are numbered 1 to 251 and list[0] becomes "AL1". A freshly
				// constructed list instead has Index 0 and an empty name in every slot.
				this.list[i].Clear(i + 1);
			}
		}
	
	}
}
