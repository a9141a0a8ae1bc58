/*
 * Lays the children of levels out evenly on a horizontal circle around this object, then each
 * frame spins the ring by the PlayerPrefs xaxis amount and turns each child toward the camera.
 */
using UnityEngine;
using UnityEngine.UI;

public class NewLevelSelection : MonoBehaviour
{
    public Transform levels;
    public float radius;
    public Transform camera;
    private static float ang;
    private float yRotation;

    // Use this for initialization
    void Start ()
    {
        PlayerPrefs.SetFloat("xaxis", 0);
        // ang is static, so it is reset before each layout.
        ang = 360;
        // Reparenting makes the rotation set in Update carry the levels round.
        levels.parent = transform;
        Vector3 center = transform.position;
        for (int i = 0; i < levels.childCount; i++)
        {
            Vector3 pos = NextPointOnCircle(center, radius);
            levels.GetChild(i).transform.position = pos;
            levels.GetChild(i).transform.eulerAngles = new Vector3(0, 180, 0);
        }
    }
	// Update is called once per frame
	void Update ()
    {
        yRotation += PlayerPrefs.GetFloat("xaxis");
        transform.eulerAngles = new Vector3(0, yRotation, 0);


        for (int i = 0; i < levels.childCount; i++)
        {
            levels.GetChild(i).LookAt(camera);
            // Adding 180 to y after LookAt leaves the child's back facing the camera.
            levels.GetChild(i).transform.eulerAngles = new Vector3(levels.GetChild(i).transform.eulerAngles.x, levels.GetChild(i).transform.eulerAngles.y + 180,
                levels.GetChild(i).transform.eulerAngles.z);
        }
    }
   
    Vector3 NextPointOnCircle(Vector3 center, float radius)
    {
        // With 4 children the step is 90, placing them at 270, 180, 90 and 0 degrees.
        ang -= (360f / levels.childCount);
        Vector3 pos;
        pos.x = center.x + radius * Mathf.Sin(ang * Mathf.Deg2Rad);
        pos.y = center.y;
        pos.z = center.z + radius * Mathf.Cos(ang * Mathf.Deg2Rad);
        return pos;
    }
}
