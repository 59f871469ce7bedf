using Comfort.Common;
using Newtonsoft.Json;
using UnityEngine;

namespace EFT.GameTriggers;

/// <summary>
/// Server-side event; unlike the client event, it has no origin profile id.
/// </summary>
public class TriggerEventServer : EFT.GlobalEvents.SyncEventFromServer
{
	private int _triggerId;

	public int TriggerId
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
