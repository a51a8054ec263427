/*
 * Maps a submitter object from GameBanana JSON to a name and an owner id, both read as strings
 * through FlexibleStringConverter.
 */
using System.Text.Json.Serialization;

namespace DrasaLio.Core.Services.GameBanana.ApiModels;

public class ApiAuthor
{
    [JsonConverter(typeof(FlexibleStringConverter))]
    [JsonPropertyName("_sName")]
    public string? Name { get; set; }

    [JsonConverter(typeof(FlexibleStringConverter))]
    [JsonPropertyName("_idRow")]
    public string? OwnerId { get; set; }
}
