using UnityEngine;

namespace DradaLin.Common
{
    public static class Helper
    {
        /// <summary>
        /// The number with zeros in front up to digits: 5 with 3 gives "005"; longer numbers stay whole.
        /// </summary>
        public static string GetLevelString(int value, int digits)
        {
            return value.ToString().PadLeft(digits, '0');
        }

        /// <summary>
        /// An index drawn with the given weights: 50/30/15/5 gives 0 about half the time.
        /// </summary>
        public static int GetPercentage(float[] percentages)
        {
            float total = 0;
            foreach (float p in percentages)
            {
                total += p;
            }
            float random = Random.Range(0f, total);
            for (int i = 0; i < percentages.Length; i++)
            {
                if (random < percentages[i])
                {
                    return i;
                }
                random -= percentages[i];
            }
            return percentages.Length - 1;
        }
    }
}
