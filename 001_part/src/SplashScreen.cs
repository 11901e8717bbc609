/*
 * Runs a timed splash screen that toggles the fader Animator and then loads the scene named by
 * nextLevelName.
 */
using UnityEngine;
using System.Collections;

public class SplashScreen : MonoBehaviour {
    public string nextLevelName;
    public Animator faderAnimator;
    public float timeToNextLevel = 4f;

    public SplashScreen()
    {
    }

    private IEnumerator Start () {
        faderAnimator.SetBool("isFadingOut", true);
        // With the default of 4, each phase lasts 2 seconds.
        yield return new WaitForSeconds(timeToNextLevel / 2f);
        faderAnimator.SetBool("isFadingOut", false);
        yield return new WaitForSeconds(timeToNextLevel / 2f);
        Application.LoadLevel(nextLevelName);
    }
}
