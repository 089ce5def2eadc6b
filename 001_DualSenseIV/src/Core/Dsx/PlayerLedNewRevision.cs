namespace DualSenseIV.Core.Dsx
{
    // Reproduced names and discriminants from DSX's PlayerLedNewRevision enum.
    public enum PlayerLedNewRevision
    {
        One,
        Two,
        Three,
        Four,
        Five,
        AllOff,
    }
}
