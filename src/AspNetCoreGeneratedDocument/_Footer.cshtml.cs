/*
 * Writes a fixed page footer: a brand logo link, a line with the current year, and four titled
 * link columns (Features, Pages, Resources, About). Nothing depends on a model. The only value
 * computed at render time is the year.
 */
#pragma warning disable 1591

[assembly: global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemAttribute(typeof(AspNetCoreGeneratedDocument.Themes_LeptonX_Layouts_PublicWebsite__Footer), @"mvc.1.0.view", @"/Themes/LeptonX/Layouts/PublicWebsite/_Footer.cshtml")]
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
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemMetadataAttribute("Identifier", "/Themes/LeptonX/Layouts/PublicWebsite/_Footer.cshtml")]
    #line hidden
    [global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
    internal sealed class Themes_LeptonX_Layouts_PublicWebsite__Footer : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<dynamic>
    {
        #pragma warning disable 1998
        /// <summary>
        /// Output is written strictly in call order, so the literals and the year must stay in this
        /// sequence to form valid markup.
        /// </summary>
        public async override global::System.Threading.Tasks.Task ExecuteAsync()
        {
            WriteLiteral("<div class=\"lpx-landing-footer mt-5\">\r\n  <div class=\"d-flex justify-content-between align-items-start flex-wrap gap-5\">  \r\n    <div>\r\n      <a");
            // The attribute is declared with zero value parts, so EndWriteAttribute follows
            // immediately and nothing is written between the quotes of href.
            BeginWriteAttribute("href", " href=\"", 142, "\"", 149, 0);
            EndWriteAttribute();
            WriteLiteral(" class=\"lpx-brand-logo mb-3\"></a>\r\n      <p>");
            Write(DateTime.UtcNow.Year);
            // The list markup runs on through the next two WriteLiteral calls, and the break falls
            // inside the word href. The pieces form valid HTML only when written one straight
            // after another, so nothing may be inserted between them.
            WriteLiteral("© LeptonTheme by Jalnerel</p>\r\n    </div> \r\n          \r\n    <div class=\"d-flex flex-grow-1 justify-content-between align-items-start flex-wrap gap-3\">  \r\n      <ul class=\"list-unstyled\">\r\n        <li><h4>Features</h4></li>\r\n        <li><a href=\"#\" class=\"text-muted text-decoration-none\">Cool Stuff</a></li> \r\n        <li><a href=\"#\" class=\"text-muted text-decoration-none\">Random Feature</a></li> \r\n        <li><a href=\"#\" class=\"text-muted text-decoration-none\">Team Feature</a></li> \r\n        <li><a href=\"#\" class=\"text-muted text-decoration-none\">Stuff for Developers</a></li> \r\n        <li><a href=\"#\" class=\"text-muted text-decoration-none\">Another One</a></li> \r\n        <li><a href=\"#\" class=\"text-muted text-decoration-none\">Last Time</a></li> \r\n      </ul>\r\n      <ul class=\"list-unstyled\">\r\n        <li><h4>Pages</h4></li>\r\n        <li><a href=\"#\" class=\"text-muted text-decoration-none\">Home Page</a></li>  \r\n        <li><a href=\"#\" class=\"text-muted text-decoration-none\">Products</a></li>  \r\n        <li><a hr");
            WriteLiteral(@"ef=""#"" class=""text-muted text-decoration-none"">Pricing</a></li>  
        <li><a href=""#"" class=""text-muted text-decoration-none"">Live Support</a></li>  
        <li><a href=""#"" class=""text-muted text-decoration-none"">F.A.Q.</a></li>  
        <li><a href=""#"" class=""text-muted text-decoration-none"">Terms and Conditions</a></li>  
      </ul>
      <ul class=""list-unstyled"">
        <li><h4>Resources</h4></li>
        <li><a href=""#"" class=""text-muted text-decoration-none"">Business</a></li>  
        <li><a href=""#"" class=""text-muted text-decoration-none"">Education</a></li>  
        <li><a href=""#"" class=""text-muted text-decoration-none"">Government</a></li>  
        <li><a href=""#"" class=""text-muted text-decoration-none"">Gaming</a></li>   
      </ul>
      <ul class=""list-unstyled"">
        <li><h4>About</h4></li>
        <li><a href=""#"" class=""text-muted text-decoration-none"">Team</a></li>  
        <li><a href=""#"" class=""text-muted text-decoration-none"">Locations</a></li>  
        <li><a ");
            // Closes the four lists and both flex containers opened earlier. The footer ends
            // without a trailing line break.
            WriteLiteral(@"href=""#"" class=""text-muted text-decoration-none"">Privacy</a></li>  
        <li><a href=""#"" class=""text-muted text-decoration-none"">Terms</a></li>   
      </ul>
    </div>
  </div>
</div>");
        }
        #pragma warning restore 1998
        /// <summary>
        /// Assigned from dependency injection by the view activator before ExecuteAsync runs. The
        /// dynamic type argument on Html matches the page's RazorPage&lt;dynamic&gt; base.
        /// </summary>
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
