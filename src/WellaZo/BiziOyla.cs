/*
 * Keeps one BiziOyla alive across scene loads and tracks a cooldown whose end time is saved in
 * PlayerPrefs, so it survives restarts. ResetNextOylaTime moves that end time one configured
 * interval ahead, CanOylaNow compares it with the current clock, and Update raises Oylama once it
 * has passed.
 */
using System;
using UnityEngine;
namespace WellaZo
{
    public class BiziOyla : MonoBehaviour
    {

        [Header("Check to disable Daily Reward Feature")]
        public bool disable = false;

        [Header("Daily Reward Config")]
        [Tooltip("Number of hours between 2 rewards")]
        public int oyIntervalHours = 6;
        [Tooltip("Number of minues between 2 rewards")]
        public int oyIntervalMinutes = 0;
        [Tooltip("Number of seconds between 2 rewards")]
        public int oyIntervalSeconds = 0;
        // The next time the reward can be claimed
        private const string NextOylaTimePPK = "WELLAZO_NEXT_DAILY_OYLA_TIME";
        public static BiziOyla Instance { get; private set; }
        /// <summary>
        /// Reads PlayerPrefs on every access. With nothing saved it returns the current time, so
        /// CanOylaNow is true on a first run.
        /// </summary>
        public DateTime NextOylaTime { get { return GetNextOylaTime(); } }

        public TimeSpan TimeUntilOylama { get { return NextOylaTime.Subtract(DateTime.Now); } }

        public bool CanOylaNow()
        {
            return TimeUntilOylama <= TimeSpan.Zero;
        }

        // Stores the DateTime in PlayerPref to load after the app restarts
        void StoreNextOylaTime(DateTime time)
        {
            // ToBinary keeps the DateTime's kind, so FromBinary restores the same local time; Save
            // writes the prefs to disk at once.
            PlayerPrefs.SetString(NextOylaTimePPK, time.ToBinary().ToString());
            PlayerPrefs.Save();
        }

        // Loads the DateTime from the PlayerPref
        DateTime GetNextOylaTime()
        {
            string data = PlayerPrefs.GetString(NextOylaTimePPK, string.Empty);
            if (!string.IsNullOrEmpty(data))
            {
                return DateTime.FromBinary(Convert.ToInt64(data));
            }
            else
            {
                return DateTime.Now;
            }
        }
        /// <summary>
        /// Update sets this true and nothing in this class clears it, not even ResetNextOylaTime,
        /// so whoever reacts to it must reset it.
        /// </summary>
        public bool Oylama = false;
        // Sets the next reward to be claimed after configured time
        public void ResetNextOylaTime()
        {
            // Sets the next reward to be after configured time
            DateTime nextOyaTime = DateTime.Now.Add(new TimeSpan(oyIntervalHours, oyIntervalMinutes, oyIntervalSeconds));
            // With the default of 6 hours, 0 minutes and 0 seconds, a reset at 12:00 stores 18:00.
            StoreNextOylaTime(nextOyaTime);
        }


        void Awake()
        {
            // A later copy, such as one from reloading its scene, destroys its whole GameObject so
            // that the first instance stays.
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
        void Update()
        {
            if (Instance.CanOylaNow())
            {
                Oylama = true;
            }
        }
    }
}
