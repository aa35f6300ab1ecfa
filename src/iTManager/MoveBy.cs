/*
 * Collects the options for a move-by tween in auto-properties and turns them into a Hashtable
 * through iTweenProperty.GetProperties. The public members cover the amount (amount_Vector3 or x,
 * y, z), timing, looping, look settings, space, name and axis; the other IiTweenProperty members
 * are explicit and reachable only through the interface. No property checks its value, so
 * ToHastable should follow all assignments.
 */
using System;
using System.Collections;
using UnityEngine;

namespace iTManager
{
	public class MoveBy : IiTweenProperty
	{
		iTween.NamedValueColor IiTweenProperty.NamedColorValue { get; set; }

		Nullable<float> IiTweenProperty.a { get; set; }

		Nullable<float> IiTweenProperty.alpha { get; set; }

		Nullable<float> IiTweenProperty.amount_float { get; set; }

		/// <summary>
		/// Nullable, so an unset amount stays null and differs from a zero vector; this class does
		/// not reconcile it with x, y and z.
		/// </summary>
		public Nullable<Vector3> amount_Vector3 { get; set; }

		AudioClip IiTweenProperty.audioclip { get; set; }

		AudioSource IiTweenProperty.audiosource { get; set; }

		public string axis { get; set; }

		Nullable<float> IiTweenProperty.b { get; set; }

		Nullable<Color> IiTweenProperty.color { get; set; }

		public Nullable<float> delay { get; set; }

		/// <summary>
		/// easetype and looptype are non-nullable enums, so a fresh MoveBy carries their
		/// zero-valued members.
		/// </summary>
		public iTween.EaseType easetype { get; set; }

		Nullable<Color> IiTweenProperty.from_Color { get; set; }

		Nullable<Rect> IiTweenProperty.from_Rect { get; set; }

		Nullable<Vector2> IiTweenProperty.from_Vector2 { get; set; }

		Nullable<Vector3> IiTweenProperty.from_Vector3 { get; set; }

		Nullable<float> IiTweenProperty.from_float { get; set; }

		Nullable<float> IiTweenProperty.g { get; set; }

		public bool ignoretimescale { get; set; }

		bool IiTweenProperty.includechildren { get; set; }

		bool IiTweenProperty.islocal { get; set; }

		Nullable<float> IiTweenProperty.lookahead { get; set; }

		public UnityEngine.Transform looktarget_Transform { get; set; }

		public Nullable<UnityEngine.Vector3> looktarget_Vector3 { get; set; }

		public Nullable<float> looktime { get; set; }

		public iTween.LoopType looptype { get; set; }

		bool IiTweenProperty.movetopath { get; set; }

		public string name { get; set; }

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

		public UnityEngine.Space space { get; set; }

		/// <summary>
		/// speed and time are independent; nothing here clears one when the other is set.
		/// </summary>
		public Nullable<float> speed { get; set; }

		public Nullable<float> time { get; set; }

		Nullable<Color> IiTweenProperty.to_Color { get; set; }

		Nullable<Rect> IiTweenProperty.to_Rect { get; set; }

		Nullable<Vector2> IiTweenProperty.to_Vector2 { get; set; }

		Nullable<Vector3> IiTweenProperty.to_Vector3 { get; set; }

		Nullable<float> IiTweenProperty.to_float { get; set; }

		Nullable<float> IiTweenProperty.volume { get; set; }

		/// <summary>
		/// Separate nullables let a caller set one axis and leave the others null.
		/// </summary>
		public Nullable<float> x { get; set; }

		public Nullable<float> y { get; set; }

		public Nullable<float> z { get; set; }

		/// <summary>
		/// Convert to a hashtable from your own properties.
		/// </summary>
		public Hashtable ToHastable()
		{
			// Passing this as an IiTweenProperty also exposes the explicit members to
			// GetProperties.
			return iTweenProperty.GetProperties(this);
		}
	}
}
