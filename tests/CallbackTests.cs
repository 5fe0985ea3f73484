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
        foreach (string result in new[] { "", "0,7,failed", "1,42,abc,def", "1,43,ghi" })
            AdPayCallback.Instance.handleResult(result);
        Assert.Equal("42 abc;", calls);
    }

    [Fact]
    public void TestRegistersHandlerThatDoesNothing()
    {
        new GameObject().AddComponent<AdPayCallback>();
        bool called = false;
        AdPayCallback.Instance.SetCallback((payid, details) => called = true);
        AdPayCallback.Instance.Test();
        AdPayCallback.Instance.handleResult("1,5,x");
        Assert.False(called);
        // The payid is parsed only when a handler is registered.
        AdPayCallback.Instance.Test();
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
        foreach (string result in new[] { "", "0", "1", "1" })
            AdVedioCallBack.Instance.handleResult(result);
        Assert.Equal(1, calls);
    }
}
