/*
 * Renders one main-menu entry of the public website as HTML, choosing its markup from whether the
 * item is a leaf, whether it names a view component, and its depth in the menu tree. Non-leaf
 * items render their children by calling this same view again as a partial for each entry in
 * Model.Items, so the whole menu tree is emitted depth-first through repeated passes of
 * ExecuteAsync. The Razor runtime sets the helper properties before ExecuteAsync runs.
 * WriteHtmlAttribute joins fixed class names with one value that can vary.
 */
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Razor;
using Microsoft.AspNetCore.Mvc.Razor.Internal;
using Microsoft.AspNetCore.Mvc.Rendering;
using Microsoft.AspNetCore.Mvc.ViewFeatures;
using Microsoft.AspNetCore.Razor.Hosting;
using Volo.Abp.AspNetCore.Mvc.UI.Theme.LeptonX.Navigation;
using Volo.Abp.UI.Navigation;

[assembly: RazorCompiledItem(typeof(LeptonXMainMenuViews.MainMenuItemView), "mvc.1.0.view", "/Themes/LeptonX/Components/PublicWebsite/MainMenu/_MenuItem.cshtml")]

namespace LeptonXMainMenuViews
{
    [RazorCompiledItemMetadata("Identifier", "/Themes/LeptonX/Components/PublicWebsite/MainMenu/_MenuItem.cshtml")]
    internal sealed class MainMenuItemView : RazorPage<MenuItemViewModel>
    {
        [RazorInject]
        public IModelExpressionProvider ExpressionProvider { get; private set; }

        /// <summary>
        /// Builds the link targets for leaf items.
        /// </summary>
        [RazorInject]
        public IUrlHelper UrlHelper { get; private set; }

        /// <summary>
        /// Renders menu items that name a view component in place of their normal markup.
        /// </summary>
        [RazorInject]
        public IViewComponentHelper ViewComponentHelper { get; private set; }

        [RazorInject]
        public IJsonHelper JsonHelper { get; private set; }

        /// <summary>
        /// Renders each child item as a nested partial of this same view.
        /// </summary>
        [RazorInject]
        public IHtmlHelper<MenuItemViewModel> PageHtmlHelper { get; private set; }

        public override async Task ExecuteAsync()
        {
            WriteLiteral("\r\n");
            WriteLiteral("\r\n");

            // A null CssClass becomes empty, so the attributes below get a string rather than
            // null.
            var cssClass = string.IsNullOrEmpty(Model.MenuItem.CssClass) ? string.Empty : Model.MenuItem.CssClass;
            var componentType = Model.MenuItem.GetComponentTypeOrDefault();

            WriteLiteral("\r\n");

            // A leaf with a view component renders only that component. Otherwise it renders a
            // plain link.
            if (Model.MenuItem.IsLeaf)
            {
                if (componentType != null && typeof(ViewComponent).IsAssignableFrom(componentType))
                {
                    Write(await ViewComponentHelper.InvokeAsync(componentType).ConfigureAwait(false));
                }
                else
                {
                    // An empty Url gives "#". A local Url such as "/about" becomes "~/about", and
                    // Content then resolves it against the app base path. Any other Url is written
                    // unchanged.
                    var href = string.IsNullOrEmpty(Model.MenuItem.Url)
                        ? "#"
                        : UrlHelper.IsLocalUrl(Model.MenuItem.Url)
                            ? UrlHelper.Content(Model.MenuItem.Url.EnsureStartsWith('~'))
                            : Model.MenuItem.Url;

                    // The text span is hidden in hover-trigger mode for every item below the top
                    // level.
                    var classes = Model.Depth != 0 ? "hidden-in-hover-trigger" : string.Empty;

                    WriteLiteral("\t\t<a");
                    WriteHtmlAttribute("href", href);
                    WriteHtmlAttribute("target", Model.MenuItem.Target);
                    WriteHtmlAttribute("class", cssClass, "lpx-menu-item-link", "lpx-menu-item");
                    WriteHtmlAttribute("id", Model.MenuItem.ElementId);
                    WriteLiteral(">\r\n\t\t\t<span class=\"lpx-menu-item-icon\"><i");
                    WriteHtmlAttribute("class", Model.MenuItem.Icon ?? "", "lpx-icon");
                    WriteLiteral(" aria-hidden=\"true\"></i></span>\r\n\t\t\t<span");
                    WriteHtmlAttribute("class", classes, "lpx-menu-item-text");
                    WriteLiteral(">");
                    Write(Model.MenuItem.DisplayName);
                    WriteLiteral("</span>\r\n");
                    // Only depth-1 leaves get the caret icon.
                    if (Model.Depth == 1)
                    {
                        WriteLiteral("\t\t\t\t<i class=\"dd-icon hidden-in-hover-trigger lpx-caret bi-chevron-up\" aria-hidden=\"true\"></i>\r\n");
                    }
                    WriteLiteral("\t\t</a>\r\n");
                }
            }
            else if (componentType != null && typeof(ViewComponent).IsAssignableFrom(componentType))
            {
                // A non-leaf item that names a view component renders only that component, and its
                // children are not written here.
                Write(await ViewComponentHelper.InvokeAsync(componentType).ConfigureAwait(false));
            }
            else if (Model.Depth == 0)
            {
                // A top-level parent becomes a Bootstrap dropdown toggle that opens a wide panel
                // of columns.
                WriteLiteral("\t\t\t<a class=\"lpx-menu-item-link lpx-menu-item dropdown-toggle\" role=\"button\" href=\"#\" data-bs-toggle=\"dropdown\" aria-expanded=\"false\"");
                WriteHtmlAttribute("id", Model.MenuItem.ElementId);
                WriteLiteral(">\r\n\t\t\t\t");
                Write(Model.MenuItem.DisplayName);
                WriteLiteral("\r\n\t\t\t</a>\r\n");
                WriteLiteral("\t\t\t<div class=\"dropdown-menu p-3 rounded-3 border-0 shadow\" style=\"width: 1224px\">\r\n\t\t\t\t<div class=\"row\">\r\n");
                foreach (var menuItem in Model.Items)
                {
                    WriteLiteral("\t\t\t\t\t\t<div class=\"col-md-6 col-lg-4\">\r\n\t\t\t\t\t\t\t<ul>\r\n\t\t\t\t\t\t\t\t<li");
                    // Each child's wrapper list item reuses the parent's CssClass, not the
                    // child's.
                    WriteHtmlAttribute("class", cssClass, "outer-menu-item");
                    WriteLiteral(">\r\n\t\t\t\t\t\t\t\t\t");
                    // Recursion ends at leaf children, and each call gets the child as its own
                    // model.
                    Write(await PageHtmlHelper.PartialAsync("~/Themes/LeptonX/Components/PublicWebsite/MainMenu/_MenuItem.cshtml", menuItem).ConfigureAwait(false));
                    WriteLiteral("\r\n\t\t\t\t\t\t\t\t</li>\r\n\t\t\t\t\t\t\t</ul>\r\n\t\t\t\t\t\t</div>\r\n");
                }
                WriteLiteral("\t\t\t\t</div>\r\n\t\t\t</div>\r\n");
            }
            else
            {
                // Parents at depth 1 show an up chevron, and deeper parents show a down chevron.
                var classes = Model.Depth == 1 ? "bi-chevron-up" : "bi-chevron-down";

                WriteLiteral("\t\t\t<a class=\"lpx-menu-item-link lpx-menu-item\" tabindex=\"0\"");
                WriteHtmlAttribute("id", Model.MenuItem.ElementId);
                WriteLiteral(">\r\n\t\t\t\t<span class=\"lpx-menu-item-icon\"><i");
                WriteHtmlAttribute("class", Model.MenuItem.Icon ?? "", "lpx-icon");
                WriteLiteral(" aria-hidden=\"true\"></i></span>\r\n\t\t\t\t<span class=\"lpx-menu-item-text hidden-in-hover-trigger\">");
                Write(Model.MenuItem.DisplayName);
                WriteLiteral("</span>\r\n\t\t\t\t<i");
                WriteHtmlAttribute("class", classes, "dd-icon", "hidden-in-hover-trigger", "lpx-caret");
                WriteLiteral(" aria-hidden=\"true\"></i>\r\n\t\t\t</a>\r\n");
                // All children are written inside one shared list item of the inner submenu,
                // without a list item for each child.
                WriteLiteral("\t\t\t<ul class=\"lpx-inner-menu hidden-in-hover-trigger lpx-menu-flex\">\r\n                <li class=\"lpx-inner-menu-item lpx-inner-has-sub-menu\">\r\n");
                foreach (var menuItem in Model.Items)
                {
                    Write(await PageHtmlHelper.PartialAsync("~/Themes/LeptonX/Components/PublicWebsite/MainMenu/_MenuItem.cshtml", menuItem).ConfigureAwait(false));
                }
                WriteLiteral("                </li>\r\n\t\t\t</ul>\r\n");
            }
        }

        /// <summary>
        /// Writes name="fixed1 fixed2 value". Fixed values are written as literals, and the
        /// variable value is HTML-encoded.
        /// </summary>
        private void WriteHtmlAttribute(string name, object value, params string[] fixedValues)
        {
            // The value count covers every fixed value plus the variable one. With no fixed
            // values, an id whose value is null falls under Razor's conditional-attribute rule,
            // which leaves the attribute out.
            BeginWriteAttribute(name, " " + name + "=\"", 0, "\"", 0, fixedValues.Length + 1);
            for (var i = 0; i < fixedValues.Length; i++)
            {
                // Fixed values are separated by single spaces, with no space before the first.
                WriteAttributeValue(i == 0 ? "" : " ", 0, fixedValues[i], 0, fixedValues[i].Length, true);
            }
            // The variable value gets a leading space only when fixed values come before it. A
            // null or empty value leaves just the fixed classes.
            WriteAttributeValue(fixedValues.Length == 0 ? "" : " ", 0, value, 0, 0, false);
            EndWriteAttribute();
        }
    }
}
