// The start: does Unity's part, as the README says.
using UnityEngine;

// Builds a camera following two targets, the second inactive, runs Start and LateUpdate by
// reflection, sets three PlayerPrefs flags, runs LateUpdate again, and logs yaw, tag and active
// state.
FollowTarget camera=new(){gameObject=new()};
GameObject first=new(),second=new();
first.transform.position=new(10,0,10);
second.transform.position=new(-10,0,0);
second.SetActive(false);
camera.Targets=[first.transform,second.transform];
camera.SendMessage("Start");
camera.SendMessage("LateUpdate");
Debug.Log(camera.transform.eulerAngles.y);
PlayerPrefs.SetInt("NextTarget",1);
PlayerPrefs.SetInt("change",1);
PlayerPrefs.SetInt("EndPoint",1);
camera.SendMessage("LateUpdate");
Debug.Log($"{camera.transform.eulerAngles.y} {first.tag} {second.activeSelf}");
