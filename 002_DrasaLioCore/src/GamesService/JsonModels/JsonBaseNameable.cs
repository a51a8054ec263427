/*
 * Internal and display names shared by the JSON models; both stay null until they are set.
 */
namespace DrasaLio.Core.GamesService.JsonModels;

internal class JsonBaseNameable
{
    public string InternalName { get; set; } = null!;
    public string DisplayName { get; set; } = null!;
}
