// Stand-in for the game engine's UnityEngine.Rect: an axis-aligned rectangle by corner and size.
using System;

namespace UnityEngine
{
	[Serializable]
	public partial struct Rect : IEquatable<Rect>
	{
		private float m_XMin;
		private float m_YMin;
		private float m_Width;
		private float m_Height;

		public Rect(float x, float y, float width, float height)
		{
			m_XMin = x;
			m_YMin = y;
			m_Width = width;
			m_Height = height;
		}

		public Rect(Vector2 position, Vector2 size) : this(position.x, position.y, size.x, size.y)
		{
		}

		public float x { get => m_XMin; set => m_XMin = value; }
		public float y { get => m_YMin; set => m_YMin = value; }
		public float width { get => m_Width; set => m_Width = value; }
		public float height { get => m_Height; set => m_Height = value; }
		/// <summary>
		/// Read-only in this stub. In Unity, setting xMin or yMin moves that edge while xMax or
		/// yMax stays where it is.
		/// </summary>
		public float xMin => m_XMin;
		public float yMin => m_YMin;
		public float xMax => m_XMin + m_Width;
		public float yMax => m_YMin + m_Height;
		public Vector2 position => new Vector2(m_XMin, m_YMin);
		public Vector2 size => new Vector2(m_Width, m_Height);
		public Vector2 min => new Vector2(xMin, yMin);
		public Vector2 max => new Vector2(xMax, yMax);
		public Vector2 center => new Vector2(m_XMin + m_Width / 2f, m_YMin + m_Height / 2f);

		public bool Contains(Vector2 point) => point.x >= xMin && point.x < xMax && point.y >= yMin && point.y < yMax;

		public static bool operator ==(Rect lhs, Rect rhs) => lhs.Equals(rhs);
		public static bool operator !=(Rect lhs, Rect rhs) => !lhs.Equals(rhs);

		public bool Equals(Rect other) => x == other.x && y == other.y && width == other.width && height == other.height;
		public override bool Equals(object other) => other is Rect r && Equals(r);
		public override int GetHashCode() => x.GetHashCode() ^ (width.GetHashCode() << 2) ^ (y.GetHashCode() >> 2) ^ (height.GetHashCode() >> 1);
		public override string ToString() => $"(x:{x:F2}, y:{y:F2}, width:{width:F2}, height:{height:F2})";
	}
}
