/*
 * Checks that GameBananaApiJsonContext reads the API's underscore-prefixed JSON into mod profiles,
 * paged record lists, error answers and update lists. This includes ids and names sent as either
 * numbers or strings. Update lists are also written back and read again, and writing to a stream
 * must give the same text as writing to a string.
 */
using System.Text;
using System.Text.Json;
using DrasaLio.Core.Services.GameBanana.Serialization;
using Xunit;

namespace Jasm.Tests.Core;

public class GameBananaApiJsonContextTests
{
    private static readonly GameBananaApiJsonContext Context = GameBananaApiJsonContext.Default;

    [Fact]
    public void ReadsModProfileWithNumericAuthorIdAndItsFiles()
    {
        // The submitter's numeric _idRow must be read into a string owner id, and the second
        // file's size is null.
        const string json = """
            {
              "_idRow": 4321, "_sName": "Blue Coat", "_nViewCount": 9,
              "_aSubmitter": { "_sName": "maker", "_idRow": 778899 },
              "_aPreviewMedia": { "_aImages": [ { "_sBaseUrl": "https://img.example/ss", "_sFile": "a.jpg" } ] },
              "_aCategory": { "_sName": "Skins", "_idRow": 12, "_sUrl": "https://example/cats/12" },
              "_sProfileUrl": "https://example/mods/4321",
              "_aFiles": [
                { "_idRow": 1, "_sFile": "coat.zip", "_nFilesize": 2048, "_nDownloadCount": 3, "_sDownloadUrl": "https://example/dl/1" },
                { "_idRow": 2, "_sFile": "coat_alt.7z", "_nFilesize": null, "_sAnalysisResult": "ok" }
              ]
            }
            """;

        var profile = JsonSerializer.Deserialize(json, Context.ApiModProfile)!;

        Assert.Equal(4321, profile.ModId);
        Assert.Equal("778899", profile.Author!.OwnerId);
        Assert.Equal("a.jpg", profile.PreviewMedia!.Images![0].File);
        Assert.Equal(12, profile.Category!.Id);
        Assert.Equal(["coat.zip", "coat_alt.7z"], profile.Files.Select(f => f.FileName));
        // File sizes are nullable longs: 2048 and null.
        Assert.Equal([2048L, null], profile.Files.Select(f => f.FileSize));
    }

    [Fact]
    public void ReadsPageOfRecordsWithPagingData()
    {
        // The first record's _sName is a number, and its preview images use plain file and file220
        // keys. The second record has only an id, a name and a like count.
        const string json = """
            {
              "_aMetadata": { "_nRecordCount": 42, "_nPerpage": 2, "_bIsComplete": false, "_nPage": 3,
                              "_sOrderBy": "_tsDateAdded", "_iOffset": 4, "_iFirstRowId": 10, "_iLastRowId": 11 },
              "_aRecords": [
                { "_idRow": 10, "_sName": 501, "_tsDateAdded": 1700000000, "_aRootCategory": { "_sName": "Skins", "_idRow": 1 },
                  "_aSubmitter": { "_sName": "a", "_idRow": 5 }, "_aPreviewMedia": { "_aImages": [ { "file": "x.jpg", "file220": "x_220.jpg" } ] } },
                { "_idRow": 11, "_sName": "Second", "_nLikeCount": 7 }
              ]
            }
            """;

        var page = JsonSerializer.Deserialize(json, Context.ApiPaginatedResponseApiModRecord)!;

        // A normal page has no _sErrorCode, so ErrorCode is null.
        Assert.Null(page.ErrorCode);
        var meta = page.Metadata!;
        Assert.Equal((42, 2, false, 3, "_tsDateAdded", 4, 10, 11),
            (meta.RecordCount, meta.PerPage, meta.IsComplete, meta.Page, meta.OrderBy, meta.Offset, meta.FirstRowId, meta.LastRowId));
        var records = page.Records!;
        // The numeric name 501 is read as the string "501".
        Assert.Equal(["501", "Second"], records.Select(r => r.Name));
        Assert.Equal("Skins", records[0].RootCategory!.Name);
        Assert.Equal("x_220.jpg", records[0].Preview!.Images![0].File220);
        Assert.Equal(7, records[1].Likes);
    }

    [Fact]
    public void ReadsErrorAnswerWithoutRecords()
    {
        // An error answer carries only error fields.
        const string json = """{ "_sErrorCode": "NOT_FOUND", "_sErrorMessage": "No such mod", "_sErrorDisplayMessage": "Not found" }""";

        var page = JsonSerializer.Deserialize(json, Context.ApiPaginatedResponseApiModRecord)!;

        Assert.Equal("NOT_FOUND", page.ErrorCode);
        Assert.Equal("No such mod", page.ErrorMessage);
        // Records and metadata stay null rather than empty.
        Assert.Null(page.Records);
        Assert.Null(page.Metadata);
    }

    [Fact]
    public void UpdateListWithoutChangeLogWritesAndReadsBackEqual()
    {
        // One update's id is a number and the other's is a string. The second update has no
        // changelog, files, submitter or influencers.
        const string json = """
            {
              "_idRow": 4321,
              "_aRecords": [
                { "_idRow": 900, "_sName": "v2", "_sVersion": "2.0", "_tsDateAdded": 1700000100, "_bIsSignificant": true, "_bHasFiles": true,
                  "_aChangeLog": [ { "text": "Fixed seams", "cat": "Bugfix" } ], "_aFiles": [ { "_idRow": 1 } ],
                  "_aSubmitter": { "_sName": "maker", "_idRow": 778899 }, "_aInfluencers": [ { "_sName": "helper", "_idRow": 3 } ] },
                { "_idRow": "901", "_sName": "v1", "_sText": "First upload" }
              ]
            }
            """;

        var list = JsonSerializer.Deserialize(json, Context.ApiModUpdateList)!;
        Assert.Equal(4321, list.ModId);
        // Both id forms are read as strings.
        Assert.Equal(["900", "901"], list.Updates.Select(u => u.Id));
        Assert.Equal("Bugfix", list.Updates[0].ChangeLog[0].GetProperty("cat").GetString());
        // A missing changelog leaves a default JsonElement, whose kind is Undefined.
        Assert.Equal(JsonValueKind.Undefined, list.Updates[1].ChangeLog.ValueKind);
        // Missing influencers and preview still give an empty list and an object, not null.
        Assert.Empty(list.Updates[1].Influencers);
        Assert.NotNull(list.Updates[1].Preview);
        // Without _idRow the id is an empty string, and without _aRecords the list of updates is
        // empty.
        Assert.Equal("", JsonSerializer.Deserialize("""{ "_sName": "v0" }""", Context.ApiModUpdate)!.Id);
        Assert.Empty(JsonSerializer.Deserialize("""{ "_idRow": 4321 }""", Context.ApiModUpdateList)!.Updates);

        var written = JsonSerializer.Serialize(list, Context.ApiModUpdateList);
        var back = JsonSerializer.Deserialize(written, Context.ApiModUpdateList)!;

        // After writing and reading back, the missing changelog comes back as JSON null.
        Assert.Equal(JsonValueKind.Null, back.Updates[1].ChangeLog.ValueKind);
        Assert.Equal("helper", back.Updates[0].Influencers[0].Name);
        // Writing the read-back list gives the same text as the first write.
        Assert.Equal(written, JsonSerializer.Serialize(back, Context.ApiModUpdateList));
    }

    [Fact]
    public async Task UpdateWithoutChangeLogOrFilesWritesToStreamAsToString()
    {
        // The first update has no changelog; the second has an empty changelog and no name.
        const string json = """
            { "_idRow": 4321, "_aRecords": [ { "_idRow": 901, "_sName": "v1", "_aFiles": [ { "_idRow": 1 } ] }, { "_idRow": 902, "_aChangeLog": [] } ] }
            """;
        var list = JsonSerializer.Deserialize(json, Context.ApiModUpdateList)!;

        var update = new MemoryStream();
        await JsonSerializer.SerializeAsync(update, list.Updates[0], Context.ApiModUpdate);
        var whole = new MemoryStream();
        await JsonSerializer.SerializeAsync(whole, list, Context.ApiModUpdateList);

        // Stream output, decoded as UTF-8, must match the string output, both for one update and
        // for the whole list.
        Assert.Equal(JsonSerializer.Serialize(list.Updates[0], Context.ApiModUpdate), Encoding.UTF8.GetString(update.ToArray()));
        Assert.Equal(JsonSerializer.Serialize(list, Context.ApiModUpdateList), Encoding.UTF8.GetString(whole.ToArray()));
    }
}
