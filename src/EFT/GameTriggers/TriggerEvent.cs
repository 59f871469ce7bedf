using System.Security.Principal;
using Newtonsoft.Json;
using UnityEngine;

namespace EFT.GameTriggers;

public class TriggerEvent : TriggerEventBase
{
	/// <summary>
	/// The trigger id is stored as an int, while handlers declare their trigger ids as strings.
	/// </summary>
	private int _triggerId;

	private string _originProfileId;

	public int TriggerId
	{
		set
		{
		}
	}

	public string OriginProfileId
	{
		set
		{
		}
	}

	public override void Reset()
	{
	}
}
