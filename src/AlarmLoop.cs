/*
 * Holds settings for 64 loops. Each loop has four numeric references, each paired with a text
 * label, plus four alarm flags, an enable flag, a threshold, a hysteresis and a delay kept as text
 * and as two integers. AlarmLoopList builds every loop in its constructor with Index equal to its
 * slot. Clear later resets the loops in place and keeps that numbering.
 */
using System;

namespace Cfg_x850 {

	public class AlarmLoop {
		private int _index = 0;
		private int _ref = 0;
		private String _refLabel = "";
		private int _refAl = 0;
		private String _refAlLabel = "";
		private int _refOut = 0;
		private String _refOutLabel = "";
		private int _refRel = 0;
		private String _refRelLabel = "";
		private bool _alDis = false;
		private bool _alInv = false;
		private bool _alRel = false;
		private bool _alSim = false;
		private bool _enable = false;
		private uint _comma = 0;
		private int _thr = 0;
		private int _hyst = 0;
		private String _delay = "";
		private int _delayM = 0;
		private int _delayS = 0;
		/// <summary>
		/// Sets only the index. Every other field keeps its declared default.
		/// </summary>
		public AlarmLoop(int i) {
			this.Index = i;
		}
		public int Index { get { return _index; } set { _index = value; } }
		public int Ref { get { return _ref; } set { _ref = value; } }
		public String RefLabel { get { return _refLabel; } set { _refLabel = value; } }
		public int RefAl { get { return _refAl; } set { _refAl = value; } }
		public String RefAlLabel { get { return _refAlLabel; } set { _refAlLabel = value; } }
		public int RefOut { get { return _refOut; } set { _refOut = value; } }
		public String RefOutLabel { get { return _refOutLabel; } set { _refOutLabel = value; } }
		public int RefRel { get { return _refRel; } set { _refRel = value; } }
		public String RefRelLabel { get { return _refRelLabel; } set { _refRelLabel = value; } }
		public bool AlDis { get { return _alDis; } set { _alDis = value; } }
		public bool AlInv { get { return _alInv; } set { _alInv = value; } }
		public bool AlRel { get{ return _alRel; } set { _alRel = value; } }
		public bool AlSim { get { return _alSim; } set { _alSim = value; } }
		public bool Enable { get { return _enable; } set { _enable = value; } }
		public uint Comma { get { return _comma; } set { _comma = value; } }
		public int Thr { get { return _thr; } set { _thr = value; } }
		public int Hyst { get { return _hyst; } set { _hyst = value; } }
		public String Delay { get { return _delay; } set { _delay = value; } }
		public int DelayM { get { return _delayM; } set { _delayM = value; } }
		public int DelayS { get { return _delayS; } set { _delayS = value; } }
		/// <summary>
		/// Resets the numeric references, both delay integers, threshold, hysteresis and all five
		/// flags. The four label strings, Comma and the Delay text are not touched, so they keep
		/// whatever they held before.
		/// </summary>
		public void Clear(int i) {
			this.Index = i;
			this.Ref = 0;
			this.RefAl = 0;
			this.RefOut = 0;
			this.RefRel = 0;
			this.DelayM = 0;
			this.DelayS = 0;
			this.Thr = 0;
			this.Hyst = 0;
			// The chained assignment runs right to left and sets all five flags to false.
			this.AlSim = this.AlRel = this.AlInv = this.AlDis = this.Enable = false;
		}

	}

	public class AlarmLoopList {
		/// <summary>
		/// The size 64 also appears in the constructor and Clear loops, so a resize has to change
		/// all three.
		/// </summary>
		public AlarmLoop[] list = new AlarmLoop[64];
		public AlarmLoopList() {
			for (int i = 0; i < 64; i++) {
				this.list[i] = new AlarmLoop(i);
			}
		}
		public void Clear() {
			for (int i = 0; i < 64; i++) {
				// After Clear the indexes run from 0 to 63, as given by the
				// constructor.
				this.list[i].Clear(i);
			}
		}

	}
}
