/// <summary>
/// An attribute value whose CopyFrom here copies nothing; subclasses may override it.
/// </summary>
public class ItemAttributeClass
{
	public virtual void CopyFrom(ItemAttributeClass source)
	{
	}
}
