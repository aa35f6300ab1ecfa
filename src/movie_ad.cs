/*
 * Manages a rewarded video ad through AdfurikunMovieRewardUtility. Start hides the button for the
 * current scene and initializes the reward: the continue button in the Play scene, the gem button
 * elsewhere. Update reveals that button once an ad is prepared, then stops checking. The play and
 * callback methods forward to VideoAdsController or WindowGameOver to grant the reward.
 */
using UnityEngine;
using UnityEngine.UI;

public class movie_ad : MonoBehaviour
{

    public AdfurikunMovieRewardUtility rewardUtility;

    public VideoAdsController VideoAdsController_class;
    public WindowGameOver WindowGameOver_class;
    public GameObject Movie_GemButton;
    public GameObject Movie_ContinueButton;

    /// <summary>
    /// Stays true until the button is first revealed, so Update shows it only once after each
    /// Start.
    /// </summary>
    bool waiting_now = true;

    // Use this for initialization
    void Start()
    {
        waiting_now = true;

        if (UnityEngine.SceneManagement.SceneManager.GetActiveScene().name == "Play")
            Movie_ContinueButton.SetActive(false);
        else
            Movie_GemButton.SetActive(false);

        Debug.Log("SceneManager.GetActiveScene().name" + UnityEngine.SceneManagement.SceneManager.GetActiveScene().name);
        rewardUtility.initializeMovieReward();
    }

    // Update is called once per frame
    void Update()
    {
        // isPreparedMovieReward is polled every frame until it first returns true.
        if (waiting_now && rewardUtility.isPreparedMovieReward())
        {
            if (UnityEngine.SceneManagement.SceneManager.GetActiveScene().name == "Play")
                Movie_ContinueButton.SetActive(true);
            else
                Movie_GemButton.SetActive(true);

            waiting_now = false;
        }

    }


    void play_gem_movie()
    {
        rewardUtility.playMovieReward();// 動画広告再生

        // The callback runs right after the play request, without waiting for the video to finish.
        VideoAdsController_class.VideoAdsCallBack();

    }

    void get_fin_bonus_gems(string appId, string adnetworkKey)
    {

        VideoAdsController_class.VideoAdsCallBack();

    }


    void play_continue_movie()
    {

        rewardUtility.playMovieReward();// 動画広告再生
        // Continue is granted immediately after the play request returns, as in play_gem_movie.
        WindowGameOver_class.free_continue();

    }

    void get_continue(string appId, string adnetworkKey)
    {
        WindowGameOver_class.free_continue();

    }

    void onStartPlaying(string appId, string adnetworkKey)
    {

        VideoAdsController_class.VideoAdsCallBack();

    }
}
