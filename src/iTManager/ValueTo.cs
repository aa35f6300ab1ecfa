/*
 * Holds the settings for an iTween value tween and turns them into the Hashtable that iTween
 * takes. Callers set the public properties and then call ToHastable. ToHastable hands the object
 * to iTweenProperty.GetProperties, which reads public properties by reflection and keeps only
 * those that are set. Start and end values come in float, Color, Rect, Vector2 and Vector3 forms.
 * GetProperties cuts each of their names at the underscore, so every from_ property maps to the
 * key "from" and every to_ property maps to "to". Because of this, at most one from_ property and
 * at most one to_ property may be non-null. A second one makes Hashtable.Add throw on the
 * duplicate key.
 */
using UnityEngine;
using iTManager;
using System;
using System.Collections;

namespace iTManager
{
	/// <summary>
	/// iTwen処理
	/// </summary>
	public class ValueTo : IiTweenProperty 
	{
		/// <summary>
		/// These members are explicit interface implementations, which the compiler emits as
		/// private. The public-instance reflection in GetProperties does not see them, so they
		/// never reach the Hashtable, whatever they are set to.
		/// </summary>
		System.Nullable<float> IiTweenProperty.volume { get; set; }
		System.Nullable<float> IiTweenProperty.pitch { get; set; }
		/// <summary>
		/// time, delay and speed are public, so each one goes into the Hashtable under its own name
		/// when it is non-null. A null value leaves the key out.
		/// </summary>
		public System.Nullable<float> time { get; set; }
		public System.Nullable<float> delay { get; set; }
		public System.Nullable<float> speed { get; set; }
		System.Nullable<Vector3> IiTweenProperty.amount_Vector3 { get; set; }
		System.Nullable<float> IiTweenProperty.amount_float { get; set; }
		System.Nullable<Vector3> IiTweenProperty.position_Vector3 { get; set; }
		Transform IiTweenProperty.position_Transform { get; set; }
		System.Nullable<Vector3> IiTweenProperty.rotation_Vector3 { get; set; }
		Transform IiTweenProperty.rotation_Transform { get; set; }
		System.Nullable<Vector3> IiTweenProperty.scale_Vector3 { get; set; }
		Transform IiTweenProperty.scale_Transform { get; set; }
		System.Nullable<float> IiTweenProperty.x { get; set; }
		System.Nullable<float> IiTweenProperty.y { get; set; }
		System.Nullable<float> IiTweenProperty.z { get; set; }
		System.Nullable<float> IiTweenProperty.alpha { get; set; }
		System.Nullable<UnityEngine.Color> IiTweenProperty.color { get; set; }
		iTween.NamedValueColor IiTweenProperty.NamedColorValue { get; set; }
		System.Nullable<float> IiTweenProperty.r { get; set; }
		System.Nullable<float> IiTweenProperty.g { get; set; }
		System.Nullable<float> IiTweenProperty.b { get; set; }
		System.Nullable<float> IiTweenProperty.a { get; set; }
		System.Nullable<float> IiTweenProperty.lookahead { get; set; }
		Transform IiTweenProperty.looktarget_Transform { get; set; }
		System.Nullable<Vector3> IiTweenProperty.looktarget_Vector3 { get; set; }
		System.Nullable<float> IiTweenProperty.looktime { get; set; }
		Transform[] IiTweenProperty.path_Transform { get; set; }
		Vector3[] IiTweenProperty.path_Vector3 { get; set; }
		bool IiTweenProperty.movetopath { get; set; }
		bool IiTweenProperty.orienttopath { get; set; }
		Space IiTweenProperty.space { get; set; }
		bool IiTweenProperty.islocal { get; set; }
		AudioClip IiTweenProperty.audioclip { get; set; }
		AudioSource IiTweenProperty.audiosource { get; set; }
		bool IiTweenProperty.includechildren { get; set; }
		string IiTweenProperty.axis { get; set; }

		/// <summary>
		/// iTweenから開始する値
		/// </summary>
		public System.Nullable<float> from_float { get; set; }
		/// <summary>
		/// iTweenから開始する値
		/// </summary>
		public System.Nullable<Color> from_Color { get; set; }
		/// <summary>
		/// iTweenから開始する値
		/// </summary>
		public System.Nullable<Rect> from_Rect { get; set; }
		/// <summary>
		/// iTweenから開始する値
		/// </summary>
		public System.Nullable<Vector2> from_Vector2 { get; set; }
		/// <summary>
		/// iTweenから開始する値
		/// </summary>
		public System.Nullable<Vector3> from_Vector3 { get; set; }
		/// <summary>
		/// iTweenで終了する値
		/// </summary>
		public System.Nullable<float> to_float { get; set; }
		/// <summary>
		/// iTweenで終了する値
		/// </summary>
		public System.Nullable<Color> to_Color { get; set; }
		/// <summary>
		/// iTweenで終了する値
		/// </summary>
		public System.Nullable<Rect> to_Rect { get; set; }
		/// <summary>
		/// iTweenで終了する値
		/// </summary>
		public System.Nullable<Vector2> to_Vector2 { get; set; }
		/// <summary>
		/// iTweenで終了する値
		/// </summary>
		public System.Nullable<Vector3> to_Vector3 { get; set; }

		/// <summary>
		///名前
		/// </summary>		
		public string name { get; set; }

		/// <summary>
		///easeの種類
		/// </summary>
		public iTween.EaseType easetype { get; set; }

		/// <summary>
		///Loopタイプ
		/// </summary>
		public iTween.LoopType looptype { get; set; }

		/// <summary>
		/// ignoretimescale
		/// </summary>
		public bool ignoretimescale { get; set; }

		/// <summary>
		/// ハッシュを返却.
		/// </summary>
		/// <returns></returns>
		public Hashtable ToHastable()
		{			
			// The result holds "from" and "to" from whichever typed properties are set. name is
			// added only when it is non-empty, and easetype and looptype only when they are not
			// none. ignoretimescale is added only when true. For example, from_float = 0 and
			// to_float = 1 with time = 2 give {from: 0, to: 1, time: 2}.
			return iTweenProperty.GetProperties(this);
		}

	}
}
