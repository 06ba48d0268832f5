/*
 * Switches a grayscale image effect on while this object's small trigger sphere overlaps a layer-4
 * collider and off when it leaves, each switch delayed one frame by a coroutine.
 */
using UnityEngine;
using System.Collections;
using UnityStandardAssets.ImageEffects;

[RequireComponent (typeof (Grayscale))]
[RequireComponent (typeof (SphereCollider))]
[RequireComponent (typeof (Rigidbody))]

public class UnderWaterFX : MonoBehaviour {
	private Grayscale gE;
	private SphereCollider sC;
  // Use this for initialization
	private void Start () {
		gE  = transform.GetComponent<Grayscale>();
		gE.enabled = false;

		sC = transform.GetComponent<SphereCollider>();
		sC.radius = 0.2f;
		sC.isTrigger  = true;
		
		// Unity sends trigger messages only when a Rigidbody takes part, and kinematic keeps
		// physics from moving it.
		GetComponent<Rigidbody>().isKinematic = true;
		gameObject.layer = 4;
	}

	private void OnTriggerEnter(Collider other){
		if (other.gameObject.layer == 4){
			StartCoroutine (On());
		}
	}
	private void OnTriggerExit(Collider other){
		if (other.gameObject.layer == 4){
			// Leaving any one layer-4 collider turns the effect off, even while another still
			// overlaps.
			StartCoroutine(Off());		
		}
	}
	private IEnumerator On () {
		yield return null;
		if (gE.enabled==false){
			gE.enabled = true;
		}
	}
	private IEnumerator Off () {
		yield return null;
		if (gE.enabled ==  true){
			gE.enabled = false;
		}
	}  
}
