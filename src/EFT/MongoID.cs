namespace EFT;

/// <summary>
/// A timestamp and a counter, written as 24 hex digits.
/// </summary>
public readonly record struct MongoID(uint Timestamp, ulong Counter)
{
	public override string ToString()
	{
		return this.Timestamp.ToString("x8") + this.Counter.ToString("x16");
	}
}
