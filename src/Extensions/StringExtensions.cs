/*
 * Text helpers for display. They split PascalCase into words, trim a prefix or suffix once,
 * truncate and pluralize. They also strip HTML tags or rebuild HTML as XHTML with HtmlAgilityPack
 * and an XmlWriter.
 */
using System.Xml;
using HtmlAgilityPack;
using System.Text.RegularExpressions;

namespace Comet.Common.Extensions;

/// <summary>
/// Prepares strings for human consumption.
/// </summary>
public static class StringExtensions
{
    /// <summary>
    /// A space goes at three kinds of zero-width position. The first is before a capital that
    /// starts a word after an acronym ("HTMLPage" becomes "HTML Page"). The second is before a
    /// capital that follows a non-capital ("caseStatus" becomes "case Status"). The third is
    /// between a letter and a non-letter ("Case2" becomes "Case 2"). No space is added at the very
    /// start, because each lookbehind needs a character before it.
    /// </summary>
    private static readonly Regex CapitalSeparators =
        new("(?<=[A-Z])(?=[A-Z][a-z])|(?<=[^A-Z])(?=[A-Z])|(?<=[A-Za-z])(?=[^A-Za-z])");

    /// <summary>
    /// Adds spaces in between capitalized words.
    /// </summary>
    /// <param name="current">Input string.</param>
    /// <returns>Spaced string.</returns>
    public static string PadWords(this string current)
    {
        // Each match is empty, so m.Value adds nothing: "PendingApproval" becomes "Pending
        // Approval".
        return CapitalSeparators.Replace(current!, m => " " + m.Value);
    }

    /// <summary>
    /// Removes the specified string from the end of the current string.
    /// </summary>
    /// <param name="current">Input string.</param>
    /// <param name="toRemove">String to remove from current.</param>
    /// <returns>Trimmed string.</returns>
    public static string TrimEnd(this string? current, string toRemove)
    {
        return TrimEnd(current!, toRemove, StringComparison.CurrentCulture);
    }

    /// <summary>
    /// Removes the specified string from the end of the current string.
    /// </summary>
    /// <param name="current">Input string.</param>
    /// <param name="toRemove">String to remove from current.</param>
    /// <param name="comparisonType">How the strings should be compared.</param>
    /// <returns>Trimmed string.</returns>
    public static string TrimEnd(this string current, string toRemove, StringComparison comparisonType)
    {
        if (current!.EndsWith(toRemove, comparisonType))
        {
            return current.Substring(0, current.Length - toRemove.Length);
        }

        return current;
    }

    /// <summary>
    /// Removes the specified string from the start of the current string.
    /// </summary>
    /// <param name="current">Input string.</param>
    /// <param name="toRemove">String to remove from current.</param>
    /// <returns>Trimmed string.</returns>
    public static string TrimStart(this string current, string toRemove)
    {
        if (current.StartsWith(toRemove, StringComparison.CurrentCulture))
        {
            return current.Substring(toRemove.Length);
        }

        return current;
    }

    /// <summary>
    /// Returns <c>(null)</c> if the current string is null.
    /// </summary>
    /// <param name="current">Input string.</param>
    /// <returns>Input string.</returns>
    public static string OrNull(this string? current)
    {
        return current ?? "(null)";
    }

    /// <summary>
    /// Truncates a string to a certain length if it is longer than that length.
    /// </summary>
    /// <param name="str">Input string.</param>
    /// <param name="length">Length to truncate at.</param>
    /// <param name="withEllipsis">If true, place an ellipsis at end of truncated string. Default false.</param>
    /// <returns>Truncated string.</returns>
    public static string? Truncate(this string? str, int length, bool withEllipsis = false)
    {
        // A null input is returned before length is checked, so an invalid length is not reported
        // for null.
        if (str == null)
        {
            return str;
        }

        // This is checked before the non-negative check, so a negative length with an ellipsis
        // reports the "less than 1" message.
        if (withEllipsis && length < 1)
        {
            throw new ArgumentException("Must not be less than 1.", nameof(length));
        }

        if (length < 0)
        {
            throw new ArgumentException("Must not be less than 0.", nameof(length));
        }

        if (length >= str.Length)
        {
            return str;
        }

        if (!withEllipsis)
        {
            return str.Substring(0, length);
        }

        // The ellipsis takes the last allowed character: "Incident" truncated to 5 gives "Inci…",
        // which is 5 characters long.
        return str.Substring(0, length - 1) + "…";
    }

    public static string Pluralize(this string singularFormat, int quantity, string pluralFormat)
    {
        // Both -1 and 1 use the singular form, while 0 uses the plural. The quantity fills {0}, so
        // "{0} case" with the plural "{0} cases" and quantity 0 gives "0 cases".
        var useSingular = quantity is -1 or 1;
        return string.Format(useSingular ? singularFormat : pluralFormat, quantity);
    }

    public static string? RemoveHtml(this string? htmlContent)
    {
        if (htmlContent == null)
        {
            return null;
        }

        // The lazy pattern removes each tag separately. Because "." does not match a newline, a
        // tag split across lines is left in place. Entities such as &amp; are not decoded.
        var htmlTagStrippedContent = Regex.Replace(htmlContent, @"<.*?>", string.Empty);

        return htmlTagStrippedContent;
    }

    public static string? ConvertHtmlToXhtml(this string? htmlContent)
    {
        // Null, empty and whitespace-only input is returned as it is.
        if (string.IsNullOrWhiteSpace(htmlContent))
        {
            return htmlContent;
        }

        var document = new HtmlDocument()
        {
            OptionOutputAsXml = true,
            OptionCheckSyntax = true,
            OptionFixNestedTags = true
        };

        // Load the HTML content into the document to fix HTML issues with tags
        document.LoadHtml(htmlContent);

        // For empty tags without a closing tag, append a closing tag at the end
        foreach (var node in document.DocumentNode.Descendants().ToList())
        {
            if (node.Name == "svg")
            {
                node.Remove();
            }

            // Childless elements that are not closed, other than br, get a text child holding
            // their closing tag text.
            if (node.NodeType == HtmlNodeType.Element && !node.HasChildNodes && node.Name != "br" && !node.Closed)
            {
                node.AppendChild(document.CreateTextNode($"</{node.Name}>"));
            }
        }

        // Append a parent div tag as a stub
        document.DocumentNode.InnerHtml = $"<div>{document.DocumentNode.InnerHtml}</div>";

        // Load the document back in
        document.LoadHtml(document.DocumentNode.InnerHtml);

        // Write the formatted XHTML to string
        var stringBuilder = new System.Text.StringBuilder();
        using (var stringWriter = new StringWriter(stringBuilder))
        {
            // Auto conformance allows writing a fragment without a declaration. CloseOutput is
            // false because the outer using already disposes the StringWriter.
            var settings = new XmlWriterSettings()
            {
                OmitXmlDeclaration = true,
                ConformanceLevel = ConformanceLevel.Auto,
                CloseOutput = false
            };
            using (XmlWriter xmlWriter = XmlWriter.Create(stringWriter, settings))
            {
                document.Save(xmlWriter);
            }
        }

        // Unescape ampersands
        stringBuilder.Replace("&amp;", "&");

        return stringBuilder.ToString();
    }
}
