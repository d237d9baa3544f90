/*
 * Builds a host from the example app with the test's settings and services added, plus a substring
 * counter.
 */
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.AspNetCore.TestHost;
using Microsoft.Extensions.DependencyInjection;

namespace Tests;

/// <summary>
/// The example host, with the test's settings and services added to it.
/// </summary>
public static class TestHost
{
    public static WebApplicationFactory<Program> Create(Action<IServiceCollection>? configureServices = null, params (string Key, string Value)[] settings)
    {
        return new WebApplicationFactory<Program>().WithWebHostBuilder(builder =>
        {
            foreach (var (key, value) in settings)
            {
                builder.UseSetting(key, value);
            }

            // Runs after the app's own registrations, so it can replace or remove them.
            builder.ConfigureTestServices(services => configureServices?.Invoke(services));
        });
    }

    public static int CountOf(this string text, string value)
    {
        // Counts non-overlapping matches: "abab" split by "ab" gives three parts, so 2.
        return text.Split(value).Length - 1;
    }
}
