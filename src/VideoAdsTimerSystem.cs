/*
 * Gates a video ad behind a cooldown kept in PlayerPrefs, so availability and the last watch time
 * survive restarts. The very first Update makes the ad available at once. After StartTime, each
 * Update reloads the saved tick count and turns the ad back on once an hour has passed, raising
 * OnTimeCompleted.
 */
using System;
using UnityEngine;

public class VideoAdsTimerSystem : MonoBehaviour
{
    public bool isStartTime;
    public static Action onStartTime;
    public static Action<bool> OnTimeCompleted;

    private bool _isActived;
    private bool _isFirstTime = true;

    public bool isActived
    {
        get
        {
            // A missing key reads as 0, so the ad starts out unavailable until the first-time
            // branch in Update turns it on.
            _isActived = (PlayerPrefs.GetInt("IsActiveVideo", 0) == 0) ? false : true;
            return _isActived;
        }
        set
        {
            _isActived = value;
            PlayerPrefs.SetInt("IsActiveVideo", (_isActived) ? 1 : 0);
        }
    }
    public bool IsFirstTime
    {
        get
        {
            // The default of 1 makes a fresh install count as the first time.
            _isFirstTime = (PlayerPrefs.GetInt("TimeVideo", 1) == 1) ? true : false;
            return _isFirstTime;
        }
        set
        {
            _isFirstTime = value;
            PlayerPrefs.SetInt("TimeVideo", (_isFirstTime) ? 1 : 0);
        }
    }

    public void StartTime()
    {
        isStartTime = true;
        onStartTime?.Invoke();
    }

    public TimeSaver timerSaver;

    public void SaveTime()
    {
        if (timerSaver == null) timerSaver = new TimeSaver();

        timerSaver.Save();
    }

    public void LoadTime()
    {
        if (timerSaver == null) timerSaver = new TimeSaver();

        // When no key exists yet, the current time is saved first, so the cooldown counts from
        // now.
        if (PlayerPrefs.HasKey(timerSaver.key))
        {
            timerSaver.Load();
        }
        else
        {
            SaveTime();
            timerSaver.Load();
        }
    }
    private void Update()

    {
        if (!isActived)
        {

            if (!IsFirstTime)
            {
                if (isStartTime)
                {
                    LoadTime();
                    // Duration is in seconds, so this fires once 3600 seconds have passed since
                    // the last SaveTime. For example, a time saved at 10:00 and checked at 11:00
                    // passes.
                    if (timerSaver.GetTimeSpanByDuration(timerSaver.Duration).TotalHours >= 1)
                    {
                        isActived = true;
                        isStartTime = false;
                        OnTimeCompleted?.Invoke(isActived);
                    }
                }
            }
            else
            {
                IsFirstTime = false;
                isActived = true;
                isStartTime = false;
                OnTimeCompleted?.Invoke(isActived);
            }
        }
    }

    public class TimeSaver
    {
        private long savedTime;
        private long lastTime;
        private double duration;
        public string key = "time-video-saver";

        public double Duration { get => duration; set => duration = value; }
        public void Save()
        {
            PlayerPrefs.SetString(key, DateTime.Now.Ticks.ToString());
            Debug.Log("save video time");
        }

        public void DeleteKey()
        {
            PlayerPrefs.DeleteKey(key);
        }

        public void Load()
        {
            long _times = DateTime.Now.Ticks;
            // Ticks are stored as a decimal string. A missing key falls back to now, which gives a
            // duration of 0.
            savedTime = long.Parse(PlayerPrefs.GetString(key, _times.ToString()));
            lastTime = _times;

            duration = new DateTime(lastTime).Subtract(new DateTime(savedTime)).TotalSeconds;
            // Abs turns a saved time that lies ahead of now into a positive span.
            duration = Math.Abs(duration);
        }


        public string GetTimeFormat()
        {
            TimeSpan t = TimeSpan.FromSeconds(Duration);
            // Only hours, minutes and seconds are shown, so days are dropped. For example, 90000
            // seconds formats as 01:00:00.
            return string.Format("{0:D2}:{1:D2}:{2:D2}", t.Hours, t.Minutes, t.Seconds);
        }
        public TimeSpan GetTimeSpan
        {
            get
            {
                return TimeSpan.FromSeconds(Duration);
            }
        }

        public TimeSpan GetTimeSpanByDuration(double _time_duration)
        {
            return TimeSpan.FromSeconds(_time_duration);
        }

        public string GetTimeFormat(double _seconds)
        {
            TimeSpan t = TimeSpan.FromSeconds(_seconds);
            return string.Format("{0:D2}:{1:D2}:{2:D2}", t.Hours, t.Minutes, t.Seconds);
        }
    }
}
