// Stand-in for the game engine's attributes: serialization markers, inspector hints, component
// requirements and menu entries. SerializeField, SerializeReference and RequireComponent are read
// by the stand-in's serialization and AddComponent; the rest only mark the code, as in a player.
using System;

namespace UnityEngine
{
	[AttributeUsage(AttributeTargets.Field)]
	public sealed partial class SerializeField : Attribute
	{
	}

	[AttributeUsage(AttributeTargets.Field)]
	public sealed partial class SerializeReference : Attribute
	{
	}

	[AttributeUsage(AttributeTargets.Field, Inherited = true, AllowMultiple = false)]
	public abstract partial class PropertyAttribute : Attribute
	{
	}

	[AttributeUsage(AttributeTargets.Field, Inherited = true, AllowMultiple = false)]
	public sealed partial class RangeAttribute : PropertyAttribute
	{
		public readonly float min;
		public readonly float max;

		public RangeAttribute(float min, float max)
		{
			this.min = min;
			this.max = max;
		}
	}

	[AttributeUsage(AttributeTargets.Field, Inherited = true, AllowMultiple = false)]
	public partial class TooltipAttribute : PropertyAttribute
	{
		public readonly string tooltip;

		public TooltipAttribute(string tooltip)
		{
			this.tooltip = tooltip;
		}
	}

	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
	public sealed partial class RequireComponent : Attribute
	{
		public Type m_Type0;
		public Type m_Type1;
		/// <summary>
		/// No constructor in this stub sets this field, unlike Unity's RequireComponent, which has
		/// a three-type constructor that fills it.
		/// </summary>
		public Type m_Type2;

		public RequireComponent(Type requiredComponent)
		{
			m_Type0 = requiredComponent;
		}

		public RequireComponent(Type requiredComponent, Type requiredComponent2)
		{
			m_Type0 = requiredComponent;
			m_Type1 = requiredComponent2;
		}
	}

	[AttributeUsage(AttributeTargets.Class)]
	public sealed partial class AddComponentMenu : Attribute
	{
		public AddComponentMenu(string menuName)
		{
			componentMenu = menuName;
		}

		public AddComponentMenu(string menuName, int order)
		{
			componentMenu = menuName;
			componentOrder = order;
		}

		public string componentMenu { get; }
		public int componentOrder { get; }
	}

	[AttributeUsage(AttributeTargets.Class)]
	public sealed partial class CreateAssetMenuAttribute : Attribute
	{
		public string menuName { get; set; }
		public string fileName { get; set; }
		public int order { get; set; }
	}

	[AttributeUsage(AttributeTargets.Class)]
	public sealed partial class ExecuteAlways : Attribute
	{
	}

	[AttributeUsage(AttributeTargets.Class)]
	public sealed partial class DisallowMultipleComponent : Attribute
	{
	}
}

namespace UnityEngine.Serialization
{
	[AttributeUsage(AttributeTargets.Field, AllowMultiple = true)]
	public partial class FormerlySerializedAsAttribute : Attribute
	{
		public FormerlySerializedAsAttribute(string oldName)
		{
			this.oldName = oldName;
		}

		public string oldName { get; }
	}
}

namespace UnityEngine.Scripting
{
	[AttributeUsage(AttributeTargets.All, Inherited = false, AllowMultiple = true)]
	public partial class PreserveAttribute : Attribute
	{
	}
}
