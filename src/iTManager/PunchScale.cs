/*
 * Holds the options of a punch-scale tween and turns them into iTween's Hashtable through
 * iTweenProperty.GetProperties in ToHastable. It offers the same public options as PunchRotation
 * except space, which is hidden here. Hidden members are explicit IiTweenProperty implementations
 * that keep their defaults unless set through that interface. No property checks what it is given.
 */
using UnityEngine;
using static iTween;


namespace iTManager
{
	public class PunchScale : IiTweenProperty
	{
		/// <summary>
		/// Nothing is cached: the table reflects whatever the properties hold at the moment of the
		/// call.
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

		EaseType IiTweenProperty.easetype { get; set; }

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

		/// <summary>
		/// Explicit here, unlike in the other punch and rotate classes, so a PunchScale variable
		/// cannot set the space. If never set, it holds Space's first member.
		/// </summary>
		Space IiTweenProperty.space { get; set; }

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

		/// <summary>
		/// x, y and z are nullable, so an axis never assigned stays null and is told apart from an
		/// explicit 0.
		/// </summary>
		public float? x { get; set; }

		public float? y { get; set; }

		public float? z { get; set; }
	}
}
