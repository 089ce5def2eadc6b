/*
 * Drives DualSense trigger effects, rumble, lightbar and pad speaker from GTA IV game state inside
 * a ScriptHookDotNet script. The constructor loads the INI settings and weapon tables, picks a
 * haptics backend, starts a RumbleMixer that feeds that backend, builds the settings menu and then
 * hooks the tick, per-frame draw and key events. Every tick reads player, weapon and vehicle
 * state, runs controller menu navigation and the sniper look loop, maps the current weapon or
 * vehicle to R2/L2 TriggerSpecs, then adds rumble for nearby gunfire and damage, drives the
 * lightbar and phone audio, and rebuilds the overlay text. OnDraw shows either the menu or that
 * overlay, sharing the line list with the tick under a lock. Tick and draw errors are kept in
 * _lastError and logged only when the message changes.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using GTA;
using GTA.Native;
using DualSenseIV.Backends;
using DualSenseIV.Core;
using DualSenseIV.Core.DualSense;
using DualSenseIV.Core.GameData;
using DualSenseIV.Core.Haptics;
using NFont = GTA.Font;
using Menu = DualSenseIV.Core.Menu;
using NMath = System.Math;

namespace DualSenseIV
{
    /// <summary>
    /// DualSense trigger, rumble, lightbar and speaker support for GTA IV from a ScriptHookDotNet Script.
    /// </summary>
    public class SpikeScript : Script
    {
        // --- config (INI in scripts/) ---
        private const string LogName = "DualSenseIV.log";
        /// <summary>
        /// Full path of the log file, set first in the constructor so every later Log call has a
        /// target.
        /// </summary>
        private readonly string _logPath;
        private readonly NFont _font;
        private readonly NFont _smallFont;
        /// <summary>
        /// Live settings object; menu setters change it in place and persist it through Save.
        /// </summary>
        private ModSettings _cfg;
        /// <summary>
        /// Chosen once by CreateBackend at construction; the backend setting is only read there, so
        /// changing it takes effect on the next start.
        /// </summary>
        private IHapticsBackend _backend;
        /// <summary>
        /// Mixes pulses and events into left/right motor levels and hands them to the backend's
        /// SetRumble; its MasterGain is RumbleStrength/100.
        /// </summary>
        private RumbleMixer _mixer;
        private string _lastError;
        /// <summary>
        /// Last trigger readings from the backend, stored each tick.
        /// </summary>
        private float _padL2, _padR2;
        /// <summary>
        /// Set only when the native backend fails because of the ViGEm driver; it then replaces the
        /// normal startup banner.
        /// </summary>
        private string _startupWarning;
        /// <summary>
        /// Navigation state from the previous tick, used to turn held buttons into single presses.
        /// </summary>
        private NavState _prevNav;
        /// <summary>
        /// Stays true while the menu chord is held, so one press of the chord toggles the menu only
        /// once.
        /// </summary>
        private bool _chordLatched;
        /// <summary>
        /// Left/right position of the last shooter aimed at the player, in -1 (left) to +1 (right);
        /// DetectDamage reuses it for 1.5 s.
        /// </summary>
        private float _lastAttackerPan;
        private readonly Menu _menu = new Menu();
        /// <summary>
        /// Running counts of gunfire pings, shown on the overlay only.
        /// </summary>
        private int _shotsAtMe, _shotsAmbient;
        /// <summary>
        /// Throttle and brake values as last read in a vehicle, shown on the overlay only.
        /// </summary>
        private float _throttle, _brake;
        private bool _scoped;
        private bool _overlay = true;
        /// <summary>
        /// Overlay text built in OnTick and read in OnDraw; both touch it only inside lock(_lines).
        /// </summary>
        private readonly List<string> _lines = new List<string>();
        private string _lastCue = "-";
        /// <summary>
        /// F10 sets this one second ahead; until then both triggers are forced rigid.
        /// </summary>
        private DateTime _testPulseUntil = DateTime.MinValue;
        /// <summary>
        /// Time of the last detected shot by the player; firing counts as active only within 350 ms
        /// of it.
        /// </summary>
        private DateTime _lastShot = DateTime.MinValue;
        /// <summary>
        /// -1 so the first tick can never look like a drop in clip ammo.
        /// </summary>
        private int _lastClip = -1;
        /// <summary>
        /// Cast of -1 is a sentinel that matches no real weapon on the first tick.
        /// </summary>
        private Weapon _lastWeapon = (Weapon)(-1);
        private Keys _menuKey = Keys.F7;
        private DateTime _navRepeatAt = DateTime.MinValue;
        private int _lastHealth = -1, _lastArmor = -1;
        private DateTime _lastAttackerTime = DateTime.MinValue;
        /// <summary>
        /// Mouse pixels per degree of turn used until a calibration is learned; it is negative,
        /// matching the sign of learned values.
        /// </summary>
        private const float SeedPxPerDegree = -30f;
        /// <summary>
        /// Values from the previous scope frame, compared with the current one to tell sent motion
        /// from outside motion.
        /// </summary>
        private float _lastSentDx, _lastCamHeading, _lastPxPerDeg, _lastFov;
        private float _calibration;   // learned dx*fov/turned, negative; 0 = not yet learned
        /// <summary>
        /// Smoothed heading change per frame that the sent mouse movement does not explain, such as
        /// turning caused by walking.
        /// </summary>
        private float _disturbanceAvg;
        /// <summary>
        /// Camera heading that hold-aim tries to keep; only meaningful while _headingLocked is
        /// true.
        /// </summary>
        private float _targetHeading;
        private bool _headingLocked;
        /// <summary>
        /// Weapon stats keyed by the integer weapon id.
        /// </summary>
        private Dictionary<int, WeaponStats> _weapons = new Dictionary<int, WeaponStats>();
        /// <summary>
        /// Per-weapon overrides from DualSenseIV.weapons.ini, keyed by integer weapon id.
        /// </summary>
        private Dictionary<int, WeaponProfile> _profiles = new Dictionary<int, WeaponProfile>();
        /// <summary>
        /// MinValue in _lastLookTick means the scope loop has no previous sample yet; _lastScopeLog
        /// limits verbose scope logging to one line per 250 ms.
        /// </summary>
        private DateTime _lastLookTick = DateTime.MinValue, _lastScopeLog = DateTime.MinValue;
        /// <summary>
        /// Per-ped gunfire tracking: WasShooting for detecting the start of a burst, LastPing for
        /// repeat timing, LastSeen for pruning.
        /// </summary>
        private sealed class ShooterState { public bool WasShooting; public DateTime LastPing; public DateTime LastSeen; }
        /// <summary>
        /// Keyed by each ped's GetHashCode; pruned in ScanShooters once it grows past 200 entries.
        /// </summary>
        private readonly Dictionary<int, ShooterState> _shooters = new Dictionary<int, ShooterState>();
        /// <summary>
        /// When the player started aiming the sniper rifle; MinValue whenever not scoped.
        /// </summary>
        private DateTime _scopedSince = DateTime.MinValue;
        /// <summary>
        /// Whether the police-light pattern is showing, and the TickCount it started at, which sets
        /// the blue/red phase.
        /// </summary>
        private bool _sirenOn;
        private int _sirenStart;
        /// <summary>
        /// Created on the first call that needs audio and reused afterwards.
        /// </summary>
        private PhoneSpeaker _phone;
        /// <summary>
        /// Last poll of the phone-call state; polls run at most every 200 ms.
        /// </summary>
        private DateTime _callChecked = DateTime.MinValue;
        /// <summary>
        /// True from the poll that first sees a call until EndCallAudio runs.
        /// </summary>
        private bool _callActive;
        /// <summary>
        /// The menu's light test sets this five seconds ahead; until then the police pattern shows
        /// as at wanted level 3.
        /// </summary>
        private DateTime _lightTestUntil = DateTime.MinValue;

        /// <summary>
        /// Registers the resolver before any instance exists, so assemblies this script depends on
        /// can be found when its members are first used.
        /// </summary>
        static SpikeScript()
        {
            AppDomain.CurrentDomain.AssemblyResolve += ResolveFromScriptsFolder;
        }

        /// <summary>
        /// Loads a missing assembly from name.dll in the game's scripts folder first, then the base
        /// folder; returning null hands the failure back to the runtime.
        /// </summary>
        private static Assembly ResolveFromScriptsFolder(object sender, ResolveEventArgs args)
        {
            try
            {
                string name = new AssemblyName(args.Name).Name;
                // Satellite resource lookups are declined so they fall back to the main assembly's
                // resources.
                if (name.EndsWith(".resources", StringComparison.OrdinalIgnoreCase)) return null;
                // A null base directory becomes an empty string, which keeps Path.Combine from
                // throwing.
                string baseDir = AppDomain.CurrentDomain.BaseDirectory ?? "";
                string[] dirs = new[] { Path.Combine(baseDir, "scripts"), baseDir };
                foreach (var d in dirs)
                {
                    string p = Path.Combine(d, name + ".dll");
                    if (File.Exists(p)) return Assembly.LoadFrom(p);
                }
            }
            catch { }
            return null;
        }

        /// <summary>
        /// Order matters: the log path comes first so Log works; settings load before weapon data,
        /// backend and menu because all of them read _cfg; the mixer needs the backend as its sink;
        /// the menu labels query backend capabilities.
        /// </summary>
        public SpikeScript()
        {
            _logPath = Path.Combine(Game.InstallFolder, "scripts", LogName);
            // Empties the log on each start, so it only holds the current session.
            try { File.WriteAllText(_logPath, ""); } catch { }
            Log("=== DualSenseIV start ===");
            Log("Game.Version = " + Game.Version + ", episode = " + Game.CurrentEpisode +
                ", resolution = " + Game.Resolution.Width + "x" + Game.Resolution.Height);

            _cfg = ModSettings.Load(Path.Combine(Game.InstallFolder, "scripts", "DualSenseIV.ini"));
            _font = new NFont(20f, FontScaling.Pixel, true, false);
            _smallFont = new NFont(16f, FontScaling.Pixel, false, false);
            _overlay = _cfg.ShowOverlay;
            // ReverseZones is static, so this setting applies to every TriggerEffect.
            TriggerEffect.ReverseZones = _cfg.ReverseTriggerZones;
            Keys parsedKey;
            // Parsing ignores case, so "f8" gives F8; an unparsable name or None falls back to F7.
            _menuKey = Enum.TryParse<Keys>(_cfg.MenuKey, true, out parsedKey) && parsedKey != Keys.None ? parsedKey : Keys.F7;
            Log("Menu key = " + _menuKey);
            LoadWeaponData();

            _backend = CreateBackend();
            _mixer = new RumbleMixer(_backend.SetRumble);
            _mixer.MasterGain = _cfg.RumbleStrength / 100f;
            _mixer.Start();

            BuildMenu();

            // A 16 ms interval gives roughly 60 ticks per second.
            Interval = 16;
            Tick += OnTick;
            PerFrameDrawing += OnDraw;
            KeyDown += OnKeyDown;

            // A startup warning replaces the normal banner and stays up for 12 s instead of 6 s.
            Game.DisplayText(_startupWarning ??
                        "DualSenseIV loaded (" + _backend.Name + "). " + _menuKey + " or Create+Options = settings, F9 overlay",
                        _startupWarning != null ? 12000 : 6000);
        }

        /// <summary>
        /// Reads weapon stats for the running episode (an empty folder name and id 0 for the base
        /// game), writes the overrides template only if no file exists, so user edits are kept,
        /// then loads the overrides.
        /// </summary>
        private void LoadWeaponData()
        {
            try
            {
                string episode = "";
                int episodeId = 0;
                if (Game.CurrentEpisode == GameEpisode.TLAD) { episode = "TLAD"; episodeId = 1; }
                else if (Game.CurrentEpisode == GameEpisode.TBOGT) { episode = "TBoGT"; episodeId = 2; }
                _weapons = WeaponData.Load(Game.InstallFolder, episode);
                Log("Weapon data: " + _weapons.Count + " entries (episode folder '" + episode + "')");
                string profilePath = Path.Combine(Game.InstallFolder, "scripts", "DualSenseIV.weapons.ini");
                // The lambda gives the template writer a display name for each weapon id, using
                // the episode id.
                if (!File.Exists(profilePath)) WeaponProfiles.WriteTemplate(profilePath, _weapons, id => WeaponNames.Get(id, episodeId));
                LoadWeaponProfiles();
            }
            catch (Exception ex)
            {
                // If loading throws, _weapons keeps its previous contents (empty at startup) and
                // the overrides are not loaded; MapWeapon then gets a default WeaponStats.
                Log("WARNING: weapon data unavailable, using slot defaults (" + ex.Message + ")");
            }
            // Output: manual tweak file (optional) - DualSenseIV.weapons.ini
        }

        /// <summary>
        /// Also called from the menu's reload action; if reading fails, the previous overrides stay
        /// in force.
        /// </summary>
        private void LoadWeaponProfiles()
        {
            try
            {
                string profilePath = Path.Combine(Game.InstallFolder, "scripts", "DualSenseIV.weapons.ini");
                _profiles = WeaponProfiles.Load(profilePath);
                Log("Weapon overrides: " + _profiles.Count + " active");
            }
            catch (Exception ex)
            {
                Log("WARNING: weapon overrides unreadable (" + ex.Message + ")");
            }
        }

        /// <summary>
        /// Getters read the live settings, so the menu always shows current values; every setter
        /// writes the setting and calls save, which persists the file and reapplies the rumble
        /// master gain.
        /// </summary>
        private void BuildMenu()
        {
            var c = _cfg;
            // Capturing c means the lambdas change the same settings object that the tick reads.
            Action save = () => { c.Save(); _mixer.MasterGain = c.RumbleStrength / 100f; };
            _menu.AddHeader("TRIGGERS");
            _menu.AddToggle("Weapon triggers", () => c.WeaponTriggers, v => { c.WeaponTriggers = v; save(); });
            _menu.AddToggle("Aim resistance (L2)", () => c.AimResistance, v => { c.AimResistance = v; save(); });
            _menu.AddToggle("Dead trigger when clip empty", () => c.EmptyClipDeadTrigger, v => { c.EmptyClipDeadTrigger = v; save(); });
            _menu.AddToggle("Vehicle triggers", () => c.VehicleTriggers, v => { c.VehicleTriggers = v; save(); });
            _menu.AddAction("Reload weapon config file", () =>
            {
                LoadWeaponProfiles();
                Game.DisplayText("DualSenseIV: reloaded " + _profiles.Count + " weapon overrides", 4000);
            });
            // Choice "A" means reversed zones; the static flag is set immediately so the next tick
            // uses it.
            _menu.AddChoice("Trigger zone direction", new[] { "B", "A" },
                () => c.ReverseTriggerZones ? "A" : "B",
                v => { c.ReverseTriggerZones = v == "A"; TriggerEffect.ReverseZones = c.ReverseTriggerZones; save(); });
            _menu.AddHeader("CONTROLS");
            _menu.AddToggle("Sniper scope remap" + (_backend.SupportsInputRemap ? "" : " (needs Native)"), () => c.SniperStickSwap, v => { c.SniperStickSwap = v; save(); });
            _menu.AddChoice("  scope look uses", new[] { "Mouse", "Stick" }, () => c.SniperLook, v => { c.SniperLook = v; save(); });
            // The menu shows the look speed divided by 100 and stores the chosen value times 100,
            // never below 200: picking 15 stores 1500, picking 1 stores 200.
            _menu.AddPercent("  scope look speed", () => c.SniperLookSpeed / 100, v => { c.SniperLookSpeed = NMath.Max(200, v * 100); save(); }, 5);
            _menu.AddToggle("  hold aim still while walking", () => c.SniperHoldAim, v => { c.SniperHoldAim = v; save(); });
            _menu.AddHeader("RUMBLE");
            _menu.AddPercent("Rumble strength", () => c.RumbleStrength, v => { c.RumbleStrength = v; save(); }, 10);
            _menu.AddToggle("Shots aimed at you", () => c.RumbleIncomingFire, v => { c.RumbleIncomingFire = v; save(); });
            _menu.AddPercent("  strength", () => c.IncomingFireStrength, v => { c.IncomingFireStrength = v; save(); }, 10);
            _menu.AddToggle("Ambient gunfire", () => c.RumbleAmbientGunfire, v => { c.RumbleAmbientGunfire = v; save(); });
            _menu.AddPercent("  strength", () => c.AmbientGunfireStrength, v => { c.AmbientGunfireStrength = v; save(); }, 10);
            _menu.AddToggle("Getting hit", () => c.RumbleHits, v => { c.RumbleHits = v; save(); });
            _menu.AddHeader("LIGHTS");
            _menu.AddToggle("Police lights when wanted", () => c.LightbarWanted, v => { c.LightbarWanted = v; save(); });
            _menu.AddAction("Test police lights (5 s)", () => { _lightTestUntil = DateTime.UtcNow.AddSeconds(5); });
            _menu.AddHeader("AUDIO");
            // Turning the speaker option off ends any call audio at once instead of waiting for
            // the call to finish.
            _menu.AddToggle("Phone calls through the pad speaker" + (_backend.HasAudioPath ? "" : " (needs USB)"),
                () => c.PhoneSpeaker, v => { c.PhoneSpeaker = v; if (!v) EndCallAudio(); save(); });
            _menu.AddPercent("  speaker volume", () => c.PhoneSpeakerVolume, v => { c.PhoneSpeakerVolume = v; save(); }, 10);
            _menu.AddHeader("GENERAL");
            // Saved only; CreateBackend reads this at startup.
            _menu.AddChoice("Backend (needs restart)", new[] { "Auto", "Native", "Dsx" }, () => c.Backend, v => { c.Backend = v; save(); });
            _menu.AddToggle("Debug overlay", () => c.ShowOverlay, v => { c.ShowOverlay = v; _overlay = v; save(); });
            _menu.AddToggle("Verbose logging", () => c.Verbose, v => { c.Verbose = v; save(); });
            // Plays a strong pulse panned fully left (-1), then queues a zero-strength event, then
            // a pulse panned fully right (+1).
            _menu.AddAction("Test rumble left / right", () => { _mixer.Pulse(0.9f, -1f, 300, 1f); _mixer.AddEvent(0f, 0f, 1, 1f); _mixer.Pulse(0.9f, 1f, 300, 1f); });
        }

        /// <summary>
        /// Matches running processes by name, ignoring case; if the process list cannot be read,
        /// DSX counts as not running.
        /// </summary>
        private static bool IsDsxRunning()
        {
            try
            {
                foreach (var p in Process.GetProcesses())
                    if (p.ProcessName.Equals("DSX", StringComparison.OrdinalIgnoreCase) ||
                        p.ProcessName.Equals("DualSenseX", StringComparison.OrdinalIgnoreCase))
                        return true;
            }
            catch { }
            return false;
        }

        /// <summary>
        /// Tries the native backend when it is forced or when Auto finds no DSX; if it fails to
        /// start, it is disposed and the DSX backend is used instead, which is also the path for
        /// Backend=Dsx.
        /// </summary>
        private IHapticsBackend CreateBackend()
        {
            string mode = _cfg.Backend ?? "Auto";
            bool dsxRunning = IsDsxRunning();
            Log("Backend setting = " + mode + ", DSX running = " + dsxRunning);

            if (mode.Equals("Native", StringComparison.OrdinalIgnoreCase) ||
                (mode.Equals("Auto", StringComparison.OrdinalIgnoreCase) && !dsxRunning))
            {
                // A forced Native setting is still honoured with DSX running; only a warning is
                // logged.
                if (dsxRunning)
                    Log("WARNING: Backend=Native while DSX is running; both will fight over the pad. Close DSX.");
                var native = new NativeBackend(Log);
                if (native.Start())
                {
                    Log("Backend: Native (" + native.Status + ")");
                    return native;
                }
                Log("WARNING: Native backend unavailable (" + native.Status + "), falling back to DSX");
                // A status that mentions ViGEm sets the startup warning shown in place of the
                // normal banner.
                if (native.Status != null && native.Status.IndexOf("ViGEm", StringComparison.OrdinalIgnoreCase) >= 0)
                    _startupWarning = "DualSenseIV: the ViGEmBus driver is missing. Run ViGEmBus_Setup.exe from the mod's zip, or start DSX instead.";
                native.Dispose();
            }

            var dsx = new DsxBackend(_cfg.DsxPort);
            Log("Backend: DSX (" + dsx.Status + ")  XInput: " + XInputRumble.Status);
            return dsx;
        }

        /// <summary>
        /// Mouse buttons and any key held with Shift, Ctrl or Alt are ignored. The menu key wins
        /// first; F9 with the menu open closes it and turns the overlay on; then the menu may
        /// consume the key; only unhandled keys reach the debug hotkeys.
        /// </summary>
        private void OnKeyDown(object sender, GTA.KeyEventArgs e)
        {
            if (e.isMouseButton || e.Shift || e.Control || e.Alt) return;
            if (e.Key == _menuKey) { _menu.Toggle(); return; }
            // F9 closes the settings menu instead of toggling the overlay behind it.
            if (e.Key == Keys.F9 && _menu.Open) { _menu.Open = false; _overlay = true; return; }
            if (_menu.HandleKey(e.Key)) return;
            if (e.Key == Keys.F9) _overlay = !_overlay;
            if (e.Key == Keys.F10) _testPulseUntil = DateTime.UtcNow.AddSeconds(1);
            if (e.Key == Keys.F11) { _mixer.Pulse(0.9f, -1f, 400, 1f); _lastCue = "TEST left"; }
            if (e.Key == Keys.F12) { _mixer.Pulse(0.9f, 1f, 400, 1f); _lastCue = "TEST right"; }
        }

        /// <summary>
        /// Clears per-session scope tracking so the next mouse-look session starts with a warm-up
        /// frame; the learned calibration is kept.
        /// </summary>
        private void ResetScopeState()
        {
            _lastLookTick = DateTime.MinValue; _lastSentDx = 0f; _disturbanceAvg = 0f;
            _headingLocked = false; _lastFov = 0f;
            SyntheticInput.ResetAccumulator();
        }

        /// <summary>
        /// The calibration holds pixels times field of view per degree turned, so dividing by the
        /// current FOV gives pixels per degree: -3000 at FOV 30 gives -100. The result is clamped
        /// to -2..-4000.
        /// </summary>
        private float PxPerDegree(float fov)
        {
            if (_calibration == 0f) return SeedPxPerDegree;
            float v = _calibration / fov;
            if (v > -2f) v = -2f;
            if (v < -4000f) v = -4000f;
            return v;
        }

        /// <summary>
        /// One frame of stick-to-mouse sniper look. It estimates how far the camera turned on its
        /// own, refines the pixels-per-degree calibration, then either sends a stick-driven mouse
        /// move or a hold-aim correction toward the anchored heading. Any mode other than
        /// MouseLook, or a non-native backend, resets the state.
        /// </summary>
        private void UpdateScope(ScopeMode mode, Ped ped)
        {
            var native = _backend as NativeBackend;
            if (mode != ScopeMode.MouseLook || native == null) { ResetScopeState(); return; }
            DualSenseState st = native.LastState;
            if (!st.Valid) return;

            DateTime now = DateTime.UtcNow;
            // The first frame of a session only records the time; dt needs two samples.
            if (_lastLookTick == DateTime.MinValue) { _lastLookTick = now; _headingLocked = false; return; }
            float dt = (float)(now - _lastLookTick).TotalSeconds;
            _lastLookTick = now;
            // A frame gap over 250 ms is skipped, since dt would give one oversized mouse step.
            if (dt <= 0f || dt > 0.25f) return;   // first frame after scoping / long stall

            // Normalise FOV to 1..90: when scoped the engine can hand us 0 or negative values,
            // which would make px/deg blow up or flip sign entirely.
            float camHeading, fov;
            try { Camera cam = Game.CurrentCamera; camHeading = cam.Heading; fov = cam.FOV; }
            catch { return; }
            if (fov < 1f) fov = 1f; else if (fov > 90f) fov = 90f;

            float speed = 0f;
            // Horizontal speed of the ped; if reading the velocity fails it stays 0.
            try { Vector3 v = ped.Velocity; speed = (float)NMath.Sqrt(v.X * v.X + v.Y * v.Y); } catch { }

            float rx = NativeBackend.Norm(st.RX), ry = NativeBackend.Norm(st.RY);
            float mag = (float)NMath.Sqrt(rx * rx + ry * ry);
            // A stick magnitude of 0.1 or less is treated as released.
            bool looking = mag > 0.1f;

            // --- Observe the disturbance, whether or not we cause it ---
            float pxPerDeg = PxPerDegree(fov);
            // Heading change since the last frame, wrapped to ±180: going from 359° to 1° gives
            // +2°, not -358°.
            float turned = NormalizeAngle(camHeading - _lastCamHeading);
            // Degrees the previous frame's mouse move should have turned, using that frame's
            // pixels per degree.
            float intended = _lastPxPerDeg != 0f ? _lastSentDx / _lastPxPerDeg : 0f;
            // Without an anchor there is no trusted reference, so disturbance counts as 0.
            float disturb = _headingLocked ? turned - intended : 0f;
            // Exponential smoothing with 45% weight on the newest value: from 0, a 1° disturbance
            // gives 0.45, and a following 0° frame gives 0.2475.
            _disturbanceAvg = _disturbanceAvg * 0.55f + disturb * 0.45f;

            // Calibration: only trust the ratio during clean rotation where we sent a real
            // move, so dx and the observed heading change have a known relationship.
            if (looking && speed < 0.25f && NMath.Abs(_lastSentDx) > 6f &&
                NMath.Abs(turned) > 0.2f && NMath.Abs(fov - _lastFov) < 0.5f && _lastFov > 0f)
            {
                // Example: -100 px sent, 2° turned at FOV 60 gives -3000. Only negative values
                // with magnitude between 50 and 100000 are accepted; the first one is taken as is,
                // later ones are blended in at 15%.
                float observed = _lastSentDx / turned * _lastFov;
                if (observed < 0f && NMath.Abs(observed) > 50f && NMath.Abs(observed) < 100000f)
                    _calibration = _calibration == 0f ? observed : _calibration * 0.85f + observed * 0.15f;
            }

            // --- Motion ---
            float sent = 0f;
            if (looking)
            {
                // Removes the dead zone and rescales to 0..1: magnitude 0.55 maps to 0.5, and
                // eased then gives 0.5 × 0.675 = 0.3375, a softer response near center; full tilt
                // stays 1.
                float mapped = NMath.Min(1f, (mag - 0.1f) / 0.9f);
                float eased = mapped * (0.35f + 0.65f * mapped);
                // Dividing by mag makes rx and ry a unit direction, and multiplying by dt keeps
                // the speed the same at any frame rate.
                float step = _cfg.SniperLookSpeed * eased / mag * dt;
                // Example: speed 1500 at full tilt (eased 1, mag 1) and dt 0.016 gives a 24 px
                // step; pushing straight right (rx 1) sends 24 px.
                sent = rx * step;
                SyntheticInput.MoveMouse(sent, ry * step);
                _targetHeading = camHeading; // re-anchor while the player is in control
                _headingLocked = true;
            }
            else if (_cfg.SniperHoldAim && _headingLocked && NMath.Abs(fov - _lastFov) < 0.5f)
            {
                // Hold the last aim point against foot movement, slope handling and gait.
                // If the remaining error is too large we are not really tracking the same
                // point any more (map teleport, cutscene, load) - re-anchor instead of
                // chasing forever.
                float err = NormalizeAngle(_targetHeading - camHeading);
                if (NMath.Abs(err) > 25f) { _targetHeading = camHeading; err = 0f; }
                // Closes a quarter of the error each frame and cancels the smoothed disturbance.
                // Example: 4° error and 0.2 average give 0.8°; at FOV 30 the cap is 1.2° and the
                // floor is max(0.09, 1.2/100) at -100 px/deg, so -80 px is sent.
                float correct = err * 0.25f - _disturbanceAvg;
                float maxCorrect = fov * 0.04f; // bounded: eased in even if behind by a lot
                if (correct > maxCorrect) correct = maxCorrect; else if (correct < -maxCorrect) correct = -maxCorrect;
                // Skip corrections smaller than about a pixel or a small share of the FOV.
                float floorDeg = 1.2f / NMath.Abs(pxPerDeg);
                float minMove = NMath.Max(fov * 0.003f, floorDeg);
                if (NMath.Abs(correct) >= minMove)
                {
                    float dx = correct * pxPerDeg;
                    SyntheticInput.MoveMouse(dx, 0f);
                    sent = dx;
                }
            }
            else if (!_headingLocked)
            {
                _targetHeading = camHeading;
                _headingLocked = true;
            }

            // Saved for the next frame; when nothing was sent, sent is 0, so the next frame counts
            // all of its turn as disturbance.
            _lastSentDx = sent; _lastCamHeading = camHeading; _lastPxPerDeg = pxPerDeg; _lastFov = fov;

            if (_cfg.Verbose && (now - _lastScopeLog).TotalMilliseconds > 250)
            {
                _lastScopeLog = now;
                Log("scope LX=" + st.LX + " RX=" + st.RX + " RY=" + st.RY + " fov=" + fov.ToString("0.0") +
                    " camH=" + camHeading.ToString("0.0") + " target=" + _targetHeading.ToString("0.0") +
                    " disturb=" + disturb.ToString("0.00") + " avg=" + _disturbanceAvg.ToString("0.00") +
                    " pedH=" + SafeHeading(ped).ToString("0.0") + " speed=" + speed.ToString("0.00") +
                    " pxPerDeg=" + pxPerDeg.ToString("0.0") + " calib=" + _calibration.ToString("0") + " looking=" + looking);
            }
        }

        /// <summary>
        /// Returns 0 if the heading cannot be read; used only in the verbose log.
        /// </summary>
        private static float SafeHeading(Ped p) { try { return p.Heading; } catch { return 0f; } }
        /// <summary>
        /// Wraps to -180..180: 190 becomes -170 and -540 becomes -180.
        /// </summary>
        private static float NormalizeAngle(float deg) { while (deg > 180f) deg -= 360f; while (deg < -180f) deg += 360f; return deg; }

        /// <summary>
        /// Controller menu input. The chord toggles the menu on its rising edge; while the menu is
        /// open, buttons act on their press edge, and up/down repeat after 350 ms and then every
        /// 120 ms while held. Game input is suppressed while the menu is open.
        /// </summary>
        private void HandleControllerMenu()
        {
            NavState nav = _backend.GetNav();
            // Without a valid pad reading, input is released and _prevNav is left unchanged.
            if (!nav.Valid) { _backend.SetInputSuppressed(false); return; }
            DateTime now = DateTime.UtcNow;

            if (nav.MenuChord && !_chordLatched) { _chordLatched = true; _menu.Toggle(); }
            if (!nav.MenuChord) _chordLatched = false;

            if (_menu.Open)
            {
                // Edge detection: an action fires only on the tick the button goes down.
                bool up = nav.Up && !_prevNav.Up, down = nav.Down && !_prevNav.Down;
                bool left = nav.Left && !_prevNav.Left, right = nav.Right && !_prevNav.Right;
                bool accept = nav.Accept && !_prevNav.Accept, back = nav.Back && !_prevNav.Back;
                if (nav.Up || nav.Down)
                {
                    if (_prevNav.Up || _prevNav.Down)
                    {
                        if (now >= _navRepeatAt) { up = nav.Up; down = nav.Down; _navRepeatAt = now.AddMilliseconds(120); }
                    }
                    else _navRepeatAt = now.AddMilliseconds(350);
                }
                // Nothing is passed to the menu while the chord is held, so the chord's own
                // buttons don't also move or select items.
                if (!nav.MenuChord) _menu.HandleNav(up, down, left, right, accept, back);
            }
            _backend.SetInputSuppressed(_menu.Open);
            _prevNav = nav;
        }

        /// <summary>
        /// Per-tick pipeline: read state, menu, scope, triggers, backend tick, rumble sources,
        /// lights, phone, overlay text. Any exception ends the tick and is recorded; a repeat of
        /// the same message is not logged again.
        /// </summary>
        private void OnTick(object sender, EventArgs e)
        {
            try
            {
                Ped ped = Player.Character;
                // With no player ped the whole tick is skipped, including trigger updates.
                if (ped == null || !Exists(ped)) return;

                Weapon weapon = ped.Weapons.CurrentType;
                GTA.value.Weapon wep = ped.Weapons.Current;
                WeaponSlot slot = WeaponSlot.Unarmed;
                int clip = 0, reserve = 0;
                if (wep != null) { slot = wep.Slot; clip = wep.AmmoInClip; reserve = wep.Ammo; }
                float l2, r2;
                bool trigKnown = _backend.TryGetTriggers(out l2, out r2);
                _padL2 = l2; _padR2 = r2;
                // The pad thresholds (L2 over 0.4, R2 over 0.5) apply only when the backend can
                // report trigger values.
                bool aiming = Game.isGameKeyPressed(GameKey.Aim) || (trigKnown && l2 > 0.4f);
                bool shootingKey = Game.isGameKeyPressed(GameKey.Attack) || (trigKnown && r2 > 0.5f);

                // A shot is the engine's shooting flag or a drop in clip ammo on the same weapon;
                // reloads raise the count and weapon switches change the type, so neither counts.
                if (ped.isShooting || (wep != null && clip < _lastClip && _lastWeapon == weapon))
                    _lastShot = DateTime.UtcNow;
                _lastClip = clip;
                _lastWeapon = weapon;
                // Firing needs the trigger held and a shot within 350 ms, so holding R2 on a
                // weapon that no longer fires stops counting after 350 ms.
                bool shooting = shootingKey && (DateTime.UtcNow - _lastShot).TotalMilliseconds < 350;

                HandleControllerMenu();

                // Defaults of forward along +Y and FOV 60 stay in place if the camera cannot be
                // read.
                float camX = 0f, camY = 1f;
                float fovNow = 60f;
                try {
                    Camera cam = Game.CurrentCamera;
                    Vector3 cd = cam.Direction;
                    fovNow = cam.FOV;
                    float flat = (float)NMath.Sqrt(cd.X * cd.X + cd.Y * cd.Y);
                    // Flattens the camera direction to a horizontal unit vector; a near-vertical
                    // camera keeps the default.
                    if (flat > 0.001f) { camX = cd.X / flat; camY = cd.Y / flat; }
                } catch { }
                // Example: forward (0,1) gives right (1,0).
                float rightX = camY, rightY = -camX;   // camera-right = perpendicular to forward; +X is screen-right
                Vector3 myPos = ped.Position;

                Vehicle veh = null;
                float rpm = 0f, speed = 0f;
                bool onWheels = true, engineOn = true; float engineHealth = 1000f;
                // If the vehicle handle is gone, veh is reset to null and the on-foot path runs.
                if (ped.isInVehicle())
                {
                    veh = ped.CurrentVehicle;
                    if (veh != null && Exists(veh))
                    {
                        rpm = veh.CurrentRPM; speed = veh.Speed;
                        onWheels = veh.isOnAllWheels; engineOn = veh.EngineRunning; engineHealth = veh.EngineHealth;
                    }
                    else veh = null;
                }

                // The scope remap starts once the sniper rifle has been aimed for a moment.
                _scoped = veh == null && slot == WeaponSlot.Sniper && aiming;
                if (!_scoped) _scopedSince = DateTime.MinValue;
                else if (_scopedSince == DateTime.MinValue) _scopedSince = DateTime.UtcNow;
                // Remapping starts after 450 ms of scoped aim with the remap enabled and the menu
                // closed; the backend is told the mode every tick, including Off.
                ScopeMode mode = (_scoped && (DateTime.UtcNow - _scopedSince).TotalMilliseconds > 450 && _cfg.SniperStickSwap && !_menu.Open)
                    ? (_cfg.SniperLook.Equals("Stick", StringComparison.OrdinalIgnoreCase) ? ScopeMode.StickSwap : ScopeMode.MouseLook)
                    : ScopeMode.Off;
                _backend.SetScopeMode(mode, _cfg.SniperLookSpeed);
                UpdateScope(mode, ped);

                TriggerSpec specR2, specL2;
                // The F10 test overrides every other mapping.
                if (DateTime.UtcNow < _testPulseUntil)
                {
                    specR2 = TriggerSpec.Rigid(); specL2 = TriggerSpec.Rigid();
                }
                else if (veh != null)
                {
                    // Without pad readings, throttle and brake come from the game keys as 0 or 1.
                    float thr = r2, brk = l2;
                    if (!trigKnown)
                    {
                        thr = Game.isGameKeyPressed(GameKey.VehicleAccelerate) ? 1f : 0f;
                        brk = Game.isGameKeyPressed(GameKey.VehicleBrake) ? 1f : 0f;
                    }
                    _throttle = thr; _brake = brk;
                    if (_cfg.VehicleTriggers) MapVehicle(thr, brk, speed, onWheels, engineOn, engineHealth, _backend.SupportsSlope, out specR2, out specL2);
                    else { specR2 = TriggerSpec.Off(); specL2 = TriggerSpec.Off(); }
                }
                else
                {
                    WeaponStats stats;
                    // An unknown weapon id gets a default WeaponStats.
                    if (!_weapons.TryGetValue((int)weapon, out stats)) stats = new WeaponStats();
                    MapWeapon(weapon, slot, stats, clip, shooting, _cfg.EmptyClipDeadTrigger, out specR2, out specL2);
                    // Manual per-weapon override (template: DualSenseIV.weapons.ini)
                    WeaponProfile profile;
                    // Overrides are skipped whenever the empty-clip option is on and a weapon
                    // other than unarmed or melee shows an empty clip, so an override cannot
                    // replace the dead R2.
                    if (!(_cfg.EmptyClipDeadTrigger && clip == 0 && slot != WeaponSlot.Unarmed && slot != WeaponSlot.Melee) &&
                        _profiles.TryGetValue((int)weapon, out profile))
                        specR2 = profile.Apply(specR2, shooting);
                    // The on/off toggles are applied last so they win over both the mapping and
                    // any override.
                    if (!_cfg.WeaponTriggers) specR2 = TriggerSpec.Off();
                    if (!_cfg.AimResistance)  specL2 = TriggerSpec.Off();
                }

                // The backend gets this frame's trigger specs before its own tick.
                _backend.SetTriggers(specR2, specL2);
                _backend.Tick();

                ScanShooters(ped, myPos, rightX, rightY);
                DetectDamage(ped);
                UpdateLightbar(ped);
                UpdatePhoneSpeaker();

                // Rebuilt under the same lock OnDraw holds while drawing, so the two never see a
                // half-built list.
                lock (_lines)
                {
                    _lines.Clear();
                    _lines.Add("DualSenseIV  |  " + _menuKey + " settings  F9 overlay  F10 trigger test  F11/F12 rumble L/R");
                    _lines.Add("Backend: " + _backend.Name + " - " + _backend.Status);
                    _lines.Add("Weapon: " + weapon + " (" + (int)weapon + ")  slot " + slot + "  clip " + clip + "/" + reserve +
                               "   firing " + shooting + "  aiming " + aiming + (_scoped ? "  SCOPED (" + _cfg.SniperLook + " look)" : "") + "  fov " + fovNow.ToString("0") +
                               "  L2 " + l2.ToString("0.00") + " R2 " + r2.ToString("0.00"));
                    _lines.Add(veh != null
                        ? "Vehicle: " + veh.Name + "  RPM " + rpm.ToString("0.00") + "  speed " + speed.ToString("0.0") + " m/s  throttle " + _throttle.ToString("0.00") + "  brake " + _brake.ToString("0.00")
                        : "On foot");
                    _lines.Add("R2: " + specR2 + "    L2: " + specL2);
                    _lines.Add("Rumble L " + _mixer.CurrentLeft.ToString("0.00") + "  R " + _mixer.CurrentRight.ToString("0.00") +
                               "   shots at me " + _shotsAtMe + "  ambient " + _shotsAmbient + "   last cue: " + _lastCue);
                    if (_lastError != null) _lines.Add("Last error: " + _lastError);
                }
            }
            catch (Exception ex)
            {
                // Storing only the type and message lets a repeating failure be logged once
                // instead of every frame.
                string err = ex.GetType().Name + ": " + ex.Message;
                if (err != _lastError)
                {
                    _lastError = err;
                    Log("Tick error: " + ex);
                }
            }
        }

        /// <summary>
        /// Vehicle triggers: ramps when the backend supports them, else feedback that grows
        /// with throttle, brake and speed. A dead engine stiffens both, airborne frees both.
        /// </summary>
        private static void MapVehicle(float throttle, float brake, float speed, bool onWheels, bool engineOn, float engineHealth,
                                       bool slopeOk, out TriggerSpec r2, out TriggerSpec l2)
        {
            // A dead engine is checked first, so it wins over being airborne.
            if (!engineOn || engineHealth <= 0f)
            {
                r2 = TriggerSpec.Rigid();   // engine dead: both triggers go rigid
                l2 = TriggerSpec.Rigid();
                return;
            }
            if (!onWheels)
            {
                r2 = TriggerSpec.Off();     // airborne: wheels spin free
                l2 = TriggerSpec.Off();
                return;
            }
            // Speed in the engine's units divided by 35, clamped to 0..1; it only nudges brake
            // strength.
            float speedFactor = Clamp01(NMath.Abs(speed) / 35f);
            if (slopeOk)
            {
                r2 = TriggerSpec.Ramp(1, 4, 4);
                l2 = TriggerSpec.Ramp(1, 3 + (speedFactor > 0.5f ? 1 : 0), 4);
            }
            else
            {
                // Throttle 0 gives strength 1 and full throttle gives 4. The brake adds the speed
                // factor before rounding: full brake at factor 1 gives 4, and no brake at 0.3
                // gives 1.
                r2 = TriggerSpec.Feedback(2, 1 + (int)NMath.Round(3f * Clamp01(throttle)));
                l2 = TriggerSpec.Feedback(1, 1 + (int)NMath.Round(2f * Clamp01(brake) + speedFactor));
            }
        }

        /// <summary>Bounded rate: a missing TimeBetweenShots must not become a 100 Hz ping stream.</summary>
        private static int RateHz(int timeBetweenShotsMs, int min, int max)
        {
            // A missing time (0 or less) gives the midpoint: 8 Hz for 5..12.
            if (timeBetweenShotsMs <= 0) return (min + max) / 2;
            // Example: 100 ms between shots gives 10 Hz; 50 ms gives 20 Hz, clamped to 12 for a
            // 5..12 range.
            int hz = (int)NMath.Round(1000.0 / timeBetweenShotsMs);
            return hz < min ? min : (hz > max ? max : hz);
        }

        /// <summary>
        /// Weapon trigger effects from the weapon slot, clip size and rate of fire.
        /// </summary>
        private static void MapWeapon(Weapon type, WeaponSlot slot, WeaponStats stats, int ammoInClip, bool shooting, bool deadWhenEmpty, out TriggerSpec r2, out TriggerSpec l2)
        {
            // Both start off, so unarmed, melee and unknown slots end with no effect.
            r2 = TriggerSpec.Off(); l2 = TriggerSpec.Off();
            // Any firearm gives a resistance wall on L2 while aiming.
            bool hasAim = slot == WeaponSlot.Handgun || slot == WeaponSlot.Shotgun || slot == WeaponSlot.SMG || slot == WeaponSlot.Rifle || slot == WeaponSlot.Sniper || slot == WeaponSlot.Heavy;
            if (hasAim) l2 = TriggerSpec.Feedback(1, 2);
            // An empty clip leaves R2 dead; the rocket launcher is exempt.
            if (deadWhenEmpty && hasAim && ammoInClip == 0 && type != Weapon.Heavy_RocketLauncher) return;
            int tbs = stats.TimeBetweenShots;
            int clip = stats.ClipSize;

            switch (slot)
            {
                case WeaponSlot.Handgun:
                    {
                        bool heavy = type == Weapon.Handgun_DesertEagle || type == Weapon.Episodic_9;
                        r2 = TriggerSpec.Weapon(2, 6, heavy ? 8 : 6);
                        break;
                    }

                // Shotgun tiers by time between shots: 250 ms or less vibrates while firing, up to
                // 600 ms gets a weapon effect, and slower or missing timing gets the stiffest
                // effect.
                case WeaponSlot.Shotgun:
                    if (tbs > 0 && tbs <= 250)
                        r2 = shooting ? TriggerSpec.Vibration(5, 8, RateHz(tbs, 5, 12)) : TriggerSpec.Feedback(1, 3);
                    else if (tbs > 0 && tbs <= 600)
                        r2 = TriggerSpec.Weapon(2, 6, 7);
                    else
                        r2 = TriggerSpec.Weapon(2, 7, 8);
                    break;

                case WeaponSlot.SMG:
                    r2 = shooting ? TriggerSpec.Vibration(6, 6, RateHz(tbs, 8, 20)) : TriggerSpec.Feedback(1, 2);
                    break;

                case WeaponSlot.Rifle:
                    // Clip size separates the cases: under 100 rounds vibrates at the weapon's own
                    // rate, 100 or more at a fixed 16 Hz with lighter feedback.
                    if (clip < 100)
                        r2 = shooting ? TriggerSpec.Vibration(6, 7, RateHz(tbs, 5, 12)) : TriggerSpec.Feedback(1, 3);
                    else
                        r2 = shooting ? TriggerSpec.Vibration(6, 5, 16) : TriggerSpec.Feedback(1, 2);
                    break;

                case WeaponSlot.Sniper:
                    r2 = TriggerSpec.Weapon(3, 8, 8);
                    // The sniper overrides the default aim wall with a rigid L2.
                    l2 = TriggerSpec.Rigid();
                    break;

                case WeaponSlot.Heavy:
                    if (type == Weapon.Heavy_Minigun)
                        r2 = shooting ? TriggerSpec.Vibration(5, 7, 25) : TriggerSpec.Machine(1, 9, 2, 2, 25, 1);
                    else // taut bow: stiff wall to draw, snaps forward when it lets go
                        r2 = TriggerSpec.Bow(1, 6, 4, 8);
                    break;

                case WeaponSlot.Thrown:
                    r2 = TriggerSpec.Feedback(0, 2);
                    break;

                default:
                    break;
            }
        }

        /// <summary>Repeat interval for pings while an automatic weapon keeps firing.</summary>
        private static int RepeatIntervalMs(Weapon w, WeaponSlot slot)
        {
            if (w == Weapon.Heavy_Minigun) return 50;
            if (slot == WeaponSlot.SMG) return 70;
            if (slot == WeaponSlot.Rifle) return 133;
            return 0;
        }

        /// <summary>
        /// Ambient gunfire and enemies shooting at us, panned left or right relative to the camera.
        /// </summary>
        private void ScanShooters(Ped player, Vector3 playerPos, float rightX, float rightY)
        {
            Ped[] peds;
            try { peds = World.GetPeds(playerPos, 60f); } catch { return; }
            if (peds == null) return;
            DateTime now = DateTime.UtcNow;

            foreach (var p in peds)
            {
                try
                {
                    if (p == null || !Exists(p)) continue;
                    int id = p.GetHashCode();
                    bool shooting = p.isShooting;
                    ShooterState st;
                    if (!_shooters.TryGetValue(id, out st))
                    {
                        st = new ShooterState();
                        _shooters[id] = st;
                    }
                    st.LastSeen = now;
                    // Rising edge of this ped's shooting, which always earns a ping.
                    bool first = shooting && !st.WasShooting;
                    st.WasShooting = shooting;
                    if (!shooting) continue;

                    int repeatMs = 0;
                    try { repeatMs = RepeatIntervalMs(p.Weapons.CurrentType, p.Weapons.Current != null ? p.Weapons.Current.Slot : WeaponSlot.Unarmed); } catch { }
                    // Continued fire pings again only for weapons with a repeat interval, and only
                    // once that interval has passed since the last ping.
                    if (!first && (repeatMs <= 0 || (now - st.LastPing).TotalMilliseconds < repeatMs)) continue;
                    // A 40 ms floor between pings from one ped applies even to a new burst.
                    if ((now - st.LastPing).TotalMilliseconds < 40) continue;
                    st.LastPing = now;

                    Vector3 pp = p.Position;
                    float dx = pp.X - playerPos.X, dy = pp.Y - playerPos.Y;
                    float dist = (float)NMath.Sqrt(dx * dx + dy * dy);
                    if (dist < 0.5f || dist > 60f) continue;
                    float dnx = dx / dist, dny = dy / dist;
                    // Dot product with camera-right: +1 is fully right, -1 fully left, near 0 is
                    // ahead or behind.
                    float pan = dnx * rightX + dny * rightY;

                    float aimedAtUs = 0f;
                    try
                    {
                        Vector3 pd = p.Direction;
                        float ph = (float)NMath.Sqrt(pd.X * pd.X + pd.Y * pd.Y);
                        // Cosine between the shooter's facing and the direction from shooter to
                        // player; above 0.85 the shooter faces within about 32° of the player.
                        if (ph > 0.001f) aimedAtUs = (pd.X / ph) * (-dnx) + (pd.Y / ph) * (-dny);
                    }
                    catch { }
                    bool atYou = aimedAtUs > 0.85f;

                    // Strength scale by distance: 1 up to 9 m, 0.98 at 10 m, 0.15 at 60 m.
                    float falloff = Clamp01(1.15f - dist / 60f);
                    if (atYou && _cfg.RumbleIncomingFire)
                        _mixer.Pulse((_cfg.IncomingFireStrength / 100f) * falloff, pan, 90, 1f);
                    else if (!atYou && _cfg.RumbleAmbientGunfire)
                        _mixer.Pulse((_cfg.AmbientGunfireStrength / 100f) * falloff, pan, 70, 1f);

                    if (atYou)
                    {
                        _shotsAtMe++;
                        _lastAttackerPan = pan;
                        _lastAttackerTime = now;
                        _lastCue = "shot AT you from " + Side(pan) + " (" + dist.ToString("0") + " m)";
                    }
                    else
                    {
                        _shotsAmbient++;
                        _lastCue = "gunfire " + Side(pan) + " (" + dist.ToString("0") + " m)";
                    }
                }
                catch { }
            }

            // Pruning runs only past 200 tracked peds and drops those unseen for over 5 s.
            if (_shooters.Count > 200)
            {
                var stale = new List<int>();
                foreach (var kv in _shooters)
                    if ((now - kv.Value.LastSeen).TotalSeconds > 5) stale.Add(kv.Key);
                foreach (int k in stale) _shooters.Remove(k);
            }
        }

        /// <summary>
        /// Police lights while wanted: the lightbar alternates blue and red, faster at higher wanted levels.
        /// </summary>
        private void UpdateLightbar(Ped ped)
        {
            // The light test forces the pattern even with the option off and shows at least wanted
            // level 3.
            bool force = DateTime.UtcNow < _lightTestUntil;
            if (!_cfg.LightbarWanted && !force)
            {
                // The default lighting is restored once, when the pattern was showing, not every
                // tick.
                if (_sirenOn) { _sirenOn = false; _backend.RestoreDefaultLighting(); }
                return;
            }
            int wanted = 0;
            bool arrested = false;
            try
            {
                wanted = Player.WantedLevel;
                // Being dead or being arrested stops the pattern; if the natives fail, the
                // defaults of 0 and false apply.
                arrested = ped.isDead || Function.Call<bool>("IS_PLAYER_BEING_ARRESTED");
            }
            catch { }
            if (force) { if (wanted < 3) wanted = 3; arrested = false; }
            if (wanted > 0 && !arrested)
            {
                if (!_sirenOn) { _sirenOn = true; _sirenStart = Environment.TickCount; }
                // Wanted 1 flashes every 238 ms and wanted 5 every 150 ms; 110 ms is the shortest
                // period.
                int period = NMath.Max(110, 260 - wanted * 22);   // faster flashing at higher wanted levels
                // The colour flips every period counted from when the pattern started: even
                // periods blue, odd periods red.
                bool blue = ((Environment.TickCount - _sirenStart) / period) % 2 == 0;
                if (blue) _backend.SetLightbar(0, 30, 255);
                else _backend.SetLightbar(255, 0, 0);
            }
            else if (_sirenOn)
            {
                _sirenOn = false;
                _backend.RestoreDefaultLighting(); // mod no longer wants the bar; firmware takes over again
            }
        }

        /// <summary>
        /// Phone calls play through the pad speaker. Polled at 5 Hz - the
        /// native is trivial but there is no reason to run it every frame.
        /// </summary>
        private void UpdatePhoneSpeaker()
        {
            // With the option off, a running call's audio is ended at once.
            if (!_cfg.PhoneSpeaker)
            {
                if (_callActive) EndCallAudio();
                return;
            }
            DateTime now = DateTime.UtcNow;
            if ((now - _callChecked).TotalMilliseconds < 200) return;
            _callChecked = now;
            bool onCall = false;
            try { onCall = Function.Call<bool>("IS_MOBILE_PHONE_CALL_ONGOING"); }
            catch { }
            if (onCall && !_callActive)
            {
                // Marked active even when audio cannot be routed, so the skip is logged once per
                // call, not every poll.
                _callActive = true;
                if (!_backend.HasAudioPath) { Log("Phone speaker: skipped, the pad carries no audio on this connection"); return; }
                if (_phone == null) _phone = new PhoneSpeaker(Log);
                // Speaker output is switched on only if the phone audio actually started.
                if (_phone.Start(_cfg.PhoneSpeakerVolume))
                    _backend.SetSpeakerOutput(true, _cfg.PhoneSpeakerVolume);
            }
            else if (!onCall && _callActive)
            {
                EndCallAudio();
            }
        }

        /// <summary>
        /// Each step is wrapped separately so a failing stop still turns speaker output off.
        /// </summary>
        private void EndCallAudio()
        {
            _callActive = false;
            try { if (_phone != null) _phone.Stop(); } catch { }
            try { _backend.SetSpeakerOutput(false, 0); } catch { }
        }

        /// <summary>
        /// Being hit sends a directional event. Without positional audio we have no direction,
        /// so it rides on the rumble direction of the shooter whose shot we just heard, else it
        /// lands in the middle.
        /// </summary>
        private void DetectDamage(Ped player)
        {
            // Health and armor are compared with the previous tick; the first call only records
            // them.
            int hp = player.Health, ar = player.Armor;
            if (_lastHealth >= 0)
            {
                if (hp < _lastHealth || ar < _lastArmor)
                {
                    // Health and armor losses are summed, so a rise in one offsets a drop in the
                    // other.
                    int lost = (_lastHealth - hp) + (_lastArmor - ar);
                    float pan = (DateTime.UtcNow - _lastAttackerTime).TotalSeconds < 1.5 ? _lastAttackerPan : 0f;
                    // Strength is 0.5 plus lost/40, capped at 1: losing 8 gives 0.7, and 20 or
                    // more gives full strength.
                    if (_cfg.RumbleHits) _mixer.Pulse(Clamp01(0.5f + lost / 40f), pan, 150, 1f);
                    _lastCue = "HIT (-" + lost + ") from " + Side(pan);
                }
            }
            _lastHealth = hp; _lastArmor = ar;
        }

        /// <summary>
        /// Pans within ±0.35 are reported as ahead or behind.
        /// </summary>
        private static string Side(float pan) { return pan < -0.35f ? "LEFT" : (pan > 0.35f ? "RIGHT" : "AHEAD/BEHIND"); }

        private void OnDraw(object sender, GraphicsEventArgs e)
        {
            if (_menu.Open)
            {
                // Menu drawing errors are recorded like tick errors, without taking down the draw.
                try { _menu.Draw(e.Graphics, _font, _smallFont); }
                catch (Exception ex)
                {
                    string err = "Menu: " + ex.Message;
                    if (err != _lastError) { _lastError = err; Log("Menu draw error: " + ex); }
                }
                return; // while the settings menu is up it owns the screen
            }
            if (!_overlay) return;
            try
            {
                e.Graphics.Scaling = FontScaling.Pixel;
                // Overlay lines start 260 px down, 24 px apart, at x = 24.
                float y = 260f;
                lock (_lines)
                {
                    foreach (var ln in _lines)
                    {
                        e.Graphics.DrawText(ln, 24f, y, Color.FromArgb(230, 255, 255, 255), _font);
                        y += 24f;
                    }
                }
                // rumble bars on both screen edges
                float sw = Game.Resolution.Width, sh = Game.Resolution.Height;
                float barH = sh * 0.5f, baseY = sh * 0.5f, barW = 26f;
                float lv = _mixer.CurrentLeft, rv = _mixer.CurrentRight;
                // The background bars sit 6 px in from each screen edge with height half the
                // screen.
                e.Graphics.DrawRectangle(barW * 0.5f + 6f, baseY, barW, barH, Color.FromArgb(50, 255, 255, 255));
                e.Graphics.DrawRectangle(sw - barW * 0.5f - 6f, baseY, barW, barH, Color.FromArgb(50, 255, 255, 255));
                // The fill's y is baseY + barH × (1 − level) / 2 and its height is barH × level,
                // so at level 1 it matches the background; levels of 0.005 or less draw nothing.
                if (lv > 0.005f) e.Graphics.DrawRectangle(barW * 0.5f + 6f, baseY + barH * 0.5f - barH * lv * 0.5f, barW, barH * lv, Color.FromArgb(220, 255, 60, 60));
                if (rv > 0.005f) e.Graphics.DrawRectangle(sw - barW * 0.5f - 6f, baseY + barH * 0.5f - barH * rv * 0.5f, barW, barH * rv, Color.FromArgb(220, 60, 140, 255));
            }
            catch (Exception ex)
            {
                string err = "Draw: " + ex.Message;
                if (err != _lastError) { _lastError = err; Log("Draw error: " + ex); }
            }
        }

        /// <summary>
        /// Clamps to 0..1.
        /// </summary>
        private static float Clamp01(float v) { return v < 0 ? 0 : (v > 1 ? 1 : v); }

        private void Log(string text)
        {
            // Each line is appended with a local time stamp in milliseconds; write failures are
            // ignored.
            try { File.AppendAllText(_logPath, DateTime.Now.ToString("HH:mm:ss.fff") + "  " + text + Environment.NewLine); }
            catch { }
        }
    }
}
