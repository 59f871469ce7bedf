// Stand-in for the Sirenix.OdinInspector library (its serializer lets Unity keep interface fields): the base class alone.
namespace Sirenix.OdinInspector
{
	public class SerializedMonoBehaviour : UnityEngine.MonoBehaviour
	{
	}
}
