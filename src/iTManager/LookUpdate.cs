/*
 * Holds the settings for a look-update tween in auto-properties and hands the whole object to
 * iTweenProperty.GetProperties to build a Hashtable. Only axis, the two look targets and time are
 * public; each other IiTweenProperty member is implemented explicitly and can be set only after
 * casting to the interface. No property checks or links its value, so assignments must come before
 * ToHastable.
 */
using System;
using System.Collections;
using UnityEngine;

namespace iTManager
{
	///	<summary>
	///	TweenLookUpdate対象のプロパティ.
	///	</summary>
	public class LookUpdate : IiTweenProperty
	{
		/// <summary>
		/// Explicit interface members like this one satisfy IiTweenProperty without adding to
		/// LookUpdate's public surface.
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
		/// delay, easetype, ignoretimescale and looptype are interface-only here, so through the
		/// public API they stay null, the zero-valued enum member and false.
		/// </summary>
		Nullable<float> IiTweenProperty.delay { get; set; }

		iTween.EaseType IiTweenProperty.easetype { get; set; }

		Nullable<Color> IiTweenProperty.from_Color { get; set; }

		Nullable<Rect> IiTweenProperty.from_Rect { get; set; }

		Nullable<Vector2> IiTweenProperty.from_Vector2 { get; set; }

		Nullable<Vector3> IiTweenProperty.from_Vector3 { get; set; }

		Nullable<float> IiTweenProperty.from_float { get; set; }

		Nullable<float> IiTweenProperty.g { get; set; }

		bool IiTweenProperty.ignoretimescale { get; set; }

		bool IiTweenProperty.includechildren { get; set; }

		bool IiTweenProperty.islocal { get; set; }

		Nullable<float> IiTweenProperty.lookahead { get; set; }

		/// <summary>
		/// A target object to point towards.
		/// </summary>
		public UnityEngine.Transform looktarget_Transform { get; set; }

		/// <summary>
		/// Both target forms start unset, and this class does not choose between them when both are
		/// assigned.
		/// </summary>
		public Nullable<UnityEngine.Vector3> looktarget_Vector3 { get; set; }

		/// <summary>
		/// The time in seconds the object will take to look at the target.
		/// </summary>
		Nullable<float> IiTweenProperty.looktime { get; set; }

		iTween.LoopType IiTweenProperty.looptype { get; set; }

		bool IiTweenProperty.movetopath { get; set; }

		string IiTweenProperty.name { get; set; }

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
		/// Unlike time, speed cannot be set on a plain LookUpdate reference.
		/// </summary>
		Nullable<float> IiTweenProperty.speed { get; set; }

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
			// Passes this instance as an IiTweenProperty, which puts the interface-only members
			// within reach of GetProperties even though LookUpdate callers cannot see them.
			return iTweenProperty.GetProperties(this);
		}
	}
}
