// Stand-in for the host framework: options whose values are set per instance after they are built.
using Microsoft.Extensions.Options;
using Volo.Abp.Options;

namespace Volo.Abp.Options
{
    public abstract class AbpDynamicOptionsManager<T> : OptionsManager<T>
        where T : class
    {
        protected AbpDynamicOptionsManager(IOptionsFactory<T> factory)
            : base(factory)
        {
        }

        public virtual Task SetAsync(string name)
        {
            return OverrideOptionsAsync(name, base.Get(name));
        }

        protected abstract Task OverrideOptionsAsync(string name, T options);
    }
}

namespace Microsoft.Extensions.Options
{
    public static class AbpOptionsExtensions
    {
        public static Task SetAsync<T>(this IOptions<T> options)
            where T : class
        {
            // Options that are not an AbpDynamicOptionsManager complete without effect in this
            // stub, unlike ABP, which throws.
            return options is AbpDynamicOptionsManager<T> manager
                ? manager.SetAsync(Options.DefaultName)
                : Task.CompletedTask;
        }
    }
}
