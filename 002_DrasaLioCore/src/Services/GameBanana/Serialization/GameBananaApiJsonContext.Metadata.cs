/*
 * Builds System.Text.Json metadata for the mod API models. For each listed model, array, list and
 * primitive type, it produces a JsonTypeInfo that says how the object is created, which
 * underscore-prefixed or lowercase JSON key feeds each property, and which converter reads it. A
 * lookup goes from GetTypeInfo to Options and ends in the explicit
 * IJsonTypeInfoResolver.GetTypeInfo, which picks a Create_ method by exact type. Each Create_
 * method lets a converter registered on the options win, and otherwise assembles object,
 * collection or value metadata from the PropInit and CtorParamInit helpers. Init-only types are
 * built from an argument array; mutable ones through a parameterless constructor and setters.
 */
#nullable disable warnings

using DrasaLio.Core.Services.GameBanana.ApiModels;
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

namespace DrasaLio.Core.Services.GameBanana.Serialization;

internal partial class GameBananaApiJsonContext : JsonSerializerContext, IJsonTypeInfoResolver
{
    /// <summary>
    /// Settings template for Default and the value reported by GeneratedSerializerOptions. Its only
    /// setting is indented output, so text written through Default spans several lines. Default
    /// receives a copy, and this instance itself is not passed to the base constructor.
    /// </summary>
    private static readonly JsonSerializerOptions s_defaultOptions = new() { WriteIndented = true };
    /// <summary>
    /// Reflection flags for the attribute-provider lambdas below: instance members, public or not.
    /// Those lambdas run only when the serializer asks for a constructor's or property's custom
    /// attributes, so the reflection cost is deferred until then.
    /// </summary>
    private const BindingFlags InstanceMemberBindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

    /// <summary>
    /// Shared context for callers that need no custom settings. It wraps a copy of
    /// s_defaultOptions, and the base constructor binds that copy to this instance. The typed
    /// properties such as ApiModProfile therefore resolve through the copy.
    /// </summary>
    public static GameBananaApiJsonContext Default { get; } = new GameBananaApiJsonContext(new JsonSerializerOptions(s_defaultOptions));

    /// <summary>
    /// Reports the settings this metadata was shaped for. The base class compares them with the
    /// options in use to decide whether handlers set as SerializeHandler may replace the
    /// per-property write path, for example ApiPreviewImageSerializeHandler and
    /// ListApiModRecordSerializeHandler.
    /// </summary>
    protected override JsonSerializerOptions? GeneratedSerializerOptions { get; } = s_defaultOptions;

    /// <summary>
    /// Lets a caller supply their own options. The base constructor makes this context the options'
    /// type-info resolver, so lookups through those options end in the explicit resolver method
    /// below. The metadata is then built against the caller's converters and settings.
    /// </summary>
    public GameBananaApiJsonContext(JsonSerializerOptions options) : base(options)
    {
    }

    /// <summary>
    /// Context-level lookup by runtime type. It asks Options, which resolves through this context
    /// and keeps the result for later calls. It returns null instead of throwing when no metadata
    /// exists, for example for List&lt;ApiModFileInfo&gt;, which the dispatch below does not list.
    /// </summary>
    public override JsonTypeInfo? GetTypeInfo(Type type)
    {
        // The bool result is not needed. On failure typeInfo is left null, which is exactly the
        // value this method returns.
        Options.TryGetTypeInfo(type, out JsonTypeInfo? typeInfo);
        return typeInfo;
    }

    /// <summary>
    /// The serializer calls this the first time it needs metadata for a type under a given set of
    /// options. Each call builds a fresh JsonTypeInfo against the options passed in, not against
    /// Options. Any options using this resolver therefore get metadata that reflects their own
    /// converters; caching is left to the options.
    /// </summary>
    JsonTypeInfo? IJsonTypeInfoResolver.GetTypeInfo(Type type, JsonSerializerOptions options)
    {
        // Matching uses exact Type equality, so the order of these checks carries no priority. A
        // subclass, another closed generic or another collection shape falls through to null. A
        // new model needs both a check here and a Create_ method.
        if (type == typeof(ApiAuthor)) return Create_ApiAuthor(options);
        if (type == typeof(ApiCategoryItem)) return Create_ApiCategoryItem(options);
        if (type == typeof(ApiImagesRoot)) return Create_ApiImagesRoot(options);
        if (type == typeof(ApiImageUrl)) return Create_ApiImageUrl(options);
        // Arrays are distinct types from their element types and need their own entries.
        // ApiImageUrl[] is the type that ApiImagesRoot.Images is read into, and ApiPreviewImage[]
        // is the type behind ApiPreviewMedia.Images.
        if (type == typeof(ApiImageUrl[])) return Create_ApiImageUrlArray(options);
        if (type == typeof(ApiInfluencer)) return Create_ApiInfluencer(options);
        if (type == typeof(ApiModFileInfo)) return Create_ApiModFileInfo(options);
        if (type == typeof(ApiModFilesInfo)) return Create_ApiModFilesInfo(options);
        if (type == typeof(ApiModProfile)) return Create_ApiModProfile(options);
        if (type == typeof(ApiModRecord)) return Create_ApiModRecord(options);
        if (type == typeof(ApiModSubmitter)) return Create_ApiModSubmitter(options);
        if (type == typeof(ApiModUpdate)) return Create_ApiModUpdate(options);
        if (type == typeof(ApiModUpdateList)) return Create_ApiModUpdateList(options);
        // A closed generic matches only with this exact type argument. An ApiPaginatedResponse
        // over any other record type gets null.
        if (type == typeof(ApiPaginatedResponse<ApiModRecord>)) return Create_ApiPaginatedResponseApiModRecord(options);
        if (type == typeof(ApiPaginationMetadata)) return Create_ApiPaginationMetadata(options);
        if (type == typeof(ApiPreviewImage)) return Create_ApiPreviewImage(options);
        if (type == typeof(ApiPreviewImage[])) return Create_ApiPreviewImageArray(options);
        if (type == typeof(ApiPreviewMedia)) return Create_ApiPreviewMedia(options);
        if (type == typeof(ApiRootCategory)) return Create_ApiRootCategory(options);
        // The interface type itself is listed because ApiModProfile.Files and
        // ApiModFilesInfo.Files are declared as ICollection<ApiModFileInfo>. A request for
        // List<ApiModFileInfo> does not match this entry.
        if (type == typeof(ICollection<ApiModFileInfo>)) return Create_ICollectionApiModFileInfo(options);
        if (type == typeof(List<ApiCategoryItem>)) return Create_ListApiCategoryItem(options);
        if (type == typeof(List<ApiInfluencer>)) return Create_ListApiInfluencer(options);
        if (type == typeof(List<ApiModRecord>)) return Create_ListApiModRecord(options);
        if (type == typeof(List<ApiModUpdate>)) return Create_ListApiModUpdate(options);
        // Property metadata with no converter of its own takes its converter from these primitive
        // entries. For example, ApiModRecord.ReleaseDate reads through Create_Int64 and
        // ApiModRecord.IsObsolete through Create_Boolean.
        if (type == typeof(bool)) return Create_Boolean(options);
        if (type == typeof(int)) return Create_Int32(options);
        if (type == typeof(long)) return Create_Int64(options);
        if (type == typeof(long?)) return Create_NullableInt64(options);
        if (type == typeof(string)) return Create_String(options);
        if (type == typeof(JsonElement)) return Create_JsonElement(options);
        // Null tells the serializer that this resolver has no metadata for the type. When this
        // context is the only resolver, serializing an unlisted type then fails with
        // NotSupportedException instead of falling back to reflection.
        return null;
    }

    /// <summary>
    /// Gives converters on the options precedence over every layout built here. When one of them
    /// claims TJsonMetadataType, the type is described as a single value that the converter handles
    /// whole, and no property metadata is built. Adding a JsonConverter&lt;ApiAuthor&gt; to
    /// options.Converters, for instance, makes Create_ApiAuthor skip ApiAuthorPropInit.
    /// Property-level converters such as FlexibleStringConverter are attached separately and are
    /// not touched by this check.
    /// </summary>
    private static bool TryGetTypeInfoForRuntimeCustomConverter<TJsonMetadataType>(JsonSerializerOptions options, out JsonTypeInfo<TJsonMetadataType> jsonTypeInfo)
    {
        // Searches only options.Converters. Converters attached to individual properties never
        // reach this method.
        JsonConverter? converter = GetRuntimeConverterForType(typeof(TJsonMetadataType), options);
        if (converter != null)
        {
            // Value metadata means the converter reads and writes the whole JSON value; the
            // serializer does not look inside it for properties.
            jsonTypeInfo = JsonMetadataServices.CreateValueInfo<TJsonMetadataType>(options, converter);
            return true;
        }
        // The out value is meaningless when false is returned. null! only satisfies the
        // non-nullable out type, and every caller here assigns jsonTypeInfo again before using it.
        jsonTypeInfo = null!;
        return false;
    }

    /// <summary>
    /// Finds the first entry in options.Converters that claims the type and expands a factory into
    /// its concrete converter. It returns null when no entry claims the type.
    /// </summary>
    private static JsonConverter? GetRuntimeConverterForType(Type type, JsonSerializerOptions options)
    {
        // List order settles ties. If two converters can handle string, the one added to the
        // options earlier is the one used.
        for (int i = 0; i < options.Converters.Count; i++)
        {
            JsonConverter? converter = options.Converters[i];
            // The ?. with == true skips a null slot in the list instead of throwing. A null
            // converter yields a null result, which is not equal to true.
            if (converter?.CanConvert(type) == true)
                return ExpandConverter(type, converter, options, validateCanConvert: false);
        }
        return null;
    }

    /// <summary>
    /// Turns a converter into one that can be attached to metadata. A plain JsonConverter&lt;T&gt;
    /// comes back unchanged, while a factory is asked for the converter of this exact type.
    /// FlexibleStringConverter takes the plain path, so each PropInit call gets back the fresh
    /// instance it passed in.
    /// </summary>
    private static JsonConverter ExpandConverter(Type type, JsonConverter converter, JsonSerializerOptions options, bool validateCanConvert = true)
    {
        // GetRuntimeConverterForType skips this check because it has already called CanConvert.
        // The property setups keep the default true, so pairing FlexibleStringConverter with a
        // non-string property would throw here when the metadata is built, not later while
        // reading.
        if (validateCanConvert && !converter.CanConvert(type))
            throw new InvalidOperationException(string.Format("The converter '{0}' is not compatible with the type '{1}'.", converter.GetType(), type));
        // A factory cannot serve values itself; it must produce a concrete converter for the
        // requested type.
        if (converter is JsonConverterFactory factory)
        {
            converter = factory.CreateConverter(type, options)!;
            // A factory that returns null or another factory would leave nothing usable. Both
            // cases are rejected, and the message names the factory type.
            if (converter is null || converter is JsonConverterFactory)
                throw new InvalidOperationException(string.Format("The converter '{0}' cannot return null or a JsonConverterFactory instance.", factory.GetType()));
        }
        // At this point the result is always a concrete, non-factory converter that can be cast to
        // JsonConverter<T> for the requested type.
        return converter;
    }

    /// <summary>
    /// Per-context cache slots, one per type. Each starts null and holds the type's JsonTypeInfo
    /// once it is first resolved.
    /// </summary>
    private JsonTypeInfo<ApiModUpdateList>? _ApiModUpdateList;
    private JsonTypeInfo<ApiPaginatedResponse<ApiModRecord>>? _ApiPaginatedResponseApiModRecord;
    private JsonTypeInfo<ApiModProfile>? _ApiModProfile;
    /// <summary>
    /// Each typed property resolves on first read and then keeps the result. The lookup goes
    /// through Options, so converters on the options still take part. The cast holds because the
    /// explicit resolver returns JsonTypeInfo&lt;T&gt; for each listed T. Two threads reading at
    /// the same time may both resolve; the later assignment simply replaces the earlier one.
    /// </summary>
    public JsonTypeInfo<ApiModProfile> ApiModProfile => _ApiModProfile ??= (JsonTypeInfo<ApiModProfile>)Options.GetTypeInfo(typeof(ApiModProfile));
    private JsonTypeInfo<ApiModFilesInfo>? _ApiModFilesInfo;
    public JsonTypeInfo<ApiModFilesInfo> ApiModFilesInfo => _ApiModFilesInfo ??= (JsonTypeInfo<ApiModFilesInfo>)Options.GetTypeInfo(typeof(ApiModFilesInfo));
    private JsonTypeInfo<ApiModFileInfo>? _ApiModFileInfo;
    public JsonTypeInfo<ApiModFileInfo> ApiModFileInfo => _ApiModFileInfo ??= (JsonTypeInfo<ApiModFileInfo>)Options.GetTypeInfo(typeof(ApiModFileInfo));
    private JsonTypeInfo<ApiAuthor>? _ApiAuthor;
    public JsonTypeInfo<ApiAuthor> ApiAuthor => _ApiAuthor ??= (JsonTypeInfo<ApiAuthor>)Options.GetTypeInfo(typeof(ApiAuthor));
    private JsonTypeInfo<ApiImagesRoot>? _ApiImagesRoot;
    public JsonTypeInfo<ApiImagesRoot> ApiImagesRoot => _ApiImagesRoot ??= (JsonTypeInfo<ApiImagesRoot>)Options.GetTypeInfo(typeof(ApiImagesRoot));
    private JsonTypeInfo<ApiImageUrl>? _ApiImageUrl;
    public JsonTypeInfo<ApiImageUrl> ApiImageUrl => _ApiImageUrl ??= (JsonTypeInfo<ApiImageUrl>)Options.GetTypeInfo(typeof(ApiImageUrl));
    private JsonTypeInfo<ApiCategoryItem>? _ApiCategoryItem;
    public JsonTypeInfo<ApiCategoryItem> ApiCategoryItem => _ApiCategoryItem ??= (JsonTypeInfo<ApiCategoryItem>)Options.GetTypeInfo(typeof(ApiCategoryItem));
    private JsonTypeInfo<List<ApiCategoryItem>>? _ListApiCategoryItem;
    public JsonTypeInfo<List<ApiCategoryItem>> ListApiCategoryItem => _ListApiCategoryItem ??= (JsonTypeInfo<List<ApiCategoryItem>>)Options.GetTypeInfo(typeof(List<ApiCategoryItem>));
    private JsonTypeInfo<ApiModRecord>? _ApiModRecord;
    public JsonTypeInfo<ApiModRecord> ApiModRecord => _ApiModRecord ??= (JsonTypeInfo<ApiModRecord>)Options.GetTypeInfo(typeof(ApiModRecord));
    private JsonTypeInfo<ApiModSubmitter>? _ApiModSubmitter;
    public JsonTypeInfo<ApiModSubmitter> ApiModSubmitter => _ApiModSubmitter ??= (JsonTypeInfo<ApiModSubmitter>)Options.GetTypeInfo(typeof(ApiModSubmitter));
    private JsonTypeInfo<ApiPreviewMedia>? _ApiPreviewMedia;
    public JsonTypeInfo<ApiPreviewMedia> ApiPreviewMedia => _ApiPreviewMedia ??= (JsonTypeInfo<ApiPreviewMedia>)Options.GetTypeInfo(typeof(ApiPreviewMedia));
    private JsonTypeInfo<ApiPreviewImage>? _ApiPreviewImage;
    public JsonTypeInfo<ApiPreviewImage> ApiPreviewImage => _ApiPreviewImage ??= (JsonTypeInfo<ApiPreviewImage>)Options.GetTypeInfo(typeof(ApiPreviewImage));
    private JsonTypeInfo<ApiRootCategory>? _ApiRootCategory;
    public JsonTypeInfo<ApiRootCategory> ApiRootCategory => _ApiRootCategory ??= (JsonTypeInfo<ApiRootCategory>)Options.GetTypeInfo(typeof(ApiRootCategory));
    private JsonTypeInfo<ApiPaginationMetadata>? _ApiPaginationMetadata;
    public JsonTypeInfo<ApiPaginationMetadata> ApiPaginationMetadata => _ApiPaginationMetadata ??= (JsonTypeInfo<ApiPaginationMetadata>)Options.GetTypeInfo(typeof(ApiPaginationMetadata));
    private JsonTypeInfo<ApiModUpdate>? _ApiModUpdate;
    public JsonTypeInfo<ApiModUpdate> ApiModUpdate => _ApiModUpdate ??= (JsonTypeInfo<ApiModUpdate>)Options.GetTypeInfo(typeof(ApiModUpdate));
    private JsonTypeInfo<JsonElement>? _JsonElement;
    /// <summary>
    /// This metadata uses UndefinedAsNullJsonElementConverter. The property's name matches the
    /// System.Text.Json type, which is why the nested converter spells that type out in full when
    /// it calls ParseValue.
    /// </summary>
    public JsonTypeInfo<JsonElement> JsonElement => _JsonElement ??= (JsonTypeInfo<JsonElement>)Options.GetTypeInfo(typeof(JsonElement));
    private JsonTypeInfo<long?>? _NullableInt64;
    /// <summary>
    /// ApiInfluencerSerializeHandler uses this to write its two long? members. A null Id or
    /// ReleaseDate comes out as JSON null, and a value comes out as a plain number.
    /// </summary>
    public JsonTypeInfo<long?> NullableInt64 => _NullableInt64 ??= (JsonTypeInfo<long?>)Options.GetTypeInfo(typeof(long?));

    /// <summary>
    /// Builds ApiModUpdate metadata. Reading gathers every value into an argument array first and
    /// then builds the object in one step. Writing can use ApiModUpdateSerializeHandler when the
    /// options in use match GeneratedSerializerOptions.
    /// </summary>
    private JsonTypeInfo<ApiModUpdate> Create_ApiModUpdate(JsonSerializerOptions options)
    {
        // If a converter on the options claims ApiModUpdate, its value info is kept as it is and
        // the object layout below is never built. The same test opens every Create_ method in this
        // class.
        if (!TryGetTypeInfoForRuntimeCustomConverter<ApiModUpdate>(options, out JsonTypeInfo<ApiModUpdate> jsonTypeInfo))
        {
            // ObjectCreator is null, so every read goes through the creator lambda. That lambda
            // receives an args array indexed by the Position values in ApiModUpdateCtorParamInit:
            // 0 Id, 1 Name, 2 Text, 3 Version, 4 ReleaseDate as long, 5 IsSignificant, 6
            // ChangeLog, 7 HasFiles, 8 Files. ChangeLog and Files stay raw JsonElements, so
            // whatever shape arrives is kept unparsed. The property initializer ignores its
            // argument and uses the options captured from this method.
            var objectInfo = new JsonObjectInfoValues<ApiModUpdate>
            {
                ObjectCreator = null,
                ObjectWithParameterizedConstructorCreator = static args => new ApiModUpdate() { Id = (string)args[0], Name = (string)args[1], Text = (string)args[2], Version = (string)args[3], ReleaseDate = (long)args[4], IsSignificant = (bool)args[5], ChangeLog = (JsonElement)args[6], HasFiles = (bool)args[7], Files = (JsonElement)args[8] },
                PropertyMetadataInitializer = _ => ApiModUpdatePropInit(options),
                ConstructorParameterMetadataInitializer = ApiModUpdateCtorParamInit,
                ConstructorAttributeProviderFactory = static () => typeof(ApiModUpdate).GetConstructor(InstanceMemberBindingFlags, binder: null, Array.Empty<Type>(), modifiers: null),
                SerializeHandler = ApiModUpdateSerializeHandler,
            };
            // CreateObjectInfo combines the creator, property and parameter pieces. The
            // initializer delegates run later, when the serializer first needs the property list.
            jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<ApiModUpdate>(options, objectInfo);
            // Null leaves number handling to the options. Under default options a quoted number
            // such as "12" for an int or long member is rejected rather than parsed.
            jsonTypeInfo.NumberHandling = null;
        }
        // Marks the metadata as produced by this context. This also happens when a runtime
        // converter supplied the value info.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Builds property metadata for ApiPreviewImage. Its JSON keys are lowercase words (baseurl,
    /// file, file220, file530, file100, caption) instead of the underscore-prefixed keys the other
    /// models use. The six entries pair by name with the six parameters in
    /// ApiPreviewImageCtorParamInit.
    /// </summary>
    private static JsonPropertyInfo[] ApiPreviewImagePropInit(JsonSerializerOptions options)
    {
        // Sized for exactly six properties. Adding one means growing this array and also adding a
        // constructor parameter and a line in the write handler.
        var properties = new JsonPropertyInfo[6];

        // The setter throws because the property is init-only. During a read, the value goes into
        // the constructor-argument array instead of through this setter.
        var info0 = new JsonPropertyInfoValues<string?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(ApiPreviewImage),
            Converter = null,
            Getter = static obj => ((ApiPreviewImage)obj).BaseUrl,
            Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "BaseUrl",
            JsonPropertyName = "baseurl",
            AttributeProviderFactory = static () => typeof(ApiPreviewImage).GetProperty("BaseUrl", InstanceMemberBindingFlags, null, typeof(string), Array.Empty<Type>(), null),
        };
        // The resulting JsonPropertyInfo has no converter of its own, so reading baseurl uses the
        // options' string metadata from Create_String.
        properties[0] = JsonMetadataServices.CreatePropertyInfo<string?>(options, info0);

        // File is the only image key that uses FlexibleStringConverter. "file": 123 reads as
        // "123", while a number under file220, file530 or file100 fails the whole read.
        var info1 = new JsonPropertyInfoValues<string?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(ApiPreviewImage),
            Converter = (JsonConverter<string>)ExpandConverter(typeof(string), new FlexibleStringConverter(), options),
            Getter = static obj => ((ApiPreviewImage)obj).File,
            Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "File",
            JsonPropertyName = "file",
            AttributeProviderFactory = static () => typeof(ApiPreviewImage).GetProperty("File", InstanceMemberBindingFlags, null, typeof(string), Array.Empty<Type>(), null),
        };
        properties[1] = JsonMetadataServices.CreatePropertyInfo<string?>(options, info1);

        // No converter is attached, so file220 must hold a JSON string or null. The same rule
        // applies to file530, file100 and caption below.
        var info2 = new JsonPropertyInfoValues<string?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(ApiPreviewImage),
            Converter = null,
            Getter = static obj => ((ApiPreviewImage)obj).File220,
            Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "File220",
            JsonPropertyName = "file220",
            AttributeProviderFactory = static () => typeof(ApiPreviewImage).GetProperty("File220", InstanceMemberBindingFlags, null, typeof(string), Array.Empty<Type>(), null),
        };
        properties[2] = JsonMetadataServices.CreatePropertyInfo<string?>(options, info2);

        var info3 = new JsonPropertyInfoValues<string?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(ApiPreviewImage),
            Converter = null,
            Getter = static obj => ((ApiPreviewImage)obj).File530,
            Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "File530",
            JsonPropertyName = "file530",
            AttributeProviderFactory = static () => typeof(ApiPreviewImage).GetProperty("File530", InstanceMemberBindingFlags, null, typeof(string), Array.Empty<Type>(), null),
        };
        properties[3] = JsonMetadataServices.CreatePropertyInfo<string?>(options, info3);

        var info4 = new JsonPropertyInfoValues<string?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(ApiPreviewImage),
            Converter = null,
            Getter = static obj => ((ApiPreviewImage)obj).File100,
            Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "File100",
            JsonPropertyName = "file100",
            AttributeProviderFactory = static () => typeof(ApiPreviewImage).GetProperty("File100", InstanceMemberBindingFlags, null, typeof(string), Array.Empty<Type>(), null),
        };
        properties[4] = JsonMetadataServices.CreatePropertyInfo<string?>(options, info4);

        var info5 = new JsonPropertyInfoValues<string?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(ApiPreviewImage),
            Converter = null,
            Getter = static obj => ((ApiPreviewImage)obj).Caption,
            Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Caption",
            JsonPropertyName = "caption",
            AttributeProviderFactory = static () => typeof(ApiPreviewImage).GetProperty("Caption", InstanceMemberBindingFlags, null, typeof(string), Array.Empty<Type>(), null),
        };
        // The last slot is filled, so every entry of the six-slot array holds property metadata
        // before it is returned.
        properties[5] = JsonMetadataServices.CreatePropertyInfo<string?>(options, info5);

        return properties;
    }

    /// <summary>
    /// Fast write path for ApiPreviewImage, used only when the options in use match
    /// GeneratedSerializerOptions. It writes the six keys in a fixed order straight to the writer
    /// and bypasses both the property metadata and its converters.
    /// </summary>
    private void ApiPreviewImageSerializeHandler(Utf8JsonWriter writer, ApiPreviewImage? value)
    {
        // A null image is written as the JSON literal null, not as an empty object.
        if (value is null)
        {
            writer.WriteNullValue();
            return;
        }

        // The object is opened before the first key and closed after the last. Any key added
        // between them must use the same writer.
        writer.WriteStartObject();
        // WriteString with a null value writes JSON null. An image without a base URL therefore
        // still gets its key, as "baseurl": null.
        writer.WriteString(PropName_baseurl, value.BaseUrl);
        // File is written as a plain string here. FlexibleStringConverter.Write does the same, so
        // a value that was read from the number 123 comes back out as "123" in quotes.
        writer.WriteString(PropName_file, value.File);
        writer.WriteString(PropName_file220, value.File220);
        writer.WriteString(PropName_file530, value.File530);
        writer.WriteString(PropName_file100, value.File100);
        writer.WriteString(PropName_caption, value.Caption);
        // Closes the object opened above. A null image never reaches this line because the early
        // return skips it.
        writer.WriteEndObject();
    }

    /// <summary>
    /// Constructor parameters for ApiPreviewImage. IsMemberInitializer marks each one as an
    /// init-only property set in the creator's object initializer, not a real constructor argument.
    /// IsNullable true marks every one as accepting JSON null.
    /// </summary>
    private static JsonParameterInfoValues[] ApiPreviewImageCtorParamInit() => new JsonParameterInfoValues[]
    {
        new() { Name = "BaseUrl", ParameterType = typeof(string), Position = 0, IsNullable = true, IsMemberInitializer = true },
        new() { Name = "File", ParameterType = typeof(string), Position = 1, IsNullable = true, IsMemberInitializer = true },
        new() { Name = "File220", ParameterType = typeof(string), Position = 2, IsNullable = true, IsMemberInitializer = true },
        new() { Name = "File530", ParameterType = typeof(string), Position = 3, IsNullable = true, IsMemberInitializer = true },
        new() { Name = "File100", ParameterType = typeof(string), Position = 4, IsNullable = true, IsMemberInitializer = true },
        new() { Name = "Caption", ParameterType = typeof(string), Position = 5, IsNullable = true, IsMemberInitializer = true },
    };

    /// <summary>
    /// Builds metadata for a full mod profile. Like ApiModUpdate it is built in one step from an
    /// args array. It has no fast write handler, so writing always walks the property metadata.
    /// </summary>
    private JsonTypeInfo<ApiModProfile> Create_ApiModProfile(JsonSerializerOptions options)
    {
        // A converter on the options for ApiModProfile would replace all nine properties below
        // with that converter's own format.
        if (!TryGetTypeInfoForRuntimeCustomConverter<ApiModProfile>(options, out JsonTypeInfo<ApiModProfile> jsonTypeInfo))
        {
            // The creator casts args by position: 0 ModId as int, 3 Author, 4 PreviewMedia, 5
            // Category, 7 ViewCount as int, 8 Files. For example, {"_idRow": 7, "_sName": "Mod"}
            // gives args[0] = 7 and args[1] = "Mod". The other slots keep their type defaults, so
            // ViewCount is 0 and Description, Author and Files are null.
            var objectInfo = new JsonObjectInfoValues<ApiModProfile>
            {
                ObjectCreator = null,
                ObjectWithParameterizedConstructorCreator = static args => new ApiModProfile() { ModId = (int)args[0], ModName = (string)args[1], Description = (string)args[2], Author = (ApiAuthor)args[3], PreviewMedia = (ApiImagesRoot)args[4], Category = (ApiRootCategory)args[5], ModPageUrl = (string)args[6], ViewCount = (int)args[7], Files = (ICollection<ApiModFileInfo>)args[8] },
                PropertyMetadataInitializer = _ => ApiModProfilePropInit(options),
                ConstructorParameterMetadataInitializer = ApiModProfileCtorParamInit,
                ConstructorAttributeProviderFactory = static () => typeof(ApiModProfile).GetConstructor(InstanceMemberBindingFlags, binder: null, Array.Empty<Type>(), modifiers: null),
                SerializeHandler = null,
            };
            // The object info returned here has no property list yet. ApiModProfilePropInit runs
            // only when the serializer first configures the type.
            jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<ApiModProfile>(options, objectInfo);
            // With no per-type setting, default options treat "_nViewCount": "15" as an error
            // instead of reading 15.
            jsonTypeInfo.NumberHandling = null;
        }
        // Set whichever branch produced the metadata, so a converter-backed profile is also
        // attributed to this context.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Builds nine properties keyed by the API's underscore names. The declared property types
    /// decide how each value is read, not the prefix letters. Here, for example, _idRow is read as
    /// int.
    /// </summary>
    private static JsonPropertyInfo[] ApiModProfilePropInit(JsonSerializerOptions options)
    {
        // Nine slots, one for each parameter the creator lambda casts. Keeping the two counts
        // equal keeps reading and writing in step.
        var properties = new JsonPropertyInfo[9];

        // _idRow must be a JSON number within int range. A string, a null or a value above
        // 2147483647 fails the whole profile read.
        var info0 = new JsonPropertyInfoValues<int>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(ApiModProfile),
            Converter = null,
            Getter = static obj => ((ApiModProfile)obj).ModId,
            Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "ModId",
            JsonPropertyName = "_idRow",
            AttributeProviderFactory = static () => typeof(ApiModProfile).GetProperty("ModId", InstanceMemberBindingFlags, null, typeof(int), Array.Empty<Type>(), null),
        };
        // This property metadata uses the Int32 value info from Create_Int32, unless a converter
        // on the options replaced it.
        properties[0] = JsonMetadataServices.CreatePropertyInfo<int>(options, info0);

        var info1 = new JsonPropertyInfoValues<string?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(ApiModProfile),
            Converter = null,
            Getter = static obj => ((ApiModProfile)obj).ModName,
            Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "ModName",
            JsonPropertyName = "_sName",
            AttributeProviderFactory = static () => typeof(ApiModProfile).GetProperty("ModName", InstanceMemberBindingFlags, null, typeof(string), Array.Empty<Type>(), null),
        };
        properties[1] = JsonMetadataServices.CreatePropertyInfo<string?>(options, info1);

        var info2 = new JsonPropertyInfoValues<string?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(ApiModProfile),
            Converter = null,
            Getter = static obj => ((ApiModProfile)obj).Description,
            Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Description",
            JsonPropertyName = "_sText",
            AttributeProviderFactory = static () => typeof(ApiModProfile).GetProperty("Description", InstanceMemberBindingFlags, null, typeof(string), Array.Empty<Type>(), null),
        };
        properties[2] = JsonMetadataServices.CreatePropertyInfo<string?>(options, info2);

        // Here _aSubmitter is read into ApiAuthor, whose OwnerId is a string. ApiModRecord reads
        // the same key into ApiModSubmitter, whose OwnerId is a long.
        var info3 = new JsonPropertyInfoValues<ApiAuthor?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(ApiModProfile),
            Converter = null,
            Getter = static obj => ((ApiModProfile)obj).Author,
            Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Author",
            JsonPropertyName = "_aSubmitter",
            AttributeProviderFactory = static () => typeof(ApiModProfile).GetProperty("Author", InstanceMemberBindingFlags, null, typeof(ApiAuthor), Array.Empty<Type>(), null),
        };
        properties[3] = JsonMetadataServices.CreatePropertyInfo<ApiAuthor?>(options, info3);

        // Here _aPreviewMedia becomes ApiImagesRoot, whose images use _sBaseUrl and _sFile.
        // ApiModRecord reads the same key into ApiPreviewMedia, whose images use lowercase keys
        // such as baseurl. The two shapes are not interchangeable.
        var info4 = new JsonPropertyInfoValues<ApiImagesRoot?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(ApiModProfile),
            Converter = null,
            Getter = static obj => ((ApiModProfile)obj).PreviewMedia,
            Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "PreviewMedia",
            JsonPropertyName = "_aPreviewMedia",
            AttributeProviderFactory = static () => typeof(ApiModProfile).GetProperty("PreviewMedia", InstanceMemberBindingFlags, null, typeof(ApiImagesRoot), Array.Empty<Type>(), null),
        };
        properties[4] = JsonMetadataServices.CreatePropertyInfo<ApiImagesRoot?>(options, info4);

        // A profile reads _aCategory as ApiRootCategory. A record reads _aCategory as
        // ApiCategoryItem and reads its root from _aRootCategory.
        var info5 = new JsonPropertyInfoValues<ApiRootCategory?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(ApiModProfile),
            Converter = null,
            Getter = static obj => ((ApiModProfile)obj).Category,
            Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Category",
            JsonPropertyName = "_aCategory",
            AttributeProviderFactory = static () => typeof(ApiModProfile).GetProperty("Category", InstanceMemberBindingFlags, null, typeof(ApiRootCategory), Array.Empty<Type>(), null),
        };
        properties[5] = JsonMetadataServices.CreatePropertyInfo<ApiRootCategory?>(options, info5);

        // The profile URL goes through FlexibleStringConverter, so a number or true/false arrives
        // as its text instead of failing. The name and description above have no such tolerance.
        var info6 = new JsonPropertyInfoValues<string?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(ApiModProfile),
            Converter = (JsonConverter<string>)ExpandConverter(typeof(string), new FlexibleStringConverter(), options),
            Getter = static obj => ((ApiModProfile)obj).ModPageUrl,
            Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "ModPageUrl",
            JsonPropertyName = "_sProfileUrl",
            AttributeProviderFactory = static () => typeof(ApiModProfile).GetProperty("ModPageUrl", InstanceMemberBindingFlags, null, typeof(string), Array.Empty<Type>(), null),
        };
        properties[6] = JsonMetadataServices.CreatePropertyInfo<string?>(options, info6);

        // The view count is an int. JSON null here fails, unlike ApiModFileInfo.FileSize, which is
        // long? and accepts null.
        var info7 = new JsonPropertyInfoValues<int>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(ApiModProfile),
            Converter = null,
            Getter = static obj => ((ApiModProfile)obj).ViewCount,
            Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "ViewCount",
            JsonPropertyName = "_nViewCount",
            AttributeProviderFactory = static () => typeof(ApiModProfile).GetProperty("ViewCount", InstanceMemberBindingFlags, null, typeof(int), Array.Empty<Type>(), null),
        };
        properties[7] = JsonMetadataServices.CreatePropertyInfo<int>(options, info7);

        // Files are read through the ICollection<ApiModFileInfo> metadata from
        // Create_ICollectionApiModFileInfo, with each element built by Create_ApiModFileInfo.
        var info8 = new JsonPropertyInfoValues<ICollection<ApiModFileInfo>>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(ApiModProfile),
            Converter = null,
            Getter = static obj => ((ApiModProfile)obj).Files,
            Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Files",
            JsonPropertyName = "_aFiles",
            AttributeProviderFactory = static () => typeof(ApiModProfile).GetProperty("Files", InstanceMemberBindingFlags, null, typeof(ICollection<ApiModFileInfo>), Array.Empty<Type>(), null),
        };
        // Property-level nullability is set after creation, on the returned JsonPropertyInfo
        // rather than in the values block.
        properties[8] = JsonMetadataServices.CreatePropertyInfo<ICollection<ApiModFileInfo>>(options, info8);
        // Marks Files as not accepting null on read or write. The serializer enforces this only
        // when its options respect nullable annotations. In that case "_aFiles": null on read, or
        // a null Files on write, raises an error.
        properties[8].IsGetNullable = false;
        properties[8].IsSetNullable = false;

        return properties;
    }

    /// <summary>
    /// Nine parameters in the same order as the creator's casts. IsNullable is false for the two
    /// ints and for Files, and true for all the others.
    /// </summary>
    private static JsonParameterInfoValues[] ApiModProfileCtorParamInit() => new JsonParameterInfoValues[]
    {
        new() { Name = "ModId", ParameterType = typeof(int), Position = 0, IsNullable = false, IsMemberInitializer = true },
        new() { Name = "ModName", ParameterType = typeof(string), Position = 1, IsNullable = true, IsMemberInitializer = true },
        new() { Name = "Description", ParameterType = typeof(string), Position = 2, IsNullable = true, IsMemberInitializer = true },
        new() { Name = "Author", ParameterType = typeof(ApiAuthor), Position = 3, IsNullable = true, IsMemberInitializer = true },
        new() { Name = "PreviewMedia", ParameterType = typeof(ApiImagesRoot), Position = 4, IsNullable = true, IsMemberInitializer = true },
        new() { Name = "Category", ParameterType = typeof(ApiRootCategory), Position = 5, IsNullable = true, IsMemberInitializer = true },
        new() { Name = "ModPageUrl", ParameterType = typeof(string), Position = 6, IsNullable = true, IsMemberInitializer = true },
        new() { Name = "ViewCount", ParameterType = typeof(int), Position = 7, IsNullable = false, IsMemberInitializer = true },
        new() { Name = "Files", ParameterType = typeof(ICollection<ApiModFileInfo>), Position = 8, IsNullable = false, IsMemberInitializer = true },
    };

    /// <summary>
    /// Metadata for a file-list response: two flags and the files, built from an args array in the
    /// same way as the profile.
    /// </summary>
    private JsonTypeInfo<ApiModFilesInfo> Create_ApiModFilesInfo(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<ApiModFilesInfo>(options, out JsonTypeInfo<ApiModFilesInfo> jsonTypeInfo))
        {
            // The creator fills slots 0 IsTrashed, 1 IsWithheld and 2 Files. An absent flag stays
            // false and an absent _aFiles stays null.
            var objectInfo = new JsonObjectInfoValues<ApiModFilesInfo>
            {
                ObjectCreator = null,
                ObjectWithParameterizedConstructorCreator = static args => new ApiModFilesInfo() { IsTrashed = (bool)args[0], IsWithheld = (bool)args[1], Files = (ICollection<ApiModFileInfo>)args[2] },
                PropertyMetadataInitializer = _ => ApiModFilesInfoPropInit(options),
                ConstructorParameterMetadataInitializer = ApiModFilesInfoCtorParamInit,
                ConstructorAttributeProviderFactory = static () => typeof(ApiModFilesInfo).GetConstructor(InstanceMemberBindingFlags, binder: null, Array.Empty<Type>(), modifiers: null),
                SerializeHandler = null,
            };
            // Like the other object infos, this defers ApiModFilesInfoPropInit until the
            // serializer first needs the properties.
            jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<ApiModFilesInfo>(options, objectInfo);
            jsonTypeInfo.NumberHandling = null;
        }
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Builds three properties. The bools need JSON true or false, because no converter here turns
    /// 0, 1 or "true" into a bool.
    /// </summary>
    private static JsonPropertyInfo[] ApiModFilesInfoPropInit(JsonSerializerOptions options)
    {
        var properties = new JsonPropertyInfo[3];

        // _bIsTrashed is read strictly. A JSON null in this key fails because bool has no null.
        var info0 = new JsonPropertyInfoValues<bool>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(ApiModFilesInfo),
            Converter = null,
            Getter = static obj => ((ApiModFilesInfo)obj).IsTrashed,
            Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "IsTrashed",
            JsonPropertyName = "_bIsTrashed",
            AttributeProviderFactory = static () => typeof(ApiModFilesInfo).GetProperty("IsTrashed", InstanceMemberBindingFlags, null, typeof(bool), Array.Empty<Type>(), null),
        };
        properties[0] = JsonMetadataServices.CreatePropertyInfo<bool>(options, info0);

        // _bIsWithheld follows the same strict bool rule as _bIsTrashed.
        var info1 = new JsonPropertyInfoValues<bool>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(ApiModFilesInfo),
            Converter = null,
            Getter = static obj => ((ApiModFilesInfo)obj).IsWithheld,
            Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "IsWithheld",
            JsonPropertyName = "_bIsWithheld",
            AttributeProviderFactory = static () => typeof(ApiModFilesInfo).GetProperty("IsWithheld", InstanceMemberBindingFlags, null, typeof(bool), Array.Empty<Type>(), null),
        };
        properties[1] = JsonMetadataServices.CreatePropertyInfo<bool>(options, info1);

        // Uses the same _aFiles key and the same collection metadata as ApiModProfile.Files, so
        // one ApiModFileInfo layout serves both responses.
        var info2 = new JsonPropertyInfoValues<ICollection<ApiModFileInfo>>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(ApiModFilesInfo),
            Converter = null,
            Getter = static obj => ((ApiModFilesInfo)obj).Files,
            Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Files",
            JsonPropertyName = "_aFiles",
            AttributeProviderFactory = static () => typeof(ApiModFilesInfo).GetProperty("Files", InstanceMemberBindingFlags, null, typeof(ICollection<ApiModFileInfo>), Array.Empty<Type>(), null),
        };
        // As in the profile, nullability flags follow on the next lines and apply only when
        // nullable annotations are respected.
        properties[2] = JsonMetadataServices.CreatePropertyInfo<ICollection<ApiModFileInfo>>(options, info2);
        properties[2].IsGetNullable = false;
        properties[2].IsSetNullable = false;

        return properties;
    }

    /// <summary>
    /// Positions match the creator's casts: 0 IsTrashed, 1 IsWithheld, 2 Files.
    /// </summary>
    private static JsonParameterInfoValues[] ApiModFilesInfoCtorParamInit() => new JsonParameterInfoValues[]
    {
        new() { Name = "IsTrashed", ParameterType = typeof(bool), Position = 0, IsNullable = false, IsMemberInitializer = true },
        new() { Name = "IsWithheld", ParameterType = typeof(bool), Position = 1, IsNullable = false, IsMemberInitializer = true },
        new() { Name = "Files", ParameterType = typeof(ICollection<ApiModFileInfo>), Position = 2, IsNullable = false, IsMemberInitializer = true },
    };

    /// <summary>
    /// Each downloadable file is a plain mutable object. The parameterless constructor runs first,
    /// and each key that arrives is stored through its setter. Absent keys keep their initial
    /// values.
    /// </summary>
    private JsonTypeInfo<ApiModFileInfo> Create_ApiModFileInfo(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<ApiModFileInfo>(options, out JsonTypeInfo<ApiModFileInfo> jsonTypeInfo))
        {
            // With ObjectCreator set and no parameterized creator, properties are assigned one by
            // one as their keys are read, in the order the JSON sends them.
            var objectInfo = new JsonObjectInfoValues<ApiModFileInfo>
            {
                ObjectCreator = () => new ApiModFileInfo(),
                ObjectWithParameterizedConstructorCreator = null,
                PropertyMetadataInitializer = _ => ApiModFileInfoPropInit(options),
                ConstructorParameterMetadataInitializer = null,
                ConstructorAttributeProviderFactory = static () => typeof(ApiModFileInfo).GetConstructor(InstanceMemberBindingFlags, binder: null, Array.Empty<Type>(), modifiers: null),
                SerializeHandler = null,
            };
            jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<ApiModFileInfo>(options, objectInfo);
            jsonTypeInfo.NumberHandling = null;
        }
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Builds seven properties. FileName, DownloadUrl and AnalysisResult use
    /// FlexibleStringConverter, while DateAdded does not.
    /// </summary>
    private static JsonPropertyInfo[] ApiModFileInfoPropInit(JsonSerializerOptions options)
    {
        var properties = new JsonPropertyInfo[7];

        // Reads the same _idRow key as the profile, as an int here too. A missing key leaves
        // FileId at its initial value.
        var info0 = new JsonPropertyInfoValues<int>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(ApiModFileInfo),
            Converter = null,
            Getter = static obj => ((ApiModFileInfo)obj).FileId,
            Setter = static (obj, value) => ((ApiModFileInfo)obj).FileId = value!,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "FileId",
            JsonPropertyName = "_idRow",
            AttributeProviderFactory = static () => typeof(ApiModFileInfo).GetProperty("FileId", InstanceMemberBindingFlags, null, typeof(int), Array.Empty<Type>(), null),
        };
        properties[0] = JsonMetadataServices.CreatePropertyInfo<int>(options, info0);

        // _sFile is tolerant here, so a numeric file name such as 1234 becomes "1234". ApiImageUrl
        // reads the same key with no converter.
        var info1 = new JsonPropertyInfoValues<string?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(ApiModFileInfo),
            Converter = (JsonConverter<string>)ExpandConverter(typeof(string), new FlexibleStringConverter(), options),
            Getter = static obj => ((ApiModFileInfo)obj).FileName,
            Setter = static (obj, value) => ((ApiModFileInfo)obj).FileName = value!,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "FileName",
            JsonPropertyName = "_sFile",
            AttributeProviderFactory = static () => typeof(ApiModFileInfo).GetProperty("FileName", InstanceMemberBindingFlags, null, typeof(string), Array.Empty<Type>(), null),
        };
        properties[1] = JsonMetadataServices.CreatePropertyInfo<string?>(options, info1);

        // FileSize is long?, so both a missing key and "_nFilesize": null leave it null. Any
        // integer within long range is read as it is.
        var info2 = new JsonPropertyInfoValues<long?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(ApiModFileInfo),
            Converter = null,
            Getter = static obj => ((ApiModFileInfo)obj).FileSize,
            Setter = static (obj, value) => ((ApiModFileInfo)obj).FileSize = value!,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "FileSize",
            JsonPropertyName = "_nFilesize",
            AttributeProviderFactory = static () => typeof(ApiModFileInfo).GetProperty("FileSize", InstanceMemberBindingFlags, null, typeof(long?), Array.Empty<Type>(), null),
        };
        properties[2] = JsonMetadataServices.CreatePropertyInfo<long?>(options, info2);

        // DownloadCount is a plain int. A JSON null or a quoted number fails the read of the whole
        // enclosing response.
        var info3 = new JsonPropertyInfoValues<int>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(ApiModFileInfo),
            Converter = null,
            Getter = static obj => ((ApiModFileInfo)obj).DownloadCount,
            Setter = static (obj, value) => ((ApiModFileInfo)obj).DownloadCount = value!,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "DownloadCount",
            JsonPropertyName = "_nDownloadCount",
            AttributeProviderFactory = static () => typeof(ApiModFileInfo).GetProperty("DownloadCount", InstanceMemberBindingFlags, null, typeof(int), Array.Empty<Type>(), null),
        };
        properties[3] = JsonMetadataServices.CreatePropertyInfo<int>(options, info3);

        // DateAdded stays a string with no converter, so its key must hold a JSON string or null.
        // A numeric value fails here, unlike ApiModRecord.ReleaseDate, which reads _tsDateAdded as
        // long.
        var info4 = new JsonPropertyInfoValues<string?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(ApiModFileInfo),
            Converter = null,
            Getter = static obj => ((ApiModFileInfo)obj).DateAdded,
            Setter = static (obj, value) => ((ApiModFileInfo)obj).DateAdded = value!,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "DateAdded",
            JsonPropertyName = "_sDateAdded",
            AttributeProviderFactory = static () => typeof(ApiModFileInfo).GetProperty("DateAdded", InstanceMemberBindingFlags, null, typeof(string), Array.Empty<Type>(), null),
        };
        properties[4] = JsonMetadataServices.CreatePropertyInfo<string?>(options, info4);

        // The download URL tolerates numbers and true/false and stores them as their text.
        var info5 = new JsonPropertyInfoValues<string?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(ApiModFileInfo),
            Converter = (JsonConverter<string>)ExpandConverter(typeof(string), new FlexibleStringConverter(), options),
            Getter = static obj => ((ApiModFileInfo)obj).DownloadUrl,
            Setter = static (obj, value) => ((ApiModFileInfo)obj).DownloadUrl = value!,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "DownloadUrl",
            JsonPropertyName = "_sDownloadUrl",
            AttributeProviderFactory = static () => typeof(ApiModFileInfo).GetProperty("DownloadUrl", InstanceMemberBindingFlags, null, typeof(string), Array.Empty<Type>(), null),
        };
        properties[5] = JsonMetadataServices.CreatePropertyInfo<string?>(options, info5);

        // AnalysisResult is tolerant too. A value of true becomes the text "true", and 0 becomes
        // "0".
        var info6 = new JsonPropertyInfoValues<string?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(ApiModFileInfo),
            Converter = (JsonConverter<string>)ExpandConverter(typeof(string), new FlexibleStringConverter(), options),
            Getter = static obj => ((ApiModFileInfo)obj).AnalysisResult,
            Setter = static (obj, value) => ((ApiModFileInfo)obj).AnalysisResult = value!,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "AnalysisResult",
            JsonPropertyName = "_sAnalysisResult",
            AttributeProviderFactory = static () => typeof(ApiModFileInfo).GetProperty("AnalysisResult", InstanceMemberBindingFlags, null, typeof(string), Array.Empty<Type>(), null),
        };
        properties[6] = JsonMetadataServices.CreatePropertyInfo<string?>(options, info6);

        return properties;
    }

    /// <summary>
    /// Builds metadata for a profile's author: a mutable object filled through setters, with two
    /// tolerant string properties.
    /// </summary>
    private JsonTypeInfo<ApiAuthor> Create_ApiAuthor(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<ApiAuthor>(options, out JsonTypeInfo<ApiAuthor> jsonTypeInfo))
        {
            // The parameterless creator means an empty JSON object still yields an ApiAuthor with
            // both properties at their initial values.
            var objectInfo = new JsonObjectInfoValues<ApiAuthor>
            {
                ObjectCreator = () => new ApiAuthor(),
                ObjectWithParameterizedConstructorCreator = null,
                PropertyMetadataInitializer = _ => ApiAuthorPropInit(options),
                ConstructorParameterMetadataInitializer = null,
                ConstructorAttributeProviderFactory = static () => typeof(ApiAuthor).GetConstructor(InstanceMemberBindingFlags, binder: null, Array.Empty<Type>(), modifiers: null),
                SerializeHandler = null,
            };
            jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<ApiAuthor>(options, objectInfo);
            jsonTypeInfo.NumberHandling = null;
        }
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Both author properties are strings read through FlexibleStringConverter, so either key may
    /// hold a string, a number or a boolean.
    /// </summary>
    private static JsonPropertyInfo[] ApiAuthorPropInit(JsonSerializerOptions options)
    {
        var properties = new JsonPropertyInfo[2];

        // A name sent as a number, such as 2024, is stored as "2024" instead of failing the read.
        var info0 = new JsonPropertyInfoValues<string?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(ApiAuthor),
            Converter = (JsonConverter<string>)ExpandConverter(typeof(string), new FlexibleStringConverter(), options),
            Getter = static obj => ((ApiAuthor)obj).Name,
            Setter = static (obj, value) => ((ApiAuthor)obj).Name = value!,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Name",
            JsonPropertyName = "_sName",
            AttributeProviderFactory = static () => typeof(ApiAuthor).GetProperty("Name", InstanceMemberBindingFlags, null, typeof(string), Array.Empty<Type>(), null),
        };
        properties[0] = JsonMetadataServices.CreatePropertyInfo<string?>(options, info0);

        // OwnerId is a string filled from _idRow, so the numeric id 42 reads as "42". Because the
        // converter writes strings, it goes back out as "42" in quotes, not as the number 42.
        var info1 = new JsonPropertyInfoValues<string?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(ApiAuthor),
            Converter = (JsonConverter<string>)ExpandConverter(typeof(string), new FlexibleStringConverter(), options),
            Getter = static obj => ((ApiAuthor)obj).OwnerId,
            Setter = static (obj, value) => ((ApiAuthor)obj).OwnerId = value!,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "OwnerId",
            JsonPropertyName = "_idRow",
            AttributeProviderFactory = static () => typeof(ApiAuthor).GetProperty("OwnerId", InstanceMemberBindingFlags, null, typeof(string), Array.Empty<Type>(), null),
        };
        properties[1] = JsonMetadataServices.CreatePropertyInfo<string?>(options, info1);

        return properties;
    }

    /// <summary>
    /// Builds the wrapper around a profile's image array, filled through its setter like the other
    /// mutable models.
    /// </summary>
    private JsonTypeInfo<ApiImagesRoot> Create_ApiImagesRoot(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<ApiImagesRoot>(options, out JsonTypeInfo<ApiImagesRoot> jsonTypeInfo))
        {
            var objectInfo = new JsonObjectInfoValues<ApiImagesRoot>
            {
                ObjectCreator = () => new ApiImagesRoot(),
                ObjectWithParameterizedConstructorCreator = null,
                PropertyMetadataInitializer = _ => ApiImagesRootPropInit(options),
                ConstructorParameterMetadataInitializer = null,
                ConstructorAttributeProviderFactory = static () => typeof(ApiImagesRoot).GetConstructor(InstanceMemberBindingFlags, binder: null, Array.Empty<Type>(), modifiers: null),
                SerializeHandler = null,
            };
            // Object info for a one-property type; the single property is built by
            // ApiImagesRootPropInit when first needed.
            jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<ApiImagesRoot>(options, objectInfo);
            jsonTypeInfo.NumberHandling = null;
        }
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Builds one property, the image array. Its elements come from the ApiImageUrl[] entry of the
    /// dispatch.
    /// </summary>
    private static JsonPropertyInfo[] ApiImagesRootPropInit(JsonSerializerOptions options)
    {
        var properties = new JsonPropertyInfo[1];

        // A missing _aImages leaves Images null, while "_aImages": [] gives an empty array.
        // Callers must handle both cases.
        var info0 = new JsonPropertyInfoValues<ApiImageUrl[]?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(ApiImagesRoot),
            Converter = null,
            Getter = static obj => ((ApiImagesRoot)obj).Images,
            Setter = static (obj, value) => ((ApiImagesRoot)obj).Images = value!,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Images",
            JsonPropertyName = "_aImages",
            AttributeProviderFactory = static () => typeof(ApiImagesRoot).GetProperty("Images", InstanceMemberBindingFlags, null, typeof(ApiImageUrl[]), Array.Empty<Type>(), null),
        };
        properties[0] = JsonMetadataServices.CreatePropertyInfo<ApiImageUrl[]?>(options, info0);

        return properties;
    }

    /// <summary>
    /// Builds metadata for one profile image: two strings set through setters after the
    /// parameterless constructor.
    /// </summary>
    private JsonTypeInfo<ApiImageUrl> Create_ApiImageUrl(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<ApiImageUrl>(options, out JsonTypeInfo<ApiImageUrl> jsonTypeInfo))
        {
            var objectInfo = new JsonObjectInfoValues<ApiImageUrl>
            {
                ObjectCreator = () => new ApiImageUrl(),
                ObjectWithParameterizedConstructorCreator = null,
                PropertyMetadataInitializer = _ => ApiImageUrlPropInit(options),
                ConstructorParameterMetadataInitializer = null,
                ConstructorAttributeProviderFactory = static () => typeof(ApiImageUrl).GetConstructor(InstanceMemberBindingFlags, binder: null, Array.Empty<Type>(), modifiers: null),
                SerializeHandler = null,
            };
            jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<ApiImageUrl>(options, objectInfo);
            jsonTypeInfo.NumberHandling = null;
        }
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Neither image property has a converter, so each key must hold a JSON string or null.
    /// </summary>
    private static JsonPropertyInfo[] ApiImageUrlPropInit(JsonSerializerOptions options)
    {
        var properties = new JsonPropertyInfo[2];

        // _sBaseUrl read as a plain string. A JSON null stores null, and a missing key leaves the
        // initial value.
        var info0 = new JsonPropertyInfoValues<string?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(ApiImageUrl),
            Converter = null,
            Getter = static obj => ((ApiImageUrl)obj).BaseUrl,
            Setter = static (obj, value) => ((ApiImageUrl)obj).BaseUrl = value!,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "BaseUrl",
            JsonPropertyName = "_sBaseUrl",
            AttributeProviderFactory = static () => typeof(ApiImageUrl).GetProperty("BaseUrl", InstanceMemberBindingFlags, null, typeof(string), Array.Empty<Type>(), null),
        };
        properties[0] = JsonMetadataServices.CreatePropertyInfo<string?>(options, info0);

        // _sFile has no converter here, unlike ApiModFileInfo.FileName, so a numeric file name
        // fails the read.
        var info1 = new JsonPropertyInfoValues<string?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(ApiImageUrl),
            Converter = null,
            Getter = static obj => ((ApiImageUrl)obj).File,
            Setter = static (obj, value) => ((ApiImageUrl)obj).File = value!,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "File",
            JsonPropertyName = "_sFile",
            AttributeProviderFactory = static () => typeof(ApiImageUrl).GetProperty("File", InstanceMemberBindingFlags, null, typeof(string), Array.Empty<Type>(), null),
        };
        properties[1] = JsonMetadataServices.CreatePropertyInfo<string?>(options, info1);

        return properties;
    }

    /// <summary>
    /// Builds metadata for a category as it appears in records: mutable, filled through setters.
    /// </summary>
    private JsonTypeInfo<ApiCategoryItem> Create_ApiCategoryItem(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<ApiCategoryItem>(options, out JsonTypeInfo<ApiCategoryItem> jsonTypeInfo))
        {
            var objectInfo = new JsonObjectInfoValues<ApiCategoryItem>
            {
                ObjectCreator = () => new ApiCategoryItem(),
                ObjectWithParameterizedConstructorCreator = null,
                PropertyMetadataInitializer = _ => ApiCategoryItemPropInit(options),
                ConstructorParameterMetadataInitializer = null,
                ConstructorAttributeProviderFactory = static () => typeof(ApiCategoryItem).GetConstructor(InstanceMemberBindingFlags, binder: null, Array.Empty<Type>(), modifiers: null),
                SerializeHandler = null,
            };
            jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<ApiCategoryItem>(options, objectInfo);
            jsonTypeInfo.NumberHandling = null;
        }
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Builds four properties. The three string ones use FlexibleStringConverter, and Id is a
    /// strict int.
    /// </summary>
    private static JsonPropertyInfo[] ApiCategoryItemPropInit(JsonSerializerOptions options)
    {
        var properties = new JsonPropertyInfo[4];

        // A category name sent as a number or boolean is stored as its text.
        var info0 = new JsonPropertyInfoValues<string?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(ApiCategoryItem),
            Converter = (JsonConverter<string>)ExpandConverter(typeof(string), new FlexibleStringConverter(), options),
            Getter = static obj => ((ApiCategoryItem)obj).Name,
            Setter = static (obj, value) => ((ApiCategoryItem)obj).Name = value!,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Name",
            JsonPropertyName = "_sName",
            AttributeProviderFactory = static () => typeof(ApiCategoryItem).GetProperty("Name", InstanceMemberBindingFlags, null, typeof(string), Array.Empty<Type>(), null),
        };
        properties[0] = JsonMetadataServices.CreatePropertyInfo<string?>(options, info0);

        // Id reads _idRow as int, while ApiAuthor.OwnerId reads the same key as a string. The same
        // JSON 42 fits both, but "42" fits only the author.
        var info1 = new JsonPropertyInfoValues<int>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(ApiCategoryItem),
            Converter = null,
            Getter = static obj => ((ApiCategoryItem)obj).Id,
            Setter = static (obj, value) => ((ApiCategoryItem)obj).Id = value!,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Id",
            JsonPropertyName = "_idRow",
            AttributeProviderFactory = static () => typeof(ApiCategoryItem).GetProperty("Id", InstanceMemberBindingFlags, null, typeof(int), Array.Empty<Type>(), null),
        };
        properties[1] = JsonMetadataServices.CreatePropertyInfo<int>(options, info1);

        // The profile URL tolerates non-string scalars, as in ApiModProfile.ModPageUrl.
        var info2 = new JsonPropertyInfoValues<string?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(ApiCategoryItem),
            Converter = (JsonConverter<string>)ExpandConverter(typeof(string), new FlexibleStringConverter(), options),
            Getter = static obj => ((ApiCategoryItem)obj).ProfileUrl,
            Setter = static (obj, value) => ((ApiCategoryItem)obj).ProfileUrl = value!,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "ProfileUrl",
            JsonPropertyName = "_sProfileUrl",
            AttributeProviderFactory = static () => typeof(ApiCategoryItem).GetProperty("ProfileUrl", InstanceMemberBindingFlags, null, typeof(string), Array.Empty<Type>(), null),
        };
        properties[2] = JsonMetadataServices.CreatePropertyInfo<string?>(options, info2);

        // The icon URL is tolerant too. An object or array here still fails, because
        // FlexibleStringConverter throws JsonException on any other token.
        var info3 = new JsonPropertyInfoValues<string?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(ApiCategoryItem),
            Converter = (JsonConverter<string>)ExpandConverter(typeof(string), new FlexibleStringConverter(), options),
            Getter = static obj => ((ApiCategoryItem)obj).IconUrl,
            Setter = static (obj, value) => ((ApiCategoryItem)obj).IconUrl = value!,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "IconUrl",
            JsonPropertyName = "_sIconUrl",
            AttributeProviderFactory = static () => typeof(ApiCategoryItem).GetProperty("IconUrl", InstanceMemberBindingFlags, null, typeof(string), Array.Empty<Type>(), null),
        };
        properties[3] = JsonMetadataServices.CreatePropertyInfo<string?>(options, info3);

        return properties;
    }

    /// <summary>
    /// Builds metadata for ApiModRecord, the largest model here, with twelve mutable properties
    /// filled through setters as their keys arrive.
    /// </summary>
    private JsonTypeInfo<ApiModRecord> Create_ApiModRecord(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<ApiModRecord>(options, out JsonTypeInfo<ApiModRecord> jsonTypeInfo))
        {
            // No write handler is set, so ListApiModRecordSerializeHandler sends each record
            // through this metadata instead.
            var objectInfo = new JsonObjectInfoValues<ApiModRecord>
            {
                ObjectCreator = () => new ApiModRecord(),
                ObjectWithParameterizedConstructorCreator = null,
                PropertyMetadataInitializer = _ => ApiModRecordPropInit(options),
                ConstructorParameterMetadataInitializer = null,
                ConstructorAttributeProviderFactory = static () => typeof(ApiModRecord).GetConstructor(InstanceMemberBindingFlags, binder: null, Array.Empty<Type>(), modifiers: null),
                SerializeHandler = null,
            };
            jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<ApiModRecord>(options, objectInfo);
            jsonTypeInfo.NumberHandling = null;
        }
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Builds twelve properties mixing ints, longs, a bool, one tolerant string and four nested
    /// objects. Each nested object uses its own Create_ metadata.
    /// </summary>
    private static JsonPropertyInfo[] ApiModRecordPropInit(JsonSerializerOptions options)
    {
        var properties = new JsonPropertyInfo[12];

        // A record's _idRow is an int, like the profile's ModId.
        var info0 = new JsonPropertyInfoValues<int>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(ApiModRecord),
            Converter = null,
            Getter = static obj => ((ApiModRecord)obj).Id,
            Setter = static (obj, value) => ((ApiModRecord)obj).Id = value!,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Id",
            JsonPropertyName = "_idRow",
            AttributeProviderFactory = static () => typeof(ApiModRecord).GetProperty("Id", InstanceMemberBindingFlags, null, typeof(int), Array.Empty<Type>(), null),
        };
        properties[0] = JsonMetadataServices.CreatePropertyInfo<int>(options, info0);

        // The record name is the only string property here, and it uses FlexibleStringConverter.
        var info1 = new JsonPropertyInfoValues<string?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(ApiModRecord),
            Converter = (JsonConverter<string>)ExpandConverter(typeof(string), new FlexibleStringConverter(), options),
            Getter = static obj => ((ApiModRecord)obj).Name,
            Setter = static (obj, value) => ((ApiModRecord)obj).Name = value!,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Name",
            JsonPropertyName = "_sName",
            AttributeProviderFactory = static () => typeof(ApiModRecord).GetProperty("Name", InstanceMemberBindingFlags, null, typeof(string), Array.Empty<Type>(), null),
        };
        properties[1] = JsonMetadataServices.CreatePropertyInfo<string?>(options, info1);

        // ReleaseDate is a long read from _tsDateAdded, so a value such as 1700000000 fits easily.
        // ApiInfluencer reads the same key into long?, where null is also accepted, but here null
        // fails.
        var info2 = new JsonPropertyInfoValues<long>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(ApiModRecord),
            Converter = null,
            Getter = static obj => ((ApiModRecord)obj).ReleaseDate,
            Setter = static (obj, value) => ((ApiModRecord)obj).ReleaseDate = value!,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "ReleaseDate",
            JsonPropertyName = "_tsDateAdded",
            AttributeProviderFactory = static () => typeof(ApiModRecord).GetProperty("ReleaseDate", InstanceMemberBindingFlags, null, typeof(long), Array.Empty<Type>(), null),
        };
        properties[2] = JsonMetadataServices.CreatePropertyInfo<long>(options, info2);

        // The like count is an int from _nLikeCount, with the same strict number rules as
        // ViewCount.
        var info3 = new JsonPropertyInfoValues<int>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(ApiModRecord),
            Converter = null,
            Getter = static obj => ((ApiModRecord)obj).Likes,
            Setter = static (obj, value) => ((ApiModRecord)obj).Likes = value!,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Likes",
            JsonPropertyName = "_nLikeCount",
            AttributeProviderFactory = static () => typeof(ApiModRecord).GetProperty("Likes", InstanceMemberBindingFlags, null, typeof(int), Array.Empty<Type>(), null),
        };
        properties[3] = JsonMetadataServices.CreatePropertyInfo<int>(options, info3);

        // UpdatedDate is a non-nullable long, so "_tsDateUpdated": null fails while an absent key
        // leaves the initial value.
        var info4 = new JsonPropertyInfoValues<long>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(ApiModRecord),
            Converter = null,
            Getter = static obj => ((ApiModRecord)obj).UpdatedDate,
            Setter = static (obj, value) => ((ApiModRecord)obj).UpdatedDate = value!,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "UpdatedDate",
            JsonPropertyName = "_tsDateUpdated",
            AttributeProviderFactory = static () => typeof(ApiModRecord).GetProperty("UpdatedDate", InstanceMemberBindingFlags, null, typeof(long), Array.Empty<Type>(), null),
        };
        properties[4] = JsonMetadataServices.CreatePropertyInfo<long>(options, info4);

        // Same key and type as ApiModProfile.ViewCount.
        var info5 = new JsonPropertyInfoValues<int>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(ApiModRecord),
            Converter = null,
            Getter = static obj => ((ApiModRecord)obj).ViewCount,
            Setter = static (obj, value) => ((ApiModRecord)obj).ViewCount = value!,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "ViewCount",
            JsonPropertyName = "_nViewCount",
            AttributeProviderFactory = static () => typeof(ApiModRecord).GetProperty("ViewCount", InstanceMemberBindingFlags, null, typeof(int), Array.Empty<Type>(), null),
        };
        properties[5] = JsonMetadataServices.CreatePropertyInfo<int>(options, info5);

        // IsObsolete needs a JSON boolean; 0 or 1 here fails.
        var info6 = new JsonPropertyInfoValues<bool>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(ApiModRecord),
            Converter = null,
            Getter = static obj => ((ApiModRecord)obj).IsObsolete,
            Setter = static (obj, value) => ((ApiModRecord)obj).IsObsolete = value!,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "IsObsolete",
            JsonPropertyName = "_bIsObsolete",
            AttributeProviderFactory = static () => typeof(ApiModRecord).GetProperty("IsObsolete", InstanceMemberBindingFlags, null, typeof(bool), Array.Empty<Type>(), null),
        };
        properties[6] = JsonMetadataServices.CreatePropertyInfo<bool>(options, info6);

        // ModeratorFlag is read as a number, not a bool, so any int value is kept as sent.
        var info7 = new JsonPropertyInfoValues<int>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(ApiModRecord),
            Converter = null,
            Getter = static obj => ((ApiModRecord)obj).ModeratorFlag,
            Setter = static (obj, value) => ((ApiModRecord)obj).ModeratorFlag = value!,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "ModeratorFlag",
            JsonPropertyName = "_nModeratorFlag",
            AttributeProviderFactory = static () => typeof(ApiModRecord).GetProperty("ModeratorFlag", InstanceMemberBindingFlags, null, typeof(int), Array.Empty<Type>(), null),
        };
        properties[7] = JsonMetadataServices.CreatePropertyInfo<int>(options, info7);

        // The record's preview uses the ApiPreviewMedia shape, whose images have lowercase keys,
        // as noted at the profile's PreviewMedia.
        var info8 = new JsonPropertyInfoValues<ApiPreviewMedia?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(ApiModRecord),
            Converter = null,
            Getter = static obj => ((ApiModRecord)obj).Preview,
            Setter = static (obj, value) => ((ApiModRecord)obj).Preview = value!,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Preview",
            JsonPropertyName = "_aPreviewMedia",
            AttributeProviderFactory = static () => typeof(ApiModRecord).GetProperty("Preview", InstanceMemberBindingFlags, null, typeof(ApiPreviewMedia), Array.Empty<Type>(), null),
        };
        properties[8] = JsonMetadataServices.CreatePropertyInfo<ApiPreviewMedia?>(options, info8);

        // The record's category is an ApiCategoryItem, read through Create_ApiCategoryItem.
        var info9 = new JsonPropertyInfoValues<ApiCategoryItem?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(ApiModRecord),
            Converter = null,
            Getter = static obj => ((ApiModRecord)obj).Category,
            Setter = static (obj, value) => ((ApiModRecord)obj).Category = value!,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Category",
            JsonPropertyName = "_aCategory",
            AttributeProviderFactory = static () => typeof(ApiModRecord).GetProperty("Category", InstanceMemberBindingFlags, null, typeof(ApiCategoryItem), Array.Empty<Type>(), null),
        };
        properties[9] = JsonMetadataServices.CreatePropertyInfo<ApiCategoryItem?>(options, info9);

        // The root category is read separately from _aRootCategory into the same type a profile
        // uses for _aCategory.
        var info10 = new JsonPropertyInfoValues<ApiRootCategory?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(ApiModRecord),
            Converter = null,
            Getter = static obj => ((ApiModRecord)obj).RootCategory,
            Setter = static (obj, value) => ((ApiModRecord)obj).RootCategory = value!,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "RootCategory",
            JsonPropertyName = "_aRootCategory",
            AttributeProviderFactory = static () => typeof(ApiModRecord).GetProperty("RootCategory", InstanceMemberBindingFlags, null, typeof(ApiRootCategory), Array.Empty<Type>(), null),
        };
        properties[10] = JsonMetadataServices.CreatePropertyInfo<ApiRootCategory?>(options, info10);

        // The submitter is an ApiModSubmitter, whose OwnerId is a long instead of the author's
        // string.
        var info11 = new JsonPropertyInfoValues<ApiModSubmitter?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(ApiModRecord),
            Converter = null,
            Getter = static obj => ((ApiModRecord)obj).Submitter,
            Setter = static (obj, value) => ((ApiModRecord)obj).Submitter = value!,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Submitter",
            JsonPropertyName = "_aSubmitter",
            AttributeProviderFactory = static () => typeof(ApiModRecord).GetProperty("Submitter", InstanceMemberBindingFlags, null, typeof(ApiModSubmitter), Array.Empty<Type>(), null),
        };
        properties[11] = JsonMetadataServices.CreatePropertyInfo<ApiModSubmitter?>(options, info11);

        return properties;
    }

    /// <summary>
    /// Builds metadata for a record's submitter, a mutable object with a tolerant name and a strict
    /// numeric id.
    /// </summary>
    private JsonTypeInfo<ApiModSubmitter> Create_ApiModSubmitter(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<ApiModSubmitter>(options, out JsonTypeInfo<ApiModSubmitter> jsonTypeInfo))
        {
            var objectInfo = new JsonObjectInfoValues<ApiModSubmitter>
            {
                ObjectCreator = () => new ApiModSubmitter(),
                ObjectWithParameterizedConstructorCreator = null,
                PropertyMetadataInitializer = _ => ApiModSubmitterPropInit(options),
                ConstructorParameterMetadataInitializer = null,
                ConstructorAttributeProviderFactory = static () => typeof(ApiModSubmitter).GetConstructor(InstanceMemberBindingFlags, binder: null, Array.Empty<Type>(), modifiers: null),
                SerializeHandler = null,
            };
            jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<ApiModSubmitter>(options, objectInfo);
            jsonTypeInfo.NumberHandling = null;
        }
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Builds two properties, the same pair of keys that ApiAuthor reads, with a different id type.
    /// </summary>
    private static JsonPropertyInfo[] ApiModSubmitterPropInit(JsonSerializerOptions options)
    {
        var properties = new JsonPropertyInfo[2];

        // The name goes through FlexibleStringConverter, as in ApiAuthor.
        var info0 = new JsonPropertyInfoValues<string?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(ApiModSubmitter),
            Converter = (JsonConverter<string>)ExpandConverter(typeof(string), new FlexibleStringConverter(), options),
            Getter = static obj => ((ApiModSubmitter)obj).Name,
            Setter = static (obj, value) => ((ApiModSubmitter)obj).Name = value!,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Name",
            JsonPropertyName = "_sName",
            AttributeProviderFactory = static () => typeof(ApiModSubmitter).GetProperty("Name", InstanceMemberBindingFlags, null, typeof(string), Array.Empty<Type>(), null),
        };
        properties[0] = JsonMetadataServices.CreatePropertyInfo<string?>(options, info0);

        // OwnerId is a long here, so a JSON string such as "42" fails under default number
        // handling. ApiAuthor.OwnerId accepts both forms.
        var info1 = new JsonPropertyInfoValues<long>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(ApiModSubmitter),
            Converter = null,
            Getter = static obj => ((ApiModSubmitter)obj).OwnerId,
            Setter = static (obj, value) => ((ApiModSubmitter)obj).OwnerId = value!,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "OwnerId",
            JsonPropertyName = "_idRow",
            AttributeProviderFactory = static () => typeof(ApiModSubmitter).GetProperty("OwnerId", InstanceMemberBindingFlags, null, typeof(long), Array.Empty<Type>(), null),
        };
        properties[1] = JsonMetadataServices.CreatePropertyInfo<long>(options, info1);

        return properties;
    }

    /// <summary>
    /// Builds metadata for a record's preview media, a wrapper around an array of lowercase-keyed
    /// images.
    /// </summary>
    private JsonTypeInfo<ApiPreviewMedia> Create_ApiPreviewMedia(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<ApiPreviewMedia>(options, out JsonTypeInfo<ApiPreviewMedia> jsonTypeInfo))
        {
            var objectInfo = new JsonObjectInfoValues<ApiPreviewMedia>
            {
                ObjectCreator = () => new ApiPreviewMedia(),
                ObjectWithParameterizedConstructorCreator = null,
                PropertyMetadataInitializer = _ => ApiPreviewMediaPropInit(options),
                ConstructorParameterMetadataInitializer = null,
                ConstructorAttributeProviderFactory = static () => typeof(ApiPreviewMedia).GetConstructor(InstanceMemberBindingFlags, binder: null, Array.Empty<Type>(), modifiers: null),
                SerializeHandler = null,
            };
            jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<ApiPreviewMedia>(options, objectInfo);
            jsonTypeInfo.NumberHandling = null;
        }
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Builds one property; its elements use the ApiPreviewImage metadata through
    /// Create_ApiPreviewImageArray.
    /// </summary>
    private static JsonPropertyInfo[] ApiPreviewMediaPropInit(JsonSerializerOptions options)
    {
        var properties = new JsonPropertyInfo[1];

        // As with ApiImagesRoot, a missing _aImages leaves Images null, and an empty JSON array
        // gives an empty array.
        var info0 = new JsonPropertyInfoValues<ApiPreviewImage[]?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(ApiPreviewMedia),
            Converter = null,
            Getter = static obj => ((ApiPreviewMedia)obj).Images,
            Setter = static (obj, value) => ((ApiPreviewMedia)obj).Images = value!,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Images",
            JsonPropertyName = "_aImages",
            AttributeProviderFactory = static () => typeof(ApiPreviewMedia).GetProperty("Images", InstanceMemberBindingFlags, null, typeof(ApiPreviewImage[]), Array.Empty<Type>(), null),
        };
        properties[0] = JsonMetadataServices.CreatePropertyInfo<ApiPreviewImage[]?>(options, info0);

        return properties;
    }

    /// <summary>
    /// Builds metadata for a root category, used by both profiles and records.
    /// </summary>
    private JsonTypeInfo<ApiRootCategory> Create_ApiRootCategory(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<ApiRootCategory>(options, out JsonTypeInfo<ApiRootCategory> jsonTypeInfo))
        {
            var objectInfo = new JsonObjectInfoValues<ApiRootCategory>
            {
                ObjectCreator = () => new ApiRootCategory(),
                ObjectWithParameterizedConstructorCreator = null,
                PropertyMetadataInitializer = _ => ApiRootCategoryPropInit(options),
                ConstructorParameterMetadataInitializer = null,
                ConstructorAttributeProviderFactory = static () => typeof(ApiRootCategory).GetConstructor(InstanceMemberBindingFlags, binder: null, Array.Empty<Type>(), modifiers: null),
                SerializeHandler = null,
            };
            jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<ApiRootCategory>(options, objectInfo);
            jsonTypeInfo.NumberHandling = null;
        }
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Builds four properties. Name and IconUrl are tolerant, Url is a plain string and Id is a
    /// strict int.
    /// </summary>
    private static JsonPropertyInfo[] ApiRootCategoryPropInit(JsonSerializerOptions options)
    {
        var properties = new JsonPropertyInfo[4];

        // The name goes through FlexibleStringConverter.
        var info0 = new JsonPropertyInfoValues<string?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(ApiRootCategory),
            Converter = (JsonConverter<string>)ExpandConverter(typeof(string), new FlexibleStringConverter(), options),
            Getter = static obj => ((ApiRootCategory)obj).Name,
            Setter = static (obj, value) => ((ApiRootCategory)obj).Name = value!,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Name",
            JsonPropertyName = "_sName",
            AttributeProviderFactory = static () => typeof(ApiRootCategory).GetProperty("Name", InstanceMemberBindingFlags, null, typeof(string), Array.Empty<Type>(), null),
        };
        properties[0] = JsonMetadataServices.CreatePropertyInfo<string?>(options, info0);

        // _sUrl has no converter, so a number in it fails, unlike _sProfileUrl on ApiCategoryItem.
        var info1 = new JsonPropertyInfoValues<string?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(ApiRootCategory),
            Converter = null,
            Getter = static obj => ((ApiRootCategory)obj).Url,
            Setter = static (obj, value) => ((ApiRootCategory)obj).Url = value!,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Url",
            JsonPropertyName = "_sUrl",
            AttributeProviderFactory = static () => typeof(ApiRootCategory).GetProperty("Url", InstanceMemberBindingFlags, null, typeof(string), Array.Empty<Type>(), null),
        };
        properties[1] = JsonMetadataServices.CreatePropertyInfo<string?>(options, info1);

        // Id read as int from _idRow.
        var info2 = new JsonPropertyInfoValues<int>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(ApiRootCategory),
            Converter = null,
            Getter = static obj => ((ApiRootCategory)obj).Id,
            Setter = static (obj, value) => ((ApiRootCategory)obj).Id = value!,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Id",
            JsonPropertyName = "_idRow",
            AttributeProviderFactory = static () => typeof(ApiRootCategory).GetProperty("Id", InstanceMemberBindingFlags, null, typeof(int), Array.Empty<Type>(), null),
        };
        properties[2] = JsonMetadataServices.CreatePropertyInfo<int>(options, info2);

        // The icon URL is tolerant, as in ApiCategoryItem.
        var info3 = new JsonPropertyInfoValues<string?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(ApiRootCategory),
            Converter = (JsonConverter<string>)ExpandConverter(typeof(string), new FlexibleStringConverter(), options),
            Getter = static obj => ((ApiRootCategory)obj).IconUrl,
            Setter = static (obj, value) => ((ApiRootCategory)obj).IconUrl = value!,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "IconUrl",
            JsonPropertyName = "_sIconUrl",
            AttributeProviderFactory = static () => typeof(ApiRootCategory).GetProperty("IconUrl", InstanceMemberBindingFlags, null, typeof(string), Array.Empty<Type>(), null),
        };
        properties[3] = JsonMetadataServices.CreatePropertyInfo<string?>(options, info3);

        return properties;
    }

    /// <summary>
    /// Builds ApiInfluencer metadata. Reading goes through setters after the parameterless
    /// constructor. Writing can use ApiInfluencerSerializeHandler when the options match
    /// GeneratedSerializerOptions.
    /// </summary>
    private JsonTypeInfo<ApiInfluencer> Create_ApiInfluencer(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<ApiInfluencer>(options, out JsonTypeInfo<ApiInfluencer> jsonTypeInfo))
        {
            // Both a creator for reading and a handler for writing are given, so this type has a
            // full fast write path.
            var objectInfo = new JsonObjectInfoValues<ApiInfluencer>
            {
                ObjectCreator = () => new ApiInfluencer(),
                ObjectWithParameterizedConstructorCreator = null,
                PropertyMetadataInitializer = _ => ApiInfluencerPropInit(options),
                ConstructorParameterMetadataInitializer = null,
                ConstructorAttributeProviderFactory = static () => typeof(ApiInfluencer).GetConstructor(InstanceMemberBindingFlags, binder: null, Array.Empty<Type>(), modifiers: null),
                SerializeHandler = ApiInfluencerSerializeHandler,
            };
            jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<ApiInfluencer>(options, objectInfo);
            jsonTypeInfo.NumberHandling = null;
        }
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Builds four properties. The two ids are long?, so nulls read as null rather than failing.
    /// </summary>
    private static JsonPropertyInfo[] ApiInfluencerPropInit(JsonSerializerOptions options)
    {
        var properties = new JsonPropertyInfo[4];

        // Unlike most names here, this one has no FlexibleStringConverter, so a numeric _sName
        // fails the read.
        var info0 = new JsonPropertyInfoValues<string?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(ApiInfluencer),
            Converter = null,
            Getter = static obj => ((ApiInfluencer)obj).Name,
            Setter = static (obj, value) => ((ApiInfluencer)obj).Name = value!,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Name",
            JsonPropertyName = "_sName",
            AttributeProviderFactory = static () => typeof(ApiInfluencer).GetProperty("Name", InstanceMemberBindingFlags, null, typeof(string), Array.Empty<Type>(), null),
        };
        properties[0] = JsonMetadataServices.CreatePropertyInfo<string?>(options, info0);

        // Id is long?. "_idRow": null gives null, and a missing key leaves the initial value.
        var info1 = new JsonPropertyInfoValues<long?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(ApiInfluencer),
            Converter = null,
            Getter = static obj => ((ApiInfluencer)obj).Id,
            Setter = static (obj, value) => ((ApiInfluencer)obj).Id = value!,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Id",
            JsonPropertyName = "_idRow",
            AttributeProviderFactory = static () => typeof(ApiInfluencer).GetProperty("Id", InstanceMemberBindingFlags, null, typeof(long?), Array.Empty<Type>(), null),
        };
        properties[1] = JsonMetadataServices.CreatePropertyInfo<long?>(options, info1);

        // ReleaseDate is long?, the nullable variant of ApiModRecord.ReleaseDate on the same key.
        var info2 = new JsonPropertyInfoValues<long?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(ApiInfluencer),
            Converter = null,
            Getter = static obj => ((ApiInfluencer)obj).ReleaseDate,
            Setter = static (obj, value) => ((ApiInfluencer)obj).ReleaseDate = value!,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "ReleaseDate",
            JsonPropertyName = "_tsDateAdded",
            AttributeProviderFactory = static () => typeof(ApiInfluencer).GetProperty("ReleaseDate", InstanceMemberBindingFlags, null, typeof(long?), Array.Empty<Type>(), null),
        };
        properties[2] = JsonMetadataServices.CreatePropertyInfo<long?>(options, info2);

        // IsPrivate is a strict bool, and it is written with WriteBoolean in the fast handler.
        var info3 = new JsonPropertyInfoValues<bool>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(ApiInfluencer),
            Converter = null,
            Getter = static obj => ((ApiInfluencer)obj).IsPrivate,
            Setter = static (obj, value) => ((ApiInfluencer)obj).IsPrivate = value!,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "IsPrivate",
            JsonPropertyName = "_bIsPrivate",
            AttributeProviderFactory = static () => typeof(ApiInfluencer).GetProperty("IsPrivate", InstanceMemberBindingFlags, null, typeof(bool), Array.Empty<Type>(), null),
        };
        properties[3] = JsonMetadataServices.CreatePropertyInfo<bool>(options, info3);

        return properties;
    }

    /// <summary>
    /// Fast write path for one influencer. It writes four keys in a fixed order, the same keys the
    /// property metadata reads.
    /// </summary>
    private void ApiInfluencerSerializeHandler(Utf8JsonWriter writer, ApiInfluencer? value)
    {
        // A null influencer is written as JSON null. The list handler relies on this for null
        // entries.
        if (value is null)
        {
            writer.WriteNullValue();
            return;
        }

        // The object is opened here and closed after the last key. Each key is written just before
        // its value.
        writer.WriteStartObject();
        writer.WriteString(PropName__sName, value.Name);
        // WritePropertyName has to be followed immediately by exactly one value, which the next
        // Serialize call provides.
        writer.WritePropertyName(PropName__idRow);
        // The value goes through NullableInt64, so a converter on the options for long? is
        // respected. For example, Id = null writes "_idRow": null, and Id = 5 writes "_idRow": 5.
        JsonSerializer.Serialize(writer, value.Id, NullableInt64);
        writer.WritePropertyName(PropName__tsDateAdded);
        // Writes ReleaseDate the same way as Id. A null writes null, not 0.
        JsonSerializer.Serialize(writer, value.ReleaseDate, NullableInt64);
        // A bool cannot be null, so it is written directly, without going through metadata.
        writer.WriteBoolean(PropName__bIsPrivate, value.IsPrivate);
        // Closes the influencer object. Together with the null branch, every call writes exactly
        // one JSON value.
        writer.WriteEndObject();
    }

    /// <summary>
    /// Builds metadata for the profile image array. Arrays have no parameterless creator, so the
    /// library builds the array from the elements it has read.
    /// </summary>
    private JsonTypeInfo<ApiImageUrl[]> Create_ApiImageUrlArray(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<ApiImageUrl[]>(options, out JsonTypeInfo<ApiImageUrl[]> jsonTypeInfo))
        {
            // Neither a creator nor a write handler is given. Element reading and writing both go
            // through the ApiImageUrl metadata.
            var info = new JsonCollectionInfoValues<ApiImageUrl[]>
            {
                ObjectCreator = null,
                SerializeHandler = null
            };
            // CreateArrayInfo ties the element type to ApiImageUrl, whose metadata the options
            // resolve separately.
            jsonTypeInfo = JsonMetadataServices.CreateArrayInfo<ApiImageUrl>(options, info);
            jsonTypeInfo.NumberHandling = null;
        }
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Builds the array metadata behind ApiPreviewMedia.Images. Each element is read through the
    /// lowercase-keyed ApiPreviewImage metadata.
    /// </summary>
    private JsonTypeInfo<ApiPreviewImage[]> Create_ApiPreviewImageArray(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<ApiPreviewImage[]>(options, out JsonTypeInfo<ApiPreviewImage[]> jsonTypeInfo))
        {
            var info = new JsonCollectionInfoValues<ApiPreviewImage[]>
            {
                ObjectCreator = null,
                SerializeHandler = null
            };
            // With SerializeHandler null, elements are written through the ApiPreviewImage
            // metadata. That can still use its fast handler when the options match.
            jsonTypeInfo = JsonMetadataServices.CreateArrayInfo<ApiPreviewImage>(options, info);
            jsonTypeInfo.NumberHandling = null;
        }
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Builds metadata for the interface type that ApiModProfile.Files and ApiModFilesInfo.Files
    /// declare.
    /// </summary>
    private JsonTypeInfo<ICollection<ApiModFileInfo>> Create_ICollectionApiModFileInfo(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<ICollection<ApiModFileInfo>>(options, out JsonTypeInfo<ICollection<ApiModFileInfo>> jsonTypeInfo))
        {
            // No creator is given for the interface, so the library fills a List<ApiModFileInfo>
            // behind it when reading.
            var info = new JsonCollectionInfoValues<ICollection<ApiModFileInfo>>
            {
                ObjectCreator = null,
                SerializeHandler = null
            };
            // The second type argument names the element type, whose metadata comes from
            // Create_ApiModFileInfo.
            jsonTypeInfo = JsonMetadataServices.CreateICollectionInfo<ICollection<ApiModFileInfo>, ApiModFileInfo>(options, info);
            jsonTypeInfo.NumberHandling = null;
        }
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Builds metadata for a list of category items, created empty and filled element by element.
    /// </summary>
    private JsonTypeInfo<List<ApiCategoryItem>> Create_ListApiCategoryItem(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<List<ApiCategoryItem>>(options, out JsonTypeInfo<List<ApiCategoryItem>> jsonTypeInfo))
        {
            // The creator supplies a new empty list, and each element read from JSON is appended
            // in order.
            var info = new JsonCollectionInfoValues<List<ApiCategoryItem>>
            {
                ObjectCreator = () => new List<ApiCategoryItem>(),
                SerializeHandler = null
            };
            // Neither a custom writer nor any other special handling is involved: writing walks
            // each ApiCategoryItem through its metadata.
            jsonTypeInfo = JsonMetadataServices.CreateListInfo<List<ApiCategoryItem>, ApiCategoryItem>(options, info);
            jsonTypeInfo.NumberHandling = null;
        }
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Builds metadata for a list of influencers that can be read like the other lists and written
    /// through a fast handler.
    /// </summary>
    private JsonTypeInfo<List<ApiInfluencer>> Create_ListApiInfluencer(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<List<ApiInfluencer>>(options, out JsonTypeInfo<List<ApiInfluencer>> jsonTypeInfo))
        {
            // The write handler is used only when the options in use match
            // GeneratedSerializerOptions; otherwise the list is written element by element through
            // metadata.
            var info = new JsonCollectionInfoValues<List<ApiInfluencer>>
            {
                ObjectCreator = () => new List<ApiInfluencer>(),
                SerializeHandler = ListApiInfluencerSerializeHandler
            };
            // As with the other lists, the element metadata is resolved separately through the
            // options.
            jsonTypeInfo = JsonMetadataServices.CreateListInfo<List<ApiInfluencer>, ApiInfluencer>(options, info);
            jsonTypeInfo.NumberHandling = null;
        }
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Writes an influencer list without going through metadata. Each element uses
    /// ApiInfluencerSerializeHandler directly.
    /// </summary>
    private void ListApiInfluencerSerializeHandler(Utf8JsonWriter writer, List<ApiInfluencer>? value)
    {
        if (value is null)
        {
            writer.WriteNullValue();
            return;
        }

        // One array per call. A null list never opens it, because the early return writes null
        // instead.
        writer.WriteStartArray();
        // Null elements stay in place: a list holding one influencer and then null is written as
        // [{...}, null].
        foreach (ApiInfluencer element in value)
            ApiInfluencerSerializeHandler(writer, element);
        // The array is closed after the last element. An empty list gives [].
        writer.WriteEndArray();
    }

    /// <summary>
    /// Builds metadata for a list of records. Its write handler delegates each element to the
    /// record metadata.
    /// </summary>
    private JsonTypeInfo<List<ApiModRecord>> Create_ListApiModRecord(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<List<ApiModRecord>>(options, out JsonTypeInfo<List<ApiModRecord>> jsonTypeInfo))
        {
            // The creator starts an empty list, and elements are appended in JSON order.
            var info = new JsonCollectionInfoValues<List<ApiModRecord>>
            {
                ObjectCreator = () => new List<ApiModRecord>(),
                SerializeHandler = ListApiModRecordSerializeHandler
            };
            jsonTypeInfo = JsonMetadataServices.CreateListInfo<List<ApiModRecord>, ApiModRecord>(options, info);
            jsonTypeInfo.NumberHandling = null;
        }
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Writes a record list. ApiModRecord has no handler of its own, so each element goes through
    /// JsonSerializer with the cached ApiModRecord metadata.
    /// </summary>
    private void ListApiModRecordSerializeHandler(Utf8JsonWriter writer, List<ApiModRecord>? value)
    {
        if (value is null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartArray();
        // Passing the same writer keeps each record inside the open array. The first pass through
        // ApiModRecord also fills its cache field.
        foreach (ApiModRecord element in value)
            JsonSerializer.Serialize(writer, element, ApiModRecord);
        writer.WriteEndArray();
    }

    /// <summary>
    /// Builds metadata for a list of updates. Its write handler reuses ApiModUpdateSerializeHandler
    /// for each element.
    /// </summary>
    private JsonTypeInfo<List<ApiModUpdate>> Create_ListApiModUpdate(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<List<ApiModUpdate>>(options, out JsonTypeInfo<List<ApiModUpdate>> jsonTypeInfo))
        {
            var info = new JsonCollectionInfoValues<List<ApiModUpdate>>
            {
                ObjectCreator = () => new List<ApiModUpdate>(),
                SerializeHandler = ListApiModUpdateSerializeHandler
            };
            jsonTypeInfo = JsonMetadataServices.CreateListInfo<List<ApiModUpdate>, ApiModUpdate>(options, info);
            jsonTypeInfo.NumberHandling = null;
        }
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Writes an update list, or JSON null for a null list.
    /// </summary>
    private void ListApiModUpdateSerializeHandler(Utf8JsonWriter writer, List<ApiModUpdate>? value)
    {
        if (value is null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartArray();
        // Each element uses the handler registered in Create_ApiModUpdate, without going back
        // through JsonSerializer.
        foreach (ApiModUpdate element in value)
            ApiModUpdateSerializeHandler(writer, element);
        writer.WriteEndArray();
    }

    /// <summary>
    /// Bool metadata from the built-in converter, unless the options supply their own.
    /// </summary>
    private JsonTypeInfo<bool> Create_Boolean(JsonSerializerOptions options)
    {
        // A converter on the options for bool would change how every bool property in these models
        // reads and writes.
        if (!TryGetTypeInfoForRuntimeCustomConverter<bool>(options, out JsonTypeInfo<bool> jsonTypeInfo))
            jsonTypeInfo = JsonMetadataServices.CreateValueInfo<bool>(options, JsonMetadataServices.BooleanConverter);
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Int32 metadata from the built-in converter. Under default options it reads only unquoted
    /// integers within int range.
    /// </summary>
    private JsonTypeInfo<int> Create_Int32(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<int>(options, out JsonTypeInfo<int> jsonTypeInfo))
            jsonTypeInfo = JsonMetadataServices.CreateValueInfo<int>(options, JsonMetadataServices.Int32Converter);
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Int64 metadata used by the long properties, such as ApiModRecord.ReleaseDate and
    /// ApiModSubmitter.OwnerId.
    /// </summary>
    private JsonTypeInfo<long> Create_Int64(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<long>(options, out JsonTypeInfo<long> jsonTypeInfo))
            jsonTypeInfo = JsonMetadataServices.CreateValueInfo<long>(options, JsonMetadataServices.Int64Converter);
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Metadata for long?, backing ApiModFileInfo.FileSize, both ApiInfluencer ids and the
    /// NullableInt64 property.
    /// </summary>
    private JsonTypeInfo<long?> Create_NullableInt64(JsonSerializerOptions options)
    {
        // GetNullableConverter wraps the long converter found through the options. JSON null maps
        // to null, and a number maps to its long value.
        if (!TryGetTypeInfoForRuntimeCustomConverter<long?>(options, out JsonTypeInfo<long?> jsonTypeInfo))
            jsonTypeInfo = JsonMetadataServices.CreateValueInfo<long?>(options, JsonMetadataServices.GetNullableConverter<long>(options));
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Plain string metadata. FlexibleStringConverter is attached per property, not here, so a
    /// string property without that converter stays strict.
    /// </summary>
    private JsonTypeInfo<string> Create_String(JsonSerializerOptions options)
    {
        // A JsonConverter<string> on the options would replace this for every string property that
        // has no converter of its own.
        if (!TryGetTypeInfoForRuntimeCustomConverter<string>(options, out JsonTypeInfo<string> jsonTypeInfo))
            jsonTypeInfo = JsonMetadataServices.CreateValueInfo<string>(options, JsonMetadataServices.StringConverter);
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// JsonElement metadata, used by ApiModUpdate.ChangeLog and ApiModUpdate.Files.
    /// </summary>
    private JsonTypeInfo<JsonElement> Create_JsonElement(JsonSerializerOptions options)
    {
        // Swaps in UndefinedAsNullJsonElementConverter, so an ApiModUpdate written without those
        // two keys gets null for them instead of an exception.
        if (!TryGetTypeInfoForRuntimeCustomConverter<JsonElement>(options, out JsonTypeInfo<JsonElement> jsonTypeInfo))
            jsonTypeInfo = JsonMetadataServices.CreateValueInfo<JsonElement>(options, new UndefinedAsNullJsonElementConverter());
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Reads an element as System.Text.Json does. An element that no key filled holds a default
    /// JsonElement with an Undefined ValueKind, which System.Text.Json's own converter throws on;
    /// it is written as null, on the fast path and through the property metadata alike.
    /// </summary>
    private sealed class UndefinedAsNullJsonElementConverter : JsonConverter<JsonElement>
    {
        /// <summary>
        /// ParseValue reads one complete value at the reader's position, whether an object, an
        /// array or a scalar, and returns it as a JsonElement.
        /// </summary>
        public override JsonElement Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options) =>
            System.Text.Json.JsonElement.ParseValue(ref reader);

        /// <summary>
        /// A JsonElement read from a key is never Undefined. Only the default value left in an
        /// unfilled slot reaches the null branch.
        /// </summary>
        public override void Write(Utf8JsonWriter writer, JsonElement value, JsonSerializerOptions options)
        {
            // A default JsonElement has ValueKind Undefined, so it is written as null. Any other
            // element writes itself unchanged, including a JSON null it was read from.
            if (value.ValueKind == JsonValueKind.Undefined)
                writer.WriteNullValue();
            else
                value.WriteTo(writer);
        }
    }

    /// <summary>
    /// Property names encoded once, when the class initializes. Write handlers can then emit keys
    /// such as these without escaping the text on every call.
    /// </summary>
    private static readonly JsonEncodedText PropName__aMetadata = JsonEncodedText.Encode("_aMetadata");
    private static readonly JsonEncodedText PropName__aRecords = JsonEncodedText.Encode("_aRecords");
    private static readonly JsonEncodedText PropName__nRecordCount = JsonEncodedText.Encode("_nRecordCount");
    private static readonly JsonEncodedText PropName__nPerpage = JsonEncodedText.Encode("_nPerpage");
    private static readonly JsonEncodedText PropName__bIsComplete = JsonEncodedText.Encode("_bIsComplete");
    private static readonly JsonEncodedText PropName__nPage = JsonEncodedText.Encode("_nPage");
    private static readonly JsonEncodedText PropName__sOrderBy = JsonEncodedText.Encode("_sOrderBy");
    private static readonly JsonEncodedText PropName__iOffset = JsonEncodedText.Encode("_iOffset");
    private static readonly JsonEncodedText PropName__iFirstRowId = JsonEncodedText.Encode("_iFirstRowId");
    private static readonly JsonEncodedText PropName__iLastRowId = JsonEncodedText.Encode("_iLastRowId");
    private static readonly JsonEncodedText PropName__sErrorCode = JsonEncodedText.Encode("_sErrorCode");
    private static readonly JsonEncodedText PropName__sErrorMessage = JsonEncodedText.Encode("_sErrorMessage");
    private static readonly JsonEncodedText PropName__sErrorDisplayMessage = JsonEncodedText.Encode("_sErrorDisplayMessage");
    /// <summary>
    /// Underscore keys shared by several models. _idRow, for example, is written by
    /// ApiInfluencerSerializeHandler, whose key is the same one the property metadata reads.
    /// </summary>
    private static readonly JsonEncodedText PropName__idRow = JsonEncodedText.Encode("_idRow");
    private static readonly JsonEncodedText PropName__sName = JsonEncodedText.Encode("_sName");
    private static readonly JsonEncodedText PropName__sText = JsonEncodedText.Encode("_sText");
    private static readonly JsonEncodedText PropName__sVersion = JsonEncodedText.Encode("_sVersion");
    private static readonly JsonEncodedText PropName__tsDateAdded = JsonEncodedText.Encode("_tsDateAdded");
    private static readonly JsonEncodedText PropName__bIsSignificant = JsonEncodedText.Encode("_bIsSignificant");
    private static readonly JsonEncodedText PropName__aChangeLog = JsonEncodedText.Encode("_aChangeLog");
    private static readonly JsonEncodedText PropName__bHasFiles = JsonEncodedText.Encode("_bHasFiles");
    private static readonly JsonEncodedText PropName__aFiles = JsonEncodedText.Encode("_aFiles");
    private static readonly JsonEncodedText PropName__nLikeCount = JsonEncodedText.Encode("_nLikeCount");
    private static readonly JsonEncodedText PropName__tsDateUpdated = JsonEncodedText.Encode("_tsDateUpdated");
    private static readonly JsonEncodedText PropName__nViewCount = JsonEncodedText.Encode("_nViewCount");
    private static readonly JsonEncodedText PropName__aPreviewMedia = JsonEncodedText.Encode("_aPreviewMedia");
    private static readonly JsonEncodedText PropName__aSubmitter = JsonEncodedText.Encode("_aSubmitter");
    private static readonly JsonEncodedText PropName__aRootCategory = JsonEncodedText.Encode("_aRootCategory");
    private static readonly JsonEncodedText PropName__aCategory = JsonEncodedText.Encode("_aCategory");
    private static readonly JsonEncodedText PropName__aInfluencers = JsonEncodedText.Encode("_aInfluencers");
    private static readonly JsonEncodedText PropName__aInfluences = JsonEncodedText.Encode("_aInfluences");
    /// <summary>
    /// The lowercase keys of ApiPreviewImage, written in this order by
    /// ApiPreviewImageSerializeHandler.
    /// </summary>
    private static readonly JsonEncodedText PropName_baseurl = JsonEncodedText.Encode("baseurl");
    private static readonly JsonEncodedText PropName_file = JsonEncodedText.Encode("file");
    private static readonly JsonEncodedText PropName_file220 = JsonEncodedText.Encode("file220");
    private static readonly JsonEncodedText PropName_file530 = JsonEncodedText.Encode("file530");
    private static readonly JsonEncodedText PropName_file100 = JsonEncodedText.Encode("file100");
    private static readonly JsonEncodedText PropName_caption = JsonEncodedText.Encode("caption");
    /// <summary>
    /// Key for ApiInfluencer.IsPrivate, written through WriteBoolean in the influencer handler.
    /// </summary>
    private static readonly JsonEncodedText PropName__bIsPrivate = JsonEncodedText.Encode("_bIsPrivate");
}
