using System.Text.Json.Serialization;

namespace DrasaLio.Core.Services.GameBanana.ApiModels;

/// <summary>
/// Keys are lowercase without the underscore prefix used elsewhere.
/// </summary>
public class ApiPreviewImage
{
    [JsonConverter(typeof(FlexibleStringConverter))]
    [JsonPropertyName("file")]
    public string? File { get; set; }

    [JsonPropertyName("caption")]
    public string? Caption { get; set; }
}
