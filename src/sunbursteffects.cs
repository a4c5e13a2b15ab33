using UnityEngine;

public class sunbursteffects : MonoBehaviour 
{
	RectTransform r;
	Quaternion qTo;
	public float speed;


	// Use this for initialization
	void Start () 
	{
		r = gameObject.GetComponent<RectTransform>();
		qTo = Quaternion.identity;
	}
	
	// Update is called once per frame
	void Update () 
	{
		// Scaling by deltaTime makes speed degrees per second, independent of frame rate.
		transform.Rotate (new Vector3 (0, 0, 1), speed * Time.deltaTime);
	}
}
