/*
 * These tests cover loading weaponinfo.xml from an install folder and an optional episode
 * subfolder, and reading and writing the per-weapon trigger profile INI. Each test works in its
 * own randomly named temporary folder. That way, files written by one test never reach another.
 */
using System.IO;
using System.Linq;
using DualSenseIV.Core.GameData;
using DualSenseIV.Core.Haptics;
using Xunit;

namespace DualSenseIV.Tests
{
    public class WeaponDataTests
    {
        /// <summary>
        /// The random file name gives every call a distinct folder under the system temp path.
        /// </summary>
        private static string TempFolder()
        {
            string dir = Path.Combine(Path.GetTempPath(), "dsiv-" + Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
            return dir;
        }

        /// <summary>
        /// The given weapon elements are wrapped in one weaponinfo root and written to common/data
        /// under the folder. The same layout is used for the install root and for an episode
        /// subfolder.
        /// </summary>
        private static void WriteInfo(string folder, string weapons)
        {
            Directory.CreateDirectory(Path.Combine(folder, "common", "data"));
            File.WriteAllText(Path.Combine(folder, "common", "data", "weaponinfo.xml"), "<weaponinfo>" + weapons + "</weaponinfo>");
        }

        [Fact]
        public void EpisodeEntriesReplaceTheBaseOnes()
        {
            string install = TempFolder();
            WriteInfo(install, "<weapon type=\"PISTOL\"><data slot=\"HANDGUN\" clipsize=\"17\" timebetweenshots=\"150\"/></weapon>" +
                               "<weapon type=\"MP5\"><data slot=\"SMG\" clipsize=\"30\" timebetweenshots=\"100\"/></weapon>");
            // The episode's data lives in a subfolder of the install named after the episode.
            WriteInfo(Path.Combine(install, "TBoGT"), "<weapon type=\"MP5\"><data slot=\"SMG\" clipsize=\"32\" timebetweenshots=\"80\"/></weapon>" +
                                                     "<weapon type=\"EPISODIC_9\"><data slot=\"HANDGUN\" clipsize=\"6\" timebetweenshots=\"400\"/></weapon>");

            var weapons = WeaponData.Load(install, "TBoGT");
            // The expected ids show that PISTOL (7) survives from the base file, MP5 (13) is
            // replaced by the episode's entry, and EPISODIC_9 (29) exists only in the episode.
            Assert.Equal(new[] { 7, 13, 29 }, weapons.Keys.OrderBy(k => k));
            Assert.Equal(("SMG", 32, 80, true), (weapons[13].Slot, weapons[13].ClipSize, weapons[13].TimeBetweenShots, weapons[13].Known));
            Assert.Equal(("HANDGUN", 17, 150), (weapons[7].Slot, weapons[7].ClipSize, weapons[7].TimeBetweenShots));
            Assert.Equal(("HANDGUN", 6, 400), (weapons[29].Slot, weapons[29].ClipSize, weapons[29].TimeBetweenShots));
            // The base game ignores the episode folder.
            Assert.Equal(30, WeaponData.Load(install, "").TryGetValue(13, out var mp5) ? mp5.ClipSize : 0);
        }

        [Fact]
        public void NoFileThrows()
        {
            // The fresh folder has no common/data/weaponinfo.xml. ThrowsAny accepts any
            // IOException subtype, such as a missing-file or missing-folder exception.
            Assert.ThrowsAny<IOException>(() => WeaponData.Load(TempFolder(), "TLAD"));
        }

        [Fact]
        public void FreshTemplateOverridesNothing()
        {
            string install = TempFolder();
            WriteInfo(install, "<weapon type=\"PISTOL\"><data slot=\"HANDGUN\" clipsize=\"17\" timebetweenshots=\"150\"/></weapon>");
            string path = Path.Combine(install, "DualSenseIV.weapons.ini");
            // The template lists every loaded weapon under the name from WeaponNames.Get. Reading
            // it straight back yields no profiles, so untouched template entries override nothing.
            WeaponProfiles.WriteTemplate(path, WeaponData.Load(install, ""), id => WeaponNames.Get(id, 0));
            Assert.Contains("Pistol", File.ReadAllText(path));
            Assert.Empty(WeaponProfiles.Load(path));
        }

        [Fact]
        public void HandWrittenOverridesApplyByShooting()
        {
            string path = Path.Combine(TempFolder(), "DualSenseIV.weapons.ini");
            // Sections are keyed by numeric weapon id. The "[x]" section is not a number and is
            // dropped, which leaves the two profiles counted below.
            File.WriteAllText(path, "[13]\nR2 = Feedback 1 5\nR2Firing = Vibration 6 8 12\n\n[7]\nR2 = Weapon 2 6 8\nR2Firing = Wobble 1 2\n[x]\nR2 = Rigid\n");
            var profiles = WeaponProfiles.Load(path);
            Assert.Equal(2, profiles.Count);

            var current = TriggerSpec.Off();
            // Apply returns R2Firing when the shooting flag is true and R2 otherwise; in these
            // cases the current spec passed in is replaced.
            Assert.Equal("Vibration 6 8 12", profiles[13].Apply(current, true).ToString());
            Assert.Equal("Feedback 1 5", profiles[13].Apply(current, false).ToString());
            // The unreadable R2Firing line is skipped, so R2 holds while shooting too.
            Assert.Equal("Weapon 2 6 8", profiles[7].Apply(current, true).ToString());
            Assert.Null(profiles[7].R2Firing);
        }
    }
}
