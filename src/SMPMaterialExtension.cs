/*
 * Extension methods on Material that pass straight through to Unity's SetFloat, SetInt, GetInt and
 * GetFloat for a named shader property, adding no checks or conversion.
 */
using UnityEngine;

public static class SMPMaterialExtension 
{
    public static void SetFloatValues(this Material _material,string property_nam,float value)
    {
        _material.SetFloat(property_nam, value);
    }

    public static void SetIntValues(this Material _material, string property_nam, int value)
    {
        _material.SetInt(property_nam, value);
    }

    public static int GetIntValues(this Material _material, string property_nam)
    {
       return _material.GetInt(property_nam);
    }

    public static float GetFloatValues(this Material _material, string property_nam)
    {
        return _material.GetFloat(property_nam);
    }
}
