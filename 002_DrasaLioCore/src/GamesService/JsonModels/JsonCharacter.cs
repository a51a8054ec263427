/*
 * Character in JSON: a numeric id, a Keys array that defaults to empty, and optional release date,
 * image, rarity, element, class, regions, mod files name, multi-mod flag and in-game skins.
 */
namespace DrasaLio.Core.GamesService.JsonModels;

internal class JsonCharacter : JsonBaseNameable
{
    public int Id { get; set; }
    public string[] Keys { get; set; } = [];
    public string? ReleaseDate { get; set; }
    public string? Image { get; set; }
    public int? Rarity { get; set; }
    public string? Element { get; set; }
    public string? Class { get; set; }
    public string[]? Region { get; set; }
    public string? ModFilesName { get; set; }
    public bool? IsMultiMod { get; set; }
    public JsonCharacterSkin[]? InGameSkins { get; set; }
}
