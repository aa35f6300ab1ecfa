/*
 * Spawns a bullet from the prefab as a child of this object, puts it at the parent's origin at
 * unit scale, then starts it with the sprite list and the value 2.5.
 */
using System.Collections.Generic;
using UnityEngine;

public class BulletController : MonoBehaviour
{
    public List<Sprite> bullet_sprites;
    public GameObject _prefab;

    public void ShootBullet()
    {
        GameObject _bullet = Instantiate(_prefab,Vector3.zero,_prefab.transform.rotation);
        _bullet.transform.SetParent(transform);
        _bullet.transform.localPosition = Vector3.zero;
        _bullet.transform.localScale = Vector3.one;

        _bullet.GetComponent<SupporterBullet>().Shoot(bullet_sprites,2.5f);
    }

}
