/*
 * Describes, as one interface, a bag of iTween animation settings that an implementation can turn
 * into a Hashtable. Most value settings are nullable, so null can mean "not given" separately from
 * zero. Several settings appear twice under one base name with a type suffix, so one slot can hold
 * different kinds of value.
 */
using System;
using System.Collections;
using UnityEngine;
using Object = UnityEngine.Object;

namespace iTManager
{
    #region #Resources / Interfaces
    public interface IiTweenProperty
    {
        /// <summary>
        /// The interface fixes neither the keys written nor how unset or duplicate-typed members
        /// are handled.
        /// </summary>
        Hashtable ToHastable();

        // Gets / Sets
        iTween.NamedValueColor NamedColorValue { get; set; }
        /// <summary>
        /// Nullable floats let null stand apart from an explicit 0.
        /// </summary>
        float? a { get; set; }
        float? alpha { get; set; }
        float? amount_float { get; set; }
        /// <summary>
        /// amount is declared as both float and Vector3; nothing here says which wins if both are
        /// set.
        /// </summary>
        Vector3? amount_Vector3 { get; set; }
        AudioClip audioclip { get; set; }
        AudioSource audiosource { get; set; }
        string axis { get; set; }
        float? b { get; set; }
        Color? color { get; set; }
        float? delay { get; set; }
        iTween.EaseType easetype { get; set; }
        Color? from_Color { get; set; }
        Rect? from_Rect { get; set; }
        Vector2? from_Vector2 { get; set; }
        Vector3? from_Vector3 { get; set; }
        float? from_float { get; set; }
        float? g { get; set; }
        /// <summary>
        /// These bools and the enum-typed members have no null state, unlike the nullable ones.
        /// </summary>
        bool ignoretimescale { get; set; }
        bool includechildren { get; set; }
        bool islocal { get; set; }
        float? lookahead { get; set; }
        Transform looktarget_Transform { get; set; }
        Vector3? looktarget_Vector3 { get; set; }
        float? looktime { get; set; }
        iTween.LoopType looptype { get; set; }
        bool movetopath { get; set; }
        string name { get; set; }
        bool orienttopath { get; set; }
        /// <summary>
        /// path is declared as either a Transform array or a Vector3 array.
        /// </summary>
        Transform[] path_Transform { get; set; }
        Vector3[] path_Vector3 { get; set; }
        float? pitch { get; set; }
        Transform position_Transform { get; set; }
        Vector3? position_Vector3 { get; set; }
        float? r { get; set; }

        Transform rotation_Transform { get; set; }
        Vector3? rotation_Vector3 { get; set; }
        Transform scale_Transform { get; set; }
        Vector3? scale_Vector3 { get; set; }
        Space space { get; set; }
        float? speed { get; set; }
        float? time { get; set; }
        Color? to_Color { get; set; }
        Rect? to_Rect { get; set; }
        Vector2? to_Vector2 { get; set; }
        Vector3? to_Vector3 { get; set; }
        float? to_float { get; set; }
        float? volume { get; set; }
        float? x { get; set; }
        float? y { get; set; }
        float? z { get; set; }
    }
    #endregion
}
