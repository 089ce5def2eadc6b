/*
 * Implicit values run from Normal = 0 to MultiplePositionVibration = 26. DsxBackend casts -1 to
 * this type as a "not sent" marker, which differs from every member.
 */
namespace DualSenseIV.Core.Dsx
{
    // Reproduced names and discriminants from DSX's TriggerMode enum.
    public enum TriggerMode
    {
        Normal,
        GameCube,
        VerySoft,
        Soft,
        Hard,
        VeryHard,
        Hardest,
        Rigid,
        VibrateTrigger,
        Choppy,
        Medium,
        VibrateTriggerPulse,
        CustomTriggerValue,
        Resistance,
        Bow,
        Galloping,
        SemiAutomaticGun,
        AutomaticGun,
        Machine,
        VibrateTrigger10Hz,
        TriggerOff,
        Feedback,
        Weapon,
        Vibration,
        SlopeFeedback,
        MultiplePositionFeedback,
        MultiplePositionVibration,
    }
}
