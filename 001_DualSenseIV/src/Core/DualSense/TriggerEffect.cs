namespace DualSenseIV.Core.DualSense
{
    /// <summary>
    /// The 11-byte adaptive trigger blocks of the DualSense output report. Zones run 0-9 over the
    /// trigger's travel; strengths and amplitudes are 1-8 as the pad counts them.
    /// </summary>
    public static class TriggerEffect
    {
        private const byte ModeOff = 0x05, ModeFeedback = 0x21, ModeBow = 0x22, ModeWeapon = 0x25, ModeVibration = 0x26, ModeMachine = 0x27;

        /// <summary>
        /// While set, every block built mirrors its zones (zone z becomes 9 - z). Blocks built
        /// earlier keep their layout.
        /// </summary>
        public static bool ReverseZones;

        public static byte[] Off()
        {
            var b = new byte[11];
            b[0] = ModeOff;
            return b;
        }

        /// <summary>
        /// Full resistance over the whole travel.
        /// </summary>
        public static byte[] Rigid() => Feedback(0, 8);

        /// <summary>
        /// Resistance of one strength from startZone to the end of the travel.
        /// </summary>
        public static byte[] Feedback(int startZone, int strength)
        {
            var strengths = new int[10];
            for (int z = startZone; z < 10; z++) strengths[z] = strength;
            return Zoned(ModeFeedback, strengths, 0);
        }

        /// <summary>
        /// Resistance growing evenly from startStrength at startZone to endStrength at zone 9.
        /// </summary>
        public static byte[] Ramp(int startStrength, int endStrength, int startZone)
        {
            var strengths = new int[10];
            int span = System.Math.Max(1, 9 - startZone);
            for (int z = startZone; z < 10; z++)
                strengths[z] = startStrength + (int)System.Math.Round((endStrength - startStrength) * (z - startZone) / (double)span);
            return Zoned(ModeFeedback, strengths, 0);
        }

        /// <summary>
        /// A wall between startZone and endZone that gives way like a gun's trigger break.
        /// </summary>
        public static byte[] Weapon(int startZone, int endZone, int strength)
        {
            var b = Masked(ModeWeapon, startZone, endZone);
            b[3] = (byte)((strength - 1) & 7);
            return b;
        }

        public static byte[] Vibration(int startZone, int amplitude, int frequencyHz)
        {
            var strengths = new int[10];
            for (int z = startZone; z < 10; z++) strengths[z] = amplitude;
            return Zoned(ModeVibration, strengths, frequencyHz);
        }

        public static byte[] Bow(int startZone, int endZone, int strength, int snapForce)
        {
            var b = Masked(ModeBow, startZone, endZone);
            int forces = ((strength - 1) & 7) | (((snapForce - 1) & 7) << 3);
            b[3] = (byte)forces;
            b[4] = (byte)(forces >> 8);
            return b;
        }

        public static byte[] Machine(int startZone, int endZone, int amplitudeA, int amplitudeB, int frequencyHz, int period)
        {
            var b = Masked(ModeMachine, startZone, endZone);
            b[3] = (byte)((amplitudeA & 7) | ((amplitudeB & 7) << 3));
            b[4] = (byte)frequencyHz;
            b[5] = (byte)period;
            return b;
        }

        private static int Zone(int z) => ReverseZones ? 9 - z : z;

        /// <summary>
        /// A block whose zone mask holds just the two zones.
        /// </summary>
        private static byte[] Masked(byte mode, int startZone, int endZone)
        {
            var b = new byte[11];
            b[0] = mode;
            int mask = (1 << Zone(startZone)) | (1 << Zone(endZone));
            b[1] = (byte)mask;
            b[2] = (byte)(mask >> 8);
            return b;
        }

        /// <summary>
        /// A block with a strength per zone (0 = zone inactive): the active zone mask in bytes
        /// 1-2, (strength - 1) in 3 bits per active zone in bytes 3-6, and the frequency in byte 9.
        /// </summary>
        private static byte[] Zoned(byte mode, int[] strengths, int frequencyHz)
        {
            var b = new byte[11];
            b[0] = mode;
            int mask = 0;
            uint packed = 0;
            for (int z = 0; z < 10; z++)
            {
                if (strengths[z] <= 0) continue;
                int zone = Zone(z);
                mask |= 1 << zone;
                packed |= (uint)((strengths[z] - 1) & 7) << (3 * zone);
            }
            b[1] = (byte)mask;
            b[2] = (byte)(mask >> 8);
            for (int i = 0; i < 4; i++) b[3 + i] = (byte)(packed >> (8 * i));
            b[9] = (byte)frequencyHz;
            return b;
        }
    }
}
