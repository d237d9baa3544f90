// Stand-in for the host framework: setting definitions registered in code, values from configuration.
using Microsoft.Extensions.Configuration;

namespace Volo.Abp.Settings;

public class SettingDefinition
{
    public string Name { get; }

    public string? DefaultValue { get; }

    public SettingDefinition(string name, string? defaultValue = null)
    {
        Name = name;
        DefaultValue = defaultValue;
    }
}

public interface ISettingDefinitionManager
{
    Task<SettingDefinition?> GetOrNullAsync(string name);
}

public interface ISettingProvider
{
    Task<string?> GetOrNullAsync(string name);
}

/// <summary>
/// Knows the definitions that the host registers as <see cref="SettingDefinition"/> services.
/// </summary>
public class SettingDefinitionManager : ISettingDefinitionManager
{
    private readonly IEnumerable<SettingDefinition> _definitions;

    public SettingDefinitionManager(IEnumerable<SettingDefinition> definitions)
    {
        _definitions = definitions;
    }

    public Task<SettingDefinition?> GetOrNullAsync(string name)
    {
        return Task.FromResult(_definitions.LastOrDefault(definition => definition.Name == name));
    }
}

/// <summary>
/// Reads the stored value from configuration "Settings:name", else the definition's default.
/// </summary>
public class ConfigurationSettingProvider : ISettingProvider
{
    private readonly IConfiguration _configuration;
    private readonly ISettingDefinitionManager _definitionManager;

    public ConfigurationSettingProvider(IConfiguration configuration, ISettingDefinitionManager definitionManager)
    {
        _configuration = configuration;
        _definitionManager = definitionManager;
    }

    public async Task<string?> GetOrNullAsync(string name)
    {
        return _configuration["Settings:" + name] ?? (await _definitionManager.GetOrNullAsync(name))?.DefaultValue;
    }
}
