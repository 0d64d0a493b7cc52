#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Alvivik.Ixrera.Gre.External.Messaging {

  #region Reflection
  public static partial class GREMessagesCommonReflection {

    #region Descriptor
    private static pbr::FileDescriptor descriptor;
 
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    #endregion
  }
  #endregion


}

#endregion Designer generated code
