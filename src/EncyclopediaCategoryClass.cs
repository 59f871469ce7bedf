/// <summary>
/// An empty class: it has no fields or methods.
/// </summary>
public class EncyclopediaCategoryClass
{
}
