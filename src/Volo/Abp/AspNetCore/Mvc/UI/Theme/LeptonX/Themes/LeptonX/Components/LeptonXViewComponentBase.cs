/*
 * Base view component that points object mapping at the theme module's mapping context.
 */
using Volo.Abp.AspNetCore.Mvc.UI.Theme.Shared;

namespace Volo.Abp.AspNetCore.Mvc.UI.Theme.LeptonX.Themes.LeptonX.Components;

public abstract class LeptonXViewComponentBase : AbpViewComponent
{
    protected LeptonXViewComponentBase()
    {
        ObjectMapperContext = typeof(AbpAspNetCoreMvcUiLeptonXThemeModule);
    }
}
