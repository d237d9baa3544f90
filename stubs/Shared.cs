// Stand-in for the host framework: view component base, current user, branding, and the extension
// methods that the theme calls.
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Configuration;

namespace Volo.Abp.AspNetCore.Mvc.UI.Theme.Shared
{
    public abstract class AbpViewComponent : ViewComponent
    {
        protected Type? ObjectMapperContext { get; set; }
    }
}

namespace Volo.Abp.Users
{
    public interface ICurrentUser
    {
        bool IsAuthenticated { get; }

        string? UserName { get; }
    }

    /// <summary>
    /// The user of the current request.
    /// </summary>
    public class CurrentUser : ICurrentUser
    {
        private readonly IHttpContextAccessor _httpContextAccessor;

        public CurrentUser(IHttpContextAccessor httpContextAccessor)
        {
            _httpContextAccessor = httpContextAccessor;
        }

        /// <summary>
        /// This stub counts any authenticated identity as signed in, unlike ABP, whose current user
        /// is authenticated only when it carries a user id claim.
        /// </summary>
        public bool IsAuthenticated => _httpContextAccessor.HttpContext?.User.Identity?.IsAuthenticated == true;

        /// <summary>
        /// Taken from Identity.Name here, whereas ABP reads the user name from its own user name
        /// claim.
        /// </summary>
        public string? UserName => _httpContextAccessor.HttpContext?.User.Identity?.Name;
    }
}

namespace Volo.Abp.Ui.Branding
{
    public interface IBrandingProvider
    {
        string AppName { get; }

        string? LogoUrl { get; }

        string? LogoReverseUrl { get; }
    }

    /// <summary>
    /// The branding from configuration "Branding:AppName", "Branding:LogoUrl", "Branding:LogoReverseUrl".
    /// </summary>
    public class ConfigurationBrandingProvider : IBrandingProvider
    {
        private readonly IConfiguration _configuration;

        public ConfigurationBrandingProvider(IConfiguration configuration)
        {
            _configuration = configuration;
        }

        public string AppName => _configuration["Branding:AppName"] ?? "MyApplication";

        public string? LogoUrl => _configuration["Branding:LogoUrl"];

        public string? LogoReverseUrl => _configuration["Branding:LogoReverseUrl"];
    }
}

namespace System
{
    public static class AbpStringExtensions
    {
        public static bool IsNullOrWhiteSpace(this string? str)
        {
            return string.IsNullOrWhiteSpace(str);
        }

        public static string EnsureStartsWith(this string str, char c)
        {
            return str.StartsWith(c) ? str : c + str;
        }
    }
}

namespace System.Collections.Generic
{
    public static class AbpCollectionExtensions
    {
        public static bool IsNullOrEmpty<T>(this ICollection<T>? source)
        {
            return source == null || source.Count == 0;
        }

        public static bool AddIfNotContains<T>(this ICollection<T> source, T item)
        {
            if (source.Contains(item))
            {
                return false;
            }

            source.Add(item);
            return true;
        }
    }
}
