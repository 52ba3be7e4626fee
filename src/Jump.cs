/*
 * Moves a CharacterController up and down under gravity with a jump, and teleports it to (0, 100,
 * 0) when its height goes below -150 or above 190. jump() only records a request while grounded,
 * and Update applies it, integrates gravity and clears jumping on landing.
 */
using UnityEngine;

public class Jump : MonoBehaviour {
	
	public float jumpSpeed = 14.0f;
	public float gravity = 10.0f;
	public int jumpspeed;
	private Vector3 moveDirection = Vector3.zero;
	
	
	private CharacterController controller;
	
	
	private bool jump_pressed;
	
	public bool jumping;
	
	
	
	// Use this for initialization
	void Start () {
		controller = GetComponent<CharacterController>();		
	}

	public void jump()
	{
		if (controller.isGrounded) {
			jump_pressed = true; 
			jumping = true;
		}
	}
	
	
	void Update() {
		if(transform.position.y < -150)
		{
			// After a fall below -150, the object restarts with a tenth of its reversed falling
			// speed, so a velocity.y of -50 becomes 5 upward.
			moveDirection.y = controller.velocity.y * -1.0f * 0.1f;
			transform.position = new Vector3(0, 100, 0);
		}
		if (transform.position.y > 190) {
			
			transform.position = new Vector3(0, 100, 0);
		}
		
		if(transform.position.y > -150)
		{
			
			
			if (controller.isGrounded && jump_pressed) {
				
				
				moveDirection.y = jumpSpeed;
				jump_pressed = false;
			}
			moveDirection.y -= gravity * Time.deltaTime;
			controller.Move(moveDirection * Time.deltaTime);
			
			if(controller.isGrounded && !jump_pressed )
			{
				
				jumping = false;
				moveDirection.y = 0;
			}
			
			
		}
	}
	
}
