// Stand-in for the native YouTube plugin: it plays nothing and reports the playback states
// to the delegate, as the plugin would.
using UnityEngine;

public class IYoutubeDelegate : MonoBehaviour
{
    public enum MPMoviePlaybackState { MPMoviePlaybackStatePlaying, MPMoviePlaybackStateFinish }

    internal static IYoutubeDelegate current;

    public event System.Action<MPMoviePlaybackState> MPMoviePlaybackStateCallback;

    public IYoutubeDelegate() => current = this;

    internal void Report(MPMoviePlaybackState state) => MPMoviePlaybackStateCallback?.Invoke(state);
}

public static class IYoutubeBinding
{
    static bool autoCloseOnComplete;

    public static void SetAutoCloseOnComplete(bool autoClose) => autoCloseOnComplete = autoClose;

    public static bool PlayVideo(string url, string quality)
    {
        if (string.IsNullOrEmpty(url)) return false;
        IYoutubeDelegate.current?.Report(IYoutubeDelegate.MPMoviePlaybackState.MPMoviePlaybackStatePlaying);
        if (autoCloseOnComplete)
            IYoutubeDelegate.current?.Report(IYoutubeDelegate.MPMoviePlaybackState.MPMoviePlaybackStateFinish);
        return true;
    }
}
