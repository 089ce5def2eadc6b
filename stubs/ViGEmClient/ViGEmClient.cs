// Stand-in for Nefarius.ViGEm.Client and the ViGEmBus driver behind it, a kernel bus that plugs
// virtual pads into Windows. Neither can be had here: the client is not served by NuGet and the
// bus is a device driver. Its virtual Xbox 360 pad keeps its current values and counts the
// reports submitted to it; nothing reaches a game.
using System;
using System.Collections.Generic;
using Nefarius.ViGEm.Client.Targets;
using Nefarius.ViGEm.Client.Targets.Xbox360;

namespace Nefarius.ViGEm.Client
{
    public sealed class ViGEmClient : IDisposable
    {
        public IXbox360Controller CreateXbox360Controller() => new Xbox360Controller();

        public void Dispose() { }
    }
}

namespace Nefarius.ViGEm.Client.Targets
{
    public interface IXbox360Controller
    {
        bool AutoSubmitReport { get; set; }
        /// <summary>
        /// The game's rumble for the pad.
        /// </summary>
        event EventHandler<Xbox360FeedbackReceivedEventArgs> FeedbackReceived;
        void Connect();
        void Disconnect();
        void SetAxisValue(Xbox360Axis axis, short value);
        void SetSliderValue(Xbox360Slider slider, byte value);
        void SetButtonState(Xbox360Button button, bool pressed);
        void SubmitReport();
    }

    internal sealed class Xbox360Controller : IXbox360Controller
    {
        private readonly Dictionary<Xbox360Axis, short> _axes = new Dictionary<Xbox360Axis, short>();
        private readonly Dictionary<Xbox360Slider, byte> _sliders = new Dictionary<Xbox360Slider, byte>();
        private readonly HashSet<Xbox360Button> _pressed = new HashSet<Xbox360Button>();

        public bool AutoSubmitReport { get; set; } = true;
        public bool Connected { get; private set; }
        public int SubmittedReports { get; private set; }

        public event EventHandler<Xbox360FeedbackReceivedEventArgs> FeedbackReceived;

        public void Connect() => Connected = true;
        public void Disconnect() => Connected = false;

        public void SetAxisValue(Xbox360Axis axis, short value) { _axes[axis] = value; Changed(); }
        public void SetSliderValue(Xbox360Slider slider, byte value) { _sliders[slider] = value; Changed(); }

        public void SetButtonState(Xbox360Button button, bool pressed)
        {
            if (pressed) _pressed.Add(button); else _pressed.Remove(button);
            Changed();
        }

        public void SubmitReport() => SubmittedReports++;

        private void Changed() { if (AutoSubmitReport) SubmitReport(); }
    }
}

namespace Nefarius.ViGEm.Client.Targets.Xbox360
{
    public enum Xbox360Button { Up, Down, Left, Right, Start, Back, LeftThumb, RightThumb, LeftShoulder, RightShoulder, Guide, A, B, X, Y }

    public enum Xbox360Axis { LeftThumbX, LeftThumbY, RightThumbX, RightThumbY }

    public enum Xbox360Slider { LeftTrigger, RightTrigger }

    public sealed class Xbox360FeedbackReceivedEventArgs : EventArgs
    {
        public byte LargeMotor { get; }
        public byte SmallMotor { get; }

        public Xbox360FeedbackReceivedEventArgs(byte largeMotor, byte smallMotor)
        {
            LargeMotor = largeMotor;
            SmallMotor = smallMotor;
        }
    }
}
