// Stand-in for the script host's Script base class (the game and its .NET script host cannot be
// had here). The host creates the script, then raises its events through the Raise methods.
using System;
using System.Windows.Forms;

namespace GTA
{
    public delegate void GraphicsEventHandler(object sender, GraphicsEventArgs e);
    public delegate void KeyEventHandler(object sender, KeyEventArgs e);

    public class GraphicsEventArgs : EventArgs
    {
        public Graphics Graphics { get; }
        public GraphicsEventArgs(Graphics graphics) { Graphics = graphics; }
    }

    public class KeyEventArgs : EventArgs
    {
        public Keys Key { get; }
        public bool Shift { get; }
        public bool Control { get; }
        public bool Alt { get; }
        public bool isMouseButton { get; }

        public KeyEventArgs(Keys key, bool shift, bool control, bool alt, bool isMouseButton)
        {
            Key = key; Shift = shift; Control = control; Alt = alt; this.isMouseButton = isMouseButton;
        }
    }

    public abstract class Script
    {
        /// <summary>
        /// Milliseconds between ticks.
        /// </summary>
        public int Interval { get; set; } = 100;
        public event EventHandler Tick;
        public event GraphicsEventHandler PerFrameDrawing;
        public event KeyEventHandler KeyDown;

        public Player Player => Game.LocalPlayer;

        /// <summary>
        /// True for a ped or vehicle that is in the world.
        /// </summary>
        public bool Exists(object thing) => thing is Ped || thing is Vehicle;

        public void RaiseTick() => Tick?.Invoke(this, EventArgs.Empty);
        public void RaiseKeyDown(KeyEventArgs e) => KeyDown?.Invoke(this, e);
        public void RaisePerFrameDrawing(Graphics g) => PerFrameDrawing?.Invoke(this, new GraphicsEventArgs(g));
    }
}
