// Codici dei tipi di blocco logico (Istruzione.tipo), come li usano LogicaBase.write121 e initActionNewLogic.
namespace Cfg_x850
{
    public enum IstruzioniTipo
    {
        AND = 0,            // OR di AND (ladder)
        OR = 1,             // AND di OR (ladder)
        OR4 = 2,            // 4 OR
        AND4 = 3,           // 4 AND
        ADD = 4,
        SUB = 5,
        MUL = 6,
        DIV = 7,
        AVG = 8,
        MIN = 9,
        MAX = 10,
        RADICE = 11,        // radice quadrata
        LOGB10 = 12,
        LOGNAT = 13,
        MIN_LATCH = 14,
        MAX_LATCH = 15,
        SH = 16,            // sample & hold
        CTU = 17,
        CTD = 18,
        TON = 19,
        TOFF = 20,
        EXP_E_X = 21,
        EXP_X_Y = 22,
        F0 = 23,            // funzione F0 (24 = FH)
        SEL = 25,
        GT = 26,
        LT = 27,
        GE = 28,
        LE = 29,
        EQ = 30,
        NE = 31,
        SR = 32,
        RS = 33,
        R_TRIG = 34,
        F_TRIG = 35,
        RANGE_LIMIT = 36,
        BLINK = 37,
        AVERAGE = 38,
        C_POT = 39,         // % concentrazione
        C_DEW = 40,         // dew point
        C_PURGE = 41,
        LOAD = 42,          // update list
        UNLOAD = 43         // clear list
    }
}
