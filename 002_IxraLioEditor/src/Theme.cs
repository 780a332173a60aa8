namespace IxraLio.Editor;

/// <summary>
/// Editor colours. Hovered is the base lightened by a fifth towards white and Pressed the base
/// darkened by a fifth.
/// </summary>
public static class Theme
{
    public static readonly ThemeColor Green = new(
        Color.FromHex("#006600"), Color.FromHex("#338533"), Color.FromHex("#005200"));

    public static readonly ThemeColor Red = new(
        Color.FromHex("#800011"), Color.FromHex("#993341"), Color.FromHex("#66000e"));

    public static readonly ThemeColor Blue = new(
        Color.FromHex("#005ea2"), Color.FromHex("#337eb5"), Color.FromHex("#004b82"));

    public static readonly ThemeColor Grey = new(
        Color.FromHex("#808080"), Color.FromHex("#999999"), Color.FromHex("#666666"));

    public static readonly ThemeColor Accent = new(
        Color.FromHex("#c86400"), Color.FromHex("#d38333"), Color.FromHex("#a05000"));
}
