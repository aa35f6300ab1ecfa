/*
 * Holds the settings for a scale-from tween and converts them into a Hashtable by handing the
 * instance to iTweenProperty.GetProperties. A caller sets the public properties it needs,
 * typically a scale target and a duration or speed, then calls ToHastable. Members of
 * IiTweenProperty that are not public here are explicit implementations. They are hidden from a
 * ScaleFrom reference but still backed by storage when reached through the interface.
 */
using UnityEngine;
using System;
using System.Collections;

namespace iTManager
{
    public class ScaleFrom : IiTweenProperty
    {
        /// <summary>
        /// Nullable, so an unset delay is null instead of 0.
        /// </summary>
        public Nullable<float> delay { get; set; }

        public iTween.EaseType easetype { get; set; }

        /// <summary>
        /// A plain bool that reads false until set.
        /// </summary>
        public bool ignoretimescale { get; set; }

        public iTween.LoopType looptype { get; set; }

        public string name { get; set; }

        /// <summary>
        /// The scale target has two forms, a Transform and a Vector3. Either or both can be
        /// assigned, since nothing here checks that only one is used.
        /// </summary>
        public Transform scale_Transform { get; set; }

        public Nullable<Vector3> scale_Vector3 { get; set; }

        public Nullable<float> speed { get; set; }

        public Nullable<float> time { get; set; }

        /// <summary>
        /// Each axis is a separate Nullable float and stays null unless assigned.
        /// </summary>
        public Nullable<float> x { get; set; }

        public Nullable<float> y { get; set; }

        public Nullable<float> z { get; set; }

        /// <summary>
        /// Does no conversion itself: GetProperties receives this object, and its Hashtable is
        /// returned as is.
        /// </summary>
        public Hashtable ToHastable()
        {
            return iTweenProperty.GetProperties(this);
        }

        /// <summary>
        /// Explicit interface implementations follow. They are reachable only through
        /// IiTweenProperty, and as auto-properties they keep any value assigned that way.
        /// </summary>
        iTween.NamedValueColor IiTweenProperty.NamedColorValue { get; set; }

        Nullable<float> IiTweenProperty.a { get; set; }

        Nullable<float> IiTweenProperty.alpha { get; set; }

        Nullable<float> IiTweenProperty.amount_float { get; set; }

        Nullable<Vector3> IiTweenProperty.amount_Vector3 { get; set; }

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

        Space IiTweenProperty.space { get; set; }

        Nullable<Color> IiTweenProperty.to_Color { get; set; }

        Nullable<Rect> IiTweenProperty.to_Rect { get; set; }

        Nullable<Vector2> IiTweenProperty.to_Vector2 { get; set; }

        Nullable<Vector3> IiTweenProperty.to_Vector3 { get; set; }

        Nullable<float> IiTweenProperty.to_float { get; set; }

        Nullable<float> IiTweenProperty.volume { get; set; }
    }
}
