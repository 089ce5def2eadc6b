// Stand-in for the script host's drawing surface (the game's renderer cannot be had here): it
// draws with System.Drawing into a bitmap of the frame, so that a frame can be saved and looked
// at, and keeps the texts drawn in the frame.
using System.Collections.Generic;
using System.Drawing;

namespace GTA
{
    public enum FontScaling { Pixel }

    public class Font
    {
        public float Height { get; }
        public bool Bold { get; }
        public bool Italic { get; }

        public Font(float height, FontScaling scaling, bool bold, bool italic)
        {
            Height = height; Bold = bold; Italic = italic;
        }
    }

    public class Graphics
    {
        private readonly System.Drawing.Graphics _g;

        public Bitmap Frame { get; }
        public FontScaling Scaling { get; set; }
        /// <summary>
        /// Every text drawn in this frame, in order.
        /// </summary>
        public List<string> Texts { get; } = new List<string>();

        public Graphics(Bitmap frame)
        {
            Frame = frame;
            _g = System.Drawing.Graphics.FromImage(frame);
        }

        public void DrawText(string text, float x, float y, Color color, Font font)
        {
            Texts.Add(text);
            var style = (font.Bold ? FontStyle.Bold : FontStyle.Regular) | (font.Italic ? FontStyle.Italic : FontStyle.Regular);
            using (var f = new System.Drawing.Font(FontFamily.GenericSansSerif, font.Height, style, GraphicsUnit.Pixel))
            using (var brush = new SolidBrush(color))
                _g.DrawString(text, f, brush, x, y);
        }

        /// <summary>
        /// A filled rectangle around its centre.
        /// </summary>
        public void DrawRectangle(float centreX, float centreY, float width, float height, Color color)
        {
            using (var brush = new SolidBrush(color))
                _g.FillRectangle(brush, centreX - width / 2f, centreY - height / 2f, width, height);
        }
    }
}
