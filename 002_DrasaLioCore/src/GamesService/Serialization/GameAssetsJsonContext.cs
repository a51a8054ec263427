/*
 * Describes to System.Text.Json how JsonCharacter and JsonCharacterSkin are read and written, so
 * the serializer uses fixed getters, setters, constructors and a direct write routine instead of
 * reflecting over those types at run time. JsonCharacterPropInit supplies the per-property
 * metadata for JsonCharacter. JsonCharacterSerializeHandler writes a JsonCharacter straight to a
 * Utf8JsonWriter in that same property order. Create_JsonCharacterSkin assembles the type info for
 * JsonCharacterSkin from a property initializer and a write handler. Nested values are passed on
 * to other handlers and type infos on this context, such as the string-array and skin-array
 * handlers and the nullable int and bool type infos.
 */
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using DrasaLio.Core.GamesService.JsonModels;

namespace DrasaLio.Core.GamesService.Serialization
{
    internal partial class GameAssetsJsonContext : JsonSerializerContext
    {
        /// <summary>
        /// Builds the metadata for the thirteen serialized JsonCharacter properties: eleven
        /// declared on JsonCharacter itself and the last two inherited from JsonBaseNameable. Each
        /// entry pairs static getter and setter lambdas, which cast the boxed object and access the
        /// property directly, with a reflection lookup that runs only when attributes on the
        /// property are requested. The options passed in are the ones every resulting property info
        /// is bound to.
        /// </summary>
        private static JsonPropertyInfo[] JsonCharacterPropInit(JsonSerializerOptions options)
        {
            // The length must equal the number of blocks below. Adding a property means raising
            // this count and filling the next index; writing index 13 into a 13-slot array throws.
            var properties = new JsonPropertyInfo[13];

            // Null Converter, IgnoreCondition and NumberHandling leave those choices to the
            // options and to the property's own attributes. A null JsonPropertyName means the JSON
            // name is taken from PropertyName, with any naming policy in the options applied to
            // it.
            var info0 = new JsonPropertyInfoValues<int>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(JsonCharacter),
                Converter = null,
                Getter = static obj => ((JsonCharacter)obj).Id,
                Setter = static (obj, value) => ((JsonCharacter)obj).Id = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Id",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(JsonCharacter).GetProperty("Id", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(int), [], null),
            };
            // The slot index fixes this property's position in the metadata order, and the
            // serialize handler below writes members in the same order.
            properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);

            var info1 = new JsonPropertyInfoValues<string[]>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(JsonCharacter),
                Converter = null,
                Getter = static obj => ((JsonCharacter)obj).Keys,
                Setter = static (obj, value) => ((JsonCharacter)obj).Keys = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Keys",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(JsonCharacter).GetProperty("Keys", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(string[]), [], null),
            };
            properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);

            // The typeof passed to GetProperty must match the property's runtime type or the
            // attribute lookup finds nothing. For a string? property it is plain string, because
            // nullable reference annotations do not change the runtime type.
            var info2 = new JsonPropertyInfoValues<string?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(JsonCharacter),
                Converter = null,
                Getter = static obj => ((JsonCharacter)obj).ReleaseDate,
                Setter = static (obj, value) => ((JsonCharacter)obj).ReleaseDate = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ReleaseDate",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(JsonCharacter).GetProperty("ReleaseDate", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(string), [], null),
            };
            properties[2] = JsonMetadataServices.CreatePropertyInfo(options, info2);

            var info3 = new JsonPropertyInfoValues<string?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(JsonCharacter),
                Converter = null,
                Getter = static obj => ((JsonCharacter)obj).Image,
                Setter = static (obj, value) => ((JsonCharacter)obj).Image = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Image",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(JsonCharacter).GetProperty("Image", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(string), [], null),
            };
            properties[3] = JsonMetadataServices.CreatePropertyInfo(options, info3);

            // Rarity is Nullable<int>, a distinct runtime type, so the lookup asks for
            // typeof(int?). A JSON null round-trips to a null value rather than to 0.
            var info4 = new JsonPropertyInfoValues<int?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(JsonCharacter),
                Converter = null,
                Getter = static obj => ((JsonCharacter)obj).Rarity,
                Setter = static (obj, value) => ((JsonCharacter)obj).Rarity = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Rarity",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(JsonCharacter).GetProperty("Rarity", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(int?), [], null),
            };
            properties[4] = JsonMetadataServices.CreatePropertyInfo(options, info4);

            var info5 = new JsonPropertyInfoValues<string?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(JsonCharacter),
                Converter = null,
                Getter = static obj => ((JsonCharacter)obj).Element,
                Setter = static (obj, value) => ((JsonCharacter)obj).Element = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Element",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(JsonCharacter).GetProperty("Element", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(string), [], null),
            };
            properties[5] = JsonMetadataServices.CreatePropertyInfo(options, info5);

            var info6 = new JsonPropertyInfoValues<string?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(JsonCharacter),
                Converter = null,
                Getter = static obj => ((JsonCharacter)obj).Class,
                Setter = static (obj, value) => ((JsonCharacter)obj).Class = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Class",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(JsonCharacter).GetProperty("Class", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(string), [], null),
            };
            properties[6] = JsonMetadataServices.CreatePropertyInfo(options, info6);

            // Region is a nullable array, but GetProperty uses typeof(string[]) because the ? on a
            // reference type is not part of the runtime type.
            var info7 = new JsonPropertyInfoValues<string[]?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(JsonCharacter),
                Converter = null,
                Getter = static obj => ((JsonCharacter)obj).Region,
                Setter = static (obj, value) => ((JsonCharacter)obj).Region = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Region",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(JsonCharacter).GetProperty("Region", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(string[]), [], null),
            };
            properties[7] = JsonMetadataServices.CreatePropertyInfo(options, info7);

            var info8 = new JsonPropertyInfoValues<string?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(JsonCharacter),
                Converter = null,
                Getter = static obj => ((JsonCharacter)obj).ModFilesName,
                Setter = static (obj, value) => ((JsonCharacter)obj).ModFilesName = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ModFilesName",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(JsonCharacter).GetProperty("ModFilesName", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(string), [], null),
            };
            properties[8] = JsonMetadataServices.CreatePropertyInfo(options, info8);

            // When a JSON object lacks a member, its setter is not called, so IsMultiMod keeps
            // whatever value the new JsonCharacter instance started with.
            var info9 = new JsonPropertyInfoValues<bool?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(JsonCharacter),
                Converter = null,
                Getter = static obj => ((JsonCharacter)obj).IsMultiMod,
                Setter = static (obj, value) => ((JsonCharacter)obj).IsMultiMod = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "IsMultiMod",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(JsonCharacter).GetProperty("IsMultiMod", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(bool?), [], null),
            };
            properties[9] = JsonMetadataServices.CreatePropertyInfo(options, info9);

            // This entry describes only the array-valued property. Each element is handled through
            // the type info for JsonCharacterSkin, which Create_JsonCharacterSkin below builds.
            var info10 = new JsonPropertyInfoValues<JsonCharacterSkin[]?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(JsonCharacter),
                Converter = null,
                Getter = static obj => ((JsonCharacter)obj).InGameSkins,
                Setter = static (obj, value) => ((JsonCharacter)obj).InGameSkins = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "InGameSkins",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(JsonCharacter).GetProperty("InGameSkins", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(JsonCharacterSkin[]), [], null),
            };
            properties[10] = JsonMetadataServices.CreatePropertyInfo(options, info10);

            // DeclaringType and the cast both name the base class JsonBaseNameable. The accessors
            // therefore act on the inherited member, and these two entries come after all of
            // JsonCharacter's own members.
            var info11 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(JsonBaseNameable),
                Converter = null,
                Getter = static obj => ((JsonBaseNameable)obj).InternalName,
                Setter = static (obj, value) => ((JsonBaseNameable)obj).InternalName = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "InternalName",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(JsonBaseNameable).GetProperty("InternalName", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(string), [], null),
            };
            properties[11] = JsonMetadataServices.CreatePropertyInfo(options, info11);

            var info12 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(JsonBaseNameable),
                Converter = null,
                Getter = static obj => ((JsonBaseNameable)obj).DisplayName,
                Setter = static (obj, value) => ((JsonBaseNameable)obj).DisplayName = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "DisplayName",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(JsonBaseNameable).GetProperty("DisplayName", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(string), [], null),
            };
            properties[12] = JsonMetadataServices.CreatePropertyInfo(options, info12);

            return properties;
        }

        /// <summary>
        /// Writes the whole object in one pass with direct writer calls instead of walking the
        /// property metadata. The set and order of members written here must stay in step with
        /// JsonCharacterPropInit. No member is skipped: with no ignore conditions, a null member is
        /// written as a JSON null rather than omitted.
        /// </summary>
        private void JsonCharacterSerializeHandler(Utf8JsonWriter writer, JsonCharacter? value)
        {
            // A null character becomes the JSON literal null, not an empty object, and nothing
            // more is written for it.
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            // Id is a plain int, so it is written directly as a number; an Id of 7 comes out as a
            // member whose value is 7.
            writer.WriteNumber(PropName_id, value.Id);

            // The name is written first and the array handler then writes the value, which the
            // writer pairs with the pending name. Inside an object, writing a value with no name
            // before it makes the writer reject it.
            writer.WritePropertyName(PropName_keys);
            StringArraySerializeHandler(writer, value.Keys);

            // If ReleaseDate is null, WriteString writes a JSON null for this member rather than
            // leaving it out.
            writer.WriteString(PropName_releaseDate, value.ReleaseDate);

            writer.WriteString(PropName_image, value.Image);

            writer.WritePropertyName(PropName_rarity);
            // The nullable int goes through the NullableInt32 type info, which writes either the
            // number or null, so no branch is needed here.
            JsonSerializer.Serialize(writer, value.Rarity, NullableInt32);

            writer.WriteString(PropName_element, value.Element);

            writer.WriteString(PropName_class, value.Class);

            writer.WritePropertyName(PropName_region);
            StringArraySerializeHandler(writer, value.Region);

            writer.WriteString(PropName_modFilesName, value.ModFilesName);

            writer.WritePropertyName(PropName_isMultiMod);
            // The same pattern applies to the nullable bool, giving true, false or null.
            JsonSerializer.Serialize(writer, value.IsMultiMod, NullableBoolean);

            writer.WritePropertyName(PropName_inGameSkins);
            // The skin array is passed to its own handler, which writes either null or the array
            // with each of its elements.
            JsonCharacterSkinArraySerializeHandler(writer, value.InGameSkins);

            // The two inherited JsonBaseNameable members are written last, matching their slots 11
            // and 12 in the property metadata.
            writer.WriteString(PropName_internalName, value.InternalName);

            writer.WriteString(PropName_displayName, value.DisplayName);

            // Every non-null path must reach this call. Returning before it would leave the object
            // open for whatever the writer writes next.
            writer.WriteEndObject();
        }

        /// <summary>
        /// Returns the type info for JsonCharacterSkin for one options instance. If the options
        /// carry a converter for this type, the type info is built around that converter. Otherwise
        /// it is assembled from a parameterless constructor, a property initializer run on demand,
        /// and the direct write handler.
        /// </summary>
        private JsonTypeInfo<JsonCharacterSkin> Create_JsonCharacterSkin(JsonSerializerOptions options)
        {
            // This returns true only when a converter for JsonCharacterSkin is registered in the
            // options. In that case none of the object metadata below is built.
            if (!TryGetTypeInfoForRuntimeCustomConverter<JsonCharacterSkin>(options, out JsonTypeInfo<JsonCharacterSkin> jsonTypeInfo))
            {
                // The property initializer runs only when the properties are first needed; it
                // ignores the argument it receives and uses the options captured from this call.
                // With no parameterized-constructor creator, reading creates instances through
                // ObjectCreator and then fills them through the property setters.
                var objectInfo = new JsonObjectInfoValues<JsonCharacterSkin>
                {
                    ObjectCreator = static () => new JsonCharacterSkin(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => JsonCharacterSkinPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(JsonCharacterSkin).GetConstructor(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, [], null),
                    SerializeHandler = JsonCharacterSkinSerializeHandler
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<JsonCharacterSkin>(options, objectInfo);
                // Null leaves number handling to the options instead of fixing it for this type.
                jsonTypeInfo.NumberHandling = null;
            }

            // Set on both paths, including the converter one, so the type info records this
            // context as the resolver that produced it.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
