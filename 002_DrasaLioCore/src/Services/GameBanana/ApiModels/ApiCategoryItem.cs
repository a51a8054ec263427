/*
 * Maps a GameBanana category entry to its name, numeric id, profile URL and icon URL; ApiModRecord
 * and ApiModUpdate use it for their category.
 */
using System.Text.Json.Serialization;

namespace DrasaLio.Core.Services.GameBanana.ApiModels;

public class ApiCategoryItem
{
    [JsonConverter(typeof(FlexibleStringConverter))]
    [JsonPropertyName("_sName")]
    public string? Name { get; set; }

    /// <summary>
    /// Id is a plain int without the converter, so the JSON value must be a number.
    /// </summary>
    [JsonPropertyName("_idRow")]
    public int Id { get; set; }

    [JsonConverter(typeof(FlexibleStringConverter))]
    [JsonPropertyName("_sProfileUrl")]
    public string? ProfileUrl { get; set; }

    [JsonConverter(typeof(FlexibleStringConverter))]
    [JsonPropertyName("_sIconUrl")]
    public string? IconUrl { get; set; }
}
