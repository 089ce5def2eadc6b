// Stand-in for the game world as the script host shows it (the game cannot be had here): the
// player, peds, vehicles, weapons and the camera are plain values that the host sets.
using System;
using System.Collections.Generic;
using System.Linq;

namespace GTA
{
    public struct Vector3
    {
        public float X, Y, Z;
        public Vector3(float x, float y, float z) { X = x; Y = y; Z = z; }
    }

    /// <summary>
    /// The game's weapon ids.
    /// </summary>
    public enum Weapon
    {
        Unarmed = 0, Melee_BaseballBat, Melee_PoolCue, Melee_Knife, Thrown_Grenade, Thrown_Molotov, Rocket,
        Handgun_Pistol, Unused0, Handgun_DesertEagle, Shotgun_Pump, Shotgun_Combat, SMG_MicroUzi, SMG_MP5,
        Rifle_AK47, Rifle_M4, Sniper_Rifle, Sniper_M40A1, Heavy_RocketLauncher, Heavy_Flamethrower, Heavy_Minigun,
        Episodic_1, Episodic_2, Episodic_3, Episodic_4, Episodic_5, Episodic_6, Episodic_7, Episodic_8, Episodic_9,
        Episodic_10, Episodic_11, Episodic_12, Episodic_13, Episodic_14, Episodic_15, Episodic_16, Episodic_17,
        Episodic_18, Episodic_19, Episodic_20, Episodic_21, Episodic_22, Episodic_23, Episodic_24,
    }

    public enum WeaponSlot { Unarmed, Melee, Handgun, Shotgun, SMG, Rifle, Sniper, Heavy, Thrown }

    public class WeaponCollection
    {
        public Weapon CurrentType { get; set; }
        /// <summary>
        /// Null while unarmed.
        /// </summary>
        public value.Weapon Current { get; set; }
    }

    public class Camera
    {
        public float Heading { get; set; }
        public float FOV { get; set; } = 60f;
        public Vector3 Direction { get; set; } = new Vector3(0f, 1f, 0f);
    }

    public class Vehicle
    {
        public string Name { get; set; } = "";
        public float CurrentRPM { get; set; }
        public float Speed { get; set; }
        public bool isOnAllWheels { get; set; } = true;
        public bool EngineRunning { get; set; } = true;
        public float EngineHealth { get; set; } = 1000f;
    }

    public class Ped
    {
        public WeaponCollection Weapons { get; } = new WeaponCollection();
        public bool isShooting { get; set; }
        public Vehicle CurrentVehicle { get; set; }
        public Vector3 Position { get; set; }
        public Vector3 Velocity { get; set; }
        public Vector3 Direction { get; set; } = new Vector3(0f, 1f, 0f);
        public float Heading { get; set; }
        public bool isDead { get; set; }
        public int Health { get; set; } = 200;
        public int Armor { get; set; }

        public bool isInVehicle() => CurrentVehicle != null;
    }

    public class Player
    {
        public Ped Character { get; set; } = new Ped();
        public int WantedLevel { get; set; }
    }

    public static class World
    {
        /// <summary>
        /// Every ped in the world but the player's.
        /// </summary>
        public static readonly List<Ped> Peds = new List<Ped>();

        public static Ped[] GetPeds(Vector3 position, float radius) =>
            Peds.Where(p =>
            {
                float dx = p.Position.X - position.X, dy = p.Position.Y - position.Y, dz = p.Position.Z - position.Z;
                return Math.Sqrt(dx * dx + dy * dy + dz * dz) <= radius;
            }).ToArray();
    }
}

namespace GTA.value
{
    /// <summary>
    /// The weapon a ped holds.
    /// </summary>
    public class Weapon
    {
        public GTA.WeaponSlot Slot { get; set; }
        public int AmmoInClip { get; set; }
        public int Ammo { get; set; }
    }
}
