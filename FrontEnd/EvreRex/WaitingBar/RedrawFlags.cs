using System;

namespace EvreRex.WaitingBar
{
    /// <summary>
    /// What a property change invalidates: ControlSize drops the gradient bitmap, GDI the mask.
    /// </summary>
    [Flags]
    internal enum RedrawFlags
    {
        None = 0,
        ControlSize = 1,
        GDI = 2
    }
}
