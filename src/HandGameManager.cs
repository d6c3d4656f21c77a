/*
 * Tracks the monument's health for the hand level and drives its end screens. An enemy entering
 * the trigger costs one health point after a 0.2 second delay. Update then mirrors health into the
 * MonumentHealth text, shows the game-over panel once health reaches zero, shows the win panel at
 * wave 11 and scales the fire effect with health.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;


public class HandGameManager : Singleton<HandGameManager>
{
    public int startingHealth = 20;

    public int currentHealth;

    public bool GameOver;

    public GameObject _Gameover;
    public GameObject _GameWin;

    public HandManager _managerenemy;

    private Text _MonuHealth;

    public GameObject FirePivot;

    public float DusmanHizi;

    // Start is called before the first frame update
    void Start()
    {
        // Found by name at start, so a scene object named MonumentHealth with a Text component
        // must exist.
        _MonuHealth = GameObject.Find("MonumentHealth").GetComponent<Text>();
        GameOver = false;
        currentHealth = startingHealth;
    }


    IEnumerator Eksihealth() {
        yield return new WaitForSeconds(0.2f);
        currentHealth--;
    }
    private void OnTriggerEnter2D(Collider2D other)
    {
        if (other.gameObject.tag == "Enemy")
        {
          StartCoroutine(Eksihealth());
        }
            
        
    }


    // Update is called once per frame
    void Update()
    {
        _MonuHealth.text = currentHealth.ToString();
        // Health is not clamped, so several hits can push it below zero. The <= check still
        // catches that case.
        if (currentHealth <= 0) {
            GameOver = true;
        }
        if (GameOver == true) {
            _Gameover.SetActive(true);
        }
        if (GameOver != true)
        {
            _Gameover.SetActive(false);
        }
        // The win panel shows only while WaveNumber equals exactly 11.
        if (_managerenemy.WaveNumber == 11)
        {
            _GameWin.SetActive(true);
        }
        else
        {
            _GameWin.SetActive(false);
        }
        // Scale is one tenth of health: 20 gives 2.0, 5 gives 0.5, and 0 shrinks the effect to
        // nothing.
        float newscale=currentHealth*0.1f;
        FirePivot.transform.localScale = new Vector3(newscale,newscale,newscale);

    }
}
