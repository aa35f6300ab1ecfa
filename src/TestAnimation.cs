/*
 * Steps through the supporter animator controllers with Back and Next, swapping the controller on
 * one Animator. It labels the current controller with a 1-based number and replays walk together
 * with the child's arrow animation. The other buttons each play a single named state.
 */
using UnityEngine;
using UnityEngine.UI;

public class TestAnimation : MonoBehaviour
{
    public GameResources gameResourcse;
    public Animator animator;
    public Text anim_name;

    public int index;
    private void Awake()
    {
        Application.targetFrameRate = 60;
        AddAnimator();
    }
    public void Back()
    {
        Debug.Log("Back");
        // These guards keep index between 0 and Count - 1. For example, with 5 controllers Next
        // stops at index 4, which is labelled Supporter 5.
        if (index > 0)
        {
            index--;
            AddAnimator();
        }
        
    }

    public void Next()
    {
        Debug.Log("Next");
        if (index < gameResourcse.lst_Supporter_animator.Count - 1)
        {
            index++;
            AddAnimator();
        }
    }
    private void AddAnimator()
    {
        anim_name.text = "Animator Supporter " + (index + 1);
        animator.runtimeAnimatorController = gameResourcse.lst_Supporter_animator[index];
        animator.Play("walk", 0, 0);
        animator.transform.GetChild(0).GetComponent<TestAnimationLee>().PlayAnimation();
    }
    public void Walk()
    {
        animator.Play("walk", 0, 0);
        animator.transform.GetChild(0).GetComponent<TestAnimationLee>().PlayAnimation();
    }

    public void Death()
    {
        animator.Play("death");
    }
    public void Damage()
    {
        animator.Play("damage");
    }
    public void Attack()
    {
        animator.Play("attack");
    }
    public void Happy()
    {
        animator.Play("happy");
    }
}
