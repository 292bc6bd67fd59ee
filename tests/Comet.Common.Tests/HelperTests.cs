/*
 * Checks the helper extensions and classes: text shaping for display, syncing a list to a set of
 * keys, structured error logging, JSON reading with a converter for object values, copying objects
 * into dictionaries, and a Guid check. RecordingLogger captures each log call with its level,
 * exception, formatted text and state. This lets the logging and JSON tests inspect exactly what
 * was written. Most helpers have one normal-use test and one that covers null, empty or
 * out-of-range input.
 */
using System.Collections;
using System.Text.Json;
using Comet.Common.Extensions;
using Comet.Common.Helper;
using Comet.Common.Helpers;
using Microsoft.Extensions.Logging;
using Xunit;

namespace Comet.Common.Tests;

public class HelperTests
{
    [Fact]
    public void TextHelpers_PrepareTextForDisplay()
    {
        // Words break before a capital that starts a new word and before a digit, while a run of
        // capitals such as HTML stays together as one word.
        Assert.Equal("HTML Page Pending Approval 2", "HTMLPagePendingApproval2".PadWords());
        Assert.Equal("Investigation", "InvestigationModel".TrimEnd("Model"));
        Assert.Equal("Model", "InvestigationModel".TrimStart("Investigation"));
        Assert.Equal("(null)", ((string?)null).OrNull());
        // The ellipsis counts toward the limit, so five characters become four letters plus one
        // ellipsis character.
        Assert.Equal("Inci…", "Incident".Truncate(5, withEllipsis: true));
        Assert.Equal("Incid", "Incident".Truncate(5));
        // Zero takes the plural format, while -1 in the edge-case test keeps the singular, so the
        // choice is not simply one versus everything else.
        Assert.Equal("0 cases", "{0} case".Pluralize(0, "{0} cases"));
        // Tags are stripped, but entities such as &amp; stay encoded.
        Assert.Equal("Fish &amp; chips", "<p>Fish &amp; <b>chips</b></p>".RemoveHtml());
        // Unclosed paragraphs are closed, br becomes self-closing, and the whole result is wrapped
        // in a single div.
        Assert.Equal("<div><p>One<br />Two</p><p>Three</p></div>", "<p>One<br>Two<p>Three".ConvertHtmlToXhtml());
    }

    [Fact]
    public void TextHelpers_EdgeCases()
    {
        Assert.Equal("Investigation", "Investigation".TrimEnd("Model"));
        Assert.Equal("Investigation", "Investigation".TrimStart("Model"));
        Assert.Equal("text", "text".OrNull());
        // A string already within the limit comes back unchanged, with no ellipsis added.
        Assert.Equal("Case", "Case".Truncate(4, withEllipsis: true));
        // Null input gives null even with a negative length, while the same length throws for a
        // real string on a later line.
        Assert.Null(((string?)null).Truncate(-1));
        // A length of 0 is rejected when an ellipsis is asked for, and a negative length is
        // rejected in any case.
        Assert.Throws<ArgumentException>(() => "Case".Truncate(0, withEllipsis: true));
        Assert.Throws<ArgumentException>(() => "Case".Truncate(-1));
        Assert.Equal("-1 case", "{0} case".Pluralize(-1, "{0} cases"));
        Assert.Null(((string?)null).RemoveHtml());
        // Whitespace-only input comes back as it is, without the div wrapper.
        Assert.Equal(" ", " ".ConvertHtmlToXhtml());
        // Single quotes become double quotes, and the svg element is dropped together with its
        // content.
        Assert.Equal("<div><img src=\"a.png\" /></div>", "<img src='a.png'><svg><circle/></svg>".ConvertHtmlToXhtml());
    }

    private record Item(int Key);

    [Fact]
    public void ApplyChangesByKey_KeepsRemovesAndAddsByKey()
    {
        var items = new List<Item> { new(1), new(1), new(2) };

        // The key list becomes the target: the duplicate 1s collapse to one, 2 is removed, and 3
        // is created by the factory.
        items.ApplyChangesByKey(new List<int> { 1, 3 }, i => i.Key, k => new Item(k));

        Assert.Equal(new[] { 1, 3 }, items.Select(i => i.Key));
    }

    [Fact]
    public void ApplyChangesByKey_NoChangesClearsAndNullItemsAreNotAdded()
    {
        var items = new List<Item> { new(1) };
        // A factory that returns null adds nothing for key 2, while the existing 1 stays.
        items.ApplyChangesByKey(new List<int> { 1, 2 }, i => i.Key, _ => null!);
        Assert.Equal(new[] { 1 }, items.Select(i => i.Key));

        // A null key list is treated as empty, so every item is removed.
        items.ApplyChangesByKey(null, i => i.Key, k => new Item(k));
        Assert.Empty(items);
    }

    private class RecordingLogger : ILogger
    {
        public List<(LogLevel Level, Exception? Exception, string Message, IReadOnlyList<KeyValuePair<string, object?>> State)> Entries { get; } = new();

        public IDisposable? BeginScope<TState>(TState state) where TState : notnull => null;

        public bool IsEnabled(LogLevel logLevel) => true;

        public void Log<TState>(LogLevel logLevel, EventId eventId, TState state, Exception? exception, Func<TState, Exception?, string> formatter) =>
            Entries.Add((logLevel, exception, formatter(state, exception), (IReadOnlyList<KeyValuePair<string, object?>>)state!));
    }

    [Fact]
    public void LogErrorWithData_AddsEachEntryAsANamedValue()
    {
        var logger = new RecordingLogger();
        var error = new InvalidOperationException();

        // Each data entry is appended to the template as "Name: [{Name}]", so it appears both in
        // the text and as a named value in the state; the argument 5 fills {Id}.
        logger.LogErrorWithData(error, "Failed {Id}", new Dictionary<string, object> { ["Case"] = 7, ["Site"] = "North" }, 5);

        var entry = Assert.Single(logger.Entries);
        Assert.Equal(LogLevel.Error, entry.Level);
        Assert.Same(error, entry.Exception);
        Assert.Equal("Failed 5 Case: [7], Site: [North]", entry.Message);
        Assert.Contains(new KeyValuePair<string, object?>("Site", "North"), entry.State);
        // {OriginalFormat} holds the extended template, which shows the entries are added to the
        // template rather than to the formatted text.
        Assert.Contains(new KeyValuePair<string, object?>("{OriginalFormat}", "Failed {Id} Case: [{Case}], Site: [{Site}]"), entry.State);
    }

    [Fact]
    public void LogErrorWithData_NoDataLogsTheMessageAsItIs()
    {
        var logger = new RecordingLogger();

        // An empty Hashtable and a null dictionary both leave the template as it is.
        logger.LogErrorWithData(new Exception(), "Failed {Id}", new Hashtable(), 5);
        logger.LogErrorWithData(new Exception(), "Failed {Id}", null!, 6);

        Assert.Equal(new[] { "Failed 5", "Failed 6" }, logger.Entries.Select(e => e.Message));
    }

    private record Payload(string Name, object Value);

    [Fact]
    public void Json_DeserializesOrLogsAndGivesDefault()
    {
        var logger = new RecordingLogger();
        var options = new JsonSerializerOptions { Converters = { new ObjectToBasicTypesConverter() } };

        // Value is declared as object, and System.Text.Json on its own would give a JsonElement
        // for it; with the converter, the number comes back as an int.
        Assert.Equal(3, JsonHelper.TryDeserializeObject<Payload>("""{"Name":"a","Value":3}""", options)!.Value);
        Assert.Null(JsonHelper.TryDeserializeObject<Payload>("{not json", options, logger));
        var entry = Assert.Single(logger.Entries);
        Assert.Equal(LogLevel.Error, entry.Level);
        // The logged text names the target type and includes the raw content that failed to parse.
        Assert.Equal("Failed to deserialize response to Payload. Content: {not json", entry.Message);
    }

    [Fact]
    public void Json_ObjectValuesBecomeBasicTypes()
    {
        var options = new JsonSerializerOptions { Converters = { new ObjectToBasicTypesConverter() } };
        var values = JsonSerializer.Deserialize<object[]>("""[true, 5, 3000000000, 1.5, "2024-05-10T09:00:00", "text", {"a":1}]""", options)!;

        // Whole numbers within int range become int and larger ones long; decimals become double,
        // the ISO date string becomes DateTime, and other strings stay string.
        Assert.Equal(new object[] { true, 5, 3000000000L, 1.5, new DateTime(2024, 5, 10, 9, 0, 0), "text" }, values[..6]);
        // JSON objects are not converted and stay JsonElement.
        Assert.Equal(1, ((JsonElement)values[6]).GetProperty("a").GetInt32());
        // Serializing basic values with the converter still gives plain JSON numbers and strings.
        Assert.Equal("""[5,"text"]""", JsonSerializer.Serialize(new object[] { 5, "text" }, options));
    }

    [Fact]
    public void AddObjectTo_CopiesEntriesOrProperties()
    {
        var target = new Dictionary<string, object?> { ["Id"] = 1 };

        // Anonymous-object properties overwrite existing keys, so Id changes from 1 to 3.
        // Dictionary entries are copied by key, and a null source adds nothing.
        DictionaryHelper.AddObjectTo(target, new { Id = 3, Name = "North" });
        DictionaryHelper.AddObjectTo(target, new Hashtable { ["Site"] = "South" });
        DictionaryHelper.AddObjectTo(target, null);

        Assert.Equal(new Dictionary<string, object?> { ["Id"] = 3, ["Name"] = "North", ["Site"] = "South" }, target);
    }

    [Fact]
    public void GuidIsNullOrEmpty()
    {
        Assert.True(((Guid?)null).IsNullOrEmpty());
        // Guid.Empty counts as empty, just as null does.
        Assert.True(((Guid?)Guid.Empty).IsNullOrEmpty());
        Assert.False(((Guid?)Guid.NewGuid()).IsNullOrEmpty());
    }
}
