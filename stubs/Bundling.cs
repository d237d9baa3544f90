// Stand-in for the host framework: named bundles, their contributors and the tags that render them.
using System.Reflection;
using System.Text.Encodings.Web;
using Microsoft.AspNetCore.Mvc.Rendering;
using Microsoft.AspNetCore.Mvc.ViewFeatures;
using Microsoft.AspNetCore.Razor.TagHelpers;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;
using Volo.Abp.AspNetCore.Mvc.UI.Bundling;
using Volo.Abp.Modularity;

namespace Volo.Abp.AspNetCore.Mvc.UI.Bundling
{
    public class BundleConfigurationContext
    {
        public List<string> Files { get; } = new();

        public IServiceProvider ServiceProvider { get; }

        public BundleConfigurationContext(IServiceProvider serviceProvider)
        {
            ServiceProvider = serviceProvider;
        }
    }

    public abstract class BundleContributor
    {
        public virtual Task ConfigureBundleAsync(BundleConfigurationContext context)
        {
            return Task.CompletedTask;
        }
    }

    /// <summary>
    /// Each bundle's name with the types of its contributors.
    /// </summary>
    public class AbpBundlingOptions
    {
        public Dictionary<string, List<Type>> StyleBundles { get; } = new();

        public Dictionary<string, List<Type>> ScriptBundles { get; } = new();
    }
}

namespace Volo.Abp.AspNetCore.Mvc.UI.Theme.Shared.Bundling
{
    /// <summary>
    /// The host's shared scripts are not part of this code: it adds no file.
    /// </summary>
    public class SharedThemeGlobalScriptContributor : BundleContributor
    {
    }
}

namespace Volo.Abp.AspNetCore.Mvc.UI.Bundling.TagHelpers
{
    /// <summary>
    /// Writes one tag for each file of the named bundle: the files of each contributor's
    /// [DependsOn] contributors come before its own, and each contributor runs once.
    /// </summary>
    [HtmlTargetElement("abp-style-bundle", TagStructure = TagStructure.WithoutEndTag)]
    [HtmlTargetElement("abp-script-bundle", TagStructure = TagStructure.WithoutEndTag)]
    public class AbpBundleTagHelper : TagHelper
    {
        private readonly AbpBundlingOptions _options;

        public AbpBundleTagHelper(IOptions<AbpBundlingOptions> options)
        {
            _options = options.Value;
        }

        public string Name { get; set; } = default!;

        [ViewContext]
        [HtmlAttributeNotBound]
        public ViewContext ViewContext { get; set; } = default!;

        public override async Task ProcessAsync(TagHelperContext context, TagHelperOutput output)
        {
            var isScript = output.TagName == "abp-script-bundle";
            var contributorTypes = new List<Type>();
            foreach (var contributorType in (isScript ? _options.ScriptBundles : _options.StyleBundles)[Name])
            {
                AddWithDependencies(contributorType, contributorTypes);
            }

            var services = ViewContext.HttpContext.RequestServices;
            var bundleContext = new BundleConfigurationContext(services);
            foreach (var contributorType in contributorTypes)
            {
                var contributor = (BundleContributor)ActivatorUtilities.CreateInstance(services, contributorType);
                await contributor.ConfigureBundleAsync(bundleContext);
            }

            output.TagName = null;
            // Each file becomes its own tag, in the order collected, with no combining or
            // minifying, unlike ABP's bundling, which can serve a bundle's files as one minified
            // file.
            foreach (var file in bundleContext.Files.Select(HtmlEncoder.Default.Encode))
            {
                output.Content.AppendHtml(isScript
                    ? $"<script src=\"{file}\"></script>\n"
                    : $"<link rel=\"stylesheet\" href=\"{file}\" />\n");
            }
        }

        private static void AddWithDependencies(Type contributorType, List<Type> contributorTypes)
        {
            foreach (var dependsOn in contributorType.GetCustomAttributes<DependsOnAttribute>())
            {
                foreach (var dependedType in dependsOn.DependedTypes)
                {
                    AddWithDependencies(dependedType, contributorTypes);
                }
            }

            contributorTypes.AddIfNotContains(contributorType);
        }
    }

    [HtmlTargetElement("abp-style", TagStructure = TagStructure.WithoutEndTag)]
    public class AbpStyleTagHelper : TagHelper
    {
        public string Src { get; set; } = default!;

        public override void Process(TagHelperContext context, TagHelperOutput output)
        {
            output.TagName = "link";
            output.TagMode = TagMode.SelfClosing;
            output.Attributes.SetAttribute("rel", "stylesheet");
            output.Attributes.SetAttribute("href", Src);
        }
    }
}
