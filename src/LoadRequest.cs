/*
 * Declares an empty class LoadRequest with no members.
 */
using UnityEngine;

public class LoadRequest
{

}
