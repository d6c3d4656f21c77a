/*
 * The daily reward panel: Reward shows the amount and credits it to the stored red bars
 * (TotalParamiz and EkTotalParamiz, as every other award does) and, as TotalScore does, to the
 * Statics.Paramiz balance the open shop spends from; Close hides the panel.
 */
using UnityEngine;
using UnityEngine.UI;

public class RewardUIController : MonoBehaviour
{
    public Text rewardText;

    public void Reward(int reward)
    {
        rewardText.text = reward.ToString();
        int para = reward + PlayerPrefs.GetInt("TotalParamiz");
        PlayerPrefs.SetInt("TotalParamiz", para);
        Statics.Paramiz = para;
        int Exppara = reward + PlayerPrefs.GetInt("EkTotalParamiz");
        PlayerPrefs.SetInt("EkTotalParamiz", Exppara);
    }

    public void Close()
    {
        gameObject.SetActive(false);
    }
}
