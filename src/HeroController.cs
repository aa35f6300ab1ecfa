/*
 * Hero variant of PlayerBase. Each override here only calls the base method, so rotation,
 * movement, stopping and Update behave exactly as in PlayerBase.
 */
using UnityEngine;

public class HeroController : PlayerBase
{
    protected override void RotateLeft()
    {
        base.RotateLeft();
    }

    protected override void RotateRight()
    {
        base.RotateRight();
    }

    public override void MoveLeft()
    {
        base.MoveLeft();
    }

    public override void MoveRight()
    {
        base.MoveRight();
    }

    public override void StopMove()
    {
        base.StopMove();
    }

    protected override void Update()
    {
        base.Update();
    }
}
