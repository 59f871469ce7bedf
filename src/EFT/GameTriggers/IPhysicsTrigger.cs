/*
 * Contract for triggers fed the colliders that enter and leave.
 */
using UnityEngine;

namespace EFT.GameTriggers;

public interface IPhysicsTrigger
{
	string Description { get; }

	bool enabled { set; }

	void OnTriggerEnter(Collider other);

	void OnTriggerExit(Collider other);
}
