/*
 * Plain settings class whose only member is a settable Host string.
 */
namespace Comet.Web.Settings;

public class IncidentManagementSettings
{
    public string Host { get; set; }
}
