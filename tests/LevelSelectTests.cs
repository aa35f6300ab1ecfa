/*
 * Checks the level-select screen: its pages of level buttons, the stars and locks built from the
 * saved record, the helper that records cleared levels, choosing a level, and going back to the
 * menu. StartWithClearedLevels saves levels 1 to cleared with three stars before the scene starts,
 * so the screen reads them from the save.
 */
using System.Linq;
using DradaLin.Common;
using DradaLin.ScreenLevelSelect;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class LevelSelectTests : GameTest
{
    static void StartWithClearedLevels(int cleared)
    {
        GameData.Instance.dataSources.SetFullStarToLevel(1, cleared);
        GameData.Instance.gameSaveLoadData.SaveData();
        Host.Start("LevelSelect");
    }

    [Fact]
    public void PagesShowRecordedStarsThenTheCurrentLevelThenLocks()
    {
        StartWithClearedLevels(4);
        var screen = Find<WindowScreenLevel>();
        // Twenty buttons, numbered 1 to 20, split 18 on the first page and 2 on the second.
        Assert.Equal(new[] { 18, 2 }, screen.lst_windowspawn_itemLevel.Select(p => p.transform.childCount));
        Assert.Equal(Enumerable.Range(1, 20), screen.lst_button_levels.Select(b => int.Parse(b.text_level.text)));

        int Lit(LevelItem b) => b.levelButtonStar.lst_star_on.Count(s => s.activeSelf);
        Assert.All(screen.lst_button_levels.Take(4), b => Assert.Equal((false, false, 3), (b.isLocked, b.lock_button.activeSelf, Lit(b))));
        // With four levels cleared, level 5 at index 4 is the current one: open, starless and with
        // its own sprite, while all later ones are locked.
        LevelItem current = screen.lst_button_levels[4];
        Assert.Equal((false, false, 0), (current.isLocked, current.lock_button.activeSelf, Lit(current)));
        Assert.Equal("button_current_level", current.GetComponent<UnityEngine.UI.Image>().sprite.name);
        Assert.All(screen.lst_button_levels.Skip(5), b => Assert.Equal((true, true, 0), (b.isLocked, b.lock_button.activeSelf, Lit(b))));
        // One dot per page, with the first one lit.
        Assert.Equal(new[] { Color.white, Color.gray }, screen.windowDotCount.lst_dots.Select(d => d.color));
    }

    [Fact]
    public void SetFullStarToLevelReplacesEntriesWithThreeStars()
    {
        var sources = new DataSources();
        sources.DicLevelData[2] = new LevelData { level = 2, star = 1, score = 50 };
        // The old level-2 entry with one star and score 50 is replaced; the call with 5 and 4 adds
        // nothing, and Level reads 4.
        sources.SetFullStarToLevel(1, 3);
        sources.SetFullStarToLevel(5, 4);
        Assert.Equal(new[] { 1, 2, 3 }, sources.DicLevelData.Keys.OrderBy(k => k));
        Assert.All(sources.DicLevelData.Values, d => Assert.Equal((3, 0), (d.star, d.score)));
        Assert.Equal(4, sources.Level);
    }

    [Fact]
    public void AnUnlockedLevelIsChosenAndALockedOneDoesNothing()
    {
        StartWithClearedLevels(4);
        // Button 7 is locked, so the scene and the current level stay as they were.
        Host.Click("LevelButton(Clone)#7", "SelectLevel");
        Assert.Equal("LevelSelect", SceneManager.GetActiveScene().name);
        Assert.Same(GameData.Instance.levels[0], GameSystem.Instance.current_level);

        Host.Click("LevelButton(Clone)#5", "SelectLevel");
        Assert.Equal("UpdateSupporter", SceneManager.GetActiveScene().name);
        Assert.Same(GameData.Instance.levels[4], GameSystem.Instance.current_level);
        Assert.Equal(5, GameSystem.Instance.current_level.level);
    }

    [Fact]
    public void BackOpensTheMenu()
    {
        Host.Start("LevelSelect");
        Host.Click("WindowScreenLevel", "Back");
        Assert.StartsWith("scene: Menu", Host.Screen());
    }
}
