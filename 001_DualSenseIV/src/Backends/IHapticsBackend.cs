/*
 * The contract DsxBackend and NativeBackend both implement. Callers set what they want, call Tick
 * regularly, and read the Supports and HasAudioPath flags to learn which features actually act.
 */
using System;
using DualSenseIV.Core.Haptics;

namespace DualSenseIV.Backends
{
    // What the mod drives: trigger effects, rumble, lightbar, speaker and the pad's input.
    internal interface IHapticsBackend : IDisposable
    {
        string Name { get; }
        string Status { get; }
        bool SupportsInputRemap { get; }
        bool SupportsSlope { get; }

        void SetTriggers(TriggerSpec r2, TriggerSpec l2);
        void SetRumble(float left, float right);
        void SetLightbar(byte r, byte g, byte b);
        void RestoreDefaultLighting();
        void SetSpeakerOutput(bool on, int volumePercent);
        bool HasAudioPath { get; }
        void SetScopeMode(ScopeMode mode, float sensitivity);
        void SetInputSuppressed(bool on);
        bool TryGetTriggers(out float left, out float right);
        NavState GetNav();
        /// <summary>
        /// DsxBackend sends its queued output here. NativeBackend only refreshes Status here, since
        /// its own thread writes the pad.
        /// </summary>
        void Tick();
    }
}
