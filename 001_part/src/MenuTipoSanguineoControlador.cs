/*
 * Maps blood-type buttons to scenes. Each of the eight action strings, from "A+" to "O-", loads
 * the scene whose name is stored in the matching nextLevelName field set in the Inspector. Action
 * names that match none of the eight do nothing.
 */
using UnityEngine;
public class MenuTipoSanguineoControlador : MonoBehaviour {
    /// <summary>
    /// These are scene names, not indices. Each must name a scene included in the build for
    /// LoadLevel(string) to find it.
    /// </summary>
    public string nextLevelNameAMais;
    public string nextLevelNameAMenos;
    public string nextLevelNameBMais;
    public string nextLevelNameBMenos;
    public string nextLevelNameABMais;
    public string nextLevelNameABMenos;
    public string nextLevelNameOMais;
    public string nextLevelNameOMenos;
    public RectTransform AMAIS;
    public RectTransform AMENOS;
    public RectTransform BMAIS;
    public RectTransform BMENOS;
    public RectTransform ABMAIS;
    public RectTransform ABMENOS;
    public RectTransform OMAIS;
    public RectTransform OMENOS;

    public MenuTipoSanguineoControlador()
    {
    }

    /// <summary>
    /// Comparisons are exact and case-sensitive, so "a+" or "A +" matches nothing.
    /// </summary>
    public void Onclick(string actionName) 
    {
        if (actionName == "A+")
        {
            Application.LoadLevel(nextLevelNameAMais);
        }
        else if (actionName == "A-")
        {
            Application.LoadLevel(nextLevelNameAMenos);
        }
        else if (actionName == "B+")
        {
            Application.LoadLevel(nextLevelNameBMais);
        }
        else if (actionName == "B-")
        {
            Application.LoadLevel(nextLevelNameBMenos);
        }
        else if (actionName == "AB+")
        {
            Application.LoadLevel(nextLevelNameABMais);
        }
        else if (actionName == "AB-")
        {
            Application.LoadLevel(nextLevelNameABMenos);
        }
        else if (actionName == "O+")
        {
            Application.LoadLevel(nextLevelNameOMais);
        }
        else if (actionName == "O-")
        {
            Application.LoadLevel(nextLevelNameOMenos);
        }
    }
    
    void Start () {
    }

	void Update () {
    }



}
