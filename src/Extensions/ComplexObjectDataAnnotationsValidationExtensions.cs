/*
 * Adds Blazor form validation from DataAnnotations attributes that also walks into nested objects
 * and collections. The extension method creates a subscription object. That object hooks the
 * EditContext's field-changed and validation-requested events and writes every message into its
 * own ValidationMessageStore. A full validation pass clears the store, then validates the model
 * recursively while sharing one visited set, so each object is checked once. Validation attributes
 * on nested properties can re-enter that same pass through TryValidateRecursive, because the pass
 * stores the validator and the visited set in the ValidationContext items. Disposing the returned
 * object removes its messages and unhooks both events.
 */
using System.Collections.Concurrent;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using Microsoft.AspNetCore.Components.Forms;

namespace Comet.Common.Extensions;

/// <summary>
/// Provides an extension method to <see cref="EditContext" /> for adding DataAnnotations validation that supports validating complex (nested) objects.
/// </summary>
public static class ComplexObjectDataAnnotationsValidationExtensions
{
    /// <summary>
    /// Validation stays active until the returned object is disposed. A null editContext is
    /// rejected by the constructor.
    /// </summary>
    public static IDisposable EnableComplexObjectDataAnnotationsValidation(
        this EditContext editContext,
        IServiceProvider serviceProvider)
    {
        ArgumentNullException.ThrowIfNull(serviceProvider);
        return new ComplexObjectDataAnnotationsEventSubscriptions(editContext, serviceProvider);
    }

    /// <summary>
    /// Holds one EditContext's event subscriptions and message store. Each call to the extension
    /// method creates a separate instance.
    /// </summary>
    public sealed class ComplexObjectDataAnnotationsEventSubscriptions : IDisposable
    {
        /// <summary>
        /// Shared by all instances, so it uses a concurrent dictionary. A null result is cached
        /// too, so field names with no matching property are not looked up by reflection again.
        /// </summary>
        private static readonly ConcurrentDictionary<(Type, string), PropertyInfo?> propertyInfoCache = new();
        /// <summary>
        /// These keys are private object instances, so no other code can write the same keys into
        /// ValidationContext.Items by accident.
        /// </summary>
        private static readonly object validationContextValidatorKey = new();
        private static readonly object validatedObjectsKey = new();

        private readonly EditContext editContext;
        private readonly IServiceProvider serviceProvider;
        private readonly ValidationMessageStore validationMessageStore;

        public ComplexObjectDataAnnotationsEventSubscriptions(EditContext editContext, IServiceProvider serviceProvider)
        {
            this.editContext = editContext ?? throw new ArgumentNullException(nameof(editContext));
            this.serviceProvider = serviceProvider ?? throw new ArgumentNullException(nameof(serviceProvider));
            validationMessageStore = new ValidationMessageStore(this.editContext);
            this.editContext.OnValidationRequested += OnValidationRequested;
            this.editContext.OnFieldChanged += OnFieldChanged;
        }

        /// <summary>
        /// Validates only the property that changed and replaces that field's messages. If the
        /// field name has no matching property, nothing happens.
        /// </summary>
        private void OnFieldChanged(object? sender, FieldChangedEventArgs eventArgs)
        {
            var fieldIdentifier = eventArgs.FieldIdentifier;

            if (TryGetValidatableProperty(fieldIdentifier, out var propertyInfo))
            {
                var propertyValue = propertyInfo.GetValue(fieldIdentifier.Model);
                var validationContext = new ValidationContext(fieldIdentifier.Model, serviceProvider, items: null)
                {
                    MemberName = propertyInfo.Name
                };

                var results = new List<ValidationResult>();
                Validator.TryValidateProperty(propertyValue, validationContext, results);
                validationMessageStore.Clear(fieldIdentifier);
                validationMessageStore.Add(fieldIdentifier, results.Select(result => result.ErrorMessage!));

                // We have to notify even if there were no messages before and are still no messages now, because
                // the "state" that changed might be the completion of some async validation task.
                editContext.NotifyValidationStateChanged();
            }
        }

        /// <summary>
        /// Each request starts from an empty store and a new visited set, so messages from earlier
        /// runs and objects seen in earlier runs do not carry over.
        /// </summary>
        private void OnValidationRequested(object? sender, ValidationRequestedEventArgs eventArgs)
        {
            validationMessageStore.Clear();

            var validatedObjects = new HashSet<object>();

            ValidateObject(editContext.Model, validatedObjects);

            editContext.NotifyValidationStateChanged();
        }

        private void ValidateObject(object? value, HashSet<object> visited)
        {
            // Guard against null references and circular references.
            if (value is null)
            {
                return;
            }

            // If the model has already been evaluated, don't try to evaluate it again.
            if (!visited.Add(value))
            {
                return;
            }

            // This only matches collections of reference types, through covariance. A List<int>,
            // or a string (which is IEnumerable<char>), goes on to attribute validation instead.
            // The collection itself is never passed to TryValidateObject; only its elements are.
            if (value is IEnumerable<object> enumerable)
            {
                var index = 0;

                foreach (var element in enumerable)
                {
                    ValidateObject(element, visited);
                    ++index;
                }

                return;
            }

            var validationResults = new List<ValidationResult>();
            ValidateObject(value, visited, validationResults);

            foreach (var validationResult in validationResults)
            {
                // A result with no member names is an object-level error. It is stored under an
                // empty field name on the nested object.
                if (!validationResult.MemberNames.Any())
                {
                    validationMessageStore.Add(new FieldIdentifier(value, string.Empty), validationResult.ErrorMessage!);

                    continue;
                }

                foreach (var memberName in validationResult.MemberNames)
                {
                    // Messages are keyed to the nested object that failed, not to the root model.
                    // ValidationMessage components must point at that nested instance to show
                    // them.
                    var fieldIdentifier = new FieldIdentifier(value, memberName);
                    validationMessageStore.Add(fieldIdentifier, validationResult.ErrorMessage!);
                }
            }
        }

        private void ValidateObject(object value,
                                    HashSet<object> visited,
                                    List<ValidationResult> validationResults)
        {
            var validationContext = new ValidationContext(value, serviceProvider, items: null);

            validationContext.Items.Add(validationContextValidatorKey, this);
            validationContext.Items.Add(validatedObjectsKey, visited);

            Validator.TryValidateObject(value,
                                        validationContext,
                                        validationResults,
                                        validateAllProperties: true);
        }

        /// <summary>
        /// Lets a validation attribute on a nested property push its value into the running
        /// validation pass. Messages go straight into the store, not into the attribute's own
        /// result. It returns false when the context was not created by this class, for example
        /// under a plain Validator call, so the caller can fall back.
        /// </summary>
        public static bool TryValidateRecursive(
            object value,
            ValidationContext validationContext)
        {
            if (validationContext.Items.TryGetValue(validationContextValidatorKey, out var validator) &&
                validator is ComplexObjectDataAnnotationsEventSubscriptions primaryValidator)
            {
                var validatedObjects = (HashSet<object>)validationContext.Items[validatedObjectsKey];
                primaryValidator.ValidateObject(value, validatedObjects);

                return true;
            }

            return false;
        }

        /// <summary>
        /// Notifies the context at the end so the UI drops the messages that were just cleared.
        /// </summary>
        public void Dispose()
        {
            // Clean up our event subscriptions and associated data.
            validationMessageStore.Clear();
            editContext.OnFieldChanged -= OnFieldChanged;
            editContext.OnValidationRequested -= OnValidationRequested;

            editContext.NotifyValidationStateChanged();
        }

        private static bool TryGetValidatableProperty(
            in FieldIdentifier fieldIdentifier,
            [NotNullWhen(true)] out PropertyInfo? propertyInfo)
        {
            var cacheKey = (fieldIdentifier.Model.GetType(), fieldIdentifier.FieldName);

            if (!propertyInfoCache.TryGetValue(cacheKey, out propertyInfo))
            {
                // Type.GetProperty looks up public properties by name only. If the name matches
                // more than one property, it throws AmbiguousMatchException.
                propertyInfo = cacheKey.Item1.GetProperty(cacheKey.Item2);
                propertyInfoCache[cacheKey] = propertyInfo;
            }

            return propertyInfo != null;
        }
    }
}
