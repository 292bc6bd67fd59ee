/*
 * Raised when an entity cannot be deleted because another entity references it. The message names
 * both entity types by their display names and, when given, the referencing entity's name. Every
 * value is stored in Data as a string or null, and the read-only properties read it back from
 * Data.
 */
using Comet.Common.Extensions;
using Comet.Common.Helpers;

namespace Comet.Common.Exceptions;

/// <summary>
/// Represents an exception when trying to delete an entity that's in use.
/// </summary>
[Serializable]
public sealed class DeletionException : CometException
{
    private static string CreateMessage(Type entityType, Type referencingEntityType, string? referencingEntityName)
    {
        if (referencingEntityName is not null)
        {
            // For example: The X cannot be deleted because it is being used by Y "Name".
            return $"The {EntityHelper.GetDisplayName(entityType)} cannot be deleted because it is being used " +
                   $"by {EntityHelper.GetDisplayName(referencingEntityType)} \"{referencingEntityName}\".";
        }
        else
        {
            return $"The {EntityHelper.GetDisplayName(entityType)} could not be deleted because it is in use.";
        }
    }

    public DeletionException(
        Type entityType,
        object identifier,
        Type referencingEntityType,
        object referencingEntityIdentifier,
        string? referencingEntityName
    )
        : base(CreateMessage(entityType, referencingEntityType, referencingEntityName))
    {
        // These checks run only after CreateMessage has already been called in the base
        // constructor call.
        entityType = entityType ?? throw new ArgumentNullException(nameof(entityType));
        identifier = identifier ?? throw new ArgumentNullException(nameof(identifier));
        
        Data["EntityType"] = entityType.FullName;
        Data["Identifier"] = identifier.ToString();
        Data["ReferencingEntityType"] = referencingEntityType.FullName;
        // A null identifier stays null, because ?. skips the whole chain. OrNull takes effect only
        // if ToString itself returns null.
        Data["ReferencingEntityIdentifier"] = referencingEntityIdentifier?.ToString().OrNull();
        Data["ReferencingEntityName"] = referencingEntityName;
    }

    public string? EntityType => Data["EntityType"] as string;
    public string? Identifier => Data["Identifier"] as string;
    public string? ReferencingEntityType => Data["ReferencingEntityType"] as string;
    public string? ReferencingEntityIdentifier => Data["ReferencingEntityIdentifier"] as string;
    public string? ReferencingEntityName => Data["ReferencingEntityName"] as string;
}
