/*
 * Runs a looping scene: a lamp slides along x from -80 to 80 while the back light slides from 80
 * to -80, and a sun light cycles between dimming, a random dark hold and brightening.
 */
using UnityEngine;

[System.Serializable]
public class mainLogic : MonoBehaviour {
	
	//backlight
	private float lampSeparation = 160;
	private float moveSpeed = 50;
	private Transform lamp;
	private Vector3 lamp_startPos;
	private Vector3 lamp_endPos;
	private Transform backLight;
	private Vector3 backLight_startPos;
	private Vector3 backLight_endPos;
	
	//sunlight
	private Light sun;
	private float sunMin = 0.1f;
	private float sunMax = 0.4f;
	private float sunSpeed = 0.01f;
	private int sunState = 1;//1 dec, 2 inc, 3 hold
	private float sunWait;
	private float nightMax = 60;
	
	public virtual void  Start (){
		//backlight
		float start_pos = lampSeparation / -2;
		float finish_pos = lampSeparation / 2;
		
		lamp = GameObject.Find("lamp").transform;
		backLight = GameObject.Find("backLight").transform;
		
		lamp_startPos = lamp.position;
		lamp_endPos = lamp.position;
		lamp_startPos.x = start_pos;
		lamp_endPos.x = finish_pos;
		lamp.position = lamp_startPos;
		
		backLight_startPos = backLight.position;
		backLight_endPos = backLight.position;
		backLight_startPos.x = finish_pos;
		backLight_endPos.x = start_pos;
		backLight.position = backLight_startPos;
		
		//sunlight
		sun = GameObject.Find("sun").light;
		sun.intensity = sunMax;
	}
	
	public virtual void  Update (){
		//if finished, loop
		if (lamp.position == lamp_endPos) {
			lamp.position = lamp_startPos;
			backLight.position = backLight_startPos;
		}
		
		lamp.position = Vector3.MoveTowards(lamp.position, lamp_endPos, moveSpeed * Time.deltaTime);
		backLight.position = Vector3.MoveTowards(backLight.position, backLight_endPos, moveSpeed * Time.deltaTime);
		
		if (sunState == 1) {//dec and go to hold
			// At 0.01 per second, dimming from 0.4 to 0.1 takes about 30 seconds; the last step
			// may pass slightly below sunMin.
			sun.intensity -= sunSpeed * Time.deltaTime;
			if (sun.intensity <= sunMin) {
				sunState = 3;
				// The dark hold lasts from 0 to 60 seconds.
				sunWait = Random.Range(0f, nightMax);
			}
		} else if (sunState == 2) {//inc and go to dec
			sun.intensity += sunSpeed * Time.deltaTime;
			if (sun.intensity >= sunMax) sunState = 1;
		} else if (sunState == 3) {//hold and then go to inc
			sunWait -= Time.deltaTime;
			if (sunWait <= 0) sunState = 2;
		}
		
		print(sunState);
		print(sunWait);
	}
}
