/*
 * Describes a camera fade tween as auto-properties and produces a Hashtable by passing itself to
 * iTweenProperty.GetProperties. It shares the public set of CameraFadeFrom: amount_float, delay,
 * easetype, ignoretimescale, looptype, name and time. Every other IiTweenProperty member is
 * explicit, so setting one requires an IiTweenProperty reference.
 */
using System.Collections;
using UnityEngine;

namespace iTManager {
	/// <summary>
	/// No member validates or derives anything; an unassigned nullable reads null and an unassigned
	/// bool reads false.
	/// </summary>
	public class CameraFadeTo : IiTweenProperty {
		iTween.NamedValueColor IiTweenProperty.NamedColorValue { get; set; }
		float? IiTweenProperty.a { get; set; }
		float? IiTweenProperty.alpha { get; set; }
		/// <summary>
		/// Nullable: amount_float unset is null and amount_float = 0.5f stores 0.5; this class
		/// enforces no range on it.
		/// </summary>
		public float? amount_float { get; set; }
		Vector3? IiTweenProperty.amount_Vector3 { get; set; }
		AudioClip IiTweenProperty.audioclip { get; set; }
		AudioSource IiTweenProperty.audiosource { get; set; }
		string IiTweenProperty.axis { get; set; }
		float? IiTweenProperty.b { get; set; }
		Color? IiTweenProperty.color { get; set; }
		public float? delay { get; set; }
		public iTween.EaseType easetype { get; set; }
		Color? IiTweenProperty.from_Color { get; set; }
		Rect? IiTweenProperty.from_Rect { get; set; }
		Vector2? IiTweenProperty.from_Vector2 { get; set; }
		Vector3? IiTweenProperty.from_Vector3 { get; set; }
		float? IiTweenProperty.from_float { get; set; }
		float? IiTweenProperty.g { get; set; }
		/// <summary>
		/// Plain bool, so ignoretimescale is false until set.
		/// </summary>
		public bool ignoretimescale { get; set; }
		bool IiTweenProperty.includechildren { get; set; }
		bool IiTweenProperty.islocal { get; set; }
		float? IiTweenProperty.lookahead { get; set; }
		Transform IiTweenProperty.looktarget_Transform { get; set; }
		Vector3? IiTweenProperty.looktarget_Vector3 { get; set; }
		float? IiTweenProperty.looktime { get; set; }
		public iTween.LoopType looptype { get; set; }
		bool IiTweenProperty.movetopath { get; set; }
		public string name { get; set; }
		bool IiTweenProperty.orienttopath { get; set; }
		Transform[] IiTweenProperty.path_Transform { get; set; }
		Vector3[] IiTweenProperty.path_Vector3 { get; set; }
		float? IiTweenProperty.pitch { get; set; }
		Transform IiTweenProperty.position_Transform { get; set; }
		Vector3? IiTweenProperty.position_Vector3 { get; set; }
		float? IiTweenProperty.r { get; set; }
		Transform IiTweenProperty.rotation_Transform { get; set; }
		Vector3? IiTweenProperty.rotation_Vector3 { get; set; }
		Transform IiTweenProperty.scale_Transform { get; set; }
		Vector3? IiTweenProperty.scale_Vector3 { get; set; }
		Space IiTweenProperty.space { get; set; }
		float? IiTweenProperty.speed { get; set; }
		public float? time { get; set; }
		Color? IiTweenProperty.to_Color { get; set; }
		Rect? IiTweenProperty.to_Rect { get; set; }
		Vector2? IiTweenProperty.to_Vector2 { get; set; }
		Vector3? IiTweenProperty.to_Vector3 { get; set; }
		float? IiTweenProperty.to_float { get; set; }
		float? IiTweenProperty.volume { get; set; }
		float? IiTweenProperty.x { get; set; }
		float? IiTweenProperty.y { get; set; }
		float? IiTweenProperty.z { get; set; }
		public Hashtable ToHastable() {
			// Hands this instance to iTweenProperty.GetProperties and returns its Hashtable
			// unchanged; property changes made afterwards appear only in a later call.
			return iTweenProperty.GetProperties(this);
		}
	}
}
