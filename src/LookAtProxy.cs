using System;
using UnityEngine;

public class LookAtProxy : MonoBehaviour
{
	public event Action OnLookAt;

	/// <summary>
	/// Called by the look code when a player looks at this object.
	/// </summary>
	public void LookAt()
	{
		this.OnLookAt?.Invoke();
	}
}
