// Stand-in for the video-ad plug-in: it shows no ads. Initialize reports success at once (there is
// no network to fail on); pausing and resuming do nothing.
using System;

public class SmaAdVideoPlugin
{
    public static event Action onSmaAdVideoInitSuccess;
    public static event Action onSmaAdVideoInitFail;
    public static SmaAdVideoPlugin Instance { get; } = new SmaAdVideoPlugin();

    public void Initialize(string siteId, string zoneId)
    {
        onSmaAdVideoInitSuccess?.Invoke();
    }

    public void onPause() { }
    public void onResume() { }
}
