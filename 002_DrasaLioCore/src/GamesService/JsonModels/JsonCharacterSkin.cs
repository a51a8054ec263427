/*
 * In-game skin in JSON, with optional mod files name, image, release date and rarity.
 */
namespace DrasaLio.Core.GamesService.JsonModels;

internal class JsonCharacterSkin : JsonBaseNameable
{
    public string? ModFilesName { get; set; }
    public string? Image { get; set; }
    public string? ReleaseDate { get; set; }
    public int? Rarity { get; set; }
}
