/*
 * Counts down from _sayim seconds and shows the truncated whole number, then destroys itself once
 * the count reaches zero. For example, 4 shows 3 after the first frame and 0 during the final
 * second.
 */
using UnityEngine.UI;
using UnityEngine;

public class GeriSayimilkWave : MonoBehaviour {

    public Text _sayimText;
    public float _sayim = 4;
    void Start()
    {
        
    }

    void Update()
    {
        _sayim -= Time.deltaTime;
        _sayimText.text = ((int)_sayim).ToString();
        if(_sayim <= 0)
        {
            Destroy(gameObject);
        }
    }
}
