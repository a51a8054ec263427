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
        /// Builds the nine property descriptions for ApiModUpdate, mapping each C# member to the
        /// site's underscore-prefixed JSON name, for example UpdateId to "_idRow". Each array slot
        /// index has to match the Position of the same member in ApiModUpdateCtorParamInit.
        /// </summary>
        private static JsonPropertyInfo[] ApiModUpdatePropInit(JsonSerializerOptions options) {
            JsonPropertyInfo[] properties = new JsonPropertyInfo[9];
            JsonPropertyInfoValues<int> info0 = new JsonPropertyInfoValues<int>();
            info0.IsProperty = true;
            info0.IsPublic = true;
            info0.IsVirtual = false;
            info0.DeclaringType = typeof(ApiModUpdate);
            info0.Converter = null;
            info0.Getter = static obj => ((ApiModUpdate)obj).UpdateId;
            // Every member of ApiModUpdate is init-only, so the property setter always throws;
            // reading fills the values through the constructor-parameter list in
            // ApiModUpdateCtorParamInit instead, matched by name and position.
            info0.Setter = static (obj, value) => throw new System.InvalidOperationException("Setting init-only properties is not supported in source generation mode.");
            info0.IgnoreCondition = null;
            info0.HasJsonInclude = false;
            info0.IsExtensionData = false;
            info0.NumberHandling = null;
            info0.PropertyName = "UpdateId";
            info0.JsonPropertyName = "_idRow";
            info0.AttributeProviderFactory = static () => typeof(ApiModUpdate).GetProperty("UpdateId", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(int), global::System.Array.Empty<global::System.Type>(), null);
            properties[0] = JsonMetadataServices.CreatePropertyInfo<int>(options, info0);
            JsonPropertyInfoValues<string> info1 = new JsonPropertyInfoValues<string>();
            info1.IsProperty = true;
            info1.IsPublic = true;
            info1.IsVirtual = false;
            info1.DeclaringType = typeof(ApiModUpdate);
            info1.Converter = null;
            info1.Getter = static obj => ((ApiModUpdate)obj).Title;
            info1.Setter = static (obj, value) => throw new System.InvalidOperationException("Setting init-only properties is not supported in source generation mode.");
            info1.IgnoreCondition = null;
            info1.HasJsonInclude = false;
            info1.IsExtensionData = false;
            info1.NumberHandling = null;
            info1.PropertyName = "Title";
            info1.JsonPropertyName = "_sName";
            info1.AttributeProviderFactory = static () => typeof(ApiModUpdate).GetProperty("Title", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null);
            properties[1] = JsonMetadataServices.CreatePropertyInfo<string>(options, info1);
            JsonPropertyInfoValues<string> info2 = new JsonPropertyInfoValues<string>();
            info2.IsProperty = true;
            info2.IsPublic = true;
            info2.IsVirtual = false;
            info2.DeclaringType = typeof(ApiModUpdate);
            info2.Converter = null;
            info2.Getter = static obj => ((ApiModUpdate)obj).Text;
            info2.Setter = static (obj, value) => throw new System.InvalidOperationException("Setting init-only properties is not supported in source generation mode.");
            info2.IgnoreCondition = null;
            info2.HasJsonInclude = false;
            info2.IsExtensionData = false;
            info2.NumberHandling = null;
            info2.PropertyName = "Text";
            info2.JsonPropertyName = "_sText";
            info2.AttributeProviderFactory = static () => typeof(ApiModUpdate).GetProperty("Text", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null);
            properties[2] = JsonMetadataServices.CreatePropertyInfo<string>(options, info2);
            JsonPropertyInfoValues<string> info3 = new JsonPropertyInfoValues<string>();
            info3.IsProperty = true;
            info3.IsPublic = true;
            info3.IsVirtual = false;
            info3.DeclaringType = typeof(ApiModUpdate);
            info3.Converter = null;
            info3.Getter = static obj => ((ApiModUpdate)obj).Version;
            info3.Setter = static (obj, value) => throw new System.InvalidOperationException("Setting init-only properties is not supported in source generation mode.");
            info3.IgnoreCondition = null;
            info3.HasJsonInclude = false;
            info3.IsExtensionData = false;
            info3.NumberHandling = null;
            info3.PropertyName = "Version";
            info3.JsonPropertyName = "_sVersion";
            info3.AttributeProviderFactory = static () => typeof(ApiModUpdate).GetProperty("Version", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null);
            properties[3] = JsonMetadataServices.CreatePropertyInfo<string>(options, info3);
            JsonPropertyInfoValues<long> info4 = new JsonPropertyInfoValues<long>();
            info4.IsProperty = true;
            info4.IsPublic = true;
            info4.IsVirtual = false;
            info4.DeclaringType = typeof(ApiModUpdate);
            info4.Converter = null;
            info4.Getter = static obj => ((ApiModUpdate)obj).DateAdded;
            info4.Setter = static (obj, value) => throw new System.InvalidOperationException("Setting init-only properties is not supported in source generation mode.");
            info4.IgnoreCondition = null;
            info4.HasJsonInclude = false;
            info4.IsExtensionData = false;
            info4.NumberHandling = null;
            info4.PropertyName = "DateAdded";
            // DateAdded is a long read straight from "_tsDateAdded" with no converter, so any
            // conversion of the number to a date happens outside this contract.
            info4.JsonPropertyName = "_tsDateAdded";
            info4.AttributeProviderFactory = static () => typeof(ApiModUpdate).GetProperty("DateAdded", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(long), global::System.Array.Empty<global::System.Type>(), null);
            properties[4] = JsonMetadataServices.CreatePropertyInfo<long>(options, info4);
            JsonPropertyInfoValues<bool> info5 = new JsonPropertyInfoValues<bool>();
            info5.IsProperty = true;
            info5.IsPublic = true;
            info5.IsVirtual = false;
            info5.DeclaringType = typeof(ApiModUpdate);
            info5.Converter = null;
            info5.Getter = static obj => ((ApiModUpdate)obj).IsSignificant;
            info5.Setter = static (obj, value) => throw new System.InvalidOperationException("Setting init-only properties is not supported in source generation mode.");
            info5.IgnoreCondition = null;
            info5.HasJsonInclude = false;
            info5.IsExtensionData = false;
            info5.NumberHandling = null;
            info5.PropertyName = "IsSignificant";
            info5.JsonPropertyName = "_bIsSignificant";
            info5.AttributeProviderFactory = static () => typeof(ApiModUpdate).GetProperty("IsSignificant", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(bool), global::System.Array.Empty<global::System.Type>(), null);
            properties[5] = JsonMetadataServices.CreatePropertyInfo<bool>(options, info5);
            // ChangeLog and Files stay as raw JsonElement values, so their inner shape is never
            // checked while reading. Callers have to inspect ValueKind before using them.
            JsonPropertyInfoValues<JsonElement> info6 = new JsonPropertyInfoValues<JsonElement>();
            info6.IsProperty = true;
            info6.IsPublic = true;
            info6.IsVirtual = false;
            info6.DeclaringType = typeof(ApiModUpdate);
            info6.Converter = null;
            info6.Getter = static obj => ((ApiModUpdate)obj).ChangeLog;
            info6.Setter = static (obj, value) => throw new System.InvalidOperationException("Setting init-only properties is not supported in source generation mode.");
            info6.IgnoreCondition = null;
            info6.HasJsonInclude = false;
            info6.IsExtensionData = false;
            info6.NumberHandling = null;
            info6.PropertyName = "ChangeLog";
            info6.JsonPropertyName = "_aChangeLog";
            info6.AttributeProviderFactory = static () => typeof(ApiModUpdate).GetProperty("ChangeLog", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.Text.Json.JsonElement), global::System.Array.Empty<global::System.Type>(), null);
            properties[6] = JsonMetadataServices.CreatePropertyInfo<JsonElement>(options, info6);
            JsonPropertyInfoValues<bool> info7 = new JsonPropertyInfoValues<bool>();
            info7.IsProperty = true;
            info7.IsPublic = true;
            info7.IsVirtual = false;
            info7.DeclaringType = typeof(ApiModUpdate);
            info7.Converter = null;
            info7.Getter = static obj => ((ApiModUpdate)obj).HasFiles;
            info7.Setter = static (obj, value) => throw new System.InvalidOperationException("Setting init-only properties is not supported in source generation mode.");
            info7.IgnoreCondition = null;
            info7.HasJsonInclude = false;
            info7.IsExtensionData = false;
            info7.NumberHandling = null;
            info7.PropertyName = "HasFiles";
            info7.JsonPropertyName = "_bHasFiles";
            info7.AttributeProviderFactory = static () => typeof(ApiModUpdate).GetProperty("HasFiles", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(bool), global::System.Array.Empty<global::System.Type>(), null);
            properties[7] = JsonMetadataServices.CreatePropertyInfo<bool>(options, info7);
            JsonPropertyInfoValues<JsonElement> info8 = new JsonPropertyInfoValues<JsonElement>();
            info8.IsProperty = true;
            info8.IsPublic = true;
            info8.IsVirtual = false;
            info8.DeclaringType = typeof(ApiModUpdate);
            info8.Converter = null;
            info8.Getter = static obj => ((ApiModUpdate)obj).Files;
            info8.Setter = static (obj, value) => throw new System.InvalidOperationException("Setting init-only properties is not supported in source generation mode.");
            info8.IgnoreCondition = null;
            info8.HasJsonInclude = false;
            info8.IsExtensionData = false;
            info8.NumberHandling = null;
            info8.PropertyName = "Files";
            info8.JsonPropertyName = "_aFiles";
            info8.AttributeProviderFactory = static () => typeof(ApiModUpdate).GetProperty("Files", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.Text.Json.JsonElement), global::System.Array.Empty<global::System.Type>(), null);
            properties[8] = JsonMetadataServices.CreatePropertyInfo<JsonElement>(options, info8);
            return properties;
        }

        /// <summary>
        /// This fast-path writer emits the members in a fixed order with their JSON names and skips
        /// the property metadata. A member added to ApiModUpdate must be added here as well as in
        /// both metadata arrays, or it will be read but never written.
        /// </summary>
        private void ApiModUpdateSerializeHandler(Utf8JsonWriter writer, ApiModUpdate? value) {
            if (value == null) {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            writer.WriteNumber(PropName__idRow, value.UpdateId);
            // A null Title, Text or Version is written as a JSON null, because WriteString with a
            // null string emits null.
            writer.WriteString(PropName__sName, value.Title);
            writer.WriteString(PropName__sText, value.Text);
            writer.WriteString(PropName__sVersion, value.Version);
            writer.WriteNumber(PropName__tsDateAdded, value.DateAdded);
            writer.WriteBoolean(PropName__bIsSignificant, value.IsSignificant);
            writer.WritePropertyName(PropName__aChangeLog);
            // An element that was never filled holds a default JsonElement with an Undefined
            // ValueKind, and the element serializer may throw on that instead of writing null.
            System.Text.Json.JsonSerializer.Serialize(writer, value.ChangeLog, JsonElement);
            writer.WriteBoolean(PropName__bHasFiles, value.HasFiles);
            writer.WritePropertyName(PropName__aFiles);
            System.Text.Json.JsonSerializer.Serialize(writer, value.Files, JsonElement);
            writer.WriteEndObject();
        }
        /// <summary>
        /// These entries must stay in the same order and have the same names and types as the
        /// property array in ApiModUpdatePropInit, because reading hands the values to the object
        /// creator by Position. If they drift apart, values land in the wrong members or reading
        /// fails.
        /// </summary>
        private static JsonParameterInfoValues[] ApiModUpdateCtorParamInit() => new JsonParameterInfoValues[] {
            new JsonParameterInfoValues {
                // IsMemberInitializer marks each entry as an init-only member set by an object
                // initializer, not a real constructor argument. A member absent from the JSON
                // keeps its type's default, for example 0 for UpdateId and false for HasFiles.
                Name = "UpdateId",
                ParameterType = typeof(int),
                Position = 0,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new JsonParameterInfoValues {
                Name = "Title",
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
                Name = "DateAdded",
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
            // The type info is resolved through Options once and cached in the field. A lost race
            // can only build it twice, which is harmless because the cast result is equivalent
            // either time.
            get => this._ApiModUpdateList ??= (JsonTypeInfo<ApiModUpdateList>)this.Options.GetTypeInfo(typeof(ApiModUpdateList));
        }
        
        /// <summary>
        /// Builds the contract for ApiModUpdateList. A custom converter registered at runtime in
        /// the options takes priority, and in that case none of the metadata below is used.
        /// </summary>
        private JsonTypeInfo<ApiModUpdateList> Create_ApiModUpdateList(JsonSerializerOptions options) {
            if (!TryGetTypeInfoForRuntimeCustomConverter<ApiModUpdateList>(options, out JsonTypeInfo<ApiModUpdateList> jsonTypeInfo)) {
                JsonObjectInfoValues<ApiModUpdateList> objectInfo = new JsonObjectInfoValues<ApiModUpdateList> {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = new System.Func<object[], ApiModUpdateList>(static args => new ApiModUpdateList {Records = (System.Collections.Generic.List<ApiModUpdate>?)args[0]}),
                    PropertyMetadataInitializer = _ => ApiModUpdateListPropInit(options),
                    ConstructorParameterMetadataInitializer = ApiModUpdateListCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(ApiModUpdateList).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = ApiModUpdateListSerializeHandler
                };
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<ApiModUpdateList>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }
            // OriginatingResolver is set on both paths, including the converter path, so the
            // options can tie this type info back to this context.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        
        /// <summary>
        /// Holds one property, Records, named "_aRecords" in JSON. The list is nullable, and its
        /// element contract comes from the ApiModUpdate metadata.
        /// </summary>
        private static JsonPropertyInfo[] ApiModUpdateListPropInit(JsonSerializerOptions options) {
            JsonPropertyInfo[] properties = new JsonPropertyInfo[1];
            JsonPropertyInfoValues<System.Collections.Generic.List<ApiModUpdate>?> info0 = new JsonPropertyInfoValues<System.Collections.Generic.List<ApiModUpdate>?>();
            info0.IsProperty = true;
            info0.IsPublic = true;
            info0.IsVirtual = false;
            info0.DeclaringType = typeof(ApiModUpdateList);
            info0.Converter = null;
            info0.Getter = static obj => ((ApiModUpdateList)obj).Records;
            info0.Setter = static (obj, value) => throw new System.InvalidOperationException("Setting init-only properties is not supported in source generation mode.");
            info0.IgnoreCondition = null;
            info0.HasJsonInclude = false;
            info0.IsExtensionData = false;
            info0.NumberHandling = null;
            info0.PropertyName = "Records";
            info0.JsonPropertyName = "_aRecords";
            info0.AttributeProviderFactory = static () => typeof(ApiModUpdateList).GetProperty("Records", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(System.Collections.Generic.List<ApiModUpdate>), global::System.Array.Empty<global::System.Type>(), null);
            properties[0] = JsonMetadataServices.CreatePropertyInfo<System.Collections.Generic.List<ApiModUpdate>?>(options, info0);
            return properties;
        }

        /// <summary>
        /// A null list object is written as a JSON null. A null Records inside it is passed on to
        /// the list handler, which decides how a null list is written.
        /// </summary>
        private void ApiModUpdateListSerializeHandler(Utf8JsonWriter writer, ApiModUpdateList? value) {
            if (value == null) {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            writer.WritePropertyName(PropName__aRecords);
            ListApiModUpdateSerializeHandler(writer, value.Records);
            writer.WriteEndObject();
        }
        /// <summary>
        /// The single entry at Position 0 must match properties[0] in ApiModUpdateListPropInit and
        /// args[0] in the object creator above. IsNullable is true because Records may be null.
        /// </summary>
        private static JsonParameterInfoValues[] ApiModUpdateListCtorParamInit() => new JsonParameterInfoValues[] {
            new JsonParameterInfoValues {
                Name = "Records",
                ParameterType = typeof(System.Collections.Generic.List<ApiModUpdate>),
                Position = 0,
                IsNullable = true,
                IsMemberInitializer = true
            }};
        
        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public JsonTypeInfo<ApiPaginatedResponse<ApiModRecord>> ApiPaginatedResponseApiModRecord {
            // Uses the same lazy caching as ApiModUpdateList. The paged-response type is looked up
            // through Options and cast, so registering a different contract for that type makes
            // this cast fail at first access.
            get => this._ApiPaginatedResponseApiModRecord ??= (JsonTypeInfo<ApiPaginatedResponse<ApiModRecord>>)this.Options.GetTypeInfo(typeof(ApiPaginatedResponse<ApiModRecord>));
        }
    }
}
