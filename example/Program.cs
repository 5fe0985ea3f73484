// Plays Unity's part: creates the two scripts and relays typed results as UnitySendMessage would.
using System;
using UnityEngine;

// AddComponent runs each script's Awake before any input line is read.
new GameObject().AddComponent<AdPayCallback>();
new GameObject().AddComponent<AdVedioCallBack>();
string line;
while ((line = Console.ReadLine()) != null)
{
    // Splitting at the first space only keeps the result whole: "AdPayCallback 1,42,abc,def" gives
    // the name and "1,42,abc,def"; a line with no space gets an empty result.
    string[] parts = line.Split(' ', 2);
    string result = parts.Length > 1 ? parts[1] : "";
    if (parts[0] == "pay")
        AdPayCallback.Instance.SetCallback((payid, details) => Console.WriteLine("paid " + payid + " " + details));
    else if (parts[0] == "video")
        AdVedioCallBack.Instance.SetCallback(() => Console.WriteLine("video watched"));
    else if (parts[0] == "AdPayCallback")
        AdPayCallback.Instance.handleResult(result);
    else if (parts[0] == "AdVedioCallBack")
        AdVedioCallBack.Instance.handleResult(result);
}
