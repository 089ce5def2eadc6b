using System;
using DualSenseIV.Core.Dsx;
using DualSenseIV.Core.DualSense;

namespace DualSenseIV.Core.Haptics
{
    /// <summary>
    /// One trigger effect in the mod's own vocabulary: its kind and that kind's numbers, in the
    /// order the factory takes them. default(TriggerSpec) is Off.
    /// </summary>
    public struct TriggerSpec
    {
        private readonly int[] _args;

        public TriggerKind Kind { get; }

        private TriggerSpec(TriggerKind kind, params int[] args)
        {
            Kind = kind;
            _args = args;
        }

        public static TriggerSpec Off() => new TriggerSpec(TriggerKind.Off);
        /// <summary>
        /// Full resistance over the whole travel.
        /// </summary>
        public static TriggerSpec Rigid() => new TriggerSpec(TriggerKind.Rigid);
        public static TriggerSpec Feedback(int startZone, int strength) => new TriggerSpec(TriggerKind.Feedback, startZone, strength);
        public static TriggerSpec Weapon(int startZone, int endZone, int strength) => new TriggerSpec(TriggerKind.Weapon, startZone, endZone, strength);
        public static TriggerSpec Vibration(int startZone, int amplitude, int frequencyHz) => new TriggerSpec(TriggerKind.Vibration, startZone, amplitude, frequencyHz);
        public static TriggerSpec Machine(int startZone, int endZone, int amplitudeA, int amplitudeB, int frequencyHz, int period) =>
            new TriggerSpec(TriggerKind.Machine, startZone, endZone, amplitudeA, amplitudeB, frequencyHz, period);
        public static TriggerSpec Bow(int startZone, int endZone, int strength, int snapForce) => new TriggerSpec(TriggerKind.Bow, startZone, endZone, strength, snapForce);
        /// <summary>
        /// No resistance before startZone, then resistance growing evenly from startStrength to
        /// endStrength at zone 9.
        /// </summary>
        public static TriggerSpec Ramp(int startStrength, int endStrength, int startZone) => new TriggerSpec(TriggerKind.Ramp, startStrength, endStrength, startZone);

        /// <summary>
        /// The DSX trigger mode and its numbers; a new array on every call.
        /// </summary>
        public void ToDsx(out TriggerMode mode, out int[] args)
        {
            switch (Kind)
            {
                case TriggerKind.Rigid: mode = TriggerMode.Rigid; args = new int[0]; return;
                case TriggerKind.Feedback: mode = TriggerMode.Feedback; break;
                case TriggerKind.Weapon: mode = TriggerMode.Weapon; break;
                case TriggerKind.Vibration: mode = TriggerMode.Vibration; break;
                case TriggerKind.Bow: mode = TriggerMode.Bow; break;
                case TriggerKind.Machine: mode = TriggerMode.Machine; break;
                case TriggerKind.Ramp:
                    mode = TriggerMode.SlopeFeedback;
                    args = new[] { _args[2], 9, _args[0], _args[1] };
                    return;
                default: mode = TriggerMode.Normal; args = new int[0]; return;
            }
            args = (int[])_args.Clone();
        }

        /// <summary>
        /// The 11-byte DualSense trigger effect block.
        /// </summary>
        public byte[] ToEffect()
        {
            switch (Kind)
            {
                case TriggerKind.Rigid: return TriggerEffect.Rigid();
                case TriggerKind.Feedback: return TriggerEffect.Feedback(_args[0], _args[1]);
                case TriggerKind.Weapon: return TriggerEffect.Weapon(_args[0], _args[1], _args[2]);
                case TriggerKind.Vibration: return TriggerEffect.Vibration(_args[0], _args[1], _args[2]);
                case TriggerKind.Bow: return TriggerEffect.Bow(_args[0], _args[1], _args[2], _args[3]);
                case TriggerKind.Machine: return TriggerEffect.Machine(_args[0], _args[1], _args[2], _args[3], _args[4], _args[5]);
                case TriggerKind.Ramp: return TriggerEffect.Ramp(_args[0], _args[1], _args[2]);
                default: return TriggerEffect.Off();
            }
        }

        /// <summary>
        /// The kind's name and its numbers, space-separated ("Weapon 2 6 8"); TryParse reads it back.
        /// </summary>
        public override string ToString() =>
            _args == null || _args.Length == 0 ? Kind.ToString() : Kind + " " + string.Join(" ", _args);

        /// <summary>
        /// Reads the text of ToString back: a kind that has a factory, followed by exactly that
        /// factory's numbers.
        /// </summary>
        public static bool TryParse(string text, out TriggerSpec spec)
        {
            spec = default(TriggerSpec);
            var parts = (text ?? "").Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
            TriggerKind kind;
            if (parts.Length == 0 || !Enum.TryParse(parts[0], true, out kind) || int.TryParse(parts[0], out _)) return false;
            var args = new int[parts.Length - 1];
            for (int i = 0; i < args.Length; i++)
                if (!int.TryParse(parts[i + 1], out args[i])) return false;
            int expected;
            switch (kind)
            {
                case TriggerKind.Off: case TriggerKind.Rigid: expected = 0; break;
                case TriggerKind.Feedback: expected = 2; break;
                case TriggerKind.Weapon: case TriggerKind.Vibration: case TriggerKind.Ramp: expected = 3; break;
                case TriggerKind.Bow: expected = 4; break;
                case TriggerKind.Machine: expected = 6; break;
                default: return false;   // Slope has no factory
            }
            if (args.Length != expected) return false;
            spec = new TriggerSpec(kind, args);
            return true;
        }
    }
}
