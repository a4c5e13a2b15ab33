using System;
using System.Threading;

public static class EventManager
{
    /// <summary>
    /// Raised once on the worker thread with the answer of each threaded GET.
    /// </summary>
    public static event Action<string> OnWebAPIResult;

    public static void CallWebAPI(string geturl)
    {
        new Thread(() =>
        {
            string result = WebAPI.GetRequest(geturl);
            OnWebAPIResult?.Invoke(result);
        }).Start();
    }
}
