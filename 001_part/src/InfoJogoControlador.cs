/*
 * Routes info-screen clicks by action name: "Criadores" loads scene index 3, "Menu" loads scene
 * index 1, and any other name is ignored.
 */
using UnityEngine;
public class InfoJogoControlador : MonoBehaviour {
    public RectTransform BotaoCriadores;
    public RectTransform BotaoMenu;

    public InfoJogoControlador()
    {
    }

    public void Onclick(string actionName)
    {
        if (actionName == "Criadores")
        {
            Application.LoadLevel(3);
        }
        else if (actionName == "Menu")
        {
            Application.LoadLevel(1);
        }
    }
    
    void Start () {
    }

	void Update () {
    }



}
