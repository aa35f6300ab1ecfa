/*
 * Static helpers over Unity's Resources folder. load instantiates a copy of a prefab and returns a
 * component of type T from it. loadAll returns assets of that type without instantiating them.
 */
using System.Linq;
using UnityEngine;

namespace Framework.Common
{
    public class ResourceManager
    {
        public static T load<T>(string path)
        {
            var iObj = loadOriginalPrefab(path);
            if (iObj != null)
                return iObj.GetComponent<T>();
            else
                return default(T);
        }

        public static T[] loadAll<T>(string _PathRessource)
        {
            return Resources.LoadAll(_PathRessource, typeof(T)).Cast<T>().ToArray();
        }

        private static GameObject loadOriginalPrefab(string path)
        {
            GameObject obj = Resources.Load(path) as GameObject;
            if (obj != null)
            {
                GameObject gameObj = GameObject.Instantiate(obj);
                // Renaming the copy removes the "(Clone)" suffix, so it can be found by the
                // prefab's name.
                gameObj.name = obj.name;
                return gameObj;
            }
            return null;
        }
    }
}
