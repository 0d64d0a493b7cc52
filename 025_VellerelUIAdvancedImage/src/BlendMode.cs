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
        // Tints the image by multiplying (not a case of BlendModeOps, which falls back to
        // Multiply); added last so saved values of the other modes keep their meaning.
        Normal,
    }
}
