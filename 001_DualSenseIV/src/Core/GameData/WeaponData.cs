using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Linq;

namespace DualSenseIV.Core.GameData
{
    /// <summary>
    /// Reads the game's weaponinfo.xml: slot, clip size and time between shots per weapon id.
    /// </summary>
    public static class WeaponData
    {
        /// <summary>
        /// The weapon type names of weaponinfo.xml, indexed by the game's weapon id.
        /// </summary>
        private static readonly string[] TypeNames = BuildTypeNames();

        private static string[] BuildTypeNames()
        {
            var names = new List<string>
            {
                "UNARMED", "BASEBALLBAT", "POOLCUE", "KNIFE", "GRENADE", "MOLOTOV", "ROCKET", "PISTOL", "UNUSED0",
                "DEAGLE", "SHOTGUN", "BARETTA", "MICRO_UZI", "MP5", "AK47", "M4", "SNIPERRIFLE", "M40A1",
                "RLAUNCHER", "FTHROWER", "MINIGUN",
            };
            for (int i = 1; i <= 24; i++) names.Add("EPISODIC_" + i);
            return names.ToArray();
        }

        /// <summary>
        /// The base file, then for "TLAD" or "TBoGT" the episode's own file where it exists, whose
        /// entries replace the base ones. Throws when neither file exists.
        /// </summary>
        public static Dictionary<int, WeaponStats> Load(string installFolder, string episode)
        {
            var weapons = new Dictionary<int, WeaponStats>();
            var files = new List<string> { Path.Combine(installFolder, "common", "data", "weaponinfo.xml") };
            if (episode == "TLAD" || episode == "TBoGT")
                files.Add(Path.Combine(installFolder, episode, "common", "data", "weaponinfo.xml"));
            int read = 0;
            foreach (string file in files)
            {
                if (!File.Exists(file)) continue;
                read++;
                foreach (var weapon in XDocument.Load(file).Descendants("weapon"))
                {
                    int id = Array.IndexOf(TypeNames, ((string)weapon.Attribute("type") ?? "").ToUpperInvariant());
                    var data = weapon.Element("data");
                    if (id < 0 || data == null) continue;
                    weapons[id] = new WeaponStats
                    {
                        Slot = (string)data.Attribute("slot"),
                        ClipSize = Number(data, "clipsize"),
                        TimeBetweenShots = Number(data, "timebetweenshots"),
                        Known = true,
                    };
                }
            }
            if (read == 0) throw new FileNotFoundException("no weaponinfo.xml under " + installFolder, files[0]);
            return weapons;
        }

        private static int Number(XElement e, string attribute)
        {
            int n;
            return int.TryParse((string)e.Attribute(attribute), out n) ? n : 0;
        }
    }
}
