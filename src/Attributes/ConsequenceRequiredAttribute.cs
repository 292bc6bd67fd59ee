/*
 * Makes a nullable Guid property required only when a sibling property, named by SIDTypeProperty
 * and read by reflection, holds the chart SID type.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Comet.Common.Constants;

namespace Comet.Common.Attributes;

public class ConsequenceRequiredAttribute : ValidationAttribute
{
    public string SIDTypeProperty;

    protected override ValidationResult IsValid(object value, ValidationContext context)
    {
        var property = context.ObjectType.GetProperty(SIDTypeProperty);
        var type = (string)property.GetValue(context.ObjectInstance, null);

        var consequence = (Guid?)value;
        // Any other type, null included, succeeds before the consequence value is looked at, so a
        // missing value only fails for charts.
        if (type != SIDTypeConstant.CHART)
        {
            return ValidationResult.Success;
        }

        if (!consequence.HasValue)
        {
            return new ValidationResult(ErrorMessageString, new[] { context.MemberName });
        }

        return ValidationResult.Success;
    }
}
