/// <summary>
/// Template for spring-driven cylinders, adding nothing to CylinderMagazineTemplateClass.
/// </summary>
public class SpringDrivenCylinderTemplateClass : CylinderMagazineTemplateClass
{
	public SpringDrivenCylinderTemplateClass()
	{
	}
}
