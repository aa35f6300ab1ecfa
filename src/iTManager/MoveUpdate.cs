using UnityEngine;
using static iTween;


namespace iTManager
{
	/// <summary>
	/// Settings holder for a move tween that can turn the object toward a target. Only members
	/// declared public here are meant to be set by callers. Every other interface member is
	/// implemented explicitly, so it stays reachable only through an IiTweenProperty reference and
	/// is normally left at its default.
	/// </summary>
	public class MoveUpdate : IiTweenProperty
	{
		/// <summary>
		/// Builds the tween engine's parameter table from this object's property values through
		/// iTweenProperty.GetProperties. Each call returns the table for the current settings, so
		/// change a property before calling again rather than after.
		/// </summary>
		public System.Collections.Hashtable ToHastable()
		{
			return iTweenProperty.GetProperties(this);
		}

		NamedValueColor IiTweenProperty.NamedColorValue { get; set; }

		float? IiTweenProperty.a { get; set; }

		float? IiTweenProperty.alpha { get; set; }

		float? IiTweenProperty.amount_float { get; set; }

		Vector3? IiTweenProperty.amount_Vector3 { get; set; }

		AudioClip IiTweenProperty.audioclip { get; set; }

		AudioSource IiTweenProperty.audiosource { get; set; }

		/// <summary>
		/// 可为x,y,z
		/// </summary>
		public string axis { get; set; }

		float? IiTweenProperty.b { get; set; }

		Color? IiTweenProperty.color { get; set; }

		float? IiTweenProperty.delay { get; set; }

		EaseType IiTweenProperty.easetype { get; set; }

		Color? IiTweenProperty.from_Color { get; set; }

		Rect? IiTweenProperty.from_Rect { get; set; }

		Vector2? IiTweenProperty.from_Vector2 { get; set; }

		Vector3? IiTweenProperty.from_Vector3 { get; set; }

		float? IiTweenProperty.from_float { get; set; }

		float? IiTweenProperty.g { get; set; }

		bool IiTweenProperty.ignoretimescale { get; set; }

		bool IiTweenProperty.includechildren { get; set; }

		/// <summary>
		/// When true, the movement is meant to use local coordinates instead of world coordinates.
		/// This holder exposes no space setting.
		/// </summary>
		public bool islocal { get; set; }

		/// <summary>
		/// lookahead stays hidden here because this holder has no path members for it to act on.
		/// </summary>
		float? IiTweenProperty.lookahead { get; set; }

		/// <summary>
		/// 注视对象，移动结束后，对着此对象，与OrientationTopath 不能同时使用
		/// </summary>
		public Transform looktarget_Transform { get; set; }

		/// <summary>
		/// 注视点，移动结束后，对着此对象，与OrientationTopath 不能同时使用
		/// </summary>
		public Vector3? looktarget_Vector3 { get; set; }

		/// <summary>
		/// 指定旋转方向的时间
		/// </summary>
		public float? looktime { get; set; }

		LoopType IiTweenProperty.looptype { get; set; }

		/// <summary>
		/// Path settings are hidden in this holder, so movement comes only from the position and
		/// x/y/z members.
		/// </summary>
		bool IiTweenProperty.movetopath { get; set; }

		string IiTweenProperty.name { get; set; }

		/// <summary>
		/// 根据当前的路线来旋转物体
		/// </summary>
		public bool orienttopath { get; set; }

		Transform[] IiTweenProperty.path_Transform { get; set; }

		Vector3[] IiTweenProperty.path_Vector3 { get; set; }

		float? IiTweenProperty.pitch { get; set; }

		/// <summary>
		/// The key-value pair where the key is named "position", and the value is of type Transform. The iTweenObject will tween to the position of the supplied transform.
		/// </summary>
		public Transform position_Transform { get; set; }

		/// <summary>
		/// The a key-value pair where the key is named "position", and the value is of type Vector3. The iTweenObject will tween to the Vector3 position supplied.
		/// </summary>
		public Vector3? position_Vector3 { get; set; }

		float? IiTweenProperty.r { get; set; }

		Transform IiTweenProperty.rotation_Transform { get; set; }

		Vector3? IiTweenProperty.rotation_Vector3 { get; set; }

		Transform IiTweenProperty.scale_Transform { get; set; }

		Vector3? IiTweenProperty.scale_Vector3 { get; set; }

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
		/// x, y and z are nullable so that an unset axis can be told apart from a real value of 0.
		/// A null axis is meant to stay where it is.
		/// </summary>
		public float? x { get; set; }

		public float? y { get; set; }

		public float? z { get; set; }
	}
}
