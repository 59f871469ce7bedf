/*
 * Client-to-server event carrying a trigger id hash and an origin profile id. Both are written
 * after the base fields and read back in the same order: an Int32, then a string.
 */
using System.Security.Principal;
using Comfort.Common;
using Newtonsoft.Json;
using UnityEngine;

namespace EFT.GameTriggers;

public class TriggerEventClient : EFT.GlobalEvents.SyncEventFromClient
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

	public override void Serialize(ref IStreamWriter writerStream)
	{
		base.Serialize(ref writerStream);
		writerStream.Write(this._triggerId);
		// A null profile id is written as an empty string, so after a round trip it arrives as an
		// empty string rather than null.
		writerStream.Write(this._originProfileId ?? "");
	}

	public override void Deserialize(ref IDataReader readerStream)
	{
		base.Deserialize(ref readerStream);
		this._triggerId = readerStream.ReadInt32();
		this._originProfileId = readerStream.ReadString();
	}

	public override void Reset()
	{
		this._triggerId = 0;
		this._originProfileId = null;
		base.Reset();
	}
}
