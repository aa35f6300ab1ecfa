using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using DradaLin.Common;

/// <summary>
/// Drives three mutually exclusive attack visuals for a player supporter or an enemy: a heal effect
/// played frame by frame on its own sprite renderer, an attack played frame by frame on the weapon
/// sprite, and an Animator clip chosen by weapon type. Each Play method stops the others before
/// starting. Whenever the attack frames end or the Animator is stopped, the weapon sprite falls
/// back to the first weapon model, or to none if that list is empty. isPlayer chooses whether the
/// weapon type comes from the player's supporter data or from the enemy's data.
/// </summary>
public class SupporterAnimationAttack : MonoBehaviour 
{
	public PlayerBaseMonoBehaviour player;
	public EnemyBase enemy;
	public Animator animator;
	public SpriteRenderer _attack_image;
	public SpriteRenderer _spriteRenderer_heel;
	public List<Sprite> _weapon_sprite_models;
	public List<Sprite> _sprite_attack_anims;
	public List<Sprite> _sprite_heel_effects;

	public bool isPlayer = true;

	private string animation_name = string.Empty;

	private Coroutine _coroutine_heel;
	private Coroutine _coroutine_anim;

	protected virtual void OnEnable()
	{
		_attack_image.sprite = _weapon_sprite_models.Count > 0 ? _weapon_sprite_models[0] : null;
	}

	public virtual void PlayHeelEffect()
	{
		StopAnimationHeel ();
		StopAnimationAttack ();
		StopAnimationLee ();
		_coroutine_heel = 	StartCoroutine (IEPlayAnimationHeel (_spriteRenderer_heel, _sprite_heel_effects));
	}

	public virtual void PlayAnimationAttack()
	{
		StopAnimationHeel ();
		StopAnimationAttack();
		StopAnimationLee ();
		_coroutine_anim = StartCoroutine (IEPlayAnimationAttack(_sprite_attack_anims));
	}

	public virtual void PlayAnimationLee()
	{
		// The Animator is enabled before the clip name is known, and StopAnimationLee turns it off
		// again if no name matches.
		animator.enabled = true;
		StopAnimationHeel ();
		StopAnimationAttack();
		animation_name = isPlayer ? GetPlayerWeaponAnimationName():GetEnemyWeaponAnimationName();
		if (animation_name != string.Empty) {
			// Plays the state on layer 0 from its start, so repeated calls restart the clip.
			animator.Play (animation_name, 0, 0f);
		} else {
			StopAnimationLee ();
		}
	}

	/// <summary>
	/// Weapon types without a case give an empty string, which PlayAnimationLee treats as having no
	/// clip.
	/// </summary>
	protected virtual string GetEnemyWeaponAnimationName()
	{
		string s = string.Empty;
		switch (enemy.enemyData.weaponType) {
		case EnemyWeaponType.AN_AX_WEAPON: s = "anax";
			break;
		case EnemyWeaponType.ARROW_WEAPON: s = "arrow";
			break;
		case EnemyWeaponType.KNIFE_WEAPON: s = "knife";
			break;
		case EnemyWeaponType.MORAL_STICKS_WEAPON: s = "moralstick";
			break;
		case EnemyWeaponType.SPEAR_WEAPON: s = "spare";
			break;
		case EnemyWeaponType.STICK_WEAPON: s = "stick";
			break;
		}
		return s;
	}

	protected virtual string GetPlayerWeaponAnimationName()
	{
		string s = string.Empty;
		switch (player.suppporterData.weaponType) {
		case SupporterWeaponType.AN_AX_WEAPON: s = "anax";
			break;
		case SupporterWeaponType.ARROW_WEAPON: s = "arrow";
			break;
		case SupporterWeaponType.KNIFE_WEAPON: s = "knife";
			break;
		case SupporterWeaponType.MORAL_STICKS_WEAPON: s = "moralstick";
			break;
		case SupporterWeaponType.SPEAR_WEAPON: s = "spare";
			break;
		case SupporterWeaponType.STICK_WEAPON: s = "stick";
			break;
		}
		return s;
	}

	public virtual void StopAnimationHeel()
	{
		// The heal renderer must have at least one child for GetChild(0).
		_spriteRenderer_heel.transform.GetChild (0).gameObject.SetActive (false);
		_spriteRenderer_heel.gameObject.SetActive (false);
		if (_coroutine_heel != null) StopCoroutine (_coroutine_heel);
	}

	public virtual void StopAnimationAttack()
	{
		if (_coroutine_anim != null) StopCoroutine (_coroutine_anim);
	}

	public virtual void StopAnimationLee()
	{
		animator.enabled = false;
		_attack_image.sprite = _weapon_sprite_models.Count > 0 ? _weapon_sprite_models[0] : null;
	}

	protected IEnumerator IEPlayAnimationAttack(List<Sprite> _sprites)
	{
		_attack_image.gameObject.SetActive (true);
		foreach (var item in _sprites) {
			_attack_image.sprite = item;
			yield return new WaitForSeconds (0.1f);
		}
		// After the frames, at 0.1 s each (e.g. 5 frames take 0.5 s), a short 0.02 s pause comes
		// before the reset to the resting weapon sprite.
		yield return new WaitForSeconds (0.02f);
		_attack_image.sprite = _weapon_sprite_models.Count > 0 ? _weapon_sprite_models[0] : null;
	}

	protected IEnumerator IEPlayAnimationHeel(SpriteRenderer _sprite, List<Sprite> _sprites)
	{
		_sprite.transform.GetChild (0).gameObject.SetActive (true);
		_sprite.gameObject.SetActive (true);
		foreach (var item in _sprites) {
			_sprite.sprite = item;
			yield return new WaitForSeconds (0.1f);
		}
		// The renderer and its first child are hidden again once the frames run out, so a finished
		// heal needs no stop call.
		_sprite.gameObject.SetActive (false);
		_sprite.transform.GetChild (0).gameObject.SetActive (false);
	}
}
