/*
 * Map states. NotDownloaded and Updatable are aliases with the values of CanDownload and
 * CanUpdate.
 */
namespace BravaLin.Common.Enums
{
    public enum MapState
    {
        Error,
        Ready,
        Unknown,
        Obsolete,
        CanDownload,
        CanUpdate,
        CanResume,
        NotDownloaded = CanDownload,
        Updatable = CanUpdate,
        Updated,
        Missing,
        Unavailable
    }
}
