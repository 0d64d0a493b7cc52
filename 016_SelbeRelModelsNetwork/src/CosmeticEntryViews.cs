/*
 * Adds typed enum properties to six cosmetic entry classes. Each property is a cast over the
 * matching *Internal int, and that int stays the only stored value, so it is all that Equals,
 * hashing and serialization see.
 */
using SelbeRel.Enums.Cosmetic;

namespace SelbeRel.Models.Network
{
    // Typed views over the *Internal numbers of the cosmetic entries. The casts are unchecked, so a
    // number with no matching member is kept and sent back unchanged.

    public sealed partial class CosmeticArtStyleEntry
    {
        /// <summary>
        /// The getter recomputes from AcquisitionFlagsInternal on every read, so a parsed or merged
        /// entry needs no extra step before this property is used.
        /// </summary>
        public AcquisitionFlags AcquisitionFlags
        {
            get => (AcquisitionFlags)AcquisitionFlagsInternal;
            set => AcquisitionFlagsInternal = (int)value;
        }
    }

    public sealed partial class CosmeticsAvatarEntry
    {
        public AcquisitionFlags AcquisitionFlags
        {
            get => (AcquisitionFlags)AcquisitionFlagsInternal;
            set => AcquisitionFlagsInternal = (int)value;
        }
    }

    public sealed partial class CosmeticPetEntry
    {
        public AcquisitionFlags AcquisitionFlags
        {
            get => (AcquisitionFlags)AcquisitionFlagsInternal;
            set => AcquisitionFlagsInternal = (int)value;
        }
    }

    public sealed partial class CosmeticsSleeveEntry
    {
        public AcquisitionFlags AcquisitionFlags
        {
            get => (AcquisitionFlags)AcquisitionFlagsInternal;
            set => AcquisitionFlagsInternal = (int)value;
        }
    }

    public sealed partial class CosmeticTitleEntry
    {
        public AcquisitionFlags AcquisitionFlags
        {
            get => (AcquisitionFlags)AcquisitionFlagsInternal;
            set => AcquisitionFlagsInternal = (int)value;
        }
    }

    public sealed partial class CosmeticEmoteEntry
    {
        /// <summary>
        /// Page holds no state of its own: setting it changes PageInternal, and a PageInternal of
        /// 0, which is the wire default, reads as (EmotePage)0.
        /// </summary>
        public EmotePage Page
        {
            get => (EmotePage)PageInternal;
            set => PageInternal = (int)value;
        }

        /// <summary>
        /// Assigning FlipType writes straight through to FlipTypeInternal, so the change shows up
        /// at once in Equals, GetHashCode and the next write.
        /// </summary>
        public EmoteFlipType FlipType
        {
            get => (EmoteFlipType)FlipTypeInternal;
            set => FlipTypeInternal = (int)value;
        }

        public AcquisitionFlags AcquisitionFlags
        {
            get => (AcquisitionFlags)AcquisitionFlagsInternal;
            set => AcquisitionFlagsInternal = (int)value;
        }
    }
}
