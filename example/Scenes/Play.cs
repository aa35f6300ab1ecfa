using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public static partial class Scenes
{
    /// <summary>
    /// Units and enemies are held between x -8 and 8. The camera's own walls below are narrower, at
    /// ±4.
    /// </summary>
    static readonly Vector3 wallLeft = new Vector3(-8, 0, 0), wallRight = new Vector3(8, 0, 0);

    static void Play()
    {
        Transform templates = Templates();
        var controller = new GameObject("SpawnController", typeof(SpawnController)).GetComponent<SpawnController>();

        var tower = new GameObject("SupporterSpawn", typeof(SupporterSpawn)).GetComponent<SupporterSpawn>();
        // Unity throws on a tag that is not defined in the project. Both the tower and its
        // collider carry this tag.
        tower.tag = "SupporterSpawn";
        tower.transform.position = new Vector3(-7, 0, 0);
        World("Tower", tower.transform, typeof(SpriteRenderer));
        World("Collider", tower.transform, typeof(CircleCollider2D)).tag = "SupporterSpawn";
        tower.healthbar = HealthBar(tower.transform, typeof(HealthBarBase));
        // One unit right of the tower at -7, so units spawn at world x -6.
        tower.spawn_point = World("SpawnPoint", tower.transform).transform.Also(t => t.localPosition = new Vector3(1, 0, 0));
        tower.spawnController = controller;
        var supporter = Unit<SupporterBase>("SupporterBase", "Supporter", "Supporter", templates);
        // includeInactive is true because the template root and its Bullet are inactive. Without
        // it both searches return null.
        supporter.bulletController = supporter.GetComponentInChildren<BulletController>(true);
        supporter.bulletController.GetComponentInChildren<SupporterBullet>(true).supporter = supporter;
        // The supporter template is inactive, so only copies spawned from it take part.
        tower._prefab = supporter.gameObject;

        // With null templates the hero is built live in the scene, active and unparented.
        var hero = Unit<HeroController>("HeroController", "Player", "Hero", null);
        hero.transform.position = new Vector3(-5, 0, 0);

        var enemies = new GameObject("EnemySpawn", typeof(EnemySpawn)).GetComponent<EnemySpawn>();
        enemies.position_spawn = wallRight;
        // Enemies spawn at the right wall, x 8. Units start on the left: tower -7, hero -5.
        enemies._prefab = Enemy(templates, controller).gameObject;

        Transform canvas = UI("Canvas", null).transform;
        var menu = UI("MenuPlayController", canvas, typeof(MenuPlayController)).GetComponent<MenuPlayController>();
        menu.content = UI("Content", menu.transform).transform;
        var power = UI("PowerBarController", menu.transform, typeof(PowerBarController)).GetComponent<PowerBarController>();
        power.menuPlayController = menu;
        power.windowAction = UI("WindowAction", canvas, typeof(WindowAction)).GetComponent<WindowAction>();
        power.energy_bar = UI("EnergyBar", power.transform, typeof(Image)).GetComponent<Image>();
        power.text_power = Label("Energy", power.transform);
        menu.powerBarController = power;
        GameObject button = UI("SpawnButton", templates, typeof(Image), typeof(HeroSpawn));
        var spawn = button.GetComponent<HeroSpawn>();
        spawn.powerBarController = power;
        spawn._spawnController = controller;
        spawn._profile = UI("Profile", button.transform, typeof(Image)).GetComponent<Image>();
        spawn._gem_text = Label("Cost", button.transform);
        spawn._blank = UI("Cooldown", button.transform, typeof(Image)).GetComponent<Image>();
        menu._prefab = button;

        var percentage = UI("EnemySpawnPercentage", canvas, typeof(EnemySpawnPercentage)).GetComponent<EnemySpawnPercentage>();
        percentage.spawnController = controller;
        percentage.fill_image = UI("Fill", percentage.transform, typeof(Image)).GetComponent<Image>();
        percentage.text_percentage = Label("Beaten", percentage.transform);
        var warning = UI("WaveWarning", canvas, typeof(WaveWarning)).GetComponent<WaveWarning>();
        var gameOver = UI("WindowGameOver", canvas, typeof(WindowGameOver)).GetComponent<WindowGameOver>();
        gameOver.spawnController = controller;
        Label("GameOver", gameOver.transform, "ゲームオーバー");
        // Hidden only after its label exists. The continue button added below under it is hidden
        // too.
        gameOver.gameObject.SetActive(false);
        var movie = UI("MovieAd", canvas, typeof(movie_ad), typeof(AdfurikunMovieRewardUtility)).GetComponent<movie_ad>();
        movie.rewardUtility = movie.GetComponent<AdfurikunMovieRewardUtility>();
        movie.WindowGameOver_class = gameOver;
        movie.Movie_ContinueButton = Label("Movie_ContinueButton", gameOver.transform, "動画を見てコンティニュー").gameObject;

        // The controller is wired last, after every part it refers to exists.
        controller.enemySpawn = enemies;
        controller.enemySpawnPercentage = percentage;
        controller.supporterSpawn = tower;
        controller.menuPlayController = menu;
        controller.hero = hero;
        controller.waveWarning = warning;
        controller.text_wave = Label("Wave", warning.transform);
        controller.windowGameOver = gameOver;

        var camera = new GameObject("Main Camera", typeof(CameraFollow)).GetComponent<CameraFollow>();
        // At z -10 the camera sits in front of the sprites at z 0.
        camera.transform.position = new Vector3(0, 0, -10);
        camera.objectToFollow = hero.gameObject;
        // Camera walls at ±4 sit inside the unit walls at ±8.
        camera.position_wall_left = new Vector3(-4, 0, 0);
        camera.position_wall_right = new Vector3(4, 0, 0);
    }

    /// <summary>
    /// Creates a GameObject with the given components, under parent when one is given.
    /// </summary>
    static GameObject World(string name, Transform parent, params Type[] components)
    {
        var go = new GameObject(name, components);
        // With false, the local position, rotation and scale stay as created and are taken
        // relative to the parent. A null parent leaves the object at the scene root.
        if (parent != null) go.transform.SetParent(parent, false);
        return go;
    }

    static HealthBarBase HealthBar(Transform unit, Type type)
    {
        var bar = (HealthBarBase)World("HealthBar", unit, type).GetComponent(type);
        // The bar sits one unit above the unit's origin.
        bar.transform.localPosition = new Vector3(0, 1, 0);
        bar.bar = World("Bar", bar.transform).transform;
        return bar;
    }

    /// <summary>A sprite that plays frames, with the child that the effect scripts switch.</summary>
    static SpriteRenderer Effect(string name, Transform parent)
    {
        SpriteRenderer effect = World(name, parent, typeof(SpriteRenderer)).GetComponent<SpriteRenderer>();
        // The glow child starts inactive, and so does the effect itself.
        World(name + "Glow", effect.transform).SetActive(false);
        effect.gameObject.SetActive(false);
        return effect;
    }

    /// <summary>
    /// Always three frames, named name_0 to name_2.
    /// </summary>
    static List<Sprite> Frames(string name) => new List<Sprite> { Blank(name + "_0"), Blank(name + "_1"), Blank(name + "_2") };

    /// <summary>The parts of a unit: body, collider, health bar, weapon with its heal effect, win
    /// effect, and bullets with their template. A template (under templates) starts inactive.</summary>
    static (GameObject root, SpriteRenderer body, HealthBarBase health, A attack, W win, B bullets) Parts<A, W, B>(
        string name, string tag, string bodyName, Type unit, Type healthBar, Transform templates)
        where A : SupporterAnimationAttack where W : SupporterWinEffect where B : BulletController
    {
        // The root carries only the unit script; body, collider and the rest are children.
        GameObject root = World(name, templates, unit);
        root.tag = tag;
        SpriteRenderer body = World(bodyName, root.transform, typeof(SpriteRenderer), typeof(Animator)).GetComponent<SpriteRenderer>();
        // The collider sits on a child but carries the same tag as the root.
        World("Collider", root.transform, typeof(CircleCollider2D)).tag = tag;
        HealthBarBase health = HealthBar(root.transform, healthBar);
        A attack = World("AnimationAttack", root.transform, typeof(A), typeof(Animator)).GetComponent<A>();
        attack.animator = attack.GetComponent<Animator>();
        attack._attack_image = World("Weapon", attack.transform, typeof(SpriteRenderer)).GetComponent<SpriteRenderer>();
        attack._spriteRenderer_heel = Effect("HealEffect", attack.transform);
        attack._sprite_heel_effects = Frames("heal");
        attack._sprite_attack_anims = Frames("attack");
        W win = World("WinEffect", root.transform, typeof(W)).GetComponent<W>();
        win.spriteRenderer = Effect("WinSprite", win.transform);
        win.lst_sprites = Frames("win");
        B bullets = World("BulletController", root.transform, typeof(B)).GetComponent<B>();
        bullets._prefab = World("Bullet", bullets.transform, typeof(SpriteRenderer));
        // The bullet template under the controller starts inactive whether or not the unit is a
        // template.
        bullets._prefab.SetActive(false);
        if (templates != null) root.SetActive(false);
        return (root, body, health, attack, win, bullets);
    }

    /// <summary>The hero, or the supporter template.</summary>
    static T Unit<T>(string name, string tag, string bodyName, Transform templates) where T : PlayerBaseMonoBehaviour
    {
        var parts = Parts<SupporterAnimationAttack, SupporterWinEffect, BulletController>(name, tag, bodyName, typeof(T), typeof(HealthBarBase), templates);
        T unit = parts.root.GetComponent<T>();
        unit._spriteRender = parts.body;
        unit.animator = parts.body.GetComponent<Animator>();
        unit.healthbar = parts.health;
        unit.supporterAnimationAttack = parts.attack;
        unit.supporterWinEffect = parts.win;
        unit.position_wall_left = wallLeft;
        unit.position_wall_rigth = wallRight;
        parts.attack.player = unit;
        Set(parts.win, "player", unit);
        // Only unit bullets get SupporterBullet. Play relies on it when it searches the supporter
        // template.
        parts.bullets._prefab.AddComponent<SupporterBullet>();
        return unit;
    }

    /// <summary>The enemy template; its bullets leave a unit ahead of it and fly left.</summary>
    static EnemyBase Enemy(Transform templates, SpawnController controller)
    {
        var parts = Parts<EnemyAnimationAttack, EnemyWinEffect, EnemyBulletController>("EnemyBase", "Enemy", "Enemy", typeof(EnemyBase), typeof(EnemyHealthBar), templates);
        EnemyBase enemy = parts.root.GetComponent<EnemyBase>();
        enemy.spriteRenderer = parts.body;
        enemy.animator = parts.body.GetComponent<Animator>();
        enemy.spawnController = controller;
        enemy.healthbar = parts.health;
        enemy.enemyAnimationAttack = parts.attack;
        enemy.enemyWinEffect = parts.win;
        enemy.enemyBulletController = parts.bullets;
        enemy.position_wall_left = wallLeft;
        enemy.position_wall_rigth = wallRight;
        // The sort list holds the body first, then the weapon sprite.
        enemy.lst_sort_spriteRender = new List<SpriteRenderer> { parts.body, parts.attack._attack_image };
        parts.attack.enemy = enemy;
        parts.attack.isPlayer = false;
        parts.win.enemy = enemy;
        parts.bullets.enemy = enemy;
        // Turning 180° about Y makes the bullets face -x. The offset of -1 in the enemy's space
        // places their start one unit ahead of it, on its left.
        parts.bullets.transform.localRotation = Quaternion.Euler(0, 180, 0);
        parts.bullets.transform.localPosition = new Vector3(-1, 0, 0);
        return enemy;
    }
}
