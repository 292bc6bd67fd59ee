/*
 * Raised when code tries to modify a read-only entity. It exposes both the full type name, read
 * from Data, and the display name.
 */
using Comet.Common.Helpers;

namespace Comet.Common.Exceptions;

/// <summary>
/// Represents an exception when trying to modify an entity that's read-only.
/// </summary>
public sealed class ReadOnlyException : CometException
{
    public ReadOnlyException(Type entityType)
    {
        if (entityType is null)
        {
            throw new ArgumentNullException(nameof(entityType));
        }

        EntityTypeName = EntityHelper.GetDisplayName(entityType);
        // With the display name X, the message reads "The X is read-only and cannot be modified."
        Message = $"The {EntityTypeName} is read-only and cannot be modified.";

        Data["EntityType"] = entityType.FullName;
    }

    /// <summary>
    /// Returns the associated exception message.
    /// </summary>
    public override string Message { get; }

    /// <summary>
    /// Returns the associated entity type name
    /// </summary>
    public string? EntityType => Data["EntityType"] as string;

    /// <summary>
    /// Returns the associated entity type name formatted for display.
    /// </summary>
    public string EntityTypeName { get; }
}
