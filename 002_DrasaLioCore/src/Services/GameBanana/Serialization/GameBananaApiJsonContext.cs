namespace DrasaLio.Core.Services.GameBanana.Serialization
{
    // Source-generated System.Text.Json context: only the types listed here get generated
    // metadata, so serializing or deserializing any other API model type through this context
    // fails at runtime rather than at compile time. A new model, or a new closed generic such as
    // another ApiPaginatedResponse<T> or List<T>, needs its own attribute here. WriteIndented
    // affects only output written through this context; reading accepts any whitespace. The class
    // must stay partial because its other files supply the rest of it, including the Default
    // instance and one typed property per listed type. Listing a type also covers the types its
    // members reference, though those get no named property unless listed.
    [global::System.Text.Json.Serialization.JsonSourceGenerationOptionsAttribute(WriteIndented = true)]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::DrasaLio.Core.Services.GameBanana.ApiModels.ApiModProfile))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::DrasaLio.Core.Services.GameBanana.ApiModels.ApiModFilesInfo))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::DrasaLio.Core.Services.GameBanana.ApiModels.ApiModFileInfo))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::DrasaLio.Core.Services.GameBanana.ApiModels.ApiAuthor))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::DrasaLio.Core.Services.GameBanana.ApiModels.ApiImagesRoot))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::DrasaLio.Core.Services.GameBanana.ApiModels.ApiImageUrl))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::DrasaLio.Core.Services.GameBanana.ApiModels.ApiCategoryItem))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::System.Collections.Generic.List<global::DrasaLio.Core.Services.GameBanana.ApiModels.ApiCategoryItem>))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::DrasaLio.Core.Services.GameBanana.ApiModels.ApiModRecord))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::DrasaLio.Core.Services.GameBanana.ApiModels.ApiPaginatedResponse<global::DrasaLio.Core.Services.GameBanana.ApiModels.ApiModRecord>))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::DrasaLio.Core.Services.GameBanana.ApiModels.ApiModSubmitter))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::DrasaLio.Core.Services.GameBanana.ApiModels.ApiPreviewMedia))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::DrasaLio.Core.Services.GameBanana.ApiModels.ApiPreviewImage))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::DrasaLio.Core.Services.GameBanana.ApiModels.ApiRootCategory))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::DrasaLio.Core.Services.GameBanana.ApiModels.ApiPaginationMetadata))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::DrasaLio.Core.Services.GameBanana.ApiModels.ApiModUpdate))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::DrasaLio.Core.Services.GameBanana.ApiModels.ApiModUpdateList))]
    internal partial class GameBananaApiJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext
    {
    }
}
