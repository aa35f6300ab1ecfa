/*
 * Drives the UpdateSupporter screen through named clicks and checks both the texts it shows and
 * the saved GameData. Each scenario seeds gems or supporters, starts the scene, clicks objects by
 * name and method, then reads the confirmation window, the rows and the gem label. After
 * Engine.Reset the values are read straight from GameData to check what was kept. The scenarios
 * cover tab switching, supporter and tower upgrades, item purchases, the not-enough-gems path and
 * the buttons that open other scenes.
 */
using System.Linq;
using DradaLin.Common;
using DradaLin.UpdateSupporter;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

public class UpgradeTests : GameTest
{
    /// <summary>
    /// The confirmation window sits under the controller's parent and is found even when inactive,
    /// because the tests also check it while it is closed.
    /// </summary>
    static WindowUpdateSupporterInfo Confirm => Find<WindowUpdateSupporterController>().transform.parent.GetComponentInChildren<WindowUpdateSupporterInfo>(true);

    static void StartWithGems(int gems)
    {
        // Gems are set and saved before the scene starts, so the screen shows the seeded amount.
        GameData.Instance.dataSources.Gem = gems;
        GameData.Instance.gameSaveLoadData.SaveData();
        Host.Start("UpdateSupporter");
    }

    [Fact]
    public void TabsShowOneWindowAndMarkTheirButton()
    {
        Host.Start("UpdateSupporter");
        Host.Click("WindowUpdateSupporterController", "ShowWindowUpdateTowerSupporter");
        var controller = Find<WindowUpdateSupporterController>();
        // The tower tab must leave only the tower window active out of the three; the chosen tab
        // turns white and 130 wide, the other gray and 120 wide.
        Assert.Equal((false, true, false), (controller.property.windowUpdateSupporter.gameObject.activeSelf,
            controller.property.windowUpdateTowerSupporter.gameObject.activeSelf, controller.property.windowBuyItemBoost.gameObject.activeSelf));
        Image tab = GameObject.Find("TabTower").GetComponent<Image>(), other = GameObject.Find("TabSupporter").GetComponent<Image>();
        Assert.Equal((Color.white, 130f), (tab.color, tab.GetComponent<RectTransform>().sizeDelta.x));
        Assert.Equal((Color.gray, 120f), (other.color, other.GetComponent<RectTransform>().sizeDelta.x));
    }

    [Fact]
    public void AnOwnedSupporterIsUpgradedForGemsUpToTheCap()
    {
        GameData.Instance.supporterDataController.UpdateSupporterLevelOnList(new SupporterData { id = 0, level = 7, levelAttack = 1 });
        StartWithGems(5000);
        // Only one supporter is owned, as the Single check below requires, and clicking the row
        // addressed as #2 must not open the confirmation.
        Host.Click("SupporterRow(Clone)#2", "UpdateSupporter");
        Assert.False(Confirm.gameObject.activeSelf);

        Host.Click("SupporterRow(Clone)", "UpdateSupporter");
        // Upgrading the level-7 supporter to level 8 raises HP from 177 to 194 for 1135 gems,
        // leaving 5000 − 1135 = 3865.
        Assert.Equal(("Lv 8", "194", "Lv 7", "177"), (Confirm.property.next_level.text, Confirm.property.next_hp_text.text,
            Confirm.property.current_level.text, Confirm.property.current_hp_text.text));
        Assert.Equal("1135", Confirm.property.text_gem_update_count.text);
        Host.Click("WindowUpdateSupporterInfo", "UpdateSupporter");

        var row = Find<ItemSupporterUpdate>();
        Assert.False(Confirm.gameObject.activeSelf);
        Assert.Equal(("Lv 8", "194", true), (row.property.level_text.text, row.property.hp_text.text, row.property.buttonUpdate.interactable));
        Assert.Equal("3865", GameObject.Find("Gem").GetComponent<Text>().text);
        Host.Click("SupporterRow(Clone)", "UpdateSupporter");
        Host.Click("WindowUpdateSupporterInfo", "UpdateSupporter");
        // The second upgrade, to level 9, costs 1702 gems and disables the button, so level 9 is
        // the cap.
        Assert.Equal(("Lv 9", false), (row.property.level_text.text, row.property.buttonUpdate.interactable));

        Engine.Reset();
        Assert.Equal(9, GameData.Instance.dataSources.LstSupporterDataSources.Single().level);
        // 5000 − 1135 − 1702 leaves 2163 gems saved.
        Assert.Equal(5000 - 1135 - 1702, GameData.Instance.dataSources.Gem);
    }

    [Fact]
    public void TowersAreUpgradedAndSaved()
    {
        StartWithGems(1000);
        Host.Click("WindowUpdateSupporterController", "ShowWindowUpdateTowerSupporter");
        Host.Click("TowerRow(Clone)#2", "UpdateTower");
        // The second tower row raises the energy maximum from 60 to 75 and the speed from 5.00 to
        // 6.25 per second, for 300 gems.
        Assert.Equal(("60", "5.00/秒 ", "75", "6.25/秒 ", "300"), (Confirm.property.current_max.text, Confirm.property.current_speed.text,
            Confirm.property.next_max.text, Confirm.property.next_speed.text, Confirm.property.text_gem_update_count.text));
        Host.Click("WindowUpdateSupporterInfo", "UpdateSupporter");
        Host.Click("TowerRow(Clone)#1", "UpdateTower");
        // The first tower row doubles HP from 100 to 200; its price shows only in the final
        // balance: 1000 − 300 − 500 = 200.
        Assert.Equal(("100", "200"), (Confirm.property.current_hp_text.text, Confirm.property.next_hp_text.text));
        Host.Click("WindowUpdateSupporterInfo", "UpdateSupporter");

        var rows = Find<WindowUpdateTowerSupporter>().GetComponentsInChildren<TowerItem>();
        Assert.Equal(("Lv 2", "200"), (rows[0].property.level_text.text, rows[0].property.hp_text.text));
        Assert.Equal(("75", "6.25/秒 "), (rows[1].property.max_text.text, rows[1].property.speed_text.text));
        Engine.Reset();
        TowerData towers = GameData.Instance.dataSources.towerData;
        Assert.Equal((2, 200f, 2, 75, 500), (towers.towerSupporter.level, towers.towerSupporter.hp, towers.powerSpawnEnergy.level,
            towers.powerSpawnEnergy.power, GameData.Instance.dataSources.Gem));
    }

    [Fact]
    public void AnItemBoostIsBoughtForGems()
    {
        Host.Start("UpdateSupporter");
        Host.Click("WindowUpdateSupporterController", "ShowWindowUpdateItemBoost");
        // The third boost row maps to index 2 of LstItemDatas, checked after the purchase.
        Host.Click("ItemBoostRow(Clone)#3", "BuyItem");
        Assert.Equal(("エネルギースピードアップ", "X 0", "150"), (Confirm.propertyItemBoost.text_name.text,
            Confirm.propertyItemBoost.text_item_count.text, Confirm.propertyItemBoost.text_gem_buy_count.text));
        Host.Click("WindowUpdateSupporterInfo", "UpdateSupporter");
        Assert.Contains("Count: X 1", Host.Screen());
        Engine.Reset();
        Assert.Equal((1, 150), (GameData.Instance.dataSources.LstItemDatas[2].count, GameData.Instance.dataSources.Gem));
    }

    [Fact]
    public void TooFewGemsShowTheGemInformationAndChangeNothing()
    {
        // With 99 gems the confirm click only shows the information message: the window stays
        // open, and neither the gems nor the level-1 supporter change.
        StartWithGems(99);
        Host.Click("SupporterRow(Clone)", "UpdateSupporter");
        Host.Click("WindowUpdateSupporterInfo", "UpdateSupporter");
        Assert.Contains("Information: ジェムが足りません。", Host.Screen());
        Assert.True(Confirm.gameObject.activeSelf);
        Engine.Reset();
        Assert.Equal((99, 1), (GameData.Instance.dataSources.Gem, GameData.Instance.dataSources.LstSupporterDataSources.Single().level));
    }

    [Theory]
    [InlineData("WindowUpdateSupporterController", "LoadPlay", "SupporterSelect", false)]
    [InlineData("SupporterRow(Clone)", "CallGacha", "SupporterSelect", true)]
    [InlineData("WindowUpdateSupporterController", "Back", "LevelSelect", false)]
    public void LeavingOpensTheNextScreenInItsMode(string target, string method, string scene, bool drawMode)
    {
        Host.Start("UpdateSupporter");
        // The flag starts as the opposite of the expected mode, so the check below passes only if
        // the click sets it; leaving for LevelSelect doesn't check the flag.
        GameSystem.Instance.IsSelectItemGacha = !drawMode;
        Host.Click(target, method);
        Assert.Equal(scene, SceneManager.GetActiveScene().name);
        if (scene == "SupporterSelect") Assert.Equal(drawMode, GameSystem.Instance.IsSelectItemGacha);
    }
}
