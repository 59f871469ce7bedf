using System.Security.Principal;
using Comfort.Common;
using Newtonsoft.Json;
using UnityEngine;

namespace EFT.GameTriggers;

/// <summary>
/// Trigger event sent from a client; it also carries the profile id of whoever caused it.
/// </summary>
public class TriggerEventClient : EFT.GlobalEvents.SyncEventFromClient
{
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

	public override void Serialize(ref IStreamWriter writerStream)
	{
	}

	public override void Deserialize(ref IDataReader readerStream)
	{
	}

	public override void Reset()
	{
	}
}
