using UnityEngine;
using DradaLin.Common;

/// <summary>
/// A supporter spawned from the tower: walks right, stops at the nearest enemy in reach and
/// fights it, with a melee hit or, for bullet attackers, a bullet (a healer's bullets heal).
/// </summary>
public class SupporterBase : PlayerBaseMonoBehaviour
{
	public SupporterSpawn supporterSpawn;
	public BulletController bulletController;

	public override void Awake()
	{
		base.Awake();
		pos_target = Vector3.right;
		Walk();
	}

	public override void SetInfo(SupporterData _suppporterData)
	{
		base.SetInfo(_suppporterData);
		// bulletType 0 means no bullet, so the bullet sprites start at bulletType 1.
		if (suppporterData.bulletType != 0) {
			bulletController.bullet_sprites = GameData.Instance.gameResources.lst_bulletSprites[(int)suppporterData.bulletType - 1].bulletSprites;
		}
	}

	protected override void HitEnemy(EnemyBase enemy)
	{
		if (suppporterData.attackType == SUPPORTERATTACKTYPE.BULLET_ATTACK) {
			bulletController.ShootBullet();
		} else {
			base.HitEnemy(enemy);
		}
	}

	/// <summary>
	/// At 0 hp the supporter leaves the field.
	/// </summary>
	public void Damage(float _hp)
	{
		hp -= _hp;
		healthbar.SetSize(hp);
		if (hp <= 0) {
			supporterSpawn.lst_Supporters.Remove(this);
			Destroy(gameObject);
		}
	}

	void Walk()
	{
		playerState = PlayerState.WALK;
		animator.Play("walk", 0, 0f);
		supporterAnimationAttack.PlayAnimationLee();
	}

	void Update()
	{
		switch (playerState) {
		case PlayerState.IDLE:
			if (CheckEnemyAttack() == null) {
				Walk();
			} else {
				CheckAttackOnMovement();
			}
			break;
		case PlayerState.WALK:
			OnSupporterMovement();
			break;
		}
	}
}
