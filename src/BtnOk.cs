/*
 * A click plays the note particle; after a 1.6-second countdown, the controller advances to its
 * next state and plays sound 4.
 */
using UnityEngine;

public class BtnOk : MonoBehaviour {

	GameController Controller;

	float Timer = 1.6f;
	float TimerDown;
	bool IsPress;

	void Awake () {
		TimerDown = Timer;
		Controller = FindObjectOfType<GameController> ();


	}



	void OnMouseDown() {
		Controller.PlayNoteParticle ();
		IsPress = true;
	}

	void Update() {
		if (IsPress) {
			if (TimerDown > 0f) {
				TimerDown -= Time.deltaTime;
			}
			// Clamping to zero lets the exact zero check below fire even when a frame's deltaTime
			// overshoots.
			if (TimerDown < 0f) {
				TimerDown = 0f;
			}
			if (TimerDown == 0f) {
				IsPress = false;
				Controller.MoveNextState ();
				Controller.soundManager.PlaySound (4);
			}
		}
	}
}
