/*
 * Enemy health bar that passes SetSize straight to HealthBarBase.
 */
using UnityEngine;

public class EnemyHealthBar : HealthBarBase
{
    public override void SetSize(float hp)
    {
        base.SetSize(hp);
    }
}
