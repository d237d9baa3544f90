using Microsoft.Extensions.Options;
using Volo.Abp.AspNetCore.Mvc.UI.Theming;

namespace Volo.Abp.AspNetCore.Mvc.UI.Theme.LeptonX;

public class LeptonXTheme : ITheme
{
    protected IOptions<LeptonXThemeMvcOptions> Options { get; }

    public LeptonXTheme(IOptions<LeptonXThemeMvcOptions> options)
    {
        Options = options;
    }

    /// <summary>
    /// The application layout is the options' ApplicationLayout, after the stored setting is applied.
    /// </summary>
    public virtual string? GetLayout(string name, bool fallbackToDefault = true)
    {
        Options.SetAsync().GetAwaiter().GetResult();

        return name == StandardLayouts.Application || fallbackToDefault
            ? Options.Value.ApplicationLayout
            : null;
    }
}
