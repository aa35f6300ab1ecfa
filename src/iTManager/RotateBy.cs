/*
 * Holds the options of a rotate-by tween and turns them into iTween's Hashtable by passing itself
 * to iTweenProperty.GetProperties in ToHastable. Its public members match RotateAdd's. The rest
 * are explicit IiTweenProperty implementations that a RotateBy variable cannot reach; they keep
 * their defaults unless set through the interface. Values are stored as given, with no checks.
 */
using UnityEngine;
using static iTween;


namespace iTManager
{
	public class RotateBy : IiTweenProperty
	{
		/// <summary>
		/// The table is built from the current values on every call, so set the options before
		/// calling.
		/// </summary>
		public System.Collections.Hashtable ToHastable()
		{
			return iTweenProperty.GetProperties(this);
		}

		NamedValueColor IiTweenProperty.NamedColorValue { get; set; }

		float? IiTweenProperty.a { get; set; }

		float? IiTweenProperty.alpha { get; set; }

		float? IiTweenProperty.amount_float { get; set; }

		public Vector3? amount_Vector3 { get; set; }

		AudioClip IiTweenProperty.audioclip { get; set; }

		AudioSource IiTweenProperty.audiosource { get; set; }

		string IiTweenProperty.axis { get; set; }

		float? IiTweenProperty.b { get; set; }

		Color? IiTweenProperty.color { get; set; }

		public float? delay { get; set; }

		/// <summary>
		/// Public here as in RotateAdd, but hidden in the punch classes. Being a plain enum, it is
		/// never null.
		/// </summary>
		public EaseType easetype { get; set; }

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

		public float? speed { get; set; }

		/// <summary>
		/// Null until assigned; this class supplies no default of its own.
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
