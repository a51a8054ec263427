/*
 * Moddable object in JSON: the base names plus optional mod files name, multi-mod flag, image and
 * category.
 */
namespace DrasaLio.Core.GamesService.JsonModels;

internal class JsonBaseModdableObject : JsonBaseNameable
{
    public string? ModFilesName { get; set; }
    public bool? IsMultiMod { get; set; }
    public string? Image { get; set; }
    public string? ModCategory { get; set; }
}
