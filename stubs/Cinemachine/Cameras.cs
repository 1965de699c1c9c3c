// Stand-in for Cinemachine's CinemachineBrain, CinemachineVirtualCamera and CinemachineTrack: the brain is a marker on the camera, a virtual camera holds its targets, the track is a Timeline track bound to a brain.
using UnityEngine;
using UnityEngine.Timeline;

namespace Cinemachine
{
	public class CinemachineBrain : MonoBehaviour
	{
	}

	public class CinemachineVirtualCamera : MonoBehaviour
	{
		public Transform LookAt { get; set; }
		public Transform Follow { get; set; }
	}

	public class CinemachineTrack : TrackAsset
	{
	}
}
