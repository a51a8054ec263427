using System.Text.Json.Serialization;

namespace DrasaLio.Core.Services.GameBanana.ApiModels;

/// <summary>
/// Category of a mod profile, root category of a mod record or an update.
/// </summary>
public class ApiRootCategory
{
    [JsonConverter(typeof(FlexibleStringConverter))]
    [JsonPropertyName("_sName")]
    public string? Name { get; set; }

    /// <summary>
    /// Unlike the other URL fields, has no FlexibleStringConverter.
    /// </summary>
    [JsonPropertyName("_sUrl")]
    public string? Url { get; set; }

    [JsonPropertyName("_idRow")]
    public int Id { get; set; }

    [JsonConverter(typeof(FlexibleStringConverter))]
    [JsonPropertyName("_sIconUrl")]
    public string? IconUrl { get; set; }
}
