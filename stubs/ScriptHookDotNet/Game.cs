// Stand-in for the game's global state as the script host shows it (the game cannot be had
// here): plain values that the host sets, and the screen's text written to the console.
using System;
using System.Collections.Generic;
using System.Drawing;

namespace GTA
{
    public enum GameEpisode { IV, TLAD, TBOGT }

    public enum GameKey { Aim, Attack, VehicleAccelerate, VehicleBrake }

    public static class Game
    {
        public static string InstallFolder { get; set; } = Environment.CurrentDirectory;
        public static string Version { get; set; } = "stand-in";
        public static GameEpisode CurrentEpisode { get; set; }
        public static Size Resolution { get; set; } = new Size(1280, 720);
        public static Camera CurrentCamera { get; set; } = new Camera();
        public static Player LocalPlayer { get; set; } = new Player();
        /// <summary>
        /// The game controls held down now.
        /// </summary>
        public static readonly HashSet<GameKey> HeldKeys = new HashSet<GameKey>();

        public static bool isGameKeyPressed(GameKey key) => HeldKeys.Contains(key);

        /// <summary>
        /// Shows a text on screen for a while: here, a console line.
        /// </summary>
        public static void DisplayText(string text, int durationMs) => Console.WriteLine("[screen " + durationMs + " ms] " + text);
    }
}
