/*
 * Feeds raw result strings to each script's handleResult after a handler is registered, and checks
 * how often and with what values the handler then runs.
 */
using UnityEngine;
using Xunit;

public class AdPayCallbackTests
{
    [Fact]
    public void PurchaseResultReachesHandlerOnce()
    {
        new GameObject().AddComponent<AdPayCallback>();
        string calls = "";
        AdPayCallback.Instance.SetCallback((payid, details) => calls += payid + " " + details + ";");
        // Only "1,42,abc,def" reaches the handler, with payid 42 and details "abc"; the empty,
        // "0,7,failed" and "1,43,ghi" results add nothing.
        foreach (string result in new[] { "", "0,7,failed", "1,42,abc,def", "1,43,ghi" })
            AdPayCallback.Instance.handleResult(result);
        Assert.Equal("42 abc;", calls);
    }

    [Fact]
    public void TestRegistersHandler()
    {
        new GameObject().AddComponent<AdPayCallback>();
        AdPayCallback.Instance.Test();
        // The payid is parsed only when a handler is registered.
        Assert.Throws<System.FormatException>(() => AdPayCallback.Instance.handleResult("1,x,y"));
    }
}

public class AdVedioCallBackTests
{
    [Fact]
    public void VideoResultCallsHandlerOnce()
    {
        new GameObject().AddComponent<AdVedioCallBack>();
        int calls = 0;
        AdVedioCallBack.Instance.SetCallback(() => calls++);
        // Two "1" results are sent, yet the handler must run just once.
        foreach (string result in new[] { "", "0", "1", "1" })
            AdVedioCallBack.Instance.handleResult(result);
        Assert.Equal(1, calls);
    }
}
