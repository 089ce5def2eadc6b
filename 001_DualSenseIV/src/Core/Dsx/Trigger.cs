namespace DualSenseIV.Core.Dsx
{
    // Reproduced names and discriminants from DSX's Trigger enum: Invalid = 0, Left = 1, Right = 2.
    public enum Trigger
    {
        Invalid,
        Left,
        Right,
    }
}
