/*
 * Holds the settings for a colour tween and turns them into a Hashtable by passing itself to
 * iTweenProperty.GetProperties. Only the colour, channel, timing, looping, naming and child
 * options are public. Every other IiTweenProperty member is implemented explicitly, so code
 * holding a ColorTo variable cannot set it and reaches it only through an IiTweenProperty
 * reference.
 */
namespace iTManager
{
	using System.Collections;
	using UnityEngine;

	public class ColorTo : IiTweenProperty
	{
		/// <summary>
		/// NamedColorValue is not nullable, so an instance that never sets it still carries the
		/// enum's value 0 rather than null.
		/// </summary>
		public iTween.NamedValueColor NamedColorValue { get; set; }
		/// <summary>
		/// The channels r, g, b and a are nullable floats that stay null until assigned, alongside
		/// the whole colour in color.
		/// </summary>
		public float? a { get; set; }
		float? IiTweenProperty.alpha { get; set; }
		float? IiTweenProperty.amount_float { get; set; }
		Vector3? IiTweenProperty.amount_Vector3 { get; set; }
		AudioClip IiTweenProperty.audioclip { get; set; }
		AudioSource IiTweenProperty.audiosource { get; set; }
		string IiTweenProperty.axis { get; set; }
		public float? b { get; set; }
		public Color? color { get; set; }
		public float? delay { get; set; }
		/// <summary>
		/// easetype and looptype are not nullable, so they always hold a value, the enum's 0 member
		/// when never set, unlike the nullable delay and time.
		/// </summary>
		public iTween.EaseType easetype { get; set; }
		Color? IiTweenProperty.from_Color { get; set; }
		Rect? IiTweenProperty.from_Rect { get; set; }
		Vector2? IiTweenProperty.from_Vector2 { get; set; }
		Vector3? IiTweenProperty.from_Vector3 { get; set; }
		float? IiTweenProperty.from_float { get; set; }
		public float? g { get; set; }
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
		public float? r { get; set; }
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
        /// Passes the object as it stands at the call to iTweenProperty.GetProperties and returns
        /// the Hashtable it builds.
        /// </summary>
        public Hashtable ToHastable() { return iTweenProperty.GetProperties(this); }
	}
}
