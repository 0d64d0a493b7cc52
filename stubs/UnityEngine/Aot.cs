// Stand-in for the engine types that part 003's ahead-of-time stubs use: Random, Object.hideFlags, the
// value types Matrix4x4, Bounds and LayerMask with their operators, the Input System's action reference, and one
// type in each engine namespace the stubs import (TextMeshPro, Rendering, U2D, UIElements...).
namespace UnityEngine
{
	public static partial class Random { }

	public enum HideFlags { None = 0 }

	public partial class Object
	{
		public HideFlags hideFlags { get; set; }
	}

	public partial struct LayerMask
	{
		private int m_Mask;

		public static implicit operator int(LayerMask mask) => mask.m_Mask;
		public static implicit operator LayerMask(int intVal) => new LayerMask { m_Mask = intVal };
	}

	public partial struct Bounds
	{
		public Vector3 center { get; set; }
		public Vector3 extents { get; set; }

		public static bool operator ==(Bounds lhs, Bounds rhs) => lhs.center == rhs.center && lhs.extents == rhs.extents;
		public static bool operator !=(Bounds lhs, Bounds rhs) => !(lhs == rhs);
	}

	/// <summary>A 4x4 matrix held as its four columns.</summary>
	public partial struct Matrix4x4
	{
		private Vector4 m_Column0, m_Column1, m_Column2, m_Column3;

		public Matrix4x4(Vector4 column0, Vector4 column1, Vector4 column2, Vector4 column3)
		{
			m_Column0 = column0;
			m_Column1 = column1;
			m_Column2 = column2;
			m_Column3 = column3;
		}

		public static Vector4 operator *(Matrix4x4 lhs, Vector4 vector) =>
			lhs.m_Column0 * vector.x + lhs.m_Column1 * vector.y + lhs.m_Column2 * vector.z + lhs.m_Column3 * vector.w;
		public static Matrix4x4 operator *(Matrix4x4 lhs, Matrix4x4 rhs) =>
			new Matrix4x4(lhs * rhs.m_Column0, lhs * rhs.m_Column1, lhs * rhs.m_Column2, lhs * rhs.m_Column3);
		public static bool operator ==(Matrix4x4 lhs, Matrix4x4 rhs) =>
			lhs.m_Column0 == rhs.m_Column0 && lhs.m_Column1 == rhs.m_Column1 && lhs.m_Column2 == rhs.m_Column2 && lhs.m_Column3 == rhs.m_Column3;
		public static bool operator !=(Matrix4x4 lhs, Matrix4x4 rhs) => !(lhs == rhs);
	}
}

namespace UnityEngine.InputSystem
{
	public partial class InputAction { }

	public partial class InputActionReference : ScriptableObject
	{
		/// <summary>
		/// This stub keeps whatever is assigned, unlike the Input System, whose action has no
		/// setter and is looked up in the referenced asset.
		/// </summary>
		public InputAction action { get; set; }

		public static implicit operator InputAction(InputActionReference reference) => reference?.action;
	}
}

namespace UnityEngine.InputSystem.OnScreen { public partial class OnScreenButton { } }
namespace UnityEngine.InputSystem.UI { public partial class InputSystemUIInputModule { } }
namespace UnityEngine.InputSystem.XR { public partial class TrackedPoseDriver { } }
namespace UnityEngine.Rendering { public partial class GraphicsSettings { } }
namespace UnityEngine.Experimental.Rendering { public partial class GraphicsStateCollection { } }
namespace UnityEngine.U2D { public partial class SpriteAtlas { } }
namespace UnityEngine.UIElements { public partial class PanelSettings { } }
namespace TMPro { public partial class TMP_FontAsset { } }
