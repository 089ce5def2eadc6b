using System.Collections.Generic;

namespace DualSenseIV.Core.GameData
{
    /// <summary>
    /// Readable weapon names for the weapon profile template.
    /// </summary>
    public static class WeaponNames
    {
        private static readonly string[] Base =
        {
            "Unarmed", "Baseball Bat", "Pool Cue", "Knife", "Grenade", "Molotov Cocktail", "Rocket", "Pistol", "Unused",
            "Desert Eagle", "Pump Shotgun", "Combat Shotgun", "Micro SMG", "SMG", "Assault Rifle", "Carbine Rifle",
            "Combat Sniper", "Sniper Rifle", "Rocket Launcher", "Flamethrower", "Minigun",
        };

        /// <summary>
        /// The episodes give the episodic ids their own weapons.
        /// </summary>
        private static readonly Dictionary<int, string> Tlad = new Dictionary<int, string>
        {
            { 21, "Grenade Launcher" }, { 22, "Assault Shotgun" }, { 24, "Pool Cue" }, { 25, "Sawed-off Shotgun" },
            { 26, "Automatic 9mm" }, { 27, "Pipe Bomb" },
        };

        private static readonly Dictionary<int, string> Tbogt = new Dictionary<int, string>
        {
            { 29, ".44 Pistol" }, { 30, "Explosive Shotgun" }, { 31, "Automatic Shotgun" }, { 32, "Assault SMG" },
            { 33, "Gold SMG" }, { 34, "Advanced MG" }, { 35, "Advanced Sniper" }, { 36, "Sticky Bomb" }, { 41, "Parachute" },
        };

        /// <summary>
        /// episodeId: 0 the base game, 1 TLAD, 2 TBoGT. An unknown id gives "Weapon id".
        /// </summary>
        public static string Get(int id, int episodeId)
        {
            if (id >= 0 && id < Base.Length) return Base[id];
            string name;
            var episode = episodeId == 1 ? Tlad : episodeId == 2 ? Tbogt : null;
            if (episode != null && episode.TryGetValue(id, out name)) return name;
            return "Weapon " + id;
        }
    }
}
