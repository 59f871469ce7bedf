/*
 * Base for trigger events carrying EventType and SubId; Serialize writes them as two ints and
 * Deserialize must read them back in the same order. cast gives null for an event of another type.
 */
using Comfort.Common;

namespace EFT.GameTriggers;

public abstract class TriggerEventBase
{
	public TriggerEventType EventType { get; set; }

	public int SubId { get; set; }

	public virtual void Reset()
	{
		this.EventType = default;
		this.SubId = 0;
	}

	public virtual void Serialize(ref IStreamWriter writerStream)
	{
		writerStream.Write((int)this.EventType);
		writerStream.Write(this.SubId);
	}

	public virtual void Deserialize(ref IDataReader readerStream)
	{
		this.EventType = (TriggerEventType)readerStream.ReadInt32();
		this.SubId = readerStream.ReadInt32();
	}

	public T cast<T>() where T : TriggerEventBase
	{
		return this as T;
	}
}
