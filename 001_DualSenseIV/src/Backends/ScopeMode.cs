namespace DualSenseIV.Backends
{
    // Stick retargeting on the native backend. Off is the normal mapping; MouseLook keeps left
    // stick X and turns left stick Y into d-pad up/down; StickSwap lets the right stick move the
    // character and also turns left stick Y into d-pad up/down.
    internal enum ScopeMode
    {
        Off,
        MouseLook,
        /// <summary>
        /// Read only by the native backend; any unknown value is treated as StickSwap.
        /// </summary>
        StickSwap,
    }
}
