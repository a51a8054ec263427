/*
 * NPC JSON model with exactly the moddable base members and nothing added.
 */
namespace DrasaLio.Core.GamesService.JsonModels;

internal class JsonNpc : JsonBaseModdableObject;
