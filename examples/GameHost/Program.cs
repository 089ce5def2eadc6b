using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using DualSenseIV;
using GTA;
using GTA.Native;

namespace GameHost
{
    /// <summary>
    /// The script host's part: sets up the game stand-in, creates SpikeScript as the host does,
    /// then reads one command a line from standard input (see the README).
    /// </summary>
    internal static class Program
    {
        /// <summary>
        /// Peds made by the ped command, keyed by the name given there, so a later ped line with
        /// the same name moves and rearms that ped instead of adding another.
        /// </summary>
        private static readonly Dictionary<string, Ped> Peds = new Dictionary<string, Ped>();
        private static Bitmap _lastFrame;

        private static int Main(string[] args)
        {
            // The first argument is the install folder. Without it, a game folder next to the
            // executable is used, and its scripts subfolder is created either way.
            string install = args.Length > 0 ? Path.GetFullPath(args[0]) : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "game");
            Directory.CreateDirectory(Path.Combine(install, "scripts"));
            Game.InstallFolder = install;
            // The optional second argument picks the episode by name, case-insensitively. An
            // unknown name throws here, outside the command loop's catch.
            Game.CurrentEpisode = args.Length > 1 ? (GameEpisode)Enum.Parse(typeof(GameEpisode), args[1], true) : GameEpisode.IV;
            Game.Resolution = new Size(1280, 720);
            Game.LocalPlayer = new Player { Character = new Ped { Health = 200 } };

            var script = new SpikeScript();
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                string[] w = line.Trim().Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                if (w.Length == 0) continue;
                if (w[0] == "quit") break;
                // Only format, argument, index and overflow errors are caught. A missing word, a
                // bad number or an unknown enum name prints a line starting with ? and reading
                // goes on. Other exceptions end the program.
                try { Run(script, w); }
                catch (Exception e) when (e is FormatException || e is ArgumentException || e is IndexOutOfRangeException || e is OverflowException)
                {
                    Console.WriteLine("? " + line.Trim() + " (" + e.Message + ")");
                }
            }
            return 0;
        }

        private static bool OnOff(string word)
        {
            if (word == "on") return true;
            if (word == "off") return false;
            throw new FormatException("on or off expected");
        }

        private static T Parse<T>(string word) => (T)Enum.Parse(typeof(T), word, true);

        private static void Run(SpikeScript script, string[] w)
        {
            Ped me = Game.LocalPlayer.Character;
            switch (w[0])
            {
                case "tick":
                    int frames = w.Length > 1 ? int.Parse(w[1]) : 1;
                    for (int i = 0; i < frames; i++)
                    {
                        script.RaiseTick();
                        // A new bitmap for each frame, so after the loop _lastFrame holds the last
                        // one drawn.
                        _lastFrame = new Bitmap(Game.Resolution.Width, Game.Resolution.Height);
                        // The game's own picture is not here: a plain dark scene stands in for it.
                        using (var scene = System.Drawing.Graphics.FromImage(_lastFrame)) scene.Clear(Color.FromArgb(30, 34, 40));
                        script.RaisePerFrameDrawing(new GTA.Graphics(_lastFrame));
                        // Frames are spaced by the script's own Interval.
                        Thread.Sleep(script.Interval);
                    }
                    break;
                case "key":
                    // A modifier counts only when its word comes after the key name: in "key F7
                    // shift", shift is at index 2. IndexOf gives -1 when the word is absent.
                    bool shift = Array.IndexOf(w, "shift") > 1, ctrl = Array.IndexOf(w, "ctrl") > 1, alt = Array.IndexOf(w, "alt") > 1;
                    script.RaiseKeyDown(new GTA.KeyEventArgs(Parse<Keys>(w[1]), shift, ctrl, alt, false));
                    break;
                case "hold":
                    // Held game keys form a set, so holding a key twice adds it once.
                    if (OnOff(w[2])) Game.HeldKeys.Add(Parse<GameKey>(w[1])); else Game.HeldKeys.Remove(Parse<GameKey>(w[1]));
                    break;
                case "weapon":
                    Arm(me, w[1], w[2], int.Parse(w[3]), int.Parse(w[4]));
                    break;
                case "shoot": me.isShooting = OnOff(w[1]); break;
                case "health": me.Health = int.Parse(w[1]); break;
                case "armor": me.Armor = int.Parse(w[1]); break;
                case "wanted": Game.LocalPlayer.WantedLevel = int.Parse(w[1]); break;
                case "dead": me.isDead = OnOff(w[1]); break;
                case "vehicle":
                    // Words after the speed are flags: air clears isOnAllWheels, while dead stops
                    // the engine and sets its health to 0. An IndexOf below 4 means the flag is
                    // not among those later words.
                    me.CurrentVehicle = w[1] == "off" ? null : new Vehicle
                    {
                        Name = w[1],
                        CurrentRPM = float.Parse(w[2]),
                        Speed = float.Parse(w[3]),
                        isOnAllWheels = Array.IndexOf(w, "air") < 4,
                        EngineRunning = Array.IndexOf(w, "dead") < 4,
                        EngineHealth = Array.IndexOf(w, "dead") < 4 ? 1000f : 0f,
                    };
                    break;
                case "ped":
                    Ped ped;
                    if (!Peds.TryGetValue(w[1], out ped)) { ped = new Ped(); Peds[w[1]] = ped; World.Peds.Add(ped); }
                    ped.Position = new Vector3(float.Parse(w[2]), float.Parse(w[3]), 0f);
                    // Other peds always get 30 rounds in the clip and 120 in total.
                    Arm(ped, w[4], w[5], 30, 120);
                    ped.isShooting = w[6] == "shoot";
                    // Facing the player, or the other way.
                    float dx = me.Position.X - ped.Position.X, dy = me.Position.Y - ped.Position.Y;
                    float len = (float)Math.Sqrt(dx * dx + dy * dy), sign = w[7] == "at" ? 1f : -1f;
                    // A unit vector toward the player for "at", away otherwise: a ped at (3, 4)
                    // with the player at (0, 0) gives len 5 and (-0.6, -0.8). A ped on the
                    // player's spot faces +Y.
                    ped.Direction = len > 0 ? new Vector3(sign * dx / len, sign * dy / len, 0f) : new Vector3(0f, 1f, 0f);
                    break;
                // Stores a true or false answer under the native's name; bool.Parse throws
                // FormatException on any other word.
                case "native": Function.Results[w[1]] = bool.Parse(w[2]); break;
                case "camera":
                    float heading = float.Parse(w[1]);
                    double rad = heading * Math.PI / 180.0;
                    // Heading 0 looks north (+Y) and grows anticlockwise.
                    Game.CurrentCamera = new Camera { Heading = heading, FOV = float.Parse(w[2]), Direction = new Vector3((float)-Math.Sin(rad), (float)Math.Cos(rad), 0f) };
                    break;
                case "screenshot":
                    // An ArgumentException, so the loop prints it and continues.
                    if (_lastFrame == null) throw new ArgumentException("no frame yet: tick first");
                    _lastFrame.Save(w[1], ImageFormat.Png);
                    Console.WriteLine("saved " + w[1]);
                    break;
                default: throw new ArgumentException("unknown command");
            }
        }

        /// <summary>
        /// What the ped holds; nothing in the hand while unarmed.
        /// </summary>
        private static void Arm(Ped ped, string weapon, string slotName, int clip, int ammo)
        {
            ped.Weapons.CurrentType = Parse<GTA.Weapon>(weapon);
            var slot = Parse<WeaponSlot>(slotName);
            // CurrentType is set in both cases, but only a slot other than Unarmed gets a weapon
            // object, carrying the given clip and ammo.
            ped.Weapons.Current = slot == WeaponSlot.Unarmed ? null : new GTA.value.Weapon { Slot = slot, AmmoInClip = clip, Ammo = ammo };
        }
    }
}
