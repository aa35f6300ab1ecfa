/*
 * Describes a scale-add tween as typed properties and converts it to a Hashtable through
 * iTweenProperty.GetProperties. A caller sets amount_Vector3 or the individual axes, plus timing,
 * easing and looping, then calls ToHastable. Every IiTweenProperty member not in the public list
 * is implemented explicitly. Such members are hidden from a ScaleAdd reference, yet store values
 * when set through the interface.
 */
using UnityEngine;
using System;
using System.Collections;

namespace iTManager
{
    public class ScaleAdd : IiTweenProperty
    {
        /// <summary>
        /// The amount comes as one Nullable Vector3, with x, y and z below as separate per-axis
        /// values. Nothing here checks that both are not set together.
        /// </summary>
        public Nullable<Vector3> amount_Vector3 { get; set; }

        public Nullable<float> delay { get; set; }

        public iTween.EaseType easetype { get; set; }

        /// <summary>
        /// A plain bool, so it always has a value and defaults to false.
        /// </summary>
        public bool ignoretimescale { get; set; }

        public iTween.LoopType looptype { get; set; }

        public string name { get; set; }

        public Nullable<float> speed { get; set; }

        public Nullable<float> time { get; set; }

        /// <summary>
        /// Each axis is an independent Nullable float, so an axis left alone stays null.
        /// </summary>
        public Nullable<float> x { get; set; }

        public Nullable<float> y { get; set; }

        public Nullable<float> z { get; set; }

        /// <summary>
        /// Delegates entirely to GetProperties with this object and returns its result.
        /// </summary>
        public Hashtable ToHastable()
        {
            return iTweenProperty.GetProperties(this);
        }

        /// <summary>
        /// Explicit interface implementations begin here. They are accessible only via
        /// IiTweenProperty, and each keeps its own backing value.
        /// </summary>
        iTween.NamedValueColor IiTweenProperty.NamedColorValue { get; set; }

        Nullable<float> IiTweenProperty.a { get; set; }

        Nullable<float> IiTweenProperty.alpha { get; set; }

        Nullable<float> IiTweenProperty.amount_float { get; set; }

        AudioClip IiTweenProperty.audioclip { get; set; }

        AudioSource IiTweenProperty.audiosource { get; set; }

        string IiTweenProperty.axis { get; set; }

        Nullable<float> IiTweenProperty.b { get; set; }

        Nullable<Color> IiTweenProperty.color { get; set; }

        Nullable<Color> IiTweenProperty.from_Color { get; set; }

        Nullable<Rect> IiTweenProperty.from_Rect { get; set; }

        Nullable<Vector2> IiTweenProperty.from_Vector2 { get; set; }

        Nullable<Vector3> IiTweenProperty.from_Vector3 { get; set; }

        Nullable<float> IiTweenProperty.from_float { get; set; }

        Nullable<float> IiTweenProperty.g { get; set; }

        bool IiTweenProperty.includechildren { get; set; }

        /// <summary>
        /// In ScaleAdd, islocal is explicit rather than public, so setting it needs a cast to
        /// IiTweenProperty.
        /// </summary>
        bool IiTweenProperty.islocal { get; set; }

        Nullable<float> IiTweenProperty.lookahead { get; set; }

        Transform IiTweenProperty.looktarget_Transform { get; set; }

        Nullable<Vector3> IiTweenProperty.looktarget_Vector3 { get; set; }

        Nullable<float> IiTweenProperty.looktime { get; set; }

        bool IiTweenProperty.movetopath { get; set; }

        bool IiTweenProperty.orienttopath { get; set; }

        Transform[] IiTweenProperty.path_Transform { get; set; }

        Vector3[] IiTweenProperty.path_Vector3 { get; set; }

        Nullable<float> IiTweenProperty.pitch { get; set; }

        Transform IiTweenProperty.position_Transform { get; set; }

        Nullable<Vector3> IiTweenProperty.position_Vector3 { get; set; }

        Nullable<float> IiTweenProperty.r { get; set; }

        Transform IiTweenProperty.rotation_Transform { get; set; }

        Nullable<Vector3> IiTweenProperty.rotation_Vector3 { get; set; }

        Transform IiTweenProperty.scale_Transform { get; set; }

        Nullable<Vector3> IiTweenProperty.scale_Vector3 { get; set; }

        Space IiTweenProperty.space { get; set; }

        Nullable<Color> IiTweenProperty.to_Color { get; set; }

        Nullable<Rect> IiTweenProperty.to_Rect { get; set; }

        Nullable<Vector2> IiTweenProperty.to_Vector2 { get; set; }

        Nullable<Vector3> IiTweenProperty.to_Vector3 { get; set; }

        Nullable<float> IiTweenProperty.to_float { get; set; }

        Nullable<float> IiTweenProperty.volume { get; set; }
    }
}
