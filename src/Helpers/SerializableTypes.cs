/*
 * Lists PermissionSet and its nullable form as a fixed, read-only set of types.
 */
using System;
using System.Collections.Generic;
using Comet.Common.Permissions;

namespace Comet.Common.Helpers;

public static class SerializableTypes
{
    public static readonly IReadOnlyCollection<Type> Types = new HashSet<Type> { typeof(PermissionSet), typeof(PermissionSet?) };
}
