/*
 * Lists the lowercase, dot-prefixed file extensions treated as images, returned as one shared
 * array.
 */
namespace Comet.Common.Constants
{
    public static class ImageConstant
    {
        private static readonly string[] imageTypes = new[]
        {
            ".png",
            ".gif",
            ".jpg",
            ".jpeg",
            ".tiff"
        };

        public static string[] ImageTypes => imageTypes;
    }
}
