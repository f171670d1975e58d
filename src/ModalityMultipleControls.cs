// ModalityMultipleControls: the mode of SetupUserControl set by GetLogicPrjManager.SetUserControlMultiple (vp.UserControlMultipleIs).
namespace Cfg_x850
{
    public enum ModalityMultipleControls
    {
        setup = 5,
        trend = 8,
        FTP_client = 9
    }
}
