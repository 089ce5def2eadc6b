/*
 * Members take implicit values 0 to 16 in declared order, so inserting or reordering them shifts
 * every later discriminant.
 */
namespace DualSenseIV.Core.Dsx
{
    // Reproduced names and discriminants from DSX's CustomTriggerValueModes enum.
    public enum CustomTriggerValueMode
    {
        Off,
        Rigid,
        RigidA,
        RigidB,
        RigidAB,
        Pulse,
        PulseA,
        PulseB,
        PulseAB,
        VibrateResistance,
        VibrateResistanceA,
        VibrateResistanceB,
        VibrateResistanceAB,
        VibratePulse,
        VibratePulseA,
        VibratePulseB,
        VibratePulseAB,
    }
}
