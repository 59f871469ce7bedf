using System;

namespace EFT;

/// <summary>
/// The id generator the program registers at start: each id is new, RollBack takes the last one back.
/// </summary>
public class IdGenerator : IIdGenerator
{
	private readonly uint timestamp = (uint)DateTimeOffset.UtcNow.ToUnixTimeSeconds();

	private ulong counter;

	public MongoID NextId => new MongoID(this.timestamp, ++this.counter);

	public void RollBack()
	{
		this.counter--;
	}
}
