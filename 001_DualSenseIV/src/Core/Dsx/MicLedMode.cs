namespace DualSenseIV.Core.Dsx
{
    // Reproduced names and discriminants from DSX's MicLedMode enum.
    public enum MicLedMode
    {
        On,
        Pulse,
        Off,
    }
}
