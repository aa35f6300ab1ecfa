using System;
using System.Collections;
using UnityEngine;

namespace iTManager
{
	///	<summary>
	///	TweenLookTo対象のプロパティ.
	///	</summary>
	public class LookTo : IiTweenProperty
	{
		/// <summary>
		/// Every IiTweenProperty member this class does not use is implemented explicitly, so it is
		/// hidden from callers of LookTo and only reachable through the interface. The public
		/// members are the options a look-to tween accepts.
		/// </summary>
		iTween.NamedValueColor IiTweenProperty.NamedColorValue { get; set; }

		Nullable<float> IiTweenProperty.a { get; set; }

		Nullable<float> IiTweenProperty.alpha { get; set; }

		Nullable<float> IiTweenProperty.amount_float { get; set; }

		Nullable<Vector3> IiTweenProperty.amount_Vector3 { get; set; }

		AudioClip IiTweenProperty.audioclip { get; set; }

		AudioSource IiTweenProperty.audiosource { get; set; }

		/// <summary>
		/// Rotation is limited to this axis when set. Left null, the look is not restricted to one
		/// axis.
		/// </summary>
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
		/// Whether or not to ignore Time.timescale.
		/// </summary>
		public bool ignoretimescale { get; set; }

		bool IiTweenProperty.includechildren { get; set; }

		bool IiTweenProperty.islocal { get; set; }

		Nullable<float> IiTweenProperty.lookahead { get; set; }

		/// <summary>
		/// A target object to point towards.
		/// </summary>
		public UnityEngine.Transform looktarget_Transform { get; set; }

		/// <summary>
		/// A second way to give the target, as a point instead of a Transform. Set only one of
		/// looktarget_Transform and looktarget_Vector3, since which one wins is left to
		/// GetProperties and the engine.
		/// </summary>
		public Nullable<UnityEngine.Vector3> looktarget_Vector3 { get; set; }

		/// <summary>
		/// The time in seconds the object will take to look at the target.
		/// </summary>
		Nullable<float> IiTweenProperty.looktime { get; set; }

		/// <summary>
		/// Whether to rewind, pingPong or loop the tween.
		/// </summary>
		/// <remarks>LoopType
		/// none - Do not loop iTween.  One shot only.
		/// loop - Do loop iTween.  Start back at the beginning once finished.
		/// pingPong - Do loop iTween. Go back and forth between the start and end.</remarks>
		public iTween.LoopType looptype { get; set; }

		bool IiTweenProperty.movetopath { get; set; }

		/// <summary>
		/// The tween can later be found and stopped by this name. Null leaves the tween unnamed.
		/// </summary>
		public string name { get; set; }

		bool IiTweenProperty.orienttopath { get; set; }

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

		Nullable<float> IiTweenProperty.x { get; set; }

		Nullable<float> IiTweenProperty.y { get; set; }

		Nullable<float> IiTweenProperty.z { get; set; }

		/// <summary>
		/// Convert to a hashtable from your own properties.
		/// </summary>
		public Hashtable ToHastable()
		{
			// GetProperties works on the instance as an IiTweenProperty, so the table reflects
			// only what was assigned here. Explicit members this class never sets stay at their
			// defaults.
			return iTweenProperty.GetProperties(this);
		}
	}
}
