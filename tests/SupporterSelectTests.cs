/*
 * Checks the supporter-select scene: filling and freeing the four slots, picking one item,
 * stepping between panels, the detail panel, the coin, rare and twitter draws, and opening the
 * draw from the upgrade screen. OwnSupporters adds ids 1 to count − 1 to the seeded id 0 and
 * saves, so the next scene lists count supporters. Selection reads the chosen ids from GameSystem.
 * Tests click list items and slots by clone name with a #n suffix counted from 1.
 */
using System;
using System.IO;
using System.Linq;
using DradaLin.Common;
using DradaLin.ScreenSupporterSelect;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

public class SupporterSelectTests : GameTest
{
    static void OwnSupporters(int count)
    {
        for (int id = 1; id < count; id++)
            GameData.Instance.supporterDataController.UpdateSupporterLevelOnList(new SupporterData { id = id, level = 1, levelAttack = 1 });
        GameData.Instance.gameSaveLoadData.SaveData();
    }

    static int[] Selection() => GameSystem.Instance.lst_supporterdatas_selected.Select(e => e.id).ToArray();

    [Fact]
    public void SupportersFillTheSlotsUpToFourAndComeBackOnTheNextStart()
    {
        OwnSupporters(6);
        Host.Start("SupporterSelect");
        // Five clicks on five supporters, of which only the first four fit.
        for (int n = 1; n <= 5; n++) Host.Click("SupporterItem(Clone)#" + n, "OnClick");
        var items = Find<SupporterListSelect>().lst_SupporterSelects;
        var slots = Find<WindowSupporterSelected>().Lst_ItemWindowSupporterSelecteds;
        Assert.Equal(new[] { 0, 1, 2, 3 }, Selection());
        Assert.All(slots, s => Assert.True(s.isBusy));
        // The fifth item is blocked, not selected, and covered by its blank.
        Assert.Equal((true, false, true), (items[4].IsBlocked, items[4].IsSelected, items[4]._blank.gameObject.activeSelf));

        // Freeing slot 2 drops id 1, empties that slot and lifts the block on the fifth item.
        Host.Click("SupporterSlot(Clone)#2", "RemoveItem");
        Assert.Equal(new[] { 0, 2, 3 }, Selection());
        Assert.False(slots[1].isBusy);
        Assert.Equal((false, false, false), (items[1].IsSelected, items[4].IsBlocked, items[4]._blank.gameObject.activeSelf));
        Host.Click("SupporterItem(Clone)#5", "OnClick");
        Assert.Equal(new[] { 0, 2, 3, 4 }, Selection());
        // Id 4 fills the freed second slot.
        Assert.Equal(4, slots[1].supporterData.id);

        // Restarting the scene brings the saved selection back, marking items 1, 3, 4 and 5 and
        // filling all four slots.
        Host.Start("SupporterSelect");
        Assert.Equal(new[] { 0, 2, 3, 4 }, Selection());
        Assert.Equal(new[] { true, false, true, true, true, false }, Find<SupporterListSelect>().lst_SupporterSelects.Select(i => i.IsSelected));
        Assert.All(Find<WindowSupporterSelected>().Lst_ItemWindowSupporterSelecteds, s => Assert.True(s.isBusy));
    }

    [Fact]
    public void OneItemWithACountIsPickedAppliedAndRemoved()
    {
        // Only the hp and attack items have counts; speed, the third item, has none.
        GameData.Instance.AddItemCount(ItemSkillType.ITEM_HP, 1);
        GameData.Instance.AddItemCount(ItemSkillType.ITEM_ATK, 1);
        Host.Start("SupporterSelect");
        Host.Click("SupporterItem(Clone)", "OnClick");
        // With a supporter chosen, LoadPlay moves on to the item panel.
        Host.Click("SupporterSelectManager", "LoadPlay");
        var skills = GameSystem.Instance.itemSkillController;

        // An item with no count cannot be picked.
        Host.Click("Item(Clone)#3", "OnClick");
        Assert.Empty(GameSystem.Instance.lst_item_selected);
        Host.Click("Item(Clone)#2", "OnClick");
        // With attack picked, clicking hp does not replace it, so at most one item is held.
        Host.Click("Item(Clone)#1", "OnClick");
        Assert.Equal(ItemSkillType.ITEM_ATK, GameSystem.Instance.lst_item_selected.Single().itemType);
        Assert.Equal(new[] { ItemSkillType.ITEM_ATK }, skills.itemSkillTypes);
        // Picking applies the skill and sets the item-use flag, and the detail panel shows the
        // attack item's name.
        Assert.True(GameSystem.Instance.levelStarProperty.IsUseItemSkill);
        Assert.Equal("攻撃力アップ", GameObject.Find("DetailName").GetComponent<Text>().text);

        // Removing the slot undoes all three, after which hp can be picked.
        Host.Click("ItemSlot(Clone)", "RemoveItem");
        Assert.Empty(GameSystem.Instance.lst_item_selected);
        Assert.Empty(skills.itemSkillTypes);
        Assert.False(GameSystem.Instance.levelStarProperty.IsUseItemSkill);
        Host.Click("Item(Clone)#1", "OnClick");
        Assert.Equal(ItemSkillType.ITEM_HP, GameSystem.Instance.lst_item_selected.Single().itemType);
    }

    [Fact]
    public void PlayAndBackStepThroughThePanels()
    {
        Host.Start("LevelSelect");
        Host.Click("LevelButton(Clone)", "SelectLevel");
        Host.LoadScene("SupporterSelect");
        var manager = Find<SupporterSelectManager>();
        // With no supporter chosen, LoadPlay shows the information window and stays on panel 0.
        Host.Click("SupporterSelectManager", "LoadPlay");
        Assert.True(manager.window_information.gameObject.activeSelf);
        Assert.Equal(0, manager.index_panel);

        Host.Click("SupporterItem(Clone)", "OnClick");
        Host.Click("SupporterSelectManager", "LoadPlay");
        Assert.Equal((false, true), (manager.panel[0].gameObject.activeSelf, manager.panel[1].gameObject.activeSelf));
        Host.Click("SupporterSelectManager", "BackHome");
        Assert.Equal((true, false), (manager.panel[0].gameObject.activeSelf, manager.panel[1].gameObject.activeSelf));
        // LoadPlay from panel 0 goes to the item panel, and from there it loads Play.
        Host.Click("SupporterSelectManager", "LoadPlay");
        Host.Click("SupporterSelectManager", "LoadPlay");
        Assert.Equal("Play", SceneManager.GetActiveScene().name);

        Host.LoadScene("SupporterSelect");
        // BackHome on the first panel leaves for the upgrade screen.
        Host.Click("SupporterSelectManager", "BackHome");
        Assert.Equal("UpdateSupporter", SceneManager.GetActiveScene().name);
    }

    [Fact]
    public void TheDetailPanelSlidesInAndOut()
    {
        Host.Start("SupporterSelect");
        var detail = Find<WindowDetail>();
        // SlideButton moves the panel to its shown position and swaps the two slide buttons; Hide
        // reverses both.
        Host.Click("WindowDetail", "SlideButton");
        Assert.Equal((detail.position_show, false, true), (detail.transform.localPosition, detail.buttonSlider.gameObject.activeSelf, detail.buttonSlider_off.gameObject.activeSelf));
        Host.Click("WindowDetail", "Hide");
        Assert.Equal((detail.position_hide, true, false), (detail.transform.localPosition, detail.buttonSlider.gameObject.activeSelf, detail.buttonSlider_off.gameObject.activeSelf));
    }

    [Fact]
    public void TheCoinGachaPaysRunsTheMachineAndAddsTheDrawnSupporter()
    {
        // 600 coins pay for two draws of 300.
        GameData.Instance.dataSources.Coin = 600;
        GameData.Instance.gameSaveLoadData.SaveData();
        Host.Start("SupporterSelect");
        Host.Click("SupporterSelectManager", "Gecha");
        Host.Click("WindowGechaEvent", "Gecha");
        // The cost is saved at once, before the machine finishes.
        Assert.Contains("\"Coin\":300", BinaryDataHelper.LoadFromBinaryToString(Path.Combine(dataPath, "gamedata")));
        var loading = Find<WindowGitfLoading>();
        Assert.StartsWith("machine_", loading._gacha_machine.sprite.name);
        float ballStart = loading._player_loading.rectTransform.anchoredPosition3D.y;
        bool ballMoved = false, giftShown = false;
        // Watches for up to 900 frames, until the result window opens, for the ball rising more
        // than 100 above its start and for the gift appearing.
        for (int frame = 0; frame < 900 && !Find<WindowGechaEvent>()._window_gecha_supporter_resualt.gameObject.activeSelf; frame++)
        {
            Engine.Step();
            ballMoved |= loading._player_loading.gameObject.activeSelf && loading._player_loading.rectTransform.anchoredPosition3D.y > ballStart + 100;
            giftShown |= loading.gift.gameObject.activeInHierarchy;
        }
        Assert.True(ballMoved && giftShown);
        Engine.Run(1.5f);

        var result = Find<WindowGechaSupporterResualt>();
        // The draw gives a normal supporter with two stars, named as in the configuration.
        Assert.Equal(SUPPORTERTYPE.NORMAL, result.supporterData.type);
        Assert.Equal(GameData.Instance.dataConfiguration.Lst_supporterDatas.First(s => s.id == result.supporterData.id).name, result._supporter_name_text.text);
        Assert.Equal(2, result.windowGachaSupporterResultStar.star_image.Count(s => s.gameObject.activeSelf));
        Assert.True(result.buttonOK.gameObject.activeSelf);
        Host.Click("WindowGechaSupporterResualt", "OK");

        // OK adds the drawn supporter to the owned list, which the select list mirrors, and sets
        // IsGechaFirst.
        Assert.True(GameSystem.Instance.IsGechaFirst);
        Assert.Contains(GameData.Instance.dataSources.LstSupporterDataSources, s => s.id == result.supporterData.id);
        Assert.Equal(GameData.Instance.dataSources.LstSupporterDataSources.Count, Find<SupporterListSelect>().lst_SupporterSelects.Count);
        // The second draw shows the ball again; the third finds no coins left (600 − 2 × 300 = 0)
        // and shows the information message.
        Host.Click("WindowGechaEvent", "Gecha");
        Assert.True(loading._player_loading.gameObject.activeSelf, "the ball shows again on the next draw");
        Engine.Run(8f);
        Host.Click("WindowGechaSupporterResualt", "OK");
        Host.Click("WindowGechaEvent", "Gecha");
        Assert.Contains("Information: コインが足りません。", Host.Screen());
    }

    [Fact]
    public void ARareDrawShowsItsEffectFirstAndAnOwnedOneGainsAttackUpToTen()
    {
        // Id 5 is already owned, with attack level 10.
        GameSystem.Instance.IsGechaFirst = true;
        GameData.Instance.supporterDataController.UpdateSupporterLevelOnList(new SupporterData { id = 5, level = 1, levelAttack = 10 });
        GameData.Instance.gameSaveLoadData.SaveData();
        Host.Start("SupporterSelect");
        // Weights of 0/0/0/100 force the last rarity.
        GameSystem.Instance.percentage_Gecha = new[] { 0f, 0f, 0f, 100f };
        Host.Click("SupporterSelectManager", "Gecha");
        Host.Click("WindowGechaEvent", "Gecha");
        Engine.Run(8f);
        var result = Find<WindowGechaSupporterResualt>();
        // While the rare effect plays the name stays hidden; four seconds later it shows with five
        // stars.
        Assert.Equal((5, false), (result.supporterData.id, result._supporter_name_text.gameObject.activeSelf));
        Assert.Contains(Host.Active(), g => g.name == "EffectUltraRare(Clone)");
        Engine.Run(4f);
        Assert.Equal(("天使", 5), (result._supporter_name_text.text, result.windowGachaSupporterResultStar.star_image.Count(s => s.gameObject.activeSelf)));
        Host.Click("WindowGechaSupporterResualt", "OK");
        // Drawing an owned supporter raises its attack level, but not past 10.
        Assert.Equal(10, GameData.Instance.dataSources.LstSupporterDataSources.Single(s => s.id == 5).levelAttack);
    }

    [Fact]
    public void TheTwitterGachaRunsOnceADay()
    {
        Host.Start("SupporterSelect");
        Image button = GameObject.Find("ButtonTwitterGacha").GetComponent<Image>();
        Assert.Equal(Color.white, button.color);
        // The twitter draw prints the tweet link it opens, then runs the draw and starts its
        // day-long timer.
        Host.Click("SupporterSelectManager", "TwiterGacha");
        Assert.Equal("TWITTER GACHA", GameObject.Find("Title").GetComponent<Text>().text);
        Assert.Contains("OpenURL: http://twitter.com/intent/tweet?text=", Output(() => Host.Click("WindowGechaEvent", "Gecha")));
        Assert.Equal((false, Color.gray), (GameSystem.Instance.timerSystem.isActived, button.color));
        Engine.Run(8f);
        Assert.NotNull(Find<WindowGechaSupporterResualt>());

        // A second draw is refused with the once-a-day message.
        Host.Click("WindowGechaEvent", "Gecha");
        Assert.Contains("Information: Twitterガチャは24時間に1回だけ引けます。", Host.Screen());
        // With the stored time 23 hours back the button stays grey; 25 hours back, one frame
        // reactivates the timer and turns the button white.
        PlayerPrefs.SetString("time-saver", DateTime.Now.AddHours(-23).Ticks.ToString());
        Engine.Step();
        Assert.Equal(Color.gray, button.color);
        PlayerPrefs.SetString("time-saver", DateTime.Now.AddHours(-25).Ticks.ToString());
        Engine.Step();
        Assert.Equal((true, Color.white), (GameSystem.Instance.timerSystem.isActived, button.color));
    }

    [Fact]
    public void DrawModeOpensTheDrawAtOnceAndBackReturnsToTheUpgradeScreen()
    {
        Host.Start("UpdateSupporter");
        // CallGacha from a supporter row opens the draw at once; Back returns to the upgrade
        // screen and clears IsSelectItemGacha.
        Host.Click("SupporterRow(Clone)", "CallGacha");
        Assert.True(Find<WindowGechaEvent>().gameObject.activeInHierarchy);
        Host.Click("WindowGechaEvent", "Back");
        Assert.Equal(("UpdateSupporter", false), (SceneManager.GetActiveScene().name, GameSystem.Instance.IsSelectItemGacha));
    }
}
