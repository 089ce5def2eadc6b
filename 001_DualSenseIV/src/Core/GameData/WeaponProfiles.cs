/*
 * Writes and reads the per-weapon trigger override file. WriteTemplate lists every known weapon in
 * ascending id order as a section whose lines all start with ';'. Load skips such lines, so it
 * finds no override until the user removes them. Load walks the file line by line, tracking the
 * current section id, and keeps only the R2 and R2Firing lines that TriggerSpec.TryParse accepts,
 * giving one WeaponProfile per weapon id.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using DualSenseIV.Core.Haptics;

namespace DualSenseIV.Core.GameData
{
    /// <summary>
    /// DualSenseIV.weapons.ini: per-weapon trigger overrides in sections [weapon id].
    /// </summary>
    public static class WeaponProfiles
    {
        /// <summary>
        /// A header on how to use the file, then one commented-out section per weapon, so a fresh
        /// template overrides nothing.
        /// </summary>
        public static void WriteTemplate(string path, Dictionary<int, WeaponStats> weapons, Func<int, string> nameOf)
        {
            var sb = new StringBuilder();
            sb.AppendLine("; DualSenseIV weapon overrides. Each section [weapon id] sets the right trigger for that weapon:");
            sb.AppendLine(";   R2 = <effect>         the trigger while the weapon is held");
            sb.AppendLine(";   R2Firing = <effect>   the trigger while it fires (optional; R2 is used when absent)");
            sb.AppendLine("; <effect>: Off | Rigid | Feedback start strength | Weapon start end strength |");
            sb.AppendLine(";   Vibration start amplitude frequencyHz | Bow start end strength snap |");
            sb.AppendLine(";   Machine start end amplitudeA amplitudeB frequencyHz period | Ramp startStrength endStrength startZone");
            sb.AppendLine("; Zones are 0-9, strengths and amplitudes 1-8. Remove the ';' before a section and its lines to use it,");
            sb.AppendLine("; then pick \"Reload weapon config file\" in the settings menu.");
            // Sorting the keys gives a stable ascending order whatever order the dictionary holds
            // them in.
            var ids = new List<int>(weapons.Keys);
            ids.Sort();
            foreach (int id in ids)
            {
                var w = weapons[id];
                sb.AppendLine();
                // Removing the leading ';', as in ";[7]" becoming "[7]", turns this into a header
                // that Load reads.
                sb.AppendLine(";[" + id + "]");
                sb.AppendLine(";; " + nameOf(id) + ": slot " + w.Slot + ", clip " + w.ClipSize + ", " + w.TimeBetweenShots + " ms between shots");
                sb.AppendLine(";R2 = Off");
                sb.AppendLine(";R2Firing = Off");
            }
            // Replaces any existing file at path.
            File.WriteAllText(path, sb.ToString());
        }

        /// <summary>
        /// Every section that sets R2 or R2Firing. A missing file gives none; a line that does not
        /// read is skipped.
        /// </summary>
        public static Dictionary<int, WeaponProfile> Load(string path)
        {
            var profiles = new Dictionary<int, WeaponProfile>();
            if (!File.Exists(path)) return profiles;
            // -1 means no valid section is open, so key lines are ignored until a numeric header
            // appears.
            int section = -1;
            foreach (string raw in File.ReadAllLines(path))
            {
                string line = raw.Trim();
                if (line.Length == 0 || line.StartsWith(";") || line.StartsWith("#")) continue;
                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    // TryParse leaves 0 on failure, so "[pistol]" is reset to -1 explicitly rather
                    // than falling into section 0.
                    if (!int.TryParse(line.Substring(1, line.Length - 2).Trim(), out section)) section = -1;
                    continue;
                }
                int eq = line.IndexOf('=');
                TriggerSpec spec;
                // The effect is everything after the first '=', so "R2 = Weapon 2 6 8" passes "
                // Weapon 2 6 8".
                if (section < 0 || eq < 0 || !TriggerSpec.TryParse(line.Substring(eq + 1), out spec)) continue;
                string key = line.Substring(0, eq).Trim();
                bool firing = key.Equals("R2Firing", StringComparison.OrdinalIgnoreCase);
                if (!firing && !key.Equals("R2", StringComparison.OrdinalIgnoreCase)) continue;
                WeaponProfile profile;
                // A profile is created only on the first accepted key, so an empty section adds
                // nothing; a repeated key overwrites, and the last one wins.
                if (!profiles.TryGetValue(section, out profile)) profiles[section] = profile = new WeaponProfile();
                if (firing) profile.R2Firing = spec; else profile.R2 = spec;
            }
            return profiles;
        }
    }
}
