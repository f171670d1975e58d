/*
 * Members number upward from GENERICO at 0, as the comments show up to 25. The uncommented tail
 * continues the count: CHANGE_PAGE_WCLOCK is 26 and CHANGE_PAGE_CUSTOM6 to CHANGE_PAGE_CUSTOM10
 * are 27 to 31. Inserting a member anywhere but the end shifts every later value, so stored or
 * cast numbers would then name different members.
 */
namespace Cfg_x850
{
    public enum TIPO_COMPONENTE
    {
        GENERICO, //0
        BUTTON, //1
        PROGRESS, //2
        LED, //3
        IMAGE, //4
        DATA_VIEW, //5
        EDIT_TEXT, //6
        DATA_SET, //7
        TEXT, //8
        NOTE, //9
        CHANGE_PAGE, //10
        CHANGE_PAGE_ALARM, //11
        CHANGE_PAGE_CUSTOM1, //12
        CHANGE_PAGE_CUSTOM2, //13
        CHANGE_PAGE_CUSTOM3, //14
        CHANGE_PAGE_CUSTOM4, //15
        CHANGE_PAGE_CUSTOM5, //16
        CHANGE_PAGE_START_PROG, //17
        CHANGE_PAGE_MENU, //18
        CHANGE_PAGE_PID2, //19
        CHANGE_PAGE_PID1, //20
        CHANGE_PAGE_DATE_TIME, //21
        CHANGE_PAGE_TREND, //22
        CHANGE_PAGE_USB_EXP, //23
        CHANGE_PAGE_PROG, //24
        CHANGE_PAGE_STEP, //25
        CHANGE_PAGE_WCLOCK,
        CHANGE_PAGE_CUSTOM6,
        CHANGE_PAGE_CUSTOM7,
        CHANGE_PAGE_CUSTOM8,
        CHANGE_PAGE_CUSTOM9,
        CHANGE_PAGE_CUSTOM10

    }
    
}
