using Microsoft.AspNetCore.Http;
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;

namespace Comet.Common.Attributes;

public static class FileValidationAttribute
{
    public static readonly string allowedTypes = "image/gif, image/avif, image/apng, image/jpeg, image/png, image/svg+xml, image/webp, image/bmp, image/x-icon, image/tiff, audio/mpeg, audio/mp4, audio/wave, audio/wav, audio/x-wav, audio/x-pn-wav, audio/flac, audio/mp3, video/x-msvideo, video/mp4, application/vnd.americandynamics.acc, audio/m4a, application/x-tex, application/vnd.ms-excel, application/vnd.openxmlformats-officedocument.spreadsheetml.sheet, application/msword, application/vnd.openxmlformats-officedocument.wordprocessingml.document, application/vnd.oasis.opendocument.text, text/plain, application/pdf, application/vnd.ms-powerpoint, application/vnd.openxmlformats-officedocument.presentationml.presentation, application/rtf, video/x-msvideo, video/quicktime, video/mpeg, video/x-ms-wmv";
    public static string[] typesArray => allowedTypes.Split(", ", StringSplitOptions.None);

    public static bool IsValidFile(IFormFile file)
    {
        string fileType = file.ContentType;
        var valid = typesArray.Contains(fileType);

        return valid;
    }
}
