/*
 * The modes are nested in a class, so code refers to them as ApprovalModalModeEnum.ApprovalMode.
 */
using System.ComponentModel;

namespace Comet.Common.Enums
{
    public class ApprovalModalModeEnum
    {
        public enum ApprovalMode
        {
            [Description("Request")]
            Request,
            [Description("Approve")]
            Approve,
            [Description("Reject")]
            Reject
        }
    }
}
