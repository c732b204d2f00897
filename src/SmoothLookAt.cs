/*
 * Turns this object toward target once per frame in LateUpdate. In smooth mode it eases its
 * rotation toward the target; otherwise it snaps its back to face the target and eases alpha
 * toward 0 inside minDistance and toward 1 outside it.
 */
using UnityEngine;

[AddComponentMenu("Camera-Control/Smooth Look At CS")]
public class SmoothLookAt : MonoBehaviour {

public Transform target;
public float damping = 6.0f;
public bool smooth = true;
public float minDistance = 10f;
public string property = string.Empty;
private float alpha = 1f;
private Color color;
private Transform _myTransform;
	
	void Awake () {
		_myTransform = transform;
	}
	// Use this for initialization
	void Start () {		
	}
	// Update is called once per frame
	void Update () {
		
	}
	void LateUpdate () {			
		if (target) {
			if (smooth) {
				Quaternion rotation = Quaternion.LookRotation (target.position - _myTransform.position);	
				// Slerp's t is deltaTime times damping, clamped to 1. At 60 fps with damping 6, t
				// is 0.1, so each frame closes about a tenth of the remaining angle.
				_myTransform.rotation = Quaternion.Slerp (_myTransform.rotation, rotation, Time.deltaTime * damping);			
			}
			else{
				// Maps -Vector3.forward onto the direction to the target, so the object's back
				// faces it. Roll around that axis is left to FromToRotation.
				_myTransform.rotation = Quaternion.FromToRotation(-Vector3.forward, new Vector3(target.position.x - _myTransform.position.x, target.position.y - _myTransform.position.y, target.position.z - _myTransform.position.z).normalized);
				
				float distance = Vector3.Distance(target.position, _myTransform.position);
				
				if (distance < minDistance) {					
					// Rate 2 per second. At 60 fps alpha loses about a thirtieth of its remaining
					// value each frame.
					alpha = Mathf.Lerp(alpha, 0f, Time.deltaTime * 2);                  
				} else {					
					alpha = Mathf.Lerp(alpha, 1f, Time.deltaTime * 2);					
				}
			}
		}
	}
}
