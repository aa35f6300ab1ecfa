/*
 * Carries the settings for a rotate-update call and turns them into a Hashtable through
 * iTweenProperty.GetProperties. Its public surface is smaller than that of the other tween
 * classes. Only time, islocal, the two rotation forms and the three axis values are public. Delay,
 * easing, looping, name, speed and timescale handling are explicit IiTweenProperty members here. A
 * caller sets the public values and then calls ToHastable.
 */
using UnityEngine;
using System;
using System.Collections;

namespace iTManager
{
    public class RotateUpdate : IiTweenProperty
    {
        /// <summary>
        /// Nullable: a duration left unset stays null rather than 0.
        /// </summary>
        public Nullable<float> time { get; set; }

        /// <summary>
        /// Defaults to false until a caller sets it.
        /// </summary>
        public bool islocal { get; set; }

        /// <summary>
        /// Rotation can be supplied as a Transform or as a Vector3. The class does not check that
        /// only one is set.
        /// </summary>
        public Transform rotation_Transform { get; set; }

        public Nullable<Vector3> rotation_Vector3 { get; set; }

        public Nullable<float> x { get; set; }

        public Nullable<float> y { get; set; }

        public Nullable<float> z { get; set; }

        /// <summary>
        /// Hands this instance to GetProperties and returns the resulting Hashtable unchanged.
        /// </summary>
        public Hashtable ToHastable()
        {
            return iTweenProperty.GetProperties(this);
        }

        /// <summary>
        /// The members from here on are explicit interface implementations, reachable only through
        /// an IiTweenProperty reference. As auto-properties, they still hold whatever is assigned
        /// to them that way.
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

        /// <summary>
        /// Here delay, along with easetype, looptype, name, speed and ignoretimescale, is explicit.
        /// Code holding a RotateUpdate therefore cannot set it without a cast to IiTweenProperty.
        /// </summary>
        Nullable<float> IiTweenProperty.delay { get; set; }

        iTween.EaseType IiTweenProperty.easetype { get; set; }

        Nullable<Color> IiTweenProperty.from_Color { get; set; }

        Nullable<Rect> IiTweenProperty.from_Rect { get; set; }

        Nullable<Vector2> IiTweenProperty.from_Vector2 { get; set; }

        Nullable<Vector3> IiTweenProperty.from_Vector3 { get; set; }

        Nullable<float> IiTweenProperty.from_float { get; set; }

        Nullable<float> IiTweenProperty.g { get; set; }

        bool IiTweenProperty.ignoretimescale { get; set; }

        bool IiTweenProperty.includechildren { get; set; }

        Nullable<float> IiTweenProperty.lookahead { get; set; }

        Transform IiTweenProperty.looktarget_Transform { get; set; }

        Nullable<Vector3> IiTweenProperty.looktarget_Vector3 { get; set; }

        Nullable<float> IiTweenProperty.looktime { get; set; }

        iTween.LoopType IiTweenProperty.looptype { get; set; }

        bool IiTweenProperty.movetopath { get; set; }

        string IiTweenProperty.name { get; set; }

        bool IiTweenProperty.orienttopath { get; set; }

        Transform[] IiTweenProperty.path_Transform { get; set; }

        Vector3[] IiTweenProperty.path_Vector3 { get; set; }

        Nullable<float> IiTweenProperty.pitch { get; set; }

        Transform IiTweenProperty.position_Transform { get; set; }

        Nullable<Vector3> IiTweenProperty.position_Vector3 { get; set; }

        Nullable<float> IiTweenProperty.r { get; set; }

        Transform IiTweenProperty.scale_Transform { get; set; }

        Nullable<Vector3> IiTweenProperty.scale_Vector3 { get; set; }

        Space IiTweenProperty.space { get; set; }

        Nullable<float> IiTweenProperty.speed { get; set; }

        Nullable<Color> IiTweenProperty.to_Color { get; set; }

        Nullable<Rect> IiTweenProperty.to_Rect { get; set; }

        Nullable<Vector2> IiTweenProperty.to_Vector2 { get; set; }

        Nullable<Vector3> IiTweenProperty.to_Vector3 { get; set; }

        Nullable<float> IiTweenProperty.to_float { get; set; }

        Nullable<float> IiTweenProperty.volume { get; set; }
    }
}
