/*
 * The daily reward timer, laid out like BiziOyla: the next reward time is kept in PlayerPrefs so
 * it lasts between runs. UIManager shows the countdown, draws a reward with GetRandomReward and
 * then restarts the timer with ResetNextRewardTime.
 */
using System;
using UnityEngine;
namespace WellaZo
{
    public class DailyRewardController : MonoBehaviour
    {

        [Header("Check to disable Daily Reward Feature")]
        public bool disable = false;

        [Header("Daily Reward Config")]
        [Tooltip("Number of hours between 2 rewards")]
        public int rewardIntervalHours = 6;
        [Tooltip("Number of minutes between 2 rewards")]
        public int rewardIntervalMinutes = 0;
        [Tooltip("Number of seconds between 2 rewards")]
        public int rewardIntervalSeconds = 0;
        [Tooltip("Amounts a reward is drawn from")]
        public int[] rewards;
        // The next time the reward can be claimed
        private const string NextRewardTimePPK = "WELLAZO_NEXT_DAILY_REWARD_TIME";
        public static DailyRewardController Instance { get; private set; }
        public DateTime NextRewardTime { get { return GetNextRewardTime(); } }

        public TimeSpan TimeUntilReward { get { return NextRewardTime.Subtract(DateTime.Now); } }

        public bool CanRewardNow()
        {
            return TimeUntilReward <= TimeSpan.Zero;
        }

        // One of the configured amounts, each equally likely
        public int GetRandomReward()
        {
            return rewards[UnityEngine.Random.Range(0, rewards.Length)];
        }

        // Stores the DateTime in PlayerPref to load after the app restarts
        void StoreNextRewardTime(DateTime time)
        {
            PlayerPrefs.SetString(NextRewardTimePPK, time.ToBinary().ToString());
            PlayerPrefs.Save();
        }

        // Loads the DateTime from the PlayerPref
        DateTime GetNextRewardTime()
        {
            string data = PlayerPrefs.GetString(NextRewardTimePPK, string.Empty);
            if (!string.IsNullOrEmpty(data))
            {
                return DateTime.FromBinary(Convert.ToInt64(data));
            }
            else
            {
                return DateTime.Now;
            }
        }

        // Sets the next reward to be claimed after configured time
        public void ResetNextRewardTime()
        {
            DateTime nextRewardTime = DateTime.Now.Add(new TimeSpan(rewardIntervalHours, rewardIntervalMinutes, rewardIntervalSeconds));
            StoreNextRewardTime(nextRewardTime);
        }


        void Awake()
        {
            if (Instance)
            {
                Destroy(gameObject);
            }
            else
            {
                Instance = this;
                DontDestroyOnLoad(gameObject);
            }
        }
    }
}
