using UnityEngine;

// The car that the on-screen controls drive.
public class UIController : MonoBehaviour
{
	public Transform controller;
}
