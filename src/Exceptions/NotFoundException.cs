/*
 * Raised when an entity looked up by ID does not exist. The message uses the type's display name,
 * such as "The expected X with ID [42] could not be found." The full type name and the identifier
 * are kept in Data.
 */
using Comet.Common.Helpers;

namespace Comet.Common.Exceptions;

public sealed class NotFoundException : CometException
{
    /// <summary>
    /// Checks for null before calling ToString, then passes the text to the string constructor.
    /// </summary>
    public NotFoundException(Type entityType, object identifier)
        : this(entityType, (identifier ?? throw new ArgumentNullException(nameof(identifier))).ToString()!)
    {
    }

    public NotFoundException(Type entityType, string identifier)
    {
        if (entityType is null)
        {
            throw new ArgumentNullException(nameof(entityType));
        }

        EntityTypeName = EntityHelper.GetDisplayName(entityType);
        // Message overrides Exception.Message with a get-only property set here, so no message is
        // passed to the base constructor.
        Message = $"The expected {EntityTypeName} with ID [{identifier}] could not be found.";

        Data["EntityType"] = entityType.FullName;
        Data["Identifier"] = identifier ?? throw new ArgumentNullException(nameof(identifier));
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

    /// <summary>
    /// Returns the associated entity identifier.
    /// </summary>
    public string? Identifier => Data["Identifier"] as string;
}
