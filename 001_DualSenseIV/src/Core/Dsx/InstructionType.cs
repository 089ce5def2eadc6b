namespace DualSenseIV.Core.Dsx
{
    // Reproduced names and discriminants from DSX's InstructionType enum.
    public enum InstructionType
    {
        GetDsxStatus,
        TriggerUpdate,
        RgbUpdate,
        PlayerLed,
        TriggerThreshold,
        MicLed,
        PlayerLedNewRevision,
        ResetToUserSettings,
    }
}
