namespace DualSenseIV.Backends
{
    // Menu navigation buttons as read from the pad.
    internal struct NavState
    {
        public bool Up;
        public bool Down;
        public bool Left;
        public bool Right;
        public bool Accept;
        public bool Back;
        /// <summary>
        /// Set when the chord is held; each backend reads it from different buttons.
        /// </summary>
        public bool MenuChord;
        /// <summary>
        /// False when no input has been read.
        /// </summary>
        public bool Valid;
    }
}
