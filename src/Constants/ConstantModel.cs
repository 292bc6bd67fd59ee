/*
 * A plain pair of a value and a description, both settable strings.
 */
namespace Comet.Common.Constants;

public class ConstantModel
{
    public string Value { get; set; }
    public string Description { get; set; }
}
