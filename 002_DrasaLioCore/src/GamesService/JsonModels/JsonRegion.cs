/*
 * Region JSON model carrying only the inherited internal and display names.
 */
namespace DrasaLio.Core.GamesService.JsonModels;

internal class JsonRegion : JsonBaseNameable;
