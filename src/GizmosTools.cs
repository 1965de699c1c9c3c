/*
 * Static helpers that trace wire shapes with Gizmos.DrawLine, so they draw only inside a Gizmos
 * callback such as OnDrawGizmos, in the caller's Gizmos.color. DrawCircle builds a horizontal
 * ring, and the other two methods reuse it for their end rings.
 */
using UnityEngine;

public class GizmosTools  {

    public static void DrawCircle(Vector3 center, float radius)
    {
        float x = 0;
        float z = 0;
        Vector3 fromPos = new Vector3(0, 0, radius) + center;
        Vector3 endPos = Vector3.zero + center;
        // Each pass joins the previous point to the point at angle i, so the first segment has
        // zero length and the other 360 one-degree segments close the ring in the XZ plane.
        for (int i = 0; i <= 360; i++)
        {
            x = radius * Mathf.Sin(Mathf.Deg2Rad * 1 * i);
            z = radius * Mathf.Cos(Mathf.Deg2Rad * 1 * i);
            endPos = center + new Vector3(x, 0, z);
            Gizmos.DrawLine(fromPos, endPos);
            fromPos = endPos;
        }
    }

    public static void DrawCylinder(Vector3 center,float radius,float height)
    {
        //--------- cylinder
        Vector3 top = center + height * Vector3.up / 2;
        Vector3 bottom = center - height * Vector3.up / 2;
        Vector3 dirFrom = Vector3.forward * radius;
        Vector3 dirTo = Vector3.right * radius;

        DrawCircle(top, radius);
        DrawCircle(bottom, radius);
        // Four vertical edges join the rings at their +Z, -Z, +X and -X points.
        Gizmos.DrawLine(dirFrom + top, dirFrom + bottom);
        Gizmos.DrawLine(-dirFrom + top, -dirFrom + bottom);
        Gizmos.DrawLine(dirTo + top, dirTo + bottom);
        Gizmos.DrawLine(-dirTo + top, -dirTo + bottom);
    }

    public static void DrawCapsule(Vector3 center,float radius,float height)
    {
        //Your height should be width + height together
        height -= radius * 2;
        // Example: height 3 and radius 0.5 leave 2, so the ring centres sit 1 above and 1 below
        // center; a height under 2 * radius goes negative and swaps them.
        Vector3 top = center + height * Vector3.up / 2;
        Vector3 bottom = center - height * Vector3.up / 2;

        DrawCircle(top, radius);
        DrawCircle(bottom, radius);

        float x = 0;
        float z = 0;
        Vector3 fromPos = new Vector3(0, 0, radius) + top;
        Vector3 endPos = Vector3.zero + top;
        //角度过头的原因会影响球中心至下圆弧的效果
        for (int i = 0; i <= 361; i++)
        {
            x = radius * Mathf.Sin(Mathf.Deg2Rad * 1 * i);
            z = radius * Mathf.Cos(Mathf.Deg2Rad * 1 * i);
            // Angles 181 to 360 have negative sine and are drawn around bottom as the lower
            // half-circle. The jump at 181 draws the straight side at -Z, and step 361 returns to
            // top so the last segment draws the side at +Z.
            if(i>180 && i < 361)
            {
                endPos = bottom + new Vector3(0, x, z);
            }
            else
            {
                endPos = top + new Vector3(0, x, z);
            }
            Gizmos.DrawLine(fromPos, endPos);
            fromPos = endPos;
        }
        fromPos = new Vector3(radius, 0, 0) + top;
        endPos = Vector3.zero + top;
        //角度过头的原因会影响球中心至下圆弧的效果
        for (int i = 0; i <= 361; i++)
        {
            x = radius * Mathf.Sin(Mathf.Deg2Rad * 1 * i);
            z = radius * Mathf.Cos(Mathf.Deg2Rad * 1 * i);
            if (i > 180 && i < 361)
            {
                endPos = bottom + new Vector3(z, x, 0);
            }
            else
            {
                endPos = top + new Vector3(z, x, 0);
            }
            Gizmos.DrawLine(fromPos, endPos);
            fromPos = endPos;
        }
    }
}
