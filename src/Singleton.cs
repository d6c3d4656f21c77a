/*
 * Base of the scene managers (GameManager, HandGameManager) and the way every script reaches
 * them: Instance is the scene's T, and where the scene holds none, a new GameObject with a T.
 */
using UnityEngine;

public class Singleton<T> : MonoBehaviour where T : MonoBehaviour
{
    static T instance;

    public static T Instance
    {
        get
        {
            // A T destroyed with its scene compares equal to null, so the next scene's T is found.
            if (instance == null)
            {
                instance = FindObjectOfType<T>();
            }
            if (instance == null)
            {
                instance = new GameObject(typeof(T).Name).AddComponent<T>();
            }
            return instance;
        }
    }
}
