/*
 * Static joystick reading, set by Example.Main from each "x y" input line.
 */
using UnityEngine;

public static class FPTouchControllerValue {
	public static Vector2 Joystick;
}
