using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using HidSharp;

namespace DualSenseIV.Core.DualSense
{
    /// <summary>
    /// A DualSense (or Edge) over HID, USB or Bluetooth: reads input reports into a
    /// DualSenseState and writes the output fields in one output report.
    /// </summary>
    public sealed class DualSenseDevice : IDisposable
    {
        public const int SonyVendorId = 0x054C, DualSenseProductId = 0x0CE6, EdgeProductId = 0x0DF2;
        private const int UsbInputLength = 64, BluetoothInputLength = 78, UsbOutputLength = 48, BluetoothOutputLength = 78;

        private readonly Stream _stream;
        private readonly byte[] _input;
        private byte _sequence;

        public bool IsEdge { get; }
        public bool IsBluetooth { get; }
        /// <summary>
        /// Over Bluetooth: whether reading feature report 0x05 switched the pad to full 0x31 reports.
        /// </summary>
        public bool FullBluetoothReports { get; }

        public int BadReports { get; private set; }
        public int LastReportId { get; private set; }
        public int LastReportLength { get; private set; }

        public byte LeftMotor, RightMotor;
        public byte[] LeftTrigger = TriggerEffect.Off(), RightTrigger = TriggerEffect.Off();
        public byte LightbarR, LightbarG, LightbarB;
        /// <summary>
        /// Routes the pad's audio to its built-in speaker.
        /// </summary>
        public bool SpeakerOutput;
        /// <summary>
        /// 0..100.
        /// </summary>
        public byte SpeakerVolume;

        internal DualSenseDevice(Stream stream, bool isEdge, bool isBluetooth, bool fullBluetoothReports)
        {
            _stream = stream;
            IsEdge = isEdge;
            IsBluetooth = isBluetooth;
            FullBluetoothReports = fullBluetoothReports;
            _input = new byte[isBluetooth ? BluetoothInputLength : UsbInputLength];
        }

        /// <summary>
        /// The HID interfaces of every DualSense and DualSense Edge on the machine.
        /// </summary>
        public static List<HidDevice> Enumerate() =>
            DeviceList.Local.GetHidDevices(SonyVendorId)
                .Where(d => d.ProductID == DualSenseProductId || d.ProductID == EdgeProductId)
                .ToList();

        public static DualSenseDevice Open(HidDevice device)
        {
            HidStream stream = device.Open();
            // Short, so that the backend's loop still flushes output when no report comes.
            stream.ReadTimeout = 100;
            bool bluetooth = device.GetMaxInputReportLength() > UsbInputLength;
            bool full = false;
            if (bluetooth)
            {
                try
                {
                    var feature = new byte[device.GetMaxFeatureReportLength()];
                    feature[0] = 0x05;
                    stream.GetFeature(feature);
                    full = true;
                }
                catch { }
            }
            return new DualSenseDevice(stream, device.ProductID == EdgeProductId, bluetooth, full);
        }

        /// <summary>
        /// One blocking read. True when an input report filled the state; a timeout, or a report
        /// of another kind, gives false (the latter counts in BadReports). A lost device throws.
        /// </summary>
        public bool ReadInput(ref DualSenseState s)
        {
            int n;
            try { n = _stream.Read(_input, 0, _input.Length); }
            catch (TimeoutException) { return false; }
            int id = n > 0 ? _input[0] : -1;
            if (id == 0x01 && !IsBluetooth && n >= 11) Decode(ref s, 1, 8, 5);
            else if (id == 0x31 && n >= 12) Decode(ref s, 2, 9, 6);
            else if (id == 0x01 && IsBluetooth && n >= 10) Decode(ref s, 1, 5, 8);   // short Bluetooth report
            else
            {
                BadReports++;
                LastReportId = id;
                LastReportLength = n;
                return false;
            }
            return true;
        }

        /// <summary>
        /// Sticks at stickAt..+3, the three button bytes at buttonsAt..+2, L2 and R2 at triggersAt..+1.
        /// </summary>
        private void Decode(ref DualSenseState s, int stickAt, int buttonsAt, int triggersAt)
        {
            byte[] r = _input;
            s.LX = r[stickAt]; s.LY = r[stickAt + 1]; s.RX = r[stickAt + 2]; s.RY = r[stickAt + 3];
            s.L2 = r[triggersAt]; s.R2 = r[triggersAt + 1];
            byte b0 = r[buttonsAt], b1 = r[buttonsAt + 1], b2 = r[buttonsAt + 2];
            // The hat counts clockwise from 0 (up) to 7 (up-left); 8 is released.
            int hat = b0 & 0x0F;
            s.DPadUp = hat == 0 || hat == 1 || hat == 7;
            s.DPadRight = hat >= 1 && hat <= 3;
            s.DPadDown = hat >= 3 && hat <= 5;
            s.DPadLeft = hat >= 5 && hat <= 7;
            s.Square = (b0 & 0x10) != 0; s.Cross = (b0 & 0x20) != 0; s.Circle = (b0 & 0x40) != 0; s.Triangle = (b0 & 0x80) != 0;
            s.L1 = (b1 & 0x01) != 0; s.R1 = (b1 & 0x02) != 0;
            s.Create = (b1 & 0x10) != 0; s.Options = (b1 & 0x20) != 0; s.L3 = (b1 & 0x40) != 0; s.R3 = (b1 & 0x80) != 0;
            s.PS = (b2 & 0x01) != 0; s.TouchClick = (b2 & 0x02) != 0;
            s.Valid = true;
        }

        /// <summary>
        /// Writes motors, both trigger effects, the lightbar and the speaker in one output report.
        /// </summary>
        public void Flush() => Write(false);

        /// <summary>
        /// Motors and triggers off, the lightbar handed back to the pad, the speaker off.
        /// </summary>
        public void ResetOutputs()
        {
            LeftMotor = RightMotor = 0;
            LeftTrigger = TriggerEffect.Off();
            RightTrigger = TriggerEffect.Off();
            SpeakerOutput = false;
            SpeakerVolume = 0;
            Write(true);
        }

        private void Write(bool releaseLights)
        {
            // The USB layout; Bluetooth carries the same bytes two places later.
            var u = new byte[UsbOutputLength];
            u[0] = 0x02;
            u[1] = 0x01 | 0x02 | 0x04 | 0x08 | 0x20 | 0x80;   // rumble, haptics select, both triggers, speaker volume, audio control
            u[2] = (byte)(releaseLights ? 0x08 : 0x04);       // release the LEDs to the pad, or set the lightbar
            u[3] = RightMotor;
            u[4] = LeftMotor;
            u[6] = SpeakerVolume;
            u[8] = (byte)(SpeakerOutput ? 3 << 4 : 0);
            Array.Copy(RightTrigger, 0, u, 11, 11);
            Array.Copy(LeftTrigger, 0, u, 22, 11);
            if (!releaseLights) { u[45] = LightbarR; u[46] = LightbarG; u[47] = LightbarB; }

            if (!IsBluetooth)
            {
                _stream.Write(u, 0, u.Length);
                return;
            }
            var b = new byte[BluetoothOutputLength];
            b[0] = 0x31;
            b[1] = (byte)(_sequence << 4);
            _sequence = (byte)((_sequence + 1) & 0x0F);
            b[2] = 0x10;
            Array.Copy(u, 1, b, 3, UsbOutputLength - 1);
            uint crc = Crc32(b, 74);
            for (int i = 0; i < 4; i++) b[74 + i] = (byte)(crc >> (8 * i));
            _stream.Write(b, 0, b.Length);
        }

        /// <summary>
        /// CRC-32 (polynomial 0xEDB88320) over the output seed byte 0xA2 followed by data[0..length).
        /// </summary>
        private static uint Crc32(byte[] data, int length)
        {
            uint crc = 0xFFFFFFFF;
            for (int i = -1; i < length; i++)
            {
                crc ^= i < 0 ? 0xA2u : data[i];
                for (int k = 0; k < 8; k++) crc = (crc & 1) != 0 ? (crc >> 1) ^ 0xEDB88320 : crc >> 1;
            }
            return ~crc;
        }

        public void Dispose() => _stream.Dispose();
    }
}
