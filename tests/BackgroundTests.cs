/*
 * Drives the MainMenu backgrounds through fixed 0.02 s frames. It checks slide positions, the
 * image's uvRect and alpha, and the camera projection against linear tween arithmetic.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class BackgroundTests : SceneTest
{
	static float X (string name)
	{
		return GameObject.Find (name).transform.localPosition.x;
	}

	[Fact]
	public void PartSlidesToItsXInItsTimeThenSnapsBackAndRestartsWhenEnabledAgain ()
	{
		Start ();
		// 10 s is 500 frames: half of a 20-second slide for part 3, and 10 of 150 seconds for part
		// 2.
		PlayerLoop.Run (10f);
		Assert.Equal (-23.09f / 2, X ("bg1Part3Moving"), 2);
		Assert.Equal (-25.44f * 10 / 150, X ("bg1Part2Moving"), 2);
		PlayerLoop.Run (10.02f);
		// Past 20 s the clamp loop's r % 1 wraps to just above 0, so x snaps back near its start.
		Assert.InRange (X ("bg1Part3Moving"), -0.1f, 0f);
		// Disabled mid-slide and enabled again: one loop, over the full slide.
		GameObject background = GameObject.Find ("Background_1");
		PlayerLoop.Run (5f);
		background.SetActive (false);
		background.SetActive (true);
		PlayerLoop.Run (10f);
		Assert.Equal (-23.09f / 2, X ("bg1Part3Moving"), 2);
	}

	[Fact]
	public void UvRectScrollsAndWrapsWhileMovingBgIsActive ()
	{
		Start ();
		PlayerLoop.Run (16f);
		RawImage image = Find<RawImage> ("Background");
		Assert.Equal (0.02f, image.uvRect.x, 3);
		GameObject.Find ("MovingBg").SetActive (false);
		PlayerLoop.Run (1f);
		Assert.Equal (0.02f, image.uvRect.x, 3);
	}

	[Fact]
	public void BackgroundAlphaGoesTo04In2SecondsAndBack ()
	{
		Start ();
		PlayerLoop.Run (2f);
		RawImage image = Find<RawImage> ("Background");
		// Ping-pong gives 1 - |r % 2 - 1|: the 0.4 target at r = 1 (2 s), and back to 1 at r = 2
		// (4 s).
		Assert.Equal (0.4f, image.color.a, 3);
		PlayerLoop.Run (2f);
		Assert.Equal (1f, image.color.a, 3);
	}

	[Fact]
	public void CameraGetsTheFixedOrthographicBox ()
	{
		Start ();
		PlayerLoop.Run (PlayerLoop.frameLength);
		Matrix4x4 m = Camera.main.projectionMatrix;
		// Ortho's 2 / (right - left) for a box 2·5·1.33333 wide; m22 and m23 come from Camera's
		// default clip planes 0.3 and 1000.
		Assert.Equal (2 / (2 * 5 * 1.33333f), m.m00, 5);
		Assert.Equal ((0.2f, -2f / 999.7f, -1000.3f / 999.7f, 1f), (m.m11, m.m22, m.m23, m.m33));
		Assert.Equal ((0f, 0f), (m.m03, m.m13));
	}
}
