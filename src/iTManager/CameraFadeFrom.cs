/*
 * Holds the settings for a camera fade tween and converts them to a Hashtable through
 * iTweenProperty.GetProperties. Its public members are amount_float, delay, easetype,
 * ignoretimescale, looptype, name and time. Unlike in the audio types, the audio members stay
 * explicit. Any other IiTweenProperty member can be set only through an IiTweenProperty reference.
 */
using System.Collections;
using UnityEngine;
namespace iTManager {
	/// <summary>
	/// Values are stored as assigned by plain auto-properties; nothing here checks ranges or
	/// rejects null.
	/// </summary>
	public class CameraFadeFrom : IiTweenProperty {
		iTween.NamedValueColor IiTweenProperty.NamedColorValue { get; set; }
		float? IiTweenProperty.a { get; set; }
		float? IiTweenProperty.alpha { get; set; }
		/// <summary>
		/// The only amount member made public here; amount_Vector3 stays explicit. Being nullable,
		/// an unset amount reads null, while amount_float = 0f stores 0.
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
		/// <summary>
		/// volume, like audiosource and pitch, is explicit in this class although it is public in
		/// AudioFrom, AudioTo and AudioUpdate.
		/// </summary>
		float? IiTweenProperty.volume { get; set; }
		float? IiTweenProperty.x { get; set; }
		float? IiTweenProperty.y { get; set; }
		float? IiTweenProperty.z { get; set; }
		public Hashtable ToHastable() {
			// Returns whatever GetProperties builds from this instance, without keeping a copy.
			return iTweenProperty.GetProperties(this);
		}
	}
}
