/*
 * Holds a mod's file list together with its trashed and withheld flags, as returned for a files
 * request.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace DrasaLio.Core.Services.GameBanana.ApiModels;

public record ApiModFilesInfo
{
    [JsonPropertyName("_bIsTrashed")]
    public bool IsTrashed { get; init; }

    [JsonPropertyName("_bIsWithheld")]
    public bool IsWithheld { get; init; }

    /// <summary>
    /// The null! initializer only silences nullability checks; if the key is absent, Files stays
    /// null.
    /// </summary>
    [JsonPropertyName("_aFiles")]
    public ICollection<ApiModFileInfo> Files { get; init; } = null!;
}
