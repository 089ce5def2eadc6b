using System;
using System.Collections.Generic;
using System.Threading;

namespace DualSenseIV.Core.Haptics
{
    /// <summary>
    /// Mixes short rumble events on a background loop (about every 10 ms) and hands each motor's
    /// level to the output when it changes. The game thread adds events while the loop mixes.
    /// </summary>
    public sealed class RumbleMixer
    {
        private sealed class RumbleEvent
        {
            public float Left, Right, Decay;
            public int DurationMs;
            public DateTime Start;
        }

        private readonly Action<float, float> _output;
        private readonly List<RumbleEvent> _events = new List<RumbleEvent>();
        private Thread _thread;
        private float _sentLeft, _sentRight;

        public float MasterGain { get; set; } = 1f;
        public float CurrentLeft { get; private set; }
        public float CurrentRight { get; private set; }

        public RumbleMixer(Action<float, float> output) { _output = output; }

        public void Start()
        {
            _thread = new Thread(Loop) { IsBackground = true, Name = "DualSenseIV.Rumble" };
            _thread.Start();
        }

        /// <summary>
        /// An event whose level falls over durationMs from its start value by the share decay
        /// (1 = down to zero), and then ends.
        /// </summary>
        public void AddEvent(float left, float right, int durationMs, float decay)
        {
            lock (_events) _events.Add(new RumbleEvent { Left = left, Right = right, DurationMs = durationMs, Decay = decay, Start = DateTime.UtcNow });
        }

        /// <summary>
        /// pan -1 is the left motor only, 0 both, +1 the right motor only, with shares in between.
        /// </summary>
        public void Pulse(float strength, float pan, int durationMs, float decay)
        {
            AddEvent(strength * Math.Min(1f, 1f - pan), strength * Math.Min(1f, 1f + pan), durationMs, decay);
        }

        private void Loop()
        {
            while (true)
            {
                try { Mix(DateTime.UtcNow); } catch { }
                Thread.Sleep(10);
            }
        }

        private void Mix(DateTime now)
        {
            float left = 0f, right = 0f;
            lock (_events)
            {
                _events.RemoveAll(e => (now - e.Start).TotalMilliseconds >= e.DurationMs);
                foreach (var e in _events)
                {
                    float level = 1f - e.Decay * (float)((now - e.Start).TotalMilliseconds / e.DurationMs);
                    left += e.Left * level;
                    right += e.Right * level;
                }
            }
            left = Clamp01(left) * MasterGain;
            right = Clamp01(right) * MasterGain;
            CurrentLeft = left;
            CurrentRight = right;
            if (left == _sentLeft && right == _sentRight) return;
            _sentLeft = left; _sentRight = right;
            _output(left, right);
        }

        private static float Clamp01(float v) => v < 0 ? 0 : v > 1 ? 1 : v;
    }
}
