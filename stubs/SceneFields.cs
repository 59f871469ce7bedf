// Stand-in for the scene's part of the Unity engine: sets serialized fields (private ones too) as a scene does on load.
using System.Reflection;

public static class SceneFields
{
	public static void Set(object target, params object[] namesAndValues)
	{
		for (int i = 0; i < namesAndValues.Length; i += 2)
		{
			FieldInfo field = null;
			for (System.Type type = target.GetType(); field == null; type = type.BaseType)
			{
				field = type.GetField((string)namesAndValues[i], BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			}
			field.SetValue(target, namesAndValues[i + 1]);
		}
	}
}
