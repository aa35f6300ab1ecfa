/*
 * Holds the settings for playing an audio clip as properties and converts them to a Hashtable
 * through ToHastable. Only delay, audioclip, audiosource, volume and pitch are public. The
 * remaining commented members include time, the x, y and z amounts, name, space, looktarget and
 * looptype, and they are explicit interface implementations like those in the unused region. Code
 * holding a Stab can therefore set only the audio settings and the delay, while every other value
 * stays null, false or the zero value of its enum unless assigned through an IiTweenProperty
 * reference.
 */
using System.Collections;
using UnityEngine;

namespace iTManager
{
	/// <summary>
	/// 播放声音
	/// </summary>
	public class Stab:IiTweenProperty
	{
		#region public attributes

		/// <summary>
		/// 时长
		/// </summary>
		float?  IiTweenProperty.time{get;set;}

		/// <summary>
		/// 延迟
		/// </summary>
		public float?  delay{get;set;}

		/// <summary>
		/// x方向的震动量
		/// </summary>
		float?  IiTweenProperty.x{get;set;}

		/// <summary>
		/// y方向的震动量
		/// </summary>
		float?  IiTweenProperty.y{get;set;}

		/// <summary>
		/// z方向的震动量
		/// </summary>
		float?  IiTweenProperty.z{get;set;}

		/// <summary>
		/// 名称
		/// </summary>
		string IiTweenProperty.name{get;set;}

		/// <summary>
		/// 震动量
		/// </summary>
		Vector3? IiTweenProperty.amount_Vector3{get;set;}

		/// <summary>
		/// 值改变时参照的坐标系
		/// </summary>
		Space IiTweenProperty.space{get;set;}

		/// <summary>
		/// 不受Time.TimeScale时间缩放影响
		/// </summary>
		bool IiTweenProperty.ignoretimescale{get;set;}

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
		iTween.LoopType  IiTweenProperty.looptype{get;set;}

		/// <summary>
		/// 播放时的音频剪辑
		/// </summary>
		public AudioClip audioclip{get;set;}

		/// <summary>
		/// 播放音频所用的AudioSource组件
		/// </summary>
		public AudioSource audiosource{get;set;}

		/// <summary>
		/// 音量
		/// </summary>
		public float?  volume{get;set;}

		/// <summary>
		/// 音调
		/// </summary>
		public float?  pitch{get;set;}
		#endregion

		#region unused attributes

		/// <summary>
		/// These explicit auto-properties satisfy the rest of the interface. None of them can be
		/// reached from the Stab type itself, and each one stays at its default unless it is
		/// written through the interface.
		/// </summary>
		iTween.NamedValueColor IiTweenProperty.NamedColorValue{get;set;}
		float?  IiTweenProperty.a{get;set;}
		float?  IiTweenProperty.alpha{get;set;}
		float?  IiTweenProperty.amount_float{get;set;}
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
		bool IiTweenProperty.islocal{get;set;}
		float?  IiTweenProperty.lookahead{get;set;}
		bool IiTweenProperty.movetopath{get;set;}
		bool IiTweenProperty.orienttopath{get;set;}
		Transform[] IiTweenProperty.path_Transform{get;set;}
		Vector3[] IiTweenProperty.path_Vector3{get;set;}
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

		#endregion

		/// <summary>
		/// Passes this instance to GetProperties and returns the resulting table; set the audio
		/// members first, since this method adds no values of its own.
		/// </summary>
		public Hashtable ToHastable()
		{
			// Any change to which values go into the table belongs in GetProperties, because this
			// class only forwards to it.
			return this.GetProperties();
		}
	}
}
