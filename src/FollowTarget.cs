/*
 * Each frame after movement, this turns the object toward an entry in Targets chosen by the
 * "NextTarget" PlayerPrefs index. PlayerPrefs flags set elsewhere retag or reactivate the target
 * object, and Start clears those flags.
 */
using UnityEngine;

public class FollowTarget : MonoBehaviour 
{
	public Transform target;       
	public Transform[] Targets;
	public GameObject tempObj;

	[HideInInspector]
	public int next;
	public float distance = 6.0f;
	public float height = 1.5f;
	public float heightDamping = 2.0f;
	public float rotationDamping = 3.0f;

	

	// Use this for initialization
	void Start () {
		// Zeroing these shared keys makes LateUpdate start at Targets[0] with no retag or
		// reactivation pending.
		PlayerPrefs.SetInt("NextTarget",0);
		PlayerPrefs.SetInt("EndPoint", 0);
		PlayerPrefs.SetInt("change", 0);
	}
	
	// Update is called once per frame
	void LateUpdate () 
	{
		if ( PlayerPrefs.GetInt("change") == 1) {
			Debug.Log ("change==1");
			tempObj.tag = "Traffic";
			PlayerPrefs.SetInt("change", 0);
		}
		tempObj = Nexttarget(PlayerPrefs.GetInt("NextTarget"));
		target = tempObj.transform;
		if (PlayerPrefs.GetInt ("EndPoint") == 1) {
			Debug.Log ("EndPoint==1");
			tempObj.SetActive(true);
			PlayerPrefs.SetInt ("EndPoint", 0);
		} 

		if (!target) return;

		float wantedRotationAngle = target.eulerAngles.y;
		float currentRotationAngle = transform.eulerAngles.y;


		// LerpAngle wraps around 360 degrees; with damping 3 and deltaTime 0.02 it covers 6% of
		// the remaining gap.
		currentRotationAngle = Mathf.LerpAngle (currentRotationAngle, wantedRotationAngle, rotationDamping * Time.deltaTime);

		Quaternion currentRotation = Quaternion.Euler (0, currentRotationAngle, 0);
		

		transform.Rotate (new Vector3(0, currentRotationAngle, 0));

		// LookAt sets the final facing, pointing the forward axis at the target.
		transform.LookAt (target);
	}

	GameObject Nexttarget(int n){
		return Targets [n].gameObject;
	}



}
