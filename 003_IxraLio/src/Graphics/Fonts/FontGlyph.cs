/*
 * Holds per-glyph font data: an int character code set once, an int-to-int kerning map starting
 * empty, an optional width and a UV rectangle starting at zero.
 */
using System.Collections.Generic;

namespace IxraLio.Graphics.Fonts
{
    public class FontGlyph
    {
        public readonly int Character;

        public readonly Dictionary<int, int> Kernings = new Dictionary<int, int>();

        public double? Width;

        public Rectangle UV = Rectangle.Zero;

        public FontGlyph(int character)
        {
            Character = character;
        }
    }
}
