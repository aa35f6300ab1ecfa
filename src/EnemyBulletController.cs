/*
 * Shoots enemy bullets as children of this object. Each bullet is tweened in local space to x =
 * rankattack over 2.5 seconds and then destroyed. Every frame, each live bullet checks a small
 * circle around it for a player-side tag, damages that unit with the enemy's damage, and is
 * removed. lst_bullets is shared by ShootBullet, the tween's completion callback and Update, and
 * each of them removes the bullets it finishes.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

/// <summary>
/// The enemy's bullets: each flies the enemy's rankattack along local x and hurts the first of
/// the player's side that it meets.
/// </summary>
public class EnemyBulletController : BulletController
{
    public EnemyBase enemy;
    private readonly List<GameObject> lst_bullets = new List<GameObject>();

    /// <summary>
    /// Declared with new, this hides the base ShootBullet, so a call made through a
    /// BulletController reference runs the base version.
    /// </summary>
    public new void ShootBullet()
    {
        GameObject _bullet = Instantiate(_prefab, Vector3.zero, _prefab.transform.rotation);
        _bullet.transform.SetParent(transform);
        _bullet.transform.localPosition = Vector3.zero;
        _bullet.transform.localScale = Vector3.one;
        // The first sprite is used, or none when the list is empty.
        _bullet.GetComponent<SpriteRenderer>().sprite = bullet_sprites.Count > 0 ? bullet_sprites[0] : null;
        _bullet.SetActive(true);
        lst_bullets.Add(_bullet);
        LeanTween.moveLocal(_bullet, new Vector3(enemy.enemyData.rankattack, 0, 0), 2.5f).setEase(LeanTweenType.linear).setOnComplete(() => {
            lst_bullets.Remove(_bullet);
            Destroy(_bullet);
        });
    }

    void Update()
    {
        // Iterates a copy because the loop removes bullets from lst_bullets.
        foreach (GameObject _bullet in lst_bullets.ToList())
        {
            // FirstOrDefault takes the first tagged collider in the returned order, not the
            // nearest one.
            Collider2D col = Physics2D.OverlapCircleAll(_bullet.transform.position, 0.15f)
                .FirstOrDefault(e => e.tag == "Player" || e.tag == "Supporter" || e.tag == "SupporterSpawn");
            if (col == null) continue;
            // The collider sits on a child, so the unit's component is read from its parent.
            if (col.tag == "Supporter") col.transform.parent.GetComponent<SupporterBase>().Damage(enemy.enemyData.damage);
            else if (col.tag == "Player") col.transform.parent.GetComponent<PlayerBase>().Damage(enemy.enemyData.damage);
            else col.transform.parent.GetComponent<SupporterSpawn>().Damage(enemy.enemyData.damage);
            // Cancelling the tween keeps its completion callback from removing and destroying the
            // bullet a second time.
            LeanTween.cancel(_bullet);
            lst_bullets.Remove(_bullet);
            Destroy(_bullet);
        }
    }
}
