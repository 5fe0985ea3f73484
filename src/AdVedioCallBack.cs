/*
 * Keeps one parameterless handler on a singleton component that survives scene loads, and runs it
 * when the result string parses to 1. Instance stays null until Awake runs; SetCallback replaces
 * any pending handler.
 */
using System;



using UnityEngine;



public class AdVedioCallBack : MonoBehaviour

{



    private Action callback;



    private static AdVedioCallBack mInstance;

    public static AdVedioCallBack Instance {

        get {

            return mInstance;

        }

    }



    void Awake()

    {

        Debug.Log("+++AdVedioCallBack Awake: ");

        mInstance = this;

        DontDestroyOnLoad(gameObject);

    }

    public void handleResult(string result) {

        Debug.Log("+++AdVedioCallBack handleResult: " + result);

        if (!string.IsNullOrEmpty(result)) {

            int index = int.Parse(result);

            // Any other number, such as "0", leaves the handler armed for a later result.
            if (index == 1)

            {

                Debug.Log("+++AdVedioCallBack");

                if (callback != null)

                {

                    callback();

                    callback = null;

                }

            }

        }

    }

    public void SetCallback(System.Action action)

    {

        this.callback = action;

    }

}
