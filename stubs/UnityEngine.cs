// Stand-in for the Unity engine, only what src/ and Example.cs call: no rotation, 50 frames a second,
// one floor at height 0 reaching 50 units from the origin along x and z.
using System.Reflection;

namespace UnityEngine {
	public struct Vector2 {
		public float x, y;
	}

	public struct Vector3 {
		public float x, y, z;
		public static Vector3 zero;
		public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
		public static Vector3 operator *(Vector3 v, float f) => new Vector3(v.x * f, v.y * f, v.z * f);
		public override string ToString() => $"({x:F1}, {y:F1}, {z:F1})";
	}

	public static class Time {
		public const float deltaTime = 0.02f;
	}

	public class Component {
		public GameObject gameObject;
		public Transform transform => gameObject.transform;
		public T GetComponent<T>() => gameObject.GetComponent<T>();
	}

	public class MonoBehaviour : Component {
		public static void print(object message) => Console.WriteLine(message);
	}

	public class Transform : Component {
		public Vector3 position;
		public Vector3 TransformDirection(Vector3 direction) => direction;
	}

	public class CharacterController : Component {
		public bool isGrounded;
		public Vector3 velocity;

		public void Move(Vector3 motion) {
			Vector3 p = transform.position;
			Vector3 end = new Vector3(p.x + motion.x, p.y + motion.y, p.z + motion.z);
			isGrounded = Math.Abs(p.x) <= 50 && Math.Abs(p.z) <= 50 && p.y >= 0 && end.y <= 0;
			if (isGrounded) end.y = 0;
			transform.position = end;
			velocity = motion * (1 / Time.deltaTime);
		}
	}

	public class GameObject {
		List<Component> components = new List<Component>();
		public Transform transform;

		public GameObject() { transform = AddComponent<Transform>(); }

		public T AddComponent<T>() where T : Component, new() {
			T component = new T { gameObject = this };
			components.Add(component);
			return component;
		}

		public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

		// Calls the method on each component, private ones too, as the engine calls Start and Update.
		public void SendMessage(string methodName) {
			foreach (Component component in components)
				component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, null);
		}
	}
}
