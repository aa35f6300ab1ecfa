/*
 * Holds the options of a punch-position tween and turns them into the Hashtable that iTween takes,
 * by passing itself to iTweenProperty.GetProperties in ToHastable. Only the members declared
 * public can be set through a PunchPosition variable. The others are explicit IiTweenProperty
 * implementations: they are hidden unless the object is used through that interface, and if left
 * alone they keep their defaults. All properties are plain auto-properties with no checks, so set
 * them before calling ToHastable.
 */
using UnityEngine;
using static iTween;


namespace iTManager
{
	public class PunchPosition : IiTweenProperty
	{
		/// <summary>
		/// Keeps no copy of an earlier result. Each call hands the values as they are now to
		/// iTweenProperty.GetProperties, which decides the table's keys.
		/// </summary>
		public System.Collections.Hashtable ToHastable()
		{
			return iTweenProperty.GetProperties(this);
		}

		/// <summary>
		/// Explicitly implemented, like every member below that is not marked public: it still
		/// stores a value, but only an IiTweenProperty reference can read or set it.
		/// </summary>
		NamedValueColor IiTweenProperty.NamedColorValue { get; set; }

		float? IiTweenProperty.a { get; set; }

		float? IiTweenProperty.alpha { get; set; }

		float? IiTweenProperty.amount_float { get; set; }

		/// <summary>
		/// Nullable like most options here, so null marks an amount that was never set.
		/// </summary>
		public Vector3? amount_Vector3 { get; set; }

		AudioClip IiTweenProperty.audioclip { get; set; }

		AudioSource IiTweenProperty.audiosource { get; set; }

		/// <summary>
		/// 可为x,y,z
		/// </summary>
		public string axis { get; set; }

		float? IiTweenProperty.b { get; set; }

		Color? IiTweenProperty.color { get; set; }

		public float? delay { get; set; }

		EaseType IiTweenProperty.easetype { get; set; }

		Color? IiTweenProperty.from_Color { get; set; }

		Rect? IiTweenProperty.from_Rect { get; set; }

		Vector2? IiTweenProperty.from_Vector2 { get; set; }

		Vector3? IiTweenProperty.from_Vector3 { get; set; }

		float? IiTweenProperty.from_float { get; set; }

		float? IiTweenProperty.g { get; set; }

		/// <summary>
		/// Not nullable: false stands both for off and for never set.
		/// </summary>
		public bool ignoretimescale { get; set; }

		bool IiTweenProperty.includechildren { get; set; }

		bool IiTweenProperty.islocal { get; set; }

		float? IiTweenProperty.lookahead { get; set; }

		public Transform looktarget_Transform { get; set; }

		public Vector3? looktarget_Vector3 { get; set; }

		public float? looktime { get; set; }

		public LoopType looptype { get; set; }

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

		public Space space { get; set; }

		float? IiTweenProperty.speed { get; set; }

		/// <summary>
		/// 移动时间，默认1s
		/// </summary>
		public float? time { get; set; }

		Color? IiTweenProperty.to_Color { get; set; }

		Rect? IiTweenProperty.to_Rect { get; set; }

		Vector2? IiTweenProperty.to_Vector2 { get; set; }

		Vector3? IiTweenProperty.to_Vector3 { get; set; }

		float? IiTweenProperty.to_float { get; set; }

		float? IiTweenProperty.volume { get; set; }

		public float? x { get; set; }

		public float? y { get; set; }

		public float? z { get; set; }
	}
}
