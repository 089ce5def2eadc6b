/*
 * Tests DualSenseDevice over PadStream, a fake HID stream. It checks input decoding for USB and
 * both Bluetooth report shapes, counting of unreadable reports, and the byte layout of output
 * reports. Bluetooth output is checked for its sequence byte and against a separate CRC-32.
 * NativeBackend's read loop is run through reflection on its private fields, sending buttons to
 * RecordingPad, a fake virtual pad. Being in the "Game world" collection keeps these tests from
 * running at the same time as JobTests.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using DualSenseIV.Backends;
using DualSenseIV.Core.DualSense;
using Nefarius.ViGEm.Client.Targets;
using Nefarius.ViGEm.Client.Targets.Xbox360;
using Xunit;

namespace DualSenseIV.Tests
{
    [Collection("Game world")]
    public class DualSenseDeviceTests
    {
        /// <summary>
        /// Stands in for the pad's HID stream: hands out queued input reports and keeps what is written.
        /// </summary>
        private sealed class PadStream : Stream
        {
            /// <summary>
            /// Each Read hands out one whole queued report. A null entry makes Read throw
            /// IOException, which stands for an unplugged pad.
            /// </summary>
            public readonly Queue<byte[]> Reports = new Queue<byte[]>();
            public readonly List<byte[]> Written = new List<byte[]>();

            public override int Read(byte[] buffer, int offset, int count)
            {
                // An empty queue throws TimeoutException. The device treats this as no report, not
                // a bad one.
                if (Reports.Count == 0) throw new TimeoutException();
                var r = Reports.Dequeue() ?? throw new IOException("pad unplugged");
                // The whole report is copied and count is ignored, so the reader's buffer must
                // hold the longest report.
                Array.Copy(r, 0, buffer, offset, r.Length);
                return r.Length;
            }

            /// <summary>
            /// The slice is copied with ToArray, so each write stays as it was sent even if the
            /// device reuses its buffer.
            /// </summary>
            public override void Write(byte[] buffer, int offset, int count) => Written.Add(buffer.Skip(offset).Take(count).ToArray());
            public override bool CanRead => true;
            public override bool CanSeek => false;
            public override bool CanWrite => true;
            public override long Length => throw new NotSupportedException();
            public override long Position { get => 0; set => throw new NotSupportedException(); }
            public override void Flush() { }
            public override long Seek(long offset, SeekOrigin origin) => throw new NotSupportedException();
            public override void SetLength(long value) => throw new NotSupportedException();
        }

        /// <summary>
        /// The columns are: Bluetooth, report id, length, then the offsets of the sticks, buttons
        /// and triggers. The full Bluetooth report 0x31 is the USB layout moved one byte later. The
        /// short Bluetooth report puts buttons (5) ahead of triggers (8).
        /// </summary>
        [Theory]
        [InlineData(false, 0x01, 64, 1, 8, 5)]    // USB
        [InlineData(true, 0x31, 78, 2, 9, 6)]     // Bluetooth, full report
        [InlineData(true, 0x01, 10, 1, 5, 8)]     // Bluetooth, short report
        public void InputReportsDecode(bool bluetooth, int id, int length, int stickAt, int buttonsAt, int triggersAt)
        {
            var r = new byte[length];
            r[0] = (byte)id;
            // Each axis gets its own value, so two swapped offsets fail the array check.
            r[stickAt] = 10; r[stickAt + 1] = 20; r[stickAt + 2] = 30; r[stickAt + 3] = 40;
            r[triggersAt] = 50; r[triggersAt + 1] = 60;
            r[buttonsAt] = 0x01 | 0x20 | 0x80;            // hat up-right, Cross, Triangle
            r[buttonsAt + 1] = 0x01 | 0x10 | 0x20 | 0x80; // L1, Create, Options, R3
            r[buttonsAt + 2] = 0x01 | 0x02;               // PS, touchpad click
            var stream = new PadStream();
            stream.Reports.Enqueue(r);
            var pad = new DualSenseDevice(stream, false, bluetooth, true);

            var s = default(DualSenseState);
            Assert.True(pad.ReadInput(ref s));
            Assert.Equal(new byte[] { 10, 20, 30, 40, 50, 60 }, new[] { s.LX, s.LY, s.RX, s.RY, s.L2, s.R2 });
            Assert.Equal(new[] { true, true, false, false }, new[] { s.DPadUp, s.DPadRight, s.DPadDown, s.DPadLeft });
            Assert.Equal(new[] { true, true, false, false }, new[] { s.Cross, s.Triangle, s.Square, s.Circle });
            Assert.Equal(new[] { true, false, false, true }, new[] { s.L1, s.R1, s.L3, s.R3 });
            Assert.Equal(new[] { true, true, true, true, true }, new[] { s.Create, s.Options, s.PS, s.TouchClick, s.Valid });
            // A decoded report sets Valid and leaves BadReports at 0.
            Assert.Equal(0, pad.BadReports);
        }

        [Fact]
        public void UnknownReportCountsAsBad()
        {
            var stream = new PadStream();
            // Id 0x05 is not an input report the device reads. The 13-byte length shows up in
            // LastReportLength, which NativeBackend later puts in its warning.
            stream.Reports.Enqueue(new byte[] { 0x05, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12 });
            var pad = new DualSenseDevice(stream, false, false, false);
            var s = default(DualSenseState);
            Assert.False(pad.ReadInput(ref s));
            Assert.False(s.Valid);
            Assert.Equal(new[] { 1, 0x05, 13 }, new[] { pad.BadReports, pad.LastReportId, pad.LastReportLength });
            // No report at all is a timeout, not a bad report.
            Assert.False(pad.ReadInput(ref s));
            Assert.Equal(1, pad.BadReports);
        }

        /// <summary>
        /// Every output gets a distinct nonzero value, so each offset check finds its own byte. The
        /// motors differ (10 and 200), so their order can be seen.
        /// </summary>
        private static DualSenseDevice Loaded(PadStream stream, bool bluetooth)
        {
            var pad = new DualSenseDevice(stream, false, bluetooth, true);
            pad.LeftMotor = 10; pad.RightMotor = 200;
            pad.RightTrigger = TriggerEffect.Weapon(2, 6, 8);
            pad.LeftTrigger = TriggerEffect.Feedback(1, 2);
            pad.LightbarR = 1; pad.LightbarG = 2; pad.LightbarB = 3;
            pad.SpeakerOutput = true; pad.SpeakerVolume = 80;
            return pad;
        }

        [Fact]
        public void UsbFlushPutsEveryOutputAtItsOffset()
        {
            var stream = new PadStream();
            Loaded(stream, false).Flush();
            var u = stream.Written.Single();
            // The USB output report is 48 bytes with id 0x02.
            Assert.Equal(48, u.Length);
            Assert.Equal(0x02, u[0]);
            Assert.Equal(0x0F, u[1] & 0x0F);   // rumble, haptics select, both triggers
            Assert.Equal(0x04, u[2] & 0x04);   // lightbar
            // The right motor (200) comes before the left (10).
            Assert.Equal(new byte[] { 200, 10 }, u.Skip(3).Take(2));
            Assert.Equal(80, u[6]);
            Assert.Equal(0x30, u[8] & 0x30);   // sound to the built-in speaker
            // Each trigger effect is an 11-byte block: right at 11–21, left at 22–32.
            Assert.Equal(TriggerEffect.Weapon(2, 6, 8), u.Skip(11).Take(11));
            Assert.Equal(TriggerEffect.Feedback(1, 2), u.Skip(22).Take(11));
            // The lightbar RGB takes the last three bytes, 45–47.
            Assert.Equal(new byte[] { 1, 2, 3 }, u.Skip(45).Take(3));
        }

        /// <summary>
        /// Bitwise reflected CRC-32: polynomial 0xEDB88320, all-ones start, inverted result, low
        /// bit of each byte first. It is separate from the device's code, so a table or shortcut
        /// there is checked against it.
        /// </summary>
        private static uint ReferenceCrc(IEnumerable<byte> bytes)
        {
            uint crc = 0xFFFFFFFF;
            foreach (byte b in bytes)
                for (int k = 0; k < 8; k++)
                {
                    bool bit = ((crc ^ (uint)(b >> k)) & 1) != 0;
                    crc = bit ? (crc >> 1) ^ 0xEDB88320 : crc >> 1;
                }
            return ~crc;
        }

        [Fact]
        public void BluetoothFlushCarriesTheUsbBytesWithSequenceAndCrc()
        {
            var usb = new PadStream();
            Loaded(usb, false).Flush();
            var stream = new PadStream();
            var pad = Loaded(stream, true);
            pad.Flush();
            pad.Flush();
            var b = stream.Written[0];
            Assert.Equal(78, b.Length);
            Assert.Equal(new byte[] { 0x31, 0x00, 0x10 }, b.Take(3));
            // Both devices come from Loaded, so the Bluetooth body must equal the USB report
            // without its id byte: 47 bytes starting at offset 3.
            Assert.Equal(usb.Written[0].Skip(1), b.Skip(3).Take(47));
            // The CRC covers a 0xA2 byte that is not in the written report, then bytes 0–73. It is
            // stored in the last four bytes.
            uint crc = ReferenceCrc(new byte[] { 0xA2 }.Concat(b.Take(74)));
            Assert.Equal(crc, BitConverter.ToUInt32(b, 74));
            // Byte 1 goes from 0x00 on the first flush to 0x10 on the second. It changes with each
            // report, so the CRC must be worked out again each time.
            Assert.Equal(0x10, stream.Written[1][1]);
        }

        [Fact]
        public void ResetOutputsTurnsEverythingOff()
        {
            var stream = new PadStream();
            Loaded(stream, false).ResetOutputs();
            // ResetOutputs writes exactly one report at once. The motors go to zero and both
            // triggers to the Off block, overwriting what Loaded set.
            var u = stream.Written.Single();
            Assert.Equal(new byte[] { 0, 0 }, u.Skip(3).Take(2));
            Assert.Equal(TriggerEffect.Off(), u.Skip(11).Take(11));
            Assert.Equal(TriggerEffect.Off(), u.Skip(22).Take(11));
            Assert.Equal(0x08, u[2] & 0x0C);   // LEDs released to the pad, no lightbar colour
            Assert.Equal(0, u[6]);
            // Volume 0 and no speaker bits: sound no longer goes to the built-in speaker.
            Assert.Equal(0, u[8] & 0x30);
        }

        /// <summary>
        /// Stands in for the virtual pad: keeps the buttons of the last report submitted.
        /// </summary>
        private sealed class RecordingPad : IXbox360Controller
        {
            /// <summary>
            /// SetButtonState only changes _held. SubmitReport copies it into Submitted, so the
            /// tests see what was last submitted, not half-built state. AutoSubmitReport is stored
            /// but never acted on.
            /// </summary>
            private readonly HashSet<Xbox360Button> _held = new HashSet<Xbox360Button>();
            public HashSet<Xbox360Button> Submitted = new HashSet<Xbox360Button>();
            public bool AutoSubmitReport { get; set; }
            public event EventHandler<Xbox360FeedbackReceivedEventArgs> FeedbackReceived { add { } remove { } }
            public void Connect() { }
            public void Disconnect() { }
            public void SetAxisValue(Xbox360Axis axis, short value) { }
            public void SetSliderValue(Xbox360Slider slider, byte value) { }
            public void SetButtonState(Xbox360Button button, bool pressed) { if (pressed) _held.Add(button); else _held.Remove(button); }
            public void SubmitReport() => Submitted = new HashSet<Xbox360Button>(_held);
        }

        /// <summary>
        /// The loop as Start runs it, over this stream and pad in place of the HID device and ViGEmBus,
        /// until every queued report is read, with the settings menu open or closed.
        /// </summary>
        private static List<string> RunNativeLoop(PadStream stream, RecordingPad pad, bool menuOpen = false)
        {
            // NativeBackend is built without hardware by writing its private fields _pad, _ds,
            // _run and _thread. If one is renamed, GetField returns null and SetValue throws here.
            var log = new List<string>();
            var backend = new NativeBackend(log.Add);
            const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
            typeof(NativeBackend).GetField("_pad", Private).SetValue(backend, pad);
            typeof(NativeBackend).GetField("_ds", Private).SetValue(backend, new DualSenseDevice(stream, false, false, false));
            typeof(NativeBackend).GetField("_run", Private).SetValue(backend, true);
            backend.SetInputSuppressed(menuOpen);
            var loop = new Thread(() => typeof(NativeBackend).GetMethod("Loop", Private).Invoke(backend, null));
            // _thread holds the loop thread, so Dispose finds it as it would after Start.
            typeof(NativeBackend).GetField("_thread", Private).SetValue(backend, loop);
            loop.Start();
            while (stream.Reports.Count > 0) Thread.Sleep(10);
            backend.Dispose();
            return log;
        }

        private static byte[] CrossReport()
        {
            var cross = new byte[64];
            // A 64-byte USB report. Hat value 8 in the low nibble means no direction.
            cross[0] = 0x01; cross[8] = 0x08 | 0x20;   // hat released, Cross
            return cross;
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void NativeInputReachesTheGameAgainOnceReadableReportsResumeUnlessTheMenuIsOpen(bool menuOpen)
        {
            var stream = new PadStream();
            // 21 two-byte reports with id 0x05 are enough for the backend to log its warning. The
            // Cross report then tests that reading recovers after them.
            for (int i = 0; i < 21; i++) stream.Reports.Enqueue(new byte[] { 0x05, 0 });
            stream.Reports.Enqueue(CrossReport());
            var pad = new RecordingPad();
            var log = RunNativeLoop(stream, pad, menuOpen);
            Assert.Contains(log, l => l.Contains("WARNING unreadable reports (id 0x05, 2 bytes)"));
            // Cross becomes Xbox A, unless the open menu suppresses input to the game.
            Assert.Equal(!menuOpen, pad.Submitted.Contains(Xbox360Button.A));
        }

        [Fact]
        public void NativeLostPadReleasesItsInputInTheGame()
        {
            var stream = new PadStream();
            stream.Reports.Enqueue(CrossReport());
            // The null entry makes Read throw. After the pad is lost, the last submitted report
            // must have no buttons, so A is not left held in the game.
            stream.Reports.Enqueue(null);
            var pad = new RecordingPad();
            var log = RunNativeLoop(stream, pad);
            Assert.Contains(log, l => l.Contains("pad lost (IOException: pad unplugged)"));
            Assert.Empty(pad.Submitted);
        }
    }
}
