/*
 * Checks the hand-built scene through the stubs' SendMessage: a book click, the OK button's timed
 * state change and the game-over interstitial. xUnit makes a new instance for each test, so the
 * constructor rebuilds every Play static before each test runs.
 */
using UnityEngine;
using Xunit;

public class GameTests {
	public GameTests () {
		Play.Scene ();
	}

	[Fact]
	public void BookShowsNoteAndHidesArrow () {
		Play.Book.SendMessage ("OnMouseDown");
		Assert.True (Play.Note.activeSelf);
		Assert.False (Play.Arrow.activeSelf);
	}

	[Fact]
	public void OkButtonMovesToNextStateOnceAfterItsTimer () {
		Play.Note.SetActive (true);
		Play.Ok.SendMessage ("OnMouseDown");
		Assert.True (Play.Controller.NoteParticle.isPlaying);
		Time.deltaTime = 1f;
		Play.Ok.SendMessage ("Update");
		Assert.False (Play.Next.activeSelf);
		Play.Ok.SendMessage ("Update");
		Assert.True (Play.Next.activeSelf);
		Assert.True (Play.Controller.soundManager.Sounds[4].isPlaying);
		Play.Book.SendMessage ("OnMouseDown");
		Play.Ok.SendMessage ("Update");
		Assert.True (Play.Next.activeSelf);
	}

	[Fact]
	public void InterstitialShowsAtGameOverOnceLoaded () {
		Play.Ads.SendMessage ("OnLevelWasLoaded", 1);
		Play.Ads.TryShow ();
		Assert.False (Play.Ads.HasBeenShown);
		Play.Ads.SendMessage ("OnLevelWasLoaded", 2);
		// The stub ad loads and closes after delays on the thread pool, so this polls for up to
		// 3000 ms.
		Assert.True (SpinWait.SpinUntil (() => Play.Ads.HasBeenShown, 3000));
	}
}
