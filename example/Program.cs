// Plays the engine's part: stores saved progress, builds the objects a scene would hold, starts
// them and sends them their events. Arguments: KEY=VALUE (PlayerPrefs.SetInt), enter:L and exit:L
// (the camera's trigger meets or leaves a collider on layer L; 4 is the Water layer).
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using UnityStandardAssets.ImageEffects;

foreach (var arg in args.Where(a => a.Contains('=')))
{
	var parts = arg.Split('=', 2);
	PlayerPrefs.SetInt(parts[0], int.Parse(parts[1]));
}

// The level-select screen: 40 buttons.
for (var level = 1; level <= 40; level++)
{
	var tlacitko = Scena.Tlacitko(level);
	var button = tlacitko.GetComponent<Button>();
	tlacitko.gameObject.SendMessage("Start");

	Console.WriteLine($"level {level}: {tlacitko.text.text}, stars {tlacitko.hvezdy.Count(h => h.activeSelf)}, "
		+ $"{(tlacitko.zamek.activeSelf ? "zamek" : "")}{(tlacitko.cislovka.activeSelf ? "cislovka" : "")} shown, "
		+ $"Button {(button.enabled ? "enabled" : "disabled")}");
}

// The camera: AddComponent brings the parts that RequireComponent names.
var kamera = new GameObject();
kamera.AddComponent<UnderWaterFX>();
kamera.SendMessage("Start");
var efekt = kamera.GetComponent<Grayscale>();
foreach (var arg in args.Where(a => a.StartsWith("enter:") || a.StartsWith("exit:")))
{
	var parts = arg.Split(':');
	var collider = new GameObject { layer = int.Parse(parts[1]) }.AddComponent<Collider>();
	kamera.SendMessage(parts[0] == "enter" ? "OnTriggerEnter" : "OnTriggerExit", collider);
	Console.WriteLine($"{arg}: Grayscale {(efekt.enabled ? "on" : "off")}");
}

public static class Scena
{
	// One level-select button as the scene holds it, not yet started: a Button and a setStars with
	// its Text, zamek, cislovka and three stars, unlocked (cislovka shown, zamek hidden).
	public static setStars Tlacitko(int level)
	{
		var objekt = new GameObject();
		objekt.AddComponent<Button>();
		var tlacitko = objekt.AddComponent<setStars>();
		tlacitko.level = level;
		tlacitko.text = new GameObject().AddComponent<Text>();
		tlacitko.zamek = new GameObject();
		tlacitko.zamek.SetActive(false);
		tlacitko.cislovka = new GameObject();
		tlacitko.hvezdy = new[] { new GameObject(), new GameObject(), new GameObject() };
		return tlacitko;
	}
}
