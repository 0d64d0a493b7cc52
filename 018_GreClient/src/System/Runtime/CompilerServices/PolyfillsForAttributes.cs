/*
 * Declares the nullable-annotation attribute types, and a marker attribute, under the names C#
 * nullable reference type metadata refers to, with warnings switched off for the whole file.
 */
#pragma warning disable

namespace System.Runtime.CompilerServices {
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Field | AttributeTargets.Event | AttributeTargets.Property | AttributeTargets.Parameter | AttributeTargets.ReturnValue | AttributeTargets.GenericParameter, AllowMultiple = false, Inherited = false)]
	sealed class NullableAttribute : Attribute {
		public readonly byte[] NullableFlags;
		
		public NullableAttribute(byte a) {
			// Wraps the single byte in a one-element array, so readers always handle NullableFlags
			// as an array.
			NullableFlags = new byte[]{a};
		}
		
		public NullableAttribute(byte[] a) {
			// Stores the given array reference as is.
			NullableFlags = a;
		}
	}
	
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Delegate | AttributeTargets.Interface | AttributeTargets.Method, AllowMultiple = false, Inherited = false)]
	sealed class NullableContextAttribute : Attribute {
		public readonly byte Flag;
		
		public NullableContextAttribute(byte a) {
			Flag = a;
		}
	}
}

namespace Microsoft.CodeAnalysis {
	/// <summary>
	/// Has no AttributeUsage, so the default usage rules apply.
	/// </summary>
	sealed class EmbeddedAttribute : Attribute {}
}
