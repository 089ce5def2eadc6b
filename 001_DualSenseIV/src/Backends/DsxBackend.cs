/*
 * Keeps the wanted trigger specs and lightbar colour and sends them to DSX only from Tick, so Tick
 * must be called regularly or nothing reaches the pad. The setters just record values. Tick turns
 * both specs into DSX mode and argument lists, resends them when they differ from what was last
 * sent or after a one-second gap, and sends the colour once per change. Rumble, trigger travel and
 * menu buttons come from XInputRumble, not from the UDP link.
 */
using System;
using DualSenseIV.Core.Dsx;
using DualSenseIV.Core.Haptics;

namespace DualSenseIV.Backends
{
    // The DSX backend: the TriggerSpec it is handed becomes DSX trigger instructions over UDP, and
    // the lightbar colour goes the same way. Rumble, trigger travel and menu buttons go through XInput.
    // A server that does not answer the first packet is reported in the status, not treated as failure.
    internal sealed class DsxBackend : IHapticsBackend
    {
        private readonly DsxClient _dsx;
        private TriggerSpec _r2, _l2;
        /// <summary>
        /// Minus one matches no TriggerMode member, so the first Tick, and the first one after
        /// RestoreDefaultLighting, always counts as changed and sends both triggers.
        /// </summary>
        private TriggerMode _sentR2Mode = (TriggerMode)(-1), _sentL2Mode = (TriggerMode)(-1);
        /// <summary>
        /// Empty arrays stand for "nothing sent yet", so Same never meets a null array.
        /// </summary>
        private int[] _sentR2Args = new int[0], _sentL2Args = new int[0];
        /// <summary>
        /// MinValue makes the one-second resend check true on the first Tick.
        /// </summary>
        private DateTime _lastSend = DateTime.MinValue;
        private byte _lbR, _lbG, _lbB;
        private bool _lbDirty;

        public string Name => "DSX";
        public string Status { get; private set; }
        public bool SupportsInputRemap => false;
        public bool SupportsSlope => false;

        public DsxBackend(int portOverride)
        {
            // A port of zero or less keeps DsxClient's own default port.
            _dsx = portOverride > 0 ? new DsxClient(portOverride) : new DsxClient();

            // The startup probe also sets the right trigger to Normal. A null reply only changes
            // the Status text; the constructor does not throw.
            var reply = _dsx.SendAndReceive(DsxInstruction.TriggerUpdate(0, Trigger.Right, TriggerMode.Normal));
            Status = reply == null
                ? "UDP " + _dsx.Port + " (no reply; DSX 1.4.9 is silent)"
                : "UDP " + _dsx.Port + ": " + reply.Status + ", pad " + (reply.IsControllerConnected ? "connected" : "NOT connected");

            XInputRumble.EnsurePad();
        }

        /// <summary>
        /// Only stores the specs; the next Tick converts and sends them.
        /// </summary>
        public void SetTriggers(TriggerSpec r2, TriggerSpec l2) { _r2 = r2; _l2 = l2; }
        public void SetRumble(float left, float right) { XInputRumble.Set(left, right); }

        public void SetLightbar(byte r, byte g, byte b)
        {
            // An unchanged colour returns early, so calling this every frame sends no extra
            // packets.
            if (r == _lbR && g == _lbG && b == _lbB) return;
            _lbR = r; _lbG = g; _lbB = b;
            _lbDirty = true;
        }
        public void SetSpeakerOutput(bool on, int volumePercent) { }
        public bool HasAudioPath => false;

        public void RestoreDefaultLighting()
        {
            // Zeroing the colour and clearing the dirty flag keeps Tick from sending an older
            // colour after the Reset.
            _lbR = _lbG = _lbB = 0;
            _lbDirty = false;
            // A failed send is swallowed, but the sentinels below are still reset so the triggers
            // are sent again.
            try { _dsx.Send(DsxInstruction.Reset()); } catch { }
            _sentR2Mode = (TriggerMode)(-1);
            _sentL2Mode = (TriggerMode)(-1);
        }

        public void SetScopeMode(ScopeMode mode, float sensitivity) { }
        public void SetInputSuppressed(bool on) { }

        public bool TryGetTriggers(out float left, out float right) => XInputRumble.TryGetTriggers(out left, out right);

        public NavState GetNav()
        {
            // With no XInput state the default NavState is returned, with Valid false.
            if (!XInputRumble.TryGetButtons(out var b)) return default;
            return new NavState
            {
                Valid = true,
                Up = (b & 0x0001) != 0,
                Down = (b & 0x0002) != 0,
                Left = (b & 0x0004) != 0,
                Right = (b & 0x0008) != 0,
                Accept = (b & 0x1000) != 0,   // A
                Back = (b & 0x2000) != 0,     // B
                MenuChord = (b & 0x0020) != 0 && (b & 0x0010) != 0,   // Back + Start
            };
        }

        public void Tick()
        {
            _r2.ToDsx(out var r2Mode, out var r2Args);
            _l2.ToDsx(out var l2Mode, out var l2Args);
            // Modes are compared by value and argument arrays item by item, so a newly built but
            // equal array does not count as a change.
            bool changed = r2Mode != _sentR2Mode || !Same(r2Args, _sentR2Args) ||
                l2Mode != _sentL2Mode || !Same(l2Args, _sentL2Args);
            // Unchanged triggers are still sent again once more than a second has passed. At 60
            // ticks a second that is about one pair of packets a second.
            if (changed || (DateTime.UtcNow - _lastSend).TotalSeconds > 1.0)
            {
                _dsx.Send(DsxInstruction.TriggerUpdate(0, Trigger.Right, r2Mode, r2Args));
                _dsx.Send(DsxInstruction.TriggerUpdate(0, Trigger.Left, l2Mode, l2Args));
                // The arrays are kept by reference and compared against the next Tick's arrays.
                _sentR2Mode = r2Mode; _sentR2Args = r2Args;
                _sentL2Mode = l2Mode; _sentL2Args = l2Args;
                _lastSend = DateTime.UtcNow;
            }
            if (_lbDirty)
            {
                // The flag is cleared before the send, so a later SetLightbar with a new colour
                // sets it again.
                _lbDirty = false;
                _dsx.Send(DsxInstruction.Rgb(0, _lbR, _lbG, _lbB));
            }
        }

        /// <summary>
        /// Different lengths differ at once; otherwise the first unequal item decides.
        /// </summary>
        private static bool Same(int[] a, int[] b)
        {
            if (a.Length != b.Length) return false;
            for (int i = 0; i < a.Length; i++) if (a[i] != b[i]) return false;
            return true;
        }

        public void Dispose()
        {
            // Reset and rumble-off are each wrapped so that one failure does not stop the next
            // step. The client is disposed last.
            try { _dsx.Send(DsxInstruction.Reset()); } catch { }
            try { XInputRumble.Set(0f, 0f); } catch { }
            _dsx.Dispose();
        }
    }
}
