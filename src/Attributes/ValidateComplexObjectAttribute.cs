/*
 * Property attribute that hands the property's value and context to TryValidateRecursive for
 * nested validation. Its own result is always success, whatever that call finds.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Comet.Common.Extensions;

namespace Comet.Common.Attributes
{
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public sealed class ValidateComplexObjectAttribute : ValidationAttribute
    {
        protected override ValidationResult IsValid(object value, ValidationContext validationContext)
        {
            ComplexObjectDataAnnotationsValidationExtensions.ComplexObjectDataAnnotationsEventSubscriptions.TryValidateRecursive(value, validationContext);
            return ValidationResult.Success;
        }
    }
}
