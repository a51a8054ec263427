/*
 * Override entry in JSON: names plus optional keys, plural display name, IsDisabled and
 * RemoveExistingKeys flags.
 */
using System.Collections.Generic;

namespace DrasaLio.Core.GamesService.JsonModels;

internal class JsonOverride : JsonBaseNameable
{
    public ICollection<string>? Keys { get; set; }
    public string? DisplayNamePlural { get; set; }
    public bool? IsDisabled { get; set; }
    public bool? RemoveExistingKeys { get; set; }
}
