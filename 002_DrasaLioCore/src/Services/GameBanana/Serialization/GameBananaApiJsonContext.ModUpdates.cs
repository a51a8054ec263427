/*
 * Tells System.Text.Json how to read and write ApiModUpdate and ApiModUpdateList objects, mapping
 * each C# member to the site's JSON field names. It also exposes cached type-info accessors for
 * ApiModUpdateList and for the paginated ApiModRecord response. An accessor resolves its metadata
 * once through Options.GetTypeInfo, and Create_ApiModUpdateList builds the object description,
 * whose property and constructor-parameter callbacks are handed to the library rather than run at
 * once. On reading, init-only members are gathered by Position into an argument array for an
 * object creator, so property slots and parameter entries must stay in step. On writing, the
 * serialize handlers emit each field straight to a Utf8JsonWriter in a fixed order, using the
 * context's shared PropName__ fields and nested type infos.
 */
namespace DrasaLio.Core.Services.GameBanana.Serialization {
    using global::DrasaLio.Core.Services.GameBanana.ApiModels;
    using global::System;
    using global::System.Buffers;
    using global::System.Collections.Generic;
    using global::System.Diagnostics.CodeAnalysis;
    using global::System.Text.Json;
    using global::System.Text.Json.Serialization;
    using global::System.Text.Json.Serialization.Metadata;
    
    internal partial class GameBananaApiJsonContext : JsonSerializerContext {
        
        /// <summary>
        /// Builds the eighteen property descriptions for ApiModUpdate, mapping each C# member to the
        /// site's underscore-prefixed JSON name, for example Id to "_idRow". The first nine slot
        /// indexes have to match the Position of the same member in ApiModUpdateCtorParamInit.
        /// </summary>
        private static JsonPropertyInfo[] ApiModUpdatePropInit(JsonSerializerOptions options) {
            // The array is sized to the member count, and each slot index fixes where that member
            // sits in the metadata. Slots 0 to 8 line up with the constructor-parameter Positions,
            // so inserting a member means shifting both lists together.
            JsonPropertyInfo[] properties = new JsonPropertyInfo[18];
            // Id is read through FlexibleStringConverter, wrapped by ExpandConverter against the
            // same options and cast back to JsonConverter<string>. Only Id and Name in this list
            // carry a custom converter; every other slot leaves Converter null, so the options
            // supply the converter for its type.
            JsonPropertyInfoValues<string> info0 = new JsonPropertyInfoValues<string> {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(ApiModUpdate),
                Converter = (JsonConverter<string>)ExpandConverter(typeof(string), new FlexibleStringConverter(), options),
                Getter = static obj => ((ApiModUpdate)obj).Id,
                // The first nine members are read as init-only, so their setters throw; reading
                // fills them through the constructor-parameter list in ApiModUpdateCtorParamInit,
                // matched by name and position. The other nine keep their setters and defaults.
                Setter = static (obj, value) => throw new System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Id",
                JsonPropertyName = "_idRow",
                AttributeProviderFactory = static () => typeof(ApiModUpdate).GetProperty("Id", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            };
            // CreatePropertyInfo turns the plain value bag into property metadata bound to these
            // options; info0 itself is not touched again after this call.
            properties[0] = JsonMetadataServices.CreatePropertyInfo<string>(options, info0);
            // Id is marked non-nullable for both reading and writing, unlike Name, Text and
            // Version below. When the options enforce nullable annotations, a JSON null read into
            // Id, or a null Id being written, is rejected instead of passing through.
            properties[0].IsGetNullable = false;
            properties[0].IsSetNullable = false;
            // Name maps to "_sName" and shares Id's converter setup, but no nullability overrides
            // follow it, so a JSON null is allowed; its constructor entry also declares it
            // nullable.
            JsonPropertyInfoValues<string> info1 = new JsonPropertyInfoValues<string> {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(ApiModUpdate),
                Converter = (JsonConverter<string>)ExpandConverter(typeof(string), new FlexibleStringConverter(), options),
                Getter = static obj => ((ApiModUpdate)obj).Name,
                Setter = static (obj, value) => throw new System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Name",
                JsonPropertyName = "_sName",
                AttributeProviderFactory = static () => typeof(ApiModUpdate).GetProperty("Name", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            };
            // Unlike Id, Name keeps the default nullability that CreatePropertyInfo gives a string
            // property.
            properties[1] = JsonMetadataServices.CreatePropertyInfo<string>(options, info1);
            // Text has no converter override, so "_sText" is read by whatever string converter the
            // options resolve, not by FlexibleStringConverter.
            JsonPropertyInfoValues<string> info2 = new JsonPropertyInfoValues<string> {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(ApiModUpdate),
                Converter = null,
                Getter = static obj => ((ApiModUpdate)obj).Text,
                Setter = static (obj, value) => throw new System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Text",
                JsonPropertyName = "_sText",
                AttributeProviderFactory = static () => typeof(ApiModUpdate).GetProperty("Text", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[2] = JsonMetadataServices.CreatePropertyInfo<string>(options, info2);
            // Version, like Text, is a plain string with default conversion and no nullability
            // overrides, taken from "_sVersion".
            JsonPropertyInfoValues<string> info3 = new JsonPropertyInfoValues<string> {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(ApiModUpdate),
                Converter = null,
                Getter = static obj => ((ApiModUpdate)obj).Version,
                Setter = static (obj, value) => throw new System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Version",
                JsonPropertyName = "_sVersion",
                AttributeProviderFactory = static () => typeof(ApiModUpdate).GetProperty("Version", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[3] = JsonMetadataServices.CreatePropertyInfo<string>(options, info3);
            // ReleaseDate is read from "_tsDateAdded" as a 64-bit integer. NumberHandling is null,
            // so whether a quoted number is accepted is left to the options rather than set per
            // property.
            JsonPropertyInfoValues<long> info4 = new JsonPropertyInfoValues<long> {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(ApiModUpdate),
                Converter = null,
                Getter = static obj => ((ApiModUpdate)obj).ReleaseDate,
                Setter = static (obj, value) => throw new System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ReleaseDate",
                JsonPropertyName = "_tsDateAdded",
                AttributeProviderFactory = static () => typeof(ApiModUpdate).GetProperty("ReleaseDate", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(long), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[4] = JsonMetadataServices.CreatePropertyInfo<long>(options, info4);
            // IsSignificant comes from "_bIsSignificant" as a JSON boolean, using the default
            // converter for bool.
            JsonPropertyInfoValues<bool> info5 = new JsonPropertyInfoValues<bool> {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(ApiModUpdate),
                Converter = null,
                Getter = static obj => ((ApiModUpdate)obj).IsSignificant,
                Setter = static (obj, value) => throw new System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "IsSignificant",
                JsonPropertyName = "_bIsSignificant",
                AttributeProviderFactory = static () => typeof(ApiModUpdate).GetProperty("IsSignificant", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(bool), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[5] = JsonMetadataServices.CreatePropertyInfo<bool>(options, info5);
            // ChangeLog is typed as JsonElement, so the "_aChangeLog" value is kept as a raw JSON
            // element of whatever shape arrives, array, object or null, and is not bound to a
            // model type here.
            JsonPropertyInfoValues<JsonElement> info6 = new JsonPropertyInfoValues<JsonElement> {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(ApiModUpdate),
                Converter = null,
                Getter = static obj => ((ApiModUpdate)obj).ChangeLog,
                Setter = static (obj, value) => throw new System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ChangeLog",
                JsonPropertyName = "_aChangeLog",
                AttributeProviderFactory = static () => typeof(ApiModUpdate).GetProperty("ChangeLog", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.Text.Json.JsonElement), global::System.Array.Empty<global::System.Type>(), null),
            };
            // No nullability overrides are set here because JsonElement is a struct and cannot
            // itself be null; a JSON null becomes an element whose ValueKind is Null.
            properties[6] = JsonMetadataServices.CreatePropertyInfo<JsonElement>(options, info6);
            // HasFiles reads "_bHasFiles" as a boolean. Like every slot up to index 8, it is
            // filled only through the constructor-parameter path, because its setter throws.
            JsonPropertyInfoValues<bool> info7 = new JsonPropertyInfoValues<bool> {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(ApiModUpdate),
                Converter = null,
                Getter = static obj => ((ApiModUpdate)obj).HasFiles,
                Setter = static (obj, value) => throw new System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "HasFiles",
                JsonPropertyName = "_bHasFiles",
                AttributeProviderFactory = static () => typeof(ApiModUpdate).GetProperty("HasFiles", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(bool), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[7] = JsonMetadataServices.CreatePropertyInfo<bool>(options, info7);
            // Files is the last init-only slot, index 8, matching Position 8 in
            // ApiModUpdateCtorParamInit, and it too stays a raw JsonElement.
            JsonPropertyInfoValues<JsonElement> info8 = new JsonPropertyInfoValues<JsonElement> {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(ApiModUpdate),
                Converter = null,
                Getter = static obj => ((ApiModUpdate)obj).Files,
                Setter = static (obj, value) => throw new System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Files",
                JsonPropertyName = "_aFiles",
                AttributeProviderFactory = static () => typeof(ApiModUpdate).GetProperty("Files", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.Text.Json.JsonElement), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[8] = JsonMetadataServices.CreatePropertyInfo<JsonElement>(options, info8);
            // From LikeCount on, each setter assigns directly. These nine members are applied to
            // the object after the creator has built it from the argument array; they are not
            // collected into that array.
            JsonPropertyInfoValues<int> info9 = new JsonPropertyInfoValues<int> {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(ApiModUpdate),
                Converter = null,
                Getter = static obj => ((ApiModUpdate)obj).LikeCount,
                Setter = static (obj, value) => ((ApiModUpdate)obj).LikeCount = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "LikeCount",
                JsonPropertyName = "_nLikeCount",
                AttributeProviderFactory = static () => typeof(ApiModUpdate).GetProperty("LikeCount", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(int), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[9] = JsonMetadataServices.CreatePropertyInfo<int>(options, info9);
            // UpdatedDate is read from "_tsDateUpdated" as a long, the settable counterpart of
            // ReleaseDate.
            JsonPropertyInfoValues<long> info10 = new JsonPropertyInfoValues<long> {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(ApiModUpdate),
                Converter = null,
                Getter = static obj => ((ApiModUpdate)obj).UpdatedDate,
                Setter = static (obj, value) => ((ApiModUpdate)obj).UpdatedDate = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "UpdatedDate",
                JsonPropertyName = "_tsDateUpdated",
                AttributeProviderFactory = static () => typeof(ApiModUpdate).GetProperty("UpdatedDate", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(long), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[10] = JsonMetadataServices.CreatePropertyInfo<long>(options, info10);
            // ViewCount is an int, so a value above Int32.MaxValue in "_nViewCount", for example
            // 3000000000, makes the default int converter fail rather than wrap. The same holds
            // for LikeCount.
            JsonPropertyInfoValues<int> info11 = new JsonPropertyInfoValues<int> {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(ApiModUpdate),
                Converter = null,
                Getter = static obj => ((ApiModUpdate)obj).ViewCount,
                Setter = static (obj, value) => ((ApiModUpdate)obj).ViewCount = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ViewCount",
                JsonPropertyName = "_nViewCount",
                AttributeProviderFactory = static () => typeof(ApiModUpdate).GetProperty("ViewCount", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(int), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[11] = JsonMetadataServices.CreatePropertyInfo<int>(options, info11);
            // Preview is a nested object under "_aPreviewMedia". With Converter null, the options
            // supply the ApiPreviewMedia metadata used to read it.
            JsonPropertyInfoValues<ApiPreviewMedia> info12 = new JsonPropertyInfoValues<ApiPreviewMedia> {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(ApiModUpdate),
                Converter = null,
                Getter = static obj => ((ApiModUpdate)obj).Preview,
                Setter = static (obj, value) => ((ApiModUpdate)obj).Preview = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Preview",
                JsonPropertyName = "_aPreviewMedia",
                AttributeProviderFactory = static () => typeof(ApiModUpdate).GetProperty("Preview", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(ApiPreviewMedia), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[12] = JsonMetadataServices.CreatePropertyInfo<ApiPreviewMedia>(options, info12);
            // The four nested objects and both influencer lists are flagged non-nullable. Under
            // nullable-annotation enforcement, a JSON null for "_aPreviewMedia" is refused rather
            // than stored.
            properties[12].IsGetNullable = false;
            properties[12].IsSetNullable = false;
            // Submitter reads "_aSubmitter" into an ApiModSubmitter, with the same non-nullable
            // overrides as Preview.
            JsonPropertyInfoValues<ApiModSubmitter> info13 = new JsonPropertyInfoValues<ApiModSubmitter> {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(ApiModUpdate),
                Converter = null,
                Getter = static obj => ((ApiModUpdate)obj).Submitter,
                Setter = static (obj, value) => ((ApiModUpdate)obj).Submitter = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Submitter",
                JsonPropertyName = "_aSubmitter",
                AttributeProviderFactory = static () => typeof(ApiModUpdate).GetProperty("Submitter", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(ApiModSubmitter), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[13] = JsonMetadataServices.CreatePropertyInfo<ApiModSubmitter>(options, info13);
            properties[13].IsGetNullable = false;
            properties[13].IsSetNullable = false;
            // RootCategory and Category are separate JSON fields, "_aRootCategory" and
            // "_aCategory", with separate model types ApiRootCategory and ApiCategoryItem.
            JsonPropertyInfoValues<ApiRootCategory> info14 = new JsonPropertyInfoValues<ApiRootCategory> {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(ApiModUpdate),
                Converter = null,
                Getter = static obj => ((ApiModUpdate)obj).RootCategory,
                Setter = static (obj, value) => ((ApiModUpdate)obj).RootCategory = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "RootCategory",
                JsonPropertyName = "_aRootCategory",
                AttributeProviderFactory = static () => typeof(ApiModUpdate).GetProperty("RootCategory", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(ApiRootCategory), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[14] = JsonMetadataServices.CreatePropertyInfo<ApiRootCategory>(options, info14);
            properties[14].IsGetNullable = false;
            properties[14].IsSetNullable = false;
            JsonPropertyInfoValues<ApiCategoryItem> info15 = new JsonPropertyInfoValues<ApiCategoryItem> {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(ApiModUpdate),
                Converter = null,
                Getter = static obj => ((ApiModUpdate)obj).Category,
                Setter = static (obj, value) => ((ApiModUpdate)obj).Category = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Category",
                JsonPropertyName = "_aCategory",
                AttributeProviderFactory = static () => typeof(ApiModUpdate).GetProperty("Category", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(ApiCategoryItem), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[15] = JsonMetadataServices.CreatePropertyInfo<ApiCategoryItem>(options, info15);
            properties[15].IsGetNullable = false;
            properties[15].IsSetNullable = false;
            // Influencers and Influences share the type List<ApiInfluencer> but are distinct JSON
            // fields, "_aInfluencers" and "_aInfluences". Swapping their JSON names would silently
            // swap the two lists.
            JsonPropertyInfoValues<List<ApiInfluencer>> info16 = new JsonPropertyInfoValues<List<ApiInfluencer>> {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(ApiModUpdate),
                Converter = null,
                Getter = static obj => ((ApiModUpdate)obj).Influencers,
                Setter = static (obj, value) => ((ApiModUpdate)obj).Influencers = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Influencers",
                JsonPropertyName = "_aInfluencers",
                AttributeProviderFactory = static () => typeof(ApiModUpdate).GetProperty("Influencers", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(List<ApiInfluencer>), global::System.Array.Empty<global::System.Type>(), null),
            };
            // Like every member from slot 9 on, this list can be replaced as a whole through its
            // setter after construction.
            properties[16] = JsonMetadataServices.CreatePropertyInfo<List<ApiInfluencer>>(options, info16);
            properties[16].IsGetNullable = false;
            properties[16].IsSetNullable = false;
            // Influences fills the last slot, index 17, so all eighteen slots are set when the
            // method returns.
            JsonPropertyInfoValues<List<ApiInfluencer>> info17 = new JsonPropertyInfoValues<List<ApiInfluencer>> {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(ApiModUpdate),
                Converter = null,
                Getter = static obj => ((ApiModUpdate)obj).Influences,
                Setter = static (obj, value) => ((ApiModUpdate)obj).Influences = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Influences",
                JsonPropertyName = "_aInfluences",
                AttributeProviderFactory = static () => typeof(ApiModUpdate).GetProperty("Influences", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(List<ApiInfluencer>), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[17] = JsonMetadataServices.CreatePropertyInfo<List<ApiInfluencer>>(options, info17);
            properties[17].IsGetNullable = false;
            properties[17].IsSetNullable = false;
            // The write handler below emits the fields in this same slot order, from "_idRow"
            // through "_aInfluences", by hand.
            return properties;
        }

        /// <summary>
        /// Writes an ApiModUpdate without walking the property metadata. It names each field by the
        /// context's PropName__ fields and hands nested values to their own type infos or list
        /// handlers.
        /// </summary>
        private void ApiModUpdateSerializeHandler(Utf8JsonWriter writer, ApiModUpdate? value) {
            // A null object produces a single JSON null token and no property names.
            if (value == null) {
                writer.WriteNullValue();
                return;
            }

            // Every step between WriteStartObject and WriteEndObject must run, because returning
            // early after this point would leave the writer inside an open object.
            writer.WriteStartObject();
            // Id is written with WriteString directly, so the FlexibleStringConverter set in the
            // metadata is not consulted on this path.
            writer.WriteString(PropName__idRow, value.Id);
            // A null Id, Name, Text or Version is written as a JSON null, because WriteString with a
            // null string emits null.
            writer.WriteString(PropName__sName, value.Name);
            writer.WriteString(PropName__sText, value.Text);
            // Version is always written as a JSON string, so "1.2" stays the string "1.2" even
            // when it looks numeric.
            writer.WriteString(PropName__sVersion, value.Version);
            // ReleaseDate is written as a bare JSON number with no date formatting, for example
            // 1700000000 stays 1700000000.
            writer.WriteNumber(PropName__tsDateAdded, value.ReleaseDate);
            // IsSignificant is written as true or false and never as null, since bool is a value
            // type.
            writer.WriteBoolean(PropName__bIsSignificant, value.IsSignificant);
            // The property name is written on its own because the value comes from a separate
            // serializer call, which must start at a value position.
            writer.WritePropertyName(PropName__aChangeLog);
            // An element that no key filled (Undefined ValueKind) is written as null by the
            // context's JsonElement converter.
            System.Text.Json.JsonSerializer.Serialize(writer, value.ChangeLog, JsonElement);
            // HasFiles sits between ChangeLog and Files, matching the metadata order.
            writer.WriteBoolean(PropName__bHasFiles, value.HasFiles);
            writer.WritePropertyName(PropName__aFiles);
            // Files goes through the same JsonElement type info as ChangeLog, so an unfilled
            // element follows the same rule.
            System.Text.Json.JsonSerializer.Serialize(writer, value.Files, JsonElement);
            // LikeCount, UpdatedDate and ViewCount are value types and are written
            // unconditionally, so a default object writes 0 for each.
            writer.WriteNumber(PropName__nLikeCount, value.LikeCount);
            writer.WriteNumber(PropName__tsDateUpdated, value.UpdatedDate);
            writer.WriteNumber(PropName__nViewCount, value.ViewCount);
            // Preview, Submitter, RootCategory and Category are each written through
            // JsonSerializer.Serialize with this context's typed metadata, after their property
            // name, so each keeps its own field mapping.
            writer.WritePropertyName(PropName__aPreviewMedia);
            System.Text.Json.JsonSerializer.Serialize(writer, value.Preview, ApiPreviewMedia);
            writer.WritePropertyName(PropName__aSubmitter);
            System.Text.Json.JsonSerializer.Serialize(writer, value.Submitter, ApiModSubmitter);
            writer.WritePropertyName(PropName__aRootCategory);
            System.Text.Json.JsonSerializer.Serialize(writer, value.RootCategory, ApiRootCategory);
            writer.WritePropertyName(PropName__aCategory);
            System.Text.Json.JsonSerializer.Serialize(writer, value.Category, ApiCategoryItem);
            writer.WritePropertyName(PropName__aInfluencers);
            // Both influencer lists go through the same list handler, which is called directly
            // rather than through JsonSerializer.Serialize.
            ListApiInfluencerSerializeHandler(writer, value.Influencers);
            writer.WritePropertyName(PropName__aInfluences);
            // Influences is the last field written, matching slot 17.
            ListApiInfluencerSerializeHandler(writer, value.Influences);
            // This closes the object opened above. The handler does not flush the writer, so
            // flushing stays with the caller.
            writer.WriteEndObject();
        }
        /// <summary>
        /// Lists only the nine init-only members, in slot order; slots 9 to 17 have no entry
        /// because their setters work. Each entry's Name ties it to the property with the same C#
        /// name, so a JSON "_idRow" value reaches the Id entry and lands in args[0].
        /// </summary>
        private static JsonParameterInfoValues[] ApiModUpdateCtorParamInit() => new JsonParameterInfoValues[] {
            new JsonParameterInfoValues {
                // IsMemberInitializer marks each entry as an init-only member set by an object
                // initializer, not a real constructor argument. A member absent from the JSON
                // keeps its type's default, for example false for HasFiles; Id keeps the model's "".
                Name = "Id",
                ParameterType = typeof(string),
                Position = 0,
                IsNullable = false,
                HasDefaultValue = true,
                DefaultValue = string.Empty,
                IsMemberInitializer = true
            },
            new JsonParameterInfoValues {
                Name = "Name",
                ParameterType = typeof(string),
                Position = 1,
                IsNullable = true,
                IsMemberInitializer = true
            },
            new JsonParameterInfoValues {
                Name = "Text",
                ParameterType = typeof(string),
                Position = 2,
                IsNullable = true,
                IsMemberInitializer = true
            },
            new JsonParameterInfoValues {
                Name = "Version",
                ParameterType = typeof(string),
                Position = 3,
                IsNullable = true,
                IsMemberInitializer = true
            },
            new JsonParameterInfoValues {
                Name = "ReleaseDate",
                ParameterType = typeof(long),
                Position = 4,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new JsonParameterInfoValues {
                Name = "IsSignificant",
                ParameterType = typeof(bool),
                Position = 5,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new JsonParameterInfoValues {
                Name = "ChangeLog",
                ParameterType = typeof(global::System.Text.Json.JsonElement),
                Position = 6,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new JsonParameterInfoValues {
                Name = "HasFiles",
                ParameterType = typeof(bool),
                Position = 7,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new JsonParameterInfoValues {
                Name = "Files",
                ParameterType = typeof(global::System.Text.Json.JsonElement),
                Position = 8,
                IsNullable = false,
                IsMemberInitializer = true
            }};
        
        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public JsonTypeInfo<ApiModUpdateList> ApiModUpdateList {
            // First access asks Options.GetTypeInfo for the ApiModUpdateList metadata, casts it to
            // the typed form and stores it in _ApiModUpdateList, so later reads skip the lookup.
            get => this._ApiModUpdateList ??= (JsonTypeInfo<ApiModUpdateList>)this.Options.GetTypeInfo(typeof(ApiModUpdateList));
        }
        
        /// <summary>
        /// Builds the ApiModUpdateList contract for one options instance. If
        /// TryGetTypeInfoForRuntimeCustomConverter supplies a type info, that one is used as is and
        /// the object description below is skipped.
        /// </summary>
        private JsonTypeInfo<ApiModUpdateList> Create_ApiModUpdateList(JsonSerializerOptions options) {
            // When the helper returns false, jsonTypeInfo is replaced inside the branch, so both
            // paths reach OriginatingResolver holding a type info.
            if (!TryGetTypeInfoForRuntimeCustomConverter<ApiModUpdateList>(options, out JsonTypeInfo<ApiModUpdateList> jsonTypeInfo)) {
                // ObjectCreator is null, so the type is built only by the parameterized creator,
                // which receives both init-only values in an args array ordered by Position. For
                // {"_idRow": 42} with no "_aRecords", args[0] is null and args[1] is 42, giving an
                // empty Updates list and ModId 42.
                JsonObjectInfoValues<ApiModUpdateList> objectInfo = new JsonObjectInfoValues<ApiModUpdateList> {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new ApiModUpdateList {Updates = (System.Collections.Generic.List<ApiModUpdate>)args[0] ?? [], ModId = (int)args[1]},
                    PropertyMetadataInitializer = _ => ApiModUpdateListPropInit(options),
                    ConstructorParameterMetadataInitializer = ApiModUpdateListCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(ApiModUpdateList).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = ApiModUpdateListSerializeHandler
                };
                // CreateObjectInfo combines the creator, the two metadata callbacks and the
                // serialize handler into one type info for these options.
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<ApiModUpdateList>(options, objectInfo);
                // With NumberHandling null at the type level, quoted-number behaviour falls back
                // to the options.
                jsonTypeInfo.NumberHandling = null;
            }
            // OriginatingResolver is set on both paths, including a type info that came from the
            // helper above, marking this context as the source of the metadata.
            jsonTypeInfo.OriginatingResolver = this;
            // Nothing in this method caches the result; the ApiModUpdateList accessor stores what
            // Options.GetTypeInfo returns.
            return jsonTypeInfo;
        }
        
        /// <summary>
        /// Holds Updates, named "_aRecords" in JSON, and ModId, named "_idRow". The list is nullable, and its
        /// element contract comes from the ApiModUpdate metadata.
        /// </summary>
        private static JsonPropertyInfo[] ApiModUpdateListPropInit(JsonSerializerOptions options) {
            // The two slots, Updates at 0 and ModId at 1, match the Positions in
            // ApiModUpdateListCtorParamInit.
            JsonPropertyInfo[] properties = new JsonPropertyInfo[2];
            // Both members are init-only, so their setters throw and their values arrive only
            // through the parameterized creator.
            JsonPropertyInfoValues<System.Collections.Generic.List<ApiModUpdate>?> info0 = new JsonPropertyInfoValues<System.Collections.Generic.List<ApiModUpdate>?> {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(ApiModUpdateList),
                Converter = null,
                Getter = static obj => ((ApiModUpdateList)obj).Updates,
                Setter = static (obj, value) => throw new System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Updates",
                JsonPropertyName = "_aRecords",
                AttributeProviderFactory = static () => typeof(ApiModUpdateList).GetProperty("Updates", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(System.Collections.Generic.List<ApiModUpdate>), global::System.Array.Empty<global::System.Type>(), null),
            };
            // No nullability overrides are set on Updates, so a JSON null for "_aRecords" passes
            // this stage even when the options enforce nullable annotations.
            properties[0] = JsonMetadataServices.CreatePropertyInfo<System.Collections.Generic.List<ApiModUpdate>?>(options, info0);
            // ModId also uses the JSON name "_idRow", which ApiModUpdate uses for its string Id.
            // Each type has its own metadata, so the same name reads as an int here and a string
            // there.
            JsonPropertyInfoValues<int> info1 = new JsonPropertyInfoValues<int> {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(ApiModUpdateList),
                Converter = null,
                Getter = static obj => ((ApiModUpdateList)obj).ModId,
                Setter = static (obj, value) => throw new System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ModId",
                JsonPropertyName = "_idRow",
                AttributeProviderFactory = static () => typeof(ApiModUpdateList).GetProperty("ModId", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(int), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[1] = JsonMetadataServices.CreatePropertyInfo<int>(options, info1);
            // The library reaches this method through the PropertyMetadataInitializer lambda,
            // which ignores its argument and passes the options captured in
            // Create_ApiModUpdateList.
            return properties;
        }

        /// <summary>
        /// A null list object is written as a JSON null. A null Updates inside it is passed on to
        /// the list handler, which decides how a null list is written.
        /// </summary>
        private void ApiModUpdateListSerializeHandler(Utf8JsonWriter writer, ApiModUpdateList? value) {
            if (value == null) {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            // The records name is written first, so the list handler is called at a value
            // position.
            writer.WritePropertyName(PropName__aRecords);
            ListApiModUpdateSerializeHandler(writer, value.Updates);
            // ModId is always written as a number, 0 when it was never set.
            writer.WriteNumber(PropName__idRow, value.ModId);
            // This closes the list object, which always carries exactly two properties,
            // "_aRecords" then "_idRow".
            writer.WriteEndObject();
        }
        /// <summary>
        /// Each entry at Position N must match properties[N] in ApiModUpdateListPropInit and
        /// args[N] in the object creator above. Updates may be null in the JSON; the creator reads a
        /// missing or null list as an empty one, as the model starts it.
        /// </summary>
        private static JsonParameterInfoValues[] ApiModUpdateListCtorParamInit() => new JsonParameterInfoValues[] {
            new JsonParameterInfoValues {
                // This Name must equal the property's C# name so that the parameter is linked to
                // the "_aRecords" JSON field through the Updates property.
                Name = "Updates",
                ParameterType = typeof(System.Collections.Generic.List<ApiModUpdate>),
                Position = 0,
                IsNullable = true,
                IsMemberInitializer = true
            },
            new JsonParameterInfoValues {
                Name = "ModId",
                ParameterType = typeof(int),
                Position = 1,
                IsNullable = false,
                IsMemberInitializer = true
            }};
        
        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public JsonTypeInfo<ApiPaginatedResponse<ApiModRecord>> ApiPaginatedResponseApiModRecord {
            // Uses the same cached lookup as ApiModUpdateList, keyed on the closed generic type
            // ApiPaginatedResponse<ApiModRecord>. The cast relies on Options.GetTypeInfo returning
            // metadata for exactly that type.
            get => this._ApiPaginatedResponseApiModRecord ??= (JsonTypeInfo<ApiPaginatedResponse<ApiModRecord>>)this.Options.GetTypeInfo(typeof(ApiPaginatedResponse<ApiModRecord>));
        }
    }
}
