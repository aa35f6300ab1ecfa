/*
 * Holds the settings for an audio tween and turns them into a Hashtable via
 * iTweenProperty.GetProperties. Its public members are the same nine as in AudioFrom: audiosource,
 * delay, easetype, ignoretimescale, looptype, name, pitch, time and volume. Every other
 * IiTweenProperty member is implemented explicitly and can be set only through an IiTweenProperty
 * reference.
 */
using System.Collections;
using UnityEngine;
namespace iTManager {
	/// <summary>
	/// Each property is an auto-property with no checks, so whatever a caller assigns, including
	/// null for audiosource or name, is stored unchanged.
	/// </summary>
	public class AudioTo : IiTweenProperty {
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
		public float? delay { get; set; }
		public iTween.EaseType easetype { get; set; }
		Color? IiTweenProperty.from_Color { get; set; }
		Rect? IiTweenProperty.from_Rect { get; set; }
		Vector2? IiTweenProperty.from_Vector2 { get; set; }
		Vector3? IiTweenProperty.from_Vector3 { get; set; }
		float? IiTweenProperty.from_float { get; set; }
		float? IiTweenProperty.g { get; set; }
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
		/// <summary>
		/// Nullable like pitch and time, so volume = 0f is a stored value, while leaving it unset
		/// keeps null.
		/// </summary>
		public float? volume { get; set; }
		float? IiTweenProperty.x { get; set; }
		float? IiTweenProperty.y { get; set; }
		float? IiTweenProperty.z { get; set; }
		public Hashtable ToHastable() {
			// Passes this instance to iTweenProperty.GetProperties and returns its result
			// directly, so later property changes show up only in a later call.
			return iTweenProperty.GetProperties(this);
		}
	}
}
