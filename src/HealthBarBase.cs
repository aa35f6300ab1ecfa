using UnityEngine;

/// <summary>
/// A unit's health bar: the bar's width is hp over max_hp, the unit's full hp.
/// </summary>
public class HealthBarBase : MonoBehaviour
{
    public Transform bar;
    public float max_hp = 1f;

    public virtual void SetSize(float hp)
    {
        bar.localScale = new Vector3(Mathf.Clamp01(hp / max_hp), 1f, 1f);
    }
}
