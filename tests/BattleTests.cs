/*
 * Drives whole battles through the engine host and checks what they produce: waves and their
 * progress share, fights between enemies, supporters, healers, hero and tower, the energy bar and
 * spawn button, and winning and losing. Each test opens a battle with StartBattle. It sets a
 * custom level between loading the level-select and play scenes, then advances frames with
 * RunUntil or Engine.Run. State is read back from the spawn controller found in the active scene,
 * and Enemies is re-read from that controller on every access.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DradaLin.Common;
using DradaLin.ScreenLevelSelect;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class BattleTests : GameTest
{
    /// <summary>
    /// Looked up on every access rather than stored, so after StartBattle or LoadScene reloads the
    /// play scene the tests reach the new controller.
    /// </summary>
    static SpawnController Controller => Find<SpawnController>();
    static List<EnemyBase> Enemies => Controller.enemySpawn.lst_Enemys;

    /// <summary>Opens the battle of a level made of these waves of enemy ids.</summary>
    static void StartBattle(params int[][] waves)
    {
        Host.Start("LevelSelect");
        // Set after the level-select scene has started the game systems and before the play scene
        // loads, so the battle is built from it; each inner array becomes one wave of enemy ids,
        // in order.
        GameSystem.Instance.current_level = new Level { level = 1, gem = 50, waves = waves.Select(w => new Waves { enemys = w.ToList() }).ToList() };
        Host.LoadScene("Play");
    }

    /// <summary>
    /// Checks the condition before each frame and steps up to seconds × 60 frames, then checks once
    /// more after the last. For 3 seconds that is 180 steps. It returns false if the condition
    /// never held, and every caller asserts on that result.
    /// </summary>
    static bool RunUntil(Func<bool> done, float seconds)
    {
        for (int frame = 0; frame < seconds * 60; frame++)
        {
            if (done()) return true;
            Engine.Step();
        }
        return done();
    }

    [Fact]
    public void WavesComeOneAfterAnotherAndTheBeatenShareShows()
    {
        // Two waves: one id 0 enemy, then ids 0 and 1, three enemies in all.
        StartBattle(new[] { 0 }, new[] { 0, 1 });
        Assert.Equal("WAVE 1/2", Controller.text_wave.text);
        Assert.True(RunUntil(() => Enemies.Count == 1, 3));
        EnemyBase first = Enemies[0];
        // Enemies enter at x = 8 and walk left, so one second later they are past 7.5.
        Assert.Equal(8f, first.transform.position.x, 1);
        Engine.Run(1f);
        Assert.True(first.transform.position.x < 7.5f);

        // Damage far above any health here kills the enemy at once, which ends wave one.
        first.Damage(1000);
        Assert.True(RunUntil(() => Controller.wave_index == 1, 1));
        // One of three enemies beaten is 1/3, shown as 33%.
        Assert.Equal(("WAVE 2/2", "33%"), (Controller.text_wave.text, Controller.enemySpawnPercentage.text_percentage.text));
        Assert.True(RunUntil(() => Enemies.Count == 1, 3));
        // A second after the first enemy of wave two appears, the second is still absent, so a
        // wave's enemies come with a delay between them.
        Engine.Run(1f);
        Assert.Single(Enemies);
        Assert.True(RunUntil(() => Enemies.Count == 2, 2));
        // In spawn order, id 0 fights in melee and id 1 shoots.
        Assert.Equal(new[] { EnemyAttackType.NORMAL_ATTACK, EnemyAttackType.BULLET_ATTACK }, Enemies.Select(e => e.enemyData.attackType));
    }

    [Fact]
    public void EnemiesFightWhatIsInReachAndHealersHealTheirOwn()
    {
        // Ids 0 and 2 appear in that order, and the second is the one expected to heal the first.
        StartBattle(new[] { 0, 2 });
        SupporterSpawn tower = Controller.supporterSpawn;
        Assert.True(RunUntil(() => Enemies.Count == 2, 5));
        EnemyBase soldier = Enemies[0];
        // An axeman built from supporter data id 1 is spawned by hand so that it meets the
        // soldier.
        tower.Spawn(SupporterType.AXEMAN, GameData.Instance.dataConfiguration.GetSupporterDataByID(1));
        SupporterBase axeman = tower.lst_Supporters[0];
        // Both sides must lose health, which shows they fought each other.
        Assert.True(RunUntil(() => axeman.hp < axeman.max_hp && soldier.enemyData.hp < soldier.max_hp, 20));
        float hurt = soldier.enemyData.hp;
        // The soldier's health then rising above its hurt value is the healer's work.
        Assert.True(RunUntil(() => soldier.enemyData.hp > hurt, 10));

        // A fresh battle with a single id 1 enemy, the shooter.
        StartBattle(new[] { 1 });
        // Moves the hero left, out of the archer's way.
        Host.Key(KeyCode.LeftArrow, 4f);
        tower = Controller.supporterSpawn;
        Assert.True(RunUntil(() => tower.towerSupporter.hp < 100, 30));
        // The tower is hurt while the archer still stands right of x = -3, so the hit comes from a
        // distance.
        Assert.True(Enemies[0].transform.position.x > -3f, "the archer hits the tower from afar");
        // Being hit sets the tower flag that the win's star count reads.
        Assert.True(GameSystem.Instance.levelStarProperty.IsEnemyAttackTower);
    }

    [Fact]
    public void TheHeroWalksBetweenTheWallsAndAttacksWhenItStands()
    {
        StartBattle(new[] { 0 });
        var hero = Find<HeroController>();
        // One second right ends near -4; six seconds left stops the hero at the left wall, -8.
        Host.Key(KeyCode.RightArrow, 1f);
        Assert.Equal(-4f, hero.transform.position.x, 1);
        Host.Key(KeyCode.LeftArrow, 6f);
        Assert.Equal(-8f, hero.transform.position.x, 3);
        // Four seconds right from -8 again ends near -4, about one unit a second, and StopMove
        // leaves the hero idle.
        Host.Key(KeyCode.RightArrow, 4f);
        Host.Click("HeroController", "StopMove");
        Assert.Equal(-4f, hero.transform.position.x, 1);
        Assert.Equal(PlayerState.IDLE, hero.playerState);

        // The enemy halts near x = -1, three units from the hero at -4, and hurts it from there.
        Assert.True(RunUntil(() => Enemies.Count == 1 && hero.hp < 100, 30), "the enemy hits the hero in its reach");
        Assert.Equal(-1f, Enemies[0].transform.position.x, 1);
        // 1.5 seconds right brings the hero to about -2.5, within its reach of the enemy, and once
        // it stands it must strike.
        Host.Key(KeyCode.RightArrow, 1.5f);
        Host.Click("HeroController", "StopMove");
        Assert.True(RunUntil(() => Enemies[0].enemyData.hp < Enemies[0].max_hp, 10));
    }

    [Fact]
    public void EnergyFillsAndSpawnsABoostedSupporterAfterTheCoolDown()
    {
        StartBattle(new[] { 0 });
        // A new battle's bar starts with a little energy out of a maximum of 60.
        Assert.InRange(GameData.Instance.Power, 4, 5);
        Assert.Equal(60, GameData.Instance.MaxPower);

        // Owning one speed and one hp item lets ApplyItemSkill use both for the reloaded battle.
        GameData.Instance.AddItemCount(ItemSkillType.ITEM_SPEED, 1);
        GameData.Instance.AddItemCount(ItemSkillType.ITEM_HP, 1);
        GameSystem.Instance.lst_supporterdatas_selected.Add(GameData.Instance.supporterDataController.GetSupporterRealData(new SupporterDataSources { id = 0, level = 1, levelAttack = 1 }));
        GameSystem.Instance.itemSkillController.ClearSkillBonus();
        GameSystem.Instance.itemSkillController.ApplyItemSkill(ItemSkillType.ITEM_SPEED);
        GameSystem.Instance.itemSkillController.ApplyItemSkill(ItemSkillType.ITEM_HP);
        Host.LoadScene("Play");
        // With speed applied the bar starts at 7 to 8 instead of 4 to 5, and the items are spent
        // as the battle loads, so the first three counts read zero.
        Assert.InRange(GameData.Instance.Power, 7, 8);
        Assert.All(GameData.Instance.dataSources.LstItemDatas.Take(3), i => Assert.Equal(0, i.count));

        var button = Find<HeroSpawn>();
        SupporterSpawn tower = Controller.supporterSpawn;
        // Seven seconds fill enough energy to spawn the selected supporter id 0.
        Engine.Run(7f);
        Host.Click("SpawnButton(Clone)", "OnClick");
        Assert.Single(tower.lst_Supporters);
        // The hp item raises the base hp from 100 to 140.
        Assert.Equal(140f, tower.lst_Supporters[0].max_hp);
        // Half a unit past its spawn point right after the click.
        Assert.True(tower.lst_Supporters[0].transform.position.x > tower.spawn_point.position.x + 0.5f);
        Assert.InRange(GameData.Instance.Power, 50, 59);
        // A second click during the cool-down spawns nothing, and spawning works again once the
        // button's blank overlay has emptied.
        Host.Click("SpawnButton(Clone)", "OnClick");
        Assert.Single(tower.lst_Supporters);
        Assert.True(RunUntil(() => button._blank.fillAmount <= 0.01f, 3));
        Host.Click("SpawnButton(Clone)", "OnClick");
        Assert.Equal(2, tower.lst_Supporters.Count);

        // With no energy, CheckButtonUnActive disables the button, so a click spawns nothing even
        // after the cool-down.
        GameData.Instance.Power = 0;
        Find<PowerBarController>().CheckButtonUnActive();
        Host.Click("SpawnButton(Clone)", "OnClick");
        Assert.Equal(2, tower.lst_Supporters.Count);
    }

    [Fact]
    public void WinningRecordsTheLevelPaysTheGemsAndOpensTheNext()
    {
        // The earn-gold item is owned and applied, and item use is flagged, before the play scene
        // loads the default level.
        GameData.Instance.AddItemCount(ItemSkillType.ITEMP_EARN_GOLD, 1);
        Host.Start("LevelSelect");
        GameSystem.Instance.itemSkillController.ApplyItemSkill(ItemSkillType.ITEMP_EARN_GOLD);
        GameSystem.Instance.levelStarProperty.IsUseItemSkill = true;
        Host.LoadScene("Play");
        // Kills every enemy of the level's single wave, one at a time as each appears.
        foreach (int _ in GameSystem.Instance.current_level.waves.Single().enemys)
        {
            Assert.True(RunUntil(() => Enemies.Count == 1, 5));
            Enemies[0].Damage(1000);
            Engine.Run(0.5f);
        }
        Assert.Equal(PlayerState.HAPPY, Find<HeroController>().playerState);
        Assert.True(RunUntil(() => SceneManager.GetActiveScene().name == "LevelSelect", 3));

        // Start 300 plus two payments of 50: the level's pay and the equal bonus from
        // ApplyGemDataLevel with the earn-gold item.
        Assert.Equal(300 + 2 * 50, GameData.Instance.dataSources.Gem);
        // With only the item flag set, the win records 2 stars.
        Assert.Equal(2, GameData.Instance.dataSources.DicLevelData[1].star);
        var buttons = Find<WindowScreenLevel>().lst_button_levels;
        // Level 2 opens with its lock image hidden, while level 3 stays locked.
        Assert.Equal((false, false, true), (buttons[1].isLocked, buttons[1].lock_button.activeSelf, buttons[2].isLocked));
        Engine.Reset();
        // After a reset, the gems and the spent earn-gold item (index 3) come back from the save.
        Assert.Equal((400, 0), (GameData.Instance.dataSources.Gem, GameData.Instance.dataSources.LstItemDatas[3].count));
    }

    [Fact]
    public void ABetterEarlierRecordStays()
    {
        // Level 1 is first recorded and saved with three stars.
        GameData.Instance.dataSources.SetFullStarToLevel(1, 1);
        GameData.Instance.gameSaveLoadData.SaveData();
        StartBattle(new[] { 0 });
        GameSystem.Instance.levelStarProperty.IsEnemyAttackTower = true;
        GameSystem.Instance.levelStarProperty.IsUseItemSkill = true;
        GameSystem.Instance.levelStarProperty.IsUserActionSkill = true;
        // With all three flags set the win is worth fewer stars, so the saved three stay.
        Controller.PlayerWinHappy();
        Assert.Equal(3, GameData.Instance.dataSources.DicLevelData[1].star);
        GameData.Instance.dataSources.DicLevelData.Clear();
        // With the record cleared, the same win records its own value, 1 star.
        Controller.PlayerWinHappy();
        Assert.Equal(1, GameData.Instance.dataSources.DicLevelData[1].star);
    }

    [Fact]
    public void LosingStopsTheBattleAndTheContinueGoesOn()
    {
        // One wave of three id 0 enemies, so spawning would go on after the first.
        StartBattle(new[] { 0, 0, 0 });
        Assert.True(RunUntil(() => Enemies.Count == 1, 5));
        SupporterSpawn tower = Controller.supporterSpawn;
        // Destroying the tower opens the game-over window and puts the enemy into its game-over,
        // happy state.
        tower.Damage(1000);
        var window = UnityEngine.Object.FindObjectOfType<WindowGameOver>();
        Assert.NotNull(window);
        Assert.Equal((true, EnemyState.HAPPY), (Enemies[0].isGameOver, Enemies[0].enemyState));
        // Three seconds later no further enemy has come, and the power bar is stopped.
        Engine.Run(3f);
        Assert.Single(Enemies);
        Assert.True(Find<PowerBarController>().isStop);

        // The free continue restores the tower to 100 and the time scale to 1, and spawning
        // resumes.
        window.free_continue();
        Assert.Equal((100f, 1f), (tower.towerSupporter.hp, Time.timeScale));
        Assert.True(RunUntil(() => Enemies.Count == 2, 3));
        Assert.Equal(EnemyState.WALK, Enemies[0].enemyState);

        var hero = Find<HeroController>();
        // The hero's death freezes time, hides the hero and reopens the same window; continuing
        // again brings the hero back with 100 hp.
        hero.Damage(1000);
        Assert.Equal((0f, false), (Time.timeScale, hero.gameObject.activeSelf));
        Assert.True(window.gameObject.activeSelf);
        window.free_continue();
        Assert.Equal((true, 100f), (hero.gameObject.activeSelf, hero.hp));
    }
}
