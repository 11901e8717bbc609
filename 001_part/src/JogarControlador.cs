/*
 * Starts the game: Onclick loads scene index 2 only when the action name is exactly "Jogar".
 */
using UnityEngine;

public class JogarControlador : MonoBehaviour {
    public RectTransform Jogar;

    public JogarControlador()
    {
    }

    public void Onclick(string actionName)
    {
        if (actionName == "Jogar")
        {
            Application.LoadLevel(2);
        }
    }
    
    void Start () {
    }

	void Update () {
    }

}
