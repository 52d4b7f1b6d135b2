/*
 * Shows a full-screen interstitial ad when one of five named scenes starts, and offers public
 * methods that switch scenes or open store pages. Start compares the loaded scene name against
 * each of the five names; on a match it requests an interstitial and starts the polling coroutine.
 * The coroutine requests again, then checks readiness once per second and displays the ad once it
 * reports ready.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Prime31;
using UnityEngine.UI;

public class admobReklam : MonoBehaviour
{
    void Start()
    {
        // Names must match exactly; any other scene gets no request and no ad.
        if (Application.loadedLevelName == "menu")
        {
            AdMob.requestInterstitial("YOUR_ADMOB_INTERSTITIAL_UNIT_ID", "YOUR_ADMOB_INTERSTITIAL_UNIT_ID");
         
            StartCoroutine(ReklamGetir());
        }

        if (Application.loadedLevelName == "sahne")
        {
            AdMob.requestInterstitial("YOUR_ADMOB_INTERSTITIAL_UNIT_ID", "YOUR_ADMOB_INTERSTITIAL_UNIT_ID");
          
            StartCoroutine(ReklamGetir());
        }

        if (Application.loadedLevelName == "sahne1")
        {
            AdMob.requestInterstitial("YOUR_ADMOB_INTERSTITIAL_UNIT_ID", "YOUR_ADMOB_INTERSTITIAL_UNIT_ID");
           
            StartCoroutine(ReklamGetir());
        }

        if (Application.loadedLevelName == "sahne2")
        {
            AdMob.requestInterstitial("YOUR_ADMOB_INTERSTITIAL_UNIT_ID", "YOUR_ADMOB_INTERSTITIAL_UNIT_ID");
 
            StartCoroutine(ReklamGetir());
        }
        if (Application.loadedLevelName == "sahne3")
        {
            AdMob.requestInterstitial("YOUR_ADMOB_INTERSTITIAL_UNIT_ID", "YOUR_ADMOB_INTERSTITIAL_UNIT_ID");

            StartCoroutine(ReklamGetir());
        }


    }


      IEnumerator ReklamGetir()
    {

        var wait = true;

        AdMob.requestInterstitial("YOUR_ADMOB_INTERSTITIAL_UNIT_ID", "YOUR_ADMOB_INTERSTITIAL_UNIT_ID");
       
        // Readiness is checked before each one-second wait, so an ad that is already ready is
        // shown after one second. There is no timeout: while no ad becomes ready, polling goes on
        // for as long as this component lives.
        while (wait)
        {
            wait = !AdMob.isInterstitialReady();
            yield return new WaitForSeconds(1);
        }

        if (!wait)
        {
            AdMob.displayInterstitial();
        }
        Debug.Log("tma ekran reklam");
    }



    /// <summary>
    /// Each loader replaces the current scene with the one it names.
    /// </summary>
    public void sahne()
    {
        Application.LoadLevel("sahne");
    }
    public void sahne1()
    {
        Application.LoadLevel("sahne1");
    }
    public void sahne2()
    {
        Application.LoadLevel("sahne2");
    }

    public void sahne3()
    {
        Application.LoadLevel("sahne3");
    }

    public void menu()
    {
        Application.LoadLevel("menu");
    }

    /// <summary>
    /// Hands a fixed store link to the platform to open.
    /// </summary>
    public void more1()
    {
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.moregame1");
    }

    public void more2()
    {
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.moregame2");
    }
}
