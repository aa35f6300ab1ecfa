/*
 * Serializable result for one level: its number, stars earned and score.
 */
using UnityEngine;

namespace DradaLin.Common
{
    [System.Serializable]
    public class LevelData
    {
        public int level;
        public int star;
        public int score;
    }
}
