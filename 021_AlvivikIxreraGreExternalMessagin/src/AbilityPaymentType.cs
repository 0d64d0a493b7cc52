/*
 * Generated enum for how an ability's cost is paid, with each schema name kept in an attribute for
 * reflection and JSON.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Alvivik.Ixrera.Gre.External.Messaging {

  public enum AbilityPaymentType {
    /// <summary>
    /// None is zero, the default an unset proto3 field reads as.
    /// </summary>
    [pbr::OriginalName("AbilityPaymentType_None")] None = 0,
    [pbr::OriginalName("AbilityPaymentType_TapSymbol")] TapSymbol = 1,
    [pbr::OriginalName("AbilityPaymentType_Loyalty")] Loyalty = 2,
  }

}

#endregion Designer generated code
