/*
 * Start runs once as a coroutine: with an effect set, it spawns that effect and removes the object
 * six seconds later; otherwise it lets the object fall after duration seconds.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class DestroyObjectC : MonoBehaviour
{

	public float duration;

	public GameObject DestroyEffect;

	// Use this for initialization
	IEnumerator Start()
	{
		if(DestroyEffect){
			Instantiate(DestroyEffect, transform.position, DestroyEffect.transform.rotation);
			yield return new WaitForSeconds(3);
			// The collider turns off at three seconds, and the delayed Destroy adds three more, so
			// the object lasts six seconds in total.
			GetComponent<BoxCollider>().enabled = false;
			Destroy(gameObject, 3);
		}else{
			yield return new WaitForSeconds (duration);
			if(GetComponent<Rigidbody>()){
				GetComponent<Rigidbody>().useGravity = true;
				GetComponent<Rigidbody>().isKinematic = false;
			}
			Destroy(gameObject, 3);
		}
	}

}
