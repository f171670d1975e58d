// UserObjectWidth: widths in pixels of the enlarged setup panels (userObject, pages, trend page, trend table).
namespace Cfg_x850
{
    public enum UserObjectWidth
    {
        W_36 = 1032,
        W_37 = 1048,
        W_38 = 1064,
        W_40 = 1096
    }
}
