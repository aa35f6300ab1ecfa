using UnityEngine;

public static class TowerBaseExtension
{
	/// <summary>
	/// A new T holding the tower's values, so the saved object is never changed through it.
	/// </summary>
	public static T ToDerived<T>(this TowerBase towerBase) where T : TowerBase, new()
	{
		T derived = new T();
		derived.name = towerBase.name;
		derived.level = towerBase.level;
		derived.hp = towerBase.hp;
		derived.gemUpdate = towerBase.gemUpdate;
		derived.power = towerBase.power;
		derived.timeSeconds = towerBase.timeSeconds;
		return derived;
	}

	/// <summary>
	/// True while the animator's current state is the named one and has not run to its end.
	/// </summary>
	public static bool IsPlaying(Animator animator, string stateName)
	{
		AnimatorStateInfo info = animator.GetCurrentAnimatorStateInfo(0);
		return info.IsName(stateName) && info.normalizedTime < 1f;
	}
}
