using UnityEngine;
using UnityEngine.UI;

public static partial class Scenes
{
    static void Menu()
    {
        Transform canvas = UI("Canvas", null).transform;
        // The ad window and its reward window are children of the controller, so they move and
        // hide with it.
        var video = UI("VideoAdsController", canvas, typeof(VideoAdsController)).GetComponent<VideoAdsController>();
        video.button_videoAds = UI("ButtonVideoAds", video.transform, typeof(Image)).GetComponent<Image>();
        video.windowVideoAds = UI("WindowVideoAds", video.transform, typeof(Image)).GetComponent<RectTransform>();
        Label("VideoAdsMessage", video.windowVideoAds, "動画を見てジェムをGET！");
        GameObject gemButton = Label("Movie_GemButton", video.windowVideoAds, "動画を見る").gameObject;
        // Hidden only after its message and button exist, so they start hidden with it.
        video.windowVideoAds.gameObject.SetActive(false);
        video.windowVideoAdsReward = UI("WindowVideoAdsReward", video.transform, typeof(WindowVideoAdsReward)).GetComponent<WindowVideoAdsReward>();
        video.windowVideoAdsReward.discriptionText = Label("Reward", video.windowVideoAdsReward.transform);
        video.windowVideoAdsReward.gameObject.SetActive(false);

        // Both scripts live on one object, and rewardUtility is taken from that same object.
        var movie = UI("MovieAd", canvas, typeof(movie_ad), typeof(AdfurikunMovieRewardUtility)).GetComponent<movie_ad>();
        movie.rewardUtility = movie.GetComponent<AdfurikunMovieRewardUtility>();
        movie.VideoAdsController_class = video;
        // This is the same button label built inside the ad window above.
        movie.Movie_GemButton = gemButton;

        UI("IMobileBanner", canvas, typeof(imobileads));
        UI("IMobileFullScreen", canvas, typeof(imobilefull));
        var native = UI("IMobileNative", canvas, typeof(imobilenative)).GetComponent<imobilenative>();
        native.AdTitle = Label("AdTitle", native.transform);
        native.AdSponcered = Label("AdSponcered", native.transform, "PR");
        native.AdImage = UI("AdImage", native.transform, typeof(RawImage)).GetComponent<RawImage>();
        // The native ad image starts hidden, while its title and sponsor labels stay visible.
        native.AdImage.gameObject.SetActive(false);

        // AudioSource is listed twice, so this one object carries two AudioSource components next
        // to AudioSystem.
        new GameObject("AudioSystem", typeof(AudioSource), typeof(AudioSource), typeof(AudioSystem));
    }

    static void StoryBoard()
    {
        RectTransform canvas = UI("Canvas", null).GetComponent<RectTransform>();
        // The canvas is 720 by 1280, and the story text below is placed against that height.
        canvas.sizeDelta = new Vector2(720, 1280);
        var story = UI("StoryBoardController", canvas, typeof(StoryBoardController)).GetComponent<StoryBoardController>();
        story.canvas = canvas;
        story.story_text = Label("Story", canvas, "むかしむかし、ゆっくりたちの村に敵の軍勢がせまってきた……").GetComponent<RectTransform>();
        story.story_text.sizeDelta = new Vector2(600, 1600);
        // The text is 1600 tall, taller than the 1280 canvas. It starts 1280 below its anchor, one
        // canvas height down.
        story.story_text.anchoredPosition3D = new Vector3(0, -1280, 0);
        story.buttonSkip = Label("ButtonSkip", canvas, "スキップ").GetComponent<RectTransform>();
        story.buttonSkip.gameObject.SetActive(false);
    }

    static void TestAnimation()
    {
        var test = new GameObject("TestAnimation", typeof(TestAnimation)).GetComponent<TestAnimation>();
        // Resources.Load returns null when no GameResources asset sits at this path under a
        // Resources folder.
        test.gameResourcse = Resources.Load<GameResources>("ScriptableData/GameResources");
        test.animator = World("Supporter", null, typeof(SpriteRenderer), typeof(Animator)).GetComponent<Animator>();
        // The arrow is a child of the supporter, so it moves with it.
        var arrow = World("Arrow", test.animator.transform, typeof(SpriteRenderer), typeof(Animator), typeof(TestAnimationLee)).GetComponent<TestAnimationLee>();
        arrow.ani = arrow.GetComponent<Animator>();
        test.anim_name = Label("Label", UI("Canvas", null).transform);

        var bullet = World("TestBullet", null, typeof(SpriteRenderer), typeof(TestBullet)).GetComponent<TestBullet>();
        bullet.targetTransform = World("Target", null, typeof(SpriteRenderer)).transform;
        // The target sits at (3, 3), away from the bullet, which starts at the origin.
        bullet.targetTransform.position = new Vector3(3, 3, 0);
    }
}
