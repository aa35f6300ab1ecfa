/*
 * Drives one enemy unit that walks left along a lane, picking an action each frame while in WALK.
 * SKILL_ATTACK units look for a player-side target in range; SKILL_HEEL units look for a damaged
 * ally first; with no target the unit steps forward. States change through short timers: attacks,
 * hits and the heel action each end in a WaitingAction or coroutine that leads to OnIdle, Death or
 * a return to WALK. Update moves the unit only in WALK. Death takes the unit off the spawner's
 * list and then advances the wave, runs the win sequence or just destroys it.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using System.Linq;
using DradaLin.Common;

public class EnemyBase : MonoBehaviour
{
    /// <summary>
    /// The sprite whose GameObject also carries the Animator fetched in Awake; SetEnemyInfo swaps
    /// its sprite and animator controller by enemy type.
    /// </summary>
    public SpriteRenderer spriteRenderer;
    /// <summary>
    /// Spawner that Death reports to: it holds the live enemy list, the wave counter and the win
    /// hooks.
    /// </summary>
    public SpawnController spawnController;

    public HealthBarBase healthbar;

    public EnemyAnimationAttack enemyAnimationAttack;
    public EnemyWinEffect enemyWinEffect;
    public EnemyBulletController enemyBulletController;

    // state gameover
    public bool isGameOver = false;

    /// <summary>
    /// Copied from enemyData.hp in SetInfo; HeelHP clamps to it, and FindEnemyHeel treats any hp
    /// below it as damaged.
    /// </summary>
    public float max_hp;

    public EnemyData enemyData; // a character inside this gameObject

    /// <summary>
    /// Lane limits: MoveForward clamps local x between these two x values, and SetCenterPosition
    /// uses half of the left one.
    /// </summary>
    public Vector3 position_wall_left;
    public Vector3 position_wall_rigth;

    // check state die
    public bool IsDeath = false;
    private EnemyState _enemyState;


    /// <summary>
    /// Plain backing-field property. Update moves the unit only while this is WALK, so every other
    /// state holds it in place until something sets WALK again.
    /// </summary>
    public EnemyState enemyState {
        get { return _enemyState; }
        set {
            _enemyState = value; }
    }
    /// <summary>
    /// Last collider this enemy chose to attack, stored just before Attack is called.
    /// </summary>
    public Collider2D playerTarget;


    public Animator animator;
    /// <summary>
    /// Renderers whose sortingOrder SetLayer overwrites.
    /// </summary>
    public List<SpriteRenderer> lst_sort_spriteRender;


    /// <summary>
    /// Weapon sprite sets are looked up by the weapon type's integer value; the unit then starts in
    /// WALK with the walk clip from frame 0.
    /// </summary>
    public virtual void Awake() {
        animator = spriteRenderer.GetComponent<Animator>();

        // With NONE, the attack animator still gets empty lists rather than being left unset.
        if (enemyData.weaponType != EnemyWeaponType.NONE) {
            WeaponSprite vals = GameData.Instance.gameResources.lst_enemyweaponSprites[(int) enemyData.weaponType];
            enemyAnimationAttack._weapon_sprite_models = vals.weaponmodels;
            enemyAnimationAttack._sprite_attack_anims = vals.weaponSprites;
        } else {
            enemyAnimationAttack._weapon_sprite_models = new List<Sprite>();
            enemyAnimationAttack._sprite_attack_anims = new List<Sprite>();
        }

        // bulletType 0 means no bullet, so the list index is bulletType minus one: bulletType 2
        // reads entry 1.
        if(enemyData.bulletType != 0) {
            BulletSprite vals = GameData.Instance.gameResources.lst_bulletSprites[(int) enemyData.bulletType - 1];
            enemyBulletController.bullet_sprites = vals.bulletSprites;
        }

        enemyState = EnemyState.WALK;
        // set anitmation Walk for the first time
        animator.Play("walk", 0, 0f);
        enemyAnimationAttack.PlayAnimationLee();

        // Draw order comes from the enemy id, so a higher id renders over a lower one in the same
        // sorting layer.
        SetLayer(enemyData.id);
    }
    public void SetLayer(int _layer){
        foreach(SpriteRenderer _sprite in lst_sort_spriteRender){
            _sprite.sortingOrder = _layer;
        }
    }

    /// <summary>
    /// Caches max_hp from the incoming data before hp can change, then applies the sprite and
    /// animator for its type.
    /// </summary>
    public virtual void SetInfo(EnemyData _enemyData) {
        enemyData = _enemyData;
        max_hp = enemyData.hp;

        SetEnemyInfo();
    }
    /// <summary>
    /// Resets the unit to walking and clears isGameOver and isMovement flags, so Update moves it
    /// again.
    /// </summary>
    public virtual void SetCenterPosition() {
        enemyState = EnemyState.WALK;
         animator.Play("walk", 0, 0f);
        enemyAnimationAttack.PlayAnimationLee();

        isMovement = true;
        isGameOver = false;
        enemyWinEffect.StopAnimation();
        // A unit left of half the left wall x is pulled forward: with the wall at x = -8 the limit
        // is -4, so a unit at -6 is placed at -4.
        float wall_left_half = position_wall_left.x/2 ;
        if(transform.localPosition.x < wall_left_half){
            transform.localPosition =  new Vector3(wall_left_half, transform.localPosition.y, transform.localPosition.z);
        }

    }

    public virtual void SetEnemyInfo() {
        // Sprite and animator controller come from parallel lists indexed by the type's integer
        // value, so both lists need an entry for every type.
        Sprite enemy_sprite = GameData.Instance.gameResources.lst_Enemy_sprites[(int)enemyData.type];
        spriteRenderer.sprite = enemy_sprite;
         animator.runtimeAnimatorController = GameData.Instance.gameResources.lst_Enemy_animator[(int)enemyData.type];

    }

    /// <summary>
    /// Called each frame from Update while walking; skill types other than SKILL_ATTACK and
    /// SKILL_HEEL leave the unit standing.
    /// </summary>
    public virtual void Move() {
        if (enemyData.skillType == EnemySkillType.SKILL_ATTACK) {
            EventAttack();
        } else if (enemyData.skillType == EnemySkillType.SKILL_HEEL) {
            EventHeel();
        }
    }
    
    // --------------------
    public virtual Collider2D GetEnemyTarget(){
        // Makes the same per-skill choice as Move but only reports whether a target is in range;
        // OnIdle uses it to decide between waiting and walking on.
        Collider2D enemyTarget = null;
        //  for check movement enemy
        if (enemyData.skillType == EnemySkillType.SKILL_ATTACK) {
            enemyTarget = GetPlayerAttack();
        } else if (enemyData.skillType == EnemySkillType.SKILL_HEEL) {
            enemyTarget = FindEnemyHeel();
        }
        return enemyTarget;
    }

    /// <summary>
    /// Priority goes to an ally to top up. Failing that, a player-side target in range makes the
    /// unit stand idle for timeAttack seconds instead of pushing on. With neither, it walks.
    /// </summary>
    public virtual void EventHeel() {
        EnemyBase enemyTarget = null;
        // check enemy frind
        Collider2D _enemyTargetFists = FindEnemyHeel();
        if (_enemyTargetFists != null) {
            // The found collider sits on a child, so the EnemyBase is read from its parent; if the
            // parent has none, the unit keeps walking.
            enemyTarget = _enemyTargetFists.transform.parent.GetComponent<EnemyBase>();
            if (enemyTarget != null) {
                OnEnemyHeel(enemyTarget);
            } else {
                MoveForward();
            }
        } else {
            // check player or supporter
            Collider2D _playerTarget = GetPlayerAttack();
            if (_playerTarget != null)
            {
                // IDLE stops Update from calling Move, so EventHeel is not re-entered until the
                // callback below restores WALK.
                enemyState = EnemyState.IDLE;
              
                animator.Play("idle", 0, 0f);
                enemyAnimationAttack.StopAnimationLee();

                WaitingAction(enemyData.timeAttack, () => 
                {
                    // The callback exits if the game ended or the unit switched to HAPPY while
                    // waiting, so it cannot restart walking over those states.
                    if(isGameOver){return;}
                    if(enemyState == EnemyState.HAPPY){ return;}
                    enemyState = EnemyState.WALK;
                    animator.Play("walk", 0, 0f);
                    enemyAnimationAttack.PlayAnimationLee();
                });
            }
            else
            {
                MoveForward();
            }
        }
    }

    /// <summary>
    /// Adds the amount and clamps to 0..max_hp: hp 70 of 100 plus 40 gives 110, stored as 100.
    /// </summary>
    public virtual void HeelHP(float hp) {
        enemyData.hp += hp;
        enemyData.hp = Mathf.Clamp(enemyData.hp, 0,max_hp);
        healthbar.SetSize(enemyData.hp);

        enemyAnimationAttack.PlayHeelEffect();
    }

    /// <summary>
    /// The ally gains this unit's damage value as hp. The ATTACK state pauses movement for 0.15
    /// seconds before OnIdle re-evaluates.
    /// </summary>
    public virtual void OnEnemyHeel(EnemyBase _enemy) {

        if (IsDeath) { return; }

        enemyState = EnemyState.ATTACK;
        animator.Play("attack", 0, 0f);
        enemyAnimationAttack.PlayAnimationAttack();

        // heel enemy 
        _enemy.HeelHP(enemyData.damage);
        // on idle
        WaitingAction(0.15f, () => { OnIdle(); });
    }

    // live to event attack search player
    public virtual void EventAttack() {
        // find player attack
        Collider2D _playerTarget = GetPlayerAttack();
        // Only targets strictly left of this unit are engaged; anything at the same x or to its
        // right is ignored and the unit keeps moving.
        if (_playerTarget != null)
        {
            // check target player: supporte | player
            if (_playerTarget.transform.parent.tag == "Supporter")
            {
                // check target wher is position in enemy
                if (_playerTarget.transform.position.x < transform.position.x)
                {
                    // A Supporter is attacked only when this enemy's flags allow its move type
                    // (isAttackGrown for WALK_MODE, isAttackFly for FLY_MODE); otherwise the enemy
                    // walks past it.
                    SupporterBase _supporter = _playerTarget.transform.parent.GetComponent<SupporterBase>();
                    // if attack small fisk full ok
                    if ((enemyData.isAttackGrown && _supporter.suppporterData.moveType == SupporterMoveType.WALK_MODE)
                        || (enemyData.isAttackFly && _supporter.suppporterData.moveType == SupporterMoveType.FLY_MODE))
                    {
                        enemyState = EnemyState.ATTACK;
                        playerTarget = _playerTarget;
                        Attack(playerTarget);
                    }
                    else
                    {
                        MoveForward();
                    }
                }
                else
                {
                    MoveForward();

                }
            }
            else if (_playerTarget.transform.parent.tag == "SupporterSpawn" || _playerTarget.transform.parent.tag == "Player")
            {
                // check target wher is position in enemy
                if (_playerTarget.transform.position.x < transform.position.x)
                {
                    enemyState = EnemyState.ATTACK;
                    playerTarget = _playerTarget;
                    Attack(playerTarget);
                }
                else
                {
                    MoveForward();
                }
            }
            else
            {
                    MoveForward();
            }

        }
        else
        {
            MoveForward();


        }
    }

    /// <summary>
    /// Steps left by speed times frame time, e.g. speed 2 at 0.02 s per frame gives 0.04 units,
    /// then clamps local x so the unit cannot pass either wall.
    /// </summary>
    public virtual void MoveForward() {
        pos_target = Vector3.left;
        Vector3 v = pos_target * Time.deltaTime * enemyData.speed;
        transform.Translate(v);
        // set position
        var localPosition_x = Mathf.Clamp(transform.localPosition.x, position_wall_left.x,position_wall_rigth.x);
        transform.localPosition = new Vector3(localPosition_x, transform.localPosition.y, transform.localPosition.z);

    }

    /// <summary>
    /// Guarded on IsDeath so a unit scheduled to die cannot start a new attack.
    /// </summary>
    public virtual void Attack(Collider2D _playerBase_Collider) {
        if (IsDeath) { return; }

        enemyState = EnemyState.ATTACK;
        CheckAttackPlayer(_playerBase_Collider);

    }
    /// <summary>
    /// Ignored after game over or death. A hit cancels any running attack, and the DAMAGE state
    /// halts movement for 0.3 seconds, after which the unit dies or goes back through OnIdle.
    /// </summary>
    public virtual void Damage(float damage) {
        if(isGameOver){return;}

        if (IsDeath) { return; }

        StopAttack();
        enemyState = EnemyState.DAMAGE;

        enemyData.hp -= damage;
        healthbar.SetSize(enemyData.hp);
        // Does not rewind the damage clip when it is already playing, so rapid hits do not keep
        // restarting it.
        if(!TowerBaseExtension.IsPlaying(animator, "damage")){
            animator.Play("damage", 0, 0f);
        }
        // Several lethal hits inside the 0.3 second window each schedule Death; the IsDeath guard
        // there lets only the first one act.
        if (enemyData.hp <= 0) {
            WaitingAction(0.3f, () => {Death();});
        } else {
            WaitingAction(0.3f, () => {OnIdle();});
        }
    }

    public virtual void OnPlayAnimationDeathCompleted() {
        
    }
    /// <summary>
    /// IsDeath is set before anything else, so repeated calls return at once.
    /// </summary>
    public virtual void Death() {

        if (IsDeath) { return; }

        IsDeath = true;

        StopAttack();
        enemyState = EnemyState.DEATH;

        // change ani for the first time
        if(!TowerBaseExtension.IsPlaying(animator, "death")){
            animator.Play("death", 0, 0f);
        }
        // The unit leaves the spawner list before the checks below, so the count read there
        // already excludes it.
        spawnController.enemySpawn.lst_Enemys.Remove(this);
        spawnController.enemySpawnPercentage.CulculateEnemyPercentage();
        // Before the last wave (wave_index below waves.Count - 1, e.g. 0 or 1 of 3 waves), the
        // object is destroyed and the spawner checks the next wave. Unity destroys at frame end,
        // so the call after Destroy still runs.
        if (spawnController.wave_index < GameSystem.Instance.current_level.waves.Count-1){
            Destroy(gameObject);
            spawnController.CheckNextWave();  
            
        }else if(spawnController.lst_AI_type.Count <= 0 && spawnController.enemySpawn.lst_Enemys.Count <= 0){
            // On the last wave, with no AI types left and no enemies alive, only the sprite is
            // hidden. The object itself is kept, so the 1.5 second coroutine on this component can
            // still run the win callback.
            spriteRenderer.enabled = false;
            spawnController.PlayerWinHappy();
            spawnController.menuPlayController.powerBarController.StopPower();
            WaitingAction(1.5f, ()=>{
                Destroy(gameObject);
                if(SpawnController.onGameWin != null){
                    SpawnController.onGameWin();
                }

            });
        }else{
           // Last wave but spawns or enemies still pending: the unit is simply removed.
           Destroy(gameObject); 
        }

    }

    /**
     * delay one time and call enter to action
     */
    public virtual void WaitingAction(float time, System.Action onAction) {
        // Each call starts its own coroutine on this component. StopAttack does not cancel these;
        // they end when the object is destroyed.
        StartCoroutine(IEWaitingAction(time, onAction));
    }
    // swtich between walk and idle after 
    public IEnumerator IEWaitingAction(float time, System.Action onAction) {
        // WaitForSeconds runs on scaled time, so the delay stretches or freezes with
        // Time.timeScale.
        yield return new WaitForSeconds(time);

        if (onAction != null) {
            onAction();
        }
    }

    // can attack or search new target
    public virtual void OnIdle() {
        // Returns early for HAPPY, game over or death, so late timers cannot pull a finished unit
        // back into walking.
        if(enemyState == EnemyState.HAPPY){ return;}
        if(isGameOver){return;}
        if (IsDeath) { return; }

        StopAttack();

        enemyState = EnemyState.IDLE;

        animator.Play("idle", 0, 0f);
        enemyAnimationAttack.StopAnimationLee();

        // check still target player
        Collider2D _enemyTarget = GetEnemyTarget();
        // With a target still in range, the unit stands idle for timeAttack seconds before
        // walking, and the next Move from Update launches the next attack. With none, it walks at
        // once.
        if (_enemyTarget != null)
        {
            WaitingAction(enemyData.timeAttack, () =>
            {
                if(isGameOver){return;}
                if(enemyState == EnemyState.HAPPY){ return;}
                enemyState = EnemyState.WALK;
                animator.Play("walk", 0, 0f);
                enemyAnimationAttack.PlayAnimationLee();
            });
        } 
        else 
        {
            if(isGameOver){return;}
            if(enemyState == EnemyState.HAPPY){ return;}
            enemyState = EnemyState.WALK;
            animator.Play("walk", 0, 0f);
            enemyAnimationAttack.PlayAnimationLee();
        }
    }

    // ------------------ atack player ---------------------
    protected void CheckAttackPlayer(Collider2D _collider2D)
    {
        // A null collider, or an attack type other than the two below, starts nothing.
        if (_collider2D != null)
        {
            if (enemyData.attackType == EnemyAttackType.NORMAL_ATTACK)
            {
                _coroutineAttack = StartCoroutine(IEAttack(_collider2D));
            } else if (enemyData.attackType == EnemyAttackType.BULLET_ATTACK)
            {
                _coroutineAttack = StartCoroutine(IEBulletAttack());
            }
        }
    }

    /// <summary>
    /// Only the latest attack coroutine handle is kept, and StopAttack cancels that one.
    /// </summary>
    Coroutine _coroutineAttack;
    protected void StopAttack() {
        if (_coroutineAttack != null) {
            StopCoroutine(_coroutineAttack);
        }
    }
     // attack normal
    IEnumerator IEAttack(Collider2D _playerBase_Collider)
    {
        // Damage is chosen by the collider's own tag, with the component read from its parent;
        // each target is hit only while its hp is above 0.
        if (_playerBase_Collider != null)
        {  
           
            // attack
            animator.Play("attack", 0, 0f);
            enemyAnimationAttack.PlayAnimationAttack();

            // call hit
            if (_playerBase_Collider.tag == "Supporter") {
                SupporterBase target_supporter  = _playerBase_Collider.transform.parent.GetComponent<SupporterBase>();
                if (target_supporter.hp > 0) {                 
                    target_supporter.Damage(enemyData.damage);
                }
            } 
            else if (_playerBase_Collider.tag == "Player") {
                PlayerBase target_player  = _playerBase_Collider.transform.parent.GetComponent<PlayerBase>();
                if (target_player.hp > 0) {            
                    target_player.Damage(enemyData.damage);
                }
            }
            else if(_playerBase_Collider.tag == "SupporterSpawn"){
                if(_playerBase_Collider.transform.parent.GetComponent<SupporterSpawn>().towerSupporter.hp > 0){
                    _playerBase_Collider.transform.parent.GetComponent<SupporterSpawn>().Damage(enemyData.damage);
                }
            }

            // After the 0.5 second swing and one more frame, the unit goes back through OnIdle.
            yield return new WaitForSeconds(0.5f);
        }
        yield return null;
        OnIdle();
    }

    /// <summary>
    /// Fires through the bullet controller and returns to OnIdle after 0.1 seconds.
    /// </summary>
    IEnumerator IEBulletAttack()
    {
        animator.Play("attack", 0, 0f);
        enemyAnimationAttack.PlayAnimationAttack();
        enemyBulletController.ShootBullet();

        yield return new WaitForSeconds(0.1f);
        OnIdle();
    }

    // AI search player attacked
    Collider2D GetPlayerAttack()
    {
        Collider2D _targetPlayer = null;
        // Searches a circle one unit wider than rankattack (rankattack 2 gives radius 3) and keeps
        // only player-side tags.
        Collider2D[] _results = Physics2D.OverlapCircleAll(transform.position, enemyData.rankattack + 1f).Where(e => (e.tag == "Player" || e.tag == "Supporter" || e.tag == "SupporterSpawn")).ToArray();
        foreach (Collider2D _nextPlayer in _results)
        {
            // Keeps the nearest collider. The first candidate always passes because it is compared
            // with itself, and with <= a later collider at an equal distance wins the tie.
            var oldDistance = _targetPlayer == null ? Vector3.Distance(transform.position, _nextPlayer.transform.position) : Vector3.Distance(transform.position, _targetPlayer.transform.position);
            if (Vector3.Distance(transform.position, _nextPlayer.transform.position) <= oldDistance)
            {
                _targetPlayer = _nextPlayer;
            }
        }
        return _targetPlayer;
    }

    // AI search enemy friend
    public virtual Collider2D FindEnemyHeel()
    {
        Collider2D _targetHeel = null;
        // Allies must be tagged Enemy, belong to another unit, and sit at or left of this one. The
        // parent of every such collider is expected to carry an EnemyBase.
        Collider2D[] _results = Physics2D.OverlapCircleAll(transform.position, enemyData.rankattack + 1f).Where(e => (e.tag == "Enemy" && e.transform.parent != transform && e.transform.parent.position.x <= transform.position.x)).ToArray();
        // find enemy friends
        _results = _results.Where(e => (e.transform.parent.GetComponent<EnemyBase>().enemyData.hp < e.transform.parent.GetComponent<EnemyBase>().max_hp
        && e.transform.parent.GetComponent<EnemyBase>().enemyState != EnemyState.WALK
        && e.transform.parent.GetComponent<EnemyBase>().enemyData.skillType != EnemySkillType.SKILL_HEEL)).ToArray();


        // find slide distance
        foreach (Collider2D _nextEnemyHeel in _results)
        {
            // Candidates are already limited to units below max_hp, not walking and not SKILL_HEEL
            // themselves, so two SKILL_HEEL units never pick each other. The nearest is chosen as
            // in GetPlayerAttack.
            var oldDistance = _targetHeel == null ? Vector3.Distance(transform.position, _nextEnemyHeel.transform.position) : Vector3.Distance(transform.position, _targetHeel.transform.position);
            if (Vector3.Distance(transform.position, _nextEnemyHeel.transform.position) <= oldDistance)
            {
                _targetHeel = _nextEnemyHeel;
            }
        }
        return _targetHeel;
    }

    /// <summary>
    /// Update moves the unit only while this is true and isGameOver is false; SetCenterPosition
    /// sets it back to true.
    /// </summary>
    public bool isMovement = true;
    /// <summary>
    /// Direction that MoveForward sets before translating.
    /// </summary>
    protected Vector3 pos_target = Vector3.zero;

    // movesign : Update is called once per frame
    protected virtual void Update() {
        // Only WALK reaches Move; in any other state the unit stands still until a timer or
        // another call sets WALK again.
        if (isMovement && !isGameOver) {
            switch (enemyState)
            {
                case EnemyState.WALK:
                    Move();
                    break;
            }
        }
    }
}
