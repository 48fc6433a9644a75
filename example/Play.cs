/*
 * Builds a scene by hand on the stub engine, then replays a session with the messages Unity would
 * send: ad level load, book click, OK click with timed updates, then the game-over load.
 */
using UnityEngine;

public class Play {
	public static GameController Controller;
	public static GameObject Note, Next, Arrow;
	public static BookTool Book;
	public static BtnOk Ok;
	public static AdModController Ads;

	public static void Scene () {
		Application.levelCount = 3;
		Debug.isDebugBuild = true;
		GameObject game = new GameObject ();
		Controller = game.AddComponent<GameController> ();
		Controller.NoteParticle = game.AddComponent<ParticleSystem> ();
		Controller.soundManager = game.AddComponent<SoundManager> ();
		Controller.soundManager.Sounds = new AudioSource[5];
		Controller.soundManager.Sounds[4] = game.AddComponent<AudioSource> ();
		Note = new GameObject ();
		Ok = Note.AddComponent<BtnOk> ();
		// Ok got its Awake above, and from here messages to it are dropped until Note is active
		// again.
		Note.SetActive (false);
		Next = new GameObject ();
		Next.SetActive (false);
		Controller.States = new[] { Note, Next };
		Book = new GameObject ().AddComponent<BookTool> ();
		Book.Arrow = Arrow = new GameObject ();
		Book.Note = Note;
		Ads = new GameObject ().AddComponent<AdModController> ();
		Ads.Android_id = "interstitial-test";
		Ads.ThisIsGameoverAd = true;
	}

	public static void Main () {
		Scene ();
		Ads.SendMessage ("OnLevelWasLoaded", 1);
		Book.SendMessage ("OnMouseDown");
		Console.WriteLine ("Note shown: " + Note.activeSelf + ", arrow shown: " + Arrow.activeSelf);
		Ok.SendMessage ("OnMouseDown");
		Time.deltaTime = 0.5f;
		// With deltaTime at 0.5, passed takes the values 0, 0.5, 1.0 and 1.5, so Update runs four
		// times.
		for (float passed = 0f; passed < 1.6f; passed += Time.deltaTime)
			Ok.SendMessage ("Update");
		Console.WriteLine ("Next state shown: " + Next.activeSelf);
		Ads.SendMessage ("OnLevelWasLoaded", 2);
		// Gives the stub ad's 300 ms delayed callbacks time to run.
		Thread.Sleep (1000);
		Console.WriteLine ("Game over ad shown: " + Ads.HasBeenShown);
	}
}
