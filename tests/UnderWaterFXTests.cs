/*
 * Tests drive UnderWaterFX on a bare camera object by sending Unity messages directly. Start is
 * sent once to set up the effect, then trigger enter and exit messages carry colliders on chosen
 * layers, checking that only layer 4 toggles the grayscale effect.
 */
using UnityEngine;
using UnityStandardAssets.ImageEffects;
using Xunit;

public class UnderWaterFXTests
{
	private static GameObject Kamera()
	{
		var kamera = new GameObject();
		kamera.AddComponent<UnderWaterFX>();
		// Sent by hand because no player loop runs here, and every assertion depends on this
		// setup.
		kamera.SendMessage("Start");
		return kamera;
	}

	private static Collider Voda(int layer)
	{
		var voda = new GameObject { layer = layer };
		return voda.AddComponent<Collider>();
	}

	[Fact]
	public void Start_SetsUpTriggerOnWaterLayerWithEffectOff()
	{
		var kamera = Kamera();

		Assert.False(kamera.GetComponent<Grayscale>().enabled);
		Assert.Equal(0.2f, kamera.GetComponent<SphereCollider>().radius);
		Assert.True(kamera.GetComponent<SphereCollider>().isTrigger);
		Assert.True(kamera.GetComponent<Rigidbody>().isKinematic);
		Assert.Equal(4, kamera.layer);
	}

	[Fact]
	public void WaterLayerTurnsEffectOnAndOff_OtherLayersChangeNothing()
	{
		var kamera = Kamera();
		var efekt = kamera.GetComponent<Grayscale>();

		kamera.SendMessage("OnTriggerEnter", Voda(0));
		Assert.False(efekt.enabled);
		kamera.SendMessage("OnTriggerEnter", Voda(4));
		Assert.True(efekt.enabled);
		// A layer 0 exit must leave the effect on, just as the layer 0 enter left it off.
		kamera.SendMessage("OnTriggerExit", Voda(0));
		Assert.True(efekt.enabled);
		kamera.SendMessage("OnTriggerExit", Voda(4));
		Assert.False(efekt.enabled);
	}
}
