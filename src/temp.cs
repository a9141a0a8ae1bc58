/*
 * Switches between four views, each paired with one child of car. Each camN method points the
 * UIController on this GameObject at car child N and leaves only cam child N active, so the
 * children of cam and car must be in the same order.
 */
using UnityEngine;
using UnityEngine.UI;

public class temp : MonoBehaviour
{

	/// <summary>
	/// Must have at least four children, because indexes 0 to 3 are read and GetChild throws for an
	/// index that is out of range.
	/// </summary>
	public Transform cam;
	public Transform car;

	// Use this for initialization
	void Start ()
	{
		
	}
	
	// Update is called once per frame
	void Update ()
	{

	

	}

	public void cam0()
	{
		// Requires a UIController component on this same GameObject.
		transform.GetComponent<UIController> ().controller = car.GetChild (0);
		cam.GetChild (0).gameObject.SetActive (true);
		cam.GetChild (1).gameObject.SetActive (false);
		cam.GetChild (2).gameObject.SetActive (false);
		cam.GetChild (3).gameObject.SetActive (false);

	
	}
	public void cam1()
	{
		transform.GetComponent<UIController> ().controller = car.GetChild (1);
		cam.GetChild (0).gameObject.SetActive (false);
		cam.GetChild (1).gameObject.SetActive (true);
		cam.GetChild (2).gameObject.SetActive (false);
		cam.GetChild (3).gameObject.SetActive (false);
	}
	public void cam2()
	{
		transform.GetComponent<UIController> ().controller = car.GetChild (2);
		cam.GetChild (0).gameObject.SetActive (false);
		cam.GetChild (1).gameObject.SetActive (false);
		cam.GetChild (2).gameObject.SetActive (true);
		cam.GetChild (3).gameObject.SetActive (false);
	}
	public void cam3()
	{
		// For example, cam3 gives the controller car child 3 and shows only cam child 3.
		transform.GetComponent<UIController> ().controller = car.GetChild (3);
		cam.GetChild (0).gameObject.SetActive (false);
		cam.GetChild (1).gameObject.SetActive (false);
		cam.GetChild (2).gameObject.SetActive (false);
		cam.GetChild (3).gameObject.SetActive (true);
	}
}
