/*
 * A value type of four public fields with no logic; defaults are zero, null and false.
 */
namespace DualSenseIV.Core.GameData
{
    public struct WeaponStats
    {
        public int TimeBetweenShots;
        public int ClipSize;
        public string Slot;
        public bool Known;
    }
}
