/*
 * Server-to-client event carrying only a trigger id hash, which is serialized as an Int32 after
 * the base fields and read back in that order. Reset zeroes the hash before the base reset.
 */
using Comfort.Common;
using Newtonsoft.Json;
using UnityEngine;

namespace EFT.GameTriggers;

public class TriggerEventServer : EFT.GlobalEvents.SyncEventFromServer
{
	private int _triggerId;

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

	public override void Serialize(ref IStreamWriter writerStream)
	{
		base.Serialize(ref writerStream);
		writerStream.Write(this._triggerId);
	}

	public override void Deserialize(ref IDataReader readerStream)
	{
		base.Deserialize(ref readerStream);
		this._triggerId = readerStream.ReadInt32();
	}

	public override void Reset()
	{
		this._triggerId = 0;
		base.Reset();
	}
}
