/*
 * Adds the following to the partial context: the cached nullable-boolean type info, value metadata
 * for bool and bool?, and collection metadata for a moddable-object array and for lists of the
 * model types. Each Create_ method first lets TryGetTypeInfoForRuntimeCustomConverter supply the
 * info. Otherwise it builds the info with JsonMetadataServices, and in both cases it records this
 * context as the originating resolver. Each collection also has a SerializeHandler that writes
 * null for a null collection and otherwise a JSON array, handing the elements in index order to
 * the element type's handler.
 */
using System.Collections.Generic;
using System.Reflection;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using DrasaLio.Core.GamesService.JsonModels;
using JsonElement = DrasaLio.Core.GamesService.JsonModels.JsonElement;

namespace DrasaLio.Core.GamesService.Serialization;

internal partial class GameAssetsJsonContext
{
    /// <summary>
    /// Matches instance members of any visibility; the reflection lookups in the attribute-provider
    /// factories pass it.
    /// </summary>
    private const BindingFlags InstanceMemberBindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

    /// <summary>
    /// Cache slots that each stay null until first filled.
    /// </summary>
    private JsonTypeInfo<int?>? _NullableInt32;
    private JsonTypeInfo<bool?>? _NullableBoolean;
    private JsonTypeInfo<List<JsonBaseModdableObject>>? _ListJsonBaseModdableObject;
    private JsonTypeInfo<List<JsonBaseNameable>>? _ListJsonBaseNameable;
    private JsonTypeInfo<List<JsonCharacter>>? _ListJsonCharacter;
    private JsonTypeInfo<List<JsonWeapon>>? _ListJsonWeapon;

    /// <summary>
    /// The first read fetches the bool? metadata through the context's Options and caches it. The
    /// object writers use it to write nullable flags as true, false or null.
    /// </summary>
    public JsonTypeInfo<bool?> NullableBoolean => _NullableBoolean ??= (JsonTypeInfo<bool?>)Options.GetTypeInfo(typeof(bool?));

    private JsonTypeInfo<bool> Create_Boolean(JsonSerializerOptions options)
    {
        // When the helper returns false, the metadata is built here from the library's Boolean
        // converter.
        if (!TryGetTypeInfoForRuntimeCustomConverter<bool>(options, out JsonTypeInfo<bool> jsonTypeInfo))
        {
            jsonTypeInfo = JsonMetadataServices.CreateValueInfo<bool>(options, JsonMetadataServices.BooleanConverter);
        }

        // Records this context as the resolver that produced the info, whichever branch built it.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    private JsonTypeInfo<bool?> Create_NullableBoolean(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<bool?>(options, out JsonTypeInfo<bool?> jsonTypeInfo))
        {
            // The nullable converter wraps the bool converter: JSON null maps to null, and true
            // and false map to values.
            JsonConverter converter = JsonMetadataServices.GetNullableConverter<bool>(options);
            jsonTypeInfo = JsonMetadataServices.CreateValueInfo<bool?>(options, converter);
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    private JsonTypeInfo<JsonBaseModdableObject[]> Create_JsonBaseModdableObjectArray(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<JsonBaseModdableObject[]>(options, out JsonTypeInfo<JsonBaseModdableObject[]> jsonTypeInfo))
        {
            // There is no creator because the library builds the array itself after reading all
            // elements.
            var objectInfo = new JsonCollectionInfoValues<JsonBaseModdableObject[]>
            {
                ObjectCreator = null,
                SerializeHandler = JsonBaseModdableObjectArraySerializeHandler
            };
            jsonTypeInfo = JsonMetadataServices.CreateArrayInfo(options, objectInfo);
            // With no per-type number handling, the options decide how numbers are handled.
            jsonTypeInfo.NumberHandling = null;
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Writes null for a null array, [] for an empty one, and otherwise one object per element.
    /// </summary>
    private void JsonBaseModdableObjectArraySerializeHandler(Utf8JsonWriter writer, JsonBaseModdableObject[]? value)
    {
        if (value == null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartArray();
        for (int i = 0; i < value.Length; i++)
        {
            // Every element goes through the base-type writer. So members declared only on a
            // derived type, such as a weapon's Rarity and Type, are not written.
            JsonBaseModdableObjectSerializeHandler(writer, value[i]);
        }
        writer.WriteEndArray();
    }

    private JsonTypeInfo<List<JsonCharacter>> Create_ListJsonCharacter(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<List<JsonCharacter>>(options, out JsonTypeInfo<List<JsonCharacter>> jsonTypeInfo))
        {
            // Reading starts from this empty list and adds each element as it is read.
            var objectInfo = new JsonCollectionInfoValues<List<JsonCharacter>>
            {
                ObjectCreator = static () => new List<JsonCharacter>(),
                SerializeHandler = ListJsonCharacterSerializeHandler
            };
            // CreateListInfo takes both the list type and its element type.
            jsonTypeInfo = JsonMetadataServices.CreateListInfo<List<JsonCharacter>, JsonCharacter>(options, objectInfo);
            jsonTypeInfo.NumberHandling = null;
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// A null list becomes JSON null; otherwise the elements are written in index order.
    /// </summary>
    private void ListJsonCharacterSerializeHandler(Utf8JsonWriter writer, List<JsonCharacter>? value)
    {
        if (value == null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartArray();
        for (int i = 0; i < value.Count; i++)
        {
            JsonCharacterSerializeHandler(writer, value[i]);
        }
        writer.WriteEndArray();
    }

    /// <summary>
    /// Same shape as the character list: an empty list to fill on read, plus a direct writer.
    /// </summary>
    private JsonTypeInfo<List<JsonCharacterSkin>> Create_ListJsonCharacterSkin(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<List<JsonCharacterSkin>>(options, out JsonTypeInfo<List<JsonCharacterSkin>> jsonTypeInfo))
        {
            var objectInfo = new JsonCollectionInfoValues<List<JsonCharacterSkin>>
            {
                ObjectCreator = static () => new List<JsonCharacterSkin>(),
                SerializeHandler = ListJsonCharacterSkinSerializeHandler
            };
            jsonTypeInfo = JsonMetadataServices.CreateListInfo<List<JsonCharacterSkin>, JsonCharacterSkin>(options, objectInfo);
            jsonTypeInfo.NumberHandling = null;
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Writes each skin through JsonCharacterSkinSerializeHandler; an empty list yields [].
    /// </summary>
    private void ListJsonCharacterSkinSerializeHandler(Utf8JsonWriter writer, List<JsonCharacterSkin>? value)
    {
        if (value == null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartArray();
        for (int i = 0; i < value.Count; i++)
        {
            JsonCharacterSkinSerializeHandler(writer, value[i]);
        }
        writer.WriteEndArray();
    }

    private JsonTypeInfo<List<JsonClasses>> Create_ListJsonClasses(JsonSerializerOptions options)
    {
        // If the helper yields metadata, that metadata is used unchanged apart from the resolver
        // stamp below.
        if (!TryGetTypeInfoForRuntimeCustomConverter<List<JsonClasses>>(options, out JsonTypeInfo<List<JsonClasses>> jsonTypeInfo))
        {
            var objectInfo = new JsonCollectionInfoValues<List<JsonClasses>>
            {
                ObjectCreator = static () => new List<JsonClasses>(),
                SerializeHandler = ListJsonClassesSerializeHandler
            };
            jsonTypeInfo = JsonMetadataServices.CreateListInfo<List<JsonClasses>, JsonClasses>(options, objectInfo);
            jsonTypeInfo.NumberHandling = null;
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// A list of two classes writes [ {...}, {...} ], one object per element in list order.
    /// </summary>
    private void ListJsonClassesSerializeHandler(Utf8JsonWriter writer, List<JsonClasses>? value)
    {
        if (value == null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartArray();
        for (int i = 0; i < value.Count; i++)
        {
            JsonClassesSerializeHandler(writer, value[i]);
        }
        writer.WriteEndArray();
    }

    private JsonTypeInfo<List<JsonCustom>> Create_ListJsonCustom(JsonSerializerOptions options)
    {
        // Custom-category lists follow the same pattern. Their Items arrays are written by the
        // array writer above.
        if (!TryGetTypeInfoForRuntimeCustomConverter<List<JsonCustom>>(options, out JsonTypeInfo<List<JsonCustom>> jsonTypeInfo))
        {
            var objectInfo = new JsonCollectionInfoValues<List<JsonCustom>>
            {
                ObjectCreator = static () => new List<JsonCustom>(),
                SerializeHandler = ListJsonCustomSerializeHandler
            };
            jsonTypeInfo = JsonMetadataServices.CreateListInfo<List<JsonCustom>, JsonCustom>(options, objectInfo);
            jsonTypeInfo.NumberHandling = null;
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    private void ListJsonCustomSerializeHandler(Utf8JsonWriter writer, List<JsonCustom>? value)
    {
        if (value == null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartArray();
        for (int i = 0; i < value.Count; i++)
        {
            // Each category goes to JsonCustomSerializeHandler, which writes a null element as
            // JSON null.
            JsonCustomSerializeHandler(writer, value[i]);
        }
        writer.WriteEndArray();
    }

    /// <summary>
    /// Metadata for lists of the model JsonElement (not the System.Text.Json struct), because of
    /// the alias.
    /// </summary>
    private JsonTypeInfo<List<JsonElement>> Create_ListJsonElement(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<List<JsonElement>>(options, out JsonTypeInfo<List<JsonElement>> jsonTypeInfo))
        {
            var objectInfo = new JsonCollectionInfoValues<List<JsonElement>>
            {
                ObjectCreator = static () => new List<JsonElement>(),
                SerializeHandler = ListJsonElementSerializeHandler
            };
            jsonTypeInfo = JsonMetadataServices.CreateListInfo<List<JsonElement>, JsonElement>(options, objectInfo);
            jsonTypeInfo.NumberHandling = null;
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    private void ListJsonElementSerializeHandler(Utf8JsonWriter writer, List<JsonElement>? value)
    {
        if (value == null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartArray();
        for (int i = 0; i < value.Count; i++)
        {
            // Null entries come out as null through JsonElementSerializeHandler's own null check.
            JsonElementSerializeHandler(writer, value[i]);
        }
        writer.WriteEndArray();
    }

    private JsonTypeInfo<List<JsonGame>> Create_ListJsonGame(JsonSerializerOptions options)
    {
        // Game lists: the helper is consulted first; otherwise an empty-list creator and a direct
        // writer are used.
        if (!TryGetTypeInfoForRuntimeCustomConverter<List<JsonGame>>(options, out JsonTypeInfo<List<JsonGame>> jsonTypeInfo))
        {
            var objectInfo = new JsonCollectionInfoValues<List<JsonGame>>
            {
                ObjectCreator = static () => new List<JsonGame>(),
                SerializeHandler = ListJsonGameSerializeHandler
            };
            jsonTypeInfo = JsonMetadataServices.CreateListInfo<List<JsonGame>, JsonGame>(options, objectInfo);
            jsonTypeInfo.NumberHandling = null;
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    private void ListJsonGameSerializeHandler(Utf8JsonWriter writer, List<JsonGame>? value)
    {
        if (value == null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartArray();
        for (int i = 0; i < value.Count; i++)
        {
            // Each game writes nine string members, and any null member string is written as JSON
            // null.
            JsonGameSerializeHandler(writer, value[i]);
        }
        writer.WriteEndArray();
    }

    private JsonTypeInfo<List<JsonNpc>> Create_ListJsonNpc(JsonSerializerOptions options)
    {
        // NPC lists pair an empty-list creator with a writer that emits the same six members as
        // the moddable base.
        if (!TryGetTypeInfoForRuntimeCustomConverter<List<JsonNpc>>(options, out JsonTypeInfo<List<JsonNpc>> jsonTypeInfo))
        {
            var objectInfo = new JsonCollectionInfoValues<List<JsonNpc>>
            {
                ObjectCreator = static () => new List<JsonNpc>(),
                SerializeHandler = ListJsonNpcSerializeHandler
            };
            jsonTypeInfo = JsonMetadataServices.CreateListInfo<List<JsonNpc>, JsonNpc>(options, objectInfo);
            jsonTypeInfo.NumberHandling = null;
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    private void ListJsonNpcSerializeHandler(Utf8JsonWriter writer, List<JsonNpc>? value)
    {
        if (value == null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartArray();
        for (int i = 0; i < value.Count; i++)
        {
            JsonNpcSerializeHandler(writer, value[i]);
        }
        writer.WriteEndArray();
    }

    private JsonTypeInfo<List<JsonOverride>> Create_ListJsonOverride(JsonSerializerOptions options)
    {
        // The created list is mutable, so the reader can append override entries as it goes.
        if (!TryGetTypeInfoForRuntimeCustomConverter<List<JsonOverride>>(options, out JsonTypeInfo<List<JsonOverride>> jsonTypeInfo))
        {
            var objectInfo = new JsonCollectionInfoValues<List<JsonOverride>>
            {
                ObjectCreator = static () => new List<JsonOverride>(),
                SerializeHandler = ListJsonOverrideSerializeHandler
            };
            jsonTypeInfo = JsonMetadataServices.CreateListInfo<List<JsonOverride>, JsonOverride>(options, objectInfo);
            jsonTypeInfo.NumberHandling = null;
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    private void ListJsonOverrideSerializeHandler(Utf8JsonWriter writer, List<JsonOverride>? value)
    {
        if (value == null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartArray();
        for (int i = 0; i < value.Count; i++)
        {
            // Each override is written with its key collection, flags and names by
            // JsonOverrideSerializeHandler.
            JsonOverrideSerializeHandler(writer, value[i]);
        }
        writer.WriteEndArray();
    }
}
