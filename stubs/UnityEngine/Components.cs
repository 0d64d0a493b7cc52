// Stand-in for the game engine's built-in components and assets that the project touches:
// Camera (Camera.main finds the enabled camera tagged MainCamera), Canvas, CanvasRenderer (holds
// the mesh a graphic built), Animator (keeps its parameters by hashed name), Texture, Mesh.
using System.Collections.Generic;
using System.Linq;
using System.Text;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
	public partial class Camera : Behaviour
	{
		/// <summary>The first enabled camera, in an active object tagged "MainCamera", of the loaded scenes.</summary>
		public static Camera main
		{
			get
			{
				for (int i = 0; i < SceneManager.sceneCount; i++)
				{
					foreach (GameObject root in SceneManager.GetSceneAt(i).GetRootGameObjects())
					{
						Camera camera = root.GetComponentsInChildren<Camera>().FirstOrDefault(c => c.enabled && c.gameObject.tag == "MainCamera");
						if (camera != null)
						{
							return camera;
						}
					}
				}
				return null;
			}
		}
	}

	public partial class Canvas : Behaviour
	{
		public bool pixelPerfect { get; set; }
	}

	public partial class CanvasRenderer : Component
	{
		private Mesh m_Mesh;

		public void SetMesh(Mesh mesh) => m_Mesh = mesh;

		/// <summary>The mesh last given to this renderer (what the canvas draws for it).</summary>
		public Mesh GetMesh() => m_Mesh;
	}

	public partial class Texture : Object
	{
		public virtual int width { get; set; }
		public virtual int height { get; set; }
	}

	public partial class Texture2D : Texture
	{
		public Texture2D(int width, int height)
		{
			this.width = width;
			this.height = height;
		}

		public static Texture2D whiteTexture { get; } = new Texture2D(4, 4) { name = "UnityWhite" };
	}

	public sealed partial class Mesh : Object
	{
		public Vector3[] vertices { get; set; } = new Vector3[0];
		public Color32[] colors32 { get; set; } = new Color32[0];
		public Vector2[] uv { get; set; } = new Vector2[0];
		public int[] triangles { get; set; } = new int[0];
		public int vertexCount => vertices.Length;
	}

	public partial class Animator : Behaviour
	{
		private readonly Dictionary<int, object> m_Parameters = new Dictionary<int, object>();

		public void SetBool(int id, bool value) => m_Parameters[id] = value;
		public void SetFloat(int id, float value) => m_Parameters[id] = value;
		public void SetInteger(int id, int value) => m_Parameters[id] = value;
		public void SetTrigger(int id) => m_Parameters[id] = true;
		public bool GetBool(int id) => m_Parameters.TryGetValue(id, out object v) && v is bool b && b;
		public float GetFloat(int id) => m_Parameters.TryGetValue(id, out object v) && v is float f ? f : 0f;
		public int GetInteger(int id) => m_Parameters.TryGetValue(id, out object v) && v is int i ? i : 0;

		/// <summary>The engine's name hash: CRC-32 of the UTF-8 name.</summary>
		public static int StringToHash(string name)
		{
			uint crc = 0xFFFFFFFF;
			foreach (byte b in Encoding.UTF8.GetBytes(name))
			{
				crc ^= b;
				for (int k = 0; k < 8; k++)
				{
					crc = (crc & 1) != 0 ? (crc >> 1) ^ 0xEDB88320 : crc >> 1;
				}
			}
			return (int)~crc;
		}
	}

	public static partial class UISystemProfilerApi
	{
		/// <summary>Marks a UI event in the profiler's timeline; with no profiler attached there is nothing to mark.</summary>
		public static void AddMarker(string name, Object obj)
		{
		}
	}
}
