using System;
using System.Collections;
using UnityEngine;

namespace iTManager
{
	///	<summary>
	///	TweenMoveAdd対象のプロパティ.
	///	</summary>
	public class MoveAdd : IiTweenProperty
	{
		/// <summary>
		/// MoveAdd exposes the amount, the per-axis x, y and z offsets, timing, easing, looping,
		/// space and look options. Path, position and colour members are explicit and hidden.
		/// </summary>
		iTween.NamedValueColor IiTweenProperty.NamedColorValue { get; set; }

		Nullable<float> IiTweenProperty.a { get; set; }

		Nullable<float> IiTweenProperty.alpha { get; set; }

		Nullable<float> IiTweenProperty.amount_float { get; set; }

		/// <summary>
		/// Amount added to current position. Overrides movetopath. Defaults to your transform.position modified by x, y, z parameters.
		/// </summary>
		public Nullable<Vector3> amount_Vector3 { get; set; }

		AudioClip IiTweenProperty.audioclip { get; set; }

		AudioSource IiTweenProperty.audiosource { get; set; }

		public string axis { get; set; }

		Nullable<float> IiTweenProperty.b { get; set; }

		Nullable<Color> IiTweenProperty.color { get; set; }

		/// <summary>
		/// Null means no delay is set, which keeps it apart from an explicit zero.
		/// </summary>
		public Nullable<float> delay { get; set; }

		/// <summary>
		/// Easing aliases:
		/// linear
		///			 easeInQuad
		///			 easeOutQuad
		///			 easeInOutQuad
		///			 easeInCubic
		///			 easeOutCubic
		///			 easeInOutCubic
		///			 easeInQuart
		///			 easeOutQuart
		///			 easeInOutQuart
		///			 easeInQuint
		///			 easeOutQuint
		///			 easeInOutQuint
		///			 easeInSine
		///			 easeOutSine
		///			 easeInOutSine
		///			 easeInExpo
		///			 easeOutExpo
		///			 easeInOutExpo
		///			 easeInCirc
		///			 easeOutCirc
		///			 easeInOutCirc
		///			 easeInBounce
		///			 easeOutBounce
		///			 easeInOutBounce
		///			 easeInBack
		///			 easeOutBack
		///			 easeInOutBack
		///			 easeInElastic
		///			 easeOutElastic
		///			 easeInOutElastic </summary>
		public iTween.EaseType easetype { get; set; }

		Nullable<Color> IiTweenProperty.from_Color { get; set; }

		Nullable<Rect> IiTweenProperty.from_Rect { get; set; }

		Nullable<Vector2> IiTweenProperty.from_Vector2 { get; set; }

		Nullable<Vector3> IiTweenProperty.from_Vector3 { get; set; }

		Nullable<float> IiTweenProperty.from_float { get; set; }

		Nullable<float> IiTweenProperty.g { get; set; }

		/// <summary>
		/// Whether or not to ignore Time.timescale.  If set to true the animation will take the same amount of real time to compelte regardless of Time.timescale.
		///
		/// ※デフォルト値はfalseです。超大事。
		/// </summary>
		public bool ignoretimescale { get; set; }

		bool IiTweenProperty.includechildren { get; set; }

		bool IiTweenProperty.islocal { get; set; }

		/// <summary>
		/// Applies only to Look type events.  Whether or not to orient the transform along the path while looking at the target.
		/// </summary>
		Nullable<float> IiTweenProperty.lookahead { get; set; }

		/// <summary>
		/// A target object to point towards.
		/// </summary>
		public UnityEngine.Transform looktarget_Transform { get; set; }

		/// <summary>
		/// Point form of the look target. Use it instead of looktarget_Transform, not together with
		/// it.
		/// </summary>
		public Nullable<UnityEngine.Vector3> looktarget_Vector3 { get; set; }

		/// <summary>
		/// The time in seconds the object will take to look at the target.  Does not apply if you are setting move speed instead.
		/// </summary>
		public Nullable<float> looktime { get; set; }

		/// <summary>
		/// Whether to rewind, pingPong or loop the tween.
		///
		/// LoopType
		/// none - Do not loop iTween.  One shot only.
		/// loop - Do loop iTween.  Start back at the beginning once finished.
		/// pingPong - Do loop iTween. Go back and forth between the start and end.
		/// </summary>
		public iTween.LoopType looptype { get; set; }

		bool IiTweenProperty.movetopath { get; set; }

		/// <summary>
		/// The name the tween will be named.  Useful for stopping iTween via name (iTween.StopByName(“tweenName”)).
		/// </summary>
		public string name { get; set; }

		/// <summary>
		/// Whether or not to orient the transform along the path while moving.
		/// </summary>
		public bool orienttopath { get; set; }

		UnityEngine.Transform[] IiTweenProperty.path_Transform { get; set; }

		UnityEngine.Vector3[] IiTweenProperty.path_Vector3 { get; set; }

		Nullable<float> IiTweenProperty.pitch { get; set; }

		UnityEngine.Transform IiTweenProperty.position_Transform { get; set; }

		Nullable<UnityEngine.Vector3> IiTweenProperty.position_Vector3 { get; set; }

		Nullable<float> IiTweenProperty.r { get; set; }

		UnityEngine.Transform IiTweenProperty.rotation_Transform { get; set; }

		Nullable<UnityEngine.Vector3> IiTweenProperty.rotation_Vector3 { get; set; }

		UnityEngine.Transform IiTweenProperty.scale_Transform { get; set; }

		Nullable<UnityEngine.Vector3> IiTweenProperty.scale_Vector3 { get; set; }

		/// <summary>
		/// Specify the Space the object is moved around in.
		/// </summary>
		/// <remarks>
		/// 実体はSpaceクラスによる格納がされており利用できない値を見れません。
		/// </remarks>
		public UnityEngine.Space space { get; set; }

		/// <summary>
		/// 移動速度が渡された場合はTimeとspeedから計算して自動的に値が算出されます。
		/// A value in units per second.  Overrides time.
		/// </summary>
		public Nullable<float> speed { get; set; }

		/// <summary>
		/// The time in seconds the animation will take to complete. （And time begins after it's returned to iTween.）
		/// </summary>
		public Nullable<float> time { get; set; }

		Nullable<Color> IiTweenProperty.to_Color { get; set; }

		Nullable<Rect> IiTweenProperty.to_Rect { get; set; }

		Nullable<Vector2> IiTweenProperty.to_Vector2 { get; set; }

		Nullable<Vector3> IiTweenProperty.to_Vector3 { get; set; }

		Nullable<float> IiTweenProperty.to_float { get; set; }

		Nullable<float> IiTweenProperty.volume { get; set; }

		/// <summary>
		/// The amount added to your current x, y, z values.  Does not fire if amount_Vector3 is specified.
		/// </summary>
		public Nullable<float> x { get; set; }

		public Nullable<float> y { get; set; }

		public Nullable<float> z { get; set; }

		/// <summary>
		/// Convert to a hashtable from your own properties.
		/// </summary>
		public Hashtable ToHastable()
		{
			return iTweenProperty.GetProperties(this);
		}
	}
}
