using UnityEngine;
using UnityEngine.UI;

public class TotalCash : MonoBehaviour
{
    static int _TotalCash;
    public Text _TotalCashText;

    // Start is called before the first frame update
    void Start()
    {
        Statics.Paramiz= PlayerPrefs.GetInt("TotalParamiz");
    }

    // Update is called once per frame
    void Update()
    {
        _TotalCashText.text=PlayerPrefs.GetInt("TotalParamiz").ToString();
    }
}
