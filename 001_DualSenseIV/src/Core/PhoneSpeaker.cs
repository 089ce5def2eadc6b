using System;
using System.Linq;
using NAudio.CoreAudioApi;
using NAudio.Wave;

namespace DualSenseIV.Core
{
    /// <summary>
    /// Plays the game's sound on the pad's own audio endpoint: the default output is captured in
    /// loopback and played on the render endpoint whose name marks the pad.
    /// </summary>
    public sealed class PhoneSpeaker
    {
        private readonly Action<string> _log;
        private WasapiLoopbackCapture _capture;
        private WasapiOut _out;

        public PhoneSpeaker(Action<string> log) { _log = log; }

        /// <summary>
        /// True when the sound plays on the pad; false, with a log line saying why, when there is
        /// no pad endpoint or no audio system. Never throws.
        /// </summary>
        public bool Start(int volumePercent)
        {
            try
            {
                return Play(volumePercent);
            }
            catch (Exception e)
            {
                _log("Phone speaker: no audio system (" + e.GetType().Name + ": " + e.Message + ")");
                Stop();
                return false;
            }
        }

        // Kept apart from Start so that a missing audio system fails inside Start's try, even when
        // it fails as the audio types load.
        private bool Play(int volumePercent)
        {
            MMDevice pad;
            using (var devices = new MMDeviceEnumerator())
                pad = devices.EnumerateAudioEndPoints(DataFlow.Render, DeviceState.Active).FirstOrDefault(d =>
                    d.FriendlyName.IndexOf("Wireless Controller", StringComparison.OrdinalIgnoreCase) >= 0 ||
                    d.FriendlyName.IndexOf("DualSense", StringComparison.OrdinalIgnoreCase) >= 0);
            if (pad == null)
            {
                _log("Phone speaker: no pad audio endpoint (\"Wireless Controller\" or \"DualSense\")");
                return false;
            }
            _capture = new WasapiLoopbackCapture();
            var buffer = new BufferedWaveProvider(_capture.WaveFormat) { DiscardOnBufferOverflow = true };
            _capture.DataAvailable += (s, e) => buffer.AddSamples(e.Buffer, 0, e.BytesRecorded);
            _out = new WasapiOut(pad, AudioClientShareMode.Shared, true, 50);
            _out.Init(buffer);
            _out.Volume = Math.Max(0, Math.Min(100, volumePercent)) / 100f;
            _capture.StartRecording();
            _out.Play();
            _log("Phone speaker: playing the game's sound on " + pad.FriendlyName);
            return true;
        }

        /// <summary>
        /// Ends both streams; does nothing when nothing was started.
        /// </summary>
        public void Stop()
        {
            try { _capture?.StopRecording(); _capture?.Dispose(); } catch { }
            try { _out?.Stop(); _out?.Dispose(); } catch { }
            _capture = null;
            _out = null;
        }
    }
}
