/*
 * Holds colour settings for an updating colour tween and turns them into a Hashtable through
 * iTweenProperty.GetProperties. Its public surface is ColorTo's without the scheduling options:
 * only the colour value, the single channels, includechildren and time are public, and every other
 * IiTweenProperty member is explicit, reachable only through an IiTweenProperty reference.
 */
namespace iTManager
{
	using System.Collections;
	using UnityEngine;

	public class ColorUpdate : IiTweenProperty
	{
		/// <summary>
		/// Not nullable, so an unset instance carries the enum's value 0.
		/// </summary>
		public iTween.NamedValueColor NamedColorValue { get; set; }
		public float? a { get; set; }
		float? IiTweenProperty.alpha { get; set; }
		float? IiTweenProperty.amount_float { get; set; }
		Vector3? IiTweenProperty.amount_Vector3 { get; set; }
		AudioClip IiTweenProperty.audioclip { get; set; }
		AudioSource IiTweenProperty.audiosource { get; set; }
		string IiTweenProperty.axis { get; set; }
		public float? b { get; set; }
		public Color? color { get; set; }
		/// <summary>
		/// Unlike ColorTo, delay, easetype, ignoretimescale, looptype and name are explicit here,
		/// so a ColorUpdate variable cannot set them.
		/// </summary>
		float? IiTweenProperty.delay { get; set; }
		iTween.EaseType IiTweenProperty.easetype { get; set; }
		Color? IiTweenProperty.from_Color { get; set; }
		Rect? IiTweenProperty.from_Rect { get; set; }
		Vector2? IiTweenProperty.from_Vector2 { get; set; }
		Vector3? IiTweenProperty.from_Vector3 { get; set; }
		float? IiTweenProperty.from_float { get; set; }
		public float? g { get; set; }
		bool IiTweenProperty.ignoretimescale { get; set; }
		public bool includechildren { get; set; }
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
		float? IiTweenProperty.pitch { get; set; }
		Transform IiTweenProperty.position_Transform { get; set; }
		Vector3? IiTweenProperty.position_Vector3 { get; set; }
		public float? r { get; set; }
		Transform IiTweenProperty.rotation_Transform { get; set; }
		Vector3? IiTweenProperty.rotation_Vector3 { get; set; }
		Transform IiTweenProperty.scale_Transform { get; set; }
		Vector3? IiTweenProperty.scale_Vector3 { get; set; }
		Space IiTweenProperty.space { get; set; }
		float? IiTweenProperty.speed { get; set; }
		/// <summary>
		/// time is the one timing value left public; it stays null until assigned.
		/// </summary>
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
        /// <summary>
        /// Returns the Hashtable iTweenProperty.GetProperties builds from this object at the moment
        /// of the call.
        /// </summary>
        public Hashtable ToHastable() { return iTweenProperty.GetProperties(this); }
	}
}
