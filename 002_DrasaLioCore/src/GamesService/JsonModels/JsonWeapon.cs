/*
 * Weapon JSON model: the moddable base members plus an integer rarity and a non-nullable type
 * string.
 */
namespace DrasaLio.Core.GamesService.JsonModels;

internal class JsonWeapon : JsonBaseModdableObject
{
    public int Rarity { get; set; }
    public string Type { get; set; } = null!;
}
