/*
 * Toast styles with display names, plus a mapping to CSS classes. Error maps to "e-toast-danger",
 * and any undefined value, such as a cast integer, falls back to the info class.
 */
using System.ComponentModel;

namespace Comet.Common.Enums;

public static class ToastEnum
{
    public enum ToastStyle
    {
        [Description("Success")] Success,
        [Description("Info")] Info,
        [Description("Warning")] Warning,
        [Description("Error")] Error
    }
    
    public static string GetCssClass(ToastStyle value) => value switch
    {
        ToastStyle.Success => "e-toast-success",
        ToastStyle.Info => "e-toast-info",
        ToastStyle.Warning => "e-toast-warning",
        ToastStyle.Error => "e-toast-danger",
        _ => "e-toast-info"
    };
}
