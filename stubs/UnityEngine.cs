// Stand-in for the Unity engine, the host program: only the members the scripts call, so they run outside it.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		private static readonly List<Component> live = new List<Component>();

		public string name;

		public static T[] FindObjectsOfType<T>()
		{
			// Every component ever added, inactive ones included, and none is ever removed; Unity
			// leaves inactive objects out.
			return Object.live.OfType<T>().ToArray();
		}

		protected static void Register(Component component)
		{
			Object.live.Add(component);
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }

		public Transform transform => this.gameObject.transform;

		public T GetComponent<T>()
		{
			return this.gameObject.GetComponent<T>();
		}
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
	}

	public class Transform : Component
	{
		public Vector3 position;

		public Vector3 localScale = Vector3.one;
	}

	public class Collider : Component
	{
	}

	public class CanvasGroup : Component
	{
		public float alpha = 1f;
	}

	public class AudioClip : Object
	{
	}

	public class GameObject : Object
	{
		private readonly List<Component> components = new List<Component>();

		public GameObject(string name = "GameObject")
		{
			this.name = name;
			this.transform = new Transform { gameObject = this };
		}

		public Transform transform { get; }

		public bool activeSelf { get; private set; } = true;

		public void SetActive(bool value)
		{
			// Only sets the flag; Unity also runs OnDisable or OnEnable on the object's scripts.
			this.activeSelf = value;
		}

		public T GetComponent<T>()
		{
			// The transform is not in this list, so GetComponent<Transform> gives null here; in
			// Unity it gives the transform.
			return this.components.OfType<T>().FirstOrDefault();
		}

		/// <summary>
		/// No Awake or OnEnable runs here, unlike Unity, which calls Awake on an active object at
		/// once.
		/// </summary>
		public T AddComponent<T>() where T : Component
		{
			return (T)this.AddComponent(typeof(T));
		}

		private Component AddComponent(Type type)
		{
			foreach (RequireComponent required in type.GetCustomAttributes<RequireComponent>(true))
			{
				if (!this.components.Any(required.type.IsInstanceOfType))
				{
					this.AddComponent(required.type);
				}
			}
			Component component = (Component)Activator.CreateInstance(type);
			component.gameObject = this;
			// As Unity's serializer does on load: null serialized strings become "", null arrays empty ones.
			for (Type declaring = type; declaring != null; declaring = declaring.BaseType)
			{
				foreach (FieldInfo field in declaring.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					if (field.IsDefined(typeof(SerializeField)) && field.GetValue(component) == null)
					{
						if (field.FieldType == typeof(string))
						{
							field.SetValue(component, "");
						}
						else if (field.FieldType.IsArray)
						{
							field.SetValue(component, Array.CreateInstance(field.FieldType.GetElementType(), 0));
						}
					}
				}
			}
			this.components.Add(component);
			Object.Register(component);
			return component;
		}
	}

	public struct Vector2
	{
		public float x;

		public float y;

		public Vector2(float x, float y)
		{
			this.x = x;
			this.y = y;
		}
	}

	public struct Vector3
	{
		public float x;

		public float y;

		public float z;

		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public static Vector3 one => new Vector3(1f, 1f, 1f);

		public static float Distance(Vector3 a, Vector3 b)
		{
			return MathF.Sqrt((a.x - b.x) * (a.x - b.x) + (a.y - b.y) * (a.y - b.y) + (a.z - b.z) * (a.z - b.z));
		}
	}

	public static class Random
	{
		private static readonly System.Random random = new System.Random();

		public static int Range(int min, int max)
		{
			return Random.random.Next(min, max);
		}
	}

	[AttributeUsage(AttributeTargets.Field)]
	public class SerializeField : Attribute
	{
	}

	[AttributeUsage(AttributeTargets.Field)]
	public class RangeAttribute : Attribute
	{
		public RangeAttribute(float min, float max)
		{
		}
	}

	[AttributeUsage(AttributeTargets.Field)]
	public class TooltipAttribute : Attribute
	{
		public TooltipAttribute(string tooltip)
		{
		}
	}

	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
	public class RequireComponent : Attribute
	{
		public readonly Type type;

		public RequireComponent(Type type)
		{
			this.type = type;
		}
	}
}
