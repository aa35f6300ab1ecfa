using System;
using System.Collections;
using UnityEngine;

namespace iTManager
{
	///	<summary>
	///	TweenMoveTo対象のプロパティ.
	///	</summary>
	public class MoveTo : IiTweenProperty
	{
		/// <summary>
		/// MoveTo carries the full set of move options: a position or path target, per-axis values,
		/// islocal, movetopath and the look options. Amount, rotation, scale, space and colour
		/// members are explicit and hidden.
		/// </summary>
		iTween.NamedValueColor IiTweenProperty.NamedColorValue { get; set; }

		Nullable<float> IiTweenProperty.a { get; set; }

		Nullable<float> IiTweenProperty.alpha { get; set; }

		Nullable<float> IiTweenProperty.amount_float { get; set; }

		Nullable<Vector3> IiTweenProperty.amount_Vector3 { get; set; }

		AudioClip IiTweenProperty.audioclip { get; set; }

		AudioSource IiTweenProperty.audiosource { get; set; }

		public string axis { get; set; }

		Nullable<float> IiTweenProperty.b { get; set; }

		Nullable<Color> IiTweenProperty.color { get; set; }

		/// <summary>
		/// The time in seconds the animation will wait before beginning.
		/// </summary>
		public Nullable<float> delay { get; set; }

		/// <summary>
		///	Easing aliases:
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
		///			 easeInOutElastic
		/// </summary>
		public iTween.EaseType easetype { get; set; }

		Nullable<Color> IiTweenProperty.from_Color { get; set; }

		Nullable<Rect> IiTweenProperty.from_Rect { get; set; }

		Nullable<Vector2> IiTweenProperty.from_Vector2 { get; set; }

		Nullable<Vector3> IiTweenProperty.from_Vector3 { get; set; }

		Nullable<float> IiTweenProperty.from_float { get; set; }

		Nullable<float> IiTweenProperty.g { get; set; }

		/// <summary>
		/// Whether or not to ignore Time.timescale.
		/// </summary>
		public bool ignoretimescale { get; set; }

		bool IiTweenProperty.includechildren { get; set; }

		/// <summary>
		/// The target and path are read in local coordinates when true and in world coordinates
		/// when false.
		/// </summary>
		public bool islocal { get; set; }

		/// <summary>
		/// Applies only to Look type events.  Whether or not to orient the transform along the path while looking at the target.
		/// </summary>
		public Nullable<float> lookahead { get; set; }

		/// <summary>
		/// A target object to point towards.
		/// </summary>
		public UnityEngine.Transform looktarget_Transform { get; set; }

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

		/// <summary>
		/// orienttopath has no effect unless this is true.
		/// </summary>
		public bool movetopath { get; set; }

		/// <summary>
		/// The name the tween will be named.  Useful for stopping iTween via name (iTween.StopByName(“tweenName”)).
		/// </summary>
		public string name { get; set; }

		/// <summary>
		/// Whether or not to orient the transform along the path while moving.  Requires movetopath to also be set to true.
		/// </summary>
		public bool orienttopath { get; set; }

		/// <summary>
		/// An array of objects for the transform to follow.  MoveTo and LookTo take either an array of vectors (Vector3[]) or an array of transforms (Transform[]).
		/// </summary>
		public UnityEngine.Transform[] path_Transform { get; set; }

		public UnityEngine.Vector3[] path_Vector3 { get; set; }

		Nullable<float> IiTweenProperty.pitch { get; set; }

		/// <summary>
		/// A target object for MoveTo to travel to.  Use “position” in your iTween.Hash().
		/// </summary>
		public UnityEngine.Transform position_Transform { get; set; }

		/// <summary>
		/// The point form of the target. Give either this or position_Transform, not both.
		/// </summary>
		public Nullable<UnityEngine.Vector3> position_Vector3 { get; set; }

		Nullable<float> IiTweenProperty.r { get; set; }

		UnityEngine.Transform IiTweenProperty.rotation_Transform { get; set; }

		Nullable<UnityEngine.Vector3> IiTweenProperty.rotation_Vector3 { get; set; }

		UnityEngine.Transform IiTweenProperty.scale_Transform { get; set; }

		Nullable<UnityEngine.Vector3> IiTweenProperty.scale_Vector3 { get; set; }

		UnityEngine.Space IiTweenProperty.space { get; set; }

		/// <summary>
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
		/// Absolute target values per axis. A null axis is left where it is.
		/// </summary>
		public Nullable<float> x { get; set; }

		public Nullable<float> y { get; set; }

		public Nullable<float> z { get; set; }

		/// <summary>
		/// Convert to a hashtable from your own properties.
		/// </summary>
		public Hashtable ToHastable()
		{
			// The table is built from this instance's properties by the shared GetProperties
			// helper.
			return iTweenProperty.GetProperties(this);
		}
	}
}
