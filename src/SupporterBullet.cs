using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// A projectile fired by a supporter. Shoot shows it, loops its sprite frames and tweens it to the
/// supporter's attack range along local x, destroying it when the tween ends. Every frame, Update
/// checks the single collider under a small circle and, based on the supporter's skill type, either
/// damages an enemy or heals another supporter, then cancels the tween and destroys itself.
/// </summary>
public class SupporterBullet : MonoBehaviour 
{
	public SupporterBase supporter;
	public List<Sprite> spriteAnimation;
	public SupporterData supporterData;
	private  SpriteRenderer spriteRenderer;

	private Coroutine _coroutine_bullet;

	void Awake()
	{
		// The skill type is read from this cached copy, while damage and range are read from the
		// supporter each time. The supporter must be assigned before Awake runs.
		supporterData = supporter.suppporterData;
		spriteRenderer = GetComponent<SpriteRenderer> ();
	}

    public void Shoot(List<Sprite> _sprites, float time)
    {
        this.gameObject.SetActive(true);
        spriteAnimation = _sprites;
        PlayAnimation();   
		// The range is used as a local x target, so the bullet travels along its parent's x axis.
		Vector3 pos = new Vector3(supporter.suppporterData.rankattack, 0, 0);
        LeanTween.moveLocal(this.gameObject, pos, time).setEase(LeanTweenType.linear).setOnComplete(()=> {
            Destroy(this.gameObject);
        });
    }

	private void PlayAnimation()
	{
		_coroutine_bullet =	 StartCoroutine (IEPlayAnimation());
	}

	private IEnumerator IEPlayAnimation()
	{
		foreach (var item in spriteAnimation) {
			spriteRenderer.sprite = item;
			yield return new WaitForSeconds (0.1f);
		}
		yield return null;
		// Restarting itself after a frame loops the frames until the object is destroyed. The
		// frame wait keeps an empty list from restarting without pause.
		PlayAnimation ();
	}

	/// <summary>
	/// Gets the enemy attack.
	/// </summary>
	/// <returns>The enemy attack.</returns>
	EnemyBase GetEnemyAttack(){
		EnemyBase enemy = null;
		// Only the one collider that OverlapCircle returns within 0.15 units is checked, and it is
		// judged by its parent's tag.
		Collider2D col = Physics2D.OverlapCircle (transform.position, 0.15f);
		if (col != null && col.transform.parent.tag == "Enemy") {
			enemy = col.transform.parent.GetComponent<EnemyBase> ();
		}
		return enemy;
	}


	PlayerBaseMonoBehaviour GetPlayerHeel()
	{
		PlayerBaseMonoBehaviour  player= null;
		Collider2D col = Physics2D.OverlapCircle (transform.position, 0.15f);
		if (col != null && col.transform.parent.tag == "Supporter") {
			player = col.transform.parent.GetComponent<PlayerBaseMonoBehaviour> ();
			// Healers and the bullet's own supporter are never healed.
			if (player.suppporterData.skillType == SupporterSkillType.SKILL_HEEL) {
				player = null;
			}
			if (player == supporter) {
				player = null;
			}
		}
		return player;
	}

	void Update()
	{
		if (supporterData.skillType == SupporterSkillType.SKILL_ATTACK) {
			// Unity's null check is true once the supporter has been destroyed, and in that case
			// the bullet removes itself.
			if (supporter != null) {
                EnemyBase enemy = GetEnemyAttack ();
				if (enemy != null) {
					enemy.Damage (supporter.suppporterData.damage);
					LeanTween.cancel (this.gameObject);
					Destroy (this.gameObject);
				}
			} else {
				LeanTween.cancel (this.gameObject);
				Destroy (this.gameObject);
			}
		} else if (supporterData.skillType == SupporterSkillType.SKILL_HEEL) {
			if (supporter != null) {
				PlayerBaseMonoBehaviour player = GetPlayerHeel ();
				if (player != null) {
					player.HeelHP (supporter.suppporterData.damage);
					LeanTween.cancel (this.gameObject);
					Destroy (this.gameObject);
				}
			}else {
				LeanTween.cancel (this.gameObject);
				Destroy (this.gameObject);
			}
		}
	}
}
