/*
 * Controls the player's unit. Arrow keys set a walk direction, and Update either moves the unit in
 * WALK or checks for an attack in IDLE, using hooks inherited from PlayerBaseMonoBehaviour. hp
 * reads come from suppporterData, and each write raises the static onHP when a listener is set.
 * Attack runs a coroutine that waits timeAttack before dealing damage. Damage reaching 0 calls
 * Death, which freezes time, hides the object and raises the static OnDeath.
 */
using System.Collections;
using UnityEngine;
using DradaLin.Common;

public class PlayerBase : PlayerBaseMonoBehaviour
{
    /// <summary>
    /// Static, so one handler list is shared by all instances; Death invokes it.
    /// </summary>
    public static System.Action OnDeath = null; // Delegate invoked on player death

    public static System.Action<float> onHP;

    private Coroutine _coroutineAttack;

    public override float hp
    {
        get { return suppporterData.hp; }
        set
        {
            // Hands the value to the base property, then reports suppporterData.hp to any onHP
            // listeners.
            base.hp = value;
            if (onHP != null)
            {
                onHP.Invoke(suppporterData.hp);
            }
        }
    }

    public override void Awake()
    {
        base.Awake();
    }

    public override void OnSupporterMovement()
    {
        base.OnSupporterMovement();
    }

    public override void SetInfo(SupporterData _suppporterData)
    {
        base.SetInfo(_suppporterData);
    }

    public override void CheckAttackOnMovement()
    {
        base.CheckAttackOnMovement();
    }

    public override Collider2D CheckEnemyAttack()
    {
       return base.CheckEnemyAttack();
    }

    public override void OnAttacking(Collider2D enemy_collider)
    {
        base.OnAttacking(enemy_collider);
    }

    protected virtual void RotateLeft()
    {
        // A 180 degree turn about Y mirrors the sprite to face left; RotateRight restores zero
        // rotation.
        _spriteRender.transform.rotation = Quaternion.Euler(new Vector3(0, 180, 0)); // rotate to left

    }

    protected virtual void RotateRight()
    {
        _spriteRender.transform.rotation = Quaternion.Euler(new Vector3(0, 0, 0));

    }

    public virtual void MoveLeft()
    {
        StopAttack();
        RotateLeft();
        pos_target = Vector3.left;
        playerState = PlayerState.WALK;
        IsMoving = true;
    }

    public virtual void MoveRight()
    {
        StopAttack();
        RotateRight();

        pos_target = Vector3.right;

        playerState = PlayerState.WALK;
        IsMoving = true;
    }

    public virtual void StopMove()
    {
        pos_target = Vector3.zero;

        playerState = PlayerState.IDLE;
        IsMoving = false;

        // Stopping immediately checks for something to attack.
        CheckAttackOnMovement();
    }



    public virtual void RotateToRight()
    {
        RotateRight();
        CheckAttackOnMovement();
    }

    public virtual void Move()
    {
        Vector3 v = pos_target * Time.deltaTime * suppporterData.speed;
        transform.Translate(v);


        // Clamps world x between the wall x values so the unit stays in the lane.
        var localPosition_x = Mathf.Clamp(transform.position.x, position_wall_left.x, position_wall_rigth.x);
        transform.position = new Vector3(localPosition_x, transform.position.y, transform.position.z);
    }

    public virtual void Attack(EnemyBase enemy)
    {
        Debug.Log("Player attack enemy");

        // Only the newest coroutine handle is kept, so StopAttack cancels that one.
        _coroutineAttack = StartCoroutine(IEAttack(enemy));
    }

    public virtual void StopAttack()
    {
        if (_coroutineAttack != null)
        {
            StopCoroutine(_coroutineAttack);
        }
    }

    IEnumerator IEAttack(EnemyBase enemy)
    {
        // The hit lands only after timeAttack seconds, and only if the state is still ATTACK then.
        // If the player started walking meanwhile, nothing happens and WALK is kept; otherwise the
        // state drops to IDLE.
        yield return new WaitForSeconds(suppporterData.timeAttack);
        // check for the first and last time
        if (playerState != PlayerState.WALK)
        {
            if (playerState == PlayerState.ATTACK)
            {
                if (enemy != null)
                {
                    enemy.Damage(suppporterData.damage);
                }
            }

            playerState = PlayerState.IDLE;

        }
      
    }

    public virtual void Damage(float damage)
    {
        // Writes through the hp property so onHP fires; hp at or below 0 then calls Death.
        hp -= damage;

        healthbar.SetSize(hp);

        if (hp <= 0)
        {
            Death();
        }
    }

    public virtual void Death()
    {
        // A timeScale of 0 halts scaled-time work game-wide, including WaitForSeconds timers and
        // deltaTime-based movement, until something restores it.
        Time.timeScale = 0f;
        gameObject.SetActive(false);
        if (OnDeath != null)
        {
            OnDeath();
        }
    }

    protected virtual void Update()
    {
        // test move supporter
        if (Input.GetKey(KeyCode.LeftArrow))
        {
            // Holding an arrow key calls MoveLeft or MoveRight every frame. Releasing it does not
            // call StopMove, so the unit keeps walking that way.
            MoveLeft();
        }
        else if (Input.GetKey(KeyCode.RightArrow))
        {
            MoveRight();
        }

        switch (playerState)
        {
            case PlayerState.IDLE:
                // In IDLE the attack check runs every frame.
                CheckAttackOnMovement();

                break;

            case PlayerState.WALK:
                Move();
                break;
        }
    }
}
