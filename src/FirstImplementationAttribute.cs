/*
 * A marker attribute for classes, with no data.
 */
using System;

[AttributeUsage(AttributeTargets.Class)]
public class FirstImplementationAttribute : Attribute
{
}
