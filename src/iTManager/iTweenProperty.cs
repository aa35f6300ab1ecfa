/*
 * Builds an iTween argument Hashtable from an object's public instance properties by reflection.
 * Each property is added only if its value differs from a default, so unset settings are left out
 * of the table.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Linq;
using System.Reflection;
using System.Linq.Expressions;

namespace iTManager
{
	public static class iTweenProperty
	{
		public static System.Collections.Hashtable GetProperties(this IiTweenProperty pro)
		{
			Hashtable h = new Hashtable();

			foreach (var p in pro.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
			{
				// The key is cut at the first underscore, so "position_Vector3" becomes
				// "position".
				string key = p.Name;
				object val = p.GetValue(pro, null);
				Type type = p.PropertyType;

				//nullableはySonを使っていてハジかれるので分割する
				if (key.Contains("_") == true) key = key.Split('_')[0];

				// Enums are kept unless they equal none, _Color or Space.Self, and strings are
				// kept when they are non-empty. Bools are kept when true, except that
				// includechildren and movetopath are kept either way. Nullable structs and the two
				// array types are kept when non-null. Any other property type is never added.
				if (
					type.Equals(typeof(iTween.EaseType)) && (iTween.EaseType)val != iTween.EaseType.none ||
					type.Equals(typeof(iTween.LoopType)) && (iTween.LoopType)val != iTween.LoopType.none ||
					type.Equals(typeof(iTween.NamedValueColor)) && (iTween.NamedValueColor)val != iTween.NamedValueColor._Color ||
					type.Equals(typeof(Space)) && (Space)val != Space.Self ||
					type.Equals(typeof(string)) && val != null && (string)val != string.Empty ||
					type.Equals(typeof(bool)) && ((bool)val == true || ((key == "includechildren" || key == "movetopath") && (bool)val != true)) || //デフォルトtrueの奴を対応
					(
						type.Equals(typeof(Nullable<float>)) ||
						type.Equals(typeof(Nullable<Color>)) ||
						type.Equals(typeof(Nullable<Rect>)) ||
						type.Equals(typeof(Nullable<Vector2>)) ||
						type.Equals(typeof(Nullable<Vector3>)) ||
						type.Equals(typeof(Vector3[])) ||
						type.Equals(typeof(Transform[]))
					) && val != null
				)
				{
					// Add throws if two properties reduce to the same key and both pass the
					// filter.
					h.Add(key, val);
				}
			}

			return h;
		}

	}

}
