/*
 * Tags an effect class with one menu path, stored as given or as an empty string when null is
 * passed.
 */
using System;

namespace Vellerel.UI.AdvancedImage
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public sealed class GraphicEffectCategoryAttribute : Attribute
    {
        public string MenuPath { get; }
        public GraphicEffectCategoryAttribute(string menuPath)
        {
            MenuPath = menuPath ?? string.Empty;
        }
    }
}
