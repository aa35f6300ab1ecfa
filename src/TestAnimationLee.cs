/*
 * Restarts the arrow state from time zero on its Animator; TestAnimation calls it.
 */
using UnityEngine;

public class TestAnimationLee : MonoBehaviour
{
    public Animator ani;
    public void PlayAnimation()
    {
        ani.Play("arrow", 0, 0);
    }
}
