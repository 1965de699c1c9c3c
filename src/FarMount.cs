/*
 * Holds a gradient for the sky's middle colour, set in the Inspector; it has no behaviour of its
 * own.
 */
using UnityEngine;

public class FarMount : MonoBehaviour
{
    public Gradient _SkyMidColor;
}
