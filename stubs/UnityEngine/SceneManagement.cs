// Stand-in for the game engine's UnityEngine.SceneManagement: scenes as named sets of root
// objects. A player starts with one scene; new GameObjects go into the active scene.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine.SceneManagement
{
	public partial struct Scene : IEquatable<Scene>
	{
		/// <summary>
		/// Handles are list indexes from zero, so default(Scene) is the first scene and is valid
		/// here, unlike Unity, where it is invalid.
		/// </summary>
		internal int m_Handle;

		public int handle => m_Handle;

		public string name => SceneManager.s_Names[m_Handle];

		public bool isLoaded => m_Handle >= 0 && m_Handle < SceneManager.s_Names.Count;

		public bool IsValid() => isLoaded;

		/// <summary>The scene's objects that have no parent, in creation order.</summary>
		public GameObject[] GetRootGameObjects()
		{
			int self = m_Handle;
			return GameObject.s_All.Where(go => go.transform.m_Parent is null && go.m_Scene.m_Handle == self).ToArray();
		}

		public static bool operator ==(Scene lhs, Scene rhs) => lhs.m_Handle == rhs.m_Handle;
		public static bool operator !=(Scene lhs, Scene rhs) => lhs.m_Handle != rhs.m_Handle;

		public bool Equals(Scene other) => m_Handle == other.m_Handle;
		public override bool Equals(object other) => other is Scene s && Equals(s);
		public override int GetHashCode() => m_Handle;
	}

	public static partial class SceneManager
	{
		internal static readonly List<string> s_Names = new List<string> { "SampleScene" };
		private static int s_Active;

		public static int sceneCount => s_Names.Count;

		public static Scene GetActiveScene() => new Scene { m_Handle = s_Active };

		/// <summary>
		/// There is no range check here: a bad index gives an invalid Scene, where Unity throws an
		/// ArgumentException.
		/// </summary>
		public static Scene GetSceneAt(int index) => new Scene { m_Handle = index };

		public static Scene CreateScene(string sceneName)
		{
			if (s_Names.Contains(sceneName))
			{
				throw new ArgumentException($"A scene named '{sceneName}' is already loaded.");
			}
			s_Names.Add(sceneName);
			return new Scene { m_Handle = s_Names.Count - 1 };
		}

		public static bool SetActiveScene(Scene scene)
		{
			if (!scene.isLoaded)
			{
				return false;
			}
			s_Active = scene.m_Handle;
			return true;
		}
	}
}
