/*
 * Chooses the layout for views under /Views/Error. On each render it asks the injected theme
 * manager for the current theme and takes that theme's application layout.
 */
#pragma warning disable 1591

[assembly: global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemAttribute(typeof(AspNetCoreGeneratedDocument.Views_Error__ViewStart), @"mvc.1.0.view", @"/Views/Error/_ViewStart.cshtml")]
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
    using global::Volo.Abp.AspNetCore.Mvc.UI.Theming;
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemMetadataAttribute("Identifier", "/Views/Error/_ViewStart.cshtml")]
    #line hidden
    [global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
    internal sealed class Views_Error__ViewStart : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<dynamic>
    {
        #pragma warning disable 1998
        /// <summary>
        /// MVC runs this before each view in the folder. The Layout it sets becomes that view's
        /// layout unless the view sets its own.
        /// </summary>
        public async override global::System.Threading.Tasks.Task ExecuteAsync()
        {
            
            #nullable restore
#line (1,2)-(1,120) 1 "Views\Error\_ViewStart.cshtml"
// The layout is resolved per request rather than fixed, so changing the current theme changes the
// frame around the error pages without touching them. The view start writes no markup itself.
Layout = ThemeManager.CurrentTheme.GetApplicationLayout(true);

#line default
#line hidden
#nullable disable
        }
        #pragma warning restore 1998
        /// <summary>
        /// ThemeManager must be assigned before ExecuteAsync reads CurrentTheme. The view activator
        /// assigns it from dependency injection.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Volo.Abp.AspNetCore.Mvc.UI.Theming.IThemeManager ThemeManager { get; private set; } = default!;
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IModelExpressionProvider ModelExpressionProvider { get; private set; } = default!;
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IUrlHelper Url { get; private set; } = default!;
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IViewComponentHelper Component { get; private set; } = default!;
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IJsonHelper Json { get; private set; } = default!;
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IHtmlHelper<dynamic> Html { get; private set; } = default!;
    }
}
#pragma warning restore 1591
