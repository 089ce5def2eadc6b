/*
 * Runs the whole script through ScriptHarness. The harness sets up a scripts folder, runs start-up
 * and sends ticks and keys. It also records the trigger modes (R2, L2), the lightbar messages
 * (Lights) and the texts drawn on each Tick. The tests set the player's ped, vehicle, held keys,
 * wanted level and other peds, then check what the backend gets. JobTests and DualSenseDeviceTests
 * share the "Game world" collection.
 */
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using GTA;
using Xunit;

namespace DualSenseIV.Tests
{
    /// <summary>
    /// Tests in one collection run one after another. The stubs keep the world in static members
    /// such as World.Peds, so tests running in parallel would see each other's peds and keys.
    /// </summary>
    [CollectionDefinition("Game world")]
    public class GameWorld { }

    [Collection("Game world")]
    public class JobTests
    {
        [Fact]
        public void StartUpLogsWritesTheTemplateAndPicksTheBackend()
        {
            using (var run = new ScriptHarness())
            {
                // Building the harness already ran start-up, so the log and the weapons template
                // exist.
                string log = File.ReadAllText(Path.Combine(run.Scripts, "DualSenseIV.log"));
                Assert.Contains("=== DualSenseIV start ===", log);
                Assert.Contains("Weapon data: 1 entries", log);
                Assert.Contains("Weapon overrides: 0 active", log);
                Assert.Contains("Backend: DSX (UDP " + run.Dsx.Port + ": ok, pad connected)", log);
                // The template lists one weapon, [13], which is SMG_MP5's value in Weapon. Its
                // lines start with ';', so none of them takes effect, and the log shows 0 active
                // overrides.
                Assert.Contains(";[13]", File.ReadAllText(Path.Combine(run.Scripts, "DualSenseIV.weapons.ini")));
            }
        }

        [Fact]
        public void WeaponTriggersOnFoot()
        {
            using (var run = new ScriptHarness())
            {
                run.Arm(Weapon.SMG_MP5, WeaponSlot.SMG, 30);
                run.Tick();
                // With a loaded SMG and no firing, both triggers use Feedback 1 2.
                Assert.Equal(("Feedback 1 2", "Feedback 1 2"), (run.R2, run.L2));
                // Firing at 100 ms between shots buzzes at 10 Hz.
                run.Me.isShooting = true;
                Game.HeldKeys.Add(GameKey.Attack);
                run.Tick();
                Assert.Equal("Vibration 6 6 10", run.R2);
                run.Me.isShooting = false;
                // HeldKeys is shared and static, so it is cleared by hand before the next step.
                Game.HeldKeys.Clear();
                run.Arm(Weapon.SMG_MP5, WeaponSlot.SMG, 0);
                run.Tick();
                // Rearmed with a third argument of 0, R2 falls back to Normal while L2 keeps its
                // feedback.
                Assert.Equal(("Normal", "Feedback 1 2"), (run.R2, run.L2));
            }
        }

        [Fact]
        public void WeaponOverrideFromTheProfileFile()
        {
            // The first string is the settings text and the second the weapons profile. Section
            // [13] is SMG_MP5, and R2 and R2Firing replace its idle and firing effects.
            using (var run = new ScriptHarness("", "[13]\nR2 = Weapon 2 6 8\nR2Firing = Machine 1 9 2 2 25 1\n"))
            {
                run.Arm(Weapon.SMG_MP5, WeaponSlot.SMG, 30);
                run.Tick();
                Assert.Equal("Weapon 2 6 8", run.R2);
                run.Me.isShooting = true;
                Game.HeldKeys.Add(GameKey.Attack);
                run.Tick();
                Assert.Equal("Machine 1 9 2 2 25 1", run.R2);
            }
        }

        [Fact]
        public void VehicleTriggers()
        {
            using (var run = new ScriptHarness())
            {
                var car = new Vehicle { Name = "Sultan", Speed = 10f };
                run.Me.CurrentVehicle = car;
                Game.HeldKeys.Add(GameKey.VehicleAccelerate);
                run.Tick();
                // The car moves at speed 10 with accelerate held.
                Assert.Equal(("Feedback 2 4", "Feedback 1 1"), (run.R2, run.L2));
                car.isOnAllWheels = false;
                run.Tick();
                Assert.Equal(("Normal", "Normal"), (run.R2, run.L2));
                car.EngineRunning = false;
                run.Tick();
                // isOnAllWheels is still false here, so a stopped engine beats being airborne:
                // Rigid, not Normal.
                Assert.Equal(("Rigid", "Rigid"), (run.R2, run.L2));
            }
        }

        [Fact]
        public void TriggerTestKeyMakesBothRigid()
        {
            using (var run = new ScriptHarness())
            {
                // The first Tick lets the script settle before F10, the trigger test key.
                run.Tick();
                run.Key(Keys.F10);
                run.Tick();
                Assert.Equal(("Rigid", "Rigid"), (run.R2, run.L2));
            }
        }

        [Fact]
        public void PoliceLightsWhileWantedThenReset()
        {
            using (var run = new ScriptHarness())
            {
                Game.LocalPlayer.WantedLevel = 5;
                // Twelve ticks 40 ms apart, about half a second, are long enough for the lightbar
                // to show both colours. Each message is "2 0 R G B".
                for (int i = 0; i < 12; i++) { run.Tick(); Thread.Sleep(40); }
                Assert.Contains("2 0 0 30 255", run.Lights);   // blue
                Assert.Contains("2 0 255 0 0", run.Lights);    // red
                Game.LocalPlayer.WantedLevel = 0;
                run.Lights.Clear();
                run.Tick();
                // A colour set last frame may still go out first; then the bar is handed back.
                Assert.Equal("7 0", run.Lights.Last());
                run.Lights.Clear();
                run.Tick();
                // Once the bar is handed back and the player is not wanted, nothing more is sent.
                Assert.Empty(run.Lights);
            }
        }

        [Fact]
        public void MenuKeyOpensTheMenuAndEnterSavesAToggle()
        {
            using (var run = new ScriptHarness())
            {
                run.Key(Keys.F7);
                Assert.Contains("DualSenseIV settings", run.Tick());
                run.Key(Keys.Enter);   // the first item: Weapon triggers
                // Enter saves at once. WeaponTriggers starts true, so flipping it writes False to
                // DualSenseIV.ini.
                Assert.Contains("WeaponTriggers = False", File.ReadAllText(Path.Combine(run.Scripts, "DualSenseIV.ini")));
            }
        }

        [Fact]
        public void OverlayDrawnAfterF9()
        {
            using (var run = new ScriptHarness())
            {
                // The overlay is off by default, so a Tick draws nothing.
                Assert.Empty(run.Tick());
                run.Key(Keys.F9);
                var texts = run.Tick();
                Assert.Contains(texts, t => t.StartsWith("Backend: DSX"));
                Assert.Contains("R2: Off    L2: Off", texts);
            }
        }

        [Fact]
        public void ShotFromAPedFacingThePlayerIsCountedWithItsSide()
        {
            using (var run = new ScriptHarness("ShowOverlay = true\n"))
            {
                // Camera looks north, the ped stands to the east and faces the player.
                var ped = new Ped { Position = new Vector3(10f, 0f, 0f), Direction = new Vector3(-1f, 0f, 0f), isShooting = true };
                World.Peds.Add(ped);
                var texts = run.Tick();
                Assert.Contains(texts, t => t.Contains("shots at me 1") && t.Contains("last cue: shot AT you from RIGHT (10 m)"));
            }
        }

        [Fact]
        public void HealthDropGivesAHitCue()
        {
            using (var run = new ScriptHarness("ShowOverlay = true\n"))
            {
                // The first Tick records the start health of 200, so dropping to 180 shows as -20.
                run.Tick();
                run.Me.Health = 180;
                var texts = run.Tick();
                Assert.Contains(texts, t => t.Contains("last cue: HIT (-20) from AHEAD/BEHIND"));
            }
        }
    }
}
