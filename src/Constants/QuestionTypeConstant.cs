/*
 * Holds five question-type codes, a fixed code-to-name table and a read-only lookup list built
 * once from that table at type initialisation.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Comet.Common.Helpers;

namespace Comet.Common.Constants;

public static class QuestionTypeConstant
{
    public const string Toggle = "TOG";
    public const string Text = "TXT";
    public const string Number = "NUM";
    public const string Date = "DAT";
    public const string Dropdown = "DRO";

    private static readonly IReadOnlyDictionary<string, string> descriptions = new Dictionary<string, string>
    {
        { Toggle, "Toggle" },
        { Text, "Text" },
        { Number, "Number" },
        { Date, "Date" },
        { Dropdown, "Dropdown" }
    };

    /// <summary>
    /// Must stay below descriptions, because static initialisers run in textual order and
    /// GetDescription reads that table. The list order differs from the constant order: Number
    /// comes last.
    /// </summary>
    private static readonly IList<LookupItem<string>> allTypes = new ReadOnlyCollection<LookupItem<string>>(new List<LookupItem<string>>
    {
        new(Toggle, GetDescription(Toggle)),
        new(Text, GetDescription(Text)),
        new(Date, GetDescription(Date)),
        new(Dropdown, GetDescription(Dropdown)),
        new(Number, GetDescription(Number))
    });

    public static IList<LookupItem<string>> GetQuestionTypes()
    {
        return allTypes;
    }

    public static string GetDescription(string value)
    {
        // An unknown code falls back to itself, so "XYZ" returns "XYZ". A null code throws from
        // the dictionary lookup.
        return descriptions.GetValueOrDefault(value, value);
    }
}
