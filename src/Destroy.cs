/*
 * After a delay, fades every live particle of this object's particle system out over about a
 * second, then destroys the object; Start runs the one coroutine that does all of it.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class Destroy : MonoBehaviour
{
	void Start ()
	{
		StartCoroutine (Fade ());
	}

	IEnumerator Fade ()
	{
		// Mesh-rendered particles under a mega-win window wait 4 seconds, all others 2.
		if (GetComponent<ParticleSystemRenderer> ().renderMode == ParticleSystemRenderMode.Mesh && transform.parent.GetComponent<WindowBase> ().GetWindowType () == EGameWindow.wnd_mega_win) {
			yield return new WaitForSeconds (4f);
		} else {
			yield return new WaitForSeconds (2f);
		}
		ParticleSystem.Particle[] particles = new ParticleSystem.Particle[GetComponent<ParticleSystem> ().maxParticles];
		GetComponent<ParticleSystem> ().startColor = Color.clear;
		int numParticlesAlive = GetComponent<ParticleSystem> ().GetParticles (particles);
		for (int j = 10; j >= 0; j--) {
			for (int i = 0; i < numParticlesAlive; i++) {
				// Alpha is scaled by j/10 on each pass and compounds because it is reread,
				// reaching zero at j=0.
				particles [i].color = new Color32 (particles [i].color.r, particles [i].color.g, particles [i].color.b, (byte)(particles [i].color.a * 0.1f * j));
			}
			GetComponent<ParticleSystem> ().SetParticles (particles, numParticlesAlive);
			yield return  new WaitForSeconds (0.1f);
			numParticlesAlive = GetComponent<ParticleSystem> ().GetParticles (particles);
		}
		Destroy (gameObject);
	}
}
