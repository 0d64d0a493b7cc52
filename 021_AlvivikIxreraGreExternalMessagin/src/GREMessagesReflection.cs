/*
 * Exposes the protobuf file descriptor for the messages proto through a static class, with
 * warnings for missing XML docs, obsolete members and CLS compliance suppressed.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Alvivik.Ixrera.Gre.External.Messaging {

  /// <summary>Holder for reflection information generated from Alvivik/Ixrera/Gre/External/Messaging/Messages.proto</summary>
  public static partial class GREMessagesReflection {
    #region Descriptor
    private static pbr::FileDescriptor descriptor;
    /// <summary>
    /// Read-only: callers get the shared field as it is and cannot replace it.
    /// </summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    #endregion
  }
}

#endregion Designer generated code
