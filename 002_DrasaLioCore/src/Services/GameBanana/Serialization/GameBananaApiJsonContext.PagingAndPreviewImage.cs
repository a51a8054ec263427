/*
 * Supplies System.Text.Json metadata for three API models: the paginated mod-record response, its
 * paging metadata and the preview image. Each Create_ method first defers to any custom converter
 * found in the options. Otherwise it assembles object metadata from a property initializer, a
 * constructor-parameter list, a creator lambda and a direct serialize handler, then builds the
 * JsonTypeInfo through JsonMetadataServices. Objects are never filled through setters: reading
 * collects values into an argument array and builds the object in one initializer, so positions
 * must line up across the property list, the parameter list and the creator's casts. The
 * response's writer calls the paging metadata writer, so the two handlers nest.
 */
namespace DrasaLio.Core.Services.GameBanana.Serialization;

internal partial class GameBananaApiJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
{
    /// <summary>
    /// Builds the type info for ApiPaginatedResponse&lt;ApiModRecord&gt;. The result is marked as
    /// coming from this context on both branches, so a converter-backed info and a metadata-backed
    /// info report the same resolver.
    /// </summary>
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::DrasaLio.Core.Services.GameBanana.ApiModels.ApiPaginatedResponse<global::DrasaLio.Core.Services.GameBanana.ApiModels.ApiModRecord>> Create_ApiPaginatedResponseApiModRecord(global::System.Text.Json.JsonSerializerOptions options)
    {
        // When the options hold a custom converter that handles this type, the helper returns an
        // info built around that converter and the metadata below is skipped. The converter then
        // decides the JSON shape, and the prefixed key names in this file no longer apply to this
        // type.
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::DrasaLio.Core.Services.GameBanana.ApiModels.ApiPaginatedResponse<global::DrasaLio.Core.Services.GameBanana.ApiModels.ApiModRecord>>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::DrasaLio.Core.Services.GameBanana.ApiModels.ApiPaginatedResponse<global::DrasaLio.Core.Services.GameBanana.ApiModels.ApiModRecord>> info))
        {
            // The object metadata pairs a creator, property descriptions, constructor-parameter
            // descriptions and a serialize handler. The constructor attribute lookup passes an
            // empty type list, so it finds the parameterless constructor, public or not.
            var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::DrasaLio.Core.Services.GameBanana.ApiModels.ApiPaginatedResponse<global::DrasaLio.Core.Services.GameBanana.ApiModels.ApiModRecord>>
            {
                // With no parameterless creator, the serializer reads every property into an
                // argument array first and calls this lambda once at the end. Indices follow the
                // Position values in ApiPaginatedResponseApiModRecordCtorParamInit. For example,
                // the JSON key "_aRecords" resolves to Records at position 1, lands in args[1] and
                // is cast to List<ApiModRecord>. If one side is reordered without the other,
                // values go into the wrong property or the cast throws InvalidCastException.
                ObjectCreator = null,
                ObjectWithParameterizedConstructorCreator = static args => new global::DrasaLio.Core.Services.GameBanana.ApiModels.ApiPaginatedResponse<global::DrasaLio.Core.Services.GameBanana.ApiModels.ApiModRecord>() { Metadata = (global::DrasaLio.Core.Services.GameBanana.ApiModels.ApiPaginationMetadata)args[0], Records = (global::System.Collections.Generic.List<global::DrasaLio.Core.Services.GameBanana.ApiModels.ApiModRecord>)args[1], ErrorCode = (string)args[2], ErrorMessage = (string)args[3], ErrorDisplayMessage = (string)args[4] },
                PropertyMetadataInitializer = _ => ApiPaginatedResponseApiModRecordPropInit(options),
                ConstructorParameterMetadataInitializer = ApiPaginatedResponseApiModRecordCtorParamInit,
                ConstructorAttributeProviderFactory = static () => typeof(global::DrasaLio.Core.Services.GameBanana.ApiModels.ApiPaginatedResponse<global::DrasaLio.Core.Services.GameBanana.ApiModels.ApiModRecord>).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                SerializeHandler = ApiPaginatedResponseApiModRecordSerializeHandler
            };

            // CreateObjectInfo combines the options with the object metadata. The property and
            // parameter initializers are handed over as delegates and are not called at this
            // point.
            info = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::DrasaLio.Core.Services.GameBanana.ApiModels.ApiPaginatedResponse<global::DrasaLio.Core.Services.GameBanana.ApiModels.ApiModRecord>>(options, objectInfo);
            info.NumberHandling = default;
        }
        info.OriginatingResolver = this;
        return info;
    }

    /// <summary>
    /// This returns the five property descriptions in a fixed order, with index 0 for Metadata and
    /// index 1 for Records. Lookups by JSON name depend on the JsonPropertyName values given here.
    /// Indices 2 to 4 hold the error fields.
    /// </summary>
    private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] ApiPaginatedResponseApiModRecordPropInit(global::System.Text.Json.JsonSerializerOptions options)
    {
        // The array length matches the five properties filled below. An index outside 0 to 4
        // throws IndexOutOfRangeException, and a slot left unfilled stays null.
        var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[5];

        var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::DrasaLio.Core.Services.GameBanana.ApiModels.ApiPaginationMetadata>
        {
            // Each description pairs a getter, used when writing, with a setter that always
            // throws, because Metadata can only be assigned during object initialization. Reading
            // therefore goes through the creator lambda instead. JsonPropertyName "_aMetadata" is
            // the key matched in JSON, while PropertyName holds the C# name.
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::DrasaLio.Core.Services.GameBanana.ApiModels.ApiPaginatedResponse<global::DrasaLio.Core.Services.GameBanana.ApiModels.ApiModRecord>),
            Converter = null,
            Getter = static obj => ((global::DrasaLio.Core.Services.GameBanana.ApiModels.ApiPaginatedResponse<global::DrasaLio.Core.Services.GameBanana.ApiModels.ApiModRecord>)obj).Metadata,
            Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = default,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "Metadata",
            JsonPropertyName = "_aMetadata",
            AttributeProviderFactory = static () => typeof(global::DrasaLio.Core.Services.GameBanana.ApiModels.ApiPaginatedResponse<global::DrasaLio.Core.Services.GameBanana.ApiModels.ApiModRecord>).GetProperty("Metadata", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(global::DrasaLio.Core.Services.GameBanana.ApiModels.ApiPaginationMetadata), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
        };
        // Metadata gets no nullability flags, so it keeps the default nullable marking. This
        // agrees with IsNullable true on its constructor parameter.
        properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::DrasaLio.Core.Services.GameBanana.ApiModels.ApiPaginationMetadata>(options, info0);

        var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.Generic.List<global::DrasaLio.Core.Services.GameBanana.ApiModels.ApiModRecord>>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::DrasaLio.Core.Services.GameBanana.ApiModels.ApiPaginatedResponse<global::DrasaLio.Core.Services.GameBanana.ApiModels.ApiModRecord>),
            Converter = null,
            Getter = static obj => ((global::DrasaLio.Core.Services.GameBanana.ApiModels.ApiPaginatedResponse<global::DrasaLio.Core.Services.GameBanana.ApiModels.ApiModRecord>)obj).Records,
            Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = default,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "Records",
            JsonPropertyName = "_aRecords",
            AttributeProviderFactory = static () => typeof(global::DrasaLio.Core.Services.GameBanana.ApiModels.ApiPaginatedResponse<global::DrasaLio.Core.Services.GameBanana.ApiModels.ApiModRecord>).GetProperty("Records", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(global::System.Collections.Generic.List<global::DrasaLio.Core.Services.GameBanana.ApiModels.ApiModRecord>), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
        };
        // Records reads from the JSON key "_aRecords" and is written through its getter as a
        // List<ApiModRecord>.
        properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Collections.Generic.List<global::DrasaLio.Core.Services.GameBanana.ApiModels.ApiModRecord>>(options, info1);
        // Unlike the other four entries, Records is flagged non-nullable for both get and set, in
        // step with IsNullable false on its constructor parameter. These flags take effect when
        // the serializer is configured to honour nullable annotations. In that case a null Records
        // on write, or a JSON null for "_aRecords" on read, is rejected.
        properties[1].IsGetNullable = false;
        properties[1].IsSetNullable = false;

        // The three error strings share one pattern: string values with the default nullable
        // marking and keys "_sErrorCode", "_sErrorMessage" and "_sErrorDisplayMessage". Their
        // positions 2, 3 and 4 must match the creator's args[2], args[3] and args[4].
        var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::DrasaLio.Core.Services.GameBanana.ApiModels.ApiPaginatedResponse<global::DrasaLio.Core.Services.GameBanana.ApiModels.ApiModRecord>),
            Converter = null,
            Getter = static obj => ((global::DrasaLio.Core.Services.GameBanana.ApiModels.ApiPaginatedResponse<global::DrasaLio.Core.Services.GameBanana.ApiModels.ApiModRecord>)obj).ErrorCode,
            Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = default,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "ErrorCode",
            JsonPropertyName = "_sErrorCode",
            AttributeProviderFactory = static () => typeof(global::DrasaLio.Core.Services.GameBanana.ApiModels.ApiPaginatedResponse<global::DrasaLio.Core.Services.GameBanana.ApiModels.ApiModRecord>).GetProperty("ErrorCode", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(string), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
        };
        // ErrorCode fills slot 2. Its key "_sErrorCode" must stay identical to the name the
        // serialize handler writes for it.
        properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info2);

        var info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::DrasaLio.Core.Services.GameBanana.ApiModels.ApiPaginatedResponse<global::DrasaLio.Core.Services.GameBanana.ApiModels.ApiModRecord>),
            Converter = null,
            Getter = static obj => ((global::DrasaLio.Core.Services.GameBanana.ApiModels.ApiPaginatedResponse<global::DrasaLio.Core.Services.GameBanana.ApiModels.ApiModRecord>)obj).ErrorMessage,
            Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = default,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "ErrorMessage",
            JsonPropertyName = "_sErrorMessage",
            AttributeProviderFactory = static () => typeof(global::DrasaLio.Core.Services.GameBanana.ApiModels.ApiPaginatedResponse<global::DrasaLio.Core.Services.GameBanana.ApiModels.ApiModRecord>).GetProperty("ErrorMessage", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(string), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
        };
        // ErrorMessage fills slot 3 and is read from "_sErrorMessage".
        properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info3);

        var info4 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::DrasaLio.Core.Services.GameBanana.ApiModels.ApiPaginatedResponse<global::DrasaLio.Core.Services.GameBanana.ApiModels.ApiModRecord>),
            Converter = null,
            Getter = static obj => ((global::DrasaLio.Core.Services.GameBanana.ApiModels.ApiPaginatedResponse<global::DrasaLio.Core.Services.GameBanana.ApiModels.ApiModRecord>)obj).ErrorDisplayMessage,
            Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = default,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "ErrorDisplayMessage",
            JsonPropertyName = "_sErrorDisplayMessage",
            AttributeProviderFactory = static () => typeof(global::DrasaLio.Core.Services.GameBanana.ApiModels.ApiPaginatedResponse<global::DrasaLio.Core.Services.GameBanana.ApiModels.ApiModRecord>).GetProperty("ErrorDisplayMessage", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(string), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
        };
        // ErrorDisplayMessage fills the last slot, 4, and is read from "_sErrorDisplayMessage".
        properties[4] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info4);

        // The returned order is Metadata, Records, then the three error strings. It matches the
        // parameter positions and the order the serialize handler writes, so the metadata-driven
        // path and the direct write path produce the same key order.
        return properties;
    }
    /// <summary>
    /// Writes the response directly with Utf8JsonWriter, a path the serializer can take instead of
    /// walking the property list. It must emit the same keys as the property descriptions above, or
    /// the output would differ depending on which path runs.
    /// </summary>
    private void ApiPaginatedResponseApiModRecordSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::DrasaLio.Core.Services.GameBanana.ApiModels.ApiPaginatedResponse<global::DrasaLio.Core.Services.GameBanana.ApiModels.ApiModRecord>? value)
    {
        // A null response is written as the JSON literal null rather than as an empty object.
        if (value is null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartObject();
        // The key is written first, then the nested value is handed to
        // ApiPaginationMetadataSerializeHandler. A null Metadata therefore becomes "_aMetadata":
        // null through that handler's own null check.
        writer.WritePropertyName(PropName__aMetadata);
        ApiPaginationMetadataSerializeHandler(writer, value.Metadata);
        writer.WritePropertyName(PropName__aRecords);
        // Records goes through ListApiModRecordSerializeHandler in the same way, and the list
        // contents are left entirely to that handler.
        ListApiModRecordSerializeHandler(writer, value.Records);
        // WriteString writes a JSON null for a null string. Every error key therefore appears in
        // the output even when no error was reported, and no property here is skipped on null.
        writer.WriteString(PropName__sErrorCode, value.ErrorCode);
        writer.WriteString(PropName__sErrorMessage, value.ErrorMessage);
        writer.WriteString(PropName__sErrorDisplayMessage, value.ErrorDisplayMessage);
        // Closes the object opened above. Each WriteStartObject in this handler has one matching
        // WriteEndObject, which the writer needs to produce a complete object.
        writer.WriteEndObject();
    }

    /// <summary>
    /// Describes the five values the creator receives. Names must match the property names, and
    /// Position must match the args index in the creator. IsMemberInitializer true marks each value
    /// as assigned in the object initializer rather than passed to a real constructor parameter.
    /// Only Records is marked non-nullable.
    /// </summary>
    private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] ApiPaginatedResponseApiModRecordCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
    {
        new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
        {
            Name = "Metadata",
            ParameterType = typeof(global::DrasaLio.Core.Services.GameBanana.ApiModels.ApiPaginationMetadata),
            Position = 0,
            IsNullable = true,
            IsMemberInitializer = true
        },
        new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
        {
            Name = "Records",
            ParameterType = typeof(global::System.Collections.Generic.List<global::DrasaLio.Core.Services.GameBanana.ApiModels.ApiModRecord>),
            Position = 1,
            IsNullable = false,
            IsMemberInitializer = true
        },
        new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
        {
            Name = "ErrorCode",
            ParameterType = typeof(string),
            Position = 2,
            IsNullable = true,
            IsMemberInitializer = true
        },
        new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
        {
            Name = "ErrorMessage",
            ParameterType = typeof(string),
            Position = 3,
            IsNullable = true,
            IsMemberInitializer = true
        },
        new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
        {
            Name = "ErrorDisplayMessage",
            ParameterType = typeof(string),
            Position = 4,
            IsNullable = true,
            IsMemberInitializer = true
        }
    };

    /// <summary>
    /// Builds the type info for ApiPaginationMetadata with the same steps as the response:
    /// converter check first, then object metadata, then marking this context as the originating
    /// resolver.
    /// </summary>
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::DrasaLio.Core.Services.GameBanana.ApiModels.ApiPaginationMetadata> Create_ApiPaginationMetadata(global::System.Text.Json.JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::DrasaLio.Core.Services.GameBanana.ApiModels.ApiPaginationMetadata>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::DrasaLio.Core.Services.GameBanana.ApiModels.ApiPaginationMetadata> info))
        {
            var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::DrasaLio.Core.Services.GameBanana.ApiModels.ApiPaginationMetadata>
            {
                // For example, reading
                // {"_nRecordCount":42,"_nPerpage":15,"_bIsComplete":false,"_nPage":3} puts 42 in
                // args[0], 15 in args[1], false in args[2] and 3 in args[3]. These become
                // RecordCount 42, PerPage 15, IsComplete false and Page 3. The int and bool casts
                // are unboxing conversions, so each slot must hold exactly that value type.
                ObjectCreator = null,
                ObjectWithParameterizedConstructorCreator = static args => new global::DrasaLio.Core.Services.GameBanana.ApiModels.ApiPaginationMetadata() { RecordCount = (int)args[0], PerPage = (int)args[1], IsComplete = (bool)args[2], Page = (int)args[3], OrderBy = (string)args[4], Offset = (int)args[5], FirstRowId = (int)args[6], LastRowId = (int)args[7] },
                PropertyMetadataInitializer = _ => ApiPaginationMetadataPropInit(options),
                ConstructorParameterMetadataInitializer = ApiPaginationMetadataCtorParamInit,
                ConstructorAttributeProviderFactory = static () => typeof(global::DrasaLio.Core.Services.GameBanana.ApiModels.ApiPaginationMetadata).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                SerializeHandler = ApiPaginationMetadataSerializeHandler
            };

            info = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::DrasaLio.Core.Services.GameBanana.ApiModels.ApiPaginationMetadata>(options, objectInfo);
            info.NumberHandling = default;
        }
        info.OriginatingResolver = this;
        return info;
    }

    /// <summary>
    /// This describes the eight paging fields. The array size of 8 must grow if a field is added to
    /// ApiPaginationMetadata, along with the creator casts and the parameter list.
    /// </summary>
    private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] ApiPaginationMetadataPropInit(global::System.Text.Json.JsonSerializerOptions options)
    {
        var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[8];

        var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int>
        {
            // RecordCount reads from "_nRecordCount". Every entry in this method uses a setter
            // that throws, so all eight values reach the object only through the creator's
            // argument array.
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::DrasaLio.Core.Services.GameBanana.ApiModels.ApiPaginationMetadata),
            Converter = null,
            Getter = static obj => ((global::DrasaLio.Core.Services.GameBanana.ApiModels.ApiPaginationMetadata)obj).RecordCount,
            Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = default,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "RecordCount",
            JsonPropertyName = "_nRecordCount",
            AttributeProviderFactory = static () => typeof(global::DrasaLio.Core.Services.GameBanana.ApiModels.ApiPaginationMetadata).GetProperty("RecordCount", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(int), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
        };
        properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<int>(options, info0);

        var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int>
        {
            // The JSON key is "_nPerpage" with a lowercase p, unlike the C# name PerPage. Matching
            // uses this string, so a payload key "_nPerPage" binds to PerPage only if the options
            // enable case-insensitive property names.
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::DrasaLio.Core.Services.GameBanana.ApiModels.ApiPaginationMetadata),
            Converter = null,
            Getter = static obj => ((global::DrasaLio.Core.Services.GameBanana.ApiModels.ApiPaginationMetadata)obj).PerPage,
            Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = default,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "PerPage",
            JsonPropertyName = "_nPerpage",
            AttributeProviderFactory = static () => typeof(global::DrasaLio.Core.Services.GameBanana.ApiModels.ApiPaginationMetadata).GetProperty("PerPage", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(int), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
        };
        properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<int>(options, info1);

        var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<bool>
        {
            // IsComplete is a bool read from "_bIsComplete". The JSON value must be the literal
            // true or false, because a quoted "true" does not convert to bool.
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::DrasaLio.Core.Services.GameBanana.ApiModels.ApiPaginationMetadata),
            Converter = null,
            Getter = static obj => ((global::DrasaLio.Core.Services.GameBanana.ApiModels.ApiPaginationMetadata)obj).IsComplete,
            Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = default,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "IsComplete",
            JsonPropertyName = "_bIsComplete",
            AttributeProviderFactory = static () => typeof(global::DrasaLio.Core.Services.GameBanana.ApiModels.ApiPaginationMetadata).GetProperty("IsComplete", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(bool), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
        };
        properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<bool>(options, info2);

        var info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int>
        {
            // Page reads from "_nPage" and is written as a JSON number by the serialize handler.
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::DrasaLio.Core.Services.GameBanana.ApiModels.ApiPaginationMetadata),
            Converter = null,
            Getter = static obj => ((global::DrasaLio.Core.Services.GameBanana.ApiModels.ApiPaginationMetadata)obj).Page,
            Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = default,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "Page",
            JsonPropertyName = "_nPage",
            AttributeProviderFactory = static () => typeof(global::DrasaLio.Core.Services.GameBanana.ApiModels.ApiPaginationMetadata).GetProperty("Page", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(int), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
        };
        properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<int>(options, info3);

        var info4 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
        {
            // OrderBy is the only reference-typed entry here, and its parameter is the only one of
            // the eight marked nullable. A JSON null for "_sOrderBy" leaves it null.
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::DrasaLio.Core.Services.GameBanana.ApiModels.ApiPaginationMetadata),
            Converter = null,
            Getter = static obj => ((global::DrasaLio.Core.Services.GameBanana.ApiModels.ApiPaginationMetadata)obj).OrderBy,
            Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = default,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "OrderBy",
            JsonPropertyName = "_sOrderBy",
            AttributeProviderFactory = static () => typeof(global::DrasaLio.Core.Services.GameBanana.ApiModels.ApiPaginationMetadata).GetProperty("OrderBy", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(string), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
        };
        properties[4] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info4);

        var info5 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int>
        {
            // Offset, FirstRowId and LastRowId use keys starting "_i", while RecordCount, PerPage
            // and Page use "_n", although all six are int. Each key must be copied exactly as
            // given, both here and in the serialize handler.
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::DrasaLio.Core.Services.GameBanana.ApiModels.ApiPaginationMetadata),
            Converter = null,
            Getter = static obj => ((global::DrasaLio.Core.Services.GameBanana.ApiModels.ApiPaginationMetadata)obj).Offset,
            Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = default,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "Offset",
            JsonPropertyName = "_iOffset",
            AttributeProviderFactory = static () => typeof(global::DrasaLio.Core.Services.GameBanana.ApiModels.ApiPaginationMetadata).GetProperty("Offset", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(int), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
        };
        properties[5] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<int>(options, info5);

        var info6 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int>
        {
            // FirstRowId reads from "_iFirstRowId" and fills slot 6 of the creator's argument
            // array.
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::DrasaLio.Core.Services.GameBanana.ApiModels.ApiPaginationMetadata),
            Converter = null,
            Getter = static obj => ((global::DrasaLio.Core.Services.GameBanana.ApiModels.ApiPaginationMetadata)obj).FirstRowId,
            Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = default,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "FirstRowId",
            JsonPropertyName = "_iFirstRowId",
            AttributeProviderFactory = static () => typeof(global::DrasaLio.Core.Services.GameBanana.ApiModels.ApiPaginationMetadata).GetProperty("FirstRowId", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(int), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
        };
        properties[6] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<int>(options, info6);

        var info7 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int>
        {
            // LastRowId reads from "_iLastRowId" and fills the last slot, 7.
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::DrasaLio.Core.Services.GameBanana.ApiModels.ApiPaginationMetadata),
            Converter = null,
            Getter = static obj => ((global::DrasaLio.Core.Services.GameBanana.ApiModels.ApiPaginationMetadata)obj).LastRowId,
            Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = default,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "LastRowId",
            JsonPropertyName = "_iLastRowId",
            AttributeProviderFactory = static () => typeof(global::DrasaLio.Core.Services.GameBanana.ApiModels.ApiPaginationMetadata).GetProperty("LastRowId", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(int), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
        };
        properties[7] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<int>(options, info7);

        // The order here is RecordCount, PerPage, IsComplete, Page, OrderBy, Offset, FirstRowId,
        // LastRowId. It matches the creator's args indices 0 to 7 and the write order in
        // ApiPaginationMetadataSerializeHandler.
        return properties;
    }
    /// <summary>
    /// Called both as this type's direct writer and from the response handler for its Metadata
    /// value, so its output appears nested under "_aMetadata" there.
    /// </summary>
    private void ApiPaginationMetadataSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::DrasaLio.Core.Services.GameBanana.ApiModels.ApiPaginationMetadata? value)
    {
        // A null value becomes the JSON literal null. This is how a response with no Metadata is
        // written.
        if (value is null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartObject();
        // The numbers, the flag and OrderBy are written inline with no nested handler, since they are
        // plain int, bool and string values. Their keys reuse the same prefixed names used for reading.
        writer.WriteNumber(PropName__nRecordCount, value.RecordCount);
        writer.WriteNumber(PropName__nPerpage, value.PerPage);
        writer.WriteBoolean(PropName__bIsComplete, value.IsComplete);
        writer.WriteNumber(PropName__nPage, value.Page);
        // A null OrderBy is written as JSON null by WriteString, so "_sOrderBy" appears in every
        // object written here.
        writer.WriteString(PropName__sOrderBy, value.OrderBy);
        writer.WriteNumber(PropName__iOffset, value.Offset);
        writer.WriteNumber(PropName__iFirstRowId, value.FirstRowId);
        writer.WriteNumber(PropName__iLastRowId, value.LastRowId);
        writer.WriteEndObject();
    }

    /// <summary>
    /// Eight parameter entries mirror the property list. Only OrderBy is nullable, because the rest
    /// are int or bool and cannot hold null. Adding a field means a new entry here with the next
    /// Position, 8, plus a matching args[8] cast in the creator.
    /// </summary>
    private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] ApiPaginationMetadataCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
    {
        new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
        {
            Name = "RecordCount",
            ParameterType = typeof(int),
            Position = 0,
            IsNullable = false,
            IsMemberInitializer = true
        },
        new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
        {
            Name = "PerPage",
            ParameterType = typeof(int),
            Position = 1,
            IsNullable = false,
            IsMemberInitializer = true
        },
        new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
        {
            Name = "IsComplete",
            ParameterType = typeof(bool),
            Position = 2,
            IsNullable = false,
            IsMemberInitializer = true
        },
        new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
        {
            Name = "Page",
            ParameterType = typeof(int),
            Position = 3,
            IsNullable = false,
            IsMemberInitializer = true
        },
        new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
        {
            Name = "OrderBy",
            ParameterType = typeof(string),
            Position = 4,
            IsNullable = true,
            IsMemberInitializer = true
        },
        new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
        {
            Name = "Offset",
            ParameterType = typeof(int),
            Position = 5,
            IsNullable = false,
            IsMemberInitializer = true
        },
        new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
        {
            Name = "FirstRowId",
            ParameterType = typeof(int),
            Position = 6,
            IsNullable = false,
            IsMemberInitializer = true
        },
        new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
        {
            Name = "LastRowId",
            ParameterType = typeof(int),
            Position = 7,
            IsNullable = false,
            IsMemberInitializer = true
        }
    };

    /// <summary>
    /// Builds the preview image type info the same way as the other two types, from
    /// ApiPreviewImagePropInit, ApiPreviewImageCtorParamInit and ApiPreviewImageSerializeHandler.
    /// </summary>
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::DrasaLio.Core.Services.GameBanana.ApiModels.ApiPreviewImage> Create_ApiPreviewImage(global::System.Text.Json.JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::DrasaLio.Core.Services.GameBanana.ApiModels.ApiPreviewImage>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::DrasaLio.Core.Services.GameBanana.ApiModels.ApiPreviewImage> info))
        {
            var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::DrasaLio.Core.Services.GameBanana.ApiModels.ApiPreviewImage>
            {
                // Six string slots: BaseUrl at args[0], File at args[1], File220 at args[2],
                // File530 at args[3], File100 at args[4] and Caption at args[5]. A new field must
                // take its index from the Position given in ApiPreviewImageCtorParamInit, not from
                // where its name would seem to fit.
                ObjectCreator = null,
                ObjectWithParameterizedConstructorCreator = static args => new global::DrasaLio.Core.Services.GameBanana.ApiModels.ApiPreviewImage() { BaseUrl = (string)args[0], File = (string)args[1], File220 = (string)args[2], File530 = (string)args[3], File100 = (string)args[4], Caption = (string)args[5] },
                PropertyMetadataInitializer = _ => ApiPreviewImagePropInit(options),
                ConstructorParameterMetadataInitializer = ApiPreviewImageCtorParamInit,
                ConstructorAttributeProviderFactory = static () => typeof(global::DrasaLio.Core.Services.GameBanana.ApiModels.ApiPreviewImage).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                SerializeHandler = ApiPreviewImageSerializeHandler
            };

            info = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::DrasaLio.Core.Services.GameBanana.ApiModels.ApiPreviewImage>(options, objectInfo);
            info.NumberHandling = default;
        }
        // Set after the branch, as in the other two methods, so a converter-backed info also
        // reports this context as its source.
        info.OriginatingResolver = this;
        return info;
    }
}
