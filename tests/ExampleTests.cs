/*
 * Drives Example.Main with scripted console input and checks the lines it prints, such as
 * positions and shown ads. Run redirects Console input and output to strings, so each test passes
 * all its lines at once.
 */
using Xunit;

public class ExampleTests {
	static string[] Run(string input) {
		StringWriter output = new StringWriter();
		Console.SetIn(new StringReader(input));
		Console.SetOut(output);
		Example.Main();
		return output.ToString().Split('\n', StringSplitOptions.RemoveEmptyEntries);
	}

	[Fact]
	public void JumpRisesFromTheGroundAndLandsAndAPressInTheAirDoesNothing() {
		Assert.Equal(new[] { "(0.0, 0.0, 0.0)", "(0.0, 8.7, 0.0)", "(0.0, 7.4, 0.0)", "(0.0, 0.0, 0.0)" }, Run("0 0\njump\njump\n0 0\n"));
	}

	[Fact]
	public void FallingOffTheFloorPutsThePlayerBackAtTheStart() {
		string[] positions = Run("0 0\n" + string.Concat(Enumerable.Repeat("1 0\n", 14)));
		// Index 9 follows nine walking seconds at 6 units each, so x is 54, past the floor's edge
		// at 50.
		Assert.Equal("(54.0, -2.4, 0.0)", positions[9]);
		Assert.Equal("(1.2, 100.8, 0.0)", positions[14]);
	}

	[Fact]
	public void JoystickWalksThePlayer() {
		Assert.Equal("(0.0, 0.0, 6.0)", Run("0 0\n0 1\n")[1]);
	}

	[Fact]
	public void InterstitialShowsAtMostOnceAMinute() {
		string[] lines = Run("ad\nad\n" + string.Concat(Enumerable.Repeat("0 0\n", 60)) + "ad\n");
		Assert.Equal(2, lines.Count(line => line.Contains("YOUR_INTERSTITIAL_AD_UNIT_ID")));
	}
}
