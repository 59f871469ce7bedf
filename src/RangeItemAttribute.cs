/*
 * Item attribute holding a range, an inversion flag and a delta callback.
 */
using System;
using Newtonsoft.Json;
using UnityEngine;

public class RangeItemAttribute : ItemAttributeClass
{
	public Func<float> Delta;

	
	public Vector2 Range;

	
	public bool RangeIsInverted { get; }

	public override void CopyFrom(ItemAttributeClass source)
	{
		base.CopyFrom(source);
		// Only Range is copied; Delta and RangeIsInverted stay as they were.
		if (source is RangeItemAttribute rangeAttribute)
		{
			this.Range = rangeAttribute.Range;
		}
	}
}
