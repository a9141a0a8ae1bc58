/*
 * Xunit tests that build a level ring and a set of view buttons from bare objects and drive them
 * through SendMessage or direct calls. Ring places the ring at (1, 0, 2) with radius 5 and its
 * camera at (1, 0, -8), then sends Start. PlayerPrefs keeps one static dictionary, so an xaxis
 * value set by one test is still there for later tests in the same run.
 */
using UnityEngine;
using Xunit;

public class LevelRingAndViewButtonTests
{
	static Transform Children(int count)
	{
		var parent = new GameObject().transform;
		for (int i = 0; i < count; i++) new GameObject().transform.parent = parent;
		return parent;
	}

	static NewLevelSelection Ring(int levels)
	{
		var ring = new GameObject().AddComponent<NewLevelSelection>();
		ring.transform.position = new Vector3(1, 0, 2);
		ring.levels = Children(levels);
		ring.radius = 5;
		ring.camera = new GameObject().transform;
		ring.camera.position = new Vector3(1, 0, -8);
		ring.gameObject.SendMessage("Start");
		return ring;
	}

	[Fact]
	public void StartSpreadsLevels()
	{
		PlayerPrefs.SetFloat("xaxis", 7);
		var ring = Ring(4);
		Assert.Same(ring.transform, ring.levels.parent);
		// Each expected spot lies 5 from the centre (1, 0, 2): child 0 at x 1 - 5, child 1 at z 2
		// - 5, child 2 at x 1 + 5, and child 3 at z 2 + 5.
		string[] at = { "(-4.00, 0.00, 2.00)", "(1.00, 0.00, -3.00)", "(6.00, 0.00, 2.00)", "(1.00, 0.00, 7.00)" };
		for (int i = 0; i < 4; i++)
		{
			Assert.Equal(at[i], ring.levels.GetChild(i).position.ToString());
			Assert.Equal("(0.00, 180.00, 0.00)", ring.levels.GetChild(i).eulerAngles.ToString());
		}
		ring.gameObject.SendMessage("Update");
		Assert.Equal(0, ring.transform.eulerAngles.y);
	}

	[Fact]
	public void UpdateTurnsRingAndLevels()
	{
		var ring = Ring(4);
		PlayerPrefs.SetFloat("xaxis", 15);
		ring.gameObject.SendMessage("Update");
		ring.gameObject.SendMessage("Update");
		Assert.Equal(30, ring.transform.eulerAngles.y);
		Assert.Equal(333.43, ring.levels.GetChild(0).eulerAngles.y, 2);
	}

	[Fact]
	public void RingWithoutLevelsRuns() => Ring(0).gameObject.SendMessage("Update");

	[Fact]
	public void ViewButtonShowsItsCameraAlone()
	{
		var view = new GameObject();
		var ui = view.AddComponent<UIController>();
		var buttons = view.AddComponent<temp>();
		buttons.cam = Children(4);
		buttons.car = Children(4);
		buttons.cam2();
		buttons.cam0();
		for (int i = 0; i < 4; i++) Assert.Equal(i == 0, buttons.cam.GetChild(i).gameObject.activeSelf);
		Assert.Same(buttons.car.GetChild(0), ui.controller);
	}
}
