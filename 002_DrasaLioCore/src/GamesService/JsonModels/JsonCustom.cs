/*
 * Custom category in JSON: optional internal name, singular and plural names, and its moddable
 * items.
 */
namespace DrasaLio.Core.GamesService.JsonModels;

internal class JsonCustom
{
    public string? CategoryInternalName { get; set; }
    public string? CategoryName { get; set; }
    public string? CategoryNamePlural { get; set; }
    public JsonBaseModdableObject[]? Items { get; set; }
}
