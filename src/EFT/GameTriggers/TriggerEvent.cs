/*
 * Event payload holding a trigger id hash and the origin profile id. Reset returns both fields to
 * 0 and null before letting the base reset its own state.
 */
using System.Security.Principal;
using Newtonsoft.Json;
using UnityEngine;

namespace EFT.GameTriggers;

public class TriggerEvent : TriggerEventBase
{
	private int _triggerId;

	private string _originProfileId;

	public int TriggerId
	{
		get
		{
			return this._triggerId;
		}
		set
		{
			this._triggerId = value;
		}
	}

	public string OriginProfileId
	{
		get
		{
			return this._originProfileId;
		}
		set
		{
			this._originProfileId = value;
		}
	}

	public override void Reset()
	{
		this._triggerId = 0;
		this._originProfileId = null;
		base.Reset();
	}
}
