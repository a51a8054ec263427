/*
 * Maps one mod entry from a listing: id, name, timestamps, like and view counts, obsolete and
 * moderator flags, preview media, category, root category and submitter. Images is excluded from
 * JSON and is left for other code to fill.
 */
using System.Text.Json.Serialization;

namespace DrasaLio.Core.Services.GameBanana.ApiModels;

public class ApiModRecord
{
    [JsonPropertyName("_idRow")]
    public int Id { get; set; }

    [JsonConverter(typeof(FlexibleStringConverter))]
    [JsonPropertyName("_sName")]
    public string? Name { get; set; }

    /// <summary>
    /// The date timestamps stay as the raw long values from the JSON, with no conversion here.
    /// </summary>
    [JsonPropertyName("_tsDateAdded")]
    public long ReleaseDate { get; set; }

    [JsonPropertyName("_nLikeCount")]
    public int Likes { get; set; }

    [JsonPropertyName("_tsDateUpdated")]
    public long UpdatedDate { get; set; }

    [JsonPropertyName("_nViewCount")]
    public int ViewCount { get; set; }

    [JsonPropertyName("_bIsObsolete")]
    public bool IsObsolete { get; set; }

    [JsonPropertyName("_nModeratorFlag")]
    public int ModeratorFlag { get; set; }

    [JsonPropertyName("_aPreviewMedia")]
    public ApiPreviewMedia? Preview { get; set; }

    [JsonPropertyName("_aCategory")]
    public ApiCategoryItem? Category { get; set; }

    [JsonPropertyName("_aRootCategory")]
    public ApiRootCategory? RootCategory { get; set; }

    /// <summary>
    /// Submitter reads _idRow as a long, while ApiAuthor reads the same key as a string.
    /// </summary>
    [JsonPropertyName("_aSubmitter")]
    public ApiModSubmitter? Submitter { get; set; }

    /// <summary>
    /// Images is separate from Preview and is never filled by the serializer.
    /// </summary>
    [JsonIgnore]
    public ApiImagesRoot? Images { get; set; }
}
