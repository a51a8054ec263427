/*
 * Describes paging for a list response: total record count, page size, page number, ordering,
 * offset, first and last row ids, and a completion flag.
 */
using System.Text.Json.Serialization;

namespace DrasaLio.Core.Services.GameBanana.ApiModels;

public class ApiPaginationMetadata
{
    /// <summary>
    /// Any key missing from the metadata leaves its int at 0 and IsComplete at false.
    /// </summary>
    [JsonPropertyName("_nRecordCount")]
    public int RecordCount { get; set; }

    [JsonPropertyName("_nPerpage")]
    public int PerPage { get; set; }

    [JsonPropertyName("_nPage")]
    public int Page { get; set; }

    [JsonPropertyName("_sOrderBy")]
    public string? OrderBy { get; set; }

    [JsonPropertyName("_iOffset")]
    public int Offset { get; set; }

    [JsonPropertyName("_iFirstRowId")]
    public int FirstRowId { get; set; }

    [JsonPropertyName("_iLastRowId")]
    public int LastRowId { get; set; }

    [JsonPropertyName("_bIsComplete")]
    public bool IsComplete { get; set; }
}
