/*
 * Holds the settings for a look tween and turns them into a Hashtable by passing itself to
 * iTweenProperty.GetProperties. The look target, axis, speed, timing, looping and naming options
 * are public. All other IiTweenProperty members are implemented explicitly, so code holding a
 * LookFrom variable reaches them only through an IiTweenProperty reference.
 */
namespace iTManager
{
	using System.Collections;
	using UnityEngine;

	public class LookFrom : IiTweenProperty
	{
		iTween.NamedValueColor IiTweenProperty.NamedColorValue { get; set; }
		float? IiTweenProperty.a { get; set; }
		float? IiTweenProperty.alpha { get; set; }
		float? IiTweenProperty.amount_float { get; set; }
		Vector3? IiTweenProperty.amount_Vector3 { get; set; }
		AudioClip IiTweenProperty.audioclip { get; set; }
		AudioSource IiTweenProperty.audiosource { get; set; }
		/// <summary>
		/// A free string with no check in this class on what it holds.
		/// </summary>
		public string axis { get; set; }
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
		/// <summary>
		/// looktarget_Transform and looktarget_Vector3 are both public; nothing here stops both
		/// being set at once.
		/// </summary>
		public Transform looktarget_Transform { get; set; }
		public Vector3? looktarget_Vector3 { get; set; }
		float? IiTweenProperty.looktime { get; set; }
		/// <summary>
		/// Not nullable, like easetype, so it holds the enum's 0 member when never set.
		/// </summary>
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
		/// <summary>
		/// speed and time are both public nullable floats, each null until assigned.
		/// </summary>
		public float? speed { get; set; }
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
