// A plain stand-in for the Unity engine: only what src/ and example/ call.
namespace UnityEngine;
using System;
using System.Reflection;
public class HideInInspector:Attribute{}
public record struct Vector3(float x,float y,float z);
public record struct Quaternion(Vector3 eulerAngles){public static Quaternion Euler(float x,float y,float z)=>new(new(x,y,z));}
public static class Mathf{public static float LerpAngle(float a,float b,float t)=>a+(((b-a)%360+540)%360-180)*Math.Clamp(t,0,1);}
/// <summary>
/// This value is fixed here, unlike Unity, where it is each frame's real length.
/// </summary>
public static class Time{public static float deltaTime=0.02f;}
public static class Debug{public static void Log(object message)=>Console.WriteLine(message);}
public static class PlayerPrefs{
	static System.Collections.Hashtable values=new();
	public static void SetInt(string key,int value)=>values[key]=value;
	public static int GetInt(string key)=>(int)(values[key]??0);
}
public class GameObject{
	public string tag;
	public bool activeSelf=true;
	public Transform transform;
	public GameObject()=>transform=new(){gameObject=this};
	public void SetActive(bool value)=>activeSelf=value;
}
public class Component{
	public GameObject gameObject;
	public Transform transform=>gameObject.transform;
	public void SendMessage(string name)=>GetType().GetMethod(name,BindingFlags.Instance|BindingFlags.Public|BindingFlags.NonPublic).Invoke(this,null);
	public static implicit operator bool(Component c)=>c!=null;
}
public class Transform:Component{
	public Vector3 position,eulerAngles;
	public void Rotate(Vector3 e)=>eulerAngles=new(eulerAngles.x+e.x,eulerAngles.y+e.y,eulerAngles.z+e.z);
	/// <summary>
	/// Only the yaw is set here, with pitch zeroed, unlike Unity, which also tilts toward the
	/// target's height.
	/// </summary>
	public void LookAt(Transform t)=>eulerAngles=new(0,MathF.Atan2(t.position.x-position.x,t.position.z-position.z)*180/MathF.PI,0);
}
public class MonoBehaviour:Component{}
