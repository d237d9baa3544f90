#pragma warning disable 1591

[assembly: global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemAttribute(typeof(AspNetCoreGeneratedDocument.Views_Error_403), @"mvc.1.0.view", @"/Views/Error/403.cshtml")]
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
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemMetadataAttribute("Identifier", "/Views/Error/403.cshtml")]
    #line hidden
    [global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
    internal sealed class Views_Error_403 : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<Volo.Abp.AspNetCore.Mvc.UI.Theme.Shared.Views.Error.AbpErrorViewModel>
    {
        #pragma warning disable 1998
        public async override global::System.Threading.Tasks.Task ExecuteAsync()
        {
            WriteLiteral("\r\n");
            // The anonymous object's member names must match the component's InvokeAsync parameter
            // names, because binding is by name at runtime. "403Message" is looked up as a
            // localization key by the component.
            // Output is written only once the awaited component result is available. A failure
            // inside the component therefore leaves nothing from it on the page.
            Write(await Component.InvokeAsync<Volo.Abp.AspNetCore.Mvc.UI.Theme.LeptonX.Views.Error.DefaultErrorComponent.LeptonXErrorViewComponent>(
#nullable restore
#line (2,30)-(2,92) 3 "Views\Error\403.cshtml"
new { model = Model, defaultErrorMessageKey = "403Message" }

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
