// The start, doing the engine's part: makes the player and sends it Start; then for each line read
// ("jump", "ad", or joystick "x y") runs one second (50 Updates) and prints the player's position.
using UnityEngine;

public class Example {
	public static void Main() {
		GameObject player = new GameObject();
		player.AddComponent<CharacterController>();
		Jump jump = player.AddComponent<Jump>();
		player.AddComponent<FPTController>();
		Ads ads = player.AddComponent<Ads>();
		player.SendMessage("Start");
		string line;
		while ((line = Console.ReadLine()) != null) {
			string[] values = line.Split(' ');
			if (line == "jump") jump.jump();
			else if (line == "ad") ads.Intersitial();
			else FPTouchControllerValue.Joystick = new Vector2 { x = float.Parse(values[0]), y = float.Parse(values[1]) };
			for (int frame = 0; frame < 50; frame++) player.SendMessage("Update");
			Console.WriteLine(player.transform.position);
		}
	}
}
