/*
 * Turns an Icons value into its one-character string for labels.
 */
namespace IxraLio.Editor
{
    public static class IconsExtensions
    {
        public static string Text(this Icons icon) => ((char)icon).ToString();
    }
}
