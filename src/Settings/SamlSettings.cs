/*
 * Settings holder with two settable strings, WtRealm and Metadata.
 */
namespace Comet.Common.Settings;
public class SamlSettings
{
    public string WtRealm { get; set; }

    public string Metadata { get; set; }
}
