/*
 * Activates the Google Play Games platform and requests player sign-in once per app session; the
 * static once flag survives scene reloads, so returning to this scene does not repeat it.
 */
using UnityEngine;
using GooglePlayGames;
using GooglePlayGames.BasicApi;
using UnityEngine.UI;

public class Hosgeldin : MonoBehaviour
{

     static System.Action<bool> aca ;

    public static bool once = false;
    void Start()
    {
        if (!once)
        {
           
            PlayGamesPlatform.Activate();
            once = true;

                // The callback only logs the outcome.
                Social.localUser.Authenticate((bool success) =>
                                     {
                                         if (success)
                                         {
                                             Debug.Log("Logined" + success);

                                         }
                                         else
                                         {
                                             Debug.Log("NOT Logined" + success);

                                         }
                                     });


           
            // This is read right after the request, outside the callback, so it reflects the
            // sign-in state at that moment.
            if (Social.localUser.authenticated)
            {
                Debug.Log("hosgeldin");
                
            }
        }
    }

   
}
