/*
 * Runs the main menu: on start it plays the menu music and fills the button captions from
 * Lang.Get, and each frame it shows either the grab caption or a countdown on the daily reward
 * button. GrabDailyReward rolls a reward, shows it through RewardUIController and restarts the
 * reward timer.
 */
using UnityEngine;
using UnityEngine.UI;
using WellaZo;
using System.Runtime.CompilerServices;
using UnityEngine.SceneManagement;
using System;
using UnityEngine.Purchasing;
 

 
public class UIManager : MonoBehaviour, IStoreListener
{

    
    [Header("Object References")]
    public GameObject dailyRewardBtn;
    public UnityEngine.UI.Text dailyRewardBtnText;
    public GameObject rewardUI;
    public AudioClip _clicked;
    public AudioClip _BackgroundMusicis;
    private Animator dailyRewardAnimator;
    public Text playtext;
    public Text upgradetext;
    public Text shoptext;
    public Text achivementtext;
    public GameObject OylamaSayfasi;
    IStoreController store;
 



    // Start is called before the first frame update
    void Start()
    {
        SoundManager.instance.BackgroundMusic(_BackgroundMusicis);
       
        playtext.text = Lang.Get.Play;
       upgradetext.text = Lang.Get.Upgrade;
       shoptext.text = Lang.Get.Shop;
       achivementtext.text = Lang.Get.Achivement;
       UnityPurchasing.Initialize(this, ConfigurationBuilder.Instance(StandardPurchasingModule.Instance()).AddProduct("remove_ads", ProductType.NonConsumable));
    }

    // Update is called once per frame
    void Update()
    {
        if (!DailyRewardController.Instance.disable && dailyRewardBtn.gameObject.activeSelf) // reward active
        {
            if (DailyRewardController.Instance.CanRewardNow())
            {
                dailyRewardBtnText.text = Lang.Get.GrabRewards;
              
            }
            else
            {
                var t = DailyRewardController.Instance.TimeUntilReward;
                // Only Hours, Minutes and Seconds are printed, each padded to two digits, so 5 h 7
                // min 9 s shows as REWARD IN 05:07:09.
                dailyRewardBtnText.text = string.Format("REWARD IN {0:00}:{1:00}:{2:00}", t.Hours, t.Minutes, t.Seconds);
                
            }
        }

        // GetInt returns 0 for a key that was never set, so this branch runs once per install;
        // storing 1 keeps it from running again.
        if (PlayerPrefs.GetInt("ilkkezoyunda") == 0)
        {
            BiziOyla.Instance.ResetNextOylaTime();
            PlayerPrefs.SetInt("ilkkezoyunda",1);
        }
        // Raised by BiziOyla once the rate timer is due; on the very first frame the timer has only
        // just been started above, so the page waits until the reminder is really due.
        if (BiziOyla.Instance.Oylama && BiziOyla.Instance.CanOylaNow())
        {
            OylamaSayfasi.SetActive(true);
        }
        BiziOyla.Instance.Oylama = false;
    }

    public void GrabDailyReward()
    {
        SoundManager.instance.RandomizeSfx(_clicked);
           
        if (DailyRewardController.Instance.CanRewardNow())
        {
           
            int ListedenTamdolarHerSeferindan = DailyRewardController.Instance.GetRandomReward();
            // Integer division then multiplication rounds down to a multiple of five, e.g. 23
            // becomes 20 and 4 becomes 0.
            int son = ListedenTamdolarHerSeferindan / 5 * 5;
          
            ShowRewardUI(son);
            // Reached only when CanRewardNow held, so an early press just plays the click sound.
            DailyRewardController.Instance.ResetNextRewardTime();
        }
    }

    public void ShowRewardUI(int reward)
    {
        rewardUI.SetActive(true);
        rewardUI.GetComponent<RewardUIController>().Reward(reward);
    }

    public void HideRewardUI()
    {
        
        
        rewardUI.GetComponent<RewardUIController>().Close();
    }
   
    public  void PurchaseRemoveAds()
    {
        store.InitiatePurchase("remove_ads");
    }

    public void OnInitialized(IStoreController controller, IExtensionProvider extensions) { store = controller; }
    public void OnInitializeFailed(InitializationFailureReason error) { }
    public void OnPurchaseFailed(Product product, PurchaseFailureReason reason) { }

    // A paid remove-ads purchase stores the ad-fee flag that EnemyManager and HandManager read.
    public PurchaseProcessingResult ProcessPurchase(PurchaseEventArgs e)
    {
        PlayerPrefs.SetInt("ReklamUcretleriAlinmistir", 1);
        return PurchaseProcessingResult.Complete;
    }
}
