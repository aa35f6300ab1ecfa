/*
 * Gathers the settings for one rotate-from tween as typed properties and hands them to iTween as a
 * Hashtable. A caller creates the object, sets the public properties it needs, then calls
 * ToHastable, which passes this instance to iTweenProperty.GetProperties and returns that
 * Hashtable. Every other IiTweenProperty member is implemented explicitly, so it stays off the
 * class's public surface but still stores a value when set through the interface.
 */
using UnityEngine;
using System;
using System.Collections;

namespace iTManager
{
    public class RotateFrom : IiTweenProperty
    {
        /// <summary>
        /// Nullable, so an unset delay stays null and can be told apart from a delay of 0.
        /// </summary>
        public Nullable<float> delay { get; set; }

        public iTween.EaseType easetype { get; set; }

        /// <summary>
        /// A plain bool, so it reads false until set, unlike the Nullable members, which start as
        /// null.
        /// </summary>
        public bool ignoretimescale { get; set; }

        public bool islocal { get; set; }

        public iTween.LoopType looptype { get; set; }

        public string name { get; set; }

        /// <summary>
        /// Rotation can be given as a Transform or as a Vector3. This class does not check that
        /// only one of them is set.
        /// </summary>
        public Transform rotation_Transform { get; set; }

        public Nullable<Vector3> rotation_Vector3 { get; set; }

        public Nullable<float> speed { get; set; }

        public Nullable<float> time { get; set; }

        /// <summary>
        /// x, y and z are separate Nullable floats, so each axis can be left null on its own.
        /// </summary>
        public Nullable<float> x { get; set; }

        public Nullable<float> y { get; set; }

        public Nullable<float> z { get; set; }

        /// <summary>
        /// Does no work itself: the whole object goes to GetProperties, and the result comes back
        /// unchanged.
        /// </summary>
        public Hashtable ToHastable()
        {
            return iTweenProperty.GetProperties(this);
        }

        /// <summary>
        /// From here on the members are explicit interface implementations. They are reachable only
        /// through an IiTweenProperty reference, yet as auto-properties they keep any value set
        /// that way.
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
