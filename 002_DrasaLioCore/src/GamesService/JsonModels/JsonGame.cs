/*
 * Game-wide settings in JSON: names, icon, rarity label, a site URL and the model importer's URL
 * and names. Every member is a non-nullable string that starts at null!, so it stays null when the
 * JSON lacks it.
 */
namespace DrasaLio.Core.GamesService.JsonModels;

internal class JsonGame
{
    public string GameName { get; set; } = null!;
    public string GameShortName { get; set; } = null!;
    public string GameIcon { get; set; } = null!;
    public string RarityName { get; set; } = null!;
    public string GameBananaUrl { get; set; } = null!;
    public string GameModelImporterUrl { get; set; } = null!;
    public string GameModelImporterName { get; set; } = null!;
    public string GameModelImporterShortName { get; set; } = null!;
    public string GameModelImporterExeName { get; set; } = null!;
}
