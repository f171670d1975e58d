/*
 * Declares the COM-facing contracts for a set of configuration user controls, plus the enums the
 * rest of the program shares. Each control interface is dual, so a host can call it through
 * IDispatch by name or through the vtable. Every control interface takes a GetLogicPrjManager and
 * an embedded-mode flag, and answers IsToSave. IObjectSafety is imported rather than defined here,
 * so a host can ask a control for its scripting and initialization safety options.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Drawing;

namespace Cfg_x850
{
	/// <summary>
	/// The fixed Guid becomes the interface ID that COM clients bind to. For a dual interface, the
	/// member order also fixes the vtable slots, so changing either breaks callers that are already
	/// built.
	/// </summary>
	[Guid("36FA3D24-8FA7-40E5-B2C5-7AAD2CE9B2F2")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[ComVisible(true)]
	public interface ICfgHwUserControl
	{
		/// <summary>
		/// Methods named set_ or get_ here are ordinary methods, not C# properties.
		/// </summary>
		void set_GetLogicPrjManager(GetLogicPrjManager prj);
		void set_EmbeddedMode(bool emb);
		bool IsToSave();
	}

	[Guid("09B277DD-FAB1-4618-A2D6-7D3208C62451")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[ComVisible(true)]
	public interface IClockUserControl
	{
		void set_GetLogicPrjManager(GetLogicPrjManager prj);
		void set_EmbeddedMode(bool emb);
		bool IsToSave();
	}

	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[Guid("357F37AF-6AEE-4AC3-A83B-1041C224A43D")]
	[ComVisible(true)]
	public interface IEnergyUserControl
	{
		void set_GetLogicPrjManager(GetLogicPrjManager prj);
		void set_EmbeddedMode(bool emb);
		/// <summary>
		/// This interface adds integer getters and a string input to the shared trio of methods.
		/// Nothing here states the format of that string.
		/// </summary>
		int get_CurrentLoop();
		int get_CurrentDO();
		void set_InfoFromModbus(string data);
		bool IsToSave();
	}

	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[Guid("3FB21D01-EDD8-441B-A128-410BEC238E2F")]
	[ComVisible(true)]
	public interface IGetLogicUserControl
	{
		void set_GetLogicPrjManager(GetLogicPrjManager prj);
		void set_EmbeddedMode(bool emb);
		/// <summary>
		/// This is the only interface that also carries a created flag.
		/// </summary>
		void set_CreatedNew(bool created);
		bool IsToSave();
	}

	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[Guid("429FC3DF-465B-4DED-BDC4-27A337F48C42")]
	[ComVisible(true)]
	public interface IGetViewUserControl
	{
		void set_GetLogicPrjManager(GetLogicPrjManager prj);
		void set_EmbeddedMode(bool emb);
		bool IsToSave();
	}

	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[Guid("CF2C7FD2-0196-4297-8ABB-F2ED742B16EE")]
	[ComVisible(true)]
	public interface ILoopUserControl
	{
		void set_GetLogicPrjManager(GetLogicPrjManager prj);
		void set_EmbeddedMode(bool emb);
		int get_CurrentPid();
		void set_InfoFromModbus(string data);
		bool IsToSave();
	}

	/// <summary>
	/// ComImport with this well-known IID maps the existing Windows IObjectSafety interface rather
	/// than defining a new one.
	/// </summary>
	[ComImport]
	[Guid("CB5BDC81-93C1-11CF-8F20-00805F2CD064")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IObjectSafety
	{
		/// <summary>
		/// PreserveSig makes the status code come back as the return value instead of being turned
		/// into an exception.
		/// </summary>
		[PreserveSig]
		long GetInterfaceSafetyOptions(ref Guid iid, out int pdwSupportedOptions, out int pdwEnabledOptions);

		[PreserveSig]
		long SetInterfaceSafetyOptions(ref Guid iid, int dwOptionSetMask, int dwEnabledOptions);
	}

	[ComVisible(true)]
	[Guid("70D9394F-7606-4D04-ADE9-C142764759F6")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface ISetupUserControl
	{
		void set_GetLogicPrjManager(GetLogicPrjManager prj);
		void set_EmbeddedMode(bool emb);
		bool IsToSave();
	}

	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[Guid("B572183C-DF37-4EB3-9B4E-72488DE8D5E6")]
	[ComVisible(true)]
	public interface IUsersUserControl
	{
		void set_GetLogicPrjManager(GetLogicPrjManager prj);
		void set_EmbeddedMode(bool emb);
		bool IsToSave();
	}

	/// <summary>
	/// Unnumbered members take values in order from zero, so inserting a member shifts the value of
	/// every later member.
	/// </summary>
	public enum LINGUE
	{
		ITALIANO,
		ENGLISH,
		FRANCAIS
	}

	public enum Lavori
	{
		NESSUNO,
		INIZIO_SPOSTAMENTO,
		SPOSTAMENTO,
		AREA_SELEZIONE
	}

	public enum OGGETTO_IN_PAGINA
	{
		PID_DIG_OUT_1,
		PID_DIG_OUT_2,
		PID_AN_OUT,
		ALTRO
	}

	/// <summary>
	/// ALTRO is the last member, with value 3, here and in OGGETTO_IN_PAGINA.
	/// </summary>
	public enum POSIZIONE_MOUSE
	{
		VERTICE_BASSO_DX,
		LATO_DX,
		LATO_INF,
		ALTRO
	}

	/// <summary>
	/// The two CUSTOM runs are not contiguous. CUSTOM1 to CUSTOM5 are 12 to 16, while CUSTOM6 to
	/// CUSTOM10 are 27 to 31.
	/// </summary>
	public enum TIPO_COMPONENTE
	{
		GENERICO,
		BUTTON,
		PROGRESS,
		LED,
		IMAGE,
		DATA_VIEW,
		EDIT_TEXT,
		DATA_SET,
		TEXT,
		NOTE,
		CHANGE_PAGE,
		CHANGE_PAGE_ALARM,
		CHANGE_PAGE_CUSTOM1,
		CHANGE_PAGE_CUSTOM2,
		CHANGE_PAGE_CUSTOM3,
		CHANGE_PAGE_CUSTOM4,
		CHANGE_PAGE_CUSTOM5,
		CHANGE_PAGE_START_PROG,
		CHANGE_PAGE_MENU,
		CHANGE_PAGE_PID2,
		CHANGE_PAGE_PID1,
		CHANGE_PAGE_DATE_TIME,
		CHANGE_PAGE_TREND,
		CHANGE_PAGE_USB_EXP,
		CHANGE_PAGE_PROG,
		CHANGE_PAGE_STEP,
		CHANGE_PAGE_WCLOCK,
		CHANGE_PAGE_CUSTOM6,
		CHANGE_PAGE_CUSTOM7,
		CHANGE_PAGE_CUSTOM8,
		CHANGE_PAGE_CUSTOM9,
		CHANGE_PAGE_CUSTOM10
	}

	public enum UNDO_OPERATION
	{
		SHIFT_LEFT,
		SHIFT_RIGHT,
		SHIFT_UP,
		SHIFT_DOWN,
		CTRL_LEFT,
		CTRL_RIGHT,
		CTRL_UP,
		CTRL_DOWN,
		COPY_COMPONENTS,
		/// <summary>
		/// NONE has value 9, so default(UNDO_OPERATION) is SHIFT_LEFT, not NONE.
		/// </summary>
		NONE
	}

	public enum UndoRedoAzionisti
	{
		INPUT1,
		INPUT2,
		INPUT3,
		INPUT4,
		COMMENTO,
		RITARDO_ON,
		RITARDO_OFF,
		/// <summary>
		/// NESSUNO has value 7, so an unset field of this type reads as INPUT1.
		/// </summary>
		NESSUNO
	}

	public enum UndoRedoLogicheAzioni
	{
		CANCELLA,
		AGGIUNGI,
		MODIFICA,
		MUOVI
	}

	public enum tipoVar
	{
		/// <summary>
		/// Undefined is 0, so it is the default of any unset tipoVar.
		/// </summary>
		Undefined,
		Digital_OUT,
		Analog_OUT,
		Analog_IN,
		Merker,
		Register,
		Digital_IN,
		String,
		Func,
		Ret_Merker,
		Ret_Register,
		Alarm,
		Real,
		Ret_Real,
		Program,
		Image,
		Ret_Func_Register,
		FW_Alarm,
		CustomPageNumeriche,
		CustomPageStringhe
	}
}
