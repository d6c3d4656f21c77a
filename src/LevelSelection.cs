/*
 * Fills the selection screen's three captions from Lang.Get once on start; Update does nothing.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;


public class LevelSelection : MonoBehaviour
{
	public Text silahsec;
	public Text kulesec;

	public Text Hazir;

	// Start is called before the first frame update
	void Start()
    {
		silahsec.text = Lang.Get.SLAHSEC;
		kulesec.text = Lang.Get.KULESEC;
		Hazir.text = Lang.Get.HAZR;
	}


    // Update is called once per frame
    void Update()
    {
    
    }
}
