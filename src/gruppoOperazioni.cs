// Gruppi dei tipi di blocco, nell'ordine delle pagine del pannello nuovo blocco (tabPage_1_Logic ...).
namespace Cfg_x850
{
    public enum gruppoOperazioni
    {
        LOG = 1,
        MAT_E,
        MAT_S,
        TMR,
        CNT,
        CMP,
        FNC,
        CMD,
        CRB
    }
}
