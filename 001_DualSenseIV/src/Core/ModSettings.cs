/*
 * Holds the mod's options as public properties with their defaults and maps them to an ini file by
 * reflection, so each public instance property is one key. Load starts from a fresh instance,
 * remembers the path, and overwrites only the properties whose lines parse. Save writes every
 * property back to that remembered path in the form Load reads.
 */
using System;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Text;

namespace DualSenseIV.Core
{
    /// <summary>
    /// scripts/DualSenseIV.ini, a plain "key = value" file whose keys are the property names. A
    /// missing file, a missing key or a value that does not parse keeps the default.
    /// </summary>
    public sealed class ModSettings
    {
        /// <summary>
        /// Set by Load; Save writes to this path.
        /// </summary>
        private string _path;

        /// <summary>
        /// "Auto", "Native" or "Dsx".
        /// </summary>
        public string Backend { get; set; } = "Auto";
        /// <summary>
        /// 0 keeps DSX's default port.
        /// </summary>
        public int DsxPort { get; set; }
        /// <summary>
        /// A System.Windows.Forms.Keys name.
        /// </summary>
        public string MenuKey { get; set; } = "F7";
        public bool ShowOverlay { get; set; }
        public bool Verbose { get; set; }
        public bool ReverseTriggerZones { get; set; }
        public bool WeaponTriggers { get; set; } = true;
        public bool AimResistance { get; set; } = true;
        public bool EmptyClipDeadTrigger { get; set; } = true;
        public bool VehicleTriggers { get; set; } = true;
        public bool SniperStickSwap { get; set; } = true;
        /// <summary>
        /// "Mouse" or "Stick".
        /// </summary>
        public string SniperLook { get; set; } = "Mouse";
        public int SniperLookSpeed { get; set; } = 3000;
        public bool SniperHoldAim { get; set; } = true;
        // Percentages, 0-100.
        public int RumbleStrength { get; set; } = 100;
        public bool RumbleIncomingFire { get; set; } = true;
        public int IncomingFireStrength { get; set; } = 80;
        public bool RumbleAmbientGunfire { get; set; } = true;
        public int AmbientGunfireStrength { get; set; } = 35;
        public bool RumbleHits { get; set; } = true;
        public bool LightbarWanted { get; set; } = true;
        public bool PhoneSpeaker { get; set; } = true;
        public int PhoneSpeakerVolume { get; set; } = 80;

        /// <summary>
        /// Looked up by reflection on each use, so a new public property becomes a key with no
        /// other change. Load sets only string, int and bool properties.
        /// </summary>
        private static PropertyInfo[] AllKeys => typeof(ModSettings).GetProperties(BindingFlags.Public | BindingFlags.Instance);

        public static ModSettings Load(string path)
        {
            var settings = new ModSettings { _path = path };
            if (!File.Exists(path)) return settings;
            foreach (string raw in File.ReadAllLines(path))
            {
                int eq = raw.IndexOf('=');
                // Skips lines without '=' and lines whose first non-space character is ';', which
                // includes the header line Save writes.
                if (eq < 0 || raw.TrimStart().StartsWith(";")) continue;
                // Split at the first '=', so a value may itself contain '='.
                string key = raw.Substring(0, eq).Trim(), value = raw.Substring(eq + 1).Trim();
                // Keys match property names case-insensitively, and unknown keys are ignored.
                var p = Array.Find(AllKeys, k => k.Name.Equals(key, StringComparison.OrdinalIgnoreCase));
                if (p == null) continue;
                // Strings take the trimmed text as it is, even when it is empty.
                if (p.PropertyType == typeof(string)) p.SetValue(settings, value);
                else if (p.PropertyType == typeof(int) && int.TryParse(value, NumberStyles.Integer, CultureInfo.InvariantCulture, out int n)) p.SetValue(settings, n);
                else if (p.PropertyType == typeof(bool) && bool.TryParse(value, out bool b)) p.SetValue(settings, b);
            }
            return settings;
        }

        /// <summary>
        /// Writes every key.
        /// </summary>
        public void Save()
        {
            var sb = new StringBuilder("; DualSenseIV settings\r\n");
            // Numbers are written in the invariant culture, which is the same culture Load parses
            // ints with. Bools are written as True or False, which bool.TryParse reads back.
            foreach (var p in AllKeys) sb.Append(p.Name).Append(" = ").Append(Convert.ToString(p.GetValue(this), CultureInfo.InvariantCulture)).Append("\r\n");
            File.WriteAllText(_path, sb.ToString());
        }
    }
}
