/*
 * Plays the Sounds entry at a slot, which must exist and be non-null.
 */
using UnityEngine;

public class SoundManager : MonoBehaviour {
	public AudioSource[] Sounds;

	public void PlaySound (int index) {
		Sounds[index].Play ();
	}
}
