/*
 * Builds lists of candidate positions. The range constructor expands each axis from low to high in
 * 0.5 steps and stores every x,y pair as a point at z 0. GetPositionOnCircle instead steps x
 * downward across an array's span and returns the two circle points found for each x.
 */
using System.Collections.Generic;
using UnityEngine;

public  class Probability {

    public List<Vector3> position_Collections;
    public Probability()
    {

    }

   

    public Probability(float[] array_x,float[] array_y)
    {
        GeneretPositionTarget(array_x,array_y);
    }

    public Probability(float x1,float x2,float y1,float y2)
    {
        // For x1 = 0 and x2 = 1 this gives {0, 0.5, 1}; for 0 to 1.2 it gives {0, 0.5, 1, 1.5},
        // because a step is still added while p is below the end, so the last value can pass p2 by
        // up to one step.
        float[] array_x = GenerateArrayByPoint(x1, x2);
        float[] array_y = GenerateArrayByPoint(y1, y2);
        GeneretPositionTarget(array_x, array_y);
    }


    private float[] GenerateArrayByPoint(float p1,float p2)
    {
        // Reversed bounds log an error and return null instead of an array.
        if (p1 > p2)
        {
            Debug.LogError("can not convert . becuase your value p1 is bigger p2 . please check again !");
            return null;
        }
        List<float> lst = new List<float>();
        float p = p1;
        lst.Add(p);
        while (p < p2)
        {
            p = p + 0.5f;
            lst.Add(p);
        }
        return lst.ToArray();
    }

    private void GeneretPositionTarget(float[] array_x, float[] array_y)
    {
        // The list is created on first use; each x is paired with every y, so 3 x values and 2 y
        // values give 6 points.
        if (position_Collections == null)
        {
            position_Collections = new List<Vector3>();
        }
        foreach (var i in array_x)
        {
            foreach (var j in array_y)
            {
                position_Collections.Add(new Vector3(i, j, 0));
            }
        }
    }


    /// <summary>
    /// Walks x from the array's last element down to its first, one step of 'between' at a time,
    /// and adds both circle points for each x. For example, entries spanning 0 to 2 with between 1
    /// visit x = 2, 1, 0 and return six points. If the first element is larger than the last, the
    /// list comes back empty, and between must be positive for the loop to end.
    /// </summary>
    public List<Vector3> GetPositionOnCircle(Vector2 center,float r,float[]array_x,float between)
    {
        float p1 =  array_x[0];
        float p2 = array_x[array_x.Length - 1];
        List<Vector3> lst = new List<Vector3>();
        while (p1 <= p2) 
        {
            List<Vector3> vetor_return = FindPosition(center,r,p2);
            p2 = p2 - between;
            lst.AddRange(vetor_return);
        }
        return lst;
    }

    private List<Vector3> FindPosition(Vector2 center,float r,float x)
    {
        // An x farther than r from center.x makes the square root NaN. The pair is mirrored about
        // center.y.
        float y = Mathf.Sqrt(r * r - (x - center.x)*(x - center.x));
        y = Mathf.Abs(y);
        return new List<Vector3>() { new Vector3(x, center.y + y), new Vector3(x, center.y - y) };
    }


}
