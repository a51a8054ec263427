/*
 * Wraps a mod's preview image array; Images stays null when _aImages is absent.
 */
using System.ComponentModel;
using System.Text.Json.Serialization;

namespace DrasaLio.Core.Services.GameBanana.ApiModels;

public class ApiPreviewMedia
{
    [JsonPropertyName("_aImages")]
    [DefaultValue(null)]
    public ApiPreviewImage[]? Images { get; set; }
}
