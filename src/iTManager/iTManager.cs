namespace iTManager
{
	using System.Collections;
	using UnityEngine;

	/// <summary>
	/// Options for a colour tween toward a target. The class implements the whole IiTweenProperty
	/// interface. Only the members this effect uses are public. The rest are explicit interface
	/// members, so they can be set only after a cast to IiTweenProperty.
	/// </summary>
	public class ColorTo : IiTweenProperty
	{
		/// <summary>
		/// Kept alongside color and the r, g, b, a channels, so a colour can be given in more than
		/// one form on the same object.
		/// </summary>
		public iTween.NamedValueColor NamedColorValue { get; set; }
		/// <summary>
		/// The nullable channels let an unset value stay null, distinct from 0. For example,
		/// setting only a = 0.5 leaves r, g and b null rather than 0.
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
		/// <summary>
		/// Null means no delay was set, which is distinct from an explicit 0.
		/// </summary>
		public float? delay { get; set; }
		public iTween.EaseType easetype { get; set; }
		Color? IiTweenProperty.from_Color { get; set; }
		Rect? IiTweenProperty.from_Rect { get; set; }
		Vector2? IiTweenProperty.from_Vector2 { get; set; }
		Vector3? IiTweenProperty.from_Vector3 { get; set; }
		float? IiTweenProperty.from_float { get; set; }
		public float? g { get; set; }
		/// <summary>
		/// A plain bool cannot be left unset. It is always false unless assigned, and it is passed
		/// along as false.
		/// </summary>
		public bool ignoretimescale { get; set; }
		public bool includechildren { get; set; }
		bool IiTweenProperty.islocal { get; set; }
		float? IiTweenProperty.lookahead { get; set; }
		Transform IiTweenProperty.looktarget_Transform { get; set; }
		Vector3? IiTweenProperty.looktarget_Vector3 { get; set; }
		float? IiTweenProperty.looktime { get; set; }
		/// <summary>
		/// A non-nullable enum always holds a value, so a fresh object carries the enum's default
		/// loop type.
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
		public float? r { get; set; }
		Transform IiTweenProperty.rotation_Transform { get; set; }
		Vector3? IiTweenProperty.rotation_Vector3 { get; set; }
		Transform IiTweenProperty.scale_Transform { get; set; }
		Vector3? IiTweenProperty.scale_Vector3 { get; set; }
		/// <summary>
		/// Space is non-nullable too, so even this hidden member always holds a value.
		/// </summary>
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
        /// Builds the table from this object through the interface. That call can therefore also
        /// read the explicitly implemented members, which is why the hidden members must stay on
        /// the class.
        /// </summary>
        public Hashtable ToHastable() { return iTweenProperty.GetProperties(this); }
	}

	/// <summary>
	/// Options for a colour update that runs every frame. Unlike ColorTo, delay, easetype,
	/// looptype, ignoretimescale and name are hidden here, so callers cannot set them without a
	/// cast.
	/// </summary>
	public class ColorUpdate : IiTweenProperty
	{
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
		/// Hidden for the update variant, but still present because the interface requires it.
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
		/// time is the only timing option exposed on this update variant.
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
        /// Reads every interface member, public or hidden, from this object.
        /// </summary>
        public Hashtable ToHastable() { return iTweenProperty.GetProperties(this); }
	}

	/// <summary>
	/// Options for fading from a given alpha back to the current one. It exposes both alpha and
	/// amount_float. NamedColorValue is public here but hidden on FadeUpdate.
	/// </summary>
	public class FadeFrom : IiTweenProperty
	{
		public iTween.NamedValueColor NamedColorValue { get; set; }
		/// <summary>
		/// The per-channel a is hidden. The fade level is given through alpha or amount_float
		/// instead.
		/// </summary>
		float? IiTweenProperty.a { get; set; }
		/// <summary>
		/// Null leaves alpha unset, which is distinct from fully transparent (0).
		/// </summary>
		public float? alpha { get; set; }
		/// <summary>
		/// A second way to give the fade level. Both it and alpha can be set at once, and each is
		/// carried separately.
		/// </summary>
		public float? amount_float { get; set; }
		Vector3? IiTweenProperty.amount_Vector3 { get; set; }
		AudioClip IiTweenProperty.audioclip { get; set; }
		AudioSource IiTweenProperty.audiosource { get; set; }
		string IiTweenProperty.axis { get; set; }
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
		/// <summary>
		/// Assigning true here asks for the fade to cover child objects as well. It defaults to
		/// false.
		/// </summary>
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
        /// The same conversion as the other option sets. The table reflects whatever is stored,
        /// including hidden members.
        /// </summary>
        public Hashtable ToHastable() { return iTweenProperty.GetProperties(this); }
	}

	/// <summary>
	/// Options for fading to a given alpha. Its public members match FadeFrom's, so the two can be
	/// filled in the same way.
	/// </summary>
	public class FadeTo : IiTweenProperty
	{
		public iTween.NamedValueColor NamedColorValue { get; set; }
		float? IiTweenProperty.a { get; set; }
		/// <summary>
		/// Null leaves alpha unset, which is distinct from 0.
		/// </summary>
		public float? alpha { get; set; }
		public float? amount_float { get; set; }
		Vector3? IiTweenProperty.amount_Vector3 { get; set; }
		AudioClip IiTweenProperty.audioclip { get; set; }
		AudioSource IiTweenProperty.audiosource { get; set; }
		string IiTweenProperty.axis { get; set; }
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
        /// Reads every interface member, public or hidden, from this object.
        /// </summary>
        public Hashtable ToHastable() { return iTweenProperty.GetProperties(this); }
	}

	/// <summary>
	/// Options for a per-frame fade update. Only alpha, includechildren and time are public.
	/// NamedColorValue, delay, easetype, looptype and name are hidden.
	/// </summary>
	public class FadeUpdate : IiTweenProperty
	{
		/// <summary>
		/// Hidden here, unlike on the other fade and colour types. Setting it therefore requires a
		/// cast to IiTweenProperty.
		/// </summary>
		iTween.NamedValueColor IiTweenProperty.NamedColorValue { get; set; }
		float? IiTweenProperty.a { get; set; }
		/// <summary>
		/// The only fade-level option exposed on this type. amount_float is hidden.
		/// </summary>
		public float? alpha { get; set; }
		float? IiTweenProperty.amount_float { get; set; }
		Vector3? IiTweenProperty.amount_Vector3 { get; set; }
		AudioClip IiTweenProperty.audioclip { get; set; }
		AudioSource IiTweenProperty.audiosource { get; set; }
		string IiTweenProperty.axis { get; set; }
		float? IiTweenProperty.b { get; set; }
		Color? IiTweenProperty.color { get; set; }
		float? IiTweenProperty.delay { get; set; }
		iTween.EaseType IiTweenProperty.easetype { get; set; }
		Color? IiTweenProperty.from_Color { get; set; }
		Rect? IiTweenProperty.from_Rect { get; set; }
		Vector2? IiTweenProperty.from_Vector2 { get; set; }
		Vector3? IiTweenProperty.from_Vector3 { get; set; }
		float? IiTweenProperty.from_float { get; set; }
		float? IiTweenProperty.g { get; set; }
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
        /// Reads every interface member, public or hidden, from this object.
        /// </summary>
        public Hashtable ToHastable() { return iTweenProperty.GetProperties(this); }	}

	/// <summary>
	/// Options for turning an object from a look direction back to its current facing. The target
	/// can be a Transform or a fixed point. Timing can be given as time or speed.
	/// </summary>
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
		/// A string restricting rotation to one axis. Null leaves it unset.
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
		/// The Transform target and the Vector3 target are separate members. Both can be set at the
		/// same time, since nothing here makes them exclusive.
		/// </summary>
		public Transform looktarget_Transform { get; set; }
		/// <summary>
		/// Nullable, so leaving it null distinguishes "no point given" from the world origin.
		/// </summary>
		public Vector3? looktarget_Vector3 { get; set; }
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
		/// <summary>
		/// Public here but hidden on the fade and colour types. Both speed and time can hold values
		/// together.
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
        /// Reads every interface member, public or hidden, from this object.
        /// </summary>
        public Hashtable ToHastable() { return iTweenProperty.GetProperties(this); }
	}
}
