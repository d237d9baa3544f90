#pragma warning disable 1591

[assembly: global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemAttribute(typeof(AspNetCoreGeneratedDocument.Views_Error_401), @"mvc.1.0.view", @"/Views/Error/401.cshtml")]
namespace AspNetCoreGeneratedDocument
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Diagnostics.CodeAnalysis;
    using global::System.Linq;
    using global::System.Threading.Tasks;
    using global::Microsoft.AspNetCore.Mvc;
    using global::Microsoft.AspNetCore.Mvc.Rendering;
    using global::Microsoft.AspNetCore.Mvc.ViewFeatures;
    using global::Volo.Abp.AspNetCore.Mvc.UI.Theme.LeptonX.Views.Error.DefaultErrorComponent;
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemMetadataAttribute("Identifier", "/Views/Error/401.cshtml")]
    #line hidden
    [global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
    internal sealed class Views_Error_401 : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<Volo.Abp.AspNetCore.Mvc.UI.Theme.Shared.Views.Error.AbpErrorViewModel>
    {
        #pragma warning disable 1998
        public async override global::System.Threading.Tasks.Task ExecuteAsync()
        {
            WriteLiteral("\r\n");
            // View component arguments bind by name. The member names model and
            // defaultErrorMessageKey must therefore match the component's InvokeAsync parameters,
            // and a mismatch fails at runtime, not at build time. "401Message" is a localization
            // key, not the text that is shown.
            // The component's output is written only after it finishes. If the component throws,
            // nothing from it reaches the page.
            Write(await Component.InvokeAsync<Volo.Abp.AspNetCore.Mvc.UI.Theme.LeptonX.Views.Error.DefaultErrorComponent.LeptonXErrorViewComponent>(
#nullable restore
#line (2,30)-(2,92) 3 "Views\Error\401.cshtml"
new { model = Model, defaultErrorMessageKey = "401Message" }

#line default
#line hidden
#nullable disable
            ));
        }
        #pragma warning restore 1998
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IModelExpressionProvider ModelExpressionProvider { get; private set; } = default!;
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IUrlHelper Url { get; private set; } = default!;
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IViewComponentHelper Component { get; private set; } = default!;
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IJsonHelper Json { get; private set; } = default!;
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IHtmlHelper<Volo.Abp.AspNetCore.Mvc.UI.Theme.Shared.Views.Error.AbpErrorViewModel> Html { get; private set; } = default!;
    }
}
#pragma warning restore 1591
