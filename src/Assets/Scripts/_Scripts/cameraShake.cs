/*
 * Jitters the object around where it started, heading at a fixed speed toward random points within
 * 0.1 on x and y, with z unchanged.
 */
using UnityEngine;

[System.Serializable]
public class cameraShake : MonoBehaviour {

	private float shakeRange = 0.1f;
	private float shakeSpeed = 0.1f;
	
	private Vector3 startPos;
	private Vector3 targetPos;
	
	public virtual void  Start (){
		startPos = transform.position;
		targetPos = transform.position;
	}
	
	public virtual void  Update (){
		// MoveTowards returns the target exactly once it is within one step, so equality detects
		// arrival.
		if (transform.position == targetPos) {
			targetPos = new Vector3(Random.Range(startPos.x - shakeRange, startPos.x + shakeRange), Random.Range(startPos.y - shakeRange, startPos.y + shakeRange), startPos.z);
		}
		transform.position = Vector3.MoveTowards(transform.position, targetPos, shakeSpeed * Time.deltaTime);
	}
}
