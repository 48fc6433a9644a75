/*
 * Clicking this object shows the note and hides the arrow.
 */
using UnityEngine;

public class BookTool : MonoBehaviour {
	public GameObject Arrow;
	public GameObject Note;

	void OnMouseDown() {
		Note.SetActive (true);
		Arrow.SetActive (false);
	}
}
