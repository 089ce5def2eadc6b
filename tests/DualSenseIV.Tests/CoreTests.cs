/*
 * Tests four core pieces, each on objects the test builds itself. ModSettings saves and reloads
 * its values, and values it cannot parse keep their defaults. RumbleMixer pans, sums, clamps and
 * scales pulses, and lets them run out; the test reads it after sleeps because it works on its own
 * timing. The settings menu moves and edits values from keys and direction flags, and PhoneSpeaker
 * logs its reason when it cannot start.
 */
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Menu = DualSenseIV.Core.Menu;
using DualSenseIV.Core;
using DualSenseIV.Core.Haptics;
using Xunit;

namespace DualSenseIV.Tests
{
    public class CoreTests
    {
        [Fact]
        public void SettingsRoundTripAndBadValuesKeepDefaults()
        {
            // A random name keeps runs apart. The file does not exist yet, and Load still gives
            // the defaults, with WeaponTriggers true.
            string path = Path.Combine(Path.GetTempPath(), "dsiv-" + Path.GetRandomFileName() + ".ini");
            var s = ModSettings.Load(path);
            Assert.True(s.WeaponTriggers);
            s.Backend = "Dsx"; s.DsxPort = 7001; s.WeaponTriggers = false; s.RumbleStrength = 40;
            s.Save();
            var back = ModSettings.Load(path);
            Assert.Equal(("Dsx", 7001, false, 40), (back.Backend, back.DsxPort, back.WeaponTriggers, back.RumbleStrength));

            // "loud" and "maybe" cannot be parsed, so RumbleStrength stays 100 and ShowOverlay
            // stays false. Verbose = true in the same file still applies, so a bad line does not
            // throw out the good ones.
            File.WriteAllText(path, "RumbleStrength = loud\nShowOverlay = maybe\nVerbose = true\n");
            var bad = ModSettings.Load(path);
            Assert.Equal((100, false, true), (bad.RumbleStrength, bad.ShowOverlay, bad.Verbose));
        }

        [Fact]
        public void MixerPansSumsClampsScalesAndEndsEvents()
        {
            var outputs = new List<(float, float)>();
            // The callback is called off the test thread, so the list is locked both here and at
            // the final read.
            var mixer = new RumbleMixer((l, r) => { lock (outputs) outputs.Add((l, r)); });
            mixer.Start();

            // A pan of -1 puts all 0.6 on the left motor. The third argument, 400, outlasts the
            // 100 ms sleeps, so later pulses add to ones still running.
            mixer.Pulse(0.6f, -1f, 400, 0f);
            Thread.Sleep(100);
            Assert.Equal((0.6f, 0f), (mixer.CurrentLeft, mixer.CurrentRight));
            mixer.Pulse(0.6f, 0.5f, 400, 0f);   // right at full share, left at half
            Thread.Sleep(100);
            // Left is 0.6 from the first pulse plus half of 0.6 (0.3) from the second, giving 0.9.
            // Right is 0.6 from the second pulse alone.
            Assert.Equal(0.9f, mixer.CurrentLeft, 3);
            Assert.Equal(0.6f, mixer.CurrentRight, 3);
            mixer.MasterGain = 0.5f;
            mixer.Pulse(0.9f, 0f, 400, 0f);     // the sum passes 1 on both motors
            Thread.Sleep(100);
            // Left sums past 1.5 and right past 1, and both read 0.5. The sum is clamped to 1
            // before the 0.5 gain. Scaling first would give unequal values above 0.5.
            Assert.Equal((0.5f, 0.5f), (mixer.CurrentLeft, mixer.CurrentRight));

            Thread.Sleep(500);
            Assert.Equal((0f, 0f), (mixer.CurrentLeft, mixer.CurrentRight));
            // By now every pulse has lapsed, and the last pair sent to the callback must be zeros,
            // not just the mixer's own fields.
            lock (outputs) Assert.Equal((0f, 0f), outputs[outputs.Count - 1]);
        }

        [Fact]
        public void MenuNavigatesAndChangesValues()
        {
            var menu = new Menu();
            bool on = false;
            int percent = 90;
            string choice = "A";
            int runs = 0;
            menu.AddHeader("ONE");
            menu.AddToggle("toggle", () => on, v => on = v);
            menu.AddHeader("TWO");
            menu.AddPercent("percent", () => percent, v => percent = v, 10);
            menu.AddChoice("choice", new[] { "A", "B", "C" }, () => choice, v => choice = v);
            // Order of items: header ONE, toggle, header TWO, percent, choice, action.
            menu.AddAction("action", () => runs++);

            // HandleKey returns false for Enter while the menu is closed.
            Assert.False(menu.HandleKey(Keys.Enter));
            menu.Toggle();
            // Opened with Toggle, the selection is on the toggle, the first item after the header,
            // so Enter flips it.
            Assert.True(menu.HandleKey(Keys.Enter));
            Assert.True(on);
            // F5 is not a menu key, so it returns false even with the menu open.
            Assert.False(menu.HandleKey(Keys.F5));

            menu.HandleNav(false, true, false, false, false, false);   // past the header to the percent
            menu.HandleNav(false, false, false, true, false, false);
            menu.HandleNav(false, false, false, true, false, false);
            // The fourth flag raises the percent: 90 + 10 = 100, and the second press stays at
            // 100, so the value stops at 100.
            Assert.Equal(100, percent);
            menu.HandleNav(false, true, true, false, false, false);    // the choice, stepped back
            // The move happens before the step, so the step applies to the choice. Stepping back
            // from A wraps to C.
            Assert.Equal("C", choice);
            menu.HandleNav(false, false, false, false, true, false);
            // On a choice, the fifth flag steps forward and wraps from C to A.
            Assert.Equal("A", choice);
            menu.HandleNav(false, true, false, false, true, false);    // the action
            Assert.Equal(1, runs);
            menu.HandleNav(false, true, false, false, true, false);    // wraps past the first header to the toggle
            Assert.False(on);
            menu.HandleNav(true, false, false, false, true, false);    // and back up to the action
            Assert.Equal(2, runs);

            Assert.True(menu.HandleKey(Keys.Escape));
            Assert.False(menu.Open);
        }

        [Fact]
        public void PhoneSpeakerWithoutAudioSystemSaysWhy()
        {
            var log = new List<string>();
            var phone = new PhoneSpeaker(log.Add);
            // Start returns false, and the reason goes to the log. Stop after a failed Start must
            // not throw.
            Assert.False(phone.Start(80));
            Assert.Contains(log, l => l.StartsWith("Phone speaker: "));
            phone.Stop();
        }
    }
}
