/*
 * Drives the main menu. A click first fires the "StartScale" Animator trigger on the clicked
 * button, then starts a coroutine that waits daleyClick seconds before loading a scene or
 * quitting, so the button animation can play before the scene changes. Onclick and OffClick must
 * use the same action strings for a click to reach its action. PlayAnimator looks for the Animator
 * either on the object itself or among its children.
 */
using UnityEngine;
using System.Collections;

public enum MenuStates
{
    MAIN_MENU = 0,
    LEVEL_SELECT,
    NONE
};

public class MenuPrincipalControlador : MonoBehaviour {
    public string nextLevelNameIniciar;
    public string nextLevelNameOpcoes;
    public string nextLevelNameInfo;
    public RectTransform MenuPrincipalPanel;
    public RectTransform SplashScreenPanel;
    public RectTransform InfoPanel;
    public RectTransform BotaoIniciar;
    public RectTransform BotaoInfo;
    public RectTransform BotaoSair;
    public MenuStates currentState = MenuStates.NONE;
    private MenuStates newState = MenuStates.NONE;
    public float daleyClick = 0.5f;

    public MenuPrincipalControlador()
    {
    }

    public void Onclick(string actionName) 
    {
        if (actionName == "Iniciar")
        {
            PlayAnimator(BotaoIniciar.gameObject, "StartScale", false);
            StartCoroutine(OffClick(actionName));
        }
        else if (actionName == "Info")
        {
            //Aqui vai a activação da animação
            PlayAnimator(BotaoInfo.gameObject, "StartScale", false);
            StartCoroutine(OffClick(actionName));
        }
        else if (actionName == "Sair")
        {
            //Aqui vai a activação da animação
            PlayAnimator(BotaoSair.gameObject, "StartScale", false);
            StartCoroutine(OffClick(actionName));
        }
    }

    /// <summary>
    /// Runs once per accepted click. With the default daleyClick of 0.5, the scene changes half a
    /// second after the click. "Iniciar" leads to scene index 4 and "Info" to scene index 3.
    /// </summary>
    IEnumerator OffClick(string lastAction)
    {
        //Wait time
        yield return new WaitForSeconds(daleyClick);
        //Actions after buttons click
        if (lastAction == "Iniciar")
        {
            Application.LoadLevel(4);

        }
        else if (lastAction == "Info")
        {
            Application.LoadLevel(3);
        }
        else if (lastAction == "Sair")
        {
            Application.Quit();
        }
    }

    public void PlayAnimator(GameObject objectToAcess, string AnimatorParameter, bool PlayAnimatorFromChild)
    {
        if (!PlayAnimatorFromChild)
        {
            // Needs an Animator on the object itself, with a trigger parameter of the given name.
            objectToAcess.GetComponent<Animator>().SetTrigger(AnimatorParameter);
        }
        else
        {
            // Searches the object and its descendants and uses the first Animator it finds.
            objectToAcess.GetComponentInChildren<Animator>().SetTrigger(AnimatorParameter);
        }
    }
    
    void Start () {
    }

	void Update () {
    }

}
