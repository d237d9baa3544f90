/*
 * Holds the setting name for the application layout.
 */
namespace Volo.Abp.LeptonXTheme.Management;

public static class LeptonXThemeSettingNames
{
    public const string ApplicationLayout = "LeptonXTheme.ApplicationLayout";
}
