/*
 * Generic paged API envelope: metadata, a typed record list, and three error fields that the same
 * shape can carry instead of records.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace DrasaLio.Core.Services.GameBanana.ApiModels;

public class ApiPaginatedResponse<T>
{
    [JsonPropertyName("_aMetadata")]
    public ApiPaginationMetadata? Metadata { get; set; }

    [JsonPropertyName("_aRecords")]
    public List<T>? Records { get; set; }

    /// <summary>
    /// These error strings stay null when the response carries none, so a non-null ErrorCode can
    /// signal a failed request.
    /// </summary>
    [JsonPropertyName("_sErrorCode")]
    public string? ErrorCode { get; set; }

    [JsonPropertyName("_sErrorMessage")]
    public string? ErrorMessage { get; set; }

    [JsonPropertyName("_sErrorDisplayMessage")]
    public string? ErrorDisplayMessage { get; set; }
}
