#pragma warning disable

namespace DrasaLio.Core.GamesService.Serialization
{
    using global::DrasaLio.Core.GamesService.JsonModels;
    using global::System;
    using global::System.Buffers;
    using global::System.Collections;
    using global::System.Collections.Concurrent;
    using global::System.Collections.Generic;
    using global::System.Collections.Immutable;
    using global::System.ComponentModel;
    using global::System.Diagnostics;
    using global::System.Diagnostics.CodeAnalysis;
    using global::System.Drawing;
    using global::System.Numerics;
    using global::System.Text;
    using global::System.Text.Encodings.Web;
    using global::System.Text.Json;
    using global::System.Text.Json.Nodes;
    using global::System.Text.Json.Serialization;
    using global::System.Text.Json.Serialization.Metadata;
    using global::System.Threading;
    using global::System.Threading.Tasks;

    partial class GameAssetsJsonContext : JsonSerializerContext, IJsonTypeInfoResolver
    {
        /// <summary>
        /// Returns one descriptor per serializable JsonWeapon member. The weapon's own Rarity and
        /// Type come first, then the members inherited from JsonBaseModdableObject, and last those
        /// from JsonBaseNameable. Metadata-based serialization uses this array order, and it
        /// matches the order the direct writer below uses.
        /// </summary>
        private static JsonPropertyInfo[] JsonWeaponPropInit(JsonSerializerOptions options)
        {
            // The length must equal the number of descriptors filled in below, slots 0 through 7.
            // Adding a member without resizing throws IndexOutOfRangeException. Resizing without
            // filling the new slot leaves a null entry.
            var properties = new JsonPropertyInfo[8];

            // Rarity is an int, so unlike the string members it needs no nullability flags.
            // NumberHandling null leaves number formatting to the options.
            var info0 = new JsonPropertyInfoValues<int>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::DrasaLio.Core.GamesService.JsonModels.JsonWeapon),
                Converter = null,
                Getter = static obj => ((global::DrasaLio.Core.GamesService.JsonModels.JsonWeapon)obj).Rarity,
                Setter = static (obj, value) => ((global::DrasaLio.Core.GamesService.JsonModels.JsonWeapon)obj).Rarity = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Rarity",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(JsonModels.JsonWeapon).GetProperty("Rarity", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(int), Array.Empty<global::System.Type>(), null)
            };
            // JsonPropertyName is null, so the JSON key is derived from the CLR name "Rarity"
            // under whatever naming policy the options carry.
            properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);

            // Type is the only member declared as non-nullable string. Its setter's null-forgiving
            // operator only silences the compiler and does not block a null.
            var info1 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::DrasaLio.Core.GamesService.JsonModels.JsonWeapon),
                Converter = null,
                Getter = static obj => ((global::DrasaLio.Core.GamesService.JsonModels.JsonWeapon)obj).Type,
                Setter = static (obj, value) => ((global::DrasaLio.Core.GamesService.JsonModels.JsonWeapon)obj).Type = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Type",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(JsonModels.JsonWeapon).GetProperty("Type", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(string), Array.Empty<global::System.Type>(), null)

            };
            properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);
            // These two flags mark Type as non-nullable. When the options enforce nullable
            // annotations, writing or reading a null Type is rejected instead of passing through.
            properties[1].IsGetNullable = false;
            properties[1].IsSetNullable = false;

            // DeclaringType is the base class and the getter casts to it. The cast succeeds for
            // any JsonWeapon because the direct writer reads value.ModFilesName from the same
            // object.
            var info2 = new JsonPropertyInfoValues<string?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::DrasaLio.Core.GamesService.JsonModels.JsonBaseModdableObject),
                Converter = null,
                Getter = static obj => ((global::DrasaLio.Core.GamesService.JsonModels.JsonBaseModdableObject)obj).ModFilesName,
                Setter = static (obj, value) => ((global::DrasaLio.Core.GamesService.JsonModels.JsonBaseModdableObject)obj).ModFilesName = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ModFilesName",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(JsonModels.JsonBaseModdableObject).GetProperty("ModFilesName", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(string), Array.Empty<global::System.Type>(), null)

            };
            properties[2] = JsonMetadataServices.CreatePropertyInfo(options, info2);

            // IsMultiMod is a nullable bool, so a JSON null is read back as null rather than
            // false, and a missing value serializes as null.
            var info3 = new JsonPropertyInfoValues<global::System.Boolean?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::DrasaLio.Core.GamesService.JsonModels.JsonBaseModdableObject),
                Converter = null,
                Getter = static obj => ((global::DrasaLio.Core.GamesService.JsonModels.JsonBaseModdableObject)obj).IsMultiMod,
                Setter = static (obj, value) => ((global::DrasaLio.Core.GamesService.JsonModels.JsonBaseModdableObject)obj).IsMultiMod = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "IsMultiMod",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(JsonModels.JsonBaseModdableObject).GetProperty("IsMultiMod", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(bool?), Array.Empty<global::System.Type>(), null)

            };
            properties[3] = JsonMetadataServices.CreatePropertyInfo(options, info3);

            // Image follows the same pattern as ModFilesName: a nullable string declared on
            // JsonBaseModdableObject and resolved through the base-class cast.
            var info4 = new JsonPropertyInfoValues<string?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::DrasaLio.Core.GamesService.JsonModels.JsonBaseModdableObject),
                Converter = null,
                Getter = static obj => ((global::DrasaLio.Core.GamesService.JsonModels.JsonBaseModdableObject)obj).Image,
                Setter = static (obj, value) => ((global::DrasaLio.Core.GamesService.JsonModels.JsonBaseModdableObject)obj).Image = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Image",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(JsonModels.JsonBaseModdableObject).GetProperty("Image", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(string), Array.Empty<global::System.Type>(), null)

            };
            properties[4] = JsonMetadataServices.CreatePropertyInfo(options, info4);

            var info5 = new JsonPropertyInfoValues<string?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::DrasaLio.Core.GamesService.JsonModels.JsonBaseModdableObject),
                Converter = null,
                Getter = static obj => ((global::DrasaLio.Core.GamesService.JsonModels.JsonBaseModdableObject)obj).ModCategory,
                Setter = static (obj, value) => ((global::DrasaLio.Core.GamesService.JsonModels.JsonBaseModdableObject)obj).ModCategory = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ModCategory",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(JsonModels.JsonBaseModdableObject).GetProperty("ModCategory", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(string), Array.Empty<global::System.Type>(), null)

            };
            properties[5] = JsonMetadataServices.CreatePropertyInfo(options, info5);

            // The last two descriptors come from JsonBaseNameable, the type whose members this
            // method places last in the array.
            var info6 = new JsonPropertyInfoValues<string?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::DrasaLio.Core.GamesService.JsonModels.JsonBaseNameable),
                Converter = null,
                Getter = static obj => ((global::DrasaLio.Core.GamesService.JsonModels.JsonBaseNameable)obj).InternalName,
                Setter = static (obj, value) => ((global::DrasaLio.Core.GamesService.JsonModels.JsonBaseNameable)obj).InternalName = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "InternalName",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(JsonModels.JsonBaseNameable).GetProperty("InternalName", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(string), Array.Empty<global::System.Type>(), null)

            };
            properties[6] = JsonMetadataServices.CreatePropertyInfo(options, info6);

            var info7 = new JsonPropertyInfoValues<string?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::DrasaLio.Core.GamesService.JsonModels.JsonBaseNameable),
                Converter = null,
                Getter = static obj => ((global::DrasaLio.Core.GamesService.JsonModels.JsonBaseNameable)obj).DisplayName,
                Setter = static (obj, value) => ((global::DrasaLio.Core.GamesService.JsonModels.JsonBaseNameable)obj).DisplayName = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "DisplayName",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(JsonModels.JsonBaseNameable).GetProperty("DisplayName", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(string), Array.Empty<global::System.Type>(), null)

            };
            properties[7] = JsonMetadataServices.CreatePropertyInfo(options, info7);

            return properties;
        }

        /// <summary>
        /// Writes a JsonWeapon as one JSON object without going through the descriptors. The keys
        /// come from the shared PropName_ fields and not from JsonWeaponPropInit, so renaming a
        /// member means changing it in both places. The call order sets the key order: Rarity,
        /// Type, ModFilesName, IsMultiMod, Image, ModCategory, InternalName, DisplayName.
        /// </summary>
        private void JsonWeaponSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::DrasaLio.Core.GamesService.JsonModels.JsonWeapon? value)
        {
            // A null weapon becomes the JSON literal null, not an empty object, and nothing else
            // is written.
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            writer.WriteNumber(PropName_rarity, value.Rarity);
            // Utf8JsonWriter.WriteString writes a JSON null when the string is null. For example,
            // a weapon with no Image produces "Image":null rather than omitting the key.
            writer.WriteString(PropName_type, value.Type);
            writer.WriteString(PropName_modFilesName, value.ModFilesName);
            // Utf8JsonWriter has no overload for a nullable bool, so the key is written first and
            // the value is handed to the serializer with the NullableBoolean type info. For
            // example, IsMultiMod = true writes "IsMultiMod":true, and an unset value writes
            // "IsMultiMod":null.
            writer.WritePropertyName(PropName_isMultiMod);
            JsonSerializer.Serialize(writer, value.IsMultiMod, NullableBoolean);
            writer.WriteString(PropName_image, value.Image);
            writer.WriteString(PropName_modCategory, value.ModCategory);
            writer.WriteString(PropName_internalName, value.InternalName);
            writer.WriteString(PropName_displayName, value.DisplayName);
            // Closes the object opened above. Every return path after WriteStartObject must reach
            // this, or the writer is left inside an unfinished object.
            writer.WriteEndObject();
        }

        /// <summary>
        /// Builds metadata for ICollection&lt;JsonOverride&gt;. No ObjectCreator is given because
        /// an interface has no constructor to call here. Serialization is routed to
        /// ICollectionJsonOverrideSerializeHandler.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.ICollection<global::DrasaLio.Core.GamesService.JsonModels.JsonOverride>> Create_ICollectionJsonOverride(global::System.Text.Json.JsonSerializerOptions options)
        {
            // When this call returns true, its out value is used unchanged and none of the
            // collection metadata below is built.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.Collections.Generic.ICollection<global::DrasaLio.Core.GamesService.JsonModels.JsonOverride>>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.ICollection<global::DrasaLio.Core.GamesService.JsonModels.JsonOverride>> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::System.Collections.Generic.ICollection<global::DrasaLio.Core.GamesService.JsonModels.JsonOverride>> objectInfo = new()
                {
                    ObjectCreator = null,
                    SerializeHandler = ICollectionJsonOverrideSerializeHandler
                };

                // CreateICollectionInfo takes the collection type and the element type as separate
                // type arguments, so the element type JsonOverride must match the interface's type
                // argument.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateICollectionInfo<global::System.Collections.Generic.ICollection<global::DrasaLio.Core.GamesService.JsonModels.JsonOverride>, global::DrasaLio.Core.GamesService.JsonModels.JsonOverride>(options, objectInfo);
                // The default for this nullable setting is null, so number handling for the
                // collection falls back to the options.
                jsonTypeInfo.NumberHandling = default;
            }
            // This runs on both branches, so the type info returned by the method is always
            // attributed to this context, including the info obtained from
            // TryGetTypeInfoForRuntimeCustomConverter.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Writes the collection as a JSON array, one element per item, in the order the collection
        /// enumerates them. A null collection becomes JSON null, and an empty one becomes [].
        /// </summary>
        private void ICollectionJsonOverrideSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::System.Collections.Generic.ICollection<global::DrasaLio.Core.GamesService.JsonModels.JsonOverride>? value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartArray();
            foreach (global::DrasaLio.Core.GamesService.JsonModels.JsonOverride item in value)
            {
                // Each item goes through the JsonOverride handler directly, so the element writing
                // stays on the same direct path as the array itself.
                JsonOverrideSerializeHandler(writer, item);
            }
            writer.WriteEndArray();
        }

        /// <summary>
        /// Same pattern as Create_ICollectionJsonOverride, but for a collection of strings, whose
        /// elements need no further handler.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.ICollection<global::System.String>> Create_ICollectionString(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.Collections.Generic.ICollection<string>>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.ICollection<string>> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::System.Collections.Generic.ICollection<string>> objectInfo = new()
                {
                    ObjectCreator = null,
                    SerializeHandler = ICollectionStringSerializeHandler
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateICollectionInfo<global::System.Collections.Generic.ICollection<global::System.String>, global::System.String>(options, objectInfo);
                jsonTypeInfo.NumberHandling = default;
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Writes a string collection as a JSON array. A null collection becomes JSON null.
        /// </summary>
        private void ICollectionStringSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::System.Collections.Generic.ICollection<global::System.String>? value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartArray();
            foreach (global::System.String item in value)
            {
                // A null item is written as JSON null. For example, a collection holding "a", null
                // and "b" produces ["a",null,"b"].
                writer.WriteStringValue(item);
            }
            writer.WriteEndArray();
        }

        /// <summary>
        /// Lazily fetched type info for List&lt;JsonBaseModdableObject&gt;. The first read asks
        /// Options.GetTypeInfo and stores the result in the backing field, and later reads return
        /// the cached instance. The cast is needed because GetTypeInfo returns the non-generic
        /// JsonTypeInfo.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.List<global::DrasaLio.Core.GamesService.JsonModels.JsonBaseModdableObject>> ListJsonBaseModdableObject
        {
            get => _ListJsonBaseModdableObject ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.List<global::DrasaLio.Core.GamesService.JsonModels.JsonBaseModdableObject>>)Options.GetTypeInfo(typeof(global::System.Collections.Generic.List<global::DrasaLio.Core.GamesService.JsonModels.JsonBaseModdableObject>));
        }

        /// <summary>
        /// Unlike the interface collections, a concrete List can be constructed, so ObjectCreator
        /// gives the library a parameterless factory to use when deserializing.
        /// </summary>
        private JsonTypeInfo<global::System.Collections.Generic.List<global::DrasaLio.Core.GamesService.JsonModels.JsonBaseModdableObject>> Create_ListJsonBaseModdableObject(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.Collections.Generic.List<global::DrasaLio.Core.GamesService.JsonModels.JsonBaseModdableObject>>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.List<global::DrasaLio.Core.GamesService.JsonModels.JsonBaseModdableObject>> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::System.Collections.Generic.List<global::DrasaLio.Core.GamesService.JsonModels.JsonBaseModdableObject>> objectInfo = new()
                {
                    ObjectCreator = static () => new global::System.Collections.Generic.List<global::DrasaLio.Core.GamesService.JsonModels.JsonBaseModdableObject>(),
                    SerializeHandler = ListJsonBaseModdableObjectSerializeHandler
                };

                // CreateListInfo is used here, where the interface collections use
                // CreateICollectionInfo, because the target is the concrete List type.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateListInfo<global::System.Collections.Generic.List<global::DrasaLio.Core.GamesService.JsonModels.JsonBaseModdableObject>, global::DrasaLio.Core.GamesService.JsonModels.JsonBaseModdableObject>(options, objectInfo);
                jsonTypeInfo.NumberHandling = default;
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Writes the list as a JSON array by indexing from 0 to Count - 1. A null list becomes
        /// JSON null. Every element goes through JsonBaseModdableObjectSerializeHandler whatever
        /// its runtime type, because this static call does not look at the element's actual class.
        /// </summary>
        private void ListJsonBaseModdableObjectSerializeHandler(Utf8JsonWriter writer, global::System.Collections.Generic.List<global::DrasaLio.Core.GamesService.JsonModels.JsonBaseModdableObject>? value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
            }
            else
            {
                writer.WriteStartArray();
                for (int i = 0; i < value.Count; i++)
                {
                    // The list must not change size during this loop. The loop reads Count on
                    // every pass and indexes directly.
                    JsonBaseModdableObjectSerializeHandler(writer, value[i]);
                }

                writer.WriteEndArray();
            }
        }

        /// <summary>
        /// Cached type info for List&lt;JsonBaseNameable&gt;, filled on first read the same way as
        /// ListJsonBaseModdableObject.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.List<global::DrasaLio.Core.GamesService.JsonModels.JsonBaseNameable>> ListJsonBaseNameable
        {
            get => _ListJsonBaseNameable ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.List<global::DrasaLio.Core.GamesService.JsonModels.JsonBaseNameable>>)Options.GetTypeInfo(typeof(global::System.Collections.Generic.List<global::DrasaLio.Core.GamesService.JsonModels.JsonBaseNameable>));
        }

        /// <summary>
        /// Mirrors Create_ListJsonBaseModdableObject for JsonBaseNameable elements, with a fresh
        /// empty List as the creator and ListJsonBaseNameableSerializeHandler as the writer.
        /// </summary>
        private JsonTypeInfo<global::System.Collections.Generic.List<global::DrasaLio.Core.GamesService.JsonModels.JsonBaseNameable>> Create_ListJsonBaseNameable(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.Collections.Generic.List<global::DrasaLio.Core.GamesService.JsonModels.JsonBaseNameable>>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.List<global::DrasaLio.Core.GamesService.JsonModels.JsonBaseNameable>> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::System.Collections.Generic.List<global::DrasaLio.Core.GamesService.JsonModels.JsonBaseNameable>> objectInfo = new()
                {
                    ObjectCreator = static () => new global::System.Collections.Generic.List<global::DrasaLio.Core.GamesService.JsonModels.JsonBaseNameable>(),
                    SerializeHandler = ListJsonBaseNameableSerializeHandler
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateListInfo<global::System.Collections.Generic.List<global::DrasaLio.Core.GamesService.JsonModels.JsonBaseNameable>, global::DrasaLio.Core.GamesService.JsonModels.JsonBaseNameable>(options, objectInfo);
                jsonTypeInfo.NumberHandling = default;
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Writes a List&lt;JsonBaseNameable&gt; as a JSON array, or as JSON null when the list is
        /// null. An empty list produces [].
        /// </summary>
        private void ListJsonBaseNameableSerializeHandler(Utf8JsonWriter writer, global::System.Collections.Generic.List<global::DrasaLio.Core.GamesService.JsonModels.JsonBaseNameable>? value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
            }
            else
            {
                writer.WriteStartArray();
                for (int i = 0; i < value.Count; i++)
                {
                    // Every element is written through the JsonBaseNameable handler, chosen by the
                    // list's declared element type rather than by each element's runtime type.
                    JsonBaseNameableSerializeHandler(writer, value[i]);
                }

                writer.WriteEndArray();
            }
        }

        /// <summary>
        /// Cached type info for List&lt;JsonCharacter&gt;. The first read resolves it through
        /// Options.GetTypeInfo and stores it in the backing field.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.List<global::DrasaLio.Core.GamesService.JsonModels.JsonCharacter>> ListJsonCharacter
        {
            get => _ListJsonCharacter ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.List<global::DrasaLio.Core.GamesService.JsonModels.JsonCharacter>>)Options.GetTypeInfo(typeof(global::System.Collections.Generic.List<global::DrasaLio.Core.GamesService.JsonModels.JsonCharacter>));
        }
    }
}
