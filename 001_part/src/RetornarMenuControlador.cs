/*
 * Sends the player back to scene index 1 when Onclick gets "RetornarMenu". Every other action
 * string is ignored.
 */
using UnityEngine;

public class RetornarMenuControlador : MonoBehaviour {
    public RectTransform BotaoRetornarMenu;

    public RetornarMenuControlador()
    {
    }

    public void Onclick(string actionName)
    {
        if (actionName == "RetornarMenu")
        {
            Application.LoadLevel(1);
        }
    }
    
    void Start () {
    }

	void Update () {
    }
}
