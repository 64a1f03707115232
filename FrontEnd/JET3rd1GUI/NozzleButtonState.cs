/*
 * Open-button states take 0 to 3 and close-button states take 4 to 7, in matching order.
 */
namespace JET3rd1GUI
{
    public enum NozzleButtonState
    {
        BtnOpenDisabledState,
        BtnOpenDefaultState,
        BtnOpenFlashGreenArrow,
        BtnOpenPushed,
        BtnCloseDisabledState,
        BtnCloseDefaultState,
        BtnCloseFlashGreenArrow,
        BtnClosePushed
    };
}
