using DualSenseIV.Core.Haptics;

namespace DualSenseIV.Core.GameData
{
    /// <summary>
    /// A manual override of one weapon's right trigger, from DualSenseIV.weapons.ini.
    /// </summary>
    public sealed class WeaponProfile
    {
        public TriggerSpec? R2;
        public TriggerSpec? R2Firing;

        /// <summary>
        /// R2Firing while shooting when it is set, else R2 when set, else the current effect.
        /// </summary>
        public TriggerSpec Apply(TriggerSpec current, bool shooting)
        {
            if (shooting && R2Firing.HasValue) return R2Firing.Value;
            return R2 ?? current;
        }
    }
}
