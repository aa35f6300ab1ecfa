using System.Collections;
using UnityEngine;
using UnityEngine.UI;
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

	/// <summary>
	/// Settings holder for a punch (shake) on position. The amount, the look-at target, the space
	/// and the timing settings are public.
	/// </summary>
	public class PunchPosition : IiTweenProperty
	{
		public System.Collections.Hashtable ToHastable()
		{
			return iTweenProperty.GetProperties(this);
		}

		NamedValueColor IiTweenProperty.NamedColorValue { get; set; }

		float? IiTweenProperty.a { get; set; }

		float? IiTweenProperty.alpha { get; set; }

		float? IiTweenProperty.amount_float { get; set; }

		/// <summary>
		/// The size of the punch on each axis. As a Vector3 it can carry a different strength per
		/// axis, for example (0.5, 0, 0) to shake only along x.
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
		/// When true, the tween is meant to run on real time and ignore Time.timeScale, so it keeps
		/// playing while the game is paused with a timescale of 0.
		/// </summary>
		public bool ignoretimescale { get; set; }

		bool IiTweenProperty.includechildren { get; set; }

		/// <summary>
		/// islocal is hidden here, so the public space member is the only way this holder picks its
		/// coordinate frame.
		/// </summary>
		bool IiTweenProperty.islocal { get; set; }

		float? IiTweenProperty.lookahead { get; set; }

		public Transform looktarget_Transform { get; set; }

		public Vector3? looktarget_Vector3 { get; set; }

		public float? looktime { get; set; }

		/// <summary>
		/// LoopType is a non-nullable enum, so it always has a value. If the caller sets nothing,
		/// it is the enum's first member.
		/// </summary>
		public LoopType looptype { get; set; }

		bool IiTweenProperty.movetopath { get; set; }

		/// <summary>
		/// name is meant to give this tween a label that it can be found or stopped by later.
		/// Leaving it null means the tween gets no label.
		/// </summary>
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
		/// Space is a non-nullable Unity enum, so it is never null. Left unset it holds its default
		/// member, Space.World.
		/// </summary>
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

	/// <summary>
	/// Settings holder for a punch on rotation. Unlike PunchPosition, it hides axis and all the
	/// look-at members, so a rotation punch cannot be limited to one axis or aimed at a target
	/// through this class.
	/// </summary>
	public class PunchRotation:IiTweenProperty
	{
		public System.Collections.Hashtable ToHastable()
		{
			return iTweenProperty.GetProperties(this);
		}

		NamedValueColor IiTweenProperty.NamedColorValue { get; set; }

		float? IiTweenProperty.a { get; set; }

		float? IiTweenProperty.alpha { get; set; }

		float? IiTweenProperty.amount_float { get; set; }

		/// <summary>
		/// The rotation punch amount on each axis, meant as angles, for example (0, 30, 0) to shake
		/// around y.
		/// </summary>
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

	/// <summary>
	/// Settings holder for a punch on scale. It hides space, axis and all the look-at members, so
	/// only the amount, the x/y/z values and the timing and loop settings are passed on.
	/// </summary>
	public class PunchScale : IiTweenProperty
	{
		public System.Collections.Hashtable ToHastable()
		{
			return iTweenProperty.GetProperties(this);
		}

		NamedValueColor IiTweenProperty.NamedColorValue { get; set; }

		float? IiTweenProperty.a { get; set; }

		float? IiTweenProperty.alpha { get; set; }

		float? IiTweenProperty.amount_float { get; set; }

		/// <summary>
		/// The scale punch amount on each axis, for example (0.2, 0.2, 0.2) for an even pulse.
		/// </summary>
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

		public float? x { get; set; }

		public float? y { get; set; }

		public float? z { get; set; }
	}

	/// <summary>
	/// Settings holder for adding rotation on top of the current rotation. It is the first holder
	/// in this file to expose easetype and speed.
	/// </summary>
	public class RotateAdd : IiTweenProperty
	{
		public System.Collections.Hashtable ToHastable()
		{
			return iTweenProperty.GetProperties(this);
		}

		NamedValueColor IiTweenProperty.NamedColorValue { get; set; }

		float? IiTweenProperty.a { get; set; }

		float? IiTweenProperty.alpha { get; set; }

		float? IiTweenProperty.amount_float { get; set; }

		/// <summary>
		/// The rotation to add on each axis. For example, with a current y rotation of 90, adding
		/// (0, 45, 0) ends at a y rotation of 135.
		/// </summary>
		public Vector3? amount_Vector3 { get; set; }

		AudioClip IiTweenProperty.audioclip { get; set; }

		AudioSource IiTweenProperty.audiosource { get; set; }

		string IiTweenProperty.axis { get; set; }

		float? IiTweenProperty.b { get; set; }

		Color? IiTweenProperty.color { get; set; }

		public float? delay { get; set; }

		/// <summary>
		/// EaseType is a non-nullable enum, so it always has a value. If the caller sets nothing,
		/// it is the enum's first member.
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

		/// <summary>
		/// speed and time both decide how long the tween runs. Set only one of them, because which
		/// one wins is up to the engine.
		/// </summary>
		public float? speed { get; set; }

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

	/// <summary>
	/// Settings holder for rotating by a step. It exposes the same public members as RotateAdd, and
	/// only the table it feeds tells the two apart.
	/// </summary>
	public class RotateBy : IiTweenProperty
	{
		public System.Collections.Hashtable ToHastable()
		{
			return iTweenProperty.GetProperties(this);
		}

		NamedValueColor IiTweenProperty.NamedColorValue { get; set; }

		float? IiTweenProperty.a { get; set; }

		float? IiTweenProperty.alpha { get; set; }

		float? IiTweenProperty.amount_float { get; set; }

		/// <summary>
		/// The rotation step on each axis. Its units are those the engine uses for this tween, so
		/// check them before swapping values between this class and RotateAdd.
		/// </summary>
		public Vector3? amount_Vector3 { get; set; }

		AudioClip IiTweenProperty.audioclip { get; set; }

		AudioSource IiTweenProperty.audiosource { get; set; }

		string IiTweenProperty.axis { get; set; }

		float? IiTweenProperty.b { get; set; }

		Color? IiTweenProperty.color { get; set; }

		public float? delay { get; set; }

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
		/// Unlike the other holders, this time member carries no stated default of 1 second.
		/// Leaving it null passes no duration at all.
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
