namespace Vellerel.UI.AdvancedImage
{
    /// <summary>
    /// Ways an effect's colour can be combined with the base image.
    /// </summary>
    public enum BlendMode
    {
        Multiply,
        Replace,
        Additive,
        Subtractive,
        Screen,
        Overlay,
        Darken,
        Lighten,
    }
}
