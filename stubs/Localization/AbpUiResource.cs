// Stand-in for the host framework: the UI texts, read by ASP.NET Core localization from AbpUiResource.resx.
namespace Localization.Resources.AbpUi;

public class AbpUiResource
{
}
