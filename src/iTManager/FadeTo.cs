/*
 * Holds the settings for a fade tween and turns them into a Hashtable through
 * iTweenProperty.GetProperties. Its public members match FadeFrom's: fade amount, named colour,
 * timing, looping, naming and child options. Every other IiTweenProperty member is implemented
 * explicitly and is reachable only through an IiTweenProperty reference.
 */
namespace iTManager
{
	using System.Collections;
	using UnityEngine;

	public class FadeTo : IiTweenProperty
	{
		public iTween.NamedValueColor NamedColorValue { get; set; }
		float? IiTweenProperty.a { get; set; }
		/// <summary>
		/// alpha and amount_float are both public nullable floats; each stays null until assigned,
		/// and this class does not stop both being set.
		/// </summary>
		public float? alpha { get; set; }
		public float? amount_float { get; set; }
		Vector3? IiTweenProperty.amount_Vector3 { get; set; }
		AudioClip IiTweenProperty.audioclip { get; set; }
		AudioSource IiTweenProperty.audiosource { get; set; }
		string IiTweenProperty.axis { get; set; }
		float? IiTweenProperty.b { get; set; }
		/// <summary>
		/// The whole colour and the single channels are explicit, so a FadeTo variable cannot set
		/// them.
		/// </summary>
		Color? IiTweenProperty.color { get; set; }
		public float? delay { get; set; }
		/// <summary>
		/// easetype and looptype are not nullable, so an unset instance holds each enum's 0 member.
		/// </summary>
		public iTween.EaseType easetype { get; set; }
		Color? IiTweenProperty.from_Color { get; set; }
		Rect? IiTweenProperty.from_Rect { get; set; }
		Vector2? IiTweenProperty.from_Vector2 { get; set; }
		Vector3? IiTweenProperty.from_Vector3 { get; set; }
		float? IiTweenProperty.from_float { get; set; }
		float? IiTweenProperty.g { get; set; }
		public bool ignoretimescale { get; set; }
		public bool includechildren { get; set; }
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
        /// <summary>
        /// Returns the Hashtable iTweenProperty.GetProperties builds from this object as it stands
        /// at the call.
        /// </summary>
        public Hashtable ToHastable() { return iTweenProperty.GetProperties(this); }
	}
}
