using UnityEngine;
using UnityEngine.UI;
public class BuyManager : MonoBehaviour
{
    public Text _paramiz;
    // Start is called before the first frame update
    void Start()
    {
        _paramiz.text = PlayerPrefs.GetInt("TotalParamiz").ToString();
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
