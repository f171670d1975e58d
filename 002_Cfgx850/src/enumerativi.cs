/*
 * Enumerations used across the project; each takes implicit values from zero in declaration order,
 * so inserting or reordering entries renumbers every entry after it.
 */
using Cfg_x850;
using System;

namespace Cfg_x850
{
    /// <summary>
    /// Posizioni possibili per il mouse rispetto alla forma
    /// </summary>
    public enum POSIZIONE_MOUSE
    {
        VERTICE_BASSO_DX,
        LATO_DX,
        LATO_INF,
        /// <summary>
        /// ALTRO is last (3), so default(POSIZIONE_MOUSE) is VERTICE_BASSO_DX, not ALTRO.
        /// </summary>
        ALTRO
    }

    public enum LINGUE
    {
        /// <summary>
        /// ITALIANO is 0, which is what an unassigned LINGUE field holds.
        /// </summary>
        ITALIANO,
        ENGLISH,
        FRANCAIS
    }

    /// <summary>
    /// Tipi di lavoro in pagina
    /// </summary>
    public enum Lavori
    {
        /// <summary>
        /// NESSUNO is 0, the default for an unassigned Lavori field.
        /// </summary>
        NESSUNO,
        INIZIO_SPOSTAMENTO,
        SPOSTAMENTO,
        AREA_SELEZIONE
    }

    /// <summary>
    /// Tipi di oggetti
    /// </summary>
    public enum OGGETTO_IN_PAGINA
    {
        PID_DIG_OUT_1,
        PID_DIG_OUT_2,
        PID_AN_OUT,
        ALTRO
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
        /// NONE is 9, not 0, so an unassigned UNDO_OPERATION defaults to SHIFT_LEFT.
        /// </summary>
        NONE,
    };

    public enum getVIEW_UI_States
    {
        INIT,
        ON,
        OFF
    }
    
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
        /// <summary>
        /// CUSTOM6 to CUSTOM10 take 27 to 31, after CHANGE_PAGE_WCLOCK (26) rather than after
        /// CUSTOM5 (16); any code that maps these by number must use these values.
        /// </summary>
        CHANGE_PAGE_CUSTOM6,
        CHANGE_PAGE_CUSTOM7,
        CHANGE_PAGE_CUSTOM8,
        CHANGE_PAGE_CUSTOM9,
        CHANGE_PAGE_CUSTOM10
    }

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
        /// <summary>
        /// Null16, Null22 and Null23 have names equal to their implicit values 16, 22 and 23;
        /// removing or inserting an earlier entry would break that match.
        /// </summary>
        Null16, 
        Ret_Func_Register, 
        FW_Alarm, 
        CustomPageStringhe, 
        Ret_Func_Register_2, 
        CustomPageNumeriche,
        Null22,
        Null23,
        /// <summary>
        /// Func_2 is 24, the highest value.
        /// </summary>
        Func_2
    };

    public enum UndoRedoLogicheAzioni
    {
        /// <summary>
        /// CANCELLA is 0 and the default value.
        /// </summary>
        CANCELLA,
        AGGIUNGI,
        MODIFICA,
        MUOVI
    }

    /// <summary>
    /// A chi potrebbe influire, ingressi o altri componenti
    /// </summary>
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
        /// NESSUNO is last (7), so default(UndoRedoAzionisti) is INPUT1.
        /// </summary>
        NESSUNO
    };

}
