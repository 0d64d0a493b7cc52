/*
 * Generated enum for how an ability is presented, mapping each member to its schema name through
 * the attribute.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Alvivik.Ixrera.Gre.External.Messaging {

  public enum AbilityPresentation {
    /// <summary>
    /// None is zero, the value an unset proto3 field reads as, so the other members must be set
    /// explicitly.
    /// </summary>
    [pbr::OriginalName("AbilityPresentation_None")] None = 0,
    [pbr::OriginalName("AbilityPresentation_Badge")] Badge = 1,
    [pbr::OriginalName("AbilityPresentation_Icon")] Icon = 2,
    [pbr::OriginalName("AbilityPresentation_Count")] Count = 3,
  }

}

#endregion Designer generated code
