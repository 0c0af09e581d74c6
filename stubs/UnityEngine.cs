// Stand-in for the Unity engine: only what the scripts and the example call.
namespace UnityEngine {
	public class MonoBehaviour {
		public Transform transform = new Transform();
		public static void print(object message) { System.Console.WriteLine(message); }
	}

	public class Transform {
		public Vector3 position;
	}

	public class Light {
		public float intensity;
	}

	public class GameObject {
		static System.Collections.Generic.List<GameObject> scene = new();
		string name;
		public Transform transform = new Transform();
		public Light light;
		public GameObject(string name) { this.name = name; scene.Add(this); }
		public static GameObject Find(string name) { return scene.Find(o => o.name == name); }
	}

	public struct Vector3 {
		public float x, y, z;
		public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
		/// <summary>
		/// Exact comparison, unlike Unity's, which counts nearly equal vectors as equal.
		/// </summary>
		public static bool operator ==(Vector3 a, Vector3 b) { return a.x == b.x && a.y == b.y && a.z == b.z; }
		public static bool operator !=(Vector3 a, Vector3 b) { return !(a == b); }
		public static Vector3 MoveTowards(Vector3 current, Vector3 target, float maxDistanceDelta) {
			float dx = target.x - current.x, dy = target.y - current.y, dz = target.z - current.z;
			float distance = (float)System.Math.Sqrt(dx * dx + dy * dy + dz * dz);
			if (distance <= maxDistanceDelta) return target;
			float step = maxDistanceDelta / distance;
			return new Vector3(current.x + dx * step, current.y + dy * step, current.z + dz * step);
		}
	}

	public static class Random {
		static System.Random random = new();
		public static float Range(float min, float max) { return min + (float)random.NextDouble() * (max - min); }
	}

	public static class Time {
		/// <summary>
		/// Settable here; Unity's Time.deltaTime is read-only and set by the engine each frame.
		/// </summary>
		public static float deltaTime;
	}
}
