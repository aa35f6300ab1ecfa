/*
 * Gathers the settings for a color tween in auto-properties and converts them to a Hashtable
 * through iTweenProperty.GetProperties. It exposes more public members than the audio and
 * camera-fade types: the color itself, its r, g, b and a channels, NamedColorValue and
 * includechildren, along with delay, easetype, ignoretimescale, looptype, name and time. All other
 * IiTweenProperty members are explicit and can be set only through an IiTweenProperty reference.
 */
using System.Collections;
using UnityEngine;

namespace iTManager {
	public class ColorFrom : IiTweenProperty {
		public iTween.NamedValueColor NamedColorValue {
			get;
			set;
		}

		/// <summary>
		/// a, r, g and b are separate nullable floats next to color; each unset channel stays null,
		/// and nothing in this class ties them to color or to each other.
		/// </summary>
		public float? a {
			get;
			set;
		}

		float? IiTweenProperty.alpha {
			get;
			set;
		}

		float? IiTweenProperty.amount_float {
			get;
			set;
		}

		Vector3? IiTweenProperty.amount_Vector3 {
			get;
			set;
		}

		AudioClip IiTweenProperty.audioclip {
			get;
			set;
		}

		AudioSource IiTweenProperty.audiosource {
			get;
			set;
		}

		string IiTweenProperty.axis {
			get;
			set;
		}

		public float? b {
			get;
			set;
		}

		/// <summary>
		/// Nullable, so color unset reads null; setting it leaves r, g, b and a as they were.
		/// </summary>
		public Color? color {
			get;
			set;
		}

		public float? delay {
			get;
			set;
		}

		public iTween.EaseType easetype {
			get;
			set;
		}

		Color? IiTweenProperty.from_Color {
			get;
			set;
		}

		Rect? IiTweenProperty.from_Rect {
			get;
			set;
		}

		Vector2? IiTweenProperty.from_Vector2 {
			get;
			set;
		}

		Vector3? IiTweenProperty.from_Vector3 {
			get;
			set;
		}

		float? IiTweenProperty.from_float {
			get;
			set;
		}

		public float? g {
			get;
			set;
		}

		public bool ignoretimescale {
			get;
			set;
		}

		/// <summary>
		/// Public here though explicit in the audio and camera-fade types; as a plain bool it is
		/// false until assigned.
		/// </summary>
		public bool includechildren {
			get;
			set;
		}

		bool IiTweenProperty.islocal {
			get;
			set;
		}

		float? IiTweenProperty.lookahead {
			get;
			set;
		}

		Transform IiTweenProperty.looktarget_Transform {
			get;
			set;
		}

		Vector3? IiTweenProperty.looktarget_Vector3 {
			get;
			set;
		}

		float? IiTweenProperty.looktime {
			get;
			set;
		}

		public iTween.LoopType looptype {
			get;
			set;
		}

		bool IiTweenProperty.movetopath {
			get;
			set;
		}

		public string name {
			get;
			set;
		}

		bool IiTweenProperty.orienttopath {
			get;
			set;
		}

		Transform[] IiTweenProperty.path_Transform {
			get;
			set;
		}

		Vector3[] IiTweenProperty.path_Vector3 {
			get;
			set;
		}

		float? IiTweenProperty.pitch {
			get;
			set;
		}

		Transform IiTweenProperty.position_Transform {
			get;
			set;
		}

		Vector3? IiTweenProperty.position_Vector3 {
			get;
			set;
		}

		public float? r {
			get;
			set;
		}

		Transform IiTweenProperty.rotation_Transform {
			get;
			set;
		}

		Vector3? IiTweenProperty.rotation_Vector3 {
			get;
			set;
		}

		Transform IiTweenProperty.scale_Transform {
			get;
			set;
		}

		Vector3? IiTweenProperty.scale_Vector3 {
			get;
			set;
		}

		Space IiTweenProperty.space {
			get;
			set;
		}

		float? IiTweenProperty.speed {
			get;
			set;
		}

		public float? time {
			get;
			set;
		}

		Color? IiTweenProperty.to_Color {
			get;
			set;
		}

		Rect? IiTweenProperty.to_Rect {
			get;
			set;
		}

		Vector2? IiTweenProperty.to_Vector2 {
			get;
			set;
		}

		Vector3? IiTweenProperty.to_Vector3 {
			get;
			set;
		}

		float? IiTweenProperty.to_float {
			get;
			set;
		}

		float? IiTweenProperty.volume {
			get;
			set;
		}

		float? IiTweenProperty.x {
			get;
			set;
		}

		float? IiTweenProperty.y {
			get;
			set;
		}

		float? IiTweenProperty.z {
			get;
			set;
		}

		//convertToHash
		public Hashtable ToHastable() {
			// Returns the helper's Hashtable directly; values set through the public members and
			// values set through an IiTweenProperty cast live on the same instance it receives.
			return iTweenProperty.GetProperties(this);
		}
	}
}
