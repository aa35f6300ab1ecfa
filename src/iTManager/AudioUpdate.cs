/*
 * Carries the settings for an audio update as auto-properties and hands itself to
 * iTweenProperty.GetProperties to build a Hashtable. It exposes fewer public members than
 * AudioFrom and AudioTo: only audiosource, pitch, time and volume. The remaining IiTweenProperty
 * members, the timing and looping ones included, are explicit and reachable only through an
 * IiTweenProperty cast.
 */
using System.Collections;
using UnityEngine;
namespace iTManager {
	/// <summary>
	/// Every member keeps its default until assigned: null for nullables and references, false for
	/// bools.
	/// </summary>
	public class AudioUpdate : IiTweenProperty {
		iTween.NamedValueColor IiTweenProperty.NamedColorValue { get; set; }
		float? IiTweenProperty.a { get; set; }
		float? IiTweenProperty.alpha { get; set; }
		float? IiTweenProperty.amount_float { get; set; }
		Vector3? IiTweenProperty.amount_Vector3 { get; set; }
		AudioClip IiTweenProperty.audioclip { get; set; }
		public AudioSource audiosource { get; set; }
		string IiTweenProperty.axis { get; set; }
		float? IiTweenProperty.b { get; set; }
		Color? IiTweenProperty.color { get; set; }
		/// <summary>
		/// Unlike in AudioFrom and AudioTo, delay, easetype, ignoretimescale, looptype and name are
		/// explicit here, so code typed as AudioUpdate cannot set them without casting.
		/// </summary>
		float? IiTweenProperty.delay { get; set; }
		iTween.EaseType IiTweenProperty.easetype { get; set; }
		Color? IiTweenProperty.from_Color { get; set; }
		Rect? IiTweenProperty.from_Rect { get; set; }
		Vector2? IiTweenProperty.from_Vector2 { get; set; }
		Vector3? IiTweenProperty.from_Vector3 { get; set; }
		float? IiTweenProperty.from_float { get; set; }
		float? IiTweenProperty.g { get; set; }
		bool IiTweenProperty.ignoretimescale { get; set; }
		bool IiTweenProperty.includechildren { get; set; }
		bool IiTweenProperty.islocal { get; set; }
		float? IiTweenProperty.lookahead { get; set; }
		Transform IiTweenProperty.looktarget_Transform { get; set; }
		Vector3? IiTweenProperty.looktarget_Vector3 { get; set; }
		float? IiTweenProperty.looktime { get; set; }
		iTween.LoopType IiTweenProperty.looptype { get; set; }
		bool IiTweenProperty.movetopath { get; set; }
		string IiTweenProperty.name { get; set; }
		bool IiTweenProperty.orienttopath { get; set; }
		Transform[] IiTweenProperty.path_Transform { get; set; }
		Vector3[] IiTweenProperty.path_Vector3 { get; set; }
		/// <summary>
		/// Nullable, so pitch left unset reads null and pitch = 1f reads 1; this class enforces no
		/// range on it.
		/// </summary>
		public float? pitch { get; set; }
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
		public float? volume { get; set; }
		float? IiTweenProperty.x { get; set; }
		float? IiTweenProperty.y { get; set; }
		float? IiTweenProperty.z { get; set; }
		public Hashtable ToHastable() {
			// Returns the Hashtable from iTweenProperty.GetProperties unchanged; this class stores
			// no copy, so each call sees the current values.
			return iTweenProperty.GetProperties(this);
		}
	}
}
