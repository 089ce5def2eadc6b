using System;
using System.Runtime.InteropServices;

namespace DualSenseIV
{
    // Synthetic relative mouse motion and raw set-1 scancode keyboard keys,
    // for the camera / walk-forward controller bindings, sent through
    // SendInput (user32).
    //
    // A failed SendInput call is just missed input for one frame, and no
    // exception may escape from here back into the host.
    internal static class SyntheticInput
    {
        private const uint TypeMouse = 0;
        private const uint TypeKeyboard = 1;

        private const uint MouseEventMove = 0x0001;

        private const uint KeyEventScanCode = 0x0008;
        private const uint KeyEventKeyUp = 0x0002;

        // Set-1 PC scancodes for the A/D/W/S keys.
        public const ushort ScanA = 0x1E;
        public const ushort ScanD = 0x20;
        public const ushort ScanW = 0x11;
        public const ushort ScanS = 0x1F;

        // Sub-1-count remainder carried between frames: mouse deltas are
        // whole pixels in SendInput, so small per-frame motion would round
        // to 0 pixels each frame. Accumulating here keeps total rotation
        // correct over time instead of dropping sub-pixel motion to zero.
        private static float _remX;
        private static float _remY;
        private static readonly object _mouseLock = new object();

        [DllImport("user32.dll", SetLastError = true)]
        private static extern uint SendInput(
            uint numberOfInputs,
            [In] Input[] inputs,
            int sizeOfInputStructure);

        // Clear any leftover fractional-pixel remainder from a previous
        // activation, so the first frame of a new one doesn't inherit
        // whatever partial count happened to be left (less than 1) last time.
        public static void ResetAccumulator()
        {
            lock (_mouseLock)
            {
                _remX = 0f;
                _remY = 0f;
            }
        }

        public static void MoveMouse(float dx, float dy)
        {
            int wholeX, wholeY;
            lock (_mouseLock)
            {
                _remX += dx;
                _remY += dy;
                // The cast truncates toward zero, so negative motion keeps a negative remainder.
                // For example, 2.7 sends 2 and keeps 0.7, and -1.3 sends -1 and keeps -0.3.
                wholeX = (int)_remX;
                wholeY = (int)_remY;
                // Leaves the remainder in place and sends nothing until at least one axis reaches
                // a whole count.
                if (wholeX == 0 && wholeY == 0) return;
                _remX -= wholeX;
                _remY -= wholeY;
            }

            // SendInput runs after the lock is released, so the lock only guards the two
            // remainders.
            Input[] inputs = new Input[1];
            inputs[0].Type = TypeMouse;
            inputs[0].U.Mouse.Dx = wholeX;
            inputs[0].U.Mouse.Dy = wholeY;
            inputs[0].U.Mouse.Flags = MouseEventMove;
            Send(inputs);
        }

        public static void SetKey(ushort scanCode, bool down)
        {
            Input[] inputs = new Input[1];
            inputs[0].Type = TypeKeyboard;
            // With the scancode flag set, the key is identified by Scan and this virtual-key field
            // is ignored.
            inputs[0].U.Keyboard.Vk = 0;
            inputs[0].U.Keyboard.Scan = scanCode;
            // A key-down carries only the scancode flag, and a key-up adds the key-up bit.
            inputs[0].U.Keyboard.Flags = KeyEventScanCode | (down ? 0u : KeyEventKeyUp);
            Send(inputs);
        }

        private static void Send(Input[] inputs)
        {
            try
            {
                // The return value is ignored, and a short send is just lost input.
                SendInput((uint)inputs.Length, inputs, Marshal.SizeOf(typeof(Input)));
            }
            catch
            {
                // Missed input for one frame beats crashing the host.
            }
        }

        // Memory layout must match the native INPUT structure (40 bytes on
        // x64): SendInput checks the passed cbSize against sizeof(INPUT) and
        // does nothing on a mismatch, so these field orders and types are
        // not arbitrary.
        [StructLayout(LayoutKind.Sequential)]
        private struct KeyboardData
        {
            public ushort Vk;
            public ushort Scan;
            public uint Flags;
            public uint Time;
            public IntPtr ExtraInfo;
        }

        [StructLayout(LayoutKind.Sequential)]
        private struct MouseData
        {
            public int Dx;
            public int Dy;
            public uint MouseData_;
            public uint Flags;
            public uint Time;
            public IntPtr ExtraInfo;
        }

        [StructLayout(LayoutKind.Explicit)]
        private struct InputUnion
        {
            /// <summary>
            /// Both members overlap at offset 0. MouseData is the larger one and sets the union's
            /// size.
            /// </summary>
            [FieldOffset(0)] public MouseData Mouse;
            [FieldOffset(0)] public KeyboardData Keyboard;
        }

        [StructLayout(LayoutKind.Sequential)]
        private struct Input
        {
            /// <summary>
            /// On x64 the IntPtr alignment pads Type to 8 bytes, so the union starts at offset 8.
            /// </summary>
            public uint Type;
            public InputUnion U;
        }
    }
}
