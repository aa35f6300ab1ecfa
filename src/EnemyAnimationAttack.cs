/// <summary>
/// The enemy's weapon, heal and attack animations: SupporterAnimationAttack with isPlayer off, so
/// the weapon comes from its enemy's data.
/// </summary>
public class EnemyAnimationAttack : SupporterAnimationAttack
{

}
