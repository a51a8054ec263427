/*
 * Models one update post of a mod and the list of such posts for a mod. An update carries counts,
 * timestamps, version and significance flags, nested preview, submitter and category objects, and
 * influencer lists. The changelog and files stay as raw JsonElement values for later inspection.
 * ApiModUpdateList wraps the records under the mod id and adds a display count that is not read
 * from JSON.
 */
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace DrasaLio.Core.Services.GameBanana.ApiModels;

public class ApiModUpdate
{
    /// <summary>
    /// String read through FlexibleStringConverter, so a numeric JSON id reads as its text.
    /// </summary>
    [JsonConverter(typeof(FlexibleStringConverter))]
    [JsonPropertyName("_idRow")]
    public string Id { get; set; } = string.Empty;

    [JsonConverter(typeof(FlexibleStringConverter))]
    [JsonPropertyName("_sName")]
    public string? Name { get; set; }

    [JsonPropertyName("_tsDateAdded")]
    public long ReleaseDate { get; set; }

    [JsonPropertyName("_nLikeCount")]
    public int LikeCount { get; set; }

    [JsonPropertyName("_tsDateUpdated")]
    public long UpdatedDate { get; set; }

    [JsonPropertyName("_nViewCount")]
    public int ViewCount { get; set; }

    /// <summary>
    /// Preview, Submitter, RootCategory and Category start as empty instances, so an absent key
    /// leaves an object with null or zero fields rather than a null reference.
    /// </summary>
    [JsonPropertyName("_aPreviewMedia")]
    public ApiPreviewMedia Preview { get; set; } = new();

    [JsonPropertyName("_aSubmitter")]
    public ApiModSubmitter Submitter { get; set; } = new();

    [JsonPropertyName("_aRootCategory")]
    public ApiRootCategory RootCategory { get; set; } = new();

    [JsonPropertyName("_aCategory")]
    public ApiCategoryItem Category { get; set; } = new();

    [JsonPropertyName("_sText")]
    public string? Text { get; set; }

    /// <summary>
    /// Both influencer lists start empty, so an absent key gives a list with zero items rather than
    /// null.
    /// </summary>
    [JsonPropertyName("_aInfluencers")]
    public List<ApiInfluencer> Influencers { get; set; } = [];

    [JsonPropertyName("_aInfluences")]
    public List<ApiInfluencer> Influences { get; set; } = [];

    [JsonPropertyName("_sVersion")]
    public string? Version { get; set; }

    [JsonPropertyName("_bIsSignificant")]
    public bool IsSignificant { get; set; }

    [JsonPropertyName("_bHasFiles")]
    public bool HasFiles { get; set; }

    /// <summary>
    /// Raw JSON; Undefined when the key is absent.
    /// </summary>
    [JsonPropertyName("_aChangeLog")]
    public JsonElement ChangeLog { get; set; }

    /// <summary>
    /// Files is kept as raw JSON like ChangeLog, so its shape is checked only by code that reads
    /// it.
    /// </summary>
    [JsonPropertyName("_aFiles")]
    public JsonElement Files { get; set; }
}

/// <summary>
/// One entry in an update's influencer lists; the id and timestamp are nullable and stay null when
/// their keys are absent.
/// </summary>
public class ApiInfluencer
{
    [JsonPropertyName("_sName")]
    public string? Name { get; set; }

    [JsonPropertyName("_idRow")]
    public long? Id { get; set; }

    [JsonPropertyName("_tsDateAdded")]
    public long? ReleaseDate { get; set; }

    [JsonPropertyName("_bIsPrivate")]
    public bool IsPrivate { get; set; }
}

/// <summary>
/// Groups a mod's update records under its id; Updates starts as an empty list when _aRecords is
/// absent.
/// </summary>
public class ApiModUpdateList
{
    [JsonPropertyName("_idRow")]
    public int ModId { get; set; }

    [JsonPropertyName("_aRecords")]
    public List<ApiModUpdate> Updates { get; set; } = [];

    /// <summary>
    /// DisplayUpdateCount is never read from JSON and stays 0 until other code sets it.
    /// </summary>
    [JsonIgnore]
    public int DisplayUpdateCount { get; set; }
}
