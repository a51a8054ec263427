using System.Text.Json.Serialization;

namespace DrasaLio.Core.Services.GameBanana.ApiModels;

/// <summary>
/// One preview image of a mod profile: the image's address is BaseUrl joined with File.
/// </summary>
public class ApiImageUrl
{
    [JsonPropertyName("_sBaseUrl")]
    public string? BaseUrl { get; set; }

    [JsonPropertyName("_sFile")]
    public string? File { get; set; }
}
