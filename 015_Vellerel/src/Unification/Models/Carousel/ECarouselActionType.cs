/*
 * Carousel action kinds with explicit values 0 to 9. DTO_CarouselAction stores these numbers in
 * its private int field.
 */
#pragma warning disable 649

using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Vellerel.Unification.Models.Carousel
{
    public enum ECarouselActionType
    {
        GoToScreen     = 0,
        GoToStoreItem  = 1,
        GoToEvent      = 2,
        GoToExternalUrl= 3,
        OpenPlayBlade  = 4,
        OpenStoreTab   = 5,
        PlaySound      = 6,
        ChangeCursor   = 7,
        PlayAnimation  = 8,
        GoToDynamicFilter = 9
    }
}
