/*
 * These tests pin down how each trigger spec turns into a DSX mode with its arguments and into raw
 * effect bytes. They also check that the static TriggerEffect.ReverseZones flag mirrors blocks
 * built while it is set, and that a zero-initialized spec behaves like Off. The whole class runs
 * in the "Game world" collection, so xUnit does not run it alongside other classes in that
 * collection while the shared static flag is flipped.
 */
using System;
using DualSenseIV.Core.DualSense;
using DualSenseIV.Core.Dsx;
using DualSenseIV.Core.Haptics;
using Xunit;

namespace DualSenseIV.Tests
{
    [Collection("Game world")]
    public class TriggerSpecTests
    {
        /// <summary>
        /// BitConverter gives pairs such as "21-FF-03", and dropping the dashes yields the plain
        /// uppercase hex used in the expected strings.
        /// </summary>
        private static string Hex(byte[] b) => BitConverter.ToString(b).Replace("-", "");

        private static TriggerSpec Make(string kind)
        {
            // Any name not listed, including "Ramp", falls through to the Ramp spec.
            switch (kind)
            {
                case "Off": return TriggerSpec.Off();
                case "Rigid": return TriggerSpec.Rigid();
                case "Feedback": return TriggerSpec.Feedback(3, 5);
                case "Weapon": return TriggerSpec.Weapon(2, 6, 8);
                case "Vibration": return TriggerSpec.Vibration(6, 6, 14);
                case "Bow": return TriggerSpec.Bow(1, 6, 4, 8);
                case "Machine": return TriggerSpec.Machine(1, 9, 2, 2, 25, 1);
                default: return TriggerSpec.Ramp(1, 4, 4);
            }
        }

        /// <summary>
        /// Each row gives the kind, the expected DSX mode, its arguments joined by spaces, and the
        /// effect bytes as hex; Ramp(1, 4, 4) is expected to become SlopeFeedback with the four
        /// arguments "4 9 1 4".
        /// </summary>
        [Theory]
        [InlineData("Off", TriggerMode.Normal, "", "0500000000000000000000")]
        [InlineData("Rigid", TriggerMode.Rigid, "", "21FF03FFFFFF3F00000000")]
        [InlineData("Feedback", TriggerMode.Feedback, "3 5", "21F8030048922400000000")]
        [InlineData("Weapon", TriggerMode.Weapon, "2 6 8", "2544000700000000000000")]
        [InlineData("Vibration", TriggerMode.Vibration, "6 6 14", "26C0030000B42D00000E00")]
        [InlineData("Bow", TriggerMode.Bow, "1 6 4 8", "2242003B00000000000000")]
        [InlineData("Machine", TriggerMode.Machine, "1 9 2 2 25 1", "2702021219010000000000")]
        [InlineData("Ramp", TriggerMode.SlopeFeedback, "4 9 1 4", "21F0030080441A00000000")]
        public void EachKindGivesItsDsxModeAndEffectBytes(string kind, TriggerMode mode, string args, string effect)
        {
            var spec = Make(kind);
            spec.ToDsx(out var gotMode, out var gotArgs);
            Assert.Equal(mode, gotMode);
            Assert.Equal(args, string.Join(" ", gotArgs));
            Assert.Equal(effect, Hex(spec.ToEffect()));
        }

        [Fact]
        public void ReverseZonesMirrorsBlocksBuiltWhileSet()
        {
            // The finally block resets the static flag even when an assertion fails, so later
            // tests build unmirrored blocks.
            try
            {
                TriggerEffect.ReverseZones = true;
                var mirrored = TriggerSpec.Feedback(3, 5).ToEffect();
                Assert.Equal("217F002449120000000000", Hex(mirrored));
                Assert.Equal("2588000700000000000000", Hex(TriggerSpec.Weapon(2, 6, 8).ToEffect()));
            }
            finally { TriggerEffect.ReverseZones = false; }
            // Once the flag is cleared, the same call gives the theory's Feedback bytes again, so
            // the flag matters when a block is built.
            Assert.Equal("21F8030048922400000000", Hex(TriggerSpec.Feedback(3, 5).ToEffect()));
        }

        [Fact]
        public void DefaultSpecIsOff()
        {
            default(TriggerSpec).ToDsx(out var mode, out var args);
            Assert.Equal(TriggerMode.Normal, mode);
            Assert.Empty(args);
            Assert.Equal(TriggerEffect.Off(), default(TriggerSpec).ToEffect());
            Assert.Equal("Off", default(TriggerSpec).ToString());
        }
    }
}
