/*
 * Keeps a list of rows, each holding the getter and setter delegates it was added with, plus a
 * selected index. Key presses come in through HandleKey and pad flags through HandleNav, and both
 * end in Move and Change. Change works only through each row's delegates, so the menu stores no
 * setting values of its own. Draw reads the same delegates on every frame to show current values.
 * Draw never looks at Open, so drawing the panel only while the menu is open is left to the
 * caller.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using GTA;
using NFont = GTA.Font;

namespace DualSenseIV.Core
{
    /// <summary>
    /// The settings menu: headers, toggles, actions, choices and percentages, driven by the pad's
    /// d-pad or the keyboard's arrows, and drawn as a panel.
    /// </summary>
    public sealed class Menu
    {
        /// <summary>
        /// Header rows are labels only: navigation skips them and they show no value.
        /// </summary>
        private enum Kind { Header, Toggle, Action, Choice, Percent }

        /// <summary>
        /// One row. Only the delegates that match its Kind are set; the others stay null.
        /// </summary>
        private sealed class Item
        {
            public Kind Kind;
            public string Label;
            public Func<bool> GetToggle;
            public Action<bool> SetToggle;
            public Action Run;
            public string[] Options;
            public Func<string> GetChoice;
            public Action<string> SetChoice;
            public Func<int> GetPercent;
            public Action<int> SetPercent;
            /// <summary>
            /// Used only by Percent rows: the amount one left or right press adds or subtracts.
            /// </summary>
            public int Step;
        }

        private readonly List<Item> _items = new List<Item>();
        /// <summary>
        /// Stays -1 while only headers have been added, and in that state HandleNav ignores
        /// everything except back.
        /// </summary>
        private int _selected = -1;

        public bool Open { get; set; }

        public void Toggle() => Open = !Open;

        public void AddHeader(string text) => Add(new Item { Kind = Kind.Header, Label = text });
        public void AddToggle(string label, Func<bool> get, Action<bool> set) => Add(new Item { Kind = Kind.Toggle, Label = label, GetToggle = get, SetToggle = set });
        public void AddAction(string label, Action run) => Add(new Item { Kind = Kind.Action, Label = label, Run = run });
        public void AddChoice(string label, string[] options, Func<string> get, Action<string> set) =>
            Add(new Item { Kind = Kind.Choice, Label = label, Options = options, GetChoice = get, SetChoice = set });
        /// <summary>
        /// A value 0-100 that left and right change by step.
        /// </summary>
        public void AddPercent(string label, Func<int> get, Action<int> set, int step) =>
            Add(new Item { Kind = Kind.Percent, Label = label, GetPercent = get, SetPercent = set, Step = step });

        private void Add(Item item)
        {
            _items.Add(item);
            // The first item that is not a header starts selected.
            if (_selected < 0 && item.Kind != Kind.Header) _selected = _items.Count - 1;
        }

        /// <summary>
        /// Up and down move over the items (skipping headers, wrapping), left and right change the
        /// value, accept flips, runs or steps, back closes.
        /// </summary>
        public void HandleNav(bool up, bool down, bool left, bool right, bool accept, bool back)
        {
            if (back) { Open = false; return; }
            if (_selected < 0) return;
            if (up) Move(-1);
            if (down) Move(1);
            // The row is fetched after the move, so a left, right or accept in the same call acts
            // on the newly selected row.
            var item = _items[_selected];
            if (left) Change(item, -1, false);
            if (right) Change(item, 1, false);
            if (accept) Change(item, 1, true);
        }

        private void Move(int direction)
        {
            int i = _selected;
            // Adding Count before the modulo keeps the index non-negative when moving up from 0:
            // with 5 items, (0 - 1 + 5) % 5 = 4. The loop ends because a non-negative _selected
            // means at least one non-header row exists.
            do i = (i + direction + _items.Count) % _items.Count;
            while (_items[i].Kind == Kind.Header);
            _selected = i;
        }

        /// <summary>
        /// Toggles flip on left, right and accept alike. Actions run only on accept. Choices step
        /// forward on accept as on right. Percent rows ignore accept.
        /// </summary>
        private static void Change(Item item, int direction, bool accept)
        {
            switch (item.Kind)
            {
                case Kind.Toggle:
                    item.SetToggle(!item.GetToggle());
                    break;
                case Kind.Action:
                    if (accept) item.Run();
                    break;
                case Kind.Choice:
                    // A current value missing from Options gives -1, so right lands on index 0.
                    int at = Array.IndexOf(item.Options, item.GetChoice());
                    // The double modulo wraps negatives: with 3 options at index 0, left gives ((0
                    // - 1) % 3 + 3) % 3 = 2, the last option.
                    item.SetChoice(item.Options[((at + direction) % item.Options.Length + item.Options.Length) % item.Options.Length]);
                    break;
                case Kind.Percent:
                    // Clamped to 0-100: at 95 with step 10, right gives min(100, 105) = 100, and
                    // at 5, left gives max(0, -5) = 0.
                    if (!accept) item.SetPercent(Math.Max(0, Math.Min(100, item.GetPercent() + direction * item.Step)));
                    break;
            }
        }

        /// <summary>
        /// While open, the arrows, Enter and Back or Escape drive the menu and the key is taken.
        /// </summary>
        public bool HandleKey(Keys key)
        {
            // Returning false, whether the menu is closed or the key is not one of these, tells
            // the caller the key was not used.
            if (!Open) return false;
            switch (key)
            {
                case Keys.Up: HandleNav(true, false, false, false, false, false); return true;
                case Keys.Down: HandleNav(false, true, false, false, false, false); return true;
                case Keys.Left: HandleNav(false, false, true, false, false, false); return true;
                case Keys.Right: HandleNav(false, false, false, true, false, false); return true;
                case Keys.Enter: HandleNav(false, false, false, false, true, false); return true;
                case Keys.Back:
                case Keys.Escape: HandleNav(false, false, false, false, false, true); return true;
                default: return false;
            }
        }

        private static string Value(Item item)
        {
            switch (item.Kind)
            {
                case Kind.Toggle: return item.GetToggle() ? "ON" : "OFF";
                case Kind.Choice: return item.GetChoice();
                case Kind.Percent: return item.GetPercent() + "%";
                default: return "";
            }
        }

        public void Draw(GTA.Graphics g, NFont font, NFont smallFont)
        {
            // A fixed layout in pixels: a panel 740 wide, 60 from the left, with 22 per row.
            const float left = 60f, top = 12f, width = 740f, row = 22f;
            g.Scaling = FontScaling.Pixel;
            // One row per item plus two for the title and the space around it: 10 items give 22 *
            // 12 = 264 px.
            float height = row * (_items.Count + 2);
            // DrawRectangle places by centre, so half the width and height are added to the
            // top-left corner.
            g.DrawRectangle(left + width / 2f, top + height / 2f, width, height, Color.FromArgb(200, 10, 10, 20));
            g.DrawText("DualSenseIV settings", left + 12f, top + 6f, Color.White, font);
            // Items start a row and a half down, below the title.
            float y = top + row * 1.5f;
            for (int i = 0; i < _items.Count; i++, y += row)
            {
                var item = _items[i];
                if (item.Kind == Kind.Header)
                {
                    g.DrawText(item.Label, left + 12f, y + 4f, Color.FromArgb(255, 120, 170, 255), smallFont);
                    continue;
                }
                // The highlight is centred on the row and 8 px narrower than the panel.
                if (i == _selected) g.DrawRectangle(left + width / 2f, y + row / 2f, width - 8f, row, Color.FromArgb(160, 60, 90, 160));
                g.DrawText(item.Label, left + 24f, y, Color.White, font);
                string value = Value(item);
                // Headers and actions produce an empty value, so only the label is drawn for an
                // action.
                if (value.Length > 0) g.DrawText(value, left + width - 100f, y, Color.FromArgb(255, 255, 220, 120), font);
            }
        }
    }
}
