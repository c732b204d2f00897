/*
 * Pans the camera along x whenever SliderValue has stored a new slider value.
 */
using UnityEngine;

public class AI_Camera : MonoBehaviour {

	public float CameraX;
	public float CamXpre;
	public GameObject Cam;
	Vector3 Pos;


	void Start () {
	
	}
	

	void Update () {
		if(CamXpre!=CameraX)
		{
			Pos=Cam.transform.position;
			// For example, moving the slider from 0.2 to 0.6 shifts x by -0.2.
			Pos.x+=0.5f*(CamXpre-CameraX);
			Cam.transform.position=Pos;
			CamXpre=CameraX;
		}
	}
	void OnGUI()
	{
	}
	public void SliderValue(float X)
	{
		CameraX=X;
	}
}
