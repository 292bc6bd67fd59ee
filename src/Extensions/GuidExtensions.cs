/*
 * Treats a nullable Guid as empty when it is null or Guid.Empty.
 */
namespace Comet.Common.Extensions;

public static class GuidExtensions
{
    public static bool IsNullOrEmpty(this Guid? uid)
    {
        return uid == null || uid == Guid.Empty;
    }
}
