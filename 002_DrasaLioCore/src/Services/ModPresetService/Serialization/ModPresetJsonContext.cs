using System.Text.Json;
using System.Text.Json.Serialization;
using DrasaLio.Core.Services.ModPresetService.JsonModels;

namespace DrasaLio.Core.Services.ModPresetService.Serialization;

[JsonSerializable(typeof(JsonModPreset))]
[JsonSerializable(typeof(JsonModPresetEntry))]
[JsonSourceGenerationOptions(WriteIndented = true)]
internal partial class ModPresetJsonContext : JsonSerializerContext
{
}
