using UnityEngine;
namespace UnityStandardAssets.Utility
{
	/// <summary>
	/// Trails the target at a fixed horizontal distance and a damped height. It runs in LateUpdate
	/// so it reads the target after every Update has moved it this frame.
	/// </summary>
	public class SmoothFollow : MonoBehaviour
	{

		// The target we are following
		[SerializeField]
		private Transform target;
		// The distance in the x-z plane to the target
		[SerializeField]
		float distance = 10.0f;
		// the height we want the camera to be above the target
		[SerializeField]
		float height = 5.0f;
		// How much we damp the rotation and the height
		[SerializeField]
		private float rotationDamping;
		/// <summary>
		/// Both dampings default to 0, which freezes the camera's angle and height. Each frame
		/// closes damping × deltaTime of the gap; at 3 and 60 fps that is 5%.
		/// </summary>
		[SerializeField]
		private float heightDamping;


		// Use this for initialization
		void Start() { }

		// Update is called once per frame
		void LateUpdate()
		{
			// Early out if we don't have a target
			if (!target)
				return;

			// Calculate the current rotation angles
			var wantedRotationAngle = target.eulerAngles.y;
			var wantedHeight = target.position.y + height;

			// LerpAngle takes the short way across the wrap, so going from 350 to 10 degrees turns
			// 20 degrees, not 340.
			var currentRotationAngle = transform.eulerAngles.y;
			var currentHeight = transform.position.y;

			// Damp the rotation around the y-axis
			currentRotationAngle = Mathf.LerpAngle(currentRotationAngle, wantedRotationAngle, rotationDamping * Time.deltaTime);

			// Damp the height
			currentHeight = Mathf.Lerp(currentHeight, wantedHeight, heightDamping * Time.deltaTime);

			// Convert the angle into a rotation
			var currentRotation = Quaternion.Euler(0, currentRotationAngle, 0);

			// Set the position of the camera on the x-z plane to:
			// distance meters behind the target
			transform.position = target.position;
			// The height set on the next line replaces y, so only the x-z offset from this line
			// survives.
			transform.position -= currentRotation * Vector3.forward * distance;

			// Set the height of the camera
			transform.position = new Vector3(transform.position.x, currentHeight, transform.position.z);

			// Always look at the target
			transform.LookAt(target);
		}

	}
}
