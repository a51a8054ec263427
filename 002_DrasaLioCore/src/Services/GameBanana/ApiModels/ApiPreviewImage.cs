/*
 * Describes one preview image as a base URL plus a file name for each stored size, and a caption.
 */
using System.Text.Json.Serialization;

namespace DrasaLio.Core.Services.GameBanana.ApiModels;

public class ApiPreviewImage
{
    [JsonPropertyName("baseurl")]
    public string? BaseUrl { get; set; }

    [JsonConverter(typeof(FlexibleStringConverter))]
    [JsonPropertyName("file")]
    public string? File { get; set; }

    /// <summary>
    /// Only File uses FlexibleStringConverter; the sized names and caption must be JSON strings or
    /// null.
    /// </summary>
    [JsonPropertyName("file220")]
    public string? File220 { get; set; }

    [JsonPropertyName("file530")]
    public string? File530 { get; set; }

    [JsonPropertyName("file100")]
    public string? File100 { get; set; }

    [JsonPropertyName("caption")]
    public string? Caption { get; set; }
}
