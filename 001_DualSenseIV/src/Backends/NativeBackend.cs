/*
 * Start plugs in a virtual Xbox 360 pad through ViGEm, opens the first DualSense found, and starts
 * one high-priority background thread. That thread reads each HID report, maps it onto the virtual
 * pad, and flushes rumble, trigger effects and lightbar to the DualSense. Public setters run on
 * the caller's thread. They store values under _lock and raise _dirty, and the loop copies those
 * values into the device before Flush. Game rumble arrives through FeedbackReceived and is mixed
 * in by taking the larger value. On read errors or a lost pad the virtual pad is held neutral, and
 * reopening is tried every two seconds.
 */
using System;
using System.Threading;
using DualSenseIV.Core.DualSense;
using DualSenseIV.Core.Haptics;
using Nefarius.ViGEm.Client;
using Nefarius.ViGEm.Client.Targets;
using Nefarius.ViGEm.Client.Targets.Xbox360;

namespace DualSenseIV.Backends
{
    // No DSX. One HID stream owns the DualSense input and the output: the raw pad goes out as a
    // virtual Xbox 360 pad (ViGEmBus), and the adaptive triggers, rumble, and lightbar all ride on
    // that same stream. While this runs, the game only ever sees the virtual pad.
    internal sealed class NativeBackend : IHapticsBackend
    {
        /// <summary>
        /// Null means no pad is open; the loop then tries to reopen. Only the loop and OpenPad
        /// replace it.
        /// </summary>
        private DualSenseDevice _ds;
        private ViGEmClient _client;
        private IXbox360Controller _pad;
        private Thread _thread;
        /// <summary>
        /// Volatile so the false written by Dispose is seen by the loop thread.
        /// </summary>
        private volatile bool _run;
        private readonly Action<string> _log;

        /// <summary>
        /// Guards every output value shared between the setters, the game's feedback callback and
        /// the loop's copy step.
        /// </summary>
        private readonly object _lock = new object();
        private byte[] _r2Fx = TriggerEffect.Off(), _l2Fx = TriggerEffect.Off();
        /// <summary>
        /// _ourL and _ourR come from SetRumble and _gameL and _gameR from the game, all 0-255. The
        /// flush writes the larger value of each pair.
        /// </summary>
        private byte _ourL, _ourR, _gameL, _gameR;
        /// <summary>
        /// Because _dirty starts true, this starting colour (0, 40, 90) goes out on the first
        /// flush.
        /// </summary>
        private byte _lbR, _lbG = 40, _lbB = 90;
        private volatile bool _dirty = true;

        public string Status { get; private set; } = "starting";
        public string Name => "Native";
        public bool SupportsInputRemap => true;
        public bool SupportsSlope => true;

        private ScopeMode _scopeMode => (ScopeMode)_scopeModeRaw;
        /// <summary>
        /// Written by SetScopeMode and read by the loop through _scopeMode.
        /// </summary>
        private volatile int _scopeModeRaw;
        public ScopeMode ScopeModeActive => _scopeMode;
        private volatile float _lookSensitivity = 3000f;
        private volatile bool _suppress;

        public DualSenseState LastState => _state;
        /// <summary>
        /// Incremented on the loop thread and read by Tick.
        /// </summary>
        private int _reports;
        /// <summary>
        /// The warning is given once per opened pad; OpenPad clears it.
        /// </summary>
        private bool _badReportWarned;
        /// <summary>
        /// Set with the warning or a lost pad: input is held neutral until a report reads again, on this pad or the next.
        /// Kept apart from the menu's suppression, which the script sets on every tick.
        /// </summary>
        private bool _badReportHold;
        private DateTime _lastFlush = DateTime.MinValue;
        /// <summary>
        /// Throttles reopen attempts while no pad is open.
        /// </summary>
        private DateTime _lastReconnect = DateTime.MinValue;

        private DualSenseState _state;

        /// <summary>
        /// A null log becomes a no-op, so the rest of the class calls _log without checks.
        /// </summary>
        public NativeBackend(Action<string> log) { _log = log ?? (s => { }); }

        /// <summary>
        /// Returns false only when ViGEm setup fails. A missing DualSense still starts the loop,
        /// which keeps retrying.
        /// </summary>
        public bool Start()
        {
            try
            {
                _client = new ViGEmClient();
                _pad = _client.CreateXbox360Controller();
                // With auto-submit off, the many Set calls in MapToPad go out as one report at
                // SubmitReport.
                _pad.AutoSubmitReport = false;
                // Subscribed before Connect so no feedback from the game is missed.
                _pad.FeedbackReceived += OnGameRumble;
                _pad.Connect();
                _log("Native: virtual Xbox 360 pad plugged in via ViGEmBus");
            }
            catch (Exception e)
            {
                Status = "ViGEmBus failed: " + e.Message;
                _log("Native: " + Status);
                return false;
            }

            // The result is ignored; on failure _ds stays null and the loop retries.
            OpenPad();

            _run = true;
            // As a background thread it does not keep the process alive.
            _thread = new Thread(Loop) { IsBackground = true, Name = "DualSenseIV.Native", Priority = ThreadPriority.Highest };
            _thread.Start();
            return true;
        }

        /// <summary>
        /// Opens only the first enumerated device. Success clears the warning flag and sets _dirty,
        /// so the current outputs are written to the new pad.
        /// </summary>
        private bool OpenPad()
        {
            try
            {
                var devices = DualSenseDevice.Enumerate();
                if (devices.Count == 0) { Status = "no DualSense found (USB/BT)"; return false; }
                _ds = DualSenseDevice.Open(devices[0]);
                Status = (_ds.IsEdge ? "DualSense Edge" : "DualSense") + " over " + (_ds.IsBluetooth ? "Bluetooth" : "USB");
                _log("Native: opened " + Status + " (" + devices.Count + " interface(s) visible" + (_ds.IsBluetooth ? ", full reports " + (_ds.FullBluetoothReports ? "on" : "unavailable") : "") + ")");
                _badReportWarned = false;
                _dirty = true;
                return true;
            }
            catch (Exception e)
            {
                Status = "open failed: " + e.Message;
                _log("Native: " + Status);
                _ds = null;
                return false;
            }
        }

        // The game's rumble arrives here. Hold it; the loop folds it into the next report.
        private void OnGameRumble(object sender, Xbox360FeedbackReceivedEventArgs e)
        {
            // Taken under the lock because the loop reads these two values under it. LargeMotor
            // feeds the left motor and SmallMotor the right.
            lock (_lock) { _gameL = e.LargeMotor; _gameR = e.SmallMotor; }
            _dirty = true;
        }

        private void Loop()
        {
            // Reused across passes; a failed read leaves the previous values in it, which the
            // neutral hold ignores.
            var s = default(DualSenseState);
            while (_run)
            {
                try
                {
                    if (_ds == null)
                    {
                        // At most one open attempt per two seconds, with 100 ms sleeps between
                        // checks.
                        if ((DateTime.UtcNow - _lastReconnect).TotalSeconds > 2) { _lastReconnect = DateTime.UtcNow; OpenPad(); }
                        Thread.Sleep(100);
                        continue;
                    }

                    // One synchronous read per report; the output block is flushed when something
                    // changed, and every 250 ms regardless.
                    if (_ds.ReadInput(ref s))
                    {
                        _reports++;
                        _state = s;
                        // Readable again: the neutral hold set by the warning below or a lost pad ends.
                        _badReportHold = false;
                        MapToPad(ref s);
                    }
                    else if (!_badReportWarned && _ds.BadReports > 20)
                    {
                        _badReportWarned = true;
                        Status = "unreadable reports (id 0x" + _ds.LastReportId.ToString("X2") + ", " + _ds.LastReportLength + " bytes)";
                        _log("Native: WARNING " + Status + " over " + (_ds.IsBluetooth ? "Bluetooth" : "USB") + "; input is held neutral");
                        _badReportHold = true;
                        MapToPad(ref s);
                    }

                    // Even with nothing changed, outputs are rewritten roughly every 250 ms.
                    if (_dirty || (DateTime.UtcNow - _lastFlush).TotalMilliseconds > 250)
                    {
                        // Cleared before copying, so a setter that sets it during the copy causes
                        // another flush on the next pass.
                        _dirty = false;
                        lock (_lock)
                        {
                            // For example, our 100 and the game's 180 give 180.
                            _ds.LeftMotor = Math.Max(_ourL, _gameL);   // we publish our own rumble, so the game's is mixed in
                            _ds.RightMotor = Math.Max(_ourR, _gameR);
                            _ds.RightTrigger = _r2Fx;
                            _ds.LeftTrigger = _l2Fx;
                            _ds.LightbarR = _lbR; _ds.LightbarG = _lbG; _ds.LightbarB = _lbB;
                        }
                        // Flush runs outside the lock, so setters never wait on the HID write.
                        _ds.Flush();
                        _lastFlush = DateTime.UtcNow;
                    }
                }
                catch (Exception e)
                {
                    // Any exception in the pass lands here, including one from MapToPad or Flush.
                    _log("Native: pad lost (" + e.GetType().Name + ": " + e.Message + "), reconnecting");
                    Status = "reconnecting";
                    try { _ds?.Dispose(); } catch { }
                    _ds = null;
                    // The game must not keep the lost pad's last input.
                    try { _badReportHold = true; MapToPad(ref s); } catch { }
                    // After this pause the loop finds _ds null and reopens once the two-second
                    // throttle allows it.
                    Thread.Sleep(500);
                }
            }
        }

        // The pad reports stick Y growing downwards, which is inverted against the XInput
        // convention the game reads, hence AxisInv for the Y axes.
        private static short Axis(byte v) { int x = (v - 128) * 258; return (short)(x > 32767 ? 32767 : x < -32768 ? -32768 : x); }
        /// <summary>
        /// Worked values: Axis maps 128 to 0, 255 to 32766 and 0 to -33024, clamped to -32768.
        /// AxisInv maps 127 to 0, 0 to 32766 and 255 to -32768 after clamping. So the two centres
        /// differ by one raw step.
        /// </summary>
        private static short AxisInv(byte v) { int x = (127 - v) * 258; return (short)(x > 32767 ? 32767 : x < -32768 ? -32768 : x); }

        /// <summary>
        /// Lets the neutral hold release every mapped button in one loop.
        /// </summary>
        private static readonly Xbox360Button[] AllButtons =
        {
            Xbox360Button.A, Xbox360Button.B, Xbox360Button.X, Xbox360Button.Y,
            Xbox360Button.LeftShoulder, Xbox360Button.RightShoulder, Xbox360Button.LeftThumb, Xbox360Button.RightThumb,
            Xbox360Button.Start, Xbox360Button.Back, Xbox360Button.Guide,
            Xbox360Button.Up, Xbox360Button.Down, Xbox360Button.Left, Xbox360Button.Right,
        };

        /// <summary>
        /// Runs only on the loop thread and ends each path with exactly one SubmitReport.
        /// </summary>
        private void MapToPad(ref DualSenseState s)
        {
            // Either hold source is enough: the menu's suppression or the bad-report/lost-pad
            // hold.
            if (_suppress || _badReportHold)
            {
                // Hold the pad neutral: sticks centred, triggers and every button released.
                _pad.SetAxisValue(Xbox360Axis.LeftThumbX, 0);
                _pad.SetAxisValue(Xbox360Axis.LeftThumbY, 0);
                _pad.SetAxisValue(Xbox360Axis.RightThumbX, 0);
                _pad.SetAxisValue(Xbox360Axis.RightThumbY, 0);
                _pad.SetSliderValue(Xbox360Slider.LeftTrigger, 0);
                _pad.SetSliderValue(Xbox360Slider.RightTrigger, 0);
                foreach (var b in AllButtons) _pad.SetButtonState(b, false);
                _pad.SubmitReport();
                return;
            }

            switch (_scopeMode)
            {
                case ScopeMode.Off:
                    // Normal mapping.
                    _pad.SetAxisValue(Xbox360Axis.LeftThumbX, Axis(s.LX));
                    _pad.SetAxisValue(Xbox360Axis.LeftThumbY, AxisInv(s.LY));
                    _pad.SetAxisValue(Xbox360Axis.RightThumbX, Axis(s.RX));
                    _pad.SetAxisValue(Xbox360Axis.RightThumbY, AxisInv(s.RY));
                    _pad.SetButtonState(Xbox360Button.Up, s.DPadUp);
                    _pad.SetButtonState(Xbox360Button.Down, s.DPadDown);
                    break;
                case ScopeMode.MouseLook:
                    // Left stick X still moves; left stick Y becomes d-pad up/down, and the right
                    // stick is held centred.
                    _pad.SetAxisValue(Xbox360Axis.LeftThumbX, Axis(s.LX));
                    _pad.SetAxisValue(Xbox360Axis.LeftThumbY, 0);
                    _pad.SetAxisValue(Xbox360Axis.RightThumbX, 0);
                    _pad.SetAxisValue(Xbox360Axis.RightThumbY, 0);
                    // Y grows downwards, so LY below 70 (stick pushed up) presses Up and above 185
                    // presses Down. For example, LY 40 gives Up; values from 70 to 185 leave only
                    // the real d-pad.
                    _pad.SetButtonState(Xbox360Button.Up, s.DPadUp || s.LY < 70);
                    _pad.SetButtonState(Xbox360Button.Down, s.DPadDown || s.LY > 185);
                    break;
                default: // StickSwap: the right stick moves the character, left stick Y becomes d-pad up/down.
                    _pad.SetAxisValue(Xbox360Axis.LeftThumbX, Axis(s.RX));       // right stick -> character
                    _pad.SetAxisValue(Xbox360Axis.LeftThumbY, AxisInv(s.RY));
                    _pad.SetAxisValue(Xbox360Axis.RightThumbX, 0);
                    _pad.SetAxisValue(Xbox360Axis.RightThumbY, 0);
                    _pad.SetButtonState(Xbox360Button.Up, s.DPadUp || s.LY < 70);
                    _pad.SetButtonState(Xbox360Button.Down, s.DPadDown || s.LY > 185);
                    break;
            }

            // From here on the mapping is the same in every scope mode.
            _pad.SetButtonState(Xbox360Button.Left, s.DPadLeft);
            _pad.SetButtonState(Xbox360Button.Right, s.DPadRight);
            // Raw 0-255 trigger travel goes straight to the Xbox sliders.
            _pad.SetSliderValue(Xbox360Slider.LeftTrigger, s.L2);
            _pad.SetSliderValue(Xbox360Slider.RightTrigger, s.R2);
            _pad.SetButtonState(Xbox360Button.A, s.Cross);
            _pad.SetButtonState(Xbox360Button.B, s.Circle);
            _pad.SetButtonState(Xbox360Button.X, s.Square);
            _pad.SetButtonState(Xbox360Button.Y, s.Triangle);
            _pad.SetButtonState(Xbox360Button.LeftShoulder, s.L1);
            _pad.SetButtonState(Xbox360Button.RightShoulder, s.R1);
            _pad.SetButtonState(Xbox360Button.LeftThumb, s.L3);
            _pad.SetButtonState(Xbox360Button.RightThumb, s.R3);
            _pad.SetButtonState(Xbox360Button.Start, s.Options);
            // Both Create and a touchpad click press Back.
            _pad.SetButtonState(Xbox360Button.Back, s.Create || s.TouchClick);
            _pad.SetButtonState(Xbox360Button.Guide, s.PS);
            _pad.SubmitReport();
        }

        /// <summary>
        /// Effects are built outside the lock and compared by content. Both are replaced together
        /// when either one differs.
        /// </summary>
        public void SetTriggers(TriggerSpec r2, TriggerSpec l2)
        {
            var r2f = r2.ToEffect();
            var l2f = l2.ToEffect();
            lock (_lock)
            {
                // An unchanged effect must not force another HID write.
                if (!Same(r2f, _r2Fx) || !Same(l2f, _l2Fx))
                {
                    _r2Fx = r2f; _l2Fx = l2f; _dirty = true;
                }
            }
        }

        public void SetRumble(float left, float right)
        {
            // Values are clamped and then truncated, so 0.5 becomes 127 and 1.5 becomes 255.
            byte l = (byte)(Clamp01(left) * 255), r = (byte)(Clamp01(right) * 255);
            lock (_lock)
            {
                // Only a real change raises _dirty and causes an early flush.
                if (l != _ourL || r != _ourR) { _ourL = l; _ourR = r; _dirty = true; }
            }
        }

        public void SetLightbar(byte r, byte g, byte b)
        {
            lock (_lock)
            {
                if (r != _lbR || g != _lbG || b != _lbB) { _lbR = r; _lbG = g; _lbB = b; _dirty = true; }
            }
        }
        public void RestoreDefaultLighting() => SetLightbar(0, 0, 64);   // the pad's own blue

        /// <summary>
        /// True only while a pad is open over USB.
        /// </summary>
        public bool HasAudioPath => _ds is DualSenseDevice ds && !ds.IsBluetooth;

        public void SetSpeakerOutput(bool on, int volumePercent)
        {
            // A local copy, because the loop can set _ds to null at any time.
            var ds = _ds;
            if (ds == null) return;
            // The volume is clamped to 0-100, so 150 becomes 100 and -5 becomes 0.
            byte vol = (byte)Math.Max(0, Math.Min(100, volumePercent));
            lock (_lock)
            {
                // Unchanged settings return without forcing a flush.
                if (ds.SpeakerOutput == on && ds.SpeakerVolume == vol) return;
                ds.SpeakerOutput = on;
                ds.SpeakerVolume = vol;
                _dirty = true;
            }
        }

        public void SetScopeMode(ScopeMode mode, float sensitivity)
        {
            // The accumulator is reset only when the mode actually changes, not on every call.
            if ((int)mode != _scopeModeRaw) { _scopeModeRaw = (int)mode; SyntheticInput.ResetAccumulator(); }
            _lookSensitivity = sensitivity;
        }

        /// <summary>
        /// Takes effect on the next report MapToPad handles.
        /// </summary>
        public void SetInputSuppressed(bool on) => _suppress = on;

        /// <summary>
        /// Centres at 128: 255 gives 1 and 0 gives about -1.008, clamped to -1.
        /// </summary>
        public static float Norm(byte v)
        {
            float f = (v - 128) / 127f;
            return f < -1 ? -1 : f > 1 ? 1 : f;
        }

        public bool TryGetTriggers(out float left, out float right)
        {
            // L2/R2 are 0-255.
            var s = _state;
            // Before the first report _state is default, so both values are 0 and Valid is false.
            left = s.L2 / 255f;
            right = s.R2 / 255f;
            return s.Valid;
        }

        public NavState GetNav()
        {
            var s = _state;
            return new NavState
            {
                Valid = s.Valid,
                Up = s.DPadUp, Down = s.DPadDown,
                Left = s.DPadLeft, Right = s.DPadRight,
                Accept = s.Cross, Back = s.Circle,
                MenuChord = s.Create && s.Options,
            };
        }

        public void Tick()
        {
            // Reports are counted on the loop thread and only read here for the status. A local
            // copy is taken because the loop can null the field.
            var ds = _ds;
            // Until at least one report has arrived, the status from OpenPad or the warning is
            // kept.
            if (ds != null && _reports > 0)
                Status = (ds.IsEdge ? "DualSense Edge" : "DualSense") + " over " + (ds.IsBluetooth ? "Bluetooth" : "USB") + ", " + _reports + " reports";
        }

        /// <summary>
        /// Same length-then-items comparison as DsxBackend's int version.
        /// </summary>
        private static bool Same(byte[] a, byte[] b)
        {
            if (a.Length != b.Length) return false;
            for (int i = 0; i < a.Length; i++) if (a[i] != b[i]) return false;
            return true;
        }

        private static float Clamp01(float v) { return v < 0 ? 0 : v > 1 ? 1 : v; }

        /// <summary>
        /// Stops the loop and waits up to 500 ms, resets outputs before closing the HID handle,
        /// then unplugs the virtual pad and disposes the client. Each step is wrapped so a failure
        /// does not skip the later ones.
        /// </summary>
        public void Dispose()
        {
            _run = false;
            try { _thread?.Join(500); } catch { }
            try { _ds?.ResetOutputs(); } catch { }
            try { _ds?.Dispose(); } catch { }
            try { _pad?.Disconnect(); } catch { }
            try { _client?.Dispose(); } catch { }
        }
    }
}
