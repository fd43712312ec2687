/*
 * Checks that SourceGenerationContext type infos carry login and feed API messages, live-feed
 * messages and settings records through System.Text.Json. Each test passes a type-info property of
 * the shared default context to serialize or deserialize, then asserts on fields or on the written
 * text.
 */
using System.Text.Json;

using TalleVo.Core.Web;
using TalleVo.Service.SettingsManager;

namespace TalleVo.Core.Tests;

public class SourceGenerationContextTests
{
    private static readonly SourceGenerationContext Context = SourceGenerationContext.Default;

    [Fact]
    public void WebApiRequestsAndResponses()
    {
        var login = JsonSerializer.Serialize(new LoginRequest { username = "mira", password = "secret" }, Context.LoginRequest);
        // The space after the colon is what System.Text.Json writes for indented output, so this
        // fails unless the context is set to indent.
        Assert.Contains("\"username\": \"mira\"", login);
        Assert.Contains("\"password\": \"secret\"", login);

        // Neither this input nor the refused one has an ok key, yet true is expected here and
        // false below, so ok follows from whether data or error is present.
        var ok = JsonSerializer.Deserialize("""{"data":{"uid":42,"username":"mira"}}""", Context.ApiResponseLoginResponse)!;
        Assert.True(ok.ok);
        Assert.Equal(42, ok.data!.uid);
        Assert.Equal("mira", ok.data.username);

        var refused = JsonSerializer.Deserialize("""{"error":"wrong password"}""", Context.ApiResponseLoginResponse)!;
        Assert.False(refused.ok);
        Assert.Null(refused.data);

        // Only the second entry carries prp, so prp is optional; edited is read from a
        // year-month-day string into DateOnly.
        var feed = JsonSerializer.Deserialize("""
            {"data":[{"id":1,"text":"a","uid":2,"username":"u","volunteer":0,"edited":"2026-12-01"},
                     {"id":3,"text":"b","uid":4,"username":"v","prp":"p","volunteer":1,"edited":"2026-12-02"}]}
            """, Context.ApiResponseFeedEntryArray)!;
        Assert.Equal([new DateOnly(2026, 12, 1), new DateOnly(2026, 12, 2)], feed.data!.Select(e => e.edited));
    }

    [Fact]
    public void LiveFeedMessages()
    {
        // body is an empty PostBody, and the test checks only that it comes back non-null.
        var json = JsonSerializer.Serialize(new NewPostMessage { eventType = 1, id = 7, body = new PostBody() }, Context.NewPostMessage);
        var back = JsonSerializer.Deserialize(json, Context.NewPostMessage)!;
        Assert.Equal(1, back.eventType);
        Assert.Equal(7, back.id);
        Assert.NotNull(back.body);
    }

    [Fact]
    public void SettingsFiles()
    {
        Assert.IsType<SettingsRoot>(JsonSerializer.Deserialize(JsonSerializer.Serialize(new SettingsRoot(), Context.SettingsRoot), Context.SettingsRoot));
        Assert.IsType<LocalBellRoot>(JsonSerializer.Deserialize(JsonSerializer.Serialize(new LocalBellRoot(), Context.LocalBellRoot), Context.LocalBellRoot));
        // SettingsRoot and LocalBellRoot hold no members yet, so the indentation shows on BellScheduleProperties.
        var written = JsonSerializer.Serialize(new BellScheduleProperties { useDeviceTheme = true }, Context.BellScheduleProperties);
        // ReplaceLineEndings makes the two-space indentation check hold whatever newline the
        // writer emits.
        Assert.Contains("{\n  \"useDeviceTheme\": true", written.ReplaceLineEndings("\n"));
    }
}
