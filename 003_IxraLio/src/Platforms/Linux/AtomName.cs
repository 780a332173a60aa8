/*
 * Lists the X11 predefined atoms under fixed numeric ids, a contiguous run from 0 up to 68, so
 * each one can be used without looking up its name.
 */
namespace IxraLio.Platforms.Linux
{
    internal enum AtomName
    {
        /// <summary>
        /// Zero is not an atom of its own; Xlib property queries take it to mean any property type.
        /// </summary>
        AnyPropertyType = 0,
        XaPrimary = 1,
        XaSecondary = 2,
        XaArc = 3,
        XaAtom = 4,
        XaBitmap = 5,
        XaCardinal = 6,
        XaColormap = 7,
        XaCursor = 8,
        /// <summary>
        /// The eight cut buffers are consecutive, so buffer n is XaCutBuffer0 plus n: buffer 3 is 9
        /// + 3 = 12.
        /// </summary>
        XaCutBuffer0 = 9,
        XaCutBuffer1 = 10,
        XaCutBuffer2 = 11,
        XaCutBuffer3 = 12,
        XaCutBuffer4 = 13,
        XaCutBuffer5 = 14,
        XaCutBuffer6 = 15,
        XaCutBuffer7 = 16,
        XaDrawable = 17,
        XaFont = 18,
        XaInteger = 19,
        XaPixmap = 20,
        XaPoint = 21,
        XaRectangle = 22,
        XaResourceManager = 23,
        XaRgbColorMap = 24,
        XaRgbBestMap = 25,
        XaRgbBlueMap = 26,
        XaRgbDefaultMap = 27,
        XaRgbGrayMap = 28,
        XaRgbGreenMap = 29,
        XaRgbRedMap = 30,
        XaString = 31,
        XaVisualid = 32,
        XaWindow = 33,
        XaWmCommand = 34,
        XaWmHints = 35,
        XaWmClientMachine = 36,
        XaWmIconName = 37,
        XaWmIconSize = 38,
        XaWmName = 39,
        XaWmNormalHints = 40,
        XaWmSizeHints = 41,
        XaWmZoomHints = 42,
        XaMinSpace = 43,
        XaNormSpace = 44,
        XaMaxSpace = 45,
        XaEndSpace = 46,
        XaSuperscriptX = 47,
        XaSuperscriptY = 48,
        XaSubscriptX = 49,
        XaSubscriptY = 50,
        XaUnderlinePosition = 51,
        XaUnderlineThickness = 52,
        XaStrikeoutAscent = 53,
        XaStrikeoutDescent = 54,
        XaItalicAngle = 55,
        XaXHeight = 56,
        XaQuadWidth = 57,
        XaWeight = 58,
        XaPointSize = 59,
        XaResolution = 60,
        XaCopyright = 61,
        XaNotice = 62,
        XaFontName = 63,
        XaFamilyName = 64,
        XaFullName = 65,
        XaCapHeight = 66,
        XaWmClass = 67,
        XaWmTransientFor = 68,
        /// <summary>
        /// This closes the predefined range and repeats the value of XaWmTransientFor. With two
        /// names on 68, ToString or Enum.GetName on that value may return either name. Any atom id
        /// above 68 is assigned by the server at run time.
        /// </summary>
        XaLastPredefined = 68
    }
}
