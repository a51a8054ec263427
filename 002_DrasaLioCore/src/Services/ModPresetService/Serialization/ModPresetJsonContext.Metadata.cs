/*
 * Supplies hand-written System.Text.Json metadata for mod presets and their entries, so the
 * serializer gets their contract from this class rather than discovering it at run time. The
 * serializer calls the explicit IJsonTypeInfoResolver.GetTypeInfo for each type it meets. That
 * method dispatches on the exact type to a Create_ method, which lets a converter registered in
 * the options win and otherwise builds object, list or value metadata. The JsonModPreset and
 * JsonModPresetEntry accessors resolve that metadata through Options once and cache it per
 * instance. The serialize handlers call each other directly, preset to list to entry, so a write
 * that takes that path never goes back through the options.
 */
#nullable disable warnings

using System;
using System.Collections.Generic;
using System.Reflection;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using DrasaLio.Core.Services.ModPresetService.JsonModels;

namespace DrasaLio.Core.Services.ModPresetService.Serialization;

internal partial class ModPresetJsonContext : IJsonTypeInfoResolver
{
    /// <summary>
    /// Used only by the attribute provider factories below, so constructors and properties are
    /// found whether public or not.
    /// </summary>
    private const BindingFlags InstanceMemberBindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

    /// <summary>
    /// Indented output is the one setting here; it is reported as GeneratedSerializerOptions and
    /// also copied into the options behind Default.
    /// </summary>
    private static readonly JsonSerializerOptions s_defaultOptions = new() { WriteIndented = true };

    /// <summary>
    /// Pre-encoded once so the handlers can write names without escaping them on every call;
    /// because they are fixed CLR names, a naming policy in the options has no effect on output
    /// written by the handlers.
    /// </summary>
    private static readonly JsonEncodedText PropName_Created = JsonEncodedText.Encode("Created");
    private static readonly JsonEncodedText PropName_Mods = JsonEncodedText.Encode("Mods");
    private static readonly JsonEncodedText PropName_ModId = JsonEncodedText.Encode("ModId");
    private static readonly JsonEncodedText PropName_FullPath = JsonEncodedText.Encode("FullPath");
    private static readonly JsonEncodedText PropName_CustomName = JsonEncodedText.Encode("CustomName");

    /// <summary>
    /// Caches behind the public typed accessors; null until each accessor is first read.
    /// </summary>
    private JsonTypeInfo<JsonModPreset>? _JsonModPreset;
    private JsonTypeInfo<JsonModPresetEntry>? _JsonModPresetEntry;

    /// <summary>
    /// The options go to the base class, and the accessors and GetTypeInfo below read them back
    /// through Options.
    /// </summary>
    public ModPresetJsonContext(JsonSerializerOptions options) : base(options)
    {
    }

    /// <summary>
    /// Built over a copy of s_defaultOptions, so changes made through Default's options cannot
    /// alter the static template.
    /// </summary>
    public static ModPresetJsonContext Default { get; } = new ModPresetJsonContext(new JsonSerializerOptions(s_defaultOptions));

    protected override JsonSerializerOptions GeneratedSerializerOptions { get; } = s_defaultOptions;

    /// <summary>
    /// The first read asks Options for the metadata, so the options' own resolver chain and cache
    /// apply, and keeps the result; later reads return the cached object.
    /// </summary>
    public JsonTypeInfo<JsonModPreset> JsonModPreset => _JsonModPreset ??= (JsonTypeInfo<JsonModPreset>)Options.GetTypeInfo(typeof(JsonModPreset));

    public JsonTypeInfo<JsonModPresetEntry> JsonModPresetEntry => _JsonModPresetEntry ??= (JsonTypeInfo<JsonModPresetEntry>)Options.GetTypeInfo(typeof(JsonModPresetEntry));

    /// <summary>
    /// Returns null instead of throwing when the options cannot resolve the type, since
    /// TryGetTypeInfo only reports success or failure.
    /// </summary>
    public override JsonTypeInfo? GetTypeInfo(Type type)
    {
        Options.TryGetTypeInfo(type, out JsonTypeInfo? info);
        return info;
    }

    /// <summary>
    /// Builds metadata against the options passed in, not Options. Matching is by exact type, so a
    /// subclass or any other closed generic type gets null, meaning this resolver has no metadata
    /// for it. The six types covered are all the types reachable from a preset.
    /// </summary>
    JsonTypeInfo? IJsonTypeInfoResolver.GetTypeInfo(Type type, JsonSerializerOptions options)
    {
        if (type == typeof(JsonModPreset))
        {
            return Create_JsonModPreset(options);
        }

        if (type == typeof(JsonModPresetEntry))
        {
            return Create_JsonModPresetEntry(options);
        }

        if (type == typeof(List<JsonModPresetEntry>))
        {
            return Create_ListJsonModPresetEntry(options);
        }

        // Member types are handled here as well so that the whole preset graph resolves through
        // this one resolver.
        if (type == typeof(DateTime))
        {
            return Create_DateTime(options);
        }

        if (type == typeof(Guid))
        {
            return Create_Guid(options);
        }

        if (type == typeof(string))
        {
            return Create_String(options);
        }

        return null;
    }

    /// <summary>
    /// Lets a converter registered in the options override the built-in contract: when one accepts
    /// the type, the result is a plain value info wrapping it and no object or list metadata is
    /// built. On false the out value is null and the caller must build its own.
    /// </summary>
    private static bool TryGetTypeInfoForRuntimeCustomConverter<TJsonMetadataType>(JsonSerializerOptions options, out JsonTypeInfo<TJsonMetadataType> jsonTypeInfo)
    {
        JsonConverter? converter = GetRuntimeConverterForType(typeof(TJsonMetadataType), options);
        if (converter != null)
        {
            jsonTypeInfo = JsonMetadataServices.CreateValueInfo<TJsonMetadataType>(options, converter);
            return true;
        }

        jsonTypeInfo = null;
        return false;
    }

    /// <summary>
    /// Converters are tried in registration order and the first whose CanConvert accepts the type
    /// wins; null entries are skipped, and ExpandConverter skips its own CanConvert check because
    /// it was just made.
    /// </summary>
    private static JsonConverter? GetRuntimeConverterForType(Type type, JsonSerializerOptions options)
    {
        for (int i = 0; i < options.Converters.Count; i++)
        {
            JsonConverter? converter = options.Converters[i];
            if (converter != null && converter.CanConvert(type))
            {
                return ExpandConverter(type, converter, options, validateCanConvert: false);
            }
        }

        return null;
    }

    /// <summary>
    /// A plain converter is returned as is; a factory is asked for the concrete converter for this
    /// type. A factory that yields null or another factory throws, because neither could convert a
    /// value.
    /// </summary>
    private static JsonConverter ExpandConverter(Type type, JsonConverter converter, JsonSerializerOptions options, bool validateCanConvert = true)
    {
        if (validateCanConvert && !converter.CanConvert(type))
        {
            throw new InvalidOperationException($"The converter '{converter.GetType()}' is not compatible with the type '{type}'.");
        }

        if (converter is JsonConverterFactory factory)
        {
            converter = factory.CreateConverter(type, options);
            if (converter is null || converter is JsonConverterFactory)
            {
                throw new InvalidOperationException($"The converter '{factory.GetType()}' cannot return null or a JsonConverterFactory instance.");
            }
        }

        return converter;
    }

    /// <summary>
    /// Object metadata for a preset: reads create it with the parameterless constructor and fill it
    /// through the property descriptors, which JsonModPresetPropInit builds only when first needed;
    /// writes may use JsonModPresetSerializeHandler.
    /// </summary>
    private JsonTypeInfo<JsonModPreset> Create_JsonModPreset(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<JsonModPreset>(options, out JsonTypeInfo<JsonModPreset> jsonTypeInfo))
        {
            var objectInfo = new JsonObjectInfoValues<JsonModPreset>
            {
                ObjectCreator = static () => new JsonModPreset(),
                ObjectWithParameterizedConstructorCreator = null,
                PropertyMetadataInitializer = _ => JsonModPresetPropInit(options),
                ConstructorParameterMetadataInitializer = null,
                ConstructorAttributeProviderFactory = static () => typeof(JsonModPreset).GetConstructor(InstanceMemberBindingFlags, null, [], null),
                SerializeHandler = JsonModPresetSerializeHandler
            };
            jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
            // Null here means the number handling in the options applies, not a setting of this
            // type.
            jsonTypeInfo.NumberHandling = null;
        }

        // Set on both branches, so converter-backed metadata also records this resolver as its
        // source.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    private static JsonPropertyInfo[] JsonModPresetPropInit(JsonSerializerOptions options)
    {
        // Two descriptors in declaration order, Created then Mods; the array size must match the
        // entries filled below.
        var properties = new JsonPropertyInfo[2];

        var info0 = new JsonPropertyInfoValues<DateTime>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(JsonModPreset),
            Converter = null,
            Getter = static obj => ((JsonModPreset)obj).Created,
            Setter = static (obj, value) => ((JsonModPreset)obj).Created = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Created",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(JsonModPreset).GetProperty("Created", InstanceMemberBindingFlags, null, typeof(DateTime), [], null),
        };
        properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);

        var info1 = new JsonPropertyInfoValues<List<JsonModPresetEntry>>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(JsonModPreset),
            Converter = null,
            Getter = static obj => ((JsonModPreset)obj).Mods,
            Setter = static (obj, value) => ((JsonModPreset)obj).Mods = value!,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Mods",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(JsonModPreset).GetProperty("Mods", InstanceMemberBindingFlags, null, typeof(List<JsonModPresetEntry>), [], null),
        };
        properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);
        // Mods is declared non-nullable, so both directions are marked non-nullable and options
        // that enforce nullable annotations will reject a null Mods on read or write.
        properties[1].IsGetNullable = false;
        properties[1].IsSetNullable = false;

        return properties;
    }

    /// <summary>
    /// A null preset becomes a JSON null. Otherwise Created is written as an ISO 8601 string and
    /// Mods through the list handler directly, so a converter registered for the list or entry type
    /// is not consulted on this path.
    /// </summary>
    private void JsonModPresetSerializeHandler(Utf8JsonWriter writer, JsonModPreset? value)
    {
        if (value is null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartObject();
        writer.WriteString(PropName_Created, value.Created);
        writer.WritePropertyName(PropName_Mods);
        ListJsonModPresetEntrySerializeHandler(writer, value.Mods);
        writer.WriteEndObject();
    }

    /// <summary>
    /// Same pattern as Create_JsonModPreset, with descriptors from JsonModPresetEntryPropInit and
    /// writes through JsonModPresetEntrySerializeHandler.
    /// </summary>
    private JsonTypeInfo<JsonModPresetEntry> Create_JsonModPresetEntry(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<JsonModPresetEntry>(options, out JsonTypeInfo<JsonModPresetEntry> jsonTypeInfo))
        {
            var objectInfo = new JsonObjectInfoValues<JsonModPresetEntry>
            {
                ObjectCreator = static () => new JsonModPresetEntry(),
                ObjectWithParameterizedConstructorCreator = null,
                PropertyMetadataInitializer = _ => JsonModPresetEntryPropInit(options),
                ConstructorParameterMetadataInitializer = null,
                ConstructorAttributeProviderFactory = static () => typeof(JsonModPresetEntry).GetConstructor(InstanceMemberBindingFlags, null, [], null),
                SerializeHandler = JsonModPresetEntrySerializeHandler
            };
            jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
            jsonTypeInfo.NumberHandling = null;
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    private static JsonPropertyInfo[] JsonModPresetEntryPropInit(JsonSerializerOptions options)
    {
        // Three descriptors in declaration order: ModId, FullPath, CustomName.
        var properties = new JsonPropertyInfo[3];

        var info0 = new JsonPropertyInfoValues<Guid>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(JsonModPresetEntry),
            Converter = null,
            Getter = static obj => ((JsonModPresetEntry)obj).ModId,
            Setter = static (obj, value) => ((JsonModPresetEntry)obj).ModId = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "ModId",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(JsonModPresetEntry).GetProperty("ModId", InstanceMemberBindingFlags, null, typeof(Guid), [], null),
        };
        properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);

        var info1 = new JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(JsonModPresetEntry),
            Converter = null,
            Getter = static obj => ((JsonModPresetEntry)obj).FullPath,
            Setter = static (obj, value) => ((JsonModPresetEntry)obj).FullPath = value!,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "FullPath",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(JsonModPresetEntry).GetProperty("FullPath", InstanceMemberBindingFlags, null, typeof(string), [], null),
        };
        properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);
        // FullPath is non-nullable like Mods; CustomName below keeps the default flags because its
        // declared type is string?.
        properties[1].IsGetNullable = false;
        properties[1].IsSetNullable = false;

        // string? is the same runtime type as string, which is why its attribute lookup searches
        // for typeof(string).
        var info2 = new JsonPropertyInfoValues<string?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(JsonModPresetEntry),
            Converter = null,
            Getter = static obj => ((JsonModPresetEntry)obj).CustomName,
            Setter = static (obj, value) => ((JsonModPresetEntry)obj).CustomName = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "CustomName",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(JsonModPresetEntry).GetProperty("CustomName", InstanceMemberBindingFlags, null, typeof(string), [], null),
        };
        properties[2] = JsonMetadataServices.CreatePropertyInfo(options, info2);

        return properties;
    }

    /// <summary>
    /// Writes the three fields in a fixed order, with ModId in the standard hyphenated Guid form. A
    /// null CustomName is written as an explicit JSON null rather than left out, since no ignore
    /// condition is checked here.
    /// </summary>
    private void JsonModPresetEntrySerializeHandler(Utf8JsonWriter writer, JsonModPresetEntry? value)
    {
        if (value is null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartObject();
        writer.WriteString(PropName_ModId, value.ModId);
        writer.WriteString(PropName_FullPath, value.FullPath);
        writer.WriteString(PropName_CustomName, value.CustomName);
        writer.WriteEndObject();
    }

    /// <summary>
    /// List metadata: a read starts from an empty list and appends each element, resolved through
    /// the entry metadata; writes may use the array handler.
    /// </summary>
    private JsonTypeInfo<List<JsonModPresetEntry>> Create_ListJsonModPresetEntry(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<List<JsonModPresetEntry>>(options, out JsonTypeInfo<List<JsonModPresetEntry>> jsonTypeInfo))
        {
            var info = new JsonCollectionInfoValues<List<JsonModPresetEntry>>
            {
                ObjectCreator = static () => new List<JsonModPresetEntry>(),
                SerializeHandler = ListJsonModPresetEntrySerializeHandler
            };
            jsonTypeInfo = JsonMetadataServices.CreateListInfo<List<JsonModPresetEntry>, JsonModPresetEntry>(options, info);
            jsonTypeInfo.NumberHandling = null;
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// One object per element, in index order: an empty list gives [], and a null element becomes
    /// null through the entry handler.
    /// </summary>
    private void ListJsonModPresetEntrySerializeHandler(Utf8JsonWriter writer, List<JsonModPresetEntry>? value)
    {
        if (value is null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartArray();
        for (int i = 0; i < value.Count; i++)
        {
            JsonModPresetEntrySerializeHandler(writer, value[i]);
        }

        writer.WriteEndArray();
    }

    /// <summary>
    /// This and the Guid and string versions below use the library's built-in converters unless the
    /// options register their own for the type.
    /// </summary>
    private JsonTypeInfo<DateTime> Create_DateTime(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<DateTime>(options, out JsonTypeInfo<DateTime> jsonTypeInfo))
        {
            jsonTypeInfo = JsonMetadataServices.CreateValueInfo<DateTime>(options, JsonMetadataServices.DateTimeConverter);
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    private JsonTypeInfo<Guid> Create_Guid(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<Guid>(options, out JsonTypeInfo<Guid> jsonTypeInfo))
        {
            jsonTypeInfo = JsonMetadataServices.CreateValueInfo<Guid>(options, JsonMetadataServices.GuidConverter);
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    private JsonTypeInfo<string> Create_String(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<string>(options, out JsonTypeInfo<string> jsonTypeInfo))
        {
            jsonTypeInfo = JsonMetadataServices.CreateValueInfo<string>(options, JsonMetadataServices.StringConverter);
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }
}
