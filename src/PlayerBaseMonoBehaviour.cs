using System.Collections;
using System.Linq;
using UnityEngine;

/// <summary>
/// The player's side of the battle, the hero and the supporters: its data, hp, state, and the
/// fight with the nearest enemy in reach.
/// </summary>
public class PlayerBaseMonoBehaviour : MonoBehaviour
{
    public SupporterData suppporterData;
    public float max_hp;
    public Animator animator;
    public SpriteRenderer _spriteRender;
    public HealthBarBase healthbar;
    public SupporterAnimationAttack supporterAnimationAttack;
    public SupporterWinEffect supporterWinEffect;
    public PlayerState playerState;
    public bool IsMoving;
    public Vector3 position_wall_left;
    public Vector3 position_wall_rigth;
    protected Vector3 pos_target = Vector3.zero;

    /// <summary>
    /// Kept in suppporterData.hp, between 0 and the full hp.
    /// </summary>
    public virtual float hp
    {
        get { return suppporterData.hp; }
        set { suppporterData.hp = Mathf.Clamp(value, 0f, max_hp); }
    }

    public virtual void Awake()
    {
        animator.Play("idle", 0, 0f);
    }

    /// <summary>
    /// The data for this battle: its hp is the full hp, and the weapon sprites follow its weapon type.
    /// </summary>
    public virtual void SetInfo(SupporterData _suppporterData)
    {
        suppporterData = _suppporterData;
        max_hp = suppporterData.hp;
        healthbar.max_hp = max_hp;
        healthbar.SetSize(hp);
        WeaponSprite weapon = DradaLin.Common.GameData.Instance.gameResources.lst_weaponSprites[(int)suppporterData.weaponType];
        supporterAnimationAttack._weapon_sprite_models = weapon.weaponmodels;
        supporterAnimationAttack._sprite_attack_anims = weapon.weaponSprites;
        animator.runtimeAnimatorController = DradaLin.Common.GameData.Instance.gameResources.lst_Supporter_animator[suppporterData.id];
        _spriteRender.sprite = DradaLin.Common.GameData.Instance.gameResources.lst_Supporter_sprites[suppporterData.id];
    }

    /// <summary>
    /// Walks toward pos_target between the walls, and stops where an enemy is in reach.
    /// </summary>
    public virtual void OnSupporterMovement()
    {
        if (CheckEnemyAttack() != null)
        {
            IsMoving = false;
            playerState = PlayerState.IDLE;
            return;
        }
        IsMoving = true;
        transform.Translate(pos_target * Time.deltaTime * suppporterData.speed);
        float x = Mathf.Clamp(transform.position.x, position_wall_left.x, position_wall_rigth.x);
        transform.position = new Vector3(x, transform.position.y, transform.position.z);
    }

    /// <summary>
    /// A unit standing idle attacks the enemy in reach.
    /// </summary>
    public virtual void CheckAttackOnMovement()
    {
        if (playerState != PlayerState.IDLE)
        {
            return;
        }
        Collider2D enemy_collider = CheckEnemyAttack();
        if (enemy_collider != null)
        {
            OnAttacking(enemy_collider);
        }
    }

    /// <summary>
    /// The nearest "Enemy" collider within rankattack, or null.
    /// </summary>
    public virtual Collider2D CheckEnemyAttack()
    {
        return Physics2D.OverlapCircleAll(transform.position, suppporterData.rankattack)
            .Where(e => e.tag == "Enemy")
            .OrderBy(e => Vector3.Distance(transform.position, e.transform.position))
            .FirstOrDefault();
    }

    /// <summary>
    /// The attack: the enemy is hit after timeAttack if the unit still attacks, then it stands
    /// idle again; walking off cancels it.
    /// </summary>
    public virtual void OnAttacking(Collider2D enemy_collider)
    {
        playerState = PlayerState.ATTACK;
        animator.Play("attack", 0, 0f);
        supporterAnimationAttack.PlayAnimationAttack();
        StartCoroutine(IEAttacking(enemy_collider.transform.parent.GetComponent<EnemyBase>()));
    }

    protected virtual IEnumerator IEAttacking(EnemyBase enemy)
    {
        yield return new WaitForSeconds(suppporterData.timeAttack);
        if (playerState == PlayerState.ATTACK)
        {
            if (enemy != null)
            {
                HitEnemy(enemy);
            }
            playerState = PlayerState.IDLE;
        }
    }

    protected virtual void HitEnemy(EnemyBase enemy)
    {
        enemy.Damage(suppporterData.damage);
    }

    public virtual void HeelHP(float _hp)
    {
        hp += _hp;
        healthbar.SetSize(hp);
        supporterAnimationAttack.PlayHeelEffect();
    }
}
