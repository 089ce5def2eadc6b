using System;
using System.Runtime.InteropServices;

namespace DualSenseIV.Backends
{
    /// <summary>
    /// The XInput pad that DSX presents to Windows: rumble, trigger travel and buttons. A missing
    /// xinput1_4.dll or no pad makes every call return false or do nothing, and Status says why.
    /// </summary>
    internal static class XInputRumble
    {
        private const uint Success = 0;

        [StructLayout(LayoutKind.Sequential)]
        private struct Gamepad
        {
            public ushort Buttons;
            public byte LeftTrigger;
            public byte RightTrigger;
            public short ThumbLX, ThumbLY, ThumbRX, ThumbRY;
        }

        [StructLayout(LayoutKind.Sequential)]
        private struct State
        {
            public uint PacketNumber;
            public Gamepad Gamepad;
        }

        [StructLayout(LayoutKind.Sequential)]
        private struct Vibration
        {
            public ushort LeftMotorSpeed;
            public ushort RightMotorSpeed;
        }

        [DllImport("xinput1_4.dll")]
        private static extern uint XInputGetState(uint userIndex, out State state);

        [DllImport("xinput1_4.dll")]
        private static extern uint XInputSetState(uint userIndex, ref Vibration vibration);

        /// <summary>
        /// -1 while no pad has been found.
        /// </summary>
        private static int _index = -1;

        public static string Status { get; private set; } = "not probed";

        /// <summary>
        /// Finds the first connected user index 0-3.
        /// </summary>
        public static bool EnsurePad()
        {
            try
            {
                for (uint i = 0; i < 4; i++)
                {
                    if (XInputGetState(i, out _) != Success) continue;
                    _index = (int)i;
                    Status = "pad at user index " + i;
                    return true;
                }
                _index = -1;
                Status = "no XInput pad connected";
            }
            catch (Exception e)
            {
                _index = -1;
                Status = "XInput unavailable (" + e.GetType().Name + ": " + e.Message + ")";
            }
            return false;
        }

        /// <summary>
        /// 0..1 per motor becomes a motor speed 0..65535.
        /// </summary>
        public static void Set(float left, float right)
        {
            if (_index < 0) return;
            var v = new Vibration { LeftMotorSpeed = Speed(left), RightMotorSpeed = Speed(right) };
            try { XInputSetState((uint)_index, ref v); } catch { }
        }

        public static bool TryGetTriggers(out float left, out float right)
        {
            left = right = 0f;
            if (!TryGetState(out var s)) return false;
            left = s.Gamepad.LeftTrigger / 255f;
            right = s.Gamepad.RightTrigger / 255f;
            return true;
        }

        /// <summary>
        /// The XInput button bits (0x0001 d-pad up ... 0x1000 A, 0x2000 B).
        /// </summary>
        public static bool TryGetButtons(out ushort buttons)
        {
            buttons = 0;
            if (!TryGetState(out var s)) return false;
            buttons = s.Gamepad.Buttons;
            return true;
        }

        private static bool TryGetState(out State s)
        {
            s = default(State);
            if (_index < 0) return false;
            try { return XInputGetState((uint)_index, out s) == Success; }
            catch { return false; }
        }

        private static ushort Speed(float v) => (ushort)((v < 0 ? 0 : v > 1 ? 1 : v) * 65535);
    }
}
