using System.Text.Json.Serialization;

namespace DrasaLio.Core.Services.GameBanana.ApiModels;

/// <summary>
/// Preview media of a mod profile; Images is null when the key is absent.
/// </summary>
public class ApiImagesRoot
{
    [JsonPropertyName("_aImages")]
    public ApiImageUrl[]? Images { get; set; }
}
