/*
 * Gathers the settings for a position shake into nullable properties and produces a Hashtable from
 * them through ToHastable. The public members cover time, delay, the per-axis x, y and z amounts
 * or a combined amount_Vector3, and a name. They also cover the time-scale and local-position
 * flags, a look target given as a Transform or a Vector3 with its looktime, the loop type, a shake
 * axis string and orienttopath. Unlike the scale classes, this class exposes no easetype, space or
 * speed. Those, like the rest of IiTweenProperty, are explicit implementations reachable only
 * through the interface.
 */
using System.Collections;
using UnityEngine;

namespace iTManager
{
	/// <summary>
	/// 位置随机震动
	/// </summary>
	public class ShakePosition:IiTweenProperty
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
		/// 不受Time.TimeScale时间缩放影响
		/// </summary>
		public bool ignoretimescale{get;set;}

		/// <summary>
		/// 设置使用localPosition值进行插值计算
		/// </summary>
		public bool islocal{get;set;}

		/// <summary>
		/// 当震动周期结束时将物体旋转为指定的目标物体
		/// </summary>
		public Transform looktarget_Transform{get;set;}

		/// <summary>
		/// 当震动周期结束时将物体旋转为指定的目标坐标
		/// </summary>
		public Vector3? looktarget_Vector3{get;set;}

		/// <summary>
		/// 旋转动画的持续时长
		/// </summary>
		public float?  looktime{get;set;}

		/// <summary>
		/// 动画类型
		/// </summary>
		public iTween.LoopType  looptype{get;set;}

		/// <summary>
		/// 指定的震动轴向
		/// </summary>
		public string axis{get;set;}

		/// <summary>
		/// 朝向路径方向
		/// </summary>
		public bool orienttopath{get;set;}
		#endregion

		#region unused attributes

		/// <summary>
		/// These explicit implementations satisfy IiTweenProperty. Code holding a ShakePosition
		/// cannot see them, so they keep null, false or default enum values unless they are set
		/// through an interface reference.
		/// </summary>
		iTween.NamedValueColor IiTweenProperty.NamedColorValue{get;set;}
		float?  IiTweenProperty.a{get;set;}
		float?  IiTweenProperty.alpha{get;set;}
		float?  IiTweenProperty.amount_float{get;set;}
		AudioClip IiTweenProperty.audioclip{get;set;}
		AudioSource IiTweenProperty.audiosource{get;set;}
		float?  IiTweenProperty.b{get;set;}
		Color? IiTweenProperty.color{get;set;}
		/// <summary>
		/// easetype is in this region rather than among the public members, so an ease cannot be
		/// chosen through this class's own members.
		/// </summary>
		iTween.EaseType IiTweenProperty.easetype{get;set;}
		Color? IiTweenProperty.from_Color{get;set;}
		Rect? IiTweenProperty.from_Rect{get;set;}
		Vector2? IiTweenProperty.from_Vector2{get;set;}
		Vector3? IiTweenProperty.from_Vector3{get;set;}
		float?  IiTweenProperty.from_float{get;set;}
		float?  IiTweenProperty.g{get;set;}
		bool IiTweenProperty.includechildren{get;set;}
		float?  IiTweenProperty.lookahead{get;set;}
		bool IiTweenProperty.movetopath{get;set;}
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
		Space IiTweenProperty.space{get;set;}
		float?  IiTweenProperty.speed{get;set;}
		Color? IiTweenProperty.to_Color{get;set;}
		Rect? IiTweenProperty.to_Rect{get;set;}
		Vector2? IiTweenProperty.to_Vector2{get;set;}
		Vector3? IiTweenProperty.to_Vector3{get;set;}
		float?  IiTweenProperty.to_float{get;set;}
		float?  IiTweenProperty.volume{get;set;}

		#endregion

		/// <summary>
		/// Returns the table that GetProperties builds from this instance; assign the properties
		/// first, because this method only forwards the call.
		/// </summary>
		public Hashtable ToHastable()
		{
			return this.GetProperties();
		}
	}
}
