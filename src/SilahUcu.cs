/*
 * Each frame, turns this object to follow the Player's facing: z rotation 90 while Fliped, -90
 * otherwise.
 */
using UnityEngine;

public class SilahUcu : MonoBehaviour
{
    private Player _player;

    void Start()
    {
       _player = GameObject.Find("Player").GetComponent<Player>();
    }

    void Update()
    {
        if (_player.Fliped)
        {
            transform.localEulerAngles = new Vector3(0, 0, 90);
        }
        if (!_player.Fliped)
        {
            transform.localEulerAngles = new Vector3(0, 0, -90);
        }
    }
}
