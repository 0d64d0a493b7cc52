/*
 * Carousel action that stores its type in a private int. The Type property casts in both
 * directions, so any number passes through, even one no member names.
 */
#pragma warning disable 649
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Vellerel.Unification.Models.Carousel
{
    public class DTO_CarouselAction
    {
        private int type;
        public ECarouselActionType Type
        {
            get => (ECarouselActionType)type;
            set => type = (int)value;
        }

        public String Arguments;
    }
}
