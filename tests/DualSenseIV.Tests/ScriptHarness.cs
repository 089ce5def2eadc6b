using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DualSenseIV.Core.Dsx;
using GTA;
using GTA.Native;

namespace DualSenseIV.Tests
{
    /// <summary>
    /// Joins SpikeScript as the host example does: the game stand-in over a temporary install
    /// folder (an INI pointing the DSX backend at a listener of the test's own, and a
    /// weaponinfo.xml), then ticks, keys and frames.
    /// </summary>
    internal sealed class ScriptHarness : IDisposable
    {
        public readonly DsxListener Dsx = new DsxListener("{\"Status\":\"ok\",\"isControllerConnected\":true}");
        public readonly string Install = Path.Combine(Path.GetTempPath(), "dsiv-" + Path.GetRandomFileName());
        public SpikeScript Script;
        public Ped Me;
        /// <summary>
        /// The trigger effects DSX was last sent, as "Mode numbers...".
        /// </summary>
        public string R2 = "", L2 = "";
        public readonly List<string> Lights = new List<string>();

        public string Scripts => Path.Combine(Install, "scripts");

        public ScriptHarness(string ini = "", string weaponProfiles = null)
        {
            Directory.CreateDirectory(Path.Combine(Install, "common", "data"));
            Directory.CreateDirectory(Scripts);
            File.WriteAllText(Path.Combine(Install, "common", "data", "weaponinfo.xml"),
                "<weaponinfo><weapon type=\"MP5\"><data slot=\"SMG\" clipsize=\"30\" timebetweenshots=\"100\"/></weapon></weaponinfo>");
            File.WriteAllText(Path.Combine(Scripts, "DualSenseIV.ini"), "Backend = Dsx\nDsxPort = " + Dsx.Port + "\n" + ini);
            if (weaponProfiles != null) File.WriteAllText(Path.Combine(Scripts, "DualSenseIV.weapons.ini"), weaponProfiles);

            Game.InstallFolder = Install;
            Game.CurrentEpisode = GameEpisode.IV;
            Game.Resolution = new Size(1280, 720);
            Game.CurrentCamera = new Camera();
            Game.HeldKeys.Clear();
            World.Peds.Clear();
            Function.Results.Clear();
            Me = new Ped { Health = 200 };
            Game.LocalPlayer = new Player { Character = Me };
            Script = new SpikeScript();
        }

        public void Arm(GTA.Weapon weapon, WeaponSlot slot, int clip)
        {
            Me.Weapons.CurrentType = weapon;
            Me.Weapons.Current = new GTA.value.Weapon { Slot = slot, AmmoInClip = clip, Ammo = 90 };
        }

        public void Key(Keys key) => Script.RaiseKeyDown(new GTA.KeyEventArgs(key, false, false, false, false));

        /// <summary>
        /// One frame: Tick, then drawing; gives the texts drawn and takes in what DSX was sent.
        /// </summary>
        public List<string> Tick()
        {
            Script.RaiseTick();
            var g = new GTA.Graphics(new Bitmap(1280, 720));
            Script.RaisePerFrameDrawing(g);
            foreach (string sent in Dsx.Take(60))
            {
                var p = sent.Split(' ').Select(int.Parse).ToArray();
                string text = p.Length > 3 ? ((TriggerMode)p[3] + " " + string.Join(" ", p.Skip(4))).Trim() : "";
                if (p[0] == (int)InstructionType.TriggerUpdate && p[2] == (int)Trigger.Right) R2 = text;
                else if (p[0] == (int)InstructionType.TriggerUpdate && p[2] == (int)Trigger.Left) L2 = text;
                else Lights.Add(sent);
            }
            return g.Texts;
        }

        public void Dispose()
        {
            Dsx.Dispose();
            try { Directory.Delete(Install, true); } catch { }
        }
    }
}
