using System;
using System.ComponentModel.DataAnnotations;

namespace Comet.Common.Attributes
{
    [AttributeUsage(AttributeTargets.Property)]
    public class RequiresNonEmptyGuidAttribute : RequiredAttribute
    {
        public override bool IsValid(object value)
        {
            if (value is Guid)
            {
                var guid = (Guid)value;
                return guid != Guid.Empty;
            }

            return false;
        }
    }
}
