/*
 * Maps a mod's submitter to a name and a numeric owner id, unlike ApiAuthor, which keeps the id as
 * text.
 */
using System.Text.Json.Serialization;

namespace DrasaLio.Core.Services.GameBanana.ApiModels;

public class ApiModSubmitter
{
    [JsonConverter(typeof(FlexibleStringConverter))]
    [JsonPropertyName("_sName")]
    public string? Name { get; set; }

    [JsonPropertyName("_idRow")]
    public long OwnerId { get; set; }
}
