/*
 * Marker attribute that can only be placed on interfaces and carries no data or behaviour.
 */
using System;

namespace Comet.Common.Attributes;

[AttributeUsage(AttributeTargets.Interface)]
public class NotInjectableAttribute : Attribute
{
}
