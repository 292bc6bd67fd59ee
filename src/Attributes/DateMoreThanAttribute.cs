/*
 * Fails a date property whose calendar date falls after the date in a sibling property named by
 * DateProperty; a null value or a null sibling passes.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Reflection;

namespace Comet.Common.Attributes;

public class DateMoreThanAttribute : ValidationAttribute
{
    public string DateProperty;
    public string Error;

    protected override ValidationResult IsValid(object value, ValidationContext context)
    {
        if (value == null) // This should be a required field and therefore dealt with elsewhere
        {
            return ValidationResult.Success;
        }

        var property = context.ObjectType.GetProperty(this.DateProperty);
        if (property.GetValue(context.ObjectInstance, null) != null)
        {
            var closed = (DateTime)property.GetValue(context.ObjectInstance, null);
            if (((DateTime)value).Date > closed.Date)
            {
                // The message comes from the Error field rather than ErrorMessageString, so Error
                // must be set on the attribute for a failure to carry text.
                return new ValidationResult(Error, new[] { context.MemberName });
            }

            return ValidationResult.Success;
        }

        return ValidationResult.Success;
    }
}
