/*
 * Keeps one pending payment handler on a singleton component that survives scene loads, and runs
 * it when a result string reports success. Instance stays null until Awake runs; SetCallback arms
 * the handler and handleResult consumes it.
 */
using System;



using UnityEngine;



public class AdPayCallback : MonoBehaviour

{

    private Action<int, string> callback;



    private static AdPayCallback mInstance;

    public static AdPayCallback Instance {

        get {

            return mInstance;

        }

    }



    void Awake()

    {

        Debug.Log("+++AdPayCallback Awake: ");

        mInstance = this;

        DontDestroyOnLoad(gameObject);

    }



    public void handleResult(string result) {

        Debug.Log("+++AdPayCallback handleResult: " + result);

        if (!string.IsNullOrEmpty(result))

        {

            // For example, "1,42,ok" calls the handler with 42 and "ok".
            string[] CallStr = result.Split(',');

            if (CallStr[0].Equals("1"))

            {

                Debug.Log("+++AdPayCallback payid : " + CallStr[1]);

                Debug.Log("+++AdPayCallback payStr : " + CallStr[2]);

                if (callback != null) {

                    callback(int.Parse(CallStr[1]), CallStr[2]);

                    // Clearing it means each handler set by SetCallback fires at most once.
                    callback = null;

                }

            }

        }

    }

    public void SetCallback(System.Action<int, string> action) {

        this.callback = action;

    }



    public void Test() {

        // Arms a handler that discards the result.
        SetCallback(IgnorePayResult);

    }



    public void IgnorePayResult(int payid,string payStr) {



    }

}
