/*
 * Tab index enumeration whose five members take the values 0 to 4 in declaration order.
 */
namespace Comet.Common.Enums;

public static class CometTabIndexEnum
{
    public enum CometTabIndex
    {
        Communication,
        OperatingEnviroment,
        Management,
        Equipment,
        Training
    }
}
