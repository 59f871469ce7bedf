using System;
using UnityEngine;

namespace EFT.Ballistics;

public class BallisticCollider : MonoBehaviour
{
	public event Action<DamageInfoStruct> OnHitAction;

	/// <summary>
	/// Called by the ballistics engine when a shot hits this collider.
	/// </summary>
	public void ApplyHit(DamageInfoStruct damageInfo)
	{
		this.OnHitAction?.Invoke(damageInfo);
	}
}
