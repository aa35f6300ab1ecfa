/// <summary>
/// The enemies' win effect, shown when the player loses; the happy pose is the enemy's.
/// </summary>
public class EnemyWinEffect : SupporterWinEffect
{
    public EnemyBase enemy;

    public override void Show()
    {
        spriteRenderer.transform.GetChild(0).gameObject.SetActive(false);
        spriteRenderer.gameObject.SetActive(true);
        enemy.animator.Play("happy", 0, 0);
        PlayAnimation();
    }
}
