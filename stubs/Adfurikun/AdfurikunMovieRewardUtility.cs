// Stand-in for the Adfurikun rewarded-video SDK's utility component: a video is ready once
// initialized, and playing it shows nothing and pays nothing.
using UnityEngine;

public class AdfurikunMovieRewardUtility : MonoBehaviour
{
    bool initialized;

    public void initializeMovieReward() => initialized = true;
    public bool isPreparedMovieReward() => initialized;
    public void playMovieReward() => Debug.Log("Adfurikun: rewarded video played");
}
