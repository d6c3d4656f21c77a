/*
 * Each frame scales FirePivot to a tenth of the manager's currentHealth, so health 20 gives scale
 * 2, and swaps the AnaTower tag between mother1 and mother2 on two timers.
 */
using UnityEngine;

public class Ana2FixerTagger : MonoBehaviour
{
    public GameObject mother1;
    public GameObject mother2;
    public float timer;
    public float timer2;
    public GameObject FirePivot;
    public GameManager _manager;
    // Start is called before the first frame update
    void Start()
    {
        // Starting at 2 lets the first frame pass the 0.1 check at once.
        timer = 2f;
    }

    // Update is called once per frame
    void Update()
    {
        timer += Time.deltaTime;
        timer2 += Time.deltaTime;
        float newscale = _manager.currentHealth * 0.1f;
        FirePivot.transform.localScale = new Vector3(newscale, newscale, newscale);
        if(timer>0.1f)
        {
            mother2.tag = "AnaTower";
            mother1.tag = "Untagged";
            timer = 0f;
        }
        if(timer2>0.12f)
        {
            mother1.tag = "AnaTower";
            mother2.tag = "Untagged";
            timer2 = 0f;
        }

    }
}
