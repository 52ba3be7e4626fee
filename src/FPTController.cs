/*
 * Each frame, moves the object by a touch-joystick value through its CharacterController, but only
 * while its height stays above -150.
 */
using UnityEngine;

public class FPTController : MonoBehaviour
{
		public float speed = 6f;
		public float jumpSpeed = 8f;
		public float gravity = 10f;

		private Vector3 moveDirection = Vector3.zero;

		void Update ()
		{
				if (transform.position.y > -150) {
						CharacterController controller = GetComponent<CharacterController> ();
					
						// When neither grounded nor jumping, the last moveDirection is kept and
						// reapplied.
						if (controller.isGrounded || GetComponent<Jump>().jumping) {
								// Joystick x maps to sideways movement and joystick y to forward
								// movement, both in local space.
								moveDirection = new Vector3 (FPTouchControllerValue.Joystick.x, 0, FPTouchControllerValue.Joystick.y);
								moveDirection = transform.TransformDirection (moveDirection);
								moveDirection *= speed;
								moveDirection.y -= (gravity * Time.deltaTime);
						}
			
						controller.Move (moveDirection * Time.deltaTime);
				}
		}
}
