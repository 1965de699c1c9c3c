// Stand-in for iTween: MoveTo moves the object to "position" (through the points of "path" when given) at "speed"
// units a second after "delay", sending "onupdate" every frame and "oncomplete" at the end; Stop ends the moves.
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class iTween : MonoBehaviour
{
	public enum EaseType { linear }

	Hashtable m_args;
	List<Vector3> m_points = new List<Vector3>();
	float m_delay;

	public static void MoveTo(GameObject target, Hashtable args)
	{
		iTween tween = target.AddComponent<iTween>();
		tween.m_args = args;
		tween.m_delay = args.ContainsKey("delay") ? System.Convert.ToSingle(args["delay"]) : 0f;
		if (args["path"] is Vector3[] path)
		{
			tween.m_points.AddRange(path);
		}
		tween.m_points.Add((Vector3)args["position"]);
	}

	public static void Stop(GameObject target)
	{
		foreach (iTween tween in target.GetComponents<iTween>())
		{
			tween.m_args = null;
			Destroy(tween);
		}
	}

	void Update()
	{
		if (m_args == null || (m_delay -= Time.deltaTime) > 0)
		{
			return;
		}
		// Only "speed" sets the pace; unlike iTween, this stub ignores "time" and "easetype", so
		// without "speed" the step is 0 and the move never completes.
		float step = System.Convert.ToSingle(m_args["speed"]) * Time.deltaTime;
		while (m_points.Count > 0 && step > 0)
		{
			Vector3 way = m_points[0] - transform.position;
			float distance = way.magnitude;
			transform.position = distance <= step ? m_points[0] : transform.position + way * (step / distance);
			step -= distance;
			if (step >= 0)
			{
				m_points.RemoveAt(0);
			}
		}
		if (m_args.ContainsKey("looktarget"))
		{
			transform.LookAt((Vector3)m_args["looktarget"]);
		}
		Hashtable args = m_args;
		if (args.ContainsKey("onupdate"))
		{
			GameObject updateTarget = args["onupdatetarget"] as GameObject ?? gameObject;
			updateTarget.SendMessage((string)args["onupdate"], args["onupdateparams"], SendMessageOptions.DontRequireReceiver);
		}
		if (m_points.Count == 0 && m_args == args)
		{
			m_args = null;
			Destroy(this);
			if (args.ContainsKey("oncomplete"))
			{
				// iTween sends this to "oncompletetarget" when one is given; the stub always sends
				// it to the moved object.
				gameObject.SendMessage((string)args["oncomplete"], SendMessageOptions.DontRequireReceiver);
			}
		}
	}
}
