/*
 * Describes JsonCharacterSkin, arrays of it, JsonClasses and JsonCustom to System.Text.Json, so
 * GameAssetsJsonContext can read and write them without runtime reflection over members. Each
 * Create_ method first asks TryGetTypeInfoForRuntimeCustomConverter whether the options hold a
 * converter for the type. Only when none exists does it build metadata from a creator, a property
 * initializer and a serialize handler. The PropInit methods give the library getters and setters
 * for each property. The SerializeHandler methods write each object directly, member by member.
 * The array handler loops over the elements and hands each one to the element's handler, so both
 * paths share one object layout.
 */
#pragma warning disable CS0162 // Unreachable code detected
#pragma warning disable CS0219 // Variable is assigned but its value is never used
#pragma warning disable CS8597 // Thrown value may be null.
#pragma warning disable CS8618 // Non-nullable field must contain a non-null value when exiting constructor. Consider declaring as nullable.
#pragma warning disable IL2026 // Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break functionality when trimming application code
#pragma warning disable IL2046 // 'RequiresUnreferencedCodeAttribute', 'RequiresDynamicCodeAttribute' and 'RequiresAssemblyFilesAttribute' must match across all partial class declarations
#pragma warning disable IL3050 // Calling members annotated with 'RequiresDynamicCodeAttribute' may break functionality when AOT compiling.
#nullable disable annotations // Nullable annotations are not being used in source generated code

namespace DrasaLio.Core.GamesService.Serialization
{
    internal partial class GameAssetsJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        /// <summary>
        /// Builds the six property descriptors for JsonCharacterSkin. Four of them are declared on
        /// JsonCharacterSkin itself and two on JsonBaseNameable. Their array order matches the
        /// order JsonCharacterSkinSerializeHandler writes the members in.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] JsonCharacterSkinPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            // The size must equal the number of slots filled below. An extra descriptor would
            // throw IndexOutOfRangeException, and a dropped one would leave a null slot in the
            // array.
            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[6];

            // Converter null makes the property use the string converter from the options.
            // JsonPropertyName null means the JSON name is derived from PropertyName under the
            // options' naming policy.
            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.String>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::DrasaLio.Core.GamesService.JsonModels.JsonCharacterSkin),
                Converter = null,
                Getter = static obj => ((global::DrasaLio.Core.GamesService.JsonModels.JsonCharacterSkin)obj).ModFilesName,
                Setter = static (obj, value) => ((global::DrasaLio.Core.GamesService.JsonModels.JsonCharacterSkin)obj).ModFilesName = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "ModFilesName",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::DrasaLio.Core.GamesService.JsonModels.JsonCharacterSkin).GetProperty("ModFilesName", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.String), global::System.Array.Empty<global::System.Type>(), null),
            };

            // Binds the descriptor to these options, so every JsonSerializerOptions instance gets
            // its own property objects.
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.String>(options, info0);

            // Image follows the same string pattern as ModFilesName, with only the name and
            // accessors changed.
            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.String>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::DrasaLio.Core.GamesService.JsonModels.JsonCharacterSkin),
                Converter = null,
                Getter = static obj => ((global::DrasaLio.Core.GamesService.JsonModels.JsonCharacterSkin)obj).Image,
                Setter = static (obj, value) => ((global::DrasaLio.Core.GamesService.JsonModels.JsonCharacterSkin)obj).Image = value,
                IgnoreCondition = default(global::System.Text.Json.Serialization.JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?),
                PropertyName = "Image",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::DrasaLio.Core.GamesService.JsonModels.JsonCharacterSkin).GetProperty("Image", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.String), global::System.Array.Empty<global::System.Type>(), null),
            };

            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.String>(options, info1);

            // ReleaseDate is typed as a string, so it is read and written as plain JSON text with
            // no date parsing or formatting.
            var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.String>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::DrasaLio.Core.GamesService.JsonModels.JsonCharacterSkin),
                Converter = null,
                Getter = static obj => ((global::DrasaLio.Core.GamesService.JsonModels.JsonCharacterSkin)obj).ReleaseDate,
                Setter = static (obj, value) => ((global::DrasaLio.Core.GamesService.JsonModels.JsonCharacterSkin)obj).ReleaseDate = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "ReleaseDate",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::DrasaLio.Core.GamesService.JsonModels.JsonCharacterSkin).GetProperty("ReleaseDate", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.String), global::System.Array.Empty<global::System.Type>(), null),
            };

            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.String>(options, info2);

            // Rarity is a nullable Int32. JSON null reads back as null, and a number such as 3
            // reads back as 3. The type argument must be Nullable<Int32> on both the values and
            // the CreatePropertyInfo call, or the getter and setter delegates would not match.
            var info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Nullable<global::System.Int32>>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::DrasaLio.Core.GamesService.JsonModels.JsonCharacterSkin),
                Converter = null,
                Getter = static obj => ((global::DrasaLio.Core.GamesService.JsonModels.JsonCharacterSkin)obj).Rarity,
                Setter = static (obj, value) => ((global::DrasaLio.Core.GamesService.JsonModels.JsonCharacterSkin)obj).Rarity = value,
                IgnoreCondition = default(global::System.Text.Json.Serialization.JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?),
                PropertyName = "Rarity",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::DrasaLio.Core.GamesService.JsonModels.JsonCharacterSkin).GetProperty("Rarity", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.Nullable<System.Int32>), global::System.Array.Empty<global::System.Type>(), null),
            };

            properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Nullable<global::System.Int32>>(options, info3);

            // InternalName and DisplayName are declared on JsonBaseNameable. The getters reach
            // them through a cast to that type, so the same descriptor shape also serves
            // JsonClasses below.
            var info4 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.String>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::DrasaLio.Core.GamesService.JsonModels.JsonBaseNameable),
                Converter = null,
                Getter = static obj => ((global::DrasaLio.Core.GamesService.JsonModels.JsonBaseNameable)obj).InternalName,
                Setter = static (obj, value) => ((global::DrasaLio.Core.GamesService.JsonModels.JsonBaseNameable)obj).InternalName = value,
                IgnoreCondition = default(global::System.Text.Json.Serialization.JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?),
                PropertyName = "InternalName",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::DrasaLio.Core.GamesService.JsonModels.JsonBaseNameable).GetProperty("InternalName", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.String), global::System.Array.Empty<global::System.Type>(), null),
            };

            properties[4] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.String>(options, info4);

            var info5 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.String>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::DrasaLio.Core.GamesService.JsonModels.JsonBaseNameable),
                Converter = null,
                Getter = static obj => ((global::DrasaLio.Core.GamesService.JsonModels.JsonBaseNameable)obj).DisplayName,
                Setter = static (obj, value) => ((global::DrasaLio.Core.GamesService.JsonModels.JsonBaseNameable)obj).DisplayName = value,
                IgnoreCondition = default(global::System.Text.Json.Serialization.JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?),
                PropertyName = "DisplayName",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::DrasaLio.Core.GamesService.JsonModels.JsonBaseNameable).GetProperty("DisplayName", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.String), global::System.Array.Empty<global::System.Type>(), null),
            };

            properties[5] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.String>(options, info5);

            // Callers receive the filled array. The library calls this lazily, through the
            // PropertyMetadataInitializer delegate, the first time it needs the members.
            return properties;
        }

        /// <summary>
        /// Writes a JsonCharacterSkin as one JSON object with six members in a fixed order:
        /// ModFilesName, Image, ReleaseDate, Rarity, InternalName, DisplayName. A null skin becomes
        /// a bare JSON null instead of an object. Null strings are written as JSON null members, so
        /// every member always appears. For example, a skin with Rarity unset still emits its
        /// rarity member with the value null.
        /// </summary>
        private void JsonCharacterSkinSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::DrasaLio.Core.GamesService.JsonModels.JsonCharacterSkin? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            // Every WriteString below depends on this open object. Writing a property name outside
            // an object would make Utf8JsonWriter throw InvalidOperationException.
            writer.WriteStartObject();

            writer.WriteString(PropName_modFilesName, value.ModFilesName);
            writer.WriteString(PropName_image, value.Image);
            writer.WriteString(PropName_releaseDate, value.ReleaseDate);
            // Utf8JsonWriter has no direct writer for a nullable integer. The name is written
            // first, and then the serializer writes the value through the NullableInt32 metadata:
            // either a number or null.
            writer.WritePropertyName(PropName_rarity);
            global::System.Text.Json.JsonSerializer.Serialize(writer, value.Rarity, this.NullableInt32);
            // The two base-class members come last, after the skin's own fields, matching the
            // descriptor order in JsonCharacterSkinPropInit.
            writer.WriteString(PropName_internalName, value.InternalName);
            writer.WriteString(PropName_displayName, value.DisplayName);

            writer.WriteEndObject();
        }

        /// <summary>
        /// Produces metadata for JsonCharacterSkin[]. A converter registered in the options for the
        /// array type wins. Otherwise the library's array handling is used, with
        /// JsonCharacterSkinArraySerializeHandler as the direct writer.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::DrasaLio.Core.GamesService.JsonModels.JsonCharacterSkin[]> Create_JsonCharacterSkinArray(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::DrasaLio.Core.GamesService.JsonModels.JsonCharacterSkin[]>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::DrasaLio.Core.GamesService.JsonModels.JsonCharacterSkin[]> jsonTypeInfo))
            {
                var valuesInfo = new global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::DrasaLio.Core.GamesService.JsonModels.JsonCharacterSkin[]>()
                {
                    // ObjectCreator is null because arrays are built by the library's array reader
                    // while it collects elements, not through a parameterless constructor.
                    ObjectCreator = null,
                    SerializeHandler = JsonCharacterSkinArraySerializeHandler
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateArrayInfo<global::DrasaLio.Core.GamesService.JsonModels.JsonCharacterSkin>(options, valuesInfo);
                // Null NumberHandling leaves number parsing to the options, which affects the
                // nested Rarity values.
                jsonTypeInfo.NumberHandling = default;
            }
            // Set on both branches, including a type info that came from a runtime converter, so
            // the result is tied to this context as its resolver.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Writes an array of skins. A null array becomes JSON null, and an empty array becomes [].
        /// Each element goes through JsonCharacterSkinSerializeHandler in index order, so [skinA,
        /// null] is written as an array holding skinA's object followed by null.
        /// </summary>
        private void JsonCharacterSkinArraySerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::DrasaLio.Core.GamesService.JsonModels.JsonCharacterSkin[]? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }
            else
            {
                writer.WriteStartArray();

                for (int i = 0; i < value.Length; i++)
                {
                    // Calling the element handler directly keeps the object layout identical to a
                    // skin serialized on its own, and avoids a metadata lookup per element.
                    JsonCharacterSkinSerializeHandler(writer, value[i]);
                }

                writer.WriteEndArray();
            }
        }

        /// <summary>
        /// Builds metadata for JsonClasses, which carries only the two JsonBaseNameable members.
        /// The property initializer lambda ignores its argument and captures this call's options,
        /// so the descriptors are bound to the same options as the type info.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::DrasaLio.Core.GamesService.JsonModels.JsonClasses> Create_JsonClasses(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::DrasaLio.Core.GamesService.JsonModels.JsonClasses>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::DrasaLio.Core.GamesService.JsonModels.JsonClasses> jsonTypeInfo))
            {
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::DrasaLio.Core.GamesService.JsonModels.JsonClasses>()
                {
                    // Deserialization creates an empty instance with the parameterless
                    // constructor, then fills it through the property setters. Without a public or
                    // reachable parameterless constructor, this line would not compile.
                    ObjectCreator = static () => new global::DrasaLio.Core.GamesService.JsonModels.JsonClasses(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => JsonClassesPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(global::DrasaLio.Core.GamesService.JsonModels.JsonClasses).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = JsonClassesSerializeHandler
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::DrasaLio.Core.GamesService.JsonModels.JsonClasses>(options, objectInfo);
                jsonTypeInfo.NumberHandling = default;
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        /// <summary>
        /// Describes JsonClasses with the same two base-class descriptors that
        /// JsonCharacterSkinPropInit uses for InternalName and DisplayName. Here they fill a
        /// two-slot array, so the JSON shape is just those two members.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] JsonClassesPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            // Two slots must match the two assignments below. Adding a member to JsonClasses needs
            // a larger array and a matching write in JsonClassesSerializeHandler.
            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[2];

            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.String>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::DrasaLio.Core.GamesService.JsonModels.JsonBaseNameable),
                Converter = null,
                Getter = static obj => ((global::DrasaLio.Core.GamesService.JsonModels.JsonBaseNameable)obj).InternalName,
                Setter = static (obj, value) => ((global::DrasaLio.Core.GamesService.JsonModels.JsonBaseNameable)obj).InternalName = value,
                IgnoreCondition = default(global::System.Text.Json.Serialization.JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?),
                PropertyName = "InternalName",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::DrasaLio.Core.GamesService.JsonModels.JsonBaseNameable).GetProperty("InternalName", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.String), global::System.Array.Empty<global::System.Type>(), null),
            };

            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.String>(options, info0);

            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.String>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::DrasaLio.Core.GamesService.JsonModels.JsonBaseNameable),
                Converter = null,
                Getter = static obj => ((global::DrasaLio.Core.GamesService.JsonModels.JsonBaseNameable)obj).DisplayName,
                Setter = static (obj, value) => ((global::DrasaLio.Core.GamesService.JsonModels.JsonBaseNameable)obj).DisplayName = value,
                IgnoreCondition = default(global::System.Text.Json.Serialization.JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?),
                PropertyName = "DisplayName",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::DrasaLio.Core.GamesService.JsonModels.JsonBaseNameable).GetProperty("DisplayName", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.String), global::System.Array.Empty<global::System.Type>(), null),
            };

            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.String>(options, info1);

            return properties;
        }

        /// <summary>
        /// Writes a JsonClasses as an object with InternalName then DisplayName. A null instance
        /// becomes JSON null, and null names are written as null members rather than omitted.
        /// </summary>
        private void JsonClassesSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::DrasaLio.Core.GamesService.JsonModels.JsonClasses? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            // Reuses the same property-name fields as the skin handler, so both types emit
            // identical names for these two members.
            writer.WriteString(PropName_internalName, value.InternalName);
            writer.WriteString(PropName_displayName, value.DisplayName);

            writer.WriteEndObject();
        }

        /// <summary>
        /// Builds metadata for JsonCustom the same way as for JsonClasses. It checks first for a
        /// runtime converter, then uses a parameterless constructor, lazy property descriptors from
        /// JsonCustomPropInit, and JsonCustomSerializeHandler for direct writing.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::DrasaLio.Core.GamesService.JsonModels.JsonCustom> Create_JsonCustom(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::DrasaLio.Core.GamesService.JsonModels.JsonCustom>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::DrasaLio.Core.GamesService.JsonModels.JsonCustom> jsonTypeInfo))
            {
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::DrasaLio.Core.GamesService.JsonModels.JsonCustom>()
                {
                    ObjectCreator = static () => new global::DrasaLio.Core.GamesService.JsonModels.JsonCustom(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => JsonCustomPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(global::DrasaLio.Core.GamesService.JsonModels.JsonCustom).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = JsonCustomSerializeHandler
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::DrasaLio.Core.GamesService.JsonModels.JsonCustom>(options, objectInfo);
                // Null NumberHandling defers to the options for how any numeric members of
                // JsonCustom are read and written.
                jsonTypeInfo.NumberHandling = default;
            }
            // As with the other types, the resolver is recorded whether the type info came from a
            // runtime converter or from the metadata built above.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
#pragma warning restore CS0162 // Unreachable code detected
#pragma warning restore CS0219 // Variable is assigned but its value is never used
#pragma warning restore CS8597 // Thrown value may be null.
#pragma warning restore CS8618 // Non-nullable field must contain a non-null value when exiting constructor. Consider declaring as nullable.
#pragma warning restore IL2026 // Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break functionality when trimming application code
#pragma warning restore IL2046 // 'RequiresUnreferencedCodeAttribute', 'RequiresDynamicCodeAttribute' and 'RequiresAssemblyFilesAttribute' must match across all partial class declarations
#pragma warning restore IL3050 // Calling members annotated with 'RequiresDynamicCodeAttribute' may break functionality when AOT compiling.
#nullable restore
