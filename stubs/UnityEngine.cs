// A plain stand-in for the Unity engine, which can't run here: only what the scripts call.
using System.Reflection;

namespace UnityEngine {
	public class Object {
		static List<Object> objects = new List<Object> ();

		public Object () {
			objects.Add (this);
		}

		public static T FindObjectOfType<T> () where T : Object {
			// Picks the newest match, inactive objects included, while Unity's FindObjectOfType
			// skips inactive ones.
			return objects.OfType<T> ().LastOrDefault ();
		}

		public static void DontDestroyOnLoad (Object target) { }
	}

	public class GameObject : Object {
		public bool activeSelf = true;

		public void SetActive (bool value) {
			activeSelf = value;
		}

		public T AddComponent<T> () where T : MonoBehaviour, new () {
			T component = new T { gameObject = this };
			component.SendMessage ("Awake");
			return component;
		}
	}

	public class MonoBehaviour : Object {
		public GameObject gameObject;

		public void SendMessage (string methodName, object value = null) {
			// Only this component is tried and a missing method is ignored, while Unity messages
			// every component and logs an error when there is no receiver.
			if (gameObject.activeSelf)
				GetType ().GetMethod (methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
					?.Invoke (this, value == null ? null : new[] { value });
		}
	}

	public static class Time {
		public static float deltaTime;
	}

	public static class Debug {
		public static bool isDebugBuild;
	}

	public static class Application {
		public static int levelCount;
	}

	public class ParticleSystem : MonoBehaviour {
		public bool isPlaying;

		public void Play () {
			isPlaying = true;
		}
	}

	public class AudioSource : MonoBehaviour {
		public bool isPlaying;

		public void Play () {
			isPlaying = true;
		}
	}

	public class AndroidJavaObject {
		public T Call<T> (string methodName, params object[] args) {
			return (T)(object)new AndroidJavaObject ();
		}
	}

	public class AndroidJavaClass : AndroidJavaObject {
		public AndroidJavaClass (string className) { }

		public T GetStatic<T> (string fieldName) {
			return Call<T> (fieldName);
		}

		public T CallStatic<T> (string methodName, params object[] args) {
			return (T)(object)Environment.MachineName;
		}
	}
}
