/*
 * Declares shared enumerations and a colour-component struct. Each enum is int-backed, and its
 * members take values from zero upward in declaration order, so a member's number depends only on
 * its position.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Cfg_x850
{
    public enum OGGETTO_IN_PAGINA
    {
        PID_DIG_OUT_1,
        PID_DIG_OUT_2,
        PID_AN_OUT,
        ALTRO
    }

    public enum LINGUE
    {
        ITALIANO,
        ENGLISH,
        FRANCAIS
    }
    /// <summary>
    /// Values are not grouped by kind: CHANGE_PAGE_CUSTOM1 to CUSTOM5 are 12 to 16, while CUSTOM6
    /// to CUSTOM10 are 27 to 31, so one numeric range check cannot cover every custom-page member.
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
    };
    /// <summary>
    /// Positions are implicit, for example Func is 8 and Func_2 is 24, and Null16, Null22 and
    /// Null23 sit at 16, 22 and 23. Inserting or removing a member renumbers every one after it.
    /// </summary>
    public enum tipoVar
    {
        Undefined,
        Digital_OUT,
        Analog_OUT,
        Analog_IN,
        Marker,
        Register,
        Digital_IN,
        String,
        Func,
        Ret_Marker,
        Ret_Register,
        Alarm,
        Real,
        Ret_Real,
        Program,
        Image,
        Null16,
        Ret_Func_Register,
        FW_Alarm,
        CustomPageStringhe,
        Ret_Func_Register_2,
        CustomPageNumeriche,
        Null22,
        Null23,
        Func_2
    };

    public enum getVIEW_UI_States
    {
        INIT,
        ON,
        OFF,
    };

    /// <summary>
    /// NONE is 9, after the eight arrow-key moves (0 to 7) and COPY_COMPONENTS (8).
    /// </summary>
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
        NONE,
    };

    public enum UndoRedoAzionisti
    {
        INPUT1,
        INPUT2,
        INPUT3,
        INPUT4,
        COMMENTO,
        RITARDO_ON,
        RITARDO_OFF,
        NESSUNO
    };
    public enum UndoRedoLogicheAzioni
    {
        CANCELLA,
        AGGIUNGI,
        MODIFICA,
        MUOVI
    };

    public enum POSIZIONE_MOUSE
    {
        VERTICE_BASSO_DX,
        LATO_DX,
        LATO_INF,
        ALTRO
    }

    public enum Lavori
    {
        NESSUNO,
        INIZIO_SPOSTAMENTO,
        SPOSTAMENTO,
        AREA_SELEZIONE
    }

}

namespace Cfg_x850
{
    /// <summary>
    /// The channels are plain ints with nothing limiting their range, and a default RGB has all
    /// three at zero.
    /// </summary>
    public struct RGB
    {
        public int red;
        public int green;
        public int blue;
    };

}
