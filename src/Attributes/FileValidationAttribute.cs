/*
 * Decides whether an uploaded form file is accepted. The client-declared content type must appear
 * in the allow list, and the file's first bytes must then match one of the signatures recorded for
 * that type. IsValidFile checks the list first, so HoldsDeclaredType only opens the stream for
 * listed types. A type with no signatures entry passes on its declared type alone, and an empty
 * signature list switches to a text check.
 */
using Microsoft.AspNetCore.Http;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Text;

namespace Comet.Common.Attributes;

public static class FileValidationAttribute
{
    /// <summary>
    /// Entries must be separated by exactly a comma and a space, because typesArray splits on that
    /// two-character separator; the declared type must then equal an entry exactly, case included.
    /// </summary>
    public static readonly string allowedTypes = "image/gif, image/avif, image/apng, image/jpeg, image/png, image/svg+xml, image/webp, image/bmp, image/x-icon, image/tiff, audio/mpeg, audio/mp4, audio/wave, audio/wav, audio/x-wav, audio/x-pn-wav, audio/flac, audio/mp3, video/x-msvideo, video/mp4, application/vnd.americandynamics.acc, audio/m4a, application/x-tex, application/vnd.ms-excel, application/vnd.openxmlformats-officedocument.spreadsheetml.sheet, application/msword, application/vnd.openxmlformats-officedocument.wordprocessingml.document, application/vnd.oasis.opendocument.text, text/plain, application/pdf, application/vnd.ms-powerpoint, application/vnd.openxmlformats-officedocument.presentationml.presentation, application/rtf, video/x-msvideo, video/quicktime, video/mpeg, video/x-ms-wmv";
    /// <summary>
    /// Rebuilt by splitting the list on every access.
    /// </summary>
    public static string[] typesArray => allowedTypes.Split(", ", StringSplitOptions.None);

    // The first bytes that files of each allowed type start with, read as Latin-1, where '?' stands for any byte. An
    // empty list marks a text type, whose first bytes hold no NUL unless they start with a UTF-16 byte order mark.
    // application/vnd.americandynamics.acc has no signature known here, so only its declared type is checked.
    private static readonly string[] png = { "\u0089PNG\r\n\u001A\n" };
    /// <summary>
    /// Each pattern leaves its first four bytes as wildcards and fixes the next four.
    /// </summary>
    private static readonly string[] isoMedia = { "????ftyp", "????moov", "????mdat", "????wide", "????free" };
    private static readonly string[] mpegAudio = { "ID3", "\u00FF\u00FB", "\u00FF\u00FA", "\u00FF\u00F3", "\u00FF\u00F2", "\u00FF\u00E3", "\u00FF\u00E2" };
    private static readonly string[] wave = { "RIFF????WAVE" };
    private static readonly string[] compound = { "\u00D0\u00CF\u0011\u00E0\u00A1\u00B1\u001A\u00E1" };
    private static readonly string[] zip = { "PK\u0003\u0004" };
    private static readonly string[] text = { };

    /// <summary>
    /// Several types share one array, so editing a shared array changes the check for every type
    /// that uses it.
    /// </summary>
    private static readonly Dictionary<string, string[]> signatures = new()
    {
        { "image/gif", new[] { "GIF87a", "GIF89a" } },
        { "image/avif", new[] { "????ftyp" } },
        { "image/apng", png },
        { "image/jpeg", new[] { "\u00FF\u00D8\u00FF" } },
        { "image/png", png },
        { "image/svg+xml", text },
        { "image/webp", new[] { "RIFF????WEBP" } },
        { "image/bmp", new[] { "BM" } },
        { "image/x-icon", new[] { "\0\0\u0001\0" } },
        { "image/tiff", new[] { "II*\0", "MM\0*" } },
        { "audio/mpeg", mpegAudio },
        { "audio/mp4", isoMedia },
        { "audio/wave", wave },
        { "audio/wav", wave },
        { "audio/x-wav", wave },
        { "audio/x-pn-wav", wave },
        { "audio/flac", new[] { "fLaC", "ID3" } },
        { "audio/mp3", mpegAudio },
        { "video/x-msvideo", new[] { "RIFF????AVI " } },
        { "video/mp4", isoMedia },
        { "audio/m4a", isoMedia },
        { "application/x-tex", text },
        { "application/vnd.ms-excel", compound },
        { "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet", zip },
        { "application/msword", compound },
        { "application/vnd.openxmlformats-officedocument.wordprocessingml.document", zip },
        { "application/vnd.oasis.opendocument.text", zip },
        { "text/plain", text },
        { "application/pdf", new[] { "%PDF-" } },
        { "application/vnd.ms-powerpoint", compound },
        { "application/vnd.openxmlformats-officedocument.presentationml.presentation", zip },
        { "application/rtf", new[] { "{\\rtf" } },
        { "video/quicktime", isoMedia },
        { "video/mpeg", new[] { "\0\0\u0001\u00BA", "\0\0\u0001\u00B3" } },
        { "video/x-ms-wmv", new[] { "0&\u00B2u\u008Ef\u00CF\u0011" } }
    };

    public static bool IsValidFile(IFormFile file)
    {
        string fileType = file.ContentType;
        // The && short-circuits, so a type outside the list is rejected without the file being
        // read.
        var valid = typesArray.Contains(fileType) && HoldsDeclaredType(file, fileType);

        return valid;
    }

    // The client declares the content type, so the file's first bytes must also fit it.
    private static bool HoldsDeclaredType(IFormFile file, string fileType)
    {
        if (!signatures.TryGetValue(fileType, out var heads))
        {
            return true;
        }

        // Only the first 512 bytes are inspected; for text types the NUL scan covers just this
        // prefix.
        var buffer = new byte[512];
        using var stream = file.OpenReadStream();
        // With throwOnEndOfStream false, ReadAtLeast returns the count actually read, which can be
        // under 512 for a short file, and only that many bytes are decoded. Latin-1 maps each byte
        // to the char with the same code, so patterns compare byte for byte.
        var head = Encoding.Latin1.GetString(buffer, 0, stream.ReadAtLeast(buffer, buffer.Length, false));

        if (heads.Length == 0)
        {
            // An empty file gives an empty head, which holds no NUL and so passes as text.
            return !head.Contains('\0') || head.StartsWith("\u00FF\u00FE") || head.StartsWith("\u00FE\u00FF");
        }

        // A pattern matches when the head is at least as long and every position holds '?' or the
        // same char. For example, 'RIFF????WAVE' accepts any four bytes after RIFF but needs WAVE
        // at offsets 8 to 11. An empty file fails here, because every pattern is longer than its
        // head.
        return heads.Any(sig => sig.Length <= head.Length && Enumerable.Range(0, sig.Length).All(i => sig[i] == '?' || sig[i] == head[i]));
    }
}
