/*
 * Forwards two process-wide drawing switches to static fields elsewhere: UseManagedGradient to
 * WaitingBar.UseManagedGradient and DisableGdiPlus to InkRenderer.forceManaged.
 */
namespace EvreRex.WaitingBar
{
    /// <summary>
    /// 描画に関する全体設定
    /// </summary>
    public class WinCESettings
    {
        /// <summary>
        /// マネージドのグラデーション描画を使うかどうか
        /// </summary>
        static public bool UseManagedGradient
        {
            get
            {
                return WaitingBar.UseManagedGradient;
            }
            set
            {
                WaitingBar.UseManagedGradient = value;
            }
        }

        /// <summary>
        /// GDI+を使わずに描画する場合はtrue
        /// </summary>
        static public bool DisableGdiPlus
        {
            // The getter and setter only read and write that static field; nothing here redraws
            // existing controls.
            get
            {
                return InkRenderer.forceManaged;
            }
            set
            {
                InkRenderer.forceManaged = value;
            }
        }
    }
}
