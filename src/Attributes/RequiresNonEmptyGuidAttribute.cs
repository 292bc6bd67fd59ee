/*
 * A required-style check that passes only a boxed Guid other than Guid.Empty; null, Guid.Empty and
 * any non-Guid value all fail.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Comet.Common.Attributes
{
    [AttributeUsage(AttributeTargets.Property)]
    public class RequiresNonEmptyGuidAttribute : RequiredAttribute
    {
        public override bool IsValid(object value)
        {
            if (value is Guid guid)
            {
                return guid != Guid.Empty;
            }

            return false;
        }
    }
}
