/*
 * Holds the settings for a scale tween as nullable properties and turns them into a Hashtable
 * through ToHastable. Callers can set these members directly: time, delay, the per-axis x, y and z
 * amounts, a name, the time-scale flag, a target given as a Transform or a Vector3, the loop type,
 * the ease type and speed. The space and islocal members have comments but are implemented
 * explicitly, like every member in the unused region. Explicit members can be reached only through
 * an IiTweenProperty reference, so code holding a ScaleTo cannot assign them.
 */
using System.Collections;
using UnityEngine;

namespace iTManager
{
	/// <summary>
	/// 缩放
	/// </summary>
	public class ScaleTo:IiTweenProperty
	{
		#region public attributes

		/// <summary>
		/// 时长
		/// </summary>
		public float?  time{get;set;}

		/// <summary>
		/// 延迟
		/// </summary>
		public float?  delay{get;set;}

		/// <summary>
		/// x轴的缩放量
		/// </summary>
		public float?  x{get;set;}

		/// <summary>
		/// y轴的缩放量
		/// </summary>
		public float?  y{get;set;}

		/// <summary>
		/// z轴的缩放量
		/// </summary>
		public float?  z{get;set;}

		/// <summary>
		/// 名称
		/// </summary>
		public string name{get;set;}

		/// <summary>
		/// 缩放参照的坐标系
		/// </summary>
		Space IiTweenProperty.space{get;set;}

		/// <summary>
		/// 使用本地空间替代世界空间进行插值计算
		/// </summary>
		bool IiTweenProperty.islocal{get;set;}

		/// <summary>
		/// 不受Time.TimeScale时间缩放影响
		/// </summary>
		public bool ignoretimescale{get;set;}

		/// <summary>
		/// 目标缩放量
		/// </summary>
		public Transform scale_Transform{get;set;}

		/// <summary>
		/// 目标缩放量
		/// </summary>
		public Vector3? scale_Vector3{get;set;}

		/// <summary>
		/// 动画类型
		/// </summary>
		public iTween.LoopType  looptype{get;set;}

		/// <summary>
		/// 差值曲线类型
		/// </summary>
		public iTween.EaseType easetype{get;set;}

		/// <summary>
		/// 移动速率
		/// </summary>
		public float?  speed{get;set;}

		#endregion

		#region unused attributes

		/// <summary>
		/// These explicit implementations exist to satisfy the IiTweenProperty contract. Each is a
		/// plain auto-property, so it keeps its default (null for nullable types, false for bools,
		/// the zero value for enums) unless a caller first casts to the interface and assigns it.
		/// </summary>
		iTween.NamedValueColor IiTweenProperty.NamedColorValue{get;set;}
		float?  IiTweenProperty.a{get;set;}
		float?  IiTweenProperty.alpha{get;set;}
		float?  IiTweenProperty.amount_float{get;set;}
		Vector3? IiTweenProperty.amount_Vector3{get;set;}
		AudioClip IiTweenProperty.audioclip{get;set;}
		AudioSource IiTweenProperty.audiosource{get;set;}
		string IiTweenProperty.axis{get;set;}
		float?  IiTweenProperty.b{get;set;}
		Color? IiTweenProperty.color{get;set;}
		Color? IiTweenProperty.from_Color{get;set;}
		Rect? IiTweenProperty.from_Rect{get;set;}
		Vector2? IiTweenProperty.from_Vector2{get;set;}
		Vector3? IiTweenProperty.from_Vector3{get;set;}
		float?  IiTweenProperty.from_float{get;set;}
		float?  IiTweenProperty.g{get;set;}
		bool IiTweenProperty.includechildren{get;set;}
		float?  IiTweenProperty.lookahead{get;set;}
		Transform IiTweenProperty.looktarget_Transform{get;set;}
		Vector3? IiTweenProperty.looktarget_Vector3{get;set;}
		float?  IiTweenProperty.looktime{get;set;}
		bool IiTweenProperty.movetopath{get;set;}
		bool IiTweenProperty.orienttopath{get;set;}
		Transform[] IiTweenProperty.path_Transform{get;set;}
		Vector3[] IiTweenProperty.path_Vector3{get;set;}
		float?  IiTweenProperty.pitch{get;set;}
		Transform IiTweenProperty.position_Transform{get;set;}
		Vector3? IiTweenProperty.position_Vector3{get;set;}
		float?  IiTweenProperty.r{get;set;}
		Transform IiTweenProperty.rotation_Transform{get;set;}
		Vector3? IiTweenProperty.rotation_Vector3{get;set;}
		Color? IiTweenProperty.to_Color{get;set;}
		Rect? IiTweenProperty.to_Rect{get;set;}
		Vector2? IiTweenProperty.to_Vector2{get;set;}
		Vector3? IiTweenProperty.to_Vector3{get;set;}
		float?  IiTweenProperty.to_float{get;set;}
		float?  IiTweenProperty.volume{get;set;}

		#endregion

		/// <summary>
		/// Set every property before calling this, because the method only forwards to
		/// GetProperties and adds nothing of its own.
		/// </summary>
		public Hashtable ToHastable()
		{
			// Nothing is added, removed or cached in this class; each call defers entirely to
			// GetProperties, so any change to what goes into the table belongs there.
			return this.GetProperties();
		}
	}
}
