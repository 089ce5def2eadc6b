/*
 * Runs DsxBackend against a DsxListener, which plays DSX on a local UDP port. Take returns the
 * lines received since the last Take. The tests check the status text built from the start-up
 * probe, with and without a reply. They also check that trigger and lightbar commands go out as
 * space-separated numbers only when a value changes.
 */
using DualSenseIV.Backends;
using DualSenseIV.Core.Haptics;
using Xunit;

namespace DualSenseIV.Tests
{
    public class DsxBackendTests
    {
        /// <summary>
        /// Status and isControllerConnected feed the status text: "DSX Received UDP Instructions,
        /// pad connected". BatteryLevel is not checked.
        /// </summary>
        private const string Reply = "{\"Status\":\"DSX Received UDP Instructions\",\"TimeReceived\":\"now\",\"isControllerConnected\":true,\"BatteryLevel\":80}";

        [Fact]
        public void AnsweredProbeReportsStatusAndPad()
        {
            using (var dsx = new DsxListener(Reply))
            using (var backend = new DsxBackend(dsx.Port))
            {
                // The status is read right after the constructor, so sending the probe and waiting
                // for the reply both happen during construction.
                Assert.Equal("UDP " + dsx.Port + ": DSX Received UDP Instructions, pad connected", backend.Status);
                // The probe is a TriggerUpdate of the right trigger to Normal.
                Assert.Equal(new[] { "1 0 2 0" }, dsx.Take());
            }
        }

        [Fact]
        public void SilentServerGivesNoReplyStatus()
        {
            // A null reply keeps the listener silent. The backend still builds a status that says
            // no reply came.
            using (var dsx = new DsxListener(null))
            using (var backend = new DsxBackend(dsx.Port))
                Assert.Equal("UDP " + dsx.Port + " (no reply; DSX 1.4.9 is silent)", backend.Status);
        }

        [Fact]
        public void TriggersAndLightbarAreSentOnlyWhenChanged()
        {
            using (var dsx = new DsxListener(Reply))
            using (var backend = new DsxBackend(dsx.Port))
            {
                // Drains the probe so the next Take sees only what Tick sends.
                dsx.Take();
                backend.SetTriggers(TriggerSpec.Weapon(2, 6, 8), TriggerSpec.Feedback(1, 2));
                backend.Tick();
                // TriggerUpdate (1): controller 0, Right (2) Weapon (22) then Left (1) Feedback (21).
                Assert.Equal(new[] { "1 0 2 22 2 6 8", "1 0 1 21 1 2" }, dsx.Take());
                backend.SetTriggers(TriggerSpec.Weapon(2, 6, 8), TriggerSpec.Feedback(1, 2));
                backend.Tick();
                // The same specs again send nothing, so the backend compares them against what it
                // last sent.
                Assert.Empty(dsx.Take());

                backend.SetLightbar(255, 0, 0);
                backend.Tick();
                Assert.Equal(new[] { "2 0 255 0 0" }, dsx.Take());
                backend.SetLightbar(255, 0, 0);
                backend.Tick();
                Assert.Empty(dsx.Take());

                backend.RestoreDefaultLighting();
                // "7 0" goes out at once, without a Tick. The backend also forgets what it last
                // sent for the triggers, so the next Tick sends the same triggers again.
                Assert.Equal(new[] { "7 0" }, dsx.Take());
                backend.Tick();
                Assert.Equal(new[] { "1 0 2 22 2 6 8", "1 0 1 21 1 2" }, dsx.Take());
            }
        }
    }
}
