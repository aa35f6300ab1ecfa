/*
 * Tracks an activation flag and a first-run flag in PlayerPrefs and sets activation once 24 hours
 * have passed since a saved time. On the very first run Update activates at once; after that,
 * StartTime arms the check, and each frame Update reloads the saved time and compares the elapsed
 * duration with 24 hours. OnTimeCompleted fires with the new state when activation happens.
 * TimeSaver stores the time as DateTime ticks under one PlayerPrefs key and turns the elapsed time
 * into seconds.
 */
using UnityEngine;
using System;

public class TimerSystem : MonoBehaviour
{
    public bool isStartTime = false;
    public static System.Action onStartTime;
    public static System.Action<bool> OnTimeCompleted;
    
    private bool _isActived = false;
    public TimerSystem.TimeSaver timerSaver;
    /// <summary>
    /// Every read goes back to PlayerPrefs, so the backing field only mirrors the stored value.
    /// </summary>
    public bool isActived
    {
        get
        {
            _isActived = PlayerPrefs.GetInt("IsActiveTwitter", 0) == 0 ? false: true;
            return _isActived;
        }

        set
        {
            _isActived = value;
            PlayerPrefs.SetInt("IsActiveTwitter", _isActived ? 1:0);
        }
    }

    private bool _isFirstTime = true;
    /// <summary>
    /// A missing key reads as 1, so a fresh install counts as the first run.
    /// </summary>
    public bool IsFirstTime
    {
        get 
        {
            _isFirstTime = PlayerPrefs.GetInt("TimeTwitter", 1) == 1 ? true : false;
            return _isFirstTime;
        }

        set 
        {
            _isFirstTime = value;
            PlayerPrefs.SetInt("TimeTwitter",_isFirstTime ? 1:0);
        }
    }

    public void StartTime()
    {
        isStartTime = true;
        if(onStartTime != null)
        {
            onStartTime();
        }
    }

    public void SaveTime()
    {
        if(timerSaver == null)
        {
            timerSaver = new TimeSaver();
        }

        timerSaver.Save();
    }

    public void LoadTime()
    {
        if(timerSaver == null)
        {
            timerSaver = new TimeSaver();
        }

        // With no saved time yet, the current time is saved first, so the first measured duration
        // starts near zero.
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

    /// <summary>
    /// Checking stops once activated; until StartTime is called after the first run, nothing
    /// happens each frame.
    /// </summary>
    private void Update()
    {
        if (!isActived)
        {
            if (!IsFirstTime)
            {
                if (isStartTime)
                {
                    LoadTime();
                    // For example a saved time 25 hours old gives 90000 seconds, 25 total hours,
                    // which reaches the 24-hour limit.
                    if (timerSaver.GetTimeSpanByDuration(timerSaver.Duration).TotalHours >= 24.0d)
                    {
                        isActived = true;
                        isStartTime = false;
                        if (OnTimeCompleted != null)
                        {
                            OnTimeCompleted(isActived);
                        }
                    }
                }
            }
            else
            {
                IsFirstTime = false;
                isActived = true;
                isStartTime = false;               
                if (OnTimeCompleted != null)
                {
                    OnTimeCompleted(isActived);
                }
            }       
        }
    }

    public class TimeSaver
    {
        private long savedTime;
        private long lastTime;
        private double duration;
       
        public string key = "time-saver";


        public double Duration { get { return duration; } set { duration = value; } }

        public void Save()
        {
            PlayerPrefs.SetString(key, DateTime.Now.Ticks.ToString());
            Debug.Log("save time");
        }

        public void DeleteKey()
        {
            PlayerPrefs.DeleteKey(key);
        }

        public void Load()
        {
            long _tick_now = DateTime.Now.Ticks;
            // If the key is absent, the default is the current tick count, so the duration comes
            // out as zero.
            savedTime = long.Parse(PlayerPrefs.GetString(key, _tick_now.ToString()));
            lastTime = _tick_now;
            duration = new System.DateTime(lastTime).Subtract(new System.DateTime(savedTime)).TotalSeconds;
            // The absolute value makes a saved time that lies in the future also count as elapsed
            // time.
            duration = Math.Abs(duration);
        }

        public string GetTimeFormat()
        {
            TimeSpan t = TimeSpan.FromSeconds(Duration);
            // Days are not included: 90000 seconds (25 hours) formats as "01:00:00".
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
