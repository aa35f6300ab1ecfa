using UnityEngine;

/// <summary>
/// The battle's action window; IsSlidActionHeelSkill is set once a supporter is on the field.
/// </summary>
public class WindowAction : MonoBehaviour
{
    public bool IsSlidActionHeelSkill;
}
