/*
 * Holds the LeptonX global bundle names; styles and scripts use the same string, one constant per
 * bundle kind.
 */
using Volo.Abp.AspNetCore.Mvc.UI.Bundling;
using Volo.Abp.AspNetCore.Mvc.UI.Theme.Shared;

namespace Volo.Abp.AspNetCore.Mvc.UI.Theme.LeptonX.Bundling;

public static class LeptonXThemeBundles
{
    public static class Styles
    {
        public const string Global = "LeptonX.Global";
    }

    public static class Scripts
    {
        public const string Global = "LeptonX.Global";
    }
}
