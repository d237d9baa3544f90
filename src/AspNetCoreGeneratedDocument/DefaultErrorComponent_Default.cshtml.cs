/*
 * Renders an error card from a LeptonXErrorPageModel. It first emits a stylesheet tag through
 * AbpStyleTagHelper, then writes fixed card markup between which it places the status code, a
 * localized heading, the error message and details, and two navigation buttons. Text comes from
 * the model and from L, the AbpUiResource localizer. For the style tag, the scope manager pushes
 * an execution context, the runner executes the helper against it, and the context is popped
 * before the rest of the markup is written.
 */
#pragma warning disable 1591

[assembly: global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemAttribute(typeof(AspNetCoreGeneratedDocument.Views_Error_DefaultErrorComponent_Default), @"mvc.1.0.view", @"/Views/Error/DefaultErrorComponent/Default.cshtml")]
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
    using global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers;
    using global::Volo.Abp.AspNetCore.Mvc.UI.Theme.LeptonX.Views.Error.DefaultErrorComponent;
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemMetadataAttribute("Identifier", "/Views/Error/DefaultErrorComponent/Default.cshtml")]
    #line hidden
    [global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
    internal sealed class Views_Error_DefaultErrorComponent_Default : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<Volo.Abp.AspNetCore.Mvc.UI.Theme.LeptonX.Views.Error.DefaultErrorComponent.LeptonXErrorPageModel>
    {
        /// <summary>
        /// Points at the tag helper context being processed. Begin sets it and End resets it, so it
        /// is meaningful only between those two calls.
        /// </summary>
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperExecutionContext __tagHelperExecutionContext;
        /// <summary>
        /// One runner per page instance executes the tag helpers added to a context.
        /// </summary>
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperRunner __tagHelperRunner = new global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperRunner();
        #pragma warning disable 0169
        private string __tagHelperStringValueBuffer;
        #pragma warning restore 0169
        /// <summary>
        /// Backing field for the scope manager. It stays null until the property below is first
        /// read.
        /// </summary>
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager __backed__tagHelperScopeManager;
        /// <summary>
        /// Created lazily on first read, binding this page's StartTagHelperWritingScope and
        /// EndTagHelperWritingScope as the scope callbacks.
        /// </summary>
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager __tagHelperScopeManager
        {
            get
            {
                if (__backed__tagHelperScopeManager == null)
                {
                    __backed__tagHelperScopeManager = new global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager(StartTagHelperWritingScope, EndTagHelperWritingScope);
                }
                return __backed__tagHelperScopeManager;
            }
        }
        /// <summary>
        /// Holds the style helper for the current render. It is replaced each time ExecuteAsync
        /// reaches the abp-style tag.
        /// </summary>
        private global::Volo.Abp.AspNetCore.Mvc.UI.Bundling.TagHelpers.AbpStyleTagHelper __Volo_Abp_AspNetCore_Mvc_UI_Bundling_TagHelpers_AbpStyleTagHelper;
        #pragma warning disable 1998
        public async override global::System.Threading.Tasks.Task ExecuteAsync()
        {
            WriteLiteral("\r\n");
            // Opens a scope for the self-closing abp-style tag. The body delegate is empty because
            // a self-closing tag has no child content.
            __tagHelperExecutionContext = __tagHelperScopeManager.Begin("abp-style", global::Microsoft.AspNetCore.Razor.TagHelpers.TagMode.SelfClosing, "7a7543a0945e693da99a4bab73f97d1b5b2a05e9fbc02e57caec90eb8233fdac4180", async() => {
            }
            );
            __Volo_Abp_AspNetCore_Mvc_UI_Bundling_TagHelpers_AbpStyleTagHelper = CreateTagHelper<global::Volo.Abp.AspNetCore.Mvc.UI.Bundling.TagHelpers.AbpStyleTagHelper>();
            __tagHelperExecutionContext.Add(__Volo_Abp_AspNetCore_Mvc_UI_Bundling_TagHelpers_AbpStyleTagHelper);
            // Src is read from the shared static attribute, so the stylesheet path is always
            // /Views/Error/DefaultErrorComponent/default.css. Adding the attribute to the context
            // as well makes it part of the tag's output attributes.
            __Volo_Abp_AspNetCore_Mvc_UI_Bundling_TagHelpers_AbpStyleTagHelper.Src = (string)__tagHelperAttribute_0.Value;
            __tagHelperExecutionContext.AddTagHelperAttribute(__tagHelperAttribute_0);
            await __tagHelperRunner.RunAsync(__tagHelperExecutionContext);
            // The helper must run before Output is read. If it left the content unmodified, the
            // empty child content is evaluated so that Output holds a complete element.
            if (!__tagHelperExecutionContext.Output.IsContentModified)
            {
                await __tagHelperExecutionContext.SetOutputContentAsync();
            }
            Write(__tagHelperExecutionContext.Output);
            // End pops this scope and restores the enclosing context, so the field no longer
            // refers to the abp-style context.
            __tagHelperExecutionContext = __tagHelperScopeManager.End();
            WriteLiteral("\r\n\r\n<div class=\"container\">\r\n    <div class=\"row\">\r\n        <div class=\"col-lg-10 col-md-11 mx-auto\">\r\n            <div class=\"d-flex flex-column justify-content-center min-vh-100 align-items-center\">\r\n                <div class=\"card\">\r\n                    <div class=\"card-body p-lg-5\">\r\n                        <div class=\"row\">\r\n                            <div class=\"col-auto d-flex align-items-center\">\r\n                                <i class=\"bi bi-emoji-frown text-primary mb-3 mb-md-0 mx-3 mx-md-4\" style=\"font-size: 12em;\"></i>\r\n                            </div>\r\n                            <div class=\"col ps-2 ps-lg-4\">\r\n                                <div class=\"status-content\">\r\n                                    <h1 class=\"fw-bolder display-1 text-brand\">");
            // The status code goes through ToString, so the heading shows whatever text that type
            // produces. Write HTML-encodes the resulting string.
            Write(
#nullable restore
#line (24,76)-(24,117) 3 "Views\Error\DefaultErrorComponent\Default.cshtml"
Model.HttpStatusCode.ToString()

#line default
#line hidden
#nullable disable
            );
            WriteLiteral("</h1>\r\n                                    <h2 class=\"mb-0\">");
            // Writing .Value passes a plain string, which Write HTML-encodes, rather than the
            // LocalizedHtmlString, which would be written as raw HTML. The key comes from the
            // model, not from this view.
            Write(
#nullable restore
#line (25,57)-(25,100) 3 "Views\Error\DefaultErrorComponent\Default.cshtml"
L[Model.DefaultErrorMessageKey].Value

#line default
#line hidden
#nullable disable
            );
            WriteLiteral("</h2>\r\n                                    <h5 class=\"text-muted\">");
            // Only Message is null-checked. ErrorInfo itself must be non-null, or this line throws
            // a NullReferenceException.
            Write(
#nullable restore
#line (26,61)-(26,134) 3 "Views\Error\DefaultErrorComponent\Default.cshtml"
Model.ErrorInfo.Message ?? string.Empty

#line default
#line hidden
#nullable disable
            );
            WriteLiteral("</h5>\r\n                                    <p class=\"mt-3 mb-4\">");
            // Details is encoded the same way, so any markup in it shows as literal text. A null
            // value leaves the paragraph without text.
            Write(
#nullable restore
#line (27,58)-(27,131) 3 "Views\Error\DefaultErrorComponent\Default.cshtml"
Model.ErrorInfo.Details ?? string.Empty

#line default
#line hidden
#nullable disable
            );
            // The back button works only in the browser, through a javascript: URL that steps back
            // in history. Its label comes from the GoBack key.
            WriteLiteral("</p>\r\n\r\n                                    <a href=\"javascript:history.back()\" class=\"btn btn-primary soft me-2\">");
            Write(
#nullable restore
#line (29,108)-(29,129) 3 "Views\Error\DefaultErrorComponent\Default.cshtml"
L["GoBack"].Value

#line default
#line hidden
#nullable disable
            );
            // This link always targets the root "/" of the current origin, whatever path base the
            // app runs under.
            WriteLiteral("</a>\r\n                                    <a href=\"/\" class=\"btn btn-primary\">");
            Write(
#nullable restore
#line (30,73)-(30,100) 3 "Views\Error\DefaultErrorComponent\Default.cshtml"
L["GoHomePage"].Value

#line default
#line hidden
#nullable disable
            );
            WriteLiteral("</a>\r\n                                </div>\r\n                            </div>\r\n                        </div>\r\n                    </div>\r\n                </div>\r\n            </div>\r\n        </div>\r\n    </div>\r\n</div>\r\n");
        }
        #pragma warning restore 1998
        /// <summary>
        /// L supplies the heading and both button labels. It is assigned before ExecuteAsync runs,
        /// like the other injected properties.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Localization.IHtmlLocalizer<Localization.Resources.AbpUi.AbpUiResource> L { get; private set; } = default!;
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IModelExpressionProvider ModelExpressionProvider { get; private set; } = default!;
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IUrlHelper Url { get; private set; } = default!;
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IViewComponentHelper Component { get; private set; } = default!;
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IJsonHelper Json { get; private set; } = default!;
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IHtmlHelper<Volo.Abp.AspNetCore.Mvc.UI.Theme.LeptonX.Views.Error.DefaultErrorComponent.LeptonXErrorPageModel> Html { get; private set; } = default!;
        /// <summary>
        /// Shared by every instance and render of this view. The stylesheet path can only be
        /// changed here, because Src is read from this value.
        /// </summary>
        private static readonly global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute __tagHelperAttribute_0 = new global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute("src", "/Views/Error/DefaultErrorComponent/default.css", global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
    }
}
#pragma warning restore 1591
