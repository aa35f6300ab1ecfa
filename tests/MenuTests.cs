/*
 * Checks the menu-side features through the engine host: the rewarded gem video and its hour-long
 * timer, continuing a lost battle by video, ad start-up output, the story board, the animation
 * test scene, the camera scripts and the audio system. Tests click components by object name and
 * method and step frames with Engine. Results are read from scene objects, PlayerPrefs, captured
 * console output or Host.Screen.
 */
using System;
using System.IO;
using System.Linq;
using DradaLin.Common;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

public class MenuTests : GameTest
{
    [Fact]
    public void TheRewardedVideoPaysGemsAndWaitsAnHourOnItsOwnTimer()
    {
        Host.Start("Menu");
        var video = Find<VideoAdsController>();
        Assert.Equal(Color.white, video.button_videoAds.color);
        Host.Click("VideoAdsController", "ShowWindowVideoAds");
        Assert.True(GameObject.Find("Movie_GemButton") != null);
        // Playing the gem video pays between 100 and 299 gems on top of a new game's 300, and the
        // reward text starts with that amount.
        Host.Click("MovieAd", "play_gem_movie");

        int gems = GameData.Instance.dataSources.Gem;
        Assert.InRange(gems, 400, 599);
        Assert.Equal((gems - 300) + "ジェムGET！", video.windowVideoAdsReward.discriptionText.text);
        // The video window closes and the button greys out.
        Assert.Equal((false, Color.gray), (video.windowVideoAds.gameObject.activeSelf, video.button_videoAds.color));
        // The video keeps its own stored time, apart from the twitter draw's time-saver key.
        Assert.False(PlayerPrefs.HasKey("time-saver"));
        // While grey, the button opens no window.
        Host.Click("VideoAdsController", "ShowWindowVideoAds");
        Assert.False(video.windowVideoAds.gameObject.activeSelf);
        Engine.Run(3f);
        Assert.False(video.windowVideoAdsReward.gameObject.activeSelf);

        // Moving the stored time 61 minutes back lets one frame re-enable the button.
        PlayerPrefs.SetString("time-video-saver", DateTime.Now.AddMinutes(-61).Ticks.ToString());
        Engine.Step();
        Assert.Equal(Color.white, video.button_videoAds.color);
        Host.Click("VideoAdsController", "ShowWindowVideoAds");
        Host.Click("MovieAd", "play_gem_movie");
        Engine.Run(1f);
        // Watching again restarts the wait.
        Assert.Equal((false, Color.gray), (GameSystem.Instance.videoAdsTimerSystem.isActived, video.button_videoAds.color));
    }

    [Fact]
    public void TheContinueByVideoPlaysOnAfterLosing()
    {
        Host.Start("LevelSelect");
        Host.Click("LevelButton(Clone)", "SelectLevel");
        Host.LoadScene("Play");
        // Destroying the tower shows the game-over screen with its continue-by-video button.
        Find<SupporterSpawn>().Damage(1000);
        Engine.Step();
        Assert.Contains("Movie_ContinueButton: 動画を見てコンティニュー", Host.Screen());
        // The video continue closes that window and restores the tower to 100.
        Host.Click("MovieAd", "play_continue_movie");
        Assert.False(Host.Active().Any(g => g.name == "WindowGameOver"));
        Assert.Equal(100f, Find<SupporterSpawn>().towerSupporter.hp);
    }

    [Fact]
    public void TheAdsRegisterStartAndShow()
    {
        // The banner is registered and shown as the menu starts, and this appears in the console
        // output.
        string shown = Output(() => Host.Start("Menu"));
        Assert.Contains("i-mobile ad shown: IMOBILE_BANNER_SPOT_ID (Banner at Center Bottom)", shown);
        var native = Find<imobilenative>();
        // The native ad fills in its title and shows an image with a texture.
        Assert.Equal(("広告", true), (native.AdTitle.text, native.AdImage.gameObject.activeSelf));
        Assert.NotNull(native.AdImage.texture);
        Assert.Contains("i-mobile ad shown: IMOBILE_FULLSCREEN_SPOT_ID (full screen)", Output(() => Host.Click("IMobileFullScreen", "ShowAction")));
    }

    [Fact]
    public void TheStoryScrollsThenTheMenuLoadsAndSkipShowsAfterAMoment()
    {
        Host.Start("StoryBoard");
        var story = Find<StoryBoardController>();
        // The story text starts above -1280, with the skip button hidden.
        Assert.True(story.story_text.anchoredPosition3D.y > -1280f);
        Assert.False(story.buttonSkip.gameObject.activeSelf);
        // At thirteen seconds the story is still on; by 14.5 seconds the menu has loaded.
        Engine.Run(13f);
        Assert.Equal("StoryBoard", SceneManager.GetActiveScene().name);
        Engine.Run(1.5f);
        Assert.Equal("Menu", SceneManager.GetActiveScene().name);

        Host.LoadScene("StoryBoard");
        // The skip button appears within 0.6 seconds and leads straight to the menu.
        Engine.Run(0.6f);
        Host.Click("StoryBoardController", "Skipe", "ButtonSkip");
        Assert.Equal("Menu", SceneManager.GetActiveScene().name);
    }

    [Fact]
    public void TheAnimationTestStepsThroughTheAnimatorsAndPlaysTheirStates()
    {
        Host.Start("TestAnimation");
        var test = Find<TestAnimation>();
        Host.Click("TestAnimation", "Back");
        Assert.Equal(("Animator Supporter 1", "supporter_0"), (test.anim_name.text, test.animator.runtimeAnimatorController.name));
        // Seven Next clicks land on the sixth animator, whose child plays its arrow state.
        for (int i = 0; i < 7; i++) Host.Click("TestAnimation", "Next");
        Assert.Equal(("Animator Supporter 6", "supporter_5"), (test.anim_name.text, test.animator.runtimeAnimatorController.name));
        Assert.Equal("arrow", test.animator.GetComponentInChildren<TestAnimationLee>().ani.currentState);
        // Each state button sets the animator's state to the lower-case name.
        foreach (string state in new[] { "Death", "Damage", "Attack", "Happy", "Walk" })
        {
            Host.Click("TestAnimation", state);
            Assert.Equal(state.ToLower(), test.animator.currentState);
        }

        var bullet = Find<TestBullet>();
        Assert.Equal(45f, bullet.transform.eulerAngles.z, 1);
    }

    [Fact]
    public void TheCamerasFollowAndDragWithinTheWalls()
    {
        Host.Start("LevelSelect");
        Host.Click("LevelButton(Clone)", "SelectLevel");
        Host.LoadScene("Play");
        var follow = Find<CameraFollow>();
        Host.Key(KeyCode.RightArrow, 1f);
        float x = follow.transform.position.x;
        // After one second right the follow camera sits between -4.01 and -3.5; nine more seconds
        // stop it at 4.
        Assert.InRange(x, -4.01f, -3.5f);
        Host.Key(KeyCode.RightArrow, 9f);
        Assert.Equal(4f, follow.transform.position.x, 2);

        var scrolled = new GameObject("Camera", typeof(CameraScrolled)).GetComponent<CameraScrolled>();
        scrolled.position_wall_left = new Vector3(-2, 0, 0);
        scrolled.position_wall_right = new Vector3(2, 0, 0);
        // The mouse axis alone does not move the scroll camera; a moved touch shifts it by 0.3,
        // and ten more frames push it to the right wall at 2.
        Input.SetAxis("Mouse X", -2f);
        Engine.Step();
        Assert.Equal(0f, scrolled.transform.position.x);
        Input.SetTouches(new Touch { phase = TouchPhase.Moved });
        Engine.Step();
        Assert.Equal(0.3f, scrolled.transform.position.x, 3);
        Engine.Step(10);
        Assert.Equal(2f, scrolled.transform.position.x, 3);
    }

    [Fact]
    public void VoicesFollowTheSoundSettingAndANewMusicFadesTheOldOut()
    {
        Host.Start("Menu");
        var audio = Find<AudioSystem>();
        AudioSource[] sources = audio.GetComponents<AudioSource>();
        // With sound off a voice does not play; with sound on it plays on the first source.
        GameData.Instance.IsSound = false;
        audio.PlayVoice(new AudioClip { name = "voice" });
        Assert.False(sources[0].isPlaying);
        GameData.Instance.IsSound = true;
        audio.PlayVoice(new AudioClip { name = "voice" });
        Assert.Equal(("voice", true), (sources[0].clip.name, sources[0].isPlaying));

        sources[1].clip = new AudioClip { name = "old" };
        sources[1].volume = 0.3f;
        // A new music fades the old one out on the second source: a quarter second in, the old
        // clip still plays more quietly, and a second later the new clip plays at the old 0.3
        // volume.
        audio.PlayBGM(new AudioClip { name = "new" });
        Engine.Run(0.25f);
        Assert.Equal("old", sources[1].clip.name);
        Assert.True(sources[1].volume < 0.3f);
        Engine.Run(1f);
        Assert.Equal(("new", 0.3f), (sources[1].clip.name, sources[1].volume));
    }
}
