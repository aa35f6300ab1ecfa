/*
 * ScriptableObject asset that groups game art in lists: supporter and enemy sprites and animator
 * controllers, item sprites, weapon sprite sets for supporters and enemies, and bullet sprite
 * sets. WeaponSprite and BulletSprite are Serializable wrappers, so each list entry can hold its
 * own sprite lists, since Unity cannot serialize a list of lists directly.
 */
using System.Collections.Generic;
using UnityEngine;

public class GameResources : ScriptableObject
{
    [Header("Sprite of Supporter")]
    public List<Sprite> lst_Supporter_sprites;
    [Header("Animator of Supporter")]
    public List<RuntimeAnimatorController> lst_Supporter_animator;
    [Header("Sprite of Enemy")]
    public List<Sprite> lst_Enemy_sprites;
    [Header("Animator of Enemy")]
    public List<RuntimeAnimatorController> lst_Enemy_animator;
    [Header("Sprite of Item")]

    public List<Sprite> lst_Item_Sprites;
    [Header("Sprite of Weapon Supporter")]
    public List<WeaponSprite> lst_weaponSprites;

    [Header("Sprite of Weapon Enemy")]
    public List<WeaponSprite> lst_enemyweaponSprites;

    [Header("Bullet Sprites")]
    public List<BulletSprite> lst_bulletSprites;
}

[System.Serializable]
public class WeaponSprite
{
    public List<Sprite> weaponmodels;
    public List<Sprite> weaponSprites;
}

[System.Serializable]
public class BulletSprite
{
    public List<Sprite> bulletSprites;
}
