/*
 * Template type for cylinder magazines, adding nothing to MagazineTemplateClass.
 */
using Newtonsoft.Json;
using UnityEngine;

public class CylinderMagazineTemplateClass : MagazineTemplateClass
{
	public CylinderMagazineTemplateClass()
	{
	}
}
