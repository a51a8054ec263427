/*
 * Reads a mod profile, a character list and a preset from three JSON files through typed metadata
 * contexts, prints the profile and each character's skins, then writes the preset back out as
 * JSON. It exits with 1 on a wrong argument count or when any file cannot be read.
 */
using System.Text.Json;
using System.Text.Json.Serialization.Metadata;
using DrasaLio.Core.GamesService.Serialization;
using DrasaLio.Core.Services.GameBanana.Serialization;
using DrasaLio.Core.Services.ModPresetService.Serialization;

if (args.Length != 3)
{
    Console.Error.WriteLine("Usage: DrasaLio.Core.Example <mod profile file> <characters file> <preset file>");
    return 1;
}

// The || chain stops at the first failure, so later files are not read; Read has already printed
// the reason.
if (Read(args[0], GameBananaApiJsonContext.Default.ApiModProfile) is not { } profile
    || Read(args[1], GameAssetsJsonContext.Default.ListJsonCharacter) is not { } characters
    || Read(args[2], ModPresetJsonContext.Default.JsonModPreset) is not { } preset)
{
    return 1;
}

Console.WriteLine($"Mod: {profile.ModName} by {profile.Author?.Name}");
foreach (var file in profile.Files ?? [])
    Console.WriteLine($"  File: {file.FileName}");

Console.WriteLine("Characters:");
foreach (var character in characters)
    Console.WriteLine($"  {character.DisplayName}: {string.Join(", ", (character.InGameSkins ?? []).Select(s => s.DisplayName))}");

Console.WriteLine("Preset:");
Console.WriteLine(JsonSerializer.Serialize(preset, ModPresetJsonContext.Default.JsonModPreset));
return 0;

// Returns null after printing why for a missing or unreadable file, malformed JSON or a literal
// null; any other exception propagates.
static T? Read<T>(string path, JsonTypeInfo<T> typeInfo) where T : class
{
    try
    {
        using var stream = File.OpenRead(path);
        if (JsonSerializer.Deserialize(stream, typeInfo) is { } value)
            return value;
        Console.Error.WriteLine($"Cannot read {path}: it holds null.");
    }
    catch (Exception e) when (e is IOException or UnauthorizedAccessException or JsonException)
    {
        Console.Error.WriteLine($"Cannot read {path}: {e.Message}");
    }

    return null;
}
