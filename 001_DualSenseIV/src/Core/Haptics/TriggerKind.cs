namespace DualSenseIV.Core.Haptics
{
    // One vocabulary for the trigger, on both backends.
    public enum TriggerKind
    {
        Off,
        Rigid,
        Feedback,
        Weapon,
        Vibration,
        Bow,
        Machine,
        Slope,
        Ramp,
    }
}
