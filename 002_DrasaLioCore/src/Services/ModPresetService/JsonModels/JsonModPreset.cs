/*
 * A mod preset: its creation time and its ordered list of entries.
 */
using System;
using System.Collections.Generic;

namespace DrasaLio.Core.Services.ModPresetService.JsonModels;

internal class JsonModPreset
{
    public DateTime Created { get; set; }

    public List<JsonModPresetEntry> Mods { get; set; } = new();
}
