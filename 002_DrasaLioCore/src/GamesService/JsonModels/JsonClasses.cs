/*
 * Name-only JSON model that adds nothing to the inherited internal and display names.
 */
namespace DrasaLio.Core.GamesService.JsonModels;

internal class JsonClasses : JsonBaseNameable;
