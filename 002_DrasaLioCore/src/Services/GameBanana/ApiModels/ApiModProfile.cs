/*
 * Holds a mod's profile page data: id, name, description, submitter, preview media, category, page
 * URL, view count and files. It is an init-only record, so its JSON fields are fixed once it is
 * deserialized.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace DrasaLio.Core.Services.GameBanana.ApiModels;

public record ApiModProfile
{
    [JsonPropertyName("_idRow")]
    public int ModId { get; init; }

    [JsonPropertyName("_sName")]
    public string? ModName { get; init; }

    [JsonPropertyName("_sText")]
    public string? Description { get; init; }

    [JsonPropertyName("_aSubmitter")]
    public ApiAuthor? Author { get; init; }

    [JsonPropertyName("_aPreviewMedia")]
    public ApiImagesRoot? PreviewMedia { get; init; }

    [JsonPropertyName("_aCategory")]
    public ApiRootCategory? Category { get; init; }

    [JsonConverter(typeof(FlexibleStringConverter))]
    [JsonPropertyName("_sProfileUrl")]
    public string? ModPageUrl { get; init; }

    [JsonPropertyName("_nViewCount")]
    public int ViewCount { get; init; }

    /// <summary>
    /// Files stays null when the key is absent, despite the non-nullable type.
    /// </summary>
    [JsonPropertyName("_aFiles")]
    public ICollection<ApiModFileInfo> Files { get; init; } = null!;

    /// <summary>
    /// OwnerID is never read from JSON and is the only settable member, so other code can fill it
    /// after the record is deserialized.
    /// </summary>
    [JsonIgnore]
    public string? OwnerID { get; set; }
}
