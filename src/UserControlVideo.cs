// UserControlVideo: code of the screen on video, kept in vp.UserControlOnVideo (read by NumericTextBox and CheckButton).
namespace Cfg_x850
{
    public enum UserControlVideo
    {
        U_SETUP = 6,
        U_CLOCK = 8
    }
}
