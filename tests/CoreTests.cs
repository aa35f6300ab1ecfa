/*
 * Checks the data layer without playing scenes: seeding, saving and reading back a new game, the
 * binary save helper, the supporter and tower upgrade tables, item skill bonuses and their use,
 * the reloading of selected supporters, and the padding and weighted-draw helpers. Most tests
 * change GameData.Instance or GameSystem.Instance and then call Engine.Reset. A new GameData
 * instance then reads what was saved to the test's data folder.
 */
using System.IO;
using System.Linq;
using DradaLin.Common;
using DradaLin.UpdateSupporter;
using UnityEngine;
using Xunit;

public class CoreTests : GameTest
{
    [Fact]
    public void NewGameIsSeededSavedAndReadBackOnTheNextStart()
    {
        GameData gameData = GameData.Instance;
        // A new game owns exactly one supporter, id 0 at level 1.
        var source = Assert.Single(gameData.dataSources.LstSupporterDataSources);
        Assert.Equal((0, 1, 1), (source.id, source.level, source.levelAttack));
        Assert.Equal(new[] { ItemSkillType.ITEM_HP, ItemSkillType.ITEM_ATK, ItemSkillType.ITEM_SPEED, ItemSkillType.ITEMP_EARN_GOLD },
            gameData.dataSources.LstItemDatas.Select(e => e.itemType));
        Assert.Equal(100, gameData.dataSources.towerData.towerSupporter.hp);
        Assert.Equal(60, gameData.dataSources.towerData.powerSpawnEnergy.power);
        Assert.Equal((300, 300), (gameData.dataSources.Gem, gameData.dataSources.Coin));
        Assert.True(gameData.levels.Count >= 19);
        // The seeded data is on disk in the data folder as soon as the game starts.
        Assert.True(File.Exists(Path.Combine(dataPath, "gamedata")));

        gameData.dataSources.Gem = 123;
        gameData.AddItemCount(ItemSkillType.ITEM_ATK, 2);
        // Reset drops the instance, and the next GameData.Instance reads the save; 123 gems and
        // two attack items show the changes reached it.
        Engine.Reset();

        DataSources loaded = GameData.Instance.dataSources;
        Assert.NotSame(gameData, GameData.Instance);
        Assert.Equal(123, loaded.Gem);
        Assert.Single(loaded.LstSupporterDataSources);
        Assert.Equal(2, loaded.LstItemDatas.First(e => e.itemType == ItemSkillType.ITEM_ATK).count);
    }

    [Fact]
    public void SaveFileRoundTripsAndRefusesADamagedHeader()
    {
        string path = Path.Combine(dataPath, "file");
        // A missing file reads as an empty string rather than throwing.
        Assert.Equal(string.Empty, BinaryDataHelper.LoadFromBinaryToString(path));
        BinaryDataHelper.WriteBinaryData(path, "{\"Gem\":5}");
        Assert.Equal("{\"Gem\":5}", BinaryDataHelper.LoadFromBinaryToString(path));

        byte[] bytes = File.ReadAllBytes(path);
        // Overwriting one header byte must make loading throw InvalidDataException instead of
        // returning text.
        bytes[17] = 3;
        File.WriteAllBytes(path, bytes);
        Assert.Throws<InvalidDataException>(() => BinaryDataHelper.LoadFromBinaryToString(path));
    }

    [Fact]
    public void SupporterGrowthCompoundsAndUpgradesStopAtTheCap()
    {
        SupporterDataController controller = GameData.Instance.supporterDataController;
        // Level 3 on a base hp of 100 gives 121 = 100 × 1.1 × 1.1, and attack level 3 gives 14.4;
        // GetSupporterDataByID still returns the unscaled 100.
        SupporterData data = controller.GetSupporterRealData(new SupporterDataSources { id = 0, level = 3, levelAttack = 3 });
        Assert.Equal(121f, data.hp, 3);
        Assert.Equal(225, data.gemUpdate);
        Assert.Equal(14.4f, data.damage, 3);
        Assert.Equal(100f, GameData.Instance.dataConfiguration.GetSupporterDataByID(0).hp);

        // UpdateLevelSupporter returns the next level, 1 → 2.
        Assert.Equal(2, controller.UpdateLevelSupporter(0).level);
        // An unknown id is added and a known id replaced in place, so the list holds ids 0 and 2
        // with no duplicate.
        controller.UpdateSupporterLevelOnList(new SupporterData { id = 2, level = 1, levelAttack = 1 });
        controller.UpdateSupporterLevelOnList(new SupporterData { id = 0, level = 9, levelAttack = 1 });
        Assert.Equal(new[] { 0, 2 }, GameData.Instance.dataSources.LstSupporterDataSources.Select(e => e.id));
        // At level 9 the upgrade returns 9 again, the cap.
        Assert.Equal(9, controller.UpdateLevelSupporter(0).level);
    }

    [Fact]
    public void TowerUpgradeTakesTheNextEntriesUpToTheLast()
    {
        GameData gameData = GameData.Instance;
        TowerData towers = gameData.dataSources.towerData;
        // The upgrade returns the next table entry (level 2, 200 hp, costing 400 gems) and leaves
        // the stored level-1 tower unchanged.
        TowerBase tower = gameData.towerDataController.UpdateTowerData(towers.towerSupporter, DataSpawnType.SUPPORTER_SPAWN);
        Assert.Equal((2, 200f, 400), (tower.level, tower.hp, tower.gemUpdate));
        Assert.Equal((1, 100f), (towers.towerSupporter.level, towers.towerSupporter.hp));

        TowerBase energy = gameData.towerDataController.UpdateTowerData(towers.powerSpawnEnergy, DataSpawnType.POWER_SPAWN_ENERGY);
        Assert.Equal((2, 75, 400, 12f), (energy.level, energy.power, energy.gemUpdate, energy.timeSeconds));

        // At the table's end the last entry comes back: level-10 energy stays at level 10 with 300
        // power, and a level-9 tower upgrades to 3000 hp.
        energy.level = 10;
        TowerBase top = gameData.towerDataController.UpdateTowerData(energy, DataSpawnType.POWER_SPAWN_ENERGY);
        Assert.Equal((10, 300), (top.level, top.power));
        tower.level = 9;
        Assert.Equal(3000f, gameData.towerDataController.UpdateTowerData(tower, DataSpawnType.SUPPORTER_SPAWN).hp);
    }

    [Fact]
    public void ItemSkillsBoostTheBattleAndAreUsedUp()
    {
        GameSystem gameSystem = GameSystem.Instance;
        var skills = gameSystem.itemSkillController;
        // With no bonuses the gem bonus is 0 and the energy time is the stored 12 seconds.
        skills.ClearSkillBonus();
        SupporterData data = GameData.Instance.dataConfiguration.GetSupporterDataByID(0);
        Assert.Equal(0, skills.ApplyGemDataLevel(50));
        Assert.Equal(12f, skills.ApplyDataEnergy().timeSeconds);

        skills.ApplyItemSkill(ItemSkillType.ITEM_HP);
        skills.ApplyItemSkill(ItemSkillType.ITEM_ATK);
        skills.ApplyItemSkill(ItemSkillType.ITEM_SPEED);
        skills.ApplyItemSkill(ItemSkillType.ITEMP_EARN_GOLD);
        // NONE is accepted alongside the real items.
        skills.ApplyItemSkill(ItemSkillType.NONE);
        SupporterData boosted = skills.ApplySupporterData(data);
        // From the base data, hp 100 becomes 140 and damage becomes 14.
        Assert.Equal((140f, 14f), (boosted.hp, boosted.damage));
        // 12 × 0.6 = 7.2 seconds, while the stored tower value stays 12.
        Assert.Equal(7.2f, skills.ApplyDataEnergy().timeSeconds, 3);
        Assert.Equal(12f, GameData.Instance.dataSources.towerData.powerSpawnEnergy.timeSeconds);
        // With earn-gold applied, the bonus equals the level's gems.
        Assert.Equal(50, skills.ApplyGemDataLevel(50));

        GameData.Instance.AddItemCount(ItemSkillType.ITEM_HP, 2);
        // Each applied item loses one use: the two hp items drop to 1, and counts already at zero
        // stay zero.
        skills.RemoveItemUse();
        Engine.Reset();
        Assert.Equal(new[] { 1, 0, 0, 0 }, GameData.Instance.dataSources.LstItemDatas.Select(e => e.count));
    }

    [Fact]
    public void SelectedSupportersComeBackOwnedOnly()
    {
        GameSystem gameSystem = GameSystem.Instance;
        var controller = GameData.Instance.supporterDataController;
        gameSystem.lst_supporterdatas_selected.Add(controller.GetSupporterRealData(new SupporterDataSources { id = 0, level = 1, levelAttack = 1 }));
        gameSystem.lst_supporterdatas_selected.Add(GameData.Instance.dataConfiguration.GetSupporterDataByID(3));
        // Id 3 is selected without being owned.
        gameSystem.SaveSupporterSelected();
        controller.UpdateSupporterLevelOnList(new SupporterData { id = 0, level = 4, levelAttack = 1 });
        GameData.Instance.gameSaveLoadData.SaveData();
        Engine.Reset();

        // After the reload only the owned id 0 comes back, with its newer level 4 rather than the
        // level 1 saved with the selection.
        SupporterData selected = Assert.Single(GameSystem.Instance.lst_supporterdatas_selected);
        Assert.Equal((0, 4), (selected.id, selected.level));
    }

    [Fact]
    public void HelperPadsNumbersAndDrawsByWeight()
    {
        // Pads to three digits and keeps longer numbers whole.
        Assert.Equal("005", Helper.GetLevelString(5, 3));
        Assert.Equal("1500", Helper.GetLevelString(1500, 3));

        var counts = new int[4];
        // 10 000 draws with weights 50/30/15/5 put index 0 near 5000 and index 3 near 500; the
        // ranges allow for sampling noise.
        for (int i = 0; i < 10000; i++) counts[Helper.GetPercentage(new[] { 50f, 30f, 15f, 5f })]++;
        Assert.InRange(counts[0], 4700, 5300);
        Assert.InRange(counts[3], 350, 650);
        // A zero weight is never drawn, so every draw from {0, 1, 0} gives 1.
        Assert.DoesNotContain(Enumerable.Range(0, 1000).Select(_ => Helper.GetPercentage(new[] { 0f, 1f, 0f })), i => i != 1);
    }
}
