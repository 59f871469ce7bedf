/*
 * Contract for handlers: the trigger ids they take in and send out, and their GameObject.
 */
using System.Collections.Generic;
using UnityEngine;

namespace EFT.GameTriggers;

public interface ITriggerHandler
{
	IEnumerable<string> InputTriggerIds { get; }

	IEnumerable<string> OutputTriggerIds { get; }

	bool IsClientAuthority { get; }

	GameObject GameObject { get; }
}
