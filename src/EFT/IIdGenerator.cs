/*
 * Contract for a source of MongoID values that can be rolled back.
 */
namespace EFT;

public interface IIdGenerator
{
	MongoID NextId { get; }

	void RollBack();
}
