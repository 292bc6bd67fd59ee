/*
 * Groups string codes for integration run statuses, host pipeline names, a provider name and known
 * data keys. Status maps each code to a display description and hex colours. Unknown codes fall
 * back to the raw code for descriptions and to the running colour for backgrounds.
 */
using System.Collections.Generic;
using System.Collections.Immutable;

namespace Comet.Common.Constants;

public static class IntegrationConstants
{
    public static class Status
    {
        public const string Running = "RUN";
        public const string Success = "OK";
        public const string Canceled = "CAN";
        public const string Failed = "ERR";
        public const string Queued = "QUE";

        public static string GetDescription(string status)
        {
            // Unrecognised codes, null included, come back unchanged as their own description.
            return status switch
            {
                Running => "Running",
                Success => "Successful",
                Canceled => "Canceled",
                Failed => "Failed",
                Queued => "Queued",
                _ => status
            };
        }

        public static string GetColor(string status)
        {
            // Queued has no colour of its own and falls to the default, which is the same value as
            // Running.
            return status switch
            {
                Running => "#17a2b8",
                Success => "#28a745",
                Canceled => "#ffc107",
                Failed => "#dc3545",
                _ => "#17a2b8"
            };
        }

        /// <summary>
        /// The parameter is ignored, and every status gets white text.
        /// </summary>
        public static string GetTextColor(string _)
        {
            return "#fff";
        }

        /// <summary>
        /// Stored as an immutable array, so callers can read it through IList, but any attempt to
        /// add or change items throws NotSupportedException.
        /// </summary>
        public static readonly IList<string> AllValues = new[]
        {
            Running,
            Success,
            Canceled,
            Failed,
            Queued
        }.ToImmutableArray();
    }

    public static class HostPipelines
    {
        public const string Start = "Host:Start";
        public const string Stop = "Host:Stop";
    }

    public static class Providers
    {
        public const string Comet = "COMET";
    }

    public static class KnownData
    {
        public const string LastRun = "data:last-run";

        public const string InvestigationsCreated = "data:investigations:created";
        public const string InvestigationsClosed = "data:investigations:closed";
        public const string Locations = "data:locations";
    }
}
