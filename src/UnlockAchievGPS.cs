/*
 * Reports an achievement complete to the games service; reached through
 * Singleton<UnlockAchievGPS>.Instance, which makes one in any scene.
 */
using UnityEngine;

public class UnlockAchievGPS : MonoBehaviour
{
    public void UnlockAchievement(string id)
    {
        Social.ReportProgress(id, 100.0f, (bool success) =>
        {
            Debug.Log("Achievement " + id + " reported: " + success);
        });
    }
}
