/*
 * Pairs three culture codes with labels taken from their constants' names, and keeps them in a
 * read-only list built once at type initialization, from which the bare codes are read.
 */
using System.Collections.Immutable;
using System.Runtime.CompilerServices;
using Comet.Common.Helpers;

namespace Comet.Common.Constants
{
    public static class CultureInfoConstant
    {
        public const string English = "en-GB";
        public const string Russian = "ru-RU";
        public const string Korean = "ko-KR";

        /// <summary>
        /// Known codes yield the constant's own name, e.g. "ko-KR" gives "Korean"; anything else,
        /// null included, is returned unchanged.
        /// </summary>
        public static string GetDescription(string value)
        {
            return value switch
            {
                English => nameof(English),
                Russian => nameof(Russian),
                Korean => nameof(Korean),
                _ => value,
            };
        }

        private static readonly IList<LookupItem<string>> AllItems = new List<LookupItem<string>>
                                                                          {
                                                                              new LookupItem<string>(English, GetDescription(English)),
                                                                              new LookupItem<string>(Russian, GetDescription(Russian)),
                                                                              new LookupItem<string>(Korean, GetDescription(Korean))
                                                                          }.AsReadOnly();

        /// <summary>
        /// Returns a fresh array in list order on every call, e.g. en-GB, ru-RU, ko-KR.
        /// </summary>
        public static string[] GetCultureValues()
        {
            return AllItems.Select(s => s.Value).ToArray();
        }
    }
}
