/*
 * Tells whether the branding logo and reverse logo URLs are absolute web addresses rather than
 * local paths. Both methods apply the same rule, each to its own property.
 */
using System;
using Volo.Abp.Ui.Branding;

namespace Volo.Abp.AspNetCore.Mvc.UI.Theme.LeptonX;

public static class BrandingProviderExtensions
{
    public static bool IsExternalLogoUrl(this IBrandingProvider brandingProvider)
    {
        // A null, empty or whitespace URL never counts as external.
        if (brandingProvider.LogoUrl.IsNullOrWhiteSpace())
        {
            return false;
        }

        return brandingProvider.LogoUrl.StartsWith("http://", StringComparison.CurrentCultureIgnoreCase) ||
               brandingProvider.LogoUrl.StartsWith("https://", StringComparison.CurrentCultureIgnoreCase);
    }

    public static bool IsExternalLogoReverseUrl(this IBrandingProvider brandingProvider)
    {
        if (brandingProvider.LogoReverseUrl.IsNullOrWhiteSpace())
        {
            return false;
        }

        return brandingProvider.LogoReverseUrl.StartsWith("http://", StringComparison.CurrentCultureIgnoreCase) ||
               brandingProvider.LogoReverseUrl.StartsWith("https://", StringComparison.CurrentCultureIgnoreCase);
    }
}
