// Does the engine's part for the level ring and the view buttons, and prints what the scripts did.
using UnityEngine;

// Makes a parent with count bare child objects, which the code below reads back by index with
// GetChild.
Transform Children(int count)
{
	var parent = new GameObject().transform;
	for (int i = 0; i < count; i++) new GameObject().transform.parent = parent;
	return parent;
}

var ring = new GameObject();
var selection = ring.AddComponent<NewLevelSelection>();
selection.levels = Children(4);
selection.radius = 5;
selection.camera = new GameObject().transform;
selection.camera.position = new Vector3(0, 2, -10);
// Nothing here calls Start or Update on its own, so both are sent by hand.
ring.SendMessage("Start");
for (int frame = 1; frame <= 3; frame++)
{
	ring.SendMessage("Update");
	// The key is set after frame 1's Update. Frame 1 therefore finds no xaxis key and gets 0 from
	// PlayerPrefs, while frames 2 and 3 read 15.
	if (frame == 1) PlayerPrefs.SetFloat("xaxis", 15);
	Console.WriteLine($"frame {frame}: ring turned y {ring.transform.eulerAngles.y}");
	for (int i = 0; i < 4; i++)
		Console.WriteLine($"  level {i} at {selection.levels.GetChild(i).position}, turned {selection.levels.GetChild(i).eulerAngles}");
}

var view = new GameObject();
var ui = view.AddComponent<UIController>();
var buttons = view.AddComponent<temp>();
buttons.cam = Children(4);
buttons.car = Children(4);
for (int n = 0; n < 4; n++)
{
	view.SendMessage("cam" + n);
	var on = Enumerable.Range(0, 4).Where(i => buttons.cam.GetChild(i).gameObject.activeSelf);
	// First throws if the controller is none of the four car children, which includes a null
	// controller.
	var car = Enumerable.Range(0, 4).First(i => buttons.car.GetChild(i) == ui.controller);
	Console.WriteLine($"cam{n}: camera {string.Join(", ", on)} on, controls drive car {car}");
}
