/*
 * Checks that a mod preset is written indented and reads back with the same creation time and
 * entries.
 */
using System.Text.Json;
using DrasaLio.Core.Services.ModPresetService.JsonModels;
using DrasaLio.Core.Services.ModPresetService.Serialization;
using Xunit;

namespace Jasm.Tests.Core;

public class ModPresetJsonContextTests
{
    [Fact]
    public void Preset_RoundTripsIndented()
    {
        var preset = new JsonModPreset
        {
            Created = new DateTime(2024, 5, 1, 12, 30, 0, DateTimeKind.Utc),
            Mods =
            [
                new JsonModPresetEntry { ModId = Guid.NewGuid(), FullPath = @"C:\Mods\Alpha", CustomName = "Alpha skin" },
                new JsonModPresetEntry { ModId = Guid.NewGuid(), FullPath = @"C:\Mods\Beta" }
            ]
        };

        var json = JsonSerializer.Serialize(preset, ModPresetJsonContext.Default.JsonModPreset);
        var back = JsonSerializer.Deserialize(json, ModPresetJsonContext.Default.JsonModPreset)!;

        // Checks a two-space indent and the name Mods as written. Line endings are normalized
        // first, so the check holds on any platform.
        Assert.Contains("\n  \"Mods\": [", json.ReplaceLineEndings("\n"));
        Assert.Equal(preset.Created, back.Created);
        // Compared as tuples because the entries read back are new objects.
        Assert.Equal(
            preset.Mods.Select(m => (m.ModId, m.FullPath, m.CustomName)),
            back.Mods.Select(m => (m.ModId, m.FullPath, m.CustomName)));
        // A custom name that was never set stays null.
        Assert.Null(back.Mods[1].CustomName);
    }
}
