using System;
using System.Collections;
using UnityEngine;

namespace iTManager
{
	/// <summary>
	/// A tween made but not started: its target, its table and the iTween call that Start makes.
	/// </summary>
	public class iTweenEvent
	{
		GameObject target;
		Hashtable table;
		Action<GameObject, Hashtable> call;

		public iTweenEvent(GameObject _target, Hashtable _table, Action<GameObject, Hashtable> _call)
		{
			target = _target;
			table = _table;
			call = _call;
		}

		public void Start()
		{
			call(target, table);
		}
	}
}
