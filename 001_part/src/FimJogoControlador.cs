/*
 * Handles end-of-game button clicks: the action name given to Onclick either loads scene index 1
 * or quits the application.
 */
using UnityEngine;
public class FimJogoControlador : MonoBehaviour {
    public RectTransform BotaoIniciar;
    public RectTransform BotaoSair;
    public float daleyClick = 0.5f;

    public FimJogoControlador()
    {
    }

    /// <summary>
    /// Any other action name does nothing.
    /// </summary>
    public void Onclick(string actionName)
    {
        if (actionName == "Iniciar")
        {
            Application.LoadLevel(1);
        }
        else if (actionName == "Sair")
        {
            Application.Quit();
        }
    }
    
    void Start () {
    }

	void Update () {
    }



}
