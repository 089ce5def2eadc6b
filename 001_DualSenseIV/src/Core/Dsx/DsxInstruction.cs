namespace DualSenseIV.Core.Dsx
{
    /// <summary>
    /// One DSX instruction: its type and its numbers, sent as {"type":N,"parameters":[...]}.
    /// </summary>
    public sealed class DsxInstruction
    {
        public InstructionType Type { get; }
        public int[] Parameters { get; }

        public DsxInstruction(InstructionType type, params int[] parameters)
        {
            Type = type;
            Parameters = parameters;
        }

        /// <summary>
        /// [controller, trigger, mode, the mode's numbers...]
        /// </summary>
        public static DsxInstruction TriggerUpdate(int controller, Trigger trigger, TriggerMode mode, params int[] args)
        {
            var p = new int[3 + args.Length];
            p[0] = controller; p[1] = (int)trigger; p[2] = (int)mode;
            args.CopyTo(p, 3);
            return new DsxInstruction(InstructionType.TriggerUpdate, p);
        }

        public static DsxInstruction Rgb(int controller, byte r, byte g, byte b) =>
            new DsxInstruction(InstructionType.RgbUpdate, controller, r, g, b);

        /// <summary>
        /// Hands controller 0 back to the user's own DSX settings.
        /// </summary>
        public static DsxInstruction Reset() => new DsxInstruction(InstructionType.ResetToUserSettings, 0);
    }
}
