namespace DualSenseIV.Core.DualSense
{
    /// <summary>
    /// One input report as the pad sent it: sticks and triggers 0-255 (stick Y grows downwards),
    /// and the buttons. Valid is false until a report was read into it.
    /// </summary>
    public struct DualSenseState
    {
        public byte LX, LY, RX, RY, L2, R2;
        public bool DPadUp, DPadDown, DPadLeft, DPadRight;
        public bool Cross, Circle, Square, Triangle;
        public bool L1, R1, L3, R3;
        public bool Options, Create, TouchClick, PS;
        public bool Valid;
    }
}
