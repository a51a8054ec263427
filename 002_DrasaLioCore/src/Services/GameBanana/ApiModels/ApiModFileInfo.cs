/*
 * Describes one downloadable file of a mod: its id, name, size, download count, date added,
 * download URL and analysis result. ApiModFilesInfo and ApiModProfile hold collections of it.
 */
using System.Text.Json.Serialization;

namespace DrasaLio.Core.Services.GameBanana.ApiModels;

public class ApiModFileInfo
{
    [JsonPropertyName("_idRow")]
    public int FileId { get; set; }

    [JsonConverter(typeof(FlexibleStringConverter))]
    [JsonPropertyName("_sFile")]
    public string? FileName { get; set; }

    /// <summary>
    /// FileSize is nullable, so an absent or null size stays null instead of reading as zero.
    /// </summary>
    [JsonPropertyName("_nFilesize")]
    public long? FileSize { get; set; }

    [JsonPropertyName("_nDownloadCount")]
    public int DownloadCount { get; set; }

    /// <summary>
    /// DateAdded has no FlexibleStringConverter, unlike the other text fields, so it must arrive as
    /// a JSON string or null.
    /// </summary>
    [JsonPropertyName("_sDateAdded")]
    public string? DateAdded { get; set; }

    [JsonConverter(typeof(FlexibleStringConverter))]
    [JsonPropertyName("_sDownloadUrl")]
    public string? DownloadUrl { get; set; }

    [JsonConverter(typeof(FlexibleStringConverter))]
    [JsonPropertyName("_sAnalysisResult")]
    public string? AnalysisResult { get; set; }
}
