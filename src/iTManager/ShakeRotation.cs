/*
 * Collects the settings for a rotation shake as nullable properties and hands them to
 * GetProperties through ToHastable. Callers can set time, delay, the per-axis x, y and z amounts
 * or amount_Vector3, a name, the space used as the reference frame, the time-scale flag and the
 * loop type. The look-target Transform and Vector3 and looktime have comments but are explicit
 * interface implementations. Like the members in the unused region, they can be written only
 * through an IiTweenProperty reference and otherwise stay null.
 */
using System.Collections;
using UnityEngine;

namespace iTManager
{
	/// <summary>
	/// 旋转震动
	/// </summary>
	public class ShakeRotation:IiTweenProperty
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
		/// x方向的震动量
		/// </summary>
		public float?  x{get;set;}

		/// <summary>
		/// y方向的震动量
		/// </summary>
		public float?  y{get;set;}

		/// <summary>
		/// z方向的震动量
		/// </summary>
		public float?  z{get;set;}

		/// <summary>
		/// 名称
		/// </summary>
		public string name{get;set;}

		/// <summary>
		/// 震动量
		/// </summary>
		public Vector3? amount_Vector3{get;set;}

		/// <summary>
		/// 值改变时参照的坐标系
		/// </summary>
		public Space space{get;set;}

		/// <summary>
		/// 不受Time.TimeScale时间缩放影响
		/// </summary>
		public bool ignoretimescale{get;set;}

		/// <summary>
		/// 当震动周期结束时将物体旋转为指定的目标物体
		/// </summary>
		Transform IiTweenProperty.looktarget_Transform{get;set;}

		/// <summary>
		/// 当震动周期结束时将物体旋转为指定的目标坐标
		/// </summary>
		Vector3? IiTweenProperty.looktarget_Vector3{get;set;}

		/// <summary>
		/// 旋转动画的持续时长
		/// </summary>
		float?  IiTweenProperty.looktime{get;set;}

		/// <summary>
		/// 动画类型
		/// </summary>
		public iTween.LoopType  looptype{get;set;}
		#endregion

		#region unused attributes

		/// <summary>
		/// These explicit auto-properties complete the interface. They hold values but are hidden
		/// from code typed as ShakeRotation, so they stay at their defaults unless assigned through
		/// the interface.
		/// </summary>
		iTween.NamedValueColor IiTweenProperty.NamedColorValue{get;set;}
		float?  IiTweenProperty.a{get;set;}
		float?  IiTweenProperty.alpha{get;set;}
		float?  IiTweenProperty.amount_float{get;set;}
		AudioClip IiTweenProperty.audioclip{get;set;}
		AudioSource IiTweenProperty.audiosource{get;set;}
		string IiTweenProperty.axis{get;set;}
		float?  IiTweenProperty.b{get;set;}
		Color? IiTweenProperty.color{get;set;}
		iTween.EaseType IiTweenProperty.easetype{get;set;}
		Color? IiTweenProperty.from_Color{get;set;}
		Rect? IiTweenProperty.from_Rect{get;set;}
		Vector2? IiTweenProperty.from_Vector2{get;set;}
		Vector3? IiTweenProperty.from_Vector3{get;set;}
		float?  IiTweenProperty.from_float{get;set;}
		float?  IiTweenProperty.g{get;set;}
		bool IiTweenProperty.includechildren{get;set;}
		/// <summary>
		/// islocal is explicit here, while space is public, so a ShakeRotation chooses its frame
		/// only through space unless a caller goes through the interface.
		/// </summary>
		bool IiTweenProperty.islocal{get;set;}
		float?  IiTweenProperty.lookahead{get;set;}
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
		Transform IiTweenProperty.scale_Transform{get;set;}
		Vector3? IiTweenProperty.scale_Vector3{get;set;}
		float?  IiTweenProperty.speed{get;set;}
		Color? IiTweenProperty.to_Color{get;set;}
		Rect? IiTweenProperty.to_Rect{get;set;}
		Vector2? IiTweenProperty.to_Vector2{get;set;}
		Vector3? IiTweenProperty.to_Vector3{get;set;}
		float?  IiTweenProperty.to_float{get;set;}
		float?  IiTweenProperty.volume{get;set;}

		#endregion

		/// <summary>
		/// Forwards to GetProperties without changes; the public setters are the only way to
		/// influence the result from code that holds this class directly.
		/// </summary>
		public Hashtable ToHastable()
		{
			return this.GetProperties();
		}
	}
}
