// Stand-in for Grayscale from Unity's Standard Assets (UnityStandardAssets.ImageEffects).
// The real one greys the picture in the engine's renderer, which is not rebuilt here: this is a
// plain component that src/UnderWaterFX.cs switches on and off through enabled.
using UnityEngine;

namespace UnityStandardAssets.ImageEffects
{
	public class Grayscale : MonoBehaviour
	{
	}
}
