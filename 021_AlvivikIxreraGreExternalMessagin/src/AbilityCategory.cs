/*
 * Defines the protocol-buffer enum for an ability's category as generated C#. Each member's
 * attribute keeps its schema name, so reflection and JSON formatting use that spelling.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Alvivik.Ixrera.Gre.External.Messaging {

  public enum AbilityCategory {
    /// <summary>
    /// Zero is the proto3 default, so a message that never sets this field reads back as None.
    /// </summary>
    [pbr::OriginalName("AbilityCategory_None")] None = 0,
    [pbr::OriginalName("AbilityCategory_Activated")] Activated = 1,
    [pbr::OriginalName("AbilityCategory_Triggered")] Triggered = 2,
    [pbr::OriginalName("AbilityCategory_Static")] Static = 3,
    [pbr::OriginalName("AbilityCategory_Spell")] Spell = 4,
    [pbr::OriginalName("AbilityCategory_AdditionalCost")] AdditionalCost = 5,
    [pbr::OriginalName("AbilityCategory_ActivatedTest")] ActivatedTest = 6,
    [pbr::OriginalName("AbilityCategory_Chained")] Chained = 7,
    [pbr::OriginalName("AbilityCategory_AlternativeCost")] AlternativeCost = 8,
    [pbr::OriginalName("AbilityCategory_OpeningHandAction")] OpeningHandAction = 9,
    [pbr::OriginalName("AbilityCategory_Spliced")] Spliced = 10,
    /// <summary>
    /// A C# enum field can still hold an integer with no named member here, so code switching on
    /// this enum should handle unmatched values.
    /// </summary>
    [pbr::OriginalName("AbilityCategory_Placeholder11")] Placeholder11 = 11,
  }

}

#endregion Designer generated code
