/*
 * Builds System.Text.Json metadata and direct writers for the game-asset model classes within the
 * partial context. A Create_ method first lets TryGetTypeInfoForRuntimeCustomConverter supply the
 * info. Otherwise it builds object info from a parameterless creator, a lazily run PropInit method
 * and a SerializeHandler. PropInit describes each property with getter, setter and reflection
 * lookup, and the SerializeHandler writes the object member by member. The writers take member
 * names from the PropName_ values and share the NullableBoolean info and the array and collection
 * writers with the companion part. Every Create_ method stamps its result with this context as the
 * originating resolver.
 */
#pragma warning disable CS8603 // GetProperty and GetConstructor are declared as returning null when nothing matches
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
    /// Metadata for the moddable base type, which is also the element type of custom-category Items
    /// arrays.
    /// </summary>
    private JsonTypeInfo<JsonBaseModdableObject> Create_JsonBaseModdableObject(JsonSerializerOptions options)
    {
        // If the helper returns true, its info is kept and only the resolver stamp below applies.
        // Otherwise the object metadata is assembled here.
        if (!TryGetTypeInfoForRuntimeCustomConverter<JsonBaseModdableObject>(options, out JsonTypeInfo<JsonBaseModdableObject> jsonTypeInfo))
        {
            // Reading creates the object with the parameterless constructor and then fills it
            // through the property setters, since no parameterized constructor or constructor
            // parameters are given. The property list comes lazily from
            // JsonBaseModdableObjectPropInit, using the options captured here and ignoring the
            // context argument. The constructor factory finds the parameterless constructor by
            // reflection so its attributes can be read.
            var objectInfo = new JsonObjectInfoValues<JsonBaseModdableObject>
            {
                ObjectCreator = static () => new JsonBaseModdableObject(),
                ObjectWithParameterizedConstructorCreator = null,
                PropertyMetadataInitializer = _ => JsonBaseModdableObjectPropInit(options),
                ConstructorParameterMetadataInitializer = null,
                ConstructorAttributeProviderFactory = static () => typeof(JsonBaseModdableObject).GetConstructor(InstanceMemberBindingFlags, null, [], null),
                SerializeHandler = JsonBaseModdableObjectSerializeHandler
            };
            // CreateObjectInfo combines the creator, the property initializer and the direct
            // writer into one JsonTypeInfo tied to these options.
            jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
            // With no per-type number handling, the options' setting applies to any numbers in
            // this type.
            jsonTypeInfo.NumberHandling = null;
        }

        // The resolver stamp is applied on both paths, including to info the helper supplied.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Describes all six serialized properties: the four declared on this class in slots 0 to 3,
    /// then the two inherited names in slots 4 and 5. This is the same order the direct writer
    /// uses.
    /// </summary>
    private static JsonPropertyInfo[] JsonBaseModdableObjectPropInit(JsonSerializerOptions options)
    {
        // The length must equal the number of slots filled below: an extra assignment would throw
        // IndexOutOfRangeException, and a skipped one would leave a null entry.
        var properties = new JsonPropertyInfo[6];

        // ModFilesName is declared string?, so the description is typed string? and no nullability
        // flags are changed after creation.
        var info0 = new JsonPropertyInfoValues<string?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(JsonBaseModdableObject),
            Converter = null,
            Getter = static obj => ((JsonBaseModdableObject)obj).ModFilesName,
            Setter = static (obj, value) => ((JsonBaseModdableObject)obj).ModFilesName = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "ModFilesName",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(JsonBaseModdableObject).GetProperty("ModFilesName", InstanceMemberBindingFlags, null, typeof(string), [], null),
        };
        // CreatePropertyInfo turns the plain description into the library's JsonPropertyInfo for
        // these options and stores it at slot 0.
        properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);

        // Typed bool? with no converter given, so the options resolve the converter for bool?, and
        // a JSON null reads as a null flag.
        var info1 = new JsonPropertyInfoValues<bool?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(JsonBaseModdableObject),
            Converter = null,
            Getter = static obj => ((JsonBaseModdableObject)obj).IsMultiMod,
            Setter = static (obj, value) => ((JsonBaseModdableObject)obj).IsMultiMod = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "IsMultiMod",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(JsonBaseModdableObject).GetProperty("IsMultiMod", InstanceMemberBindingFlags, null, typeof(bool?), [], null),
        };
        // Slot 1 holds the multi-mod flag, the only non-string member of this type.
        properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);

        // Image is optional text; its getter and setter cast the boxed object to
        // JsonBaseModdableObject before touching it.
        var info2 = new JsonPropertyInfoValues<string?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(JsonBaseModdableObject),
            Converter = null,
            Getter = static obj => ((JsonBaseModdableObject)obj).Image,
            Setter = static (obj, value) => ((JsonBaseModdableObject)obj).Image = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Image",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(JsonBaseModdableObject).GetProperty("Image", InstanceMemberBindingFlags, null, typeof(string), [], null),
        };
        properties[2] = JsonMetadataServices.CreatePropertyInfo(options, info2);

        // ModCategory is the last of the four members this class declares itself, and it takes
        // slot 3.
        var info3 = new JsonPropertyInfoValues<string?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(JsonBaseModdableObject),
            Converter = null,
            Getter = static obj => ((JsonBaseModdableObject)obj).ModCategory,
            Setter = static (obj, value) => ((JsonBaseModdableObject)obj).ModCategory = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "ModCategory",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(JsonBaseModdableObject).GetProperty("ModCategory", InstanceMemberBindingFlags, null, typeof(string), [], null),
        };
        properties[3] = JsonMetadataServices.CreatePropertyInfo(options, info3);

        // InternalName is declared on JsonBaseNameable, so DeclaringType and the casts name the
        // base class. The cast succeeds because JsonBaseModdableObject derives from it.
        var info4 = new JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(JsonBaseNameable),
            Converter = null,
            Getter = static obj => ((JsonBaseNameable)obj).InternalName,
            Setter = static (obj, value) => ((JsonBaseNameable)obj).InternalName = value!,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "InternalName",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(JsonBaseNameable).GetProperty("InternalName", InstanceMemberBindingFlags, null, typeof(string), [], null),
        };
        // Slot 4 is created first; the two lines after it then change flags on that same info
        // object.
        properties[4] = JsonMetadataServices.CreatePropertyInfo(options, info4);
        // InternalName is a non-nullable string, so both directions are marked as not accepting
        // null. When the options respect nullable annotations, a null read or written here is
        // rejected.
        properties[4].IsGetNullable = false;
        properties[4].IsSetNullable = false;

        // DisplayName mirrors InternalName: it is inherited, non-nullable, and gets the same two
        // flags once created.
        var info5 = new JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(JsonBaseNameable),
            Converter = null,
            Getter = static obj => ((JsonBaseNameable)obj).DisplayName,
            Setter = static (obj, value) => ((JsonBaseNameable)obj).DisplayName = value!,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "DisplayName",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(JsonBaseNameable).GetProperty("DisplayName", InstanceMemberBindingFlags, null, typeof(string), [], null),
        };
        properties[5] = JsonMetadataServices.CreatePropertyInfo(options, info5);
        // Slot 5 gets the same treatment, while the four nullable members above keep the library's
        // defaults.
        properties[5].IsGetNullable = false;
        properties[5].IsSetNullable = false;

        // The library calls this when it first needs the properties of the type, not when the type
        // info is created.
        return properties;
    }

    /// <summary>
    /// Writes one moddable object straight to the writer in slot order, without going through the
    /// per-property metadata.
    /// </summary>
    private void JsonBaseModdableObjectSerializeHandler(Utf8JsonWriter writer, JsonBaseModdableObject? value)
    {
        // A null object is written as the JSON literal null and nothing else.
        if (value == null)
        {
            writer.WriteNullValue();
            return;
        }

        // Opens the object; every one of the six members below is written unconditionally before
        // it closes.
        writer.WriteStartObject();
        // WriteString writes JSON null for a null string, so ModFilesName appears even when it is
        // unset.
        writer.WriteString(PropName_modFilesName, value.ModFilesName);
        // The name is written alone here, so the Serialize call right after must supply exactly
        // one value for it.
        writer.WritePropertyName(PropName_isMultiMod);
        // The nullable flag goes through the cached NullableBoolean info and comes out as true,
        // false or null.
        JsonSerializer.Serialize(writer, value.IsMultiMod, NullableBoolean);
        writer.WriteString(PropName_image, value.Image);
        writer.WriteString(PropName_modCategory, value.ModCategory);
        // The inherited names come last, matching slots 4 and 5 of the property list.
        writer.WriteString(PropName_internalName, value.InternalName);
        writer.WriteString(PropName_displayName, value.DisplayName);
        writer.WriteEndObject();
    }

    /// <summary>
    /// Metadata for the plain name-only base type, with its own creator, property list and writer.
    /// </summary>
    private JsonTypeInfo<JsonBaseNameable> Create_JsonBaseNameable(JsonSerializerOptions options)
    {
        // On the helper path, none of the object metadata below is built; only the resolver stamp
        // applies.
        if (!TryGetTypeInfoForRuntimeCustomConverter<JsonBaseNameable>(options, out JsonTypeInfo<JsonBaseNameable> jsonTypeInfo))
        {
            // Same creator pattern as the moddable type: parameterless construction, setters
            // afterwards, and properties from JsonBaseNameablePropInit.
            var objectInfo = new JsonObjectInfoValues<JsonBaseNameable>
            {
                ObjectCreator = static () => new JsonBaseNameable(),
                ObjectWithParameterizedConstructorCreator = null,
                PropertyMetadataInitializer = _ => JsonBaseNameablePropInit(options),
                ConstructorParameterMetadataInitializer = null,
                ConstructorAttributeProviderFactory = static () => typeof(JsonBaseNameable).GetConstructor(InstanceMemberBindingFlags, null, [], null),
                SerializeHandler = JsonBaseNameableSerializeHandler
            };
            jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
            jsonTypeInfo.NumberHandling = null;
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Only the two names. Both are declared on this class, so the casts target the type itself.
    /// </summary>
    private static JsonPropertyInfo[] JsonBaseNameablePropInit(JsonSerializerOptions options)
    {
        // Two slots, for InternalName and DisplayName in that order.
        var properties = new JsonPropertyInfo[2];

        var info0 = new JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(JsonBaseNameable),
            Converter = null,
            Getter = static obj => ((JsonBaseNameable)obj).InternalName,
            Setter = static (obj, value) => ((JsonBaseNameable)obj).InternalName = value!,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "InternalName",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(JsonBaseNameable).GetProperty("InternalName", InstanceMemberBindingFlags, null, typeof(string), [], null),
        };
        properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);
        // Both names are flagged non-nullable for get and set, as in every name pair described in
        // these methods.
        properties[0].IsGetNullable = false;
        properties[0].IsSetNullable = false;

        var info1 = new JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(JsonBaseNameable),
            Converter = null,
            Getter = static obj => ((JsonBaseNameable)obj).DisplayName,
            Setter = static (obj, value) => ((JsonBaseNameable)obj).DisplayName = value!,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "DisplayName",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(JsonBaseNameable).GetProperty("DisplayName", InstanceMemberBindingFlags, null, typeof(string), [], null),
        };
        properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);
        properties[1].IsGetNullable = false;
        properties[1].IsSetNullable = false;

        return properties;
    }

    /// <summary>
    /// For a name pair with InternalName "a" and DisplayName null, this writes an object whose
    /// first member is "a" and whose second is null.
    /// </summary>
    private void JsonBaseNameableSerializeHandler(Utf8JsonWriter writer, JsonBaseNameable? value)
    {
        if (value == null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartObject();
        writer.WriteString(PropName_internalName, value.InternalName);
        writer.WriteString(PropName_displayName, value.DisplayName);
        writer.WriteEndObject();
    }

    /// <summary>
    /// Metadata for characters; the property list and writer come from JsonCharacterPropInit and
    /// JsonCharacterSerializeHandler.
    /// </summary>
    private JsonTypeInfo<JsonCharacter> Create_JsonCharacter(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<JsonCharacter>(options, out JsonTypeInfo<JsonCharacter> jsonTypeInfo))
        {
            // Reading starts from a new JsonCharacter, so Keys holds an empty array until the JSON
            // supplies one.
            var objectInfo = new JsonObjectInfoValues<JsonCharacter>
            {
                ObjectCreator = static () => new JsonCharacter(),
                ObjectWithParameterizedConstructorCreator = null,
                PropertyMetadataInitializer = _ => JsonCharacterPropInit(options),
                ConstructorParameterMetadataInitializer = null,
                ConstructorAttributeProviderFactory = static () => typeof(JsonCharacter).GetConstructor(InstanceMemberBindingFlags, null, [], null),
                SerializeHandler = JsonCharacterSerializeHandler
            };
            jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
            jsonTypeInfo.NumberHandling = null;
        }

        // The stamp is applied whether the helper or the code above produced the info.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Describes the four members of a custom category. All are declared on JsonCustom and all are
    /// nullable, so no slot has its nullability flags changed.
    /// </summary>
    private static JsonPropertyInfo[] JsonCustomPropInit(JsonSerializerOptions options)
    {
        // Four slots: three category names, then the Items array.
        var properties = new JsonPropertyInfo[4];

        // CategoryInternalName is optional text; a JSON object without it leaves the property
        // null.
        var info0 = new JsonPropertyInfoValues<string?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(JsonCustom),
            Converter = null,
            Getter = static obj => ((JsonCustom)obj).CategoryInternalName,
            Setter = static (obj, value) => ((JsonCustom)obj).CategoryInternalName = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "CategoryInternalName",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(JsonCustom).GetProperty("CategoryInternalName", InstanceMemberBindingFlags, null, typeof(string), [], null),
        };
        properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);

        // CategoryName uses the same optional-string description in slot 1.
        var info1 = new JsonPropertyInfoValues<string?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(JsonCustom),
            Converter = null,
            Getter = static obj => ((JsonCustom)obj).CategoryName,
            Setter = static (obj, value) => ((JsonCustom)obj).CategoryName = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "CategoryName",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(JsonCustom).GetProperty("CategoryName", InstanceMemberBindingFlags, null, typeof(string), [], null),
        };
        properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);

        // CategoryNamePlural is the last string member and sits in slot 2.
        var info2 = new JsonPropertyInfoValues<string?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(JsonCustom),
            Converter = null,
            Getter = static obj => ((JsonCustom)obj).CategoryNamePlural,
            Setter = static (obj, value) => ((JsonCustom)obj).CategoryNamePlural = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "CategoryNamePlural",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(JsonCustom).GetProperty("CategoryNamePlural", InstanceMemberBindingFlags, null, typeof(string), [], null),
        };
        properties[2] = JsonMetadataServices.CreatePropertyInfo(options, info2);

        // Items is typed JsonBaseModdableObject[]? and gets its converter from the options. The
        // reflection lookup names the plain array type because the nullable annotation is not part
        // of the runtime type.
        var info3 = new JsonPropertyInfoValues<JsonBaseModdableObject[]?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(JsonCustom),
            Converter = null,
            Getter = static obj => ((JsonCustom)obj).Items,
            Setter = static (obj, value) => ((JsonCustom)obj).Items = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Items",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(JsonCustom).GetProperty("Items", InstanceMemberBindingFlags, null, typeof(JsonBaseModdableObject[]), [], null),
        };
        properties[3] = JsonMetadataServices.CreatePropertyInfo(options, info3);

        // The slot order here is the order the custom-category writer uses.
        return properties;
    }

    /// <summary>
    /// Writes a custom category directly: the three names first, Items last.
    /// </summary>
    private void JsonCustomSerializeHandler(Utf8JsonWriter writer, JsonCustom? value)
    {
        // A null category becomes JSON null with no object started.
        if (value == null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartObject();
        writer.WriteString(PropName_categoryInternalName, value.CategoryInternalName);
        writer.WriteString(PropName_categoryName, value.CategoryName);
        writer.WriteString(PropName_categoryNamePlural, value.CategoryNamePlural);
        // Items is written by the array writer directly rather than through a type info. Null
        // Items give null, and each item is written in the base moddable-object shape.
        writer.WritePropertyName(PropName_items);
        JsonBaseModdableObjectArraySerializeHandler(writer, value.Items);
        writer.WriteEndObject();
    }

    /// <summary>
    /// Metadata for the model JsonElement; the alias at the top keeps this name from meaning the
    /// System.Text.Json struct.
    /// </summary>
    private JsonTypeInfo<JsonElement> Create_JsonElement(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<JsonElement>(options, out JsonTypeInfo<JsonElement> jsonTypeInfo))
        {
            // Elements add no members, so the creator and the two-name property list are all a
            // reader needs.
            var objectInfo = new JsonObjectInfoValues<JsonElement>
            {
                ObjectCreator = static () => new JsonElement(),
                ObjectWithParameterizedConstructorCreator = null,
                PropertyMetadataInitializer = _ => JsonElementPropInit(options),
                ConstructorParameterMetadataInitializer = null,
                ConstructorAttributeProviderFactory = static () => typeof(JsonElement).GetConstructor(InstanceMemberBindingFlags, null, [], null),
                SerializeHandler = JsonElementSerializeHandler
            };
            // CreateObjectInfo binds this element metadata to the given options.
            jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
            // Number handling is left to the options, even though this type has no numeric
            // members.
            jsonTypeInfo.NumberHandling = null;
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// The same two entries as the name-only base, declared on JsonBaseNameable and reached through
    /// a cast from JsonElement.
    /// </summary>
    private static JsonPropertyInfo[] JsonElementPropInit(JsonSerializerOptions options)
    {
        var properties = new JsonPropertyInfo[2];

        var info0 = new JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(JsonBaseNameable),
            Converter = null,
            Getter = static obj => ((JsonBaseNameable)obj).InternalName,
            Setter = static (obj, value) => ((JsonBaseNameable)obj).InternalName = value!,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "InternalName",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(JsonBaseNameable).GetProperty("InternalName", InstanceMemberBindingFlags, null, typeof(string), [], null),
        };
        properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);
        // Get and set of InternalName reject null only when the options respect nullable
        // annotations.
        properties[0].IsGetNullable = false;
        properties[0].IsSetNullable = false;

        var info1 = new JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(JsonBaseNameable),
            Converter = null,
            Getter = static obj => ((JsonBaseNameable)obj).DisplayName,
            Setter = static (obj, value) => ((JsonBaseNameable)obj).DisplayName = value!,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "DisplayName",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(JsonBaseNameable).GetProperty("DisplayName", InstanceMemberBindingFlags, null, typeof(string), [], null),
        };
        properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);
        properties[1].IsGetNullable = false;
        properties[1].IsSetNullable = false;

        return properties;
    }

    /// <summary>
    /// An element writes exactly its internal and display names, or null for a null element.
    /// </summary>
    private void JsonElementSerializeHandler(Utf8JsonWriter writer, JsonElement? value)
    {
        if (value == null)
        {
            writer.WriteNullValue();
            return;
        }

        // The object opened here holds just the two name members, in the same order as the
        // property list.
        writer.WriteStartObject();
        writer.WriteString(PropName_internalName, value.InternalName);
        writer.WriteString(PropName_displayName, value.DisplayName);
        writer.WriteEndObject();
    }

    /// <summary>
    /// Metadata for the game settings type, which inherits nothing and has nine string members.
    /// </summary>
    private JsonTypeInfo<JsonGame> Create_JsonGame(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<JsonGame>(options, out JsonTypeInfo<JsonGame> jsonTypeInfo))
        {
            // Games are likewise created empty and filled through setters, and JsonGamePropInit
            // supplies the nine properties.
            var objectInfo = new JsonObjectInfoValues<JsonGame>
            {
                ObjectCreator = static () => new JsonGame(),
                ObjectWithParameterizedConstructorCreator = null,
                PropertyMetadataInitializer = _ => JsonGamePropInit(options),
                ConstructorParameterMetadataInitializer = null,
                ConstructorAttributeProviderFactory = static () => typeof(JsonGame).GetConstructor(InstanceMemberBindingFlags, null, [], null),
                SerializeHandler = JsonGameSerializeHandler
            };
            // The result is a JsonTypeInfo<JsonGame> bound to these options; the stamp below still
            // follows.
            jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
            jsonTypeInfo.NumberHandling = null;
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Nine entries, one per member of JsonGame. Each is a non-nullable string declared on JsonGame
    /// itself, so every slot gets both nullability flags.
    /// </summary>
    private static JsonPropertyInfo[] JsonGamePropInit(JsonSerializerOptions options)
    {
        // The length of nine must match slots 0 to 8 filled below.
        var properties = new JsonPropertyInfo[9];

        // GameName goes in slot 0. The ! in the setter is only an annotation and checks nothing at
        // run time.
        var info0 = new JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(JsonGame),
            Converter = null,
            Getter = static obj => ((JsonGame)obj).GameName,
            Setter = static (obj, value) => ((JsonGame)obj).GameName = value!,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "GameName",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(JsonGame).GetProperty("GameName", InstanceMemberBindingFlags, null, typeof(string), [], null),
        };
        properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);
        // With nullable annotations respected, a JSON null for GameName fails instead of storing
        // null.
        properties[0].IsGetNullable = false;
        properties[0].IsSetNullable = false;

        var info1 = new JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(JsonGame),
            Converter = null,
            Getter = static obj => ((JsonGame)obj).GameShortName,
            Setter = static (obj, value) => ((JsonGame)obj).GameShortName = value!,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "GameShortName",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(JsonGame).GetProperty("GameShortName", InstanceMemberBindingFlags, null, typeof(string), [], null),
        };
        properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);
        properties[1].IsGetNullable = false;
        properties[1].IsSetNullable = false;

        // GameIcon fills slot 2 with the same non-nullable string description.
        var info2 = new JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(JsonGame),
            Converter = null,
            Getter = static obj => ((JsonGame)obj).GameIcon,
            Setter = static (obj, value) => ((JsonGame)obj).GameIcon = value!,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "GameIcon",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(JsonGame).GetProperty("GameIcon", InstanceMemberBindingFlags, null, typeof(string), [], null),
        };
        properties[2] = JsonMetadataServices.CreatePropertyInfo(options, info2);
        properties[2].IsGetNullable = false;
        properties[2].IsSetNullable = false;

        // Slot 3 holds RarityName; like the others, its getter casts the boxed object to JsonGame.
        var info3 = new JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(JsonGame),
            Converter = null,
            Getter = static obj => ((JsonGame)obj).RarityName,
            Setter = static (obj, value) => ((JsonGame)obj).RarityName = value!,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "RarityName",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(JsonGame).GetProperty("RarityName", InstanceMemberBindingFlags, null, typeof(string), [], null),
        };
        properties[3] = JsonMetadataServices.CreatePropertyInfo(options, info3);
        properties[3].IsGetNullable = false;
        properties[3].IsSetNullable = false;

        // GameBananaUrl in slot 4 is stored as plain text, and nothing here checks that it is a
        // URL.
        var info4 = new JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(JsonGame),
            Converter = null,
            Getter = static obj => ((JsonGame)obj).GameBananaUrl,
            Setter = static (obj, value) => ((JsonGame)obj).GameBananaUrl = value!,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "GameBananaUrl",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(JsonGame).GetProperty("GameBananaUrl", InstanceMemberBindingFlags, null, typeof(string), [], null),
        };
        properties[4] = JsonMetadataServices.CreatePropertyInfo(options, info4);
        properties[4].IsGetNullable = false;
        properties[4].IsSetNullable = false;

        // Slots 5 to 8 describe the four model-importer members, starting with its URL.
        var info5 = new JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(JsonGame),
            Converter = null,
            Getter = static obj => ((JsonGame)obj).GameModelImporterUrl,
            Setter = static (obj, value) => ((JsonGame)obj).GameModelImporterUrl = value!,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "GameModelImporterUrl",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(JsonGame).GetProperty("GameModelImporterUrl", InstanceMemberBindingFlags, null, typeof(string), [], null),
        };
        properties[5] = JsonMetadataServices.CreatePropertyInfo(options, info5);
        properties[5].IsGetNullable = false;
        properties[5].IsSetNullable = false;

        var info6 = new JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(JsonGame),
            Converter = null,
            Getter = static obj => ((JsonGame)obj).GameModelImporterName,
            Setter = static (obj, value) => ((JsonGame)obj).GameModelImporterName = value!,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "GameModelImporterName",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(JsonGame).GetProperty("GameModelImporterName", InstanceMemberBindingFlags, null, typeof(string), [], null),
        };
        properties[6] = JsonMetadataServices.CreatePropertyInfo(options, info6);
        properties[6].IsGetNullable = false;
        properties[6].IsSetNullable = false;

        var info7 = new JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(JsonGame),
            Converter = null,
            Getter = static obj => ((JsonGame)obj).GameModelImporterShortName,
            Setter = static (obj, value) => ((JsonGame)obj).GameModelImporterShortName = value!,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "GameModelImporterShortName",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(JsonGame).GetProperty("GameModelImporterShortName", InstanceMemberBindingFlags, null, typeof(string), [], null),
        };
        properties[7] = JsonMetadataServices.CreatePropertyInfo(options, info7);
        properties[7].IsGetNullable = false;
        properties[7].IsSetNullable = false;

        // The last slot, 8, describes the importer executable name.
        var info8 = new JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(JsonGame),
            Converter = null,
            Getter = static obj => ((JsonGame)obj).GameModelImporterExeName,
            Setter = static (obj, value) => ((JsonGame)obj).GameModelImporterExeName = value!,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "GameModelImporterExeName",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(JsonGame).GetProperty("GameModelImporterExeName", InstanceMemberBindingFlags, null, typeof(string), [], null),
        };
        properties[8] = JsonMetadataServices.CreatePropertyInfo(options, info8);
        properties[8].IsGetNullable = false;
        properties[8].IsSetNullable = false;

        // Returns the filled array, whose order is the order JsonGameSerializeHandler writes in.
        return properties;
    }

    /// <summary>
    /// Writes a game as an object of nine string members in property-list order, or null for a null
    /// game.
    /// </summary>
    private void JsonGameSerializeHandler(Utf8JsonWriter writer, JsonGame? value)
    {
        if (value == null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartObject();
        // Each WriteString writes null when its member is null. So a game read from JSON that
        // lacked a member writes that member back as null.
        writer.WriteString(PropName_gameName, value.GameName);
        writer.WriteString(PropName_gameShortName, value.GameShortName);
        writer.WriteString(PropName_gameIcon, value.GameIcon);
        writer.WriteString(PropName_rarityName, value.RarityName);
        writer.WriteString(PropName_gameBananaUrl, value.GameBananaUrl);
        writer.WriteString(PropName_gameModelImporterUrl, value.GameModelImporterUrl);
        writer.WriteString(PropName_gameModelImporterName, value.GameModelImporterName);
        writer.WriteString(PropName_gameModelImporterShortName, value.GameModelImporterShortName);
        // The executable name is the ninth and last member written before the object closes.
        writer.WriteString(PropName_gameModelImporterExeName, value.GameModelImporterExeName);
        writer.WriteEndObject();
    }

    /// <summary>
    /// Metadata for NPCs, a subclass of the moddable base with no members of its own.
    /// </summary>
    private JsonTypeInfo<JsonNpc> Create_JsonNpc(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<JsonNpc>(options, out JsonTypeInfo<JsonNpc> jsonTypeInfo))
        {
            // The creator makes a JsonNpc, so setters that cast to the base types still reach the
            // new object.
            var objectInfo = new JsonObjectInfoValues<JsonNpc>
            {
                ObjectCreator = static () => new JsonNpc(),
                ObjectWithParameterizedConstructorCreator = null,
                PropertyMetadataInitializer = _ => JsonNpcPropInit(options),
                ConstructorParameterMetadataInitializer = null,
                ConstructorAttributeProviderFactory = static () => typeof(JsonNpc).GetConstructor(InstanceMemberBindingFlags, null, [], null),
                SerializeHandler = JsonNpcSerializeHandler
            };
            jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
            jsonTypeInfo.NumberHandling = null;
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// The same six entries as the moddable base. DeclaringType and the casts name the class that
    /// declares each member, not JsonNpc.
    /// </summary>
    private static JsonPropertyInfo[] JsonNpcPropInit(JsonSerializerOptions options)
    {
        var properties = new JsonPropertyInfo[6];

        var info0 = new JsonPropertyInfoValues<string?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(JsonBaseModdableObject),
            Converter = null,
            Getter = static obj => ((JsonBaseModdableObject)obj).ModFilesName,
            Setter = static (obj, value) => ((JsonBaseModdableObject)obj).ModFilesName = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "ModFilesName",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(JsonBaseModdableObject).GetProperty("ModFilesName", InstanceMemberBindingFlags, null, typeof(string), [], null),
        };
        properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);

        // IsMultiMod keeps its bool? type, so an absent or null flag stays null on the NPC.
        var info1 = new JsonPropertyInfoValues<bool?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(JsonBaseModdableObject),
            Converter = null,
            Getter = static obj => ((JsonBaseModdableObject)obj).IsMultiMod,
            Setter = static (obj, value) => ((JsonBaseModdableObject)obj).IsMultiMod = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "IsMultiMod",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(JsonBaseModdableObject).GetProperty("IsMultiMod", InstanceMemberBindingFlags, null, typeof(bool?), [], null),
        };
        properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);

        var info2 = new JsonPropertyInfoValues<string?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(JsonBaseModdableObject),
            Converter = null,
            Getter = static obj => ((JsonBaseModdableObject)obj).Image,
            Setter = static (obj, value) => ((JsonBaseModdableObject)obj).Image = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Image",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(JsonBaseModdableObject).GetProperty("Image", InstanceMemberBindingFlags, null, typeof(string), [], null),
        };
        properties[2] = JsonMetadataServices.CreatePropertyInfo(options, info2);

        var info3 = new JsonPropertyInfoValues<string?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(JsonBaseModdableObject),
            Converter = null,
            Getter = static obj => ((JsonBaseModdableObject)obj).ModCategory,
            Setter = static (obj, value) => ((JsonBaseModdableObject)obj).ModCategory = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "ModCategory",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(JsonBaseModdableObject).GetProperty("ModCategory", InstanceMemberBindingFlags, null, typeof(string), [], null),
        };
        properties[3] = JsonMetadataServices.CreatePropertyInfo(options, info3);

        // The two inherited names again take slots 4 and 5 and get the non-nullable flags.
        var info4 = new JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(JsonBaseNameable),
            Converter = null,
            Getter = static obj => ((JsonBaseNameable)obj).InternalName,
            Setter = static (obj, value) => ((JsonBaseNameable)obj).InternalName = value!,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "InternalName",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(JsonBaseNameable).GetProperty("InternalName", InstanceMemberBindingFlags, null, typeof(string), [], null),
        };
        properties[4] = JsonMetadataServices.CreatePropertyInfo(options, info4);
        properties[4].IsGetNullable = false;
        properties[4].IsSetNullable = false;

        var info5 = new JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(JsonBaseNameable),
            Converter = null,
            Getter = static obj => ((JsonBaseNameable)obj).DisplayName,
            Setter = static (obj, value) => ((JsonBaseNameable)obj).DisplayName = value!,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "DisplayName",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(JsonBaseNameable).GetProperty("DisplayName", InstanceMemberBindingFlags, null, typeof(string), [], null),
        };
        properties[5] = JsonMetadataServices.CreatePropertyInfo(options, info5);
        properties[5].IsGetNullable = false;
        properties[5].IsSetNullable = false;

        return properties;
    }

    /// <summary>
    /// The NPC writer has the same member order and null handling as the moddable-base writer.
    /// </summary>
    private void JsonNpcSerializeHandler(Utf8JsonWriter writer, JsonNpc? value)
    {
        if (value == null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartObject();
        writer.WriteString(PropName_modFilesName, value.ModFilesName);
        writer.WritePropertyName(PropName_isMultiMod);
        // The flag is serialized through NullableBoolean, so it appears as true, false or null.
        JsonSerializer.Serialize(writer, value.IsMultiMod, NullableBoolean);
        writer.WriteString(PropName_image, value.Image);
        writer.WriteString(PropName_modCategory, value.ModCategory);
        writer.WriteString(PropName_internalName, value.InternalName);
        writer.WriteString(PropName_displayName, value.DisplayName);
        writer.WriteEndObject();
    }

    /// <summary>
    /// Metadata for override entries, whose property list mixes a key collection, two nullable
    /// flags and the inherited names.
    /// </summary>
    private JsonTypeInfo<JsonOverride> Create_JsonOverride(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<JsonOverride>(options, out JsonTypeInfo<JsonOverride> jsonTypeInfo))
        {
            // Overrides are created empty and populated by setter, as with the other model types.
            var objectInfo = new JsonObjectInfoValues<JsonOverride>
            {
                ObjectCreator = static () => new JsonOverride(),
                ObjectWithParameterizedConstructorCreator = null,
                PropertyMetadataInitializer = _ => JsonOverridePropInit(options),
                ConstructorParameterMetadataInitializer = null,
                ConstructorAttributeProviderFactory = static () => typeof(JsonOverride).GetConstructor(InstanceMemberBindingFlags, null, [], null),
                SerializeHandler = JsonOverrideSerializeHandler
            };
            jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
            jsonTypeInfo.NumberHandling = null;
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Six entries: four members declared on JsonOverride in slots 0 to 3, then the two inherited
    /// names.
    /// </summary>
    private static JsonPropertyInfo[] JsonOverridePropInit(JsonSerializerOptions options)
    {
        var properties = new JsonPropertyInfo[6];

        // Keys is declared as the interface ICollection<string>?, so on read the library has to
        // create a concrete collection for it. The reflection lookup names ICollection<string>
        // without the annotation.
        var info0 = new JsonPropertyInfoValues<ICollection<string>?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(JsonOverride),
            Converter = null,
            Getter = static obj => ((JsonOverride)obj).Keys,
            Setter = static (obj, value) => ((JsonOverride)obj).Keys = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Keys",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(JsonOverride).GetProperty("Keys", InstanceMemberBindingFlags, null, typeof(ICollection<string>), [], null),
        };
        // Slot 0 is created without flags, so a null Keys is allowed in both directions.
        properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);

        // DisplayNamePlural is optional text and keeps the library's default nullability.
        var info1 = new JsonPropertyInfoValues<string?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(JsonOverride),
            Converter = null,
            Getter = static obj => ((JsonOverride)obj).DisplayNamePlural,
            Setter = static (obj, value) => ((JsonOverride)obj).DisplayNamePlural = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "DisplayNamePlural",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(JsonOverride).GetProperty("DisplayNamePlural", InstanceMemberBindingFlags, null, typeof(string), [], null),
        };
        properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);

        // IsDisabled takes one of three values: true, false, or null when it is absent.
        var info2 = new JsonPropertyInfoValues<bool?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(JsonOverride),
            Converter = null,
            Getter = static obj => ((JsonOverride)obj).IsDisabled,
            Setter = static (obj, value) => ((JsonOverride)obj).IsDisabled = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "IsDisabled",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(JsonOverride).GetProperty("IsDisabled", InstanceMemberBindingFlags, null, typeof(bool?), [], null),
        };
        properties[2] = JsonMetadataServices.CreatePropertyInfo(options, info2);

        // RemoveExistingKeys is read and written like IsDisabled, as a bool? value.
        var info3 = new JsonPropertyInfoValues<bool?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(JsonOverride),
            Converter = null,
            Getter = static obj => ((JsonOverride)obj).RemoveExistingKeys,
            Setter = static (obj, value) => ((JsonOverride)obj).RemoveExistingKeys = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "RemoveExistingKeys",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(JsonOverride).GetProperty("RemoveExistingKeys", InstanceMemberBindingFlags, null, typeof(bool?), [], null),
        };
        properties[3] = JsonMetadataServices.CreatePropertyInfo(options, info3);

        // The inherited names follow in slots 4 and 5, reached through casts to JsonBaseNameable.
        var info4 = new JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(JsonBaseNameable),
            Converter = null,
            Getter = static obj => ((JsonBaseNameable)obj).InternalName,
            Setter = static (obj, value) => ((JsonBaseNameable)obj).InternalName = value!,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "InternalName",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(JsonBaseNameable).GetProperty("InternalName", InstanceMemberBindingFlags, null, typeof(string), [], null),
        };
        properties[4] = JsonMetadataServices.CreatePropertyInfo(options, info4);
        properties[4].IsGetNullable = false;
        properties[4].IsSetNullable = false;

        var info5 = new JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(JsonBaseNameable),
            Converter = null,
            Getter = static obj => ((JsonBaseNameable)obj).DisplayName,
            Setter = static (obj, value) => ((JsonBaseNameable)obj).DisplayName = value!,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "DisplayName",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(JsonBaseNameable).GetProperty("DisplayName", InstanceMemberBindingFlags, null, typeof(string), [], null),
        };
        properties[5] = JsonMetadataServices.CreatePropertyInfo(options, info5);
        properties[5].IsGetNullable = false;
        properties[5].IsSetNullable = false;

        return properties;
    }

    /// <summary>
    /// Writes an override with Keys first, then the plural name, both flags and finally the two
    /// names.
    /// </summary>
    private void JsonOverrideSerializeHandler(Utf8JsonWriter writer, JsonOverride? value)
    {
        if (value == null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartObject();
        // Keys is handed to ICollectionStringSerializeHandler right after its property name, so a
        // null collection still yields a value there.
        writer.WritePropertyName(PropName_keys);
        ICollectionStringSerializeHandler(writer, value.Keys);
        writer.WriteString(PropName_displayNamePlural, value.DisplayNamePlural);
        writer.WritePropertyName(PropName_isDisabled);
        // Both flags share the cached NullableBoolean info. Each call writes one JSON value after
        // the name written just before it.
        JsonSerializer.Serialize(writer, value.IsDisabled, NullableBoolean);
        writer.WritePropertyName(PropName_removeExistingKeys);
        JsonSerializer.Serialize(writer, value.RemoveExistingKeys, NullableBoolean);
        writer.WriteString(PropName_internalName, value.InternalName);
        writer.WriteString(PropName_displayName, value.DisplayName);
        writer.WriteEndObject();
    }

    /// <summary>
    /// Metadata for regions, a name-only subclass of JsonBaseNameable.
    /// </summary>
    private JsonTypeInfo<JsonRegion> Create_JsonRegion(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<JsonRegion>(options, out JsonTypeInfo<JsonRegion> jsonTypeInfo))
        {
            // Regions are created empty, and JsonRegionPropInit lists their two inherited names.
            var objectInfo = new JsonObjectInfoValues<JsonRegion>
            {
                ObjectCreator = static () => new JsonRegion(),
                ObjectWithParameterizedConstructorCreator = null,
                PropertyMetadataInitializer = _ => JsonRegionPropInit(options),
                ConstructorParameterMetadataInitializer = null,
                ConstructorAttributeProviderFactory = static () => typeof(JsonRegion).GetConstructor(InstanceMemberBindingFlags, null, [], null),
                SerializeHandler = JsonRegionSerializeHandler
            };
            jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
            jsonTypeInfo.NumberHandling = null;
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Region properties are just the base pair, so slots 0 and 1 hold InternalName and
    /// DisplayName.
    /// </summary>
    private static JsonPropertyInfo[] JsonRegionPropInit(JsonSerializerOptions options)
    {
        var properties = new JsonPropertyInfo[2];

        var info0 = new JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(JsonBaseNameable),
            Converter = null,
            Getter = static obj => ((JsonBaseNameable)obj).InternalName,
            Setter = static (obj, value) => ((JsonBaseNameable)obj).InternalName = value!,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "InternalName",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(JsonBaseNameable).GetProperty("InternalName", InstanceMemberBindingFlags, null, typeof(string), [], null),
        };
        properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);
        properties[0].IsGetNullable = false;
        properties[0].IsSetNullable = false;

        var info1 = new JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(JsonBaseNameable),
            Converter = null,
            Getter = static obj => ((JsonBaseNameable)obj).DisplayName,
            Setter = static (obj, value) => ((JsonBaseNameable)obj).DisplayName = value!,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "DisplayName",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(JsonBaseNameable).GetProperty("DisplayName", InstanceMemberBindingFlags, null, typeof(string), [], null),
        };
        properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);
        properties[1].IsGetNullable = false;
        properties[1].IsSetNullable = false;

        return properties;
    }

    /// <summary>
    /// A region is written as a two-member object, and a null region as null.
    /// </summary>
    private void JsonRegionSerializeHandler(Utf8JsonWriter writer, JsonRegion? value)
    {
        if (value == null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartObject();
        writer.WriteString(PropName_internalName, value.InternalName);
        writer.WriteString(PropName_displayName, value.DisplayName);
        writer.WriteEndObject();
    }

    /// <summary>
    /// Metadata for weapons; JsonWeaponPropInit and JsonWeaponSerializeHandler provide the property
    /// list and the writer.
    /// </summary>
    private JsonTypeInfo<JsonWeapon> Create_JsonWeapon(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<JsonWeapon>(options, out JsonTypeInfo<JsonWeapon> jsonTypeInfo))
        {
            // Weapons are created with the parameterless constructor, so Rarity starts at 0 and
            // Type at null until set from JSON.
            var objectInfo = new JsonObjectInfoValues<JsonWeapon>
            {
                ObjectCreator = static () => new JsonWeapon(),
                ObjectWithParameterizedConstructorCreator = null,
                PropertyMetadataInitializer = _ => JsonWeaponPropInit(options),
                ConstructorParameterMetadataInitializer = null,
                ConstructorAttributeProviderFactory = static () => typeof(JsonWeapon).GetConstructor(InstanceMemberBindingFlags, null, [], null),
                SerializeHandler = JsonWeaponSerializeHandler
            };
            jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
            jsonTypeInfo.NumberHandling = null;
        }

        // As with every Create_ method here, the result is stamped with this context before it is
        // returned.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }
}
