/*
 * Checks that GameAssetsJsonContext reads character, game and custom category JSON into their
 * models, writes them back to the same text, and leaves absent optional values null.
 */
using System.Text.Json;
using DrasaLio.Core.GamesService.JsonModels;
using DrasaLio.Core.GamesService.Serialization;
using Xunit;

namespace Jasm.Tests.Core;

public class GameAssetsJsonContextTests
{
    private static readonly GameAssetsJsonContext Context = GameAssetsJsonContext.Default;

    [Fact]
    public void CharactersFile_ReadsValues_WritesAndReadsBackEqual()
    {
        // The first character spells Rarity with a capital letter, while the output writes rarity,
        // so reading accepts that casing. The second character has no rarity, region or skins.
        const string json = """
            [
              { "id": 1, "keys": ["knight"], "Rarity": 5, "element": "ice", "region": ["north"],
                "isMultiMod": true, "internalName": "Knight", "displayName": "Sir Knight",
                "inGameSkins": [
                  { "internalName": "Default_Knight", "displayName": "Default" },
                  { "internalName": "Spring", "displayName": "Spring", "rarity": 4, "releaseDate": "2023-01-18" }
                ] },
              { "id": 2, "keys": ["archer", "arc"], "internalName": "Archer", "displayName": "Archer" }
            ]
            """;

        var read = JsonSerializer.Deserialize(json, Context.ListJsonCharacter)!;
        // The same checks run on the values as first read and again after a write and a read.
        Check(read);

        var written = JsonSerializer.Serialize(read, Context.ListJsonCharacter);
        // The space after the colon shows that the output is indented.
        Assert.Contains("\"rarity\": 5", written);
        var back = JsonSerializer.Deserialize(written, Context.ListJsonCharacter)!;
        Check(back);
        // Writing the read-back list gives the same text as the first write.
        Assert.Equal(written, JsonSerializer.Serialize(back, Context.ListJsonCharacter));

        static void Check(List<JsonCharacter> c)
        {
            Assert.Equal(2, c.Count);
            Assert.Equal((1, "Knight", "Sir Knight", 5, "ice", true), (c[0].Id, c[0].InternalName, c[0].DisplayName, c[0].Rarity, c[0].Element, c[0].IsMultiMod));
            Assert.Equal(["knight"], c[0].Keys);
            Assert.Equal(["north"], c[0].Region!);
            Assert.Equal(["Default_Knight", "Spring"], c[0].InGameSkins!.Select(s => s.InternalName));
            // The release date stays the string that was given.
            Assert.Equal((4, "2023-01-18"), (c[0].InGameSkins![1].Rarity, c[0].InGameSkins![1].ReleaseDate));
            Assert.Equal((2, "Archer"), (c[1].Id, c[1].InternalName));
            Assert.Equal(["archer", "arc"], c[1].Keys);
            // A missing skin list reads as null, not as an empty list.
            Assert.Null(c[1].InGameSkins);
        }
    }

    [Fact]
    public void GameFileAndCustomCategory_ReadRight()
    {
        // This overload takes a Type and the context and returns object, hence the cast.
        var game = (JsonGame)JsonSerializer.Deserialize("""
            { "gameName": "Sample Game", "gameShortName": "SG", "gameIcon": "sg.png", "rarityName": "Stars",
              "gameBananaUrl": "https://example.com/games/1", "gameModelImporterUrl": "https://example.com/importer",
              "gameModelImporterName": "Sample Model Importer", "gameModelImporterShortName": "SMI", "gameModelImporterExeName": "Loader.exe" }
            """, typeof(JsonGame), Context)!;
        Assert.Equal(("Sample Game", "SG", "sg.png", "Stars"), (game.GameName, game.GameShortName, game.GameIcon, game.RarityName));
        Assert.Equal(("SMI", "Loader.exe"), (game.GameModelImporterShortName, game.GameModelImporterExeName));

        const string customJson = """
            [ { "categoryInternalName": "Gliders", "categoryName": "Glider", "categoryNamePlural": "Gliders",
                "items": [ { "internalName": "Blue_Wings", "displayName": "Blue Wings", "modCategory": "Gliders", "isMultiMod": false, "image": "w.png" } ] } ]
            """;
        var type = typeof(List<JsonCustom>);
        var custom = (List<JsonCustom>)JsonSerializer.Deserialize(customJson, type, Context)!;
        // The list is written and read back before the checks, so they hold after a round trip.
        custom = (List<JsonCustom>)JsonSerializer.Deserialize(JsonSerializer.Serialize(custom, type, Context), type, Context)!;

        var category = Assert.Single(custom);
        Assert.Equal(("Gliders", "Glider", "Gliders"), (category.CategoryInternalName, category.CategoryName, category.CategoryNamePlural));
        var item = Assert.Single(category.Items!);
        Assert.Equal(("Blue_Wings", "Blue Wings", "Gliders", "w.png", false),
            (item.InternalName, item.DisplayName, item.ModCategory, item.Image, item.IsMultiMod));
    }

    [Fact]
    public void MissingRarityAndIsMultiMod_StayNull()
    {
        // Missing rarity and isMultiMod read as null rather than 0 or false, for characters, skins
        // and plain moddable objects.
        var character = Assert.Single(JsonSerializer.Deserialize("""
            [ { "id": 3, "keys": [], "internalName": "Mage", "displayName": "Mage", "inGameSkins": [ { "internalName": "Mage_Skin", "displayName": "Skin" } ] } ]
            """, Context.ListJsonCharacter)!);
        var item = Assert.Single(JsonSerializer.Deserialize("""
            [ { "internalName": "Guide", "displayName": "Guide" } ]
            """, Context.ListJsonBaseModdableObject)!);

        Assert.Null(character.Rarity);
        Assert.Null(character.IsMultiMod);
        Assert.Null(character.InGameSkins![0].Rarity);
        Assert.Null(item.IsMultiMod);
    }
}
