using System.Collections.Generic;
using System.Text.Json.Serialization;
using DrasaLio.Core.Services.GameBanana.ApiModels;

namespace DrasaLio.Core.Services.GameBanana.Serialization;

[JsonSourceGenerationOptions(WriteIndented = true)]
[JsonSerializable(typeof(ApiModProfile))]
[JsonSerializable(typeof(ApiModFilesInfo))]
[JsonSerializable(typeof(ApiModFileInfo))]
[JsonSerializable(typeof(ApiAuthor))]
[JsonSerializable(typeof(ApiImagesRoot))]
[JsonSerializable(typeof(ApiImageUrl))]
[JsonSerializable(typeof(ApiCategoryItem))]
[JsonSerializable(typeof(List<ApiCategoryItem>))]
[JsonSerializable(typeof(ApiModRecord))]
[JsonSerializable(typeof(ApiPaginatedResponse<ApiModRecord>))]
[JsonSerializable(typeof(ApiModSubmitter))]
[JsonSerializable(typeof(ApiPreviewMedia))]
[JsonSerializable(typeof(ApiPreviewImage))]
[JsonSerializable(typeof(ApiRootCategory))]
[JsonSerializable(typeof(ApiPaginationMetadata))]
[JsonSerializable(typeof(ApiModUpdate))]
[JsonSerializable(typeof(ApiModUpdateList))]
internal partial class GameBananaApiJsonContext : JsonSerializerContext;
