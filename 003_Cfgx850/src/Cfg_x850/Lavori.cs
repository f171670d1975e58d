/*
 * Members take implicit values 0 to 3; NESSUNO, being 0, is the default of an unassigned field.
 */
namespace Cfg_x850
{
    public enum Lavori
    {
        NESSUNO,
        INIZIO_SPOSTAMENTO,
        SPOSTAMENTO,
        AREA_SELEZIONE
    }
}
