/*
 * One preset entry: a mod id, full path and optional custom name.
 */
using System;

namespace DrasaLio.Core.Services.ModPresetService.JsonModels;

internal class JsonModPresetEntry
{
    public Guid ModId { get; set; }

    public string FullPath { get; set; } = string.Empty;

    public string? CustomName { get; set; }
}
