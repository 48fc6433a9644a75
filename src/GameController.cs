/*
 * Steps through States one at a time, hiding the current entry and showing the next.
 */
using UnityEngine;

public class GameController : MonoBehaviour {
	public SoundManager soundManager;
	public ParticleSystem NoteParticle;
	public GameObject[] States;
	int state;

	public void PlayNoteParticle () {
		NoteParticle.Play ();
	}

	public void MoveNextState () {
		States[state].SetActive (false);
		// With state already at the last index, this throws IndexOutOfRangeException.
		States[++state].SetActive (true);
	}
}
