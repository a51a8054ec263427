/*
 * Name-only JSON model whose simple name clashes with the System.Text.Json struct of the same
 * name.
 */
namespace DrasaLio.Core.GamesService.JsonModels;

internal class JsonElement : JsonBaseNameable;
