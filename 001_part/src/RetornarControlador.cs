/*
 * Loads scene index 1, the scene the "Menu" action elsewhere also loads, when Onclick receives
 * exactly "Retornar".
 */
using UnityEngine;
public class RetornarControlador : MonoBehaviour {
    public RectTransform BotaoCriadores;
    public RectTransform BotaoRetornar;

    public RetornarControlador()
    {
    }

    public void Onclick(string actionName)
    {
        if (actionName == "Retornar")
        {
            Application.LoadLevel(1);
        }
    }
    
    void Start () {
    }

	void Update () {
    }



}
