using System;
using System.Threading.Tasks;
using Xunit;

public class WebAPITests
{
    static readonly string service = new WebServiceStandIn().Url;

    public WebAPITests()
    {
        WebAPI.API_URL = service;
    }

    [Fact]
    public void GetAndPostReturnTheServiceAnswer()
    {
        Assert.Equal("GET /AdWatchLogin?id=7 ", WebAPI.GetRequest(WebAPI.FB_LOGIN + "id=7"));
        Assert.Equal("POST /WatchedAd? id=7&ad=2", WebAPI.PostRequest(WebAPI.WATCH_AD, "id=7&ad=2"));
    }

    [Fact]
    public async Task ThreadedGetReturnsAtOnceAndEventBringsTheAnswer()
    {
        TaskCompletionSource<string> answer = new TaskCompletionSource<string>();
        Action<string> handler = result => answer.TrySetResult(result);
        EventManager.OnWebAPIResult += handler;
        try
        {
            // The threaded form must return empty text at once. The answer is then awaited through
            // the event, with a ten-second limit so that a lost answer fails the test instead of
            // hanging it.
            Assert.Equal("", WebAPI.GetRequest(WebAPI.GET_ACH, true));
            Assert.Equal("GET /ReturnAllAwards ", await answer.Task.WaitAsync(TimeSpan.FromSeconds(10)));
        }
        finally
        {
            EventManager.OnWebAPIResult -= handler;
        }
    }

    [Fact]
    public void FailedRequestsComeBackAsErrorText()
    {
        WebAPI.API_URL = "http://127.0.0.1:" + WebServiceStandIn.FreePort() + "/";
        Assert.StartsWith("Error: GET Request >>>>", WebAPI.GetRequest(WebAPI.LOGOUT));
        Assert.StartsWith("Error: POST Request >>>>", WebAPI.PostRequest(WebAPI.LOGOUT, "id=7"));
    }

    [Fact]
    public void FacebookPictureUrl()
    {
        Assert.Equal("https://graph.facebook.com/42/picture", WebAPI.GetFBPictureURL("42"));
    }
}
